using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using System.IO;

using System.Text.RegularExpressions;

using MailBee;
using MailBee.Pop3Mail;
using MailBee.SmtpMail;
using MailBee.ImapMail;
using MailBee.Mime;

using Garrario.HelpDesk.BusCommon;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.IssueTables;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Handles incoming emails by appending them to issues, creating new issues or queueing them.
    /// </summary>
    public class WSEmailHandling
    {
        #region Fields
        private BusCommon.BusCommon objBusCommon;
        private DateParser objDateEngine;
        private DbClient objDbClient;
        private Issue objIssue;
        private ServiceInfo objServiceInfo;
        private SysParms objSysParms;
        private EmailHandler objEmailHandler;
        private Customers.Customer objCustomer;
        private bool autoRespond;
        private bool autoRespondForReplies;
        private bool createActivity;
        private bool appendDescription;
        private bool grantBACLogin;
        private bool stripOutlookHeading;
        private bool vCardOverride;
        private string bmAttachPath;
        private string btAttachPath;
        private string defaultSubstatusId;
        private string defaultPriorityId;
        private string defaultGroupId;
        private string defaultUserId;
        private long credentialHash;
        private int cannotChangePassword;
        private int mustChangePassword;
        private int viewCompanyIssues;
        private int viewDepartmentIssues;
        private int viewLocationIssues;
        private DataTable dtEmailQueue;
        private DataTable dtIssue;
        private DataTable dtIssueAttachment;
        private DataTable dtIssueText;
        private DataRow drIssue;
        private DataRow drIssueText;
        #endregion

        #region Initialization
        public WSEmailHandling()
            : this(new DbClient())
        { }

        /// <summary>
        /// This method sets up the class for use
        /// </summary>
        public WSEmailHandling(DbClient Client)
        {
            this.objDbClient = new DbClient(Client.ConnectionString,Client.Dbtype);
            this.objIssue = new Issue(new DbClient(Client.ConnectionString, Client.Dbtype)); ;
            this.objSysParms = new SysParms(new DbClient(Client.ConnectionString, Client.Dbtype)) ;
            this.objCustomer = new Customers.Customer(new DbClient(Client.ConnectionString, Client.Dbtype));
            this.objServiceInfo = new ServiceInfo(new DbClient(Client.ConnectionString, Client.Dbtype));
            this.objEmailHandler = new EmailHandler(new DbClient(Client.ConnectionString, Client.Dbtype));
            this.objBusCommon = new BusCommon.BusCommon(new DbClient(Client.ConnectionString, Client.Dbtype));
            this.objDateEngine = new DateParser();

            #region Set License Key
            //Set the license key
            MailBee.SmtpMail.Smtp.LicenseKey = this.objEmailHandler.GetDBLabelText("MAILBEE.SMTPMAIL.SMTP.LICENSEKEY");
            #endregion

            #region Initialize System Parameters
            //Check if default credentials for BRAC logon are defined in system parameters.
            string BrvBacCredHash = this.objSysParms.GetSystemParm("SP_BrvBac_Cred_Hash");
            if ("" != BrvBacCredHash)
            {
                try
                {
                    this.credentialHash = System.Convert.ToInt64(BrvBacCredHash);
                }
                catch
                {}
            }
            else
            {
                this.credentialHash = 0;
                this.objSysParms.SaveSystemParm("SP_BrvBac_CredHash", 1, "0");
            }

            //Set path for attachments
            this.bmAttachPath = this.objSysParms.GetSystemParm("SP_Attachment_Path");
            this.btAttachPath    = this.objSysParms.GetSystemParm("attachdir");

            //Set the default substatus
            this.defaultSubstatusId = this.objSysParms.GetSystemParm("SP_BRVDFLT_IS_SUBSTATUS_ID");

            //Set the default priority
            this.defaultPriorityId = this.objSysParms.GetSystemParm("SP_BRVDFLT_IS_PRIORITY_ID");

            //Set the group to which the issues will be assigned by default
            this.defaultGroupId = this.objSysParms.GetSystemParm("SP_BRVDFLT_IS_ASSIGNED_GROUP_ID");
            
            //Set the user to which the issues will be assigned by default
            this.defaultUserId = this.objSysParms.GetSystemParm("SP_BRVDFLT_IS_ASSIGNED_USER_ID");

            //Set whether to send automatic responses or not depending on showautoenbl flag.
            if ("Y" == this.objSysParms.GetSystemParm("SP_IsAuto_Response"))
            {
                this.autoRespond = true;
            }
            else
            {
                this.autoRespond = false;
            }

            //Set whether to send automatic responses to the emails that are not new issues.
            if ("Y" == this.objSysParms.GetSystemParm("SP_BRV_No_AutoResp_For_Replies"))
            {
                this.autoRespondForReplies = true;
            }
            else
            {
                this.autoRespondForReplies = false;
            }

            //Set whether to create work activity or not while creating new issue depending on the flag created_work_activity.
            if ("1" == this.objSysParms.GetSystemParm("SP_BRV_Create_Activity"))
            {
                this.createActivity = true;
            }
            else
            {
                this.createActivity = false;
            }

            //Set whether to append the description to work activity or not while creating new issue depending on the flag created_work_activity.
            if ("0" == this.objSysParms.GetSystemParm("SP_BRV_Append_Description"))
            {
                this.appendDescription = false;
            }
            else
            {
                this.appendDescription = true;
            }

            //Set whether to strip the outlook header or not while adding any new text to existing issue depending on the flag stripOutlookHeading.
            if ("1" == this.objSysParms.GetSystemParm("SP_Brv_Strip_OutlookHeading"))
            {
                this.stripOutlookHeading = true;
            }
            else
            {
                this.stripOutlookHeading = false;
            }

            //Set whether to override customer details with details in vCard contained in attachments while creating new issue depending on the flag vCardOverride.
            if ("1" == this.objSysParms.GetSystemParm("SP_BRV_Vcard_Override"))
            {
                this.vCardOverride = true;
            }
            else
            {
                this.vCardOverride = false;
            }

            //Set whether BRAC logon will be allowed for newly created fromAddress Customers.
            if ("1" == this.objSysParms.GetSystemParm("SP_BrvBac_GrantBACLogin"))
            {
                this.grantBACLogin = true;
            }
            else
            {
                this.grantBACLogin = false;
            }

            //Set whether the user can change his login password.
            if ("1" == this.objSysParms.GetSystemParm("SP_BrvBac_CannotChangePassword"))
            {
                this.cannotChangePassword = 1;
            }
            else
            {
                this.cannotChangePassword = 0;
            }

            //Set whether to force a user to change his login password at the next login.
            if ("1" == this.objSysParms.GetSystemParm("SP_BrvBac_MustChangePassword"))
            {
                this.mustChangePassword = 1;
            }
            else
            {
                this.mustChangePassword = 0;
            }

            //Set whether view access to company issues is to be provided.
            if ("1" == this.objSysParms.GetSystemParm("SP_BrvBac_ViewCompanyIssues"))
            {
                this.viewCompanyIssues = 1;
            }
            else
            {
                this.viewCompanyIssues = 0;
            }

            //Set whether view access to dept. issues is to be provided.
            if ("1" == this.objSysParms.GetSystemParm("SP_BrvBac_ViewDepartmentIssues"))
            {
                this.viewDepartmentIssues = 1;
            }
            else
            {
                this.viewDepartmentIssues = 0;
            }

            //Set whether view access to location issues is to be provided.
            if ("1" == this.objSysParms.GetSystemParm("SP_BrvBac_ViewLocationIssues"))
            {
                this.viewLocationIssues = 1;
            }
            else
            {
                this.viewLocationIssues = 0;
            }
            #endregion

            #region Initialize Email Queue Data Table
            //Set the structure of the Email Queue Data Table.
            //This is used later for inserting email data into the Email Queue.
            this.dtEmailQueue = new DataTable();
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_ID", Type.GetType("System.Int32"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_DATETIME", Type.GetType("System.Int64"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_FROM", Type.GetType("System.String"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_SUBJECT", Type.GetType("System.String"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_BODY", Type.GetType("System.String"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_LOG_ID", Type.GetType("System.Int32"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_FROM_NAME", Type.GetType("System.String"));
            this.dtEmailQueue.Columns.Add("EQ_EMAIL_CC", Type.GetType("System.String"));
            #endregion

            #region Initialize Issue Data Table
            //Set the structure of the Issues Data Table. 
            //This is used later for inserting new issues.
            this.dtIssue = new DataTable();
            this.dtIssue.Columns.Add("IS_ISSUE_NO", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_CREATE_DATETIME", Type.GetType("System.Int64"));
            this.dtIssue.Columns.Add("IS_RECEIVED_DATETIME", Type.GetType("System.Int64"));
            this.dtIssue.Columns.Add("IS_STATUS", Type.GetType("System.String"));
            this.dtIssue.Columns.Add("IS_CUSTOMER_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_COMPANY_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_ORIGIN", Type.GetType("System.String"));
            this.dtIssue.Columns.Add("IS_UNRGNZ_EMAIL", Type.GetType("System.String"));
            this.dtIssue.Columns.Add("IS_UNRGNZ_EMAIL_NAME", Type.GetType("System.String"));
            this.dtIssue.Columns.Add("IS_EMAIL_LOG_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_LOCATION_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_DEPARTMENT_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_PHONE", Type.GetType("System.String"));
            this.dtIssue.Columns.Add("IS_SUMMARY", Type.GetType("System.String"));
            this.dtIssue.Columns.Add("IS_SUBSTATUS_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_PRIORITY_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_ASSIGNED_GROUP_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_ASSIGNED_USER_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_RESOLVED_DATETIME", Type.GetType("System.Int64"));
            this.dtIssue.Columns.Add("IS_RESOLVED_BY_USER_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_ASSET_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_PRODUCT_INSTANCE_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_CONTRACT_INSTANCE_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_UPDATE_DATETIME", Type.GetType("System.Int64"));
            this.dtIssue.Columns.Add("IS_UPDATE_USER_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_ISSUE_TIME", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_LAYOUT_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_DUE_DATE", Type.GetType("System.Int64"));
            this.dtIssue.Columns.Add("IS_CATEGORY", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_ISSUE_TYPE_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_CREATE_USER_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_TEMPLATE_ID", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_TEMPLATE_SCHEDULED", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_PARENT_ISSUE_NO", Type.GetType("System.Int32"));
            this.dtIssue.Columns.Add("IS_DEPENDENT_ON_PARENT", Type.GetType("System.Int32"));
            #endregion

            #region Initialize Issue Text Data Table
            //Set the structure of the Issues Text Data Table. 
            //This is used later for inserting new issues.
            this.dtIssueText = new DataTable();
            this.dtIssueText.Columns.Add("ITX_ISSUE_NO", Type.GetType("System.Int32"));
            this.dtIssueText.Columns.Add("ITX_ISSUE_TEXT_TYPE", Type.GetType("System.Int32"));
            this.dtIssueText.Columns.Add("ITX_ISSUE_TEXT_SEQ", Type.GetType("System.Int32"));
            this.dtIssueText.Columns.Add("ITX_ISSUE_DATETIME", Type.GetType("System.Int64"));
            this.dtIssueText.Columns.Add("ITX_USER_ID", Type.GetType("System.Int32"));
            this.dtIssueText.Columns.Add("ITX_ISSUE_TEXT", Type.GetType("System.String"));
            #endregion

            #region Initialize Issue Attachment Data Table
            //Set the structure of the Issues Attachment Data Table. 
            //This is used later for inserting attachments corresponding to the new issues.
            this.dtIssueAttachment = new DataTable();
            this.dtIssueAttachment.Columns.Add("FA_RECORD_TYPE", Type.GetType("System.Int32"));
            this.dtIssueAttachment.Columns.Add("FA_RECORD_SEQUENCE", Type.GetType("System.Int32"));
            this.dtIssueAttachment.Columns.Add("FA_RECORD_IDENTIFIER_1", Type.GetType("System.String"));
            this.dtIssueAttachment.Columns.Add("FA_FILE_NAME", Type.GetType("System.String"));
            #endregion
        }

        /// <summary>
        /// This constructor saves the ServiceeInfo backup object
        /// </summary>
        public WSEmailHandling(ServiceInfo objServiceInfoInput)
            : this()
        {
            this.objServiceInfo = objServiceInfoInput;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Attach file for a particular issue.
        /// </summary>
        /// <param name="IssueNumber">
        /// It is the issue number to which the file needs to be attached.
        /// </param>
        /// <param name="FileName">
        /// It is the file path of the file which needs to be attached.
        /// </param>
        /// <returns>
        /// true     : if the file is succesfully attached.
        /// false    : if file cannot be attached.
        /// </returns>
        public bool AttachFile(int IssueNumber, string FileName)
        {
            //Get the query to enter the file name in the attachments table.
            string Query = this.GetIssueAttachmentInsertQuery(IssueNumber, FileName, 0);
            //Write the file name in the attachments table and return TRUE if the attachment is successful or return false.
            return this.objBusCommon.ExecuteSql(Query);
        }


        /// <summary>
        /// This method forwards a mail to a response address list containing address of the creator of the issue comprising of Customer, User or Contact.
        /// </summary>
        /// <param name="IssueNumber">
        /// It is the number of the issue for which we want to forward an email to a response address list.
        /// </param>
        /// <param name="FromAddress">
        /// It is the source address of the mail.
        /// </param>
        /// <param name="Subject">
        /// It is the subject of the mail.
        /// </param>
        /// <param name="MessageDateTime">
        /// It is the date time when the mail was recieved.
        /// </param>
        /// <param name="MessageBody">
        /// It is the mesaage contained in the body of the mail.
        /// </param>
        /// <param name="Attachments">
        /// It is the list of attachments of the email of which we want to send the auto response.
        /// </param>
        public void AutoForwardMailContent(int IssueNumber, string FromAddress, string Subject, string MessageDateTime, string MessageBody, List<string> Attachments)
        {
            this.AutoForwardMailContent(IssueNumber, FromAddress, Subject, MessageDateTime, MessageBody, Attachments, this.GetResponseAddressList(FromAddress, IssueNumber), null);
        }

        /// <summary>
        /// This method forwards a mail to the addresses passed as argument.
        /// </summary>
        /// <param name="IssueNumber">
        /// It is the number of the issue for which we want to forward an email.
        /// </param>
        /// <param name="FromAddress">
        /// It is the source address of the mail.
        /// </param>
        /// <param name="Subject">
        /// It is the subject of the mail.
        /// </param>
        /// <param name="MessageDateTime">
        /// It is the date time when the mail was recieved.
        /// </param>
        /// <param name="MessageBody">
        /// It is the mesaage contained in the body of the mail.
        /// </param>
        /// <param name="Attachments">
        /// It is the list of attachments of the email of which we want to send the auto response.
        /// </param>
        /// <param name="ToAddresses">
        /// It is the list of addresses to which the mail has to be forwarded.
        /// </param>
        /// <param name="CcAddresses">
        /// It is the list of CC addresses to which the mail has to be forwarded.
        /// </param>
        public void AutoForwardMailContent(int IssueNumber, string FromAddress, string Subject, string MessageDateTime, string MessageBody, List<string> Attachments, List<string> ToAddresses, List<string> CcAddresses)
        {
            if (IssueNumber != 0 && ToAddresses != null && 0 < ToAddresses.Count)
            {
                SmtpServer SmtpServer = new SmtpServer(this.objServiceInfo.SendMailHostName);

                if (this.objServiceInfo.CheckCredentials)
                {
                    SmtpServer.AccountName = this.objServiceInfo.SendMailUserName;
                    SmtpServer.Password = this.objServiceInfo.SendMailPassword;
                    SmtpServer.AuthMethods = AuthenticationMethods.Auto;

                    //Stipulate SSL mode to use based on system parameter 'SP_SendMail_UseOutgoingSSL'
                    if("1" == this.objSysParms.GetSystemParm("SP_SendMail_UseOutgoingSSL"))
                    {
                        SmtpServer.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                    }
                }

                SmtpServer.Port = this.objServiceInfo.SendMailPortNumber;
                Smtp Mail = new Smtp();
                Mail.SmtpServers.Add(SmtpServer);


                foreach (string Address in ToAddresses)
                {
                    Mail.Message.To.Add(Address);
                }
                if (CcAddresses != null)
                {
                    foreach (string Address in CcAddresses)
                    {
                        Mail.Message.Cc.Add(Address);
                    }
                }

                Mail.Message.From.DisplayName = this.objServiceInfo.DisplayName;
                Mail.Message.From.Email = this.objServiceInfo.FromEmail;
                Mail.Message.Subject = Subject;
                Mail.Message.BodyPlainText = new StringBuilder(this.objEmailHandler.GetOutgoingMailHeader()).Append(Environment.NewLine).Append(Environment.NewLine).Append(MessageBody).ToString();

                foreach (string FileName in Attachments)
                {
                    if (File.Exists(Path.Combine(this.btAttachPath, FileName)))
                    {
                        Mail.AddAttachment(Path.Combine(this.btAttachPath, FileName));
                    }
                }

                Mail.Send();
            }
        }

        /// <summary>
        /// This is the wrapper function of the function which handles the auto-email processing logic.
        /// This function is for issues/appending directly without adding anything to the email queue.
        /// </summary>
        /// 
        /// <param name="FromAddress">
        /// The string containing the email address of the sender of the mail.
        /// </param>
        /// 
        /// <param name="Subject">
        /// The string containing the subject of the mail.
        /// </param>
        /// 
        /// <param name="MessageDateTime">
        /// The string containing the dat time when the mail was received by the mail server.
        /// </param>
        /// 
        /// <param name="MessageBody">
        /// The string containing the message body of the mail.
        /// </param>
        ///
        /// <param name="Attachments">
        /// The list of attachments passed with the mail.
        /// </param>
        ///
        /// <param name="FromName">
        /// The full name of the sender.
        /// </param>
        /// 
        /// <param name="CC">
        /// The list of recipeints who have been cc'd.
        /// </param>
        /// 
        /// <returns>return the issue number</returns>
        public int EmailsHandledAuto(int IssueNumber, string FromAddress, string Subject, string MessageDateTime, string MessageBody, List<string> Attachments, string FromName, string CC)
        {
            #region Check the real processing input
            //which is subject and message body.
            MessageDateTime = this.FormatDateTime(MessageDateTime);
            #endregion

            #region Pass DataRow Values To the Issue Data Table
            this.drIssue = this.GetBlankIssueRow();

            this.drIssue["IS_RECEIVED_DATETIME"] = this.objDateEngine.GetNumberFromDate(MessageDateTime);
            
            this.drIssue["IS_ORIGIN"] = "email";
            this.drIssue["IS_SUMMARY"] = this.TruncateString(Subject, 255);

            int CompanyId = 0;
            //Set IssueID and CustomerID by reading it from the efrom adddress.
            int CustomerID = this.objEmailHandler.GetCustomerID(FromAddress);

            if (0 < CustomerID)
            {
                CompanyId = this.objEmailHandler.GetCompanyIDByCustomerID(CustomerID);
                this.drIssue["IS_CUSTOMER_ID"] = CustomerID;
                this.drIssue["IS_COMPANY_ID"] = CompanyId;
                this.drIssue["IS_LOCATION_ID"] = this.objEmailHandler.GetLocationIDByCustomerID(CustomerID);
                this.drIssue["IS_DEPARTMENT_ID"] = this.objEmailHandler.GetDepartmentIDByCustomerID(CustomerID);
                this.drIssue["IS_PHONE"] = this.objEmailHandler.GetPrimaryPhoneByCustomerID(CustomerID);
            }
            else
            {
                this.drIssue["IS_UNRGNZ_EMAIL"] = FromAddress;
                this.drIssue["IS_UNRGNZ_EMAIL_NAME"] = FromName;
            }
            #endregion

            #region Pass DataRow Values To the Issue Text Data Table
            this.drIssueText = this.GetBlankIssueTextRow();
            this.drIssueText["ITX_ISSUE_DATETIME"] = this.objDateEngine.GetNumberFromDate(MessageDateTime);
            this.drIssueText["ITX_ISSUE_TEXT"] = MessageBody;
            #endregion

            #region Append To Existing Issue If Possible
            if (0 < IssueNumber)
            {
                //Append To Existing Issue
                this.AppendToExistingIssue(IssueNumber, MessageBody, Attachments, FromAddress, FromName, MessageDateTime, CC);
            }
            #endregion
            #region Generate a New Issue
            else
            {
                //Generate New Issue if the customer has been recognized.
                IssueNumber = this.GenerateNewIssue(FromName, FromAddress, MessageBody, Attachments, CustomerID, CompanyId, CC);
            }
            #endregion

            return IssueNumber;
        }


        /// <summary>
        /// This is the wrapper function of the function which handles the auto-email processing logic.
        /// This function is for issues/appending only.
        /// </summary>
        /// 
        /// <param name="FromAddress">
        /// The string containing the email address of the sender of the mail.
        /// </param>
        /// 
        /// <param name="Subject">
        /// The string containing the subject of the mail.
        /// </param>
        /// 
        /// <param name="MessageDateTime">
        /// The string containing the dat time when the mail was received by the mail server.
        /// </param>
        /// 
        /// <param name="MessageBody">
        /// The string containing the message body of the mail.
        /// </param>
        ///
        /// <param name="Attachments">
        /// The list of attachments passed with the mail.
        /// </param>
        ///
        /// <param name="FromName">
        /// The full name of the sender.
        /// </param>
        /// 
        /// <param name="CC">
        /// The list of recipeints who have been cc'd.
        /// </param>
        /// 
        /// <returns>true if no fatal error occurred during processing</returns>
        public bool EmailsHandledAuto(
            string FromAddress,
            string Subject,
            string MessageDateTime,
            string MessageBody,
            List<string> Attachments,
            string FromName,
            string CC
            )
        {
            //Set default return value in case an error occurs.
            bool Succeeded = false;

            //Get the issue number by reading it from the subject.
            int IssueNumber = objEmailHandler.GetIssueNumber(Subject);

            //Process Information before initiating the main process.
            Subject = this.TruncateString(Subject, 255);
            MessageDateTime = this.FormatDateTime(MessageDateTime);

            //Set the time of Email Sent.
            long rdnvalue = objDateEngine.GetNumberFromDate(MessageDateTime);

            #region Pass DataRow Values To the Issue Data Table
            this.drIssue = this.GetBlankIssueRow();

            this.drIssue["IS_RECEIVED_DATETIME"] = rdnvalue;
            this.drIssue["IS_ORIGIN"] = "email";
            this.drIssue["IS_SUMMARY"] = Subject;
            #endregion

            #region Pass DataRow Values To the Issue Text Data Table
            this.drIssueText = this.GetBlankIssueTextRow();
            this.drIssueText["ITX_ISSUE_DATETIME"] = rdnvalue;
            this.drIssueText["ITX_ISSUE_TEXT"] = MessageBody;
            #endregion

            int CustomerID = objEmailHandler.GetCustomerID(FromAddress);

            #region Fill IssueRow and Issue Text Row
            int CompanyID = 0;
            if (0 < CustomerID)
            {
                this.drIssue["IS_CUSTOMER_ID"] = CustomerID;
                this.drIssue["IS_LOCATION_ID"] = this.objEmailHandler.GetLocationIDByCustomerID(CustomerID);
                this.drIssue["IS_DEPARTMENT_ID"] = this.objEmailHandler.GetDepartmentIDByCustomerID(CustomerID);
                this.drIssue["IS_PHONE"] = this.objEmailHandler.GetPrimaryPhoneByCustomerID(CustomerID);
                CompanyID = objEmailHandler.GetCompanyIDByCustomerID(CustomerID);
            }
            
            if (CompanyID == 0)
            {
                CompanyID = objEmailHandler.GetCompanyIDByEmailDomain(FromAddress);
            }
            this.drIssue["IS_COMPANY_ID"] = CompanyID;
            #endregion

            //Get Receipt Option Setting
            int ReceiptOption = this.objServiceInfo.ReceiveMailOptionField;

            #region Append To Existing Issue or Queue the Incoming Email
            if ((1 == ReceiptOption && 0 < CustomerID) || (2 == ReceiptOption && 0 < CompanyID) || 3 == ReceiptOption)
            {

                #region Append To Existing Issue
                if (0 < IssueNumber)
                {
                    //Append To Existing Issue
                    this.AppendToExistingIssue(IssueNumber, MessageBody, Attachments, FromAddress, FromName, MessageDateTime, CC);
                    Succeeded = true;
                }
                #endregion
                #region Generate a new issue.
                else
                {
                    //Generate New Issue if the customer has been recognized.
                    IssueNumber = GenerateNewIssue(FromName, FromAddress, MessageBody, Attachments, CustomerID, CompanyID, CC);
                    if (0 < IssueNumber)
                    {
                        Succeeded = true;
                    }
                }
                #endregion
            }
            else
            {
                Succeeded = 0 < this.EnterEmailQueueItem(FromAddress, Subject, MessageDateTime, MessageBody, Attachments, FromName, CC);
            }
            #endregion

            return Succeeded;
        }

        /// <summary>
        /// This is the wrapper function of the function which handles the auto-email processing logic.
        /// This function is for the email queue only.
        /// </summary>
        /// 
        /// <param name="FromAddress">
        /// The string containing the email address of the sender of the mail.
        /// </param>
        /// 
        /// <param name="Subject">
        /// The string containing the subject of the mail.
        /// </param>
        /// 
        /// <param name="MessageDateTime">
        /// The string containing the dat time when the mail was received by the mail server.
        /// </param>
        /// 
        /// <param name="MessageBody">
        /// The string containing the message body of the mail.
        /// </param>
        /// 
        /// <param name="Attachments">
        /// The list containing the attachments of the mail.
        /// </param>
        /// 
        /// <param name="FromName">
        /// The full name of the sender.
        /// </param>
        /// 
        /// <param name="CC">
        /// The list of recipeints who have been cc'd.
        /// </param>
        /// 
        /// <returns>true if no fatal error occurred during processing</returns>
        public bool QueueEmail(string FromAddress, string Subject, string MessageDateTime, string MessageBody, List<string> Attachments, string FromName, string CC)
        {
            #region QueueEmail
            bool Succeeded = false;
            try
            {
                Succeeded = 0 < this.EnterEmailQueueItem(this.TruncateString(FromAddress, 50), this.TruncateString(Subject, 255), this.FormatDateTime(MessageDateTime), MessageBody, Attachments, this.TruncateString(FromName, 50), CC);
            }
            catch
            { }
            #endregion

            return Succeeded;
        }

        
        /// <summary>
        /// This method generates new name of the file for the attachments storage and the file attachments table and ensures that no file is overwritten.
        /// </summary>
        /// <param name="FileName"> 
        /// This is the file name of the attachments.
        /// </param>
        /// <returns>
        /// This method returns the new file name which will be stored in the email queue and the file attachments table.
        /// </returns>
        public string GetFileNametoStoreinQueueandIssue(string FileName)
        {
            #region Generate a new file name

            string RestOfFileName = "";
            int CopyNumber = 0;

            while (File.Exists(Path.Combine(this.bmAttachPath, FileName)) || File.Exists(Path.Combine(this.btAttachPath, FileName)))
            {
                if (FileName.StartsWith("Copy("))
                {
                    //Extract the rest of the file name.
                    RestOfFileName = FileName.Remove(0, FileName.IndexOf(")", 0) + 1);
                    
                    //Extract the number from which I will increment it.
                    if (0 < FileName.IndexOf(")", 0))
                    {
                        CopyNumber = System.Convert.ToInt32(FileName.Substring(5, FileName.IndexOf(")", 0) - 5));
                    }

                    //Increment the number and check the resulting file name for duplication.
                    while (true)
                    {
                        //Check if the new file name exists in either the bm attachment path or the bt attachment path.
                        if (!(File.Exists(Path.Combine(this.bmAttachPath, FileName)) || File.Exists(Path.Combine(this.btAttachPath, FileName))))
                        {
                            //If not found then return it as is.
                            return FileName;
                        }
                        else
                        {
                            CopyNumber++;
                            FileName = "Copy(" + CopyNumber + ") " + RestOfFileName;
                        }
                    }
                }
                else
                {
                    CopyNumber++;
                    FileName = "Copy(" + CopyNumber + ") " + FileName;
                }
            }
            #endregion

            //If the file name generated is not conflicting with any other file then, return it as as it does not conflict with any existing file.
            return FileName;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Add the given email addresses to the issue subscribers list, if they are not already present in the list.
        /// </summary>
        /// <param name="IssueID">
        /// It is the id of the issue number.
        /// </param>
        /// <param name="CcString">
        /// The string containing the list of the addresses of the subscribers to be added to the issue subscribers list.
        /// The strings are delimited by a character ';'.
        /// </param>
        private void AddCcSubscribers(int IssueID, string CcString)
        {
            string[] Recipients = CcString.Split(';');
            int UserID;
            int CustomerID;
            int ContactID;

            foreach (string Recipient in Recipients)
            {
                //If the string is empty or the string is not equal to the From Address, i.e. we won't subscribe the from address to the messages if he exists in the Cc list.
                if ("" != Recipient && this.objServiceInfo.FromEmail.ToLower() != Recipient.ToLower())
                {
                    UserID = objEmailHandler.GetUserID(Recipient);
                    CustomerID = objEmailHandler.GetCustomerID(Recipient);
                    ContactID = objEmailHandler.GetContactID(Recipient);

                    #region If Email Matches a User Account
                    if (0 < UserID)
                    {
                        if (!objEmailHandler.UserSubscribed(IssueID, UserID))
                        {
                            objEmailHandler.AddIssueSubscribedUser(IssueID, UserID);
                        }
                    }
                    #endregion
                    #region If Email Matches a Customer Account
                    else if (0 < CustomerID)
                    {
                        if (!objEmailHandler.CustomerSubscribed(IssueID, CustomerID))
                        {
                            objEmailHandler.AddIssueSubscribedCustomer(IssueID, CustomerID);
                        }
                    }
                    #endregion
                    #region If Email Matches an Email Contact
                    else if (0 < ContactID)
                    {
                        if (!objEmailHandler.ContactSubscribed(IssueID, ContactID))
                        {
                            objEmailHandler.AddIssueSubscribedContact(IssueID, ContactID);
                        }
                    }
                    #endregion
                    #region If Email Does Not Match Any of Above
                    else
                    {
                        ContactID = objEmailHandler.CreateContact(Recipient);

                        if (0 < ContactID)
                        {
                            objEmailHandler.AddIssueSubscribedContact(IssueID, ContactID);
                        }
                    }
                    #endregion
                }
            }
        }

        #region Method For Appending To Existing Issue
        //Append to an existing issue
        /// <summary>
        /// This method appends a mail to an existing issue.
        /// </summary>
        /// <param name="IssueNumber">
        /// It is the number of the issue to which we need to append the mail.
        /// </param>
        /// <param name="MessageBody">
        /// It is the message body of the mail.
        /// </param>
        /// <param name="Attachments">
        /// It is the set of attachments present in the mail.
        /// </param>
        /// <param name="FromAddress">
        /// It is the source address of the mail.
        /// </param>
        /// <param name="FromName">
        /// It is the name of the person sending the mail.
        /// </param>
        /// <param name="MessageDateTime">
        /// It is the date time when the mail was received.
        /// </param>
        /// <param name="Cc">
        /// It is the list of recipients who were CC'd in the mail.
        /// </param>
        private void AppendToExistingIssue(int IssueNumber, string MessageBody, List<string> Attachments, string FromAddress, string FromName, string MessageDateTime, string Cc)
        {
            #region Append to issue..
            DataTable dt = new DataTable();
            dt.Columns.Add("ITX_ISSUE_TEXT", Type.GetType("System.String"));

            DataRow dr = dt.NewRow();

            //Extract the new block of content to be entered (Remove original email body, ie remove what has already been typed before)
            MessageBody = this.ExtractNewMessageContent(MessageBody);

            //Prepare the Append text
            dr["ITX_ISSUE_TEXT"] = new StringBuilder(Environment.NewLine)
                                        .Append(Environment.NewLine)
                                        .Append("[Email From: ")
                                        .Append(FromName)
                                        .Append(" on ")
                                        .Append(MessageDateTime)
                                        .Append("]")
                                        .Append(Environment.NewLine)
                                        .Append(Environment.NewLine)
                                        .Append(MessageBody)
                                        .Append(Environment.NewLine)
                                        .Append(Environment.NewLine)
                                        .Append("[End Email]")
                                        .Append(Environment.NewLine)
                                        .Append(Environment.NewLine)
                                        .Append(this.objEmailHandler.GetIssueText(IssueNumber)).ToString();

            List<string> Queries = new List<string>();

            //If the issue description is the expected behaviour.
            if (this.appendDescription)
            {
                Queries.Add(this.objBusCommon.GenerateUpdateExpression("ISSUE_TEXT", dr, "ITX_ISSUE_TEXT_TYPE=1 AND ITX_ISSUE_NO=" + IssueNumber));
            }

            //Update the log id to the new log id where the email was just handled
            //Update unrecognized email and name if possible
            //Update about the last update time and user.
            Queries.Add(new StringBuilder("")
                .Append("\r\nUPDATE \r\n\t[ISSUES]")
                .Append("\r\nSET")
                .Append("\r\n\t[IS_EMAIL_LOG_ID]\t\t=\t").Append(this.objServiceInfo.MaxLogID)
                .Append("\r\n\t,[IS_UNRGNZ_EMAIL]\t\t=\t'").Append((FromAddress ?? "").Replace("'", "''")).Append("'")
                .Append("\r\n\t,[IS_UNRGNZ_EMAIL_NAME]\t=\t'").Append((FromName ?? "").Replace("'", "''")).Append("'")
            .Append("\r\n\t,[IS_UPDATE_DATETIME]\t=\t").Append(objDateEngine.GetNumberFromDate(DateTime.Now.ToString()))
                .Append("\r\nWHERE")
                .Append("\r\n\t[IS_ISSUE_NO]\t=\t").Append(IssueNumber).ToString());

            if (0 < Attachments.Count)
            {
                //Get the attachment names that have already been saved for the current Issue Number.
                List<string> AlreadyExistingFileNamesInFileSystem = objEmailHandler.GetAttachmentsByIssueNumber(IssueNumber);

                //Save the file attachments corresponding to the existing issue.
                int  j= 0;
                string NewFileName;
                foreach ( string FileName in Attachments )
                {
                    NewFileName = FileName;
                    //If the file name already exists in the Attachment directory it might be attachment name assigned to already existing file or
                    //might be an attachment name assigned to a new file
                    if (AlreadyExistingFileNamesInFileSystem.Contains(FileName))
                    {
                        NewFileName = this.GetFileNametoStoreinQueueandIssue(FileName);
                        //Change the file name in the file system.
                        if (File.Exists(Path.Combine(this.objServiceInfo.MailAttachmentPath, FileName)))
                        {
                            System.IO.File.Move(Path.Combine(this.objServiceInfo.MailAttachmentPath, FileName), Path.Combine(this.objServiceInfo.MailAttachmentPath, NewFileName));
                        }
                    }
                    if (File.Exists(Path.Combine(this.objServiceInfo.MailAttachmentPath, NewFileName)))
                    {
                        //Move the file to the new directory when all the tests are over.
                        System.IO.File.Move(@Path.Combine(this.objServiceInfo.MailAttachmentPath, NewFileName), @Path.Combine(this.objServiceInfo.IssueAttachmentPath, NewFileName));
                        //Store the details of the file names in the file attachment table also.
                        Queries.Add(this.GetIssueAttachmentInsertQuery(IssueNumber, NewFileName, j));
                        j++;
                    }
                }
            }

            objBusCommon.ExecuteMultipleSql(Queries.ToArray());

            #region Add Sender To Subscriber List
            //Add the from address to the subscribers list of the issue
            if (this.objServiceInfo.FromEmail.ToLower() != FromAddress.ToLower())
            {
                objEmailHandler.AddIssueSubscribedCustomer(IssueNumber, objEmailHandler.GetCustomerID(FromAddress));
            }
            #endregion

            #region Add The Cc'd Recipient to Subscribers List
            //Add the Cc'd recipients to the subscribers list of the issue
            if (this.objEmailHandler.SubscribeCcAddresses)
            {
                this.AddCcSubscribers(IssueNumber, Cc);
            }
            #endregion

            #region Create Work Activity Record
            //If the flag for creating work activity is set, the create work activity.
            if (this.createActivity)
            {
                //Add email to work activity
                this.objIssue.WriteSysActivityRecord(IssueNumber, "Email from Customer", MessageBody, 0, 0, 0, false, true);
            }
            #endregion

            //If the flag for automatic response is set, and the flag for auto-responses against replies sent is set, then forward email.
            if (this.autoRespond && this.autoRespondForReplies)
            {
                this.SendBRVEmail(IssueNumber, FromAddress);
            }

            this.objServiceInfo.TotalIssuesAppended++;
            #endregion
        }
        #endregion

        /// <summary>
        /// This method removes the original email body from the email body to extract the new email content.
        /// </summary>
        /// <param name="MessageBody">
        /// The string which contains the email body.
        /// </param>
        /// <returns>
        /// This method returns the new email content.
        /// </returns>
        private string ExtractNewMessageContent(string MessageBody)
        {
            //Extract the new block of content to be entered (Remove original email body, ie remove what has already been typed before)
            Regex ExtractNewContent = new Regex(@"[_]{67}");
            if (ExtractNewContent.Match(MessageBody).Success)
            {
                string[] Tokens = ExtractNewContent.Split(MessageBody);
                MessageBody = Tokens[0];

                if ("" != MessageBody.Trim() && this.stripOutlookHeading)
                {
                    //Remove the outlook header <device name>----.
                    ExtractNewContent = new Regex(@"-----[^\n]*\nFrom:[^\n]*\nSent:[^\n]*\nTo:[^\n]*\nSubject:[^\n]*\r*\n*");
                    Match m = ExtractNewContent.Match(MessageBody);
                    if (0 < m.Captures.Count)
                    {
                        MessageBody = MessageBody.Remove(m.Captures[0].Index, m.Captures[0].Length).Trim();
                    }
                }
            }
            return MessageBody;
        }

        /// <summary>
        /// This method enters an item into the email queue.
        /// </summary>
        /// <param name="FromAddress">
        /// The string containing the email address of the sender.
        /// </param>
        /// <param name="Subject">
        /// The string containing the subject of the mail.
        /// </param>
        /// <param name="MessageDateTime">
        /// The string containing the datetime when the mail was received by the mail server.
        /// </param>
        /// <param name="MessageBody">
        /// The string containing the body of the email.
        /// </param>
        /// <param name="Attachments">
        /// The list of attachments of the email.
        /// </param>
        /// <param name="FromName">
        /// The full name of the sender.
        /// </param>
        /// <param name="CC">
        /// The list of recipeints who have been cc'd.
        /// </param>
        /// <returns>
        /// It returns an integer value which is used by the calling function to determine success or failure in queueing of the email.
        /// </returns>
        private int EnterEmailQueueItem(string FromAddress, string Subject, string MessageDateTime, string MessageBody, List<string> Attachments, string FromName, string CC)
        {
            #region EnterEmailQueueItem

            //Start with the first email id in case the queue is empty.
            int Succeeded = 1;

            try
            {
                //Get the Email ID for the new item to be entered in the email queue.
                DataTable MaxKeyDataFound = this.objBusCommon.GetDataTable("\r\nSELECT\r\n\tMAX([EQ_EMAIL_ID])\r\nFROM\r\n\t[EMAIL_QUEUE]");
                if (0 < MaxKeyDataFound.Rows.Count && "" != MaxKeyDataFound.Rows[0][0].ToString())
                {
                    Succeeded = System.Convert.ToInt32(MaxKeyDataFound.Rows[0][0]) + 1;
                }

                #region Create the Email Queue Data Row
                //Pass On the Email Queue Details
                DataRow drEmailQueue = dtEmailQueue.NewRow();

                drEmailQueue["EQ_EMAIL_ID"] = Succeeded;
                drEmailQueue["EQ_EMAIL_DATETIME"] = this.objDateEngine.GetNumberFromDate(MessageDateTime);
                drEmailQueue["EQ_EMAIL_FROM"] = FromAddress;
                drEmailQueue["EQ_EMAIL_FROM_NAME"] = FromName;
                drEmailQueue["EQ_EMAIL_SUBJECT"] = Subject;
                drEmailQueue["EQ_EMAIL_BODY"] = MessageBody;
                drEmailQueue["EQ_EMAIL_LOG_ID"] = this.objServiceInfo.MaxLogID;
                drEmailQueue["EQ_EMAIL_CC"] = CC;
                #endregion

                #region Build the List of the Queries to Save Email to the Email Queue
                //Create an array of queries for the various operations that need to be performed.
                List<string> Queries = new List<string>();

                //First add a query to environemnt email queue table.
                Queries.Add(this.objBusCommon.GenerateInsertExpression("EMAIL_QUEUE", drEmailQueue));

                //Write attachment record in the list of queries to be executed together.
                int IndexOfAttachedElement = 0;
                foreach (string AttachmentFileName in Attachments)
                {
                    //Prepare an insert query to write the file name in the file attachments table.
                    Queries.Add(this.GetEmailAttachmentInsertQuery(Succeeded, AttachmentFileName, IndexOfAttachedElement));
                    IndexOfAttachedElement++;
                }

                //Call the ExecuteMultipleSql method to execute the queries to save the file attachments and to save the email to the email queue.
                this.objBusCommon.ExecuteMultipleSql(Queries.ToArray());
                #endregion

                //Increment the count of total emails queued.
                this.objServiceInfo.TotalEmailQueueCreated++;
            }
            catch
            {
                Succeeded = 0;
            }
            #endregion

            return Succeeded;
        }

        /// <summary>
        /// This method formats the date time present in the e mail.
        /// </summary>
        /// <param name="DateString">
        /// It is the date stamped in the mail.
        /// </param>
        /// <returns>
        /// If the date supplied is wrong then it returns the current date else it returns the date which has been supplied in the mail.
        /// </returns>
        private string FormatDateTime(string DateString)
        {
            #region Validate the date
            try
            {
                DateTime dt = DateTime.Parse(DateString);
                if (dt == DateTime.MinValue)
                {
                    DateTime CurrentTime = System.DateTime.Now;
                    DateString = CurrentTime.ToString();
                }
            }
            catch
            {
                DateString = System.DateTime.Now.ToString();
            }
            #endregion

            return DateString;
        }

        /// <summary>
        /// Generates a new issue from an incoming email. 
        /// </summary>
        /// <param name="FromName">
        /// The string containing the name of the sender.
        /// </param>
        /// <param name="FromAddress">
        /// The string containing the email address of the sender.
        /// </param>
        /// <param name="MessageBody">
        /// The string containing the body of the email.
        /// </param>
        /// <param name="Attachments">
        /// The list of attachments associated with the email.
        /// </param>
        /// <param name="CustomerID">
        /// The ID of the Customer against whose email address the email was received.
        /// </param>
        /// <param name="CompanyID">
        /// The ID of the company of the customer if he has been recognized by his email address.
        /// </param>
        /// <param name="Cc">
        /// The list of recipients who have been Cc'd.
        /// </param>
        /// <returns>
        /// An integer value which is carrying the success of failure of the operation and used by the calling function.
        /// </returns>
        private int GenerateNewIssue(string FromName, string FromAddress, string MessageBody, List<string> Attachments, int CustomerID, int CompanyID, string Cc)
        {
            #region Generate New Issue
            //Start with the first issue number in case no issue exists yet.
            int Succeeded = 1;

            try
            {
                //If the incoming email does not match the From Address of supporter.
                if (this.objServiceInfo.FromEmail.ToLower() != FromAddress.ToLower())
                {
                    //If no customer id corresponds to the email then save the customer details.
                    if (CustomerID == 0)
                    {
                        CustomerID = this.SaveCustomerDetails(0, FromName, FromAddress, "", "", "", "", "", "", "", "", "", "", "", "");
                    }

                    //Update the customer company
                    if (0 < CompanyID)
                    {
                        this.objCustomer.UpdateCustomerCompany((long)CustomerID, (long)CompanyID);
                    }

                    //Process the vCard if vCard override case is on.
                    if (this.vCardOverride)
                    {
                        //Check if vCard file name present in the attachments and if so process the content of the vCard to overwrite the customer details.
                        FileInfo FileDetails;
                        foreach (string FileName in Attachments)
                        {
                            FileDetails = new FileInfo(FileName);
                            if (".vcf" == FileDetails.Extension.ToLower())
                            {
                                this.ProcessVCard(FileName, FromName, FromAddress, CustomerID);
                                break;
                            }
                        }
                    }
                }
                {
                    //Create an array of queries for the various operations that need to be performed.
                    List<string> Queries = new List<string>();

                    #region Save Issue
                    //Next get the max issue key since you need to save how many ever records had been created and pass the value 
                    DataTable MaxKeyDataFound = this.objBusCommon.GetDataTable("SELECT MAX(IS_ISSUE_NO) AS ID FROM ISSUES");
                    if (0 < MaxKeyDataFound.Rows.Count && "" != MaxKeyDataFound.Rows[0][0].ToString())
                    {
                        Succeeded = System.Convert.ToInt32(MaxKeyDataFound.Rows[0][0]) + 1;
                    }

                    //This issue will become the next created issue.
                    this.drIssue["IS_CUSTOMER_ID"] = CustomerID;
                    this.drIssue["IS_UNRGNZ_EMAIL"] = "";
                    this.drIssue["IS_UNRGNZ_EMAIL_NAME"] = "";
                    this.drIssue["IS_ISSUE_NO"] = Succeeded;
                    this.drIssue["IS_CREATE_DATETIME"] = this.objDateEngine.GetNumberFromDate(System.DateTime.Now.ToString());

                    //If substatus id is not blank then set it.
                    if ("" != this.defaultSubstatusId)
                    {
                        this.drIssue["IS_SUBSTATUS_ID"] = System.Convert.ToInt32(this.defaultSubstatusId);
                    }

                    //If priority id is not blank then set it
                    long CompleteDueDate; 
                    if ("" != this.defaultPriorityId)
                    {
                        this.drIssue["IS_PRIORITY_ID"] = System.Convert.ToInt32(this.defaultPriorityId);

                        #region Set The Due Date For the Issue
                        //Set the due date
                        CompleteDueDate = this.GetDueDate(System.Convert.ToInt32(this.defaultPriorityId), System.Convert.ToInt64(this.drIssue["IS_RECEIVED_DATETIME"].ToString()));

                        if (CompleteDueDate > 0)
                        {
                            this.drIssue["IS_DUE_DATE"] = CompleteDueDate;
                        }
                        else
                        {
                            this.drIssue["IS_DUE_DATE"] = 0;
                        }
                        #endregion
                    }

                    //Defines the group id of the user to which the issue is to be assigned.
                    if ("" != this.defaultGroupId)
                    {
                        this.drIssue["IS_ASSIGNED_GROUP_ID"] = this.defaultGroupId;
                        
                        //Defines the user id of the user to which the issue is to be assigned.
                        if ("" != this.defaultUserId)
                        {
                            this.drIssue["IS_ASSIGNED_USER_ID"] = this.defaultUserId;
                        }
                    }

                    //Add the query to save the issue to the queue.
                    Queries.Add(this.objBusCommon.GenerateInsertExpression("ISSUES", this.drIssue));
                    #endregion

                    #region Save Issue Text
                    //Pass values to datarow and datatable of issue text.
                    this.drIssueText["ITX_ISSUE_NO"] = Succeeded;

                    //Create the query to save the issue text to the queue.
                    Queries.Add(this.objBusCommon.GenerateInsertExpression("ISSUE_TEXT", this.drIssueText));
                    #endregion

                    #region Save The Attachments
                    //Move the file attachments to the issue attachment folder.
                    //Write attachment record in the list of queries to be executed together.
                    int IndexOfAttachedElement = 0;
                    foreach (string AttachmentFileName in Attachments)
                    {
                        if (File.Exists(Path.Combine(this.objServiceInfo.MailAttachmentPath, AttachmentFileName)))
                        {
                            System.IO.File.Move(@Path.Combine(this.objServiceInfo.MailAttachmentPath, AttachmentFileName), @Path.Combine(this.objServiceInfo.IssueAttachmentPath, AttachmentFileName));
                            Queries.Add(this.GetIssueAttachmentInsertQuery(Succeeded, AttachmentFileName, IndexOfAttachedElement));
                            IndexOfAttachedElement++;
                        }
                    }
                    #endregion

                    //Call the ExecuteMultipleSql method to execute the queries to save the file attachments and issues.
                    objBusCommon.ExecuteMultipleSql(Queries.ToArray());

                    #region Associate Customer As Subscriber And Create Activity
                    //Add the subscribed customer to the issue. 
                    if (0 < Succeeded)
                    {
                        //(We don't subscribe the email address of the user receiving the emails i.e. "FromEmail")

                        //Add the from address to the subscribers list of the issue
                        if (this.objServiceInfo.FromEmail.ToLower() != FromAddress.ToLower())
                        {
                            objEmailHandler.AddIssueSubscribedCustomer(Succeeded, CustomerID);
                        }

                        //Add the Cc'd recipients to the subscribers list of the issue
                        if (this.objEmailHandler.SubscribeCcAddresses)
                        {
                            this.AddCcSubscribers(Succeeded, Cc);
                        }

                        //If the flag for auto-respond is set, send an auto email to the requestor
                        if (this.autoRespond)
                        {
                            this.SendBRVEmail(Succeeded, FromAddress);
                        }

                        //Log the email activity and the email id against the issue maintenance activity record at the time of creation of the issue.
                        this.objIssue.WriteSysActivityRecord(Succeeded, "New Issue", "Email from Customer", 0, 0, 0, false, true);
                    }

                    //Increment the count of total issues created.
                    this.objServiceInfo.TotalIssuesCreated++;
                    #endregion
                }
            }
            catch
            {
                Succeeded = 0;
            }
            #endregion

            return Succeeded;
        }

        /// <summary>
        /// This method reads the email address of the user to whom the issue has been assigned.
        /// </summary>
        /// <param name="intIssueNumber">
        /// It is the number of the issue for which we want to read the email address of the assigned user.
        /// </param>
        /// <returns>
        /// It is the email address of the user to which the issue has been assigned.
        /// </returns>
        private string GetAssignedUserEmailAddress(int intIssueNumber)
        {
            string lstrEmailAddress = "";

            string strSql = "\r\nSELECT\r\n\tUS_PRIMARY_EMAIL\r\nFROM\r\n" +
                "\t\t\t\t[USERS]\r\n\tINNER JOIN\t[ISSUES]\tON\t[US_USER_ID]\t=\t[IS_ASSIGNED_USER_ID]\r\nWHERE\r\n\t[IS_ISSUE_NO]\t=\t" +
                intIssueNumber;

            System.Data.DataTable Records = new DataTable();
            Records = objBusCommon.GetDataTable(strSql);
            if (null != Records && 0 < Records.Rows.Count)
            {
                lstrEmailAddress = Records.Rows[0][0].ToString();
            }
            return lstrEmailAddress;
        }

        /// <summary>
        /// This method returns the query for the query to insert a record for the attachments in the respective table for the attachments.
        /// </summary>
        /// <param name="PrincipalID">
        /// This is the principal id corrsponding to which we need to enter the presence of an attachment.
        /// For example if it is an issue then the principal id will be the issue number, if it is an email then the principal id will be the id of the email which is stored in the email queue.
        /// </param>
        /// <param name="PrincipalType">
        /// This is the type of the principal (e.g. whether it is an email or an issue.
        /// </param>
        /// <param name="FileName">
        /// It is the file name of the attachment which needs to be stored.
        /// </param>
        /// <param name="Index">
        /// It is the number of attachments in the file which we need to attach.
        /// </param>
        /// <returns>
        /// The insert query for the file attachments table.
        /// </returns>
        private string GetAttachmentInsertQuery(int PrincipalID, int PrincipalType, string FileName, int Index)
        {
            //Get the datarow for the attachments
            DataRow dr = this.GetBlankIssueAttachmentRow();

            //Assign the details in the datarows.
            dr["FA_RECORD_TYPE"] = PrincipalType;
            dr["FA_RECORD_SEQUENCE"] = (this.objBusCommon.ExecuteScalar("\r\nSELECT \r\n\tMAX([FA_RECORD_SEQUENCE]) \r\nFROM \r\n\t[FILE_ATTACHMENTS]") + (Index + 1));
            dr["FA_RECORD_IDENTIFIER_1"] = PrincipalID;
            dr["FA_FILE_NAME"] = FileName.Replace("'", "''");

            //Generate the insert statement with the insert query and return it to the calling function.
            return this.objBusCommon.GenerateInsertExpression("FILE_ATTACHMENTS", dr);
        }

        /// <summary>
        /// This method returns the blank data row for the issue attachment table.
        /// </summary>
        /// <returns>
        /// This is the blank data row for insertion of attachment details.
        /// </returns>
        private DataRow GetBlankIssueAttachmentRow()
        {
            DataRow drIssueAttachment = this.dtIssueAttachment.NewRow();
            drIssueAttachment["FA_RECORD_TYPE"] = "1";
            drIssueAttachment["FA_RECORD_SEQUENCE"] = 1;
            drIssueAttachment["FA_RECORD_IDENTIFIER_1"] = 1;
            return drIssueAttachment;
        }

        /// <summary>
        /// Returns the row for the insertion of the data for an issue.
        /// </summary>
        /// <returns>The blank issue row.</returns>
        private DataRow GetBlankIssueRow()
        {
            DataRow drIssue = this.dtIssue.NewRow();
            drIssue["IS_DUE_DATE"] = 0;
            drIssue["IS_CATEGORY"] = 0;
            drIssue["IS_ISSUE_TYPE_ID"] = 0;
            drIssue["IS_CREATE_USER_ID"] = 0;
            drIssue["IS_TEMPLATE_ID"] = 0;
            drIssue["IS_TEMPLATE_SCHEDULED"] = 0;
            drIssue["IS_PARENT_ISSUE_NO"] = 0;
            drIssue["IS_DEPENDENT_ON_PARENT"] = 0;
            drIssue["IS_STATUS"] = "Open";
            drIssue["IS_CUSTOMER_ID"] = 0;
            drIssue["IS_COMPANY_ID"] = 0;
            drIssue["IS_UNRGNZ_EMAIL"] = "";
            drIssue["IS_UNRGNZ_EMAIL_NAME"] = "";
            drIssue["IS_EMAIL_LOG_ID"] = 0;
            drIssue["IS_CREATE_DATETIME"] = 0;
            drIssue["IS_RECEIVED_DATETIME"] = 0;
            drIssue["IS_SUBSTATUS_ID"] = 0;
            drIssue["IS_PRIORITY_ID"] = 0;
            drIssue["IS_ASSIGNED_GROUP_ID"] = 0;
            drIssue["IS_ASSIGNED_USER_ID"] = 0;
            drIssue["IS_RESOLVED_DATETIME"] = 0;
            drIssue["IS_RESOLVED_BY_USER_ID"] = 0;
            drIssue["IS_ASSET_ID"] = 0;
            drIssue["IS_LOCATION_ID"] = 0;
            drIssue["IS_DEPARTMENT_ID"] = 0;
            drIssue["IS_PRODUCT_INSTANCE_ID"] = 0;
            drIssue["IS_CONTRACT_INSTANCE_ID"] = 0;
            drIssue["IS_UPDATE_DATETIME"] = 0;
            drIssue["IS_UPDATE_USER_ID"] = 0;
            drIssue["IS_ISSUE_TIME"] = 0;
            drIssue["IS_LAYOUT_ID"] = 0;
            return drIssue;
        }

        /// <summary>
        /// Returns  row template for saving issue record.
        /// </summary>
        /// <returns>The blank issue text row.</returns>
        private DataRow GetBlankIssueTextRow()
        {
            DataRow drIssueText = this.dtIssueText.NewRow();
            drIssueText["ITX_ISSUE_NO"] = 1;
            drIssueText["ITX_ISSUE_TEXT_TYPE"] = 1;
            drIssueText["ITX_ISSUE_TEXT_SEQ"] = 1;
            drIssueText["ITX_USER_ID"] = -999;
            return drIssueText;
        }

        /// <summary>
        /// This method reads the email address of the customer who generated the request.
        /// </summary>
        /// <param name="intIssueNumber">
        /// The number of the issue corresponding to which we want to read the email address of the customer.
        /// </param>
        /// <returns>
        /// The email address of the customer from which he generated the issue.
        /// </returns>
        private string GetCustomerEmailAddress(int intIssueNumber)
        {
            //Buffer to read email address of the person who generated the request.
            string CustomerEmailAddress = "";

            string Query =
                "\r\nSELECT" +
                "\r\n\t[CM_EMAIL]" +
                "\r\nFROM" +
                "\r\n\t[CUSTOMERS]" +
                "\r\nINNER JOIN" +
                "\r\n\t[ISSUES]" +
                "\r\nON" +
                "\r\n\t[CM_CUSTOMER_ID]\t=\t[IS_CUSTOMER_ID]" +
                "\r\nWHERE" +
                "\r\n\t[IS_ISSUE_NO]\t=\t" + intIssueNumber;

            DataTable dt = objBusCommon.GetDataTable(Query);
            if (null != dt && 0 < dt.Rows.Count)
            {
                CustomerEmailAddress = dt.Rows[0][0].ToString();
            }
            return CustomerEmailAddress;
        }

        /// <summary>
        /// This method determines the due date for the issue depending on the priority of the issues assigned.
        /// </summary>
        /// <param name="PriorityID">
        /// This is the ID of the default priority.
        /// </param>
        /// <param name="ReceivedDate">
        /// This is the received date of the issue by the mail server.
        /// </param>
        /// <returns>The due date as a number, or 0 if none can be determined.</returns>
        private long GetDueDate(int PriorityID, long ReceivedDate)
        {
            DateParser dateEngine = this.objDateEngine;

            try
            {
                //Get Due Date Details From Priority Table
                System.Data.DataTable Priorities = objIssue.GetPriorities();

                DateTime AdjustedDueDate = DateTime.Parse(dateEngine.GetDateFromNumber(ReceivedDate));
                if (ReceivedDate > 0)
                {
                    int DueMinutes = 0;
                    int DueDays = 0;
                    int DueHours = 0;
                    bool DateAdjusted = false;
                    int dayCount = 0;

                    System.Data.DataRow[] drPriorities = Priorities.Select("IP_PRIORITY_ID = " + PriorityID);

                    if (drPriorities.Length > 0)
                    {
                        if (!(drPriorities[0]["IP_DUE_MINUTES"] == System.DBNull.Value))
                        {
                            DueMinutes = System.Convert.ToInt32(drPriorities[0]["IP_DUE_MINUTES"]);
                        }
                        if (!(drPriorities[0]["IP_DUE_HOURS"] == System.DBNull.Value))
                        {
                            DueHours = System.Convert.ToInt32(drPriorities[0]["IP_DUE_HOURS"]);
                        }
                        if (!(drPriorities[0]["IP_DUE_DAYS"] == System.DBNull.Value))
                        {
                            DueDays = System.Convert.ToInt32(drPriorities[0]["IP_DUE_DAYS"]);
                        }
                        if (DueMinutes > 0 || DueHours > 0 || DueDays > 0)
                        {
                            bool OverrideHours = System.Convert.ToBoolean(System.Convert.ToInt32(drPriorities[0]["IP_HOURS_OVERRIDE"]));
                            if (!OverrideHours)
                            {
                                //If the operating hours have been defined, execute the due date calculations.
                                OperatingHour oh = new OperatingHour();
                                Holidays oHolidays = new Holidays();

                                if (!oh.AreOperatingHoursDefined())
                                {
                                    return 0;
                                }
                                else
                                {
                                    long DueIn = DueMinutes + (DueHours * 60) + (DueDays * 24 * 60);

                                    long issueDateInNumberAfterHr = dateEngine.GetNumberFromDateSDD(AdjustedDueDate.ToString());

                                    System.Data.DataTable ohTable = oh.GetOperatingHourDT();

                                    //Loop through all of the days, adding the time
                                    //If the working day is over, set the time to 00:00:01 and start incrementing by one
                                    //If the addition moves us past the end of the working day, set the time to when the working day renews the next day
                                    while (!DateAdjusted)
                                    {
                                        DateTime workingDateTime = AdjustedDueDate.AddDays(dayCount);
                                        string workingDayOfWeek = workingDateTime.DayOfWeek.ToString();
                                        System.Data.DataRow[] drOHEntries = ohTable.Select("OH_DAY_OF_WEEK = '" + workingDayOfWeek + "'");                                       

                                        if (drOHEntries.Length > 0)
                                        {
                                            if (drOHEntries[0]["OH_START_TIME"] != null)
                                            {
                                                if (System.Convert.ToInt64(drOHEntries[0]["OH_START_TIME"]) > 0)
                                                {
                                                    //Exclude Holidays
                                                    long curDayStart = dateEngine.GetNumberFromStartOfDate(workingDateTime.ToString());
                                                    bool isHoliday = oHolidays.DoesDayFallOnAHoliday(curDayStart);

                                                    if (!isHoliday)
                                                    {
                                                        long startTime;
                                                        long endTime;
                                                        long DateInNumberWdHr;
                                                        long issueDateInNumberWdHr;

                                                        startTime = System.Convert.ToInt64(drOHEntries[0]["OH_START_TIME"]);
                                                        endTime = System.Convert.ToInt64(drOHEntries[0]["OH_END_TIME"]);
                                                        DateInNumberWdHr = 0;
                                                        issueDateInNumberWdHr = 0;
                                                        long timeInHours = 0;
                                                        if (startTime !=endTime)
                                                        {
                                                            //This will be same as the start time for the day.
                                                            long start;
                                                            string AMPM = "";
                                                            if (startTime >= 13 * 60)
                                                            {
                                                                start = startTime / 60;
                                                                start = start - 12;
                                                                AMPM = "PM";
                                                            }
                                                            else
                                                            {
                                                                //This could be either 12 hrs or say 7 hrs 45 mins (Regardless hours will be less than 13
                                                                start = startTime / 60;
                                                                AMPM = (start == 12) ? "PM" : "AM";
                                                            }
                                                            string temp = "";
                                                            string minutes = Convert.ToString(startTime % 60);
                                                            if (minutes.Length == 1)
                                                            {
                                                                temp = "0" + minutes.ToString();
                                                            }
                                                            else
                                                                temp = minutes.ToString();

                                                            string StartHours = start.ToString() + ":" + temp + ":00 " + AMPM;
                                                                                                                                                
                                                            if (endTime >= 13 * 60)
                                                            {
                                                                start = endTime / 60;
                                                                start = start - 12;
                                                                AMPM = "PM";
                                                            }
                                                            else
                                                            {
                                                                //This could be either 12 hrs or say 7 hrs 45 mins (Regardless hours will be less than 13
                                                                start = endTime / 60;
                                                                AMPM = (start == 12) ? "PM" : "AM";
                                                            }
                                                            temp = "";
                                                            minutes = Convert.ToString(endTime % 60);
                                                            if (minutes.Length == 1)
                                                            {
                                                                temp = "0" + minutes.ToString();
                                                            }
                                                            else
                                                                temp = minutes.ToString();

                                                            string EndHours = start.ToString() + ":" + temp + ":00 " + AMPM;

                                                            DateTime StartDateTime = Convert.ToDateTime(StartHours);
                                                            DateTime EndDateTime = Convert.ToDateTime(EndHours);

                                                            TimeSpan Diff = EndDateTime - StartDateTime;
                                                            timeInHours = Diff.Hours * 60;
                                                            timeInHours = timeInHours + Diff.Minutes;

                                                            DateInNumberWdHr = dateEngine.GetNumberFromStartOfDateSDD(workingDateTime.ToString());                                                            
                                                      
                                                            string DateWithTimeString = dateEngine.GetDateFromNumberSDD(DateInNumberWdHr);
                                                            DateTime DateDateTime = System.Convert.ToDateTime(DateWithTimeString);
                                                            DateWithTimeString = DateDateTime.ToShortDateString() + " " + StartHours;
                                                            DateTime DateWorkDateTime = System.Convert.ToDateTime(DateWithTimeString);

                                                            DateInNumberWdHr = dateEngine.GetNumberFromDateSDD(DateWorkDateTime.ToString());

                                                            issueDateInNumberWdHr = dateEngine.GetNumberFromStartOfDateSDD(workingDateTime.ToString());
                                                            
                                                            string issueDateWithTimeString = dateEngine.GetDateFromNumberSDD(issueDateInNumberWdHr);
                                                            issueDateWithTimeString = System.Convert.ToDateTime(issueDateWithTimeString).ToShortDateString() + " " + EndHours;
                                                            DateTime issueDateWorkDateTime = System.Convert.ToDateTime(issueDateWithTimeString);

                                                            issueDateInNumberWdHr = dateEngine.GetNumberFromDateSDD(issueDateWorkDateTime.ToString()); 
                                                        }
                                                        else
                                                        {
                                                            timeInHours = 24 * 60;
                                                            DateInNumberWdHr = dateEngine.GetNumberFromStartOfDateSDD(workingDateTime.ToString());
                                                            issueDateInNumberWdHr = dateEngine.GetNumberFromEndOfDateSDD(workingDateTime.ToString());
                                                        }
                                                        

                                                        if (issueDateInNumberAfterHr > DateInNumberWdHr)
                                                        {
                                                            long timeFromAfterHrsToWdHr = ((issueDateInNumberAfterHr - DateInNumberWdHr) / 60);
                                                            timeInHours = Math.Max(0, timeInHours - timeFromAfterHrsToWdHr);

                                                            DateInNumberWdHr += (timeFromAfterHrsToWdHr * 60);

                                                        }

                                                        if (DueIn < timeInHours)
                                                        {
                                                            long issueDateInNumber = DateInNumberWdHr + (DueIn * 60);
                                                            AdjustedDueDate = System.Convert.ToDateTime(dateEngine.GetDateFromNumberSDD(issueDateInNumber));
                                                            DateAdjusted = true;
                                                        }
                                                        else if (issueDateInNumberWdHr > issueDateInNumberAfterHr)
                                                        {
                                                            DueIn = Math.Abs(DueIn - timeInHours);
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        dayCount++;
                                    }

                                }
                            }
                            else
                            {
                                AdjustedDueDate = AdjustedDueDate.AddMinutes(Convert.ToDouble(DueMinutes + (DueHours * 60) + (DueDays * 24 * 60)));
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
                return dateEngine.GetNumberFromDate(AdjustedDueDate.ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// This method process the query which enters the details of a file attachment of an email into the file attachments table of the email.
        /// </summary>
        /// <param name="EmailID">
        /// This is the email id of the email corresponding to which we need to enter the file attachment.
        /// </param>
        /// <param name="FileName">
        /// It is the file name of the attachment.
        /// </param>
        /// <param name="Index">
        /// It is the number of attachment which we want to write.
        /// </param>
        /// <returns>The insert query for the attachment.</returns>
        private string GetEmailAttachmentInsertQuery(int EmailID, string FileName, int Index)
        {
            return this.GetAttachmentInsertQuery(EmailID, 5, FileName, Index);
        }

        /// <summary>
        /// This method process the query which enters the details of a file attachment of an issue into the file attachments table of the email.
        /// </summary>
        /// <param name="IssueNumber">
        /// This is the issue number of the issue corresponding to which we need to enter the file attachment.
        /// </param>
        /// <param name="FileName">
        /// It is the file name of the attachment.
        /// </param>
        /// <param name="Index">
        /// It is the number of attachment which we want to write.
        /// </param>
        /// <returns>The insert query for the attachment.</returns>
        private string GetIssueAttachmentInsertQuery(int IssueNumber, string FileName, int Index)
        {
            return this.GetAttachmentInsertQuery(IssueNumber, 1, FileName, Index);
        }

        /// <summary>
        /// Get a list of raw email adresses to send CC to.
        /// </summary>
        ///
        /// <param name="FromAddress">
        /// The string containing the address of the sender.
        /// </param>
        /// <param name="IssueNumber">
        /// The integer containing the number of the issue.
        /// </param>
        /// <returns>
        /// List of raw email adresses to send CC to.
        /// </returns>
        public List<string> GetResponseAddressList(string FromAddress, int IssueNumber)
        {
            string CustomerEmailAddress = this.GetCustomerEmailAddress(IssueNumber);
            string AssignedUserEmailAddress = this.GetAssignedUserEmailAddress(IssueNumber);
            List<string> CcAddressList = new List<string>();
            
            //Add the recipients to the response list who have been Cc'd for the issue.
            foreach (string CcAddress in this.objEmailHandler.GetIssueCustomerRecipients(IssueNumber))
            {
                if (!CcAddressList.Contains(CcAddress) && FromAddress.ToUpper() != CcAddress.ToUpper())
                {
                    CcAddressList.Add(CcAddress);
                }
            }
            foreach (string CcAddress in this.objEmailHandler.GetIssueUserRecipients(IssueNumber))
            {
                if (!CcAddressList.Contains(CcAddress) && FromAddress.ToUpper() != CcAddress.ToUpper())
                {
                    CcAddressList.Add(CcAddress);
                }
            }
            foreach (string CcAddress in this.objEmailHandler.GetIssueContactRecipients(IssueNumber))
            {
                if (!CcAddressList.Contains(CcAddress) && FromAddress.ToUpper() != CcAddress.ToUpper())
                {
                    CcAddressList.Add(CcAddress);
                }
            }

            // Add the customer address of the requestor if the customer is part of the subscriber list
            // or the from address of the mail is not equal to customer's email address.
            if (!CcAddressList.Contains(CustomerEmailAddress) && FromAddress.ToUpper() != CustomerEmailAddress.ToUpper() && "" != CustomerEmailAddress)
            {
                CcAddressList.Add(CustomerEmailAddress);
            }
            // Add the email address of the user to which the issue has been assigned if the user is part of the subscriber list
            // or the from address of the mail is not equal to customer's email address.
            if (!CcAddressList.Contains(AssignedUserEmailAddress) && FromAddress.ToUpper() != AssignedUserEmailAddress.ToUpper() && "" != AssignedUserEmailAddress)
            {
                CcAddressList.Add(AssignedUserEmailAddress);
            }
            return CcAddressList;
        }

        /// <summary>
        /// This method processes the vCard which is present in the attachments of the email.
        /// </summary>
        /// <param name="VCardFileName">
        /// It is the name of the file containing the details of the vCard.
        /// </param>
        /// <param name="SenderName">
        /// It is the name of the sender of the mail.
        /// </param>
        /// <param name="SenderAddress">
        /// It is the sender address of the mail.
        /// </param>
        /// <param name="CustomerID">
        /// It is the Customer ID of the mail against the sender address.
        /// </param>
        /// <returns>
        /// It is the customer id of the mail.
        /// </returns>
        private int ProcessVCard(string VCardFileName, string SenderName, string SenderAddress, int CustomerID)
        {
            int Succeeded = CustomerID;
            //If the attachment cannot be found don't process it
            if (File.Exists(Path.Combine(this.bmAttachPath, VCardFileName)))
            {
                //Read the comment, title, phone numbers
                string Title = "";
                string Address1 = "";
                string Address2 = "";
                string City = "";
                string State = "";
                string Country = "";
                string PostalCode = "";
                string PrimaryPhone = "";
                string SecondaryPhone = "";
                string MobileNumber = "";
                string FaxNumber = "";
                string Comments = "";

                bool VCardMatchesEmailAddress = false;

                //Parse the vCard file.
                vCard objVCard = new vCard();
                objVCard.ParseLines(File.ReadAllText(this.bmAttachPath + "\\" + VCardFileName));

                //The email address of the sender has to be present in the vCard to process the vCard
                if (objVCard.EmailExists && 0 < objVCard.Emails.Length)
                {
                    for (int j = 0; j < objVCard.Emails.Length; j++)
                    {
                        if (SenderAddress.ToLower().Trim() == objVCard.Emails[j].address.ToLower().Trim())
                        {
                            VCardMatchesEmailAddress = true;
                            break;
                        }
                    }
                }

                if (VCardMatchesEmailAddress)
                {
                    //Get the title of the customer.
                    if (!string.IsNullOrEmpty(objVCard.Title))
                    {
                        Title = objVCard.Title;
                    }

                    //Get the phone numbers corresponding to the customer.
                    if (objVCard.PhoneExists && objVCard.Phones.Length > 0)
                    {
                        for (int i = 0; i < objVCard.Phones.Length; i++)
                        {
                            if (HomeWorkType.work == objVCard.Phones[i].homeWorkType) //Work Numbers
                            {
                                if (PhoneType.VOICE == objVCard.Phones[i].phoneType)//Primary Phone
                                {
                                    PrimaryPhone = objVCard.Phones[i].number;
                                }
                                else if (PhoneType.FAX == objVCard.Phones[i].phoneType)//Fax
                                {
                                    FaxNumber = objVCard.Phones[i].number;
                                }
                            }
                            else if (HomeWorkType.home == objVCard.Phones[i].homeWorkType) //Home Numbers
                            {
                                if (PhoneType.VOICE == objVCard.Phones[i].phoneType)//Secondary Phone
                                {
                                    SecondaryPhone = objVCard.Phones[i].number;
                                }
                                else if (PhoneType.CELL == objVCard.Phones[i].phoneType)//Mobile Phone
                                {
                                    MobileNumber = objVCard.Phones[i].number;
                                }
                            }
                        }
                    }

                    //Get the address corresponding to the customer.
                    if (objVCard.AddressExists && objVCard.Addresses.Length > 0)
                    {
                        for (int i = 0; i < objVCard.Addresses.Length; i++)
                        {
                            if (HomeWorkType.work == objVCard.Addresses[i].homeWorkType) //Work Numbers
                            {
                                Address1 = objVCard.Addresses[i].street;
                                City = objVCard.Addresses[i].locality;
                                State = objVCard.Addresses[i].region;
                                PostalCode = objVCard.Addresses[i].postcode;
                                Country = objVCard.Addresses[i].country;
                                break;
                            }
                        }
                    }

                    //Get the Comments from the vCard
                    if (!String.IsNullOrEmpty(objVCard.Note))
                    {
                        Comments = objVCard.Note;
                    }

                    //Update the customer details.
                    Succeeded = this.SaveCustomerDetails(CustomerID, SenderName, SenderAddress, Title, Address1, Address2, City, State, Country, PostalCode, PrimaryPhone, SecondaryPhone, MobileNumber, FaxNumber, Comments);
                }
            }
            return Succeeded;
        }

        /// <summary>
        /// This method saves the customer details of the new customer created.
        /// </summary>
        /// <param name="CustomerID">
        /// This is the Customer Id against which we want to override the details.
        /// </param>
        /// <param name="FromName">
        /// This is the name of the mail sender.
        /// </param>
        /// <param name="FromAddress">
        /// This is the source address of the mail.
        /// </param>
        /// <param name="Title">
        /// This is the title of the customer.
        /// </param>
        /// <param name="Address1">
        /// This is address1 associated with the customer.
        /// </param>
        /// <param name="Address2">
        /// This is address2 associated with the customer.
        /// </param>
        /// <param name="City">
        /// This is the city in which the customer is located.
        /// </param>
        /// <param name="State">
        /// This is the state in which the customer is located.
        /// </param>
        /// <param name="Country">
        /// This is the country in which the customer is located.
        /// </param>
        /// <param name="PostalCode">
        /// This is the postal code which is associated with the address of the customer location
        /// </param>
        /// <param name="PrimaryPhone">
        /// This is the primary phone number of the customer.
        /// </param>
        /// <param name="SecondaryPhone">
        /// This is the secondary phone number of the customer.
        /// </param>
        /// <param name="MobileNumber">
        /// This is the mobile number associated with the customer.
        /// </param>
        /// <param name="FaxNumber">
        /// This is the fax number associated with the customer.
        /// </param>
        /// <param name="Comments">
        /// These are the comments associated with the customer.
        /// </param>
        /// <returns>
        /// It returns the customer id of the newly created customer.
        /// </returns>
        private int SaveCustomerDetails(int CustomerID, string FromName, string FromAddress, string Title, string Address1, string Address2, string City, string State, string Country, string PostalCode, string PrimaryPhone, string SecondaryPhone, string MobileNumber, string FaxNumber, string Comments)
        {
            int Succeeded = 0;

            AssetDS CustomerDS = new AssetDS();
            CustomerDS.CUSTOMERS.Rows.Clear();
            AssetDS.CUSTOMERSRow cr = CustomerDS.CUSTOMERS.NewCUSTOMERSRow();

            cr.CM_FULL_NAME = FromName.Replace("'", "''");
            cr.CM_TITLE = Title.Replace("'", "''");
            cr.CM_ADDRESS_1 = Address1.Replace("'", "''");
            cr.CM_ADDRESS_2 = Address2.Replace("'", "''");
            cr.CM_CITY = City.Replace("'", "''");
            cr.CM_STATE = State.Replace("'", "''");
            cr.CM_COUNTRY = Country.Replace("'", "''");
            cr.CM_POSTAL_CODE = PostalCode.Replace("'", "''");
            cr.CM_COMPANY_ID = 0;
            cr.CM_LOCATION_ID = 0;
            cr.CM_DEPARTMENT_ID = 0;
            cr.CM_PRIMARY_PHONE = PrimaryPhone.Replace("'", "''");
            cr.CM_SECONDARY_PHONE = SecondaryPhone.Replace("'", "''");
            cr.CM_MOBILE_NUMBER = MobileNumber.Replace("'", "''");
            cr.CM_FAX_NUMBER = FaxNumber.Replace("'", "''");
            cr.CM_EMAIL = FromAddress.Replace("'", "''");
            cr.CM_COMMENTS = Comments.Replace("'", "''");
            cr.CM_INACTIVE = 0;
            cr.CM_SELF_SVC_ACCESS = 0;
            cr.CM_LOGON_NAME = "";
            cr.CM_PASSWORD_HASH = 0;
            cr.CM_CANNOT_CHG_PWD = 0;
            cr.CM_MUST_CHG_PWD = 0;
            cr.CM_VIEW_COMPANY_ISSUES = 0;
            cr.CM_VIEW_DEPT_ISSUES = 0;
            cr.CM_VIEW_LOCATION_ISSUES = 0;

            //Allow BAC logon for new customers if they are being created from this service.
            #region Allow BAC logon for new customers 
            if (this.grantBACLogin)
            {
                cr.CM_SELF_SVC_ACCESS = 1;
                cr.CM_LOGON_NAME = FromAddress.Replace("'", "''");
                cr.CM_PASSWORD_HASH = this.credentialHash;
                cr.CM_CANNOT_CHG_PWD = this.cannotChangePassword;
                cr.CM_MUST_CHG_PWD = this.mustChangePassword;
                cr.CM_VIEW_COMPANY_ISSUES = this.viewCompanyIssues;
                cr.CM_VIEW_DEPT_ISSUES = this.viewDepartmentIssues;
                cr.CM_VIEW_LOCATION_ISSUES = this.viewLocationIssues;
            }
            #endregion

            cr.CM_CUSTOMER_ID = CustomerID;
            CustomerDS.CUSTOMERS.AddCUSTOMERSRow(cr);

            if (0 < CustomerID)
            {
                Succeeded = System.Convert.ToInt32(objCustomer.UpdateCustomer(CustomerDS));
            }
            else
            {
                Succeeded = System.Convert.ToInt32(objCustomer.InsertCustomer(CustomerDS));
            }
            return Succeeded;
        }

        /// <summary>
        /// Wrapper calls for issues.
        /// </summary>
        /// 
        /// <param name="IssueNumber">Issue Number</param>
        /// <param name="Address">Email Address</param>
        public void SendBRVEmail(int IssueNumber, string Address)
        {
            try
            {
                if (this.objServiceInfo.FromEmail.ToLower() != Address.ToLower())
                {
                    //Create an MailBee object using the host name passed from the service.
                    SmtpServer SmtpServer = new SmtpServer(this.objServiceInfo.SendMailHostName);

                    //Check if the credentials can be provided or not
                    if (this.objServiceInfo.CheckCredentials)
                    {
                        SmtpServer.AccountName = this.objServiceInfo.SendMailUserName;
                        SmtpServer.Password = this.objServiceInfo.SendMailPassword;
                        SmtpServer.AuthMethods = AuthenticationMethods.Auto;

                        //Stipulate SSL mode to use based on system parameter 'SP_SendMail_UseOutgoingSSL'
                        if ("1" == this.objSysParms.GetSystemParm("SP_SendMail_UseOutgoingSSL"))
                        {
                            SmtpServer.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                        }
                    }

                    //Set the port number where the mail server is operational.
                    SmtpServer.Port = this.objServiceInfo.SendMailPortNumber;

                    //Create the send mail object and clear the lists for receipients.
                    Smtp SendMail = new Smtp();
                    SendMail.SmtpServers.Add(SmtpServer);

                    //Add the recipient to whom the mail is supposed to go
                    SendMail.Message.To.Add(Address);

                    //Add the recipients to the response list who have been Cc'd for the issue.
                    foreach (string CcAddress in this.GetResponseAddressList(Address, IssueNumber))
                    {
                        //Do not add the from address if it exists in the list.
                        if (this.objServiceInfo.FromEmail.ToLower() != CcAddress.ToLower())
                        {
                            SendMail.Message.To.Add(CcAddress);
                        }
                    }

                    //Set the From address
                    SendMail.Message.From.DisplayName = this.objServiceInfo.DisplayName;
                    SendMail.Message.From.Email = this.objServiceInfo.FromEmail;

                    //Get the formatted response subject which include the issue number and the re: in subject to show the continuation of the issue.
                    SendMail.Message.Subject = this.objEmailHandler.GetFormattedResponseSubject(IssueNumber);

                    //Get the formatted response body which include the standard data of the issue which is entered as the plain text body for the mail.
                    SendMail.Message.BodyPlainText = new StringBuilder(this.objEmailHandler.GetOutgoingMailHeader()).Append(Environment.NewLine).Append(Environment.NewLine).Append(this.objEmailHandler.GetFormattedResponseBody(IssueNumber)).ToString();

                    //Send the mail.
                    SendMail.Send();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// This method truncates the string to the given length if max length
        /// </summary>
        /// <param name="Input">
        /// It is the string which has to be truncated
        /// </param>
        /// <param name="NewMaxLength">
        /// It is the length of the string which after which the truncation must be done.
        /// </param>
        /// <returns>The truncated string.</returns>
        private string TruncateString(string Input, int NewMaxLength)
        {
            if (NewMaxLength < Input.Length)
            {
                Input = Input.Substring(0, NewMaxLength);
            }
            return Input;
        }
        #endregion
    }
}
