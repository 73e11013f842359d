using System;
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class ListColumnRetriever : IColumnRetriever
	{
		/// <summary>
		/// Duplicate column IDs make Dictionary.Add throw, so every column passed in must have a
		/// distinct ID.
		/// </summary>
		public ListColumnRetriever(params Column[] columns)
		{
			// Save off the columns to a dictionary for
			// quick retrieval by lookup
			this.columnsByID = new Dictionary<int, Column>();

			foreach (Column column in columns)
			{
				columnsByID.Add(column.ID, column);
			}
		}

		/// <summary>
		/// Returns null when no column has the given ID, never throws.
		/// </summary>
		public Column RetrieveColumn(int columnID)
		{
			Column retrievedColumn = null;
			if (this.columnsByID.ContainsKey(columnID))
			{
				retrievedColumn = this.columnsByID[columnID];
			}

			return retrievedColumn;
		}

		/// <summary>
		/// Scans every column in turn and returns the first that matches both table and name, or
		/// null if none does. The table argument must not be null.
		/// </summary>
		public Column RetrieveColumn(Table table, string columnName)
		{
			Column foundColumn = null;

			foreach(Column column in this.columnsByID.Values)
			{
				// Find the column where we need to match both its
				// table and name
				if (table.Equals(column.Table) && (column.Name == columnName))
				{
					foundColumn = column;
					break;
				}
			}

			return foundColumn;
		}

		public List<Column> RetrieveColumns()
		{
			return new List<Column>(this.columnsByID.Values);
		}

		private Dictionary<int, Column> columnsByID;
	}
}
