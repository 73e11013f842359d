/*
 * Records what an escalation rule run did and decides whether it may run now. IdentifyUniqueRuleId
 * takes out of a batch the issues whose activity history already holds every key-field change the
 * rule defines, and trims the shared htFieldChangeActionDtl table to match. IsBusinessHour checks
 * the holiday and operating-hour tables. The Up…/Update… methods turn '#'-joined hashtable keys
 * into insert statements for the activity, notify and error log tables. Failures are written
 * through objLogFile. IdentifyUniqueRuleId and UpdateErrorLogDetails also add failures to an error
 * hashtable, whose entries UpdateErrorLogDetails stores as rows in NOTIFICATION_ERRORS_EMAIL.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.SendMail;
using System.Security;
 
namespace Garrario.HelpDeskBus.Escalation
{
    /// <summary>
    /// Used for MAEService to configure the threads for processing AutoFastStart and Timebased rules
    /// </summary>
    public partial class MAEServiceConfigure
    {
        /// <summary>
        /// Orders DataTable objects by how many rows they hold, smallest first. For example, a
        /// 3-row table against a 5-row table gives -1, and two 4-row tables give 0.
        /// </summary>
        private class DataTableComparer : IComparer
        {

            #region IComparer Members

            int IComparer.Compare(object x, object y)
            {
                // Both arguments are cast with 'as', so each must already be a DataTable when the
                // Rows counts are read.
                DataTable a = (x as DataTable);
                DataTable b = (y as DataTable);
                if (a.Rows.Count < b.Rows.Count)
                    return -1;
                else if (a.Rows.Count > b.Rows.Count)
                    return 1;
                else
                    return 0;
            }

            #endregion
        }
       
        #region Notify By Frequency Functions
              
        /// <summary>
        /// this function is used to identify the last change to the issue. ie if it was an action of  change field action, such as notify, fastassign 
        /// or forward or escalate then remove this issue from escalation table
        /// </summary>
        /// <param name="htIssue">hashtable with list of issues</param>
        /// <param name="intRuleID">ruleid of the changefield action which is to be processed</param>
        /// <returns>hashtable with the issues that remain to be processed</returns>
        private Hashtable IdentifyUniqueRuleId(Hashtable htIssue, int intRuleID)
        {
            //get all the changed items from changed item details 

            Hashtable htIssueTemp = new Hashtable();
            string[] strArrKeyFields;
            DataTable objDataTable;
            try
            {
                // Starts as an empty array so the key-field list exists even when the rule has no
                // NOTIFICATION_KEYFIELD_ACTION rows.
                strArrKeyFields = new string[0];

                // Loads the key-field actions defined for this rule. Each row stands for one field
                // whose change must appear in an issue's history before the issue is dropped.
                objDataTable = objBusCommon.GetDataTable("SELECT NKA_ACTFIELD,NKA_KEYFIELD,NKA_ACTFIELD_VALUE from NOTIFICATION_KEYFIELD_ACTION WHERE NKA_RULE_ID=" + intRuleID);
                if (objDataTable.Rows.Count > 0)
                {
                    strArrKeyFields = new string[objDataTable.Rows.Count];
                    for (int i = 0; i < objDataTable.Rows.Count; i++)
                    {
                        // Index 1 is NKA_KEYFIELD, by the column order of the SELECT above.
                        strArrKeyFields[i] = objDataTable.Rows[i].ItemArray[1].ToString();

                    }
                }

                // With no key-field rows nothing is removed from htIssue, and control goes
                // straight to trimming htFieldChangeActionDtl.
                if (objDataTable.Rows.Count > 0)
                {
                    IDictionaryEnumerator idhtIssue = htIssue.GetEnumerator();
                    string strVal;
                    int intIssueNo;
                    string[] strValueArr;

                    //get the issues in the escalations list and check whether they have
                    //field change history for this rule
                    while (idhtIssue.MoveNext())
                    {
                        // The issue number comes from the hashtable key, so every key must convert
                        // to an integer or the catch block below handles the failure.
                        intIssueNo = Convert.ToInt32(idhtIssue.Key);
                        strVal = idhtIssue.Value.ToString();
                        strValueArr = strVal.Split(Convert.ToChar("#"));

                        Hashtable htHistoryTemp = new Hashtable();
                        Hashtable htHistory = new Hashtable();
                        // Reads only the activities of this issue that were recorded against this
                        // rule, so history from other rules never counts.
                        DataTable objDT1 = objBusCommon.GetDataTable("SELECT IAC_ISSUE_NO,IAC_ISSUE_ACTIVITY_SEQ,IAC_ACTIVITY_TYPE,IAC_ISSUE_ACTIVITY_TEXT from ISSUE_ACTIVITIES where IAC_ISSUE_NO=" + intIssueNo + " AND IAC_RALNEREL_RULE_ID =" + intRuleID);
                        if (objDT1.Rows.Count > 0)
                        {
                            for (int i = 0; i < objDT1.Rows.Count; i++)
                            {
                                // The key "issueNo#sequence" is unique per activity row. The value
                                // "type#text" puts the activity type first, which the check below
                                // reads as element 0 after the split.
                                htHistoryTemp.Add(objDT1.Rows[i]["IAC_ISSUE_NO"].ToString() + "#" + objDT1.Rows[i]["IAC_ISSUE_ACTIVITY_SEQ"].ToString(), objDT1.Rows[i]["IAC_ACTIVITY_TYPE"].ToString() + "#" + objDT1.Rows[i]["IAC_ISSUE_ACTIVITY_TEXT"].ToString());

                            }
                        }
                        // Copies the temporary history into htHistory. The check below enumerates
                        // htHistory.
                        IDictionaryEnumerator idhtHistory = htHistoryTemp.GetEnumerator();
                        while (idhtHistory.MoveNext())
                        {
                            htHistory.Add(idhtHistory.Key, idhtHistory.Value);
                        }
                        int intFieldChangeCheck = 0;
                        // One flag per key field, so several activities for the same field count
                        // only once toward intFieldChangeCheck.
                        bool[] blnFieldMatched = new bool[objDataTable.Rows.Count];
                       
                        //if their is any history of change field action, then skip it
                        if (htHistory.Count > 0 && htHistory.Count >= objDataTable.Rows.Count)
                        {
                            IDictionaryEnumerator idhtHistoryCheck = htHistory.GetEnumerator();
                            while (idhtHistoryCheck.MoveNext())
                            {
                                string[] strIssueActivityArr;
                                strIssueActivityArr = idhtHistoryCheck.Value.ToString().Split(Convert.ToChar("#"));

                                for (int i = 0; i < objDataTable.Rows.Count; i++)
                                {
                                    // An activity matches a key field when its type is "BAECHG_"
                                    // followed by that field. For example, key field IS_STATUS
                                    // matches activity type BAECHG_IS_STATUS.
                                    if (("BAECHG_" + strArrKeyFields[i]) == strIssueActivityArr[0])
                                    {
                                        if (!blnFieldMatched[i])
                                        {
                                            blnFieldMatched[i] = true;
                                            intFieldChangeCheck++;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // The issue is removed only when every key field has a matching activity.
                        // For example, with key fields IS_STATUS and IS_PRIORITY_ID, both
                        // BAECHG_IS_STATUS and BAECHG_IS_PRIORITY_ID must be present.
                        if (intFieldChangeCheck == objDataTable.Rows.Count)
                        {

                            htIssueTemp = new Hashtable();
                            // Removing the entry invalidates the running enumerator, so a new one
                            // is taken below.
                            htIssue.Remove(idhtIssue.Key);
                            // htIssueTemp now refers to the same hashtable as htIssue, not to a
                            // copy.
                            htIssueTemp = htIssue;
                            if (htIssue.Count < 1)
                            {
                                // Once every issue has been removed there is nothing left to
                                // check.
                                break;
                            }
                            if (htIssueTemp.Count >= 1)
                            {
                                // The new enumerator starts again from the first remaining issue.
                                // Issues already kept are therefore queried and checked again.
                                idhtIssue = htIssueTemp.GetEnumerator();
                            }
                        }
                    }
                }
                // When no issues remain, this trimming is skipped and htFieldChangeActionDtl is
                // left unchanged.
                if (htIssue.Count > 0)
                {
                    //this hashtable is used to remove the rule details from changeitemdetails 
                    //it will be removed if and only if the rule is removed from htissue
                    Hashtable htFieldChangeActionDtl1 = new Hashtable();
                    // Keeps only the htFieldChangeActionDtl entries whose key, as a string, is
                    // still a key of htIssue. Details of removed issues are dropped with them.
                    IDictionaryEnumerator idhtFieldChangeActionDtl = htFieldChangeActionDtl.GetEnumerator();
                    while (idhtFieldChangeActionDtl.MoveNext())
                    {
                        if (htIssue.ContainsKey(idhtFieldChangeActionDtl.Key.ToString()))
                        {
                            htFieldChangeActionDtl1.Add(idhtFieldChangeActionDtl.Key, idhtFieldChangeActionDtl.Value);
                        }
                    }

                    htFieldChangeActionDtl.Clear();
                    // Replaces the shared field with the filtered table. Other members reading
                    // htFieldChangeActionDtl see the trimmed version from here on.
                    htFieldChangeActionDtl = htFieldChangeActionDtl1;
                }
            }
            catch (Exception e)
            {
                objLogFile.ErrorLog(e.ToString(), intRuleID.ToString(), strRuleName);
                // The parts are joined without padding. For example, 14:05:09.123 gives "14" + "5"
                // + "9" + "123" = "1459123".
                string strTimeVal = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
                // The key has the form time#ruleId#dateNumber#U. UpdateErrorLogDetails reads part
                // 1 as the rule, part 2 as the date and part 3 as the error type. The ContainsKey
                // check stops a duplicate key from throwing inside this catch.
                if (!htErrorLog.ContainsKey(strTimeVal + "#" + strRuleID + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#U"))
                {
                    htErrorLog.Add(strTimeVal + "#" + strRuleID + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#U", e.ToString());
                }
            }
            // Returns the same hashtable that was passed in, which has been changed in place.
            return htIssue;
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Identify that the date time of this system is a business hour
        /// </summary>
        /// <returns>returns true if it is a business hour, else false</returns>
        private bool IsBusinessHour()
        {
            // When the override flag is set, holidays and operating hours are not checked at all.
            if (bOverrideBusinessHours)
                return true;

            int intCount = 0;
            String strQuery = "";
                 
            try
            {
                intCount = 0;
                bool isBusinessHour = false;
                //Check if this is not a holiday
                strQuery = "SELECT COUNT(HS_HOLIDAY_NAME) FROM HOLIDAY_SCHEDULE WHERE HS_HOLIDAY_START_DATE <= " + objDateEngine.GetNumberFromDate(DateTime.Today.Date.ToString()) + " AND HS_HOLIDAY_END_DATE >= " + objDateEngine.GetNumberFromDate(DateTime.Today.Date.ToString());
                // A count above zero means today falls inside at least one holiday's start and end
                // date numbers, so the method returns false.
                intCount = objBusCommon.ExecuteScalar(strQuery);

                if (intCount == 0)
                {

                    // The day name is the DayOfWeek name in upper case, for example "MONDAY".
                    strQuery = "SELECT OH_START_TIME, OH_END_TIME FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK = '" + (DateTime.Today.DayOfWeek).ToString().ToUpper() + "'";
                    DataTable objDataTable = objBusCommon.GetDataTable(strQuery);

                    // Only the first row for the day is used. A missing row or a start value of 0
                    // leaves isBusinessHour false.
                    if (objDataTable.Rows.Count > 0 && Convert.ToInt32(objDataTable.Rows[0].ItemArray[0]) > 0)     //Some Date Have 0 for start Time
                    {
                        // Operating times are minutes from midnight. For example, 510 gives hour 8
                        // and minute 30, and 1050 gives hour 17 and minute 30.
                        int intStartHour = Convert.ToInt32(objDataTable.Rows[0].ItemArray[0].ToString()) / 60;
                        int intEndHour = Convert.ToInt32(objDataTable.Rows[0].ItemArray[1].ToString()) / 60;

                        int intStartMin = Convert.ToInt32(objDataTable.Rows[0].ItemArray[0].ToString()) % 60;
                        int intEndMin = Convert.ToInt32(objDataTable.Rows[0].ItemArray[1].ToString()) % 60;

                        int intCurrentHour = DateTime.Now.TimeOfDay.Hours;
                        int intCurrentMins = DateTime.Now.TimeOfDay.Minutes;
                        // A start before 01:00 (start hour 0) leaves the result false.
                        if (intStartHour > 0)
                        {
                            // Hours strictly between start and end pass. In the start or end hour
                            // the minutes decide. With 08:30–17:30, 08:45 passes (45 >= 30) and
                            // 17:40 fails (40 > 30).
                            if (intCurrentHour > intStartHour && intCurrentHour < intEndHour)
                                isBusinessHour = true;
                            else if (intCurrentHour == intStartHour)
                                if (intCurrentMins >= intStartMin)
                                    isBusinessHour = true;
                                else
                                    isBusinessHour = false;
                            else if (intEndHour == intCurrentHour)
                                if (intCurrentMins <= intEndMin)
                                    isBusinessHour = true;
                                else
                                    isBusinessHour = false;
                            else
                                isBusinessHour = false;
                        }
                    }
                    return isBusinessHour;
                }
                else
                    return false;  //i.e  today is a holiday
            }
            catch (Exception e)
            {
                // Any failure while reading the tables is logged and treated as outside business
                // hours.
                objLogFile.ErrorLog(e.ToString(), strRuleID, strRuleName);
                return false;  //i.e  Default To Non Business Time
            }
        }      
      



        /// <summary>
        /// Update ActivityLog  file with details present in the HashTable.
        /// </summary>
        /// <param name="htActivityLog">HashTable with Activity Details</param>
        /// <returns>boolean value for determining the result</returns>
        private bool UpDateActivityLog(Hashtable htActivityLog)
        {

            bool IsValid = false;
            try
            {
                // An empty hashtable writes nothing and returns false.
                if (htActivityLog.Count > 0)
                {
                    String[] strQuery = new String[htActivityLog.Count];
                    int intCounter = 0;
                    int intSeqNo = 0;
                    try
                    {
                        // Numbering continues after the highest sequence already logged for this
                        // rule. A result of 0 leaves numbering starting at 0, and a failed query
                        // starts it at 1.
                        int intSeq = objBusCommon.ExecuteScalar("Select Max(NAL_SEQUENCE) from  NOTIFICATION_ACTIVITY_LOG where NAL_RULEID=" + Convert.ToInt32(strRuleID) + " ");
                        if (intSeq > 0)
                        {
                            intSeqNo = intSeq + 1;
                        }
                    }
                    catch
                    {
                        intSeqNo = 1;
                    }
                    IDictionaryEnumerator dicHt = htActivityLog.GetEnumerator();

                    while (dicHt.MoveNext())
                    {
                        string strKeyVal = dicHt.Key.ToString();
                        // The key is split on '#'. Part 0 is the issue number and part 1 is the
                        // "FIELD=value,…" text of the change.
                        string[] strKeyArr = strKeyVal.Split(Convert.ToChar("#"));
                        // Each entry builds its single row in a new table with the log's columns.
                        // Only the row's values are used, through GenerateInsertExpression.
                        DataTable objDataTable = new DataTable();
                        DataRow[] objDataRow = new DataRow[htActivityLog.Count];
                        objDataTable.Columns.Add("NAL_RULEID");
                        objDataTable.Columns.Add("NAL_ISSUE_NO");
                        objDataTable.Columns.Add("NAL_SEQUENCE");
                        objDataTable.Columns.Add("NAL_REMARKS");
                        objDataTable.Columns.Add("NAL_NOTIFICATION_DATETIME");
                        objDataRow[intCounter] = objDataTable.NewRow();
                        objDataRow[intCounter]["NAL_RULEID"] = strRuleID;
                        objDataRow[intCounter]["NAL_ISSUE_NO"] = strKeyArr[0];
                        objDataRow[intCounter]["NAL_SEQUENCE"] = intSeqNo;
                        // The log time is the run's current time converted to the date engine's
                        // numeric form, not a time taken from the key.
                        objDataRow[intCounter]["NAL_NOTIFICATION_DATETIME"] = objDateEngine.GetNumberFromDate(DateTime.Now.ToString());

                        {
                            string strFieldandValue = strKeyArr[1];
                            string[] strArrfieldandValue = strFieldandValue.Split(Convert.ToChar("="));
                            // The value is the text after '=' up to the first comma, with single
                            // quotes removed. For example, "IS_PRIORITY_ID='3',…" gives field
                            // IS_PRIORITY_ID and value 3. Without a comma, Substring throws and
                            // the outer catch logs the failure.
                            string strValue = strArrfieldandValue[1].Substring(0, strArrfieldandValue[1].IndexOf(",")).Replace("'", "");
                            // For ID fields, the ID is swapped for its display name before the
                            // remark is built. If the conversion or lookup fails, or no row is
                            // found, the raw value is kept.
                            switch (strArrfieldandValue[0])
                            {
                                case "IS_STATUS":
                                    objDataRow[intCounter]["NAL_REMARKS"] = "Status changed to " + strValue;
                                    break;
                                case "IS_SUBSTATUS_ID":
                                    try
                                    {
                                        //Get Lang A Value
                                        DataTable objDT = objBusCommon.GetDataTable("SELECT IST_NAME FROM ISSUE_SUBSTATUSES WHERE IST_SUBSTATUS_ID=" + Convert.ToInt64(strValue));
                                        if (objDT.Rows.Count > 0)
                                        {
                                            strValue = objDT.Rows[0].ItemArray[0].ToString();
                                        }
                                    }
                                    catch
                                    {
                                        //Wrong Substatus ID Passed
                                    }
                                    objDataRow[intCounter]["NAL_REMARKS"] = "Sub status changed to " + strValue;
                                    break;
                                case "IS_CATEGORY":
                                    try
                                    {
                                        //Get Lang A Value
                                        DataTable objDT = objBusCommon.GetDataTable("SELECT ICG_CATEGORY_NAME FROM ISSUE_CATEGORIES WHERE ICG_CATEGORY_ID=" + Convert.ToInt64(strValue));
                                        if (objDT.Rows.Count > 0)
                                        {
                                            strValue = objDT.Rows[0].ItemArray[0].ToString();
                                        }
                                    }
                                    catch
                                    {
                                        //Wrong Category ID Passed
                                    }
                                    objDataRow[intCounter]["NAL_REMARKS"] = "Category changed to " + strValue;
                                    break;
                                case "IS_ASSIGNED_GROUP_ID":
                                    try
                                    {
                                        //Get Lang A Value
                                        DataTable objDT = objBusCommon.GetDataTable("SELECT SG_GROUP_NAME FROM SEC_GROUPS WHERE SG_GROUP_ID=" + Convert.ToInt64(strValue));
                                        if (objDT.Rows.Count > 0)
                                        {
                                            strValue = objDT.Rows[0].ItemArray[0].ToString();
                                        }
                                    }
                                    catch
                                    {
                                        //Group Not Found
                                    }
                                    objDataRow[intCounter]["NAL_REMARKS"] = "Assigned group changed to " + strValue;
                                    break;
                                case "IS_ASSIGNED_USER_ID":
                                    try
                                    {
                                        //Get Lang A Value
                                        DataTable objDT = objBusCommon.GetDataTable("SELECT US_FULL_NAME FROM USERS WHERE US_USER_ID=" + Convert.ToInt64(strValue));
                                        if (objDT.Rows.Count > 0)
                                        {
                                            strValue = objDT.Rows[0].ItemArray[0].ToString();
                                        }
                                    }
                                    catch
                                    {
                                        //User Not found
                                    }
                                    objDataRow[intCounter]["NAL_REMARKS"] = "Assigned user changed to " + strValue;
                                    break;
                                case "IS_PRIORITY_ID":
                                    try
                                    {
                                        //Get Lang A Value
                                        DataTable objDT = objBusCommon.GetDataTable("SELECT IP_PRIORITY_NAME FROM ISSUE_PRIORITIES WHERE IP_PRIORITY_ID=" + Convert.ToInt64(strValue));
                                        if (objDT.Rows.Count > 0)
                                        {
                                            strValue = objDT.Rows[0].ItemArray[0].ToString();
                                        }
                                    }
                                    catch
                                    {
                                        //Wrong Priority Passed
                                    }
                                    objDataRow[intCounter]["NAL_REMARKS"] = "Priority changed to " + strValue;
                                    break;
                                default:
                                    // Fields not listed above are logged with the bare value and
                                    // no prefix.
                                    objDataRow[intCounter]["NAL_REMARKS"] = strValue;
                                    break;

                            }

                        }
                       

                        // intCounter and intSeqNo advance together, so each statement's array slot
                        // and sequence number stay in step.
                        strQuery[intCounter] = objBusCommon.GenerateInsertExpression("NOTIFICATION_ACTIVITY_LOG", objDataRow[intCounter]);
                        intCounter++;
                        intSeqNo++;

                    }
                    // Runs all collected inserts in one call. The method's result is that call's
                    // result.
                    IsValid = objBusCommon.ExecuteMultipleSql(strQuery);
                    return IsValid;
                }
            }
            catch (Exception e)
            {
                objLogFile.ErrorLog(e.ToString(), strRuleID, strRuleName);
            }
            return IsValid;
        }


        /// <summary>
        /// update error log details
        /// </summary>
        /// <param name="intRuleID">rule id of threaded rule</param>
        /// <param name="strRuleName">rulename of the threaded rule</param>
        /// <param name="htErrorLog">hashtable for holding the error log details</param>
        /// <returns>boolean value for determining the result</returns>
        private bool UpdateErrorLogDetails(int intRuleID, string strRuleName, Hashtable htErrorLog)
        {
            // These locals hide the fields of the same names for the rest of this method.
            DateParser objDateEngine = new DateParser();
            ErrorLogFile objLogFile = new ErrorLogFile();
 
            Boolean IsValid = true;
            int intID = 0;
            IDataReader objIDataReader;

            // Reads the highest existing NER_ID. A NULL result (an empty table) leaves the base at
            // 0. This read is outside the try, so its failures reach the caller.
            objIDataReader = objBusCommon.GetReader("Select Max(NER_ID) from NOTIFICATION_ERRORS_EMAIL");
            while (objIDataReader.Read())
            {
                if (objIDataReader[0] != System.DBNull.Value)
                {
                    intID = Convert.ToInt32(objIDataReader[0]);
                }
            }
            objIDataReader.Close();
            // New IDs start one above the current maximum.
            intID++;

            try
            {
                if (htErrorLog.Count > 0)
                {


                    DataTable objDataTable = new DataTable();
                    objDataTable.Columns.Add("NER_ID");
                    objDataTable.Columns.Add("NER_RULE_ID");
                    objDataTable.Columns.Add("NER_SEQUENCE");
                    objDataTable.Columns.Add("NER_ERROR_MSG");
                    objDataTable.Columns.Add("NER_ERROR_TYPE");
                    objDataTable.Columns.Add("NER_DATETIME");

                    DataRow[] objDataRow = new DataRow[htErrorLog.Count];
                    IDictionaryEnumerator dicHt = htErrorLog.GetEnumerator();
                    int intCounter = 0;
                    while (dicHt.MoveNext())
                    {
                        string strKeyVal = dicHt.Key.ToString();
                        string[] strKeyArr = strKeyVal.Split(Convert.ToChar("#"));

                        objDataRow[intCounter] = objDataTable.NewRow();

                        // IDs run from the base upward in enumeration order. For example, a
                        // maximum of 41 gives 42, 43 and so on.
                        objDataRow[intCounter]["NER_ID"] = intCounter + intID;
                        // Key parts follow the time#ruleId#dateNumber#type form built in the catch
                        // blocks: 1 is the rule, 2 is the date number and 3 is the error type
                        // letter.
                        objDataRow[intCounter]["NER_RULE_ID"] = strKeyArr[1];
                        objDataRow[intCounter]["NER_SEQUENCE"] = intCounter;
                        objDataRow[intCounter]["NER_ERROR_MSG"] = dicHt.Value;
                        objDataRow[intCounter]["NER_ERROR_TYPE"] = strKeyArr[3];
                        objDataRow[intCounter]["NER_DATETIME"] = strKeyArr[2];
                        intCounter++;
                    }


                    string[] strQuery = new string[objDataRow.Length];
                    string[] strQuery1 = new string[objDataRow.Length];
                    for (int i = 0; i < objDataRow.Length; i++)
                    {
                        strQuery1[i] = objBusCommon.GenerateInsertExpression("NOTIFICATION_ERRORS_EMAIL", objDataRow[i]);
                    }
                    // If the first generated insert is empty, nothing is run and false is
                    // returned.
                    if (strQuery1[0] != "")
                        strQuery = strQuery1;
                    else
                        return false;

                    // An empty htErrorLog skips this block, so IsValid keeps its starting value of
                    // true.
                    IsValid = objBusCommon.ExecuteMultipleSql(strQuery);
                }


            }
            catch (Exception e)
            {
                string strTimeVal = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
                // The failure is added to the caller's htErrorLog with type S, using the same key
                // form read above.
                if (!htErrorLog.ContainsKey(strTimeVal + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S"))
                {
                    htErrorLog.Add(strTimeVal + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S", e.ToString());
                }
                objLogFile.ErrorLog(e.ToString(), intRuleID.ToString(), strRuleName);
            }
            return IsValid;
        }
        /// <summary>
        /// Update notify log details passed in a Hashtable to the 
        /// Notify Log Table.
        /// </summary>
        /// <param name="htNotify">HashTable which contains Notify Log Details</param>
        /// <returns>result of execution of the transaction</returns>
        private bool UpDateNotifyLogDetails(Hashtable htNotify)
        {

            bool IsValid = false;

            try
            {
                // An empty hashtable writes nothing and returns false.
                if (htNotify.Count > 0)
                {
                    String[] strQuery = new String[htNotify.Count];
                    int intCounter = 0;
                    int intSeqNo = 0;
                    try
                    {
                        // The next sequence is the rule's highest NL_SEQUENCE plus one. If the
                        // query throws, numbering starts at 1.
                        int intSeq = objBusCommon.ExecuteScalar("Select Max(NL_SEQUENCE) from  NOTIFICATION_LOG where NL_RULEID=" + Convert.ToInt32(strRuleID) + " ");
                        intSeqNo = intSeq + 1;
                    }
                    catch
                    {
                        intSeqNo = 1;
                    }
                    IDictionaryEnumerator dicHt = htNotify.GetEnumerator();

                    while (dicHt.MoveNext())
                    {
                        string strKeyVal = dicHt.Key.ToString();
                        // Key parts: 0 is the email address, 1 is the rule ID, 2 is the issue
                        // number and 3 is the notification date text.
                        string[] strKeyArr = strKeyVal.Split(Convert.ToChar("#"));
                        DataTable objDataTable = new DataTable();
                        DataRow[] objDataRow = new DataRow[htNotify.Count];
                        objDataTable.Columns.Add("NL_RULEID");
                        objDataTable.Columns.Add("NL_ISSUE_NO");
                        objDataTable.Columns.Add("NL_SEQUENCE");
                        objDataTable.Columns.Add("NL_NOTIFICATION_DATETIME");
                        objDataTable.Columns.Add("NL_EMAIL_ID");
                        objDataTable.Columns.Add("NL_NOTIFY_FREQUENCY");
                        objDataRow[intCounter] = objDataTable.NewRow();
                        objDataRow[intCounter]["NL_RULEID"] = strKeyArr[1];
                        objDataRow[intCounter]["NL_ISSUE_NO"] = strKeyArr[2];
                        objDataRow[intCounter]["NL_SEQUENCE"] = intSeqNo;
                        // Part 3 is converted to the date engine's numeric form.
                        objDataRow[intCounter]["NL_NOTIFICATION_DATETIME"] = objDateEngine.GetNumberFromDate(strKeyArr[3]);
                        // Single quotes in the address are doubled before the row reaches
                        // GenerateInsertExpression.
                        objDataRow[intCounter]["NL_EMAIL_ID"] = strKeyArr[0].Replace("'", "''");
                        // Each row records a frequency of 1.
                        objDataRow[intCounter]["NL_NOTIFY_FREQUENCY"] = 1;
                        strQuery[intCounter] = objBusCommon.GenerateInsertExpression("NOTIFICATION_LOG", objDataRow[intCounter]);
                        intCounter++;
                        intSeqNo++;

                    }
                    // All rows are inserted in one call, and that call's result is returned.
                    IsValid = objBusCommon.ExecuteMultipleSql(strQuery);
                }


            }
            catch (Exception e)
            {
                objLogFile.ErrorLog(e.ToString(), strRuleID, strRuleName);
            }
            return IsValid;
        }
        /// <summary>
        /// This function is used to write the issue history(system activity) for each email sent by the rule
        /// </summary>
        /// <param name="htNotify">passed from ruleprocessor rule object</param>
        /// <param name="RuleName">passed from ruleprocessor rule object</param>
        private void WriteIssueActivityForNotifications(Hashtable htNotify, String RuleName)
        {      

            try
            {
                if (htNotify.Count > 0)
                {
                    int count = htNotify.Count;
                    IDictionaryEnumerator dicHt = htNotify.GetEnumerator();
                    string strIssueCreationMsg;
                    while (dicHt.MoveNext())
                    {
                        //get the key value into an array for getting the email id
                        string strKeyVal = dicHt.Key.ToString();
                        // Uses the same key layout as UpDateNotifyLogDetails: email, rule ID,
                        // issue number and date text.
                        string[] strKeyArr = strKeyVal.Split(Convert.ToChar("#"));

                        // The message names the rule through the strRuleName field.
                        strIssueCreationMsg = "HDAutoEscalate - Email Sent to '" + strKeyArr[0] + "' (Rule -'" + strRuleName + "')";

                        // One history entry is written for each email key, with activity type
                        // BAECHG_RALNEREL_EMAIL_SENT. If one write fails, the rest are skipped and only
                        // the error is logged.
                        this.objIssue.WriteSysActivityForRALNEREL(Convert.ToInt32(strKeyArr[2]), "BAECHG_RALNEREL_EMAIL_SENT", strIssueCreationMsg, 0, strKeyArr[3], Convert.ToInt32(strKeyArr[1]));

                    }


                }


            }
            catch (Exception e)
            {
                // Failures are only logged. The method returns nothing, so callers cannot tell
                // whether the history entries were written.
                objLogFile.ErrorLog(e.ToString(), strRuleID, strRuleName);

            }


        }

        #endregion
    }
}
