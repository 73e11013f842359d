/*
 * Saves the options dialog's tabs and an edited issue ticket, and wires the dialog's event
 * handlers. Each tab's Save method writes control values through objSysParms.SaveSystemParm, or
 * through Mail and AuditManager, inside one try block. Any failure sets the shared bSaveError flag
 * and shows the logged error. An issue ticket is saved on its own, keyed by strEditIssueTicketId,
 * which OpenReportFile clears and SaveIssueTicket resets after storing. The remaining helpers
 * import licence fields from an INI file, filter typed characters and log exceptions.
 */
using System;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDeskBus.InboundMail;
using CryptTools = Garrario.Common.Utilities.CryptTools;

namespace Garrario.HelpDesk.Setup.Options
{
	/// <summary>
	/// The system options' event wiring, the labels, and the saving of the General, Directories,
	/// E-mail and HDAsset tabs and of an edited issue ticket; the value keys are those the Build*
	/// methods read.
	/// </summary>
	public partial class SystemOptions : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Wires the handlers the tabs' Track* methods leave out: the form, the tab control, the
		/// buttons and the boxes whose change marks their tab for saving.
		/// </summary>
		private void FormEvents()
		{
			// Each += adds another subscription, so this method must run once per form; a second
			// call would make every handler fire twice.
			this.Load += new EventHandler(SystemOptions_Load);
			tabcontrolOptions.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabcontrolOptions_SelectedTabChanged);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);

			chkADSignOn.CheckedChanged += new EventHandler(chkADSignOn_CheckedChanged);
			chkSingleSignonBAC.CheckedChanged += new EventHandler(chkSingleSignonBAC_CheckedChanged);
			chkAutoStartTimer.CheckedChanged += new EventHandler(chkAutoStartTimer_CheckedChanged);
			chkEnableDA.CheckedChanged += new EventHandler(chkEnableDA_CheckedChanged);
			txtDAPort.KeyPress += new KeyPressEventHandler(txtDAPort_KeyPress);

			btnImportLicense.Click += new EventHandler(btnImportLicense_Click);
			btnValidateLicense.Click += new EventHandler(btnValidateLicense_Click);
			btnResetLicense.Click += new EventHandler(btnResetLicense_Click);
			chkUnlockLicense.CheckedChanged += new EventHandler(chkUnlockLicense_CheckedChanged);

			btnBrowseAttachmentsDir.Click += new EventHandler(btnBrowseAttachmentsDir_Click);
			btnBrowseIndexDir.Click += new EventHandler(btnBrowseIndexDir_Click);
			btnBrowseReportsDir.Click += new EventHandler(btnBrowseReportsDir_Click);
			btnNetworkAttachmentsDir.Click += new EventHandler(btnNetworkAttachmentsDir_Click);
			btnNetworkIndexDir.Click += new EventHandler(btnNetworkIndexDir_Click);
			btnNetworkReportsDir.Click += new EventHandler(btnNetworkReportsDir_Click);

			btnResetSMTPPassword.Click += new EventHandler(btnResetSMTPPassword_Click);
			chkRouteThroughBridgeMail.CheckedChanged += new EventHandler(chkRouteThroughBridgeMail_CheckedChanged);
			chkSubscribeCcAddresses.CheckedChanged += new EventHandler(chkSubscribeCcAddresses_CheckedChanged);

			btnPreviewBACUrl.Click += new EventHandler(btnPreviewBACUrl_Click);
			chkKBInternal.CheckedChanged += new EventHandler(chkKBInternal_CheckedChanged);
			lstKBPrefixLetter.SelectedIndexChanged += new EventHandler(lstKBPrefixLetter_SelectedIndexChanged);
			lblDeleteKBPrefix.MouseHover += new EventHandler(lblDeleteKBPrefix_MouseHover);

			lstSAFieldsAvailable.SelectedIndexChanged += new EventHandler(lstSAFieldsAvailable_SelectedIndexChanged);
			lstSASelectedFields.SelectedIndexChanged += new EventHandler(lstSASelectedFields_SelectedIndexChanged);
			btnSA_ArrowLeft.MouseHover += new EventHandler(btnSA_ArrowLeft_MouseHover);
			btnSA_ArrowRight.MouseHover += new EventHandler(btnSA_ArrowRight_MouseHover);
			btnSA_DblArrowLeft.MouseHover += new EventHandler(btnSA_DblArrowLeft_MouseHover);
			btnSA_DblArrowRight.MouseHover += new EventHandler(btnSA_DblArrowRight_MouseHover);
			lstKBFieldsAvailable.SelectedIndexChanged += new EventHandler(lstKBFieldsAvailable_SelectedIndexChanged);
			lstKBFieldsSelected.SelectedIndexChanged += new EventHandler(lstKBSelectedFields_SelectedIndexChanged);
			btnKB_ArrowLeft.MouseHover += new EventHandler(btnKB_ArrowLeft_MouseHover);
			btnKB_ArrowRight.MouseHover += new EventHandler(btnKB_ArrowRight_MouseHover);
			btnKB_DblArrowLeft.MouseHover += new EventHandler(btnKB_DblArrowLeft_MouseHover);
			btnKB_DblArrowRight.MouseHover += new EventHandler(btnKB_DblArrowRight_MouseHover);

			cblIssueTicket.SelectedIndexChanged += new EventHandler(cblIssueTicket_SelectedIndexChanged);
			cblIssueTicket.ItemCheck += new ItemCheckEventHandler(cblIssueTicket_ItemCheck);
			cblIssueTicket.KeyPress += new KeyPressEventHandler(cblIssueTicket_KeyPress);
			btnAddIssueTicket.Click += new EventHandler(btnAddIssueTicket_Click);
			btnDeleteIssueTicket.Click += new EventHandler(btnDeleteIssueTicket_Click);
			btnSaveIssueTicket.Click += new EventHandler(btnSaveIssueTicket_Click);
			btnCancelIssueTicket.Click += new EventHandler(btnCancelIssueTicket_Click);
			btnRowUp.Click += new EventHandler(btnRowUp_Click);
			btnRowDown.Click += new EventHandler(btnRowDown_Click);
			txtIssueTicketName.TextChanged += new EventHandler(txtIssueTicketName_TextChanged);
			txtIssueTicketFileName.TextChanged += new EventHandler(txtIssueTicketFileName_TextChanged);

			chkCISetCustomer.CheckedChanged += new EventHandler(chkCISetCustomer_CheckedChanged);
			networkScanCredentials1.Modified += new EventHandler(networkScanCredentials1_Modified);
			// Both audit folder buttons share one browse handler, and the UNC pair below shares
			// another, so those handlers must use the sender to tell which text box to fill.
			btnAuditInboxFolder.Click += new EventHandler(btnSelectFolder_Click);
			btnAuditCacheFolder.Click += new EventHandler(btnSelectFolder_Click);
			btnAuditInboxFolderAsUNC.Click += new EventHandler(btnFolderAsUNC_Click);
			btnAuditCacheFolderAsUNC.Click += new EventHandler(btnFolderAsUNC_Click);
		}

		/// <summary>
		/// The caption and the buttons common to all tabs.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// The caption comes from the static labels and the buttons from the database labels.
			this.Text = GetStaticLabelText("FORM_CAPTION");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
		}

		private void SaveGeneralTab()
		{
			// One try covers the whole tab, so the first failing save skips every later value
			// here, and the remaining tabs then see bSaveError set.
			try
			{
				SaveTimeSpentInfo();
				SaveTimestampInfo();
				// Check boxes are stored as the strings "1" and "0".
				objSysParms.SaveSystemParm("ResetResolvedInfo", 1, chkStatus.Checked ? "1" : "0");
				objSysParms.SaveSystemParm("UseBusinessHours", 1, chkUseBusHours.Checked ? "1" : "0");
				objSysParms.SaveSystemParm("DisplaySelectLayout", 1, chkDisplaySelectLayout.Checked ? "1" : "0");
				objSysParms.SaveSystemParm("FilterCustomers", 1, chkFilterCustomers.Checked ? "1" : "0");
				objSysParms.SaveSystemParm("SP_Remote_Control_Enabled", 1, chkEnableDA.Checked ? "1" : "0");
				// Stored trimmed as typed; the KeyPress handler wired to txtDAPort is what limits
				// its characters.
				objSysParms.SaveSystemParm("SP_Remote_Control_Port", 1, txtDAPort.Text.Trim());
				objSysParms.SaveSystemParm("SP_Timer_AutoStart", 1, chkAutoStartTimer.Checked ? "1" : "0");
				// The single sign-on settings go with the licence option that offers them.
				if (chkADSignOn.Enabled)
				{
					objSysParms.SaveSystemParm("SP_Single_SignOn", 1, chkADSignOn.Checked ? "1" : "0");
					objSysParms.SaveSystemParm("bac_single_signon", 1, chkSingleSignonBAC.Checked ? "1" : "0");
				}
			}
			catch (Exception e)
			{
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveGeneralTab");
			}
		}

		private void SaveDirectoriesTab()
		{
			try
			{
				// Paths are saved trimmed but otherwise unchecked, so an empty box stores an empty
				// directory.
				objSysParms.SaveSystemParm("attachdir", 1, txtAttachmentsDir.Text.Trim());
				objSysParms.SaveSystemParm("indexdir", 1, txtIndexDir.Text.Trim());
				objSysParms.SaveSystemParm("reportsdir", 1, txtReportsDir.Text.Trim());
			}
			catch (Exception e)
			{
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveDirectoriesTab");
			}
		}

		/// <summary>
		/// Stores the mail settings in the order BuildEmailSettingsInfo reads them: the client
		/// (OUTLOOK for Exchange, SMTP for Internet mail), server, port, account, display name, user,
		/// the password encrypted, and the default template.
		/// </summary>
		private void SaveEmailSettingsTab()
		{
			try
			{
				// An empty password is saved as empty rather than encrypted. Any other text is
				// stored only in its encrypted form.
				string strPassword = txtSMTPPassword.Text;
				if (strPassword != "")
				{
					strPassword = CryptTools.Crypting.Encrypt(strPassword);
				}
				// With no template selected, "0" is stored as the template id.
				string strTemplateID = (cboEmailTemplates.SelectedValue == null) ? "0" : cboEmailTemplates.SelectedValue.ToString();
				// With authentication unchecked, the user name and password are saved as empty
				// strings, which clears any stored credentials.
				Mail.SaveEmailOptions(rdoMicrosoftExchange.Checked ? "OUTLOOK" : "SMTP", txtSMTPServer.Text.Trim(), txtPortNumber.Text.Trim(),
					txtAccountName.Text.Trim(), txtDisplayName.Text.Trim(), chkAuthenticate.Checked ? txtSMTPUserName.Text.Trim() : "",
					chkAuthenticate.Checked ? strPassword : "", strTemplateID);

				// The two flags are applied by setting them as properties on a new EmailHandler.
				EmailHandler objEmailHandler = new EmailHandler();
				objEmailHandler.RouteThroughBridgeMail = chkRouteThroughBridgeMail.Checked;
				objEmailHandler.SubscribeCcAddresses = chkSubscribeCcAddresses.Checked;
			}
			catch (Exception e)
			{
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveEmailSettingsTab");
			}
		}

		/// <summary>
		/// The HDAsset settings PopulateNetworkScanTab reads, and the default scan account.
		/// </summary>
		private void SaveCIDiscoveryTab()
		{
			try
			{
				objSysParms.SaveSystemParm("CID_SetLoginUserAsCustomer", 1, chkCISetCustomer.Checked ? "1" : "0");
				objSysParms.SaveSystemParm("CID_Audit_Inbox_Folder", 1, txtAuditInboxFolder.Text.Trim());
				objSysParms.SaveSystemParm("CID_Audit_Cache_Folder", 1, txtAuditCacheFolder.Text.Trim());
				// The default scan account is written only when the credentials control raised
				// Modified, so an untouched control keeps the stored account.
				if (networkScanCredentials1.IsModified)
				{
					Garrario.HelpDeskBus.Audit.AuditManager.SaveDefaultCredentials(networkScanCredentials1.SelectedDefaultCredentials);
				}
			}
			catch (Exception e)
			{
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveCIDiscoveryTab");
			}
		}

		/// <summary>
		/// Stores the issue ticket being edited in its slot as "name;file".
		/// </summary>
		private void SaveIssueTicket()
		{
			// An empty id means no existing ticket is open for editing, so nothing is stored.
			if (strEditIssueTicketId == "")
			{
				return;
			}
			// The id becomes the parameter's second argument. int.Parse throws on a non-numeric
			// id, and this method has no catch, so the exception reaches the caller. For example,
			// the name "Weekly" with the file "weekly.rpt" is stored as "Weekly;weekly.rpt".
			objSysParms.SaveSystemParm("IssueTicket", int.Parse(strEditIssueTicketId), txtIssueTicketName.Text + ";" + txtIssueTicketFileName.Text);
			// The edit state is cleared before the rebuild so the refreshed tab shows no ticket
			// still in edit.
			strEditIssueTicketId = "";
			bolIssueTicketChanged = false;
			BuildIssueTicketTab();
		}

		/// <summary>
		/// Picks a report file for a new issue ticket; its name is then typed and the ticket saved.
		/// </summary>
		private void OpenReportFile()
		{
			using (OpenFileDialog dlgReport = new OpenFileDialog())
			{
				dlgReport.Filter = "Reports (*.rpt;*.rpx)|*.rpt;*.rpx|All files (*.*)|*.*";
				dlgReport.InitialDirectory = objSysParms.GetSystemParm("reportsdir");
				// Cancelling the dialog leaves the ticket boxes and edit state unchanged.
				if (dlgReport.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				// Only the file name is kept, not its folder. For example, C:\Reports\Weekly.rpt
				// gives the file "Weekly.rpt" and the suggested name "Weekly".
				txtIssueTicketFileName.Text = System.IO.Path.GetFileName(dlgReport.FileName);
				txtIssueTicketName.Text = System.IO.Path.GetFileNameWithoutExtension(dlgReport.FileName);
			}
			bolNewIssueTicket = true;
			// With the id empty, SaveIssueTicket returns without storing; bolNewIssueTicket is
			// what marks this entry as new.
			strEditIssueTicketId = "";
			txtIssueTicketName.Enabled = true;
			btnSaveIssueTicket.Enabled = true;
			btnCancelIssueTicket.Enabled = true;
			txtIssueTicketName.Focus();
		}

		/// <summary>
		/// Fills the licence boxes from a license.ini file, as the licence window imports it.
		/// </summary>
		private void ImportLicense()
		{
			using (OpenFileDialog dlgLicense = new OpenFileDialog())
			{
				dlgLicense.Filter = "License Files (license.ini)|license.ini";
				dlgLicense.InitialDirectory = System.Windows.Forms.Application.StartupPath;
				if (dlgLicense.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				Garrario.HelpDeskBus.CommonTools.IniFile objIni = new Garrario.HelpDeskBus.CommonTools.IniFile(dlgLicense.FileName);
				// Each value is copied only when non-empty, so a missing key leaves the current
				// box text in place. LD2 fills the customer name, LD1 the company name and LD3 the
				// key.
				if (objIni.IniReadValue("BridgeTrak", "LD2").Length > 0)
				{
					txtLicCustomerName.Text = objIni.IniReadValue("BridgeTrak", "LD2");
				}
				if (objIni.IniReadValue("BridgeTrak", "LD1").Length > 0)
				{
					txtLicCompanyName.Text = objIni.IniReadValue("BridgeTrak", "LD1");
				}
				if (objIni.IniReadValue("BridgeTrak", "LD3").Length > 0)
				{
					txtLicKey.Text = objIni.IniReadValue("BridgeTrak", "LD3");
					// Validation is offered only once a key has been read from the file.
					btnValidateLicense.Enabled = true;
				}
			}
		}

		private bool IsNumeric(char chrValue)
		{
			// Only the ASCII digits pass, so signs, decimal points and control keys such as
			// backspace are rejected.
			return (chrValue >= '0' && chrValue <= '9');
		}

		/// <summary>
		/// Letters, and backspace, copy, paste and cut.
		/// </summary>
		private bool IsAlphabetBasedEntry(char chrValue)
		{
			if ((chrValue >= 'a' && chrValue <= 'z') || (chrValue >= 'A' && chrValue <= 'Z'))
			{
				return true;
			}
			// These codes are backspace (8) and Ctrl+C, Ctrl+V and Ctrl+X (3, 22 and 24).
			return (chrValue == (char)8 || chrValue == (char)3 || chrValue == (char)22 || chrValue == (char)24);
		}

		/// <summary>
		/// Logs the error and displays the error message in message box
		/// </summary>
		private void LogError(Exception ex, string strMethodName)
		{
			// When the exception wraps another, the inner message is shown, since it names the
			// underlying cause.
			string strErrorMsg = (ex.InnerException == null) ? ex.Message : ex.InnerException.Message;
			// Unlike the Save methods, which log e.ToString() under the form caption, this logs
			// only the message under cnstMODULE_NAME.
			Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strErrorMsg, cnstMODULE_NAME, strMethodName);
		}
	}
}
