/*
 * Writes a letter for an issue from the letter template list, then checks the letter file, the
 * logged activity and the attachment row. A temporary folder is made both template and attachment
 * directory through SysParms. A .dot template is written whose «IssueNo» and «Summary» fields map
 * to ISSUES columns, an activity type numbered n is added, and the template is stored with
 * AddLetterTemplate. The issue is opened in IssueManagement first, then the template row's
 * GENERATE_LETTER cell is activated.
 */
using System;
using System.IO;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.LetterTemplates;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Issues;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// A letter written from the letter template list (Tools menu) for the issue open in the
	/// issue window, in the Word stand-in, and the template's activity logged on the issue.
	/// </summary>
	[Collection("Database")]
	public class LetterScreenTests : ScreenTest
	{
		[Fact]
		public void LetterIsWrittenForTheOpenIssueAndLoggedAsItsActivity()
		{
			int n = Next();
			Open();
			string folder = Path.Combine(Path.GetTempPath(), "ltr-" + n);
			System.IO.Directory.CreateDirectory(folder);
			SysParms parms = new SysParms();
			parms.SaveSystemParm("LetterTemplateDir", 1, folder);
			parms.SaveSystemParm("attachdir", 1, folder);
			File.WriteAllText(Path.Combine(folder, "Ltr " + n + ".dot"), "Issue «IssueNo»: «Summary»\r\n");
			// The template's ActivityTypeID refers to this row, and the logged activity is found
			// later by its text.
			Db.ExecuteSql("INSERT INTO ISSUE_ACTIVITY_TYPES (IAT_TYPE_ID, IAT_ACTIVITY_TYPE) VALUES (" + n + ", 'Ltr sent " + n + "')");
			// The template as the template window stores it: its mapping's quotes doubled.
			Garrario.HelpDeskBus.Issues.LetterTemplates template = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			template.LetterTemplateName = "Ltr " + n;
			template.LetterTemplatePath = "Ltr " + n + ".dot";
			template.ActivityTypeID = n;
			template.GenerateLetterType = 1;
			template.IsAttachmentSaved = 1;
			// Doubling turns TemplateField='IssueNo' into TemplateField=''IssueNo''.
			template.MappingDetails = ("<mapdetail><mapping TemplateField='IssueNo' Table='ISSUES' TableField='IS_ISSUE_NO' RefField='' DefaultValue='0' Format='' />"
				+ "<mapping TemplateField='Summary' Table='ISSUES' TableField='IS_SUMMARY' RefField='' DefaultValue='0' Format='' /></mapdetail>").Replace("'", "''");
			template.AddLetterTemplate();
			int no = IssueTests.NewIssue("Ltr toner for the second floor", "Open");

			// The issue opened from the main window's issue number box.
			Field<System.Windows.Forms.Control>(Open(), "ulttxtIssueNumber").Text = no.ToString();
			Click(Open(), "ultbtnOpenIssue");
			// Confirms the issue window holds this issue before any letter is written.
			Assert.Equal(no, Newest<IssueManagement>().IssueID);

			LetterTemplateList list = Launch<LetterTemplateList>("menulettertemplates");
			KSDataGrid templates = Field<KSDataGrid>(list, "grdTemplates");
			// Any message box shown while the cell is activated would be recorded, so Empty means
			// none appeared.
			Assert.Empty(Answering("OK", delegate
			{
				foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in templates.Rows)
				{
					if ((string)row.Cells["LT_TEMPLATE_NAME"].Value == "Ltr " + n)
					{
						templates.ActiveCell = row.Cells["GENERATE_LETTER"];
					}
				}
			}));

			// The pattern matches the template name and the issue number around any middle part.
			// For n 9001 and issue 42 it is "Ltr 9001-*-42.doc".
			string[] letters = System.IO.Directory.GetFiles(folder, "Ltr " + n + "-*-" + no + ".doc");
			Assert.Single(letters);
			// Both merge fields are replaced by the issue's values, for issue 42 giving "Issue 42:
			// Ltr toner for the second floor".
			Assert.Equal("Issue " + no + ": Ltr toner for the second floor\r\n", File.ReadAllText(letters[0]));
			Assert.Equal(1, Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = " + no + " AND IAC_ACTIVITY_TYPE = 'Ltr sent " + n + "'")));
			// The attachment row is keyed by the issue number as text and names the written
			// letter.
			Assert.Equal(Path.GetFileName(letters[0]), Db.ExecuteScalar("SELECT FA_FILE_NAME FROM FILE_ATTACHMENTS WHERE FA_RECORD_IDENTIFIER_1 = '" + no + "'"));

			// Clicking the template's name only picks the row: no further letter or activity.
			Answering("OK", delegate
			{
				foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in templates.Rows)
				{
					if ((string)row.Cells["LT_TEMPLATE_NAME"].Value == "Ltr " + n)
					{
						// Activating the name cell instead of GENERATE_LETTER.
						templates.ActiveCell = row.Cells["LT_TEMPLATE_NAME"];
					}
				}
			});
			// The count is still one, so selecting the name cell logged nothing.
			Assert.Equal(1, Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = " + no + " AND IAC_ACTIVITY_TYPE = 'Ltr sent " + n + "'")));
			list.Close();
			// Deletes the folder with the letter inside it; this step is not reached if an
			// assertion above fails.
			System.IO.Directory.Delete(folder, true);
		}
	}
}
