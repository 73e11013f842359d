using System.Collections.Generic;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Finds column definitions by ID or by table and name.
	/// </summary>
	public interface IColumnRetriever
	{
		Column RetrieveColumn(int columnID);
		Column RetrieveColumn(Table table, string columnName);
		List<Column> RetrieveColumns();
	}
}
