namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// Summary description for KSMAPIInit.
	/// </summary>
	public struct KSMapiInit
	{
		public int intVersion;
		public int intFlags;
	}
}
