using Garrario.HelpDesk.Setup.Options;
using Garrario.HelpDesk.UIControls;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// The system and user options dialogs as the Setup menu opens them: an option changed and
	/// saved, then shown again by the next opening as it was stored.
	/// </summary>
	[Collection("Database")]
	public class OptionsScreenTests : ScreenTest
	{
		[Fact]
		public void SystemOptionIsSavedAndShownAgain()
		{
			Open();
			bool stored = new Garrario.HelpDesk.BusCommon.SysParms().GetSystemParm("UseBusinessHours", 1) == "1";
			Modal<SystemOptions>(delegate { Launch<SystemOptions>("menusetupsysoptions"); }, delegate(SystemOptions options)
			{
				KSCheckBox hours = Field<KSCheckBox>(options, "chkUseBusHours");
				Assert.Equal(stored, hours.Checked);
				hours.Checked = !stored;
				Click(options, "btnOK");
			});
			Assert.Equal(stored ? "0" : "1", new Garrario.HelpDesk.BusCommon.SysParms().GetSystemParm("UseBusinessHours", 1));
			Modal<SystemOptions>(delegate { Launch<SystemOptions>("menusetupsysoptions"); }, delegate(SystemOptions options)
			{
				Assert.Equal(!stored, Field<KSCheckBox>(options, "chkUseBusHours").Checked);
				Click(options, "btnCancel");
			});
		}

		[Fact]
		public void UserOptionIsSavedAndShownAgain()
		{
			bool stored = false;
			Modal<UserOptions>(delegate { Launch<UserOptions>("menusetupuseroptions"); }, delegate(UserOptions options)
			{
				Field<global::Infragistics.Win.UltraWinTabControl.UltraTabControl>(options, "tabcontrolOptions").Tabs["tbMisc"].Selected = true;
				KSCheckBox assign = Field<KSCheckBox>(options, "chkAssignedUser");
				stored = assign.Checked;
				assign.Checked = !stored;
				Click(options, "btnOK");
			});
			Modal<UserOptions>(delegate { Launch<UserOptions>("menusetupuseroptions"); }, delegate(UserOptions options)
			{
				Field<global::Infragistics.Win.UltraWinTabControl.UltraTabControl>(options, "tabcontrolOptions").Tabs["tbMisc"].Selected = true;
				Assert.Equal(!stored, Field<KSCheckBox>(options, "chkAssignedUser").Checked);
				Click(options, "btnCancel");
			});
		}
	}
}
