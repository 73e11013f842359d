namespace Garrario.HelpDesk.BusCommon
{
	/// <summary>
	/// Enumerations shared by the Helpdesk assemblies
	/// </summary>
	public class HelpDeskenums
	{
		// UO_OPTION_ID of a user option; GetUserOption(section, user) reads option 1
		public enum USEROPTIONS
		{
			DISPLAY_MESSAGEBOARD = 1
		}
	}
}
