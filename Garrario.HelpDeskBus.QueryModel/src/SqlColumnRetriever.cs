using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Reads column, table and relation definitions from the QUERY_MODEL_* tables through DbClient.
	/// </summary>
	public class SqlColumnRetriever : IColumnRetriever
	{
		public SqlColumnRetriever(DbClient dbClient)
		{
			this.dbClient = dbClient;
		}

		public Column RetrieveColumn(int columnID)
		{
			Column foundColumn = null;
			// Only the first match is used. Its table is a lazily resolved Table with no relations
			// filled in.
			List<Column> columns = this.RetrieveColumnsWhere("[QMC_COLUMN_ID] = " + columnID);

			if (0 < columns.Count)
			{
				// Return the first column we found since we only
				// qualified on one
				foundColumn = columns[0];
			}

			return foundColumn;
		}

		public Column RetrieveColumn(Table table, string columnName)
		{
			Column foundColumn = null;
			// Single quotes are doubled so the name stays inside one SQL string literal. A null
			// name becomes an empty literal.
			string escapedName = (columnName == null) ? null : columnName.Replace("'", "''");
			List<Column> columns = this.RetrieveColumnsWhere("[QMC_TABLE_ID] = " + table.ID + " AND [QMC_NAME] = '" + escapedName + "'");

			if (0 < columns.Count)
			{
				// Return the first column we found since we only
				// qualified on one
				foundColumn = columns[0];
			}

			return foundColumn;
		}

		/// <summary>
		/// Builds the whole graph in three passes: first tables, then columns, then relations. Each
		/// pass looks up the objects built by the earlier ones. Rows with ID 0 or lower are
		/// skipped.
		/// </summary>
		public List<Column> RetrieveColumns()
		{
			Dictionary<int, Table> tableMap = new Dictionary<int, Table>();
			Dictionary<int, int> tableNameColumnID = new Dictionary<int, int>();
			Dictionary<int, Column> columnMap = new Dictionary<int, Column>();
			Dictionary<int, List<Relation>> relationMap = new Dictionary<int, List<Relation>>();

			// First get all of the tables
			string query = @"
SELECT
	[QMT_TABLE_ID]
	,[QMT_NAME]
	,[QMT_DEFAULT_NAME_COLUMN_ID]
	,[QMT_ALIAS]
FROM
	[QUERY_MODEL_TABLES]
WHERE
	[QUERY_MODEL_TABLES].[QMT_TABLE_ID] > 0";

			IDataReader reader = this.dbClient.GetDataReader(query);
			try
			{
				while (reader.Read())
				{
					int tableID = reader.GetInt32(0);
					// GetString throws on a NULL name. Only the alias column is checked for NULL.
					string tableName = reader.GetString(1);
					string tableAlias = null;
					if (!(reader.IsDBNull(3)))
					{
						tableAlias = reader.GetString(3);
					}

					// Create a dummy table and populate our dictionary
					tableMap.Add(tableID, new Table(tableID, tableName, tableAlias, new Relation[0]));

					int nameColumnID = reader.GetInt32(2);
					// A default-name ID of 0 or less means the table has none.
					if (0 < nameColumnID)
					{
						tableNameColumnID.Add(tableID, nameColumnID);
					}
				}
			}
			finally
			{
				reader.Close();
			}

			// Get all of the columns out of the bus
			query = @"
SELECT
	[QMC_COLUMN_ID]
	,[QMC_NAME]
	,[QMC_TABLE_ID]
	,[QMC_DISPLAY_NAME]
	,[QMC_DATA_TYPE]
FROM
	[QUERY_MODEL_COLUMNS]
WHERE
	[QUERY_MODEL_COLUMNS].[QMC_COLUMN_ID] > 0";

			reader = this.dbClient.GetDataReader(query);

			try
			{
				while (reader.Read())
				{
					int columnID = reader.GetInt32(0);
					string columnName = reader.GetString(1);
					int columnTableID = reader.GetInt32(2);
					// A NULL display name throws here.
					string columnDisplay = reader.GetString(3);
					ColumnType columnDataType = (ColumnType)reader.GetInt32(4);

					// Make sure we can find the right table and use it
					if (!tableMap.ContainsKey(columnTableID))
					{
						// A column whose table is missing or has an ID of 0 or lower stops the
						// whole load.
						throw new DataException("Table (" + columnTableID
							+ ") is referenced by Column(" + columnID
							+ ") but cannot be found");
					}

					Table columnTable = tableMap[columnTableID];

					// Now fulfill the column relationship
					Column column = new Column(columnID, columnTable, columnDataType, columnName, columnDisplay);
					columnMap.Add(columnID, column);

					/*
						If the column matches a tables default name column id, we need to
						go ahead and assign the default name column to this new column
					*/
					if (tableNameColumnID.ContainsKey(columnTableID) && tableNameColumnID[columnTableID] == columnID)
					{
						// We know this wont change since the key we are iterating over is equal in
						// value to the current key (which is what we'll access the table object BY)
						columnTable.DefaultNameColumn = column;
					}
				}
			}
			finally
			{
				reader.Close();
			}

			// Now that all of the columns are setup, set up the relations
			query = @"
SELECT
	[QMR_PRIMARY_COLUMN_ID]
	,[QMR_FOREIGN_COLUMN_ID]
FROM
	[QUERY_MODEL_RELATIONS]";

			reader = this.dbClient.GetDataReader(query);

			try
			{
				while (reader.Read())
				{
					int columnPrimaryID = reader.GetInt32(0);
					int columnForeignID = reader.GetInt32(1);

					if (!columnMap.ContainsKey(columnPrimaryID))
					{
						throw new DataException("Column (" + columnPrimaryID + ") is referenced in a relation but cannot be found");
					}

					if (!columnMap.ContainsKey(columnForeignID))
					{
						throw new DataException("Column (" + columnForeignID + ") is referenced in a relation but cannot be found");
					}

					// The same relation object goes on both tables' lists, so the join search can
					// go from either end. When both columns are in one table, it is added to that
					// table's list twice.
					Relation relation = new Relation(columnMap[columnPrimaryID], columnMap[columnForeignID]);

					int tablePrimaryID = columnMap[columnPrimaryID].Table.ID;
					if (!relationMap.ContainsKey(tablePrimaryID))
					{
						relationMap.Add(tablePrimaryID, new List<Relation>());
					}

					relationMap[tablePrimaryID].Add(relation);

					int tableForeignID = columnMap[columnForeignID].Table.ID;
					if (!relationMap.ContainsKey(tableForeignID))
					{
						relationMap.Add(tableForeignID, new List<Relation>());
					}

					relationMap[tableForeignID].Add(relation);
				}
			}
			finally
			{
				reader.Close();
			}

			// Setup the relations and primary columns
			foreach (KeyValuePair<int, List<Relation>> relationPair in relationMap)
			{
				if (!tableMap.ContainsKey(relationPair.Key))
				{
					throw new DataException("Table (" + relationPair.Key
						+ ") is referenced in a relation but cannot be found");
				}

				tableMap[relationPair.Key].Relations = relationPair.Value.ToArray();
			}

			// Find all of the tables and set their primary column based on the
			// first relation they are involved in as primary -- there can be
			// only one
			foreach (Table table in tableMap.Values)
			{
				// Look at each relation
				foreach (Relation relation in table.Relations)
				{
					// Is this table involved as primary in a column within the relation?
					if (relation.PrimaryColumn.Table.Equals(table))
					{
						// Setup the primary column and continue to the next table
						table.PrimaryColumn = relation.PrimaryColumn;
						break;
					}
				}
			}

			// All columns have been setup, return our dictionary as a list
			return new List<Column>(columnMap.Values);
		}

		private List<Column> RetrieveColumnsWhere(string condition)
		{
			List<Column> retrievedColumns = new List<Column>();

			// Setup condition's actual sql clause (ie prepend the dependant keyword)
			if (!(string.IsNullOrEmpty(condition)))
			{
				condition = " WHERE " + condition;
			}

			// Format the query
			string query = new StringBuilder(
				@"
				SELECT
					[QMC_COLUMN_ID]
					,[QMC_NAME]
					,[QMC_DISPLAY_NAME]
					,[QMC_DATA_TYPE]
					,[QMC_TABLE_ID]
				FROM
					[QUERY_MODEL_COLUMNS]
				").Append(condition).ToString();

			// Lock down the connection while we retrieve and create all columns with the given bounds
			IDataReader columnReader;
			// Locks on the DbClient instance, so only callers that lock the same object are
			// serialized. RetrieveColumns takes no lock.
			lock (this.dbClient)
			{
				columnReader = this.dbClient.GetDataReader(query);

				try
				{
					while (columnReader.Read())
					{
						// Column Record: [QMC_COLUMN_ID][QMC_NAME][QMC_DISPLAY_NAME][QMC_DATA_TYPE][QMC_TABLE_ID]
						int retrievedColumnID = columnReader.GetInt32(0);
						string retrievedUniqueName = columnReader.GetString(1);
						string retrievedDisplayName = columnReader.GetString(2);
						ColumnType retrievedDataType = (ColumnType)columnReader.GetInt32(3);
						int retrievedTableID = columnReader.GetInt32(4);

						// Each column gets its own Table resolved through SqlTableRetriever, so
						// columns of one table do not share a Table instance.
						retrievedColumns.Add(new Column(retrievedColumnID, new Table(retrievedTableID, new SqlTableRetriever(dbClient)), retrievedDataType, retrievedUniqueName, retrievedDisplayName));
					}
				}
				finally
				{
					columnReader.Close();
				}
			}

			return retrievedColumns;
		}

		DbClient dbClient;
	}
}
