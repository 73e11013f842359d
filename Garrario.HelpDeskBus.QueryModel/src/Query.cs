using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A stored report query that renders itself as one SQL SELECT. Tables from the select list and
	/// the filter are joined to the context's From table with LEFT OUTER JOINs in relation order.
	/// </summary>
	public class Query : BasicQueryData, ITextWritable
	{
		/// <summary>
		/// Level of DISTINCT-ness of the query
		/// </summary>
		public bool Distinct
		{
			get { return this.distinct; }
			set { this.distinct = value; }
		}

		public QueryContext Context
		{
			get { return this.context; }
			set { this.context = value; }
		}

		public List<Column> Select
		{
			get { return this.select; }
			set { this.select = value; }
		}

		public IExpression Where
		{
			get { return this.where; }
			set { this.where = value; }
		}

		public Query(QueryContext context)
			: this(null, context, null)
		{
		}

		public Query(List<Column> select,
			QueryContext context, IExpression where)
		{
			this.select = select;
			this.context = context;
			this.where = where;
			this.distinct = false;
		}

		public Query(int id, List<Column> select,
			QueryContext context, IExpression where)
			: base(id)
		{
			this.select = select;
			this.context = context;
			this.where = where;
			this.distinct = false;
		}

		public void AppendTo(StringBuilder stringBuilder)
		{
			QueryStringBuilderWrapper target = new QueryStringBuilderWrapper(stringBuilder);
			AppendTo(target);
		}

		public void AppendTo(TextWriter textWriter)
		{
			QueryTextWriterWrapper target = new QueryTextWriterWrapper(textWriter);
			AppendTo(target);
		}

		/// <summary>
		/// Writes nothing at all when Context is null.
		/// </summary>
		public void AppendTo(IAppendTarget target)
		{
			if (this.context != null)
			{
				List<Table> addedTables = new List<Table>(this.select == null ? 0 : this.select.Count);

				//SELECT ...
				target.Append("SELECT ");
				if (this.distinct)
					target.Append("DISTINCT ");

				// A null Select list gives "SELECT *", and then only the filter's tables are
				// joined.
				if (this.select == null)
				{
					target.Append("*");
				}
				else
				{
					bool addComma = false;
					foreach (Column column in this.select)
					{
						if (addComma)
						{
							target.Append(",");
						}
						else
						{
							addComma = true;
						}

						column.AppendTo(target);
						if (!addedTables.Contains(column.Table))
						{
							addedTables.Add(column.Table);
						}
					}
				}

				//... FROM ...
				target.Append(" FROM ");

				IExpression filter = this.where;
				bool isGrouped = false;
				if (this.where == null)
				{
					filter = this.context.PreFilter;
				}
				else
				{
					isGrouped = this.where.IsGrouped;

					//... FROM (...) WHERE ...
					if (this.context.PreFilter != null)
					{
						// Grouping is forced on so that an OR inside the user's filter cannot
						// escape the AND with the pre-filter. The caller's flag is restored at the
						// end.
						this.where.IsGrouped = true;
						//... WHERE (...)
						filter = new CompoundExpression(this.context.PreFilter,
							ConnectorType.And, this.where);
					}
				}

				//Add all of the referenced tables
				if (filter != null)
				{
					foreach(Table table in filter.GetTablesReferenced())
					{
						if (!addedTables.Contains(table))
						{
							addedTables.Add(table);
						}
					}
				}

				// Remove the from table to avoid adding it as a LEFT JOIN table
				addedTables.Remove(this.context.From);

				// Now order the tables by relation in left outer join order
				List<Join> joinOrder = this.GetJoinOrder(addedTables, this.context.From);

				if (0 < joinOrder.Count)
				{
					// We have to be able to determine the relational ordering of tables
					for (int i = 0; i < joinOrder.Count; ++i)
					{
						// Each join is parenthesized, as in "((A LEFT OUTER JOIN B ON ...) LEFT
						// OUTER JOIN C ON ...)". The nested form is what Access/Jet SQL requires.
						target.Append("(");
					}

					this.context.From.AppendDefinitionTo(target);
					for (int i = 0; i < joinOrder.Count; ++i)
					{
						joinOrder[i].AppendTo(target);
						target.Append(")");
					}
				}
				else
				{
					// We are okay with just throwing the tables in there since no A.x = B.y
					// relations are defined which could _cause_ an error otherwise
					this.context.From.AppendDefinitionTo(target);
				}

				if (filter != null)
				{
					target.Append(" WHERE ");
					filter.AppendTo(target);
				}

				if (this.where != null)
				{
					// Restores the caller's grouping flag. An exception thrown while rendering
					// skips this restore.
					this.where.IsGrouped = isGrouped;
				}
			}
		}

		public void Persist(QueryPersister persister)
		{
			this.ID = persister.Persist(this);
		}

		/// <summary>
		/// Breadth-first search over table relations from root. Every table in tables must be
		/// reachable, otherwise ArgumentException is thrown. Each join is placed after the join
		/// that brings in its left-hand table.
		/// </summary>
		private List<Join> GetJoinOrder(List<Table> tables, Table root)
		{
			List<Join> orderedJoins = new List<Join>();
			Dictionary<Table, NodeData> visited = new Dictionary<Table, NodeData>();
			List<NodeData> queue = new List<NodeData>();
			List<Table> unvisited = new List<Table>(tables);
			unvisited.Remove(root);

			NodeData rootNode = new NodeData(root);
			queue.Add(rootNode);

			while (0 < queue.Count && 0 < unvisited.Count)
			{
				NodeData node = queue[0];
				queue.RemoveAt(0);
				// A table reached through two paths can be queued twice, and then only its first
				// dequeue is used.
				if (visited.ContainsKey(node.Data))
					continue;
				visited.Add(node.Data, node);

				foreach (Relation relation in node.Data.Relations)
				{
					Table otherTable = relation.ForeignColumn.Table;
					Join join = new Join(relation.PrimaryColumn, relation.ForeignColumn);

					// Relations are stored on both tables, so the side opposite the current node
					// is chosen. The join is flipped so that its left column is always on the
					// table already reached.
					if (node.Data.Equals(otherTable))
					{
						otherTable = relation.PrimaryColumn.Table;
						// Switch the direction of relation reading to make it easier
						// since we are starting at the root however the tables are not
						// in the same order the join will require it
						join = new Join(relation.ForeignColumn, relation.PrimaryColumn);
					}

					if (!visited.ContainsKey(otherTable))
					{
						NodeData otherNode = new NodeData(otherTable);
						otherNode.Join = join;
						queue.Add(otherNode);

						if (unvisited.Remove(otherNode.Data))
						{
							// Get the position where B.y = ? goes to move it up to
							// the closest A.x = B.y
							int lastIndex = orderedJoins.Count;
							// Walks up through the parent joins, inserting each at the same index,
							// so ancestors end up ahead of descendants. The walk stops at the
							// root, whose join has a null LeftColumn, or at a join already in the
							// list.
							while (null != otherNode.Join.LeftColumn &&
								!orderedJoins.Contains(otherNode.Join))
							{
								// Store and then move to the parent joining table
								orderedJoins.Insert(lastIndex, otherNode.Join);
								otherNode = visited[otherNode.Join.LeftColumn.Table];
							}
						}
					}
				}
			}

			if (0 < unvisited.Count)
			{
				throw new ArgumentException("Some tables cannot be reached via defined relationships from the specified root", "tables");
			}

			return orderedJoins;
		}

		/// <summary>
		/// Represent a left outer join in a FROM clause
		/// </summary>
		private struct Join
		{
			public Column LeftColumn { get { return this.columnLeft; } }
			public Column RightColumn { get { return this.columnRight; } }

			public Join(Column left, Column right)
			{
				this.columnLeft = left;
				this.columnRight = right;
			}

			public void AppendTo(IAppendTarget target)
			{
				target.Append(" LEFT OUTER JOIN ");
				this.columnRight.Table.AppendDefinitionTo(target);
				target.Append(" ON ");
				this.columnLeft.AppendTo(target);
				target.Append(" = ");
				this.columnRight.AppendTo(target);
			}

			private Column columnLeft;
			private Column columnRight;
		}

		private class NodeData
		{
			public Table Data;
			/// <summary>
			/// The join that reached this table from its parent. For the root it holds null
			/// columns.
			/// </summary>
			public Join Join; // Ancestors Parents data member

			public NodeData(Table data)
			{
				this.Data = data;
				this.Join = new Join(null, null);
			}
		}

		private QueryContext context;
		private List<Column> select;
		private IExpression where;
		private bool distinct;
	}
}
