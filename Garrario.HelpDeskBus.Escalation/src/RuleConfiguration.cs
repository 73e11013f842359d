/*
 * Reads, creates, edits and deletes escalation and notification rules, together with the lookup
 * lists a rule editor needs, by building SQL text and handing it to one shared BusCommon object.
 * The read methods return either a DataTable or an open IDataReader, and several lookup queries
 * add a blank or zero row through UNION so that a list starts with an empty choice. Writes are
 * built as arrays of statements and sent in one ExecuteMultipleSql call. UpdateRuleConfiguration
 * checks for duplicate names, assigns new rule ids and, for edits, delegates to ReturnEditDetails.
 * When a write fails it records a resource key in strErrorKey.
 */
using System;
using System.Data;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Resources;

namespace Garrario.HelpDeskBus.Escalation
{
	/// <summary>
	/// This class contains methods to view, update and delete the rule configuration.
	/// </summary>
	public class RuleConfiguration
	{
		#region Fields

		/// <summary>
		/// Holds the resource key of the last failure. Only UpdateRuleConfiguration sets it, to
		/// MSG_DUPLICATE or MSG_RULENOTEXIST, and nothing in this class clears it after a later
		/// success.
		/// </summary>
		private string strError;
		/// <summary>
		/// Every statement in this class is generated and run through this one object, so all
		/// methods of an instance share it.
		/// </summary>
		private Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon;
		/// <summary>
		/// Supplies label text for GetDBLabelText, always from the English ("en") resources,
		/// whatever the user's language.
		/// </summary>
		private ResourceStringRetriever retriever;

		#endregion

		#region Constructor

		/// <summary>
		/// Each instance starts with no error key and creates its own BusCommon and English
		/// resource retriever.
		/// </summary>
		public RuleConfiguration()
		{
			strError = "";
			objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
			retriever = new ResourceStringRetriever("en");
		}

		#endregion

		#region Properties

		/// <summary>
		/// Resource key of the last error
		/// </summary>
		public string strErrorKey
		{
			// Returns the key exactly as stored. It is empty until a failed update sets it.
			get
			{
				return strError;
			}
			// Lets callers overwrite or reset the key; the class never reads it back.
			set
			{
				strError = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// This method deletes Notification Log
		/// </summary>
		/// <param name="intRuleId">intNRConfigRuleIdToDelete</param>
		/// <param name="strNE">Type</param>
		/// <returns>true (or) false</returns>
		public bool DeleteNotificationLog(int intRuleId, string strNE)
		{
			// The expression stays empty when strNE is not "n", "e" or "a", and that empty string
			// is then what ExecuteSql receives.
			string strExpression = "";
			// strNE picks the table: "n" for NOTIFICATION_LOG, "e" for NOTIFICATION_ERRORS_EMAIL,
			// "a" for NOTIFICATION_ACTIVITY_LOG. Each table names its rule id column differently,
			// for example NL_RULEID against NER_RULE_ID, so each branch builds its own condition.
			if (strNE == "n")
				strExpression = objBusCommon.GenerateDeleteExpression("NOTIFICATION_LOG", "NL_RULEID=" + intRuleId);
			else if (strNE == "e")
				strExpression = objBusCommon.GenerateDeleteExpression("NOTIFICATION_ERRORS_EMAIL", "NER_RULE_ID=" + intRuleId);
			else if (strNE == "a")
				strExpression = objBusCommon.GenerateDeleteExpression("NOTIFICATION_ACTIVITY_LOG", "NAL_RULEID=" + intRuleId);

			// Removes every entry of the chosen table for the rule in one statement and passes on
			// the success flag from BusCommon.
			return objBusCommon.ExecuteSql(strExpression);
		}

		/// <summary>
		/// This method deletes Notification Log Single
		/// </summary>
		/// <param name="strDeleteRow">strDeleteRow</param>
		/// <param name="strNE">Type</param>
		/// <returns>true (or) false</returns>
		public bool DeleteNotificationLogSingle(string[] strDeleteRow, string strNE)
		{
			// Each element of strDeleteRow is used directly as the WHERE condition of its own
			// delete. The output array has the same length, so one delete statement is built per
			// caller-supplied condition.
			string[] strDeleteRows = new string[strDeleteRow.Length];
			// With an empty input the loop is skipped and an empty array goes to
			// ExecuteMultipleSql. Slots stay null when strNE is not one of the three recognised
			// letters.
			if (strDeleteRow.Length > 0)
			{
				for (int intCnt = 0; intCnt < strDeleteRow.Length; intCnt++)
				{
					// The same "n", "e" and "a" mapping as DeleteNotificationLog, applied to each
					// row condition instead of to a rule id.
					if (strNE == "n")
                        strDeleteRows[intCnt] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_LOG", strDeleteRow[intCnt]);
					else if (strNE == "e")
                        strDeleteRows[intCnt] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_ERRORS_EMAIL", strDeleteRow[intCnt]);
					else if (strNE == "a")
                        strDeleteRows[intCnt] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_ACTIVITY_LOG", strDeleteRow[intCnt]);
				}
			}

			// All the deletes are sent in one batch, and the result is BusCommon's success flag
			// for the whole array.
			return objBusCommon.ExecuteMultipleSql(strDeleteRows);
		}

		/// <summary>
		/// This method deletes Rule Configuration
		/// </summary>
		/// <param name="drDataRow">drDataRow</param>
		/// <param name="Action">Action</param>
		/// <returns>true (or) false</returns>
		public bool DeleteRuleConfiguration(DataRow drDataRow, string Action)
		{
			// Eleven slots hold one delete for the rule row and one for each table that stores
			// data keyed by the rule id. The count must match the number of assignments below.
			string[] strExpressions = new string[11];

            // The first column of the passed row is taken as the rule id, and every delete uses
            // that same value.
            strExpressions[0] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_RULES"			, "NR_RULE_ID="		+ drDataRow[0]);
            strExpressions[1] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_KEYFIELDS"		, "NK_RULE_ID="		+ drDataRow[0]);
            strExpressions[2] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_KEYFIELD_ACTION", "NKA_RULE_ID="	+ drDataRow[0]);
            strExpressions[3] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_EMAIL_MESSAGE"	, "NEM_RULE_ID="	+ drDataRow[0]);
            strExpressions[4] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_ISSUE_REPORT"	, "NIR_RULE_ID="	+ drDataRow[0]);
            strExpressions[5] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_USERS"			, "NU_RULE_ID="		+ drDataRow[0]);
            strExpressions[6] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_EMAIL_ADDRESS"	, "NEA_RULE_ID="	+ drDataRow[0]);
            strExpressions[7] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_SYSTEM_ACTION"	, "NA_RULE_ID="		+ drDataRow[0]);
            // The log, error and activity tables use the same conditions as DeleteNotificationLog,
            // so deleting a rule also clears its history.
            strExpressions[8] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_LOG"			, "NL_RULEID="		+ drDataRow[0]);
            strExpressions[9] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_ERRORS_EMAIL"	, "NER_RULE_ID="	+ drDataRow[0]);
            strExpressions[10]= objBusCommon.GenerateDeleteExpression("NOTIFICATION_ACTIVITY_LOG"	, "NAL_RULEID="		+ drDataRow[0]);

			// All eleven deletes go to BusCommon together. The Action argument does not change
			// which statements are built.
			return objBusCommon.ExecuteMultipleSql(strExpressions);
		}

        /// <summary>
        /// This method gets the field details of the query filter
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable dtInsertFieldDetails()
		{
			// If the database is neither Access nor SQL Server, the empty string is what
			// GetDataTable receives.
			string strExpression = "";		
			// The Access branch packs four columns into one '#'-separated value, QF_DATA_COLUMN1,
			// and uses '0' for any null part. For example, column X, pick-list column null, table
			// T and condition null give "X#0#T#0".
			if (HelpDeskGlobal.IsMSAccess())
			{  
				strExpression = " SELECT QF_DATA_COLUMN,IIf(IsNull (QF_DATA_COLUMN) ,'0', QF_DATA_COLUMN)+'#'";
				strExpression = strExpression + "+IIf(IsNull (QF_PICK_LIST_COL) ,'0', QF_PICK_LIST_COL) + '#'";
				strExpression = strExpression + "+IIf(IsNull(QF_PICK_LIST_TABLE) ,'0', QF_PICK_LIST_TABLE) + '#'";
				strExpression = strExpression + "+IIf(IsNull(QF_PICK_LIST_WHERE) ,'0', QF_PICK_LIST_WHERE)"; 
				strExpression = strExpression + "   as QF_DATA_COLUMN1";
				strExpression = strExpression + ",QF_DATA_LABEL  FROM QUERY_FILTER ";
			}
			else if (HelpDeskGlobal.IsMSSQLServer())
			{
				// The SQL Server branch returns the four columns separately, with neither the
				// combined column nor QF_DATA_LABEL, so callers have to handle both result shapes.
				strExpression = " SELECT QF_DATA_COLUMN, QF_PICK_LIST_COL, QF_PICK_LIST_TABLE,"; 
				strExpression = strExpression + "QF_PICK_LIST_WHERE FROM QUERY_FILTER ";
			}

            // Same query as GetColumnFields; the result goes back as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets details of Activity log
        /// </summary>
        /// <param name="intRuleID">intRuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetActivityLogDetail(int intRuleID)
		{
			// Selects the rule's activity log with the newest entries first. The notification time
			// appears twice, the second time under the alias NALNOTIFICATIONDATETIME, so the same
			// value can be read under either column name.
			string strExpression =	   "SELECT " 
										+ "NAL_RULEID"
										+ ",NAL_ISSUE_NO"
										+ ",NAL_SEQUENCE"
										+ ",NAL_NOTIFICATION_DATETIME"
                                        + ",NAL_NOTIFICATION_DATETIME AS NALNOTIFICATIONDATETIME"
										+ ",NAL_REMARKS " 
										+ "FROM " 
										+ "NOTIFICATION_ACTIVITY_LOG " 
										+ "WHERE " 
										+ "NAL_RULEID = " + intRuleID + " " 
										+ "ORDER BY " 
										+ "NAL_NOTIFICATION_DATETIME DESC";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets details of Assigned user
        /// </summary>
        /// <returns>Assignedtable</returns>
		public DataTable GetAssignedUser()
		{
			// The first SELECT yields one row of two empty strings for every USERS row, and UNION
			// folds these into a single blank entry next to the real users. If USERS is empty,
			// there is no blank row either.
			string strExpression =	   "("
										+ "SELECT " 
											+ "'' AS US_USER_ID, '' AS US_LOGON_NAME " 
											+ "FROM " 
											+ "USERS"
										+ ") " 
										+ "UNION"
										+ "("
										+ "SELECT " 
											+ "US_USER_ID, US_LOGON_NAME " 
											+ "FROM " 
											+ "USERS"
										+ ")";

            // Returns the users plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets categories
        /// </summary>
        /// <returns>dataTabel</returns>
		public DataTable GetCategories()
		{
			// Adds one row with id 0, an empty name and inactive 0 to the categories. Sorting by
			// name places this empty-named row ahead of named categories, and UNION keeps only one
			// copy of it.
			string strExpression = "SELECT " 
									+ "ICG_CATEGORY_ID, ICG_CATEGORY_NAME, ICG_INACTIVE " 
									+ "FROM " 
									+ "ISSUE_CATEGORIES " 
									+ "UNION " 
									+ "SELECT " 
									+ "0 AS ICG_CATEGORY_ID, '' AS ICG_CATEGORY_NAME, 0 AS ICG_INACTIVE " 
									+ "FROM " 
									+ "ISSUE_CATEGORIES " 
									+ "ORDER BY " 
									+ "ICG_CATEGORY_NAME"; 
			
            // The 0 id lets callers tell the blank choice apart from a real category.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets Category
        /// </summary>
        /// <returns>table</returns>
		public DataTable GetCatogory()
		{
			// Same blank-first pattern as GetAssignedUser, using the category id and name only.
			// The blank row's id is an empty string here, not 0 as in GetCategories.
			string strExpression =	   "("
										+ "SELECT " 
										+ "'' AS ICG_CATEGORY_ID, '' AS ICG_CATEGORY_NAME " 
										+ "FROM " 
										+ "ISSUE_CATEGORIES"
										+ ") " 
										+ "UNION"
										+ "("
										+ "SELECT "
										+ "ICG_CATEGORY_ID, ICG_CATEGORY_NAME " 
										+ "FROM " 
										+ "ISSUE_CATEGORIES"
										+ ")";

            // Returns the categories plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets column fields
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetColumnFields()
		{
			// Builds the same query as dtInsertFieldDetails: one combined, null-safe '#' column on
			// Access and four plain columns on SQL Server.
			string strExpression = "";		
			if (HelpDeskGlobal.IsMSAccess())
			{  
				strExpression = " SELECT QF_DATA_COLUMN,IIf(IsNull (QF_DATA_COLUMN) ,'0', QF_DATA_COLUMN)+'#'";
				strExpression = strExpression + "+IIf(IsNull (QF_PICK_LIST_COL) ,'0', QF_PICK_LIST_COL) + '#'";
				strExpression = strExpression + "+IIf(IsNull(QF_PICK_LIST_TABLE) ,'0', QF_PICK_LIST_TABLE) + '#'";
				strExpression = strExpression + "+IIf(IsNull(QF_PICK_LIST_WHERE) ,'0', QF_PICK_LIST_WHERE)"; 
				strExpression = strExpression + "   as QF_DATA_COLUMN1";
				strExpression = strExpression + ",QF_DATA_LABEL  FROM QUERY_FILTER ";
			}
			else if (HelpDeskGlobal.IsMSSQLServer())
			{
				strExpression = " SELECT QF_DATA_COLUMN, QF_PICK_LIST_COL, QF_PICK_LIST_TABLE,"; 
				strExpression = strExpression + "QF_PICK_LIST_WHERE FROM QUERY_FILTER ";
			}

            // Returns the query filter fields as a DataTable.
            return objBusCommon.GetDataTable(strExpression);			
		}

        /// <summary>
        /// This method gets customer detail
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetCustomerDetail()
		{
			// Lists every customer, including inactive ones with their CM_INACTIVE flag, sorted by
			// full name.
			string strExpression = "SELECT "
											+ "CM_CUSTOMER_ID"
											+ ",CM_FULL_NAME"
											+ ",CM_EMAIL"
											+ ",CM_PRIMARY_PHONE"
											+ ",CM_LOGON_NAME"
											+ ",CM_INACTIVE " 
											+ "FROM " 
											+ "CUSTOMERS " 
											+ "ORDER BY " 
											+ "CM_FULL_NAME ";

            // Returns the customers as a DataTable.
            return objBusCommon.GetDataTable(strExpression); 
		}
	
        /// <summary>
        /// This method gets Email Message fields
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetEmailMessageFieldDetails(int RuleID)
		{
			// Selects all email message columns stored for one rule. The id is an int, so the text
			// it adds to the SQL contains only digits.
			string strExpression = "SELECT * FROM NOTIFICATION_EMAIL_MESSAGE WHERE NEM_RULE_ID = " + RuleID; 

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// THis method to gets Error Log Details
        /// </summary>
        /// <param name="intRuleID">intRuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetErrorLogDetail(int intRuleID)
		{
			// Mirrors GetActivityLogDetail for the error table: newest first, with NER_DATETIME
			// repeated as NERDATETIME.
			string strExpression =	   "SELECT "
										+ "NER_RULE_ID"
										+ ",NER_ERROR_TYPE"
										+ ",NER_ERROR_MSG"
										+ ",NER_DATETIME"
                                        + ",NER_DATETIME AS NERDATETIME"
										+ ",NER_ID " 
										+ "FROM " 
										+ "NOTIFICATION_ERRORS_EMAIL " 
										+ "WHERE " 
										+ "NER_RULE_ID = " + intRuleID + " " 
										+ "ORDER BY " 
										+ "NER_DATETIME DESC";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Group details
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetGroups()
		{
			// Adds one blank group row with id 0 and sorts by group name, following the same
			// pattern as GetCategories.
			string strExpression = "SELECT " 
									+ "SG_GROUP_ID, SG_GROUP_NAME, SG_INACTIVE " 
									+ "FROM " 
									+ "SEC_GROUPS " 
									+ "UNION " 
									+ "SELECT " 
									+ "0 AS SG_GROUP_ID,'' AS SG_GROUP_NAME,0 AS SG_INACTIVE " 
									+ "FROM " 
									+ "SEC_GROUPS " 
									+ "ORDER BY " 
									+ "SG_GROUP_NAME"; 

            // Returns the groups plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression); 
		}

        /// <summary>
        /// This method gets Insert field details
        /// </summary>
        /// <returns>dataReader</returns>
		public IDataReader GetInsertFieldDetails()
		{
			// Limited to filter columns listed in FIELD_CHANGE_ACTIVITIES. The three pick-list
			// parts are joined with '#', but unlike the Access query there is no null
			// substitution, and a different third column, QF_PICK_LIST_VALUE_COL, is used.
			string strExpression =	   "SELECT QF_DATA_COLUMN,"
				+ " QF_PICK_LIST_COL + '#' + QF_PICK_LIST_TABLE + '#'"
				+ " + QF_PICK_LIST_VALUE_COL as QF_DATA_COLUMN1,QF_DATA_LABEL " 
				+ "FROM QUERY_FILTER " 
				+ "WHERE QF_DATA_COLUMN IN ( " 
				+ "SELECT FCA_DATA_COLUMN FROM FIELD_CHANGE_ACTIVITIES)";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method retrieves fields from ISSUE_ACTIVITIES
        /// </summary>
        /// <returns>string array</returns>
		public string[] GetIssueActivitiesField()
		{
			// The always-false condition returns no rows but still describes the table, so the
			// reader exposes the column list without loading any data.
			string strExpression = "SELECT * FROM ISSUE_ACTIVITIES WHERE 1=0";

            // The reader is used only for its schema metadata.
            IDataReader idrDataReader = objBusCommon.GetReader(strExpression);
			// The array has one slot per column. A table with no columns gives an empty array.
			string[] field = new string[idrDataReader.FieldCount];

			if (idrDataReader.FieldCount > 0)
			{
				for (int i=0;i<idrDataReader.FieldCount;i++)
				{
					// Fills the array with the column names in their table order.
					field[i] = idrDataReader.GetName(i);
				}
			}

			// The reader is closed here because, unlike the other readers, it never reaches the
			// caller.
			idrDataReader.Close();

			// Returns the column names of ISSUE_ACTIVITIES.
			return field;
		}

        /// <summary>
        /// This method gets IssueCategory
        /// </summary>
        /// <returns>dataReader</returns>
		public IDataReader GetIssueCategories()
		{

			// Ordered by parent and then by id, so child categories follow in id order within each
			// parent. CATEGORY_INACTIVE is an empty placeholder column that callers can fill in.
			string strExpression = "SELECT " 
									+ "ICG_CATEGORY_ID"
									+ ",ICG_PARENT_ID"
									+ ",ICG_CATEGORY_NAME"
									+ ",ICG_INACTIVE,"
									+ "'' AS CATEGORY_INACTIVE " 
									+ "FROM " 
									+ "ISSUE_CATEGORIES " 
									+ "ORDER BY " 
									+ "ICG_PARENT_ID"
									+ ","
									+ "ICG_CATEGORY_ID";
		
            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets IssueReport field details
        /// </summary>
        /// <returns>dataReader</returns>
		public IDataReader GetIssueReportFieldDetails()
		{
			// Returns all query filter rows. QF_DATA_COLUMN is repeated as QF_DATA_COLUMN1 so the
			// result has the same column names as the combined-value queries.
			string strExpression =	   "SELECT "
										+ "QF_DATA_COLUMN"
										+ ",QF_PICK_LIST_COL"
										+ ",QF_PICK_LIST_TABLE"
										+ ",QF_DATA_COLUMN AS QF_DATA_COLUMN1"
										+ ",QF_DATA_LABEL"
										+ ",QF_PICK_LIST_WHERE " 
										+ "FROM " 
										+ "QUERY_FILTER";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Issue report
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetIssueReportSelectedFieldDetails(int RuleID)
		{
			// The first part keeps filter columns that are tracked in FIELD_CHANGE_ACTIVITIES and
			// whose pick-list column and condition match a report row of this rule. The second
			// part adds that rule's report rows whose filter tag starts with the ISSUEACTIVITY
			// label, renaming NIR columns to the filter column names so that the UNION lines up.
			// The result is sorted by NIR_SEQUENCE.
			string strExpression =	   "SELECT DISTINCT "
										+  "QUERY_FILTER.QF_DATA_COLUMN"
										+  ",QUERY_FILTER.QF_PICK_LIST_COL"
										+  ",QUERY_FILTER.QF_PICK_LIST_TABLE"
										+  ",QUERY_FILTER.QF_DATA_COLUMN AS QF_DATA_COLUMN1"
										+  ",QUERY_FILTER.QF_DATA_LABEL "
										+  ",QUERY_FILTER.QF_PICK_LIST_WHERE"
										+  ",NOTIFICATION_ISSUE_REPORT.NIR_SEQUENCE " 
										+ "FROM " 
										+ "QUERY_FILTER"
										+  ",FIELD_CHANGE_ACTIVITIES"
										+  ",NOTIFICATION_ISSUE_REPORT " 
										+ "WHERE " 
										+ "(QUERY_FILTER.QF_DATA_COLUMN = FIELD_CHANGE_ACTIVITIES.FCA_DATA_COLUMN) " 
										+ "AND (QUERY_FILTER.QF_PICK_LIST_COL = NOTIFICATION_ISSUE_REPORT.NIR_COLUMN) " 
										+ "AND (QUERY_FILTER.QF_PICK_LIST_WHERE = NOTIFICATION_ISSUE_REPORT.NIR_FILTER_TAG) " 
										+ "AND (NOTIFICATION_ISSUE_REPORT.NIR_RULE_ID = " + RuleID + ") " 
										+ "UNION " 
										+ "("
										+ "SELECT " 
											+ "NIR_FILTER_TAG	AS	QF_DATA_COLUMN"
											+ ",NIR_COLUMN		AS	QF_PICK_LIST_COL"
											+ ",NIR_TABLE		AS	QF_PICK_LIST_TABLE"
											+ ",NIR_FILTER_TAG	AS	QF_DATA_COLUMN1"
											+ ",NIR_COLUMN		AS	QF_DATA_LABEL"
											+ ",NIR_FILTER_TAG	AS	QF_PICK_LIST_WHERE"
											+ ",NOTIFICATION_ISSUE_REPORT.NIR_SEQUENCE " 
											+ "FROM " 
											+ "NOTIFICATION_ISSUE_REPORT " 
											+ "WHERE " 
											+ "NIR_FILTER_TAG LIKE '" 
											+ GetDBLabelText("ISSUEACTIVITY") + "%' " 
											+ "AND NIR_RULE_ID = " 
											+ RuleID 
										+ ") " 
										+ "ORDER BY " 
										+ "NOTIFICATION_ISSUE_REPORT.NIR_SEQUENCE";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression); 
		}

        /// <summary>
        /// THis method gets issues states
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetIssueStates()
		{
			// Substatuses plus one blank row with all numeric columns set to 0, sorted by name so
			// that the blank row comes first.
			string strExpression = "SELECT " 
									+ "IST_SUBSTATUS_ID"
									+ ",IST_MAIN_STATUS"
									+ ",IST_NAME"
									+ ",IST_INACTIVE " 
									+ "FROM " 
									+ "ISSUE_SUBSTATUSES " 
									+ "UNION " 
									+ "SELECT " 
									+ "0 AS IST_SUBSTATUS_ID"
									+ ",0 AS IST_MAIN_STATUS"
									+ ",'' AS IST_NAME"
									+ ",0 AS IST_INACTIVE " 
									+ "FROM " 
									+ "ISSUE_SUBSTATUSES " 
									+ "ORDER BY " 
									+ "IST_NAME";
		
            // Returns the substatuses plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression); 
		}

        /// <summary>
        /// This method gets key field action details
        /// </summary>
        /// <param name="intRuleID">intRuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetKeyFieldActionDetail(int intRuleID)
		{
			// Selects the stored key field actions for a single rule, in no particular order.
			string strExpression =	   "SELECT "
										+ "NKA_ACTFIELD_VALUE"
										+ ",NKA_RULE_ID"
										+ ",NKA_SEQUENCE"
										+ ",NKA_ACTFIELD_COLUMN"
										+ ",NKA_ACTFIELD_TABLE " 
										+ "FROM " 
										+ "NOTIFICATION_KEYFIELD_ACTION " 
										+ "WHERE " 
										+ "NKA_RULE_ID = " + intRuleID;

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Issue States
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetListDataTable()
		{
			// Unlike GetIssueStates there is no blank row. Rows are grouped by main status and
			// then sorted by name.
			string strExpression = "SELECT " 
									+ "IST_SUBSTATUS_ID"
									+ ",IST_MAIN_STATUS"
									+ ",IST_NAME"
									+ ",IST_INACTIVE " 
									+ "FROM " 
									+ "ISSUE_SUBSTATUSES " 
									+ "ORDER BY " 
									+ "IST_MAIN_STATUS"
									+ ",IST_NAME ";

            // Returns the substatuses as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets max RuleID
        /// </summary>
        /// <returns>integer</returns>
		public int GetMaxRuleId()
		{
			// Reads the highest rule id currently stored.
			string strExpression =	   "SELECT "
										+ "MAX(NR_RULE_ID)	AS	ID "
										+ "FROM "
										+ "NOTIFICATION_RULES";

            // The value is converted to int by BusCommon. How a table with no rules is returned
            // depends on ExecuteScalar.
            return objBusCommon.ExecuteScalar(strExpression);
		}

        /// <summary>
        /// This method gets information about the people to be notified
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataTable</returns>
		public DataTable GetPeopleToNotifyDetails(int RuleID)
		{
			// Selects all NOTIFICATION_USERS columns for the rule.
			string strExpression = "SELECT * FROM NOTIFICATION_USERS WHERE NU_RULE_ID = " + RuleID;

            // Returns the rule's users as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets information to be Notified by emailAddress
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataTable</returns>
		public DataTable GetPeopleToNotifyEmailAdd(int RuleID)
		{
			// Selects the additional email addresses stored for the rule.
			string strExpression = "SELECT * FROM NOTIFICATION_EMAIL_ADDRESS WHERE NEA_RULE_ID = " + RuleID;

            // Returns the rule's email addresses as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets priority details
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetPriority()
		{
			// Priorities plus one all-zero row with an empty name, sorted by name so that the
			// blank row comes first. Every column, including the due time parts, is 0 in that row.
			string strExpression =	   "SELECT "
										+ "IP_PRIORITY_ID"
										+ ",IP_PRIORITY_NAME"
										+ ",IP_DUE_DAYS"
										+ ",IP_DUE_HOURS"
										+ ",IP_DUE_MINUTES"
										+ ",IP_INACTIVE"
										+ ",IP_HOURS_OVERRIDE " 
										+ "FROM " 
										+ "ISSUE_PRIORITIES " 
										+ "UNION " 
										+ "SELECT " 
											+ "0	AS	IP_PRIORITY_ID"
											+ ",''	AS	IP_PRIORITY_NAME"
											+ ",0	AS	IP_DUE_DAYS"
											+ ",0	AS	IP_DUE_HOURS"
											+ ",0	AS	IP_DUE_MINUTES"
											+ ",0	AS	IP_INACTIVE"
											+ ",0	AS	IP_HOURS_OVERRIDE "
										+ "FROM "
											+ "ISSUE_PRIORITIES "
										+ "ORDER BY "
											+ "IP_PRIORITY_NAME";

            // Returns the priorities plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets Rule Action Filed change Details
        /// </summary>
        /// <returns>dataReader</returns>
		public IDataReader GetRuleActionFieldChangeDetails()
		{
			// Same as GetIssueReportFieldDetails without QF_PICK_LIST_WHERE. This overload lists
			// every field, and the int overload narrows it to one rule.
			string strExpression =	   "SELECT "
										+ "QF_DATA_COLUMN"
										+ ",QF_PICK_LIST_COL"
										+ ",QF_PICK_LIST_TABLE"
										+ ",QF_DATA_COLUMN		AS	QF_DATA_COLUMN1"
										+ ",QF_DATA_LABEL " 
										+ "FROM " 
										+ "QUERY_FILTER";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets rule action field change details for RuleId
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetRuleActionFieldChangeDetails(int RuleID)
		{
			// The comma-separated FROM forms a cross product that the WHERE filters. A filter
			// column is kept only if it is both tracked in FIELD_CHANGE_ACTIVITIES and a key field
			// tag of this rule. DISTINCT then removes the repeats the cross product creates.
			string strExpression =	   "SELECT DISTINCT "
										+ "QUERY_FILTER.QF_DATA_COLUMN"
										+ ",QUERY_FILTER.QF_PICK_LIST_COL"
										+ ",QUERY_FILTER.QF_PICK_LIST_TABLE"
										+ ",QUERY_FILTER.QF_DATA_COLUMN		AS	QF_DATA_COLUMN1"
										+ ",QUERY_FILTER.QF_DATA_LABEL " 
										+ "FROM " 
										+ "QUERY_FILTER"
										+ ",FIELD_CHANGE_ACTIVITIES"
										+ ",NOTIFICATION_KEYFIELDS " 
										+ "WHERE"
										+	" ("
											+		"("
											+ 		"QUERY_FILTER.QF_DATA_COLUMN	=	[FCA_DATA_COLUMN]" 
											+		")" 
											+		" AND ("
											+ 				"QUERY_FILTER.QF_DATA_COLUMN	=	[NK_KEYFIELD_TAG]"
											+			")"
										+		")"
										+	" AND	NOTIFICATION_KEYFIELDS.NK_RULE_ID	=	" + RuleID;

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Rule Action Filed change details for user
        /// </summary>
        /// <returns>dataReader</returns>
		public IDataReader GetRuleActionFieldChangeDetailsUser()
		{
			// Lists activity types whose IAT_INACTIVE is not 1. This is the full choice list that
			// the int overload narrows to one rule.
			string strExpression = "SELECT "
									+ "ISSUE_ACTIVITY_TYPES.IAT_TYPE_ID "
									+ ",ISSUE_ACTIVITY_TYPES.IAT_ACTIVITY_TYPE " 
									+ "FROM " 
									+ "ISSUE_ACTIVITY_TYPES " 
									+ "WHERE" 
									+ " ISSUE_ACTIVITY_TYPES.IAT_INACTIVE <> 1";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Rule Action field change details for user for particular ruleId
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetRuleActionFieldChangeDetailsUser(int RuleID)
		{
			// Starts from the rule's system actions. The LEFT OUTER JOIN keeps an action whose
			// description matches no activity type, and IAT_TYPE_ID is null for that action. The
			// description is renamed IAT_ACTIVITY_TYPE so the columns match the parameterless
			// overload.
			string strExpression =	"SELECT DISTINCT "
										+ "ISSUE_ACTIVITY_TYPES.IAT_TYPE_ID "
										+ ",NOTIFICATION_SYSTEM_ACTION.NA_ACTION_DESC		AS	IAT_ACTIVITY_TYPE " 
									+ "FROM " 
									+	"NOTIFICATION_SYSTEM_ACTION "
									+	"LEFT OUTER JOIN ISSUE_ACTIVITY_TYPES "
									+		"ON	ISSUE_ACTIVITY_TYPES.IAT_ACTIVITY_TYPE	=	NOTIFICATION_SYSTEM_ACTION.NA_ACTION_DESC " 
									+ "WHERE " 
									+ "NOTIFICATION_SYSTEM_ACTION.NA_RULE_ID = " + RuleID;

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Rule Details for particular ruleID
        /// </summary>
        /// <param name="RuleID">RuleID</param>
        /// <returns>dataTable</returns>
		public DataTable GetRuleDetails(int RuleID)
		{
			// Loads the full rule row, including schedule columns, by id. The result has one row,
			// or none when the id does not exist.
			string strExpression =	   "SELECT "
										+ "NR_RULE_ID"
										+ ",NR_USER_ID"
										+ ",NR_RULE_NAME"
										+ ",NR_ISSUE_STATUS"
										+ ",NR_QUERY_ID"
										+ ",NR_LAST_RUN"
										+ ",NR_NEXT_RUN"
										+ ",NR_NOTIFY_FREQUENCY_DAYS"
										+ ",NR_NOTIFY_FREQUENCY_HHMMSS"
										+ ",NR_NOTIFY_FREQUENCY"
										+ ",NR_ISSUE_DAYS"
										+ ",NR_ISSUE_HHMM"
										+ ",NR_EMAIL_SUBJECT"
										+ ",NR_CUSTOM_MESSAGE"
										+ ",NR_OPEN_ISSUES_ONLY"
										+ ",NR_MANUALLY_RUN"
										+ ",NR_BUSINESS_HOUR"
										+ ",NR_ACTIVE"
										+ ",NR_ACTION_CHECK"
										+ ",NR_KEYFIELD_CHECK"
										+ ",NR_REPORT_CHECK"
										+ ",NR_MAIL_CHECK"
										+ ",NS_START_TIME"
										+ ",NS_SCHD_TYPE"
										+ ",NS_HOURS"
										+ ",NS_DAYS"
										+ ",NS_WEEKS"
										+ ",NS_WEEK_DAYS"
										+ ",NS_MONTHS"
										+ ",NS_WEEK_OPTION"
										+ ",NS_DAY_OPTION"
										+ ",NS_MONTH_OPTION"
										+ ",NR_EMAIL_TEMPLATE_ID"
										+ ",NR_CREATED_DATETIME " 
										+ "FROM " 
										+ "NOTIFICATION_RULES " 
										+ "WHERE" 
										+ " NOTIFICATION_RULES.NR_RULE_ID = " + RuleID;

            // Returns the rule row as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets a list of Rules
        /// </summary>
        /// <returns>dataReader</returns>
		public IDataReader GetRuleList()
		{
			// Run times are repeated under the LASTRUN and NEXTRUN aliases, and RULE_INACTIVE is
			// an empty placeholder column. Rules are sorted by name.
			string strExpression =	   "SELECT "
										+ "NR_RULE_ID"
										+ ",NR_RULE_NAME"
										+ ",NR_LAST_RUN"
										+ ",NR_LAST_RUN	AS	LASTRUN"
										+ ",NR_NEXT_RUN"
										+ ",NR_NEXT_RUN	AS	NEXTRUN"
										+ ",NR_ACTIVE"
										+ ",''			AS	RULE_INACTIVE " 
										+ "FROM " 
										+ "NOTIFICATION_RULES " 
										+ "ORDER BY " 
										+ "NR_RULE_NAME";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets Log details of Rules
        /// </summary>
        /// <param name="intRuleID">intRuleID</param>
        /// <returns>dataReader</returns>
		public IDataReader GetRuleLogDetail(int intRuleID)
		{
			// Selects the notification log for one rule, newest first. The notification time is
			// also exposed as NL_DATETIME.
			string strExpression =	   "SELECT "
										+ "NOTIFICATION_LOG.NL_RULEID"
										+ ",NOTIFICATION_LOG.NL_ISSUE_NO"
										+ ",NOTIFICATION_LOG.NL_SEQUENCE"
										+ ",NOTIFICATION_LOG.NL_NOTIFICATION_DATETIME"
										+ ",NOTIFICATION_LOG.NL_EMAIL_ID"
										+ ",NOTIFICATION_LOG.NL_NOTIFY_FREQUENCY " 
											+ ",NOTIFICATION_LOG.NL_NOTIFICATION_DATETIME	AS	NL_DATETIME " 
										+ "FROM NOTIFICATION_LOG " 
										+ "WHERE " 
											+ "NOTIFICATION_LOG.NL_RULEID = " + intRuleID + " " 
										+ "ORDER BY " 
											+ "NL_NOTIFICATION_DATETIME DESC";

            // Returns an open reader, which the caller must close.
            return objBusCommon.GetReader(strExpression);
		}

        /// <summary>
        /// This method gets saved query details
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetSavedQueryDetails()
		{
			// A blank entry is unioned with the saved queries whose category has SQC_USER_ID -999,
			// and the list is sorted by title so the blank entry leads. As in GetAssignedUser, the
			// blank entry exists only while SAVED_QUERY has rows.
			string strExpression = "("
				+ "SELECT "
				+ "'' AS SQ_QUERY_ID, '' AS SQ_QUERY_TITLE "
				+ "FROM "
				+ "SAVED_QUERY )"
				+ "UNION"
				+ "("
				+ "SELECT "
                + "SAVED_QUERY.SQ_QUERY_ID, SAVED_QUERY.SQ_QUERY_TITLE "
				+ "FROM "
				+ "SAVED_QUERY "
				+ "INNER JOIN SAVED_QUERY_CATEGORY ON SAVED_QUERY.SQ_CAT_ID = SAVED_QUERY_CATEGORY.SQC_CAT_ID "
				+ "WHERE SAVED_QUERY_CATEGORY.SQC_USER_ID = -999"
				+ ")"
				+ "ORDER BY "
				+ "SQ_QUERY_TITLE";

            // Returns the saved queries plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets server setup datatable
        /// </summary>
        /// <returns>datatable</returns>
		public DataTable GetServerSetUpDataTable()
		{
			// Selects the six SYSTEM_PARMS entries that hold mail settings. UpdateEmailParams
			// writes these same six rows back.
			string strExpression = "SELECT "
                                    + "PARM_ID, PARM_VALUE, PARM_VALUE_LONG "
                                    + "FROM "
                                    + "SYSTEM_PARMS "
									+ "WHERE "
									+ "PARM_ID "
									+ "IN ( "
                                    + "'SP_SendMail_HostName_RALNEREL' "
									+ ",'SP_SendMail_SMTPDomain_RALNEREL' "
									+ ",'SP_SendMail_UserName_RALNEREL' "
									+ ",'SP_SendMail_Password_RALNEREL' "
									+ ",'SP_SendMail_DisplayName_RALNEREL' "
									+ ",'SP_Credential_RALNEREL'"
									+ ")";

		    // Returns the six settings with their short and long values as a DataTable.
		    return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method details of Tracked Fields
        /// </summary>
        /// <returns>dataTable</returns>
		public DataTable GetTrackedFields()
		{
			// Returns the names of the currently tracked columns. UpdateRuleConfiguration rewrites
			// this table when rules are added or edited.
			string strExpression = "SELECT FCA_DATA_COLUMN FROM FIELD_CHANGE_ACTIVITIES";

            // Returns the tracked columns as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method gets details of users
        /// </summary>
        /// <returns>dataTble</returns>
		public DataTable GetUsers()
		{
			// The LEFT JOIN keeps users who belong to no group, with a null SUG_GROUP_ID. A user
			// in several groups appears once per group. A zero row with an empty name is added and
			// sorts first.
			string strExpression =	   "SELECT DISTINCT "
										+ "US_USER_ID"
										+ ",US_FULL_NAME"
										+ ",US_INACTIVE"
										+ ",SUG_GROUP_ID " 
										+ "FROM " 
										+ "USERS " 
										+ "LEFT JOIN SEC_USER_GROUP ON USERS.US_USER_ID = SEC_USER_GROUP.SUG_USER_ID " 
									+ "UNION " 
									+ "SELECT " 
									+ "0 AS US_USER_ID"
									+ ",'' AS US_FULL_NAME"
									+ ",0 AS US_INACTIVE"
									+ ",0 AS SUG_GROUP_ID " 
									+ "FROM " 
									+ "USERS " 
									+ "ORDER BY " 
									+ "US_FULL_NAME";

            // Returns the users plus the blank entry as a DataTable.
            return objBusCommon.GetDataTable(strExpression);
		}

        /// <summary>
        /// This method updates Email parameters
        /// </summary>
        /// <param name="drDataRow">drDataRow</param>
        /// <returns>true (or) false</returns>
		public bool UpdateEmailParams(DataRow[] drDataRow)
		{
			// Six slots, one per mail parameter read by GetServerSetUpDataTable. Slots not filled
			// by the loop stay null.
			string[] strExpressions = new string[6];
			// The method returns false when nothing is executed.
			bool blnIsUpdated = false;

			for (int i=0; i<drDataRow.Length; i++)
			{
				// Each row is written to the SYSTEM_PARMS row whose PARM_ID equals the row's first
				// item, with single quotes doubled so that the key stays a single SQL literal.
				strExpressions[i] = objBusCommon.GenerateUpdateExpression("SYSTEM_PARMS", drDataRow[i], "PARM_ID='"+drDataRow[i].ItemArray[0].ToString().Replace("'", "''")+"'");
			}
			
			// Runs the batch only when the first slot is not the empty string.
			if (strExpressions[0] != "")
			{
				// All updates are sent in one batch, and the flag is BusCommon's result.
				blnIsUpdated = objBusCommon.ExecuteMultipleSql(strExpressions);
			}

			// Returns whether the batch was run and succeeded.
			return(blnIsUpdated);
		}

        /// <summary>
        /// This method updates Rule configuration
        /// </summary>
        /// <param name="drRowRuleCondition">drRowRuleCondition</param>
        /// <param name="drRuleActionChange">drRuleActionChange</param>
        /// <param name="drRuleFieldChangeActivity">drRuleFieldChangeActivity</param>
        /// <param name="drRowRuleKeyFieldAction">drRowRuleKeyFieldAction</param>
        /// <param name="drRowRuleSystemAction">drRowRuleSystemAction</param>
        /// <param name="drRowPeopleToNotify">drRowPeopleToNotify</param>
        /// <param name="drRowEmailMsg">drRowEmailMsg</param>
        /// <param name="drRowExtraEmailAddress">drRowExtraEmailAddress</param>
        /// <param name="Action">Action</param>
        /// <param name="intRuleListID">intRuleListID</param>
        /// <returns>true (or) false</returns>
		public bool UpdateRuleConfiguration(DataRow drRowRuleCondition, 
			DataRow[] drRuleActionChange,
			DataRow[] drRuleFieldChangeActivity,
			DataRow[] drRowRuleKeyFieldAction,
			DataRow[] drRowRuleSystemAction,
			DataRow[] drRowPeopleToNotify,
			DataRow[] drRowEmailMsg,
			DataRow[] drRowExtraEmailAddress,
			string Action,
			int intRuleListID)
		{
			// Stays false unless the batch succeeds.
			bool blnIsUpdated = false;
			string strExpression;
			string[] strExpressions;
			int id;
			DataTable dt;
			
            // The action is compared in upper case, so "add" and "Edit" also match. Any other
            // action returns false without running anything and without setting strErrorKey.
            switch(Action.ToUpper())
            {
                // The size reserves slot 0 for the rule insert, two slots per field-change row
                // (one delete and one insert) and one slot per row of every other array. For
                // example, 2 key fields, 1 field change and 3 users give 2+2+3+1 = 8 slots.
                case "ADD":
                    //Initialise String Array
                    strExpressions = new string[drRuleActionChange.Length +
                        drRuleFieldChangeActivity.Length + drRuleFieldChangeActivity.Length
                        + drRowRuleKeyFieldAction.Length + drRowRuleSystemAction.Length
                        + drRowPeopleToNotify.Length + drRowEmailMsg.Length
                        + drRowExtraEmailAddress.Length + 1];

                    // A non-empty name is checked against existing rules, with quotes doubled. A
                    // blank name skips the check through an always-empty query.
                    if (drRowRuleCondition["NR_RULE_NAME"].ToString() != "")
                    {
                        strExpression = "Select * from NOTIFICATION_RULES where NR_RULE_NAME='" +
                            drRowRuleCondition["NR_RULE_NAME"].ToString().Replace("'", "''") + "'";
                        dt = objBusCommon.GetDataTable(strExpression);
                    }
                    else
                    {
                        dt = objBusCommon.GetDataTable("Select * from NOTIFICATION_RULES where 1=2");
                    }

                    // Any existing rule with the same name blocks the insert with MSG_DUPLICATE.
                    if (dt.Rows.Count >= 1)
                    {
                        strError = "MSG_DUPLICATE";
                        return false;
                    }
                    else
                    {
                        // The new id is the current maximum plus one, so ids continue from the
                        // highest existing value and do not fill gaps.
                        strExpression = "Select MAX(NR_RULE_ID)as ID from NOTIFICATION_RULES";
                        dt = objBusCommon.GetDataTable(strExpression);

                        if (dt.Rows.Count < 1)
                        {
                            drRowRuleCondition[0] = 1;
                            return false;
                        }
                        else
                        {
                            // MAX over an empty table yields null, which reads as an empty string
                            // here, so the first rule gets id 1. When the maximum is 41, the new
                            // rule gets 42.
                            if (dt.Rows[0][0].ToString() == "")
                            {
                                drRowRuleCondition[0] = 1;
                                id = 1;
                            }
                            else
                            {
                                // The id is written into column 0 of the rule row before that
                                // row's insert is generated, so the insert carries it.
                                drRowRuleCondition[0] = System.Convert.ToInt32(dt.Rows[0][0]) + 1;
                                id = System.Convert.ToInt32(dt.Rows[0][0]) + 1;
                            }
                        }

                        // The rule row goes first so that the child rows inserted after it in the
                        // same batch refer to an existing rule.
                        strExpressions[0] = objBusCommon.GenerateInsertExpression("NOTIFICATION_RULES", drRowRuleCondition);

                        for (int k = 0; k <= drRuleActionChange.Length - 1; k++)
                        {
                            // Each key field row is stamped with the new id and fills slots 1 to
                            // the number of key field rows.
                            drRuleActionChange[k]["NK_RULE_ID"] = id;
                            strExpressions[k + 1] = objBusCommon.GenerateInsertExpression("NOTIFICATION_KEYFIELDS", drRuleActionChange[k]);
                        }

                        //Insert into FIELD_CHANGE_ACTIVITIES
                        int pos2 = 0;
                        if (drRuleFieldChangeActivity.Length > 0)
                        {
                            //remove the fields from table FIELD_CHANGE_ACTIVITIES
                            for (int i = 0; i < drRuleFieldChangeActivity.Length; i++)
                            {
                                // Every tracked column named in the field-change row's fourth item
                                // is deleted first, and then reinserted below, so running the
                                // batch does not leave two copies of a tracked column.
                                strExpressions[drRuleActionChange.Length + i + 1] = objBusCommon.GenerateDeleteExpression(
                                    "FIELD_CHANGE_ACTIVITIES", "FCA_DATA_COLUMN='" + drRuleFieldChangeActivity[i].ItemArray[3].ToString().Replace("'", "''") + "'");
                                // pos2 ends equal to the number of field-change rows and shifts
                                // every later slot past the deletes.
                                pos2++;
                            }

                            //Insert fields into FIELD_CHANGE_ACTIVITIES
                            for (int j = 0; j <= drRuleFieldChangeActivity.Length - 1; j++)
                            {
                                // The inserts follow the deletes. Field-change rows are not
                                // stamped with the rule id.
                                strExpressions[pos2 + drRuleActionChange.Length + j + 1] = objBusCommon.GenerateInsertExpression(
                                    "FIELD_CHANGE_ACTIVITIES", drRuleFieldChangeActivity[j]);
                            }
                        }

                        //Insert into NOTIFICATION_KEYFIELDS_ACTION
                        for (int L = 0; L <= drRowRuleKeyFieldAction.Length - 1; L++)
                        {
                            // The new id is stamped into the key field action rows. Their slots
                            // start right after the field-change inserts, because pos2 plus the
                            // field-change length covers both halves.
                            drRowRuleKeyFieldAction[L]["NKA_RULE_ID"] = id;
                            // With 2 key fields and 1 field change, the first key field action
                            // lands in slot 1+2+1+0+1 = 5, after slots 3 and 4 used by the delete
                            // and insert.
                            strExpressions[pos2 + drRuleActionChange.Length + drRuleFieldChangeActivity.Length + L + 1] = objBusCommon.GenerateInsertExpression("NOTIFICATION_KEYFIELD_ACTION", drRowRuleKeyFieldAction[L]);
                        }

                        //Insert into NOTIFICATION_SYSTEM_ACTION
                        for (int M = 0; M <= drRowRuleSystemAction.Length - 1; M++)
                        {
                            // Each block's offset adds the lengths of all earlier blocks, so the
                            // blocks are laid out one after another and fill the array exactly.
                            drRowRuleSystemAction[M]["NA_RULE_ID"] = id;
                            strExpressions[pos2 + drRowRuleKeyFieldAction.Length + drRuleActionChange.Length + drRuleFieldChangeActivity.Length + M + 1] =
                                objBusCommon.GenerateInsertExpression("NOTIFICATION_SYSTEM_ACTION", drRowRuleSystemAction[M]);
                        }

                        //Insert into NOTIFICATION_USERS
                        for (int N = 0; N <= drRowPeopleToNotify.Length - 1; N++)
                        {
                            // Each user row receives the new rule id before its insert is
                            // generated.
                            drRowPeopleToNotify[N]["NU_RULE_ID"] = id;
                            strExpressions[pos2 + drRowRuleKeyFieldAction.Length + drRuleActionChange.Length + drRuleFieldChangeActivity.Length + drRowRuleSystemAction.Length + N + 1] =
                                objBusCommon.GenerateInsertExpression("NOTIFICATION_USERS", drRowPeopleToNotify[N]);
                        }

                        //Insert into NOTIFICATION_EMAIL_MESSAGE
                        for (int O = 0; O <= drRowEmailMsg.Length - 1; O++)
                        {
                            // Each email message row receives the new rule id before its insert is
                            // generated.
                            drRowEmailMsg[O]["NEM_RULE_ID"] = id;
                            strExpressions[pos2 + drRowRuleKeyFieldAction.Length + drRuleActionChange.Length + drRuleFieldChangeActivity.Length + 
                                drRowRuleSystemAction.Length + drRowPeopleToNotify.Length + O + 1] =
                                objBusCommon.GenerateInsertExpression("NOTIFICATION_EMAIL_MESSAGE", drRowEmailMsg[O]);
                        }

                        //Insert into NOTIFICATION_EMAIL_ADDRESS
                        for (int P = 0; P <= drRowExtraEmailAddress.Length - 1; P++)
                        {
                            // The email address rows fill the last slots, and the final index
                            // equals the array length minus one.
                            drRowExtraEmailAddress[P]["NEA_RULE_ID"] = id;
                            strExpressions[pos2 + drRowRuleKeyFieldAction.Length + drRuleActionChange.Length + drRuleFieldChangeActivity.Length +
                                drRowRuleSystemAction.Length + drRowPeopleToNotify.Length + drRowEmailMsg.Length + P + 1] =
                                objBusCommon.GenerateInsertExpression("NOTIFICATION_EMAIL_ADDRESS", drRowExtraEmailAddress[P]);
                        }
                    }
                    // After this break, the batch is executed below.
                    break;
                // The size matches the formula in ReturnEditDetails: each child table except field
                // changes always gets one delete slot, plus one insert slot per row.
                case "EDIT":
                    //Initialise String Array
                    strExpressions = new string[
                        (drRuleActionChange.Length > 0? drRuleActionChange.Length + 1 : 1) +
                        (drRuleFieldChangeActivity.Length > 0? drRuleFieldChangeActivity.Length + drRuleFieldChangeActivity.Length : 0) +
                        (drRowRuleKeyFieldAction.Length > 0? drRowRuleKeyFieldAction.Length + 1 : 1) +
                        (drRowRuleSystemAction.Length > 0? drRowRuleSystemAction.Length + 1 : 1) +
                        (drRowPeopleToNotify.Length > 0? drRowPeopleToNotify.Length + 1 : 1) +
                        (drRowEmailMsg.Length > 0? drRowEmailMsg.Length + 1 : 1) +
                        (drRowExtraEmailAddress.Length > 0? drRowExtraEmailAddress.Length + 1 : 1) + 1
                    ];

                    // The edit goes ahead only if a rule with the id in column 0 of the row
                    // exists.
                    strExpression = "SELECT NR_RULE_ID,NR_RULE_NAME from NOTIFICATION_RULES WHERE NR_RULE_ID=" +
                        drRowRuleCondition[0];

                    dt = objBusCommon.GetDataTable(strExpression);

                    if (dt.Rows.Count > 0)
                    {
                        // A non-empty name is looked up among all rules. A blank name falls back
                        // to looking up the rule by its own id, which always passes the check
                        // below.
                        if (drRowRuleCondition["NR_RULE_NAME"].ToString() != "")
                        {
                            strExpression = "Select NR_RULE_ID,NR_RULE_NAME from NOTIFICATION_RULES where NR_RULE_NAME='" +
                                            drRowRuleCondition["NR_RULE_NAME"].ToString().Replace("'", "''") + "' ";
                            dt = objBusCommon.GetDataTable(strExpression);
                        }
                        else
                        {
                            dt = objBusCommon.GetDataTable("SELECT NR_RULE_ID,NR_RULE_NAME from NOTIFICATION_RULES WHERE NR_RULE_ID=" + drRowRuleCondition[0]);
                        }

                        if (dt.Rows.Count >= 1)
                        {
                            // Only the first matching row is compared. If that row has a different
                            // id, the name belongs to another rule and MSG_DUPLICATE is returned.
                            if (dt.Rows[0].ItemArray[0].ToString() != drRowRuleCondition["NR_RULE_ID"].ToString())
                            {
                                strError = "MSG_DUPLICATE";
                                return false;
                            }
                            else
                            {
                                // Either the same rule has this name or no rule does, so the full
                                // replacement batch is built.
                                strExpressions = ReturnEditDetails(drRowRuleCondition, drRuleActionChange, drRuleFieldChangeActivity,
                                    drRowRuleKeyFieldAction, drRowRuleSystemAction, drRowPeopleToNotify, drRowEmailMsg, drRowExtraEmailAddress,
                                    Action, intRuleListID);
                            }
                        }
                        else
                        {
                            // No rule uses the name yet, so the rule can be renamed freely.
                            strExpressions = ReturnEditDetails(drRowRuleCondition, drRuleActionChange, drRuleFieldChangeActivity, drRowRuleKeyFieldAction,
                                drRowRuleSystemAction, drRowPeopleToNotify, drRowEmailMsg, drRowExtraEmailAddress,
                                Action, intRuleListID);
                        }
                    }
                    else
                    {
                        // A missing rule leaves a single empty statement. Its outcome decides
                        // whether MSG_RULENOTEXIST is set below.
                        strExpressions = new string[1];
                        strExpressions[0] = "";
                    }
                    break;
                default:
                    return false;
            }

			// For both ADD and EDIT, all statements go to the database in a single call.
			blnIsUpdated = objBusCommon.ExecuteMultipleSql(strExpressions);

			// The result of the batch decides the return value.
			if (blnIsUpdated)
			{
				return true;
			}
			else
			{
				// Any batch failure is reported with this key, whether the action was an add or an
				// edit.
				strError = "MSG_RULENOTEXIST";
				return false;
			}
		}

        #region Labels
        /// <summary>
        /// Upper-cases the key and looks it up in the English resources.
        /// GetIssueReportSelectedFieldDetails uses this to get the prefix for its LIKE filter.
        /// </summary>
        private string GetDBLabelText(string ResourceKey)
        {
            return retriever.GetString(ResourceKey.ToUpper());
        }
        #endregion
        #endregion

        #region Utilities

        /// <summary>
        /// This method builds the update statements for a rule being edited
        /// </summary>
        /// <param name="drRowRuleCondition">drRowRuleCondition</param>
        /// <param name="drRuleActionChange">drRuleActionChange</param>
        /// <param name="drRuleFieldChangeActivity">drRuleFieldChangeActivity</param>
        /// <param name="drRowRuleKeyFieldAction">drRowRuleKeyFieldAction</param>
        /// <param name="drRowRuleSystemAction">drRowRuleSystemAction</param>
        /// <param name="drRowPeopleToNotify">drRowPeopleToNotify</param>
        /// <param name="drRowEmailMsg">drRowEmailMsg</param>
        /// <param name="drRowExtraEmailAddress">drRowExtraEmailAddress</param>
        /// <param name="Action">Action</param>
        /// <param name="intRuleID">intRuleID</param>
        /// <returns>return string</returns>
		private string[] ReturnEditDetails(DataRow drRowRuleCondition, 
											DataRow[] drRuleActionChange,
											DataRow[] drRuleFieldChangeActivity,
											DataRow[] drRowRuleKeyFieldAction,
											DataRow[] drRowRuleSystemAction,
											DataRow[] drRowPeopleToNotify,
											DataRow[] drRowEmailMsg,
											DataRow[] drRowExtraEmailAddress,
											string Action,
											int intRuleID
										  )
		{
			
			// The array is returned to UpdateRuleConfiguration and replaces the one it allocated.
			string[] strExpressions;
		
            // The size is 1 for the update, plus one delete slot and one slot per insert for each
            // child table, plus two slots per field-change row. For 2 key fields, 1 field change,
            // 1 system action, 2 users, 1 message and no key actions or addresses, that gives
            // 3+2+1+2+3+2+1+1 = 15.
            strExpressions = new string[
				(drRuleActionChange.Length>0? drRuleActionChange.Length + 1 : 1)
				+ (drRuleFieldChangeActivity.Length>0? drRuleFieldChangeActivity.Length + drRuleFieldChangeActivity.Length : 0)
				+ (drRowRuleKeyFieldAction.Length>0? drRowRuleKeyFieldAction.Length + 1 : 1)
				+ (drRowRuleSystemAction.Length>0? drRowRuleSystemAction.Length + 1 : 1)
				+ (drRowPeopleToNotify.Length>0? drRowPeopleToNotify.Length + 1 : 1)
				+ (drRowEmailMsg.Length>0? drRowEmailMsg.Length + 1 : 1)
				+ (drRowExtraEmailAddress.Length>0? drRowExtraEmailAddress.Length + 1 : 1) + 1
			];

			// The rule row is updated in place, keyed on its own NR_RULE_ID. The child deletes
			// below use intRuleID instead, so the two must name the same rule.
			strExpressions[0] = objBusCommon.GenerateUpdateExpression("NOTIFICATION_RULES", drRowRuleCondition, "NR_RULE_ID=" + drRowRuleCondition["NR_RULE_ID"]);

			//Delete From NOTIFICATION_KEYFIELDS
			int pos1 = 0;			
			// Each pos counter records how many slots its block has used. Every index is the sum
			// of the earlier counters plus one, skipping slot 0.
			int pos2 = 0;			
			int pos3 = 0;			
			int pos4 = 0;			
			int pos5 = 0;			
			int pos6 = 0;
            int pos7 = 0;
            int pos8 = 0;
            int pos9 = 0;
            int pos10 = 0;
            int pos11 = 0;
            int pos12 = 0;
            int pos13 = 0;
			// Existing key fields are removed before the new ones are inserted, so an edit
			// replaces these rows instead of merging them.
			strExpressions[1] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_KEYFIELDS", "NK_RULE_ID="+intRuleID);
			// pos1 counts the delete and becomes 1 plus the number of key field rows after the
			// inserts.
			pos1++;

			// The inserts start at slot 2, right after the delete. The rows are inserted as given,
			// and nothing here sets their rule id.
			if (drRuleActionChange.Length > 0 && drRuleActionChange.Length > 0)
			{
				for (int k = 0; k <= drRuleActionChange.Length - 1; k++)
				{
					strExpressions[k + 2] = objBusCommon.GenerateInsertExpression("NOTIFICATION_KEYFIELDS", drRuleActionChange[k]);
					pos1++;
				}
			}

			//Insert into FIELD_CHANGE_ACTIVITIES
			if (drRuleFieldChangeActivity.Length > 0)
			{
				//remove the fields from table FIELD_CHANGE_ACTIVITIES
				for (int i=0; i < drRuleFieldChangeActivity.Length; i++)
				{
					// Same delete-then-insert handling of tracked columns as the ADD branch. In
					// the worked example, the delete goes to slot 4 and the insert to slot 5.
					strExpressions[i + pos1 +1] = objBusCommon.GenerateDeleteExpression("FIELD_CHANGE_ACTIVITIES", "FCA_DATA_COLUMN='" + drRuleFieldChangeActivity[i].ItemArray[3].ToString().Replace("'", "''") + "'");
					pos2++;
				}

				//Insert fields into FIELD_CHANGE_ACTIVITIES
				for (int j=0; j < drRuleFieldChangeActivity.Length; j++)
				{
					// Each insert comes after all the field-change deletes, at an offset of pos1
					// plus pos2.
					strExpressions[j + pos1 + pos2 +1] = objBusCommon.GenerateInsertExpression("FIELD_CHANGE_ACTIVITIES", drRuleFieldChangeActivity[j]);
					pos3++;
				}
			}

			//Delete From NOTIFICATION_KEYFIELD_ACTION
			strExpressions[pos1 + pos2 + pos3 +1] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_KEYFIELD_ACTION", "NKA_RULE_ID="+intRuleID);
			// pos4 counts the one key field action delete, which sits at slot 6 in the worked
			// example.
			pos4 ++;

			//Insert into NOTIFICATION_KEYFIELDS_ACTION
			if (drRowRuleKeyFieldAction.Length > 0)
			{
				for (int j = 0; j < drRowRuleKeyFieldAction.Length; j++)
				{
					// The key field action inserts follow their delete. With no rows, the next
					// delete moves up immediately.
					strExpressions[pos1 + pos2 + pos3 + pos4 + j + 1] = objBusCommon.GenerateInsertExpression("NOTIFICATION_KEYFIELD_ACTION", drRowRuleKeyFieldAction[j]);
					pos5 ++;
				}
			}

			//Delete From NOTIFICATION_SYSTEM_ACTION
			strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + 1] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_SYSTEM_ACTION", "NA_RULE_ID="+intRuleID);
			// pos6 counts the one system action delete.
			pos6 ++;

			//Insert into NOTIFICATION_SYSTEM_ACTION
			if (drRowRuleSystemAction.Length > 0)
			{
				for (int j = 0; j < drRowRuleSystemAction.Length; j++)
				{
					// The system action rows are inserted as given, starting at slot 8 in the
					// worked example.
					strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + j + 1] = objBusCommon.GenerateInsertExpression("NOTIFICATION_SYSTEM_ACTION", drRowRuleSystemAction[j]);
					pos7++;
				}
			}

			//Delete From NOTIFICATION_USERS
			strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + pos7 + 1] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_USERS", "NU_RULE_ID="+intRuleID);
			// pos8 counts the one user delete.
			pos8 ++;

			//Insert into NOTIFICATION_USERS
			if (drRowPeopleToNotify.Length > 0)
			{
				for (int j = 0; j < drRowPeopleToNotify.Length; j++)
				{
					// The user rows are inserted as given, after their delete.
					strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + pos7 + pos8 + j + 1] = objBusCommon.GenerateInsertExpression("NOTIFICATION_USERS", drRowPeopleToNotify[j]);
					pos9++;
				}
			}

			//Delete From NOTIFICATION_EMAIL_MESSAGE
			strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + pos7 + pos8 + pos9 + 1] = objBusCommon.GenerateDeleteExpression("NOTIFICATION_EMAIL_MESSAGE", "NEM_RULE_ID="+intRuleID);
			// pos10 counts the one email message delete.
			pos10 ++;

			//Insert into NOTIFICATION_EMAIL_MESSAGE
			if (drRowEmailMsg.Length > 0)
			{
				for (int j = 0; j < drRowEmailMsg.Length; j++)
				{
                    // The email message rows are inserted as given, after their delete.
                    strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + pos7 + pos8 + pos9 + pos10 + j + 1] =
                        objBusCommon.GenerateInsertExpression("NOTIFICATION_EMAIL_MESSAGE", drRowEmailMsg[j]);
					pos11++;
				}
			}

			//Delete From NOTIFICATION_EMAIL_ADDRESS
            strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + pos7 + pos8 + pos9 + pos10 + pos11 + 1] = objBusCommon.GenerateDeleteExpression(
				"NOTIFICATION_EMAIL_ADDRESS", "NEA_RULE_ID="+intRuleID);
			// pos12 counts the one email address delete.
			pos12 ++;

			//Insert into NOTIFICATION_EMAIL_ADDRESS
			if (drRowExtraEmailAddress.Length > 0)
			{
				for (int j=0; j<drRowExtraEmailAddress.Length; j++)
				{
                    // The email address inserts take the final slots, so the last index equals the
                    // array length minus one.
                    strExpressions[pos1 + pos2 + pos3 + pos4 + pos5 + pos6 + pos7 + pos8 + pos9 + pos10 + pos11 + pos12 + j + 1] =
                        objBusCommon.GenerateInsertExpression("NOTIFICATION_EMAIL_ADDRESS", drRowExtraEmailAddress[j]);
					pos13++;
				}
			}

			// Statements run in array order: the rule update, then a delete followed by re-inserts
			// for each child table.
			return strExpressions;
		}
		#endregion
	}
}
