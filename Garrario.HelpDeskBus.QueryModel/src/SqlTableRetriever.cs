using System;
using System.Data;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Reads one table of the query model with its relations, primary and default name columns.
	/// </summary>
	public class SqlTableRetriever
	{
		public SqlTableRetriever(DbClient dbClient)
		{
			this.dbClient = dbClient;
		}

		/// <summary>
		/// Returns null when no table has this name.
		/// </summary>
		public Table RetrieveTable(string tableName)
		{
			object id = this.dbClient.ExecuteScalar("SELECT [QMT_TABLE_ID] FROM [QUERY_MODEL_TABLES] WHERE [QMT_NAME] = @p0", tableName);
			if (null == id || DBNull.Value == id)
			{
				return null;
			}

			return this.RetrieveTable(Convert.ToInt32(id));
		}

		/// <summary>
		/// Returns null when no table has this ID.
		/// </summary>
		public Table RetrieveTable(int tableID)
		{
			// The whole graph is read so that the table comes with its related tables' columns.
			foreach (Column column in new SqlColumnRetriever(this.dbClient).RetrieveColumns())
			{
				if (column.Table.ID == tableID)
				{
					return column.Table;
				}
			}

			// A table that has no columns yet
			DataTable dt = this.dbClient.GetDataTable("SELECT [QMT_NAME], [QMT_ALIAS] FROM [QUERY_MODEL_TABLES] WHERE [QMT_TABLE_ID] = @p0", tableID);
			if (0 == dt.Rows.Count)
			{
				return null;
			}

			return new Table(tableID, dt.Rows[0][0].ToString(), dt.Rows[0][1].ToString(), new Relation[0]);
		}

		private DbClient dbClient;
	}
}
