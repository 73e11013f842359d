using System;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A table of the query model (a row of QUERY_MODEL_TABLES). Its name is either a table name
	/// or, for a derived table, a SELECT that is written in parentheses under its alias. Two
	/// tables are equal when their IDs are.
	/// </summary>
	public class Table : IEquatable<Table>
	{
		public int ID
		{
			get { return this.id; }
		}

		public string Name
		{
			get
			{
				OnDemandCheck();
				return this.name;
			}
		}

		public string Alias
		{
			get
			{
				OnDemandCheck();
				return this.alias;
			}
		}

		public Relation[] Relations
		{
			get
			{
				OnDemandCheck();
				return this.relations;
			}
			set
			{
				OnDemandCheck();
				this.relations = value;
			}
		}

		/// <summary>
		/// The column other tables refer to (the primary side of its relations).
		/// </summary>
		public Column PrimaryColumn
		{
			get
			{
				OnDemandCheck();
				return this.primaryColumn;
			}
			set
			{
				OnDemandCheck();
				this.primaryColumn = value;
			}
		}

		/// <summary>
		/// The column that names a row of this table for display.
		/// </summary>
		public Column DefaultNameColumn
		{
			get
			{
				OnDemandCheck();
				return this.defaultNameColumn;
			}
			set
			{
				OnDemandCheck();
				this.defaultNameColumn = value;
			}
		}

		public Table(int id, string name, Relation[] relations)
			: this(id, name, null, relations)
		{
		}

		public Table(int id, string name, string alias, Relation[] relations)
		{
			this.id = id;
			this.name = name;
			this.alias = string.IsNullOrEmpty(alias) ? null : alias;
			this.relations = relations;
		}

		// On-demand table (table info retrieved when first needed.)
		public Table(int id, SqlTableRetriever tableRetriever)
		{
			this.id = id;
			this.tableRetriever = tableRetriever;
			this.relations = new Relation[0];
		}

		/// <summary>
		/// Writes the name a column is qualified with: "[ALIAS]" or "[NAME]".
		/// </summary>
		public void AppendTo(IAppendTarget target)
		{
			target.Append("[");
			target.Append(this.Alias == null ? this.Name : this.Alias);
			target.Append("]");
		}

		/// <summary>
		/// Writes the table as it stands in a FROM clause: "[NAME]", or "(SELECT ...) AS [ALIAS]"
		/// for a derived table.
		/// </summary>
		public void AppendDefinitionTo(IAppendTarget target)
		{
			if (this.Alias == null)
			{
				this.AppendTo(target);
			}
			else
			{
				if (this.Name.IndexOf(' ') < 0)
				{
					target.Append("[");
					target.Append(this.Name);
					target.Append("]");
				}
				else
				{
					target.Append("(");
					target.Append(this.Name);
					target.Append(")");
				}
				target.Append(" AS ");
				this.AppendTo(target);
			}
		}

		public void Persist(QueryPersister persister)
		{
			this.id = persister.Persist(this);
		}

		internal void AssignID(int id)
		{
			this.id = id;
		}

		public bool Equals(Table other)
		{
			return null != other && this.id == other.id;
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as Table);
		}

		public override int GetHashCode()
		{
			return this.id;
		}

		private void OnDemandCheck()
		{
			if (null != this.tableRetriever)
			{
				SqlTableRetriever retriever = this.tableRetriever;
				this.tableRetriever = null;
				Table table = retriever.RetrieveTable(this.id);
				if (null != table)
				{
					this.name = table.name;
					this.alias = table.alias;
					this.relations = table.relations;
					this.primaryColumn = table.primaryColumn;
					this.defaultNameColumn = table.defaultNameColumn;
				}
			}
		}

		private int id;
		private string name;
		private string alias;
		private Relation[] relations;
		private Column primaryColumn;
		private Column defaultNameColumn;
		private SqlTableRetriever tableRetriever;
	}
}
