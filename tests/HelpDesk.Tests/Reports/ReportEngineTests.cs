/*
 * Exercises the reporting engine directly with hand-built reports rather than the application's
 * own. IssueReport binds the DataTable that Issues builds, groups it by company with a per-group
 * count, and nests a fresh unbound ActionReport in every detail. Its handlers append to Events, so
 * a test can assert the order in which the engine raises ReportStart, DataInitialize, FetchData,
 * section Format and ReportEnd. AllTexts flattens the rendered pages into one string, joining each
 * page's text runs with '|' and ending every page with '#', and all assertions compare against
 * that form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Xunit;

namespace HelpDesk.Tests.Reports
{
	public class ReportEngineTests
	{
		/// <summary>A report built the way the 011 reports build theirs: page header with page
		/// counts composed in BeforePrint, a group by company with an issue count, bound details
		/// whose status FetchData rewrites, and a subreport of actions per issue.</summary>
		private class IssueReport : ActiveReport3
		{
			/// <summary>
			/// Receives one entry per engine callback, in the order they fire; the first test
			/// compares the whole list.
			/// </summary>
			public List<string> Events = new List<string>();
			public PageHeader PageHeader = new PageHeader();
			public GroupHeader GroupHeader1 = new GroupHeader();
			public Detail Detail = new Detail();
			public GroupFooter GroupFooter1 = new GroupFooter();
			public PageFooter PageFooter = new PageFooter();
			/// <summary>
			/// txtPage runs over all pages, so on each page it holds the current page number;
			/// txtPageTot has no running setting and holds the total. Both stay hidden and only
			/// feed txtPageNo.
			/// </summary>
			public TextBox txtPage = new TextBox(), txtPageTot = new TextBox(), txtPageNo = new TextBox();
			public TextBox txtCompany = new TextBox(), txtIssueNo = new TextBox(), txtStatus = new TextBox(), txtCount = new TextBox();
			public SubReport srActions = new SubReport();
			public TextBox txtAfter = new TextBox();

			public IssueReport(DataTable issues)
			{
				txtPage.SummaryType = SummaryType.PageCount;
				txtPage.SummaryRunning = SummaryRunning.All;
				txtPage.Visible = false;
				txtPageTot.SummaryType = SummaryType.PageCount;
				txtPageTot.Visible = false;
				txtPageNo.Size = new SizeF(2f, 0.2f);
				PageHeader.Height = 0.3f;
				PageHeader.Controls.AddRange(new ARControl[] { txtPage, txtPageTot, txtPageNo });
				// Composes the visible text from the two hidden summaries when the header prints,
				// giving "Page 1 of 1" for a one-page run.
				PageHeader.BeforePrint += delegate { txtPageNo.Text = "Page " + txtPage.Text + " of " + txtPageTot.Text; };
				GroupHeader1.Name = "GroupHeader1";
				GroupHeader1.DataField = "CO_NAME";
				// Repeats the company header at the top of every page its group continues onto;
				// the long-report test relies on this to find "Page 2 of N|Brill|".
				GroupHeader1.RepeatStyle = RepeatStyle.OnPage;
				GroupHeader1.Height = 0.25f;
				txtCompany.DataField = "CO_NAME";
				txtCompany.Size = new SizeF(3f, 0.2f);
				GroupHeader1.Controls.Add(txtCompany);
				Detail.Height = 0.25f;
				txtIssueNo.DataField = "IS_ISSUE_NO";
				// Pads issue numbers to four digits, so 1 prints as "0001", which is the form seen
				// both in Events and in the page texts.
				txtIssueNo.OutputFormat = "0000";
				txtIssueNo.Size = new SizeF(1f, 0.2f);
				txtStatus.DataField = "IS_STATUS";
				txtStatus.Location = new PointF(1f, 0f);
				txtStatus.Size = new SizeF(1f, 0.2f);
				srActions.Location = new PointF(2f, 0f);
				// txtAfter starts at 0.15, below the subreport's top at 0, so when the subreport
				// grows past its 0.1 height txtAfter is pushed down instead of being overlapped.
				srActions.Size = new SizeF(3f, 0.1f);
				txtAfter.Location = new PointF(0f, 0.15f);
				txtAfter.Size = new SizeF(1f, 0.1f);
				txtAfter.Text = "after";
				Detail.Controls.AddRange(new ARControl[] { txtIssueNo, txtStatus, srActions, txtAfter });
				Detail.Format += delegate
				{
					Events.Add("Format " + txtIssueNo.Text);
					// Format runs after each row is fetched, so Fields holds the current row here;
					// each detail gets a new ActionReport sized by IS_ACTIONS. In Issues only row
					// 1 has actions, so only issue 1 prints any.
					srActions.Report = new ActionReport(Convert.ToInt32(Fields["IS_ACTIONS"].Value));
				};
				// Counts IS_ISSUE_NO per GroupHeader1 group and restarts at each new company;
				// three rows give 2 for Acme and 1 for Brill.
				txtCount.SummaryFunc = SummaryFunc.Count;
				txtCount.SummaryGroup = "GroupHeader1";
				txtCount.SummaryRunning = SummaryRunning.Group;
				txtCount.SummaryType = SummaryType.SubTotal;
				txtCount.DataField = "IS_ISSUE_NO";
				txtCount.Size = new SizeF(1f, 0.2f);
				GroupFooter1.Height = 0.25f;
				GroupFooter1.Controls.Add(txtCount);
				// The expected order shows row 3 is fetched before Acme's footer is formatted, yet
				// CO_NAME still reads Acme here, so the footer sees its own group's values.
				GroupFooter1.Format += delegate { Events.Add("Footer " + Fields["CO_NAME"].Value + " " + txtCount.Text); };
				Sections.Add(PageHeader);
				Sections.Add(GroupHeader1);
				Sections.Add(Detail);
				Sections.Add(GroupFooter1);
				Sections.Add(PageFooter);
				// DataSource is assigned in ReportStart, which the expected order shows runs
				// before DataInitialize and the first fetch.
				ReportStart += delegate { Events.Add("ReportStart"); DataSource = issues; };
				DataInitialize += delegate { Events.Add("DataInitialize"); };
				FetchData += delegate(object sender, FetchEventArgs e)
				{
					Events.Add("FetchData");
					// Rewrites the bound status as each row arrives: "0" becomes "Open" and any
					// other value becomes "Closed". Because Issues stores i % 2, odd issue numbers
					// print Closed and even ones Open.
					Fields["IS_STATUS"].Value = Fields["IS_STATUS"].Value.ToString() == "0" ? "Open" : "Closed";
				};
				ReportEnd += delegate { Events.Add("ReportEnd"); };
			}
		}

		/// <summary>An unbound subreport: one line for each action of an issue.</summary>
		private class ActionReport : ActiveReport3
		{
			/// <summary>
			/// count is how many action lines to produce; index is how many have been produced so
			/// far.
			/// </summary>
			private int count, index;
			private TextBox txtAction = new TextBox();

			public ActionReport(int count)
			{
				this.count = count;
				Detail detail = new Detail();
				detail.Height = 0.2f;
				txtAction.DataField = "ACTION";
				txtAction.Size = new SizeF(2f, 0.2f);
				detail.Controls.Add(txtAction);
				Sections.Add(detail);
				// No DataSource is set, so the ACTION field has to be declared here before the
				// first FetchData can set it.
				DataInitialize += delegate { Fields.Add("ACTION"); };
				FetchData += delegate(object sender, FetchEventArgs e)
				{
					// EOF is raised once index reaches count. A count of 2 yields "action 1" and
					// "action 2" and then ends; a count of 0 ends on the first fetch and prints
					// nothing.
					e.EOF = index >= this.count;
					if (!e.EOF)
						Fields["ACTION"].Value = "action " + (++index);
				};
			}
		}

		/// <summary>
		/// Rows 1 and 2 belong to Acme and the rest to Brill, status is i % 2, and only row 1 has
		/// actions (2). With rows = 3: Acme 1 Closed, Acme 2 Open, Brill 3 Closed.
		/// </summary>
		private static DataTable Issues(int rows)
		{
			DataTable table = new DataTable();
			table.Columns.Add("CO_NAME", typeof(string));
			table.Columns.Add("IS_ISSUE_NO", typeof(int));
			table.Columns.Add("IS_STATUS", typeof(int));
			table.Columns.Add("IS_ACTIONS", typeof(int));
			for (int i = 1; i <= rows; i++)
				table.Rows.Add(i <= 2 ? "Acme" : "Brill", i, i % 2, i == 1 ? 2 : 0);
			return table;
		}

		private static string AllTexts(Document document)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Page page in document.Pages)
				sb.Append(string.Join("|", page.Texts)).Append("#");
			return sb.ToString();
		}

		[Fact]
		public void RunFetchesEachRowBindsGroupsCountsAndRunsSubreports()
		{
			IssueReport report = new IssueReport(Issues(3));
			report.Run();

			// DataInitialize fires once before any fetch, each Format follows its fetch, and a
			// group's footer comes only after the next group's first row has been fetched.
			Assert.Equal(new[] { "ReportStart", "DataInitialize", "FetchData", "Format 0001", "FetchData", "Format 0002",
				"FetchData", "Footer Acme 2", "Format 0003", "Footer Brill 1", "ReportEnd" }, report.Events.ToArray());
			Assert.Equal(1, report.Document.Pages.Count);
			// Status values rewritten in FetchData are what the detail prints; the subreport of
			// issue 1 prints its two actions, and what lies below it moves down.
			Assert.Equal("Page 1 of 1|Acme|0001|Closed|action 1|action 2|after|0002|Open|after|2|Brill|0003|Closed|after|1#",
				AllTexts(report.Document));
		}

		[Fact]
		public void LongReportsBreakIntoNumberedPagesThatPaint()
		{
			IssueReport report = new IssueReport(Issues(80));
			// Eighty details at 0.25 each plus headers and footers run well past one page, so the
			// run has to break into several.
			report.PageSettings.Margins.Top = report.PageSettings.Margins.Bottom = 0.5f;
			report.Run();

			int pages = report.Document.Pages.Count;
			Assert.True(pages > 1);
			string texts = AllTexts(report.Document);
			// The company header repeats at the top of each page its group goes on to.
			Assert.Contains("Page 2 of " + pages + "|Brill|", texts);
			// The last issue, formatted as 0080, proves that every row reached some page.
			Assert.Contains("|0080|", texts);
			// Paints the last page into a 425 by 550 bitmap and requires more than 50 pixels whose
			// brightness is under 0.5.
			using (Bitmap bitmap = new Bitmap(425, 550))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				report.Document.Pages[pages - 1].Draw(g, new RectangleF(0, 0, 425, 550));
				int dark = 0;
				for (int x = 0; x < 425; x++)
					for (int y = 0; y < 550; y++)
						if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
							dark++;
				Assert.True(dark > 50);
			}
		}

		[Fact]
		public void LayoutFileKeepsSectionsAndControlsInOrder()
		{
			// Two sections: a page header holding a label and then a line, and a detail holding a
			// textbox. The loader keeps this order, so Controls[1] of the header is the Line.
			string xml = "<ActiveReportsLayout PrintWidth=\"7\"><Section Type=\"PageHeader\" Name=\"PageHeader\" Height=\"0.5\">"
				+ "<Control Type=\"Label\" Name=\"lblDesc\" Left=\"0\" Top=\"0\" Width=\"2\" Height=\"0.3\" Text=\"Ticket\" />"
				+ "<Control Type=\"Line\" Name=\"Line4\" X1=\"0\" Y1=\"0.4\" X2=\"7\" Y2=\"0.4\" /></Section>"
				+ "<Section Type=\"Detail\" Name=\"Detail\" Height=\"0.3\"><Control Type=\"TextBox\" Name=\"txtNo\" Left=\"0\" Top=\"0\" Width=\"1\" Height=\"0.2\" /></Section></ActiveReportsLayout>";
			ActiveReport3 report = new ActiveReport3();
			report.LoadLayout(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
			Assert.IsType<Line>(report.Sections["PageHeader"].Controls[1]);
			((TextBox)report.Sections["Detail"].Controls[0]).Text = "42";
			// The detail has no data source and prints once, with the text set just above. The
			// Line contributes no text, so the page reads "Ticket|42#".
			report.Run();

			Assert.Equal("Ticket|42#", AllTexts(report.Document));
		}
	}
}
