/*
 * Covers the issue lookup tables: priorities with their due times, the weekly operating hours,
 * holidays, categories, sub-statuses and activity types. Each object saves a DataRow through an
 * Update method that takes an action string. On refusal it returns false and leaves the reason in
 * strErrorKey: MSG_DUPLICATE for a clashing name or range, MSG_DEPENDENCY when an issue uses the
 * record, and MSG_NOT_UPDATE for an unknown action.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.IssueTables;
using Xunit;

namespace HelpDesk.Tests.Business
{
	[Collection("Database")]
	public class IssueTablesTests
	{
		/// <summary>
		/// The column order of a priority row is key, name, due days, due hours, due minutes, hours
		/// override and inactive flag.
		/// </summary>
		const string PriorityColumns = "SELECT IP_PRIORITY_ID, IP_PRIORITY_NAME, IP_DUE_DAYS, IP_DUE_HOURS, IP_DUE_MINUTES, IP_HOURS_OVERRIDE, IP_INACTIVE FROM ISSUE_PRIORITIES";

		static DataRow Holiday(string Name, long Start, long End)
		{
			DataRow dr = BusDb.NewRow("SELECT HS_HOLIDAY_NAME, HS_HOLIDAY_START_DATE, HS_HOLIDAY_END_DATE FROM HOLIDAY_SCHEDULE");
			dr.ItemArray = new object[] { Name, Start, End };
			return dr;
		}

		[Fact]
		public void PriorityDueTimeRestsOnOperatingHoursAndHolidays()
		{
			DataRow drPriority = BusDb.NewRow(PriorityColumns);
			// This sets a due time of 0 days, 4 hours and 30 minutes, which is read back below to
			// show that the parts are stored separately.
			drPriority.ItemArray = new object[] { 0, "Bus1 Urgent", 0, 4, 30, 0, 0 };
			Assert.True(new Priority().UpdatePriority(drPriority, "Add"));
			DataRow drSaved = new Priority().GetPriorityDataTable().Select("IP_PRIORITY_NAME = 'Bus1 Urgent'")[0];
			Assert.Equal(4, Convert.ToInt32(drSaved["IP_DUE_HOURS"]));
			Assert.Equal(30, Convert.ToInt32(drSaved["IP_DUE_MINUTES"]));

			OperatingHour objHours = new OperatingHour();
			objHours.CheckOperatingHoursTableForRecords();
			// The check is called twice, yet the week still has seven rows starting with Sunday,
			// so the second call adds nothing.
			objHours.CheckOperatingHoursTableForRecords();
			DataTable dtWeek = objHours.GetOperatingHourDT();
			Assert.Equal(7, dtWeek.Rows.Count);
			Assert.Equal("Sunday", dtWeek.Rows[0]["OH_DAY_OF_WEEK"].ToString());
			DataRow drMonday = dtWeek.Select("OH_DAY_OF_WEEK = 'Monday'")[0];
			drMonday["OH_START_TIME"] = 80000;
			drMonday["OH_END_TIME"] = 170000;
			Assert.True(objHours.UpdateOperatingHour(new DataRow[] { drMonday }));
			DataRow drSunday = dtWeek.Select("OH_DAY_OF_WEEK = 'Sunday'")[0];
			// A start and end of 0 mark Sunday as closed, which IsBusinessOpenForSpecificDay
			// reports below.
			drSunday["OH_START_TIME"] = 0;
			drSunday["OH_END_TIME"] = 0;
			// The same row passed twice is still accepted.
			Assert.True(objHours.UpdateOperatingHour(new DataRow[] { drSunday, drSunday }));
			Assert.True(objHours.AreOperatingHoursDefined());
			Assert.True(objHours.IsBusinessOpenForSpecificDay("Monday"));
			Assert.False(objHours.IsBusinessOpenForSpecificDay("Sunday"));

			Holidays objHolidays = new Holidays();
			Assert.True(objHolidays.UpdateHoliday(Holiday("Bus1 Winter Break", 20301224000000, 20301226235959), "Add", "", 0, 0));
			// A moment inside the stored start and end falls on the holiday; a moment on the
			// following day does not.
			Assert.True(objHolidays.DoesDayFallOnAHoliday(20301226120000));
			Assert.False(objHolidays.DoesDayFallOnAHoliday(20301227090000));
			Assert.True(new Holidays(true).IsHoliday(20301224000000));
		}

		[Fact]
		public void OverlappingHolidayIsRefusedButItsOwnDatesAreNot()
		{
			Holidays objHolidays = new Holidays();
			Assert.True(objHolidays.UpdateHoliday(Holiday("Bus1 Spring", 20310401000000, 20310405235959), "Add", "", 0, 0));
			// The new range begins inside the stored one, so it is refused.
			Assert.False(objHolidays.UpdateHoliday(Holiday("Bus1 Clash", 20310403000000, 20310410235959), "Add", "", 0, 0));
			Assert.Equal("MSG_DUPLICATE", objHolidays.strErrorKey);
			// Moving a holiday within its old dates does not clash with itself.
			Assert.True(objHolidays.UpdateHoliday(Holiday("Bus1 Spring", 20310402000000, 20310405235959), "MODIFY", "Bus1 Spring", 20310401000000, 20310405235959));
			// The start moved one day later, so a time on the old first day is no longer covered.
			Assert.False(objHolidays.DoesDayFallOnAHoliday(20310401120000));
		}

		[Fact]
		public void PriorityNamesAreUniqueAndAPriorityInUseStays()
		{
			Priority objPriority = new Priority();
			DataRow dr = BusDb.NewRow(PriorityColumns);
			dr.ItemArray = new object[] { 0, "Bus1 Low", 5, 0, 0, 1, 0 };
			Assert.True(objPriority.UpdatePriority(dr, "Add"));
			// Saving the row under its own name is not a clash; a different row with the same name
			// is.
			Assert.True(objPriority.UpdatePriority(dr, "Modify"));
			DataRow drSame = BusDb.NewRow(PriorityColumns);
			drSame.ItemArray = new object[] { 0, "Bus1 Low", 1, 0, 0, 0, 0 };
			Assert.False(objPriority.UpdatePriority(drSame, "Add"));
			Assert.Equal("MSG_DUPLICATE", objPriority.strErrorKey);

			// The Add above wrote the new key into dr[0], which this issue now references.
			BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_PRIORITY_ID) VALUES (" + BusDb.NewId("ISSUES", "IS_ISSUE_NO") + ", " + dr[0] + ")");
			Assert.False(objPriority.UpdatePriority(dr, "Delete"));
			Assert.Equal("MSG_DEPENDENCY", objPriority.strErrorKey);
			Assert.False(objPriority.UpdatePriority(dr, "Rename"));
			Assert.Equal("MSG_NOT_UPDATE", objPriority.strErrorKey);
		}

		[Fact]
		public void CategoriesSubStatusesAndActivityTypes()
		{
			IssueCategories objCategories = new IssueCategories();
			DataRow drParent = BusDb.NewRow("SELECT ICG_CATEGORY_ID, ICG_PARENT_ID, ICG_CATEGORY_NAME, ICG_INACTIVE FROM ISSUE_CATEGORIES");
			drParent.ItemArray = new object[] { 0, 0, "Bus1 Hardware", 0 };
			Assert.True(objCategories.UpdateCategory(drParent, "Add", false));
			DataRow drChild = BusDb.NewRow("SELECT ICG_CATEGORY_ID, ICG_PARENT_ID, ICG_CATEGORY_NAME, ICG_INACTIVE FROM ISSUE_CATEGORIES");
			// NewCategoryId holds the key from the last Add, so the child is placed under the
			// parent just created.
			drChild.ItemArray = new object[] { 0, objCategories.NewCategoryId, "Bus1 Hardware", 0 };
			// The same name is allowed under another parent, not twice under one.
			Assert.True(objCategories.UpdateCategory(drChild, "Add", false));
			Assert.False(objCategories.UpdateCategory(drChild, "Add", false));
			Assert.Equal("MSG_DUPLICATE", objCategories.strErrorKey);
			DataTable dtChildren = new DataTable();
			// The Add also wrote the parent's key back into its row.
			dtChildren.Load(objCategories.GetIssueCategoriesByParentID(Convert.ToInt32(drParent[0])));
			Assert.Single(dtChildren.Rows);

			IssueSubStatus objSubStatus = new IssueSubStatus();
			DataRow drWaiting = BusDb.NewRow("SELECT IST_SUBSTATUS_ID, IST_MAIN_STATUS, IST_NAME, IST_INACTIVE FROM ISSUE_SUBSTATUSES");
			drWaiting.ItemArray = new object[] { 0, 1, "Bus1 Waiting On Parts", 0 };
			Assert.True(objSubStatus.UpdateIssueSubStatus(drWaiting, "Add"));
			Assert.False(objSubStatus.UpdateIssueSubStatus(drWaiting, "Add"));
			// Linking an issue to the sub-status makes the delete below fail as a dependency.
			BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_SUBSTATUS_ID) VALUES (" + BusDb.NewId("ISSUES", "IS_ISSUE_NO") + ", " + drWaiting[0] + ")");
			Assert.False(objSubStatus.UpdateIssueSubStatus(drWaiting, "Delete"));
			Assert.Equal("MSG_DEPENDENCY", objSubStatus.strErrorKey);

			IssueHistoryTypes objActivityTypes = new IssueHistoryTypes();
			DataRow drCall = BusDb.NewRow("SELECT IAT_TYPE_ID, IAT_ACTIVITY_TYPE, IAT_INACTIVE FROM ISSUE_ACTIVITY_TYPES");
			drCall.ItemArray = new object[] { 0, "Bus1 Site Visit", 0 };
			Assert.True(objActivityTypes.UpdateIssueHistoryTypes(drCall, "Add"));
			Assert.False(objActivityTypes.UpdateIssueHistoryTypes(drCall, "Add"));
			Assert.Equal("MSG_DUPLICATE", objActivityTypes.strErrorKey);
			using (IDataReader dr = objActivityTypes.GetIssueHistoryTypeDetails("Bus1 Site Visit"))
			{
				Assert.True(dr.Read());
			}
		}
	}
}
