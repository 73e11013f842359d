/*
 * Builds and sends an email about one help-desk issue in one of three ways, chosen in the
 * constructor: a non-SMTP request goes straight to the local mail client through Mapi; an SMTP
 * request with AutoSend either forwards through the bridge service or sends by SMTP; any other
 * request fills the form and shows it for editing. In the two immediate paths the form is
 * cancelled and disposed without being shown, and no event handlers are wired. In the interactive
 * path FormEvents wires the handlers, Load fills the template list and attachment list, and the
 * To/Cc buttons pop up a shared menu whose picks go to whichever box was pressed last. Every
 * successful send writes an "Email Sent" activity record against the issue.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinToolbars;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.InboundMail;
using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDesk.Customers;

namespace Garrario.HelpDesk.Tools.Email
{
    public partial class ComposeMail : MdiDialogBoxChildTemplate
	{
        #region "       Form Variables      "

        /// <summary>
        /// Issue the mail is about; it is used for template text, attachment lookup, bridge
        /// addressing and activity records.
        /// </summary>
        private int issueNumber;
        /// <summary>
        /// Template chosen by the caller; Load selects it in the combo only when it is greater than
        /// zero, so zero leaves the inserted "&lt;Default&gt;" row selected.
        /// </summary>
        private int templateID;

        /// <summary>
        /// Holds "btnTo" or "btnCc", set when the user presses one of those buttons. Every menu
        /// pick and search result goes to To only when this equals "btnTo"; any other value,
        /// including the initial empty string, sends it to Cc.
        /// </summary>
        private string strLastButtonClicked;
        /// <summary>
        /// Starts as the constructor's MessageRecipients and can be replaced through
        /// IssueCustomerEmail; an empty value makes Load disable the issue-customer menu item.
        /// </summary>
        private string strIssueCustomerEmail;
        /// <summary>
        /// Holds the assigned user's ID as text, not a name; it stays empty when the issue has no
        /// assigned user.
        /// </summary>
        private string strIssueAssignedUser;
        /// <summary>
        /// Filled only when the issue row has an assigned user whose primary email column is not
        /// null; while empty, Load disables the assigned-user menu item.
        /// </summary>
        private string strIssueAssignedUserEmail;

        /// <summary>
        /// Folder read from the "attachdir" system parameter; attachment file names from the
        /// database are combined with it to form full paths.
        /// </summary>
        private string attachmentPath;
        /// <summary>
        /// One row per attachment with two columns: column 0 is the folder and column 1 the bare
        /// file name, the shape SendMapiMail receives.
        /// </summary>
        private string[,] arrAttachments;

        /// <summary>
        /// Passed to the address book as UseSmtp.
        /// </summary>
        private bool bIsSmtpMail;

        private Issue objIssue;

        private EmailHandler emailHandler;
        private WSEmailHandling wsEmailHandling;
        private SysParms objSysParms;

        #endregion

        private UltraToolbarsManager ulttoolmanContextMenu;
        private UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Right;
        private System.Windows.Forms.ImageList imglistAttachments;
        private KSButton btnSend;
        private KSButton btnCancel;
        private KSButton btnTo;
        private KSButton btnCc;
        private KSButton btnOutlook;
        private KSPanel ksPanel1;
        private KSLabel lblMessage;
        private KSLabel lblEmailTemplate;
        private KSLabel lblSubject;
        private KSLabel lblMandatory;
        private KSLabel ksLabel1;
        private KSLabel ksLabel2;
        private KSLabel lblAttachments;
        private KSListView lstAttachments;
        private KSComboBox cboEmailTemplates;
        private KSTextBox txtBody;
        private KSTextBox txtSubject;
        private KSTextBox txtTo;
        private KSTextBox txtCC;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs the whole send decision inside the constructor, so callers of the immediate paths
        /// get back an already disposed form. InitializeComponent must run first because the
        /// interactive path writes to the text boxes and the Outlook path reads this.Text for error
        /// logging.
        /// </summary>
        public ComposeMail(int IssueNo, int TemplateID, bool IsSmtp, bool AutoSend, string MessageRecipients, string FromName, string FromAddress)
        {
            InitializeComponent();

            // Create an instance of the class
            objSysParms = new SysParms();
            objIssue = new Issue();
            emailHandler = new EmailHandler();
            wsEmailHandling = new WSEmailHandling();
            
            // Local variables
            this.strLastButtonClicked = "";
            this.strIssueCustomerEmail = MessageRecipients;
            this.strIssueAssignedUser = "";
            this.strIssueAssignedUserEmail = "";

            // Read once here; both the constructor's attachment loop and DisplayAttachments skip
            // attachments when it is an empty string.
            attachmentPath = objSysParms.GetSystemParm("attachdir");

            this.issueNumber = IssueNo;
            this.templateID = TemplateID;
            this.bIsSmtpMail = IsSmtp;

            // Collects recipients, templated text and attachment paths for both immediate send
            // paths; the interactive path only copies To, Subject and Body from it into the text
            // boxes.
            Garrario.HelpDeskBus.SendMail.Email clsEmail = new Garrario.HelpDeskBus.SendMail.Email();

            // The whole MessageRecipients string is added as a single To entry, so a
            // semicolon-separated list stays one element.
            clsEmail.To.Add(MessageRecipients);
            clsEmail.Subject = Mail.GetTemplatedEmailSubject(IssueNo, TemplateID);
            clsEmail.Body = Mail.GetTemplatedEmailBody(IssueNo, TemplateID);

            // Get issue assigned user's email address
            DataTable dtIssue = objIssue.GetIssueSchemaForSpecificIssueNo(IssueNo);
            // Missing or empty issue data leaves the assigned-user fields empty instead of
            // failing.
            if (null != dtIssue && 0 < dtIssue.Rows.Count)
            {
                DataRow drIssue = dtIssue.Rows[0];
                // Both the null check and the DBNull check are needed because an unassigned issue
                // returns DBNull, which Convert.ToInt32 would not accept.
                if (drIssue["IS_ASSIGNED_USER_ID"] != null && DBNull.Value != drIssue["IS_ASSIGNED_USER_ID"])
                {
                    int userID = Convert.ToInt32(drIssue["IS_ASSIGNED_USER_ID"]);
                    strIssueAssignedUser = userID.ToString();
                    DataRow drUser = objIssue.GetUserInfo(userID);
                    // A user row with a null email column leaves the assigned-user email empty,
                    // which later disables that menu item.
                    if (null != drUser && null != drUser["US_PRIMARY_EMAIL"])
                        strIssueAssignedUserEmail = drUser["US_PRIMARY_EMAIL"].ToString();
                }
            }

            // This loads the attachments from the attachment folder if there are any
            DataTable dtAttach = objIssue.GetIssueAttachmentsByIssue(IssueNo);
            // Attachments are added only when the issue has attachment rows, a folder is
            // configured and ControlParser reports that the folder exists. Unlike
            // DisplayAttachments, this loop does not check that each file exists.
            if (dtAttach != null && dtAttach.Rows.Count > 0 &&
                attachmentPath != "" && ControlParser.blnAttachPathExists)
            {
                // Each path is the folder joined with the stored name; for example "att" and
                // "a.txt" give "att\a.txt".
                foreach (DataRow drAttach in dtAttach.Rows)
                    clsEmail.Attachments.Add(Path.Combine(attachmentPath, drAttach["FA_FILE_NAME"].ToString()));
            }

            // If this is not an SMTP email then it must be an Outlook email.  Go check first to
            // see if either is available.  Exit if so.
            if (IsSmtp == false)
            {
                // Now set up Outlook mail, just send now.

                try
                {
                    // By default the Outlook message goes to the caller's recipients.
                    string strRecipient = MessageRecipients;

                    // With bridge routing the recipients are replaced by the issue's response
                    // address list, joined with semicolons.
                    if (emailHandler.RouteThroughBridgeMail)
                        strRecipient = string.Join(";", wsEmailHandling.GetResponseAddressList(emailHandler.EmailFromName, issueNumber).ToArray());

                    // The array is rebuilt from the full paths gathered above; FileInfo.Name
                    // strips the folder back off, so "att\a.txt" becomes row {"att", "a.txt"}.
                    arrAttachments = new string[clsEmail.Attachments.Count, 2];
                    for (int i = 0; i < clsEmail.Attachments.Count; i++)
                    {
                        FileInfo objFI = new FileInfo(clsEmail.Attachments[i]);
                        arrAttachments[i, 0] = attachmentPath;
                        arrAttachments[i, 1] = objFI.Name;
                    }

                    Mapi objMapi = new Mapi();
                    // Subject and body are fetched from the templates again here rather than taken
                    // from clsEmail.
                    objMapi.SendMapiMail(strRecipient, "", Mail.GetTemplatedEmailSubject(IssueNo, TemplateID), Mail.GetTemplatedEmailBody(IssueNo, TemplateID), arrAttachments, true);

                    // Write activity record
                    try
                    {
                        // This record has its own try so that a failure to log does not show the
                        // Outlook error box after the message was already handed to the mail
                        // client.
                        objIssue.WriteSysActivityRecord(IssueNo, "Email Sent",
                                    GetDBLabelText("ISSUES.ISSUEMANAGEMENT.OUTLOOK_OPENED"), 
                                    Login.gintUserID, 0, 0, false, true);
                    }
                    catch (Exception Ex)
                    {
                        ErrorLogger.LogError(Ex.ToString(), this.Text, "SendIssueViaEmail");
                    }

                    objMapi.Dispose();
                }
                catch (Exception Ex)
                {
                    // Any failure from building the recipient list, the attachment array or the
                    // Mapi call ends here and shows the Outlook error message.
                    ErrorLogger.LogError(Ex.ToString(), this.Text, "SendIssueViaEmail");
                    ErrorLogger.LogErrorWithMsgBox(GetStaticLabelText("MSG_OUTLOOK_ERROR"),
                        this.Text, "SendIssueViaEmail");
                }

                // Whether the send worked or not, the form is closed and disposed without ever
                // being shown.
                this.CancelForm();
                this.Dispose();
            }

                // check if supposed to send immediately
                // or if not go open a window
            else if (AutoSend)
            {
                // With bridge routing, the service forwards the issue's mail content; FromAddress
                // and FromName passed in are not used on this branch.
                if (emailHandler.RouteThroughBridgeMail)
                {
                    wsEmailHandling.AutoForwardMailContent(issueNumber, emailHandler.EmailFromName, clsEmail.Subject,
                            System.DateTime.Now.ToString(), clsEmail.Body, clsEmail.Attachments);
                }
                else
                {
                    // The caller's sender details are used only on the direct SMTP branch.
                    clsEmail.FromAddress = FromAddress;
                    clsEmail.FromName = FromName;

                    Mail.SendSmtpMail(clsEmail, Login.gintUserID);

                    // Records "To:" with the first To entry, which here is the whole recipient
                    // string; the Cc line is left blank because this path has no Cc.
                    StringBuilder strActivity = new StringBuilder("To: ").Append(clsEmail.To[0]).Append(Environment.NewLine)
                        .Append("Cc: ").Append(Environment.NewLine).Append(GetStaticLabelText("LBL_SUBJECT")).Append(clsEmail.Subject)
                        .Append(Environment.NewLine).Append(GetStaticLabelText("LBL_MESSAGE")).Append(clsEmail.Body);
                    objIssue.WriteSysActivityRecord(issueNumber, "Email Sent",
                            strActivity.ToString(), Login.gintUserID, 0, 0, false, true);
                }

                // This is needed to close out connection so odbc connection does not error after process is completed
                this.CancelForm();

                // As in the Outlook path, the form is disposed without being shown.
                this.Dispose();
            }
            else
            {
                // This is coming from inside application so display the form to allow the user to modify.
                txtTo.Text = string.Join(";", clsEmail.To.ToArray());
                // In the interactive path Load runs after this and refills subject and body from
                // the template, so these values are replaced by the same template text.
                txtSubject.Text = clsEmail.Subject;
                txtBody.Text = clsEmail.Body;

                // Handlers are wired only here, so Load, the buttons and the menu respond only on
                // the interactive path; Show must come after this so Load is attached before it
                // fires.
                FormEvents();
                Show();
            }
		}

        /// <summary>
        /// Delegates with AutoSend false and empty recipients and sender. With IsSmtp true this
        /// always opens the editable form; with IsSmtp false it still sends through Mapi
        /// immediately, to an empty recipient list unless bridge routing replaces it.
        /// </summary>
        public ComposeMail(int IssueNo, int TemplateID, bool IsSmtp) : this(IssueNo, TemplateID, IsSmtp, false, "", "", "")
        {
        }

		/// <summary> Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the image list and the toolbars manager, both created with it in
			// InitializeComponent.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region "       Properties      "

        /// <summary>
        /// Write-only; it changes what the issue-customer menu item appends, but the item's enabled
        /// state is computed only when Load runs.
        /// </summary>
        public string IssueCustomerEmail
        {
            set {this.strIssueCustomerEmail = value;}
        }

        /// <summary>
        /// Write-only; it overwrites the assigned-user ID text but not the assigned-user email used
        /// by the menu.
        /// </summary>
        public string IssueAssignedUser
        {
            set { this.strIssueAssignedUser = value; }
        }
        #endregion

        /// <summary>
        /// Both immediate send paths and every successful interactive send close the form through
        /// this method.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }

        #region "       Private Functions       "
        /// <summary>
        /// Adds one list item per attachment row whose file exists on disk, so the list can be
        /// shorter than the database rows. Each item's Text is the bare file name and its Name the
        /// full path; sending and opening both rely on Name.
        /// </summary>
        private void DisplayAttachments()
        {
            DataTable dtAttach = objIssue.GetIssueAttachmentsByIssue(issueNumber);
            if (dtAttach != null && dtAttach.Rows.Count > 0)
            {
                // Without a configured folder, or when ControlParser reports that it is missing,
                // the list stays empty and nothing is attached.
                if (attachmentPath != "" && ControlParser.blnAttachPathExists)
                {
                    foreach (DataRow drAttach in dtAttach.Rows)
                    {
                        // Get file name and build Path
                        string fileAttach = drAttach["FA_FILE_NAME"].ToString();
                        string strFullFilePath = Path.Combine(attachmentPath, fileAttach);

                        if (File.Exists(strFullFilePath))
                        {
                            #region Declare functions to extract icon based on file name
                            SHFILEINFO info = new SHFILEINFO();

                            // With SHGFI_ICON combined with SHGFI_SMALLICON the shell fills
                            // info.hIcon with the file type's small icon; the struct size is
                            // passed so the shell knows how much it may write.
                            Win32.SHGetFileInfo(strFullFilePath, 0, ref info, (uint)Marshal.SizeOf(info),
                                Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON);

                            Icon icon = Icon.FromHandle(info.hIcon);
                            imglistAttachments.Images.Add(icon);

                            ListViewItem lstItem = new ListViewItem();
                            // The icon was just appended, so Count - 1 is its index; for the third
                            // file added, Count is 3 and the index 2.
                            lstItem.ImageIndex = imglistAttachments.Images.Count - 1;
                            lstItem.Text = fileAttach;
                            // Stores the full path, which btnSend_Click and the double-click
                            // handler read back.
                            lstItem.Name = strFullFilePath;

                            lstAttachments.Items.Add(lstItem);
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the captions set in the designer with text looked up by key; the send and
        /// cancel captions come from the database labels and the rest from static labels.
        /// </summary>
        private void LoadTextFromResourceFile()
        {
            this.Text = GetStaticLabelText("FORM_CAPTION");
            btnTo.Text = GetStaticLabelText("BTN_TO_TEXT");
            btnCc.Text = GetStaticLabelText("BTN_CC_TEXT");
            lblSubject.Text = GetStaticLabelText("LBL_SUBJECT");
            lblEmailTemplate.Text = GetStaticLabelText("LBL_TEMPLATE_NAME");
            lblMessage.Text = GetStaticLabelText("LBL_MESSAGE");
            btnSend.Text = GetDBLabelText("BTN_SEND");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");
        }

        // Display address book button
        private void ShowAddressBook()
        {
            try
            {
                // The current To and Cc text is handed to the address book so it starts from what
                // is already typed.
                AddressBook frmAddressBook = new AddressBook();
                frmAddressBook.ToAddress = txtTo.Text;
                frmAddressBook.CCAddress = txtCC.Text;
                frmAddressBook.UseSmtp = bIsSmtpMail;
                frmAddressBook.ShowDialog(this);

                // Each box is replaced only when the address book returns a non-empty list, and
                // doubled semicolons are collapsed; an empty result leaves the box as it was.
                if (0 < frmAddressBook.ToAddressesList().Length)
                    txtTo.Text = frmAddressBook.ToAddressesList().Replace(";;", ";");
                if (0 < frmAddressBook.CCAddressesList().Length)
                    txtCC.Text = frmAddressBook.CCAddressesList().Replace(";;", ";");
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogError(Ex.ToString(), base.Text, "ShowAddressBook");
                ErrorLogger.LogErrorWithMsgBox(GetStaticLabelText("MSG_CONTACTS_ERROR"),
                    this.Text, "ShowAddressBook");
            }
        }

        // CUSTOMER->Display search
        private void ShowCustomerSearch()
        {
            // Open the Customer search form
            frmCustomer CustomerForm = new frmCustomer(this);
            // The search dialog is modal, so the selected customer is read only after it closes; a
            // CustomerID of zero means nothing was chosen.
            CustomerForm.MinimizeBox = false;
            CustomerForm.ShowDialog();

            // If we have a new entry...
            if (0 != CustomerForm.CustomerID)
            {
                string strPrimaryEmail = CustomerForm.CustomerEmail;
                if ("" != strPrimaryEmail)
                {
                    // The address goes to the box chosen by the last To/Cc press; a box ending in
                    // ";" or empty gets "addr;", otherwise ";addr;" so the new entry is separated.
                    // For example "a@x" plus "c@y" becomes "a@x;c@y;".
                    if ("btnTo" == strLastButtonClicked)
                    {
                        if (txtTo.Text.EndsWith(";") || txtTo.Text == "")
                            txtTo.Text += strPrimaryEmail + ";";
                        else
                            txtTo.Text += ";" + strPrimaryEmail + ";";
                    }
                    else
                    {
                        if (txtCC.Text.EndsWith(";") || txtCC.Text == "")
                            txtCC.Text += strPrimaryEmail + ";";
                        else
                            txtCC.Text += ";" + strPrimaryEmail + ";";
                    }
                }
                else
                {
                    // A chosen customer without an email adds nothing; the user is only told.
                    MessageBox.Show("The selected Customer does not have an email address specified for them.  No email address has been selected.",
                        "Email Address Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        // USER->Display search
        private void ShowUserSearch()
        {
            // Open the User search form
            UserList UserForm = new UserList(this);
            // Works like the customer search, but a UUserId of zero means no user was picked.
            UserForm.MinimizeBox = false;
            UserForm.ShowDialog();

            // If we have a new entry...
            if (0 != UserForm.UUserId)
            {
                string strPrimaryEmail = UserForm.UserEmail;
                if ("" != strPrimaryEmail)
                {
                    // Same append rule as the customer search: the separator is added only when
                    // the box is non-empty and does not already end in ";".
                    if ("btnTo" == strLastButtonClicked)
                    {
                        if (txtTo.Text.EndsWith(";") || txtTo.Text == "")
                            txtTo.Text += strPrimaryEmail + ";";
                        else
                            txtTo.Text += ";" + strPrimaryEmail + ";";
                    }
                    else
                    {
                        if (txtCC.Text.EndsWith(";") || txtCC.Text == "")
                            txtCC.Text += strPrimaryEmail + ";";
                        else
                            txtCC.Text += ";" + strPrimaryEmail + ";";
                    }
                }
                else
                {
                    MessageBox.Show("The selected User does not have an email address specified for them.  No email address has been selected.",
                        "Email Address Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region "       Button Events       "
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.CancelForm();
        }

        private void btnCc_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks Cc as the destination before the popup opens, so the menu handler and the
            // search methods add to txtCC.
            strLastButtonClicked = "btnCc";
            ulttoolmanContextMenu.ShowPopup("kypopmnuEmailTo", btnCc);
        }

        /// <summary>
        /// Hands the edited message to the local mail client through Mapi and records the activity
        /// after the Mapi call returns; the form stays open.
        /// </summary>
        private void btnOutlook_Click(object sender, EventArgs e)
        {
            try
            {
                // Load string variables
                string strTo = txtTo.Text;
                string strCC = txtCC.Text;
                string strSubject = txtSubject.Text;
                string strBody = txtBody.Text;

                Mapi objMapi = new Mapi();

                // Rows are built from each item's Text, the bare file name, joined with the
                // attachment folder, so removing an item from the list also drops it from the
                // message.
                if (lstAttachments.Items.Count > 0)
                {
                    arrAttachments = new string[lstAttachments.Items.Count, 2];
                    for (int i = 0; i < lstAttachments.Items.Count; i++)
                    {
                        arrAttachments[i, 0] = attachmentPath;
                        arrAttachments[i, 1] = lstAttachments.Items[i].Text.ToString();
                    }
                }
                else
                {
                    // A null array is passed when the list is empty.
                    arrAttachments = null;
                }

                objMapi.SendMapiMail(strTo, strCC, strSubject, strBody, arrAttachments, true);
                objMapi.Dispose();

                // Write activity record
                objIssue.WriteSysActivityRecord(issueNumber, "Email Sent",
                                GetDBLabelText("ISSUES.ISSUEMANAGEMENT.OUTLOOK_OPENED"), 
                                Login.gintUserID, 0, 0, false, true);
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogError(Ex.ToString(), this.Text, "btnOutlook_Click");
                ErrorLogger.LogErrorWithMsgBox(GetStaticLabelText("MSG_OUTLOOK_ERROR"),
                    this.Text, "btnOutlook_Click");
            }
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The activity text is built before validation, so it records exactly what the
                // boxes held when Send was pressed.
                StringBuilder strActivity = new StringBuilder("To: ").Append(txtTo.Text).Append(Environment.NewLine).Append("Cc: ")
                    .Append(txtCC.Text).Append(Environment.NewLine).Append(GetStaticLabelText("LBL_SUBJECT"))
                    .Append(txtSubject.Text).Append(Environment.NewLine).Append(GetStaticLabelText("LBL_MESSAGE"))
                    .Append(txtBody.Text);

                // An empty To box is rejected on every route; the form stays open and focus
                // returns to it.
                if ("" == txtTo.Text.Trim())
                {
                    KSMessageBox("MSG_TO_MISSING", this.Text);
                    txtTo.Focus();
                }
                else if (emailHandler.RouteThroughBridgeMail)
                {
                    // This local list shadows the list view field, which is why the loop reaches
                    // the control through this.lstAttachments; items with an empty Name are
                    // skipped.
                    List<string> lstAttachments = new List<string>();
                    foreach (ListViewItem objItem in this.lstAttachments.Items)
                    {
                        if (objItem.Name != "")
                            lstAttachments.Add(objItem.Name);
                    }
                    List<string> lstTo = new List<string>();
                    // Splits on semicolons, trims and drops blanks; for example "a@x; ;b@y;" gives
                    // "a@x" and "b@y".
                    foreach (string strEmail in txtTo.Text.Split(new char[] { ';' }))
                    {
                        if ("" != strEmail.Trim())
                        {
                            lstTo.Add(strEmail.Trim());
                        }
                    }
                    List<string> lstCC = new List<string>();
                    foreach (string strEmail in txtCC.Text.Split(new char[] { ';' }))
                    {
                        if ("" != strEmail.Trim())
                        {
                            lstCC.Add(strEmail.Trim());
                        }
                    }
                    wsEmailHandling.AutoForwardMailContent(issueNumber, emailHandler.EmailFromName, txtSubject.Text,
                        System.DateTime.Now.ToString(), txtBody.Text, lstAttachments, lstTo, lstCC);

                    // Log that the email was sent
                    objIssue.WriteSysActivityRecord(issueNumber, "Email Sent",
                        strActivity.ToString(), Login.gintUserID, 0, 0, false, true);

                    // The form closes only after both the forward and the activity record succeed;
                    // an exception leaves it open.
                    this.CancelForm();
                }
                else if ("" == txtSubject.Text.Trim())
                {
                    KSMessageBox("MSG_SUBJECT_MISSING", this.Text);
                    txtSubject.Focus();
                }
                else if ("" == txtBody.Text.Trim())
                {
                    KSMessageBox("MSG_MESSAGE_MISSING", this.Text);
                    txtBody.Focus();
                }
                else
                {
                    Garrario.HelpDeskBus.SendMail.Email emailToSend = new Garrario.HelpDeskBus.SendMail.Email();
                    // The user's own mail preference is used unless its first element is empty, in
                    // which case the system preference replaces the whole array.
                    string[] arrEmailPref = Mail.GetUserMailPreference(Login.gintUserID);
                    if (String.IsNullOrEmpty(arrEmailPref[0]))
                        arrEmailPref = Mail.GetSystemMailPreference();

                    // Elements 3 and 4 of the preference array supply the sender's address and
                    // display name.
                    emailToSend.FromAddress = arrEmailPref[3];
                    emailToSend.FromName = arrEmailPref[4];
                    // The To and Cc text is added as one entry each, semicolon-separated list
                    // included.
                    emailToSend.To.Add(txtTo.Text);
                    emailToSend.CC.Add(txtCC.Text);
                    emailToSend.Subject = txtSubject.Text;
                    emailToSend.Body = txtBody.Text;
                    foreach (ListViewItem lvItem in lstAttachments.Items)
                    {
                        // Uses the full path stored in Name by DisplayAttachments.
                        emailToSend.Attachments.Add(lvItem.Name);
                    }

                    Mail.SendSmtpMail(emailToSend, Login.gintUserID);

                    objIssue.WriteSysActivityRecord(issueNumber, "Email Sent",
                       strActivity.ToString(), Login.gintUserID, 0, 0, false, true);

                    this.CancelForm();
                }
            }
            catch (System.Web.HttpException Ex)
            {
                ErrorLogger.LogError(Ex.ToString(), "SendMail", "btnSend_Click");
                System.Windows.Forms.MessageBox.Show("Could not send Email due to an error connecting to the mail server", this.Text);
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("An error occurred while trying to send email.", this.Text);
                ErrorLogger.LogError(Ex.ToString(), "SendMail", "btnSend_Click");
            }
        }

        private void btnTo_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks To as the destination before the popup opens, so menu picks and search results
            // go to txtTo.
            strLastButtonClicked = "btnTo";
            ulttoolmanContextMenu.ShowPopup("kypopmnuEmailTo", btnTo);
        }
        #endregion

        #region "       Form Events     "

        /// <summary>
        /// Wires every runtime handler; none is wired in InitializeComponent, so these events are
        /// inert until this runs. Double-clicking the form or the attachment list runs the same
        /// handler.
        /// </summary>
        private void FormEvents()
        {
            this.Load += new System.EventHandler(ComposeMail_Load);
            this.DoubleClick += new System.EventHandler(this.ComposeMail_DoubleClick);
            this.ulttoolmanContextMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ulttoolmanContextMenu_ToolClick);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.txtBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBody_KeyDown);
            this.btnTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseDown);
            this.btnCc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCc_MouseDown);
            this.btnOutlook.Click += new System.EventHandler(this.btnOutlook_Click);
            this.lstAttachments.DoubleClick += new System.EventHandler(this.ComposeMail_DoubleClick);
            this.lstAttachments.KeyUp += new KeyEventHandler(this.lstAttachments_KeyUp);
        }

        private void ComposeMail_Load(object sender, System.EventArgs e)
        {
            // Under Mono, setting MdiParent after the constructor has shown the window makes it
            // anew and runs Load again; the template handler attached at the end is taken off
            // first, so refilling the list does not ask to change templates.
            cboEmailTemplates.SelectedIndexChanged -= new System.EventHandler(this.cboEmailTemplates_SelectedIndexChanged);
            // Static captions are set before the try so they appear even if the data loading below
            // fails.
            LoadTextFromResourceFile();

            // Any failure below shows an error box and skips the remaining steps, but the template
            // handler is still reattached afterwards.
            try
            {
                // If we are to forward through a Bridge email, then the receipients should be only the internal responders
                if (emailHandler.RouteThroughBridgeMail)
                    txtTo.Text = string.Join(";", wsEmailHandling.GetResponseAddressList(
                        emailHandler.EmailFromName, issueNumber).ToArray());             

                // Creating a Mapi object serves as the probe; if construction throws, the address
                // book menu item is disabled instead of failing later.
                try
                {
                    new Mapi();
                    // If we don't blow up we are able to use the email
                    ulttoolmanContextMenu.Tools["kypopbtnToAddressBook"].SharedProps.Enabled = true;
                }
                catch
                {
                    ulttoolmanContextMenu.Tools["kypopbtnToAddressBook"].SharedProps.Enabled = false;
                }

                // Set availability of context menu for issue recipients
                ulttoolmanContextMenu.Tools["kypopbtnToIssueCustomer"].SharedProps.Enabled = ("" != this.strIssueCustomerEmail);
                // The issue recipient items are enabled only when the matching address is
                // non-empty, so they never append a lone separator.
                ulttoolmanContextMenu.Tools["kypopbtnToIssueAssignedUser"].SharedProps.Enabled = ("" != this.strIssueAssignedUserEmail);

                txtTo.Focus();

                // Load templates
                DataTable dtTemplates = Mail.GetEmailTemplates();

                // Add a default value
                DataRow NewRow = dtTemplates.NewRow();
                // A synthetic row with ID 0 goes first, so index 0 is always "<Default>" and ID 0
                // means no template.
                NewRow["ET_TEMPLATE_ID"] = 0;
                NewRow["ET_TEMPLATE_NAME"] = "<Default>";
                dtTemplates.Rows.InsertAt(NewRow, 0);

                // Set the combo box data
                cboEmailTemplates.ValueMember = "ET_TEMPLATE_ID";
                cboEmailTemplates.DisplayMember = "ET_TEMPLATE_NAME";
                // ValueMember and DisplayMember are set before DataSource so the combo binds with
                // them from the start.
                cboEmailTemplates.DataSource = dtTemplates;

                // Set the selected value
                cboEmailTemplates.SelectedIndex = 0;
                // A positive templateID is selected by name through Text; a template missing from
                // the reader leaves "<Default>" selected.
                if (0 < cboEmailTemplates.Items.Count && 0 < this.templateID)
                {
                    IDataReader drTemplute = Mail.GetEmailTemplate(templateID);
                    if (drTemplute.Read())
                        cboEmailTemplates.Text = drTemplute["ET_TEMPLATE_NAME"].ToString();
                    drTemplute.Close();
                }

                // Load subject and body if the user selected a template
                txtSubject.Text = Mail.GetTemplatedEmailSubject(issueNumber, templateID);
                // This overwrites any subject and body already in the boxes with the template text
                // for templateID.
                txtBody.Text = Mail.GetTemplatedEmailBody(issueNumber, templateID);

                DisplayAttachments();
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "SendMail", "BuildFormData");
            }

            // Attach selected index change event
            cboEmailTemplates.SelectedIndexChanged += new System.EventHandler(this.cboEmailTemplates_SelectedIndexChanged);
        }

        /// <summary>
        /// Handles every item of the shared To/Cc popup; each branch adds to the box chosen by the
        /// last button press, then doubled semicolons in that box are collapsed.
        /// </summary>
        private void ulttoolmanContextMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            string strToolKey = e.Tool.Key;
            if ("kypopbtnToIssueAssignedUser" == strToolKey)
            {
                if ("btnTo" == strLastButtonClicked)
                {
                    // Same append rule as the searches: "a@x" plus "u@y" gives "a@x;u@y;", while
                    // "a@x;" gives "a@x;u@y;".
                    if (txtTo.Text.EndsWith(";") || txtTo.Text == "")
                        txtTo.Text += this.strIssueAssignedUserEmail + ";";
                    else
                        txtTo.Text += ";" + this.strIssueAssignedUserEmail + ";";
                }
                else
                {
                    if (txtCC.Text.EndsWith(";") || txtCC.Text == "")
                        txtCC.Text += this.strIssueAssignedUserEmail + ";";
                    else
                        txtCC.Text += ";" + this.strIssueAssignedUserEmail + ";";
                }
            }
            else if ("kypopbtnToIssueCustomer" == strToolKey)
            {
                if ("btnTo" == strLastButtonClicked)
                {
                    if (txtTo.Text.EndsWith(";") || txtTo.Text == "")
                        txtTo.Text += this.strIssueCustomerEmail + ";";
                    else
                        txtTo.Text += ";" + this.strIssueCustomerEmail + ";";
                }
                else
                {
                    if (txtCC.Text.EndsWith(";") || txtCC.Text == "")
                        txtCC.Text += this.strIssueCustomerEmail + ";";
                    else
                        txtCC.Text += ";" + this.strIssueCustomerEmail + ";";
                }
            }
            else if ("kypopbtnToCustomerSearch" == strToolKey)
            {
                this.ShowCustomerSearch();
            }
            else if ("kypopbtnToUserSearch" == strToolKey)
            {
                this.ShowUserSearch();
            }
            else if ("kypopbtnToAddressBook" == strToolKey)
            {
                this.ShowAddressBook();
            }

            // Remove any duplicate entries
            if ("btnTo" == strLastButtonClicked)
                txtTo.Text = txtTo.Text.Replace(";;", ";");
            else
                txtCC.Text = txtCC.Text.Replace(";;", ";");
        }

        private void txtBody_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter in the body runs the Send button's click handler, with all its
            // validation.
            if (Keys.Return == e.KeyCode && e.Control)
                btnSend.PerformClick();
        }

        private void cboEmailTemplates_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int intCurrentIndex = cboEmailTemplates.SelectedIndex;

            // Asks before replacing the text, because the template overwrites whatever the user
            // typed in the subject and body.
            if (DialogResult.OK == MessageBox.Show("Changing templates will result in the loss of data to any changes you have already made to this form. Are you sure you want to change templates?",
                "Confirm Change Templates", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                this.Cursor = Cursors.WaitCursor;

                // SelectedValue is the ET_TEMPLATE_ID bound in Load, so choosing "<Default>"
                // reloads with ID 0.
                int TemplateID = int.Parse(cboEmailTemplates.SelectedValue.ToString());

                // Load subject and body
                txtSubject.Text = Mail.GetTemplatedEmailSubject(issueNumber, TemplateID);
                txtBody.Text = Mail.GetTemplatedEmailBody(issueNumber, TemplateID);

                this.Cursor = Cursors.Default;
            }
            else
                cboEmailTemplates.SelectedIndex = intCurrentIndex;
        }

        private void ComposeMail_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected attachment is opened, through the shell's association for
            // its full path.
            if (0 < lstAttachments.SelectedItems.Count)
            {
                string strFilePath = lstAttachments.SelectedItems[0].Name;
                if (File.Exists(strFilePath))
                    System.Diagnostics.Process.Start(strFilePath);
                else
                    MessageBox.Show("Cannot find the specified file " + strFilePath + "'",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lstAttachments_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete removes the selected attachments from the list only; files on disk are
            // untouched, and the removed items are no longer sent.
            if (Keys.Delete == e.KeyCode && 0 < lstAttachments.SelectedItems.Count)
            {
                for (int i = 0; i < lstAttachments.SelectedIndices.Count; i++)
                    lstAttachments.SelectedItems[i].Remove();

                lstAttachments.Refresh();
            }
        }
        #endregion

        #region "       Structures      "
        // Used to extract attachment icons
        private class Win32
        {
            /// <summary>
            /// SHGFI_ICON asks SHGetFileInfo to fill hIcon, and SHGFI_SMALLICON selects the small
            /// size; DisplayAttachments ORs the two together.
            /// </summary>
            public const uint SHGFI_ICON = 0x100;
            public const uint SHGFI_LARGEICON = 0x0;    // Large icon
            public const uint SHGFI_SMALLICON = 0x1;    // Small icon

            // Returns information about a file, including a handle to its icon
            [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
            public static extern IntPtr SHGetFileInfo(
                string pszPath,
                uint dwFileAttributes,
                ref SHFILEINFO psfi,
                uint cbSizeFileInfo,
                uint uFlags
                );
        }

        // Struct used by SHGetFileInfo function
        public struct SHFILEINFO
        {
            /// <summary>
            /// Field order and types must match the native structure SHGetFileInfo writes into,
            /// since it is passed by reference.
            /// </summary>
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;

            /// <summary>
            /// Fixed-length strings are marshalled inline so the managed layout has the same size
            /// as the native character arrays.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }
        #endregion
	}
}
