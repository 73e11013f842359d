/*
 * Runs ActiveReports report classes end to end. Each test writes its customers, issues, assets,
 * audits or articles directly into the database, sets the report's properties, calls Run() and
 * then searches the rendered pages' texts for expected values. All ids come from one counter
 * shared by every test in the class, and names carry a per-test prefix. The helpers Customer and
 * Issue build linked rows, and Texts flattens a document into one string whose separators let an
 * assertion pin a value to a whole text item. Two tests read the drawn chart image or the detail
 * section's text boxes instead.
 */
using System;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.Reports;
using HelpDesk.Tests.Issues;
using Xunit;

namespace HelpDesk.Tests.Reports
{
	/// <summary>The reports of 011 and 031 run as the report window runs them: the properties its
	/// selection windows set, then Run(), over a few issues, customers and assets.</summary>
	[Collection("Database")]
	public class ReportTests
	{
		/// <summary>
		/// Used only to run the setup SQL, since the report classes here are built with no
		/// connection argument.
		/// </summary>
		static DbClient Db = new DbClient();
		/// <summary>
		/// Counter for every id written by these tests; each use pre-increments it, so the first id
		/// is 7101.
		/// </summary>
		static int nextId = 7100;

		/// <summary>A customer of a new company (or of the company given); returns the customer's
		/// id, which is also the new company's.</summary>
		static int Customer(string name, string company, int companyId = 0)
		{
			// When no company is given, the customer's own id is assigned to companyId inside the
			// insert, which makes a company with that same id.
			int id = ++nextId;
			if (companyId == 0)
				Db.ExecuteSql("INSERT INTO COMPANIES (CO_COMPANY_ID, CO_COMPANY_NAME) VALUES (" + (companyId = id) + ", '" + company + "')");
			// The name goes into a quoted SQL literal, so it must hold no single quote; the
			// customer gets location 0 and is active.
			Db.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_LOCATION_ID, CM_INACTIVE) VALUES (" + id + ", '" + name + "', " + companyId + ", 0, 0)");
			return id;
		}

		/// <summary>An issue of the customer (and of the customer's company), received on the day given.</summary>
		static int Issue(string summary, string status, int customer, DateTime received)
		{
			// The issue is created through the issues tests and then rewritten: its company comes
			// from the customer's row by subquery, and its received time is DateParser's number
			// for the given day, so tests can place issues days apart.
			int no = IssueTests.NewIssue(summary, status);
			Db.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = " + customer + ", IS_COMPANY_ID = (SELECT CM_COMPANY_ID FROM CUSTOMERS WHERE CM_CUSTOMER_ID = " + customer + "), IS_LOCATION_ID = 0, IS_RECEIVED_DATETIME = "
				+ new DateParser().GetNumberFromDate(received.ToString()) + " WHERE IS_ISSUE_NO = " + no);
			return no;
		}

		/// <summary>
		/// Joins each page's text items with '|' and ends each page with '#': a page with items A
		/// and B gives "A|B#". An assertion on "|x|" therefore matches only a whole item that has
		/// neighbours on both sides.
		/// </summary>
		static string Texts(Document document)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Page page in document.Pages)
				sb.Append(string.Join("|", page.Texts)).Append("#");
			return sb.ToString();
		}

		[Fact]
		public void IssueSummaryListsTheQueriedIssues()
		{
			int customer = Customer("Sum Alice", "Sum Works");
			int first = Issue("Sum printer jams", "Open", customer, DateTime.Today);
			Issue("Sum mail bounces", "Closed", customer, DateTime.Today);

			RptIssueSummary report = new RptIssueSummary();
			// Only issues whose summary starts with 'Sum ' are taken, which keeps other tests'
			// issues off the report.
			report.QueryText = "(ISSUES.IS_SUMMARY LIKE 'Sum %')";
			report.DateFilter = "AllDate";
			report.StartDate = DateTime.Today.ToString();
			report.EndDate = DateTime.Today.ToString();
			report.MainStatus = "All";
			report.SortBy = "ISSUES.IS_ISSUE_NO";
			report.LogoSrc = "";
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("Sum printer jams", texts);
			Assert.Contains("Sum mail bounces", texts);
			Assert.Contains("Sum Alice", texts);
			// The issue number must appear as a text item of its own.
			Assert.Contains("|" + first + "|", texts);
		}

		[Fact]
		public void ComputerSummaryRunsItsSubreportsForTheComputer()
		{
			// The asset id also serves as the hardware model's id, since the counter keeps it
			// unique.
			int asset = ++nextId;
			// Today's date as DateParser's number; it is used for the asset's last audit, for the
			// audit row's date and for the hardware link's date in.
			double audit = new DateParser().GetNumberFromDate(DateTime.Today.ToString());
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TYPE_ID, AT_LAST_AUDIT) VALUES (" + asset + ", 'SUM-PC1', -1, " + audit + ")");
			Db.ExecuteSql("INSERT INTO CI_WKS_AUDIT (WAD_WKS_ID, WAD_AUDIT_DATE, WAD_AUDIT_RUN, WAD_COMPUTER_NAME, WAD_USER_NAME, WAD_USER_DEPT, WAD_RAM, WAD_RAM_FREE) VALUES ("
				+ asset + ", " + audit + ", 3, 'SUM-PC1', 'Sum Bob', 'Sum Sales', 4096, 1024)");
			Db.ExecuteSql("INSERT INTO CI_HDW_MSTR (HDW_ID, HDW_CLASS, HDW_MODEL) VALUES (" + asset + ", 'Display', 'Sum Monitor')");
			// The hardware link has instance '1' and a zero date out; the report is expected to
			// print the model as 'Sum Monitor (1)'.
			Db.ExecuteSql("INSERT INTO CI_WKS_HDW (WHW_WKS_ID, WHW_HDW_ID, WHW_HDW_INSTANCE, WHW_DATE_IN, WHW_DATE_OUT) VALUES (" + asset + ", " + asset + ", '1', " + audit + ", 0)");

			ComputerSummary report = new ComputerSummary();
			// The report takes a list of asset ids; here it holds just the one.
			report.ComputerIDList = new System.Collections.Generic.List<int>(new int[] { asset });
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("SUM-PC1", texts);
			Assert.Contains("|Sum Bob|", texts);
			Assert.Contains("|Sum Sales|", texts);
			Assert.Contains("Sum Monitor (1)", texts);
		}

		[Fact]
		public void IssueTicketsShowTheIssueItsCustomerAndItsActivities()
		{
			int customer = Customer("Tkt Carol", "Tkt Corp");
			int no = Issue("Tkt server down", "Open", customer, DateTime.Today);
			// A user whose id reuses the customer's number; the issue is assigned to this user so
			// the ticket has a technician to show.
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + customer + ", 'Tkt Tech', 'tkttech')");
			Db.ExecuteSql("UPDATE ISSUES SET IS_ASSIGNED_USER_ID = " + customer + " WHERE IS_ISSUE_NO = " + no);
			// Writes a NOTE activity with the text below onto the issue; the long ticket must
			// print it.
			new Garrario.HelpDeskBus.Issues.Issue().WriteSysActivityRecord(no, "NOTE", "Tkt rebooted the server", customer, 30, 0, false, false);

			RptIssueTicket ticket = new RptIssueTicket();
			ticket.IssueID = no;
			ticket.TotalIssueTime = "30";
			ticket.Age = "0";
			ticket.LogoSrc = "";
			ticket.Run();
			string texts = Texts(ticket.Document);
			Assert.Contains("Tkt server down", texts);
			Assert.Contains("|Tkt Carol|", texts);
			Assert.Contains("|Tkt Corp|", texts);
			Assert.Contains("|Tkt Tech|", texts);
			Assert.Contains("Tkt rebooted the server", texts);

			// A second ticket class of the same name, in the IssueTicket namespace, set with only
			// the issue id and logo; it is checked for number, summary, customer, company and
			// technician.
			Garrario.HelpDesk.IssueTicket.RptIssueTicket shortTicket = new Garrario.HelpDesk.IssueTicket.RptIssueTicket();
			shortTicket.IssueID = no;
			shortTicket.LogoSrc = "";
			shortTicket.Run();
			texts = Texts(shortTicket.Document);
			Assert.Contains("|" + no + "|", texts);
			Assert.Contains("Tkt server down", texts);
			Assert.Contains("|Tkt Carol|", texts);
			Assert.Contains("|Tkt Corp|", texts);
			Assert.Contains("|Tkt Tech|", texts);
		}

		[Fact]
		public void IssueTicketOfACustomerWithNoDepartmentShowsTheCustomerAndActivities()
		{
			int customer = Customer("Tnd Dora", "Tnd Corp");
			int no = Issue("Tnd disk full", "Open", customer, DateTime.Today);
			// The department is cleared to NULL after Issue; the ticket must still print the
			// customer, the company and the activity.
			Db.ExecuteSql("UPDATE ISSUES SET IS_DEPARTMENT_ID = NULL WHERE IS_ISSUE_NO = " + no);
			new Garrario.HelpDeskBus.Issues.Issue().WriteSysActivityRecord(no, "NOTE", "Tnd cleared the temp files", customer, 15, 0, false, false);

			RptIssueTicket ticket = new RptIssueTicket();
			ticket.IssueID = no;
			ticket.TotalIssueTime = "15";
			ticket.Age = "0";
			ticket.LogoSrc = "";
			ticket.Run();
			string texts = Texts(ticket.Document);
			Assert.Contains("|Tnd Dora|", texts);
			Assert.Contains("|Tnd Corp|", texts);
			Assert.Contains("Tnd cleared the temp files", texts);
		}

		[Fact]
		public void GraphReportDrawsItsChartOfTheCustomersIssues()
		{
			int dave = Customer("Gph Dave", "Gph Ltd");
			// Erin is placed in Dave's company, whose id is Dave's id; her empty company name goes
			// unused because no company is inserted for her.
			int erin = Customer("Gph Erin", "", dave);
			Issue("Gph one", "Open", dave, DateTime.Today);
			Issue("Gph two", "Open", dave, DateTime.Today);
			Issue("Gph three", "Open", erin, DateTime.Today);

			RptIssuesByCustomer report = new RptIssuesByCustomer();
			// CompanyId is Dave's id because Customer made his company with that same id.
			report.CompanyId = dave;
			report.Inactive = 0;
			report.DateFilter = "AllDate";
			report.StartDate = DateTime.Today.ToString();
			report.EndDate = DateTime.Today.ToString();
			report.GraphType = "1";
			report.GraphView = "2";
			report.Run();

			// Walks every section and keeps the last Picture control that holds an image, which is
			// taken as the drawn chart.
			Picture chart = null;
			foreach (Section section in report.Sections)
				foreach (ARControl control in section.Controls)
					if (control is Picture && ((Picture)control).Image != null)
						chart = (Picture)control;
			Assert.NotNull(chart);
			int coloured = 0;
			// Samples every second pixel in each direction and counts those with saturation above
			// 0.5, so grey and white areas don't count; more than 500 such samples shows that
			// coloured chart shapes were drawn.
			using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(chart.Image))
				for (int x = 0; x < image.Width; x += 2)
					for (int y = 0; y < image.Height; y += 2)
						if (image.GetPixel(x, y).GetSaturation() > 0.5f)
							coloured++;
			Assert.True(coloured > 500);
			string texts = Texts(report.Document);
			Assert.Contains("|Gph Dave|", texts);
			Assert.Contains("|Gph Erin|", texts);
			// The company's total counts the issues of its last customer too.
			Assert.Contains("|Total Issues :|3|", texts);
		}

		[Fact]
		public void CompanyVolumeFooterShowsTheMostRecentIssueOfAllCustomers()
		{
			int gus = Customer("Vol Gus", "Vol Co");
			int hal = Customer("Vol Hal", "", gus);
			Issue("Vol one", "Open", gus, DateTime.Today);
			Issue("Vol two", "Open", gus, DateTime.Today);
			// Hal's one issue is ten days older than Gus's two.
			Issue("Vol three", "Open", hal, DateTime.Today.AddDays(-10));

			// The arguments are the date filter, start, end, status, query text and company id;
			// with 'AllDate', Hal's older issue is counted even though the range covers only
			// today.
			RptIssueVolForCustOfCompany report = new RptIssueVolForCustOfCompany("AllDate", DateTime.Today.ToString(), DateTime.Today.ToString(), "All", "(ISSUES.IS_SUMMARY LIKE 'Vol %')", gus.ToString());
			report.Run();

			// DateTime.Today is midnight, so the footer date expected below is today at 12:00 AM,
			// written in the invariant culture.
			string texts = Texts(report.Document);
			Assert.Contains("|2|Vol Gus|", texts);
			// Gus has the most issues and prints first; the footer's date is still the most
			// recent of both customers, not the one of Hal, printed last.
			Assert.Contains("|1|Vol Hal|3|" + DateTime.Today.ToString("MM/dd/yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture) + "|", texts);
		}

		[Fact]
		public void DateFilterLeavesOutIssuesReceivedOutsideTheRange()
		{
			int customer = Customer("Dtf Fay", "Dtf Inc");
			Issue("Dtf recent", "Open", customer, DateTime.Today.AddDays(-1));
			Issue("Dtf old", "Open", customer, DateTime.Today.AddDays(-10));

			RptIssueSummarybyCompany report = new RptIssueSummarybyCompany();
			// The customer's id is also its company's id, so it serves as CompanyId; CustomerId 0
			// is passed alongside it.
			report.CompanyId = customer;
			report.CustomerId = 0;
			report.QueryText = "(1=1)";
			report.DateFilter = "IS_RECEIVED_DATETIME";
			// The range runs from three days back to today: the issue from one day back falls
			// inside it, and the one from ten days back does not.
			report.StartDate = DateTime.Today.AddDays(-3).ToString();
			report.EndDate = DateTime.Today.ToString();
			report.MainStatus = "All";
			report.LogoSrc = "";
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("Dtf recent", texts);
			Assert.DoesNotContain("Dtf old", texts);
		}

		[Fact]
		public void NewArticlesReportListsTheArticlesWrittenInTheRange()
		{
			// Two ids, taken in order within one statement.
			int author = ++nextId, article = ++nextId;
			DateParser dates = new DateParser();
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + author + ", 'Kb Writer', 'kbwriter')");
			Db.ExecuteSql("INSERT INTO KB_ARTICLES (KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_CREATE_USER_ID, KBA_CREATE_DATETIME) VALUES ("
				+ article + ", 'KB" + article + "', 'Kb printer offline', 'Kb the printer shows offline', 'Kb cable loose', 'Kb plug the cable in', " + author + ", " + dates.GetNumberFromDate(DateTime.Now.ToString()) + ")");
			// The second article's record id comes from ++nextId and its code from nextId just
			// after it; C# evaluates these left to right, so both use the same number.
			Db.ExecuteSql("INSERT INTO KB_ARTICLES (KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_CREATE_USER_ID, KBA_CREATE_DATETIME) VALUES ("
				+ (++nextId) + ", 'KB" + nextId + "', 'Kb last year', " + author + ", " + dates.GetNumberFromDate(DateTime.Now.AddYears(-1).ToString()) + ")");

			RptNewKBArticles report = new RptNewKBArticles();
			// A seven-day window: the article created now falls inside it, and the one from a year
			// back does not.
			report.ActStartDate = DateTime.Today.AddDays(-7).ToString();
			report.ActEndDate = DateTime.Today.ToString();
			report.LogoSrc = "";
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("Kb printer offline", texts);
			Assert.Contains("Kb plug the cable in", texts);
			Assert.Contains("Kb Writer", texts);
			Assert.DoesNotContain("Kb last year", texts);
		}

		[Fact]
		public void ArticleDetailsShowNoCreatedDateForAnArticleThatHasNone()
		{
			int author = ++nextId, category = ++nextId;
			// A fixed creation time, given only to the first article; the second gets 0 for every
			// date.
			double created = new DateParser().GetNumberFromDate(new DateTime(2026, 3, 5, 10, 0, 0).ToString());
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + author + ", 'Kbd Writer', 'kbdwriter')");
			Db.ExecuteSql("INSERT INTO KB_CATEGORIES (KBCG_CATEGORY_ID, KBCG_CATEGORY_NAME, KBCG_PARENT_CATEGORY_ID) VALUES (" + category + ", 'Kbd Printing', 0)");
			foreach (string article in new string[] { "KBD1", "KBD2" })
				Db.ExecuteSql("INSERT INTO KB_ARTICLES (KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_CATEGORY_ID, KBA_CREATE_USER_ID, KBA_CREATE_DATETIME, KBA_CHANGE_USER_ID, KBA_CHANGE_DATETIME, KBA_LAST_USED_DATE, KBA_INTERNAL) VALUES ("
					+ (++nextId) + ", '" + article + "', 'Kbd " + article + "', " + category + ", " + author + ", " + (article == "KBD1" ? created : 0) + ", " + author + ", 0, 0, 0)");

			// Built from the category id as text and a second string.
			RptKBDetailsSub report = new RptKBDetailsSub(category.ToString(), "Kbd Main");
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("|KBD1|Kbd Writer, " + new DateTime(2026, 3, 5, 10, 0, 0).ToString("MM/dd/yyyy hh:mm tt") + "|", texts);
			// The second article has no dates, so the first one's created date is not shown beside it.
			Assert.Contains("|KBD2|Kbd Writer, |Kbd Writer, |", texts);
		}

		[Fact]
		public void DepartmentListShowsTheActiveDepartmentsUnderTheirLabels()
		{
			Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE) VALUES (" + (++nextId) + ", 'Dpt Accounts', 0, 0)");
			Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE) VALUES (" + (++nextId) + ", 'Dpt Closed', 0, 1)");

			RptDept report = new RptDept();
			// Inactive 0 leaves out departments flagged inactive, such as 'Dpt Closed'.
			report.Inactive = 0;
			report.LogoSrc = "";
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("|Department|Status|", texts);
			Assert.Contains("|Dpt Accounts|", texts);
			Assert.DoesNotContain("Dpt Closed", texts);
		}

		[Fact]
		public void ChangeTrackingListsWhatChangedBetweenTheLastTwoAudits()
		{
			int asset = ++nextId;
			// Two audit date numbers, the first earlier than the second; the asset's last audit is
			// set to the second.
			double first = 20260101100000, second = 20260201100000;
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TYPE_ID, AT_LAST_AUDIT) VALUES (" + asset + ", 'CHG-PC1', -1, " + second + ")");
			// The two audits differ in operating system and free RAM, while RAM size and user name
			// stay the same.
			Db.ExecuteSql("INSERT INTO CI_WKS_AUDIT (WAD_WKS_ID, WAD_AUDIT_DATE, WAD_OS, WAD_RAM, WAD_RAM_FREE, WAD_USER_NAME) VALUES (" + asset + ", " + first + ", 'Chg OS 5', 2048, 100, 'Chg Gil')");
			Db.ExecuteSql("INSERT INTO CI_WKS_AUDIT (WAD_WKS_ID, WAD_AUDIT_DATE, WAD_OS, WAD_RAM, WAD_RAM_FREE, WAD_USER_NAME) VALUES (" + asset + ", " + second + ", 'Chg OS 6', 2048, 900, 'Chg Gil')");
			// The app ids reuse the asset id and the number after it.
			Db.ExecuteSql("INSERT INTO CI_APP_MSTR (APM_APP_ID, APM_PRODUCT_NAME, APM_PRODUCT_VERSION) VALUES (" + asset + ", 'Chg Editor', '2')");
			Db.ExecuteSql("INSERT INTO CI_APP_MSTR (APM_APP_ID, APM_PRODUCT_NAME, APM_PRODUCT_VERSION) VALUES (" + (asset + 1) + ", 'Chg Game', '1')");
			// The editor is linked in at the second audit with no date out, so it shows as added;
			// the game is linked in at the first audit and out at the second, so it shows as
			// removed.
			Db.ExecuteSql("INSERT INTO CI_WKS_APP_LINK (WAL_WKS_ID, WAL_APP_ID, WAL_DATE_IN, WAL_DATE_OUT) VALUES (" + asset + ", " + asset + ", " + second + ", 0)");
			Db.ExecuteSql("INSERT INTO CI_WKS_APP_LINK (WAL_WKS_ID, WAL_APP_ID, WAL_DATE_IN, WAL_DATE_OUT) VALUES (" + asset + ", " + (asset + 1) + ", " + first + ", " + second + ")");
			// asset + 1 was used as an app id, so the counter is moved past it.
			nextId++;

			ChangeTracking report = new ChangeTracking();
			report.ComputerIDList = new System.Collections.Generic.List<int>(new int[] { asset });
			report.Status = "1";
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("|CHG-PC1|", texts);
			Assert.Contains("|Software|Items|Added|", texts);
			Assert.Contains("|Not installed|Installed|Chg Editor 2|Items|Removed|", texts);
			Assert.Contains("|Installed|Not installed|Chg Game 1|", texts);
			Assert.Contains("|System Information|Items|Changed|", texts);
			Assert.Contains("|Chg OS 5|Chg OS 6|Operating System", texts);
			// Although free RAM changed, nothing about RAM is listed, and neither is the unchanged
			// user name.
			Assert.DoesNotContain("RAM", texts);
			Assert.DoesNotContain("Chg Gil", texts);
		}

		[Fact]
		public void FullCategoryInstallsListOnlyTheComputersHoldingEveryApp()
		{
			int category = ++nextId, word = ++nextId, sheet = ++nextId, full = ++nextId, part = ++nextId;
			// One audit date for every link below, each with date out 0.
			double audit = 20260101100000;
			Db.ExecuteSql("INSERT INTO CI_APP_CATEGORIES (ACG_CATEGORY_ID, ACG_DESCRIPTION) VALUES (" + category + ", 'Acf Office')");
			// The category holds two apps.
			Db.ExecuteSql("INSERT INTO CI_APP_CATEGORY_LINK (ACL_APP_ID, ACL_CATEGORY_ID) VALUES (" + word + ", " + category + ")");
			Db.ExecuteSql("INSERT INTO CI_APP_CATEGORY_LINK (ACL_APP_ID, ACL_CATEGORY_ID) VALUES (" + sheet + ", " + category + ")");
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TYPE_ID) VALUES (" + full + ", 'ACF-FULL', -1)");
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TYPE_ID) VALUES (" + part + ", 'ACF-PART', -1)");
			// ACF-FULL gets both of the category's apps and ACF-PART only the first, so only the
			// full computer qualifies.
			Db.ExecuteSql("INSERT INTO CI_WKS_APP_LINK (WAL_WKS_ID, WAL_APP_ID, WAL_DATE_IN, WAL_DATE_OUT) VALUES (" + full + ", " + word + ", " + audit + ", 0)");
			Db.ExecuteSql("INSERT INTO CI_WKS_APP_LINK (WAL_WKS_ID, WAL_APP_ID, WAL_DATE_IN, WAL_DATE_OUT) VALUES (" + full + ", " + sheet + ", " + audit + ", 0)");
			Db.ExecuteSql("INSERT INTO CI_WKS_APP_LINK (WAL_WKS_ID, WAL_APP_ID, WAL_DATE_IN, WAL_DATE_OUT) VALUES (" + part + ", " + word + ", " + audit + ", 0)");

			ApplicationCategoryFullInstallations report = new ApplicationCategoryFullInstallations();
			// Runs with no properties set.
			report.Run();

			string texts = Texts(report.Document);
			Assert.Contains("|Acf Office|", texts);
			Assert.Contains("ACF-FULL", texts);
			Assert.DoesNotContain("ACF-PART", texts);
		}

		[Fact]
		public void CallsByUsersSummaryShowsActivityAndIssueTimesInTheirColumns()
		{
			int customer = Customer("Cbu Hal", "Cbu Co");
			int no = Issue("Cbu printer offline", "Open", customer, DateTime.Today);
			Db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME) VALUES (" + customer + ", 'Cbu Tech', 'cbutech')");
			// Issue time 90 and the activity's 30 below are expected as days:hours:minutes, giving
			// 000:01:30 and 000:00:30.
			Db.ExecuteSql("UPDATE ISSUES SET IS_ASSIGNED_USER_ID = " + customer + ", IS_ISSUE_TIME = 90 WHERE IS_ISSUE_NO = " + no);
			new Garrario.HelpDeskBus.Issues.Issue().WriteSysActivityRecord(no, "NOTE", "Cbu checked the cable", customer, 30, 0, false, false);

			RptCallsByUsersSummary report = new RptCallsByUsersSummary();
			report.QueryText = "(ISSUES.IS_SUMMARY LIKE 'Cbu %')";
			report.DateFilter = "AllDate";
			report.StartDate = DateTime.Today.ToString();
			report.EndDate = DateTime.Today.ToString();
			report.MainStatus = "All";
			report.LogoSrc = "";
			report.Run();

			Assert.Contains("Cbu printer offline", Texts(report.Document));
			// With one matching issue, the detail section's text boxes still hold that issue's
			// values after Run.
			ControlCollection detail = report.Sections["Detail"].Controls;
			Assert.Equal("000:00:30", ((TextBox)detail["txtActivityTime"]).Text);
			Assert.Equal("000:01:30", ((TextBox)detail["txtIssueTime"]).Text);
		}
	}
}
