/*
 * Loads the inbound mail service's settings from the SYSTEM_PARMS table once, at construction, and
 * exposes them through read-only properties, alongside run counters that callers set as mail is
 * processed. Numbers that do not parse fall back to 0, flags fall back to false, and the two
 * stored passwords are decrypted only when their encryption flag is set. IsBusinessHour is
 * computed on every read from operating-hour and holiday data rather than cached. GetMaxEmailLogID
 * writes the current counters to EMAIL_LOG, and UpdateServiceStatus writes run statistics and the
 * last and next run times back into SYSTEM_PARMS, so counters should be set before either is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.Common.Utilities.CryptTools;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.IssueTables;

namespace Garrario.HelpDeskBus.InboundMail
{
    public class ServiceInfo
    {
        #region declarations

        bool autoReceiveMail;
        bool autoRespond;
        bool checkCredentials;
        bool leaveCopyOnServer;
        bool processAttachments;
        bool pwdEncrypted;
        bool sendPwdEncrypted;
        bool sslIncoming;
        bool sslOutgoing;
        bool useBusinessHours;
        int attachmentSize;
        int mailLife;
        int maxLogID;
        int portNumber;
        int receiveMailOptionField;
        int sendMailPortNumber;
        int serviceTimeInterval;
        int totalDeletedEmails;
        int totalEmail;
        int totalEmailQueueCreated;
        int totalIssuesAppended;
        int totalIssuesCreated;
        string fromAddress;
        string hostName;
        string issueAttachmentPath;
        string mailAttachmentPath;
        string password;
        string protocol;
        string userName;
        string responseBody;
        string responseSubject;
        string sendMailHostName;
        string sendMailPassword;
        string sendMailUserName;
        string mapiAdminUsername;
        string displayName;

        /// <summary>
        /// Column layout for EMAIL_LOG rows; only used as a template for NewRow in
        /// GetMaxEmailLogID, and no rows are ever added to it.
        /// </summary>
        DataTable dtError;
        /// <summary>
        /// Extensions from SP_BRV_Excluded_Extn, exactly as split; empty when that parameter is
        /// missing or blank.
        /// </summary>
        List<string> filteredExtensions;
        Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon;
        DateParser objDateEngine;
        DbClient objDbClient;
        SysParms objSysParms;

        #endregion

        #region constructor
        /// <summary>
        /// Creates its own DbClient, so settings and later writes use that connection.
        /// </summary>
        public ServiceInfo()
            : this(new DbClient())
        {
        }

        /// <summary>
        /// Every setting except IsBusinessHour is read here once; changes made to SYSTEM_PARMS
        /// afterwards are not seen until a new instance is created.
        /// </summary>
        public ServiceInfo(DbClient Client)
        {

            objDbClient = Client;
            objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon(Client);
            objSysParms = new SysParms(Client);
            objDateEngine = new DateParser();

            maxLogID = 0;
            totalIssuesCreated = 0;
            totalEmailQueueCreated = 0;
            totalIssuesAppended = 0;
            totalEmail = 0;
            totalDeletedEmails = 0;

            // Each numeric setting follows the same pattern: a missing parameter comes back as an
            // empty string, which int.Parse rejects with FormatException, so the field keeps 0;
            // for example a value of "abc" for SP_Mail_Life leaves MailLife at 0.
            attachmentSize = 0;
            try
            {
                attachmentSize = int.Parse(GetSystemParmsSingleValue("SP_Attachment_Size"));
            }
            catch (FormatException)
            {
            }

            mailLife = 0;
            try
            {
                mailLife = int.Parse(GetSystemParmsSingleValue("SP_Mail_Life"));
            }
            catch (FormatException)
            {
            }

            portNumber = 0;
            try
            {
                portNumber = int.Parse(GetSystemParmsSingleValue("SP_PortNumber"));
            }
            catch (FormatException)
            {
            }

            receiveMailOptionField = 0;
            try
            {
                receiveMailOptionField = int.Parse(GetSystemParmsSingleValue("SP_ReceiveMailOption_Field"));
            }
            catch (FormatException)
            {
            }

            sendMailPortNumber = 0;
            try
            {
                sendMailPortNumber = int.Parse(GetSystemParmsSingleValue("SP_SendMail_PortNumber"));
            }
            catch (FormatException)
            {
            }

            serviceTimeInterval = 0;
            try
            {
                serviceTimeInterval = int.Parse(GetSystemParmsSingleValue("SP_ServiceTimeInterval"));
            }
            catch (FormatException)
            {
            }

            // Yes/no flags are upper-cased and trimmed, so " y " counts as true; any other value,
            // including a missing parameter, leaves the flag false.
            autoReceiveMail = false;
            if (GetSystemParmsSingleValue("SP_IsAutoReceive_Mail").ToUpper().Trim() == "Y")
            {
                autoReceiveMail = true;
            }

            autoRespond = false;
            if (GetSystemParmsSingleValue("SP_IsAuto_Response").ToUpper().Trim() == "Y")
            {
                autoRespond = true;
            }

            checkCredentials = false;
            if (GetSystemParmsSingleValue("SP_SendMail_Credential").ToUpper().Trim() == "Y")
            {
                checkCredentials = true;
            }

            leaveCopyOnServer = false;
            if (GetSystemParmsSingleValue("SP_LeaveCopy").ToUpper().Trim() == "Y")
            {
                leaveCopyOnServer = true;
            }

            processAttachments = false;
            if (GetSystemParmsSingleValue("SP_IsProcessAttachment").ToUpper().Trim() == "Y")
            {
                processAttachments = true;
            }

            pwdEncrypted = false;
            // Both encryption flags come from SysParms.GetSystemParmLong rather than
            // GetSystemParmsSingleValue, and only the exact string "1" marks the stored password
            // as encrypted.
            if (objSysParms.GetSystemParmLong("SP_Password", 1) == "1")
            {
                pwdEncrypted = true;
            }

            sendPwdEncrypted = false;
            if (objSysParms.GetSystemParmLong("SP_SendMail_Password", 1) == "1")
            {
                sendPwdEncrypted = true;
            }

            useBusinessHours = false;
            if (GetSystemParmsSingleValue("SP_BusinessHour").ToUpper().Trim() == "Y")
            {
                useBusinessHours = true;
            }

            sslIncoming = false;
            // The SSL flags are compared with "1" exactly, with no trimming or case change, unlike
            // the Y flags above.
            if (GetSystemParmsSingleValue("SP_SendMail_UseIncomingSSL") == "1")
            {
                sslIncoming = true;
            }

            sslOutgoing = false;
            if (GetSystemParmsSingleValue("SP_SendMail_UseOutgoingSSL") == "1")
            {
                sslOutgoing = true;
            }

            mailAttachmentPath = GetSystemParmsSingleValue("SP_Attachment_Path");
            issueAttachmentPath = GetSystemParmsSingleValue("attachdir");
            mapiAdminUsername = GetSystemParmsSingleValue("SP_MAPI_User");

            hostName = GetSystemParmsSingleValue("SP_HostName");
            protocol = GetSystemParmsSingleValue("SP_Protocol");
            userName = GetSystemParmsSingleValue("SP_UserName");
            // Read after pwdEncrypted is set, because that flag decides whether the value is
            // decrypted.
            password = GetSystemParmsSingleValue("SP_Password");
            // An empty stored password is never passed to Decrypt and stays empty.
            if (pwdEncrypted == true && password != "")
            {
                password = Crypting.Decrypt(password);
            }

            /**************** SMTP server setup *****************************/

            displayName = GetSystemParmsSingleValue("SP_SendMail_DisplayName");
            fromAddress = GetSystemParmsSingleValue("SP_SendMail_From");
            sendMailHostName = GetSystemParmsSingleValue("SP_SendMail_HostName");
            sendMailUserName = GetSystemParmsSingleValue("SP_SendMail_UserName");
            sendMailPassword = GetSystemParmsSingleValue("SP_SendMail_Password");
            // Same rule as the incoming password: decrypt only when flagged and not empty.
            if (sendPwdEncrypted == true && sendMailPassword != "")
            {
                sendMailPassword = Crypting.Decrypt(sendMailPassword);
            }

            filteredExtensions = new List<string>();
            string extensions = GetSystemParmsSingleValue("SP_BRV_Excluded_Extn");
            if (!string.IsNullOrEmpty(extensions))
            {
                // Entries are kept exactly as split, with no trimming or dropping of blanks: "exe,
                // dll," gives "exe", " dll" and "".
                foreach (string str in extensions.Split(','))
                {
                    filteredExtensions.Add(str);
                }
            }

            dtError = new DataTable();
            dtError.Columns.Add("EL_EMAIL_LOGID");
            dtError.Columns.Add("EL_DATETIME");
            dtError.Columns.Add("EL_TOTAL_EMAIL");
            dtError.Columns.Add("EL_TOTAL_ISSUE_COV");
            dtError.Columns.Add("EL_TOTAL_ISSUE_EMAILQUEUE_COV");
            dtError.Columns.Add("EL_TOTAL_ISSUE_APPEND_COV");
            dtError.Columns.Add("EL_DELETED_ISSUES");
        }

        #endregion

        #region properties
        public int AttachmentSize
        {
            get { return attachmentSize; }
        }

        public bool AutoReceiveMail
        {
            get { return autoReceiveMail; }
        }

        public bool AutoRespond
        {
            get { return autoRespond; }
        }

        public bool CheckCredentials
        {
            get { return checkCredentials; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        public List<string> FilteredExtensions
        {
            get { return filteredExtensions; }
        }

        public string FromEmail
        {
            get { return fromAddress; }
            set { fromAddress = value; }
        }

        public string HostName
        {
            get { return hostName; }
        }

        public bool IsBusinessHour
        {
            get
            {
                bool isBusinessHour = false;

                try
                {
                    // With business hours switched off the property is always true, so mail is
                    // handled at any time.
                    if (!useBusinessHours)
                    {
                        isBusinessHour = true;
                    }
                    else
                    {
                        DateTime dt = System.DateTime.Now;

                        // get data table that has the correct day.(Sunday, Monday, ...)
                        OperatingHour oh = new OperatingHour(objDbClient);
                        Holidays h = new Holidays(objDbClient);

                        // When no operating hours are defined at all, the result stays false.
                        if (oh.AreOperatingHoursDefined())
                        {
                            DataTable dtoperatingHours = oh.GetOperatingHourDT();
                            // Monday, Tuesday, ...
                            string searchExpression = dt.DayOfWeek.ToString();
                            // Rows are matched on the English day name from DayOfWeek, such as
                            // "Monday", so OH_DAY_OF_WEEK must hold those names.
                            DataRow[] results = dtoperatingHours.Select("OH_DAY_OF_WEEK = '" + searchExpression + "'");

                            // OH_START_TIME and OH_END_TIME are in minutes

                            if (results.Length > 0 && results[0]["OH_START_TIME"] != System.DBNull.Value)
                            {
                                // A null or zero start time for today leaves the result false, so
                                // that day counts as closed.
                                if (Convert.ToInt64(results[0]["OH_START_TIME"]) > 0)
                                {
                                    // current number
                                    long cn = objDateEngine.GetNumberFromStartOfDate(dt.ToString());
                                    // A day that falls on a holiday also leaves the result false.
                                    if (!h.DoesDayFallOnAHoliday(cn))
                                    {
                                        // convert minutes into hours and minutes
                                        long ohstartMinutes = Convert.ToInt64(results[0]["OH_START_TIME"]);
                                        long ohendMinutes = Convert.ToInt64(results[0]["OH_END_TIME"]);
                                        // Equal start and end values are treated as open for the
                                        // whole day, with no time comparison.
                                        if (ohstartMinutes == ohendMinutes)
                                        {
                                            // if start and end time are the same, then emails can be sent any time
                                            isBusinessHour = true;
                                        }
                                        else
                                        {
                                            string ampm = "";
                                            string strTLeft = "";
                                            string strTRight = "";
                                            string stTemp = "";
                                            string stTemp1 = "";
                                            // Minutes are turned into a 12-hour clock string: 510
                                            // gives hour 8 and minute 30, so "8:30:00 AM"; 1050
                                            // gives hour 17, reduced to 5, so "5:30:00 PM"; 720
                                            // gives hour 12, which is not reduced, so "12:00:00
                                            // PM".
                                            string sMin = Convert.ToString(ohstartMinutes % 60);
                                            long ohstartTimeInHours = ohstartMinutes / 60;

                                            long lcn;
                                            long lstartnum;
                                            long lendnum;

                                            // The current moment's number; the start and end
                                            // numbers below come from the same GetNumberFromDate
                                            // call, so all three compare on one scale.
                                            lcn = objDateEngine.GetNumberFromDate(dt.ToString());

                                            if (ohstartMinutes >= 12 * 60)
                                            {
                                                if (ohstartTimeInHours > 12)
                                                {
                                                    ohstartTimeInHours -= 12;
                                                }
                                                ampm = "PM";
                                            }
                                            else
                                            {
                                                ampm = "AM";
                                            }

                                            // Single-digit minutes are zero-padded, so 5 becomes
                                            // "05" and the parsed time reads 8:05 rather than 8:5.
                                            if (sMin.Length == 1)
                                            {
                                                strTLeft = "0" + sMin.ToString();
                                            }
                                            else
                                            {
                                                strTLeft = sMin.ToString();
                                            }

                                            stTemp = ohstartTimeInHours.ToString() + ":" + strTLeft + ":00 " + ampm;

                                            // The same hour variable is reused for the end time,
                                            // and the same 12-hour conversion is applied to it.
                                            ohstartTimeInHours = ohendMinutes / 60;

                                            if (ohendMinutes >= 12 * 60)
                                            {
                                                if (ohstartTimeInHours > 12)
                                                {
                                                    ohstartTimeInHours -= 12;
                                                }
                                                ampm = "PM";
                                            }
                                            else
                                            {
                                                ampm = "AM";
                                            }

                                            strTLeft = "";
                                            sMin = Convert.ToString(ohendMinutes % 60);
                                            if (sMin.Length == 1)
                                            {
                                                strTLeft = "0" + sMin.ToString();
                                            }
                                            else
                                            {
                                                strTLeft = sMin.ToString();
                                            }

                                            // Today's date is taken through the date engine,
                                            // shortened to a date string, joined with the start
                                            // time string, parsed back to a DateTime and converted
                                            // to a number; for example a start of 510 gives today
                                            // at 8:30 AM.
                                            lstartnum = objDateEngine.GetNumberFromStartOfDate(dt.ToString());
                                            stTemp1 = objDateEngine.GetDateFromNumber(lstartnum);
                                            DateTime tdateTemp = Convert.ToDateTime(stTemp1);

                                            stTemp1 = tdateTemp.ToShortDateString() + " " + stTemp;

                                            DateTime tstartDate = Convert.ToDateTime(stTemp1);
                                            lstartnum = objDateEngine.GetNumberFromDate(tstartDate.ToString());

                                            // The end bound is built the same way from the end
                                            // hour and minutes, so 1050 gives today at 5:30 PM.
                                            lendnum = objDateEngine.GetNumberFromStartOfDate(dt.ToString());
                                            strTRight = objDateEngine.GetDateFromNumber(lendnum);
                                            strTRight = Convert.ToDateTime(strTRight).ToShortDateString() + " " + ohstartTimeInHours.ToString() + ":" + strTLeft + ":00 " + ampm;

                                            DateTime endDate = Convert.ToDateTime(strTRight);
                                            lendnum = objDateEngine.GetNumberFromDate(endDate.ToString());

                                            // Both bounds are inclusive: with hours 8:30 AM to
                                            // 5:30 PM, a check at exactly 5:30 PM still returns
                                            // true.
                                            if (lcn >= lstartnum && lcn <= lendnum)
                                            {
                                                isBusinessHour = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                catch
                {
                }

                // If any lookup, conversion or parse above threw, the empty catch leaves the
                // result false.
                return isBusinessHour;
            }
        }

        public string IssueAttachmentPath
        {
            get { return issueAttachmentPath; }
        }

        public bool LeaveCopyOnServer
        {
            get { return leaveCopyOnServer; }
        }

        public string MailAttachmentPath
        {
            get { return mailAttachmentPath; }
        }

        public int MailLife
        {
            get { return mailLife; }
        }

        public string MAPIAdminUsername
        {
            get
            {
                return mapiAdminUsername;
            }
        }

        public int MaxLogID
        {
            // Starts at 0 in the constructor; callers set it.
            get { return maxLogID; }
            set { maxLogID = value; }
        }

        public string Password
        {
            get { return password; }
        }

        public int PortNumber
        {
            get { return portNumber; }
        }

        public bool ProcessAttachments
        {
            get { return processAttachments; }
        }

        public string Protocol
        {
            get { return protocol; }
        }

        public int ReceiveMailOptionField
        {
            get { return receiveMailOptionField; }
        }

        public string SendMailHostName
        {
            get { return sendMailHostName; }
        }

        public string SendMailPassword
        {
            get { return sendMailPassword; }
        }

        public int SendMailPortNumber
        {
            get { return sendMailPortNumber; }
        }

        public string SendMailUserName
        {
            get { return sendMailUserName; }
        }

        public int ServiceIntervalTime
        {
            get { return serviceTimeInterval; }
        }

        public bool SSLIncoming
        {
            get { return sslIncoming; }
        }

        public bool SSLOutgoing
        {
            get { return sslOutgoing; }
        }

        /// <summary>
        /// The run counters start at 0 and are set by callers; GetMaxEmailLogID copies their
        /// current values into EMAIL_LOG.
        /// </summary>
        public int TotalDeletedEmails
        {
            get { return totalDeletedEmails; }
            set { totalDeletedEmails = value; }
        }

        public int TotalEmail
        {
            get { return totalEmail; }
            set { totalEmail = value; }
        }

        public int TotalEmailQueueCreated
        {
            get { return totalEmailQueueCreated; }
            set { totalEmailQueueCreated = value; }
        }

        public int TotalIssuesAppended
        {
            get { return totalIssuesAppended; }
            set { totalIssuesAppended = value; }
        }

        public int TotalIssuesCreated
        {
            get { return totalIssuesCreated; }
            set { totalIssuesCreated = value; }
        }

        public string UserName
        {
            get { return userName; }
        }

        #endregion

        #region methods
        /// <summary>
        /// Called with 0, returns the next log id without writing anything; called with an id,
        /// saves the current counters under that id and returns it, or 0 if the insert fails.
        /// </summary>
        public int GetMaxEmailLogID(int ID, string LogDateTime)
        {
            int ret = 0;

            if (ID == 0)
            {
                // Next id is the largest existing EMAIL_LOG id plus one: with ids up to 41 it
                // returns 42.
                ret = objBusCommon.ExecuteScalar("SELECT MAX(EL_EMAIL_LOGID) FROM EMAIL_LOG") + 1;
            }
            else
            {
                DataRow emailErrorRow;
                string strSql;

                // The id is written as given; for example GetMaxEmailLogID(42, time) inserts row
                // 42 with the current totals and returns 42.
                ret = ID;

                emailErrorRow = dtError.NewRow();

                emailErrorRow["EL_EMAIL_LOGID"] = ret;
                // The log time is stored as the date engine's number for the given string, not as
                // the string itself.
                emailErrorRow["EL_DATETIME"] = objDateEngine.GetNumberFromDate(LogDateTime);
                emailErrorRow["EL_TOTAL_EMAIL"] = TotalEmail;
                emailErrorRow["EL_TOTAL_ISSUE_COV"] = TotalIssuesCreated;
                emailErrorRow["EL_TOTAL_ISSUE_EMAILQUEUE_COV"] = TotalEmailQueueCreated;
                emailErrorRow["EL_TOTAL_ISSUE_APPEND_COV"] = TotalIssuesAppended;
                emailErrorRow["EL_DELETED_ISSUES"] = TotalDeletedEmails;

                strSql = objBusCommon.GenerateInsertExpression("EMAIL_LOG", emailErrorRow);
                if (!objBusCommon.ExecuteSql(strSql))
                {
                    // 0 doubles as the failure value, so callers cannot tell a failed insert from
                    // the 0 they passed to request a new id.
                    ret = 0;
                    // we can't save the log information
                }
            }

            return ret;
        }

        public string GetSystemParmsSingleValue(string ParameterName)
        {
            string retVal = "";
            // Single quotes in the name are doubled before it is placed in the SQL text, and a
            // null name becomes an empty string instead of throwing.
            DataTable dt = objBusCommon.GetDataTable("SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID = '" + (ParameterName ?? "").Replace("'", "''") + "'");

            if (dt.Rows.Count > 0)
            {
                // Only the first matching row's first column is used; when no row matches, the
                // result is an empty string, which the constructor's parsing and flag checks treat
                // as unset.
                retVal = dt.Rows[0].ItemArray[0].ToString();
            }

            return retVal;
        }

        public void UpdateServiceStatus(string UnreadMessageCount, string IssueCreatedCount, string TotalEmailCount, string IssueAppendedCount)
        {
            // Builds six PARM_ID/PARM_VALUE rows in an in-memory table, turns each into an UPDATE
            // of SYSTEM_PARMS, and sends them together.
            List<string> updateStatements = new List<string>();
            DataTable dtServicestatus = new DataTable();
            dtServicestatus.Columns.Add("PARM_ID");
            dtServicestatus.Columns.Add("PARM_VALUE");
            DataRow serviceStatusRow;

            serviceStatusRow = dtServicestatus.NewRow();
            serviceStatusRow["PARM_ID"] = "SP_TotalNewEmails";
            serviceStatusRow["PARM_VALUE"] = UnreadMessageCount;
            dtServicestatus.Rows.Add(serviceStatusRow);

            serviceStatusRow = dtServicestatus.NewRow();
            serviceStatusRow["PARM_ID"] = "SP_TotalIssueCreated";
            serviceStatusRow["PARM_VALUE"] = IssueCreatedCount;
            dtServicestatus.Rows.Add(serviceStatusRow);

            serviceStatusRow = dtServicestatus.NewRow();
            serviceStatusRow["PARM_ID"] = "SP_TotalEmailQueue";
            // The TotalEmailCount argument is stored under SP_TotalEmailQueue.
            serviceStatusRow["PARM_VALUE"] = TotalEmailCount;
            dtServicestatus.Rows.Add(serviceStatusRow);

            serviceStatusRow = dtServicestatus.NewRow();
            serviceStatusRow["PARM_ID"] = "SP_TotalIssue_Appended";
            serviceStatusRow["PARM_VALUE"] = IssueAppendedCount;
            dtServicestatus.Rows.Add(serviceStatusRow);

            serviceStatusRow = dtServicestatus.NewRow();
            serviceStatusRow["PARM_ID"] = "SP_ServiceLastRun";
            // The last run time is the moment this method runs, not when the mail pass started.
            serviceStatusRow["PARM_VALUE"] = DateTime.Now;
            dtServicestatus.Rows.Add(serviceStatusRow);

            serviceStatusRow = dtServicestatus.NewRow();
            serviceStatusRow["PARM_ID"] = "SP_ServiceNextRun";
            // Next run is now plus the interval in minutes: an interval of 15 at 10:00 gives
            // 10:15, while an interval left at 0 by a failed parse makes the next run equal the
            // last run.
            serviceStatusRow["PARM_VALUE"] = DateTime.Now.AddMinutes(ServiceIntervalTime);
            dtServicestatus.Rows.Add(serviceStatusRow);

            foreach (DataRow row in dtServicestatus.Rows)
            {
                // ItemArray[0] is PARM_ID, so each statement updates only the SYSTEM_PARMS row for
                // its own parameter.
                updateStatements.Add(objBusCommon.GenerateUpdateExpression("SYSTEM_PARMS", row, "PARM_ID = '" + row.ItemArray[0] + "'"));
            }
            // Six statements are always built, so this check always passes and all updates go to
            // the database in one ExecuteMultipleSql call.
            if (updateStatements.Count > 1)
            {
                objBusCommon.ExecuteMultipleSql(updateStatements.ToArray());
            }
        }

        #endregion
    }
}
