using System;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Utilities.ConfigEditor
{
	/// <summary>
	/// The host of the Database Configuration Editor (slconfigeditor.dll): opens its one window.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
