/*
 * Reads the query model back from the database: contexts with their root table, prefilter and
 * stock view, the views of a context, and saved queries with their WHERE trees rebuilt
 * recursively. Every public query read starts by loading all columns into an ID map, then reloads
 * all contexts with that map and picks the ones it wants, so each call does a full read.
 * Expression nodes resolve their columns only through that map, and they throw DataException when
 * rows or columns are missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Reads contexts, their views and the saved queries (QUERY_MODEL_INSTANCES with their
	/// expression trees) from the database.
	/// </summary>
	public class QueryRetriever
	{
		public QueryRetriever(DbClient dbClient)
		{
			this.dbClient = dbClient;
		}

		public List<QueryContext> RetrieveQueryContexts()
		{
			return this.RetrieveQueryContexts(this.RetrieveColumnMap());
		}

		/// <summary>
		/// Builds contexts ordered by ID. The root table is taken from any loaded column that
		/// belongs to it, and is fetched on its own only when no column does.
		/// </summary>
		private List<QueryContext> RetrieveQueryContexts(Dictionary<int, Column> columns)
		{
			List<QueryContext> contexts = new List<QueryContext>();

			DataTable dt = this.dbClient.GetDataTable("SELECT [QMX_CONTEXT_ID], [QMX_ROOT_TABLE_ID], [QMX_DESCRIPTION], [QMX_PREFILTER_EXPRESSION_ID] FROM [QUERY_MODEL_CONTEXTS] ORDER BY [QMX_CONTEXT_ID]");
			foreach (DataRow row in dt.Rows)
			{
				int contextID = Convert.ToInt32(row[0]);
				int tableID = Convert.ToInt32(row[1]);
				Table from = null;
				foreach (Column column in columns.Values)
				{
					if (column.Table.ID == tableID)
					{
						from = column.Table;
						break;
					}
				}
				if (null == from)
				{
					from = new SqlTableRetriever(this.dbClient).RetrieveTable(tableID);
				}

				IExpression preFilter = null;
				// A NULL or non-positive prefilter ID means the context has no prefilter.
				if (DBNull.Value != row[3] && 0 < Convert.ToInt32(row[3]))
				{
					preFilter = this.RetrieveExpression(Convert.ToInt32(row[3]), columns);
				}

				// The stock view is the context's view flagged QMXV_STOCK_SET; a context without
				// one gets an empty view.
				QueryContextView stockView = null;
				// The first view flagged stock, lowest ID first, is used; its columns resolve
				// against the same column map.
				foreach (QueryContextView view in this.RetrieveViews(contextID, true, new ListColumnRetriever(new List<Column>(columns.Values).ToArray())))
				{
					stockView = view;
					break;
				}
				if (null == stockView)
				{
					stockView = new QueryContextView("(All Columns)", new List<Column>());
				}

				// The description is passed through ToString, so a NULL description becomes an
				// empty string.
				contexts.Add(new QueryContext(contextID, row[2].ToString(), from, preFilter, stockView));
			}

			return contexts;
		}

		/// <summary>
		/// Returns all views of the context, stock or not, resolving their columns through the
		/// given retriever.
		/// </summary>
		public List<QueryContextView> RetrieveQueryContextViews(int contextID, IColumnRetriever columnRetriever)
		{
			return this.RetrieveViews(contextID, false, columnRetriever);
		}

		/// <summary>
		/// Saved queries of a context, each selecting the context's stock view columns.
		/// </summary>
		public List<Query> RetrieveQueries(int contextID)
		{
			List<Query> queries = new List<Query>();
			Dictionary<int, Column> columns = this.RetrieveColumnMap();
			// Loops over all contexts instead of reading one, so an unknown context ID gives an
			// empty list.
			foreach (QueryContext context in this.RetrieveQueryContexts(columns))
			{
				if (context.ID == contextID)
				{
					queries.AddRange(this.RetrieveQueries(context, columns));
				}
			}

			return queries;
		}

		/// <summary>
		/// Saved queries of the contexts over ASSETS (the workstation queries).
		/// </summary>
		public List<Query> RetrieveWorkstationQueries()
		{
			List<Query> queries = new List<Query>();
			Dictionary<int, Column> columns = this.RetrieveColumnMap();
			foreach (QueryContext context in this.RetrieveQueryContexts(columns))
			{
				// Matches the exact table name ASSETS, case-sensitive; a context without a root
				// table is skipped.
				if (null != context.From && "ASSETS" == context.From.Name)
				{
					queries.AddRange(this.RetrieveQueries(context, columns));
				}
			}

			return queries;
		}

		/// <summary>
		/// Reads the context's queries ordered by name; each query gets its own copy of the stock
		/// view's column list.
		/// </summary>
		private List<Query> RetrieveQueries(QueryContext context, Dictionary<int, Column> columns)
		{
			List<Query> queries = new List<Query>();
			DataTable dt = this.dbClient.GetDataTable("SELECT [QMI_INSTANCE_ID], [QMI_NAME], [QMI_USER_ID], [QMI_DISTINCT], [QMI_WHERE_EXPRESSION_ID] FROM [QUERY_MODEL_INSTANCES] WHERE [QMI_CONTEXT_ID] = @p0 ORDER BY [QMI_NAME]", context.ID);
			foreach (DataRow row in dt.Rows)
			{
				IExpression where = null;
				// A root ID of 0 or NULL, as QueryPersister writes for a query without a filter,
				// leaves Where null.
				if (DBNull.Value != row[4] && 0 < Convert.ToInt32(row[4]))
				{
					where = this.RetrieveExpression(Convert.ToInt32(row[4]), columns);
				}

				Query query = new Query(Convert.ToInt32(row[0]), new List<Column>(context.StockView.Columns), context, where);
				query.Name = row[1].ToString();
				query.OwnerID = Convert.ToInt32(row[2]);
				// NULL counts as not distinct, and any non-zero number counts as distinct.
				query.Distinct = DBNull.Value != row[3] && 0 != Convert.ToInt32(row[3]);
				queries.Add(query);
			}

			return queries;
		}

		/// <summary>
		/// Loads a context's views in ID order, optionally only those flagged stock. Each view's
		/// column IDs are read in ascending ID order.
		/// </summary>
		private List<QueryContextView> RetrieveViews(int contextID, bool stockOnly, IColumnRetriever columnRetriever)
		{
			List<QueryContextView> views = new List<QueryContextView>();
			string strSql = "SELECT [QMXV_CONTEXT_VIEW_ID], [QMXV_NAME], [QMXV_USER_ID] FROM [QUERY_MODEL_CONTEXT_VIEWS] WHERE [QMXV_CONTEXT_ID] = @p0";
			if (stockOnly)
			{
				strSql += " AND [QMXV_STOCK_SET] = 1";
			}
			DataTable dt = this.dbClient.GetDataTable(strSql + " ORDER BY [QMXV_CONTEXT_VIEW_ID]", contextID);
			foreach (DataRow row in dt.Rows)
			{
				int viewID = Convert.ToInt32(row[0]);
				List<Column> viewColumns = new List<Column>();
				DataTable dtColumns = this.dbClient.GetDataTable("SELECT [QMXVC_COLUMN_ID] FROM [QUERY_MODEL_CONTEXT_VIEW_COLUMNS] WHERE [QMXVC_CONTEXT_VIEW_ID] = @p0 ORDER BY [QMXVC_COLUMN_ID]", viewID);
				foreach (DataRow columnRow in dtColumns.Rows)
				{
					// Columns the retriever does not know (removed since) are left out.
					Column column = columnRetriever.RetrieveColumn(Convert.ToInt32(columnRow[0]));
					if (null != column)
					{
						viewColumns.Add(column);
					}
				}

				// QMXV_USER_ID must be non-NULL here, because Convert.ToInt32 throws on DBNull.
				views.Add(new QueryContextView(viewID, row[1].ToString(), Convert.ToInt32(row[2]), viewColumns));
			}

			return views;
		}

		/// <summary>
		/// An expression is an operation (a QUERY_MODEL_INSTANCE_OPERATIONS row) or a pair of
		/// expressions (a QUERY_MODEL_INSTANCE_COMPOUNDS row).
		/// </summary>
		internal IExpression RetrieveExpression(int expressionID, Dictionary<int, Column> columns)
		{
			// Rebuilds one node and, for compounds, both children recursively. The EXPRESSIONS row
			// must exist, and an OPERATIONS row takes precedence over a COMPOUNDS row for the same
			// ID.
			DataTable dtExpression = this.dbClient.GetDataTable("SELECT [QMIE_NEGATED], [QMIE_GROUPED] FROM [QUERY_MODEL_INSTANCE_EXPRESSIONS] WHERE [QMIE_EXPRESSION_ID] = @p0", expressionID);
			if (0 == dtExpression.Rows.Count)
			{
				throw new DataException("Expression (" + expressionID + ") cannot be found");
			}

			IExpression expression;
			DataTable dtOperation = this.dbClient.GetDataTable("SELECT [QMIO_COLUMN_ID], [QMIO_OPERATION_TYPE], [QMIO_VALUE] FROM [QUERY_MODEL_INSTANCE_OPERATIONS] WHERE [QMIO_EXPRESSION_ID] = @p0", expressionID);
			if (0 < dtOperation.Rows.Count)
			{
				int columnID = Convert.ToInt32(dtOperation.Rows[0][0]);
				if (!columns.ContainsKey(columnID))
				{
					throw new DataException("Column (" + columnID + ") is referenced by Expression(" + expressionID + ") but cannot be found");
				}

				// The stored number is read as an OperatorType. In builds an InOperation; every
				// other value is cast to ComparisonType as it is, for a simple comparison.
				OperatorType operatorType = (OperatorType)Convert.ToInt32(dtOperation.Rows[0][1]);
				ComparisonOperation operation;
				if (OperatorType.In == operatorType)
				{
					operation = new InOperation(columns[columnID]);
				}
				else
				{
					operation = new SimpleComparisonOperation(columns[columnID], (ComparisonType)operatorType, null);
				}
				// The operation is created without a value and then filled from the stored XML
				// text.
				operation.SetSerializedValueFromXmlString(dtOperation.Rows[0][2].ToString());
				expression = operation;
			}
			else
			{
				DataTable dtCompound = this.dbClient.GetDataTable("SELECT [QMIC_LEFT_EXPRESSION_ID], [QMIC_CONNECTOR], [QMIC_RIGHT_EXPRESSION_ID] FROM [QUERY_MODEL_INSTANCE_COMPOUNDS] WHERE [QMIC_EXPRESSION_ID] = @p0", expressionID);
				if (0 == dtCompound.Rows.Count)
				{
					throw new DataException("Expression (" + expressionID + ") has neither an operation nor a compound");
				}

				expression = new CompoundExpression(
					this.RetrieveExpression(Convert.ToInt32(dtCompound.Rows[0][0]), columns),
					(ConnectorType)Convert.ToInt32(dtCompound.Rows[0][1]),
					this.RetrieveExpression(Convert.ToInt32(dtCompound.Rows[0][2]), columns));
			}

			// The flags are set after the node is built, so they override what the constructors
			// set.
			expression.IsNegated = 0 != Convert.ToInt32(dtExpression.Rows[0][0]);
			expression.IsGrouped = 0 != Convert.ToInt32(dtExpression.Rows[0][1]);

			return expression;
		}

		/// <summary>
		/// Maps every column by ID; Dictionary.Add throws if two columns share an ID.
		/// </summary>
		private Dictionary<int, Column> RetrieveColumnMap()
		{
			Dictionary<int, Column> columns = new Dictionary<int, Column>();
			foreach (Column column in new SqlColumnRetriever(this.dbClient).RetrieveColumns())
			{
				columns.Add(column.ID, column);
			}

			return columns;
		}

		private DbClient dbClient;
	}
}
