/*
 * Drives the system and user options dialogs as modal windows through Modal. Its timer works in
 * the dialog while the menu call made by Launch blocks. Two tests flip a check box, save with OK
 * and reopen the dialog to find the new value; the system test also reads UseBusinessHours back
 * through SysParms. The third test adds a report file as an issue ticket, prints it from an issue,
 * and checks the Crystal viewer's file and record filter.
 */
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.Setup.Options;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Issues;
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
			// Only "1" counts as checked. With "0" stored, the box is expected clear, is then
			// ticked, and "1" is expected back.
			bool stored = new Garrario.HelpDesk.BusCommon.SysParms().GetSystemParm("UseBusinessHours", 1) == "1";
			// Launch runs inside Modal's open action because the dialog is modal and the call
			// returns only after the work closes it.
			Modal<SystemOptions>(delegate { Launch<SystemOptions>("menusetupsysoptions"); }, delegate(SystemOptions options)
			{
				KSCheckBox hours = Field<KSCheckBox>(options, "chkUseBusHours");
				Assert.Equal(stored, hours.Checked);
				hours.Checked = !stored;
				Click(options, "btnOK");
			});
			// The saved value is the opposite of the old one: "0" if stored was true, otherwise
			// "1".
			Assert.Equal(stored ? "0" : "1", new Garrario.HelpDesk.BusCommon.SysParms().GetSystemParm("UseBusinessHours", 1));
			Modal<SystemOptions>(delegate { Launch<SystemOptions>("menusetupsysoptions"); }, delegate(SystemOptions options)
			{
				Assert.Equal(!stored, Field<KSCheckBox>(options, "chkUseBusHours").Checked);
				// Cancel keeps this second opening from saving anything.
				Click(options, "btnCancel");
			});
		}

		[Fact]
		public void IssueTicketAddedInSystemOptionsOpensForTheIssueInTheCrystalViewer()
		{
			int n = Next();
			Open();
			string folder = Path.Combine(Path.GetTempPath(), "tkt-" + n);
			System.IO.Directory.CreateDirectory(folder);
			// The file dialog picks its report from this folder, and the viewer is later checked
			// for the same path.
			new Garrario.HelpDesk.BusCommon.SysParms().SaveSystemParm("reportsdir", 1, folder);
			File.WriteAllText(Path.Combine(folder, "Tkt" + n + ".rpt"), "");
			Modal<SystemOptions>(delegate { Launch<SystemOptions>("menusetupsysoptions"); }, delegate(SystemOptions options)
			{
				// ChooseFile types the path into the dialog that btnAddIssueTicket opens, then
				// presses Open.
				ChooseFile(Path.Combine(folder, "Tkt" + n + ".rpt"), delegate { Click(options, "btnAddIssueTicket"); });
				Click(options, "btnSaveIssueTicket");
				// The default ticket's file name is locked; the new ticket's, picked after it, is not.
				CheckedListBox list = Field<CheckedListBox>(options, "cblIssueTicket");
				list.SelectedIndex = 0;
				// Pump lets the selection handler enable or disable the file name box before it is
				// checked.
				Pump();
				Assert.False(Field<KSTextBox>(options, "txtIssueTicketFileName").Enabled);
				list.SelectedIndex = list.Items.Count - 1;
				Pump();
				Assert.True(Field<KSTextBox>(options, "txtIssueTicketFileName").Enabled);
				// Cancel after btnSaveIssueTicket: the ticket is offered to the issue below, so
				// the save button has already stored it.
				Click(options, "btnCancel");
			});

			int no = IssueTests.NewIssue("Tkt printer jams", "Open");
			Field<Control>(Open(), "ulttxtIssueNumber").Text = no.ToString();
			Click(Open(), "ultbtnOpenIssue");
			Modal<SelectIssueTicket>(delegate { Click(Newest<IssueManagement>(), "btnIssueReport"); }, delegate(SelectIssueTicket tickets)
			{
				RadioButton offered = null;
				// Tickets are offered as radio buttons placed directly on the form, so this one is
				// found by its text.
				foreach (Control control in tickets.Controls)
				{
					if (control.Text == "Tkt" + n)
					{
						offered = (RadioButton)control;
					}
				}
				Assert.NotNull(offered);
				offered.Checked = true;
				Click(tickets, "btnPreview");
			});
			ReportDocument ticket = (ReportDocument)Field<CrystalReportViewer>(Newest<CrystalViewer>(), "crystalReportViewer1").ReportSource;
			Assert.Equal(Path.Combine(folder, "Tkt" + n + ".rpt"), ticket.FileName);
			// The filter limits the report to this issue, "{ISSUES.IS_ISSUE_NO} = 42" for issue
			// 42.
			Assert.Equal("{ISSUES.IS_ISSUE_NO} = " + no, ticket.DataDefinition.RecordSelectionFormula);
		}

		[Fact]
		public void UserOptionIsSavedAndShownAgain()
		{
			// Declared outside the delegate so the second opening can compare against the value
			// read in the first.
			bool stored = false;
			Modal<UserOptions>(delegate { Launch<UserOptions>("menusetupuseroptions"); }, delegate(UserOptions options)
			{
				// Click brings up only the tab holding a clicked button, so the check box's tab is
				// selected here.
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
