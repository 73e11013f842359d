/*
 * Adds an external application whose command is a shell script, runs it from the Tools menu's
 * list, and checks the script's side effect. All the script does is create a marker file, so the
 * file's existence proves the program was started.
 */
using System.Diagnostics;
using System.IO;
using Garrario.HelpDesk.Tools;
using Garrario.HelpDesk.UIControls;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// An external application added in its list (Tools menu) and run from the Tools menu's Run
	/// External Application list.
	/// </summary>
	[Collection("Database")]
	public class ExternalApplicationScreenTests : ScreenTest
	{
		[Fact]
		public void ApplicationAddedInTheListRunsFromTheToolsMenu()
		{
			int n = Next();
			string ran = Path.Combine(Path.GetTempPath(), "eat-ran-" + n);
			string program = ran + ".sh";
			File.WriteAllText(program, "#!/bin/sh\ntouch " + ran + "\n");
			// Makes the script executable and waits for chmod to finish before the application is
			// added.
			Process.Start("chmod", "+x " + program).WaitForExit();

			ExternalApplicationList list = Launch<ExternalApplicationList>("menumanageexternalapplications");
			Modal<ExternalApplication>(delegate { Click(list, "btnAdd"); }, delegate(ExternalApplication application)
			{
				Field<KSTextBox>(application, "txtApplicationName").Text = "Eat marker " + n;
				Field<KSTextBox>(application, "txtApplicationString").Text = program;
				Click(application, "btnOk");
			});
			list.Close();

			MenuItem("menuRunExternalApplication", "Eat marker " + n).PerformClick();
			// Pumps up to 50 times while waiting for the marker, because the program runs in its
			// own process.
			for (int i = 0; i < 50 && !File.Exists(ran); i++)
			{
				Pump();
			}
			Assert.True(File.Exists(ran));
			File.Delete(ran);
			File.Delete(program);
		}
	}
}
