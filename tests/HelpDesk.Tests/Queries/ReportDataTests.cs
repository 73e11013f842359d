/*
 * Runs the report data classes of Garrario.HelpDeskBus.Reports directly against the test database
 * and checks the DataTables they return. Each test first inserts its own rows, using ids in the
 * 92xx range or summaries that start with 'Rpt '. It then builds a report class from the shared
 * client's connection string and database type, and picks its own rows out of the result with
 * DataTable.Select. One test makes a second database to show that each class reads only through
 * the connection it is given.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Reports;
using HelpDesk.Tests.Database;
using HelpDesk.Tests.Issues;
using Xunit;

namespace HelpDesk.Tests.Queries
{
	/// <summary>
	/// Being in the "Database" collection means xUnit never runs these tests in parallel with the
	/// other tests of that collection.
	/// </summary>
	[Collection("Database")]
	public class ReportDataTests
	{
		/// <summary>
		/// Computed once, when the class is first used; it serves as both ends of the one-day
		/// ranges below.
		/// </summary>
		static readonly string Today = DateTime.Today.ToString();
		/// <summary>
		/// One client serves all tests here: it runs the setup SQL and supplies the connection
		/// string and database type that each report class is built with.
		/// </summary>
		static DbClient Db = new DbClient();

		[Fact]
		public void IssueReportsCountAndListTheQueriedIssues()
		{
			// Three issues whose summaries start with 'Rpt ', two open and one closed; only the
			// closed one's number is kept, to check the status filter.
			IssueTests.NewIssue("Rpt mouse", "Open");
			IssueTests.NewIssue("Rpt keyboard", "Open");
			int closed = IssueTests.NewIssue("Rpt screen", "Closed");
			Garrario.HelpDeskBus.Reports.Issues issues = new Garrario.HelpDeskBus.Reports.Issues(Db.ConnectionString, Db.Dbtype);
			// A raw SQL condition, which the report methods take as their query text.
			string query = "(ISSUES.IS_SUMMARY LIKE 'Rpt %')";

			// Counts by status over issues received from three days back to today, with "All"
			// statuses; each row holds a status and its count in CountOfIS_ISSUE_NO.
			DataTable byStatus = issues.GetIssueCountByStatus(query, "IS_RECEIVED_DATETIME", DateTime.Today.AddDays(-3).ToString(), Today, "All");
			Assert.Equal(2, Convert.ToInt32(byStatus.Select("IS_STATUS = 'Open'")[0]["CountOfIS_ISSUE_NO"]));
			Assert.Equal(1, Convert.ToInt32(byStatus.Select("IS_STATUS = 'Closed'")[0]["CountOfIS_ISSUE_NO"]));

			// With status "Closed" and the "AllDate" filter, just the closed issue is expected
			// back, sorted by issue number.
			DataTable closedOnly = issues.GetIssueSummarySorted(query, "AllDate", Today, Today, "Closed", "ISSUES.IS_ISSUE_NO");
			Assert.Single(closedOnly.Rows);
			Assert.Equal(closed, Convert.ToInt32(closedOnly.Rows[0]["IS_ISSUE_NO"]));
			// The expected text fits a minute count split into days:hours:minutes: 1565 = 1440 +
			// 120 + 5.
			Assert.Equal("001:02:05", issues.ConvertToDaysFormat(1565));
		}

		[Fact]
		public void CustomerVolumeOverAllDatesCountsTheCustomersIssues()
		{
			// A company and an active customer that both have id 9211.
			Db.ExecuteSql("INSERT INTO COMPANIES (CO_COMPANY_ID, CO_COMPANY_NAME) VALUES (9211, 'Rpt Vol Co')");
			Db.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_INACTIVE) VALUES (9211, 'Rpt Vol Vera', 9211, 0)");
			int first = IssueTests.NewIssue("Rpt vol one", "Open");
			int second = IssueTests.NewIssue("Rpt vol two", "Closed");
			// Both new issues are moved onto customer 9211; one is open and one closed, and status
			// "All" counts both, giving 2.
			Db.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = 9211 WHERE IS_ISSUE_NO IN (" + first + ", " + second + ")");
			Garrario.HelpDeskBus.Reports.Issues issues = new Garrario.HelpDeskBus.Reports.Issues(Db.ConnectionString, Db.Dbtype);

			// (1=1) leaves the query text unrestricted; the customer's row is then found by full
			// name.
			DataTable volume = issues.GetIssueVolbyCustomer("(1=1)", "AllDate", Today, Today, 2, "All");
			Assert.Equal(2, Convert.ToInt32(volume.Select("CM_FULL_NAME = 'Rpt Vol Vera'")[0]["ISSUECOUNT"]));
		}

		[Fact]
		public void AssetsOfACompanyAndCustomerFilterBothOnTheInactiveFlag()
		{
			// Company 9221 gets two assets, one active and one inactive; a third asset belongs
			// only to customer 9222 and has company 0.
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_COMPANY_ID, AT_CUSTOMER_ID, AT_INACTIVE) VALUES (9221, 'Rpt company pc', 9221, 0, 0)");
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_COMPANY_ID, AT_CUSTOMER_ID, AT_INACTIVE) VALUES (9222, 'Rpt retired pc', 9221, 0, 1)");
			Db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_COMPANY_ID, AT_CUSTOMER_ID, AT_INACTIVE) VALUES (9223, 'Rpt customer pc', 0, 9222, 0)");
			Garrario.HelpDeskBus.Reports.Assets assets = new Garrario.HelpDeskBus.Reports.Assets(Db.ConnectionString, Db.Dbtype);

			// For company 9221, customer 9222 and inactive flag 0, the result holds the active
			// company asset and the customer's asset, but not the inactive 9222.
			DataTable active = assets.GetAssetsForCompanyCustomer(9221, 9222, 0);
			Assert.Equal(2, active.Select("AT_ASSET_ID >= 9221 AND AT_ASSET_ID <= 9223").Length);
			Assert.Empty(active.Select("AT_ASSET_ID = 9222"));
		}

		[Fact]
		public void ProductsOfACustomerWithNoCompanyListOnlyThatCustomersProducts()
		{
			// One product, held by two customers who both have company 0.
			Db.ExecuteSql("INSERT INTO PRODUCT_MASTER (PM_PRODUCT_ID, PM_PRODUCT_NAME, PM_INACTIVE) VALUES (9231, 'Rpt Ledger', 0)");
			Db.ExecuteSql("INSERT INTO CUSTOMER_PRODUCTS (CP_PRODUCT_INSTANCE_ID, CP_PRODUCT_ID, CP_CUSTOMER_ID, CP_COMPANY_ID, CP_REF_NO) VALUES (9231, 9231, 9231, 0, 'Rpt mine')");
			Db.ExecuteSql("INSERT INTO CUSTOMER_PRODUCTS (CP_PRODUCT_INSTANCE_ID, CP_PRODUCT_ID, CP_CUSTOMER_ID, CP_COMPANY_ID, CP_REF_NO) VALUES (9232, 9231, 9232, 0, 'Rpt theirs')");
			Products products = new Products(Db.ConnectionString, Db.Dbtype);

			// Both product rows carry company 0, so a match on the company alone would list both;
			// the single expected row shows that the lookup keeps to customer 9231.
			DataTable mine = products.GetProductsByCompanyCustomer(0, 9231, 0);
			Assert.Single(mine.Rows);
			Assert.Equal("Rpt mine", mine.Rows[0]["CP_REF_NO"]);
		}

		[Fact]
		public void MasterListsFilterOnTheInactiveFlag()
		{
			// One active and one inactive department, both of company 0.
			Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE) VALUES (9201, 'Rpt active', 0, 0)");
			Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE) VALUES (9202, 'Rpt retired', 0, 1)");
			MasterTable master = new MasterTable(Db.ConnectionString, Db.Dbtype);

			// The argument selects on the inactive flag: 0 leaves the inactive department out, 1
			// lists it, and 2 lists both.
			Assert.Empty(master.GetDepartments(0).Select("DP_DEPARTMENT_ID = 9202"));
			Assert.Single(master.GetDepartments(1).Select("DP_DEPARTMENT_ID = 9202"));
			Assert.Equal(2, master.GetDepartments(2).Select("DP_DEPARTMENT_ID >= 9201 AND DP_DEPARTMENT_ID <= 9202").Length);
		}

		[Fact]
		public void ReportsUseTheDatabaseTheyAreGiven()
		{
			// Makes a further database and returns its connection string; the rows below go only
			// there, so each class finds them only if it reads through the connection string it
			// was built with.
			string other = DatabaseFixture.NewDatabase(Db.ConnectionString, "HDReportsOther");
			// Each entry is a table name plus the start of its column list; the insert appends the
			// closing parenthesis and the shared values, id 9241 and name 'Rpt elsewhere'.
			foreach (string table in new[] { "PRODUCT_MASTER (PM_PRODUCT_ID, PM_PRODUCT_NAME", "DEPARTMENTS (DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME", "KB_CATEGORIES (KBCG_CATEGORY_ID, KBCG_CATEGORY_NAME", "ISSUE_CATEGORIES (ICG_CATEGORY_ID, ICG_CATEGORY_NAME" })
				new DbClient(other, Db.Dbtype).ExecuteSql("INSERT INTO " + table + ") VALUES (9241, 'Rpt elsewhere')");

			Assert.Single(new Products(other, Db.Dbtype).GetProductInfo(2).Select("PM_PRODUCT_NAME = 'Rpt elsewhere'"));
			Assert.Single(new KnowledgeBase(other, Db.Dbtype).GetParentCategories().Select("KBCG_CATEGORY_NAME = 'Rpt elsewhere'"));
			Assert.Single(new Garrario.HelpDeskBus.Reports.Issues(other, Db.Dbtype).GetAllCategories().Select("ICG_CATEGORY_NAME = 'Rpt elsewhere'"));
			Assert.Single(new MasterTable(other, Db.Dbtype).GetDepartments(2).Select("DP_DEPARTMENT_NAME = 'Rpt elsewhere'"));
		}

		[Fact]
		public void ReportCatalogueHoldsCategoriesAndTheirReports()
		{
			CategoryDetails categories = new CategoryDetails(Db.ConnectionString, Db.Dbtype);
			// The id that GetCategoryId yields becomes the new category's id, and the report below
			// is filed under it.
			long category = categories.GetCategoryId();
			// The category name holds a single quote, which has to survive inside the SQL text.
			categories.AddCategory(category.ToString(), "Rpt's own", 1);
			ReportDetails reports = new ReportDetails(Db.ConnectionString, Db.Dbtype);
			// AddReportDescription is expected to return 1 for the one report added.
			Assert.Equal(1, reports.AddReportDescription("Rpt list", category, 1, "RptIssueSummary.rpx"));

			// GetReportID lists the reports of a category; this new category holds only the one
			// report, whose id drives the lookups that follow.
			DataTable inCategory = categories.GetReportID(category.ToString());
			Assert.Single(inCategory.Rows);
			long report = Convert.ToInt64(inCategory.Rows[0]["RD_DESCRIPTION_ID"]);
			Assert.Equal("RptIssueSummary.rpx", reports.GetReportClass(report));
			Assert.Equal(category, reports.GetReportCategory(report));
			// An id that matches no report gives an empty class name.
			Assert.Equal("", reports.GetReportClass(-5));
		}
	}
}
