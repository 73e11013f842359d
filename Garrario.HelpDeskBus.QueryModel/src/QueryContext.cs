namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// What a family of queries runs over (a row of QUERY_MODEL_CONTEXTS): the table they select
	/// from, a filter always applied with theirs, and the stock view of the columns they offer.
	/// </summary>
	public class QueryContext
	{
		public int ID
		{
			get { return this.id; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public Table From
		{
			get { return this.from; }
			set { this.from = value; }
		}

		public IExpression PreFilter
		{
			get { return this.preFilter; }
			set { this.preFilter = value; }
		}

		public QueryContextView StockView
		{
			get { return this.stockView; }
			set { this.stockView = value; }
		}

		public QueryContext(string description, Table from, IExpression preFilter, QueryContextView stockView)
			: this(0, description, from, preFilter, stockView)
		{
		}

		public QueryContext(int id, string description, Table from, IExpression preFilter, QueryContextView stockView)
		{
			this.id = id;
			this.description = description;
			this.from = from;
			this.preFilter = preFilter;
			this.stockView = stockView;
		}

		private int id;
		private string description;
		private Table from;
		private IExpression preFilter;
		private QueryContextView stockView;
	}
}
