namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Data type of a query model column, as stored in QUERY_MODEL_COLUMNS.QMC_DATA_TYPE.
	/// </summary>
	public enum ColumnType
	{
		Unknown = -1,
		Text = 0,
		DateTime = 1,
		WholeNumber = 2,
		Decimal = 3,
		Boolean = 4,
		// An ID that refers to a row of another table through a relation; a custom field with a
		// pick list is such a column.
		ReferenceID = 5,
		Table = ReferenceID
	}
}
