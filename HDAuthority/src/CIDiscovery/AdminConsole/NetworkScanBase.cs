using System;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
	/// <summary>
	/// The window the admin console screens (network scan, manual import) are built on: a dialog-box
	/// MDI child; also shown bare as the small wait window of a closing import.
	/// </summary>
	public class NetworkScanBase : MdiDialogBoxChildTemplate
	{
	}
}
