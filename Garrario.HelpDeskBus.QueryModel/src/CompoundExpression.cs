/*
 * Joins two expressions with AND or OR and writes them into query text, optionally negated and
 * bracketed. GetTablesReferenced merges the tables of both sides without duplicates. Both sides
 * must be set before either method is called, because both methods use them directly.
 */
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Two expressions joined by AND or OR, written as "left AND right", in parentheses when
	/// grouped.
	/// </summary>
	public class CompoundExpression : IExpression
	{
		public IExpression Expression1
		{
			get { return this.expression1; }
			set { this.expression1 = value; }
		}

		public IExpression Expression2
		{
			get { return this.expression2; }
			set { this.expression2 = value; }
		}

		public ConnectorType Connector
		{
			get { return this.connector; }
			set { this.connector = value; }
		}

		public bool IsGrouped
		{
			get { return this.isGrouped; }
			set { this.isGrouped = value; }
		}

		public bool IsNegated
		{
			get { return this.isNegated; }
			set { this.isNegated = value; }
		}

		public CompoundExpression(IExpression expression1, ConnectorType connector, IExpression expression2)
		{
			this.expression1 = expression1;
			this.connector = connector;
			this.expression2 = expression2;
			this.isGrouped = false;
			this.isNegated = false;
		}

		public Table[] GetTablesReferenced()
		{
			// Starts from the left side's tables and adds each right-side table not already
			// present, so a table used on both sides appears once, in first-seen order.
			List<Table> tables = new List<Table>(this.expression1.GetTablesReferenced());
			foreach (Table table in this.expression2.GetTablesReferenced())
			{
				if (!tables.Contains(table))
				{
					tables.Add(table);
				}
			}

			return tables.ToArray();
		}

		public void AppendTo(IAppendTarget target)
		{
			// NOT comes before the opening bracket, giving for example " NOT (a AND b)".
			if (this.isNegated)
				target.Append(" NOT ");

			// A negated pair is always bracketed so that NOT covers both sides.
			bool bracket = this.isGrouped || this.isNegated;
			if (bracket)
				target.Append("(");

			this.expression1.AppendTo(target);
			// Any connector other than And is written as OR.
			target.Append(ConnectorType.And == this.connector ? " AND " : " OR ");
			this.expression2.AppendTo(target);

			if (bracket)
				target.Append(")");
		}

		private IExpression expression1;
		private IExpression expression2;
		private ConnectorType connector;
		private bool isGrouped;
		private bool isNegated;
	}
}
