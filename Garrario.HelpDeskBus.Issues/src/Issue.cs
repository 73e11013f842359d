namespace Garrario.HelpDeskBus.Issues
{
	using System;
	using System.Collections;
	using System.Data;
	using Garrario.Common.DateEngine;
	using Garrario.Common.NativeData;
	using Garrario.HelpDesk.BusCommon;

	/// <summary>
	/// An issue (ISSUES) with its text (ISSUE_TEXT), its history of activities (ISSUE_ACTIVITIES),
	/// its attachments (FILE_ATTACHMENTS) and the lookups the issue window, the reports, the mail
	/// and the escalation services read around it.
	/// </summary>
	/// <remarks>
	/// The issue and history windows double the single quotes of the text they hand over
	/// (IS_SUMMARY, ITX_ISSUE_TEXT, IAC_ISSUE_ACTIVITY_TEXT ...), as for a SQL literal. The
	/// methods that write those rows undo the doubling and pass every value as a parameter.
	/// </remarks>
	public class Issue
	{
		private DbClient objDbClient;
		private DateParser objDateParser = new DateParser();

		public Issue()
		{
			objDbClient = new DbClient();
		}

		public Issue(DbClient Client)
		{
			objDbClient = Client;
		}

		#region Data Members
		private string strError = "";
		private string strUserId = "0";
		// The issue last saved through UpdateIssueDetails; SaveFieldChangeActivities writes to it.
		private int intIssueNo;
		#endregion

		#region Properties
		/// <summary>
		/// The resource key of the message for the last failure, or "".
		/// </summary>
		public string ErrorKey { set { this.strError = value; } get { return this.strError; } }

		/// <summary>
		/// The user recurring issues are created for.
		/// </summary>
		public string UserId { set { this.strUserId = value; } get { return this.strUserId; } }
		#endregion

		#region Issue
		public bool CheckIssueExists(int IssueNo)
		{
			return 0 < Convert.ToInt32(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM ISSUES WHERE IS_ISSUE_NO = @p0", IssueNo));
		}

		public long GetIssueCount()
		{
			return Convert.ToInt64(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM ISSUES"));
		}

		public DataTable GetIssueSchema()
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUES");
		}

		public DataTable GetIssueSchemaOnly()
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUES WHERE 1 = 0");
		}

		public DataTable GetIssueTextSchemaOnly()
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUE_TEXT WHERE 1 = 0");
		}

		public DataTable GetIssueSchemaForSpecificIssueNo(int IssueNo)
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUES WHERE IS_ISSUE_NO = @p0", IssueNo);
		}

		public DataTable GetIssueSchemaForIssueNo(int IssueNo)
		{
			return GetIssueSchemaForSpecificIssueNo(IssueNo);
		}

		public DataTable GetIssueSummaryByIssueID(int IssueNo)
		{
			return objDbClient.GetDataTable("SELECT IS_ISSUE_NO, IS_SUMMARY FROM ISSUES WHERE IS_ISSUE_NO = @p0", IssueNo);
		}

		public IDataReader GetIssueUpdateInfo(int IssueNo)
		{
			return objDbClient.GetDataReader("SELECT IS_UPDATE_DATETIME, IS_UPDATE_USER_ID FROM ISSUES WHERE IS_ISSUE_NO = @p0", IssueNo);
		}

		public DataTable GetIssueTextByIssue(int IssueNo)
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUE_TEXT WHERE ITX_ISSUE_NO = @p0 ORDER BY ITX_ISSUE_TEXT_TYPE, ITX_ISSUE_TEXT_SEQ", IssueNo);
		}

		/// <summary>
		/// Inserts the issue row under the next free issue number and returns that number, or 0
		/// with ErrorKey set.
		/// </summary>
		public int SaveNewIssue(DataRow drIssue)
		{
			strError = "";
			object objMax = objDbClient.ExecuteScalar("SELECT MAX(IS_ISSUE_NO) FROM ISSUES");
			int intNewIssueNo = (null == objMax || DBNull.Value == objMax) ? 1 : Convert.ToInt32(objMax) + 1;

			drIssue["IS_ISSUE_NO"] = intNewIssueNo;
			if (0 == InsertRow("ISSUES", drIssue))
			{
				strError = "MSG_ISSUE_NOT_SAVED";
				return 0;
			}

			return intNewIssueNo;
		}

		/// <summary>
		/// "MODIFY" writes the set columns of each issue row and replaces the issue's text rows of
		/// the same type and sequence; "DELETE" removes the first row's issue with its text,
		/// history, folder entries and attachment rows, and frees its child issues. The activity,
		/// attachment and related rows are not written here (no caller passes them).
		/// </summary>
		public bool UpdateIssueDetails(DataRow[] drIssues, DataRow[] drIssueText, DataRow[] drActivities, DataRow[] drAttachments, DataRow[] drRelated, string Action)
		{
			strError = "";
			switch (Action.ToUpper())
			{
				case "MODIFY":
					for (int i = 0; i < drIssues.Length; i++)
					{
						// A second slot that found no issue stays null.
						if (null == drIssues[i])
							continue;

						int intNo = Convert.ToInt32(drIssues[i]["IS_ISSUE_NO"]);
						if (0 == UpdateRow("ISSUES", drIssues[i], "IS_ISSUE_NO = @p0", intNo))
						{
							strError = "MSG_ISSUE_NOT_FOUND";
							return false;
						}
						if (0 == i)
							intIssueNo = intNo;
					}

					if (null != drIssueText)
					{
						foreach (DataRow drText in drIssueText)
						{
							objDbClient.ExecuteSql("DELETE FROM ISSUE_TEXT WHERE ITX_ISSUE_NO = @p0 AND ITX_ISSUE_TEXT_TYPE = @p1 AND ITX_ISSUE_TEXT_SEQ = @p2",
								drText["ITX_ISSUE_NO"], drText["ITX_ISSUE_TEXT_TYPE"], drText["ITX_ISSUE_TEXT_SEQ"]);
							InsertRow("ISSUE_TEXT", drText);
						}
					}
					return true;

				case "DELETE":
					int intDeleteNo = Convert.ToInt32(drIssues[0]["IS_ISSUE_NO"]);
					objDbClient.ExecuteSql("DELETE FROM ISSUE_TEXT WHERE ITX_ISSUE_NO = @p0", intDeleteNo);
					objDbClient.ExecuteSql("DELETE FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = @p0", intDeleteNo);
					objDbClient.ExecuteSql("DELETE FROM ISSUE_FOLDER_ISSUES WHERE IFI_ISSUE_NO = @p0", intDeleteNo);
					objDbClient.ExecuteSql("DELETE FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '1' AND FA_RECORD_IDENTIFIER_1 = @p0", intDeleteNo.ToString());
					objDbClient.ExecuteSql("UPDATE ISSUES SET IS_PARENT_ISSUE_NO = 0, IS_DEPENDENT_ON_PARENT = 0 WHERE IS_PARENT_ISSUE_NO = @p0", intDeleteNo);
					if (0 == objDbClient.ExecuteSql("DELETE FROM ISSUES WHERE IS_ISSUE_NO = @p0", intDeleteNo))
					{
						strError = "MSG_ISSUE_NOT_FOUND";
						return false;
					}
					return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes the issue numbers this user took for new issues and never saved (status still
		/// empty, no creation date), which a closed or broken new-issue window leaves behind.
		/// </summary>
		public void CleanUpIssues()
		{
			DataTable dt = objDbClient.GetDataTable("SELECT IS_ISSUE_NO FROM ISSUES WHERE IS_CREATE_USER_ID = @p0 AND IS_CREATE_DATETIME = 0 AND (IS_STATUS = '' OR IS_STATUS IS NULL)",
				Convert.ToInt32(HelpDeskGlobal.LoginUserID));
			foreach (DataRow dr in dt.Rows)
			{
				UpdateIssueDetails(new DataRow[] { dr }, null, null, null, null, "DELETE");
			}
		}

		public IDataReader GetNextIssue(int IssueNo)
		{
			return objDbClient.GetDataReader("SELECT TOP 1 IS_ISSUE_NO FROM ISSUES WHERE IS_ISSUE_NO > @p0 ORDER BY IS_ISSUE_NO", IssueNo);
		}

		public IDataReader GetPreviousIssue(int IssueNo)
		{
			return objDbClient.GetDataReader("SELECT TOP 1 IS_ISSUE_NO FROM ISSUES WHERE IS_ISSUE_NO < @p0 ORDER BY IS_ISSUE_NO DESC", IssueNo);
		}

		/// <summary>
		/// The highest issue number (the issue before a new one).
		/// </summary>
		public IDataReader GetPreviousIssueMax()
		{
			return objDbClient.GetDataReader("SELECT MAX(IS_ISSUE_NO) FROM ISSUES");
		}

		/// <summary>
		/// The issue's value in one of its columns as text; a column with a pick list in
		/// QUERY_FILTER gives the pick list's text for the value.
		/// </summary>
		public string GetKBKeywordFieldValue(int IssueNo, string DataColumn)
		{
			DataRow drIssue = FirstRow("SELECT * FROM ISSUES WHERE IS_ISSUE_NO = @p0", IssueNo);
			if (null == drIssue || !drIssue.Table.Columns.Contains(DataColumn))
				return "";

			object objValue = drIssue[DataColumn];
			DataRow drFilter = FirstRow("SELECT QF_PICK_LIST_TABLE, QF_PICK_LIST_COL, QF_PICK_LIST_VALUE_COL FROM QUERY_FILTER WHERE QF_DATA_COLUMN = @p0", DataColumn);
			if (null != drFilter && "" != drFilter["QF_PICK_LIST_TABLE"].ToString().Trim() && "" != drFilter["QF_PICK_LIST_VALUE_COL"].ToString().Trim())
			{
				object objText = objDbClient.ExecuteScalar("SELECT [" + drFilter["QF_PICK_LIST_COL"] + "] FROM [" + drFilter["QF_PICK_LIST_TABLE"] + "] WHERE [" + drFilter["QF_PICK_LIST_VALUE_COL"] + "] = @p0", objValue);
				return (null == objText) ? "" : objText.ToString();
			}

			return objValue.ToString();
		}

		public DataTable GetIssueHistoryByCompanyStatus(long CompanyID)
		{
			return objDbClient.GetDataTable("SELECT IS_STATUS, COUNT(*) AS STATUSCOUNT FROM ISSUES WHERE IS_COMPANY_ID = @p0 GROUP BY IS_STATUS", Convert.ToInt32(CompanyID));
		}

		public DataTable GetIssueHistoryByCustomerStatus(long CustomerID)
		{
			return objDbClient.GetDataTable("SELECT IS_STATUS, COUNT(*) AS STATUSCOUNT FROM ISSUES WHERE IS_CUSTOMER_ID = @p0 GROUP BY IS_STATUS", Convert.ToInt32(CustomerID));
		}

		public DataTable GetIssueHistoryByAssetStatus(long AssetID)
		{
			return objDbClient.GetDataTable("SELECT IS_STATUS, COUNT(*) AS STATUSCOUNT FROM ISSUES WHERE IS_ASSET_ID = @p0 GROUP BY IS_STATUS", Convert.ToInt32(AssetID));
		}

		public DataTable GetIssueAttachmentsByIssue(int IssueNo)
		{
			return objDbClient.GetDataTable("SELECT * FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '1' AND FA_RECORD_IDENTIFIER_1 = @p0 ORDER BY FA_RECORD_SEQUENCE", IssueNo.ToString());
		}
		#endregion

		#region Related Issues
		/// <summary>
		/// The shape of the related issues tree: issue, parent, assignee, status, summary and
		/// depth (Level).
		/// </summary>
		public DataTable GetRelatedIssuesSchema()
		{
			return objDbClient.GetDataTable("SELECT IS_ISSUE_NO, IS_PARENT_ISSUE_NO, IS_ASSIGNED_USER_ID, IS_STATUS, IS_SUMMARY, 0 AS Level FROM ISSUES WHERE 1 = 0");
		}

		/// <summary>
		/// The issue's parent (if any) and its children.
		/// </summary>
		public int GetRelatedIssuesCount(int IssueNo)
		{
			int intCount = Convert.ToInt32(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM ISSUES WHERE IS_PARENT_ISSUE_NO = @p0", IssueNo));
			object objParent = objDbClient.ExecuteScalar("SELECT IS_PARENT_ISSUE_NO FROM ISSUES WHERE IS_ISSUE_NO = @p0", IssueNo);
			if (null != objParent && DBNull.Value != objParent && 0 != Convert.ToInt32(objParent))
				intCount++;
			return intCount;
		}

		/// <summary>
		/// Children that depend on the issue and are not closed yet.
		/// </summary>
		public DataTable GetOpenDependentChildIssues(int IssueNo)
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUES WHERE IS_PARENT_ISSUE_NO = @p0 AND IS_DEPENDENT_ON_PARENT = 1 AND IS_STATUS <> 'Closed'", IssueNo);
		}
		#endregion

		#region History
		public IDataReader GetHistoryByIssueID(int IssueNo)
		{
			return objDbClient.GetDataReader(HistorySql, IssueNo);
		}

		public DataTable GetHistoryDataTableByIssueID(int IssueNo)
		{
			return objDbClient.GetDataTable(HistorySql, IssueNo);
		}

		// The issue window reads every column of its history grid from the reader, then fills the
		// time parts and the billable text itself: those come as empty columns.
		private const string HistorySql = "SELECT IAC_ISSUE_NO, IAC_ISSUE_ACTIVITY_SEQ, IAC_ACTIVITY_DATETIME, IAC_ACTIVITY_TYPE, IAC_ISSUE_ACTIVITY_TEXT, IAC_USER_ID, IAC_TIME_SPENT, IAC_COST, IAC_BILLABLE, IAC_PROTECTED, IAC_RALNEREL_RULE_ID, US_FULL_NAME AS IAC_ENTER_BY, '' AS TIME_DAYS, '' AS TIME_HOURS, '' AS TIME_MINUTES, '' AS ACTIVITY_BILLABLE FROM ISSUE_ACTIVITIES LEFT JOIN USERS ON ISSUE_ACTIVITIES.IAC_USER_ID = USERS.US_USER_ID WHERE IAC_ISSUE_NO = @p0 ORDER BY IAC_ISSUE_ACTIVITY_SEQ";

		public int GenerateNextMaxSeqNumber(int IssueNo)
		{
			object objMax = objDbClient.ExecuteScalar("SELECT MAX(IAC_ISSUE_ACTIVITY_SEQ) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = @p0", IssueNo);
			return (null == objMax || DBNull.Value == objMax) ? 1 : Convert.ToInt32(objMax) + 1;
		}

		public long InsertNewHistoryNote(DataRow drHistory)
		{
			return InsertRow("ISSUE_ACTIVITIES", drHistory);
		}

		public long UpdateHistoryNote(DataRow drHistory)
		{
			return UpdateRow("ISSUE_ACTIVITIES", drHistory, "IAC_ISSUE_NO = @p0 AND IAC_ISSUE_ACTIVITY_SEQ = @p1",
				drHistory["IAC_ISSUE_NO"], drHistory["IAC_ISSUE_ACTIVITY_SEQ"]);
		}

		public long DeleteSpecificHistoryNote(int IssueNo, int Seq)
		{
			return objDbClient.ExecuteSql("DELETE FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = @p0 AND IAC_ISSUE_ACTIVITY_SEQ = @p1", IssueNo, Seq);
		}

		/// <summary>
		/// Writes a system activity (one the program records, not a user's note) now.
		/// </summary>
		public void WriteSysActivityRecord(int IssueNo, string ActivityType, string ActivityText, int UserID, long TimeSpent, double Cost, bool Billable, bool Protected)
		{
			WriteActivity(IssueNo, ActivityType, ActivityText, UserID, objDateParser.GetNumberFromDate(DateTime.Now.ToString()), TimeSpent, Cost, Billable, Protected, 0);
		}

		/// <summary>
		/// Writes the activity of an escalation rule, stamped with the time the rule acted.
		/// </summary>
		public void WriteSysActivityForRALNEREL(int IssueNo, string ActivityType, string ActivityText, int UserID, string ActivityDateTime, int RuleID)
		{
			WriteActivity(IssueNo, ActivityType, ActivityText, UserID, objDateParser.GetNumberFromDate(ActivityDateTime), 0, 0, false, true, RuleID);
		}

		/// <summary>
		/// Writes one activity for each changed field row (FIELD_NAME, OLD_VALUE, NEW_VALUE,
		/// FIELD_DISPLAY) of the issue last saved, typed with the field's code from
		/// FIELD_CHANGE_ACTIVITIES (FLDCHG_ and the column), which the escalation rules look for.
		/// </summary>
		public void SaveFieldChangeActivities(DataRow[] drChangedFields)
		{
			foreach (DataRow drField in drChangedFields)
			{
				string strField = drField["FIELD_NAME"].ToString();
				object objCode = objDbClient.ExecuteScalar("SELECT FCA_S_ACTIVITIES_CODE FROM FIELD_CHANGE_ACTIVITIES WHERE FCA_DATA_COLUMN = @p0", strField);
				string strCode = (null == objCode || DBNull.Value == objCode) ? "FLDCHG_" + strField : objCode.ToString();
				string strDisplay = DBNull.Value == drField["FIELD_DISPLAY"] ? strField : drField["FIELD_DISPLAY"].ToString();

				WriteSysActivityRecord(intIssueNo, strCode, strDisplay + " changed: " + drField["OLD_VALUE"] + " --> " + drField["NEW_VALUE"],
					Convert.ToInt32(HelpDeskGlobal.LoginUserID), 0, 0, false, true);
			}
		}

		private void WriteActivity(int IssueNo, string ActivityType, string ActivityText, int UserID, long ActivityDateTime, long TimeSpent, double Cost, bool Billable, bool Protected, int RuleID)
		{
			objDbClient.ExecuteSql("INSERT INTO ISSUE_ACTIVITIES (IAC_ISSUE_NO, IAC_ISSUE_ACTIVITY_SEQ, IAC_ACTIVITY_DATETIME, IAC_ACTIVITY_TYPE, IAC_ISSUE_ACTIVITY_TEXT, IAC_USER_ID, IAC_TIME_SPENT, IAC_COST, IAC_BILLABLE, IAC_PROTECTED, IAC_RALNEREL_RULE_ID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
				IssueNo, GenerateNextMaxSeqNumber(IssueNo), ActivityDateTime, ActivityType, ActivityText, UserID, TimeSpent, Cost, Billable ? 1 : 0, Protected ? 1 : 0, RuleID);
		}
		#endregion

		#region Recurring Issues
		public bool CheckRecurrenceUser(int UserID)
		{
			return 0 < Convert.ToInt32(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM RECURRING_ISSUE_USERS WHERE RIU_USER_ID = @p0", UserID));
		}

		public DataTable GetRecurringIssueMappedUsers()
		{
			return objDbClient.GetDataTable("SELECT US_USER_ID, US_FULL_NAME FROM USERS INNER JOIN RECURRING_ISSUE_USERS ON USERS.US_USER_ID = RECURRING_ISSUE_USERS.RIU_USER_ID ORDER BY US_FULL_NAME");
		}

		/// <summary>
		/// The users whose start-up creates the recurring issues that have come due.
		/// </summary>
		public void SaveRecurringUsers(ArrayList UserIDs)
		{
			objDbClient.ExecuteSql("DELETE FROM RECURRING_ISSUE_USERS");
			foreach (object objUserID in UserIDs)
			{
				objDbClient.ExecuteSql("INSERT INTO RECURRING_ISSUE_USERS (RIU_USER_ID) VALUES (@p0)", Convert.ToInt32(objUserID));
			}
		}

		/// <summary>
		/// Creates the due recurrences of the templates that open their issues automatically
		/// (creation type 0) and returns the due ones that ask first: key "template id (received
		/// date)", value the template's summary.
		/// </summary>
		public Hashtable CloneAllRecurringIssues()
		{
			Hashtable htPrompt = new Hashtable();
			foreach (DataRow drInstance in GetDueRecurrences().Rows)
			{
				if (0 == Convert.ToInt32(drInstance["ITR_ISSUE_CREATION_TYPE"]))
				{
					CloneRecurrence(drInstance);
				}
				else
				{
					htPrompt[drInstance["IRI_TEMPLATE_ID"] + " (" + objDateParser.GetDateFromNumber(Convert.ToInt64(drInstance["IRI_RECEIVED_DATE"])) + ")"] = drInstance["IT_SUMMARY"].ToString();
				}
			}

			return htPrompt;
		}

		/// <summary>
		/// Creates the due recurrences of the templates that ask first (the user said yes).
		/// </summary>
		public void ClonePromptRecurringIssues()
		{
			foreach (DataRow drInstance in GetDueRecurrences().Rows)
			{
				if (0 != Convert.ToInt32(drInstance["ITR_ISSUE_CREATION_TYPE"]))
				{
					CloneRecurrence(drInstance);
				}
			}
		}

		private DataTable GetDueRecurrences()
		{
			return objDbClient.GetDataTable("SELECT IRI_TEMPLATE_ID, IRI_RECEIVED_DATE, ITR_ISSUE_CREATION_TYPE, IT_SUMMARY FROM (ISSUE_RECURRENCE_INSTANCES INNER JOIN ISSUE_TEMPLATES_RECURRENCE ON ISSUE_RECURRENCE_INSTANCES.IRI_TEMPLATE_ID = ISSUE_TEMPLATES_RECURRENCE.ITR_TEMPLATE_ID) INNER JOIN ISSUE_TEMPLATES ON ISSUE_RECURRENCE_INSTANCES.IRI_TEMPLATE_ID = ISSUE_TEMPLATES.IT_TEMPLATE_ID WHERE IRI_PHYSICAL_OPEN_DATE <= @p0 ORDER BY IRI_RECEIVED_DATE",
				objDateParser.GetNumberFromDate(DateTime.Now.ToString()));
		}

		/// <summary>
		/// Makes the template's issue for one recurrence, received on its date, and removes the
		/// recurrence so that it is made once.
		/// </summary>
		private void CloneRecurrence(DataRow drInstance)
		{
			int intTemplateID = Convert.ToInt32(drInstance["IRI_TEMPLATE_ID"]);
			DataRow drTemplate = FirstRow("SELECT * FROM ISSUE_TEMPLATES WHERE IT_TEMPLATE_ID = @p0", intTemplateID);
			if (null == drTemplate)
				return;

			long lngNow = objDateParser.GetNumberFromDate(DateTime.Now.ToString());
			DataTable dtIssue = GetIssueSchemaOnly();
			DataRow drIssue = dtIssue.NewRow();
			foreach (DataColumn dc in dtIssue.Columns)
			{
				// Numbers default to 0 and text to "", as a new issue's row has them.
				if (typeof(string) == dc.DataType)
					drIssue[dc] = "";
				else if (dc.DataType.IsPrimitive || typeof(decimal) == dc.DataType)
					drIssue[dc] = 0;
			}
			// The issue number is the template's, which GenerateIssue replaces with the new one.
			drIssue["IS_ISSUE_NO"] = intTemplateID;
			drIssue["IS_PARENT_ISSUE_NO"] = 0;
			drIssue["IS_TEMPLATE_ID"] = intTemplateID;
			drIssue["IS_ASSIGNED_GROUP_ID"] = drTemplate["IT_ASSIGNED_GROUP_ID"];
			drIssue["IS_ASSIGNED_USER_ID"] = drTemplate["IT_ASSIGNED_USER_ID"];
			drIssue["IS_PRIORITY_ID"] = drTemplate["IT_PRIORITY_ID"];
			drIssue["IS_CATEGORY"] = drTemplate["IT_CATEGORY"];
			drIssue["IS_ISSUE_TYPE_ID"] = drTemplate["IT_ISSUE_TYPE_ID"];
			drIssue["IS_CUSTOMER_ID"] = drTemplate["IT_CUSTOMER_ID"];
			drIssue["IS_COMPANY_ID"] = drTemplate["IT_COMPANY_ID"];
			drIssue["IS_SUMMARY"] = drTemplate["IT_SUMMARY"];
			drIssue["IS_STATUS"] = "Open";
			drIssue["IS_ORIGIN"] = "hdwin";
			drIssue["IS_RECEIVED_DATETIME"] = drInstance["IRI_RECEIVED_DATE"];
			drIssue["IS_CREATE_DATETIME"] = lngNow;
			drIssue["IS_CREATE_USER_ID"] = Convert.ToInt32(strUserId);

			DataTable dtText = GetIssueTextSchemaOnly();
			DataTable dtTemplateText = objDbClient.GetDataTable("SELECT * FROM ISSUE_TEMPLATE_TEXT WHERE ITT_TEMPLATE_NO = @p0", intTemplateID);
			DataRow[] drTexts = new DataRow[dtTemplateText.Rows.Count];
			for (int i = 0; i < drTexts.Length; i++)
			{
				drTexts[i] = dtText.NewRow();
				drTexts[i]["ITX_ISSUE_NO"] = intTemplateID;
				drTexts[i]["ITX_ISSUE_TEXT_TYPE"] = dtTemplateText.Rows[i]["ITT_TEMPLATE_TEXT_TYPE"];
				drTexts[i]["ITX_ISSUE_TEXT_SEQ"] = dtTemplateText.Rows[i]["ITT_TEMPLATE_TEXT_SEQ"];
				drTexts[i]["ITX_ISSUE_TEXT"] = dtTemplateText.Rows[i]["ITT_ISSUE_TEXT"];
				drTexts[i]["ITX_ISSUE_DATETIME"] = lngNow;
				drTexts[i]["ITX_USER_ID"] = 0;
			}

			int intNewIssueNo = new IssueTemplate().GenerateIssue(new DataRow[] { drIssue }, 0 == drTexts.Length ? null : drTexts);
			if (0 != intNewIssueNo)
			{
				WriteSysActivityRecord(intNewIssueNo, "New Issue", "Issue Entered", Convert.ToInt32(strUserId), 0, 0, false, true);
				objDbClient.ExecuteSql("DELETE FROM ISSUE_RECURRENCE_INSTANCES WHERE IRI_TEMPLATE_ID = @p0 AND IRI_RECEIVED_DATE = @p1",
					intTemplateID, drInstance["IRI_RECEIVED_DATE"]);
			}
		}
		#endregion

		#region Users and Groups
		public DataTable GetUsersOnly()
		{
			return objDbClient.GetDataTable("SELECT US_USER_ID, US_FULL_NAME FROM USERS ORDER BY US_FULL_NAME");
		}

		public DataTable GetActiveUsers()
		{
			return objDbClient.GetDataTable("SELECT US_USER_ID, US_FULL_NAME FROM USERS WHERE US_INACTIVE = 0 ORDER BY US_FULL_NAME");
		}

		/// <summary>
		/// The users of a security group (all users for group 0).
		/// </summary>
		public DataTable GetUserList(int GroupID, bool ActiveOnly)
		{
			string strSql = "SELECT US_USER_ID, US_FULL_NAME, US_INACTIVE FROM USERS WHERE (@p0 = 0 OR US_USER_ID IN (SELECT SUG_USER_ID FROM SEC_USER_GROUP WHERE SUG_GROUP_ID = @p1))";
			if (ActiveOnly)
				strSql += " AND US_INACTIVE = 0";
			return objDbClient.GetDataTable(strSql + " ORDER BY US_FULL_NAME", GroupID, GroupID);
		}

		public DataRow GetUserInfo(int UserID)
		{
			return FirstRow("SELECT * FROM USERS WHERE US_USER_ID = @p0", UserID);
		}

		public IDataReader GetUser(int UserID)
		{
			return objDbClient.GetDataReader("SELECT * FROM USERS WHERE US_USER_ID = @p0", UserID);
		}

		public DataTable GetSecurityGroupList(bool ActiveOnly)
		{
			return objDbClient.GetDataTable("SELECT SG_GROUP_ID, SG_GROUP_NAME, SG_INACTIVE FROM SEC_GROUPS" + (ActiveOnly ? " WHERE SG_INACTIVE = 0" : "") + " ORDER BY SG_GROUP_NAME");
		}

		public DataRow GetSecurityGroupInfo(int GroupID)
		{
			return FirstRow("SELECT * FROM SEC_GROUPS WHERE SG_GROUP_ID = @p0", GroupID);
		}
		#endregion

		#region Customers and Companies
		public DataRow GetCustomerInfo(int CustomerID)
		{
			// The issue window shows the customer's department and location names.
			return FirstRow("SELECT CUSTOMERS.*, DP_DEPARTMENT_NAME, LC_LOCATION_NAME FROM CUSTOMERS LEFT JOIN DEPARTMENTS ON CM_DEPARTMENT_ID = DP_DEPARTMENT_ID"
				+ " LEFT JOIN LOCATIONS ON CM_LOCATION_ID = LC_LOCATION_ID WHERE CM_CUSTOMER_ID = @p0", CustomerID);
		}

		public IDataReader GetCustomer(int CustomerID)
		{
			return objDbClient.GetDataReader("SELECT * FROM CUSTOMERS WHERE CM_CUSTOMER_ID = @p0", CustomerID);
		}

		/// <summary>
		/// Customers whose name starts with the fragment, of one company (all for company 0).
		/// </summary>
		public IDataReader GetCustomerList(int CompanyID, string NameFragment, bool ActiveOnly, bool Sorted)
		{
			string strSql = "SELECT CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_EMAIL FROM CUSTOMERS WHERE CM_FULL_NAME LIKE @p0 AND (@p1 = 0 OR CM_COMPANY_ID = @p2)";
			if (ActiveOnly)
				strSql += " AND CM_INACTIVE = 0";
			if (Sorted)
				strSql += " ORDER BY CM_FULL_NAME";
			return objDbClient.GetDataReader(strSql, NameFragment + "%", CompanyID, CompanyID);
		}

		public DataTable GetCustomersSorted()
		{
			return objDbClient.GetDataTable("SELECT * FROM CUSTOMERS ORDER BY CM_FULL_NAME");
		}

		public DataTable GetCustomersSortedJoinCompany()
		{
			return objDbClient.GetDataTable("SELECT CUSTOMERS.*, CO_COMPANY_NAME FROM CUSTOMERS LEFT JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID ORDER BY CM_FULL_NAME");
		}

		public DataRow GetCompanyInfo(int CompanyID)
		{
			return FirstRow("SELECT * FROM COMPANIES WHERE CO_COMPANY_ID = @p0", CompanyID);
		}

		public IDataReader GetCompany(int CompanyID)
		{
			return objDbClient.GetDataReader("SELECT * FROM COMPANIES WHERE CO_COMPANY_ID = @p0", CompanyID);
		}

		/// <summary>
		/// Companies whose name starts with the fragment.
		/// </summary>
		public IDataReader GetCompanyList(string NameFragment, bool ActiveOnly, bool Sorted)
		{
			string strSql = "SELECT CO_COMPANY_ID, CO_COMPANY_NAME FROM COMPANIES WHERE CO_COMPANY_NAME LIKE @p0";
			if (ActiveOnly)
				strSql += " AND CO_INACTIVE = 0";
			if (Sorted)
				strSql += " ORDER BY CO_COMPANY_NAME";
			return objDbClient.GetDataReader(strSql, NameFragment + "%");
		}

		public DataTable GetCompaniesSorted()
		{
			return objDbClient.GetDataTable("SELECT * FROM COMPANIES ORDER BY CO_COMPANY_NAME");
		}

		public IDataReader GetEmailContactList(string AddressFragment)
		{
			return objDbClient.GetDataReader("SELECT EC_CONTACT_ID, EC_CONTACT_ADDRESS FROM EMAIL_CONTACTS WHERE EC_CONTACT_ADDRESS LIKE @p0 ORDER BY EC_CONTACT_ADDRESS", AddressFragment + "%");
		}
		#endregion

		#region Locations and Departments
		public DataTable GetCompanyLocations(int CompanyID, bool ActiveOnly)
		{
			return objDbClient.GetDataTable("SELECT LC_LOCATION_ID, LC_LOCATION_NAME, LC_COMPANY_ID, LC_DEFAULT_LOCATION, LC_INACTIVE FROM LOCATIONS WHERE LC_COMPANY_ID = @p0" + (ActiveOnly ? " AND LC_INACTIVE = 0" : "") + " ORDER BY LC_LOCATION_NAME", CompanyID);
		}

		/// <summary>
		/// The locations of every company, for the layout where picking a location picks its
		/// company.
		/// </summary>
		public DataTable GetMackinLocations(bool ActiveOnly)
		{
			return objDbClient.GetDataTable("SELECT LC_LOCATION_ID, LC_LOCATION_NAME, LC_COMPANY_ID, LC_DEFAULT_LOCATION, LC_INACTIVE FROM LOCATIONS" + (ActiveOnly ? " WHERE LC_INACTIVE = 0" : "") + " ORDER BY LC_LOCATION_NAME");
		}

		public DataRow GetLocationInfo(int LocationID)
		{
			return FirstRow("SELECT * FROM LOCATIONS WHERE LC_LOCATION_ID = @p0", LocationID);
		}

		public IDataReader GetLocation(int LocationID)
		{
			return objDbClient.GetDataReader("SELECT * FROM LOCATIONS WHERE LC_LOCATION_ID = @p0", LocationID);
		}

		public DataTable GetCompanyDepartments(int CompanyID, bool ActiveOnly)
		{
			return objDbClient.GetDataTable("SELECT DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE FROM DEPARTMENTS WHERE DP_COMPANY_ID = @p0" + (ActiveOnly ? " AND DP_INACTIVE = 0" : "") + " ORDER BY DP_DEPARTMENT_NAME", CompanyID);
		}

		public DataRow GetDepartmentInfo(int DepartmentID)
		{
			return FirstRow("SELECT * FROM DEPARTMENTS WHERE DP_DEPARTMENT_ID = @p0", DepartmentID);
		}

		public IDataReader GetDepartment(int DepartmentID)
		{
			return objDbClient.GetDataReader("SELECT * FROM DEPARTMENTS WHERE DP_DEPARTMENT_ID = @p0", DepartmentID);
		}
		#endregion

		#region Issue Tables
		public DataTable GetCategories()
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUE_CATEGORIES ORDER BY ICG_CATEGORY_NAME");
		}

		public DataTable GetPriorities()
		{
			return objDbClient.GetDataTable("SELECT * FROM ISSUE_PRIORITIES ORDER BY IP_PRIORITY_NAME");
		}

		public DataTable GetPriorityList(bool ActiveOnly)
		{
			return objDbClient.GetDataTable("SELECT IP_PRIORITY_ID, IP_PRIORITY_NAME, IP_INACTIVE FROM ISSUE_PRIORITIES" + (ActiveOnly ? " WHERE IP_INACTIVE = 0" : "") + " ORDER BY IP_PRIORITY_NAME");
		}

		public DataRow GetPriorityInfo(int PriorityID)
		{
			return FirstRow("SELECT * FROM ISSUE_PRIORITIES WHERE IP_PRIORITY_ID = @p0", PriorityID);
		}

		public IDataReader GetPriority(int PriorityID)
		{
			return objDbClient.GetDataReader("SELECT * FROM ISSUE_PRIORITIES WHERE IP_PRIORITY_ID = @p0", PriorityID);
		}

		public DataTable GetIssueTypeList(bool ActiveOnly)
		{
			return objDbClient.GetDataTable("SELECT ISTY_ISSUE_TYPE_ID, ISTY_ISSUE_TYPE_NAME, ISTY_INACTIVE FROM ISSUE_TYPES" + (ActiveOnly ? " WHERE ISTY_INACTIVE = 0" : "") + " ORDER BY ISTY_ISSUE_TYPE_NAME");
		}

		public DataRow GetIssueTypeInfo(int IssueTypeID)
		{
			return FirstRow("SELECT * FROM ISSUE_TYPES WHERE ISTY_ISSUE_TYPE_ID = @p0", IssueTypeID);
		}

		/// <summary>
		/// The sub-statuses of a status, in the column order the issue window loads rows in.
		/// </summary>
		public DataTable GetStatusSubStatusList(int StatusID, bool IncludeInactive)
		{
			return objDbClient.GetDataTable("SELECT IST_SUBSTATUS_ID, IST_MAIN_STATUS, IST_NAME, IST_INACTIVE FROM ISSUE_SUBSTATUSES WHERE IST_MAIN_STATUS = @p0" + (IncludeInactive ? "" : " AND IST_INACTIVE = 0") + " ORDER BY IST_NAME", StatusID);
		}

		public DataRow GetSubStatusInfo(int SubStatusID)
		{
			return FirstRow("SELECT IST_SUBSTATUS_ID, IST_MAIN_STATUS, IST_NAME, IST_INACTIVE FROM ISSUE_SUBSTATUSES WHERE IST_SUBSTATUS_ID = @p0", SubStatusID);
		}

		public IDataReader GetSubStatus(int SubStatusID)
		{
			return objDbClient.GetDataReader("SELECT * FROM ISSUE_SUBSTATUSES WHERE IST_SUBSTATUS_ID = @p0", SubStatusID);
		}
		#endregion

		#region Assets, Products and Contracts
		public DataTable GetAssetByID(int AssetID)
		{
			return objDbClient.GetDataTable("SELECT ASSETS.*, ATTY_ASSET_TYPE_NAME, AMF_MANUF_NAME, AML_MODEL_NAME, AV_VENDOR_NAME, CM_FULL_NAME, CM_FULL_NAME AS OWNER_NAME, CO_COMPANY_NAME, LC_LOCATION_NAME AS LOCATION_NAME"
				+ " FROM ((((((ASSETS LEFT JOIN ASSET_TYPE ON ASSETS.AT_ASSET_TYPE_ID = ASSET_TYPE.ATTY_ASSET_TYPE_ID)"
				+ " LEFT JOIN ASSET_MANUF ON ASSETS.AT_MANUF_ID = ASSET_MANUF.AMF_MANUF_ID)"
				+ " LEFT JOIN ASSET_MANUF_MODEL ON (ASSETS.AT_MANUF_ID = ASSET_MANUF_MODEL.AML_MANUF_ID AND ASSETS.AT_MODEL_ID = ASSET_MANUF_MODEL.AML_MODEL_ID))"
				+ " LEFT JOIN ASSET_VENDORS ON ASSETS.AT_VENDOR_ID = ASSET_VENDORS.AV_VENDOR_ID)"
				+ " LEFT JOIN CUSTOMERS ON ASSETS.AT_CUSTOMER_ID = CUSTOMERS.CM_CUSTOMER_ID)"
				+ " LEFT JOIN COMPANIES ON ASSETS.AT_COMPANY_ID = COMPANIES.CO_COMPANY_ID)"
				+ " LEFT JOIN LOCATIONS ON ASSETS.AT_LOCATION_ID = LOCATIONS.LC_LOCATION_ID"
				+ " WHERE AT_ASSET_ID = @p0", AssetID);
		}

		public DataTable GetIssueProduct(int ProductInstanceID)
		{
			return objDbClient.GetDataTable("SELECT CUSTOMER_PRODUCTS.*, PRODUCT_MASTER.* FROM CUSTOMER_PRODUCTS LEFT JOIN PRODUCT_MASTER ON CUSTOMER_PRODUCTS.CP_PRODUCT_ID = PRODUCT_MASTER.PM_PRODUCT_ID WHERE CP_PRODUCT_INSTANCE_ID = @p0", ProductInstanceID);
		}

		public DataTable GetContracts()
		{
			return objDbClient.GetDataTable(ContractSql);
		}

		public DataTable GetIssueContract(int ContractInstanceID)
		{
			return objDbClient.GetDataTable(ContractSql + " WHERE CC_CONTRACT_INSTANCE_ID = @p0", ContractInstanceID);
		}

		private const string ContractSql = "SELECT CUSTOMER_CONTRACTS.*, CONTRACT_MASTER.* FROM CUSTOMER_CONTRACTS LEFT JOIN CONTRACT_MASTER ON CUSTOMER_CONTRACTS.CC_CONTRACT_ID = CONTRACT_MASTER.CTR_CONTRACT_ID";
		#endregion

		#region Private Methods
		private DataRow FirstRow(string strSql, params object[] arrParameters)
		{
			DataTable dt = objDbClient.GetDataTable(strSql, arrParameters);
			return (0 < dt.Rows.Count) ? dt.Rows[0] : null;
		}

		/// <summary>
		/// Inserts the row's columns that hold a value.
		/// </summary>
		private long InsertRow(string strTable, DataRow drRow)
		{
			ArrayList arlValues = new ArrayList();
			string strColumns = "";
			string strValues = "";
			foreach (DataColumn dc in drRow.Table.Columns)
			{
				if (DBNull.Value == drRow[dc])
					continue;
				strColumns += ("" == strColumns ? "" : ", ") + dc.ColumnName;
				strValues += ("" == strValues ? "" : ", ") + "@p" + arlValues.Count;
				arlValues.Add(Unquote(drRow[dc]));
			}

			return objDbClient.ExecuteSql("INSERT INTO " + strTable + " (" + strColumns + ") VALUES (" + strValues + ")", arlValues.ToArray());
		}

		/// <summary>
		/// Updates the row's columns that hold a value; the criteria's parameters come first.
		/// </summary>
		private long UpdateRow(string strTable, DataRow drRow, string strCriteria, params object[] arrKeys)
		{
			ArrayList arlValues = new ArrayList(arrKeys);
			string strSet = "";
			foreach (DataColumn dc in drRow.Table.Columns)
			{
				if (DBNull.Value == drRow[dc])
					continue;
				strSet += ("" == strSet ? "" : ", ") + dc.ColumnName + " = @p" + arlValues.Count;
				arlValues.Add(Unquote(drRow[dc]));
			}

			return objDbClient.ExecuteSql("UPDATE " + strTable + " SET " + strSet + " WHERE " + strCriteria, arlValues.ToArray());
		}

		private static object Unquote(object objValue)
		{
			string strValue = objValue as string;
			return (null == strValue) ? objValue : strValue.Replace("''", "'");
		}
		#endregion
	}

	/// <summary>
	/// How long an issue has been (or was) open.
	/// </summary>
	public class IssueAge
	{
		/// <summary>
		/// Splits the time from Start to End (now when End is empty) into whole days, hours and
		/// minutes.
		/// </summary>
		public void GetIssueAge(DateTime Start, string End, ref int Days, ref int Hours, ref int Minutes)
		{
			DateTime dtmEnd = ("" == End.Trim()) ? DateTime.Now : Convert.ToDateTime(End);
			TimeSpan tsAge = dtmEnd - Start;

			Days = tsAge.Days;
			Hours = tsAge.Hours;
			Minutes = tsAge.Minutes;
		}
	}
}
