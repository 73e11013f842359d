using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using CryptTools = Garrario.Common.Utilities.CryptTools;
using ErrorCodes = Garrario.HelpDeskBus.ErrorHandling.ErrorLogger;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDeskBus.InboundMail;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.Setup.Options
{
    public partial class SystemOptions : MdiDialogBoxChildTemplate
    {
		#region Internal Methods


        /// <summary>
        ///  Populates the email settings tab in the Options dialog
        /// </summary>
        /// <remarks>
        ///  Uses infomation from parameters in the SYSTEM_PARMS table. 
        ///  The information to populate the EmailTemplate dropdown in this tab is retrieved from the EMAIL_TEMPLATE table.
        ///  
        /// </remarks>
        /// 
        private void BuildEmailSettingsInfo()
		{
			string strSendMailClient = "";
            int iTemplateID = 0;

			// Holds the mail option rows in reader order: client, SMTP server, port, account name,
			// display name, SMTP user name, encrypted password and template ID. The mapping
			// further down relies on exactly this order and count.
			string[] arrSendMailInfo = new string[8];
			int iIndex;
            bool bOptionsFound = false;

            // Retrieve email settings from SYSTEM_PARM table
            EmailHandler emailHandler = new EmailHandler();
            chkRouteThroughBridgeMail.Checked = emailHandler.RouteThroughBridgeMail;
            chkSubscribeCcAddresses.Checked = emailHandler.SubscribeCcAddresses;

            IDataReader idatatReader;

            try
            {
                idatatReader = Mail.GetEmailOptions();
                iIndex = 0;
                // Every row is stored at the next index with no bounds check, so if the reader
                // returns more than eight rows an IndexOutOfRangeException is thrown. That
                // exception is caught below, and the fields already read are still used.
                while (idatatReader.Read())
                {
                    // The form is filled from the array only when at least one row was read. If no
                    // settings are stored, the controls keep their designer values and the
                    // template stays at <Default>.
                    bOptionsFound = true;

                    // Read the reader into a string array for easier parsing
                    arrSendMailInfo[iIndex] = idatatReader[2].ToString();
                    iIndex++;
                }

                idatatReader.Close();

            }
            catch (Exception err)
            {
                // Log any error that happens when an error ocurred.
                ErrorCodes.LogErrorWithMsgBox(err.ToString(), cnstMODULE_NAME, "BuildFormData");
            }

            // Retrieve email template list and create a new row. This row will be inserted at 
            // the first so that it becomes a default value to be used when there is no email template selected.
            DataTable dtTemplateSource = Garrario.HelpDeskBus.SendMail.Mail.GetEmailTemplates();
            DataRow drNewTemplateTable = dtTemplateSource.NewRow();
            drNewTemplateTable["ET_TEMPLATE_ID"] = 0;
            drNewTemplateTable["ET_TEMPLATE_NAME"] = "<Default>";
            // Template ID 0 stands for "no template selected". The placeholder row is added only
            // to this in-memory table, and the sorted view below decides where it appears in the
            // list.
            dtTemplateSource.Rows.InsertAt(drNewTemplateTable, 0);
            DataView dataViewTemplate = new DataView(dtTemplateSource, String.Empty, "ET_TEMPLATE_NAME ASC", DataViewRowState.CurrentRows);

            // Set the dropdown data source
            cboEmailTemplates.DataSource = dataViewTemplate;
            cboEmailTemplates.ValueMember = "ET_TEMPLATE_ID";
            cboEmailTemplates.DisplayMember = "ET_TEMPLATE_NAME";
            // Index 0 is the first row of the name-sorted view. That is not always the <Default>
            // row, because a template whose name sorts before "<" would come first.
            cboEmailTemplates.SelectedIndex = 0;

            // Check if the caller or email_settings sys parms are empty.
            if (bOptionsFound)
            {
                // Populate the email settings form 
                strSendMailClient = arrSendMailInfo[0];
                txtSMTPServer.Text = arrSendMailInfo[1];
                txtPortNumber.Text = arrSendMailInfo[2];
                txtAccountName.Text = arrSendMailInfo[3];
                txtDisplayName.Text = arrSendMailInfo[4];
                txtSMTPUserName.Text = arrSendMailInfo[5];
                txtSMTPPassword.Text = arrSendMailInfo[6];

                // Only a non-empty stored value is decrypted. An empty password stays empty and is
                // never passed to Decrypt.
                if (txtSMTPPassword.Text != String.Empty)
                {
                     //Decrypt the current password
                    txtSMTPPassword.Text = CryptTools.Crypting.Decrypt(txtSMTPPassword.Text);
                }

                // Check if a template is currently set
                if (arrSendMailInfo[7] != String.Empty)
                {
                    // Throws FormatException if the stored template value is not numeric. There is
                    // no catch around it, so the exception escapes this method.
                    iTemplateID = Convert.ToInt32(arrSendMailInfo[7]);
                }
                else
                {
                    iTemplateID = 0;
                }
            }

            // Find the template name from the template ID
            if (iTemplateID != 0)
            {
                IDataReader idrEmailTemplate = Mail.GetEmailTemplate(iTemplateID);

                if (idrEmailTemplate.Read())
                {
                    cboEmailTemplates.Text = idrEmailTemplate["ET_TEMPLATE_NAME"].ToString();
                }
                idrEmailTemplate.Close();
            }

            // Authentication is shown as on whenever a user name is stored. The password box stays
            // disabled in both branches, so the decrypted password can only be changed through the
            // reset button.
            if (txtSMTPUserName.Text != String.Empty)
            {
                chkAuthenticate.CheckState = CheckState.Checked;
                txtSMTPUserName.Enabled = true;
                txtSMTPPassword.Enabled = false;
                txtSMTPUserName.BackColor = Color.White;
                txtSMTPPassword.BackColor = Color.Gainsboro;
                btnResetSMTPPassword.Enabled = true;
            }
            else
            {
                txtSMTPUserName.Enabled = false;
                txtSMTPPassword.Enabled = false;
                txtSMTPUserName.BackColor = Color.Gainsboro;
                txtSMTPPassword.BackColor = Color.Gainsboro;
                btnResetSMTPPassword.Enabled = false;
            }

            // Only the exact, case-sensitive value "OUTLOOK" selects Exchange. Any other value,
            // including empty, selects Internet mail.
            if (strSendMailClient == "OUTLOOK")
            {
                // Set options to Microsoft Exchange
                // and disable Internet Mail Options

                rdoMicrosoftExchange.Checked = true;
                gbxInternetMailOptions.Enabled = false;
            }
            else
            {
                // Set options to Internet Mail options
                // and enable Internet Mail Options

                rdoInternetMail.Checked = true;
                gbxInternetMailOptions.Enabled = true;
                txtSMTPServer.Focus();
            }
		}
		/// <summary>
		///  Build General Configuration
		/// </summary>
		/// <remarks>
		///  Uses infomation from parameters in the SYSTEM_PARMS table. 
		/// </remarks>
		private void BuildGeneralInfo()
		{
			// Timestamp setup adds items to the combo boxes on every call. It is only safe because
			// DisplayGeneralTab calls this method once.
			BuildTimeSpentInfo();
			BuildTimestampInfo();

			if(objSysParms.GetSystemParm("ResetResolvedInfo",1) == "1")
			{
				chkStatus.Checked = true;
			}
			else
			{
				chkStatus.Checked = false;
			}

            if (objSysParms.GetSystemParm("UseBusinessHours", 1) == "1")
            {
                chkUseBusHours.Checked = true;
            }
            else
            {
                chkUseBusHours.Checked = false;
            }

        if (objSysParms.GetSystemParm("DisplaySelectLayout", 1) == "1")
			{
				chkDisplaySelectLayout.Checked = true;
			}
			else
			{
				chkDisplaySelectLayout.Checked = false;
			}
			// Filter Customer
			if (objSysParms.GetSystemParm("FilterCustomers", 1) == "1")
			{
				chkFilterCustomers.Checked = true;
			}
			else
			{
				chkFilterCustomers.Checked = false;
			}
            txtDAPort.Text = objSysParms.GetSystemParm("SP_Remote_Control_Port", 1);
			// When remote control is off the port box is disabled. chkEnableDA is never unchecked
			// here, so it keeps its designer state in that case.
			if("1" == objSysParms.GetSystemParm("SP_Remote_Control_Enabled", 1))
			{
				chkEnableDA.Checked = true;
			}
			else
			{
				txtDAPort.Enabled = false;
			}

			// Active Directory Single Sign-On and BAC Single Sign-On
			if(0 < LicenseUtils.GetLicenseOptions("AXD"))
			{
				chkADSignOn.Enabled = true;
				chkSingleSignonBAC.Enabled = true;
				if("1" == objSysParms.GetSystemParm("SP_Single_SignOn"))
				{
					chkADSignOn.Checked = true;
				}
				else
				{
					chkADSignOn.Checked = false;
				}
				if("1" == objSysParms.GetSystemParm("bac_single_signon"))
				{
					chkSingleSignonBAC.Checked = true;
				}
				else
				{
					chkSingleSignonBAC.Checked = false;
				}
			}
			else
			{
				chkADSignOn.Enabled = false;
				chkSingleSignonBAC.Enabled = false;
			}

			// Timer Auto-start
			if("1" == objSysParms.GetSystemParm("SP_Timer_AutoStart"))
			{
				chkAutoStartTimer.Checked = true;
			}
			else
			{
				chkAutoStartTimer.Checked = false;

			}
        }

		/// <summary>
		///  Populates the Issue Ticket tab with the predefined list.
		/// </summary>
	  
		private void BuildIssueTicketTab()
		{
			int iCnt = 0;
			bool chkenabled = false;
			char[] delim = {';'};
			string[] arrTicketString = new string[2];

			this.cblIssueTicket.Items.Clear();
			DataTable dt = new DataTable();
			dt.Columns.Add("display");
			dt.Columns.Add("value");
			dt.Columns.Add("seq");
			dt.Columns.Add("enabled");

			// Parameters are read at sequence 1, 2, 3 and so on until the first empty value. A gap
			// in the sequence therefore ends the list early.
			while(this.objSysParms.GetSystemParm("IssueTicket",++iCnt)!="")
			{
				
				DataRow dr = dt.NewRow();
				// Each value is split on ';'. Index 1 is shown as text and index 0 is stored as
				// the item value. A value with no ';' throws IndexOutOfRangeException.
				arrTicketString = this.objSysParms.GetSystemParm("IssueTicket",iCnt).Split(delim);
				chkenabled = this.objSysParms.GetSystemParmLong("IssueTicket", iCnt) == "1"?true:false;
				// The sequence number becomes the item key. This keeps the display order in step
				// with the parameter sequence.
				this.cblIssueTicket.Items.Add(new ListItem(iCnt.ToString(), arrTicketString[1], arrTicketString[0]),chkenabled);
				
			}
		}

        /// <summary>
        /// Populate Network Scan Options tab in CI Discovery settings.
        /// </summary>
        private void PopulateNetworkScanTab()
        {
            Credentials creds = AuditManager.GetDefaultCredentials();

            networkScanCredentials1.SelectedDefaultCredentials = creds;

            string sValue = objSysParms.GetSystemParm("CID_SetLoginUserAsCustomer");
            if (!String.IsNullOrEmpty(sValue))
            {
                try
                {
                    // A non-numeric value is swallowed by the catch below, and the check box is
                    // left unchanged.
                    chkCISetCustomer.Checked = Convert.ToInt32(sValue) == 1;
                }
                catch
                {
                }
            }

            sValue = objSysParms.GetSystemParm("CID_Audit_Inbox_Folder");
            if (!String.IsNullOrEmpty(sValue))
            {
                txtAuditInboxFolder.Text = sValue;
            }

            sValue = objSysParms.GetSystemParm("CID_Audit_Cache_Folder");
            if (!String.IsNullOrEmpty(sValue))
            {
                txtAuditCacheFolder.Text = sValue;
            }
        }

		/// <summary>
		///  Populates the Knowledge Base article prefix letters and the internal flag.
		/// </summary>
		private void BuildKbaseInfo()
		{
			lblKbasePrefix.Text = GetDBLabelText("KBase.frmArticleIDFormat.PREFIX_LETTER");

			KnowledgeBase objKnowledgeBase = new KnowledgeBase();
			IDataReader idrPrefixLetters = objKnowledgeBase.GetArticlePrefixLetters();
			// Items are appended without clearing the list first. A repeated call would duplicate
			// them, so this depends on the tab being built only once.
			while (idrPrefixLetters.Read())
			{
				string strSeq = idrPrefixLetters["PARM_ID_SEQ"].ToString();
				string strPrefix = idrPrefixLetters["PARM_VALUE"].ToString();
				ListItem liPrefix = new ListItem(strSeq, strSeq, strPrefix);
				lstKBPrefixLetter.Items.Add(liPrefix);
			}
			idrPrefixLetters.Close();

			chkKBInternal.Checked = objSysParms.GetSystemParm("KBInternal") == "1";
		}

		/// <summary>
		///  Build Knowledge base keywords available fields.
		/// </summary>
		private void BuildKBKeywordsAvailFields()	
		{
			lstKBFieldsAvailable.Items.Clear();

			SetupOptions cSetupOptions = new SetupOptions();
			IDataReader idrData = null;

			try
			{
				idrData = cSetupOptions.GetKBKeywordsAvailFields();
				while (idrData.Read())
				{
					string strValue = idrData["QF_DATA_COLUMN"].ToString();
					string strLabel = "";
					// Check if column is not needed for the KB Keywords, remove it and take it out from the list.
					if (strValue == "IS_CONTRACT_INSTANCE_ID" || 
						strValue == "IS_CREATE_DATETIME" ||
						strValue == "IS_CREATE_USER_ID" ||
						strValue == "IS_DUE_DATE" ||
						strValue == "IS_PHONE" ||
						strValue == "IS_PRIORITY_ID" ||
						strValue == "IS_RECEIVED_DATETIME" ||
						strValue == "IS_RESOLVED_BY_USER_ID" ||
						strValue == "IS_RESOLVED_DATETIME" ||
						strValue == "IS_SUMMARY" ||
						strValue == "IS_UPDATE_DATETIME" ||
						strValue == "IS_UPDATE_USER_ID" ||
						strValue == "IS_RESOLUTION" ||
						strValue == "IS_DESCRIPTION" )
					{
						if (idrData["QF_DATA_LABEL"].ToString() == "")
						{
							strLabel = GetDBLabelText(strValue);
						}
						else
						{
							strLabel = idrData["QF_DATA_LABEL"].ToString();
						}
						ListItem liKBFields = new ListItem(strValue, strValue, strLabel);
						lstKBFieldsAvailable.Items.Add(liKBFields);
					}
				}
			}
			catch (Exception err)
			{
				// The original exception is wrapped as the inner exception. The message is shared
				// with the other field-list builders, so the stack trace is what identifies the
				// source.
				throw new Exception("An error ocurred building query available list", err);
			}
			finally
			{
				// The reader is closed only if it was opened and is still open. This covers a
				// failure inside GetKBKeywordsAvailFields, where idrData would still be null.
				if ((idrData != null) && (!idrData.IsClosed))
				{
					idrData.Close();
				}
				cSetupOptions = null;
			}
		}
		/// <summary>
		///  Build Knowledge Base keywords fields
		/// </summary>
		private void BuildKBKeywordsFields()	
		{
			lstKBFieldsSelected.Items.Clear();

			SetupOptions cSetupOptions = new SetupOptions();
			IDataReader idrData = null;			
			
			try
			{
				idrData = cSetupOptions.GetKBKeywordsFields();
				while (idrData.Read())
				{
					string strValue = idrData["QF_DATA_COLUMN"].ToString();
					string strLabel = "";
					if (idrData["QF_DATA_LABEL"].ToString() == "")
					{
						strLabel = GetDBLabelText(strValue);
					}
					else
					{
						strLabel = idrData["QF_DATA_LABEL"].ToString();
					}
					ListItem liKBFields = new ListItem(strValue, strValue, strLabel);
					lstKBFieldsSelected.Items.Add(liKBFields);
				}
			}
			catch (Exception err)
			{
				throw new Exception("An error ocurred building query available list", err);
			}
			finally
			{
				if ((idrData != null) && (!idrData.IsClosed))
				{
					idrData.Close();
				}
				cSetupOptions = null;
			}
		}

		/// <summary>
		///  Populates the KBPrefix tab which handles the KB Article Prefixes
		/// </summary>
		private void BuildKBPrefixInfo()
		{
			BuildKbaseInfo();
		}
		/// <summary>
		///  Build License tab
		/// </summary>
		/// <remarks>
		///  This method gets the License infornation from SYSTEM_PARMS table.
		/// </remarks>
		private void BuildLicenseInfo()
		{
			txtLicCustomerName.Text = objSysParms.GetSystemParm("LD", 1);
			txtLicCompanyName.Text = objSysParms.GetSystemParm("LD", 2);
			txtLicKey.Text = objSysParms.GetSystemParm("LD", 3);    
			
		}

		/// <summary>
		/// Build System Activity available fields
		/// </summary>
		private void BuildSysActivityAvailFields()
		{
			lstSAFieldsAvailable.Items.Clear();

			SetupOptions cSetupOptions = new SetupOptions();
			IDataReader idrData = null;

			try
			{	
				idrData = cSetupOptions.GetSysActivityAvailFields();
				while (idrData.Read())
				{
					string strValue = idrData["QF_DATA_COLUMN"].ToString();
					string strLabel = "";
					// These system-generated columns are excluded from the activity fields the
					// user can pick.
					if ((strValue != "IS_ISSUE_NO") && // Remove System Generated fields
						(strValue != "IS_CREATE_DATETIME") &&
						(strValue != "IS_CREATE_USER_ID") &&
						(strValue != "IS_UPDATE_DATETIME") &&
						(strValue != "IS_UPDATE_USER_ID") &&
						(strValue != "IS_ORIGIN")) // Exclude User Entered fields
					{
						if (idrData["QF_DATA_LABEL"].ToString() == "")
						{
							strLabel = GetDBLabelText(strValue);
						}
						else
						{
							strLabel = idrData["QF_DATA_LABEL"].ToString();
						}
						ListItem liSAFields = new ListItem(strValue, strValue, strLabel);
						lstSAFieldsAvailable.Items.Add(liSAFields);
					}
				}
			}
			catch (Exception err)
			{
				throw new Exception("An error ocurred building query available list", err);
			}
			finally
			{
				if ((idrData != null) && (!idrData.IsClosed))
				{
					idrData.Close();
				}
				cSetupOptions = null;
			}
		}
		/// <summary>
		/// Build System Activity fields.
		/// </summary>
		private void BuildSysActivityFields()	
		{
			lstSASelectedFields.Items.Clear();

			SetupOptions cSetupOptions = new SetupOptions();
			IDataReader idrData = null;
            bool bFound = false;

			try
			{
                // The rule fields are loaded once, before the loop, rather than queried again for
                // each column.
                DataTable dtRALNERELRuleFields =cSetupOptions.GetRALNERELRuleFields();

				idrData = cSetupOptions.GetSysActivityFields();
				while (idrData.Read())
				{
					string strValue = idrData["QF_DATA_COLUMN"].ToString();
					string strLabel = "";
					if (idrData["QF_DATA_LABEL"].ToString() == "")
					{
						strLabel = GetDBLabelText(strValue);
					}
					else
					{
						strLabel = idrData["QF_DATA_LABEL"].ToString();
					}

                    if (dtRALNERELRuleFields.Rows.Count > 0)
                    {
                        // Single quotes are doubled so that a column name containing a quote
                        // cannot break the DataTable.Select filter expression.
                        DataRow[] drRALNERELRuleField = dtRALNERELRuleFields.Select("NK_KEYFIELD_TAG='" + strValue.Replace("'", "''") + "'");
                        if (drRALNERELRuleField.Length > 0)
                        {
                            bFound = true;
                            // A trailing "*" marks a field used by a rule. The lblRALNERELField label
                            // explains the marker.
                            strLabel += "*";
                        }                        
                    }

                    // bFound is never reset within the loop. Once one field matches, the label
                    // stays visible for the rest of the fields.
                    if (bFound)
                    {
                        lblRALNERELField.Visible = true;                        
                    }
                    else
                    {
                        lblRALNERELField.Visible = false;                        
                    }
                    
                    ListItem liSAFields = new ListItem(strValue, strValue, strLabel);
					lstSASelectedFields.Items.Add(liSAFields);
				}
			}
			catch (Exception err)
			{
				throw new Exception("An error ocurred building query available list", err);
			}
			finally
			{
				if ((idrData != null) && (!idrData.IsClosed))
				{
					idrData.Close();
				}
				cSetupOptions = null;
			}
		}
		/// <summary>
		/// Build Time spent Info
		/// </summary>
		private void BuildTimeSpentInfo()
		{
			string strTimeSpentOption = "";

			strTimeSpentOption = objSysParms.GetSystemParm("timespent_option", 1);

			// Values other than "1", "2" or "3" leave all the radio buttons at their designer
			// state.
			if (strTimeSpentOption != "") 
			{ 
				switch (strTimeSpentOption) 
				{ 
					case "1": 
						rdoIssueTime.Checked = true; 
						break; 
					case "2": 
						rdoActivityTime.Checked = true; 
						break; 
					case "3": 
						rdoIssueAndActivity.Checked = true; 
						break; 
					default: 
						break; 
				} 
			}
		}

		/// <summary>
		///  Build Timestamp
		/// </summary>
		private void BuildTimestampInfo()
		{
			DataTable dtTSFormat = new DataTable();

			// Load the combobox items (formatting)
			cboTSUserFormat.Items.Add("");
			cboTSUserFormat.Items.Add(Login.strLogonName);
			cboTSUserFormat.Items.Add(Login.strUserFullName);

			// The date items are sample renderings of the current time. The stored value is the
			// index, not a format string: 0 for short date, 1 for full date and time, 2 for long
			// date.
			cboTSDateFormat.Items.Add(DateTime.Now.ToShortDateString());
			cboTSDateFormat.Items.Add(DateTime.Now.ToString());
			cboTSDateFormat.Items.Add(DateTime.Today.ToLongDateString());

			// Save it on a local variable
			string strTSUserFormat = "";
			string strTSDateFormat = "";

			strTSUserFormat = objSysParms.GetSystemParm("ts_userformat", 1);
			strTSDateFormat = objSysParms.GetSystemParm("ts_dateformat",1);

			if (strTSUserFormat == "")
			{
				// An unset parameter falls back to index 0. A non-numeric value throws from
				// int.Parse, and an index past the end of the list throws
				// ArgumentOutOfRangeException.
				strTSUserFormat = "0";
			}

			if (strTSDateFormat == "")
			{
				strTSDateFormat = "0";
			}

			cboTSUserFormat.SelectedIndex = int.Parse(strTSUserFormat);
			cboTSDateFormat.SelectedIndex = int.Parse(strTSDateFormat);

			// Called after both indexes are set so the preview matches the loaded selection.
			DisplayTimestampLabel();
		}
		/// <summary>
		/// Build Web Settings information
		/// </summary>
		/// <remarks>
		///  This method retrieves the Web Settings information from SYSTEM_PARMS table.
		/// </remarks>
		private void BuildWebSettingsInfo()
		{
			txtBridgeAccessUrl.Text = objSysParms.GetSystemParm("bac_enduser_url");
			if(objSysParms.GetSystemParm("bac_show_admin_link") == "1")
			{
				chkShowBACAdminLink.Checked = true;
			}
			else
			{
				chkShowBACAdminLink.Checked = false;
			}
		}

		/// <summary>
		/// Method checks if a connection is active to test email
		/// </summary>
		/// <returns>True if there is a connection</returns>
		private bool CheckTestSendMailConnection()
		{
			// Convert.ToInt32 throws if the port box is empty or not numeric. The caller has to
			// handle that.
			return Mail.CheckSendMailConnection(txtSMTPServer.Text , txtSMTPUserName.Text , txtSMTPPassword.Text , Convert.ToInt32(txtPortNumber.Text.Trim()),txtAccountName.Text);
		}

		/// <summary>
		/// Method checks whether to enable or disable Up and Down arrow keys
		/// </summary>
		private void CheckUpDownButtons()
		{
			// SelectedIndex is -1 when nothing is selected, and then both arrows stay enabled.
			// With a single item, both end up disabled.
			if(cblIssueTicket.SelectedIndex==0)
				btnRowUp.Enabled = false;
			else
				btnRowUp.Enabled = true;

			if(cblIssueTicket.SelectedIndex==cblIssueTicket.Items.Count-1)
			   btnRowDown.Enabled = false;
			else
				btnRowDown.Enabled = true;
		}

        /// <summary>
        /// Converts local path to UNC Path
        /// </summary>
        /// <param name="LocalPath">Local path to be converted</param>
        /// <returns></returns>
        private string ConvertToUnc(string LocalPath)
        {
            try
            {
                string UncPath = Garrario.HelpDesk.BusCommon.ShareCollection.PathToUnc(LocalPath);
                // An empty result means no share maps to this path, so the local path is returned
                // as it is.
                if (UncPath == string.Empty)
                {
                    return LocalPath;
                }
                return UncPath;
            }
            catch (Exception)
            {
                // A failed conversion is logged and shown to the user, then the original path is
                // returned so the caller can carry on.
                ErrorCodes.LogErrorWithMsgBox("ERROR_CONVERTING_TO_UNC_PATH", "System Options", "ConvertToUnc");
                return LocalPath;
            }
        }

        /// <summary>
        ///  Controls the displaying mechanism of actively visited tab in Options dialog.
        /// </summary>
        /// <remarks>
        ///  This method allows only the active tab to be build. This also track all the changes on the active tab.  
        /// </remarks>
        private void DisplayActiveDirectoryTab()
        {
            // Data is loaded and change tracking is attached once only. Tracking is hooked up
            // after loading, so filling the controls does not count as a user change.
            if (!bActiveDirectoryTabClicked)
            {
                BuildActiveDirectoryInfo();
                TrackActiveDirectoryTabChanges();
            }
            bActiveDirectoryTabClicked = true;
        }
		/// <summary>
		///  Controls the displaying of Directories Tab
		/// </summary>
		/// <remarks>
		///  This method allows only the active tab to be build. This also track all the changes on the active tab.  
		/// </remarks>
		private void DisplayDirectoriesTab()
		{
			if (!bDirectoriesTabClicked)
			{
				BuildDirectoriesInfo();
				TrackDirectoriesTabChanges();
			}
			bDirectoriesTabClicked = true;
		}
		/// <summary>
		/// Controls the Build and the Tracking mechanism of the Email Settings tab
		/// </summary>
		/// <remarks>
		/// Build and tracking are triggered only the first time the tab is accessed.
		/// </remarks>
		private void DisplayEmailSettingsTab()
		{
			if (!bEmailSettingsTabClicked)
			{
				BuildEmailSettingsInfo();
				TrackEmailSettingsTabChanges();
			}
			bEmailSettingsTabClicked = true;
		}
		/// <summary>
		/// Controls the Build and the Tracking mechanism of the General Configuration tab
		/// </summary>
		/// <remarks>
		/// Build and tracking are triggered only the first time the tab is accessed.
		/// </remarks>
		private void DisplayGeneralTab()
		{
			if (!bGeneralTabClicked)
			{
				BuildGeneralInfo();
				TrackGeneralTabChanges();
			}
			bGeneralTabClicked = true;
		}
		/// <summary>
		/// Controls the Build and the Tracking mechanism of the Issue Ticket  tab
		/// </summary>
		/// <remarks>
		/// Build and tracking are triggered only the first time the tab is accessed.
		///</remarks>
		private void DisplayIssueTicketTab()
		{
			if(!bIssueTicketTabClicked)
			{
				BuildIssueTicketTab();
				TrackIssueTicketTabChanges();
			}
			bIssueTicketTabClicked = true;

		}

        /// <summary>
        /// Controls the Build of the Network Scan Options in Discovery tab
        /// </summary>
        /// <remarks>
        /// Build is triggered only the first time the tab is accessed.
        ///</remarks>
        private void DisplayNetScanOptionTab()
        {
            if (!bNetworkScanTabClicked)
            {
                // Unlike the other tabs, no change tracking is attached here. Edits on this tab
                // are not picked up by a tracking hook.
                PopulateNetworkScanTab();
            }
            bNetworkScanTabClicked = true;

        }


        /// <summary>
        ///  Controls the Build and the Tracking mechanism of the Knowledge Base keywords tab
        /// </summary>
        /// <remarks>
        ///  Build and tracking are triggered only the first time the tab is accessed.
        /// </remarks>
        private void DisplayKBKeywordsTab()
		{
			if (!bKBKeywordsTabClicked)
			{
				BuildKBKeywordsAvailFields();
				BuildKBKeywordsFields();
				TrackKBKeywordsTabChanges();
				// Single-item moves start disabled because nothing is selected yet. The move-all
				// buttons depend on whether each list has items.
				btnKB_ArrowRight.Enabled = false;
				btnKB_ArrowLeft.Enabled = false;
				if (lstKBFieldsAvailable.Items.Count > 0)
				{
					btnKB_DblArrowRight.Enabled = true;
				}
				else
				{
					btnKB_DblArrowRight.Enabled = false;
				}
				
				if (lstKBFieldsSelected.Items.Count > 0)
				{
					btnKB_DblArrowLeft.Enabled = true;
				}
				else
				{
					btnKB_DblArrowLeft.Enabled = false;
				}
			}
			bKBKeywordsTabClicked = true;
		}
		/// <summary>
		/// Control the Build and Track of the KBPrefix tab
		/// </summary>
		private void DisplayKBPrefixTab()
		{
			if (!bKBPrefixTabClicked)
			{
				BuildKBPrefixInfo();
				TrackKBPrefixTabChanges();
			}
			bKBPrefixTabClicked = true;
		}
		/// <summary>
		///  Controls the Build and the Tracking mechanism of the License tab
		/// </summary>
		/// <remarks>
		///  Build and tracking are triggered only the first time the tab is accessed.
		/// </remarks>
		private void DisplayLicenseTab()
		{
			if (!bLicenseTabClicked)
			{
				BuildLicenseInfo();
				TrackLicenseTabChanges();
			}
			bLicenseTabClicked = true;
		}

		/// <summary>
		/// Displays the TimeStamp Label in General configuration tab
		/// </summary>
		private void DisplayTimestampLabel()
		{			
			// Count is never negative, so this guard never returns.
			if (cboTSUserFormat.Items.Count < 0)
			{
				return;
			}
				
			string strUserName="";
			string strDateTime="";
			string strFinalLbl="";

			// Display the Label according to User selection
			int iCboUserFormat = cboTSUserFormat.SelectedIndex;

			switch (iCboUserFormat)
			{
				case 0:
					strUserName = "";
					break;
				case 1: // Logon Name
					strUserName = Login.strLogonName;
					break;
				case 2: // Full Name
					strUserName = Login.strUserFullName;
					break;
				default:
					break;

			}


			// Display the Date according to the User Selection
			switch (cboTSDateFormat.SelectedIndex)
			{
				case 0: // Short Format
					DateTime dtShortDate = DateTime.Now;
					strDateTime = dtShortDate.ToShortDateString();
					break;
				case 1: // Long Format
					DateTime dtLongFormat = DateTime.Now;
					strDateTime = dtLongFormat.ToString();
					break;
				case 2: // Today's complete Date
					strDateTime = DateTime.Today.ToLongDateString();
					break;
				default:
					break;
			}

			// Index 0 means no user name. The label then shows only the date, for example "[date]"
			// instead of "[name, date]".
			if (cboTSUserFormat.SelectedIndex == 0)
			{
				strFinalLbl = "[" + strDateTime + "]";
			}
			else
			{
				strFinalLbl = "[" + strUserName + ", " + strDateTime + "]";
			}

			// Display the text
			lblTimeStampFormat.Text = strFinalLbl; 

		}
		/// <summary>
		///  Controls the Build and the Tracking mechanism of the System Activity tab
		/// </summary>
		/// <remarks>
		///  Build and tracking are triggered only the first time the tab is accessed.
		/// </remarks>
		private void DisplaySystemActivitiesTab()
		{
			if (!bSysActivitiesTabClicked)
			{
				BuildSysActivityAvailFields();
				BuildSysActivityFields();
				TrackSysActivitiesTabChanges();
				btnSA_ArrowRight.Enabled = false;
				btnSA_ArrowLeft.Enabled = false;
				if (lstSAFieldsAvailable.Items.Count > 0)
				{
					btnSA_DblArrowRight.Enabled = true;
				}
				else
				{
					btnSA_DblArrowRight.Enabled = false;
				}
				
				if (lstSASelectedFields.Items.Count > 0)
				{
					btnSA_DblArrowLeft.Enabled = true;
				}
				else
				{
					btnSA_DblArrowLeft.Enabled = false;
				}
			}
			bSysActivitiesTabClicked = true;
		}
		/// <summary>
		///  Controls the Build and the Tracking mechanism of the Web Settings tab
		/// </summary>
		/// <remarks>
		///  Build and tracking are triggered only the first time the tab is accessed.
		/// </remarks>
		private void DisplayWebSettingsTab()
		{
			if (!bWebSettingsTabClicked)
			{
				BuildWebSettingsInfo();
				TrackWebSettingsTabChanges();
			}
			bWebSettingsTabClicked = true;
		}

		#endregion
	}
}
