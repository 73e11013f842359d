/*
 * Tests issue templates against the shared test database. NewTemplate adds a template with one
 * text row and returns its id. The tests use that id to generate an issue, to attach daily
 * recurrences and clone their due issues, and to check skill-based user lists. The yearly test
 * only computes recurrence dates. Created counts the open, received issues of one template, so the
 * recurrence test can see how many clones each pass made.
 */
using System;
using System.Collections;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Issues;
using Xunit;

namespace HelpDesk.Tests.Issues
{
	[Collection("Database")]
	public class TemplateTests
	{
		/// <summary>
		/// Builds the template row and its text row from empty copies of the detail and text
		/// tables, so each row has their columns. It adds both with ADD and returns the
		/// IT_TEMPLATE_ID the add left in the row. A failed add stops the test at the assertion.
		/// </summary>
		static int NewTemplate(string summary)
		{
			IssueTemplate template = new IssueTemplate();
			DataRow row = template.GetIssueTemplateDetail().Clone().NewRow();
			row["IT_PARENT_TEMPLATE_NO"] = 0;
			row["IT_DEPENDENT_ON_PARENT"] = 0;
			row["IT_ASSIGNED_GROUP_ID"] = 0;
			row["IT_ASSIGNED_USER_ID"] = 1;
			row["IT_PRIORITY_ID"] = 0;
			row["IT_CATEGORY"] = 0;
			row["IT_ISSUE_TYPE_ID"] = 0;
			row["IT_SUMMARY"] = summary;
			row["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"] = 1;
			row["IT_CUSTOMER_ID"] = 0;
			row["IT_COMPANY_ID"] = 0;
			DataRow text = template.GetIssueTemplateText().Clone().NewRow();
			text["ITT_TEMPLATE_TEXT_TYPE"] = 1;
			text["ITT_TEMPLATE_TEXT_SEQ"] = 1;
			text["ITT_ISSUE_TEXT"] = "Check " + summary;
			Assert.True(template.UpdateIssueTemplate(new[] { row }, new[] { text }, "ADD"));
			return Convert.ToInt32(row["IT_TEMPLATE_ID"]);
		}

		[Fact]
		public void TemplateGeneratesAnIssueWithItsText()
		{
			int templateID = NewTemplate("Monthly backup check");
			Issue issue = new Issue();
			DataRow row = issue.GetIssueSchemaOnly().NewRow();
			row["IS_ISSUE_NO"] = templateID;
			row["IS_PARENT_ISSUE_NO"] = 0;
			row["IS_TEMPLATE_ID"] = templateID;
			row["IS_SUMMARY"] = "Monthly backup check";
			row["IS_STATUS"] = "Open";
			DataRow text = issue.GetIssueTextSchemaOnly().NewRow();
			text["ITX_ISSUE_NO"] = templateID;
			text["ITX_ISSUE_TEXT_TYPE"] = 1;
			text["ITX_ISSUE_TEXT_SEQ"] = 1;
			text["ITX_ISSUE_TEXT"] = "Check the tapes";

			int no = new IssueTemplate().GenerateIssue(new[] { row }, new[] { text });

			Assert.True(issue.CheckIssueExists(no));
			Assert.Equal(templateID, Convert.ToInt32(issue.GetIssueSchemaForSpecificIssueNo(no).Rows[0]["IS_TEMPLATE_ID"]));
			// The generated issue keeps the text row passed to GenerateIssue, not the template's
			// own text, which NewTemplate set to "Check Monthly backup check".
			Assert.Equal("Check the tapes", issue.GetIssueTextByIssue(no).Rows[0]["ITX_ISSUE_TEXT"]);
		}

		[Fact]
		public void DueRecurrencesMakeTheirIssuesOnceAndPromptFirstWhenAsked()
		{
			IssueTemplate template = new IssueTemplate();
			int automatic = 0, prompted = 0;
			foreach (string summary in new[] { "Daily log review", "Daily tape swap" })
			{
				// A recurrence is added to the template made last.
				int id = NewTemplate(summary);
				// The first template made takes the automatic creation type and the second the
				// prompted one.
				if (0 == automatic) automatic = id; else prompted = id;
				Hashtable recurrence = new Hashtable();
				recurrence["RecurringType"] = "DAILY";
				recurrence["SubOption"] = 1;
				recurrence["Day"] = 1;
				recurrence["StartDate"] = DateTime.Today.AddDays(-2).ToString();
				recurrence["EndDate"] = DateTime.Today.AddDays(5).ToString();
				recurrence["Occurrences"] = -1;
				recurrence["CreationType"] = id == automatic ? 0 : 1;
				recurrence["AdvanceDaysToCreate"] = 0;
				ArrayList dates = template.GetRecurringDates(DateTime.Today.AddDays(-2), DateTime.Today.AddDays(5), recurrence);
				// A daily range from two days ago to five days ahead, both ends included, gives 2
				// + 1 + 5 = 8 dates.
				Assert.Equal(8, dates.Count);
				template.UpdateIssueTemplateRecurrence(recurrence, dates, id, "ADD");
			}

			Issue issue = new Issue();
			// User 1 is registered for recurring issues and becomes the issue object's user before
			// the clone calls; user 2 stays unregistered.
			issue.SaveRecurringUsers(new ArrayList { "1" });
			Assert.True(issue.CheckRecurrenceUser(1));
			Assert.False(issue.CheckRecurrenceUser(2));
			issue.UserId = "1";

			// Three days have come due (two days ago, yesterday, today) for each template.
			Hashtable prompt = issue.CloneAllRecurringIssues();
			Assert.Equal(3, Created(automatic));
			// The automatic template's three due issues are created at once. The prompted
			// template's three come back as entries valued with its summary and create nothing
			// yet.
			Assert.Equal(3, prompt.Count);
			foreach (DictionaryEntry entry in prompt)
				Assert.Equal("Daily tape swap", entry.Value);
			Assert.Equal(0, Created(prompted));

			issue.ClonePromptRecurringIssues();
			Assert.Equal(3, Created(prompted));
			// After the prompted clones, a second pass returns nothing and leaves the automatic
			// count at 3, so no due date is cloned twice.
			Assert.Empty(issue.CloneAllRecurringIssues());
			Assert.Equal(3, Created(automatic));
		}

		[Fact]
		public void YearlyNthWeekdayIsTakenInTheChosenMonth()
		{
			// The second Tuesday of March, starting on 15 January.
			Hashtable recurrence = new Hashtable();
			recurrence["RecurringType"] = "YEARLY";
			recurrence["SubOption"] = 2;
			recurrence["cboWeekNo"] = 1;
			recurrence["cboWeek"] = 3;
			recurrence["cboMonth"] = 2;
			recurrence["Occurrences"] = -1;
			// The range opens before the chosen month, so the first year's occurrence counts and
			// each of the two years gives one date.
			ArrayList dates = new IssueTemplate().GetRecurringDates(new DateTime(2030, 1, 15), new DateTime(2031, 12, 31), recurrence);
			Assert.Equal(new ArrayList { new DateTime(2030, 3, 12), new DateTime(2031, 3, 11) }, dates);
		}

		static int Created(int templateID)
		{
			// Counts only issues of the template that are Open and have a received time above 0.
			return Convert.ToInt32(new DbClient().ExecuteScalar("SELECT COUNT(*) FROM ISSUES WHERE IS_TEMPLATE_ID = " + templateID + " AND IS_STATUS = 'Open' AND IS_RECEIVED_DATETIME > 0"));
		}

		[Fact]
		public void SkillBasedAssignmentListsActiveUsersWithTheSkill()
		{
			DbClient db = new DbClient();
			db.ExecuteSql("INSERT INTO ISSUE_CATEGORIES (ICG_CATEGORY_ID, ICG_CATEGORY_NAME, ICG_PARENT_ID, ICG_INACTIVE) VALUES (9101, 'Networks', 0, 0)");
			db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME, US_INACTIVE) VALUES (9101, 'Nina Net', 'nina', 0)");
			db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME, US_INACTIVE) VALUES (9102, 'Old Olaf', 'olaf', 1)");
			db.ExecuteSql("INSERT INTO USERS (US_USER_ID, US_FULL_NAME, US_LOGON_NAME, US_INACTIVE) VALUES (9103, 'Nick Novice', 'nick', 0)");
			db.ExecuteSql("INSERT INTO USER_SKILLS (SK_USER_ID, SK_CATEGORY_ID, SK_SKILL_LEVEL) VALUES (9101, 9101, 'Expert')");
			db.ExecuteSql("INSERT INTO USER_SKILLS (SK_USER_ID, SK_CATEGORY_ID, SK_SKILL_LEVEL) VALUES (9102, 9101, 'Expert')");
			db.ExecuteSql("INSERT INTO USER_SKILLS (SK_USER_ID, SK_CATEGORY_ID, SK_SKILL_LEVEL) VALUES (9103, 9101, 'Novice')");

			// Of three users with the category, only the active one at Expert level is returned;
			// the inactive expert and the novice are left out.
			using (IDataReader users = new SkillBased().GetUserSkillAssignment(0, 9101, "Expert"))
			{
				Assert.True(users.Read());
				Assert.Equal("Nina Net", users["US_FULL_NAME"]);
				Assert.Equal("Networks", users["ICG_CATEGORY_NAME"]);
				Assert.False(users.Read());
			}
			// The skill window asks for several skills at once, joined by "','".
			DataTable either = new DataTable();
			either.Load(new SkillBased().GetUserSkillAssignment(0, 9101, "Expert','Novice"));
			// Both levels now match, but the inactive user is still excluded, which leaves two
			// rows.
			Assert.Equal(2, either.Rows.Count);
		}
	}
}
