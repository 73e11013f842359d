namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A piece of a query that writes its own SQL text.
	/// </summary>
	public interface ITextWritable
	{
		void AppendTo(IAppendTarget target);
	}
}
