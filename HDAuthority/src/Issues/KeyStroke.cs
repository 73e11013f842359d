namespace KS
{
	/// <summary>
	/// Control characters a numeric text box still lets through (IssueTemplate's number fields).
	/// </summary>
	public class KeyStroke
	{
		public enum intKeyStroke
		{
			clsCopy = 3,
			clsBacksp = 8,
			clsPaste = 22,
			clsCut = 24
		}
	}
}
