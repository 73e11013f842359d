namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A WHERE condition: one comparison or two expressions joined by a connector.
	/// </summary>
	public interface IExpression : ITextWritable
	{
		bool IsGrouped { get; set; }
		bool IsNegated { get; set; }

		Table[] GetTablesReferenced();
	}
}
