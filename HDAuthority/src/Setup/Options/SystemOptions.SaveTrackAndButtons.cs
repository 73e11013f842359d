/*
 * Saves the option tabs of a setup dialog and handles their buttons and list edits. The Save
 * methods read controls, write values through objSysParms or business objects, and set the shared
 * bSaveError flag when a write throws. The Track methods wire change handlers. Those handlers call
 * SetFormChangedFlag and set per-tab flags such as bSaveMiscTab or bSaveKBKeywordsTab. The license
 * save validates the new key in a loop that can reopen an entry dialog, restart the application or
 * exit it. The issue-ticket handlers keep numbered IssueTicket system parameters matched to the
 * list positions.
 */
using System.Windows.Forms;

namespace Garrario.HelpDesk.Setup.Options
{
	public partial class SystemOptions : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Collects the Text of every item in lstKBPrefixLetter, in list order, and passes them to
		/// SaveKBPrefixLetters. It then writes the KBInternal flag. Because both calls sit in one
		/// try, a failure in the prefix save skips the KBInternal write. It also sets bSaveError
		/// and shows the logged error.
		/// </summary>
		private void SaveKbasePrefixInfo()
		{
			string[] astrList = null;
			Garrario.HelpDesk.Common.ListItem liListItem = null;
			Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase objKnowledgeBase = null;
			try
			{
				// The array is sized to the item count, so an empty list still sends a zero-length
				// array.
				astrList = new string[lstKBPrefixLetter.Items.Count];
				for (int i = 0; i <= lstKBPrefixLetter.Items.Count - 1; i++){
					liListItem = new Garrario.HelpDesk.Common.ListItem();
					// A list item that is not a ListItem throws InvalidCastException here, which
					// the catch below handles.
					liListItem = (Garrario.HelpDesk.Common.ListItem) lstKBPrefixLetter.Items[i];
					astrList[i] = liListItem.Text;
				}
				objKnowledgeBase = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();
				objKnowledgeBase.SaveKBPrefixLetters(astrList);
				// The checkbox is stored as "1" or "0" in slot 1 of KBInternal.
				objSysParms.SaveSystemParm("KBInternal", 1, (chkKBInternal.Checked ? "1" : "0"));
			}
			catch (System.Exception e)
			{
				// bSaveError is shared across the Save methods and records that at least one write
				// failed.
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveSetting");
			}
		}
		/// <summary>
		/// Same pattern as the prefix save, but it sends each selected item's Value rather than its
		/// Text to SaveKBKeywordsFields, in list order.
		/// </summary>
		private void SaveKBKeywordsTab()
		{
			string[] astrList = null;
			Garrario.HelpDesk.Common.ListItem liListItem = null;
			Garrario.HelpDesk.BusCommon.SetupOptions objSetupOptions = null;
			try
			{
				astrList = new string[lstKBFieldsSelected.Items.Count];
				for (int i = 0; i <= lstKBFieldsSelected.Items.Count - 1; i++){
					liListItem = new Garrario.HelpDesk.Common.ListItem();
					liListItem = (Garrario.HelpDesk.Common.ListItem) lstKBFieldsSelected.Items[i];
					astrList[i] = liListItem.Value;
				}
				objSetupOptions = new Garrario.HelpDesk.BusCommon.SetupOptions();
				objSetupOptions.SaveKBKeywordsFields(astrList);
				objSetupOptions = null;
			}
			catch (System.Exception e)
			{
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveSetting");
			}
		}
		/// <summary>
		/// Stores the license fields and validates them; the path depends on whether the typed key
		/// is in the generic user licensing format. On the non-generic path, it compares the "-WEB"
		/// and "-WIN" markers of the stored and new keys. It may ask the user to confirm a product
		/// switch before saving. Cancelling that prompt returns before anything is written.
		/// </summary>
		private void SaveLicenseTab()
		{
			if (!Garrario.HelpDesk.Common.LicenseUtils.IsGenericUserLicensingInput(txtLicKey.Text))
			{
				bool UseBridgeEssentials = false;
				bool showErrorMessage = false;
				string m_msgID = "";
				// This reads LD slot 3 before it is overwritten below, so it reflects the
				// previously stored key. For example, a stored key with only "-WEB" sets
				// UseBridgeEssentials.
				if ((objSysParms.GetSystemParm("LD", 3).Contains("-WEB")) && (!objSysParms.GetSystemParm("LD", 3).Contains("-WIN")))
				{
					UseBridgeEssentials = true;
				}
				// Example: if the stored key has both markers, UseBridgeEssentials stays false, so
				// a new key with only "-WEB" selects MSG_LAUNCH_BRIDGEESSENTIALS.
				if (txtLicKey.Text.Trim().Contains("-WEB") && (!txtLicKey.Text.Trim().Contains("-WIN")) && (UseBridgeEssentials == false))
				{
					m_msgID = "MSG_LAUNCH_BRIDGEESSENTIALS";
					showErrorMessage = true;
				}
				// Example: if the stored key is "-WEB"-only, any new key containing "-WIN" selects
				// MSG_LAUNCH_BRIDGETRAK.
				if ((txtLicKey.Text.Trim().Contains("-WIN")) && (UseBridgeEssentials == true))
				{
					m_msgID = "MSG_LAUNCH_BRIDGETRAK";
					showErrorMessage = true;
				}
				if (showErrorMessage == true)
				{
					// On OK, saving continues with m_msgID still set, and that later makes the
					// loop exit the application.
					DialogResult result = KSMessageBox(m_msgID, cnstMODULE_NAME, MessageBoxButtons.OKCancel);
					if (result == DialogResult.Cancel)
					{
						return;
					}
				}

				// The three LD slots are written before any validation call runs.
				objSysParms.SaveSystemParm("LD", 1, txtLicCustomerName.Text.Trim());
				objSysParms.SaveSystemParm("LD", 2, txtLicCompanyName.Text.Trim());
				objSysParms.SaveSystemParm("LD", 3, txtLicKey.Text.Trim());

				bool validLicenseTrak = false, validLicenseEssentials = false;
				// Repeats until the WIN or the WEB validation succeeds. A non-OK result from an
				// EnterLicense dialog breaks out early.
				do
				{
					// A database already set up for generic licensing does not fit this path, so
					// the user is told and a restart is requested.
					if (Garrario.HelpDesk.Common.LicenseUtils.IsGenericUserLicensingDB())
					{
						KSMessageBox("MSG_GENERIC_LICENSE_RESTART", cnstMODULE_NAME);
						System.Windows.Forms.Application.Restart();
					}

					//Determine if license is valid for Bridgetrak
					validLicenseTrak = Garrario.HelpDesk.Common.LicenseUtils.DoAllLicValidation("WIN");

					// WEB validation runs only when WIN validation has failed.
					if (validLicenseTrak == false)
					{
						//If WIN license is invalid, check validity of WEB
						validLicenseEssentials = Garrario.HelpDesk.Common.LicenseUtils.DoAllLicValidation("WEB");

						//If neither is valid, go back to license entering screen
						if (validLicenseTrak == false && validLicenseEssentials == false)
						{
							// Neither license validated, so the user is asked to enter one. On OK,
							// the loop revalidates on its next pass.
							using (Garrario.HelpDesk.Security.EnterLicense objEnterLicense = new Garrario.HelpDesk.Security.EnterLicense())
							{
								objEnterLicense.ShowDialog();
								if (objEnterLicense.DialogResult != DialogResult.OK)
								{
									break;
								}
							}
						}
						// Inside this block validLicenseTrak is false, so this holds only when the
						// WEB license validated.
						if (validLicenseEssentials || validLicenseTrak)
						{
							// After an accepted product-switch prompt the application exits
							// instead of continuing.
							if (m_msgID != "")
							{
								//application is being closed due to license change
								Application.Exit();
								break;
							}
							// When only WEB validated and no switch prompt was shown, the entry
							// dialog is still opened. Either way the loop then ends, because
							// validLicenseEssentials is true.
							using (Garrario.HelpDesk.Security.EnterLicense objEnterLicense = new Garrario.HelpDesk.Security.EnterLicense())
							{
								objEnterLicense.ShowDialog();
								if (objEnterLicense.DialogResult != DialogResult.OK)
								{
									break;
								}
							}
						}
					}
					// Once a switch prompt was accepted, the first pass always ends in
					// Application.Exit, whatever the validation result.
					if (m_msgID != "")
					{
						//application is being closed due to license change
						System.Windows.Forms.Application.Exit();
						break;
					}

				} while (validLicenseTrak == false && validLicenseEssentials == false);
				// Reached after the dialog was cancelled or the loop was left while nothing
				// validated; the application is closed.
				if (validLicenseTrak == false && validLicenseEssentials == false)
				{

					Application.Exit();
					return;
				}
			}
			else
			{
				// On the generic-input path, the same three LD slots are saved and then checked
				// with the generic validation.
				objSysParms.SaveSystemParm("LD", 1, txtLicCustomerName.Text.Trim());
				objSysParms.SaveSystemParm("LD", 2, txtLicCompanyName.Text.Trim());
				objSysParms.SaveSystemParm("LD", 3, txtLicKey.Text.Trim());

				bool validLicense = false;
				do
				{
					// The inverse check: a database not set up for generic licensing cannot take a
					// generic key without a restart.
					if (Garrario.HelpDesk.Common.LicenseUtils.IsGenericUserLicensingDB() == false)
					{
						KSMessageBox("MSG_VERSION7_LICENSE_RESTART", cnstMODULE_NAME);
						System.Windows.Forms.Application.Restart();
					}
					validLicense = Garrario.HelpDesk.Common.LicenseUtils.DoAllGenericUserLicValidation();
					if (validLicense == false)
					{
						using (Garrario.HelpDesk.Security.EnterLicense objEnterLicense = new Garrario.HelpDesk.Security.EnterLicense())
						{
							objEnterLicense.ShowDialog();
							if (objEnterLicense.DialogResult != DialogResult.OK)
							{
								break;
							}
						}
					}
				} while (validLicense == false);
				// If the entry dialog was cancelled while the license was still invalid, the
				// application exits.
				if (validLicense == false)
				{
					Application.Exit();
				}
			}
		}
		/// <summary>
		/// The misc tab currently saves only the knowledge base prefix data and the KBInternal
		/// flag.
		/// </summary>
		private void SaveMiscTab()
		{
			SaveKbasePrefixInfo();
		}
		/// <summary>
		/// Sends the Value of each item in lstSASelectedFields, in list order, to
		/// SaveSysActivitityFields. An exception sets bSaveError and is logged.
		/// </summary>
		private void SaveSysActivitiesTab()
		{
			string[] astrList = null;
			Garrario.HelpDesk.Common.ListItem liListItem = null;
			Garrario.HelpDesk.BusCommon.SetupOptions objSetupOptions = null;
			try
			{
				astrList = new string[lstSASelectedFields.Items.Count];
				for (int i = 0; i <= lstSASelectedFields.Items.Count - 1; i++)
				{
					liListItem = new Garrario.HelpDesk.Common.ListItem();
					liListItem = (Garrario.HelpDesk.Common.ListItem) lstSASelectedFields.Items[i];
					astrList[i] = liListItem.Value;
				}
				objSetupOptions = new Garrario.HelpDesk.BusCommon.SetupOptions();
				objSetupOptions.SaveSysActivitityFields(astrList);
				objSetupOptions = null;
			}
			catch (System.Exception e)
			{
				bSaveError = true;
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), this.Text, "SaveSetting");
			}
		}
		/// <summary>
		/// Stores the Tag of the checked time-spent radio button. The checks run in order, so a
		/// later checked button would win. If none is checked, the string stays empty and the
		/// stored timespent_option value is left unchanged.
		/// </summary>
		private void SaveTimeSpentInfo()
		{
			string strChecked = "";

			if (rdoIssueTime.Checked == true)
			{
				strChecked = rdoIssueTime.Tag.ToString();
			}

			if (rdoActivityTime.Checked == true)
			{
				strChecked = rdoActivityTime.Tag.ToString();
			}

			if (rdoIssueAndActivity.Checked == true)
			{
				strChecked = rdoIssueAndActivity.Tag.ToString();
			}
			if (strChecked != "")
			{
				objSysParms.SaveSystemParm("timespent_option", 1, strChecked);
			}
		}
		private void SaveTimestampInfo()
		{
			// Stores the combo boxes' SelectedIndex as text, so no selection is saved as "-1".
			objSysParms.SaveSystemParm("ts_userformat", 1, cboTSUserFormat.SelectedIndex.ToString());
			objSysParms.SaveSystemParm("ts_dateformat", 1, cboTSDateFormat.SelectedIndex.ToString());
		}
		/// <summary>
		/// Example: a URL "X" stores "X?UserMode=Admin" as the admin URL and "X" as the end-user
		/// URL. An empty box clears both, so the admin URL never becomes a bare "?UserMode=Admin".
		/// </summary>
		private void SaveWebSettingsTab()
		{
			string strBridgeAccessURL = txtBridgeAccessUrl.Text.Trim();
			if (strBridgeAccessURL != "")
			{
				objSysParms.SaveSystemParm("bac_admin_url", 1, strBridgeAccessURL + "?UserMode=Admin");
				objSysParms.SaveSystemParm("bac_enduser_url", 1, strBridgeAccessURL);
			}
			else
			{
				objSysParms.SaveSystemParm("bac_admin_url", 1, strBridgeAccessURL);
				objSysParms.SaveSystemParm("bac_enduser_url", 1, strBridgeAccessURL);
			}
			// The admin-link flag is stored as "1" or an empty string, not "0".
			if (chkShowBACAdminLink.Checked)
			{
				objSysParms.SaveSystemParm("bac_show_admin_link", 1, "1");
			}
			else
			{
				objSysParms.SaveSystemParm("bac_show_admin_link", 1, "");
			}
		}
		/// <summary>
		/// The mail options group is usable only when internet mail is chosen. Focus moves to the
		/// SMTP server box so the user can type there at once.
		/// </summary>
		private void ScreenSetup()
		{
			gbxInternetMailOptions.Enabled = rdoInternetMail.Checked;
			if (rdoInternetMail.Checked)
			{
				gbxInternetMailOptions.Enabled = true;
				txtSMTPServer.Focus();
			}
			else
			{
				gbxInternetMailOptions.Enabled = false;
			}
		}
		/// <summary>
		/// The argument is replaced by the fixed prompt, so every caller gets the same dialog text.
		/// It returns "" after showing MSG_INVALID_FOLDER when the dialog throws, and callers treat
		/// "" as no selection.
		/// </summary>
		private string SelectFolder(string strDescription)
		{
			strDescription = "Select a shared network folder";
			try
			{
				Garrario.HelpDesk.Common.clsOpenDirectoryDialog objDirectoryDialog = new Garrario.HelpDesk.Common.clsOpenDirectoryDialog(strDescription);
				return objDirectoryDialog.GetFolder();
			}
			catch (System.Exception)
			{
				KSMessageBox("MSG_INVALID_FOLDER", cnstMODULE_NAME);
				return "";
			}
		}
		private void TrackActiveDirectoryTabChanges()
		{
		}
		/// <summary>
		/// Each Track method adds handlers with +=, so calling one twice would make every handler
		/// run twice per event.
		/// </summary>
		private void TrackDirectoriesTabChanges()
		{
			txtAttachmentsDir.TextChanged += new System.EventHandler(txtAttachmentsDir_TextChanged);
			txtIndexDir.TextChanged += new System.EventHandler(txtIndexDir_TextChanged);
			txtReportsDir.TextChanged += new System.EventHandler(txtReportsDir_TextChanged);
		}
		/// <summary>
		/// Wires change handlers for the mail settings, including the password, port and template
		/// controls.
		/// </summary>
		private void TrackEmailSettingsTabChanges()
		{
			txtSMTPServer.TextChanged += new System.EventHandler(txtSMTPServer_TextChanged);
			txtAccountName.TextChanged += new System.EventHandler(txtAccountName_TextChanged);
			rdoMicrosoftExchange.CheckedChanged += new System.EventHandler(rdoMicrosoftExchange_CheckedChanged);
			chkAuthenticate.CheckedChanged += new System.EventHandler(chkAuthenticate_CheckedChanged);
			txtSMTPPassword.TextChanged += new System.EventHandler(txtSMTPPassword_TextChanged);
			txtSMTPUserName.TextChanged += new System.EventHandler(txtSMTPUserName_TextChanged);
			txtDisplayName.TextChanged += new System.EventHandler(txtDisplayName_TextChanged);
			txtPortNumber.TextChanged += new System.EventHandler(txtPortNumber_TextChanged);
			cboEmailTemplates.SelectedIndexChanged += new System.EventHandler(cboEmailTemplates_SelectedIndexChanged);
		}
		/// <summary>
		/// Wires handlers for the time-spent radios, timestamp combos and general checkboxes that
		/// SaveTimeSpentInfo and SaveTimestampInfo read.
		/// </summary>
		private void TrackGeneralTabChanges()
		{
			rdoIssueTime.CheckedChanged += new System.EventHandler(rdoIssueTime_CheckedChanged);
			rdoActivityTime.CheckedChanged += new System.EventHandler(rdoActivityTime_CheckedChanged);
			rdoIssueAndActivity.CheckedChanged += new System.EventHandler(rdoIssueAndActivity_CheckedChanged);
			cboTSUserFormat.SelectedIndexChanged += new System.EventHandler(cboTSUserFormat_SelectedIndexChanged);
			cboTSDateFormat.SelectedIndexChanged += new System.EventHandler(cboTSDateFormat_SelectedIndexChanged);
			chkStatus.CheckedChanged += new System.EventHandler(chkStatus_CheckedChanged);
			chkUseBusHours.CheckedChanged += new System.EventHandler(chkUseBusHours_CheckedChanged);
			chkDisplaySelectLayout.CheckedChanged += new System.EventHandler(chkDisplaySelectLayout_CheckedChanged);
			chkFilterCustomers.CheckedChanged += new System.EventHandler(chkFilterCustomers_CheckedChanged);
		}
		private void TrackIssueTicketTabChanges()
		{
		}
		/// <summary>
		/// Wires the four move buttons and the double-click on both keyword lists.
		/// </summary>
		private void TrackKBKeywordsTabChanges()
		{
			lstKBFieldsSelected.DoubleClick += new System.EventHandler(lstKBFieldsSelected_DoubleClick);
			btnKB_DblArrowLeft.Click += new System.EventHandler(btnKB_DblArrowLeft_Click);
			btnKB_ArrowLeft.Click += new System.EventHandler(btnKB_ArrowLeft_Click);
			btnKB_DblArrowRight.Click += new System.EventHandler(btnKB_DblArrowRight_Click);
			btnKB_ArrowRight.Click += new System.EventHandler(btnKB_ArrowRight_Click);
			lstKBFieldsAvailable.DoubleClick += new System.EventHandler(lstKBFieldsAvailable_DoubleClick);
		}
		/// <summary>
		/// Wires the prefix text box key filter, the add button and the delete label.
		/// </summary>
		private void TrackKBPrefixTabChanges()
		{
			txtKbasePrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtKbasePrefix_KeyPress);
			btnAddKBPrefix.Click += new System.EventHandler(btnAddKBPrefix_Click);
			lblDeleteKBPrefix.Click += new System.EventHandler(lblDeleteKBPrefix_Click);
		}
		/// <summary>
		/// Wires the three license text boxes that SaveLicenseTab writes to the LD slots.
		/// </summary>
		private void TrackLicenseTabChanges()
		{
			txtLicCustomerName.TextChanged += new System.EventHandler(txtLicCustomerName_TextChanged);
			txtLicCompanyName.TextChanged += new System.EventHandler(txtLicCompanyName_TextChanged);
			txtLicKey.TextChanged += new System.EventHandler(txtLicKey_TextChanged);
		}
		/// <summary>
		/// Wires the move buttons and double-click handlers for the system activity field lists.
		/// </summary>
		private void TrackSysActivitiesTabChanges()
		{
			btnSA_DblArrowLeft.Click += new System.EventHandler(btnSA_DblArrowLeft_Click);
			btnSA_ArrowLeft.Click += new System.EventHandler(btnSA_ArrowLeft_Click);
			lstSASelectedFields.DoubleClick += new System.EventHandler(lstSASelectedFields_DoubleClick);
			btnSA_DblArrowRight.Click += new System.EventHandler(btnSA_DblArrowRight_Click);
			btnSA_ArrowRight.Click += new System.EventHandler(btnSA_ArrowRight_Click);
			lstSAFieldsAvailable.DoubleClick += new System.EventHandler(lstSAFieldsAvailable_DoubleClick);
		}
		/// <summary>
		/// Wires the two controls that SaveWebSettingsTab reads.
		/// </summary>
		private void TrackWebSettingsTabChanges()
		{
			txtBridgeAccessUrl.TextChanged += new System.EventHandler(txtBridgeAccessUrl_TextChanged);
			chkShowBACAdminLink.CheckedChanged += new System.EventHandler(chkShowBACAdminLink_CheckedChanged);
		}
		private void btnAddIssueTicket_Click(object sender, System.EventArgs e)
		{
			OpenReportFile();
		}
		/// <summary>
		/// Adds the typed prefix to the prefix list after a permission check. An empty box does
		/// nothing, and an exact, case-sensitive duplicate is rejected with a message.
		/// </summary>
		private void btnAddKBPrefix_Click(object sender, System.EventArgs e)
		{
			if (Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("KnowledgeBasePrefix.Add") == false)
			{
				KSMessageBox("GLOBAL_NO_PRIV", this.Text);
				return;
			}
			// The new ID is one more than the largest numeric Value already in the list, starting
			// from 1. Example: Values 1, 4 and 2 give 5. A non-numeric Value makes Convert.ToInt32
			// throw, and nothing here catches it.
			int iMaxID = 1;
			if (txtKbasePrefix.Text != "")
			{
				for (int i = 0; i <= lstKBPrefixLetter.Items.Count - 1; i++)
				{
					Garrario.HelpDesk.Common.ListItem tmpListItem = (Garrario.HelpDesk.Common.ListItem) lstKBPrefixLetter.Items[i];
					string strText = tmpListItem.Text;
					//Check for duplicate
					if (strText == txtKbasePrefix.Text)
					{
						KSMessageBox("MSG_PREFIX_NOT_UNIQUE", cnstMODULE_NAME);
						return;
					}
					else
					{
						//Get unique ID
						if (System.Convert.ToInt32(tmpListItem.Value) >= iMaxID)
						{
							iMaxID = System.Convert.ToInt32(tmpListItem.Value) + 1;
						}
					}
				}
				//If not a duplicate, add it
				Garrario.HelpDesk.Common.ListItem liNewListItem = new Garrario.HelpDesk.Common.ListItem(iMaxID.ToString(), iMaxID.ToString(), txtKbasePrefix.Text);
				lstKBPrefixLetter.Items.Add(liNewListItem);
				txtKbasePrefix.Text = "";
				//tell the form that changes have been made
				SetFormChangedFlag();
				// Marks the misc tab as changed so its prefix data is saved.
				bSaveMiscTab = true;
			}
		}
		/// <summary>
		/// An empty result from SelectFolder leaves the current path untouched; the same applies to
		/// the other two browse buttons.
		/// </summary>
		private void btnBrowseAttachmentsDir_Click(object sender, System.EventArgs e)
		{
			string strFilePath = SelectFolder("");
			if (strFilePath != "")
			{
				txtAttachmentsDir.Text = strFilePath.Trim();
			}
		}
		private void btnBrowseIndexDir_Click(object sender, System.EventArgs e)
		{
			string strFilePath = SelectFolder("");
			if (strFilePath != "")
			{
				txtIndexDir.Text = strFilePath.Trim();
			}
		}
		private void btnBrowseReportsDir_Click(object sender, System.EventArgs e)
		{
			string strFilePath = SelectFolder("");
			if (strFilePath != "")
			{
				txtReportsDir.Text = strFilePath.Trim();
			}
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		/// <summary>
		/// Clears and disables the ticket edit boxes and resets the edit state, so no ticket counts
		/// as new or being edited.
		/// </summary>
		private void btnCancelIssueTicket_Click(object sender, System.EventArgs e)
		{
			txtIssueTicketFileName.Text = "";
			txtIssueTicketName.Text = "";
			txtIssueTicketFileName.Enabled = false;
			txtIssueTicketName.Enabled = false;
			btnCancelIssueTicket.Enabled = false;
			btnSaveIssueTicket.Enabled = false;
			strEditIssueTicketId = "";
			bolIssueTicketChanged = false;
			bolNewIssueTicket = false;
		}
		/// <summary>
		/// IssueTicket parameters are numbered slots 1 to n that mirror the list order. Each slot
		/// holds "Text;Value" plus a long value for the checked state. Deleting shifts the later
		/// slots up and removes the highest slot.
		/// </summary>
		private void btnDeleteIssueTicket_Click(object sender, System.EventArgs e)
		{
			int iCurrentItem = cblIssueTicket.SelectedIndex;
			if (iCurrentItem == cblIssueTicket.Items.Count - 1)
			{   //deleting last item - don't have to move any items up.
				// The last item needs no shifting, so only its own slot, given by its ItemID, is
				// removed.
				objSysParms.DeleteSystemParm("IssueTicket", int.Parse(((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.SelectedItem).ItemID));
			}
			else if (cblIssueTicket.Items.Count == 2)
			{  //only one item will be left - move the 2nd item into slot 1 of the sysparms list & delete slot 2
				objSysParms.SaveSystemParm("IssueTicket", 1, ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.Items[1]).Text + ";" + ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.Items[1]).Value);
				objSysParms.SaveSystemParmLong("IssueTicket", 1, cblIssueTicket.GetItemChecked(1) ? "1" : "0");
				objSysParms.DeleteSystemParm("IssueTicket", 2);
			}
			else
			{  //have some left after deleting one - so update the list so everything moves up after deleted item
				// Example: with 4 items and index 1 deleted, slot 2 takes item 2 and slot 3 takes
				// item 3, then slot 4 is deleted.
				for (int i = iCurrentItem; i < cblIssueTicket.Items.Count - 1; i++)
				{
					objSysParms.SaveSystemParm("IssueTicket", i + 1, ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.Items[i + 1]).Text + ";" + ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.Items[i + 1]).Value);
					objSysParms.SaveSystemParmLong("IssueTicket", i + 1, cblIssueTicket.GetItemChecked(i + 1) ? "1" : "0");
				}
				objSysParms.DeleteSystemParm("IssueTicket", cblIssueTicket.Items.Count);
			}
			// The handlers are detached while the boxes are cleared, so clearing does not run
			// their TextChanged code. They are reattached right after.
			this.txtIssueTicketFileName.TextChanged -= new System.EventHandler(this.txtIssueTicketFileName_TextChanged);
			this.txtIssueTicketName.TextChanged -= new System.EventHandler(this.txtIssueTicketName_TextChanged);
			txtIssueTicketName.Text = "";
			txtIssueTicketFileName.Text = "";
			this.txtIssueTicketFileName.TextChanged += new System.EventHandler(this.txtIssueTicketFileName_TextChanged);
			this.txtIssueTicketName.TextChanged += new System.EventHandler(this.txtIssueTicketName_TextChanged);
			bolIssueTicketChanged = false;
			strEditIssueTicketId = "";
			// The list is rebuilt so it matches the renumbered slots.
			BuildIssueTicketTab();
			txtIssueTicketName.Enabled = false;
			btnSaveIssueTicket.Enabled = false;
		}
		private void btnEditIssueTicket_Click(object sender, System.EventArgs e)
		{
			// Loads the selected ticket's Value as the file name and its Text as the display name.
			// Its ItemID is kept so a later save targets that slot.
			txtIssueTicketFileName.Text = ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.SelectedItem).Value;
			txtIssueTicketName.Text = ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.SelectedItem).Text;
			strEditIssueTicketId = ((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.SelectedItem).ItemID;
		}
		private void btnFolderAsUNC_Click(object sender, System.EventArgs e)
		{
			Garrario.HelpDesk.UIControls.KSTextBox txtBoxForUnc = null;
			// The button's Tag must hold the KSTextBox to convert; any other Tag makes this cast
			// throw.
			txtBoxForUnc = ((Garrario.HelpDesk.UIControls.KSTextBox)((Garrario.HelpDesk.UIControls.KSButton)sender).Tag);
			txtBoxForUnc.Text = ConvertToUnc(txtBoxForUnc.Text.Trim());
		}
		private void btnImportLicense_Click(object sender, System.EventArgs e)
		{
			ImportLicense();
		}
		/// <summary>
		/// Each KB move button moves items between the two keyword lists and flags the keywords tab
		/// for saving.
		/// </summary>
		private void btnKB_ArrowLeft_Click(object sender, System.EventArgs e)
		{
			AddSelected(lstKBFieldsAvailable, lstKBFieldsSelected);
			SetFormChangedFlag();
			bSaveKBKeywordsTab = true;
		} 
		private void btnKB_ArrowLeft_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnKB_ArrowLeft, "Remove");
		} 
		private void btnKB_ArrowRight_Click(object sender, System.EventArgs e)
		{
			AddAvailable(lstKBFieldsAvailable, lstKBFieldsSelected);
			SetFormChangedFlag();
			bSaveKBKeywordsTab = true;
		}
		private void btnKB_ArrowRight_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnKB_ArrowRight, "Add");
		}
		private void btnKB_DblArrowLeft_Click(object sender, System.EventArgs e)
		{
			AddAllSelected(lstKBFieldsAvailable, lstKBFieldsSelected);
			SetFormChangedFlag();
			bSaveKBKeywordsTab = true;
		}
		private void btnKB_DblArrowLeft_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnKB_DblArrowLeft, "Remove All");
		}
		private void btnKB_DblArrowRight_Click(object sender, System.EventArgs e)
		{
			AddAllAvailable(lstKBFieldsAvailable, lstKBFieldsSelected);
			SetFormChangedFlag();
			bSaveKBKeywordsTab = true;
		}
		private void btnKB_DblArrowRight_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnKB_DblArrowRight, "Add All");
		}
		private void btnNetworkAttachmentsDir_Click(object sender, System.EventArgs e)
		{
			txtAttachmentsDir.Text = ConvertToUnc(txtAttachmentsDir.Text.Trim());
		}
		private void btnNetworkIndexDir_Click(object sender, System.EventArgs e)
		{
			txtIndexDir.Text = ConvertToUnc(txtIndexDir.Text.Trim());
		}
		private void btnNetworkReportsDir_Click(object sender, System.EventArgs e)
		{
			txtReportsDir.Text = ConvertToUnc(txtReportsDir.Text.Trim());
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}
		/// <summary>
		/// Process.Start hands the text to the shell, which opens it with the default handler for
		/// that kind of address.
		/// </summary>
		private void btnPreviewBACUrl_Click(object sender, System.EventArgs e)
		{
			string strURL = txtBridgeAccessUrl.Text.Trim();
			if (strURL != "")
			{
				System.Diagnostics.Process.Start(strURL);
			}
		}
		private void btnResetLicense_Click(object sender, System.EventArgs e)
		{
			// Reloads the license fields, discarding unsaved edits.
			BuildLicenseInfo();
		}
		/// <summary>
		/// Clears the stored-password box and makes it editable for a new password. The reset
		/// button stays disabled until it is re-enabled elsewhere.
		/// </summary>
		private void btnResetSMTPPassword_Click(object sender, System.EventArgs e)
		{
			txtSMTPPassword.Text = "";
			txtSMTPPassword.Enabled = true;
			txtSMTPPassword.BackColor = System.Drawing.Color.White;
			txtSMTPPassword.Focus();
			btnResetSMTPPassword.Enabled = false;
		}
		/// <summary>
		/// Moves the selected ticket down one place by swapping it with the next item in the list
		/// and in the numbered slots. An item must exist below the selection, or Items[iCurrentItem
		/// + 1] throws. SelectedIndexChanged is detached while items are replaced, so its handler
		/// does not run mid-swap.
		/// </summary>
		private void btnRowDown_Click(object sender, System.EventArgs e)
		{
			int iCurrentItem = cblIssueTicket.SelectedIndex;
			bool checkCurItem = false;
			bool checkPrevItem = false;
			bool cCheckBuffer = false;
			int i = 0;
			cblIssueTicket.SelectedIndexChanged -= new System.EventHandler(this.cblIssueTicket_SelectedIndexChanged);
			//increment index field in current item and decrement in previous item
			Garrario.HelpDesk.Common.ListItem tmpCurItem = (Garrario.HelpDesk.Common.ListItem)cblIssueTicket.SelectedItem;
			// Example: the selected ItemID "2" becomes "3" and the next item's "3" becomes "2", so
			// each ID matches its new slot.
			i = int.Parse(tmpCurItem.ItemID);
			i++;
			tmpCurItem.ItemID = i.ToString();
			Garrario.HelpDesk.Common.ListItem tmpPrevItem = (Garrario.HelpDesk.Common.ListItem)cblIssueTicket.Items[iCurrentItem + 1];
			i = int.Parse(tmpPrevItem.ItemID);
			i--;
			tmpPrevItem.ItemID = i.ToString();
			//swap items order in list
			cCheckBuffer = cblIssueTicket.GetItemChecked(iCurrentItem); //use the buffer item to store the current value

			// Replacing list entries does not carry their check marks along, so the current item's
			// check state is buffered and the two states are swapped by hand.
			cblIssueTicket.Items[iCurrentItem + 1] = tmpCurItem;
			cblIssueTicket.Items[iCurrentItem] = tmpPrevItem;
			cblIssueTicket.SetItemChecked(iCurrentItem, cblIssueTicket.GetItemChecked(iCurrentItem + 1));
			cblIssueTicket.SetItemChecked(iCurrentItem + 1, cCheckBuffer); //now set the current item with the value

			// The checked state of each moved item is found by matching its new ItemID among the
			// checked items.
			for (i = 0; i < cblIssueTicket.CheckedItems.Count; i++)
			{
				if (((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.CheckedItems[i]).ItemID == tmpCurItem.ItemID)
				{
					checkCurItem = true;
				}

				if (((Garrario.HelpDesk.Common.ListItem)cblIssueTicket.CheckedItems[i]).ItemID == tmpPrevItem.ItemID)
				{
					checkPrevItem = true;
				}
			}
			//save new values in syparms
			objSysParms.SaveSystemParm("IssueTicket", int.Parse(tmpCurItem.ItemID), tmpCurItem.Text + ";" + tmpCurItem.Value);
			objSysParms.SaveSystemParmLong("IssueTicket", int.Parse(tmpCurItem.ItemID), checkCurItem ? "1" : "0");
			objSysParms.SaveSystemParm("IssueTicket", int.Parse(tmpPrevItem.ItemID), tmpPrevItem.Text + ";" + tmpPrevItem.Value);
			objSysParms.SaveSystemParmLong("IssueTicket", int.Parse(tmpPrevItem.ItemID), checkPrevItem ? "1" : "0");
			BuildIssueTicketTab();
			// The moved item stays selected at its new position before the handler is reattached
			// and the up/down buttons are refreshed.
			cblIssueTicket.SelectedIndex = iCurrentItem + 1;
			cblIssueTicket.SelectedIndexChanged += new System.EventHandler(this.cblIssueTicket_SelectedIndexChanged);
			CheckUpDownButtons();
		}
	}
}
