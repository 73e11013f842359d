/*
 * Writes the query model to the database through DbClient: tables with their columns and
 * relations, context views with their column lists, and saved queries with their WHERE expression
 * trees. Its deletes remove dependent rows first. Any object whose ID is 0 or less is inserted
 * under an ID from NewID, which is the table's highest ID plus one; other objects are updated in
 * place. Expression rows are never updated: saving a query deletes its old tree and writes a new
 * one, so expression IDs change on every save. Column and table deletes first look for saved
 * queries that filter on those columns, and either delete those queries or throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Writes tables, columns, views and saved queries of the query model. An object with an ID of
	/// 0 or less is new: it gets the next free ID of its table.
	/// </summary>
	public class QueryPersister
	{
		public QueryPersister(DbClient dbClient)
		{
			this.dbClient = dbClient;
		}

		#region Tables and columns

		/// <summary>
		/// Inserts or updates the table row, then writes any unsaved primary, default-name and
		/// relation columns, and returns the table ID. The name column ID is set in a second UPDATE
		/// because the insert writes 0, and the column may only get its ID after that.
		/// </summary>
		public int Persist(Table table)
		{
			int tableID = table.ID;
			if (0 >= tableID)
			{
				tableID = this.NewID("QMT_TABLE_ID", "QUERY_MODEL_TABLES");
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_TABLES] ([QMT_TABLE_ID], [QMT_NAME], [QMT_DEFAULT_NAME_COLUMN_ID], [QMT_GUID], [QMT_ALIAS]) VALUES (@p0, @p1, 0, '', @p2)",
					tableID, table.Name, table.Alias);
				// The columns written below refer to the table by this ID.
				table.AssignID(tableID);
			}
			else
			{
				this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_TABLES] SET [QMT_NAME] = @p0, [QMT_ALIAS] = @p1 WHERE [QMT_TABLE_ID] = @p2",
					table.Name, table.Alias, tableID);
			}

			// Only a primary column not yet stored is written; a stored one is left as it is.
			if (null != table.PrimaryColumn && 0 >= table.PrimaryColumn.ID)
			{
				table.PrimaryColumn.Persist(this);
			}

			// Stays 0 when the table has no default name column, which clears any previously
			// stored one.
			int nameColumnID = 0;
			if (null != table.DefaultNameColumn)
			{
				if (0 >= table.DefaultNameColumn.ID)
				{
					table.DefaultNameColumn.Persist(this);
				}
				nameColumnID = table.DefaultNameColumn.ID;
			}
			this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_TABLES] SET [QMT_DEFAULT_NAME_COLUMN_ID] = @p0 WHERE [QMT_TABLE_ID] = @p1", nameColumnID, tableID);

			// Relations are added; those already stored stay.
			foreach (Relation relation in table.Relations)
			{
				if (0 >= relation.PrimaryColumn.ID)
				{
					relation.PrimaryColumn.Persist(this);
				}
				if (0 >= relation.ForeignColumn.ID)
				{
					relation.ForeignColumn.Persist(this);
				}

				// The count check keeps a primary/foreign column pair from being stored twice when
				// the same table is saved again.
				object count = this.dbClient.ExecuteScalar("SELECT COUNT(*) FROM [QUERY_MODEL_RELATIONS] WHERE [QMR_PRIMARY_COLUMN_ID] = @p0 AND [QMR_FOREIGN_COLUMN_ID] = @p1",
					relation.PrimaryColumn.ID, relation.ForeignColumn.ID);
				if (0 == Convert.ToInt32(count))
				{
					this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_RELATIONS] ([QMR_PRIMARY_COLUMN_ID], [QMR_FOREIGN_COLUMN_ID]) VALUES (@p0, @p1)",
						relation.PrimaryColumn.ID, relation.ForeignColumn.ID);
				}
			}

			return tableID;
		}

		/// <summary>
		/// Inserts a new column under the next free ID, or updates every field of a stored one. The
		/// column's table must already have its ID, since column.Table.ID is written as it is. This
		/// method only returns the new ID and leaves assigning it to the caller.
		/// </summary>
		public int Persist(Column column)
		{
			int columnID = column.ID;
			if (0 >= columnID)
			{
				columnID = this.NewID("QMC_COLUMN_ID", "QUERY_MODEL_COLUMNS");
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_COLUMNS] ([QMC_COLUMN_ID], [QMC_TABLE_ID], [QMC_NAME], [QMC_DISPLAY_NAME], [QMC_DATA_TYPE], [QMC_GUID]) VALUES (@p0, @p1, @p2, @p3, @p4, '')",
					columnID, column.Table.ID, column.Name, column.DisplayName, (int)column.Type);
			}
			else
			{
				this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_COLUMNS] SET [QMC_TABLE_ID] = @p0, [QMC_NAME] = @p1, [QMC_DISPLAY_NAME] = @p2, [QMC_DATA_TYPE] = @p3 WHERE [QMC_COLUMN_ID] = @p4",
					column.Table.ID, column.Name, column.DisplayName, (int)column.Type, columnID);
			}

			return columnID;
		}

		/// <summary>
		/// Deletes a column with its relations and view entries. Saved queries that filter on it
		/// are deleted too when deleteQueryModelInstances is set; otherwise they make this throw a
		/// QueryReferenceException and nothing is deleted.
		/// </summary>
		public void Delete(Column column, bool deleteQueryModelInstances)
		{
			// Referencing queries are handled first, so a thrown QueryReferenceException leaves
			// the column untouched.
			this.DeleteReferencingQueries(new Column[] { column }, deleteQueryModelInstances);
			this.DeleteColumn(column.ID);
		}

		/// <summary>
		/// Deletes a table with all its columns, as Delete(Column, bool) does for each.
		/// </summary>
		public void Delete(Table table, bool deleteQueryModelInstances)
		{
			// Columns are found by loading every column and keeping those whose table ID matches.
			List<Column> columns = new List<Column>();
			foreach (Column column in new SqlColumnRetriever(this.dbClient).RetrieveColumns())
			{
				if (column.Table.ID == table.ID)
				{
					columns.Add(column);
				}
			}

			// All columns are checked in one pass before any is deleted, so a single referencing
			// query stops the whole table delete.
			this.DeleteReferencingQueries(columns.ToArray(), deleteQueryModelInstances);
			foreach (Column column in columns)
			{
				this.DeleteColumn(column.ID);
			}
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_TABLES] WHERE [QMT_TABLE_ID] = @p0", table.ID);
		}

		#endregion

		#region Views

		/// <summary>
		/// Writes a view of the context with its columns; the context's stock view is flagged as
		/// such.
		/// </summary>
		public void Persist(QueryContextView view, QueryContext context)
		{
			// The stock flag is written only on insert; updating a view never changes it.
			int stockSet = object.ReferenceEquals(view, context.StockView) ? 1 : 0;
			if (0 >= view.ID)
			{
				view.AssignID(this.NewID("QMXV_CONTEXT_VIEW_ID", "QUERY_MODEL_CONTEXT_VIEWS"));
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_CONTEXT_VIEWS] ([QMXV_CONTEXT_VIEW_ID], [QMXV_CONTEXT_ID], [QMXV_NAME], [QMXV_STOCK_SET], [QMXV_USER_ID], [QMXV_GUID]) VALUES (@p0, @p1, @p2, @p3, @p4, '')",
					view.ID, context.ID, view.Name, stockSet, view.OwnerID);
			}
			else
			{
				this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_CONTEXT_VIEWS] SET [QMXV_CONTEXT_ID] = @p0, [QMXV_NAME] = @p1, [QMXV_USER_ID] = @p2 WHERE [QMXV_CONTEXT_VIEW_ID] = @p3",
					context.ID, view.Name, view.OwnerID, view.ID);
			}

			// The column list is replaced wholesale: the old rows are deleted and the current
			// columns inserted in view order. Every column must already have its ID.
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_CONTEXT_VIEW_COLUMNS] WHERE [QMXVC_CONTEXT_VIEW_ID] = @p0", view.ID);
			foreach (Column column in view.Columns)
			{
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_CONTEXT_VIEW_COLUMNS] ([QMXVC_COLUMN_ID], [QMXVC_CONTEXT_VIEW_ID]) VALUES (@p0, @p1)",
					column.ID, view.ID);
			}
		}

		#endregion

		#region Queries

		/// <summary>
		/// Inserts or updates the query row, then stores its WHERE tree and links the tree's root
		/// ID to the row. Returns the query ID.
		/// </summary>
		public int Persist(Query query)
		{
			int queryID = query.ID;
			if (0 >= queryID)
			{
				queryID = this.NewID("QMI_INSTANCE_ID", "QUERY_MODEL_INSTANCES");
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_INSTANCES] ([QMI_INSTANCE_ID], [QMI_CONTEXT_ID], [QMI_NAME], [QMI_USER_ID], [QMI_DISTINCT], [QMI_WHERE_EXPRESSION_ID], [QMI_GUID]) VALUES (@p0, @p1, @p2, @p3, @p4, 0, '')",
					queryID, query.Context.ID, query.Name, query.OwnerID, query.Distinct ? 1 : 0);
			}
			else
			{
				// The old expression tree is removed before the new one is written; otherwise its
				// rows would stay with nothing pointing at them.
				this.DeleteWhere(queryID);
				this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_INSTANCES] SET [QMI_CONTEXT_ID] = @p0, [QMI_NAME] = @p1, [QMI_USER_ID] = @p2, [QMI_DISTINCT] = @p3 WHERE [QMI_INSTANCE_ID] = @p4",
					query.Context.ID, query.Name, query.OwnerID, query.Distinct ? 1 : 0, queryID);
			}

			// A query without WHERE is stored with expression ID 0, which QueryRetriever reads as
			// no filter.
			int whereID = null == query.Where ? 0 : this.PersistExpression(query.Where);
			this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_INSTANCES] SET [QMI_WHERE_EXPRESSION_ID] = @p0 WHERE [QMI_INSTANCE_ID] = @p1", whereID, queryID);

			return queryID;
		}

		public void Delete(Query query)
		{
			this.DeleteWhere(query.ID);
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_INSTANCES] WHERE [QMI_INSTANCE_ID] = @p0", query.ID);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Writes an expression tree depth-first and returns its root ID. The node's EXPRESSIONS
		/// row is written first, then either its OPERATIONS row, or both children followed by the
		/// COMPOUNDS row that links them. For (a AND b) with root ID n, a gets n+1 and b gets n+2.
		/// </summary>
		private int PersistExpression(IExpression expression)
		{
			int expressionID = this.NewID("QMIE_EXPRESSION_ID", "QUERY_MODEL_INSTANCE_EXPRESSIONS");
			this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_INSTANCE_EXPRESSIONS] ([QMIE_EXPRESSION_ID], [QMIE_NEGATED], [QMIE_GROUPED], [QMIE_GUID]) VALUES (@p0, @p1, @p2, '')",
				expressionID, expression.IsNegated ? 1 : 0, expression.IsGrouped ? 1 : 0);

			ComparisonOperation operation = expression as ComparisonOperation;
			if (null != operation)
			{
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_INSTANCE_OPERATIONS] ([QMIO_EXPRESSION_ID], [QMIO_COLUMN_ID], [QMIO_OPERATION_TYPE], [QMIO_VALUE]) VALUES (@p0, @p1, @p2, @p3)",
					expressionID, operation.Column.ID, (int)operation.Operator, operation.GetSerializedValueAsXmlString());
			}
			else
			{
				// Any expression that is not a ComparisonOperation must be a CompoundExpression;
				// any other type throws InvalidCastException here.
				CompoundExpression compound = (CompoundExpression)expression;
				int leftID = this.PersistExpression(compound.Expression1);
				int rightID = this.PersistExpression(compound.Expression2);
				this.dbClient.ExecuteSql("INSERT INTO [QUERY_MODEL_INSTANCE_COMPOUNDS] ([QMIC_EXPRESSION_ID], [QMIC_LEFT_EXPRESSION_ID], [QMIC_CONNECTOR], [QMIC_RIGHT_EXPRESSION_ID]) VALUES (@p0, @p1, @p2, @p3)",
					expressionID, leftID, (int)compound.Connector, rightID);
			}

			return expressionID;
		}

		/// <summary>
		/// Looks up the query's stored root expression ID and deletes that tree; a null or DBNull
		/// result deletes nothing.
		/// </summary>
		private void DeleteWhere(int queryID)
		{
			object whereID = this.dbClient.ExecuteScalar("SELECT [QMI_WHERE_EXPRESSION_ID] FROM [QUERY_MODEL_INSTANCES] WHERE [QMI_INSTANCE_ID] = @p0", queryID);
			if (null != whereID && DBNull.Value != whereID)
			{
				this.DeleteExpression(Convert.ToInt32(whereID));
			}
		}

		/// <summary>
		/// Deletes children before the node itself, following COMPOUNDS rows to reach both sides. A
		/// leaf has no COMPOUNDS row, so only its OPERATIONS and EXPRESSIONS rows are removed.
		/// </summary>
		private void DeleteExpression(int expressionID)
		{
			DataTable dtCompound = this.dbClient.GetDataTable("SELECT [QMIC_LEFT_EXPRESSION_ID], [QMIC_RIGHT_EXPRESSION_ID] FROM [QUERY_MODEL_INSTANCE_COMPOUNDS] WHERE [QMIC_EXPRESSION_ID] = @p0", expressionID);
			foreach (DataRow row in dtCompound.Rows)
			{
				this.DeleteExpression(Convert.ToInt32(row[0]));
				this.DeleteExpression(Convert.ToInt32(row[1]));
			}

			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_INSTANCE_COMPOUNDS] WHERE [QMIC_EXPRESSION_ID] = @p0", expressionID);
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_INSTANCE_OPERATIONS] WHERE [QMIO_EXPRESSION_ID] = @p0", expressionID);
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_INSTANCE_EXPRESSIONS] WHERE [QMIE_EXPRESSION_ID] = @p0", expressionID);
		}

		/// <summary>
		/// Removes every row that points at the column before the column row itself: relations on
		/// either side, view entries, and default-name links, which are reset to 0.
		/// </summary>
		private void DeleteColumn(int columnID)
		{
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_RELATIONS] WHERE [QMR_PRIMARY_COLUMN_ID] = @p0 OR [QMR_FOREIGN_COLUMN_ID] = @p1", columnID, columnID);
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_CONTEXT_VIEW_COLUMNS] WHERE [QMXVC_COLUMN_ID] = @p0", columnID);
			this.dbClient.ExecuteSql("UPDATE [QUERY_MODEL_TABLES] SET [QMT_DEFAULT_NAME_COLUMN_ID] = 0 WHERE [QMT_DEFAULT_NAME_COLUMN_ID] = @p0", columnID);
			this.dbClient.ExecuteSql("DELETE FROM [QUERY_MODEL_COLUMNS] WHERE [QMC_COLUMN_ID] = @p0", columnID);
		}

		/// <summary>
		/// Scans every saved query of every context and collects those whose WHERE tree names any
		/// of the columns; when none is found it does nothing.
		/// </summary>
		private void DeleteReferencingQueries(Column[] columns, bool deleteQueryModelInstances)
		{
			List<Query> referencing = new List<Query>();
			QueryRetriever retriever = new QueryRetriever(this.dbClient);
			foreach (QueryContext context in retriever.RetrieveQueryContexts())
			{
				foreach (Query query in retriever.RetrieveQueries(context.ID))
				{
					if (null != query.Where && References(query.Where, columns))
					{
						referencing.Add(query);
					}
				}
			}

			if (0 < referencing.Count)
			{
				if (!deleteQueryModelInstances)
				{
					// Throws before anything is deleted and carries every referencing query.
					throw new QueryReferenceException(referencing.ToArray(), "The column is used by saved queries");
				}

				foreach (Query query in referencing)
				{
					this.Delete(query);
				}
			}
		}

		/// <summary>
		/// Walks the whole tree and matches columns by ID, not by reference.
		/// </summary>
		private static bool References(IExpression expression, Column[] columns)
		{
			ComparisonOperation operation = expression as ComparisonOperation;
			if (null != operation)
			{
				foreach (Column column in columns)
				{
					if (operation.Column.ID == column.ID)
					{
						return true;
					}
				}
				return false;
			}

			CompoundExpression compound = (CompoundExpression)expression;
			return References(compound.Expression1, columns) || References(compound.Expression2, columns);
		}

		/// <summary>
		/// Returns the table's highest ID plus one, or 1 for an empty table; for example, MAX 41
		/// gives 42 and MAX -3 gives 1.
		/// </summary>
		private int NewID(string columnName, string tableName)
		{
			object maxID = this.dbClient.ExecuteScalar("SELECT MAX([" + columnName + "]) FROM [" + tableName + "]");
			return (null == maxID || DBNull.Value == maxID) ? 1 : Math.Max(1, Convert.ToInt32(maxID) + 1);
		}

		#endregion

		private DbClient dbClient;
	}
}
