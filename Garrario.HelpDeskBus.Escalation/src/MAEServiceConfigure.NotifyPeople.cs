/*
 * Gathers email recipients for issues matched by notification rules, filters them by how often
 * each address has already been mailed, and sends the mails that pass. Each input entry supplies a
 * rule id and an issue number. For that pair, the rule's NOTIFICATION_USERS rows and
 * NOTIFICATION_EMAIL_ADDRESS rows are turned into addresses and queued in one list that spans all
 * entries and is keyed by address and issue, so an address is queued at most once per issue. Once
 * every entry has been read, the send phase loads the mail server settings and the subject,
 * message and template of the rule from the last key enumerated. It then checks each queued
 * address against its minimum interval and calls SendNotification. Problems are recorded in the
 * class's htErrorLog table and may set the shared ruleResult to EmailFailure, while the return
 * value lists only the mails whose send step completed without throwing.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

namespace Garrario.HelpDeskBus.Escalation
{
    public partial class MAEServiceConfigure
    {
        #region MAEServiceConfigure

        #region "Method To GetDetails from Notification users and Binding Email details into Hashtable with rule id as key "
        /// <summary>
        /// Getting Details from NotifyPeopleDetails and binding Email Details into Hashtable
        /// </summary>
        /// <param name="htNotifyPeople">Rule keys with the issue number as value</param>
        /// <returns>Sent mails, keyed by email id, rule id, issue number and time</returns>
        private Hashtable GetNotifyPeopleDetails(Hashtable htNotifyPeople)
        {
            // Result table, keyed "email#ruleId#issueNo#sendTime" with value 0, holding one entry
            // per mail that SendNotification returned from without throwing. It stays empty when
            // the input is empty or nothing qualifies.
            Hashtable htNotifyPeopleEmail = new Hashtable();
            // Holds the raw text of the missing-email logging setting once it is read below. The
            // starting value is replaced by that read before any test uses it, so it has no effect
            // on the outcome.
            string strReturnFlag = "1";
            // Governs only the entries that say no email address has been entered, which each
            // recipient kind writes when it has no usable address. Limit-reached entries and the
            // "no ... exists" entries depend on the class field bExtendedLog instead, so the two
            // switches can be set independently.
            bool isLog = true;
            // The same setting id is read twice in this method. Here GetSystemParmLong decides the
            // flag, and in the send phase the SYSTEM_PARMS query fetches the value itself, which
            // is then decrypted or not according to this flag.
            bool isPasswordDecrypt = false;
            // While this stays false, no COMPANIES query is made for any rule row, so rows whose
            // NU_CONTACT_OR_USER is AE_CONTACT_EMAIL or SALESREP_EMAIL queue no one.
            bool isHba = false;

            // The mail password read later is decrypted only when this flag is set. An unreadable
            // setting counts as false, so the stored value is then used as it stands.
            isPasswordDecrypt = objSysParms.GetSystemParmLong("SP_SendMail_Password_RALNEREL", 1) == "1" ? true : false;
            // Missing-email logging defaults to on. It is turned off only when this setting is
            // present, non-empty and anything other than "1".
            strReturnFlag = objSysParms.GetSystemParm("SP_RALNEREL_LogMissingEmails", 1);
            if (strReturnFlag != null)
                if (strReturnFlag != "")
                {
                    isLog = (strReturnFlag == "1");
                }

            // Company contact recipients (AE_CONTACT_EMAIL and SALESREP_EMAIL rows) are resolved
            // only when this setting equals "1". Otherwise those rows add no one.
            if (objSysParms.GetSystemParm("CZ-Ophthalmic Imaging Systems (OIS)") == "1")
                isHba = true;

            // An empty input skips every lookup and the send step, and returns the empty result.
            if (htNotifyPeople.Count > 0)
            {
                //Getting rule id and CSV of People to Notify from Hashtable htNotifyPeople
                IDictionaryEnumerator Enumerator = htNotifyPeople.GetEnumerator();
                // This array is replaced on each pass by the split of the current key. Index 0 is
                // the rule id used in every NOTIFICATION_LOG query and by the send step after the
                // loop.
                string[] str = new string[4];
                // Key "email#issueNo" with value "issueNo#HHMMSS#DAYS". The first rule row that
                // adds an address for an issue wins, so its frequency settings are the ones used
                // for the time check later.
                Hashtable htFinalList = new Hashtable();  //htFinalList Is used to avoid same email id multiple time for same issue number

                // These locals are shared by every pass of the outer loop. Each one that is read
                // is first assigned within the same pass, so no recipient data carries from one
                // input entry into the next through them. Only htFinalList and str, declared
                // above, keep their contents across entries.
                DataTable dtNotUsers;
                int iRow;
                DataTable dtCustomer;
                DataTable dtUser;
                string strErrorLogKey3;
                DataTable drUsers;
                string[] strUsers;
                string strErrorLogKey10;
                string strErrorLogKey11;
                string strErrorLogKey12;
                string strErrorLogKey13;
                string strErrorLogKey14;
                string strErrorLogKey15;
                string strErrorLogKey16;
                string strErrorLogKey17;
                string strGroupSQL;
                DataTable dtGroup;
                int iGroupRow;
                string[] strGroupDetails;
                string strCheckingSqlMsg;
                string strErrorLogKey18;
                string strErrorLogKey19;
                string strErrorLogKey20;
                string[] strCustName1;
                string strErrorLogKey21;
                string strErrorLogKey22;
                string strErrorLogKey23;
                string strErrorLogKey24;
                string strErrorLogKey25;
                string strErrorLogKey26;
                string strErrorLogKey30;
                string strErrorLogKey32;
                string strErrorLogKey33;
                string strErrorLogKey34;
                string strErrorLogKey35;
                string strErrorLogKey36;
                string strErrorLogKey37;
                string strErrorLogKey38;
                DataTable trCustomer;
                string strErrorLogKey39;
                string strErrorLogKey40;
                string strErrorLogKey41;
                string strErrorLogKey42;
                string strErrorLogKey43;
                string strErrorLogKey44;
                // One pass per input entry: the key carries the rule id before the first '#', and
                // the value is the issue number the rule applies to.
                while (Enumerator.MoveNext())
                {
                    // For a key starting with "12#", str[0] is "12", and every NOTIFICATION_USERS,
                    // NOTIFICATION_LOG and NOTIFICATION_EMAIL_ADDRESS query in this pass uses rule
                    // 12. The entry's value, the issue number, also goes through Convert.ToInt32
                    // in each query. A value that is not an integer therefore throws out of the
                    // method, and nothing gathered so far is sent.
                    string key = Enumerator.Key.ToString();
                    // Convert.ToInt32(str[0]) below throws if the part before '#' is not a number,
                    // which ends the whole method.
                    str = key.Split('#');    //Value contains Issue Number;Both are stored in Key value of Hashtable
                    //Getting the people to notify for the rule; htFinalList is used to assure that same id will be mailed only once.
                    dtNotUsers = objBusCommon.GetDataTable("SELECT NU_USER_NAME,NU_CUSTOMER_NAME,NU_CONTACT_OR_USER,NU_USER_ID, NU_NOTIFY_FREQ_DAYS,NU_NOTIFY_FREQ_HHMMSS,NU_CUSTOMER_NAME,NU_USER_NAME,NU_NOTIFY_FREQ_MAX,NU_NOTIFY_ONCE from NOTIFICATION_USERS WHERE NU_RULE_ID=" + Convert.ToInt32(str[0]));
                    // Each NOTIFICATION_USERS row can match several of the recipient kinds below.
                    // The checks are independent ifs, not else-ifs, so one row may add recipients
                    // from more than one branch.
                    if (dtNotUsers.Rows.Count > 0)
                    {
                        // Every branch below applies the same limit rules. If NU_NOTIFY_FREQ_MAX
                        // is above zero, the address is added only while its NOTIFICATION_LOG
                        // count for this rule and issue is below that maximum. Otherwise
                        // NU_NOTIFY_ONCE = "N" adds it regardless of the count. Otherwise it is
                        // added only if the count is zero.
                        for (iRow = 0; iRow < dtNotUsers.Rows.Count; iRow++)
                        {
                            // The match is case-insensitive through ToLower. Only the first
                            // customer row returned for the issue is used.
                            if (dtNotUsers.Rows[iRow]["NU_CUSTOMER_NAME"].ToString().ToLower() == "customer who reported issue")
                            {
                                //No's:To Get Customer Email Address
                                dtCustomer = objBusCommon.GetDataTable("Select CM_EMAIL,CM_FULL_NAME from CUSTOMERS where CM_CUSTOMER_ID in (Select IS_CUSTOMER_ID from ISSUES where IS_ISSUE_NO=" + Convert.ToInt32(Enumerator.Value) + ")");
                                // The subquery follows the issue's IS_CUSTOMER_ID. If the issue
                                // has no customer id, or the id matches no CUSTOMERS row, the
                                // table is empty and only the extended-log entry in the else
                                // branch is written.
                                if (dtCustomer.Rows.Count > 0)
                                {
                                    // A DBNull or empty CM_EMAIL both become an empty string here
                                    // and take the missing-address path. No trimming is done, so
                                    // an address made only of spaces passes this test.
                                    if (dtCustomer.Rows[0]["CM_EMAIL"].ToString() != string.Empty)
                                    {
                                        //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                        string strCheckingSQL3 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + dtCustomer.Rows[0]["CM_EMAIL"].ToString().Replace("'", "''") + "' ";
                                        // The count covers every earlier log row for this rule,
                                        // issue and address, with no time window, so the maximum
                                        // below is a total for the rule and issue rather than a
                                        // rate. Single quotes in the address are doubled to keep
                                        // the SQL text literal intact. A DBNull NU_NOTIFY_FREQ_MAX
                                        // makes the Convert.ToInt32 that follows throw, and
                                        // nothing in the collect phase catches it.
                                        int iRes3 = objBusCommon.ExecuteScalar(strCheckingSQL3);
                                        // A maximum of zero or less means there is no cap, and
                                        // control falls through to the once or every-time setting.
                                        if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                        {
                                            // Example: with a maximum of 3 and a log count of 3,
                                            // the address is skipped, and the limit is logged only
                                            // when extended logging is on.
                                            if (iRes3 < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                            {
                                                // The ContainsKey guard is needed because
                                                // Hashtable.Add throws on a duplicate key. A
                                                // duplicate happens when an earlier rule row already
                                                // added the same address for this issue.
                                                if (htFinalList.ContainsKey(dtCustomer.Rows[0]["CM_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    // For example, issue 507 with NU_NOTIFY_FREQ_HHMMSS
                                                    // "01:30:00" and NU_NOTIFY_FREQ_DAYS "2" stores key
                                                    // "address#507" and value "507#01:30:00#2".
                                                    // Hashtable compares the key as exact,
                                                    // case-sensitive text, so the same address written
                                                    // in two cases is queued twice.
                                                    htFinalList.Add(dtCustomer.Rows[0]["CM_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else
                                            {
                                                // bExtendedLog is a class field. When it is false,
                                                // an address that has reached its maximum is dropped
                                                // with no trace in htErrorLog.
                                                if (bExtendedLog)
                                                {
                                                    // The log key concatenates hour, minute, second and
                                                    // millisecond with no padding. For example,
                                                    // 9:05:03.007 gives "9537". Different times can
                                                    // therefore produce the same text, and the
                                                    // ContainsKey guard that follows drops an entry
                                                    // whose key already exists instead of throwing.
                                                    strErrorLogKey44 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                    // Log keys have the form time#ruleId#dateNumber#U.
                                                    // The ruleId comes from the class field strRuleID
                                                    // rather than from str[0] of the current entry, and
                                                    // dateNumber is whatever
                                                    // objDateEngine.GetNumberFromDate returns for the
                                                    // current time text. For example, strRuleID "12" at
                                                    // 14:07:09.250 gives a key starting "1479250#12#".
                                                    if (htErrorLog.ContainsKey((strErrorLogKey44 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                    {
                                                        // Unlike the user branches, reaching the limit here
                                                        // does not set ruleResult to EmailFailure.
                                                        htErrorLog.Add((strErrorLogKey44 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + dtCustomer.Rows[0]["CM_FULL_NAME"].ToString() + " maximum notification limit has reached on Issue Number " + System.Convert.ToInt32(Enumerator.Value).ToString()));
                                                    }
                                                }
                                            }
                                        }
                                        else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                        {
                                            // With no maximum set, NU_NOTIFY_ONCE "N" queues the
                                            // address on every run, whatever its past sends. Only
                                            // the interval check in the send phase can then hold
                                            // the mail back.
                                            if (htFinalList.ContainsKey(dtCustomer.Rows[0]["CM_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(dtCustomer.Rows[0]["CM_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                        else if (iRes3 < 1)
                                        {
                                            // Any NU_NOTIFY_ONCE value other than "N", including
                                            // an empty one, lands here. For example, with a
                                            // maximum of 0, once "Y" and a log count of 1, nothing
                                            // is queued and no log entry is written, unlike the
                                            // capped case, which can log.
                                            if (htFinalList.ContainsKey(dtCustomer.Rows[0]["CM_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(dtCustomer.Rows[0]["CM_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        // This missing-address entry depends on isLog alone, not
                                        // on bExtendedLog. A DBNull CM_FULL_NAME becomes an empty
                                        // string, so the message then starts with " is the
                                        // Customer".
                                        strErrorLogKey43 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey43 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey43 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), (dtCustomer.Rows[0]["CM_FULL_NAME"].ToString() + " is the Customer listed to be notified for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " , but no email address has been entered in his/her record"));
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the issue resolves to no customer row. The case
                                    // is silent unless extended logging is on, and it never
                                    // changes ruleResult.
                                    if (bExtendedLog)
                                    {
                                        strErrorLogKey42 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey42 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey42 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("No Customer exists for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                        }
                                    }
                                }
                            }
                            // The user is taken from IS_ASSIGNED_USER_ID. Only US_PRIMARY_EMAIL is
                            // used, although US_ALT_NOTIFY_EMAIL is also selected.
                            if (dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString().ToLower() == "assigned user")
                            {
                                // An issue with no assigned user, or with an id that has no USERS
                                // row, gives an empty table and the "No Assigned User exists" path
                                // below.
                                dtUser = objBusCommon.GetDataTable("Select US_PRIMARY_EMAIL,US_ALT_NOTIFY_EMAIL,US_FULL_NAME from USERS where US_USER_ID in (Select IS_ASSIGNED_USER_ID from ISSUES where IS_ISSUE_NO=" + Convert.ToInt32(Enumerator.Value) + ")");
                                if (dtUser.Rows.Count > 0)
                                {
                                    // Only the primary address is tested. A user with an empty
                                    // primary address and a filled alternate one still takes the
                                    // missing-address path.
                                    if (dtUser.Rows[0]["US_PRIMARY_EMAIL"].ToString() != string.Empty)
                                    {
                                        //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                        string strCheckingSQL1 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + dtUser.Rows[0]["US_PRIMARY_EMAIL"].ToString().Replace("'", "''") + "' ";
                                        // iRes2 counts this rule's earlier log rows for the issue
                                        // and the assigned user's primary address. The three-way
                                        // choice that follows is the same as the one applied to
                                        // the reporting customer.
                                        int iRes2 = objBusCommon.ExecuteScalar(strCheckingSQL1);
                                        if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                        {
                                            if (iRes2 < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                            {
                                                // A key that is already present means an earlier
                                                // rule row, or an earlier input entry for the same
                                                // issue, queued this address. The interval settings
                                                // stored by that first add are the ones kept.
                                                if (htFinalList.ContainsKey(dtUser.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(dtUser.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else
                                            {
                                                if (bExtendedLog)
                                                {
                                                    strErrorLogKey41 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                    if (htErrorLog.ContainsKey((strErrorLogKey41 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                    {
                                                        htErrorLog.Add((strErrorLogKey41 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + dtUser.Rows[0]["US_FULL_NAME"].ToString() + " maximum notification limit has reached on Issue Number " + System.Convert.ToInt32(Enumerator.Value).ToString()));
                                                        // In this branch, hitting the limit marks the rule
                                                        // result as EmailFailure, but only when extended
                                                        // logging is on and the log key was new.
                                                        ruleResult = RuleResult.EmailFailure;
                                                    }
                                                }
                                            }
                                        }
                                        else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                        {
                                            if (htFinalList.ContainsKey(dtUser.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(dtUser.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                        else if (iRes2 < 1)
                                        {
                                            if (htFinalList.ContainsKey(dtUser.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(dtUser.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        // Written whenever isLog is on. EmailFailure is set inside
                                        // the same guard, so when the key text already exists and
                                        // the entry is dropped, ruleResult is left unchanged as
                                        // well.
                                        strErrorLogKey40 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey40 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey40 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), (dtUser.Rows[0]["US_FULL_NAME"].ToString() + "  is the Assigned User for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " , but no email address has been entered in his/her User record"));
                                            // A missing primary email on the assigned user sets
                                            // EmailFailure. In the customer branch above the same
                                            // case only logs.
                                            ruleResult = RuleResult.EmailFailure;
                                        }
                                    }
                                }
                                else
                                {
                                    if (bExtendedLog)
                                    {
                                        strErrorLogKey39 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey39 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey39 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("No Assigned User exists for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " "));
                                        }
                                    }
                                }
                            }
                            // The user is taken from IS_CREATE_USER_ID. The messages below reuse
                            // the "Assigned User" wording as written.
                            if (dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString().ToLower() == "entered user")
                            {
                                // Looks up USERS through IS_CREATE_USER_ID and otherwise repeats
                                // the assigned-user steps, including the two places where
                                // EmailFailure is set.
                                drUsers = objBusCommon.GetDataTable("Select US_PRIMARY_EMAIL,US_ALT_NOTIFY_EMAIL,US_FULL_NAME from USERS where US_USER_ID in (Select IS_CREATE_USER_ID from ISSUES where IS_ISSUE_NO=" + Convert.ToInt32(Enumerator.Value) + ")");
                                if (drUsers.Rows.Count > 0)
                                {
                                    if (drUsers.Rows[0]["US_PRIMARY_EMAIL"].ToString() != string.Empty)
                                    {
                                        //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                        string strCheckingSQL4 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + drUsers.Rows[0]["US_PRIMARY_EMAIL"].ToString().Replace("'", "''") + "' ";
                                        // If the same person is both creator and assigned user,
                                        // this branch builds the same htFinalList key as the
                                        // assigned-user branch. The count query still runs, but
                                        // the guard skips the second add.
                                        int iRes4 = objBusCommon.ExecuteScalar(strCheckingSQL4);
                                        if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                        {
                                            if (iRes4 < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                            {
                                                if (htFinalList.ContainsKey(drUsers.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(drUsers.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else
                                            {
                                                if (bExtendedLog)
                                                {
                                                    strErrorLogKey38 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                    if (htErrorLog.ContainsKey((strErrorLogKey38 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                    {
                                                        htErrorLog.Add((strErrorLogKey38 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + drUsers.Rows[0]["US_FULL_NAME"].ToString() + " maximum notification limit has reached on Issue Number " + System.Convert.ToInt32(Enumerator.Value).ToString()));
                                                        // As in the assigned-user branch, the result changes
                                                        // only when extended logging is on and the limit
                                                        // entry was actually added.
                                                        ruleResult = RuleResult.EmailFailure;
                                                    }
                                                }
                                            }
                                        }
                                        else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                        {
                                            if (htFinalList.ContainsKey(drUsers.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(drUsers.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                        else if (iRes4 < 1)
                                        {
                                            if (htFinalList.ContainsKey(drUsers.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(drUsers.Rows[0]["US_PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        // Logged under isLog. EmailFailure follows only when the
                                        // key was new, as for the assigned user.
                                        strErrorLogKey37 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey37 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey37 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), (drUsers.Rows[0]["US_FULL_NAME"].ToString() + "  is the Assigned User for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " , but no email address has been entered in his/her User record"));
                                            ruleResult = RuleResult.EmailFailure;
                                        }
                                    }
                                }
                                else
                                {
                                    if (bExtendedLog)
                                    {
                                        strErrorLogKey36 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey36 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey36 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("No Assigned User exists for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " "));
                                        }
                                    }
                                }
                            }
                            // Set when the row names a company contact column. It keeps the
                            // named-customer branch below from also treating the row as a
                            // customer.
                            bool isCompanyContact = false;
                            // This branch is for users named in the rule. These comparisons are
                            // case-sensitive, unlike the ToLower matches above. GROUP rows are
                            // handled separately below.
                            if ((dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString() != string.Empty) && (dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString() != "Assigned User") && (dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString() != "Entered User") && (dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString() != "Issue Subscribers") && (dtNotUsers.Rows[iRow]["NU_CONTACT_OR_USER"].ToString() != "GROUP"))
                            {
                                // Company contact rows are resolved only in the isHba block below.
                                // Here they just set the flag.
                                if ((dtNotUsers.Rows[iRow]["NU_CONTACT_OR_USER"].ToString() != "AE_CONTACT_EMAIL") && (dtNotUsers.Rows[iRow]["NU_CONTACT_OR_USER"].ToString() != "SALESREP_EMAIL"))
                                {
                                    //No's Getting Email id irrspective of User OR Customer
                                    strUsers = new string[2];
                                    // The entry is expected as "Name,email". Element 1 is the
                                    // address and element 0 is the name used in log text. Without
                                    // a comma the entry is logged as having no address.
                                    strUsers = dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString().Split(',');
                                    // For example, "Name,address" splits into ["Name", "address"].
                                    // Only element 1 is used as the address, so text after a
                                    // second comma is ignored. Spaces after the comma stay part of
                                    // the address and take part in both the USERS and
                                    // NOTIFICATION_LOG lookups.
                                    if (strUsers.Length > 1)
                                    {
                                        //No's Check whether it is Email address of User
                                        DataTable trUsers = objBusCommon.GetDataTable("Select * from USERS where US_PRIMARY_EMAIL='" + strUsers[1].Replace("'", "''") + "'");
                                        // The address must equal a USERS row's US_PRIMARY_EMAIL as
                                        // stored. When no row matches, the else branch writes the
                                        // same "no email address has been entered" text that a
                                        // missing address produces.
                                        if (trUsers.Rows.Count > 0)
                                        {
                                            // This outer ContainsKey check avoids the
                                            // NOTIFICATION_LOG query when the address is already
                                            // queued for this issue.
                                            if (htFinalList.ContainsKey(strUsers[1] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                                string strCheckingSQL = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + strUsers[1].Replace("'", "''") + "' ";
                                                // iRes counts earlier mails under this rule and
                                                // issue to the address exactly as split, so it
                                                // matches log rows only when the stored address text
                                                // is identical.
                                                int iRes = objBusCommon.ExecuteScalar(strCheckingSQL);
                                                if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                                {
                                                    if (iRes < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                                    {
                                                        if (htFinalList.ContainsKey(strUsers[1] + "#" + Enumerator.Value.ToString()) == false)
                                                        {
                                                            htFinalList.Add(strUsers[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (bExtendedLog)
                                                        {
                                                            strErrorLogKey34 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                            if (htErrorLog.ContainsKey((strErrorLogKey34 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                            {
                                                                // strUsers[0] is the text before the comma, so a
                                                                // named user who reaches the maximum is logged under
                                                                // the rule's own name text, not under the USERS
                                                                // row's full name. This branch does not set
                                                                // EmailFailure.
                                                                htErrorLog.Add((strErrorLogKey34 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + strUsers[0].ToString() + " maximum notification limit has reached on Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                                {
                                                    if (htFinalList.ContainsKey(strUsers[1] + "#" + Enumerator.Value.ToString()) == false)
                                                    {
                                                        htFinalList.Add(strUsers[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                    }
                                                }
                                                else if (iRes < 1)
                                                {
                                                    if (htFinalList.ContainsKey(strUsers[1] + "#" + Enumerator.Value.ToString()) == false)
                                                    {
                                                        htFinalList.Add(strUsers[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The conditional leaves the value unchanged. An empty
                                            // name simply yields a message starting with " is the
                                            // User".
                                            string strUserName = strUsers[0] != "" ? strUsers[0] : "";
                                            // The not-found entry for a named user depends on
                                            // isLog, while the limit entry above depends on
                                            // bExtendedLog. Neither of them sets ruleResult.
                                            if (isLog)
                                            {
                                                strErrorLogKey35 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                if (htErrorLog.ContainsKey((strErrorLogKey35 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                {
                                                    // The same key text that was just checked is rebuilt
                                                    // here. A change to the key format has to be made in
                                                    // both places.
                                                    strErrorLogKey33 = strErrorLogKey35 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U";
                                                    // The message is built from four parts joined by
                                                    // string.Concat. The no-comma case below and the
                                                    // group-member case use the same four-part layout
                                                    // and wording.
                                                    string[] strErrorLogArr2 = new string[4];
                                                    strErrorLogArr2[0] = strUserName;
                                                    strErrorLogArr2[1] = " is the User listed to be notified for Issue Number ";
                                                    strErrorLogArr2[2] = Convert.ToInt32(Enumerator.Value).ToString();
                                                    strErrorLogArr2[3] = ", but no email address has been entered in his/her User record";
                                                    htErrorLog.Add(strErrorLogKey33, string.Concat(strErrorLogArr2));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the entry has no comma. Split then returns
                                        // the whole text as strUsers[0], and that text appears as
                                        // the name in the message.
                                        string strUserName = strUsers[0] != "" ? strUsers[0] : "";
                                        if (isLog)
                                        {
                                            strErrorLogKey32 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                            if (htErrorLog.ContainsKey((strErrorLogKey32 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                            {
                                                strErrorLogKey30 = strErrorLogKey32 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U";
                                                string[] strErrorLogArr1 = new string[4];
                                                strErrorLogArr1[0] = strUserName;
                                                strErrorLogArr1[1] = " is the User listed to be notified for Issue Number ";
                                                strErrorLogArr1[2] = Convert.ToInt32(Enumerator.Value).ToString();
                                                strErrorLogArr1[3] = ", but no email address has been entered in his/her User record";
                                                htErrorLog.Add(strErrorLogKey30, string.Concat(strErrorLogArr1));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Only company contact rows with a non-empty NU_USER_NAME
                                    // reach this line. A contact row with an empty NU_USER_NAME
                                    // skips the whole block, leaves the flag false, and its
                                    // NU_CUSTOMER_NAME is then read by the named-customer branch.
                                    isCompanyContact = true;
                                }
                            }
                            //For Users as well as Customers  NU_CONTACT_OR_USER
                            if (dtNotUsers.Rows[iRow]["NU_CONTACT_OR_USER"].ToString() == "GROUP")
                            {
                                //No's Getting Email id irrspective of User OR Customer
                                strGroupSQL = "SELECT US_FULL_NAME,US_PRIMARY_EMAIL FROM USERS, SEC_USER_GROUP WHERE ";
                                // Convert.ToInt32 throws on a non-numeric NU_USER_ID, which aborts
                                // the whole method.
                                strGroupSQL = strGroupSQL + "USERS.US_USER_ID=SEC_USER_GROUP.SUG_USER_ID AND SEC_USER_GROUP.SUG_GROUP_ID=" + Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_USER_ID"].ToString());
                                // Lists the members of the group given by NU_USER_ID through
                                // SEC_USER_GROUP. A group with no members yields no rows, so
                                // nothing is queued or logged for it.
                                dtGroup = objBusCommon.GetDataTable(strGroupSQL);
                                // Each member is handled on its own. The rule row's maximum and
                                // once settings apply to every member, and each member has its own
                                // NOTIFICATION_LOG count.
                                for (iGroupRow = 0; iGroupRow < dtGroup.Rows.Count; iGroupRow++)
                                {
                                    // A fresh two-slot array is made for each member. Slot 0 holds
                                    // the full name used in log text and slot 1 the primary
                                    // address, and ToString turns DBNull into an empty string in
                                    // both.
                                    strGroupDetails = new string[2];
                                    strGroupDetails[0] = dtGroup.Rows[iGroupRow]["US_FULL_NAME"].ToString();
                                    strGroupDetails[1] = dtGroup.Rows[iGroupRow]["US_PRIMARY_EMAIL"].ToString();
                                    // A DBNull email becomes "" through ToString, so the null test
                                    // never decides here. An empty address goes to the
                                    // missing-email log.
                                    if (strGroupDetails[1] != "" && strGroupDetails[1] != null)
                                    {
                                        // This is tested before the NOTIFICATION_LOG query, so a
                                        // member already queued for this issue by any earlier row
                                        // or entry costs no count query.
                                        if ((htFinalList.ContainsKey(strGroupDetails[1] + "#" + Enumerator.Value.ToString()) == false))
                                        {
                                            //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                            strCheckingSqlMsg = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + strGroupDetails[1].Replace("'", "''") + "' ";
                                            // iGroup counts past mails to this member's address
                                            // under the current rule and issue.
                                            int iGroup = objBusCommon.ExecuteScalar(strCheckingSqlMsg);
                                            // For example, with a maximum of 2 and a group of five
                                            // members, each member can be mailed twice for the
                                            // issue under this rule, because each address is
                                            // counted separately in NOTIFICATION_LOG.
                                            if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                            {
                                                if (iGroup < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                                {
                                                    if ((htFinalList.ContainsKey(strGroupDetails[1] + "#" + Enumerator.Value.ToString()) == false))
                                                    {
                                                        htFinalList.Add(strGroupDetails[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                    }
                                                }
                                                else
                                                {
                                                    if (bExtendedLog)
                                                    {
                                                        strErrorLogKey26 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                        if (htErrorLog.ContainsKey((strErrorLogKey26 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                        {
                                                            // The limit entry names the member by US_FULL_NAME.
                                                            // Unlike the assigned-user and entered-user
                                                            // branches, it leaves ruleResult unchanged.
                                                            htErrorLog.Add((strErrorLogKey26 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + strGroupDetails[0].ToString() + " maximum notification limit has reached on Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                                        }
                                                    }
                                                }
                                            }
                                            else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                            {
                                                if ((htFinalList.ContainsKey(strGroupDetails[1] + "#" + Enumerator.Value.ToString()) == false))
                                                {
                                                    htFinalList.Add(strGroupDetails[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else if (iGroup < 1)
                                            {
                                                if ((htFinalList.ContainsKey(strGroupDetails[1] + "#" + Enumerator.Value.ToString()) == false))
                                                {
                                                    htFinalList.Add(strGroupDetails[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        // Group members without an address are logged under isLog
                                        // with the generic user wording. ruleResult is not
                                        // touched.
                                        string strUserName = strGroupDetails[0] != "" ? strGroupDetails[0] : "";
                                        strErrorLogKey25 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey25 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            strErrorLogKey23 = strErrorLogKey25 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U";
                                            string[] strErrorLogArr = new string[4];
                                            strErrorLogArr[0] = strUserName;
                                            strErrorLogArr[1] = " is the User listed to be notified for Issue Number ";
                                            strErrorLogArr[2] = Convert.ToInt32(Enumerator.Value).ToString();
                                            strErrorLogArr[3] = ", but no email address has been entered in his/her User record";
                                            htErrorLog.Add(strErrorLogKey23, string.Concat(strErrorLogArr));
                                        }
                                    }
                                }
                            }

                            // A company contact row is skipped here so that its NU_CUSTOMER_NAME
                            // is not also read as a named customer.
                            if (!isCompanyContact && dtNotUsers.Rows[iRow]["NU_CUSTOMER_NAME"].ToString() != string.Empty && dtNotUsers.Rows[iRow]["NU_CUSTOMER_NAME"].ToString() != "Customer who Reported Issue")
                            {
                                //No's Getting Email id irrspective of User OR Customer
                                strCustName1 = new string[2];
                                // The entry is expected as "Name,email", the same layout as named
                                // users.
                                strCustName1 = dtNotUsers.Rows[iRow]["NU_CUSTOMER_NAME"].ToString().Split(',');
                                // An empty name is replaced by a single space, so log messages
                                // still have a leading name slot.
                                strCustName1[0] = strCustName1[0] != "" ? strCustName1[0] : " ";
                                // With no comma, Split returns one element holding the whole text,
                                // and the entry is logged as a customer with no address. With a
                                // comma, element 1 must match a CUSTOMERS row's CM_EMAIL exactly
                                // before it is queued.
                                if (strCustName1.Length > 1)
                                {
                                    //No's Check whether it is Email address of Customer
                                    trCustomer = objBusCommon.GetDataTable("Select * from CUSTOMERS where CM_EMAIL='" + strCustName1[1].Replace("'", "''") + "'");
                                    // When the address matches no CUSTOMERS row, the entry is
                                    // logged under isLog with the customer wording rather than
                                    // queued.
                                    if (trCustomer.Rows.Count > 0)
                                    {
                                        //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                        if (htFinalList.ContainsKey(strCustName1[1] + "#" + Enumerator.Value.ToString()) == false)
                                        {
                                            string strCheckingSql1 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + strCustName1[1].Replace("'", "''") + "' ";
                                            // iValue2 counts the named customer's earlier mails
                                            // under this rule and issue. The choice that follows
                                            // is the same three-way rule used everywhere else.
                                            int iValue2 = objBusCommon.ExecuteScalar(strCheckingSql1);
                                            if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                            {
                                                if (iValue2 < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                                {
                                                    if (htFinalList.ContainsKey(strCustName1[1] + "#" + Enumerator.Value.ToString()) == false)
                                                    {
                                                        htFinalList.Add(strCustName1[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                    }
                                                }
                                                else
                                                {
                                                    if (bExtendedLog)
                                                    {
                                                        strErrorLogKey24 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                        if (htErrorLog.ContainsKey((strErrorLogKey24 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                        {
                                                            // strCustName1[0] may be the single space
                                                            // substituted above, which gives "For   maximum
                                                            // notification limit" in the text. This branch never
                                                            // sets EmailFailure.
                                                            htErrorLog.Add((strErrorLogKey24 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + strCustName1[0].ToString() + " maximum notification limit has reached on Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                                        }
                                                    }
                                                }
                                            }
                                            else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                            {
                                                if (htFinalList.ContainsKey(strCustName1[1] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(strCustName1[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else if (iValue2 < 1)
                                            {
                                                if (htFinalList.ContainsKey(strCustName1[1] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(strCustName1[1] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        strErrorLogKey22 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey22 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            strErrorLogKey20 = strErrorLogKey22 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U";
                                            string[] strErrorLogArr2 = new string[4];
                                            strErrorLogArr2[0] = strCustName1[0].ToString();
                                            strErrorLogArr2[1] = "  is the Customer listed to be notified for Issue Number ";
                                            strErrorLogArr2[2] = Convert.ToInt32(Enumerator.Value).ToString();
                                            strErrorLogArr2[3] = ", but no email address has been entered in his/her record";
                                            htErrorLog.Add(strErrorLogKey20, string.Concat(strErrorLogArr2));
                                        }
                                    }
                                }
                                else if (isLog)
                                {
                                    // Reached when the named customer text has no comma. The whole
                                    // text, or a single space if it is empty, is used as the name
                                    // in the message.
                                    strErrorLogKey21 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                    if (htErrorLog.ContainsKey((strErrorLogKey21 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                    {
                                        strErrorLogKey19 = strErrorLogKey21 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U";
                                        string[] strErrorLogArr1 = new string[4];
                                        strErrorLogArr1[0] = strCustName1[0].ToString();
                                        strErrorLogArr1[1] = "  is the Customer listed to be notified for Issue Number ";
                                        strErrorLogArr1[2] = Convert.ToInt32(Enumerator.Value).ToString();
                                        strErrorLogArr1[3] = ", but no email address has been entered in his/her record";
                                        htErrorLog.Add(strErrorLogKey19, string.Concat(strErrorLogArr1));
                                    }
                                }
                            }
                            // Get the notification for AE_CONTACT_EMAIL AND SALESREP_EMAIL in Company Details
                            if (isHba)
                            {
                                // The company comes from the issue's IS_COMPANY_ID. Both contact
                                // columns are read from the first row returned.
                                string strCheckingSQL2 = "SELECT CO_COMPANY_NAME,AE_CONTACT_EMAIL,SALESREP_EMAIL FROM COMPANIES WHERE CO_COMPANY_ID IN ( SELECT IS_COMPANY_ID FROM ISSUES WHERE IS_ISSUE_NO=" + Convert.ToInt32(Enumerator.Value) + " ) ";
                                // While isHba is true, this COMPANIES query runs for every rule
                                // row, whatever its kind, and its result is used only by the two
                                // contact branches. It returns no row when the issue's
                                // IS_COMPANY_ID matches no company.
                                DataTable trCompany = objBusCommon.GetDataTable(strCheckingSQL2);
                                // AE_CONTACT_EMAIL is treated as a single address, with the same
                                // limit rules and log key scheme as the other recipients.
                                if (dtNotUsers.Rows[iRow]["NU_CONTACT_OR_USER"].ToString() == "AE_CONTACT_EMAIL" && trCompany.Rows.Count > 0)
                                {
                                    // Only the first company row is read. An empty or DBNull
                                    // AE_CONTACT_EMAIL takes the missing-address path below.
                                    if (trCompany.Rows[0]["AE_CONTACT_EMAIL"].ToString() != string.Empty)
                                    {
                                        //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                        string strCheckingSQL1 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + trCompany.Rows[0]["AE_CONTACT_EMAIL"].ToString().Replace("'", "''") + "' ";
                                        int iValue = objBusCommon.ExecuteScalar(strCheckingSQL1);
                                        // For example, with a maximum of 1 and one earlier log row
                                        // for the AE contact, 1 < 1 is false, so the contact is
                                        // skipped. With extended logging on, the limit entry is
                                        // written and EmailFailure is set.
                                        if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                        {
                                            if (iValue < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                            {
                                                if (htFinalList.ContainsKey(trCompany.Rows[0]["AE_CONTACT_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(trCompany.Rows[0]["AE_CONTACT_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else
                                            {
                                                if (bExtendedLog)
                                                {
                                                    strErrorLogKey18 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                    if (htErrorLog.ContainsKey((strErrorLogKey18 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                    {
                                                        htErrorLog.Add((strErrorLogKey18 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + trCompany.Rows[0]["AE_CONTACT_EMAIL"].ToString() + " maximum notification limit has reached on Issue Number " + System.Convert.ToInt32(Enumerator.Value).ToString()));
                                                        // Hitting the limit for a company contact sets
                                                        // EmailFailure, just as the user and subscriber
                                                        // branches do.
                                                        ruleResult = RuleResult.EmailFailure;
                                                    }
                                                }
                                            }
                                        }
                                        else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                        {
                                            if (htFinalList.ContainsKey(trCompany.Rows[0]["AE_CONTACT_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(trCompany.Rows[0]["AE_CONTACT_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                        else if (iValue < 1)
                                        {
                                            if (htFinalList.ContainsKey(trCompany.Rows[0]["AE_CONTACT_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(trCompany.Rows[0]["AE_CONTACT_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        // The missing AE contact entry uses the company name from
                                        // the same row and depends only on isLog. Unlike the limit
                                        // case above, it does not set EmailFailure.
                                        strErrorLogKey17 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey17 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey17 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), (trCompany.Rows[0]["CO_COMPANY_NAME"].ToString() + " is the Company listed to be notified for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " , but no AutoEscalate Contact email address has been entered for this company"));
                                        }
                                    }
                                }

                                // This separate if allows both contact types to be checked for the
                                // same company.
                                if (dtNotUsers.Rows[iRow]["NU_CONTACT_OR_USER"].ToString() == "SALESREP_EMAIL" && trCompany.Rows.Count > 0)
                                {
                                    // SALESREP_EMAIL follows exactly the AE_CONTACT_EMAIL steps,
                                    // reading the other column of the same first company row. A
                                    // row has only one NU_CONTACT_OR_USER value, so at most one of
                                    // the two branches runs per row.
                                    if (trCompany.Rows[0]["SALESREP_EMAIL"].ToString() != string.Empty)
                                    {
                                        //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                        string strCheckingSQL3 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + trCompany.Rows[0]["SALESREP_EMAIL"].ToString().Replace("'", "''") + "' ";
                                        int iValue1 = objBusCommon.ExecuteScalar(strCheckingSQL3);
                                        if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                        {
                                            if (iValue1 < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                            {
                                                if (htFinalList.ContainsKey(trCompany.Rows[0]["SALESREP_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(trCompany.Rows[0]["SALESREP_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else
                                            {
                                                if (bExtendedLog)
                                                {
                                                    strErrorLogKey16 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                    if (htErrorLog.ContainsKey((strErrorLogKey16 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                    {
                                                        htErrorLog.Add((strErrorLogKey16 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + trCompany.Rows[0]["SALESREP_EMAIL"].ToString() + " maximum notification limit has reached on Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                                        ruleResult = RuleResult.EmailFailure;
                                                    }
                                                }
                                            }
                                        }
                                        else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                        {
                                            if (htFinalList.ContainsKey(trCompany.Rows[0]["SALESREP_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(trCompany.Rows[0]["SALESREP_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                        else if (iValue1 < 1)
                                        {
                                            if (htFinalList.ContainsKey(trCompany.Rows[0]["SALESREP_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                            {
                                                htFinalList.Add(trCompany.Rows[0]["SALESREP_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                            }
                                        }
                                    }
                                    else if (isLog)
                                    {
                                        strErrorLogKey15 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey15 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            htErrorLog.Add((strErrorLogKey15 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), (trCompany.Rows[0]["CO_COMPANY_NAME"].ToString() + " is the Company listed to be notified for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " , but no AutoEscalate Sales Representative email address has been entered for this company."));
                                        }
                                    }
                                }
                            }

                            // Subscribers are read from MAIL_RECIPIENTS. Recipient type 2 joins to
                            // USERS and type 1 joins to CUSTOMERS. UNION removes rows where both
                            // the email and the name repeat.
                            if (dtNotUsers.Rows[iRow]["NU_USER_NAME"].ToString().ToLower() == "issue subscribers")
                            {
                                // Get the Subscribed users AND Customers
                                StringBuilder strCheckingSql2 = new StringBuilder(@"
SELECT
	[US_PRIMARY_EMAIL] AS PRIMARY_EMAIL
	,[US_FULL_NAME] AS FULL_NAME
FROM
	[USERS]
INNER JOIN
	[MAIL_RECIPIENTS]
ON
	[USERS].[US_USER_ID] = [MAIL_RECIPIENTS].[MR_RECIPIENT_ID]
WHERE
	MR_RECIPIENT_TYPE = 2
	AND MR_ISSUE_NUMBER = ").Append(Convert.ToInt32(Enumerator.Value)).Append(@"
UNION
SELECT
	[CM_EMAIL] AS PRIMARY_EMAIL
	,[CM_FULL_NAME] AS FULL_NAME
FROM
	[CUSTOMERS]
INNER JOIN
	[MAIL_RECIPIENTS]
ON
	[CUSTOMERS].[CM_CUSTOMER_ID] = [MAIL_RECIPIENTS].[MR_RECIPIENT_ID]
WHERE
	MR_RECIPIENT_TYPE = 1
	AND MR_ISSUE_NUMBER = ").Append(Convert.ToInt32(Enumerator.Value)).Append(@"
");
                                // The union can still return one address twice when it appears
                                // with two different names, for example once as a user and once as
                                // a customer. Each copy runs its own count query, and the
                                // ContainsKey guard then queues the address once.
                                DataTable trUsers = objBusCommon.GetDataTable(strCheckingSql2.ToString());
                                if (trUsers.Rows.Count > 0)
                                {
                                    // Each subscriber address goes through the same limit rules as
                                    // the rule row that named "Issue Subscribers".
                                    foreach (DataRow dr in trUsers.Rows)
                                    {
                                        // An empty PRIMARY_EMAIL, which includes DBNull, goes to
                                        // the missing-address entry, and that entry is the one
                                        // place in this loop that sets EmailFailure without
                                        // extended logging.
                                        if (dr["PRIMARY_EMAIL"].ToString() != string.Empty)
                                        {
                                            //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                            string strCheckingSql1 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + dr["PRIMARY_EMAIL"].ToString().Replace("'", "''") + "' ";
                                            // A count query is issued for each subscriber row, so
                                            // the number of NOTIFICATION_LOG queries grows with
                                            // the subscriber list.
                                            int iValue2 = objBusCommon.ExecuteScalar(strCheckingSql1);
                                            if (Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]) > 0)
                                            {
                                                if (iValue2 < Convert.ToInt32(dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_MAX"]))
                                                {
                                                    if (htFinalList.ContainsKey(dr["PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                    {
                                                        htFinalList.Add(dr["PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                    }
                                                }
                                                else
                                                {
                                                    if (bExtendedLog)
                                                    {
                                                        strErrorLogKey14 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                                        if (htErrorLog.ContainsKey((strErrorLogKey14 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                                        {
                                                            htErrorLog.Add((strErrorLogKey14 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For " + dr["FULL_NAME"].ToString() + " maximum notification limit has reached on Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                                            // Hitting the limit for a subscriber sets
                                                            // EmailFailure, but only when extended logging is on
                                                            // and the log key was new.
                                                            ruleResult = RuleResult.EmailFailure;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (dtNotUsers.Rows[iRow]["NU_NOTIFY_ONCE"].ToString() == "N")
                                            {
                                                if (htFinalList.ContainsKey(dr["PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(dr["PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                            else if (iValue2 < 1)
                                            {
                                                if (htFinalList.ContainsKey(dr["PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString()) == false)
                                                {
                                                    htFinalList.Add(dr["PRIMARY_EMAIL"] + "#" + Enumerator.Value.ToString(), (Convert.ToInt32(Enumerator.Value) + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_HHMMSS"].ToString() + "#" + dtNotUsers.Rows[iRow]["NU_NOTIFY_FREQ_DAYS"].ToString()));
                                                }
                                            }
                                        }
                                        else if (isLog)
                                        {
                                            strErrorLogKey13 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                            if (htErrorLog.ContainsKey((strErrorLogKey13 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                            {
                                                htErrorLog.Add((strErrorLogKey13 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), (dr["FULL_NAME"].ToString() + "  is a subscribed user for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " , but no email address has been entered in his/her User record"));
                                                // A subscriber without an address also sets
                                                // EmailFailure, but only when the entry was logged.
                                                ruleResult = RuleResult.EmailFailure;
                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    if (bExtendedLog)
                                    {
                                        strErrorLogKey12 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                        if (htErrorLog.ContainsKey((strErrorLogKey12 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                        {
                                            // Reached when no subscription row exists for the
                                            // issue. Only extended logging records it, and
                                            // ruleResult is unchanged.
                                            htErrorLog.Add((strErrorLogKey12 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("No subscriptions exists for Issue Number " + Convert.ToInt32(Enumerator.Value).ToString() + " "));
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //Getting the extra email addresses of the rule
                    DataTable dtEmp = objBusCommon.GetDataTable("SELECT NEA_EMAIL,NEA_NOTIFY_FREQUENCY_DAYS,NEA_NOTIFY_FREQUENCY_HHMMSS,NEA_NOTIFY_MAX_FREQUENCY,NEA_NOTIFY_EVERY from NOTIFICATION_EMAIL_ADDRESS WHERE NEA_RULE_ID=" + Convert.ToInt32(str[0]));
                    // The extra addresses are read once per input entry and checked after all
                    // NOTIFICATION_USERS rows. An address already queued for this issue by a user
                    // row therefore keeps that row's interval settings, and its NEA settings are
                    // ignored.
                    if (dtEmp.Rows.Count > 0)
                    {
                        // Each extra address uses its own NEA_NOTIFY_MAX_FREQUENCY and
                        // NEA_NOTIFY_EVERY columns in place of the NU_ pair, with the same
                        // three-way choice.
                        for (int i4 = 0; i4 < dtEmp.Rows.Count; i4++)
                        {
                            //No's Check whether this ruleid exists for same issue number and same email id in htFinalList Hashtable
                            if (htFinalList.ContainsKey(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString()) == false)
                            {
                                //No's Check First whether any email has already gone to this id for same issue number and same rule id
                                string strCheckingSQL5 = "SELECT COUNT(NL_EMAIL_ID) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + Convert.ToInt32(str[0]) + " AND NL_ISSUE_NO = " + Convert.ToInt32(Enumerator.Value) + " AND NL_EMAIL_ID='" + dtEmp.Rows[i4]["NEA_EMAIL"].ToString().Replace("'", "''") + "' ";
                                // iRes5 counts past mails to the extra address under this rule and
                                // issue, in the same way as for user rows.
                                int iRes5 = objBusCommon.ExecuteScalar(strCheckingSQL5);
                                // A DBNull maximum makes Convert.ToInt32 throw here, which ends
                                // the method before any mail is sent. Every
                                // NOTIFICATION_EMAIL_ADDRESS row therefore needs a value in this
                                // column.
                                if (Convert.ToInt32(dtEmp.Rows[i4]["NEA_NOTIFY_MAX_FREQUENCY"]) > 0)
                                {
                                    if (iRes5 < Convert.ToInt32(dtEmp.Rows[i4]["NEA_NOTIFY_MAX_FREQUENCY"]))
                                    {
                                        if (htFinalList.ContainsKey(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString()) == false)
                                        {
                                            // Here the issue number is stored as raw text rather
                                            // than through Convert.ToInt32, so it must still parse
                                            // as an integer at send time.
                                            htFinalList.Add(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString(),
                                                (Enumerator.Value.ToString()) + "#" +
                                                (dtEmp.Rows[i4]["NEA_NOTIFY_FREQUENCY_HHMMSS"].ToString()) + "#" +
                                                (dtEmp.Rows[i4]["NEA_NOTIFY_FREQUENCY_DAYS"].ToString()));
                                        }
                                    }
                                    else
                                    {
                                        // An extra address that reaches its maximum never sets
                                        // EmailFailure, even with extended logging on. Its log
                                        // text names the raw NEA_EMAIL value.
                                        if (bExtendedLog)
                                        {
                                            strErrorLogKey11 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                            if (htErrorLog.ContainsKey((strErrorLogKey11 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                            {
                                                htErrorLog.Add((strErrorLogKey11 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), ("For email " + dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + " maximum notification limit has reached on Issue Number " + Convert.ToInt32(Enumerator.Value).ToString()));
                                            }
                                        }
                                    }
                                }
                                else if (dtEmp.Rows[i4]["NEA_NOTIFY_EVERY"].ToString() == "N")
                                {
                                    // NEA_NOTIFY_EVERY does the job that NU_NOTIFY_ONCE does for
                                    // user rows. With no maximum, "N" queues the address on every
                                    // run.
                                    if (htFinalList.ContainsKey(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString()) == false)
                                    {
                                        htFinalList.Add(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString(),
                                            (Enumerator.Value.ToString()) + "#" +
                                            (dtEmp.Rows[i4]["NEA_NOTIFY_FREQUENCY_HHMMSS"].ToString()) + "#" +
                                            (dtEmp.Rows[i4]["NEA_NOTIFY_FREQUENCY_DAYS"].ToString()));
                                    }
                                }
                                else if (iRes5 < 1)
                                {
                                    // Any NEA_NOTIFY_EVERY other than "N" queues the extra address
                                    // only if no mail has been logged for it under this rule and
                                    // issue.
                                    if (htFinalList.ContainsKey(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString()) == false)
                                    {
                                        htFinalList.Add(dtEmp.Rows[i4]["NEA_EMAIL"].ToString() + "#" + Enumerator.Value.ToString(),
                                            (Enumerator.Value.ToString()) + "#" +
                                            (dtEmp.Rows[i4]["NEA_NOTIFY_FREQUENCY_HHMMSS"].ToString()) + "#" +
                                            (dtEmp.Rows[i4]["NEA_NOTIFY_FREQUENCY_DAYS"].ToString()));
                                    }
                                }
                            }
                        }
                    }

                }
                //Sending Mail----------------------------------------------------------------------------

                if (htFinalList.Count > 0)
                {
                    // Slots: 0 host, 1 user name, 2 SMTP domain, 3 password, 4 display name, 5
                    // credential. A slot stays null if its setting row is missing.
                    string[] strMessagesParms = new string[6];
                    // Created only when at least one address is queued, and reused for every send
                    // in the loop below.
                    SendEmailResponse emailResponse = new SendEmailResponse(objLogFile.intISService);

                    // Rows come back in no guaranteed order, so each row is matched by PARM_ID
                    // rather than by position.
                    DataTable dtDetails = objBusCommon.GetDataTable("SELECT PARM_ID,PARM_VALUE from SYSTEM_PARMS WHERE PARM_ID in ('SP_SendMail_HostName_RALNEREL', 'SP_SendMail_UserName_RALNEREL','SP_SendMail_SMTPDomain_RALNEREL','SP_SendMail_Password_RALNEREL','SP_SendMail_DisplayName_RALNEREL','SP_Credential_RALNEREL')");
                    // An empty result skips the loop entirely, and the sends still go ahead with
                    // all six slots null.
                    if (dtDetails.Rows.Count > 0)
                    {
                        // At most the six requested settings are read, and each matching row fills
                        // its fixed slot.
                        for (int i = 0; i < 6 && i < dtDetails.Rows.Count; i++)
                        {
                            // PARM_ID is trimmed before each comparison, so ids stored with
                            // padding still match. PARM_VALUE is never trimmed.
                            if (dtDetails.Rows[i]["PARM_ID"].ToString().Trim() == "SP_SendMail_HostName_RALNEREL")
                            {
                                // Both arms of the conditional give the same text. A DBNull
                                // PARM_VALUE has already become an empty string through ToString,
                                // so a present row always gives a non-null slot.
                                strMessagesParms[0] = dtDetails.Rows[i]["PARM_VALUE"].ToString() != "" ? dtDetails.Rows[i]["PARM_VALUE"].ToString() : "";
                            }
                            if (dtDetails.Rows[i]["PARM_ID"].ToString().Trim() == "SP_SendMail_UserName_RALNEREL")
                            {
                                strMessagesParms[1] = dtDetails.Rows[i]["PARM_VALUE"].ToString() != "" ? dtDetails.Rows[i]["PARM_VALUE"].ToString() : "";
                            }
                            if (dtDetails.Rows[i]["PARM_ID"].ToString().Trim() == "SP_SendMail_SMTPDomain_RALNEREL")
                            {
                                strMessagesParms[2] = dtDetails.Rows[i]["PARM_VALUE"].ToString() != "" ? dtDetails.Rows[i]["PARM_VALUE"].ToString() : "";
                            }
                            if (dtDetails.Rows[i]["PARM_ID"].ToString().Trim() == "SP_SendMail_Password_RALNEREL")
                            {
                                strMessagesParms[3] = dtDetails.Rows[i]["PARM_VALUE"].ToString() != "" ? dtDetails.Rows[i]["PARM_VALUE"].ToString() : "";
                                // An empty password is never passed to Decrypt.
                                if (strMessagesParms[3] != "")
                                {
                                    //Decript Password
                                    if (isPasswordDecrypt)
                                    {
                                        // Decrypt runs only for a non-empty value and only when
                                        // the GetSystemParmLong flag was "1". This loop sits
                                        // outside the send try, so an exception from Decrypt
                                        // leaves the method before any mail is sent.
                                        strMessagesParms[3] = Garrario.Common.Utilities.CryptTools.Crypting.Decrypt(strMessagesParms[3]);
                                    }
                                }
                            }

                            if (dtDetails.Rows[i]["PARM_ID"].ToString().Trim() == "SP_SendMail_DisplayName_RALNEREL")
                            {
                                strMessagesParms[4] = dtDetails.Rows[i]["PARM_VALUE"].ToString() != "" ? dtDetails.Rows[i]["PARM_VALUE"].ToString() : "";
                            }
                            if (dtDetails.Rows[i]["PARM_ID"].ToString().Trim() == "SP_Credential_RALNEREL")
                            {
                                strMessagesParms[5] = dtDetails.Rows[i]["PARM_VALUE"].ToString() != "" ? dtDetails.Rows[i]["PARM_VALUE"].ToString() : "";
                            }
                        }
                    }

                    // The subject, message and template come from the rule in str[0]. After the
                    // loop, str holds the split of the last key enumerated.
                    DataTable dtRules = objBusCommon.GetDataTable("SELECT NR_EMAIL_SUBJECT,NR_CUSTOM_MESSAGE,NR_EMAIL_TEMPLATE_ID from NOTIFICATION_RULES WHERE NR_RULE_ID=" + Convert.ToInt32(str[0]));
                    // When the rule has no row, the message is logged here. Each send attempt
                    // below then fails on Rows[0] inside the try, and the catch logs it and sets
                    // EmailFailure.
                    if (dtRules.Rows.Count == 0)
                    {
                        // This entry is written whatever isLog and bExtendedLog hold.
                        strErrorLogKey10 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                        // There is no ContainsKey guard here, unlike the other log writes.
                        htErrorLog.Add((strErrorLogKey10 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), "Issue has been update but Mail Template does not contain Subject and Body Details.");
                    }

                    //No's Sending mail to each Email id sent in htFinalist hashtable
                    bool blSendMail = true;

                    // Addresses are visited in Hashtable order, which need not match the order
                    // they were queued in.
                    IDictionaryEnumerator FinalListEnumerator = htFinalList.GetEnumerator();
                    // For example, two keys for the same address but different issues both compare
                    // against the same last-send time, because the NOTIFICATION_LOG query below is
                    // not filtered by issue.
                    while (FinalListEnumerator.MoveNext())
                    {
                        // Each address starts out allowed, and only the interval check can turn
                        // sending off.
                        blSendMail = true;
                        // For example, key "address#507" gives strEmailIssue[0] = the address and
                        // strEmailIssue[1] = "507". The issue part is later passed to
                        // SendNotification and used in the result key.
                        string key = FinalListEnumerator.Key.ToString();
                        string[] strEmailIssue = key.Split('#');    //Email id and Issue Number are stored in Key value of Hashtable

                        string value = FinalListEnumerator.Value.ToString();
                        // Parts: [0] issue number, [1] interval "HH:MM..." text, [2] interval
                        // days.
                        string[] strFrequnt = value.Split('#');

                        // ts ends up as the current time minus the last logged send to this
                        // address under this rule.
                        TimeSpan ts;
                        // This default sits two days ahead of now, so when there is no previous
                        // log row the difference below is negative.
                        DateTime dtCheckingDateTime = DateTime.Now.AddDays(2);
                        // The most recent notification time for this address under this rule,
                        // across all issues. The stored value is a number that GetDateFromNumber
                        // turns back into a date.
                        IDataReader objReader = objBusCommon.GetReader("SELECT MAX(NL_NOTIFICATION_DATETIME) FROM NOTIFICATION_LOG WHERE NL_RULEID=" + Convert.ToInt32(str[0]) + " AND NL_EMAIL_ID='" + strEmailIssue[0].Replace("'", "''") + "'");
                        // MAX returns a single row, so this loop body runs once. A DBNull result
                        // means no earlier log row, and dtCheckingDateTime keeps its two-day-ahead
                        // default.
                        while (objReader.Read())
                        {
                            if (objReader[0] != DBNull.Value)
                            {
                                dtCheckingDateTime = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(objReader[0])));
                            }
                        }
                        // The reader is closed before any send, so the connection is not held open
                        // during mail delivery.
                        objReader.Close();

                        DateTime dtCur = DateTime.Now;
                        DateTime dtDate = dtCheckingDateTime;
                        ts = dtCur.Subtract(dtDate);
                        // For example, a last mail 3 days 4 hours ago gives ts of 3.04:00 and Days
                        // 3. That passes this test and goes on to the interval comparison.
                        string strDays = ts.Days.ToString();
                        // With no previous log row, now minus (now + 2 days) is a little under -2
                        // days, so Days is -1 or -2 and the interval check is skipped. A real
                        // future log time giving the same Days is skipped too.
                        if (strDays != "-1" && strDays != "-2")
                        {
                            // strFrequnt[2] is the days part of the queued value, taken from
                            // NU_NOTIFY_FREQ_DAYS or NEA_NOTIFY_FREQUENCY_DAYS. A non-numeric
                            // value makes Convert.ToInt32 throw outside the try, which ends the
                            // method, and addresses not yet visited are not sent.
                            string strDay = strFrequnt[2];
                            // An empty days value counts as 0.
                            if (string.IsNullOrEmpty(strDay)) { strDay = "0"; }
                            // Hours and minutes default to zero, so an interval text without a
                            // usable colon counts as whole days only.
                            string strHour = "0";
                            string strMin = "0";
                            // Only hours and minutes are read, and seconds are ignored. A value
                            // with no colon, or with a colon in first place, leaves both at 0.
                            if (strFrequnt[1].IndexOf(":") > 0)
                            {

                                // For example, "01:30:00" splits into "01", "30" and "00", giving
                                // 1 hour and 30 minutes, and "1:30" gives the same result. A text
                                // like "01:" leaves strMin empty, and Convert.ToInt32 then throws
                                // outside the try.
                                string[] strTime = strFrequnt[1].Split(':');
                                strHour = strTime[0];
                                strMin = strTime[1];
                            }
                            // Example: days "2" and "01:30:00" give 2 days 1 hour 30 minutes. A
                            // previous mail 2 days 1 hour ago blocks sending, and one 2 days 2
                            // hours ago allows it.
                            TimeSpan tsNew = new TimeSpan(Convert.ToInt32(strDay), Convert.ToInt32(strHour), Convert.ToInt32(strMin), 0);
                            // At exactly the interval, sending is still blocked. With all parts
                            // zero, any positive elapsed time passes.
                            if (ts <= tsNew)
                            {
                                blSendMail = false;
                            }
                        }
                        // blSendMail is false only when the interval comparison ran and the
                        // elapsed time was no more than the interval.
                        if (blSendMail == true)
                        {
                            // The try covers the template parse, the send and the result add, so
                            // anything thrown there affects only this address. SendNotification
                            // receives slot 2, the SMTP domain, right after the address, and slot
                            // 0, the host, after the issue number. Slots 1, 3, 4 and 5 follow
                            // htErrorLog in that order.
                            try
                            {
                                // An empty template id is sent as 0.
                                string strTemplate = dtRules.Rows[0]["NR_EMAIL_TEMPLATE_ID"].ToString();
                                // A non-numeric template id makes Convert.ToInt32 throw inside the
                                // try, and that counts as a send failure for this address.
                                if (strTemplate == "")
                                {
                                    strTemplate = "0";
                                }
                                // The order of the arguments must match SendNotification's
                                // parameter order. htErrorLog is passed in so the sender can add
                                // its own entries.
                                emailResponse.SendNotification(Convert.ToInt32(strTemplate), Convert.ToString(dtRules.Rows[0]["NR_EMAIL_SUBJECT"]),
                                    Convert.ToString(dtRules.Rows[0]["NR_CUSTOM_MESSAGE"]),
                                    strEmailIssue[0], strMessagesParms[2], Convert.ToInt32(str[0]), Convert.ToInt32(strEmailIssue[1]),
                                    strMessagesParms[0], strRuleName, htErrorLog,
                                    strMessagesParms[1], strMessagesParms[3], strMessagesParms[4], strMessagesParms[5]);

                                // The key includes the current time, which the caller receives in
                                // place of a separate timestamp. Hashtable.Add throws if the same
                                // text repeats, and that is caught below as a send error.
                                htNotifyPeopleEmail.Add(strEmailIssue[0] + "#" + Convert.ToInt32(str[0]) + "#" + Convert.ToInt32(strEmailIssue[1]) + "#" + System.DateTime.Now, 0);
                            }
                            catch (Exception ex)
                            {
                                // A failure for one address is logged, and the loop carries on
                                // with the remaining addresses.
                                objLogFile.ErrorLog("Error in sending mail. Additional information: " + ex.ToString(), strRuleID, strRuleName);
                                // Nothing in this method sets ruleResult to any other value, so
                                // once EmailFailure is set it stays set for the rest of the run.
                                ruleResult = RuleResult.EmailFailure;
                            }
                        }
                        else
                        {
                            // Only extended logging records a held-back mail. The message names
                            // the issue number but not the address.
                            if (bExtendedLog)
                            {
                                // Logged only with extended logging on, when the interval blocked
                                // the mail.
                                strErrorLogKey3 = ((System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute)) + System.Convert.ToString(DateTime.Now.Second)) + System.Convert.ToString(DateTime.Now.Millisecond);
                                if (htErrorLog.ContainsKey((strErrorLogKey3 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U")) == false)
                                {
                                    htErrorLog.Add((strErrorLogKey3 + "#" + strRuleID + "#" + System.Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#" + "U"), "Mail could not send  for the Issue Number " + Convert.ToInt32(strEmailIssue[1]) + " , due to Notify Time limit");
                                }
                            }
                        }
                    }
                }
            }
            // Each key ends with DateTime.Now formatted for the current culture, and its parts in
            // order are address, rule id, issue number and send time. The rule id is the one from
            // the last input key for every entry.
            return htNotifyPeopleEmail;
        }
        #endregion

        #endregion
    }
}
