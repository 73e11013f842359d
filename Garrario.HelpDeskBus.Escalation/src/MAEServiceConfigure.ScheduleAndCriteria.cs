/*
 * Computes and stores the schedule of notification rules and finds the issues each rule applies
 * to. UpdateLastRunDate keeps the current time, as a date number, in LastRunToSave.
 * UpdateLastandNextDateTimeSchedule then writes that value as NR_LAST_RUN, reads the rule's
 * schedule columns and writes a newly computed NR_NEXT_RUN, so the two must be called in that
 * order. The running flag is set or cleared for one rule or for all rules. The Find methods read a
 * rule's criteria and return DataTables of matching issues: by status, by overdue status, by a
 * saved ad hoc query, or by key field and activity changes since the last run. Several of them
 * record failures in the shared htErrorLog hashtable under a key built from the time, rule ID and
 * date, ending in "#S" or "#U".
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using Garrario.HelpDesk.QueryManager;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.BusCommon;
using System.Collections.Generic;


namespace Garrario.HelpDeskBus.Escalation
{
	public partial class MAEServiceConfigure
	{
		/// <summary>
		/// Writes the last run first, then picks the next run by NS_SCHD_TYPE: D daily, W weekly, M
		/// monthly, Y yearly and H every so many hours and minutes; "0" or empty means no schedule
		/// and stores NR_NEXT_RUN=0. A failed update is recorded in htErrorLog with "#U".
		/// </summary>
		public void UpdateLastandNextDateTimeSchedule(int intRuleID)
		{
			string strNextRun=string.Empty;
			// Stays as the current time when no schedule row is found or the type matches no
			// branch, and is then written as the next run.
			DateTime dtNextRun=DateTime.Now;
            
			DateTime CurrentDate=DateTime.Now.Date;

			// Set only for an unscheduled rule, so that NR_NEXT_RUN is written as 0 instead of a
			// date number.
			bool statuscode=false;

			string strUpdateNextRun="";
			// Written before the SELECT below so that the NR_LAST_RUN read back is this run's
			// time, which the W and H branches use.
			strUpdateNextRun = "Update NOTIFICATION_RULES set NR_LAST_RUN=" + LastRunToSave + " where NR_RULE_ID=" + intRuleID;
			objDbClient.ExecuteSql(strUpdateNextRun);

			string strQuery="";


			DataTable dtblSchedule=objBusCommon.GetDataTable("SELECT NS_SCHD_TYPE,NS_DAYS,NS_WEEKS,NS_WEEK_DAYS,NS_MONTHS,NS_WEEK_OPTION,NS_DAY_OPTION,NS_MONTH_OPTION,NS_START_TIME,NR_LAST_RUN,NR_NEXT_RUN,NS_HOURS from NOTIFICATION_RULES WHERE NR_RULE_ID="+ intRuleID);

			if (dtblSchedule.Rows.Count > 0)
			{
				string strTime="";
				string StrIssueTime="";
				// For any scheduled type the start time number becomes a date; for unscheduled
				// rules strTime stays empty.
				if (dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString()!="" && dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString() != "0")
				{
					strTime = objDateEngine.GetDateFromNumber(Convert.ToInt64(dtblSchedule.Rows[0]["NS_START_TIME"]));
					dtNextRun = Convert.ToDateTime(strTime);
				}

								// Daily: takes today's date with the start time's time of day. If
								// the stored NR_NEXT_RUN is still in the future, it is kept;
								// otherwise NS_DAYS days are added, with 0 treated as 1. Example:
								// NS_DAYS=3 and the stored next run already passed gives today at
								// the start time plus three days.
								if(dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString()=="D")
				{
					long lngStartTime= objDateEngine.GetNumberFromDate(strTime);
					// Drops the first eight digits of the start time number and keeps the rest,
					// the time-of-day digits, which are then appended to the first eight digits of
					// today's number.
					StrIssueTime= lngStartTime.ToString().Remove(0,8);
					dtNextRun=Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(objDateEngine.GetNumberFromDate(DateTime.Now.ToString()).ToString().Substring(0,8)+StrIssueTime)));
					if (objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString())<Convert.ToInt64(dtblSchedule.Rows[0]["NR_NEXT_RUN"]))
					{
						dtNextRun = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(dtblSchedule.Rows[0]["NR_NEXT_RUN"])));
					}
					else if (dtblSchedule.Rows[0]["NS_DAYS"].ToString()=="0")
					{
						dtNextRun=dtNextRun.AddDays(1);
					}
					else
					{
						dtNextRun=dtNextRun.AddDays(Convert.ToInt32(dtblSchedule.Rows[0]["NS_DAYS"]));
					}
				}
				else if (dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString()=="W")
				{
					string[] strDays;
					// Weekly: for the escalation service the listed days are walked one after
					// another; for other services the run moves to the first listed day after
					// NS_WEEKS weeks.
					if (objLogFile.intISService == RULE_TYPE.ISSUE) // escalation
					{
						if (dtblSchedule.Rows[0]["NS_WEEKS"].ToString()!="0")
						{
							// NS_WEEK_DAYS holds comma-separated day codes, 1 for Sunday up to 7
							// for Saturday; the scans below leave out the last element of the
							// split.
							strDays = dtblSchedule.Rows[0]["NS_WEEK_DAYS"].ToString().Split(',');
							int intCount = 0;
							// An empty NR_LAST_RUN or NR_NEXT_RUN is parsed as the number 0.
							DateTime dtLastRun = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(dtblSchedule.Rows[0]["NR_LAST_RUN"].ToString() != "" ? dtblSchedule.Rows[0]["NR_LAST_RUN"].ToString() : "0")));
							DateTime dtLastRunNextRun = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(dtblSchedule.Rows[0]["NR_NEXT_RUN"].ToString() !=""? dtblSchedule.Rows[0]["NR_NEXT_RUN"].ToString():"0")));
							DateTime dtLastRunScheduleTime = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(dtblSchedule.Rows[0]["NS_START_TIME"])));
							DateTime dtNow = System.DateTime.Now;
							TimeSpan tsDifference = dtNow.Subtract(dtLastRun);
							// The list is scanned for today's weekday only when the stored next
							// run falls on today; intCount ends as the match's position plus one,
							// or as the scan length if nothing matches, and stays 0 when the next
							// run is not today.
							if (dtLastRunNextRun.Date == System.DateTime.Now.Date)
							{
								for (int j=0 ;j<strDays.Length-1 ;j++)
								{
									string strDay = "";
									intCount++;
									strDay = strDays[j].ToString()=="2"?"monday":strDays[j].ToString()=="3"?"tuesday":strDays[j].ToString()=="4"?"wednesday":strDays[j].ToString()=="5"?"thursday":strDays[j].ToString()=="6"?"friday":strDays[j].ToString()=="7"?"saturday":"sunday";
									if (strDay ==  System.DateTime.Now.DayOfWeek.ToString().ToLower())
									{
										break;
									}
								}
							}
							// Example: NS_WEEK_DAYS "2,4,6," splits into four elements, so the
							// scan length is 3. On a Monday that was due, intCount is 1, and the
							// next run is today plus 4-2 = 2 days, Wednesday at midnight. On a
							// Friday intCount reaches 3 and the weeks branch below is taken. When
							// the next run is not today, intCount is 0 and the stored next run is
							// kept.
							if (intCount < strDays.Length-1)
							{
								if (intCount > 0)
								{
									// The gap in days comes from the difference between the next
									// and the current day code.
									dtNextRun = CurrentDate.AddDays(Convert.ToInt32(strDays[intCount]) - Convert.ToInt32(strDays[intCount-1]));
								}
								else
								{
									dtNextRun = dtLastRunNextRun;
								}
							}
							else
							{
								// strDat ends as the weekday of the last element that is a code
								// from 1 to 7, since each match overwrites it.
								string strDat="";
								for (int i=0;i<strDays.Length;i++)
								{
									switch(strDays[i])
									{
										case "1":
											strDat="sunday";
											break;
										case "2":
											strDat="monday";
											break;
										case "3":
											strDat="tuesday";
											break;
										case "4":
											strDat="wednesday";
											break;
										case "5":
											strDat="thursday";
											break;
										case "6":
											strDat="friday";
											break;
										case "7":
											strDat="saturday";
											break;
									}
								}
								strNextRun = dtblSchedule.Rows[0]["NS_WEEKS"].ToString();
								// Jumps NS_WEEKS weeks from today, then steps forward one day at a
								// time until the weekday equals strDat, for at most
								// (NS_WEEKS+1)*7-1 steps. Example: NS_WEEKS=1 on a Friday with
								// strDat "friday" lands on next Friday at once.
								dtNextRun = CurrentDate.AddDays(Convert.ToInt32(strNextRun) * 7);
								int intCnt = 0;
								for (int i = Convert.ToInt32(dtblSchedule.Rows[0]["NS_WEEKS"].ToString()) + 1, j=1; j < i * 7; j++)
								{
									intCnt++;
									if ( dtNextRun.DayOfWeek.ToString().ToLower() == strDat.ToLower() )
									{
										break;
									}
									dtNextRun = dtNextRun.AddDays(1);
								}
							}
						}
					}
					else
					{
						// Jumps NS_WEEKS weeks ahead and then moves at most seven days forward to
						// the weekday of the first listed code; any code other than 2 to 7 counts
						// as Sunday. Example: NS_WEEKS=2 on a Wednesday with first code "2" gives
						// the Wednesday two weeks on, then the Monday after it.
						if (dtblSchedule.Rows[0]["NS_WEEKS"].ToString()!="0")
						{
							strNextRun = dtblSchedule.Rows[0]["NS_WEEKS"].ToString();
							dtNextRun = CurrentDate.AddDays(Convert.ToInt32(strNextRun) * 7);
							strDays= new string[7];
							strDays = dtblSchedule.Rows[0]["NS_WEEK_DAYS"].ToString().Split(',');
							string strDay = "";
							strDay = strDays[0].ToString()=="2"?"monday":strDays[0].ToString()=="3"?"tuesday":strDays[0].ToString()=="4"?"wednesday":strDays[0].ToString()=="5"?"thursday":strDays[0].ToString()=="6"?"friday":strDays[0].ToString()=="7"?"saturday":"sunday";
							for (int i = 1; i <= 7; i++)
							{
								if ( strDay ==  dtNextRun.DayOfWeek.ToString().ToLower() )
								{
									break;
								}
								dtNextRun = dtNextRun.AddDays(1);
							}
						}
					}
				}
				else if (dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString()=="M")
				{
					// Monthly: NS_DAYS above 0 picks that day of the month NS_MONTHS months ahead;
					// otherwise it picks the NS_DAY_OPTION-th NS_WEEK_OPTION weekday of that
					// month. The current time of day is kept in both cases.
					DateTime dtCurrent = System.DateTime.Now;
					if (Convert.ToInt32(dtblSchedule.Rows[0]["NS_DAYS"]) > 0)
					{
						int intCurrentMonthDays = DateTime.DaysInMonth(dtCurrent.Year,dtCurrent.Month);
						// Moves to the first day of the next month. Example: on 20 March, 31-20+1
						// = 12 days gives 1 April; NS_MONTHS=2 then gives 1 May.
						dtCurrent = dtCurrent.AddDays( (intCurrentMonthDays - DateTime.Now.Day + 1));
						dtCurrent = dtCurrent.AddMonths(Convert.ToInt32(dtblSchedule.Rows[0]["NS_MONTHS"])-1);
						int intTargetMonthDays = DateTime.DaysInMonth(dtCurrent.Year,dtCurrent.Month);
						// The day is clamped to the target month's length: NS_DAYS=31 gives 31
						// May, but 30 June for a June target.
						if (Convert.ToInt32(dtblSchedule.Rows[0]["NS_DAYS"]) <= intTargetMonthDays)
						{
							dtCurrent = dtCurrent.AddDays( (Convert.ToInt32(dtblSchedule.Rows[0]["NS_DAYS"]) - 1));	
						}
						else
						{
							dtCurrent = dtCurrent.AddDays( (intTargetMonthDays - 1));
						}
					}
					else
					{
						int intDays = DateTime.DaysInMonth(dtCurrent.Year,dtCurrent.Month);
						dtCurrent = dtCurrent.AddDays( (intDays - DateTime.Now.Day + 1));
						dtCurrent = dtCurrent.AddMonths(Convert.ToInt32(dtblSchedule.Rows[0]["NS_MONTHS"])-1);
						int intMonthDays = 1;						
						int intDaysInMonth = DateTime.DaysInMonth(dtCurrent.Year,dtCurrent.Month);
						int intdays = 0;
						DateTime dtNextDate=dtCurrent;
	
						string strday;

						strday = dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="2"?"monday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="3"?"tuesday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="4"?"wednesday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="5"?"thursday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="6"?"friday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="7"?"saturday":"sunday";	
						// Walks every day of the target month; each match of the weekday updates
						// dtNextDate and is counted, and the loop stops when the count equals
						// NS_DAY_OPTION. If the option is higher than the number of matches, the
						// last match is kept. Example: Monday, second occurrence, in a month
						// starting on a Wednesday gives the 13th.
						for (int intDayCnt=0;intDayCnt<intDaysInMonth;intDayCnt++)
						{
							intdays++;
							DateTime dtTemp=dtCurrent;
							dtTemp=dtTemp.AddDays(intDayCnt);
							if (dtTemp.DayOfWeek.ToString().ToLower()==strday.ToLower())
							{
								dtNextDate=dtCurrent;
								dtNextDate=dtNextDate.AddDays(intDayCnt);
								if (Convert.ToInt32(dtblSchedule.Rows[0]["NS_DAY_OPTION"])==intMonthDays)
								{
									break;
								}
								else
								{
									intMonthDays++;
								}
							}
						}
						dtCurrent = dtNextDate;
					}
					dtNextRun=dtCurrent;
				}
				else if (dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString()=="Y")
				{
					// Yearly: a nonzero NS_DAYS sets the next run to exactly one year from now;
					// otherwise the nth weekday of month NS_MONTH_OPTION is chosen.
					if (dtblSchedule.Rows[0]["NS_DAYS"].ToString()!="0")
					{
						dtNextRun = System.DateTime.Now;
						dtNextRun = dtNextRun.AddYears(1);
					}
					else
					{
						// Adds the months up to the next target month (twelve if it is the current
						// month), then moves to the first of that month. If that does not land on the target month, the
						// target month count is added again.
						int intCntMonth=(Convert.ToInt32(dtblSchedule.Rows[0]["NS_MONTH_OPTION"]) - DateTime.Now.Month + 11) % 12 + 1;  
						// Example: NS_MONTH_OPTION 3 in May gives (3-5+11)%12+1 = 10 months, March
						// next year; an option equal to the current month gives 12.
						DateTime dtActualDate= System.DateTime.Now.AddMonths(intCntMonth);					
						dtActualDate = dtActualDate.AddDays(-dtActualDate.Day + 1);
						if (dtActualDate.Month != Convert.ToInt32(dtblSchedule.Rows[0]["NS_MONTH_OPTION"]))
							dtActualDate = dtActualDate.AddMonths(Convert.ToInt32(dtblSchedule.Rows[0]["NS_MONTH_OPTION"]));
						int intDaysInMonth = DateTime.DaysInMonth(dtActualDate.Year,dtActualDate.Month);
						int intdays = 0;
						int intMonthDays = 1;
						string strday;
						strday = dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="2"?"monday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="3"?"tuesday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="4"?"wednesday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="5"?"thursday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="6"?"friday":dtblSchedule.Rows[0]["NS_WEEK_OPTION"].ToString()=="7"?"saturday":"sunday";	
						DateTime dtNextDateYear=dtActualDate;
						// Same nth-weekday walk as the monthly branch; the time of day comes from
						// the current time through dtActualDate.
						for (int intDayCnt=0;intDayCnt<intDaysInMonth;intDayCnt++)
						{
							intdays++;
							DateTime dtTemp = dtActualDate;
							dtTemp = dtTemp.AddDays(intDayCnt);
							if (dtTemp.DayOfWeek.ToString().ToLower()==strday.ToLower())
							{
								dtNextDateYear=dtActualDate;
								dtNextDateYear=dtNextDateYear.AddDays(intDayCnt);
								if (Convert.ToInt32(dtblSchedule.Rows[0]["NS_DAY_OPTION"])==intMonthDays)
								{
									break;
								}
								else
								{
									intMonthDays++;
								}
							}
						}
						dtNextRun=dtNextDateYear;
					}
				}
				else if(dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString()=="H")
				{
					DateTime dtLastRun;
					int intHour,intMinute;
					// NS_HOURS holds the interval as hours:minutes, so a value other than "" or
					// "0" must contain a colon to parse; "" or "0" becomes "00:00", a zero
					// interval.
					string strTimeOfRule=dtblSchedule.Rows[0]["NS_HOURS"].ToString();
					if (strTimeOfRule=="" || strTimeOfRule=="0")
					{
						strTimeOfRule="00:00";
					}

					intHour=int.Parse (strTimeOfRule.Split(':')[0]);
					intMinute=int.Parse (strTimeOfRule.Split(':')[1]);
	
					// Since NR_LAST_RUN was just written from LastRunToSave, the base is normally
					// this run's time. If the last run plus the interval is already due, the base
					// becomes now. Example: last run 09:00 with 02:30 gives 11:30 at 10:00, but
					// 14:30 at 12:00.
					if (long.Parse(dtblSchedule.Rows[0]["NR_LAST_RUN"].ToString())>0)
					{
						dtLastRun=Convert.ToDateTime(objDateEngine.GetDateFromNumber(long.Parse(dtblSchedule.Rows[0]["NR_LAST_RUN"].ToString())));
						DateTime tempDate=dtLastRun;
						if (intHour>0)
						{
							tempDate=tempDate.AddHours(intHour);
						}
						if (intMinute>0)
						{
							tempDate=tempDate.AddMinutes(intMinute);
						}
						if (tempDate<=DateTime.Now)
						{
							dtLastRun = DateTime.Now;
						}
					}
					else
					{
						dtLastRun=DateTime.Now;
					}
					dtNextRun=dtLastRun;

					if (intHour>0)
					{
						dtNextRun=dtNextRun.AddHours(intHour);
					}
					if (intMinute>0)
					{
						dtNextRun=dtNextRun.AddMinutes(intMinute);
					}
				}
			
				else if (dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString() == "0" || dtblSchedule.Rows[0]["NS_SCHD_TYPE"].ToString() == "")
				{
					strNextRun = "00:00";
					statuscode=true;
				}


			}
			strQuery="";
			if (statuscode)
			{
				strQuery="Update NOTIFICATION_RULES set NR_NEXT_RUN=0 where NR_RULE_ID=" + intRuleID;
			}
			else
			{
				// The computed date is turned back into the stored date number through its string
				// form.
				strQuery = "Update NOTIFICATION_RULES set NR_NEXT_RUN=" + objDateEngine.GetNumberFromDate(dtNextRun.ToString()) + " where NR_RULE_ID=" + intRuleID;
			}

			bool bStatus=objBusCommon.ExecuteSql(strQuery);
			string strErrTime;
			if (!bStatus)
			{
				// The key joins the unpadded hour, minute, second and millisecond with the
				// strRuleID field and today's number; ContainsKey stops Hashtable.Add from
				// throwing on a duplicate key within the same millisecond.
				strErrTime=Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
				if (!htErrorLog.ContainsKey(strErrTime + "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U"))
				{
					htErrorLog.Add(strErrTime+ "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U",
						"Issue Details Updated  but Could not Update Next Run Details");
				}
			}
		}

		/// <summary>
		/// Stores the current time as a date number in the shared LastRunToSave field; the schedule
		/// update writes it later as NR_LAST_RUN.
		/// </summary>
		public void UpdateLastRunDate(int intRuleID)
		{
			LastRunToSave = objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
		}

		/// <summary>
		/// Clears the running status of all rules
		/// </summary>
		public void UpdateRuleRunningStatus()
		{
			string strQuery="";
			// An empty string is the not-running value, the same one the per-rule overload writes
			// when clearing.
			strQuery="UPDATE NOTIFICATION_RULES SET NR_RULE_RUNNING=''";
			objDbClient.ExecuteSql(strQuery);
		}
		/// <summary>
		/// Sets NR_RULE_RUNNING to 'Y' for one rule, or clears it to '' when MarkAsRunning is
		/// false.
		/// </summary>
		public void UpdateRuleRunningStatus(bool MarkAsRunning, int intRuleId)
		{
			string strQuery="";
			if (MarkAsRunning)
			{
				strQuery="UPDATE NOTIFICATION_RULES SET NR_RULE_RUNNING='Y' WHERE NR_RULE_ID=" + intRuleId;
			}
			else
			{
				strQuery="UPDATE NOTIFICATION_RULES SET NR_RULE_RUNNING='' WHERE NR_RULE_ID=" + intRuleId;
			}
			objDbClient.ExecuteSql(strQuery);
		}

		/// <summary>
		/// Returns issues with matching activities newer than the last run, or newer than the
		/// rule's creation on a first run, keeping only issues whose matching activity count
		/// reaches the number of system actions of the rule. The action "Email from Customer"
		/// becomes a condition on new issues with that text instead of an activity type.
		/// </summary>
		private DataTable FindActivityChange(int intRuleID, string lastRun, long lngRuleCreatedDate)
		{
			// Any empty or non-numeric lastRun is treated as a first run, so only a number is
			// appended to the SQL.
			lastRun = string.IsNullOrEmpty(lastRun) ? "0" : lastRun;
			long lngLastRun;
			if (!long.TryParse(lastRun, out lngLastRun)) lastRun = "0";

			StringBuilder sb = new StringBuilder(@"
SELECT
	NA_ACTION_DESC
FROM
	NOTIFICATION_SYSTEM_ACTION
WHERE
	NA_RULE_ID=").Append(intRuleID);

			string sqlGetActions = sb.ToString();
			var actionDescs = new List<string>();
			var isEmail = false;
			var rdrs = this.objBusCommon.GetReader(sqlGetActions);
			try
			{
				while (rdrs.Read())
				{
					var actionDesc = rdrs.GetString(0);
					if (actionDesc.Equals("Email from Customer"))
					{
						isEmail = true;
						continue;
					}
					// Each description is quoted as an SQL literal with its single quotes doubled.
					actionDescs.Add("'" + actionDesc.Replace("'", "''") + "'");
				}

			}
			finally
			{
				rdrs.Close();
			}

			// Colum mapping
			// Issue = IAC_ISSUE_NO 
			// Activity Date = max(IAC_ACTIVITY_DATETIME)
			// Activity Summaries count = COUNT(*) AS ACTIVITIES_COUNT

			sb = new StringBuilder(@"
SELECT
	IAC_ISSUE_NO,
	max(IAC_ACTIVITY_DATETIME),
	COUNT(*) AS ACTIVITIES_COUNT
FROM
	ISSUE_ACTIVITIES
WHERE
");
			// With both kinds of condition the clause becomes "(IAC_ACTIVITY_TYPE IN (...) OR (New
			// Issue ... email))", so the date condition after it applies to both.
			if (isEmail && 0 < actionDescs.Count) sb.Append("(");

			if (0 < actionDescs.Count)
			{
				string lstActivitySummaries = string.Join(",", actionDescs.ToArray());
				sb.Append("IAC_ACTIVITY_TYPE IN (").Append(lstActivitySummaries).Append(")");
			}
			if (isEmail)
			{
				if (0 < actionDescs.Count) sb.Append(" OR ");
				sb.Append("(IAC_ACTIVITY_TYPE = 'New Issue'").Append(" AND IAC_ISSUE_ACTIVITY_TEXT LIKE 'Email from Customer')");
				if (0 < actionDescs.Count) sb.Append(")");
			}

			if (lastRun != "0")
				sb.Append("AND IAC_ACTIVITY_DATETIME >").Append(lastRun); // if run is not first run select based on last run 	
			else//if this is the first run select activitites only after create the rule
				sb.Append("AND IAC_ACTIVITY_DATETIME >").Append(lngRuleCreatedDate);

			sb.Append(" GROUP BY IAC_ISSUE_NO");

			sqlGetActions = sb.ToString();

			DataTable dtblChangedActivities = this.objBusCommon.GetDataTable(sqlGetActions);

			sqlGetActions = "SELECT COUNT(*) FROM NOTIFICATION_SYSTEM_ACTION WHERE NA_RULE_ID=" + intRuleID;

			// Counts every action row of the rule, the email action included, as the number each
			// issue must reach.
			int intCount = this.objBusCommon.ExecuteScalar(sqlGetActions);

			ArrayList arlisReqdColums = new ArrayList();

			foreach (System.Data.DataRow dtrw in dtblChangedActivities.Rows)
			{
				DateTime dtLastModified = new DateTime(0);
				var strLastLastModified = dtrw.ItemArray[1].ToString();
				if (strLastLastModified != string.Empty)
					dtLastModified = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(strLastLastModified)));
				// Rows are collected first and removed afterwards, because removing rows while
				// enumerating Rows would break the foreach.
				if (int.Parse(dtrw.ItemArray[2].ToString()) < intCount)//if activities count < system actions count delete from table
				{
					arlisReqdColums.Add(dtrw);
				}
			}

			foreach (System.Data.DataRow dtrw in arlisReqdColums)
			{
				dtblChangedActivities.Rows.Remove(dtrw);
			}
			dtblChangedActivities.AcceptChanges();

			return dtblChangedActivities;

		}

		/// <summary>
		/// Returns issues with activities newer than the last run, or the rule's creation on a
		/// first run, whose activity type is mapped to one of the rule's key field tags, keeping
		/// only issues with at least as many such activities as the rule has key fields. Example:
		/// with three key fields, an issue with two matching activities is removed.
		/// </summary>
		private DataTable FindfieldChange(int intRuleID, string lastRun, long lngRuleCreatedDate)
		{
		    // Colum mapping
		    // Issue = IAC_ISSUE_NO 
		    // Max Modified Date = max(IAC_ACTIVITY_DATETIME)
		    // Activities count = COUNT(*) AS ACTIVITIES_COUNT

            lastRun = string.IsNullOrEmpty(lastRun) ? "0" : lastRun;
			long lngLastRun;
			if (!long.TryParse(lastRun, out lngLastRun)) lastRun = "0";
			string strQuery = "";
			strQuery = strQuery + "SELECT IAC_ISSUE_NO, max(IAC_ACTIVITY_DATETIME),COUNT(*) AS ACTIVITIES_COUNT FROM ISSUE_ACTIVITIES WHERE IAC_ACTIVITY_TYPE IN (SELECT FCA_S_ACTIVITIES_CODE FROM FIELD_CHANGE_ACTIVITIES WHERE FCA_DATA_COLUMN IN(SELECT NK_KEYFIELD_TAG FROM NOTIFICATION_KEYFIELDS  WHERE NK_RULE_ID=" + intRuleID + "))";

            if (lastRun != "0")
                strQuery += "AND IAC_ACTIVITY_DATETIME > " + lastRun; // if run is not first run select based on last run 	
            else //if this is the first run select activitites only after create the rule
                strQuery += "AND IAC_ACTIVITY_DATETIME > " + lngRuleCreatedDate.ToString();

            strQuery += " GROUP BY IAC_ISSUE_NO ";

            DataTable dtblChangedActivities = objBusCommon.GetDataTable(strQuery);

            // get how many keyfields are in the rule
			strQuery="SELECT COUNT(*) FROM NOTIFICATION_KEYFIELDS WHERE NK_RULE_ID="+intRuleID;
			int intCount = objBusCommon.ExecuteScalar(strQuery);

            // if activities count < nbr keyfields remove issue from list ie issues with only one acitivity if three keyfields are set
			ArrayList arlisReqdColums = new ArrayList();
			foreach(System.Data.DataRow dtrw in dtblChangedActivities.Rows)
			{
				DateTime dtLastModified=new DateTime(0);
				string strLastLastModified=dtrw.ItemArray[1].ToString();
				if(strLastLastModified!=string.Empty)
					dtLastModified=Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(strLastLastModified)));
				if(int.Parse(dtrw.ItemArray[2].ToString())<intCount)//if activities count < keyfields count delete from table
				{
					arlisReqdColums.Add(dtrw);
				}
			}
			foreach(System.Data.DataRow dtrw in arlisReqdColums)
			{
				dtblChangedActivities.Rows.Remove(dtrw);
			}

			dtblChangedActivities.AcceptChanges();
			return dtblChangedActivities;	
		}	
	
		/// <summary>
		/// Returns issues in the given status whose nonzero due date number is below the current
		/// one; on an exception it writes to the log file and htErrorLog with "#S" and returns an
		/// empty table.
		/// </summary>
		private DataTable FindIssueByOverDue(string strStatus, int intRuleID)
		{

            DataTable dtIssue = new DataTable();
            String strQuery;

			try
			{
                strQuery =   " SELECT IS_ISSUE_NO,IS_RECEIVED_DATETIME,IS_STATUS,IS_SUBSTATUS_ID,"
                           + "IS_CATEGORY,IS_ASSIGNED_GROUP_ID,IS_ASSIGNED_USER_ID,IS_PRIORITY_ID,"
						   + "IS_DUE_DATE "
                           + "  FROM ISSUES  WHERE ISSUES.IS_STATUS='" + (strStatus ?? string.Empty).Replace("'", "''") + "' AND IS_DUE_DATE< " + objDateEngine.GetNumberFromDate(DateTime.Now.ToString()) 
						   + " AND IS_DUE_DATE>0";              
                dtIssue = objBusCommon.GetDataTable(strQuery);
					return dtIssue;
			}
            catch(Exception ex)
			{
				objLogFile.ErrorLog(ex.ToString(),intRuleID.ToString(),strRuleName);
				string strErrTime=Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
				htErrorLog.Add(strErrTime+ "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#S",ex.ToString());
				return dtIssue;
			}
		}

		/// <summary>
		/// Loads the saved ad hoc query, has QueryGenerator build its condition and runs it as a
		/// WHERE clause over ISSUES. An empty condition or an empty result gives an empty table and
		/// the "#U" message "Query could not find any Issue"; exceptions are logged with "#S".
		/// </summary>
		private DataTable FindIssuebyQueryID(int intRuleID,int intQueryID)
		{
			DataTable dtIssue=new DataTable();
			try
			{
				string strQueryID=intQueryID.ToString();
				AdHocQuery query=new AdHocQuery();
				DataTable dtAdHocView=query.LoadAdHocQueryTable(strQueryID);
				QueryGenerator qg=new QueryGenerator();
				DataView dvViewToIssue=new DataView(dtAdHocView);
				string query1=string.Empty;
				string strQuery2=string.Empty;
				string strQuery=qg.BuildSql(dvViewToIssue,out query1,out strQuery2);

				if (strQuery != string.Empty)
				{
					string strSQLJoin="SELECT IS_ISSUE_NO,IS_STATUS,IS_SUBSTATUS_ID,IS_CATEGORY,IS_ASSIGNED_GROUP_ID,IS_ASSIGNED_USER_ID,IS_PRIORITY_ID FROM ";
					string strSQLTablesJoin="ISSUES ";
					// The FROM list is extended from "ISSUES " based on the tables the generated
					// condition needs.
					strSQLTablesJoin=QueryGenerator.JoinMissingIssueTables(strSQLTablesJoin,strQuery);
					strQuery2="WHERE " + strQuery;
					
					strQuery=strSQLJoin+strSQLTablesJoin+strQuery2;
				}
				if (strQuery!=string.Empty)
				{
					dtIssue=objBusCommon.GetDataTable(strQuery);
				}
				if (dtIssue.Rows.Count == 0)
				{
					string strErrTime=Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
					if (!htErrorLog.ContainsKey(strErrTime+ "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U"))
					{
						htErrorLog.Add(strErrTime+ "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#U","Query could not find any Issue");
					}
				}
				return dtIssue;
			}
			catch(Exception ex)
			{
				objLogFile.ErrorLog(ex.ToString(),intRuleID.ToString(),strRuleName);
				string strErrTime=Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
				htErrorLog.Add(strErrTime+ "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#S",ex.ToString());
				return dtIssue;
			}
			
		}

		/// <summary>
		/// Returns issues in the given status, filtered by GetIssueAccordingtoReceivedDayHour
		/// unless both strDay and strTime are "0". When no issue has the status, the returned table
		/// has no columns; on an exception it is logged with "#S".
		/// </summary>
		private DataTable FindIssueByStatus(string strStatus,int intRuleID,string strDay,string strTime)
		{
			
			DataTable dtIssue=new DataTable();
			string strQuery;
			try
			{
				strQuery = " SELECT IS_ISSUE_NO,IS_RECEIVED_DATETIME,IS_STATUS,IS_SUBSTATUS_ID,"
						+ "IS_CATEGORY,IS_ASSIGNED_GROUP_ID,IS_ASSIGNED_USER_ID,IS_PRIORITY_ID  "
						+ " FROM ISSUES  WHERE ISSUES.IS_STATUS='" + (strStatus ?? string.Empty).Replace("'", "''") + "'  ";
				DataTable dtAllIssues = objBusCommon.GetDataTable(strQuery);
				if(dtAllIssues.Rows.Count>0)
				{
					if (strDay!="0" || strTime!="0")
					{
						dtIssue=GetIssueAccordingtoReceivedDayHour(dtAllIssues,strDay,strTime);
					}
					else
					{
						// A copy is used so that the column removal below acts on the result and
						// leaves dtAllIssues unchanged.
						dtIssue=dtAllIssues.Copy();
					}
					// Without IS_RECEIVED_DATETIME the columns are the same as those
					// FindIssuebyQueryID selects.
					dtIssue.Columns.Remove("IS_RECEIVED_DATETIME");
					dtIssue.AcceptChanges();
				}
				return dtIssue;
			}
			catch(Exception ex)
			{
				objLogFile.ErrorLog(ex.ToString(),intRuleID.ToString(),strRuleName);
				string strErrTime=Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
				htErrorLog.Add(strErrTime+ "#" + strRuleID + "#" + objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()) + "#S",ex.ToString());
				return dtIssue;
			}
		}

		/// <summary>
		/// Reads the rule row into a four-element array: query ID, issue status, key field check
		/// and activity check, plus the creation date number through the out parameter. With no row
		/// the entries stay null and the date is 0; with several rows the last one wins.
		/// </summary>
		private string[] FindRuleCriteria(string strStatus,int intRuleID,string strDay,string strTime,int intQueryID,out long lngRuleCreatedDate)
		{
			string[] arrRuleID = new String[4];
		    long lngRuleCreateDate=0;

			IDataReader drdrSchedule=objBusCommon.GetReader("SELECT NR_QUERY_ID,NR_ISSUE_STATUS,NR_KEYFIELD_CHECK,NR_ACTIVITY_CHECK,NR_CREATED_DATETIME FROM NOTIFICATION_RULES WHERE NR_RULE_ID=" + intRuleID);
			while (drdrSchedule.Read())
			{
				arrRuleID[0]=drdrSchedule["NR_QUERY_ID"].ToString()!=""?drdrSchedule["NR_QUERY_ID"].ToString():"";
				arrRuleID[1]=drdrSchedule["NR_ISSUE_STATUS"].ToString()!=""?drdrSchedule["NR_ISSUE_STATUS"].ToString():"";
				arrRuleID[2]=drdrSchedule["NR_KEYFIELD_CHECK"].ToString()!=""?drdrSchedule["NR_KEYFIELD_CHECK"].ToString():"";
				arrRuleID[3]=drdrSchedule["NR_ACTIVITY_CHECK"].ToString()!=""?drdrSchedule["NR_ACTIVITY_CHECK"].ToString():"";
				lngRuleCreateDate=drdrSchedule["NR_CREATED_DATETIME"].ToString()!=""?long.Parse(drdrSchedule["NR_CREATED_DATETIME"].ToString()):0;
			}
			drdrSchedule.Close();
			lngRuleCreatedDate=lngRuleCreateDate;
			return arrRuleID;
		}
	}
}
