namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Comparisons of a SimpleComparisonOperation. The numbers are those of OperatorType.
	/// </summary>
	public enum ComparisonType
	{
		Equal = 10,
		GreaterThan = 11,
		GreaterThanOrEqual = 12,
		LessThan = 13,
		LessThanOrEqual = 14,
		Like = 15,
		StringLike = Like
	}
}
