namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Where query text is written: a StringBuilder or a TextWriter behind a wrapper.
	/// </summary>
	public interface IAppendTarget
	{
		void Append(string text);
		void Append(char character);
		void Append(long number);
	}
}
