namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Operation kinds as stored in QUERY_MODEL_INSTANCE_OPERATIONS.QMIO_OPERATION_TYPE. The
	/// simple comparisons carry the numbers of ComparisonType.
	/// </summary>
	public enum OperatorType
	{
		In = 1,
		Equal = 10,
		GreaterThan = 11,
		GreaterThanOrEqual = 12,
		LessThan = 13,
		LessThanOrEqual = 14,
		Like = 15
	}
}
