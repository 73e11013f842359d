namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Gives the display text of a resource key (the host passes its label lookup, such as a
	/// form's GetDBLabelText).
	/// </summary>
	public delegate string TextRetriever(string key);
}
