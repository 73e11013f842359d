/*
 * Picks out the notification rules that are due and then runs each one. FindRuleDetail reads the
 * active rules that are not flagged as running and checks each one against its schedule type. It
 * packs every due rule into a Hashtable entry: the key is "type-ID#Name" and the value is a
 * '#'-joined list of the rule's settings. RunProcessing splits each key to recover the ID and
 * name, then calls the configure object in a fixed order for each rule. It records the last run,
 * processes the rule, then updates the schedule. The fields strRuleID and strRuleName carry the
 * current rule to both catch blocks so errors can be logged against it.
 */
using System;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.Common.DateEngine;
using System.Collections;
using System.Data;

namespace Garrario.HelpDeskBus.Escalation
{	
    /// <summary>
    /// Finds notification rules that are due and runs them one at a time, logging each failure
    /// together with the rule it happened on.
    /// </summary>
    public class RunRuleMain
    {
        BusCommon.BusCommon objBusCommon ;
        Common.DateEngine.DateParser objDateEngine;
        ErrorLogFile objLogFile;
        Hashtable htErrorLog;
        /// <summary>
        /// These hold the rule currently being processed. They persist on the instance, so an error
        /// raised before the first rule of a later call is logged with the previous rule's ID and
        /// name.
        /// </summary>
        string strRuleID = "";
        string strRuleName = "";

        public RunRuleMain()
        {
            objBusCommon = new HelpDeskBus.BusCommon.BusCommon();
            objDateEngine = new Common.DateEngine.DateParser();
            objLogFile = new ErrorLogFile();
            htErrorLog = new Hashtable();
        }

        /// <summary>
        /// Returns the due rules as a Hashtable, or an empty one when no rows match. Each value is
        /// ID#status#business hour#issue days#issue HHMM#frequency days#frequency HHMMSS#query
        /// ID#last run. Hashtable.Add throws on a repeated key, so two rows with the same type, ID
        /// and name would abort the whole method.
        /// </summary>
        public Hashtable FindRuleDetail()
        {
            Hashtable htRuleDetail = new Hashtable();
            // Only active rules whose running flag is empty or NULL are loaded.
            string sqlstr = "SELECT NOTIFICATION_RULES.NR_RULE_ID,NOTIFICATION_RULES.NR_RULE_NAME,NOTIFICATION_RULES.NS_START_TIME,NOTIFICATION_RULES.NS_SCHD_TYPE,NOTIFICATION_RULES.NS_HOURS,NOTIFICATION_RULES.NS_DAYS,NOTIFICATION_RULES.NS_WEEK_DAYS, "
                + "NOTIFICATION_RULES.NS_WEEKS,NOTIFICATION_RULES.NS_MONTHS,  NOTIFICATION_RULES.NR_QUERY_ID,NOTIFICATION_RULES.NS_DAY_OPTION,NOTIFICATION_RULES.NS_WEEK_OPTION,NOTIFICATION_RULES.NS_MONTH_OPTION, "
                + "NOTIFICATION_RULES.NR_BUSINESS_HOUR , NOTIFICATION_RULES.NR_NOTIFY_FREQUENCY,NR_NOTIFY_FREQUENCY_DAYS,NR_NOTIFY_FREQUENCY_HHMMSS, NOTIFICATION_RULES.NR_LAST_RUN,NOTIFICATION_RULES.NR_NEXT_RUN, "
                + "NOTIFICATION_RULES.NR_ISSUE_STATUS,NOTIFICATION_RULES.NR_QUERY_ID,NOTIFICATION_RULES.NR_OPEN_ISSUES_ONLY, NOTIFICATION_RULES.NR_ACTION_CHECK,"
                + "NOTIFICATION_RULES.NR_KEYFIELD_CHECK,NOTIFICATION_RULES.NR_MAIL_CHECK, NOTIFICATION_RULES.NR_ISSUE_DAYS,NOTIFICATION_RULES.NR_ISSUE_HHMM,"
                + "NOTIFICATION_RULES.NR_RULE_RUNNING "
                + " FROM NOTIFICATION_RULES WHERE  NOTIFICATION_RULES.NR_ACTIVE = 'Y' "
                + "AND (NOTIFICATION_RULES.NR_RULE_RUNNING='' OR NOTIFICATION_RULES.NR_RULE_RUNNING IS NULL) ";


            DataTable dtDetails = objBusCommon.GetDataTable(sqlstr);
            if (dtDetails.Rows.Count > 0)
            {
                for (int i = 0; i < dtDetails.Rows.Count; i++)
                {
                    // Repeats the running-flag filter of the query on each loaded row.
                    if (dtDetails.Rows[i]["NR_RULE_RUNNING"].ToString() != "Y")
                    {

                        // A missing or zero timestamp falls back to a placeholder date further
                        // down.
                        DateTime dLastRun, dNextRun;

                        // A zero or null last run means the rule has never run.
                        if (dtDetails.Rows[i]["NR_LAST_RUN"].ToString() != "" && Convert.ToInt64(dtDetails.Rows[i]["NR_LAST_RUN"]) != 0)
                            dLastRun = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(dtDetails.Rows[i]["NR_LAST_RUN"])));
                        else
                        {
                            // Code to get minium date.
                            DateTime dTemp = new DateTime(0);
                            // Year 1 plus 1900 years gives midnight on 1 January 1901, so any
                            // stored schedule date compares later than it.
                            dTemp = dTemp.AddYears(1900);
                            // The date is round-tripped through its string form under the current
                            // culture.
                            dLastRun = Convert.ToDateTime(dTemp.ToString());
                        }

                        if (dtDetails.Rows[i]["NR_NEXT_RUN"].ToString() != "" && Convert.ToInt64(dtDetails.Rows[i]["NR_NEXT_RUN"]) != 0)
                            dNextRun = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(dtDetails.Rows[i]["NR_NEXT_RUN"].ToString() != "" ? dtDetails.Rows[i]["NR_NEXT_RUN"].ToString() : "0")));
                        else
                        {
                            // Code to get minium date.
                            DateTime dTemp = new DateTime(0);
                            // With this placeholder, DateTime.Now >= dNextRun holds. A rule that
                            // has no next run is therefore due at once for the d, w and y types.
                            dTemp = dTemp.AddYears(1900);
                            dNextRun = Convert.ToDateTime(dTemp.ToString());
                        }

                        // The type is compared in lower case. Any value other than h, d, w or y,
                        // including empty, matches no case, and the rule is left out.
                        switch (dtDetails.Rows[i]["NS_SCHD_TYPE"].ToString().ToLower())
                        {
                            // An hourly rule that has run before is due once enough minutes have
                            // passed since its last run. A rule that has never run falls back to
                            // the next-run comparison.
                            case "h":
                                TimeSpan ts;
                                int iNotifyMinutes = 0;
                                string strNotifyHours;

                                if (dtDetails.Rows[i]["NR_LAST_RUN"].ToString() != "" && long.Parse(dtDetails.Rows[i]["NR_LAST_RUN"].ToString()) > 0)
                                {
                                    DateTime dTempDate = DateTime.Now;
                                    // ts is the time elapsed since the last run, measured against
                                    // the current local time.
                                    ts = dTempDate.Subtract(dLastRun);
                                    iNotifyMinutes = 0;

                                    strNotifyHours = dtDetails.Rows[i]["NS_HOURS"].ToString();

                                    // An empty or "0" interval becomes zero minutes, so the rule
                                    // is due on every pass.
                                    if (strNotifyHours == "" || strNotifyHours == "0")
                                        strNotifyHours = "00:00";

                                    // NS_HOURS must be in "HH:MM" form. For example, "02:30" gives
                                    // 2*60 + 30 = 150 minutes, and a last run 180 minutes ago is
                                    // due because 180 >= 150. A value without ':' makes index [1]
                                    // throw.
                                    iNotifyMinutes = int.Parse(strNotifyHours.Split(':')[0]) * 60;
                                    iNotifyMinutes = iNotifyMinutes + int.Parse(strNotifyHours.Split(':')[1]);

                                    //Getting Rule description for storing in hashtable. Format Type-ID#Name.
                                    
                                    if (ts.TotalMinutes >= iNotifyMinutes)
                                        htRuleDetail.Add("h-" + dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_RULE_NAME"], dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_ISSUE_STATUS"] + "#" + dtDetails.Rows[i]["NR_BUSINESS_HOUR"] + "#" + dtDetails.Rows[i]["NR_ISSUE_DAYS"] + "#" + dtDetails.Rows[i]["NR_ISSUE_HHMM"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_DAYS"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_HHMMSS"] + "#" + dtDetails.Rows[i]["NR_QUERY_ID"] + "#" + dtDetails.Rows[i]["NR_LAST_RUN"].ToString());
                                }
                                else
                                    if (DateTime.Now >= dNextRun)
                                        htRuleDetail.Add("h-" + dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_RULE_NAME"], dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_ISSUE_STATUS"] + "#" + dtDetails.Rows[i]["NR_BUSINESS_HOUR"] + "#" + dtDetails.Rows[i]["NR_ISSUE_DAYS"] + "#" + dtDetails.Rows[i]["NR_ISSUE_HHMM"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_DAYS"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_HHMMSS"] + "#" +dtDetails.Rows[i]["NR_QUERY_ID"] + "#" + dtDetails.Rows[i]["NR_LAST_RUN"].ToString());

                                break;

                            // Daily rules get the key prefix "D-" in upper case. RunProcessing
                            // takes the ID after the first '-', so the case of the prefix does not
                            // matter there.
                            case "d":
                                // Daily, weekly and yearly rules are all due once the current time
                                // reaches their next run.
                                if (DateTime.Now >= dNextRun)
                                    htRuleDetail.Add("D-" + dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_RULE_NAME"], dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_ISSUE_STATUS"] + "#" + dtDetails.Rows[i]["NR_BUSINESS_HOUR"] + "#" + dtDetails.Rows[i]["NR_ISSUE_DAYS"] + "#" + dtDetails.Rows[i]["NR_ISSUE_HHMM"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_DAYS"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_HHMMSS"] + "#" + dtDetails.Rows[i]["NR_QUERY_ID"] + "#" + dtDetails.Rows[i]["NR_LAST_RUN"].ToString());
                                break;

                            case "w":
                                if (DateTime.Now >= dNextRun)
                                    htRuleDetail.Add("w-" + dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_RULE_NAME"], dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_ISSUE_STATUS"] + "#" + dtDetails.Rows[i]["NR_BUSINESS_HOUR"] + "#" + dtDetails.Rows[i]["NR_ISSUE_DAYS"] + "#" + dtDetails.Rows[i]["NR_ISSUE_HHMM"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_DAYS"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_HHMMSS"] + "#" + dtDetails.Rows[i]["NR_QUERY_ID"] + "#" + dtDetails.Rows[i]["NR_LAST_RUN"].ToString());
                                break;

                            case "y":
                                if (DateTime.Now >= dNextRun)
                                    htRuleDetail.Add("y-" + dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_RULE_NAME"], dtDetails.Rows[i]["NR_RULE_ID"] + "#" + dtDetails.Rows[i]["NR_ISSUE_STATUS"] + "#" + dtDetails.Rows[i]["NR_BUSINESS_HOUR"] + "#" + dtDetails.Rows[i]["NR_ISSUE_DAYS"] + "#" + dtDetails.Rows[i]["NR_ISSUE_HHMM"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_DAYS"] + "#" + dtDetails.Rows[i]["NR_NOTIFY_FREQUENCY_HHMMSS"] + "#" + dtDetails.Rows[i]["NR_QUERY_ID"] + "#" + dtDetails.Rows[i]["NR_LAST_RUN"].ToString());

                                break;
                        }
                    }
                }
            }
            return htRuleDetail;
        }

        /// <summary>
        /// Runs every due rule in turn. Each rule has its own try block, so one failing rule does
        /// not stop the rest.
        /// </summary>
        public void RunProcessing()
        {            
            try
            {
                // The configure object is built inside the outer try, so a failure while
                // constructing it is logged by the outer catch.
                MAEServiceConfigure objConfigure = new MAEServiceConfigure(RULE_TYPE.ISSUE);
                //FindRuleDetail : Get the detail about the rule. Id, name etc.... frm Database & put it in collection.
                Hashtable htRuleDetail = FindRuleDetail();

                if (htRuleDetail.Count > 0)
                {
                    //rule processing for particular rule
                    System.Collections.IDictionaryEnumerator enumRule = htRuleDetail.GetEnumerator();

                    // Hashtable enumeration order is not guaranteed, so rules do not run in the
                    // order the query returned them.
                    while (enumRule.MoveNext())
                    {

                        // For example, the key "h-12#Overdue" splits into "h-12" and "Overdue". A
                        // '#' inside a rule name would cut the name short.
                        string[] strRuleInformation = enumRule.Key.ToString().Split('#');

                        // The text after the first '-' is the rule ID, "12" in the example above.
                        strRuleID = strRuleInformation[0].Substring(strRuleInformation[0].IndexOf("-", 0) + 1);
                        strRuleName = strRuleInformation[1];
                        // Each rule is wrapped in a one-entry table, so ProcessRule only receives
                        // that rule.
                        Hashtable htTempRuleDetail = new Hashtable();
                        htTempRuleDetail.Add(enumRule.Key, enumRule.Value);
                        try
                        {
                            // The last run is recorded before processing starts. If this call or
                            // the Int32 conversion of the ID throws, ProcessRule and the schedule
                            // update are both skipped, and the exception reaches the per-rule
                            // catch.
                            objConfigure.UpdateLastRunDate(Convert.ToInt32(strRuleID));
                            try
                            {
                                objConfigure.ProcessRule(htTempRuleDetail, strRuleID, strRuleName);
                            }
                            finally
                            {
                                // The next run is scheduled even if ProcessRule throws.
                                objConfigure.UpdateLastandNextDateTimeSchedule(Convert.ToInt32(strRuleID));
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure is logged for this rule and the remaining rules still run.
                            objLogFile.ErrorLog (ex.Message, strRuleID, strRuleName);
                        }
                    }
                }


            }
            catch (Exception e)
            {
                 // Catches failures outside the per-rule processing, such as reading the rule list.
                 objLogFile.ErrorLog (e.Message, strRuleID, strRuleName);
            }
        }
    }
}
