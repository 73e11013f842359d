/*
 * Loads active notification rules, works out issue due dates, turns field ids into display names
 * and collects the issues that meet every criterion of a rule. GetIssueDetails runs one lookup per
 * criterion the rule enables. GetIssues then keeps only the issues found in all of those tables.
 * Results go into shared hashtables keyed by issue number or by "rule#issue":
 * htFieldChangeActionDt2, htFieldChangeActionDtl and htIssueNotifyDtl. Failures are caught and
 * recorded in htErrorLog under keys of the form time#strRuleID#dateNumber#U, and callers get an
 * empty or zero result instead.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceProcess;

using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.IssueTables;

namespace Garrario.HelpDeskBus.Escalation
{
	public partial class MAEServiceConfigure
	{
		#region Find Rule Detail

		/// <summary>
		/// Returns a table with one entry when an active rule with this ID exists, otherwise an
		/// empty table plus an entry in htErrorLog.
		/// </summary>
		private Hashtable FindRuleDetail(int intRuleID)
		{
			//Find rules detail for given rule ID
			Hashtable ht = new Hashtable();

			objLogFile.intISService =1;
			// Only rows with NR_ACTIVE = 'Y' match, so an inactive rule takes the same else branch
			// as a rule that does not exist.
			string sqlCmd = "SELECT NOTIFICATION_RULES.NR_RULE_ID,"
				+ "NOTIFICATION_RULES.NR_RULE_NAME,"
				+ "NOTIFICATION_RULES.NS_START_TIME,"
				+ "NOTIFICATION_RULES.NS_SCHD_TYPE,"
				+ " NOTIFICATION_RULES.NS_DAYS,"
				+ "NOTIFICATION_RULES.NS_WEEK_DAYS,"
				+ " NOTIFICATION_RULES.NS_WEEKS,"
				+ "NOTIFICATION_RULES.NS_MONTHS,"
				+ "  NOTIFICATION_RULES.NR_QUERY_ID,"
				+ "NOTIFICATION_RULES.NS_DAY_OPTION,"
				+ "NOTIFICATION_RULES.NS_WEEK_OPTION,"
				+ "NOTIFICATION_RULES.NS_MONTH_OPTION,"
				+ " NOTIFICATION_RULES.NR_BUSINESS_HOUR ,"
				+ " NOTIFICATION_RULES.NR_NOTIFY_FREQUENCY,"
				+"NR_NOTIFY_FREQUENCY_DAYS,NR_NOTIFY_FREQUENCY_HHMMSS,"
              + " NOTIFICATION_RULES.NR_LAST_RUN,NOTIFICATION_RULES.NR_NEXT_RUN,"
				+ " NOTIFICATION_RULES.NR_ISSUE_STATUS,NOTIFICATION_RULES.NR_QUERY_ID,NOTIFICATION_RULES.NR_OPEN_ISSUES_ONLY,"
              + " NOTIFICATION_RULES.NR_ACTION_CHECK,NOTIFICATION_RULES.NR_KEYFIELD_CHECK,NOTIFICATION_RULES.NR_MAIL_CHECK,"
				+ " NOTIFICATION_RULES.NR_ISSUE_DAYS,NOTIFICATION_RULES.NR_ISSUE_HHMM "
				+ " FROM NOTIFICATION_RULES WHERE " 
                + " NOTIFICATION_RULES.NR_ACTIVE = 'Y' and NOTIFICATION_RULES.NR_RULE_ID="+intRuleID;

			DataTable dtCmd = objBusCommon.GetDataTable(sqlCmd);
			if (dtCmd.Rows.Count > 0)
			{
				// Key is "h-" plus the rule ID. The value joins nine fields with '#': rule ID,
				// issue status, business hour, issue days, issue HHMM, notify frequency days,
				// notify frequency HHMMSS, query ID and last run. Consumers split on that position
				// order, so it must not change.
				ht.Add("h-" +dtCmd.Rows[0]["NR_RULE_ID"], dtCmd.Rows[0]["NR_RULE_ID"] + "#" +
					dtCmd.Rows[0]["NR_ISSUE_STATUS"] + "#" +dtCmd.Rows[0]["NR_BUSINESS_HOUR"] +
					"#" +dtCmd.Rows[0]["NR_ISSUE_DAYS"]+  "#" +dtCmd.Rows[0]["NR_ISSUE_HHMM"]+  "#"+
					dtCmd.Rows[0]["NR_NOTIFY_FREQUENCY_DAYS"] +  "#" +dtCmd.Rows[0]["NR_NOTIFY_FREQUENCY_HHMMSS"]+   "#" +
					dtCmd.Rows[0]["NR_QUERY_ID"]+   "#" +
					dtCmd.Rows[0]["NR_LAST_RUN"]);
				
			}
			else
			{
				// Hour, minute, second and millisecond are joined without padding. For example,
				// 9:05:07.042 gives "9"+"5"+"7"+"42" = "95742", so different times can produce the
				// same text.
				string strTime = "" +  System.DateTime.Now.Hour + System.DateTime.Now.Minute +
					 System.DateTime.Now.Second +  System.DateTime.Now.Millisecond;
			
                // Hashtable.Add throws on a duplicate key, and this writer does not check
                // ContainsKey first, unlike the other error-log writers below.
                htErrorLog.Add(strTime +"#"+ strRuleID + "#"+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U","No Rule exist");
				
			}

			return ht;		
		}
		#endregion


		#region Get Due date from business rules according to priority

		/// <summary>
		/// Returns the due date as a GetNumberFromDate number: the received time plus the
		/// priority's due duration. Unless the priority overrides operating hours, only open time
		/// on non-holiday days is counted. Returns 0 when the priority is missing or has no
		/// duration, when no operating hours are defined, or when anything throws.
		/// </summary>
		private long GetDueDate(int PriorityID,long IssueNumber)
		{
			try
			{
				DataTable dt = objIssue.GetPriorities();
				DateTime StartTime;
				// is_received_date time in ( days - min - sdd)
				String strQ="SELECT IS_RECEIVED_DATETIME FROM ISSUES WHERE IS_ISSUE_NO=" + IssueNumber;
				// The received date-time is stored as a number and decoded through
				// GetDateFromNumber. A missing issue gives a null scalar, whose ToString throws,
				// and the catch turns that into 0.
				object objissueReceivedDate= objDbClient.ExecuteScalar(strQ);
				StartTime = System.Convert.ToDateTime(objDateEngine.GetDateFromNumber(long.Parse(objissueReceivedDate.ToString())));

				if (dt != null)
				{
				
					int IPDueMinute = 0;
					int IPDueDays = 0;
					int IPDueHours = 0;
					bool DecisionMade = false;
					int DayCounter = 0;
					//Check for existing priorities in all available rows
					DataRow[] dr = dt.Select("IP_PRIORITY_ID = " + PriorityID);
					if (dr.Length > 0)
					{
				
						if (dr[0]["IP_DUE_MINUTES"] != DBNull.Value)
							IPDueMinute = System.Convert.ToInt32(dr[0]["IP_DUE_MINUTES"]);

						if (dr[0]["IP_DUE_HOURS"] != DBNull.Value)
							IPDueHours = System.Convert.ToInt32(dr[0]["IP_DUE_HOURS"]);

						if (dr[0]["IP_DUE_DAYS"] != DBNull.Value)
							IPDueDays = System.Convert.ToInt32(dr[0]["IP_DUE_DAYS"]);

						// A priority whose minutes, hours and days are all zero or null has no due
						// date, so the else branch returns 0.
						if (IPDueMinute > 0 || IPDueHours >0|| IPDueDays > 0)
						{
					
							// IP_HOURS_OVERRIDE is read as an integer. Any nonzero value means
							// operating hours and holidays are ignored, and the plain addition
							// further down is used.
							bool OverrideOperHours = System.Convert.ToBoolean(System.Convert.ToInt32(dr[0]["IP_HOURS_OVERRIDE"]));
							if (!OverrideOperHours)
							{
								//we need to determine hours and days of operation
								OperatingHour ops = new OperatingHour();
								Holidays hol = new Holidays();
								//Check for existence of operating hours in all the available rows
								if (!ops.AreOperatingHoursDefined())
									
								{
									return 0;
								}

								//Total max due days,hours and min in minutes
								long MixDueMinutes = IPDueMinute + (IPDueHours * 60) + (IPDueDays *24 * 60);
								//Convert the Received date into Number from SDD
								long RcvdDateNumSDD = objDateEngine.GetNumberFromDateSDD(StartTime.ToString());
								DataTable dtOpr = ops.GetOperatingHourDT();
								// Walks forward one calendar day at a time from the received date.
								// It stops only when the remaining minutes fit inside one day's
								// open window.
								while (!DecisionMade)
								{
									
									DateTime dtAdd = StartTime.AddDays(DayCounter);
									//Get Day of the Week 
									string strDayofWeek = dtAdd.DayOfWeek.ToString();

									// DayOfWeek.ToString() yields names such as "Monday", so
									// OH_DAY_OF_WEEK must hold the same English names. A day with
									// no row is skipped as non-working.
									DataRow[] nRows = dtOpr.Select("OH_DAY_OF_WEEK = '" + strDayofWeek + "'");
									if (nRows.Length >0 && nRows[0]["OH_START_TIME"] != null)
									{
										// A start time of zero or less marks the day as
										// non-working, so midnight openings are treated as closed
										// days.
										if (System.Convert.ToInt64(nRows[0]["OH_START_TIME"]) >0)
										{
											//Get Number from start of the date instead of the time specified in the row
											long sDateFromNum = objDateEngine.GetNumberFromStartOfDate(dtAdd.ToString());
											//Check if day falls on a holiday
											bool DayFallsOnHoliday = hol.DoesDayFallOnAHoliday(sDateFromNum);
											// Holidays consume no minutes. DayCounter still
											// advances at the bottom of the loop.
											if (!DayFallsOnHoliday)
											{
												
											
												long StartTimeTime = System.Convert.ToInt64(nRows[0]["OH_START_TIME"]);
												long EndTimeTime = System.Convert.ToInt64(nRows[0]["OH_END_TIME"]);
												long minuteDiff = 0 ;
												long DueDateSDD_end = 0;
												long DueDateSDD_Start = 0;
									
												// Start and end stored as minutes after midnight.
												// Equal values mean round-the-clock operation,
												// handled in the else branch with 1440 minutes.
												if (StartTimeTime != EndTimeTime)
												{
													//Converting opertaing start and end time from int min to proper format to convert to dateTime format for calculation
													long ProceTime = 0;
													string AMPM="";
													// Turns minutes after midnight into 12-hour text.
													// For example, 540 gives 9 → "9:00:00 AM", and 1020
													// is at least 780, so 17 − 12 = 5 → "5:00:00 PM".
													if (StartTimeTime >= 13 * 60)
													{
														ProceTime= StartTimeTime/60;
														ProceTime = ProceTime -12;
														AMPM = "PM";
													}
													else
													{
														ProceTime= StartTimeTime/60;

														// Values from 720 to 779 fall in this branch with
														// hour 12, so they must be labelled PM rather than
														// AM.
														AMPM = ProceTime == 12 ? "PM" : "AM";
													}
													string sMin="";
													// Minutes are padded to two digits, so 545 becomes
													// "9:05" and not "9:5".
													string str = System.Convert.ToString(StartTimeTime%60);
													if (str.Length == 1)
													{
														sMin="0" + str.ToString();
													}
													else
													{
														sMin=str.ToString();
													}

													string strStartTimeFormatted = ProceTime.ToString() + ":" + sMin + ":00 " + AMPM;

													
													if (EndTimeTime >= 13 * 60)
													{
														ProceTime= EndTimeTime/60;
														ProceTime = ProceTime -12;
														AMPM = "PM";
													}
													else
													{
														ProceTime= EndTimeTime/60;

														AMPM = ProceTime == 12 ? "PM" : "AM";
													}
													 sMin="";
													str = System.Convert.ToString(EndTimeTime%60);
													if (str.Length == 1)
													{
														sMin="0" + str.ToString();
													}
													else
													{
														sMin=str.ToString();
													}
													string strEndTimeFormatted = ProceTime.ToString() + ":" + sMin + ":00 " + AMPM;



													//Not a 24 hour operations
													DateTime dtEnd = System.Convert.ToDateTime(strEndTimeFormatted);
													DateTime dtStart = System.Convert.ToDateTime(strStartTimeFormatted);
													TimeSpan  diff = dtEnd - dtStart;
													// Only Hours and Minutes of the span are used. A 9
													// AM to 5 PM window gives 8 × 60 + 0 = 480 open
													// minutes.
													minuteDiff = diff.Hours * 60;
													minuteDiff = minuteDiff + diff.Minutes;
													//Convert the Start Date it to SDD
													DueDateSDD_Start = objDateEngine.GetNumberFromStartOfDateSDD(dtAdd.ToString());
													//Get date from number
													string dayofDate = objDateEngine.GetDateFromNumberSDD(DueDateSDD_Start);
													DateTime dToday = System.Convert.ToDateTime(dayofDate);

													//Append Operating day's start time for comparing with the issue recieved minutes
													dayofDate = dToday.ToShortDateString() + " " + strStartTimeFormatted;

													// Rebuilds the day's date with the opening time
													// appended, so the SDD number below marks the moment
													// the desk opens that day.
													DateTime StartofDay = System.Convert.ToDateTime(dayofDate);

													DueDateSDD_Start = objDateEngine.GetNumberFromDateSDD(StartofDay.ToString());//Get the Start time of the operating hour
													DueDateSDD_end = objDateEngine.GetNumberFromStartOfDateSDD(dtAdd.ToString());

													string endofDay = objDateEngine.GetDateFromNumberSDD(DueDateSDD_end);

													endofDay= System.Convert.ToDateTime(endofDay).ToShortDateString() +" "+ strEndTimeFormatted ;


													DateTime EndofDay = System.Convert.ToDateTime(endofDay);

													// Same approach for the closing moment. This end
													// value decides later whether the day's time may be
													// deducted.
													DueDateSDD_end = objDateEngine.GetNumberFromDateSDD(EndofDay.ToString());//Get the end time of the operating hour
													

													

												
												}
												else
												{
													//24 hour operations
													minuteDiff = 1440;
											
													//Convert the Start Date it to SDD
													DueDateSDD_Start = objDateEngine.GetNumberFromStartOfDateSDD(dtAdd.ToString());
													DueDateSDD_end = objDateEngine.GetNumberFromEndOfDateSDD(dtAdd.ToString());
												

												}
									
												//Check if the Issue is overdue on the start day if the day is current day
												if (RcvdDateNumSDD > DueDateSDD_Start)
												{
													//That time difference should deducted during the calculation of the remaining days
													long minBeforeIssueReceivedOnSameDay = (RcvdDateNumSDD - DueDateSDD_Start)/60;
													// Clamped at zero, so an issue received after
													// closing time contributes no open minutes for that
													// day.
													minuteDiff = System.Math.Max(0L, minuteDiff - minBeforeIssueReceivedOnSameDay);
													DueDateSDD_Start = DueDateSDD_Start + minBeforeIssueReceivedOnSameDay * 60;

												}
										
												// The rest fits within today. With 120 minutes due
												// and 360 available, the due date becomes 11:00 +
												// 120 × 60 seconds = 13:00.
												if (MixDueMinutes < minuteDiff)
												{
													long NewDueDate = DueDateSDD_Start + MixDueMinutes* 60;
													StartTime = System.Convert.ToDateTime(objDateEngine.GetDateFromNumberSDD(NewDueDate));
													DecisionMade = true;
												}
												else
												{
													// Deducts the day's minutes only when the day closes
													// after receipt. With 600 due and 360 available on
													// the first day, 240 minutes carry forward, and 9:00
													// plus 240 minutes gives 13:00 on the next working
													// day.
													if (DueDateSDD_end > RcvdDateNumSDD)
													{
														MixDueMinutes = System.Math.Abs(MixDueMinutes - minuteDiff);
													}
												}
											}
								
										}	
									}
							
									DayCounter = DayCounter + 1;
								}
							}
							else
							{
								// Override path: the whole duration is added to the received time,
								// nights and holidays included.
								StartTime = StartTime.AddMinutes(System.Convert.ToDouble(IPDueMinute + (IPDueHours * 60) + (IPDueDays *24 * 60)));
							}
					
							
						}
						else
						{
							return 0;
						}
					}
					else
						return 0;

			
				}
				else
					return 0;

			
				// StartTime now holds the due date, because it was overwritten above; it is
				// converted back to the numeric date format.
				return objDateEngine.GetNumberFromDate(StartTime.ToString());
			}

			catch(Exception)
			{

				// Set Issue due Date as 0 on error
				return 0;
			}


		}

		#endregion

		#region GetFieldDescription

		/// <summary>
		/// Maps a stored id to its display name for the given issue column, or returns FieldValue
		/// unchanged when no lookup applies or nothing is found.
		/// </summary>
		private string GetFieldDescription(string FieldName,String FieldValue)
		{
			long lngFieldValue;
			// Non-numeric values are already display text, so they skip the lookup.
			if (!long.TryParse(FieldValue, out lngFieldValue)) return FieldValue;

			string strSql = "";
			switch (FieldName)
			{
				// Status is stored as text, so it is returned as is.
				case "IS_STATUS":
					return FieldValue;
				case "IS_SUBSTATUS_ID":
					strSql = "SELECT IST_NAME FROM " +
						" ISSUE_SUBSTATUSES WHERE IST_SUBSTATUS_ID=" +
						lngFieldValue;
					break;
				case "IS_PRIORITY_ID":
					strSql = "SELECT IP_PRIORITY_NAME FROM ISSUE_PRIORITIES WHERE IP_PRIORITY_ID="
						+ lngFieldValue;
					break;
				case "IS_CATEGORY":
					strSql = "SELECT ICG_CATEGORY_NAME FROM " +
						" ISSUE_CATEGORIES WHERE ICG_CATEGORY_ID=" +
						lngFieldValue;
					break;
				case "IS_ASSIGNED_GROUP_ID":
					strSql = "SELECT SG_GROUP_NAME FROM " +
						" SEC_GROUPS WHERE SG_GROUP_ID=" +
						lngFieldValue;
					break;
				case "IS_ASSIGNED_USER_ID":
					strSql = "SELECT US_FULL_NAME FROM USERS WHERE US_USER_ID=" +
						lngFieldValue;
					break;
			}
			object objData = null;
			
			objData=objDbClient.ExecuteScalar(strSql);

			// A null scalar, meaning no matching row, falls back to the raw id.
			if (objData == null ) return FieldValue;
			else return objData.ToString();

			
							
		}
		#endregion


		#region Find Issues
		/// <summary>
		/// Runs every criterion the rule enables, intersects their results and records details for
		/// each surviving issue in the shared hashtables. Returns the set from
		/// IdentifyUniqueRuleId, or whatever was gathered if an exception occurs.
		/// </summary>
		private Hashtable GetIssueDetails(string strStatus, int intRuleID, string strDay, string strTime, int intQueryID,string lastRun)
		{
			Hashtable htIssues = new Hashtable();
			try
			{

				//Find issues which suit all the criteria in the rule

				DataTable dtQueryId = null;
				DataTable dtIssueStatus = null;
				DataTable dtfieldChange = null;
				DataTable dtActivityChange = null;
				DataTable dtOverDue = null;
				long QueryExecutedDateTime;
                // The array drives the branches below. Element 0 above zero enables the
                // saved-query filter. Element 1 selects "open", "overdue" or "openanddue".
                // Elements 2 and 3 equal to "y" enable field-change and activity-change checks.
                // QueryExecutedDateTime is passed on to those two checks.
                string[] ArrStatus=FindRuleCriteria(strStatus, intRuleID, strDay, strTime, intQueryID,out QueryExecutedDateTime);
				if (System.Convert.ToInt32(ArrStatus[0]) > 0)
				{
					dtQueryId = FindIssuebyQueryID(intRuleID, intQueryID);
				}
                if (ArrStatus[1].ToString().ToLower() == "open")
				{
					dtIssueStatus = FindIssueByStatus("Open", intRuleID, strDay, strTime);
				}
                else if (ArrStatus[1].ToString().ToLower() == "overdue")
				{
					dtOverDue = FindIssueByOverDue("Open", intRuleID);
				}
                else if (ArrStatus[1].ToString().ToLower() == "openanddue")
				{
					// "openanddue" fills two tables, so an issue must be both open-by-status and
					// overdue to survive the intersection.
					dtIssueStatus = FindIssueByStatus("Open", intRuleID, strDay, strTime);
					dtOverDue = FindIssueByOverDue("Open", intRuleID);
				}

				if (ArrStatus[2].ToString().ToLower() == "y")
				{
					dtfieldChange = FindfieldChange(intRuleID, lastRun,QueryExecutedDateTime);
				}
				if (ArrStatus[3].ToString().ToLower() == "y")
				{
					dtActivityChange = FindActivityChange(intRuleID, lastRun,QueryExecutedDateTime);
				}

				ArrayList DtArry = new ArrayList();

				if (dtQueryId != null)
					DtArry.Add(dtQueryId);
				if (dtIssueStatus != null)
					DtArry.Add(dtIssueStatus);
				if (dtfieldChange != null)
					DtArry.Add(dtfieldChange);
				if (dtActivityChange != null)
					DtArry.Add(dtActivityChange);
				if(dtOverDue !=null)
					DtArry.Add(dtOverDue);
                  
				// Ordering is set by DataTableComparer. GetIssues uses whichever table ends up
				// first as the base for matching.
				DtArry.Sort(new DataTableComparer());

				foreach (DataTable DtTable in DtArry)
				{
					// One empty criterion table makes the intersection empty, so the method
					// returns early without touching the shared hashtables.
					if (DtTable.Rows.Count == 0)
					{
						return htIssues;
					}
				
				}

				htIssues = GetIssues(DtArry);

				if (htIssues.Count > 0)
				{
					//Get issue details and field value
					IDictionaryEnumerator myEnumerator = htIssues.GetEnumerator();
					while ( myEnumerator.MoveNext() )
					{
						String strFieldIssue="";
						// Subqueries replace each id with its name. The resulting '#' string
						// (status, substatus, category, group, user, priority) uses the same field
						// order as the raw-id string below, so the two can be compared position by
						// position.
						strFieldIssue = strFieldIssue + "SELECT IS_ISSUE_NO,IS_RECEIVED_DATETIME,"
							+ "IS_STATUS"
							+ ", (SELECT IST_NAME FROM " +
							" ISSUE_SUBSTATUSES WHERE IS_SUBSTATUS_ID=IST_SUBSTATUS_ID)" 
							+ " AS IS_SUBSTATUS_ID"
							+ ", (SELECT ICG_CATEGORY_NAME FROM " +
							" ISSUE_CATEGORIES WHERE IS_CATEGORY=ICG_CATEGORY_ID)" 
							+ " AS IS_CATEGORY"
							+ ", (SELECT SG_GROUP_NAME FROM " +
							" SEC_GROUPS WHERE IS_ASSIGNED_GROUP_ID=SG_GROUP_ID) " 
							+ "AS IS_ASSIGNED_GROUP_ID"
							+ ", (SELECT US_FULL_NAME FROM USERS WHERE" +
							" IS_ASSIGNED_USER_ID=US_USER_ID ) " 							
							+ "AS IS_ASSIGNED_USER_ID"
							+ ",(SELECT IP_PRIORITY_NAME FROM ISSUE_PRIORITIES " +
							"WHERE IS_PRIORITY_ID=IP_PRIORITY_ID ) " 							
							+ "AS IS_PRIORITY_ID"


							+ " FROM ISSUES WHERE " 
							+ "IS_ISSUE_NO=" + System.Convert.ToInt32(myEnumerator.Key);
						DataTable dtAllDetails = objBusCommon.GetDataTable(strFieldIssue);
						if (dtAllDetails.Rows.Count > 0)
						{
							//htFieldChangeActionDt2, used to compare fields in drill through
							htFieldChangeActionDt2.Add(dtAllDetails.Rows[0]["IS_ISSUE_NO"],
								dtAllDetails.Rows[0]["IS_STATUS"] +"#"+
								dtAllDetails.Rows[0]["IS_SUBSTATUS_ID"] + "#" +
								dtAllDetails.Rows[0]["IS_CATEGORY"] + "#" +
								dtAllDetails.Rows[0]["IS_ASSIGNED_GROUP_ID"] + "#" +
								dtAllDetails.Rows[0]["IS_ASSIGNED_USER_ID"] + "#" +
								dtAllDetails.Rows[0]["IS_PRIORITY_ID"]);
						}

						dtAllDetails = null;

						// Same six columns with raw ids, for comparing previous values in
						// field-change handling.
						strFieldIssue = " SELECT ISSUES.IS_ISSUE_NO,ISSUES.IS_RECEIVED_DATETIME," +
							"IS_STATUS,IS_SUBSTATUS_ID,IS_CATEGORY,IS_ASSIGNED_GROUP_ID,IS_ASSIGNED_USER_ID,IS_PRIORITY_ID" +
							"   FROM ISSUES where " 
							+ " IS_ISSUE_NO=" + System.Convert.ToInt32(myEnumerator.Key);
						dtAllDetails = objBusCommon.GetDataTable(strFieldIssue);
						if (dtAllDetails.Rows.Count > 0)
						{
							//htFieldChangeActionDtl, used for comparing previous values in field change action
							htFieldChangeActionDtl.Add(dtAllDetails.Rows[0]["IS_ISSUE_NO"],
								dtAllDetails.Rows[0]["IS_STATUS"] +"#"+
								dtAllDetails.Rows[0]["IS_SUBSTATUS_ID"] + "#" +
								dtAllDetails.Rows[0]["IS_CATEGORY"] + "#" +
								dtAllDetails.Rows[0]["IS_ASSIGNED_GROUP_ID"] + "#" +
								dtAllDetails.Rows[0]["IS_ASSIGNED_USER_ID"] + "#" +
								dtAllDetails.Rows[0]["IS_PRIORITY_ID"]);
						}
					}

				}

				//htIssueNotifyDtl is used to store rule id and issue no
				//which will be use to get Issue details and 
				//group, user and email address while writing to particular file format
				IDictionaryEnumerator myEnumerator1 = htIssues.GetEnumerator();
				while ( myEnumerator1.MoveNext() )
				{
					// Keyed by "ruleId#issueNo", so the same issue may appear once per rule.
					htIssueNotifyDtl.Add(intRuleID.ToString() + "#" + 	myEnumerator1.Key.ToString(),myEnumerator1.Key);
					
				}
				

				//Identify unique issues which passed through more than one criteria
				htIssues = IdentifyUniqueRuleId(htIssues, intRuleID);

				return htIssues;
			}
			catch (Exception ex)
			{
				// Logs the exception to the log file and to htErrorLog.
				objLogFile.ErrorLog(ex.ToString(), intRuleID.ToString(), strRuleName);

				string strLogTime = "" +  System.DateTime.Now.Hour + System.DateTime.Now.Minute +  
					System.DateTime.Now.Second +  System.DateTime.Now.Millisecond;
				// Two errors in the same millisecond would build the same key, and Hashtable.Add
				// throws on duplicates, hence the guard.
				if (!htErrorLog.ContainsKey(strLogTime + "#" + strRuleID + "#" 
					+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U"))
				{
					htErrorLog.Add(strLogTime +"#"+ strRuleID + "#" 
						+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U",ex.ToString());
				}
				// Whatever htIssues held when the exception occurred is returned, so it may be
				// empty or partly processed.
				return htIssues;
			}
			

		}

		#endregion

		#region Get Individual Datarow and put it in collection as datatable
		/// <summary>
		/// Intersects the tables on their first column and returns issue number → "rowIndex# ". For
		/// example, tables {1,2,3}, {2,3} and {3} leave only 3.
		/// </summary>
		private Hashtable GetIssues(ArrayList dataTableList)
		{
			// Get the First datatable row to check in all other datatable to get unqiue issues
			// which passed through more than 1 criteria
			Hashtable ht = new Hashtable();
			// The first table is changed in place: rows that are missing elsewhere are removed
			// from it.
			DataTable dt0 = (DataTable)dataTableList[0];
			ArrayList DelArrList = new ArrayList();

			foreach (DataRow dr in dt0.Rows)
			{
				for(int j=1; j < dataTableList.Count; j++)
				{
					//dt1 = next data table in the collection
					//If nothing matches ignore that record
					DataTable dt1 = (DataTable)dataTableList[j];
					bool FoundMatch = false;
					foreach (DataRow dr1 in dt1.Rows)
					{
						// Issue numbers are compared as strings, so the first column of every
						// table must hold the issue number.
						if (dr1.ItemArray[0].ToString() == dr.ItemArray[0].ToString())
						{
							FoundMatch = true;
							break;
						}
					}
				
					if (!FoundMatch)
					{
						DelArrList.Add(dr);
						// One table without a match is enough to drop the row, so the remaining
						// tables are not checked.
						break;
					}
				}
			}

			// Removal happens after the loop, because removing rows from the collection being
			// enumerated would break the foreach.
			foreach (DataRow dr in DelArrList)
			{
				dt0.Rows.Remove(dr);
			}

			dt0.AcceptChanges();
			//store issue Number and index in hastable
			for (int k=0; k < dt0.Rows.Count; k++)
			{
				DataRow nRow;
				// The value is the row's position after removals, written as "k# ", for example
				// "0# " for the first surviving issue.
				nRow = dt0.Rows[k];
				//set issue number and key value by row index in datatable
				ht.Add(nRow.ItemArray[0].ToString(),k + "# " );
			}
			return ht;
		
		}

		#endregion

		#region Get issues available for given DayandTime
		/// <summary>
		/// Keeps only rows whose IS_DUE_DATE is before now minus the rule's day and time offset,
		/// deletes the rest, and returns the same table.
		/// </summary>
		private DataTable GetIssueAccordingtoDueDate(DataTable dtIssueStatusCnt, string strDay,string strTime)
		{
			//Filter issue according to day and time specified on the rule
			try
			{
			
				// An empty day count means no offset in days.
				if (strDay == "")
				{
					strDay = "0";
				}

				if (strTime == "" || strTime == "0")
				{
					strTime = "00:00";
				}

				
				// strTime must be "HH:MM". Text without a colon leaves no TimeVal[1], and the
				// catch then returns the table unchanged.
				string[] TimeVal = strTime.Split( new string[] {":"}, StringSplitOptions.None);

				//Find date Difference - to compare with received datetime
				DateTime dtDif;
				dtDif = DateTime.Now;
				// For example, strDay "2" and strTime "03:30" give a cutoff of now minus 2 days, 3
				// hours and 30 minutes.
				dtDif = dtDif.AddDays(-int.Parse(strDay));
				dtDif = dtDif.AddHours(-int.Parse(TimeVal[0]));
				dtDif = dtDif.AddMinutes(-int.Parse(TimeVal[1]));

				//Get date in int format
				long dtNumDif = objDateEngine.GetNumberFromDate(dtDif.ToString());

				for (int i=0;i < dtIssueStatusCnt.Rows.Count; i ++)
				{
				
					Boolean DelRow = false;
					long dtNumInIssue = System.Convert.ToInt64( dtIssueStatusCnt.Rows[i]["IS_DUE_DATE"] );
					// Both sides come from the same GetNumberFromDate encoding. Rows below the
					// cutoff are kept; all others are deleted.
					if (dtNumInIssue < dtNumDif)
					{
						DelRow = true;
					}
				
					if (!DelRow)
					{
						dtIssueStatusCnt.Rows[i].Delete();
					}
				}
				// Commits the deletions so Rows.Count below counts only the kept rows.
				dtIssueStatusCnt.AcceptChanges();

				// An empty result is recorded as a notice in htErrorLog, using the same guard
				// against duplicate keys.
				if (dtIssueStatusCnt.Rows.Count == 0)
				{
		
					string strLogTime = "" +  System.DateTime.Now.Hour + System.DateTime.Now.Minute +
						System.DateTime.Now.Second +  System.DateTime.Now.Millisecond;
					if (!htErrorLog.ContainsKey(strLogTime+ "#" + strRuleID + "#" 
						+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ "#U"))  
					{
						htErrorLog.Add(strLogTime+ "#" + strRuleID + "#" 
							+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) 
							+ "#U","No Issue exist whcih qualify given Day and Time"); 
					}
				}

			}
			catch (Exception ex)
			{
				// On error the table is returned in whatever state the loop left it.
				objLogFile.ErrorLog(ex.ToString(), strRuleID,strRuleName);
			}




			return dtIssueStatusCnt;
		}

		/// <summary>
		/// Same filter as GetIssueAccordingtoDueDate, but compares IS_RECEIVED_DATETIME, so only
		/// issues received before the cutoff remain.
		/// </summary>
		private DataTable GetIssueAccordingtoReceivedDayHour(DataTable dtIssueStatusCnt, string strDay, string strTime)
		{
			//Filter issue according to day and time specified on the rule
			try
			{
			
				if (strDay == "")
				{
					strDay = "0";
				}

				if (strTime == "" || strTime == "0")
				{
					strTime = "00:00";
				}

				
				string[] TimeVal = strTime.Split( new string[] {":"}, StringSplitOptions.None);

				//Find date Difference - to compare with received datetime
				DateTime dtDif;
				dtDif = DateTime.Now;
				dtDif = dtDif.AddDays(-int.Parse(strDay));
				dtDif = dtDif.AddHours(-int.Parse(TimeVal[0]));
				dtDif = dtDif.AddMinutes(-int.Parse(TimeVal[1]));

				//Get date in int format
				long dtNumDif = objDateEngine.GetNumberFromDate(dtDif.ToString());

				for (int i=0;i < dtIssueStatusCnt.Rows.Count; i ++)
				{
				
					Boolean DelRow = false;
					// The received time must hold a numeric date in the GetNumberFromDate format,
					// or the conversion throws and the catch below handles it.
					long dtNumInIssue = System.Convert.ToInt64( dtIssueStatusCnt.Rows[i]["IS_RECEIVED_DATETIME"] );
					if (dtNumInIssue < dtNumDif)
					{
						DelRow = true;
					}
				
					if (!DelRow)
					{
						dtIssueStatusCnt.Rows[i].Delete();
					}
				}
				dtIssueStatusCnt.AcceptChanges();

				if (dtIssueStatusCnt.Rows.Count == 0)
				{
		
					string strLogTime = "" +  System.DateTime.Now.Hour + System.DateTime.Now.Minute +
						System.DateTime.Now.Second +  System.DateTime.Now.Millisecond;
					
					if (!htErrorLog.ContainsKey(strLogTime+ "#" + strRuleID + "#" 
						+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ "#U"))  
					{
						htErrorLog.Add(strLogTime+ "#" + strRuleID + "#" 
							+ objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) 
							+ "#U","No Issue exist whcih qualify given Day and Time"); 
					}

				
				}

			}
			catch (Exception ex)
			{
				objLogFile.ErrorLog(ex.ToString(), strRuleID,strRuleName);
			}

			// The input table is returned after filtering in place, so the caller's table
			// reference shows the deletions too.
			return dtIssueStatusCnt;
		}
		#endregion
	}
}
