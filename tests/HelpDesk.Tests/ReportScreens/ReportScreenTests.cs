/*
 * Drives the real report screens inside the test process. The constructor sets the logged-in user
 * and seeds the catalogue rows the tests open. Issue makes dated issues, each with its own company
 * and customer. View opens a report through the window's own controls while a timer answers the
 * modal dialog, and Texts gathers every rendered page's text for string checks. Member reaches
 * private controls by reflection, and Pump lets queued window messages run between steps.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Reports;
using HelpDesk.Tests.Issues;
using Xunit;

namespace HelpDesk.Tests.ReportScreens
{
	/// <summary>
	/// The report screens as the Reports menu opens them: the report window (MainReport) on an MDI
	/// parent, a catalogue row picked in its tree, its parameter dialog answered with OK, and the
	/// report window (ReportView) that shows the report. Needs an X display.
	/// </summary>
	[Collection("Database")]
	public class ReportScreenTests
	{
		static DbClient Db = new DbClient();
		/// <summary>
		/// Shared counter for the IDs of the companies, customers, users, articles and departments
		/// made here. It is static, so it keeps rising across tests in one run.
		/// </summary>
		static int nextId = 8100;

		public ReportScreenTests()
		{
			Garrario.HelpDesk.Security.Login.gintUserID = 1;
			// The catalogue rows these tests open, as 027's first run seeds them.
			ReportDetails catalogue = new ReportDetails(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"], "Microsoft SQL Server");
			// The four categories are added only when category 2 is absent. The report records
			// below are inserted on each construction.
			if (0 == Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM REPORT_CATEGORIES WHERE RC_CATEGORY_ID = 2")))
			{
				Db.ExecuteSql("INSERT INTO REPORT_CATEGORIES (RC_CATEGORY_ID, RC_CATEGORY_NAME, RC_CATEGORY_USERID, RC_RIGHTS) VALUES (2, 'Issues', -999, 0)");
				Db.ExecuteSql("INSERT INTO REPORT_CATEGORIES (RC_CATEGORY_ID, RC_CATEGORY_NAME, RC_CATEGORY_USERID, RC_RIGHTS) VALUES (3, 'Issue-Graphical', -999, 0)");
				Db.ExecuteSql("INSERT INTO REPORT_CATEGORIES (RC_CATEGORY_ID, RC_CATEGORY_NAME, RC_CATEGORY_USERID, RC_RIGHTS) VALUES (5, 'Master Table Reports', -999, 0)");
				Db.ExecuteSql("INSERT INTO REPORT_CATEGORIES (RC_CATEGORY_ID, RC_CATEGORY_NAME, RC_CATEGORY_USERID, RC_RIGHTS) VALUES (11, 'Knowledge Base', -999, 0)");
			}
			// Each record ties a report ID to its category and layout file. View finds the record
			// in the tree under the key kyR plus that ID.
			catalogue.InsertReportRecord(2, "Issue Summary", 2, -999, "RptIssueSummary.rpx", 1, 0);
			catalogue.InsertReportRecord(27, "Graph - Issues by Month", 3, -999, "RptIssueByMonth.rpx", 0, 0);
			catalogue.InsertReportRecord(42, "Graph - Issues by Hours and Status", 3, -999, "RptIssuesByHour.rpx", 0, 0);
			catalogue.InsertReportRecord(33, "Departments", 5, -999, "RptDept.rpx", 0, 0);
			catalogue.InsertReportRecord(100, "New KB Articles", 11, -999, "RptNewKBArticles.rpx", 0, 0);
		}

		/// <summary>
		/// Reads a private instance field by name through reflection. GetField returns null for an
		/// unknown name, so the call then fails with NullReferenceException.
		/// </summary>
		static object Member(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Runs the message loop ten times with 10 ms pauses, about 100 ms in all, so just-shown or
		/// just-clicked forms can finish loading and painting.
		/// </summary>
		static void Pump()
		{
			for (int i = 0; i < 10; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>An issue of a new customer, received the given number of days ago.</summary>
		static int Issue(string summary, string status, int daysAgo)
		{
			// A new company and customer share the next counter value as their ID, and the issue
			// is pointed at them at location 0.
			int customer = ++nextId;
			Db.ExecuteSql("INSERT INTO COMPANIES (CO_COMPANY_ID, CO_COMPANY_NAME) VALUES (" + customer + ", 'Rsc Co " + customer + "')");
			Db.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_LOCATION_ID, CM_INACTIVE) VALUES (" + customer + ", 'Rsc Cust " + customer + "', " + customer + ", 0, 0)");
			int no = IssueTests.NewIssue(summary, status);
			// The received time is set to 09:00 on the chosen day, stored as the number DateParser
			// makes from the date text. The hour report check depends on that 9.
			Db.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = " + customer + ", IS_COMPANY_ID = " + customer + ", IS_LOCATION_ID = 0, IS_RECEIVED_DATETIME = "
				+ new DateParser().GetNumberFromDate(DateTime.Today.AddDays(-daysAgo).AddHours(9).ToString()) + " WHERE IS_ISSUE_NO = " + no);
			return no;
		}

		/// <summary>
		/// Opens the report window as the Reports menu does, lets the test set its filters, picks
		/// the catalogue row and views it, answering the report's parameter dialog with OK;
		/// returns the report window it opens.
		/// </summary>
		static ReportView View(int reportId, Action<MainReport> filters)
		{
			// The report window is shown as an MDI child of a plain container form, and the report
			// view it opens is found among that container's children at the end.
			Form main = new Form();
			main.IsMdiContainer = true;
			main.Show();
			MainReport reports = new MainReport();
			reports.MdiParent = main;
			reports.Show();
			Pump();
			if (filters != null)
				filters(reports);
			KSTreeView tree = (KSTreeView)Member(reports, "tvReports");
			tree.ActiveNode = tree.GetNodeByKey("kyR" + reportId);
			// When the view click opens a modal dialog, the click does not return until that
			// dialog closes. The dialog's message loop keeps this 50 ms timer ticking, so the
			// timer finds the modal form and clicks its visible OK button, stopping itself first
			// so it clicks only once.
			Timer answer = new Timer { Interval = 50 };
			answer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
					if (open.Modal)
						foreach (Control c in open.Controls)
							if (c is Button && c.Text == "OK" && c.Visible)
							{
								answer.Stop();
								((Button)c).PerformClick();
								return;
							}
			};
			answer.Start();
			((KSButton)Member(reports, "btnView")).PerformClick();
			// Stopped again in case no dialog appeared and the timer never clicked.
			answer.Stop();
			Pump();
			foreach (Form child in main.MdiChildren)
				if (child is ReportView)
					return (ReportView)child;
			throw new InvalidOperationException("no report window opened");
		}

		static string Texts(ReportView view)
		{
			StringBuilder sb = new StringBuilder();
			// The text items of each page are joined with | and each page ends with #, so a check
			// such as |value| matches one whole item.
			foreach (Page page in ((DataDynamics.ActiveReports.Viewer.Viewer)Member(view, "rptViewerDept")).Document.Pages)
				sb.Append(string.Join("|", page.Texts)).Append("#");
			return sb.ToString();
		}

		[Fact]
		public void IssueSummaryFromItsCatalogueRowShowsTheIssues()
		{
			int first = Issue("Rsc printer jams", "Open", 1);
			Issue("Rsc mail bounces", "Closed", 2);

			string texts = Texts(View(2, null));
			Assert.Contains("Rsc printer jams", texts);
			Assert.Contains("Rsc mail bounces", texts);
			Assert.Contains("|" + first + "|", texts);
		}

		[Fact]
		public void DateFilterOfTheReportWindowLeavesOutIssuesReceivedOutsideIt()
		{
			Issue("Rsd recent outage", "Open", 1);
			Issue("Rsd old outage", "Open", 20);

			// Index 1 of the date filter with a start five days back keeps the issue from one day
			// ago and drops the one from twenty days ago.
			string texts = Texts(View(2, delegate(MainReport reports)
			{
				((ComboBox)Member(reports, "cboDateFilter")).SelectedIndex = 1;
				((DateTimePicker)Member(reports, "dtpStartDate")).Value = DateTime.Today.AddDays(-5);
			}));
			Assert.Contains("Rsd recent outage", texts);
			Assert.DoesNotContain("Rsd old outage", texts);
		}

		[Fact]
		public void GraphReportDrawsItsChart()
		{
			Issue("Rsg open one", "Open", 1);
			Issue("Rsg open two", "Open", 40);

			ReportView view = View(27, null);
			Picture chart = null;
			foreach (Section section in ((ActiveReport3)Member(view, "objRpt")).Sections)
				foreach (ARControl control in section.Controls)
					if (control is Picture && ((Picture)control).Image != null)
						chart = (Picture)control;
			Assert.NotNull(chart);
			// Saturation is sampled at every second pixel in both directions. More than 200
			// strongly coloured samples show that a chart was drawn rather than a blank or grey
			// image.
			int coloured = 0;
			using (Bitmap image = new Bitmap(chart.Image))
				for (int x = 0; x < image.Width; x += 2)
					for (int y = 0; y < image.Height; y += 2)
						if (image.GetPixel(x, y).GetSaturation() > 0.5f)
							coloured++;
			Assert.True(coloured > 200);
			Assert.Contains("Open Issues by Month", Texts(view));
		}

		[Fact]
		public void IssuesByHourShowsTheHoursOfTheStatusesTickedInItsDialog()
		{
			Issue("Rsh nine o'clock issue", "Open", 1);
			// The SelectType dialog is up during the view click, so this 10 ms timer ticks its
			// Open box meanwhile. The filter delegate only starts the timer, and finally stops it
			// whatever happens.
			Timer tick = new Timer { Interval = 10 };
			tick.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
					if (open is SelectType)
						((System.Windows.Forms.CheckBox)Member(open, "chkOpen")).Checked = true;
			};
			string texts;
			try
			{
				texts = Texts(View(42, delegate { tick.Start(); }));
			}
			finally
			{
				tick.Stop();
			}
			Assert.Contains("Issues by Hour and Status", texts);
			Assert.Contains("|Open|", texts);
			Assert.DoesNotContain("|Closed|", texts);
			// 9.00 is the hour of the 09:00 received time that Issue sets.
			Assert.Contains("|9.00|", texts);
		}

		[Fact]
		public void KnowledgeBaseReportListsTheArticlesOfTheDateRange()
		{
			int author = ++nextId, article = ++nextId;
			DateParser dates = new DateParser();
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + author + ", 'Rsk Writer', 'rskwriter')");
			Db.ExecuteSql("INSERT INTO KB_ARTICLES (KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_CREATE_USER_ID, KBA_CREATE_DATETIME) VALUES ("
				+ article + ", 'KB" + article + "', 'Rsk VPN drops', 'Rsk the VPN drops hourly', 'Rsk idle timeout', 'Rsk raise the timeout', " + author + ", " + dates.GetNumberFromDate(DateTime.Now.AddDays(-2).ToString()) + ")");
			// The older article is sixty days back, before the seven-day start date set below, so
			// only the two-day-old article is listed.
			Db.ExecuteSql("INSERT INTO KB_ARTICLES (KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_CREATE_USER_ID, KBA_CREATE_DATETIME) VALUES ("
				+ (++nextId) + ", 'KB" + nextId + "', 'Rsk older article', " + author + ", " + dates.GetNumberFromDate(DateTime.Now.AddDays(-60).ToString()) + ")");

			string texts = Texts(View(100, delegate(MainReport reports)
			{
				((DateTimePicker)Member(reports, "dtpStartDate")).Value = DateTime.Today.AddDays(-7);
			}));
			Assert.Contains("Rsk VPN drops", texts);
			Assert.Contains("Rsk raise the timeout", texts);
			Assert.DoesNotContain("Rsk older article", texts);
		}

		[Fact]
		public void MasterListShowsTheActiveRecordsPickedOnTheReportWindow()
		{
			Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE) VALUES (" + (++nextId) + ", 'Rsm Payroll', 0, 0)");
			Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE) VALUES (" + (++nextId) + ", 'Rsm Closed Desk', 0, 1)");

			string texts = Texts(View(33, null));
			Assert.Contains("|Rsm Payroll|", texts);
			Assert.DoesNotContain("Rsm Closed Desk", texts);
		}
	}
}
