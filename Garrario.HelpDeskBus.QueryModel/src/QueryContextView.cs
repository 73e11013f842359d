using System.Collections.Generic;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A named set of columns shown for the results of a context's queries (a row of
	/// QUERY_MODEL_CONTEXT_VIEWS). OwnerID -999 marks a public view.
	/// </summary>
	public class QueryContextView : BasicQueryData
	{
		public List<Column> Columns
		{
			get { return this.columns; }
			set { this.columns = value; }
		}

		public QueryContextView(string name, List<Column> columns)
			: this(0, name, -999, columns)
		{
		}

		public QueryContextView(int id, string name, int ownerID, List<Column> columns)
			: base(id)
		{
			this.Name = name;
			this.OwnerID = ownerID;
			this.columns = columns;
		}

		internal void AssignID(int id)
		{
			this.ID = id;
		}

		private List<Column> columns;
	}
}
