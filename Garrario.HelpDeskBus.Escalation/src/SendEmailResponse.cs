/*
 * Composes and sends plain-text notification emails about help desk issues. SendNotification first
 * stores the caller's error table, loads the insert-field rows into dtInsertField and records the
 * rule id. It then calls FormatEmailText, which takes a subject and body from a system parameter,
 * a notification rule or an email template, fills "<@column>" placeholders from the issue row, and
 * appends a report of selected fields and activity history; the result is sent through MailBee
 * SMTP. Because those fields are set by SendNotification before composing, a direct
 * FormatEmailText call sees whatever an earlier call or the constructor left there. The private
 * helpers build report text and fill placeholders with one query per field, logging failures to
 * htErrorLog and the log file instead of throwing. GetDBLabelText turns column and resource keys
 * into display labels for all of them.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using MailBee.SmtpMail;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.Resources;
using Garrario.HelpDeskBus.SendMail;


namespace Garrario.HelpDeskBus.Escalation
{
    /// <summary>
    /// Instances keep state between calls: the error table, the insert-field rows and the rule id
    /// written by SendNotification are read by later calls on the same object.
    /// </summary>
    public class SendEmailResponse
    {
        // Clase encargada de envio de correos.
        private BusCommon.BusCommon objBusCommon;
        /// <summary>
        /// Converts between the numeric date values stored in the database and display text,
        /// through GetDateFromNumber, GetNumberFromDate and CalculateActionTime.
        /// </summary>
        private DateParser objDateEngine;
        /// <summary>
        /// Runs the direct queries in FormatEmailText; it is either created by the constructor or
        /// supplied by the caller.
        /// </summary>
        private DbClient objDbClient;
        /// <summary>
        /// Receives every logged failure together with the rule id and rule name; the
        /// service-number constructor sets its intISService.
        /// </summary>
        private ErrorLogFile objLogFile;
        /// <summary>
        /// Error entries keyed "stamp#rule#numericDate#S" with the message as value.
        /// SendNotification replaces it with the caller's Hashtable, so later entries land in the
        /// caller's table.
        /// </summary>
        private Hashtable htErrorLog;
        private DataTable dtInsertField;
        /// <summary>
        /// Supplies the default subject and body for the "bridgereceive" product and the SMTP port.
        /// </summary>
        private SysParms objSysParms;
        /// <summary>
        /// All labels come from the "en" resources, whatever the recipient.
        /// </summary>
        private ResourceStringRetriever retriever;
        /// <summary>
        /// Rule whose NOTIFICATION_RULES row gives subject and body in the "bridgeautoescalate"
        /// case; it is 0 until SendNotification sets it.
        /// </summary>
        private int intCustomMessageRuleId =0;

        /// <summary>
        /// Creates its own DbClient, and BusCommon and SysParms are created without it.
        /// </summary>
        public SendEmailResponse()
        {
            htErrorLog=new Hashtable();
            dtInsertField=new DataTable();
            objDateEngine=new DateParser();
            objLogFile=new ErrorLogFile();
            retriever = new ResourceStringRetriever("en");
            objDbClient = new DbClient();
            objBusCommon = new BusCommon.BusCommon();
            objSysParms = new SysParms();
        }

        /// <summary>
        /// Passes the caller's DbClient to BusCommon and SysParms as well, so the direct queries
        /// and theirs use the same client.
        /// </summary>
        public SendEmailResponse(DbClient Client)
        {
            htErrorLog=new Hashtable();
            dtInsertField=new DataTable();
            objDateEngine=new DateParser();
            objLogFile=new ErrorLogFile();
            retriever = new ResourceStringRetriever("en");
            objDbClient=Client;
            objBusCommon=new BusCommon.BusCommon(Client);
            objSysParms=new SysParms(Client);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so it gets its own DbClient, then tags the log
        /// file with the service number.
        /// </summary>
        public SendEmailResponse(int intService):this()
        {
            objLogFile.intISService=intService;
        }


        /// <summary>
        /// This function will convert the Alias Name to Actual DB Label text
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="AliasActual"></param>
        /// <returns></returns>
        /// Parameter:string mode-->Convert from Alias to Actual or Actual to Alias
        /// string AliasActual-->Here Insert Field will get replace
        public string ConvertAlliasToActual(string mode,string AliasActual)
        {
            // A null or empty text is returned as it came.
            if(!string.IsNullOrEmpty(AliasActual))
            {
                // For each insert-field row with column name C, the tokens "<@label of C>" and
                // "<@C>" are swapped. With mode "Actual" labels become column names; any other
                // mode goes the other way. If GetDBLabelText("IS_STATUS_ID") returned "Status",
                // "Actual" would turn "<@Status>" into "<@IS_STATUS_ID>". Rows are applied in
                // table order, so a later row can rewrite text produced by an earlier one.
                foreach(DataRow DRow in dtInsertField.Rows)
                {
                    if(mode=="Actual")
                    {	
                        AliasActual=AliasActual.Replace("<@" + GetDBLabelText(DRow.ItemArray[0].ToString()) + ">" , "<@" + DRow.ItemArray[0].ToString() + ">");
                    }
                    else
                    {
                        AliasActual=AliasActual.Replace("<@" + DRow.ItemArray[0].ToString() + ">" , "<@" + GetDBLabelText(DRow.ItemArray[0].ToString()) + ">");
                    }
                }
            }
            return AliasActual;
        }

        /// <summary>
        /// Returns a two-element array, subject at index 0 and body at index 1. Template id 0 picks
        /// the text source by product setting, otherwise the template is read. For an issue number
        /// above 0 the body placeholders are filled and a report is appended. It throws when the
        /// template or the issue row is missing.
        /// </summary>
        public string [] FormatEmailText(int IssueNo,int EmailTemplateID)
        {
            string [] htFormattedEmailText=new string[2];
            
            string strSubject="";
            string strBody="";
            string strColumValue="";
            string strColumValue1="";
            string strFieldAlias="";
            string strSqlStatement="";
            string [] strReportField=null;
            bool boolActivityParm=false;
            if(EmailTemplateID==0)
            {
                // A missing ProductName setting makes ToString throw before any text is read. A
                // product name matching neither case leaves subject and body empty.
                switch(System.Configuration.ConfigurationSettings.AppSettings["ProductName"].ToString().ToLower())
                {
                    case "bridgereceive":
                        strSubject=objSysParms.GetSystemParmLong("SP_ResponseSubject",1);
                        strBody=objSysParms.GetSystemParmLong("SP_ResponseBody",1);
                        break;
                    case "bridgeautoescalate":
                        // Reads intCustomMessageRuleId, which SendNotification sets just before
                        // calling; a direct call uses 0 or the rule id of the previous send.
                        strSqlStatement="SELECT NR_EMAIL_SUBJECT,NR_CUSTOM_MESSAGE FROM NOTIFICATION_RULES WHERE NR_RULE_ID= " + intCustomMessageRuleId;
                        IDataReader rs=objDbClient.GetDataReader(strSqlStatement);
                        // Without a rule row, subject and body stay empty and the mail goes out
                        // blank unless the issue report below adds text.
                        if(rs.Read())
                        {
                            strSubject=rs["NR_EMAIL_SUBJECT"].ToString();
                            strBody=rs["NR_CUSTOM_MESSAGE"].ToString();
                        }
                        rs.Close();
                        break;	
                }

                // strSubject is filled only by one of the two product cases above, and in the
                // second case only when the rule row exists. In every other case it is still empty
                // here.
                strSubject=strSubject.Replace("<@Issue No>",IssueNo.ToString());
            }
            else
            {
                // Template reader columns are read by position: 1 is the subject and 2 is the
                // body.
                IDataReader rs=Mail.GetEmailTemplate(EmailTemplateID);
                if(rs.Read())
                {
                    strSubject=rs.GetString(1);
                    // In this branch the issue token is replaced only for a positive issue number,
                    // while the template-0 branch replaces it even with 0.
                    if(IssueNo>0)
                    {
                        strSubject=strSubject.Replace("<@Issue No>",IssueNo.ToString());
                    }
                    strBody=rs.GetString(2);
                }
                else
                {
                    throw new Exception("This Email Template ID doesn't exist. Please provide a different Template ID.");
                }
                rs.Close();
            }
            // For an issue number of 0 or less, subject and body are returned with any remaining
            // placeholders untouched and no report.
            if ( IssueNo > 0)
            {
                // First pass: each available field N (column 0) has its "<@N>" placeholder in the
                // body replaced by the issue's value for N.
                DataTable dtReportField=Mail.GetIssueReportAvailableFields();
                strSqlStatement="SELECT * FROM ISSUES WHERE IS_ISSUE_NO=" + IssueNo;
                DataTable dtIssues=objDbClient.GetDataTable(strSqlStatement);
                // A missing issue row throws, so no mail is composed for an unknown issue.
                if(dtIssues.Rows.Count > 0)
                {
                    DataRow drIssues=dtIssues.Rows[0];
                    for(int i=0;i<dtReportField.Rows.Count;i++)
                    {
                        strColumValue1="";
                        // A QUERY_FILTER row whose data column and pick-list column both equal N
                        // marks a value shown as stored (date or plain text); without one, the
                        // value is passed to Mail.LookupForeignKeyTextValue instead.
                        strSqlStatement =  "SELECT * FROM QUERY_FILTER WHERE QF_DATA_COLUMN='" +  dtReportField.Rows[i][0].ToString() + "' AND QF_PICK_LIST_COL = '" +  dtReportField.Rows[i][0].ToString() + "'";
                        IDataReader dr=objDbClient.GetDataReader(strSqlStatement);
                        // IS_PRODUCT_INSTANCE_ID, IS_CONTRACT_INSTANCE_ID and IAC_ names go to the
                        // else branch even when a QUERY_FILTER row exists.
                        if(dr.Read() && dtReportField.Rows[i][0].ToString()!="IS_PRODUCT_INSTANCE_ID" && dtReportField.Rows[i][0].ToString()!="IS_CONTRACT_INSTANCE_ID" && !dtReportField.Rows[i][0].ToString().StartsWith("IAC_"))
                        {
                            // Dates are stored as numbers and rendered with GetDateFromNumber; a
                            // stored 0 or empty value becomes "[Unspecified]".
                            if(dr["QF_DATA_TYPE"].ToString()=="DateTime")
                            {
                                string DateCheck=drIssues[dtReportField.Rows[i][0].ToString()].ToString();
                                // A database null turns into an empty string through ToString, so
                                // null columns also count as unspecified.
                                if(DateCheck!=null && DateCheck.ToString() != "0" && DateCheck.ToString() !="")
                                {
                                    strColumValue=objDateEngine.GetDateFromNumber(Convert.ToInt64(drIssues[dtReportField.Rows[i][0].ToString()]));
                                    strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">",strColumValue);
                                }
                                else
                                {
                                    strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">","[Unspecified]");
                                }

                            }
                            else
                            {
                                string NoDateCheck=drIssues[dtReportField.Rows[i][0].ToString()].ToString();
                                if(NoDateCheck!=null && NoDateCheck.ToString() != "0" && NoDateCheck.ToString() !="")
                                {
                                    strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">",drIssues[dtReportField.Rows[i][0].ToString()].ToString());
                                }
                                else
                                {
                                    strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">","[Unspecified]");
                                }
                            }
                            dr.Close();
                        }
                        else
                        {
                            dr.Close();
                            // Other fields are converted to long and resolved to text; for
                            // IS_STATUS_ID holding 3 the call is
                            // LookupForeignKeyTextValue("IS_STATUS_ID", 3). Text that isn't a
                            // number makes Convert.ToInt64 throw out of FormatEmailText.
                            if(dtReportField.Rows[i][0].ToString()!="IS_DESCRIPTION" && dtReportField.Rows[i][0].ToString()!="IS_RESOLUTION" && !dtReportField.Rows[i][0].ToString().StartsWith("IAC_"))
                            {
                                string CompanyName=drIssues[dtReportField.Rows[i][0].ToString()].ToString();
                                if(CompanyName!=null && CompanyName.ToString() != "0" && CompanyName.ToString() !="")
                                {
                                    string strColumnName=dtReportField.Rows[i][0].ToString();
                                    long lngColumnValue=Convert.ToInt64(drIssues[dtReportField.Rows[i][0].ToString()].ToString());
                                    strColumValue1=Mail.LookupForeignKeyTextValue(strColumnName,lngColumnValue);
                                    strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">",strColumValue1);
                                }
                                else
                                {
                                    strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">","[Unspecified]");
                                }
                            }
                            else if(!dtReportField.Rows[i][0].ToString().StartsWith("IAC_"))
                            {
                                string strColumnName1=dtReportField.Rows[i][0].ToString();
                                strColumValue1=Mail.LookupForeignKeyTextValue(strColumnName1,IssueNo);
                                strBody=strBody.Replace("<@" + dtReportField.Rows[i][0].ToString() + ">",strColumValue1);
                            }
                        }
                    }
                    // The blank line separates the template text from the report that follows.
                    strBody+="\r\n\r\n";
                    // Second pass: the fields selected for this template are appended, in returned
                    // row order, as "Label: value" lines.
                    DataTable dtIssueReportFields=Mail.GetIssueReportSelectedFields(EmailTemplateID);
                    // Field names are kept so the activity section below can find the IAC_ fields
                    // again.
                    strReportField=new string[dtIssueReportFields.Rows.Count];
                    for(int i=0;i<dtIssueReportFields.Rows.Count;i++)
                    {
                        strFieldAlias=(string)dtIssueReportFields.Rows[i][0];
                        strReportField[i]=(string)dtIssueReportFields.Rows[i][0];
                        strColumValue="";
                        // Activity fields get the ISSUEACTIVITY label in front of their own label.
                        if(strFieldAlias.StartsWith("IAC_"))
                        {
                            strColumValue=GetDBLabelText("ISSUEACTIVITY") + GetDBLabelText(strFieldAlias);
                        }
                        else
                        {
                            strColumValue= GetDBLabelText(strFieldAlias);
                        }
                        strColumValue1="";
                        strSqlStatement =  "SELECT * FROM QUERY_FILTER WHERE QF_DATA_COLUMN='" +  strFieldAlias + "' AND QF_PICK_LIST_COL = '" +  strFieldAlias + "'";
                        IDataReader dr1=objDbClient.GetDataReader(strSqlStatement);
                        // Uses the same classification as the first pass, but appends a line
                        // instead of replacing a token; an empty or 0 value yields "Label: " with
                        // nothing after it.
                        if(dr1.Read() && strFieldAlias!="IS_PRODUCT_INSTANCE_ID" && strFieldAlias!="IS_CONTRACT_INSTANCE_ID" && !strFieldAlias.StartsWith("IAC_"))
                        {
                            if(dr1["QF_DATA_TYPE"].ToString()=="DateTime")
                            {
                                string ALLiasWithDate=drIssues[strFieldAlias].ToString();
                                if(ALLiasWithDate!=null && ALLiasWithDate.ToString() != "0" && ALLiasWithDate.ToString() !="")
                                {
                                    strColumValue1=objDateEngine.GetDateFromNumber(Convert.ToInt64(drIssues[strFieldAlias]));
                                    strBody=strBody + strColumValue + ": " + strColumValue1 +  "\r\n";
                                }
                                else
                                {
                                    strBody=strBody + strColumValue + ": " + "\r\n";
                                }
                            }
                            else
                            {
                                string ALiasNotDate=drIssues[strFieldAlias].ToString();
                                if(ALiasNotDate!=null && ALiasNotDate.ToString() != "0" && ALiasNotDate.ToString() !="")
                                {
                                    strBody=strBody + strColumValue + ": " + drIssues[strFieldAlias] +  "\r\n";
                                }
                                else
                                {
                                    strBody=strBody + strColumValue + ": " + "\r\n";
                                }
                            }

                            dr1.Close();
                        }
                        else
                        {
                            dr1.Close();
                            if( strFieldAlias!="IS_DESCRIPTION" && strFieldAlias!="IS_RESOLUTION" && !strFieldAlias.StartsWith("IAC_"))
                            {
                                string ALiasNotDate=drIssues[strFieldAlias].ToString();
                                if(ALiasNotDate!=null && ALiasNotDate.ToString() != "0" && ALiasNotDate.ToString() !="")
                                {
                                    string strColumnName=strFieldAlias;
                                    long lngColumnValue=Convert.ToInt64(drIssues[strFieldAlias].ToString());

                                    // The customer field prints a bare label line followed by the
                                    // GetCustomerInfo text when the id is above 0.
                                    if(strColumnName=="IS_CUSTOMER_ID")
                                    {
                                        strBody=strBody + strColumValue + ": " + "\r\n";
                                        if(lngColumnValue > 0)
                                        {
                                            strBody+=Mail.GetCustomerInfo(lngColumnValue);
                                        }
                                    }
                                    else
                                    {
                                        strColumValue1= Mail.LookupForeignKeyTextValue(strColumnName,lngColumnValue);
                                        strBody=strBody + strColumValue + ": " + strColumValue1 +  "\r\n";
                                    }
                                }
                                else
                                {
                                    strBody=strBody + strColumValue + ": " + "\r\n";
                                }
                            }
                            else if(!strFieldAlias.StartsWith("IAC_"))
                            {
                                string strColumnName1 = strFieldAlias;
                                strColumValue1 = Mail.LookupForeignKeyTextValue(strColumnName1, IssueNo);


                                // An empty lookup result leaves a bare label line.
                                if(strColumValue1 !="")
                                {
                                    strBody=strBody + strColumValue + ": " + strColumValue1 +  "\r\n";
                                }
                                else
                                {
                                    strBody=strBody + strColumValue + ": " + "\r\n";
                                }
                            }
                            else
                            {
                                // IAC_ fields are not written here; the flag makes the activity
                                // section below print once after the loop, however many IAC_
                                // fields were selected.
                                boolActivityParm=true;
                            }
                        }
                    }
                    // For each history row of the issue whose IAC_ACTIVITY_TYPE isn't "Email
                    // Sent", one indented line is written per selected IAC_ field in selection
                    // order, and a blank line follows each activity.
                    if(boolActivityParm)
                    {
                        strBody+="Activity Information: " + "\r\n";
                        Issue objIssue=new Issue();
                        IDataReader dr=objIssue.GetHistoryByIssueID(IssueNo);
                        while (dr.Read())
                        {
                            if(dr["IAC_ACTIVITY_TYPE"].ToString() != "Email Sent")
                            {
                                for(int i=0;i<strReportField.Length;i++)
                                {
                                    if(strReportField[i].StartsWith("IAC_"))
                                    {
                                        strColumValue1="";
                                       
                                        strFieldAlias = GetDBLabelText("ISSUEACTIVITY") + GetDBLabelText(strReportField[i]);
                                        // A null activity value gives an empty string and so a
                                        // bare label; other values are formatted by
                                        // GetActivityValue.
                                        string NotISnull=dr[strReportField[i]].ToString();
                                        if(NotISnull!=null && NotISnull.ToString() != "")
                                        {
                                            strColumValue1=GetActivityValue(strReportField[i],dr[strReportField[i]]);
                                        }
                                        string indent = "   ";
                                            if ( strColumValue1 != "")
                                            {
                                              strBody=strBody + indent + strFieldAlias + ": " + strColumValue1 + "\r\n";
                                            }
                                            else
                                            {
                                                strBody=strBody + indent + strFieldAlias + ": " + "\r\n";
                                            }
                                    }
                                }
                                strBody+="\r\n";
                            }
                        }
                        dr.Close();
                    }
                }
                else
                {
                    throw new Exception("Error composing mail. Issue #" + IssueNo.ToString() + " does not exist.\r");
                }
            }
            // SendNotification relies on this order: index 0 becomes the mail subject, index 1 the
            // body.
            htFormattedEmailText[0]=strSubject;
            htFormattedEmailText[1]=strBody;
            return htFormattedEmailText;
        }

        /// <summary>
        /// Sends one plain-text message to strTo through one SMTP server, with subject and body
        /// taken from FormatEmailText rather than from the strSubject and strBody arguments. The
        /// three field assignments must precede FormatEmailText, which reads the rule id. Any
        /// failure, in composing or sending, is logged and then rethrown.
        /// </summary>
        public void SendNotification(int intEmailTemplateID, string strSubject, string strBody, string strTo, string strFrom, int intRuleID, int intIssueNo, string strHostName, string strRuleName, Hashtable htErr,string strUserName,string strPassword,string strDisplayName,string strCredential)
        {
            try
            {
                // From here on, error entries added by this instance go into the caller's
                // Hashtable.
                htErrorLog=htErr;
                RuleConfiguration objRuleConfiguration=new RuleConfiguration();
                // The insert-field rows are reloaded on each send and read by
                // ConvertAlliasToActual and GetValueFormTemplate.
                dtInsertField=objRuleConfiguration.GetColumnFields();
                intCustomMessageRuleId=intRuleID;
                // A missing template or issue throws here, so the catch logs it and no mail is
                // sent.
                string [] strFormattedEmailText=FormatEmailText(intIssueNo,intEmailTemplateID);
                Smtp objSmtp=new Smtp();
                SmtpServer objSmtpServer=null;
                // The credential flag is compared case-insensitively with "y"; user name and
                // password are trimmed. Any other flag value connects with the host name alone.
                if(strCredential.ToLower() =="y")
                {
                    objSmtpServer = new SmtpServer(strHostName,strUserName.Trim(),strPassword.Trim());		
                }
                else
                {
                    objSmtpServer =new SmtpServer(strHostName);
                }
                //Set Port For SMTP Server
                string portNumber=objSysParms.GetSystemParm("SP_SendMail_PortNumber_RALNEREL");
                if(portNumber=="")
                {
                    portNumber="25"; //Default Value
                }
                objSmtpServer.Port = Convert.ToInt32(portNumber);
                objSmtp.SmtpServers.Add(objSmtpServer);
                objSmtp.Message.From.Email=strFrom;
                objSmtp.Message.From.DisplayName=strDisplayName;
                objSmtp.Message.To.Add(strTo);
                objSmtp.Message.Subject=strFormattedEmailText[0];
                objSmtp.Message.BodyPlainText=strFormattedEmailText[1];
                // Dispose is reached only after Send returns without throwing.
                objSmtp.Send();
                objSmtp.Dispose();
            }
            catch(Exception ex)
            {
                string strErrMessage=string.Empty;
                string strDateTimeStamp;
                // Parts are joined without padding: at 9:05:07.042 the stamp is "95742".
                strDateTimeStamp=Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                // This one message text is logged under a generic server-error message; every
                // other exception is logged with its own message.
                if(ex.Message == "Could not access 'CDO.Message' object.")
                {
                    strErrMessage="Due to Server Error could not send the mail";
                    objLogFile.ErrorLog(strErrMessage,intRuleID.ToString(),strRuleName);
                    // Hashtable.Add throws if the key already exists, for example two failures for
                    // the same rule with the same stamp and date number.
                    htErrorLog.Add(strDateTimeStamp + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S",strErrMessage);
                }
                else
                {
                    objLogFile.ErrorLog(ex.Message,intRuleID.ToString(),strRuleName);
                    htErrorLog.Add(strDateTimeStamp + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S",ex.Message);
                }
                // The bare throw keeps the original exception and stack for the caller after
                // logging.
                throw;
            }
        }

        /// <summary>
        /// Formats one activity column for the report; names without a case below come back as the
        /// value's plain text.
        /// </summary>
        private string GetActivityValue(string sFieldName,object sFieldValue)
        {
            string sWorkValue = sFieldValue.ToString();

            switch(sFieldName)
            {
                case "IAC_ACTIVITY_DATETIME":
                    // The stored number is turned into a date text by GetDateFromNumber.
                    sWorkValue = objDateEngine.GetDateFromNumber(Convert.ToInt64(sWorkValue));
                    break;
                case "IAC_TIME_SPENT":
                    // Each part comes from CalculateActionTime with DatePart Day, Hour and Minute,
                    // joined as "<days> <days label>, <hours> <hours label>, <minutes> <minutes
                    // label>".
                    string sDays = objDateEngine.CalculateActionTime(Convert.ToInt64(sWorkValue),DatePart.Day);
                    string sHours =  objDateEngine.CalculateActionTime(Convert.ToInt64(sWorkValue),DatePart.Hour);
                    string sMinutes =  objDateEngine.CalculateActionTime(Convert.ToInt64(sWorkValue),DatePart.Minute);
                    sWorkValue = sDays + " " + GetDBLabelText("TIME_DAYS_ABREV") + ", " + sHours + " " + GetDBLabelText("TIME_HOURS_ABREV") + ", " + sMinutes + " " + GetDBLabelText("TIME_MINUTES_ABREV");
                    break;
                case "IAC_USER_ID":
                    Users objU = new Users();
                    // The user id is converted with Convert.ToInt32; when no user row is found,
                    // the raw id is kept as the text.
                    DataTable dtU = objU.GetUserDetails(Convert.ToInt32(sWorkValue));
                    if(dtU.Rows.Count > 0)
                    {        
                        sWorkValue = dtU.Rows[0]["US_FULL_NAME"].ToString();
                    }
                    break;
                case "IAC_BILLABLE":
                    // Only "1" gives "Yes"; any other value, including "0" or "-1", gives "No".
                    string sIsBillable = (sWorkValue == "1" ? "Yes" : "No");
                    sWorkValue = sIsBillable;
                    break;
            }
            
            return sWorkValue;

        }

        /// <summary>
        /// Builds a report for a rule from its NOTIFICATION_ISSUE_REPORT rows in NIR_SEQUENCE
        /// order, then appends activity lines. Any exception is logged and an empty string is
        /// returned, discarding text built so far.
        /// </summary>
        private string GetIssueReportField(int intRuleID,int intIssueNo,string strRuleName)
        {
            string strEmailMessage="";
            IDataReader dr1;
            bool Is_Date=false;
            bool IDataT=false;
            bool boolIssueText=false;
            try
            {
                // retrieve issue report fields
                string strSqlStatement=" SELECT DISTINCT NOTIFICATION_ISSUE_REPORT.NIR_COLUMN, NOTIFICATION_ISSUE_REPORT.NIR_TABLE,NOTIFICATION_ISSUE_REPORT.NIR_FILTER_TAG,NOTIFICATION_ISSUE_REPORT.NIR_SEQUENCE "
                    + " FROM NOTIFICATION_ISSUE_REPORT where NIR_RULE_ID=" + intRuleID + " ORDER BY NOTIFICATION_ISSUE_REPORT.NIR_SEQUENCE";

                DataTable dtIRTable=objBusCommon.GetDataTable(strSqlStatement);
                if (dtIRTable.Rows.Count > 0)
                {
                    // One slot per report row, holding the value printed for that row.
                    string[] IssueTable = new  string[dtIRTable.Rows.Count];
                    for(int i=0 ;i<dtIRTable.Rows.Count;i++)
                    {
                        string strColumnValue="0";
                        strColumnValue=(strColumnValue!="")?strColumnValue:"0";
                        string strSqlString="";
                        // The company column runs one query returning six columns: customer,
                        // company, phone, email domain, department and location.
                        if(dtIRTable.Rows[i]["NIR_COLUMN"].ToString().ToUpper()=="CO_COMPANY_NAME")
                        {
                            strSqlString=" SELECT  CM_FULL_NAME,CO_COMPANY_NAME,CO_MAIN_PHONE,CO_EMAIL_DOMAIN,DP_DEPARTMENT_NAME,LC_LOCATION_NAME "
                                + " FROM CUSTOMERS,COMPANIES,DEPARTMENTS,LOCATIONS,ISSUES "
                                + " WHERE CO_COMPANY_ID=CM_COMPANY_ID AND "
                                + "  CO_COMPANY_ID=DP_COMPANY_ID AND "
                                + " CO_COMPANY_ID=LC_COMPANY_ID AND "
                                + " IS_COMPANY_ID=CO_COMPANY_ID AND ISSUES.IS_ISSUE_NO =" + intIssueNo + " ";

                        }
                        else if (dtIRTable.Rows[i]["NIR_COLUMN"].ToString().ToUpper()=="IS_CONTRACT_INSTANCE_ID")
                        {
                            strSqlString=" SELECT CONTRACT_MASTER.CTR_CONTRACT_DESC FROM CONTRACT_MASTER, CUSTOMER_CONTRACTS, ISSUES "
                                + " WHERE ((CC_CONTRACT_ID=CTR_CONTRACT_ID) AND (CC_CONTRACT_INSTANCE_ID =IS_CONTRACT_INSTANCE_ID) AND (IS_ISSUE_NO =" + intIssueNo  + "))";
                        }
                        else if((dtIRTable.Rows[i]["NIR_COLUMN"].ToString().Length>10?dtIRTable.Rows[i]["NIR_COLUMN"].ToString().Substring(0,10).ToUpper():"")=="IS_PRODUCT")
                        {
                            strSqlString=" SELECT  PM_PRODUCT_NAME FROM  PRODUCT_MASTER ,CUSTOMER_PRODUCTS  WHERE "
                                +"PM_PRODUCT_ID= CP_PRODUCT_ID AND   CP_CUSTOMER_ID IN (SELECT IS_CUSTOMER_ID FROM ISSUES WHERE IS_ISSUE_NO =" + intIssueNo + ")";
                        }
                        else if(dtIRTable.Rows[i]["NIR_TABLE"].ToString().ToUpper() != "ISSUE_ACTIVITIES")
                        {
                            if(dtIRTable.Rows[i]["NIR_TABLE"].ToString().ToUpper()=="ISSUE_TEXT")
                            {
                                // The first ISSUE_TEXT row reads text sequence 1, and every later
                                // ISSUE_TEXT row reads sequence 2.
                                if(!boolIssueText)
                                {
                                    strSqlString = "Select " + dtIRTable.Rows[i]["NIR_COLUMN"] + " from " + dtIRTable.Rows[i]["NIR_TABLE"] + ", ISSUES where  "  + dtIRTable.Rows[i]["NIR_FILTER_TAG"] + " and ISSUE_TEXT.ITX_ISSUE_TEXT_SEQ=1 and ISSUES.IS_ISSUE_NO=" + intIssueNo;
                                    boolIssueText=true;
                                }
                                else
                                {
                                    strSqlString = "Select " + dtIRTable.Rows[i]["NIR_COLUMN"] + " from " + dtIRTable.Rows[i]["NIR_TABLE"] + ", ISSUES where  "  + dtIRTable.Rows[i]["NIR_FILTER_TAG"] + " and ISSUE_TEXT.ITX_ISSUE_TEXT_SEQ=2 and ISSUES.IS_ISSUE_NO=" + intIssueNo;
                                }
                            }
                            else if (dtIRTable.Rows[i]["NIR_FILTER_TAG"].ToString()!="" && dtIRTable.Rows[i]["NIR_TABLE"].ToString().ToLower()!="")
                            {
                                    strSqlString = "Select " + dtIRTable.Rows[i]["NIR_COLUMN"] + " from " + dtIRTable.Rows[i]["NIR_TABLE"] + ", ISSUES where  "  + dtIRTable.Rows[i]["NIR_FILTER_TAG"] + "  and ISSUES.IS_ISSUE_NO=" + intIssueNo;
                            }
                            else
                            {
                                strSqlString="Select " + dtIRTable.Rows[i]["NIR_COLUMN"] + " from ISSUES where IS_ISSUE_NO=" + intIssueNo;	
                            }
                            // Any column name containing "DATE" (case-sensitive) is formatted as a
                            // date; the flag is cleared after each row.
                            if ( dtIRTable.Rows[i]["NIR_COLUMN"].ToString().IndexOf("DATE")>-1)
                            {
                                Is_Date=true;
                            }
						
                        }
                    
                        if(strSqlString !="")
                        {
                            dr1=objBusCommon.GetReader(strSqlString);
                            // Each read overwrites IssueTable[i], so with several rows the last
                            // one is printed; for the company query every row appends its own six
                            // lines.
                            while (dr1.Read())
                            {
                                if(dtIRTable.Rows[i]["NIR_COLUMN"].ToString().ToUpper()=="CO_COMPANY_NAME")
                                {
                                    for(int j=0;j<6;j++)
                                    {
							
                                        // Columns are read by position in the fixed order of the
                                        // company query, each labelled by the resource key named
                                        // after it.
                                        if(!dr1.IsDBNull(j))
                                        {
                                            // Once any non-null company column is seen the flag
                                            // stays set for the rest of the call.
                                            IDataT=true;
                                            if(j==0) {strEmailMessage+=Environment.NewLine;IssueTable[i]=Convert.ToString(dr1[j]);strEmailMessage=strEmailMessage + GetDBLabelText("CM_FULL_NAME") + ":" +IssueTable[i] + Environment.NewLine;}
                                            else if (j==1) {IssueTable[i]=Convert.ToString(dr1[j]);strEmailMessage=strEmailMessage + GetDBLabelText("CO_COMPANY_NAME") + ":" +IssueTable[i] + Environment.NewLine;}
                                            else if (j==2) {IssueTable[i]=Convert.ToString(dr1[j]);strEmailMessage=strEmailMessage + GetDBLabelText("CO_MAIN_PHONE") + ":" +IssueTable[i] + Environment.NewLine;}
                                            else if (j==3) {IssueTable[i]=Convert.ToString(dr1[j]);strEmailMessage=strEmailMessage + GetDBLabelText("CO_EMAIL_DOMAIN") + ":" +IssueTable[i] + Environment.NewLine;}
                                            else if (j==4) {IssueTable[i]=Convert.ToString(dr1[j]);strEmailMessage=strEmailMessage + GetDBLabelText("DP_DEPARTMENT_NAME") + ":" +IssueTable[i] + Environment.NewLine;}
                                            else if (j==5) {IssueTable[i]=Convert.ToString(dr1[j]);strEmailMessage=strEmailMessage + GetDBLabelText("LC_LOCATION_NAME") + ":" +IssueTable[i] + Environment.NewLine;strEmailMessage+=Environment.NewLine;}
                                        }
                                        else
                                        {
                                            // A null company column writes the row's label and
                                            // colon with no line break.
                                            strEmailMessage=strEmailMessage + GetDBLabelText(dtIRTable.Rows[i]["NIR_COLUMN"].ToString()) + ":"; 
                                        }

                                    }
                                }
                                else if(((System.Data.IDataRecord)dr1)[0].ToString() != "")
                                {
                                    if(Is_Date)
                                    {
                                        // Dates stored as 0 or less print as empty; larger values
                                        // go through CalculateActionTime.
                                        if(Convert.ToInt64(((System.Data.IDataRecord)dr1)[0])>0)
                                        {
                                            IssueTable[i]=objDateEngine.CalculateActionTime(Convert.ToInt64(((System.Data.IDataRecord)dr1)[0]));
                                        }
                                        else
                                        {
                                            IssueTable[i]="";
                                        }
                                    }
                                    else
                                    {
                                        IssueTable[i]=Convert.ToString(((System.Data.IDataRecord)dr1)[0]);
                                    }
                                }
                                else
                                {
                                    IssueTable[i]="";
                                }

                            }
                            // When no company data was printed, a block of six empty labels is
                            // written instead.
                            if(dtIRTable.Rows[i]["NIR_COLUMN"].ToString().ToUpper()=="CO_COMPANY_NAME"&& IDataT==false)
                            {
                                strEmailMessage+=Environment.NewLine;
                                strEmailMessage=strEmailMessage + GetDBLabelText("CM_FULL_NAME") + ":" + Environment.NewLine;
                                strEmailMessage=strEmailMessage + GetDBLabelText("CO_COMPANY_NAME") + ":" + Environment.NewLine; 
                                strEmailMessage=strEmailMessage + GetDBLabelText("CO_MAIN_PHONE") + ":" + Environment.NewLine; 
                                strEmailMessage=strEmailMessage + GetDBLabelText("CO_EMAIL_DOMAIN") + ":" + Environment.NewLine; 
                                strEmailMessage=strEmailMessage + GetDBLabelText("DP_DEPARTMENT_NAME") + ":" + Environment.NewLine; 
                                strEmailMessage=strEmailMessage + GetDBLabelText("LC_LOCATION_NAME") + ":" + Environment.NewLine; 
                                strEmailMessage+=Environment.NewLine;
                            }
                            // Every row, company included, ends with a "Label: value" line; a slot
                            // never filled prints as empty.
                            strEmailMessage=strEmailMessage + GetDBLabelText(dtIRTable.Rows[i]["NIR_COLUMN"].ToString()) + ": " + IssueTable[i] +Environment.NewLine;
						
                            Is_Date=false;
                            dr1.Close();

                        }
				
				
                    }
                }

                // Get activity information
                strSqlStatement = " SELECT NOTIFICATION_ISSUE_REPORT.NIR_FILTER_TAG ,NOTIFICATION_ISSUE_REPORT.NIR_COLUMN, "
                        + " NOTIFICATION_ISSUE_REPORT.NIR_TABLE, NOTIFICATION_ISSUE_REPORT.NIR_SEQUENCE,ISSUE_ACTIVITIES.IAC_ISSUE_ACTIVITY_SEQ"
                        + " FROM NOTIFICATION_ISSUE_REPORT,ISSUE_ACTIVITIES, ISSUE_ACTIVITY_TYPES  where NIR_RULE_ID=" + intRuleID
                        + " AND IAC_ACTIVITY_TYPE=IAT_ACTIVITY_TYPE AND IAC_ISSUE_NO="+ intIssueNo;
                // Pairs the rule's report rows with every activity of the issue, so each report
                // column appears once per activity; the query has no ORDER BY.
                DataTable dtActivityInfo = objBusCommon.GetDataTable(strSqlStatement);
                if (dtActivityInfo.Rows.Count > 0)
                {
                    int iPreviousSequence = 0;
                    int iSequence = 0;
                    for (int i=0 ;i<dtActivityInfo.Rows.Count;i++)
                    {
                        string strColFilter = dtActivityInfo.Rows[i]["NIR_FILTER_TAG"].ToString();
                        string strColumnValue="0";
                        // Only rows whose filter tag is longer than 9 characters and starts with
                        // "activity-" (any case) are printed.
                        if(strColFilter.Length > 9 && strColFilter.Substring(0,9).ToLower()== "activity-")
                        {
                            iSequence	= Convert.ToInt32(dtActivityInfo.Rows[i]["IAC_ISSUE_ACTIVITY_SEQ"].ToString());
                            // A blank line is written whenever the activity sequence differs from
                            // the previous row's.
                            if(iSequence !=	iPreviousSequence )
                            {
                                strEmailMessage+=Environment.NewLine;
                            }
                            strSqlStatement = "Select " + dtActivityInfo.Rows[i]["NIR_COLUMN"] + " from " + dtActivityInfo.Rows[i]["NIR_TABLE"] + ", ISSUE_ACTIVITY_TYPES where IAC_ACTIVITY_TYPE=IAT_ACTIVITY_TYPE AND IAC_ISSUE_NO=" + intIssueNo + " AND IAC_ISSUE_ACTIVITY_SEQ=" + iSequence;
						
                            if ( dtActivityInfo.Rows[i]["NIR_COLUMN"].ToString().ToUpper()=="IAC_USER_ID")
                            {
                                // The user column is wrapped in a subquery so the user's full name
                                // is printed instead of the id.
                                strSqlStatement="Select US_FULL_NAME FROM Users where US_USER_ID in (" + strSqlStatement + ")";
                            }
                            dr1=objBusCommon.GetReader(strSqlStatement);
                            while (dr1.Read())
                            {
                                if (dtActivityInfo.Rows[i]["NIR_COLUMN"].ToString().ToUpper() =="IAC_ACTIVITY_DATETIME")
                                {
                                    // A stored date of 0 or less leaves the value at "0", which
                                    // prints as blank below.
                                    if(Convert.ToInt64(((System.Data.IDataRecord)dr1)[0].ToString()) > 0)
                                    {
                                        strColumnValue=objDateEngine.CalculateActionTime(Convert.ToInt64(((System.Data.IDataRecord)dr1)[0].ToString()));
                                    }
                                }
                                else if(dtActivityInfo.Rows[i]["NIR_COLUMN"].ToString().ToUpper() =="IAC_BILLABLE")
                                {
                                    // Only "0" gives "No"; every other value gives "Yes".
                                    strColumnValue=(((System.Data.IDataRecord)dr1)[0].ToString()=="0"?"No":"Yes");
                                }
                                else
                                {
                                    strColumnValue=((System.Data.IDataRecord)dr1)[0].ToString();
                                }

                            }		
                            // "0", including a value never overwritten because no rows came back,
                            // prints as a single space.
                            strColumnValue=(strColumnValue=="0"?" ":strColumnValue);
                            strEmailMessage=strEmailMessage + GetDBLabelText(dtActivityInfo.Rows[i]["NIR_COLUMN"].ToString()) + ": " + strColumnValue +Environment.NewLine;
                            iPreviousSequence = Convert.ToInt32(dtActivityInfo.Rows[i]["IAC_ISSUE_ACTIVITY_SEQ"].ToString());
                            dr1.Close();
                        }
                
                    }
                }
            }
            catch(Exception ex)
            {
                string strDateTimeStamp;
                strDateTimeStamp=Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                htErrorLog.Add(strDateTimeStamp + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S",ex.Message);
                objLogFile.ErrorLog(ex.Message,intRuleID.ToString(),strRuleName);
                // The caller gets an empty report, not a partial one.
                strEmailMessage="";
            }
            return strEmailMessage;
        }

        /// <summary>
        /// Replaces each rule-defined alias text (NEM_COLUMN_NAME, used literally, not wrapped in
        /// "&lt;@...&gt;") in the body with the issue's value for that column followed by a space,
        /// then appends a line break. Failures are logged and the body is returned as far as it
        /// got.
        /// </summary>
        private string GetMailBodyValues(string strBody,int intRuleID,int intIssueNo,string strRuleName)
        {
            try
            {
                string strColumnValue ="";
                string fieldAlias="";
                bool dataType=false;
                IDataReader dr;
                // The RIGHT JOIN keeps every message row of the rule even without a matching
                // QUERY_FILTER row; the QF_ columns are then empty and the last branch below is
                // used.
                string strSqlString=" SELECT QUERY_FILTER.QF_DATA_TABLE,NOTIFICATION_EMAIL_MESSAGE.NEM_COLUMN,QUERY_FILTER.QF_FILTER_TYPE,"  +
                    "  NOTIFICATION_EMAIL_MESSAGE.NEM_TABLE,NOTIFICATION_EMAIL_MESSAGE.NEM_FILTER_TAG,NOTIFICATION_EMAIL_MESSAGE.NEM_COLUMN_NAME FROM QUERY_FILTER RIGHT JOIN NOTIFICATION_EMAIL_MESSAGE "   +
                    "ON QUERY_FILTER.QF_PICK_LIST_COL=NOTIFICATION_EMAIL_MESSAGE.NEM_COLUMN " +
                    " and QUERY_FILTER.QF_DATA_TABLE=NOTIFICATION_EMAIL_MESSAGE.NEM_TABLE  where NEM_RULE_ID=" + intRuleID + "";

                DataTable dtEmailMessageTable=objBusCommon.GetDataTable(strSqlString);
                if (dtEmailMessageTable.Rows.Count > 0)
                {
                    for(int i=0 ;i<dtEmailMessageTable.Rows.Count;i++)
                    {
                        string strColumnValue_Id="0";
                        string strSqlStatement="";
                        strColumnValue_Id=(strColumnValue_Id!="")?strColumnValue_Id:"0";
                        if(dtEmailMessageTable.Rows[i]["NEM_COLUMN"].ToString().ToUpper()=="IS_CONTRACT_INSTANCE_ID")
                        {
                            strSqlStatement=" SELECT CONTRACT_MASTER.CTR_CONTRACT_DESC FROM CONTRACT_MASTER, CUSTOMER_CONTRACTS, ISSUES "
                                + " WHERE ((CC_CONTRACT_ID=CTR_CONTRACT_ID) AND (CC_CONTRACT_INSTANCE_ID =IS_CONTRACT_INSTANCE_ID) AND (IS_ISSUE_NO =" + intIssueNo  + "))";
 
                        }
                        else if((dtEmailMessageTable.Rows[i]["NEM_COLUMN"].ToString().Length>10?dtEmailMessageTable.Rows[i]["NEM_COLUMN"].ToString().Substring(0,10).ToUpper():"")=="IS_PRODUCT")
                        {
                            strSqlStatement=" SELECT  PM_PRODUCT_NAME FROM  PRODUCT_MASTER ,CUSTOMER_PRODUCTS  WHERE "
                                +"PM_PRODUCT_ID= CP_PRODUCT_ID AND   CP_CUSTOMER_ID IN (SELECT IS_CUSTOMER_ID FROM ISSUES WHERE IS_ISSUE_NO =" + intIssueNo + ")";
                        }
                        else if(dtEmailMessageTable.Rows[i]["QF_FILTER_TYPE"].ToString()!="")
                        {
                            if(dtEmailMessageTable.Rows[i]["QF_FILTER_TYPE"].ToString().ToLower()=="datetime")
                            {
                                dataType=true;
                            }
                            strSqlStatement="Select " + dtEmailMessageTable.Rows[i]["NEM_COLUMN"] + " from " + dtEmailMessageTable.Rows[i]["QF_DATA_TABLE"] + " where  " + dtEmailMessageTable.Rows[i]["QF_DATA_TABLE"] + ".IS_ISSUE_NO=" + intIssueNo;
                        }
                        else
                        {
                            // Without a filter type, NEM_TABLE is joined to ISSUES using the row's
                            // filter tag.
                            strSqlStatement="Select " + dtEmailMessageTable.Rows[i]["NEM_COLUMN"] + " from " + dtEmailMessageTable.Rows[i]["NEM_TABLE"] +",ISSUES where  " + dtEmailMessageTable.Rows[i]["NEM_FILTER_TAG"] + "  and  ISSUES.IS_ISSUE_NO=" + intIssueNo;
                        }
                        dr=objBusCommon.GetReader(strSqlStatement);
                        fieldAlias=dtEmailMessageTable.Rows[i]["NEM_COLUMN_NAME"].ToString().Trim();
                        strColumnValue="";
                        // retrieve values
                        while (dr.Read())
                        {
                            // Empty values are skipped, so the last non-empty row read wins.
                            if(((System.Data.IDataRecord)dr)[0].ToString() != "")
                            {
                                if(dataType)
                                {
                                    if(!dr.IsDBNull(0))
                                    {
                                        // Dates of 0 or less leave the value empty; larger ones go
                                        // through CalculateActionTime.
                                        if(Convert.ToInt64(((System.Data.IDataRecord)dr)[0])>0)
                                        {
                                            strColumnValue=objDateEngine.CalculateActionTime(Convert.ToInt64(((System.Data.IDataRecord)dr)[0]));
                                        }
                                    }
                                    else
                                    {
                                        strColumnValue=" ";
                                    }
                                }
                                else
                                {
                                    strColumnValue=Convert.ToString(((System.Data.IDataRecord)dr)[0]);
                                }
                            }

                        }
                        // With a hypothetical alias "[Status]" and value "Open", every "[Status]"
                        // becomes "Open ". An empty alias makes Replace throw, which goes to the
                        // catch.
                        strBody=strBody.Replace(fieldAlias,strColumnValue + " ");
                        // The date flag is reset so the next row starts as plain text.
                        dataType=false;
                        dr.Close();
				

                    }
                }
                strBody+=Environment.NewLine;
                return strBody;
            }
            catch(Exception ex)
            {
                string strDateTimeStamp;
                strDateTimeStamp=Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                htErrorLog.Add(strDateTimeStamp + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S",ex.Message);
                objLogFile.ErrorLog(ex.Message,intRuleID.ToString(),strRuleName);
                // The body returned here has the replacements made before the failure but no
                // trailing line break.
                return strBody;
            }

        }
        private string GetMailSubjectValues(string strSub,int IntIssueNo)
        {
            // The label and number are joined with no separator: for issue 42 the token becomes
            // the ISSUE_NUMBER label followed directly by "42".
            strSub=strSub.Replace("<@Issue No>",GetDBLabelText("ISSUE_NUMBER") + IntIssueNo.ToString());
            return strSub;

        }
        private string GetValueFormTemplate(string strBody,int intRuleID,int intIssueNumber,string strRuleName)
        {
            string FieldName="";
            string strSqlStatement="";
            string strColumnValue="";
            bool isDateTime=false;
            try
            {
                // Label tokens must become column tokens here, because the matching below looks
                // for "<@column>" only.
                strBody=ConvertAlliasToActual("Actual",strBody);
                foreach(DataRow DRow in dtInsertField.Rows)
                {
                    string strDataColumn= DRow.ItemArray[0].ToString() ;
                    FieldName="";
                    strSqlStatement="";
                    strColumnValue="";
                    Regex re;
                    re=new Regex("<@" + strDataColumn + ">");
                    // Columns whose placeholder is absent from the body run no queries.
                    if(re.IsMatch(strBody))
                    {
                        FieldName="Select QF_DATA_COLUMN,QF_DATA_LABEL,QF_FILTER_TYPE,QF_DATA_TABLE,QF_DATA_TYPE,QF_PICK_LIST_COL,QF_PICK_LIST_VALUE_COL,QF_PICK_LIST_TABLE,QF_PICK_LIST_WHERE from QUERY_FILTER where QF_DATA_COLUMN ='"  + strDataColumn + "' and QF_DATA_TABLE <> ''";
                        //Fetching the records for each fields
                        IDataReader dr=objBusCommon.GetReader(FieldName);
                        try
                        {
                            // With several QUERY_FILTER rows, the named-column cases overwrite the
                            // query on each row, while the generic branch runs only while no query
                            // is set yet, so the first generic row wins.
                            while(dr.Read())
                            {
                                if(dr["QF_DATA_COLUMN"].ToString().ToUpper()=="IS_CONTRACT_INSTANCE_ID")
                                {
                                    strSqlStatement=" SELECT CONTRACT_MASTER.CTR_CONTRACT_DESC FROM CONTRACT_MASTER, CUSTOMER_CONTRACTS, ISSUES "
                                        + " WHERE ((CC_CONTRACT_ID=CTR_CONTRACT_ID) AND (CC_CONTRACT_INSTANCE_ID =IS_CONTRACT_INSTANCE_ID) AND (IS_ISSUE_NO =" + intIssueNumber + "))";

                                }
                                else if (dr["QF_DATA_COLUMN"].ToString().ToUpper()=="IS_COMPANY_ID")
                                {
                                    strSqlStatement=" SELECT  CM_FULL_NAME,CO_COMPANY_NAME,CO_MAIN_PHONE,CO_EMAIL_DOMAIN,DP_DEPARTMENT_NAME,LC_LOCATION_NAME "
                                        + " FROM CUSTOMERS,COMPANIES,DEPARTMENTS,LOCATIONS,ISSUES "
                                        + " WHERE CO_COMPANY_ID=CM_COMPANY_ID AND "
                                        + "  CO_COMPANY_ID=DP_COMPANY_ID AND "
                                        + " CO_COMPANY_ID=LC_COMPANY_ID AND "
                                        + " IS_COMPANY_ID=CO_COMPANY_ID AND ISSUES.IS_ISSUE_NO =" + intIssueNumber + " ";

                                }
                                else if(dr["QF_DATA_COLUMN"].ToString().ToUpper()=="IS_PRODUCT_INSTANCE_ID" || dr["QF_DATA_COLUMN"].ToString().ToUpper()=="IS_PRODUCT_BUILD")
                                {
                                    strSqlStatement=" SELECT  PM_PRODUCT_NAME FROM  PRODUCT_MASTER ,CUSTOMER_PRODUCTS  WHERE "
                                        +"PM_PRODUCT_ID= CP_PRODUCT_ID AND   CP_CUSTOMER_ID IN (SELECT IS_CUSTOMER_ID FROM ISSUES WHERE IS_ISSUE_NO =" + intIssueNumber + ")";
                                }
                                else if(dr["QF_DATA_COLUMN"].ToString().ToUpper() == "IS_SUBSTATUS_ID")
                                {
                                    strSqlStatement = "Select IST_NAME from ISSUE_SUBSTATUSES,ISSUES where IS_SUBSTATUS_ID=IST_SUBSTATUS_ID  and  IS_ISSUE_NO =" + intIssueNumber + " ";
                                }
                                else if(!dr.IsDBNull(5) && strSqlStatement=="")
                                {
                                    // "table" joins the pick-list table to the data table;
                                    // "issuetext1" and "issuetext2" read text sequence 1 or 2; any
                                    // other type reads the pick-list column from the data table,
                                    // with "datetime" turning on date formatting.
                                    if(dr["QF_FILTER_TYPE"].ToString().ToLower()=="table")
                                    {
                                        strSqlStatement="Select " + dr["QF_PICK_LIST_VALUE_COL"] + " from " + dr["QF_PICK_LIST_TABLE"] + "," + dr["QF_DATA_TABLE"] + " where " + dr["QF_PICK_LIST_WHERE"] + " and "+ dr["QF_DATA_TABLE"] + ".IS_ISSUE_NO=" + intIssueNumber;
                                    }
                                    else if(dr["QF_FILTER_TYPE"].ToString().ToLower()=="issuetext1")
                                    {
                                        strSqlStatement="Select " + dr["QF_PICK_LIST_COL"] + " from " + dr["QF_PICK_LIST_TABLE"] + ", ISSUES where " + dr["QF_PICK_LIST_WHERE"] + " and ISSUE_TEXT.ITX_ISSUE_TEXT_SEQ=1 and ISSUES.IS_ISSUE_NO=" + intIssueNumber;
                                    }
                                    else if(dr["QF_FILTER_TYPE"].ToString().ToLower()=="issuetext2")
                                    {
                                        strSqlStatement="Select " + dr["QF_PICK_LIST_COL"] + " from " + dr["QF_PICK_LIST_TABLE"] + ", ISSUES where " + dr["QF_PICK_LIST_WHERE"] + " and ISSUE_TEXT.ITX_ISSUE_TEXT_SEQ=2 and ISSUES.IS_ISSUE_NO=" + intIssueNumber;
                                    }
                                    else
                                    {
                                        if(dr["QF_FILTER_TYPE"].ToString().ToLower()=="datetime")
                                        {
                                            isDateTime=true;
                                        }
                                        strSqlStatement="Select " + dr["QF_PICK_LIST_COL"] + " from " + dr["QF_DATA_TABLE"] + " where " + dr["QF_DATA_TABLE"] + ".IS_ISSUE_NO=" + intIssueNumber;
                                    }
                                }
                             }
                            dr.Close();
                            // When no query was built, the placeholder stays in the body.
                            if(strSqlStatement.Trim()!="")
                            {
                                IDataReader dr1=objBusCommon.GetReader(strSqlStatement);
                                // Only column 0 is read, so the company query yields just
                                // CM_FULL_NAME; with several rows the last one wins.
                                while(dr1.Read())
                                {
                                    if(isDateTime)
                                    {
                                        if(!dr1.IsDBNull(0))
                                        {
                                            if(Convert.ToInt64(((System.Data.IDataRecord)dr1)[0]) > 0)
                                            {
                                                strColumnValue=objDateEngine.CalculateActionTime(Convert.ToInt64(((System.Data.IDataRecord)dr1)[0]));
                                            }
                                            else
                                            {
                                                strColumnValue="";
                                            }
                                        }
                                        else
                                        {
                                            strColumnValue="";
                                        }
                                    }
                                    else
                                    {
                                        strColumnValue=Convert.ToString(((System.Data.IDataRecord)dr1)[0]);
                                    }
                                }
                                dr1.Close();
                                // The value gets a leading space: with a hypothetical value
                                // "Open", "Status:<@IS_STATUS_ID>" becomes "Status: Open".
                                strBody=strBody.Replace("<@" + strDataColumn + ">"," "  + strColumnValue);
                                //Reset Bool to False for remaining Fields
                                isDateTime=false;
                            }
                        }
                        catch(Exception ex)
                        {
                            // A failure whose inner message contains this text skips the current
                            // field and moves on to the next; any other failure leaves the loop
                            // through the outer catch.
                            if(ex.InnerException != null && ex.InnerException.Message.Trim().IndexOf("No value given for one or more required parameters.") > -1)
                            {
                                //Ignore This Error
                            }
                            else
                            {
                                throw;
                            }
                        }

                    }
                }
            }
            catch(Exception ex)
            {
                string strDateTimeStamp;
                strDateTimeStamp=Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                htErrorLog.Add(strDateTimeStamp + "#" + intRuleID.ToString() + "#" + Convert.ToString(objDateEngine.GetNumberFromDate(DateTime.Now.ToString())) + "#S",ex.Message);
                objLogFile.ErrorLog(ex.Message,intRuleID.ToString(),strRuleName);
            }
            return strBody;
        }
        
        //Makes the notification resources independent
        public string GetDBLabelText(string ResourceKey)
        {
            // Keys are looked up upper-cased, so "time_days_abrev" is looked up as
            // "TIME_DAYS_ABREV". A null key throws here, outside the try.
            string ResultString = ResourceKey.ToUpper();

            try {
                // If the lookup throws, the upper-cased key itself is returned as the label.
                ResultString = retriever.GetString(ResultString);
            }
			catch {
			}

            return  ResultString;
        }

    }

}
