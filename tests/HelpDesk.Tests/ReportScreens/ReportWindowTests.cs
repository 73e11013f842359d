/*
 * Runs the Reports window opened by its menu key, using the ScreenTest helpers to reach private
 * controls, click buttons and answer dialogs. One test writes a minimal layout to the temp folder,
 * files it as a report in a new category, views it, then renames and deletes the category. The
 * other registers a Crystal Reports file and checks the connection applied when the connection
 * setting is swapped for the one in the program's shipped config.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Reports;
using HelpDesk.Tests.Database;
using HelpDesk.Tests.ToolScreens;
using Infragistics.Win.UltraWinTree;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ReportScreens
{
	/// <summary>
	/// The Reports window opened from the main window: a user's own report category, and a
	/// Crystal report opened with the connection the program ships with.
	/// </summary>
	[Collection("Database")]
	public class ReportWindowTests : ScreenTest
	{
		/// <summary>
		/// Searches two levels, categories and then their reports, and returns the first node whose
		/// text matches, or null. Names carry the test's number to stay unique.
		/// </summary>
		static UltraTreeNode Node(KSTreeView tree, string text)
		{
			foreach (UltraTreeNode category in tree.Nodes)
			{
				if (category.Text == text)
					return category;
				foreach (UltraTreeNode report in category.Nodes)
					if (report.Text == text)
						return report;
			}
			return null;
		}

		[Fact]
		public void CategoryIsMadeHoldsAReportViewedThenIsRenamedAndDeleted()
		{
			int n = Next();
			string layout = Path.Combine(Path.GetTempPath(), "Rpc" + n + ".rpx");
			// A one-section layout whose only label carries the unique text that the view check
			// looks for on the first page.
			File.WriteAllText(layout, "<ActiveReportsLayout PrintWidth=\"7.5\"><Section Type=\"ReportHeader\" Name=\"ReportHeader\" Height=\"0.5\">"
				+ "<Control Type=\"Label\" Name=\"lblTitle\" Left=\"0\" Top=\"0\" Width=\"3\" Height=\"0.3\" Text=\"Rpc layout " + n + "\" /></Section></ActiveReportsLayout>");
			MainReport reports = Launch<MainReport>("menureports");
			KSTreeView tree = Field<KSTreeView>(reports, "tvReports");
			Field<TextBox>(reports, "txtCategory").Text = "Rpc mine " + n;
			Click(reports, "btnAddCategory");

			tree.ActiveNode = Node(tree, "Rpc mine " + n);
			// The file chooser is answered with the layout path when Add is clicked, and the edit
			// dialog that follows gets a description before OK.
			Modal<EditReport>(delegate { ChooseFile(layout, delegate { Click(reports, "btnAdd"); }); }, delegate(EditReport edit)
			{
				edit.txtDesc.Text = "Rpc report " + n;
				// Under Mono its OK (DialogResult Cancel) closes it before its Click: it asks to save.
				Answering("Yes", delegate { Click(edit, "btnOk"); });
			});
			tree.ActiveNode = Node(tree, "Rpc report " + n);
			Click(reports, "btnView");
			Assert.Contains("Rpc layout " + n, string.Join("|", Field<DataDynamics.ActiveReports.Viewer.Viewer>(Newest<ReportView>(), "rptViewerDept").Document.Pages[0].Texts));

			tree.ActiveNode = Node(tree, "Rpc mine " + n);
			Field<TextBox>(reports, "txtCategory").Text = "Rpc renamed " + n;
			Click(reports, "btnEdit");
			// Renaming keeps the category's reports: the renamed node still holds the report as
			// its first child.
			Assert.Equal("Rpc report " + n, Node(tree, "Rpc renamed " + n).Nodes[0].Text);
			tree.ActiveNode = Node(tree, "Rpc renamed " + n);
			Answering("Yes", delegate { Click(reports, "btnDelete"); });
			Assert.Null(Node(tree, "Rpc renamed " + n));
			// Deleting the category, confirmed with Yes, also removes its report description rows.
			Assert.Equal(0, Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM REPORT_DESCRIPTION WHERE RD_REPORT_DESCRIPTION = 'Rpc report " + n + "'")));
		}

		[Fact]
		public void CrystalReportOpensWithTheShippedConnection()
		{
			int n = Next();
			string file = Path.Combine(Path.GetTempPath(), "Rpv" + n + ".rpt");
			// The file is empty; only its path is compared below.
			File.WriteAllText(file, "");
			Open();
			new ReportDetails(ConfigurationManager.AppSettings["ConnectionString"], "Microsoft SQL Server").AddReportDescription("Rpv crystal " + n, 2, Garrario.HelpDesk.Security.Login.gintUserID, file);
			System.Xml.XmlDocument shipped = new System.Xml.XmlDocument();
			shipped.Load(Path.Combine(Path.GetDirectoryName(typeof(ReportWindowTests).Assembly.Location), "HDAuthority.exe.config"));

			MainReport reports = Launch<MainReport>("menureports");
			Field<KSTreeView>(reports, "tvReports").ActiveNode = Node(Field<KSTreeView>(reports, "tvReports"), "Rpv crystal " + n);
			// The setting is swapped to the shipped connection string only for the view click and
			// restored in finally, so later tests keep using the test database.
			string own = ConfigurationManager.AppSettings["ConnectionString"];
			DatabaseFixture.SetSetting("ConnectionString", shipped.SelectSingleNode("//add[@key='ConnectionString']/@value").Value);
			try
			{
				Click(reports, "btnView");
			}
			finally
			{
				DatabaseFixture.SetSetting("ConnectionString", own);
			}
			ReportDocument document = (ReportDocument)Field<CrystalReportViewer>(Newest<CrystalViewer>(), "crystalReportViewer1").ReportSource;
			Assert.Equal(file, document.FileName);
			// The viewer's document must carry the server and password from the shipped connection
			// string.
			Assert.Equal("127.0.0.1,14330", document.DataSourceConnections[0].ServerName);
			Assert.Equal("HelpDesk1", document.DataSourceConnections[0].Password);
		}
	}
}
