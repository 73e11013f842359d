/*
 * Exercises the Issue business class and IssueAge directly against the shared test database, with
 * no windows. NewIssue repeats the two-step save of the issue window: SaveNewIssue inserts a
 * placeholder and returns its number, then UpdateIssueDetails with MODIFY writes the real values
 * onto that number. The screen tests reuse NewIssue and NewIssueOfBoltsModelOne to seed their
 * data. Text goes in with apostrophes doubled, and the asserts show it stored with single ones.
 */
using System;
using System.Collections;
using System.Data;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Issues;
using Xunit;

namespace HelpDesk.Tests.Issues
{
	/// <summary>
	/// Sharing the Database collection keeps these tests from running alongside the screen tests
	/// that call these helpers.
	/// </summary>
	[Collection("Database")]
	public class IssueTests
	{
		// A saved issue as the issue window makes one: the placeholder row, then its values.
		internal static int NewIssue(string summary, string status, int parent = 0, int dependent = 0)
		{
			Issue issue = new Issue();
			// Until the second step fills it in, this row is an unsaved number of user 1, the kind
			// CleanUpIssues removes.
			DataRow row = issue.GetIssueSchemaOnly().NewRow();
			row["IS_PARENT_ISSUE_NO"] = 0;
			row["IS_CREATE_USER_ID"] = 1;
			row["IS_CREATE_DATETIME"] = 0;
			row["IS_STATUS"] = "";
			row["IS_SUMMARY"] = "";
			int no = issue.SaveNewIssue(row);
			// A zero number fails the test here rather than in a later, less obvious step.
			Assert.NotEqual(0, no);

			row = issue.GetIssueSchemaOnly().NewRow();
			row["IS_ISSUE_NO"] = no;
			row["IS_PARENT_ISSUE_NO"] = parent;
			row["IS_DEPENDENT_ON_PARENT"] = dependent;
			// Dates are stored as numbers made by DateParser, and received is set one day before
			// creation.
			row["IS_CREATE_DATETIME"] = new DateParser().GetNumberFromDate(DateTime.Now.ToString());
			row["IS_RECEIVED_DATETIME"] = new DateParser().GetNumberFromDate(DateTime.Now.AddDays(-1).ToString());
			row["IS_STATUS"] = status;
			// Apostrophes are doubled before the update, matching the doubled form this class's
			// asserts show being stored as single quotes.
			row["IS_SUMMARY"] = summary.Replace("'", "''");
			// MODIFY writes onto the placeholder's number, and a false return fails the helper at
			// once.
			Assert.True(issue.UpdateIssueDetails(new DataRow[] { row }, null, null, null, null, "MODIFY"));
			return no;
		}

		// An issue whose asset is Bolt's model 1 while Acme also has a model 1: models are numbered
		// per manufacturer.
		internal static int NewIssueOfBoltsModelOne(string summary, int id)
		{
			int no = NewIssue(summary, "Open");
			DbClient db = new DbClient();
			// Manufacturer ids are id and id + 1, both with model 1. For the call with 7401 that
			// is Acme 7401 and Bolt 7402, and the asset points at 7402, Bolt's.
			db.ExecuteSql("INSERT INTO ASSET_MANUF (AMF_MANUF_ID, AMF_MANUF_NAME) VALUES (@p0, 'Acme'), (@p1, 'Bolt')", id, id + 1);
			db.ExecuteSql("INSERT INTO ASSET_MANUF_MODEL (AML_MANUF_ID, AML_MODEL_ID, AML_MODEL_NAME) VALUES (@p0, 1, 'Acme One'), (@p1, 1, 'Bolt One')", id, id + 1);
			db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_MANUF_ID, AT_MODEL_ID) VALUES (@p0, 'Bolt box', @p1, 1)", id, id + 1);
			db.ExecuteSql("UPDATE ISSUES SET IS_ASSET_ID = @p0 WHERE IS_ISSUE_NO = @p1", id, no);
			return no;
		}

		static DataRow Stored(int no)
		{
			// Re-reads the issue from the database and takes the first row of the per-number
			// query.
			return new Issue().GetIssueSchemaForSpecificIssueNo(no).Rows[0];
		}

		[Fact]
		public void IssueIsCreatedWithItsTextAndItsFieldChangesAreRecorded()
		{
			int no = NewIssue("Printer jams", "Open");
			Issue issue = new Issue();

			DataRow row = issue.GetIssueSchemaOnly().NewRow();
			row["IS_ISSUE_NO"] = no;
			row["IS_SUMMARY"] = "O''Neil's printer jams";
			row["IS_PRIORITY_ID"] = 2;
			DataTable text = issue.GetIssueTextSchemaOnly();
			DataRow description = text.NewRow();
			description["ITX_ISSUE_NO"] = no;
			description["ITX_ISSUE_TEXT_TYPE"] = 1;
			description["ITX_ISSUE_TEXT_SEQ"] = 1;
			description["ITX_ISSUE_TEXT"] = "Paper stuck in tray ''2''";
			// The row sets only the number, summary and priority, yet the status is still Open
			// afterwards, so columns left unset are not written over.
			Assert.True(issue.UpdateIssueDetails(new DataRow[] { row }, new DataRow[] { description }, null, null, null, "MODIFY"));
			// Saved twice, the text stays one row.
			Assert.True(issue.UpdateIssueDetails(new DataRow[] { row }, new DataRow[] { description }, null, null, null, "MODIFY"));

			DataTable changes = new DataTable();
			changes.Columns.Add("FIELD_NAME");
			changes.Columns.Add("OLD_VALUE");
			changes.Columns.Add("NEW_VALUE");
			changes.Columns.Add("FIELD_DISPLAY");
			changes.Rows.Add("IS_PRIORITY_ID", "Low", "High", "Priority");
			// The change rows are built by hand. The asserts show the activity type made as
			// FLDCHG_ plus FIELD_NAME, and the text built from FIELD_DISPLAY, OLD_VALUE and
			// NEW_VALUE.
			issue.SaveFieldChangeActivities(changes.Select());

			Assert.Equal("O'Neil's printer jams", Stored(no)["IS_SUMMARY"]);
			Assert.Equal("Open", Stored(no)["IS_STATUS"]);
			DataTable texts = issue.GetIssueTextByIssue(no);
			Assert.Single(texts.Rows);
			Assert.Equal("Paper stuck in tray '2'", texts.Rows[0]["ITX_ISSUE_TEXT"]);
			DataTable history = issue.GetHistoryDataTableByIssueID(no);
			Assert.Single(history.Rows);
			Assert.Equal("FLDCHG_IS_PRIORITY_ID", history.Rows[0]["IAC_ACTIVITY_TYPE"]);
			Assert.Equal("Priority changed: Low --> High", history.Rows[0]["IAC_ISSUE_ACTIVITY_TEXT"]);
		}

		[Fact]
		public void HistoryNoteIsAddedEditedAndDeleted()
		{
			int no = NewIssue("Needs a call back", "Open");
			Issue issue = new Issue();
			// A system activity takes sequence 1 first, so the next sequence handed out must be 2,
			// one past the highest.
			issue.WriteSysActivityRecord(no, "New Issue", "Issue Entered", 1, 0, 0, false, true);

			DataTable notes = issue.GetHistoryDataTableByIssueID(no);
			// The new note row is made from the history table's own columns, minus IAC_ENTER_BY.
			notes.Columns.Remove("IAC_ENTER_BY");
			DataRow note = notes.NewRow();
			int seq = issue.GenerateNextMaxSeqNumber(no);
			Assert.Equal(2, seq);
			note["IAC_ISSUE_NO"] = no;
			note["IAC_ISSUE_ACTIVITY_SEQ"] = seq;
			note["IAC_ACTIVITY_DATETIME"] = 0;
			note["IAC_ACTIVITY_TYPE"] = "Customer Note";
			note["IAC_ISSUE_ACTIVITY_TEXT"] = "Called, no answer";
			note["IAC_USER_ID"] = 1;
			note["IAC_TIME_SPENT"] = 15;
			note["IAC_COST"] = 0;
			note["IAC_BILLABLE"] = 1;
			note["IAC_PROTECTED"] = 0;
			issue.InsertNewHistoryNote(note);

			// The same note row is reused with new text, and the doubled apostrophe comes back
			// single after UpdateHistoryNote.
			note["IAC_ISSUE_ACTIVITY_TEXT"] = "Called twice, customer''s line busy";
			issue.UpdateHistoryNote(note);
			DataTable history = issue.GetHistoryDataTableByIssueID(no);
			Assert.Equal(2, history.Rows.Count);
			Assert.Equal("Called twice, customer's line busy", history.Rows[1]["IAC_ISSUE_ACTIVITY_TEXT"]);
			Assert.Equal(15, Convert.ToInt32(history.Rows[1]["IAC_TIME_SPENT"]));

			// Only the note's sequence is deleted, and the system activity at sequence 1 remains.
			issue.DeleteSpecificHistoryNote(no, seq);
			history = issue.GetHistoryDataTableByIssueID(no);
			Assert.Single(history.Rows);
			Assert.Equal("New Issue", history.Rows[0]["IAC_ACTIVITY_TYPE"]);
		}

		[Fact]
		public void NextAndPreviousIssueFollowTheIssueNumbers()
		{
			int first = NewIssue("First", "Open");
			int second = NewIssue("Second", "Open");
			Issue issue = new Issue();

			using (IDataReader next = issue.GetNextIssue(first))
			{
				Assert.True(next.Read());
				Assert.Equal(second, Convert.ToInt32(next["IS_ISSUE_NO"]));
			}
			using (IDataReader previous = issue.GetPreviousIssue(second))
			{
				Assert.True(previous.Read());
				Assert.Equal(first, Convert.ToInt32(previous["IS_ISSUE_NO"]));
			}
			// Nothing follows the newest issue, so this reader returns no row.
			using (IDataReader none = issue.GetNextIssue(second))
			{
				Assert.False(none.Read());
			}
		}

		[Fact]
		public void RelatedIssuesAreCountedAndDeletingTheParentFreesItsChildren()
		{
			// Two children depend on the parent (flag 1), but one is Closed, and the third does
			// not depend on it. Only "Move desks" is therefore an open dependent child.
			int parent = NewIssue("Office move", "Open");
			int open = NewIssue("Move desks", "Open", parent, 1);
			NewIssue("Move phones", "Closed", parent, 1);
			NewIssue("Order pizza", "Open", parent, 0);
			Issue issue = new Issue();

			// The parent counts its three children, and a child with no children of its own still
			// counts 1.
			Assert.Equal(3, issue.GetRelatedIssuesCount(parent));
			Assert.Equal(1, issue.GetRelatedIssuesCount(open));
			DataTable dependent = issue.GetOpenDependentChildIssues(parent);
			Assert.Single(dependent.Rows);
			Assert.Equal(open, Convert.ToInt32(dependent.Rows[0]["IS_ISSUE_NO"]));

			DataRow row = Stored(parent);
			// Deleting the parent removes it but keeps its children, setting their
			// IS_PARENT_ISSUE_NO to 0.
			Assert.True(issue.UpdateIssueDetails(new DataRow[] { row }, null, null, null, null, "Delete"));
			Assert.False(issue.CheckIssueExists(parent));
			Assert.Equal(0, Convert.ToInt32(Stored(open)["IS_PARENT_ISSUE_NO"]));
		}

		[Fact]
		public void IssueAgeSplitsTheTimeOpenIntoDaysHoursAndMinutes()
		{
			int days = 0, hours = 0, minutes = 0;
			DateTime received = new DateTime(2024, 3, 1, 8, 0, 0);
			// The resolved time is passed as text. A span of 2 days, 3 hours and 15 minutes splits
			// into exactly those three parts.
			new IssueAge().GetIssueAge(received, received.AddDays(2).AddHours(3).AddMinutes(15).ToString(), ref days, ref hours, ref minutes);
			Assert.Equal(new[] { 2, 3, 15 }, new[] { days, hours, minutes });

			// An issue not resolved yet is aged up to now.
			new IssueAge().GetIssueAge(DateTime.Now.AddHours(-5), "", ref days, ref hours, ref minutes);
			Assert.Equal(new[] { 0, 5 }, new[] { days, hours });
		}

		[Fact]
		public void UpdatingOrDeletingAMissingIssueFailsWithAMessage()
		{
			Issue issue = new Issue();
			DataRow row = issue.GetIssueSchemaOnly().NewRow();
			row["IS_ISSUE_NO"] = 987654;
			row["IS_SUMMARY"] = "nobody";

			// A missing number makes MODIFY return false and set ErrorKey to the not-found key.
			// DELETE also returns false.
			Assert.False(issue.UpdateIssueDetails(new DataRow[] { row }, null, null, null, null, "MODIFY"));
			Assert.Equal("MSG_ISSUE_NOT_FOUND", issue.ErrorKey);
			Assert.False(issue.UpdateIssueDetails(new DataRow[] { row }, null, null, null, null, "DELETE"));
		}

		[Fact]
		public void CleanUpRemovesOnlyTheUsersUnsavedIssueNumbers()
		{
			Issue issue = new Issue();
			DataRow placeholder = issue.GetIssueSchemaOnly().NewRow();
			// The same row object is saved twice with a different creator, giving two placeholder
			// numbers owned by users 77 and 78.
			placeholder["IS_CREATE_USER_ID"] = 77;
			placeholder["IS_CREATE_DATETIME"] = 0;
			placeholder["IS_STATUS"] = "";
			int mine = issue.SaveNewIssue(placeholder);
			placeholder["IS_CREATE_USER_ID"] = 78;
			int theirs = issue.SaveNewIssue(placeholder);
			int saved = NewIssue("Saved", "Open");

			// LoginUserID is global state, so it is restored in finally even if CleanUpIssues
			// throws, and later tests keep the original login.
			long user = HelpDeskGlobal.LoginUserID;
			HelpDeskGlobal.LoginUserID = 77;
			try
			{
				issue.CleanUpIssues();
			}
			finally
			{
				HelpDeskGlobal.LoginUserID = user;
			}

			// Only the logged-in user 77's placeholder is removed. Another user's placeholder and
			// a filled-in issue stay.
			Assert.False(issue.CheckIssueExists(mine));
			Assert.True(issue.CheckIssueExists(theirs));
			Assert.True(issue.CheckIssueExists(saved));
		}
	}
}
