namespace Garrario.HelpDeskBus.BusConstants
{
	/// <summary>
	/// The kind of record a choice is about: SelectTrackingField offers the issue fields for ISSUE
	/// and the company fields for COMPANY.
	/// </summary>
	public enum ePrincipalType
	{
		ISSUE = 0,
		COMPANY = 1
	}
}
