/*
 * Runs notification escalation rules against help desk issues. For each rule entry it checks
 * business hours, loads the matching issues, turns the rule's key-field actions into queued UPDATE
 * statements and audit activity rows, runs them as one batch, then notifies people and writes
 * error logs. ProcessRule does the work, and RunRule wraps it for a manual run by loading the rule
 * record itself and setting bOverrideBusinessHours for the length of the call. State for a run
 * lives in instance fields: the hashtables are cleared when ProcessRule starts, and ruleResult
 * starts at Success and is replaced when a step stops or fails, which RuleRunResult exposes
 * afterwards. PurgeErrorLog and IsRuleRunning are separate database helpers.
 */
namespace Garrario.HelpDeskBus.Escalation
{
	using System;
	using System.Data;

	using MailBee.Mime;
	using MailBee.SmtpMail;
	using Garrario.HelpDesk.BusCommon;
	using Garrario.HelpDeskBus.BusCommon;
	using Garrario.HelpDeskBus.Issues;
	using Garrario.Common.NativeData;
	using Garrario.Common.DateEngine;
		
	///<summary>
	///This class is responsible for Notification escalation
	///</summary>
    public partial class MAEServiceConfigure
    {
        /// <summary>
        /// Error entries for the current run, keyed "time#ruleId#dateNumber#code" with the message
        /// as value; a non-empty table is handed to UpdateErrorLogDetails at the end of each rule
        /// pass.
        /// </summary>
        private System.Collections.Hashtable htErrorLog;
        /// <summary>
        /// The set of issues to notify once field changes are done; ProcessRule clears it on entry
        /// and points the local notify table at it before calling GetNotifyPeopleDetails.
        /// </summary>
        private System.Collections.Hashtable htIssueNotifyDtl;
        private System.Collections.Hashtable htFieldChangeActionDtl;
        /// <summary>
        /// Current field values per issue, keyed by issue number; each value is '#'-joined and
        /// ProcessRule reads positions 0 to 5 as status, substatus, category, assigned group,
        /// assigned user and priority. It is cleared on entry and again after each rule's issue
        /// loop.
        /// </summary>
        private System.Collections.Hashtable htFieldChangeActionDt2;

        private string strRuleID;
        private string strRuleName;
        /// <summary>
        /// Held for callers through LastRunToSave.
        /// </summary>
        private long lngLastRunToSave;
        private bool bWriteRALNERELActivities;
        /// <summary>
        /// Set to true only while RunRule runs, and reset in its finally block even when the run
        /// throws.
        /// </summary>
        private bool bOverrideBusinessHours;
        private bool bExtendedLog;

        private Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon;
        private DateParser objDateEngine;
        private Issue objIssue;
        private DbClient objDbClient;
        private SysParms objSysParms;
        private ErrorLogFile objLogFile;
        /// <summary>
        /// Outcome of the latest run: Success at the start of ProcessRule, then overwritten with
        /// NoRulesToRun or EmailFailure when a step stops or fails.
        /// </summary>
        private RuleResult ruleResult;
        private Garrario.HelpDeskBus.Resources.ResourceStringRetriever retriever;
        
        /// <summary>
        /// Builds empty state and the helper objects a run needs; the resource retriever is created
        /// with "en" and backs GetDBLabelText.
        /// </summary>
        public MAEServiceConfigure()
        {
            htErrorLog = new System.Collections.Hashtable();
            htIssueNotifyDtl = new System.Collections.Hashtable();
            htFieldChangeActionDtl=new System.Collections.Hashtable();
            htFieldChangeActionDt2=new System.Collections.Hashtable();
            strRuleID=string.Empty;
            strRuleName=string.Empty;
            lngLastRunToSave=0;
            bWriteRALNERELActivities=false;
            bOverrideBusinessHours=false;
            bExtendedLog=false;
           
            objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();               
            objDateEngine = new DateParser();
            objIssue = new Issue();
            objDbClient = new DbClient();
            objSysParms = new SysParms();
            objLogFile=new ErrorLogFile();        
            retriever = new Garrario.HelpDeskBus.Resources.ResourceStringRetriever("en");
        }

        /// <summary>
        /// Chaining to the default constructor first means objLogFile already exists when its
        /// service number is set here.
        /// </summary>
        public MAEServiceConfigure(int intService):this()
        {        
            objLogFile.intISService = intService;
        }

        ///<summary>
        ///This method determinest if a rule is already running
        ///<param>int RuleId<param>
        ///<out> Bool if running</out>
        ///</summary>
        public bool IsRuleRunning(int RuleId)
        {
            // Only the exact text "Y" counts as running; no row gives null and false, and "N", "y"
            // or an empty value also give false.
            object obj=null;
            string instructions="SELECT NR_RULE_RUNNING FROM NOTIFICATION_RULES WHERE NR_RULE_ID=" + RuleId;
            obj=objDbClient.ExecuteScalar(instructions);
            if (obj==null)
                return false;
            if (obj.ToString()=="Y")
                return true;

            return false;
        }
        
        /// <summary>
        /// This mehod  ProcessRule which are Running in Notification Escalation.
        /// </summary>
        /// <param name="htRuleToRun">a Hashtable whose values hold the '#'-separated rule details</param>
        public bool ProcessRule(System.Collections.Hashtable htRuleToRun,string strRuleIDPass,string strRuleNamePass)
        {
            // Reset the per-run tables and result so nothing from an earlier call carries over;
            // the rule id and name go into fields because the SQL text and the error logging below
            // read them from there.
            htErrorLog.Clear();
            htIssueNotifyDtl.Clear();
            htFieldChangeActionDt2.Clear();
            htFieldChangeActionDtl.Clear();
            ruleResult=RuleResult.Success;
            strRuleID=strRuleIDPass;
            strRuleName=strRuleNamePass;

            // These collections are created once per call, not once per rule entry, so statements
            // queued for one entry are still in the list when a later entry runs its batch.
            System.Collections.ArrayList arInstruction=new System.Collections.ArrayList();
            System.Collections.Hashtable htIssueNotify=new System.Collections.Hashtable();
            System.Collections.Hashtable htResultIssues=new System.Collections.Hashtable();
            // An empty table sets NoRulesToRun and returns false at once.
            if (htRuleToRun.Count <=0)
            {
                ruleResult=RuleResult.NoRulesToRun;
                return false;
            }           
            bool bExecute;
            System.Collections.IDictionaryEnumerator rule_enum=htRuleToRun.GetEnumerator();
            while (rule_enum.MoveNext())
            {
                bool isFieldChangeActions=false;
                // Each value is a '#'-separated rule record: position 0 is the rule id, 2 is the
                // business-hours flag, and positions 1, 5, 6, 7 and 8 go to GetIssueDetails, with
                // 7 parsed as an integer.
                string strResult=rule_enum.Value.ToString();
                string[] aryResult=strResult.Split('#');
                                
                bExecute=true;
                // Only a "Y" flag consults IsBusinessHour; outside business hours the method
                // returns false with NoRulesToRun, which also stops any remaining entries in the
                // table.
                if (aryResult[2].ToString()=="Y")
                {
                    bExecute=IsBusinessHour();
                }
                if (!bExecute)
                {
                    ruleResult=RuleResult.NoRulesToRun;
                    return false;
                }
                
                // Read again for each entry; a missing or empty parameter keeps the previous
                // setting, and any value other than "1" turns activity writing off.
                string strIsActivityWrite=objSysParms.GetSystemParm("SP_RALNEREL_WriteActivities",1);
                if (strIsActivityWrite !=null && strIsActivityWrite!="")
                {       
                    bWriteRALNERELActivities=(strIsActivityWrite=="1")?true:false;
                }

                // When no issues match, the whole call ends with NoRulesToRun, again skipping
                // later entries.
                System.Collections.Hashtable htIssues=GetIssueDetails(aryResult[1],Convert.ToInt32(aryResult[0]),aryResult[5],aryResult[6],Convert.ToInt32(aryResult[7]),aryResult[8]);              
                if (htIssues.Count <=0)
                {
                    ruleResult=RuleResult.NoRulesToRun;
                    return false;
                }

                string strFieldUpDateString=string.Empty;
                string[] aryStrFieldtoUpDate=new string[0];
                string[] aryStrFieldtoUpValue=new string[0];
                string[] fieldLabels=new string[0];
                
                //Load field change actions
                DataTable dtKeyFieldActions=objBusCommon.GetDataTable("SELECT NKA_ACTFIELD,NKA_KEYFIELD,NKA_ACTFIELD_VALUE from " +
                    "NOTIFICATION_KEYFIELD_ACTION WHERE NKA_RULE_ID=" +Convert.ToInt32(aryResult[0]));
                // Each NOTIFICATION_KEYFIELD_ACTION row gives one target field (NKA_KEYFIELD) and
                // its new value (NKA_ACTFIELD_VALUE), kept in parallel arrays at the same index,
                // plus a comma-joined SET list in which IS_STATUS values are quoted as text and
                // all other fields go in unquoted. Example: rows (IS_STATUS, Closed) and
                // (IS_PRIORITY_ID, 3) give "IS_STATUS='Closed',IS_PRIORITY_ID=3".
                if (dtKeyFieldActions.Rows.Count >0)
                {
                    aryStrFieldtoUpDate=new string[dtKeyFieldActions.Rows.Count];
                    aryStrFieldtoUpValue=new string[dtKeyFieldActions.Rows.Count];
                    fieldLabels=new string[dtKeyFieldActions.Rows.Count];

                    for(int i=0;i<dtKeyFieldActions.Rows.Count;i++)
                    {
                        aryStrFieldtoUpDate[i]=dtKeyFieldActions.Rows[i].ItemArray[1].ToString();
                        aryStrFieldtoUpValue[i]=dtKeyFieldActions.Rows[i].ItemArray[2].ToString();

                        if (dtKeyFieldActions.Rows[i].ItemArray[1].ToString()=="IS_STATUS")
                        {
                            if (strFieldUpDateString!=string.Empty)
                            {
                                strFieldUpDateString=strFieldUpDateString + "," +dtKeyFieldActions.Rows[i].ItemArray[1].ToString() +"='" +dtKeyFieldActions.Rows[i].ItemArray[2].ToString() +"'";
                                isFieldChangeActions=true;
                            }
                            else
                            {
                                strFieldUpDateString=dtKeyFieldActions.Rows[i].ItemArray[1].ToString()+"='" +dtKeyFieldActions.Rows[i].ItemArray[2].ToString() +"'";
                                isFieldChangeActions=true;
                            }
                        }
                        else
                        {
                            if (strFieldUpDateString!=string.Empty)
                            {
                                strFieldUpDateString=strFieldUpDateString +"," +dtKeyFieldActions.Rows[i].ItemArray[1].ToString() +"=" +dtKeyFieldActions.Rows[i].ItemArray[2].ToString() ;
                                isFieldChangeActions=true;
                            }
                            else
                            {
                                strFieldUpDateString=dtKeyFieldActions.Rows[i].ItemArray[1].ToString()+"=" +dtKeyFieldActions.Rows[i].ItemArray[2].ToString();
                                isFieldChangeActions=true;
                            }
                        }
                        // Display label for the new value, used later as the right-hand side of
                        // the activity message.
                        fieldLabels[i] = GetFieldDescription(aryStrFieldtoUpDate[i], aryStrFieldtoUpValue[i]);
                    }
                }
               else
                {
                    isFieldChangeActions=false;
                }

                // Walks every matched issue; keys are issue numbers and are converted with
                // Convert.ToInt32 wherever SQL is built.
                System.Collections.IDictionaryEnumerator id_num=htIssues.GetEnumerator();
                int[] arIssues=new int[htIssues.Count];
                int intIssueCounter=0;

                //Create Baseline Activity for Field Change Actions

                while(id_num.MoveNext())
                {
                    // Field updates and activities are built only when the rule has key-field
                    // actions; the notify entry further down is added for every issue either way.
                    if (isFieldChangeActions)
                    { 
                        //Load the activities this rule already wrote for the issue;
                        //a field change that is already recorded is not applied again.
                        string[] dtRALNERELActionDetails = new string[]{};
                        // Collect the activity types this rule has already written for the issue,
                        // leaving out 'RALNEREL Action' rows; they are compared below with
                        // "BAECHG_" plus the field name.
                        DataTable dTab = objBusCommon.GetDataTable("SELECT IAC_ISSUE_NO,IAC_ISSUE_ACTIVITY_SEQ,IAC_ACTIVITY_TYPE,IAC_ISSUE_ACTIVITY_TEXT," +
                            "IAC_RALNEREL_RULE_ID from ISSUE_ACTIVITIES where IAC_ISSUE_NO="+Convert.ToInt32(id_num.Key)+ " AND IAC_RALNEREL_RULE_ID="+this.strRuleID+ "AND NOT IAC_ACTIVITY_TYPE='RALNEREL Action' ");

                        if (dTab.Rows.Count >0)
                        {
                            dtRALNERELActionDetails=new string[dTab.Rows.Count];
                            for(int i=0;i<dTab.Rows.Count;i++)
                            {
                                string str_RalnerelRuleID= dTab.Rows[i]["IAC_RALNEREL_RULE_ID"].ToString();
                                int brID=0;
                                Int32.TryParse(str_RalnerelRuleID,out brID);
                                dtRALNERELActionDetails[i] = dTab.Rows[i]["IAC_ACTIVITY_TYPE"].ToString();
                            }
                        }

                        // Next activity sequence for the issue is the existing maximum plus one,
                        // or 1 when there is none or the query throws. The inserts are only
                        // queued, so the counter is raised locally after each queued INSERT; two
                        // activities on one issue then get, for example, 8 and 9 rather than 8
                        // twice.
                        int intMaxIaSeq=1;              
                        try{
                            int intMaxIA=objBusCommon.ExecuteScalar("Select Max(IAC_ISSUE_ACTIVITY_SEQ) from " +
                                " ISSUE_ACTIVITIES where IAC_ISSUE_NO="+Convert.ToInt32(id_num.Key));
                            if (intMaxIA>0)
                            {
                                intMaxIaSeq=intMaxIA +1;
                            }
                        }
                        catch     
                        {
                            intMaxIaSeq=1;              
                        }
                    
                        if (aryStrFieldtoUpDate.Length>0)
                        {
                            for(int intCounter=0;intCounter<aryStrFieldtoUpDate.Length;intCounter++)
                            {                              
                                int iIssueNo=Convert.ToInt32(id_num.Key);
                                string field=aryStrFieldtoUpDate[intCounter];
                                string strIAType="BAECHG_"+field;
                                bool bIsNewRuleItem=true;

                                // A field whose "BAECHG_" type (for example BAECHG_IS_STATUS) this
                                // rule already recorded for the issue is skipped, so its update
                                // and activity happen once per issue, field and rule.
                                if (dtRALNERELActionDetails.Length>0)
                                {
                                    for(int k=0;k<dtRALNERELActionDetails.Length;k++)
                                    {
                                        if (dtRALNERELActionDetails[k]!=null && dtRALNERELActionDetails[k].ToString()==strIAType)
                                        {
                                            bIsNewRuleItem=false;
                                            break;
                                        }
                                    }
                                }

                                if (bIsNewRuleItem)
                                {
                                    string[] fieldDetails = new string [6];
                                    string strOutPutFieldValue = "";
                                    // Finds the issue's current values by comparing keys as
                                    // strings; with no entry, fieldDetails stays six nulls.
                                    if (htFieldChangeActionDt2.Count >0)
                                    {
                                        System.Collections.IDictionaryEnumerator enum_fld=htFieldChangeActionDt2.GetEnumerator();
                                        while(enum_fld.MoveNext())
                                        {
                                            if (enum_fld.Key.ToString()== id_num.Key.ToString())
                                            {
                                                fieldDetails = enum_fld.Value.ToString().Split('#');
                                                break;                                    
                                            }
                                        }        
                                    }

                                    // Picks the old value for the message by field name; a field
                                    // outside these six leaves strOutPutFieldValue empty, which is
                                    // shown later as "None".
                                    if (field=="IS_STATUS")
                                        strOutPutFieldValue = fieldDetails[0];
                                    else if(field=="IS_SUBSTATUS_ID")
                                        strOutPutFieldValue = fieldDetails[1];
                                    else if(field=="IS_CATEGORY")
                                        strOutPutFieldValue = fieldDetails[2];
                                    else  if (field=="IS_ASSIGNED_GROUP_ID")
                                        strOutPutFieldValue = fieldDetails[3];
                                    else if(field=="IS_ASSIGNED_USER_ID")
                                        strOutPutFieldValue = fieldDetails[4];
                                    else if(field=="IS_PRIORITY_ID")
                                        strOutPutFieldValue = fieldDetails[5];

                                    // Take just this field's "NAME=value" piece from the joined
                                    // SET list by comparing the text before its first '='; for
                                    // IS_PRIORITY_ID in the example above this gives
                                    // "IS_PRIORITY_ID=3".
                                    string[] arrStatus=strFieldUpDateString.Split(',');
                                    string strNewStatus=string.Empty;
                                    for(int rem=0;rem<arrStatus.Length;rem++)
                                    {
                                        if (arrStatus[rem].Substring(0,arrStatus[rem].IndexOf("="))==field)
                                        {
                                            strNewStatus=arrStatus[rem].ToString();
                                        }
                                    }
                                    
                                    // A non-empty status change gets IS_UPDATE_DATETIME set to
                                    // now; when "Closed" appears after position 0 it also gets
                                    // IS_RESOLVED_DATETIME. In "IS_STATUS='Closed'" the match is
                                    // at position 11, so both are added.
                                    if (field=="IS_STATUS")
                                    {
                                        if (strNewStatus.IndexOf("Closed") >0)
                                        {
                                            if (strNewStatus!="")
                                            {
                                                strNewStatus=strNewStatus + "," +"IS_RESOLVED_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString())
                                                    +",IS_UPDATE_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
                                            }
                                        }
                                        else if (strNewStatus!="")                                            
                                        {
                                            strNewStatus=strNewStatus +",IS_UPDATE_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
                                        }
                                    }
                                    else if (field=="IS_PRIORITY_ID")
                                    {
                                        // The text after '=' is the new priority id. A non-empty,
                                        // non-zero id recomputes the due date with GetDueDate and
                                        // the issue number, and IS_DUE_DATE is added only when the
                                        // result is positive; "IS_PRIORITY_ID=3" calls
                                        // GetDueDate(3, issueNo).
                                        string strPriorityID="";
                                        strPriorityID= strNewStatus.Substring(strNewStatus.IndexOf("=")+1);
                                        if (strPriorityID!="" && strPriorityID!="0")
                                        {
                                            long dueDate =GetDueDate(int.Parse(strPriorityID),long.Parse(id_num.Key.ToString()));
                                            if (dueDate >0)
                                            {
                                                strNewStatus=strNewStatus +",IS_DUE_DATE="+dueDate +",IS_UPDATE_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
                                            }
                                            else
                                                strNewStatus=strNewStatus +",IS_UPDATE_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
                                        }
                                        else if (strNewStatus!="")
                                        {
                                            strNewStatus=strNewStatus +",IS_UPDATE_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
                                        }
                                    }
                                    else if (strNewStatus!="" )
                                    {
                                        // Any other field only gets the update timestamp.
                                        strNewStatus=strNewStatus +",IS_UPDATE_DATETIME="+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());
                                    }

                                   //We don't substitue variables such as "%ST_ORG_CODE%" here, because this is not SLA, but notifications
                                   
                                    arInstruction.Add("UPDATE ISSUES SET "+strNewStatus +" WHERE IS_ISSUE_NO="+Convert.ToInt32(id_num.Key));
                                    // One UPDATE is queued per field per issue. htResultIssues
                                    // maps "issueNo#SET-text" to the issue number for
                                    // UpDateActivityLog after a successful batch, and having the
                                    // SET text in the key keeps two fields on the same issue
                                    // apart.
                                    htResultIssues.Add((Convert.ToInt32(id_num.Key)+"#"+strNewStatus),id_num.Key.ToString());   
                                   
                                    if (strOutPutFieldValue =="") strOutPutFieldValue = "None";
                                    // The message reads "HDAutoEscalate - <label> changed: <old>
                                    // --> <new label> (Rule -'<name>')". Every apostrophe,
                                    // including those around the rule name, becomes a space
                                    // because the text goes inside single-quoted SQL literals.
                                    string message="HDAutoEscalate - "+GetDBLabelText(field) + " changed: " +strOutPutFieldValue
                                        +" --> " + fieldLabels[intCounter] + " (Rule -'"+strRuleNamePass+"')";
                                    message = message.Replace("'"," ");
                                       
                                    // Looks for a matching activity of the same type; unless the
                                    // message holds % or _, the LIKE works as an exact match. An
                                    // existing row with text is rewritten and marked protected,
                                    // and an empty-text row or no row leads to a new protected
                                    // INSERT tagged with this rule id.
                                    DataTable dt_checkActivity= objBusCommon.GetDataTable("SELECT IAC_ACTIVITY_TYPE,IAC_ISSUE_ACTIVITY_TEXT from ISSUE_ACTIVITIES where IAC_ISSUE_NO=" +iIssueNo +
                                        " and  IAC_ACTIVITY_TYPE='" +strIAType +"' and IAC_ISSUE_ACTIVITY_TEXT LIKE '" +message +"'");
                                    if (dt_checkActivity.Rows.Count >0)
                                    {
                                        if (dt_checkActivity.Rows[0]["IAC_ISSUE_ACTIVITY_TEXT"].ToString()!="")
                                            arInstruction.Add("UPDATE ISSUE_ACTIVITIES  SET " +
                                                " IAC_ISSUE_ACTIVITY_TEXT='"+message +"', IAC_PROTECTED=1 WHERE " +
                                                " IAC_ISSUE_NO="+iIssueNo +" and IAC_ACTIVITY_TYPE= '"+strIAType+"'" +
                                                "   and IAC_ISSUE_ACTIVITY_TEXT='"+message +"'");
                                        else
                                        {
                                            arInstruction.Add("INSERT into ISSUE_ACTIVITIES (IAC_ISSUE_NO,IAC_ISSUE_ACTIVITY_SEQ,IAC_ACTIVITY_DATETIME,"+
                                                "IAC_ACTIVITY_TYPE,IAC_ISSUE_ACTIVITY_TEXT,IAC_PROTECTED,IAC_RALNEREL_RULE_ID ) VALUES ("+
                                                iIssueNo +" , "+ intMaxIaSeq +","+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString())+" , '"+strIAType+"' ,'"
                                                +message.Replace("'"," ")+"',1,"+strRuleID+")");
                                            intMaxIaSeq = intMaxIaSeq +1;
                                        }
                                    }
                                    else 
                                    {
                                        arInstruction.Add("INSERT into ISSUE_ACTIVITIES (IAC_ISSUE_NO,IAC_ISSUE_ACTIVITY_SEQ,IAC_ACTIVITY_DATETIME,"+
                                            "IAC_ACTIVITY_TYPE,IAC_ISSUE_ACTIVITY_TEXT,IAC_PROTECTED,IAC_RALNEREL_RULE_ID ) VALUES ("+
                                            iIssueNo +" , "+ intMaxIaSeq +","+objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString())+" , '"+strIAType+"' ,'"
                                            +message.Replace("'"," ")+"',1,"+strRuleID+")");
                                        intMaxIaSeq = intMaxIaSeq +1;
                                    }
                                }
                            }
                        }
                    }

                    arIssues[intIssueCounter]=Convert.ToInt32(id_num.Key);

                    // The notify key joins rule id, issue number and rule record positions 5 and
                    // 6.
                    if (!htIssueNotify.ContainsKey(aryResult[0]+"#"+id_num.Key.ToString()))
                    {
                        htIssueNotify.Add(aryResult[0]+"#"+id_num.Key.ToString()+"#"+aryResult[5]+"#"+aryResult[6],id_num.Key.ToString());
                    }
                }

                // The current-value snapshot is dropped once every issue of this entry has been
                // handled.
                htFieldChangeActionDt2.Clear();
         
                //Perform Field Updates if any
                if (arInstruction.Count>0)
                {
                    // The queued statements run together through ExecuteMultipleSql, and its
                    // boolean result decides between writing update activities and logging a
                    // failure.
                    string[] ary=new string[arInstruction.Count];
                    for(int i=0;i<arInstruction.Count;i++)
                    {
                        ary[i]=arInstruction[i].ToString();
                    }
                    isFieldChangeActions=objBusCommon.ExecuteMultipleSql(ary);
                    if (isFieldChangeActions)
                    {
                        UpDateActivityLog(htResultIssues);
                    }
                    else
                    {
                        //Update Error log if Issue Not Updated
                        string strTime=Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);                                        
                        // On failure an error is logged under a key made from hour, minute, second
                        // and millisecond digits joined without padding (9:05:07.030 gives
                        // "95730"), then the rule id, today's date number and the code "U". The
                        // ContainsKey check stops Hashtable.Add from throwing on a key repeated
                        // within the same millisecond.
                        if (!htErrorLog.ContainsKey(strTime+"#"+this.strRuleID+"#"+ Convert.ToString(objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()))+"#U"))
                        {
                            htErrorLog.Add(strTime+"#"+this.strRuleID+"#"+ Convert.ToString(objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString()))+"#U", 
                                "Rule does not Update the Issue due to not select any KeyField Action Details/ Due to Some Error");
                        }
                    }
                }

                //Send Emails
                try
                {
                    // Snapshot of the error count so that errors added while notifying can be
                    // detected afterwards and reported as EmailFailure.
                    int intErrorLogLastCount=htErrorLog.Count;
                    System.Collections.Hashtable htNotifyDetails=new System.Collections.Hashtable();
                    // Notification works from htIssueNotifyDtl; when it is empty nobody is looked
                    // up and the log steps are skipped.
                    htIssueNotify=htIssueNotifyDtl;
                    if (htIssueNotify.Count >0)
                    {
                        htNotifyDetails=GetNotifyPeopleDetails(htIssueNotify);                      
                    }
                    if (htNotifyDetails.Count > 0)
                    {
                        UpDateNotifyLogDetails(htNotifyDetails);
                        
                        // Notification activities are written only when
                        // SP_RALNEREL_WriteActivities was "1".
                        if(this.bWriteRALNERELActivities)
                            WriteIssueActivityForNotifications(htNotifyDetails, strRuleNamePass);
                    }
          
                    //Update Error log if Issue Not Send Emails 
                    if (intErrorLogLastCount < htErrorLog.Count)
                    {
                        ruleResult=RuleResult.EmailFailure;
                    }
                }
                catch(Exception errmail)
                {
                    // An exception in the email step is logged with the rule id and name and
                    // recorded as EmailFailure, and processing goes on to error logging.
                    objLogFile.ErrorLog(errmail.ToString(),this.strRuleID,this.strRuleName);
                    ruleResult=RuleResult.EmailFailure;
                }

                //Write error log if present
                if(htErrorLog.Count >0)
                    UpdateErrorLogDetails(Convert.ToInt32(this.strRuleID),this.strRuleName,htErrorLog);
            }
            // True only when no step moved ruleResult off Success.
            if(ruleResult == RuleResult.Success)
                return true;
            else
                return false;
        }

		///<summary>
		///Timestamp of the last run of the Escalation Engine to be saved
		///</summary>
		public long LastRunToSave
		{
			get
			{
				return lngLastRunToSave;
			}
			set
			{
				lngLastRunToSave=value;
			}
		}
		
        ///<summary>
        ///This property returns the result for the rule run
        ///<out> RuleResult Enum Value</out>
        ///</summary>
        public RuleResult RuleRunResult
        {            
            // Read after a run to tell why false came back: NoRulesToRun when there was nothing to
            // do, EmailFailure for notification errors.
            get
            {
                return this.ruleResult;
            }
        }

        public string GetDBLabelText(string ResourceKey)
        {
            // The key is upper-cased before lookup, so "is_status" and "IS_STATUS" resolve alike;
            // if the lookup throws, the upper-cased key itself is returned as the label.
            string strLabelDesc = ResourceKey.ToUpper();
            try
            {
                strLabelDesc = retriever.GetString(strLabelDesc);
            }
            catch
            {}
            return strLabelDesc;
        }

        ///<summary>
        ///This method deletes old error logs beyond the limit
        ///</summary>
        public void PurgeErrorLog()
        {
            string strRecordLimit="";
            // The default limit of 5000 is replaced by SP_RALNEREL_ErrorLog_Limit when that
            // parameter is set; long.Parse throws if the value is not numeric.
            long lngRecordLimit=5000;
            long lgnCountRecordLogs=0;

            strRecordLimit=objSysParms.GetSystemParm("SP_RALNEREL_ErrorLog_Limit");            
            if (strRecordLimit!="" && strRecordLimit!=null)
                lngRecordLimit=long.Parse(strRecordLimit);

            string strSql="SELECT COUNT(*) FROM NOTIFICATION_ERRORS_EMAIL";            
            object obj=objDbClient.ExecuteScalar(strSql);
            // A null count stops the purge, and a count at or below the limit deletes nothing.
            if (obj==null)
                return;
            
            lgnCountRecordLogs=long.Parse(obj.ToString());            
            if (lgnCountRecordLogs <= lngRecordLimit)
                return;

            // Deletes rows with ids up to the highest of the TOP (count minus limit) ids, but only
            // those dated before the start of today, so today's errors stay even past the limit.
            // Example: 5200 rows with a limit of 5000 selects TOP 200 ids and removes rows up to
            // their maximum id that are older than today.
            strSql="DELETE FROM NOTIFICATION_ERRORS_EMAIL WHERE ( " +
                " NER_ID <= ( SELECT MAX(NER_ID) FROM NOTIFICATION_ERRORS_EMAIL WHERE NER_ID IN (SELECT TOP " +
                (lgnCountRecordLogs-lngRecordLimit) +"  NER_ID FROM NOTIFICATION_ERRORS_EMAIL) )) AND NER_DATETIME < "+ objDateEngine.GetNumberFromStartOfDate(System.DateTime.Today.ToString());
                
            objDbClient.ExecuteSql(strSql);
        }

        ///<summary>
        /// This method calls when you run the Rule Manually
        ///<out>bool true/false</out>
        ///</summary>
        public bool RunRule(int intRuleID,string strRuleDtl)
        {
            bool bReturn=false;

            // ExtendedLog is turned on only when the app setting is exactly "1"; nothing here
            // turns it off, so it stays on for later calls on this instance.
            if (System.Configuration.ConfigurationSettings.AppSettings["ExtendedLog"] !=null && System.Configuration.ConfigurationSettings.AppSettings["ExtendedLog"].ToString()=="1")
                bExtendedLog=true;

            try
            {
                // The override is set first in the try so every step of the manual run sees it;
                // the finally block resets it even when the run throws.
                this.bOverrideBusinessHours=true;
                strRuleID=intRuleID.ToString();
                strRuleName=strRuleDtl;
                // Manual runs always log with service number 1, replacing any value given to the
                // constructor.
                objLogFile.intISService=1;
                string strIsActivityWrite=objSysParms.GetSystemParm("SP_RALNEREL_WriteActivities",1);
                if (strIsActivityWrite !=null && strIsActivityWrite!="")
                {       
                    bWriteRALNERELActivities=(strIsActivityWrite=="1")?true:false;
                }
                // FindRuleDetail supplies the rule record table that ProcessRule reads; an empty
                // table reports NoRulesToRun without calling ProcessRule.
                System.Collections.Hashtable ht=FindRuleDetail(intRuleID);
                if (ht.Count >0)
                {
                    System.Collections.IDictionaryEnumerator en=ht.GetEnumerator();               
                    bReturn=ProcessRule(ht,strRuleID,strRuleName);     
                }
                else
                {
                    ruleResult=RuleResult.NoRulesToRun;
                    bReturn=false;
                }
            }
            catch(Exception ex)
            {
                bReturn=false;
                // The exception is logged and then rethrown, so the caller gets the exception
                // rather than a false result.
                objLogFile.ErrorLog(ex.ToString(),this.strRuleID,this.strRuleName);
                throw;                
            }
            finally
            {
                this.bOverrideBusinessHours=false;
            }
            return bReturn;
        }

    }
}
