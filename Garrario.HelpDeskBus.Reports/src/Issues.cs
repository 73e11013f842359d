/*
 * Builds SQL text for issue, activity, category, user, contract and customer reports, runs it
 * through one DbClient and returns DataTables, counts or formatted strings. Many report methods
 * share one pattern: a SELECT list, a join text that is passed with the caller's Query through
 * QueryGenerator.JoinMissingIssueTables, then a WHERE made of Query plus optional status and
 * date-range tests, then an ORDER BY or GROUP BY. Date strings become numbers through a DateParser
 * before they are compared with the ISSUES datetime columns. The values "All" for Status and
 * "AllDate" for DateFilter switch those two tests off. Time helpers read minutes from the
 * database, and the two Convert methods format minutes as text.
 */
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using System;
using System.Collections;
using System.Data;
using System.Text;
using Garrario.HelpDesk.QueryManager;


namespace Garrario.HelpDeskBus.Reports
{
	/// <summary>
	/// Builds and runs the queries used by the issue reports.
	/// </summary>
	public class Issues
	{
		#region Construction

		/// <summary>
		/// Every query in the class goes through this one client; it is set in the constructor and
		/// never replaced afterwards, so all methods share its connection settings.
		/// </summary>
		private DbClient objDbClient;
		/// <summary>
		/// Used in pairs: StartDate goes through GetNumberFromDate and EndDate through
		/// GetNumberFromEndOfDate, and the two numbers then bound an inclusive &gt;= / &lt;= range
		/// on a datetime column.
		/// </summary>
		private DateParser objDateParser;
		/// <summary>
		/// Display text for the id-0 row that GetCategoryNames, GetPriorityNames and GetUserNames
		/// append after their query rows.
		/// </summary>
		private string gstrUnSpecifiedItem = "[Unspecified]";

		/// <summary>
		/// Builds DbClient with its parameterless constructor, so which connection it uses is
		/// decided inside DbClient rather than by arguments here.
		/// </summary>
		public Issues()
		{
			objDbClient=new DbClient();
			objDateParser=new DateParser();
		}

		public Issues(string ConnectionString,string DbType)
		{
			// The EncryptMode app setting is lowercased before it is passed on; if the setting is
			// missing, the AppSettings indexer returns null and ToLower throws
			// NullReferenceException, so no Issues object is built.
			objDbClient=new DbClient(ConnectionString,DbType,System.Configuration.ConfigurationSettings.AppSettings["EncryptMode"].ToLower());
			objDateParser=new DateParser();
		}
		#endregion

		#region Select
		/// <summary>
		/// CategoryId is pasted into the SQL as text, so it must be a numeric literal. The two
		/// inner joins return one row per activity of each issue in the category; issues with no
		/// activity, or whose category id has no ISSUE_CATEGORIES row, are left out.
		/// </summary>
		public DataTable CategoryTimeSpent(string CategoryId)
		{
			try
			{
				return objDbClient.GetDataTable("SELECT ISSUES.IS_CATEGORY, ISSUE_ACTIVITIES.IAC_TIME_SPENT " +
				"FROM (ISSUES INNER JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) " +
				"INNER JOIN ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO = ISSUE_ACTIVITIES.IAC_ISSUE_NO" +
				" WHERE (((ISSUES.IS_CATEGORY)=" + CategoryId + ")) ORDER BY ISSUES.IS_CATEGORY");
			}
			catch(Exception exc)
			{
				// Any failure, from building or running the query, reaches the caller as a plain
				// Exception with message "Selection Failed" and the original error as
				// InnerException; most methods below use this same wrapper.
				throw new Exception("Selection Failed",exc);
			}
		}

		/// <summary>
		/// Formats minutes as words, using 1440 minutes per day and 60 per hour: 1505 minutes gives
		/// Days = 1, Hours = 1 and 5 minutes left, so the result is "1 days 1 hours 5 minutes".
		/// Numbers are not padded and the unit words stay plural.
		/// </summary>
		public string ConvertNumToDaysFormat(long TimeSpentMinutes)
		{
			// Zero and negative input return all zeros at once; below 60 minutes no division
			// happens and the whole input is the minute part.
			if(TimeSpentMinutes<=0)
			{
				return "0 days 0 hours 0 minutes";
			}

			long WorkingTime=TimeSpentMinutes; 
			long Days=0;
			long Hours=0;

            string FormattedTime = "";

			if(WorkingTime>=60)
			{
				// For a day or more, whole days come off first, hours are taken from what remains,
				// and WorkingTime keeps only the leftover 0 to 59 minutes.
				if(WorkingTime>=1440)
				{
					Days = WorkingTime/1440;
					Hours=(WorkingTime-(Days*1440))/60;
					WorkingTime=WorkingTime-(Days*1440)-Hours*60;
				}
				else
				{
					Hours=WorkingTime/60;
					WorkingTime=WorkingTime%60;
				}
			}

            // These defaults stand for any part that is zero, so 60 minutes gives "0 days 1 hours
            // 0 minutes".
            string d = "0 days ";
            string h = "0 hours ";
            string m = "0 minutes";


			if(Days>0)
			{
				if(Days>99)
				{
					d =  Days.ToString() + " days ";
				}
				else if(Days>9)
				{
					d=  Days.ToString()  + " days ";
				}
				else
				{
					d =  Days.ToString()  + " days ";
				}
			}


			if(Hours>0)
			{
				if(Hours>9)
				{
					h = Hours.ToString() + " hours ";
				}
				else
				{
					h= Hours.ToString() + " hours ";
				}
			}


			if(WorkingTime>0)
			{
				if(WorkingTime>9)
				{
					m = WorkingTime.ToString() + " minutes";
				}
				else
				{
					m = WorkingTime.ToString() + " minutes";
				}
			}

            FormattedTime = d + h + m;

			return FormattedTime;
		}
		/// <summary>
		/// Same split as ConvertNumToDaysFormat, written as DDD:HH:MM with zero padding: 1505
		/// minutes gives "001:01:05" and 125 minutes gives "000:02:05".
		/// </summary>
		public string ConvertToDaysFormat(long TimeSpentMinutes)
		{
			if(TimeSpentMinutes<=0)
			{
				// Zero or negative minutes give the all-zero form with the same field widths as
				// real results.
				return "000:00:00";
			}

			long WorkingTime=TimeSpentMinutes; 
			long Days=0;
			long Hours=0;
            string FormattedTime = "";


			if(WorkingTime>=60)
			{
				// Days are taken first, then Hours from the remainder after whole days, then
				// WorkingTime drops both, leaving 0 to 59 minutes; below a day only the
				// hour/minute split runs.
				if(WorkingTime>=1440)
				{
					Days = WorkingTime/1440;
					Hours=(WorkingTime-(Days*1440))/60;
					WorkingTime=WorkingTime-(Days*1440)-Hours*60;

				}
				else
				{
					Hours=WorkingTime/60;
					WorkingTime=WorkingTime%60;
				}
			}

            // Zero defaults keep the width fixed whenever a part is 0, so 1440 minutes gives
            // "001:00:00".
            string d = "000:";
            string h = "00:";
            string m = "00";

			if(Days>0)
			{
				// Days are padded to three digits: 5 gives "005:", 42 gives "042:"; 100 or more is
				// written as is, so 1000 days gives "1000:" and the field widens.
				if(Days>99)
				{
					d =  Days.ToString() + ":";
				}
				else if(Days>9)
				{
					d= "0"+ Days.ToString()  + ":";
				}
				else
				{
					d="00"+ Days.ToString()  + ":";
				}
			}


			if(Hours>0)
			{
				// Hours are 0 to 23 at this point and are padded to two digits, 7 giving "07:".
				if(Hours>9)
				{
					h = Hours.ToString() + ":";
				}
				else
				{
					h= "0" + Hours.ToString() + ":";
				}
			}


			if(WorkingTime>0)
			{
				// Minutes are 0 to 59 and are padded to two digits, 5 giving "05".
				if(WorkingTime>9)
				{
					m = WorkingTime.ToString();
				}
				else
				{
					m = "0" + WorkingTime.ToString();
				}
			}

			FormattedTime = d+h+ m;
			return FormattedTime;
		}


		/// <summary>
		/// Sums IAC_TIME_SPENT over every activity row of the issue. IssueNumber is pasted into the
		/// SQL, so it must be numeric text; GetTimeSpentInMinutes calls this for system options 2
		/// and 3.
		/// </summary>
		private long GetActivityTimeByIssueNumber(string IssueNumber)
		{
			long Total = 0;
			DataTable DT;
			DT=objDbClient.GetDataTable("SELECT IAC_TIME_SPENT FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO="+IssueNumber);
			for(int i=0;i<DT.Rows.Count;i++)
			{
				DataRow DR=DT.Rows[i];
				// A NULL time becomes "" through ToString and is skipped; any other text must
				// parse as a long or Convert.ToInt64 throws FormatException, which the caller
				// wraps. Zero adds nothing.
				if(DT.Rows[i].ItemArray.GetValue(0).ToString()!="" && DT.Rows[i].ItemArray.GetValue(0).ToString()!=null)
				{
					Total += Convert.ToInt64(DT.Rows[i].ItemArray.GetValue(0).ToString());
				}
			}
			return Total;
		}

		public DataTable GetActivityTypes()
		{
			try
			{
				string strCommand;
				strCommand="";

				// First query: activity types used in ISSUE_ACTIVITIES that also exist in
				// ISSUE_ACTIVITY_TYPES, leaving out types starting FLDCHG, BAECHG or BACCHG and
				// the exact type 'Issue Entered' (NOT LIKE with no wildcard compares the whole
				// text).
				strCommand = "SELECT DISTINCT ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE ";
				strCommand += "FROM ISSUE_ACTIVITIES,ISSUE_ACTIVITY_TYPES ";
				strCommand += "WHERE ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE = ISSUE_ACTIVITY_TYPES.IAT_ACTIVITY_TYPE ";
				strCommand += "AND IAC_ACTIVITY_TYPE NOT LIKE 'FLDCHG%' ";
				strCommand += "AND IAC_ACTIVITY_TYPE NOT LIKE 'BAECHG%' AND IAC_ACTIVITY_TYPE NOT LIKE 'BACCHG%' ";
				strCommand += "AND IAC_ACTIVITY_TYPE NOT LIKE 'Issue Entered'";

				DataTable DTB=objDbClient.GetDataTable(strCommand);

				// Second query: exactly the types the first one left out, read from
				// ISSUE_ACTIVITIES alone, so they are listed even when ISSUE_ACTIVITY_TYPES has no
				// row for them.
				strCommand = "SELECT DISTINCT ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE FROM ISSUE_ACTIVITIES WHERE IAC_ACTIVITY_TYPE LIKE 'FLDCHG%' OR IAC_ACTIVITY_TYPE LIKE 'BAECHG%' OR IAC_ACTIVITY_TYPE LIKE 'BACCHG%' OR IAC_ACTIVITY_TYPE LIKE 'Issue Entered'";
				DataTable DTBAuto=objDbClient.GetDataTable(strCommand);

				// Both tables hold the single IAC_ACTIVITY_TYPE column and no primary key, so
				// Merge appends the second result's rows after the first.
				DTB.Merge(DTBAuto);

				if(DTB!=null)
				{
					// Five fixed names are added after the queried types on every call, whether or
					// not the database already holds rows with those names, so a name can appear
					// twice.
					string[] SpecialNames=new string[]{"Note","Email from Customer","Email Sent","New Issue","Closed"};
					for(int i=0;i<SpecialNames.Length;i++)
					{
						DataRow DR=DTB.NewRow();
						DR[0]=SpecialNames[i];
						DTB.Rows.Add(DR);
					}
				}
				return DTB;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetAllCategories()
		{
			try
			{
				// Returns every category id and name; there is no ORDER BY, so the order is
				// whatever the database gives.
				return objDbClient.GetDataTable("SELECT ICG_CATEGORY_ID, ICG_CATEGORY_NAME " +" FROM ISSUE_CATEGORIES");
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		/// <summary>
		/// Query must be a non-empty SQL condition, since it is joined with " AND " after the
		/// received-date test. DateFilter names an ISSUES column and Status a status value; both
		/// are pasted into the SQL as is.
		/// </summary>
		public DataTable GetAllIssuesInRange(string Query,string DateFilter, string StartDate, string EndDate,string Status)
		{
			try
			{
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				string strCommand;
				strCommand="";

				strCommand = "SELECT ISSUES.IS_ISSUE_NO,ISSUES.IS_RECEIVED_DATETIME,ISSUES.IS_RESOLVED_DATETIME,ISSUES.IS_CATEGORY FROM ";

			    // The base table and Query go through QueryGenerator.JoinMissingIssueTables, and
			    // its result becomes the FROM source for this statement.
			    string strJoin = QueryGenerator.JoinMissingIssueTables("ISSUES ",Query);


				strCommand = strCommand + strJoin +
				" WHERE IS_RECEIVED_DATETIME > 0";

				strCommand= strCommand + " AND " + Query;
				// The four branches are the combinations of Status "All" (no status test) and
				// DateFilter "AllDate" (no range test); every branch ends with ORDER BY received
				// datetime.
				if(Status == "All")
				{
					if(DateFilter == "AllDate")
					{
						strCommand= strCommand + " ORDER BY ISSUES.IS_RECEIVED_DATETIME";
					}
					else
					{
						// With a date filter, the chosen column must lie between the parsed start
						// and end numbers, both ends included.
						strCommand= strCommand + " AND ISSUES." + DateFilter + ">=" + lngStartDate
						+ " AND  ISSUES." + DateFilter + "<=" + lngEndDate + "  ORDER BY ISSUES.IS_RECEIVED_DATETIME";
					}
				}
				else
				{
					if(DateFilter == "AllDate")
					{
						strCommand = strCommand + " AND ISSUES.IS_STATUS='" + Status + "'"  + "  ORDER BY ISSUES.IS_RECEIVED_DATETIME";
					}
					else
					{
						strCommand = strCommand + " AND  ISSUES." + DateFilter + ">=" + lngStartDate
						+ " AND  ISSUES." + DateFilter + "<=" + lngEndDate + " AND ISSUES.IS_STATUS='" + Status +"'"  + "  ORDER BY ISSUES.IS_RECEIVED_DATETIME";
					}
				}

				return objDbClient.GetDataTable(strCommand);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		/// <summary>
		/// Returns one row per activity with its category and time spent; nothing is averaged in
		/// SQL, so the caller does the grouping. Rows come sorted by category name, which keeps
		/// each category's activities together.
		/// </summary>
		public DataTable GetAvgIssueLengthByItem(string DateFilter, string StartDate, string EndDate)
		{
			try
			{
				string strCommand;
				strCommand="";
				if(DateFilter=="AllDate")
				{
					strCommand = "SELECT ISSUE_CATEGORIES.ICG_CATEGORY_NAME," +
					"ISSUE_CATEGORIES.ICG_CATEGORY_ID,ISSUE_ACTIVITIES.IAC_TIME_SPENT AS TIME_SPENT" +
					" FROM( (ISSUE_CATEGORIES INNER JOIN ISSUES ON ISSUE_CATEGORIES.ICG_CATEGORY_ID=ISSUES.IS_CATEGORY)" +
					" INNER JOIN ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO=ISSUE_ACTIVITIES.IAC_ISSUE_NO)" +
					" ORDER BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME";
				}
				else
				{
					// Unlike the methods that call DateParser, StartDate and EndDate go into the
					// SQL unchanged here, so they must already be the numbers stored in the
					// DateFilter column.
					strCommand = "SELECT ISSUE_CATEGORIES.ICG_CATEGORY_NAME," +
					"ISSUE_CATEGORIES.ICG_CATEGORY_ID,ISSUE_ACTIVITIES.IAC_TIME_SPENT AS TIME_SPENT" +
					" FROM( (ISSUE_CATEGORIES INNER JOIN ISSUES ON ISSUE_CATEGORIES.ICG_CATEGORY_ID=ISSUES.IS_CATEGORY)" +
					" INNER JOIN ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO=ISSUE_ACTIVITIES.IAC_ISSUE_NO) " 
					+ " WHERE ISSUES."+DateFilter+">="+StartDate+" AND  ISSUES."+DateFilter+"<="+EndDate+
						" ORDER BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME";
				}
				return objDbClient.GetDataTable(strCommand);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		/// <summary>
		/// Same shape as GetAvgIssueLengthByItem but keyed by assigned user: one row per activity,
		/// ordered by user id, and the inner join leaves out issues whose assigned user is not in
		/// USERS.
		/// </summary>
		public DataTable GetAvgIssueLengthByUser(string DateFilter, string StartDate, string EndDate)
		{
			try
			{
				string strCommand;
				strCommand="";
				if(DateFilter=="AllDate")
				{
					strCommand = "SELECT USERS.US_FULL_NAME,USERS.US_USER_ID, " +
					"ISSUE_ACTIVITIES.IAC_TIME_SPENT AS TIME_SPENT FROM"+
					" (ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID) INNER JOIN" +
					" ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO=ISSUE_ACTIVITIES.IAC_ISSUE_NO" +
					" ORDER BY USERS.US_USER_ID";
				}
				else
				{
					// StartDate and EndDate are again used as raw numbers, not parsed dates.
					strCommand =  "SELECT USERS.US_FULL_NAME,USERS.US_USER_ID, " +
					"ISSUE_ACTIVITIES.IAC_TIME_SPENT AS TIME_SPENT FROM"+
					" (ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID) INNER JOIN" +
					" ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO=ISSUE_ACTIVITIES.IAC_ISSUE_NO" +
					" WHERE ISSUES."+DateFilter+">="+StartDate+" AND  ISSUES."+DateFilter+"<="+EndDate+
						"  ORDER BY USERS.US_USER_ID";					
				}
				return objDbClient.GetDataTable(strCommand);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		/// <summary>
		/// Returns one row per issue activity with the issue's company, customer, priority, users
		/// and substatus. ActivityList is pasted into an IN (...) list, so it must already be a
		/// comma list of quoted activity types such as 'Note','Email Sent'.
		/// </summary>
		public DataTable GetBillingSummary(string Query,string DateFilter, string StartDate, string EndDate,
			string Status,string ActStartDate,string ActEndDate,string ActivityList,string Groupby)
		{
			try
			{
				// Groupby is used only as the ORDER BY list. Issue number is added as the last
				// sort key unless it already is the whole list: "CO_COMPANY_NAME" becomes
				// "CO_COMPANY_NAME,IS_ISSUE_NO".
				if(Groupby!="IS_ISSUE_NO")//in case groupby != IS_ISSUE_NO add it
				{
					Groupby= Groupby +",IS_ISSUE_NO";
				}
				DataTable DT=null;
				string strCommand="";
				string filter;
				filter = ActivityList;
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// lngActEndDate holds the start-of-day number of ActStartDate and is used as the
				// lower bound below; lngActStartDate holds the end-of-day number of ActEndDate and
				// is the upper bound.
				long lngActEndDate=objDateParser.GetNumberFromDate(ActStartDate);
				long lngActStartDate=objDateParser.GetNumberFromEndOfDate(ActEndDate);
				strCommand = "\r\nSELECT\r\n" +
                    "\tCOMPANIES.CO_COMPANY_NAME\r\n" +
                    "\t,ISSUES.IS_ISSUE_NO\r\n" +
                    "\t,ISSUES.IS_ISSUE_TIME\r\n" +
                    "\t,CUSTOMERS.CM_FULL_NAME\r\n" +
                    "\t,ISSUES.IS_RECEIVED_DATETIME\r\n" +
                    "\t,ISSUES.IS_RESOLVED_DATETIME\r\n" +
                    "\t,ISSUES.IS_DUE_DATE\r\n" +
                    "\t,ISSUE_PRIORITIES.IP_PRIORITY_NAME\r\n" +
                    "\t,ISSUES.IS_STATUS,USERS.US_FULL_NAME\r\n" +
                    "\t,ISSUE_CATEGORIES.ICG_CATEGORY_NAME\r\n" +
                    "\t,ISSUES.IS_SUMMARY\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_TIME_SPENT\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_COST\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_BILLABLE\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_ISSUE_ACTIVITY_TEXT\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME\r\n" +
                    "\t,ISSUE_ACTIVITIES.IAC_USER_ID\r\n" +
                    "\t,USERS.US_FULL_NAME\r\n" +
                    "\t,ACTIVITYUSERS.US_FULL_NAME AS ENTERED_BY_USER\r\n" +
                    "\t,RECEIVEDBY.US_FULL_NAME AS RECEIVEDBY_USER\r\n" +
                    "\t,RESOLVEDBY.US_FULL_NAME AS RESOLVEDBY_USER\r\n" +
                    "\t,ISSUE_SUBSTATUSES.IST_NAME FROM";

				// Left joins hang every lookup off ISSUES, so an issue keeps its row even when a
				// lookup is missing. USERS is joined four times under different names: the
				// assigned user, RECEIVEDBY (creator), RESOLVEDBY (resolver) and ACTIVITYUSERS
				// (the activity's user).
				string strJoin = " ((((((((( ISSUES LEFT JOIN ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO=ISSUE_ACTIVITIES.IAC_ISSUE_NO)" +
				" LEFT JOIN COMPANIES ON ISSUES.IS_COMPANY_ID=COMPANIES.CO_COMPANY_ID)\r\n" +
				"\tLEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY=ISSUE_CATEGORIES.ICG_CATEGORY_ID) LEFT JOIN ISSUE_PRIORITIES" + 
				"  ON ISSUES.IS_PRIORITY_ID=ISSUE_PRIORITIES.IP_PRIORITY_ID ) LEFT JOIN CUSTOMERS ON ISSUES.IS_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID ) " +
				"LEFT JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID)\r\n" +
				"\tLEFT JOIN USERS AS RECEIVEDBY ON ISSUES.IS_CREATE_USER_ID=RECEIVEDBY.US_USER_ID)LEFT JOIN USERS AS RESOLVEDBY ON ISSUES.IS_RESOLVED_BY_USER_ID=RESOLVEDBY.US_USER_ID)" +
				" LEFT JOIN ISSUE_SUBSTATUSES ON ISSUES.IS_SUBSTATUS_ID=ISSUE_SUBSTATUSES.IST_SUBSTATUS_ID)" + 
				"LEFT JOIN USERS AS ACTIVITYUSERS ON ACTIVITYUSERS.US_USER_ID=ISSUE_ACTIVITIES.IAC_USER_ID";
				

			     strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				
				strCommand=strCommand+strJoin;

				// The activity date range and activity type list come first; because they test
				// ISSUE_ACTIVITIES columns in the WHERE, issues with no matching activity drop out
				// even though that table is left-joined.
				strCommand=strCommand+ " WHERE ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME>=" + lngActEndDate
					+ " AND ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME<=" + lngActStartDate +
					" AND ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE IN (" + filter + ")" ;

				// Then the usual Status / DateFilter matrix, with Query included in every branch
				// and Groupby as the sort.
				if(Status == "All")
				{
					if(DateFilter == "AllDate")
					{
						strCommand= strCommand + " AND " + Query + " ORDER BY " + Groupby;
					}
					else
					{
						strCommand= strCommand + " AND ISSUES." + DateFilter + ">=" + lngStartDate 
							+ " AND  ISSUES." + DateFilter + "<=" + lngEndDate + " AND "
							+ Query	+ " ORDER BY " + Groupby;
					}
				}
				else
				{
					if(DateFilter == "AllDate")
					{
						strCommand= strCommand + " AND ISSUES.IS_STATUS='" + Status + "' AND "
							+ Query + " ORDER BY " + Groupby;
					}
					else
					{
						strCommand = strCommand  + " AND ISSUES." + DateFilter + ">=" + lngStartDate
							+ " AND  ISSUES." + DateFilter + "<=" + lngEndDate 
							+ " AND ISSUES.IS_STATUS='" + Status +"' AND " + Query + " ORDER BY " + Groupby;
					}
				}
                
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// gets calls by categories
        /// </summary>
        /// <param name="Query">A where clause that represents the search parameters</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="flg">an integer representing the status upon which to filter</param>
        /// <returns>A datable containing the results of the query</returns>
		public DataTable GetCallsByCategory(string Query, string DateFilter, 
			string StartDate,string EndDate,int flg)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);

				// Only issues whose category exists are returned (inner join); the resolving user
				// is left-joined, so unresolved issues keep a NULL name.
				string strMainCommand= "SELECT ISSUES.IS_ISSUE_NO,ISSUES.IS_RESOLVED_DATETIME,ISSUES.IS_RECEIVED_DATETIME," +
					    "ISSUES.IS_SUMMARY,USERS.US_FULL_NAME,ISSUE_CATEGORIES.ICG_CATEGORY_NAME ";

				string strJoin= " ((ISSUES INNER JOIN ISSUE_CATEGORIES ON "
					+
					" ISSUES.IS_CATEGORY=ISSUE_CATEGORIES.ICG_CATEGORY_ID)LEFT JOIN " 
					+
					" USERS ON ISSUES.IS_RESOLVED_BY_USER_ID=USERS.US_USER_ID) "
					;

				 strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				// The WHERE body starts as Query itself, so Query must be a complete condition;
				// the status and date tests are appended to it with AND.
				StringBuilder sbldWhere=  new StringBuilder(Query); 
					

				string strOrder = " ORDER BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME";
			
						// flg picks a fixed status: 1 Closed, 2 Open, 3 Pending, 4 Suspended; any
						// other value adds no status test.
						if(flg == 1)
						{
							sbldWhere.Append(" AND ISSUES.IS_STATUS='Closed'") ;

						}
						else if(flg == 2)
						{
							sbldWhere.Append(" AND ISSUES.IS_STATUS='Open'");
						}
						else if(flg == 3)
						{
							sbldWhere.Append(" AND ISSUES.IS_STATUS='Pending'") ;
						}
						else if(flg == 4)
						{
							sbldWhere.Append(" AND ISSUES.IS_STATUS='Suspended'");
						}
						
						if(DateFilter!="AllDate")
						{
							sbldWhere.Append(" AND ISSUES.").Append(DateFilter).Append(">=").Append(lngStartDate)
								.Append(" AND  ISSUES.").Append(DateFilter).Append("<=").Append(lngEndDate);
							
						}

						// Each Insert(0, ...) puts its text in front of what is already there, so
						// inserting WHERE, the join, FROM and the SELECT list in that order yields
						// SELECT ... FROM join WHERE Query AND .... Changing the order of these
						// calls would scramble the statement.
						sbldWhere.Insert(0,  " WHERE ").Insert(0, strJoin).Insert(0, " FROM ").Insert(0, strMainCommand);
                        
						// The ORDER BY goes on last, after every WHERE part, sorting by category
						// name.
						strCommand = sbldWhere.Append(strOrder).ToString();

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetCallsByUser(string Query, string DateFilter, string StartDate,
			string EndDate,int flg)
		{
			try
			{
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);

                // Returns issues with their assigned user, customer and assigned security group.
                string strQuery = "\r\nSELECT \r\n\tISSUES.IS_ISSUE_NO\r\n\t,ISSUES.IS_RECEIVED_DATETIME\r\n" +
                    "\t,ISSUES.IS_RESOLVED_DATETIME\r\n\t,ISSUES.IS_SUMMARY\r\n\t,USERS.US_FULL_NAME\r\n" +
                    "\t,CUSTOMERS.CM_FULL_NAME\r\n\t,SEC_GROUPS.SG_GROUP_NAME\r\n";

				// USERS is inner-joined on the assigned user, so issues without a matching
				// assigned user are excluded; the group and customer are left joins and may be
				// NULL.
				string strJoin = "\r\n\t(\r\n\t\t(\r\n\t\t\t(\r\n" +					
					"\t\t\t\t\t\t\tISSUES\r\n" +
					"\t\t\t\tINNER JOIN\tUSERS\t\tON\tISSUES.IS_ASSIGNED_USER_ID\t=\tUSERS.US_USER_ID\r\n" +
					"\t\t\t)\tLEFT JOIN\tSEC_GROUPS\tON\tISSUES.IS_ASSIGNED_GROUP_ID\t=\tSEC_GROUPS.SG_GROUP_ID\r\n" +
					"\t\t)\t\tLEFT JOIN\tCUSTOMERS\tON\tISSUES.IS_CUSTOMER_ID\t\t=\tCUSTOMERS.CM_CUSTOMER_ID\r\n" +
					"\t)\r\n";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				StringBuilder sbldWhere= new StringBuilder(Query);
				
					// flg uses the same status codes as GetCallsByCategory: 1 Closed, 2 Open, 3
					// Pending, 4 Suspended, anything else no test.
					if(1 == flg)
					{
						sbldWhere.Append("\r\n\tAND\tISSUES.IS_STATUS\t=\t'Closed'");
					}
					else if(2 == flg)
					{
						sbldWhere.Append("\r\n\tAND ISSUES.IS_STATUS\t=\t'Open'");
					}
					else if(3 == flg)
					{
						sbldWhere.Append("\r\n\tAND ISSUES.IS_STATUS\t=\t'Pending'");
					}
					else if(4 == flg)
					{
						sbldWhere.Append("\r\n\tAND ISSUES.IS_STATUS\t=\t'Suspended'");
					}

					if("AllDate"!=DateFilter)
					{

						sbldWhere.Append("\r\n\tAND\tISSUES.").Append(DateFilter).Append("\t>=\t").Append(lngStartDate)
							.Append("\r\n\tAND\tISSUES.").Append(DateFilter).Append("\t<=\t").Append(lngEndDate);
					}


                // Prepends WHERE, the join, FROM and the SELECT list in reverse order, as in
                // GetCallsByCategory.
                sbldWhere.Insert(0, " WHERE ").Insert(0, strJoin).Insert(0, " FROM ").Insert(0, strQuery);

				// Rows come grouped by security group name, then by user name.
				string orderBy = "\r\nORDER BY\r\n\tSG_GROUP_NAME\r\n\t,USERS.US_FULL_NAME";

				return objDbClient.GetDataTable(sbldWhere.Append(orderBy).ToString());
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		/// <summary>
		/// Only flg 1 honours Inactive; with flg 1, Inactive 2 means any state and other values are
		/// compared with ICG_INACTIVE. Other flg values list every category name.
		/// </summary>
		public DataTable GetCategories(int flg,int Inactive)
		{
			try
			{
				string strSQLCommand="";
				if(flg==1)
				{
					if(Inactive==2)
					{
						strSQLCommand="SELECT DISTINCT ISSUE_CATEGORIES.ICG_CATEGORY_NAME " +
							" FROM ISSUE_CATEGORIES";
					}
					else
					{
                        strSQLCommand = "SELECT DISTINCT ISSUE_CATEGORIES.ICG_CATEGORY_NAME " +
                            " FROM ISSUE_CATEGORIES WHERE ISSUE_CATEGORIES.ICG_INACTIVE=" + Inactive;
					}
				}
				else
				{
					strSQLCommand="SELECT DISTINCT ISSUE_CATEGORIES.ICG_CATEGORY_NAME " +
						" FROM ISSUE_CATEGORIES";
				}
				return objDbClient.GetDataTable(strSQLCommand);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets any categories in the system that are children of a certain category
        /// </summary>
        /// <param name="ParentId">the categoryID of the category you wish to select all child categories for</param>
        /// <returns>A data table containing all child categories of the parent</returns>
		public DataTable GetCategory(long ParentId)
		{
			try
			{
				// Returns direct children only, by matching ICG_PARENT_ID; grandchildren and
				// deeper levels are not included.
				return objDbClient.GetDataTable(
					"SELECT ICG_CATEGORY_ID,ICG_CATEGORY_NAME FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID="+
					ParentId);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetCategoryAndParent(long CategoryId)
		{
			try
			{
				// Returns the category's parent id and name; getCategoryHierarchy calls this once
				// per level of the chain.
				return objDbClient.GetDataTable("SELECT ICG_PARENT_ID,ICG_CATEGORY_NAME " +
					"FROM ISSUE_CATEGORIES WHERE ICG_CATEGORY_ID="+CategoryId);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Returns a string containing the full path to a category separated by '>'. For example: A returned string
        /// might look like 'cat1 > cat2 > cat3'.
        /// </summary>
        /// <param name="CategoryId">The id of the category we want to get to path to</param>
        /// <returns>A string delimited with '>' eg: "cat1 > cat2 > cat3"</returns>
		public string getCategoryHierarchy(long CategoryId)
		{
		    // Walks from the category up through ICG_PARENT_ID until the id drops to 0 or below,
		    // collecting names child first. With 7 (C, parent 3), 3 (B, parent 1) and 1 (A, parent
		    // 0) the list becomes C, B, A.
		    string strHierarchy="";
		    ArrayList alNames = new ArrayList();
		    while(CategoryId>0)
		    {
		        DataTable dtCat = GetCategoryAndParent(CategoryId);
		        // Every id on the chain must have an ISSUE_CATEGORIES row, since Rows[0] is read
		        // directly; the next id is the parent id converted with ToInt32.
		        CategoryId = Convert.ToInt32(dtCat.Rows[0]["ICG_PARENT_ID"]);
		        alNames.Add(dtCat.Rows[0]["ICG_CATEGORY_NAME"]);
		    }
		    // The list is read backwards to put the root first, joined with " > ": C, B, A becomes
		    // "A > B > C". A CategoryId of 0 or below gives an empty string without any query.
		    for (int i= alNames.Count-1;i>=0;i--)
		    {
		        if(i==alNames.Count-1)
		        {
		           strHierarchy = alNames[i].ToString();
		        }
		        else
		        {
		            strHierarchy = strHierarchy+" > "+alNames[i].ToString();
		        }
		    }
		    return strHierarchy;
		}
		public string GetCategoryNameFromID(long CategoryID)
		{
			string strCategory = "";
			try
			{
				// Returns the name of one category, or the empty string when no row has that id.
				DataTable dtbCategory  = objDbClient.GetDataTable("SELECT DISTINCT ISSUE_CATEGORIES.ICG_CATEGORY_ID," +
					"ISSUE_CATEGORIES.ICG_CATEGORY_NAME FROM " +
					"ISSUE_CATEGORIES " +
					"WHERE ISSUE_CATEGORIES.ICG_CATEGORY_ID = " + CategoryID);
				if(0 < dtbCategory.Rows.Count)
				{
					strCategory=dtbCategory.Rows[0]["ICG_CATEGORY_NAME"].ToString();
				}
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
			return strCategory;
		}
		public DataTable GetCategoryNames(string Query)
		{ 
			try
			{
				// Lists every category sorted by name, then appends an id 0 row named
				// [Unspecified].
				DataTable DTB=objDbClient.GetDataTable("SELECT DISTINCT ISSUE_CATEGORIES.ICG_CATEGORY_ID," +
					"ISSUE_CATEGORIES.ICG_CATEGORY_NAME FROM " +
					"ISSUE_CATEGORIES ORDER BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME");
				// The extra row is added after sorting, so it always comes last, and only when at
				// least one category exists.
				if(0 < DTB.Rows.Count)
				{
					DataRow DTRW=DTB.NewRow();
					DTRW[0]=0;
					DTRW[1]=gstrUnSpecifiedItem;
					DTB.Rows.Add(DTRW);
				}
				return DTB;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetContractRemainder(int Inactive)
		{
			try
			{
				string strCommand;
				// Lists customer contracts with company, customer, contract terms, cost, dates and
				// linked product; each join is a left join, so a contract with no product still
				// appears.
				strCommand="SELECT COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE, CONTRACT_MASTER.CTR_CONTRACT_DESC, " +
					"CONTRACT_MASTER.CTR_CONTRACT_TYPE, CONTRACT_MASTER.CTR_DURATION_MINUTES, CONTRACT_MASTER.CTR_SRV_MINUTES, CONTRACT_MASTER.CTR_CONTRACT_ISSUES, " +
					"CUSTOMER_CONTRACTS.CC_COST, CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID, PRODUCT_MASTER.PM_PRODUCT_NAME,CUSTOMER_CONTRACTS.CC_START_DATE,CUSTOMER_CONTRACTS.CC_END_DATE " +
					"FROM ((((CUSTOMER_CONTRACTS " +
					"LEFT JOIN COMPANIES ON CUSTOMER_CONTRACTS.CC_COMPANY_ID=COMPANIES.CO_COMPANY_ID) " +
					"LEFT JOIN CUSTOMERS ON CUSTOMER_CONTRACTS.CC_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID) " +
					"LEFT JOIN CONTRACT_MASTER ON CONTRACT_MASTER.CTR_CONTRACT_ID = CUSTOMER_CONTRACTS.CC_CONTRACT_ID)" +
					" LEFT JOIN CUSTOMER_PRODUCTS ON CUSTOMER_PRODUCTS.CP_CONTRACT_INSTANCE_ID=CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID) " +
					"LEFT JOIN PRODUCT_MASTER ON PRODUCT_MASTER.PM_PRODUCT_ID = CUSTOMER_PRODUCTS.CP_PRODUCT_ID ";
				// Inactive 0 or 1 filters on CONTRACT_MASTER.CTR_INACTIVE; any other value shows
				// every contract.
				if(Inactive==0 || 1==Inactive)
				{
					strCommand=strCommand+" WHERE CONTRACT_MASTER.CTR_INACTIVE=" +Inactive;
				}
				strCommand=strCommand+" ORDER BY COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_FULL_NAME,CONTRACT_MASTER.CTR_CONTRACT_DESC";
				return objDbClient.GetDataTable(strCommand);

			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetCountOfIssuesByItem(string DateFilter,string StartDate,string EndDate, string status)
		{
			try
			{
				string strCommand;
				strCommand="";
				if(DateFilter=="AllDate")
				{
					// Counts issues per category name for one status. Status is always applied,
					// with no "All" case, and StartDate and EndDate go in as raw numbers.
					strCommand="SELECT ISSUE_CATEGORIES.ICG_CATEGORY_NAME,COUNT(*) AS ISSUE_COUNT " +
						"FROM(ISSUES INNER JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY=ISSUE_CATEGORIES." +
						"ICG_CATEGORY_ID) WHERE "+
						"ISSUES.IS_STATUS='" + status +"' GROUP BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME";
				}
				else
				{
					strCommand="SELECT ISSUE_CATEGORIES.ICG_CATEGORY_NAME,COUNT(*) AS ISSUE_COUNT " +
						"FROM(ISSUES INNER JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY=ISSUE_CATEGORIES." +
						"ICG_CATEGORY_ID) WHERE "+
						"ISSUES.IS_STATUS='" + status + "'" + " " +
						" AND ISSUES." +DateFilter+">="+StartDate+" AND  "+
						"ISSUES."+DateFilter+"<="+EndDate+
						" GROUP BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME";
				}
				return objDbClient.GetDataTable(strCommand);
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets a string from the database which is a concatenation of a query of descriptions of a certain issue type
        /// for a certain issue
        /// </summary>
        /// <param name="strIssueNo">The string representing the issue number you wish to query</param>
        /// <param name="type">The type of description you wish to query. Note: 1 refers to description, 2 refers to resolution</param>
		public string GetDescResolution(string strIssueNo,int type)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				string strResult="";
				// Convert.ToInt64 makes a non-numeric issue number throw before any query runs;
				// the text pieces come back ordered by ITX_ISSUE_TEXT_SEQ.
				strCommand= "SELECT ITX_ISSUE_TEXT,ITX_ISSUE_TEXT_SEQ FROM ISSUE_TEXT WHERE ITX_ISSUE_TEXT_TYPE=" +
					type +" AND ITX_ISSUE_NO=" + Convert.ToInt64(strIssueNo) + " ORDER BY ITX_ISSUE_TEXT_SEQ";
				DT=objDbClient.GetDataTable(strCommand);
				if(DT.Rows.Count > 0)
				{
					// Pieces are joined with commas and no trailing comma: "ab" and "cd" give
					// "ab,cd". No rows give the empty string.
					for(int i=0;i<DT.Rows.Count;i++)
					{
						strResult+=DT.Rows[i].ItemArray.GetValue(0).ToString();
						if(i<DT.Rows.Count-1)
						{
							strResult+= ",";
						}
					}
				}
				return strResult;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets a datatable containing the due dates (issue duration) by company
        /// </summary>
        /// <param name="Query">A where clause that represents the search conditions</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Status">the issue status upon which to filter the query</param>
        /// <returns>A datatable containing the due dates of all issues</returns>
		public DataTable GetDueDatebyCompany(string Query,string DateFilter,string StartDate,string EndDate,
			string Status)  
		{
			try
			{
				DataTable DT=null;
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
                // Returns issues with a due date, with company, customer, type, category, group
                // and assigned user names.
                string strCommand = "SELECT COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_FULL_NAME, ISSUES.IS_ISSUE_NO, ISSUES.IS_RESOLVED_DATETIME, ISSUES.IS_DUE_DATE, ISSUES.IS_PRODUCT_INSTANCE_ID, ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME, ISSUE_CATEGORIES.ICG_CATEGORY_NAME, SEC_GROUPS.SG_GROUP_NAME,USERS.US_FULL_NAME ";
  
                string strJoin = " (((((ISSUES LEFT JOIN COMPANIES ON COMPANIES.CO_COMPANY_ID= ISSUES.IS_COMPANY_ID) LEFT JOIN CUSTOMERS ON CUSTOMERS.CM_CUSTOMER_ID = ISSUES.IS_CUSTOMER_ID) LEFT JOIN ISSUE_TYPES ON ISSUES.IS_ISSUE_TYPE_ID = ISSUE_TYPES.ISTY_ISSUE_TYPE_ID) LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) LEFT JOIN SEC_GROUPS ON ISSUES.IS_ASSIGNED_GROUP_ID=SEC_GROUPS.SG_GROUP_ID)LEFT JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID ";

				// Query is wrapped in parentheses, so an OR inside it cannot bypass the
				// IS_DUE_DATE <> 0 test; only issues with a due date set are returned.
				StringBuilder sbldWhere = new StringBuilder(" ISSUES.IS_DUE_DATE <>0  AND (").Append(Query).Append(")");

				 string strOrder= " COMPANIES.CO_COMPANY_NAME,CUSTOMERS.CM_FULL_NAME,IS_ISSUE_NO ";
                // The join text is extended for Query before it is put into the statement below.
                strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
								
				if(Status != "All")
				{
					sbldWhere.Append(" AND ISSUES.IS_STATUS='").Append(Status).Append("'");
				}

					if(DateFilter!="AllDate")
					{
						sbldWhere.Append(" AND ISSUES.").Append(DateFilter).Append(">=").Append(lngStartDate)
							.Append(" AND  ISSUES.").Append(DateFilter).Append("<=").Append(lngEndDate);
					}


				// Prepends WHERE, the join, FROM and the SELECT list in reverse order, so the
				// statement reads SELECT ... FROM join WHERE due-date test AND (Query) ....
				sbldWhere.Insert(0, " WHERE ").Insert(0, strJoin).Insert(0, " FROM ").Insert(0, strCommand);
					
				// Sorted by company, customer, then issue number.
				strCommand = sbldWhere.Append(" ORDER BY ").Append(strOrder).ToString();

				DT=objDbClient.GetDataTable(strCommand);

				return DT;
			}
			catch(Exception exc)
			{
				// Failures are wrapped in EntryPointNotFoundException, not Exception, so a caller
				// catching by type sees a different class here than in most methods.
				throw new System.EntryPointNotFoundException("Selection Failed",exc);
			}
		}

		public DataTable GetDueDatebyGroup(string Query,string DateFilter,string StartDate,string EndDate,string Status)  
		{
			try
			{
				DataTable DT=null;
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				
				string strCommand =   "SELECT ISSUES.IS_ISSUE_NO, ISSUES.IS_RESOLVED_DATETIME, ISSUES.IS_DUE_DATE, ISSUES.IS_PRODUCT_INSTANCE_ID, ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME," +
								" ISSUE_CATEGORIES.ICG_CATEGORY_NAME, SEC_GROUPS.SG_GROUP_NAME,USERS.US_FULL_NAME ";

				string strJoin = " (((ISSUES " +
							"LEFT JOIN ISSUE_TYPES ON ISSUES.IS_ISSUE_TYPE_ID = ISSUE_TYPES.ISTY_ISSUE_TYPE_ID) " +
							"LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) " +
							"LEFT JOIN SEC_GROUPS ON ISSUES.IS_ASSIGNED_GROUP_ID=SEC_GROUPS.SG_GROUP_ID)" +
							"LEFT JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID ";

				// The WHERE starts with the due-date test, and Query is then appended with AND.
				StringBuilder sbldWhere= new StringBuilder(" ISSUES.IS_DUE_DATE <>0 ");
							
				 // Sorted by assigned group id, then issue number.
				 string strOrder= " IS_ASSIGNED_GROUP_ID, IS_ISSUE_NO ";

					sbldWhere.Append(" AND ").Append(Query);

                    strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

					if(Status != "All")
					{
						sbldWhere.Append(" AND ISSUES.IS_STATUS='").Append(Status).Append("'");
					}
				

					if(DateFilter!="AllDate")
					{
						sbldWhere.Append(" AND ISSUES.").Append(DateFilter).Append(">=").Append(lngStartDate)
							.Append(" AND  ISSUES.").Append(DateFilter).Append("<=").Append(lngEndDate);

					}

					sbldWhere.Insert(0, " WHERE ").Insert(0, strJoin).Insert(0, " FROM ").Insert(0, strCommand);

				strCommand	 = sbldWhere.Append(" ORDER BY ").Append(strOrder).ToString();

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new System.EntryPointNotFoundException("Selection Failed",exc);
			}
		}

		public DataTable GetIssueActions(string IssueNo)
		{
			// Returns every activity of one issue with the name of the user who entered it.
			string strSQLCommand="\r\nSELECT\r\n\t" +
				"[IAC_USER_ID]\r\n\t" +
				",[IAC_ACTIVITY_DATETIME]\r\n\t" +
				",[IAC_ACTIVITY_TYPE]\r\n\t" +
				",[IAC_TIME_SPENT]\r\n\t" +
				",[IAC_ISSUE_ACTIVITY_TEXT]";

			// HelpDeskGlobal.IsMSAccess picks the dialect: IIF for Access, CASE for other
			// databases. Both give an empty name when IAC_USER_ID is 0 and the user's full name
			// otherwise.
			if(HelpDeskGlobal.IsMSAccess())
			{
				strSQLCommand=strSQLCommand+"\r\n\t,IIF\t(([IAC_USER_ID]\t<>\t0), [US_FULL_NAME], '')\tAS\t[US_FULL_NAME]";
			}
			else
			{
				strSQLCommand=strSQLCommand+"\r\n\t,CASE\r\n\t\tWHEN\t[IAC_USER_ID]\t<>\t0\tTHEN\t[US_FULL_NAME]\r\n\t\tELSE\t''\r\n\tEND\tAS\t[US_FULL_NAME]";
			}
				
		// IssueNo goes through Convert.ToInt32, so a non-numeric value throws FormatException;
		// this method has no try, so that error reaches the caller unwrapped.
		strSQLCommand=	strSQLCommand+"\r\nFROM\r\n\t\t\t\t[ISSUE_ACTIVITIES]" +
				"\r\n\tLEFT JOIN\t[USERS]\tON\t[ISSUE_ACTIVITIES].[IAC_USER_ID]\t=\t[USERS].[US_USER_ID]"+
                "\r\nWHERE\r\n\t[IAC_ISSUE_NO]\t=\t"
				+ Convert.ToInt32(IssueNo);

			return objDbClient.GetDataTable(strSQLCommand);
		}
		public DataTable GetIssueActions(string IssueNo,string SelectedUsers,string SelectedActivities,string startdate,string enddate)
		{
			{
				string strSQLCommand="\r\nSELECT\r\n\t" +
					"[IAC_USER_ID]\r\n\t" +
					",[IAC_ACTIVITY_DATETIME]\r\n\t" +
					",[IAC_ACTIVITY_TYPE]\r\n\t" +
					",[IAC_TIME_SPENT]\r\n\t" +
					",[IAC_ISSUE_ACTIVITY_TEXT]";

				if(HelpDeskGlobal.IsMSAccess())
				{
					strSQLCommand=strSQLCommand+"\r\n\t,IIF\t(([IAC_USER_ID]\t<>\t0), [US_FULL_NAME],'')\tAS\t[US_FULL_NAME]";
				}
				else
				{
					strSQLCommand=strSQLCommand+"\r\n\t,CASE\r\n\t\tWHEN\t[IAC_USER_ID]\t<>\t0\tTHEN\t[US_FULL_NAME]\r\n\t\tELSE\t''\r\n\tEND\tAS\t[US_FULL_NAME]";
				}


				// ",0" is appended so activities with user id 0 always pass the user filter: "3,5"
				// becomes "3,5,0". SelectedUsers and SelectedActivities are pasted into IN lists
				// as is.
				SelectedUsers=SelectedUsers +",0";

				// The activity date bounds are exclusive (> and <), and startdate and enddate are
				// used as raw numbers, not parsed.
				strSQLCommand=strSQLCommand+"\r\nFROM\r\n\t\t\t\t[ISSUE_ACTIVITIES]" +
					"\r\n\tLEFT JOIN\t[USERS]\tON\t[ISSUE_ACTIVITIES].[IAC_USER_ID]\t=\t[USERS].[US_USER_ID]" +
					"\r\nWHERE" +
					"\r\n\t\t[IAC_ISSUE_NO]\t\t\t\t\t\t\t\t=\t"+ Convert.ToInt32(IssueNo) +
					"\r\n\tAND\t[ISSUE_ACTIVITIES].[IAC_USER_ID]\t\t\tIN\t(" + SelectedUsers + ")" +
					"\r\n\tAND\t[ISSUE_ACTIVITIES].[IAC_ACTIVITY_TYPE]\t\tIN\t(" + SelectedActivities + ")" +
					"\r\n\tAND\t[ISSUE_ACTIVITIES].[IAC_ACTIVITY_DATETIME]\t>\t" + startdate + 
					"\r\n\tAND\t[ISSUE_ACTIVITIES].[IAC_ACTIVITY_DATETIME]\t<\t" + enddate ;

				return objDbClient.GetDataTable(strSQLCommand);
			}
		}

        /// <summary>
        /// Gets issue activities for the technician issue efficiency report
        /// </summary>
        /// <param name="strStartDate">Start date for the query represented as string</param>
        /// <param name="strEndDate">End date for the query represented as a string</param>
        /// <param name="strSelectedCompanies">A list of companies to include in the query</param>
        /// <param name="bolIncludePriorOpenIssues">A flag indicating whether or not to include prior open issues</param>
		public DataTable GetIssueActivitiesByAssignedUser(string strStartDate, string strEndDate, string strSelectedCompanies, bool bolIncludePriorOpenIssues)
		{
			DataTable dtbIssueActivities = new DataTable();
			StringBuilder sbldCommand = new StringBuilder();
			// With prior open issues, an issue qualifies if received within the range, or received
			// on or before the start and still Open; otherwise only the range counts. BETWEEN
			// includes both ends.
			if(bolIncludePriorOpenIssues)
			{
				// isnull turns a NULL weight or hourly rate into 0. Only activities with time
				// spent above 0 are returned, sorted by user then activity time; users, companies
				// and issues are inner joins, so activities missing any of them drop out.
				sbldCommand.Append("SELECT USERS.US_FULL_NAME, isnull(USERS.US_WEIGHT,0) as US_WEIGHT, isnull(USERS.US_HOURLY,0) as US_HOURLY, COMPANIES.CO_COMPANY_NAME, ISSUES.IS_RECEIVED_DATETIME, ");
				sbldCommand.Append("ISSUE_ACTIVITIES.IAC_TIME_SPENT, issues.IS_ISSUE_NO, ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME FROM ISSUE_ACTIVITIES INNER JOIN ");
				sbldCommand.Append("ISSUES ON ISSUE_ACTIVITIES.IAC_ISSUE_NO = ISSUES.IS_ISSUE_NO INNER JOIN ");
				sbldCommand.Append(" USERS ON ISSUE_ACTIVITIES.IAC_USER_ID = USERS.US_USER_ID INNER JOIN COMPANIES ON ISSUES.IS_COMPANY_ID = COMPANIES.CO_COMPANY_ID ");
				sbldCommand.Append("WHERE ((ISSUES.IS_RECEIVED_DATETIME BETWEEN ");
				sbldCommand.Append(strStartDate);
				sbldCommand.Append(" AND ");
				sbldCommand.Append(strEndDate);
				sbldCommand.Append(") OR (ISSUES.IS_RECEIVED_DATETIME <= ");
				sbldCommand.Append(strStartDate);
				sbldCommand.Append(" AND ISSUES.IS_STATUS='Open')) ");
				// strSelectedCompanies is pasted into an IN list and must be a comma list of
				// company ids.
				sbldCommand.Append(" AND (ISSUES.IS_COMPANY_ID IN (");
				sbldCommand.Append(strSelectedCompanies);
				sbldCommand.Append(")) ");
				sbldCommand.Append(" AND (ISSUE_ACTIVITIES.IAC_TIME_SPENT > 0) ORDER BY USERS.US_FULL_NAME, ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME");
			}
			else
			{
				sbldCommand.Append("SELECT USERS.US_FULL_NAME, isnull(USERS.US_WEIGHT,0) as US_WEIGHT, isnull(USERS.US_HOURLY,0) as US_HOURLY, COMPANIES.CO_COMPANY_NAME, ISSUES.IS_RECEIVED_DATETIME, ");
				sbldCommand.Append("ISSUE_ACTIVITIES.IAC_TIME_SPENT, issues.IS_ISSUE_NO, ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME FROM ISSUE_ACTIVITIES INNER JOIN ");
				sbldCommand.Append("ISSUES ON ISSUE_ACTIVITIES.IAC_ISSUE_NO = ISSUES.IS_ISSUE_NO INNER JOIN ");
				sbldCommand.Append(" USERS ON ISSUE_ACTIVITIES.IAC_USER_ID = USERS.US_USER_ID INNER JOIN COMPANIES ON ISSUES.IS_COMPANY_ID = COMPANIES.CO_COMPANY_ID ");
				sbldCommand.Append("WHERE (ISSUES.IS_RECEIVED_DATETIME BETWEEN ");
				sbldCommand.Append(strStartDate);
				sbldCommand.Append(" AND ");
				sbldCommand.Append(strEndDate);
				sbldCommand.Append(") ");
				sbldCommand.Append(" AND (ISSUES.IS_COMPANY_ID IN (");
				sbldCommand.Append(strSelectedCompanies);
				sbldCommand.Append(")) ");
				sbldCommand.Append(" AND (ISSUE_ACTIVITIES.IAC_TIME_SPENT > 0) ORDER BY USERS.US_FULL_NAME, ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME");
			}
			try
			{
				dtbIssueActivities = objDbClient.GetDataTable(sbldCommand.ToString());
				return dtbIssueActivities;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the acitivity for an issue by customer and category
        /// </summary>
        /// <param name="lngCustomerId">The id of the customer to query</param>
        /// <param name="lngCompanyId">The id of the company to qurey for</param>
        /// <param name="strSelectedCategories">An IN clause containing categories to query for</param>
        /// <param name="strStartDate">start date represented as a string</param>
        /// <param name="strEndDate">end date represented as a string</param>
        /// <returns>A datatable containing the activity resulting from the query</returns>
		public DataTable GetIssueActivitiesForCPSReport(long lngCustomerId, long lngCompanyId, string strSelectedCategories, string strStartDate, string strEndDate)
		{
			try
			{
				StringBuilder sbldCommand = new StringBuilder();
				DataTable dtbCPSReport = new DataTable();
				string strWhere = "";
                
					// A customer id above 0 wins over the company id; otherwise the company id
					// filters, even when it is 0.
					if(lngCustomerId > 0)
					{
						strWhere+="IS_CUSTOMER_ID = " + lngCustomerId + " ";
					}
					else
					{
						strWhere+="IS_COMPANY_ID = " + lngCompanyId + " ";
					}
					// An empty category list becomes IS_CATEGORY = 0, so only issues with category
					// 0 match, not every category.
					if(strSelectedCategories.Length > 0)
					{
						strWhere+="AND IS_CATEGORY IN (" + strSelectedCategories + ")";
					}
					else
					{
						strWhere+="AND IS_CATEGORY = 0";
					}
				// Issues are the base table and activities, priorities and substatuses are left
				// outer joins, so an issue with no activities still appears once with NULL
				// activity columns. The received time must lie between the two raw date numbers,
				// inclusive.
				sbldCommand.Append("SELECT ISSUES.IS_ISSUE_NO AS IssueNo, ISSUES.IS_RECEIVED_DATETIME AS ReceivedDateTime, ISSUE_ACTIVITIES.IAC_ISSUE_ACTIVITY_TEXT AS ActivityText, ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE AS ActivityType, ");
				sbldCommand.Append("ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME AS ActivityDateTime, ISSUE_SUBSTATUSES.IST_NAME AS CurrentSubStatus, ISSUES.IS_STATUS AS CurrentStatus, ISSUE_PRIORITIES.IP_PRIORITY_NAME AS Priority, ");
				sbldCommand.Append("ISSUES.IS_SUMMARY AS Summary FROM ISSUES LEFT OUTER JOIN ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID LEFT OUTER JOIN ISSUE_ACTIVITIES ON ISSUES.IS_ISSUE_NO = ");
				sbldCommand.Append("ISSUE_ACTIVITIES.IAC_ISSUE_NO LEFT OUTER JOIN ISSUE_SUBSTATUSES ON ISSUES.IS_SUBSTATUS_ID = ISSUE_SUBSTATUSES.IST_SUBSTATUS_ID WHERE ");
				sbldCommand.Append(strWhere);
				sbldCommand.Append(" AND (ISSUES.IS_RECEIVED_DATETIME BETWEEN ");
				sbldCommand.Append(strStartDate);
				sbldCommand.Append(" AND ");
				sbldCommand.Append(strEndDate);
				sbldCommand.Append(")");
				dtbCPSReport = objDbClient.GetDataTable(sbldCommand.ToString());
				return dtbCPSReport;
			}
			catch(Exception exc)
			{
				// The caught exception is rethrown as is, not wrapped in "Selection Failed".
				throw exc;
			}
		}

		public DataTable GetIssueCategoryRatio(string Query, string StartDate,string EndDate)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Groups by category and by exact received datetime, so each COUNT is per category
				// per distinct received time, not per category overall; rows are ordered by
				// received time.
				strCommand=("SELECT COUNT(ISSUES.IS_ISSUE_NO) AS ISSUECOUNT,ISSUE_CATEGORIES.ICG_CATEGORY_NAME,"
						+"ISSUES.IS_CATEGORY,ISSUES.IS_RECEIVED_DATETIME FROM ISSUES, ISSUE_CATEGORIES WHERE ISSUES.IS_CATEGORY=[ISSUE_CATEGORIES].[ICG_CATEGORY_ID]"
						+" AND ISSUES.IS_RECEIVED_DATETIME>=" + lngStartDate + " AND ISSUES.IS_RECEIVED_DATETIME<="+ lngEndDate
						+ " AND IS_RECEIVED_DATETIME > 0 GROUP BY ISSUE_CATEGORIES.ICG_CATEGORY_NAME,ISSUES.IS_CATEGORY,ISSUES.IS_RECEIVED_DATETIME"

						+" ORDER BY ISSUES.IS_RECEIVED_DATETIME" + ";");
						
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public long GetIssueCount(string Query, string DateFilter, string StartDate,
			string EndDate,string Id , int flg, string Status)
		{
			long lngEndDate=0;
			long lngStartDate=0;
			// A date of exactly one space skips parsing and leaves that bound at 0.
			if(EndDate!=" ")
			{
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
			}
			if(StartDate!=" ")
			{
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
			}

			// Counts matching issues and returns a long; there is no try, so database errors reach
			// the caller unwrapped.
			string strCommand = "\r\nSELECT" +
				"\r\n\tCOUNT([IS_ISSUE_NO])\tAS\t[NO_OF_ISSUES]" +
				"\r\nFROM" +
				"\r\n\t";

			string strJoin = QueryGenerator.JoinMissingIssueTables(" [ISSUES] ", Query);

			StringBuilder sbldWhere = new StringBuilder("\r\nWHERE\r\n\t\t[IS_RECEIVED_DATETIME]\t>\t0\r\n\tAND " + Query);

			// flg chooses which column Id is compared with: 1 assigned user, 2 category, 3
			// priority; other values add no test. Id is pasted in as text.
			if(1 == flg)
			{
				sbldWhere.Append("\r\n\tAND\t[IS_ASSIGNED_USER_ID]\t=\t" + Id);
			}
			else if(2 == flg)
			{
				sbldWhere.Append("\r\n\tAND\t[IS_CATEGORY]\t=\t" + Id);						
			}
            else if (3 == flg)
            {
                sbldWhere.Append("\r\n\tAND\t[IS_PRIORITY_ID]\t=\t" + Id);
            }

			// A blank or "AllDate" DateFilter and a blank or "All" Status each skip their test.
			if("AllDate"!=DateFilter && ""!= DateFilter.Trim())
			{

				sbldWhere.Append("\r\n\tAND\t[ISSUES].").Append(DateFilter).Append("\t>=\t")
					.Append(lngStartDate).Append("\r\n\tAND\t[ISSUES].").Append(DateFilter).Append("\t<=\t")
					.Append(lngEndDate);

			}

			if("All"!=Status && ""!= Status.Trim())
			{
				sbldWhere.Append("\r\n\tAND\t[ISSUES].[IS_STATUS]\t=\t'").Append(Status).Append("'");
						
			}

			// The statement is the SELECT, the extended join and the WHERE in that order;
			// ExecuteScalar returns the COUNT, converted with Convert.ToInt64.
			return Convert.ToInt64(objDbClient.ExecuteScalar(strCommand+strJoin+sbldWhere.ToString()));

		}

        /// <summary>
        /// Gets a datatable containing the issue count results by assigned user
        /// </summary>
        /// <param name="Query">A where clause representing the search conditions</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Status">the issue status upon which to filter the query</param>
        /// <returns>A data table containing the results of the query</returns>
		public DataTable GetIssueCountByAssignedUserId(string Query, string DateFilter, string StartDate,
			string EndDate,string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts issues per assigned user name; the inner join leaves out issues whose
				// assigned user is not in USERS.
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, " +
					"USERS.US_FULL_NAME FROM ";
				string strJoin = "ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID = USERS.US_USER_ID";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				strCommand=strCommand+strJoin;

					// Status / DateFilter matrix: each branch keeps IS_RECEIVED_DATETIME > 0 and
					// groups by user name and id, so two users with the same name stay separate
					// rows.
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE " + Query + " AND IS_RECEIVED_DATETIME > 0 GROUP BY "+
								"USERS.US_FULL_NAME, ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+
								">="+lngStartDate+" AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+
								"<="+lngEndDate+" AND "+ Query   +
								" GROUP BY USERS.US_FULL_NAME, ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE ISSUES.IS_STATUS='"+Status+"' AND IS_RECEIVED_DATETIME > 0 AND "+ Query  + 
								" GROUP BY USERS.US_FULL_NAME, ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+
								lngStartDate+" AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+"<="+lngEndDate+
								" AND ISSUES.IS_STATUS='"
								+Status+"' AND "+ Query   + 
								" GROUP BY USERS.US_FULL_NAME, ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueCountByIssueType(string Query, string DateFilter, string StartDate,
			string EndDate,string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Same as GetIssueCountByAssignedUserId but counted per issue type; issues whose
				// type is not in ISSUE_TYPES are dropped by the inner join.
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, " +
					"ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME FROM ";
               
				string strJoin="ISSUES INNER JOIN ISSUE_TYPES ON ISSUES.IS_ISSUE_TYPE_ID " +
					"= ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				strCommand=strCommand+strJoin;
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE " + Query + " AND IS_RECEIVED_DATETIME > 0 GROUP BY "+
								"ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME, ISSUES.IS_ISSUE_TYPE_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+lngStartDate + " AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND "+ Query   + " GROUP BY "+
								"ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME, ISSUES.IS_ISSUE_TYPE_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE ISSUES.IS_STATUS='"+Status+"' AND IS_RECEIVED_DATETIME > 0 AND "+ Query  + " GROUP BY "+
								"ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME, ISSUES.IS_ISSUE_TYPE_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+lngStartDate + " AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND ISSUES.IS_STATUS='"
								+Status+"' AND "+ Query + " GROUP BY "+
								"ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME, ISSUES.IS_ISSUE_TYPE_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueCountByPriority(string Query, string DateFilter, string StartDate,
			string EndDate,string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Same as GetIssueCountByIssueType, counted per priority; issues whose priority is
				// not in ISSUE_PRIORITIES are dropped.
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, " +
					"ISSUE_PRIORITIES.IP_PRIORITY_NAME FROM ";
				string strJoin="ISSUES INNER JOIN ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = " +
					"ISSUE_PRIORITIES.IP_PRIORITY_ID";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				strCommand=strCommand+strJoin;
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE " + Query + " AND IS_RECEIVED_DATETIME > 0 GROUP BY "+
								"ISSUE_PRIORITIES.IP_PRIORITY_NAME, ISSUES.IS_PRIORITY_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+lngStartDate + " AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND "+ Query   + " GROUP BY "+
								"ISSUE_PRIORITIES.IP_PRIORITY_NAME, ISSUES.IS_PRIORITY_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE ISSUES.IS_STATUS='"+Status+"' AND IS_RECEIVED_DATETIME > 0 AND "+ Query  + " GROUP BY "+
								"ISSUE_PRIORITIES.IP_PRIORITY_NAME, ISSUES.IS_PRIORITY_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+lngStartDate + " AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND ISSUES.IS_STATUS='"
								+Status+"' AND "+ Query + " GROUP BY "+
								"ISSUE_PRIORITIES.IP_PRIORITY_NAME, ISSUES.IS_PRIORITY_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueCountByStatus(string Query, string DateFilter, string StartDate,
			string EndDate,string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts issues per status. With Status "All" each status present gets a row;
				// otherwise only the chosen status can appear.
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO,IS_STATUS FROM ";

				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(" ISSUES ",Query);
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE " + Query + " AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_STATUS";
						}
						else
						{
							strCommand=strCommand+" WHERE ISSUES."+DateFilter+">="+lngStartDate + " AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND "+ Query   + " GROUP BY IS_STATUS";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE ISSUES.IS_STATUS='"+Status+"' AND "+Query +" GROUP BY IS_STATUS";
						}
						else
						{
							strCommand=strCommand+" WHERE ISSUES."+DateFilter+">="+lngStartDate + " AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND ISSUES.IS_STATUS='"	+ Status+"' AND "+ Query + " GROUP BY IS_STATUS";
						}
					}

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueDetailWithAction()
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Comma joins act as inner joins, so an issue appears only if its priority,
				// category, asset, customer, location, assigned user, creator, department and at
				// least one ISSUE_TEXT row all exist. USERS appears twice: USR for the assigned
				// user and USRS for the creator. One row per text row.
				strCommand="SELECT ISS.IS_ISSUE_NO,ISCAT.ICG_CATEGORY_NAME," +					
					" ISS.IS_RECEIVED_DATETIME,ISS.IS_RESOLVED_DATETIME, " +
					"ISPR.IP_PRIORITY_NAME,ISS.IS_STATUS, AST.AT_ASSET_DESC, CUST.CM_FULL_NAME, " +
					"LOC.LC_LOCATION_NAME,ISS.IS_SUMMARY, USR.US_FULL_NAME,USRS.US_FULL_NAME,DEPT.DP_DEPARTMENT_NAME," +
					"ISTXT.ITX_ISSUE_TEXT" +
					" FROM ISSUES ISS,ISSUE_TEXT ISTXT,ISSUE_PRIORITIES ISPR,ISSUE_CATEGORIES ISCAT,ASSETS AST,CUSTOMERS CUST,LOCATIONS LOC,USERS USR,USERS USRS,DEPARTMENTS DEPT " +
					"WHERE " +
					"ISS.IS_PRIORITY_ID=ISPR.IP_PRIORITY_ID " +
					"AND ISS.IS_CATEGORY=ISCAT.ICG_CATEGORY_ID " +
					"AND ISS.IS_ASSET_ID=AST.AT_ASSET_ID " +
					"AND ISS.IS_CUSTOMER_ID=CUST.CM_CUSTOMER_ID " +
					"AND ISS.IS_LOCATION_ID=LOC.LC_LOCATION_ID " +
					"AND ISS.IS_ASSIGNED_USER_ID=USR.US_USER_ID " +
					"AND ISS.IS_CREATE_USER_ID=USRS.US_USER_ID  "
					+"AND ISS.IS_DEPARTMENT_ID=DEPT.DP_DEPARTMENT_ID " +
					"AND ISS.IS_ISSUE_NO=ISTXT.ITX_ISSUE_NO AND ISS.IS_RECEIVED_DATETIME > 0"
					+" ORDER BY CUST.CM_FULL_NAME,ISS.IS_ISSUE_NO";
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueNumbers(string Query, string DateFilter, string StartDate,
			string EndDate,string Id , int flg,string Status)
		{
			long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
			long lngStartDate=objDateParser.GetNumberFromDate(StartDate);

			// Returns the issue numbers matching the same flg codes and filters as GetIssueCount.
			// Here DateFilter is compared only with "AllDate" and Status only with "All", and both
			// dates are always parsed.
			string strCommand = "\r\nSELECT\r\n\t[IS_ISSUE_NO]\r\nFROM\r\n\t";
			string strJoin = QueryGenerator.JoinMissingIssueTables(" [ISSUES] ",Query);

			StringBuilder sbldWhere= new StringBuilder("\r\nWHERE\r\n\t\t[IS_RECEIVED_DATETIME]\t>\t0\r\n\tAND\t" + Query);
				if(1 == flg)
				{
					sbldWhere.Append("\r\n\tAND\t[IS_ASSIGNED_USER_ID]\t=\t" + Id);
				}
				else if(2 == flg)
				{
					sbldWhere.Append("\r\n\tAND\t[IS_CATEGORY]\t\t\t=\t" + Id);						
				}
				else if(3 == flg)
				{
					sbldWhere.Append("\r\n\tAND\t[IS_PRIORITY_ID]\t\t=\t" + Id);
				}

					if("AllDate"!=DateFilter )
					{

						sbldWhere.Append("\r\n\tAND\t[ISSUES].")
							.Append(DateFilter).Append("\t>=\t").Append(lngStartDate)
							.Append("\r\n\tAND\t[ISSUES].").Append(DateFilter).Append("\t<=\t").Append(lngEndDate);
					}


				if("All"!=Status)
				{
					sbldWhere.Append("\r\n\tAND\t[ISSUES].[IS_STATUS]\t=\t'")
						.Append(Status).Append("'");
						
				}

                return objDbClient.GetDataTable(strCommand + strJoin + sbldWhere.ToString());
		}

		public DataTable GetIssueNumbersAndDates(string Query, string DateFilter, string StartDate,
			string EndDate,string Id , int flg,string Status)
		{
			long lngEndDate;
			long lngStartDate;
			lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
			lngStartDate=objDateParser.GetNumberFromDate(StartDate);
			// Same filters as GetIssueNumbers, also returning each issue's received and resolved
			// times.
			string strCommand="\r\nSELECT\r\n" +
				"\t[IS_ISSUE_NO]\r\n" +
				"\t,[IS_RECEIVED_DATETIME]\r\n" +
				"\t,[IS_RESOLVED_DATETIME]" +
				"\r\nFROM\r\n\t";

			string strJoin=QueryGenerator.JoinMissingIssueTables(" [ISSUES] ",Query);

			StringBuilder sbldWhere=new StringBuilder("\r\nWHERE\r\n" +
				"\t\t[IS_RECEIVED_DATETIME]\t>\t0\r\n" +
				"\tAND\t" + Query);
	

					if(1 == flg)
					{
						 sbldWhere.Append("\r\n\tAND\t[IS_ASSIGNED_USER_ID]\t=\t" + Id);
					}
					else if(2 == flg)
					{
						 sbldWhere.Append("\r\n\tAND\t[IS_CATEGORY]\t=\t" + Id);						
					}
					else if(3 == flg)
					{
						 sbldWhere.Append("\r\n\tAND\t[IS_PRIORITY_ID]\t=\t" + Id);
					}

					if("AllDate"!=DateFilter )
					{

							sbldWhere.Append("\r\n\tAND\t[ISSUES].").Append(DateFilter).Append("\t>=\t")
								.Append(lngStartDate).Append("\r\n\tAND\t[ISSUES].").Append(DateFilter)
								.Append("\t<=\t").Append(lngEndDate);

					}
					

					if("All"!=Status)
					{
						sbldWhere.Append("\r\n\tAND\t[ISSUES].[IS_STATUS]\t=\t'" +  Status + "'");
						
					}

				
					return objDbClient.GetDataTable(strCommand+strJoin+sbldWhere.ToString());
		}

		public DataTable GetIssuesByAssignedUser(string Query, string DateFilter, string StartDate,
			string EndDate,string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Selects issue detail with USERS joined three times: the assigned user, RESOLVED
				// and RECEIVED, each a left join so missing users give NULL names.
				strCommand="SELECT USERS.US_FULL_NAME,CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE, ISSUES.IS_STATUS, ISSUES.IS_SUMMARY, ISSUES.IS_RESOLVED_DATETIME, " +
					"ISSUES.IS_RECEIVED_DATETIME,ISSUES.IS_DUE_DATE,ISSUES.IS_PRODUCT_INSTANCE_ID, ISSUE_PRIORITIES.IP_PRIORITY_NAME, " +
					"ISSUE_CATEGORIES.ICG_CATEGORY_NAME, ISSUES.IS_ISSUE_NO,ISSUE_SUBSTATUSES.IST_NAME,COMPANIES.CO_COMPANY_NAME,LOCATIONS.LC_LOCATION_NAME, " +
					" RESOLVED.US_FULL_NAME as RESOLVEDBY, RECEIVED.US_FULL_NAME as RECEIVEDBY,  DEPARTMENTS.DP_DEPARTMENT_NAME,ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME ";

				string strJoin=" ((((((((((ISSUES "

					+ " LEFT JOIN USERS ON USERS.US_USER_ID= ISSUES.IS_ASSIGNED_USER_ID)"
					+ " LEFT JOIN ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID)"
					+ " LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID)"
					+ " LEFT JOIN ISSUE_SUBSTATUSES ON ISSUES.IS_SUBSTATUS_ID=ISSUE_SUBSTATUSES.IST_SUBSTATUS_ID )"
					+ " LEFT JOIN CUSTOMERS ON CUSTOMERS.CM_CUSTOMER_ID = ISSUES.IS_CUSTOMER_ID)"
					+ " LEFT JOIN COMPANIES ON COMPANIES.CO_COMPANY_ID=ISSUES.IS_COMPANY_ID)"
					+ " LEFT JOIN LOCATIONS ON ISSUES.IS_LOCATION_ID=LOCATIONS.LC_LOCATION_ID)"
					+ " LEFT JOIN USERS AS RESOLVED ON ISSUES.IS_RESOLVED_BY_USER_ID=RESOLVED.US_USER_ID)"
					+ "LEFT JOIN USERS AS RECEIVED ON ISSUES.IS_CREATE_USER_ID=RECEIVED.US_USER_ID)"
					+ "LEFT JOIN DEPARTMENTS ON ISSUES.IS_DEPARTMENT_ID=DEPARTMENTS.DP_DEPARTMENT_ID) "
					+ " LEFT JOIN ISSUE_TYPES ON ISSUES.IS_ISSUE_TYPE_ID=ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";

				// Query comes first in the WHERE body, then the received test; the date range and
				// status are appended with AND.
				StringBuilder sbldWhere=  new StringBuilder(Query).Append(" AND IS_RECEIVED_DATETIME > 0");

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				
				string strOrder = " USERS.US_FULL_NAME,ISSUES.IS_ISSUE_NO";

					if(DateFilter!="AllDate")
					{
						sbldWhere.Append(" AND ISSUES.").Append(DateFilter).Append(">=").Append(lngStartDate)
							.Append(" AND  ISSUES.").Append(DateFilter).Append("<=").Append(lngEndDate);
					}

					if(Status != "All")
					{
						sbldWhere.Append(" AND ISSUES.IS_STATUS='").Append(Status).Append("'");
					}


				// Prepends WHERE, the join, FROM and the SELECT list in reverse order; rows are
				// sorted by user name then issue number.
				sbldWhere.Insert(0,  " WHERE ").Insert(0,  strJoin).Insert(0,  " FROM ").Insert(0, strCommand);
					
				strCommand = sbldWhere.Append(" ORDER BY ").Append(strOrder).ToString();

				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesByCustomer(string DateFilter,string StartDate, string EndDate,int Inactive, long CompanyId)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Counts issues per customer with the latest received time; the comma joins drop
				// issues whose customer or company row is missing.
				strCommand="SELECT COUNT(IS_ISSUE_NO) AS ISSUENO,CM_FULL_NAME,CM_CUSTOMER_CODE, " +
					"CO_COMPANY_NAME,MAX(IS_RECEIVED_DATETIME) AS RECENT_RECEIVED FROM ISSUES,CUSTOMERS," +
					"COMPANIES WHERE CM_CUSTOMER_ID=IS_CUSTOMER_ID AND CO_COMPANY_ID=CM_COMPANY_ID AND IS_RECEIVED_DATETIME > 0" ;
				// A CompanyId of 0 means every company.
				if(CompanyId!=0)
				{
					strCommand=strCommand+" AND CM_COMPANY_ID=" +  CompanyId;
				}
				if(Inactive==0 || Inactive==1)//0 -inactive , 1 - active, 2 -Any
				{
					strCommand=strCommand+" AND  CUSTOMERS.CM_INACTIVE="+Inactive;
				}
				// GROUP BY includes IS_CUSTOMER_ID, so customers with equal names stay apart.
				// Dates are raw numbers here.
				if(DateFilter=="AllDate")
				{
					strCommand=strCommand+" GROUP BY  IS_CUSTOMER_ID,CM_FULL_NAME,CM_CUSTOMER_CODE,CO_COMPANY_NAME";
				}
				else
				{
					strCommand=strCommand+"  AND ISSUES."+DateFilter+">="+StartDate+" AND ISSUES."+DateFilter+"<="+EndDate+
						" GROUP BY  IS_CUSTOMER_ID,CM_FULL_NAME,CM_CUSTOMER_CODE,CO_COMPANY_NAME";
				}

				DT=objDbClient.GetDataTable(strCommand);
				return DT;	
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesByDaysOfWeekOrHours(string DateFilter, string StartDate,
			string EndDate ,int flg)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// flg 1 returns received times of Open issues, 2 resolved times of Closed issues,
				// 3 received times of every issue. DateFilter is an unprefixed column name and
				// BETWEEN takes the raw date numbers, both ends included.
				if(flg==1)
				{
					if(DateFilter=="AllDate")
					{
						strCommand="SELECT IS_RECEIVED_DATETIME,IS_STATUS FROM ISSUES WHERE IS_STATUS='Open' AND IS_RECEIVED_DATETIME > 0";
					}
					else
					{
						strCommand="SELECT IS_RECEIVED_DATETIME,IS_STATUS FROM ISSUES WHERE " + DateFilter + "  BETWEEN " + 
							StartDate + " AND " + EndDate + " AND IS_STATUS='Open' AND IS_RECEIVED_DATETIME > 0" ;
					}
				}
				else if(flg==2)
				{
					if(DateFilter=="AllDate")
					{
						strCommand="SELECT IS_RESOLVED_DATETIME,IS_STATUS FROM ISSUES WHERE IS_STATUS='Closed' AND IS_RECEIVED_DATETIME > 0";
					}
					else
					{
						strCommand="SELECT IS_RESOLVED_DATETIME,IS_STATUS FROM ISSUES WHERE " + 
							DateFilter + "  BETWEEN " + 
							StartDate + " AND " + EndDate + " AND IS_STATUS='Closed' AND IS_RECEIVED_DATETIME > 0";
					}
				}
				else if(flg==3)
				{
					strCommand="";
					if(DateFilter=="AllDate")
					{
						strCommand="SELECT IS_RECEIVED_DATETIME,IS_STATUS FROM ISSUES WHERE IS_RECEIVED_DATETIME > 0";
					}
					else
					{
						strCommand="SELECT IS_RECEIVED_DATETIME,IS_STATUS FROM ISSUES WHERE " 
							+ DateFilter+ "  BETWEEN " 
							+ StartDate + " AND " 
							+ EndDate+ " AND IS_RECEIVED_DATETIME > 0";
					

					}
				}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesByHoursAndPriority(string DateFilter, string StartDate,
			string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Returns one time value and priority name per issue of Status. Without a date
				// filter the received time is selected; with one, the DateFilter column itself is
				// selected, so the result column follows DateFilter.
				if(DateFilter=="AllDate")
				{
					strCommand="SELECT  ISSUES.IS_RECEIVED_DATETIME,ISSUE_PRIORITIES.IP_PRIORITY_NAME "
						+"FROM ISSUES ,ISSUE_PRIORITIES "
						+"WHERE ISSUES.IS_PRIORITY_ID= ISSUE_PRIORITIES.IP_PRIORITY_ID AND IS_STATUS='"+Status+"' AND IS_RECEIVED_DATETIME > 0";
				}
				else
				{
					strCommand="SELECT  ISSUES."+DateFilter+",ISSUE_PRIORITIES.IP_PRIORITY_NAME " 
						+"FROM ISSUES ,ISSUE_PRIORITIES WHERE ISSUES."+DateFilter+"  BETWEEN  "+StartDate+"  " +
						"AND  " +EndDate+"   " 
						+"AND  ISSUES.IS_PRIORITY_ID= ISSUE_PRIORITIES.IP_PRIORITY_ID "
						+"AND IS_STATUS='"+Status
						+"' "
						+"AND IS_RECEIVED_DATETIME > 0";

				}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesByMonth(string DateFilter, string StartDate,
			string EndDate , int flg)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Groups by the full datetime value, so each count covers issues sharing one exact
				// timestamp; flg 1 counts Open issues by received time, flg 2 Closed issues by
				// resolved time.
				if(flg==1)
				{
					if(DateFilter=="AllDate")
					{
						strCommand="SELECT COUNT(*) AS ISSUECOUNT,IS_RECEIVED_DATETIME" +
							" FROM ISSUES WHERE IS_STATUS='Open' AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_RECEIVED_DATETIME";
					}
					else
					{
						strCommand="SELECT COUNT(*) AS ISSUECOUNT,IS_RECEIVED_DATETIME FROM ISSUES WHERE " + 
							DateFilter +
							" BETWEEN " + StartDate + 
							" AND " + EndDate + 
							" AND IS_RECEIVED_DATETIME > 0 AND IS_STATUS='Open' GROUP BY IS_RECEIVED_DATETIME";

					}
				}
				else if(flg==2)
				{
					if(DateFilter=="AllDate")
					{
						strCommand="SELECT COUNT(*) AS ISSUECOUNT,IS_RESOLVED_DATETIME FROM ISSUES WHERE" 
							+ " IS_STATUS='Closed' AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_RESOLVED_DATETIME";
					}
					else
					{
						strCommand="SELECT COUNT(*) AS ISSUECOUNT,IS_RESOLVED_DATETIME FROM ISSUES WHERE " + 
							DateFilter + " " +
							"BETWEEN " + StartDate + 
							" AND " + EndDate +  
							" AND IS_STATUS='Closed' AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_RESOLVED_DATETIME";
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets a datatable of issues by user
        /// </summary>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Status">the issue status to filter for</param>
        /// <returns> A datatable of issues broken down by user</returns>
		public DataTable GetIssuesByUser(string DateFilter, string StartDate,
			string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Counts issues per assigned user name for one status; Status is always applied
				// and the dates go in raw.
				strCommand="SELECT US_FULL_NAME,COUNT(IS_ISSUE_NO) AS ISSUENO " +
					" FROM ISSUES,USERS WHERE US_USER_ID=IS_ASSIGNED_USER_ID "
					+ "AND IS_RECEIVED_DATETIME > 0 ";
				if(DateFilter=="AllDate")
				{
					strCommand=strCommand+ " AND ISSUES.IS_STATUS='" + Status + "'"  +" GROUP BY US_FULL_NAME";
				}
				else
				{
					strCommand=strCommand+" AND ISSUES."+DateFilter+">="+StartDate
						+" AND  ISSUES."+DateFilter+"<="+EndDate
						+" AND ISSUES.IS_STATUS='"+ Status +"' GROUP BY US_FULL_NAME";
				}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesByWeek(string StartDate,
			string EndDate , int flg)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Both flags filter on received time with BETWEEN; flg 1 returns Open issues'
				// received times, flg 2 Closed issues' resolved times.
				if(flg==1)
				{
					strCommand="SELECT IS_RECEIVED_DATETIME,IS_STATUS FROM ISSUES WHERE IS_RECEIVED_DATETIME BETWEEN " +
						StartDate + 
						" AND " + 
						EndDate +
						" AND IS_STATUS='Open' AND IS_RECEIVED_DATETIME > 0";
				}
				else if(flg==2)
				{
					strCommand="SELECT IS_RESOLVED_DATETIME,IS_STATUS FROM ISSUES WHERE IS_RECEIVED_DATETIME BETWEEN " + 
						StartDate + 
						" AND " + 
						EndDate +
						" AND IS_STATUS='Closed' AND IS_RECEIVED_DATETIME > 0";
				}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueSolvedPercentage(string Query, string StartDate,string EndDate, string strCategoryId)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// A nonzero resolved time counts as solved; only issues of the category received
				// within the parsed range are returned.
				strCommand="SELECT IS_ISSUE_NO,IS_RESOLVED_DATETIME,IS_CATEGORY FROM ISSUES "+
					"WHERE ISSUES.IS_CATEGORY="+strCategoryId
					+" AND ISSUES.IS_RECEIVED_DATETIME>="+lngStartDate+" AND ISSUES.IS_RECEIVED_DATETIME<="+lngEndDate
					+" AND IS_RESOLVED_DATETIME<>0 AND IS_RECEIVED_DATETIME > 0";
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesSummary(string Query, string DateFilter, string StartDate,
			string EndDate, string Status, long CompanyId, long CustomerId)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
               // Returns issue detail with customer, priority, category, company, substatus,
               // location, department, type and three user names, each from a left join.
               strCommand="SELECT CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE, ISSUES.IS_STATUS," +
					" ISSUES.IS_SUMMARY, ISSUES.IS_RESOLVED_DATETIME, ISSUES.IS_RECEIVED_DATETIME, ISSUES.IS_ISSUE_TIME, ISSUES.IS_PRODUCT_INSTANCE_ID, ISSUE_PRIORITIES.IP_PRIORITY_NAME," +
					" ISSUE_CATEGORIES.ICG_CATEGORY_NAME, ISSUES.IS_ISSUE_NO,COMPANIES.CO_COMPANY_NAME,ISSUE_SUBSTATUSES.IST_NAME," +
					"LOCATIONS.LC_LOCATION_NAME,DEPARTMENTS.DP_DEPARTMENT_NAME,ISSUES.IS_DUE_DATE,USERS.US_FULL_NAME,RESOLVED.US_FULL_NAME as RESOLVEDBY, RECEIVED.US_FULL_NAME as RECEIVEDBY,  ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME  "
					+ " FROM ";

				string strJoin="((((((((((ISSUES "
					
					+ " LEFT JOIN CUSTOMERS ON CUSTOMERS.CM_CUSTOMER_ID = ISSUES.IS_CUSTOMER_ID)"
					+ " LEFT JOIN ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID)"
					+ " LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID)"
					+ " LEFT JOIN COMPANIES ON COMPANIES.CO_COMPANY_ID=ISSUES.IS_COMPANY_ID)"
					+ " LEFT JOIN ISSUE_SUBSTATUSES ON ISSUES.IS_SUBSTATUS_ID=ISSUE_SUBSTATUSES.IST_SUBSTATUS_ID)"
					+ "LEFT JOIN LOCATIONS ON ISSUES.IS_LOCATION_ID=LOCATIONS.LC_LOCATION_ID)"
					+ "LEFT JOIN DEPARTMENTS ON ISSUES.IS_DEPARTMENT_ID=DEPARTMENTS.DP_DEPARTMENT_ID)"
					+ " LEFT JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID)"
					+ "LEFT JOIN USERS AS RECEIVED ON ISSUES.IS_CREATE_USER_ID=RECEIVED.US_USER_ID)"
					+ "LEFT JOIN USERS AS RESOLVED ON ISSUES.IS_RESOLVED_BY_USER_ID=RESOLVED.US_USER_ID)"
					+ "LEFT JOIN ISSUE_TYPES ON ISSUES.IS_ISSUE_TYPE_ID=ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				strCommand+=strJoin;
				// CompanyId 0 uses Query with the usual Status / DateFilter matrix. A nonzero
				// CompanyId filters on company, and on customer too when CustomerId is nonzero;
				// CustomerId is ignored when CompanyId is 0.
				if(CompanyId==0)
				{
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand
								+" WHERE " + Query + " AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
						else
						{
							strCommand=strCommand+" WHERE ISSUES."+DateFilter+
								">="+lngStartDate
								+" AND  ISSUES."+DateFilter+
								"<="+lngEndDate+" AND "+ Query   + " AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE ISSUES.IS_STATUS='"+Status+"' AND "
								+Query  + " AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
						else
						{
							strCommand=strCommand+" WHERE ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' AND " + Query   +
								" AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
					}
				}
				else
				{
					if(CustomerId==0)
					{
						strCommand=strCommand+" WHERE COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND "+ Query ;
					}
					else
					{
						strCommand=strCommand+" WHERE COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND CUSTOMERS.CM_CUSTOMER_ID=" +CustomerId + " AND "+ Query ;
					}
					// This second matrix only appends to the company WHERE above, so its fragments
					// all start with AND; every branch sorts by company name then issue number.
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
						else
						{
							strCommand=strCommand+" AND ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+ " AND ISSUES.IS_STATUS='"+Status+"' AND ISSUES.IS_RECEIVED_DATETIME > 0"
								+" ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
						else
						{
							strCommand=strCommand+" AND ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' AND ISSUES.IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,ISSUES.IS_ISSUE_NO";
						}
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueSummary(string Query, string DateFilter, string StartDate,
			string EndDate, string Status)
		{
			long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
			long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
			// There is no try here, so errors reach the caller unwrapped.
			string strCommand="\r\nSELECT" +
				"\r\n\t[CUSTOMERS].[CM_FULL_NAME]" +
				"\r\n\t,[CUSTOMERS].[CM_CUSTOMER_CODE]" +
				"\r\n\t,[ISSUES].[IS_STATUS]" +
				"\r\n\t,[ISSUES].[IS_SUMMARY]" +
				"\r\n\t,[ISSUES].[IS_RESOLVED_DATETIME]" +
				"\r\n\t,[ISSUES].[IS_RECEIVED_DATETIME]\r\n\t,[ISSUES].[IS_DUE_DATE]\r\n\t,[ISSUES].[IS_PRODUCT_INSTANCE_ID]\r\n\t,[ISSUE_PRIORITIES].[IP_PRIORITY_NAME]\r\n\t,[ISSUE_CATEGORIES].[ICG_CATEGORY_NAME]\r\n\t,[ISSUES].[IS_ISSUE_NO]\r\n\t,[COMPANIES].[CO_COMPANY_NAME]\r\n\t,[ISSUE_SUBSTATUSES].[IST_NAME]\r\n\t,[LOCATIONS].[LC_LOCATION_NAME]\r\n\t,[USERS].[US_FULL_NAME]\r\n\t,[RESOLVED].[US_FULL_NAME]\t\t\tAS\t[RESOLVEDBY]\r\n\t,[RECEIVED].[US_FULL_NAME]\t\t\tAS\t[RECEIVEDBY]\r\n\t,[DEPARTMENTS].[DP_DEPARTMENT_NAME]\r\n\t,[ISSUE_TYPES].[ISTY_ISSUE_TYPE_NAME]" +
				"\r\nFROM ";

			// The bracketed left-join chain is passed straight to JoinMissingIssueTables with
			// Query, and its result is the FROM source.
			string strJoin=QueryGenerator.JoinMissingIssueTables("\r\n" +
				"\t(\r\n" +
				"\t\t(\r\n" +
				"\t\t\t(\r\n" +
				"\t\t\t\t(\r\n" +
				"\t\t\t\t\t(\r\n" +
				"\t\t\t\t\t\t(\r\n" +
				"\t\t\t\t\t\t\t(\r\n" +
				"\t\t\t\t\t\t\t\t(\r\n" +
				"\t\t\t\t\t\t\t\t\t(\r\n" +
				"\t\t\t\t\t\t\t\t\t\t(\r\n" +
				"\t\t\t\t\t\t\t\t\t\t\t\t\t\t[ISSUES]\r\n" +
				"\t\t\t\t\t\t\t\t\t\t\tLEFT JOIN\t[CUSTOMERS]\tON\t[CUSTOMERS].[CM_CUSTOMER_ID]\t=\t[ISSUES].[IS_CUSTOMER_ID]\r\n" +
				"\t\t\t\t\t\t\t\t\t\t)\r\n" +
				"\t\t\t\t\t\t\t\t\t\tLEFT JOIN\t[ISSUE_PRIORITIES]\tON\t[ISSUES].[IS_PRIORITY_ID]\t=\t[ISSUE_PRIORITIES].[IP_PRIORITY_ID]\r\n" +
				"\t\t\t\t\t\t\t\t\t)\r\n" +
				"\t\t\t\t\t\t\t\t\tLEFT JOIN\t[ISSUE_CATEGORIES]\tON\t[ISSUES].[IS_CATEGORY]\t=\t[ISSUE_CATEGORIES].[ICG_CATEGORY_ID]\r\n" +
				"\t\t\t\t\t\t\t\t)\r\n" +
				"\t\t\t\t\t\t\t\tLEFT JOIN\t[COMPANIES]\tON\t[COMPANIES].[CO_COMPANY_ID]\t=\t[ISSUES].[IS_COMPANY_ID]\r\n" +
				"\t\t\t\t\t\t\t)\r\n" +
				"\t\t\t\t\t\t\tLEFT JOIN\t[ISSUE_SUBSTATUSES]\tON\t[ISSUES].[IS_SUBSTATUS_ID]\t=\t[ISSUE_SUBSTATUSES].[IST_SUBSTATUS_ID]\r\n" +
				"\t\t\t\t\t\t)\r\n" +
				"\t\t\t\t\t\tLEFT JOIN\t[LOCATIONS]\tON\t[ISSUES].[IS_LOCATION_ID]\t=\t[LOCATIONS].[LC_LOCATION_ID]\r\n" +
				"\t\t\t\t\t)\r\n" +
				"\t\t\t\t\tLEFT JOIN\t[USERS]\tON\t[ISSUES].[IS_ASSIGNED_USER_ID]\t=\t[USERS].[US_USER_ID]\r\n" +
				"\t\t\t\t)\r\n" +
				"\t\t\t\tLEFT JOIN\t[USERS]\tAS\t[RESOLVED]\tON\t[ISSUES].[IS_RESOLVED_BY_USER_ID]\t=\t[RESOLVED].[US_USER_ID]\r\n" +
				"\t\t\t)\r\n" +
				"\t\t\tLEFT JOIN\t[USERS]\tAS\t[RECEIVED]\tON\t[ISSUES].[IS_CREATE_USER_ID]\t=\t[RECEIVED].[US_USER_ID]\r\n" +
				"\t\t)\r\n" +
				"\t\tLEFT JOIN\t[DEPARTMENTS]\tON\t[ISSUES].[IS_DEPARTMENT_ID]\t=\t[DEPARTMENTS].[DP_DEPARTMENT_ID]\r\n" +
				"\t)\r\n" +
				"\tLEFT JOIN\t[ISSUE_TYPES]\tON\t[ISSUES].[IS_ISSUE_TYPE_ID]\t=\t[ISSUE_TYPES].[ISTY_ISSUE_TYPE_ID]\r\n",Query);

			strCommand=strCommand+strJoin;

			// The received test comes first, then Query, then the optional status and date range;
			// rows sort by customer name then issue number.
			strCommand=strCommand +
				"\r\nWHERE" +
				"\r\n\t\t[ISSUES].[IS_RECEIVED_DATETIME]\t>\t0" +
				"\r\n\tAND\t" + Query;


					if("All"!=Status)
					{
						strCommand=strCommand+"\r\n\tAND\t[ISSUES].[IS_STATUS]\t=\t'" + Status + "'";
					}



					if("AllDate"!=DateFilter)
					{
						strCommand= strCommand +"\r\n\tAND\t[ISSUES]." + DateFilter + ">=" + lngStartDate
							+ "\r\n\tAND\t[ISSUES]." + DateFilter	+ "<=" + lngEndDate;
					}
						strCommand= strCommand + "\r\nORDER BY" +
							"\r\n\t[CUSTOMERS].[CM_FULL_NAME]" +
							"\r\n\t,[ISSUES].[IS_ISSUE_NO]";


			return objDbClient.GetDataTable(strCommand);
		}

		public DataTable GetIssueSummarySorted(string Query, string DateFilter, string StartDate,
			string EndDate, string Status, string SortBy)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				strCommand="SELECT CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE, ISSUES.IS_STATUS, ISSUES.IS_SUMMARY, ISSUES.IS_RESOLVED_DATETIME, ISSUES.IS_RECEIVED_DATETIME," +
					"ISSUES.IS_DUE_DATE,ISSUES.IS_ISSUE_TIME, ISSUES.IS_PRODUCT_INSTANCE_ID, ISSUE_PRIORITIES.IP_PRIORITY_NAME, " +
					"ISSUE_CATEGORIES.ICG_CATEGORY_NAME, ISSUES.IS_ISSUE_NO,COMPANIES.CO_COMPANY_NAME,ISSUE_SUBSTATUSES.IST_NAME,LOCATIONS.LC_LOCATION_NAME, USERS.US_FULL_NAME,RESOLVED.US_FULL_NAME as RESOLVEDBY, RECEIVED.US_FULL_NAME as RECEIVEDBY,  DEPARTMENTS.DP_DEPARTMENT_NAME,ISSUE_TYPES.ISTY_ISSUE_TYPE_NAME  FROM ";

				// CUSTOMER_PRODUCTS and CUSTOMER_CONTRACTS add no selected columns, but being in
				// the FROM lets Query and SortBy refer to their columns.
				string strJoin="((((((((((((ISSUES "
					
					+ " LEFT JOIN CUSTOMERS ON CUSTOMERS.CM_CUSTOMER_ID = ISSUES.IS_CUSTOMER_ID)"
					+ " LEFT JOIN ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID)"
					+ " LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID)"
					+ " LEFT JOIN COMPANIES ON COMPANIES.CO_COMPANY_ID=ISSUES.IS_COMPANY_ID)"
					+ " LEFT JOIN ISSUE_SUBSTATUSES ON ISSUES.IS_SUBSTATUS_ID=ISSUE_SUBSTATUSES.IST_SUBSTATUS_ID)"
					+ " LEFT JOIN LOCATIONS ON ISSUES.IS_LOCATION_ID=LOCATIONS.LC_LOCATION_ID)"
					+ " LEFT JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID)"
					+ "LEFT JOIN USERS AS RESOLVED ON ISSUES.IS_RESOLVED_BY_USER_ID=RESOLVED.US_USER_ID)"
					+ "LEFT JOIN USERS AS RECEIVED ON ISSUES.IS_CREATE_USER_ID=RECEIVED.US_USER_ID)"
					+ "LEFT JOIN DEPARTMENTS ON ISSUES.IS_DEPARTMENT_ID=DEPARTMENTS.DP_DEPARTMENT_ID) "
					+ " LEFT JOIN CUSTOMER_PRODUCTS ON ISSUES.IS_PRODUCT_INSTANCE_ID=CUSTOMER_PRODUCTS.CP_PRODUCT_INSTANCE_ID)"
					+ " LEFT JOIN CUSTOMER_CONTRACTS ON ISSUES.IS_CONTRACT_INSTANCE_ID=CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID)"
					+ "LEFT JOIN ISSUE_TYPES ON ISSUES.IS_ISSUE_TYPE_ID=ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				strCommand=strCommand+strJoin;
					
					// SortBy is pasted after ORDER BY in every branch and must be a valid sort
					// list.
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand+=" WHERE " + Query + " AND IS_RECEIVED_DATETIME > 0 ORDER BY " + SortBy;
						}
						else
						{
							strCommand+=" WHERE ISSUES."+DateFilter+
								">="+lngStartDate
								+" AND  ISSUES."+DateFilter+
								"<="+lngEndDate+" AND "+ Query   + " AND IS_RECEIVED_DATETIME > 0 ORDER BY " + SortBy;
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand+=" WHERE ISSUES.IS_STATUS='"+Status+"' AND "
								+Query  + " AND IS_RECEIVED_DATETIME > 0 ORDER BY " + SortBy;
						}
						else
						{
							strCommand+=" WHERE ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' AND "+ Query   +
								" AND IS_RECEIVED_DATETIME > 0 ORDER BY " + SortBy;
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueSummaryWithAction()
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// The comma joins drop issues missing a priority, category, asset or customer row;
				// sorted by customer name then issue number.
				strCommand="SELECT ISS.IS_ISSUE_NO,ISCAT.ICG_CATEGORY_NAME, ISS.IS_RECEIVED_DATETIME,ISS.IS_RESOLVED_DATETIME, ISPR.IP_PRIORITY_NAME,ISS.IS_STATUS, CUST.CM_FULL_NAME, ISS.IS_SUMMARY,AST.AT_ASSET_DESC " +
					" FROM ISSUES ISS,ISSUE_PRIORITIES ISPR,ISSUE_CATEGORIES ISCAT,ASSETS AST,CUSTOMERS CUST WHERE ISS.IS_PRIORITY_ID=ISPR.IP_PRIORITY_ID" +
					" AND ISS.IS_CATEGORY=ISCAT.ICG_CATEGORY_ID AND " +
					" ISS.IS_ASSET_ID=AST.AT_ASSET_ID AND ISS.IS_CUSTOMER_ID=CUST.CM_CUSTOMER_ID AND ISS.IS_RECEIVED_DATETIME > 0 ORDER BY CUST.CM_FULL_NAME,ISS.IS_ISSUE_NO";
				DT=objDbClient.GetDataTable(strCommand);		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueSummaryWithResolvedByUserID(string Query, string DateFilter, 
			string StartDate,string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				strCommand="SELECT";
				strCommand= strCommand + " CO_COMPANY_NAME,CM_LOGON_NAME,IS_STATUS, IS_SUMMARY,IS_RESOLVED_DATETIME,IS_RECEIVED_DATETIME,IS_DUE_DATE,IS_PRODUCT_INSTANCE_ID,IP_PRIORITY_NAME,ICG_CATEGORY_NAME, IS_ISSUE_NO, US_LOGON_NAME";
						
				strCommand=strCommand+" FROM";

				// This join is not passed through JoinMissingIssueTables, so Query can only use
				// columns of these five tables. USERS is joined on the resolving user, giving the
				// resolver's US_LOGON_NAME.
				string strJoin=" ((((ISSUES "

					+ " LEFT JOIN COMPANIES ON CO_COMPANY_ID = IS_COMPANY_ID)"
					+ " LEFT JOIN CUSTOMERS ON CM_CUSTOMER_ID = IS_CUSTOMER_ID)"
					+ " LEFT JOIN ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID)"
					+ " LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID)"
					+ " LEFT JOIN USERS ON ISSUES.IS_RESOLVED_BY_USER_ID = USERS.US_USER_ID";
				strCommand=strCommand+strJoin;
				if(Status=="All")
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE " + Query + " AND IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,IS_ISSUE_NO";
					}
					else
					{
						strCommand=strCommand+" WHERE  ISSUES."+DateFilter+
							">="+lngStartDate
							+" AND  ISSUES."+DateFilter+
							"<="+lngEndDate+" AND "+ Query   + " AND IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,IS_ISSUE_NO";

					}
				}
				else
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE ISSUES.IS_STATUS='"+Status+"' AND "
							+Query  + " AND IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,IS_ISSUE_NO";
					}
					else
					{
						strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+lngStartDate
							+" AND  ISSUES."+DateFilter+"<="+lngEndDate
							+" AND ISSUES.IS_STATUS='"+ Status +"' AND "+ Query   +
							" AND IS_RECEIVED_DATETIME > 0 ORDER BY CO_COMPANY_NAME,IS_ISSUE_NO";
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the total issue time for a user or a category
        /// </summary>
        /// <param name="ID">An ID such as userId or categoryID</param>
        /// <param name="flg">A flag indicating if we wish to query issue by user or category</param>
		public long GetIssueTime(string ID, int flg)
		{
			try
			{
				long lngTime;
				string strCommand="";
				string strVal;
				// flg 1 sums issue time for an assigned user, flg 2 for a category; GROUP BY on
				// the filtered column gives at most one row.
				strCommand="SELECT SUM(IS_ISSUE_TIME) FROM ISSUES WHERE";
				if(flg==1)
				{
					strCommand=strCommand+ " IS_ASSIGNED_USER_ID="+ID+ " AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_ASSIGNED_USER_ID";
				}
				else if(flg==2)
				{
					strCommand=strCommand+ " IS_CATEGORY="+ID+ " AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_CATEGORY";
				}
				// Convert.ToString turns a null or DBNull scalar into the empty string, which like
				// "0" gives 0; any other text must parse as a long.
				strVal = Convert.ToString(objDbClient.ExecuteScalar(strCommand));
				if(strVal.ToString()=="0" || strVal.ToString()=="")
				{
					lngTime=0;
				}
				else
				{
					lngTime=Convert.ToInt64(strVal);
				}
				return lngTime;	
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		private long GetIssueTimeByIssueNo(string IssueNumber)
		{
			try
			{
				long lngTime;
				string strCommand;
				strCommand="";
				// Reads the issue's own logged time; IssueNumber is pasted in and must be numeric
				// text.
				strCommand="SELECT IS_ISSUE_TIME FROM ISSUES WHERE IS_ISSUE_NO=" + IssueNumber + " AND IS_RECEIVED_DATETIME > 0";
				object objTemp;
					objTemp= objDbClient.ExecuteScalar(strCommand);

				// A NULL issue time comes back as DBNull and counts as 0.
				if(objTemp==Convert.DBNull)
				{
					lngTime=0;					
				}
				else 
				{
					lngTime=Convert.ToInt64(objTemp);
				}


				return lngTime;
			}
			catch(Exception exc)
			{
				// Rethrows without wrapping; GetTimeSpentInMinutes wraps it in "Selection Failed".
				throw exc;
			}
		}

        /// <summary>
        /// Gets issue's volumes by company
        /// </summary>
        /// <param name="Query">A where clause with search parameters</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Status">The issue status upon which to filter</param>
        /// <returns>A datatable with issue volumes by company</returns>
		public DataTable GetIssueVolbyCompany(string Query, string DateFilter, string StartDate,
			string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngStartDate;
				long lngEndDate;
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				strCommand="";
				// TOP 10 with ORDER BY count descending keeps the ten busiest rows. Because the
				// GROUP BY includes IS_LOCATION_ID, a company with issues at several locations
				// yields one row per location, each named by the subquery.
				strCommand="SELECT TOP 10 Count(ISSUES.IS_ISSUE_NO) as  ISSUECOUNT," +
					" Max(ISSUES.IS_RECEIVED_DATETIME) AS RECENTDATE" +
					",COMPANIES.CO_COMPANY_NAME" +
					",(SELECT LC_LOCATION_NAME " +
					" FROM LOCATIONS WHERE LC_COMPANY_ID=COMPANIES.CO_COMPANY_ID AND LC_LOCATION_ID=ISSUES.IS_LOCATION_ID) as LC_LOCATION_NAME " +
					"FROM ";
				string strJoin=" ISSUES INNER JOIN COMPANIES ON ISSUES.IS_COMPANY_ID = COMPANIES.CO_COMPANY_ID ";
				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				strCommand+=strJoin;
				strCommand+=" WHERE IS_RECEIVED_DATETIME > 0 AND " + Query;
				if(Status=="All")
				{
					if(DateFilter=="AllDate")
					{
						strCommand+=" GROUP BY ISSUES.IS_COMPANY_ID,COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID,ISSUES.IS_LOCATION_ID ORDER BY " +
							"Count(ISSUES.IS_ISSUE_NO) DESC,COMPANIES.CO_COMPANY_NAME";
					}
					else
					{
						strCommand+=" AND  ISSUES."+DateFilter+">="+lngStartDate
							+" AND  ISSUES."+DateFilter+"<="+lngEndDate
							+"  GROUP BY ISSUES.IS_COMPANY_ID,COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID,ISSUES.IS_LOCATION_ID ORDER BY " +
							"Count(ISSUES.IS_ISSUE_NO) DESC,COMPANIES.CO_COMPANY_NAME";
					}
				}
				else
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+ " AND ISSUES.IS_STATUS='"+Status+"' " + "GROUP BY ISSUES.IS_COMPANY_ID,COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID,ISSUES.IS_LOCATION_ID ORDER BY " +
							"Count(ISSUES.IS_ISSUE_NO) DESC,COMPANIES.CO_COMPANY_NAME";
					}
					else
					{
						strCommand=strCommand+ " AND  ISSUES."+DateFilter
							+">="+lngStartDate+" AND  ISSUES."+DateFilter
							+"<="+lngEndDate
							+" AND ISSUES.IS_STATUS='" + Status +
							"' GROUP BY ISSUES.IS_COMPANY_ID,COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID,ISSUES.IS_LOCATION_ID ORDER BY " +
							"Count(ISSUES.IS_ISSUE_NO) DESC,COMPANIES.CO_COMPANY_NAME";
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueVolbyCompForCust(string Query, string DateFilter, string StartDate,
			string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngStartDate;
				long lngEndDate;
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				strCommand="";
				strCommand="SELECT Count(ISSUES.IS_ISSUE_NO) AS ISSUECOUNT,COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID " +
					"FROM ";
				// Customers are inner-joined, so only issues with a matching customer count; the
				// company is left-joined, so issues with no company group under a NULL name.
				string strJoin=
					"(ISSUES INNER JOIN CUSTOMERS ON ISSUES.IS_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID)" +
					" LEFT JOIN COMPANIES ON ISSUES.IS_COMPANY_ID=COMPANIES.CO_COMPANY_ID ";
				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				strCommand=strCommand+strJoin;

					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE " + Query +
								" GROUP BY COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+
								">="+lngStartDate
								+" AND  ISSUES."+DateFilter+
								"<="+lngEndDate+" AND "+ Query   + " GROUP BY COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+ " WHERE ISSUES.IS_STATUS='"+Status+"' AND "
								+Query  + " GROUP BY COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE  ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' AND "+ Query + " GROUP BY " +
								"COMPANIES.CO_COMPANY_NAME,COMPANIES.CO_COMPANY_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssuesVolumeByAssignedUser(long UserId , long PriorityId, string Status)
		{
			try
			{
				DataTable DT =null;
				string strCommand="";
				// Returns the issues of one assigned user at one priority and status; all three
				// values are pasted in as is.
				strCommand="SELECT ISSUES.IS_RESOLVED_DATETIME,ISSUES.IS_RECEIVED_DATETIME,ISSUES.IS_ISSUE_NO" +
					" FROM ISSUES WHERE ISSUES.IS_ASSIGNED_USER_ID="+UserId+
					" AND ISSUES.IS_PRIORITY_ID=" + PriorityId +
					" AND ISSUES.IS_STATUS='"+Status+"' AND IS_RECEIVED_DATETIME > 0";
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueVolbyCust1(string Query,string StartDate, string EndDate, string Userid)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Looks up one customer's name and address; Userid is compared with
				// CM_CUSTOMER_ID.
				strCommand="SELECT CM_CUSTOMER_ID, CM_FULL_NAME, CM_ADDRESS_1, CM_ADDRESS_2, CM_CITY, CM_STATE, CM_POSTAL_CODE FROM CUSTOMERS" +
					" WHERE CM_CUSTOMER_ID=" + Userid; 
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueVolumeByCustofCompany(string Query, string DateFilter, string StartDate,
			string EndDate, string Status, string CompanyId)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngStartDate;
				long lngEndDate;
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				strCommand="";
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS ISSUECOUNT, Max(ISSUES.IS_RECEIVED_DATETIME) AS RECENTDATE," +
					" CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE FROM ";
				string strJoin=" (ISSUES LEFT JOIN CUSTOMERS ON ISSUES.IS_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID)"+
					" LEFT JOIN COMPANIES ON ISSUES.IS_COMPANY_ID=COMPANIES.CO_COMPANY_ID ";
				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				// The company test uses the customer's company, CM_COMPANY_ID, not the issue's;
				// CompanyId is pasted as text. Counts and the latest received time are grouped per
				// customer name and code.
				strCommand=strCommand+strJoin+
					" WHERE CUSTOMERS.CM_COMPANY_ID=" + CompanyId + " AND "+ Query;

					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand += " GROUP BY CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE";
						}
						else
						{
							strCommand=strCommand+" AND  ISSUES."+DateFilter+
								">="+lngStartDate
								+" AND  ISSUES."+DateFilter+
								"<="+lngEndDate+"  GROUP BY CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand
								+ " AND ISSUES.IS_STATUS='"+Status+"'  GROUP BY CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE";
						}
						else
						{
							strCommand=strCommand+" AND  ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +
								"'  GROUP BY CUSTOMERS.CM_FULL_NAME, CUSTOMERS.CM_CUSTOMER_CODE";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueVolbyCustomer(string Query, string DateFilter,string StartDate,
			string EndDate, int Inactive, string Status)
		{
			try
			{
				DataTable DT=null;
                

				string strCommand="";
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				strCommand="";
				strCommand="SELECT Count(ISSUES.IS_ISSUE_NO) AS ISSUECOUNT, Max(ISSUES.IS_RECEIVED_DATETIME) AS RECENTDATE," +
					" CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY,CUSTOMERS.CM_STATE,CUSTOMERS.CM_POSTAL_CODE,COMPANIES.CO_COMPANY_NAME" +
					" FROM ISSUES, CUSTOMERS,COMPANIES WHERE ISSUES.IS_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID" +
					" AND COMPANIES.CO_COMPANY_ID=CUSTOMERS.CM_COMPANY_ID AND IS_RECEIVED_DATETIME > 0";

				// The date range is built once and shared by the four branches below; it stays
				// empty for "AllDate".
				string strDateFilter="";
				if(DateFilter!="AllDate")
				{
					strDateFilter=" AND  ISSUES."+DateFilter+">="+lngStartDate+" AND  ISSUES."+DateFilter+"<="+lngEndDate;
				}

					// Inactive 2 applies no customer state filter; any other value is compared
					// with CM_INACTIVE. Status "All" skips the status test. Results group per
					// customer with its company, ordered by company name.
					if(Inactive==2)
					{
						if(Status=="All")
						{
							strCommand=strCommand+ strDateFilter +
								"  GROUP BY ISSUES.IS_CUSTOMER_ID, CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY,CUSTOMERS.CM_STATE,CUSTOMERS.CM_POSTAL_CODE,COMPANIES.CO_COMPANY_NAME ORDER BY COMPANIES.CO_COMPANY_NAME";
						}
						else
						{
							strCommand=strCommand+ strDateFilter +
								" AND ISSUES.IS_STATUS='" + Status +"' " +
								" GROUP BY ISSUES.IS_CUSTOMER_ID, CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY,CUSTOMERS.CM_STATE,CUSTOMERS.CM_POSTAL_CODE,COMPANIES.CO_COMPANY_NAME ORDER BY COMPANIES.CO_COMPANY_NAME";
						}
					}
					else
					{
						if(Status=="All")
						{
							strCommand=strCommand+ strDateFilter +
								" AND CUSTOMERS.CM_INACTIVE="+Inactive +
								"  GROUP BY ISSUES.IS_CUSTOMER_ID, CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY,CUSTOMERS.CM_STATE,CUSTOMERS.CM_POSTAL_CODE,COMPANIES.CO_COMPANY_NAME ORDER BY COMPANIES.CO_COMPANY_NAME";
						}
						else
						{
							strCommand=strCommand+ strDateFilter +
								" AND CUSTOMERS.CM_INACTIVE="+Inactive +
								" AND ISSUES.IS_STATUS='" + Status +"'" +
								" GROUP BY ISSUES.IS_CUSTOMER_ID, CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY,CUSTOMERS.CM_STATE,CUSTOMERS.CM_POSTAL_CODE,COMPANIES.CO_COMPANY_NAME ORDER BY COMPANIES.CO_COMPANY_NAME";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueVolCustDetails()
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Lists every customer's id, name and address, ordered by id.
				strCommand="SELECT CM_CUSTOMER_ID, CM_FULL_NAME, CM_ADDRESS_1, CM_ADDRESS_2, CM_CITY, CM_STATE, CM_POSTAL_CODE FROM CUSTOMERS ORDER BY CM_CUSTOMER_ID";
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetIssueVolumeCustomerId()
		{
			try
			{
				DataTable DT = null;
				string strCommand = "";
				// Returns every customer id with no filter or order.
				strCommand = "SELECT CUSTOMERS.CM_CUSTOMER_ID FROM CUSTOMERS";
				DT = objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetParentIssues(string Query, string DateFilter, string StartDate,
			string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				strCommand="SELECT ISSUES.IS_ISSUE_NO,CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_CUSTOMER_CODE, " +
					"ISSUES.IS_RECEIVED_DATETIME,ISSUES.IS_STATUS,ISSUE_CATEGORIES.ICG_CATEGORY_NAME,ISSUES.IS_PRODUCT_INSTANCE_ID ";
				string strJoin=" ((ISSUES LEFT JOIN CUSTOMERS ON ISSUES.IS_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID)"
					+ " LEFT JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY= ISSUE_CATEGORIES.ICG_CATEGORY_ID) ";
				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				// An issue qualifies when it is not itself dependent on a parent and its number
				// appears as some issue's IS_PARENT_ISSUE_NO, that is, other issues point to it as
				// their parent.
				StringBuilder sbldWhere = new StringBuilder(" ISSUES.IS_DEPENDENT_ON_PARENT=0 "
					+ " AND ISSUES.IS_ISSUE_NO " 
					+ " IN(SELECT DISTINCT ISSUES.IS_PARENT_ISSUE_NO FROM ISSUES "
					+ " ) AND IS_RECEIVED_DATETIME > 0 AND ").Append(Query);

				string strOrder = " ORDER BY ISSUES.IS_ISSUE_NO";

					if(Status != "All")
					{
						sbldWhere.Append(" AND ISSUES.IS_STATUS='").Append(Status).Append("'");
					}

					if(DateFilter != "AllDate")
					{
						sbldWhere.Append(" AND  ISSUES.").Append(DateFilter).Append(">=").Append(lngStartDate)
							.Append(" AND  ISSUES.").Append(DateFilter).Append("<=").Append(lngEndDate);
					}

				sbldWhere.Insert(0, " WHERE ").Insert(0, strJoin).Insert(0, " FROM ").Insert(0, strCommand);

				strCommand = sbldWhere.Append(strOrder).ToString();

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public string GetProductName(string pid)
		{
			try
			{
				string strCommand;
				strCommand="";

				// An empty pid returns a single space without querying; a null scalar also gives a
				// single space.
				if(pid.Length<1)
				{
					strCommand = " ";
				}
				else
				{
					strCommand="SELECT DISTINCT PRODUCT_MASTER.PM_PRODUCT_NAME FROM CUSTOMER_PRODUCTS, PRODUCT_MASTER, ISSUES WHERE CUSTOMER_PRODUCTS.CP_PRODUCT_ID = PRODUCT_MASTER.PM_PRODUCT_ID AND ISSUES.IS_PRODUCT_INSTANCE_ID = CUSTOMER_PRODUCTS.CP_PRODUCT_INSTANCE_ID  AND ISSUES.IS_PRODUCT_INSTANCE_ID =" + pid;
					object strResult;
					strResult=objDbClient.ExecuteScalar(strCommand);
					if(strResult !=null)
					{
						strCommand = strResult.ToString();
					}
					else
					{
						strCommand = " ";
					}
				}
				return strCommand;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}


        /// <summary>
        /// Gets a datatable of priorities
        /// </summary>
        /// <param name="Query">A where clause used to filter the results</param>
        /// <returns>priorityId, priorityName, timeInDays, timeInHours, timeInMinutes</returns>
		public DataTable GetPriorityNames(string Query)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				strCommand="SELECT IP_PRIORITY_ID,IP_PRIORITY_NAME,IP_DUE_DAYS,IP_DUE_HOURS,IP_DUE_MINUTES FROM ISSUE_PRIORITIES";
				DT=objDbClient.GetDataTable(strCommand);
				// Appends an id 0 [Unspecified] row with zero due days, hours and minutes after
				// the real priorities, only when any exist.
				if(0<DT.Rows.Count)
				{
					DataRow DTRW=DT.NewRow();
					DTRW[0]=0;
					DTRW[1]=gstrUnSpecifiedItem;
					DTRW[2]=0;
					DTRW[3]=0;
					DTRW[4]=0;
					DT.Rows.Add(DTRW);
				}
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the most recent received date of the issues of a customer
        /// </summary>
        /// <param name="Userid">The customer id</param>
		public DataTable GetRecentIssueDate(string Userid)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// MAX over no matching issues still gives one row, with a NULL RECENTDATE.
				strCommand="SELECT MAX(IS_RECEIVED_DATETIME) AS "+
					"RECENTDATE FROM ISSUES WHERE IS_CUSTOMER_ID="+Userid + " AND IS_RECEIVED_DATETIME > 0";
				DT=objDbClient.GetDataTable(strCommand);
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetRelatedIssues(string IssueNo)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Returns the child issues of IssueNo that are marked dependent on their parent;
				// GetParentIssues uses the opposite flag for the parent side.
				strCommand="SELECT IS_ISSUE_NO,IS_STATUS,IS_SUMMARY FROM ISSUES WHERE IS_PARENT_ISSUE_NO=" 
					+ IssueNo 
					+ " AND IS_DEPENDENT_ON_PARENT=1 AND IS_RECEIVED_DATETIME > 0";
				DT=objDbClient.GetDataTable(strCommand);
				
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets support contracts based on a company.
        /// </summary>
        /// <param name="CompanyId">The company to filter the result by, 0 for all companies</param>
        /// <param name="Inactive">Is an integer value corresponding with the field which filters the result
        /// (2 for any status)</param>
		public DataTable GetSupportContracts(long CompanyId, int Inactive)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Comma joins keep only contracts with a contract master and company row; results
				// sort by company, then newest end date first.
				strCommand="SELECT CONTRACT_MASTER.CTR_CONTRACT_DESC,CONTRACT_MASTER.CTR_CONTRACT_TYPE,COMPANIES.CO_COMPANY_NAME," +
					"CUSTOMER_CONTRACTS.CC_START_DATE,CUSTOMER_CONTRACTS.CC_END_DATE " +
					" FROM CONTRACT_MASTER,CUSTOMER_CONTRACTS,COMPANIES " +
					" WHERE  CUSTOMER_CONTRACTS.CC_CONTRACT_ID=CONTRACT_MASTER.CTR_CONTRACT_ID" +
					" AND  CUSTOMER_CONTRACTS.CC_COMPANY_ID=COMPANIES.CO_COMPANY_ID";
					if(Inactive==2) // 2 represents any status
					{
						if(CompanyId==0)
						{
							strCommand=strCommand+" ORDER BY CO_COMPANY_NAME, CC_END_DATE DESC";
						}
						else
						{
							strCommand=strCommand+" AND CUSTOMER_CONTRACTS.CC_COMPANY_ID=" +
								CompanyId + " ORDER BY CO_COMPANY_NAME, CC_END_DATE DESC";
						}
					}
					else
					{
						if(CompanyId==0)
						{
							strCommand=strCommand+" AND  CUSTOMER_CONTRACTS.CC_INACTIVE="
								+Inactive + " ORDER BY CO_COMPANY_NAME, CC_END_DATE DESC";
						}
						else
						{
							strCommand=strCommand+" AND  CUSTOMER_CONTRACTS.CC_INACTIVE="
								+Inactive + " AND CUSTOMER_CONTRACTS.CC_COMPANY_ID=" +
								CompanyId + " ORDER BY CO_COMPANY_NAME, CC_END_DATE DESC";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				// Failures are wrapped in EntryPointNotFoundException, as in the due-date methods.
				throw new System.EntryPointNotFoundException("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets a datatable containing the name of the technician and the time they've spent on various cases
        /// </summary>
        /// <param name="Query">A where clause that represents the search query</param>
        /// <param name="version">A string that is either 1,2 or 3. Represents the layout of the report (1 by customer, 2 by activity type, 3 by user)</param>
        /// <param name="startdate">A starting date represented as a string</param>
        /// <param name="enddate">an end date represented as a string</param>
        /// <param name="displaytime">An int representing extra time columns. 0=none, 1=activity date, 2=issue time, 3=both</param>
		public DataTable GetTechnicianByTimeSpent(string Query, string version
			, string startdate, string enddate , int displaytime)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(enddate);
				long lngStartDate=objDateParser.GetNumberFromDate(startdate);
				System.Text.StringBuilder sbldCommand = new System.Text.StringBuilder();
				// Version "1" lists activities with customer and company, sorted by company,
				// customer and activity time.
				if(version=="1")//by type
				{
					sbldCommand.Append("\r\nSELECT\r\n\t" +
						"CUSTOMERS.CM_FULL_NAME" +
						"\r\n\t,CUSTOMERS.CM_CUSTOMER_CODE" +
						"\r\n\t,COMPANIES.CO_COMPANY_NAME" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_ISSUE_NO" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_TIME_SPENT" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_BILLABLE" +
						"\r\n\t,USERS.US_FULL_NAME" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_COST ");
					// displaytime adds columns: 1 activity time, 2 issue time, 3 both; 0 or any
					// other value adds none.
					if (0 != displaytime)
					{
						if (1 == displaytime)
							sbldCommand.Append("\r\n\t,ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME ");
						else if (2 == displaytime)
							sbldCommand.Append("\r\n\t,ISSUES.IS_ISSUE_TIME ");
						else if (3 == displaytime)
							sbldCommand.Append("\r\n\t,ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME" +
								"\r\n\t,ISSUES.IS_ISSUE_TIME ");
					}

					sbldCommand.Append("\r\nFROM");
					string strJoin= 
						"\r\n\t(" +
						"\r\n\t\t(" +
						"\r\n\t\t\t(" +
						"\r\n\t\t\t\t(ISSUE_ACTIVITIES" +
						"\r\n\t\t\tINNER JOIN" +
						"\r\n\t\t\t\tUSERS" +
						"\r\n\t\t\tON" +
						"\r\n\t\t\t\tISSUE_ACTIVITIES.IAC_USER_ID = USERS.US_USER_ID)" +
						"\r\n\t\tINNER JOIN" +
						"\r\n\t\t\tISSUES" +
						"\r\n\t\tON" +
						"\r\n\t\t\tISSUE_ACTIVITIES.IAC_ISSUE_NO = ISSUES.IS_ISSUE_NO)" +
						"\r\n\tLEFT OUTER JOIN" +
						"\r\n\t\tCUSTOMERS" +
						"\r\n\tON" +
						"\r\n\t\tISSUES.IS_CUSTOMER_ID = CUSTOMERS.CM_CUSTOMER_ID)" +
						"\r\nLEFT OUTER JOIN" +
						"\r\n\tCOMPANIES" +
						"\r\nON" +
						"\r\n\tISSUES.IS_COMPANY_ID = COMPANIES.CO_COMPANY_ID) ";

					strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

					sbldCommand.Append(strJoin);
					// Only activities with time spent above 0 and an activity time within the
					// parsed range, both ends included.
					sbldCommand.Append(" WHERE (ISSUE_ACTIVITIES.IAC_TIME_SPENT > 0) AND (ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME BETWEEN ");
					sbldCommand.Append(lngStartDate);
					sbldCommand.Append(" AND ");
					sbldCommand.Append(lngEndDate);
					sbldCommand.Append(") ORDER BY COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_FULL_NAME, ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME ");
					strCommand = sbldCommand.ToString();
				}
				else if(version=="2")//byissue
				{
					// Version "2" selects unqualified columns and sorts by activity type then
					// US_LOGON_NAME; each name resolves to the one joined table that has it.
					sbldCommand.Append("\r\nSELECT\r\n\t" +
						"US_FULL_NAME\r\n\t" +
						",IAC_ACTIVITY_TYPE\r\n\t" +
						",IAC_TIME_SPENT\r\n\t" +
						",IAC_ISSUE_NO\r\n\t" +
						",IAC_COST\r\n\t" +
						",IAC_BILLABLE\r\n\t" +
						",CO_COMPANY_NAME\r\n\t" +
						",CM_FULL_NAME\r\n\t" +
						",CM_CUSTOMER_CODE" +
						"\r\nFROM");
					string strJoin=
						"\r\n\t(" +
						"\r\n\t\t(" +
						"\r\n\t\t\t(" +
						"\r\n\t\t\t\t(ISSUE_ACTIVITIES" +
						"\r\n\t\t\tINNER JOIN" +
						"\r\n\t\t\t\tUSERS" +
						"\r\n\t\t\tON" +
						"\r\n\t\t\t\tISSUE_ACTIVITIES.IAC_USER_ID=USERS.US_USER_ID)" +
						"\r\n\t\tINNER JOIN" +
						"\r\n\t\t\tISSUES" +
						"\r\n\t\tON" +
						"\r\n\t\t\tISSUE_ACTIVITIES.IAC_ISSUE_NO = ISSUES.IS_ISSUE_NO)" +
						"\r\n\tLEFT OUTER JOIN" +
						"\r\n\t\tCUSTOMERS" +
						"\r\n\tON" +
						"\r\n\t\tCUSTOMERS.CM_CUSTOMER_ID=ISSUES.IS_CUSTOMER_ID)" +
						"\r\nLEFT OUTER JOIN" +
						"\r\n\tCOMPANIES" +
						"\r\nON" +
						"\r\n\tCOMPANIES.CO_COMPANY_ID= ISSUES.IS_COMPANY_ID) ";
					strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

					sbldCommand.Append(strJoin);
					sbldCommand.Append(" WHERE (IAC_TIME_SPENT > 0) AND (ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME BETWEEN ");
					sbldCommand.Append(lngStartDate);
					sbldCommand.Append(" AND ");
					sbldCommand.Append(lngEndDate);
					sbldCommand.Append(") ORDER BY IAC_ACTIVITY_TYPE,US_LOGON_NAME ");
					strCommand=sbldCommand.ToString();
					
				}
				else 	if(version=="3")//by user
				{
					// Version "3" lists activities sorted by user, company and activity time, with
					// the same optional time columns as version 1.
					sbldCommand.Append("\r\nSELECT\r\n\t" +
						"CUSTOMERS.CM_FULL_NAME" +
						"\r\n\t,COMPANIES.CO_COMPANY_NAME" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_ISSUE_NO" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_TIME_SPENT" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_BILLABLE" +
						"\r\n\t,USERS.US_FULL_NAME" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE" +
						"\r\n\t,ISSUE_ACTIVITIES.IAC_COST");
						if(displaytime!=0)
						{
							if(displaytime == 1)
							{
								sbldCommand.Append(", ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME ");
							}
							else if(displaytime==2)
							{
								sbldCommand.Append(", ISSUES.IS_ISSUE_TIME ");
							}
							else if(displaytime==3)
							{
								sbldCommand.Append(", ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME,ISSUES.IS_ISSUE_TIME ");
							}
						}
						
							sbldCommand.Append("\r\nFROM ");
					// Customers and companies are inner joins in this version, so activities on
					// issues lacking either are left out; versions 1 and 2 keep them through outer
					// joins.
					string strJoin=
						"\r\n\t(" +
						"\r\n\t\t(" +
						"\r\n\t\t\t(" +
						"\r\n\t\t\t\t(ISSUE_ACTIVITIES" +
						"\r\n\t\t\tINNER JOIN" +
						"\r\n\t\t\t\tUSERS" +
						"\r\n\t\t\tON" +
						"\r\n\t\t\t\tISSUE_ACTIVITIES.IAC_USER_ID = USERS.US_USER_ID)" +
						"\r\n\t\tINNER JOIN" +
						"\r\n\t\t\tISSUES" +
						"\r\n\t\tON" +
						"\r\n\t\t\tISSUE_ACTIVITIES.IAC_ISSUE_NO = ISSUES.IS_ISSUE_NO)" +
						"\r\n\tINNER JOIN" +
						"\r\n\t\tCUSTOMERS" +
						"\r\n\tON" +
						"\r\n\t\tISSUES.IS_CUSTOMER_ID = CUSTOMERS.CM_CUSTOMER_ID)" +
						"\r\nINNER JOIN" +
						"\r\n\tCOMPANIES" +
						"\r\nON" +
						"\r\n\tISSUES.IS_COMPANY_ID = COMPANIES.CO_COMPANY_ID) ";

					strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

						sbldCommand.Append(strJoin);
					sbldCommand.Append(" WHERE (ISSUE_ACTIVITIES.IAC_TIME_SPENT > 0) AND (ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME BETWEEN ");
						sbldCommand.Append(lngStartDate);
					sbldCommand.Append(" AND ");
					sbldCommand.Append(lngEndDate);
					sbldCommand.Append(") ORDER BY USERS.US_FULL_NAME, COMPANIES.CO_COMPANY_NAME, ISSUE_ACTIVITIES.IAC_ACTIVITY_DATETIME ");
					strCommand=sbldCommand.ToString();
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new System.EntryPointNotFoundException("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the time spent on an issue in minutes
        /// </summary>
        /// <param name="IssueNumber">A string representing the issue you would like to query</param>
        /// <param name="SystemOption">An int representing the options available for tracking time spent. 0)This option will do nothing
        /// 1)Issue time only works on issue creation as time spent to log issue to a particular incident, 2) Activity Time will track the time spent on each activity of the incident, such as email correspondence etc. , 3)System will track both issue and activity time combined</param>
		public long GetTimeSpentInMinutes(string IssueNumber, int SystemOption)
		{
			try
			{
				long lngActivityTime =0;
				long lngIssueTime=0;
				// Option 1 uses issue time, 2 activity time, 3 both: issue time 30 and activities
				// of 15 and 20 give 65. Option 0 or any other value returns 0 without querying.
				if(SystemOption==1)
				{
					lngIssueTime=GetIssueTimeByIssueNo(IssueNumber);
				}
				else if(SystemOption==2)
				{
					lngActivityTime=GetActivityTimeByIssueNumber(IssueNumber);
				}
				else if(SystemOption==3)
				{
					lngActivityTime=GetActivityTimeByIssueNumber(IssueNumber);
					lngIssueTime=GetIssueTimeByIssueNo(IssueNumber);
				}
				return lngActivityTime + lngIssueTime;
				
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the time spent on the activities of an issue (minutes)
        /// </summary>
        /// <param name="IssueNumber">string representing the issue to determine time for</param>
        /// <returns>time spent on activities (minutes)</returns>
		public long GetTimeSpentInMinutesActivityOnly(string IssueNumber)
		{
			try
			{
				DataTable DT=null;
				long lngTimeSpentActivity = 0;
				string strCommand;
				strCommand="";
				// The join with ISSUE_ACTIVITY_TYPES keeps only activities whose type exists
				// there.
				strCommand="SELECT IAC_TIME_SPENT FROM ISSUE_ACTIVITIES, ISSUE_ACTIVITY_TYPES WHERE IAC_ISSUE_NO=" + IssueNumber;
				strCommand=strCommand+" AND ISSUE_ACTIVITY_TYPES.IAT_ACTIVITY_TYPE = ISSUE_ACTIVITIES.IAC_ACTIVITY_TYPE";
				DT=objDbClient.GetDataTable(strCommand);
				for(int i=0;i<DT.Rows.Count;i++)
				{
					DataRow DR=DT.Rows[i];
					// "0" and NULL (ToString gives "") add nothing; other values must parse as a
					// long.
					if(DT.Rows[i].ItemArray.GetValue(0).ToString()=="0" 
						|| DT.Rows[i].ItemArray.GetValue(0).ToString()=="")
					{
						lngTimeSpentActivity=lngTimeSpentActivity;
					}
					else
					{
						lngTimeSpentActivity=lngTimeSpentActivity + Convert.ToInt64(DT.Rows[i].ItemArray.GetValue(0).ToString());
					}
				}
				return lngTimeSpentActivity;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the system parameter regarding issue time
        /// </summary>
		public int GetTimeSpentParamValue()
		{
			try
			{
                SysParms sp;
                sp = new SysParms();
                // Reads the timespent_option system parameter; null or empty gives 0 and other
                // text goes through Convert.ToInt32, whose FormatException is rethrown as is.
                string QueryTimeSpent = sp.GetSystemParm("timespent_option");
				if(QueryTimeSpent!=null && QueryTimeSpent!="")
				{
					return Convert.ToInt32(QueryTimeSpent);
				}
				else
				{
					return 0;
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}

		}

		public string GetTimeSpentSeparate(string IssueNumber)
		{
			// Returns activity minutes and issue minutes as one "activity#issue" string, e.g.
			// "35#30"; the caller splits on '#'.
			string strCommand = "\r\nSELECT" +
				"\r\n\tSUM([IAC_TIME_SPENT])" +
				"\r\nFROM" +
				"\r\n\t[ISSUE_ACTIVITIES]" +
				"\r\nWHERE" +
				"\r\n\t[IAC_ISSUE_NO]\t=\t" + IssueNumber;

			long lngActivityTime = 0;
			object objActivityTime = objDbClient.ExecuteScalar(strCommand);
			try
			{
				// SUM over no activities is NULL; Convert.ToInt64 of DBNull throws
				// InvalidCastException, which the empty catch swallows, leaving 0.
				lngActivityTime +=Convert.ToInt64(objActivityTime);
			}
			catch{}

			strCommand= "\r\nSELECT" +
				"\r\n\t[IS_ISSUE_TIME]" +
				"\r\nFROM" +
				"\r\n\t[ISSUES]" +
				"\r\nWHERE" +
				"\r\n\t\t[IS_ISSUE_NO]\t\t\t=\t" + IssueNumber +
				"\r\n\tAND\t[IS_RECEIVED_DATETIME]\t>\t0";
			object objIssueTime = objDbClient.ExecuteScalar(strCommand);
			long lngIssueTime = 0;

			try
			{
				// Same for the issue time: a NULL value leaves 0 instead of throwing.
				lngIssueTime = Convert.ToInt64(objIssueTime);
			}
			catch{}
			
			return lngActivityTime.ToString() + "#" + lngIssueTime.ToString();
		}

		public long GetTotalIssueCount()
		{
			// Counts every issue with a received time set; there is no try, so errors are not
			// wrapped.
			return Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT" +
				"\r\n\tCOUNT([IS_ISSUE_NO])\tAS\t[NO_OF_ISSUES]" +
				"\r\nFROM" +
				"\r\n\t[ISSUES]" +
				"\r\nWHERE" +
				"\r\n\t[IS_RECEIVED_DATETIME]\t>\t0"));
		}

        /// <summary>
        /// gets the number of issues that fall between a certain time range and meet certain requirements
        /// </summary>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="strStartDate">start date represented as a string</param>
        /// <param name="strEndDate">end date represented as a string</param>
        /// <returns>The number of issues meeting the criteria</returns>
		public long GetTotalIssueCount(string DateFilter, string strStartDate, string strEndDate)
		{
			try
			{
				long lngRetVal;
				string strCommand="";
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(strEndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(strStartDate);
				strCommand="SELECT COUNT(IS_ISSUE_NO) AS NO_OF_ISSUES FROM ISSUES WHERE IS_RECEIVED_DATETIME > 0 ";
				// "AllDate" keeps the base count; otherwise the parsed range on DateFilter is
				// added.
				if(DateFilter=="AllDate")
				{
					strCommand=strCommand;
				}
				else
				{
					strCommand=strCommand+ " AND ISSUES."+DateFilter+">="+lngStartDate
						+" AND  ISSUES."+DateFilter+"<="+lngEndDate;
				}
				lngRetVal=Convert.ToInt64(objDbClient.ExecuteScalar(strCommand));
				return lngRetVal;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public DataTable GetTotalIssuesByCustomer(string Userid)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				strCommand="SELECT COUNT(IS_ISSUE_NO) AS ISSUECOUNT FROM ISSUES WHERE IS_CUSTOMER_ID="+Userid + " AND IS_RECEIVED_DATETIME > 0" ;
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Is used to count the total number of issues received.
        /// </summary>
        /// <param name="Query">The where clause of the sql statement that represents the search conditions</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="CategoryId">Is a string corresponing to the category of issues we wish to query for</param>
        /// <returns>The number of issues meeting the search criteria</returns>
		public long GetTotalReceivedIssues(string Query, string StartDate, string EndDate,string CategoryId)
		{
			try
			{
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);

				long lngRetVal;
				string strCommand="";
				// GROUP BY IS_CATEGORY gives no row when the category has no issue in range, so
				// the scalar is null and the method returns 0.
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS RECEIVEDISSUECOUNT FROM ISSUES WHERE IS_CATEGORY=" + CategoryId +
					" AND ISSUES.IS_RECEIVED_DATETIME>=" + lngStartDate + " AND ISSUES.IS_RECEIVED_DATETIME<=" + lngEndDate +
					" AND IS_RECEIVED_DATETIME > 0" +
					" GROUP BY IS_CATEGORY";

				object testrow;
				testrow =objDbClient.ExecuteScalar(strCommand);
				if(testrow!=null)
				{
					lngRetVal=Convert.ToInt64(objDbClient.ExecuteScalar(strCommand));
				}
				else
				{
					lngRetVal=0;
				}
				return lngRetVal;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Is used to count the total number of issues solved.
        /// </summary>
        /// <param name="Query">The where clause of the sql statement that represents the search conditions</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="strCurrDate">a date represented as a string; its value does not affect the result</param>
        /// <param name="strCategoryId">The category id to report on</param>
        /// <returns>A count of total closed issues meeting the criteria</returns>
		public long GetTotalSolvedIssues(string Query, string StartDate,string EndDate, 
			string strCurrDate, string strCategoryId)
		{
			try
			{
				long lngRetVal;
				string  strCommand="";
				long lngCurrDate=objDateParser.GetNumberFromDate(strCurrDate);
				long lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				long lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				strCommand="";
				// Solved means a nonzero resolved time; the received time must fall in the parsed
				// range.
				strCommand="SELECT COUNT(IS_ISSUE_NO) AS SOLVEDISSUECOUNT FROM ISSUES WHERE IS_CATEGORY="
					+strCategoryId + 
					" AND IS_RESOLVED_DATETIME<>0 AND ISSUES.IS_RECEIVED_DATETIME>=" 
					+ lngStartDate + " AND ISSUES.IS_RECEIVED_DATETIME<="+ lngEndDate + 
					" AND IS_RECEIVED_DATETIME > 0 GROUP BY IS_CATEGORY";
				lngRetVal=Convert.ToInt64(objDbClient.ExecuteScalar(strCommand));
				return lngRetVal;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

		public long GetTotalTime(string IssueNumber)
		{
			// Adds the same two numbers GetTimeSpentSeparate reports, swallowing conversion errors
			// the same way: an activity sum of 35 and issue time of 30 give 65.
			string strCommand = "\r\nSELECT" +
				"\r\n\tSUM([IAC_TIME_SPENT])" +
				"\r\nFROM" +
				"\r\n\t[ISSUE_ACTIVITIES]" +
				"\r\nWHERE" +
				"\r\n\t[IAC_ISSUE_NO]\t=\t" + IssueNumber;

			long lngActivityTime=0;
			object objActivityTime = objDbClient.ExecuteScalar(strCommand);
			try
			{
				lngActivityTime +=  Convert.ToInt64(objActivityTime);
			}
			catch{}

			strCommand="\r\nSELECT" +
				"\r\n\t[IS_ISSUE_TIME]" +
				"\r\nFROM" +
				"\r\n\t[ISSUES]" +
				"\r\nWHERE" +
				"\r\n\t\t[IS_ISSUE_NO]\t\t\t=\t" + IssueNumber +
				"\r\n\tAND\t[IS_RECEIVED_DATETIME]\t>\t0";
			object objIssueTime = objDbClient.ExecuteScalar(strCommand);
			long lngIssueTime = 0;

			try
			{
				lngIssueTime = Convert.ToInt64(objIssueTime);
			}
			catch{}

			return lngActivityTime + lngIssueTime;
		}
		#region
        /// <summary>
        /// Gets the userID and Priority for a set of issues
        /// </summary>
        /// <returns>A datatable containing issue_assigned_user_id and issue_priority_id</returns>
		public DataTable GetUserIdAndPriority()
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Returns each distinct combination of assigned user, priority and status, with
				// names from left joins; issues with no assigned user id are skipped.
				strCommand="SELECT DISTINCT IS_ASSIGNED_USER_ID, IS_PRIORITY_ID, IS_STATUS, USERS.US_FULL_NAME,ISSUE_PRIORITIES.IP_PRIORITY_NAME " +
				   "FROM (ISSUES LEFT JOIN USERS ON USERS.US_USER_ID= ISSUES.IS_ASSIGNED_USER_ID) LEFT JOIN" +
				  " ISSUE_PRIORITIES ON ISSUES.IS_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID WHERE IS_ASSIGNED_USER_ID IS NOT NULL";

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets user Names for a Report General Issue Management Report
        /// </summary>
        /// <param name="Query">Not used</param>
        /// <returns>A datatable containing results of the sql query</returns>
		public DataTable GetUserNames(string Query)
		{
			// One row per user per security group through SEC_USER_GROUP, so a user in two groups
			// appears twice and users in no group are left out. Sorted by group name.
			DataTable DT = objDbClient.GetDataTable("\r\nSELECT DISTINCT" +
                "\r\n\t[USERS].[US_USER_ID]" +
				"\r\n\t,[USERS].[US_FULL_NAME]" +
				"\r\n\t,[SEC_GROUPS].[SG_GROUP_NAME]" +
				"\r\nFROM" +
				"\r\n\t(" +
				"\r\n\t\t\t\t\t[USERS]" +
				"\r\n\t\tINNER JOIN\t[SEC_USER_GROUP]\tON\t[SEC_USER_GROUP].[SUG_USER_ID]\t=\t[USERS].[US_USER_ID]" +
				"\r\n\t)" +
				"\r\n\tINNER JOIN\t[SEC_GROUPS]\tON\t[SEC_GROUPS].[SG_GROUP_ID]\t=\t[SEC_USER_GROUP].[SUG_GROUP_ID]" +
				"\r\nORDER BY" +
				"\r\n\t[SG_GROUP_NAME]");
			// The [Unspecified] row fills both the name and the group column, comes last, and is
			// added only when rows exist.
			if(0<DT.Rows.Count)
			{
				DataRow DTRW=DT.NewRow();
				DTRW[0]=0;
				DTRW[1]=gstrUnSpecifiedItem;
				DTRW[2]=gstrUnSpecifiedItem;
				DT.Rows.Add(DTRW);
			}
			return DT;
		}
		#endregion
        /// <summary>
        /// Gets all users with a certain status, or gets all users if inactive = 2
        /// </summary>
        /// <param name="flg">When 1, the users are filtered by the Inactive value</param>
        /// <param name="Inactive">A string representing if the query is for users with a certain active or inactive status.
        /// If Inactive=2, the query will not use the where parameter to filter on the status attribute </param>
		public DataTable GetUsers(int flg,int Inactive)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				// Only flg 1 honours Inactive: 2 means any state, other values are compared with
				// US_INACTIVE. Other flg values list every user.
				if(flg==1)
				{
					if(Inactive==2) // 2 represents any status
					{
						strCommand="SELECT DISTINCT US_FULL_NAME,US_USER_ID FROM USERS";
					}
					else
					{
						strCommand="SELECT DISTINCT US_FULL_NAME,US_USER_ID FROM USERS WHERE"
							+ " USERS.US_INACTIVE=" + Inactive;
					}
				}
				else
				{
					strCommand="SELECT DISTINCT US_FULL_NAME,US_USER_ID FROM USERS";
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Queries for a list of issues by counting issue id.  Uses the issue_categories table to get a corresponding
        /// name for each issue type
        /// </summary>
        /// <param name="Query">A where clause that represents the search condition</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
        /// <returns>A datatable conaining the results of the query</returns>
		public DataTable IssueCategory(string Query, string DateFilter, string StartDate,
			string EndDate,string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts issues per category; the inner join drops issues whose category is not in
				// ISSUE_CATEGORIES.
				strCommand="SELECT COUNT(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, ISSUE_CATEGORIES.ICG_CATEGORY_NAME," +
					" ISSUES.IS_CATEGORY, ISSUE_CATEGORIES.ICG_CATEGORY_ID ";
				string strJoin=" ISSUES INNER JOIN ISSUE_CATEGORIES ON ISSUES.IS_CATEGORY" +
					" = ISSUE_CATEGORIES.ICG_CATEGORY_ID ";

				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);
					
					StringBuilder sbldWhere=new StringBuilder( Query).Append(" AND IS_RECEIVED_DATETIME > 0 ");
		

					if("All"!=Status)
					{
						sbldWhere.Append(" AND ISSUES.IS_STATUS='")
							.Append(Status).Append("'");
					

					}

					
					if("AllDate"!=DateFilter)
					{
						sbldWhere.Append(" AND ISSUES.").Append(DateFilter)
							.Append(">=").Append(lngStartDate).Append(" AND  ISSUES.")
							.Append(DateFilter).Append("<=").Append(lngEndDate);

					}
					
					string groupBy=" ISSUE_CATEGORIES.ICG_CATEGORY_NAME, ISSUES.IS_CATEGORY, ISSUE_CATEGORIES.ICG_CATEGORY_ID";

				// Prepends WHERE, the join, FROM and the SELECT list in reverse order; the GROUP
				// BY is appended after the last WHERE part.
				sbldWhere.Insert(0," WHERE ").Insert(0,strJoin).Insert(0," FROM ").Insert(0,strCommand);
		

				strCommand=sbldWhere.Append(" GROUP BY ").Append(groupBy).ToString();

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets issues support count from query
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Userid">The user id to query on</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
        /// <returns>Returns a datatable of results</returns>
		public DataTable IssueCountSupport(string Query, string DateFilter, string StartDate,
			string EndDate,string Userid, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// There is no GROUP BY here: one row per issue assigned to Userid, with resolver,
				// status and creator, for the caller to count.
				strCommand=strCommand +
					"SELECT  ISSUES.IS_ASSIGNED_USER_ID,ISSUES.IS_RESOLVED_DATETIME, ISSUES.IS_RESOLVED_BY_USER_ID, ISSUES.IS_ISSUE_NO, USERS.US_FULL_NAME, USERS.US_USER_ID, ISSUES.IS_STATUS, ISSUES.IS_CREATE_USER_ID FROM ";

				string strJoin=" USERS INNER JOIN ISSUES ON USERS.US_USER_ID=ISSUES.IS_ASSIGNED_USER_ID ";
				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				if(Status=="All")
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid +" AND "
							+Query;
					}
					else
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID=" + Userid + " AND  ISSUES."
							+DateFilter+">="+lngStartDate+ " AND  ISSUES."+DateFilter+"<="+lngEndDate
							+" AND " + Query;
					}
				}
				else
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + " AND ISSUES.IS_STATUS='"+Status+"' AND "
							+Query ;
					}
					else
					{
						strCommand=strCommand
							+" WHERE USERS.US_USER_ID="+Userid + " AND  ISSUES."+DateFilter+">="+lngStartDate
							+" AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND ISSUES.IS_STATUS='"+ Status+"' AND "
							+Query ;
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the count of support provided for given account, filters the open issues
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Userid">The user id to query on</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
		public DataTable IssueCountSupportOpen(string Query, string DateFilter, 
			string StartDate,string EndDate,string Userid, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts Open issues assigned to Userid; Open is tested in every branch and rows
				// are grouped by assigned user, so at most one row comes back.
				strCommand=strCommand + "SELECT Count(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, ISSUES.IS_ASSIGNED_USER_ID FROM ";
				string strJoin=" ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID = USERS.US_USER_ID ";
				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				if(Status=="All")
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
							" AND ISSUES.IS_STATUS='Open'  AND IS_RECEIVED_DATETIME > 0 AND " + Query +
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
					else
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
							" AND ISSUES.IS_STATUS='Open'" + 
							"  AND IS_RECEIVED_DATETIME > 0 AND  ISSUES."+DateFilter+">="+lngStartDate+ " AND  " +
							"ISSUES."+DateFilter+"<="+lngEndDate+" AND " + Query +
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
				}
				else
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE  IS_RECEIVED_DATETIME > 0 AND USERS.US_USER_ID="+Userid + 
							" AND ISSUES.IS_STATUS='Open' AND ISSUES.IS_STATUS='"+Status+"' AND " 
							+ Query+
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
					else
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid+
							" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Open'"
							+ " AND  ISSUES."+DateFilter+">="+lngStartDate+ " AND  ISSUES." +
							DateFilter+"<="+lngEndDate+" AND ISSUES.IS_STATUS='"+ Status 
							+"' AND " + Query +
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the count of support provided for given account, filters the closed issues
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Userid">The user id to query on</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
		public DataTable IssueCountSupportClosed(string Query, string DateFilter, 
			string StartDate,string EndDate,string Userid, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts Closed issues assigned to Userid; Closed is tested in every branch,
				// grouped by assigned user, so at most one row.
				strCommand=strCommand + "SELECT Count(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, ISSUES.IS_ASSIGNED_USER_ID FROM ";
				string strJoin=" ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID = USERS.US_USER_ID ";
				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(strJoin,Query);
				if(Status=="All")
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
							" AND IS_RECEIVED_DATETIME > 0 " +
							"AND ISSUES.IS_STATUS='Closed' " + "AND "
							+Query+
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
					else
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
							" AND IS_RECEIVED_DATETIME > 0 " +
							"AND ISSUES.IS_STATUS='Closed' " + 
							"AND  ISSUES." + DateFilter+">="+lngStartDate
							+ " AND  ISSUES." +DateFilter+"<="+lngEndDate+" AND " + Query +
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
				}
				else
				{
					if(DateFilter=="AllDate")
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
							" AND ISSUES.IS_STATUS='Closed'"+
							" AND IS_RECEIVED_DATETIME > 0 " +
							"AND ISSUES.IS_STATUS='"+Status+"' AND " + Query +
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
					else
					{
						strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid+
							" AND IS_RECEIVED_DATETIME > 0 " +
							"AND ISSUES.IS_STATUS='Closed'"
							+" AND  ISSUES."+DateFilter+">="+lngStartDate
							+" AND  ISSUES."+DateFilter+"<="+lngEndDate+" AND ISSUES.IS_STATUS='"+
							Status +"' AND " + Query +
							" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
					}
				}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the an issue ID support count from query
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
		public DataTable IssueCountSupportId(string Query, string DateFilter, 
			string StartDate,string EndDate, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Returns the distinct assigned user ids that have issues matching Query, status
				// and date range; the inner join keeps only ids present in USERS.
				strCommand="SELECT DISTINCT ISSUES.IS_ASSIGNED_USER_ID ";
				string strJoin=" ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID=USERS.US_USER_ID";
			
				strJoin=QueryGenerator.JoinMissingIssueTables(strJoin,Query);

				StringBuilder sbldWhere= new StringBuilder( Query).Append(" AND IS_RECEIVED_DATETIME > 0 ");

				if(Status != "All")
				{
					sbldWhere.Append(" AND ISSUES.IS_STATUS='").Append(Status).Append("'");
				}

					if(DateFilter!="AllDate")
					{
						sbldWhere.Append(" AND ISSUES.").Append(DateFilter).Append(">=").Append(lngStartDate)
							.Append(" AND  ISSUES.").Append(DateFilter).Append("<=").Append(lngEndDate);
					}

				// Prepends WHERE, the join, FROM and the SELECT list in reverse order; there is no
				// ORDER BY.
				sbldWhere.Insert(0, " WHERE ").Insert(0,strJoin).Insert(0," FROM ").Insert(0,strCommand);

				strCommand=sbldWhere.ToString();

				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the an issue ID support count from query, filters on pending issues
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Userid">The user id to query on</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
		public DataTable IssueCountSupportPending(string Query, string DateFilter, 
			string StartDate,string EndDate,string Userid, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts Pending issues assigned to Userid; Pending is tested in every branch,
				// grouped by assigned user, so at most one row.
				strCommand=strCommand + "SELECT Count(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, ISSUES.IS_ASSIGNED_USER_ID FROM ";
				string strJoin=" ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID = USERS.US_USER_ID ";
			
				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(strJoin,Query);

					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Pending' AND " + Query  +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Pending' AND  ISSUES." 
								+DateFilter+">="+lngStartDate+" AND  ISSUES."
								+DateFilter+"<="+lngEndDate +" AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Pending' AND ISSUES.IS_STATUS='"+Status+"' AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Pending' AND  ISSUES." 
								+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' AND " + Query   +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the an issue ID support count from query, filters on suspended issues
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Userid">The user id to query on</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
		public DataTable IssueCountSupportSuspended(string Query, string DateFilter, 
			string StartDate,string EndDate,string Userid, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts Suspended issues assigned to Userid; Suspended is tested in every branch,
				// grouped by assigned user, so at most one row.
				strCommand=strCommand + "SELECT Count(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, ISSUES.IS_ASSIGNED_USER_ID FROM ";
				string strJoin=" ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID = USERS.US_USER_ID ";
				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(strJoin,Query);
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Suspended' AND " 
								+ Query+
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Suspended' AND  ISSUES." 
								+DateFilter
								+">="+lngStartDate
								+" AND  ISSUES."+DateFilter
								+"<="+lngEndDate+" AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Suspended'" +
								" AND ISSUES.IS_STATUS='"+Status+"' AND "
								+ Query+
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + 
								" AND IS_RECEIVED_DATETIME > 0 AND ISSUES.IS_STATUS='Suspended' AND  ISSUES." 
								+DateFilter
								+">="+lngStartDate
								+" AND  ISSUES."+DateFilter
								+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' "
								+"AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}

        /// <summary>
        /// Gets the an issue ID support count from query
        /// </summary>
        /// <param name="Query">Is a string representing the where clause to search for</param>
        /// <param name="DateFilter">A string representing a field upon which to sort (i.e. "IS_RESOLVED_DATETIME")</param>
        /// <param name="StartDate">start date represented as a string</param>
        /// <param name="EndDate">end date represented as a string</param>
        /// <param name="Userid">The user id to query on</param>
        /// <param name="Status">A string representing the issue status to filter the query for</param>
		public DataTable IssueCountSupportTotal(string Query, string DateFilter, 
			string StartDate,string EndDate,string Userid, string Status)
		{
			try
			{
				DataTable DT=null;
				string strCommand="";
				long lngEndDate;
				long lngStartDate;
				lngEndDate=objDateParser.GetNumberFromEndOfDate(EndDate);
				lngStartDate=objDateParser.GetNumberFromDate(StartDate);
				// Counts every issue assigned to Userid that matches Query and the optional status
				// and range, grouped by assigned user, so at most one row comes back.
				strCommand="SELECT Count(ISSUES.IS_ISSUE_NO) AS CountOfIS_ISSUE_NO, ISSUES.IS_ASSIGNED_USER_ID FROM ";
				string strJoin=" ISSUES INNER JOIN USERS ON ISSUES.IS_ASSIGNED_USER_ID = USERS.US_USER_ID ";
				strCommand=strCommand+QueryGenerator.JoinMissingIssueTables(strJoin,Query);
					if(Status=="All")
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + " " +
								"AND IS_RECEIVED_DATETIME > 0 " +
								"AND " +
								Query  +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + " " +
								"AND IS_RECEIVED_DATETIME > 0 " +
								"AND ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."
								+DateFilter+"<="+lngEndDate
								+" AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
					else
					{
						if(DateFilter=="AllDate")
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + " " +
								"AND IS_RECEIVED_DATETIME > 0 " +
								"AND ISSUES.IS_STATUS='"+Status+"' "+
								"AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
						else
						{
							strCommand=strCommand+" WHERE USERS.US_USER_ID="+Userid + " " +
								"AND IS_RECEIVED_DATETIME > 0 " +
								"AND ISSUES."+DateFilter+">="+lngStartDate
								+" AND  ISSUES."+DateFilter+"<="+lngEndDate
								+" AND ISSUES.IS_STATUS='"+ Status +"' " + "AND " + Query +
								" GROUP BY ISSUES.IS_ASSIGNED_USER_ID";
						}
					}
				DT=objDbClient.GetDataTable(strCommand);
		
				return DT;
			}
			catch(Exception exc)
			{
				throw new Exception("Selection Failed",exc);
			}
		}
		#endregion
	}
}
