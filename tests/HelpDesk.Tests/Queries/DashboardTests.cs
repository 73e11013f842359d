/*
 * Tests that dashboard lookups return the right issues: a gauge widget built on a saved query, and
 * a predefined query driven by field-change activity. Issues come from IssueTests.NewIssue, and
 * criteria and filters come from QueryTests, so the saved query is the same kind the query dialog
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDeskBus.Issues;
using HelpDesk.Tests.Issues;
using Xunit;

namespace HelpDesk.Tests.Queries
{
	[Collection("Database")]
	public class DashboardTests
	{
		/// <summary>
		/// Collects IS_ISSUE_NO from every row so results can be checked with Contains.
		/// </summary>
		static List<int> Numbers(DataTable dt)
		{
			List<int> numbers = new List<int>();
			foreach (DataRow row in dt.Rows)
				numbers.Add(Convert.ToInt32(row["IS_ISSUE_NO"]));
			return numbers;
		}

		[Fact]
		public void GaugeWidgetCountsTheIssuesOfItsSavedQuery()
		{
			QueryTests.EnsureFilter("IS_SUMMARY", "text");
			int gauge = IssueTests.NewIssue("Gauge me", "Open");
			int other = IssueTests.NewIssue("Leave me", "Open");
			// Matches only the first issue's summary, so "Leave me" shows whether the gauge
			// filters at all.
			DataTable criteria = QueryTests.Criteria("IS_SUMMARY", "text", "Gauge");
			SavedQuery saved = new SavedQuery();
			saved.UserId = 1;
			int queryID = saved.SaveQuery(QueryCategory.Save(1, "Gauges").ToString(), "Gauge issues", criteria, true);

			Widgets widget = new Widgets();
			widget.WidgetTitle = "Gauge issues";
			widget.WidgetType = (int)DashboardConstants.DashboardWidgetType.Gauge;
			widget.QueryType = (int)DashboardConstants.QueryType.BridgeTrakQuery;
			widget.QueryID = queryID;
			widget.GaugeType = (int)DashboardConstants.GaugeType.Digital;
			widget.LinearGaugeType = "";
			widget.SetRange = "";
			widget.SpecificEmailAddress = "";
			// WidgetID is read after the insert, so InsertGauge must fill it in.
			widget.InsertGauge();

			List<int> found = Numbers(new Dashboard().GetIssuesByGaugeWidgetID(widget.WidgetID));
			Assert.Contains(gauge, found);
			Assert.DoesNotContain(other, found);
		}

		[Fact]
		public void ReassignedIssuesAreFoundByTheirFieldChangeActivity()
		{
			int reassigned = IssueTests.NewIssue("Passed on", "Open");
			int kept = IssueTests.NewIssue("Kept", "Open");
			Issue issue = new Issue();
			DataRow row = issue.GetIssueSchemaForSpecificIssueNo(reassigned).Rows[0];
			// The issue is modified first; the change record saved next describes that
			// modification.
			Assert.True(issue.UpdateIssueDetails(new DataRow[] { row }, null, null, null, null, "MODIFY"));
			DataTable changes = new DataTable();
			changes.Columns.Add("FIELD_NAME");
			changes.Columns.Add("OLD_VALUE");
			changes.Columns.Add("NEW_VALUE");
			changes.Columns.Add("FIELD_DISPLAY");
			changes.Rows.Add("IS_ASSIGNED_USER_ID", "Ann", "Bob", "Assigned To");
			issue.SaveFieldChangeActivities(changes.Select());

			// Predefined query 2 must pick up the assigned-user change recorded above, and only
			// that issue.
			List<int> found = Numbers(new Dashboard().GetIssuesByQueryTypeAndQueryID((int)DashboardConstants.QueryType.PredefinedQuery, 2, 1));
			Assert.Contains(reassigned, found);
			Assert.DoesNotContain(kept, found);
		}
	}
}
