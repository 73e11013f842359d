/*
 * Handles the events of the system options dialog's controls. Most setting controls call
 * SetFormChangedFlag and raise the bSave… flag of the tab they sit on. Tabs are filled when they
 * are selected, and the General tab is filled on load. Issue ticket entries work differently:
 * check changes, reordering and new entries are written straight away through objSysParms under
 * "IssueTicket", keyed by each entry's numeric ItemID. The name and file are stored as
 * "Text;Value", and the check state as "1" or "0" via SaveSystemParmLong. Several handlers detach
 * an event handler around a programmatic change so the change does not re-enter a handler or count
 * as a user edit.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.Setup.Options
{
	public partial class SystemOptions : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Moves the selected issue ticket up one place by swapping it with the entry above,
		/// renumbering both and saving both under their new IDs. The code reads
		/// Items[intSelectedIndex - 1], so it relies on the selected index being at least 1. For
		/// example, with index 2 holding ItemID "3" and index 1 holding "2", the moved entry
		/// becomes "2", the other becomes "3", and the two swap positions.
		/// </summary>
		private void btnRowUp_Click(object sender, System.EventArgs e)
		{		
			int intSelectedIndex = this.cblIssueTicket.SelectedIndex;

			// Check states of the two entries after the swap, found by ItemID among the checked
			// items and saved as "1" or "0" for the moved entry and the displaced entry
			// respectively.
			bool bolIsReport = false;
			bool bolIsCrystal = false;
		
			// Remove the checked event change to prevent a event
			// change on every item check.
			cblIssueTicket.SelectedIndexChanged -= new System.EventHandler(this.cblIssueTicket_SelectedIndexChanged);

			//Updating the ItemID if the one selected to move up
			ListItem objListItem = (ListItem) cblIssueTicket.SelectedItem;
			// The moved entry takes the ID one lower, and the entry it passes takes the ID one
			// higher, so the IDs stay consecutive in display order.
			int i = Int32.Parse(objListItem.ItemID);
			i--;
			objListItem.ItemID = i.ToString();

			//Need to get the item in the position before the one that is getting moved up
			//then we can just switch the text and don't have to worry about checkboxes
			ListItem objSecondListItem = (ListItem)cblIssueTicket.Items[intSelectedIndex - 1];
			int j = Int32.Parse(objSecondListItem.ItemID);
			j++;
			objSecondListItem.ItemID = j.ToString();

			//Grabbing the check to load into the other item
			bool bolChecked = cblIssueTicket.GetItemChecked(intSelectedIndex);
			

			// Swap the list box items in the list box
			cblIssueTicket.Items[ intSelectedIndex - 1 ] = objListItem;
			// The check state is read before the items are replaced and then set back crosswise,
			// so each entry keeps its own check state at its new position.
			cblIssueTicket.Items[ intSelectedIndex ] = objSecondListItem;
						
			//Need to swap the checked state now
			cblIssueTicket.SetItemChecked(intSelectedIndex, cblIssueTicket.GetItemChecked(intSelectedIndex - 1));
			cblIssueTicket.SetItemChecked(intSelectedIndex - 1, bolChecked);
		

			// Check to see if this was checkd on
			for (int intCtr=0; intCtr<cblIssueTicket.CheckedItems.Count; intCtr++) 
			{
				// Matching is by ItemID string, and both IDs are already renumbered at this point,
				// so each flag reflects the entry's state after the move.
				if (((ListItem) cblIssueTicket.CheckedItems[intCtr]).ItemID == objListItem.ItemID)
					bolIsReport = true;

				if (((ListItem) cblIssueTicket.CheckedItems[intCtr]).ItemID == objSecondListItem.ItemID)
					bolIsCrystal = true;


			}
			
			// Need to save the modification.

			objSysParms.SaveSystemParm("IssueTicket", Int32.Parse(objListItem.ItemID), objListItem.Text + ";" + objListItem.Value);
			// Each entry is written under its new ID, so the two saves together swap the stored
			// rows for the two positions.
			objSysParms.SaveSystemParmLong("IssueTicket", Int32.Parse(objListItem.ItemID), bolIsReport ? "1" : "0");

			objSysParms.SaveSystemParm("IssueTicket", Int32.Parse(objSecondListItem.ItemID), objSecondListItem.Text + ";" + objSecondListItem.Value);
			objSysParms.SaveSystemParmLong("IssueTicket", Int32.Parse(objSecondListItem.ItemID), bolIsCrystal ? "1" : "0");

			// The list is rebuilt from the saved parameters, and the moved entry is then
			// reselected one row higher while SelectedIndexChanged is still detached, so the
			// editor prompt does not fire.
			BuildIssueTicketTab();
			cblIssueTicket.SelectedIndex = intSelectedIndex - 1;

			// Put back the event handler.
			cblIssueTicket.SelectedIndexChanged += new System.EventHandler(this.cblIssueTicket_SelectedIndexChanged);

			// Runs after the handler is reattached so the up and down buttons reflect the new
			// position.
			CheckUpDownButtons();
		}

		/// <summary>
		/// The left arrow, whose tooltip is "Remove", calls AddSelected. The right arrow, whose
		/// tooltip is "Add", calls AddAvailable. The double-click handlers use the same calls, and
		/// every path marks the System Activities tab for saving.
		/// </summary>
		private void btnSA_ArrowLeft_Click(object sender, System.EventArgs e)
		{					
			AddSelected(lstSAFieldsAvailable, lstSASelectedFields );
			SetFormChangedFlag();
			this.bSaveSysActivitiesTab = true;
		}

		private void btnSA_ArrowLeft_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnSA_ArrowLeft, "Remove");		
		}

		private void btnSA_ArrowRight_Click(object sender, System.EventArgs e)
		{			
			AddAvailable(lstSAFieldsAvailable, lstSASelectedFields);
			SetFormChangedFlag();
			this.bSaveSysActivitiesTab = true;
		}

		private void btnSA_ArrowRight_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnSA_ArrowRight, "Add");
		}

		private void btnSA_DblArrowLeft_Click(object sender, System.EventArgs e)
		{			
			AddAllSelected(lstSAFieldsAvailable, lstSASelectedFields);
			SetFormChangedFlag();
			this.bSaveSysActivitiesTab = true;
		}

		private void btnSA_DblArrowLeft_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnSA_DblArrowLeft, "Remove All");
		}

		private void btnSA_DblArrowRight_Click(object sender, System.EventArgs e)
		{
			AddAllAvailable(lstSAFieldsAvailable, lstSASelectedFields);
			SetFormChangedFlag();
			this.bSaveSysActivitiesTab = true;
		}

		private void btnSA_DblArrowRight_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(btnSA_DblArrowRight, "Add All");
		}

		/// <summary>
		/// A new issue ticket takes the ID Items.Count + 1. With four entries, for example, it is
		/// saved as ID 5. Count is read before BuildIssueTicketTab, so both saves use the same ID,
		/// and a new entry starts out checked ("1"). Existing entries go through SaveIssueTicket
		/// instead.
		/// </summary>
		private void btnSaveIssueTicket_Click(object sender, System.EventArgs e)
		{
			if(bolNewIssueTicket)
			{
				objSysParms.SaveSystemParm("IssueTicket",cblIssueTicket.Items.Count + 1,txtIssueTicketName.Text + ";"+ txtIssueTicketFileName.Text);
				objSysParms.SaveSystemParmLong("IssueTicket",cblIssueTicket.Items.Count + 1,"1");
				BuildIssueTicketTab();
				bolNewIssueTicket = false;
			}
			else
				SaveIssueTicket();
		
			// Clearing the text boxes can raise their TextChanged handlers, which set
			// bolIssueTicketChanged. The flag is therefore reset last, after the editor is cleared
			// and disabled.
			txtIssueTicketName.Text = "";
			txtIssueTicketFileName.Text = "";
			btnSaveIssueTicket.Enabled = false;
			btnCancelIssueTicket.Enabled = false;
			txtIssueTicketName.Enabled = false;
			bolIssueTicketChanged = false;
		}

		private void btnSelectFolder_Click(object sender, System.EventArgs e)
		{
			// One handler serves several folder buttons: each button's Tag holds the text box that
			// receives the chosen folder.
			Garrario.HelpDesk.UIControls.KSTextBox objReference = (Garrario.HelpDesk.UIControls.KSTextBox) ((Garrario.HelpDesk.UIControls.KSButton) sender).Tag;
			string strSelectedFolder = "";

			strSelectedFolder = SelectFolder(strSelectedFolder);
			
			// An empty result leaves the text box unchanged, for example when no folder was
			// picked.
			if(strSelectedFolder != "")
				objReference.Text = strSelectedFolder.Trim();			
		}

		/// <summary>
		/// Only reports whether the license fields validate and stores nothing. The
		/// support-expiration check runs first and, when it fails, shows its own message and skips
		/// the full validation.
		/// </summary>
		private void btnValidateLicense_Click(object sender, System.EventArgs e)
		{
			if (!LicenseUtils.IsSupportExpirationDateLaterThanBornDateInput(txtLicKey.Text))
			{
				KSMessageBox("MSG_INVALID_LICENSE_VERSION8", cnstMODULE_NAME);
				return;
			}
			if(LicenseUtils.ValidateLicenseOnly(this.txtLicCustomerName.Text, this.txtLicCompanyName.Text, this.txtLicKey.Text))
			{
				KSMessageBox("MSG_LICENSE_VALID", cnstMODULE_NAME);
			}
			else
			{
				KSMessageBox("MSG_LICENSE_INVALID", cnstMODULE_NAME);
			}
		}
		
		/// <summary>
		/// ItemCheck is raised before the box changes state, so the handler saves e.NewValue rather
		/// than reading the current check. The value is written immediately under the entry's
		/// ItemID, independent of the form's save flags.
		/// </summary>
		private void cblIssueTicket_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{			
			if(e.NewValue == CheckState.Checked)
			{
				objSysParms.SaveSystemParmLong("IssueTicket",int.Parse(((ListItem) cblIssueTicket.Items[e.Index]).ItemID),"1");
			}			
			else
			{
				objSysParms.SaveSystemParmLong("IssueTicket",int.Parse(((ListItem) cblIssueTicket.Items[e.Index]).ItemID),"0");
			}
		}

		private void cblIssueTicket_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(cblIssueTicket.SelectedIndex == -1)
			{
				btnDeleteIssueTicket.Enabled = false;
			}
			else 
			{
				btnDeleteIssueTicket.Enabled = true;
			}
		}

		/// <summary>
		/// Loads the selected issue ticket into the editor. The TextChanged handlers are detached
		/// first, so filling the text boxes does not count as an edit. SelectedItem must not be
		/// null, because it is cast and read unguarded.
		/// </summary>
		private void cblIssueTicket_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.txtIssueTicketFileName.TextChanged -= new System.EventHandler(this.txtIssueTicketFileName_TextChanged);
			this.txtIssueTicketName.TextChanged -= new System.EventHandler(this.txtIssueTicketName_TextChanged);
			// The ID is captured before any save so the same entry can be found again by ID
			// afterwards and reselected.
			string strIssueTicketId = ((ListItem) cblIssueTicket.SelectedItem).ItemID;

			// Pending edits are saved only if the user answers Yes. Either way the flag is
			// cleared, so answering No discards them.
			if (bolIssueTicketChanged)
			{
				if (MessageBox.Show("This Issue Ticket has changed.  Do you want to save changes?", "Save Changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 ) == DialogResult.Yes)
				{
					SaveIssueTicket();

					for(int ctr=0; ctr<cblIssueTicket.Items.Count; ctr++)
					{
						if (((ListItem) cblIssueTicket.Items[ctr]).ItemID == strIssueTicketId)
						{
							// Remove the SelectedIndexChanged event while changing the selected item.
							cblIssueTicket.SelectedIndexChanged-=new System.EventHandler(this.cblIssueTicket_SelectedIndexChanged);
							// The handler is detached while reselecting so this method does not
							// run again recursively.
							cblIssueTicket.SelectedIndex = ctr;
							cblIssueTicket.SelectedIndexChanged+=new System.EventHandler(this.cblIssueTicket_SelectedIndexChanged);
							break;
						}
					}
				}

				this.bolIssueTicketChanged = false;
			}

			this.txtIssueTicketName.Enabled = true;
			this.btnSaveIssueTicket.Enabled = true;
			this.btnCancelIssueTicket.Enabled = true;
			this.txtIssueTicketFileName.Text = ((ListItem) cblIssueTicket.SelectedItem).Value;
			this.txtIssueTicketName.Text = ((ListItem) cblIssueTicket.SelectedItem).Text;
			// Remembered as the entry currently being edited.
			this.strEditIssueTicketId = ((ListItem) cblIssueTicket.SelectedItem).ItemID;

			// An entry whose value is "{default}" keeps its file name locked and cannot be
			// deleted, although its name stays editable.
			if (((ListItem) cblIssueTicket.SelectedItem).Value == "{default}")
			{
				this.txtIssueTicketFileName.Enabled = false;
				btnDeleteIssueTicket.Enabled = false;					
			} 
			else 
			{
				this.txtIssueTicketFileName.Enabled = true;
				btnDeleteIssueTicket.Enabled = true;
			}

			this.txtIssueTicketFileName.TextChanged+=new System.EventHandler(this.txtIssueTicketFileName_TextChanged);
			this.txtIssueTicketName.TextChanged+=new System.EventHandler(this.txtIssueTicketName_TextChanged);
						
			CheckUpDownButtons();
		}

		private void cboEmailTemplates_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		/// <summary>
		/// Both timestamp format lists refresh the sample label through DisplayTimestampLabel, so
		/// the preview follows the chosen date and user formats.
		/// </summary>
		private void cboTSDateFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab = true;
			DisplayTimestampLabel();
		}

		private void cboTSUserFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab = true;
			DisplayTimestampLabel();
		}

		private void chkADSignOn_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSaveGeneralTab = true;
			SetFormChangedFlag();
		}

		private void chkAutoStartTimer_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSaveGeneralTab = true;
			SetFormChangedFlag();
		}

		private void chkCISetCustomer_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSaveCIDiscoveryTab = true;
			SetFormChangedFlag();
		}

		private void chkKBInternal_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveMiscTab = true;
		}

		private void chkSingleSignonBAC_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSaveGeneralTab = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// Unchecking authentication clears and greys out the SMTP user name and password and
		/// disables the password reset button. Checking it again re-enables only the two text
		/// boxes.
		/// </summary>
		private void chkAuthenticate_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
			if(chkAuthenticate.CheckState == CheckState.Checked)
			{
				this.txtSMTPUserName.Enabled = true;
				this.txtSMTPPassword.Enabled = true;
				this.txtSMTPUserName.BackColor = System.Drawing.Color.White;
				this.txtSMTPPassword.BackColor = System.Drawing.Color.White;
			}
			else
			{
				this.txtSMTPUserName.Text = "";
				this.txtSMTPPassword.Text = "";
				this.txtSMTPUserName.Enabled = false;
				this.txtSMTPPassword.Enabled = false;
				this.txtSMTPUserName.BackColor = System.Drawing.Color.Gainsboro;
				this.txtSMTPPassword.BackColor = System.Drawing.Color.Gainsboro;
				this.btnResetSMTPPassword.Enabled = false;
			}
		}

		private void chkDisplaySelectLayout_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab = true;
		}

		private void chkEnableDA_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSaveGeneralTab = true;
			SetFormChangedFlag();
			// The distributed-access port can be edited only while the feature is enabled.
			this.txtDAPort.Enabled = this.chkEnableDA.Checked;
		}

		private void chkRouteThroughBridgeMail_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void chkSubscribeCcAddresses_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void chkShowBACAdminLink_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSaveWebSettingsTab = true;
			SetFormChangedFlag();
		}

		private void chkStatus_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab = true;							
		}

		/// <summary>
		/// Only toggles whether the license fields are editable. It sets no change flag itself;
		/// editing the fields does that through their TextChanged handlers.
		/// </summary>
		private void chkUnlockLicense_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkUnlockLicense.CheckState == CheckState.Checked)
			{
				this.txtLicCompanyName.ReadOnly = false;
				this.txtLicCustomerName.ReadOnly = false;
				this.txtLicKey.ReadOnly = false;
				this.txtLicCompanyName.BackColor = System.Drawing.Color.White;
				this.txtLicCustomerName.BackColor = System.Drawing.Color.White;
				this.txtLicKey.BackColor = System.Drawing.Color.White;
			}
			else
			{
				this.txtLicCompanyName.ReadOnly = true;
				this.txtLicCustomerName.ReadOnly = true;
				this.txtLicKey.ReadOnly = true;
				this.txtLicCompanyName.BackColor = System.Drawing.Color.Gainsboro;
				this.txtLicCustomerName.BackColor = System.Drawing.Color.Gainsboro;
				this.txtLicKey.BackColor = System.Drawing.Color.Gainsboro;
			}

		}

		private void chkUseBusHours_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab =true;
		}

		private void chkFilterCustomers_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab =true;
		}

		/// <summary>
		/// Deleting a knowledge base prefix needs the delete permission and is refused if any
		/// article still uses the prefix. The removal happens only in the list, and bSaveMiscTab
		/// carries it to the save.
		/// </summary>
		private void lblDeleteKBPrefix_Click(object sender, System.EventArgs e)
		{
			if( !CommonUtils.UserHasPermission("KnowledgeBasePrefix.Delete") )
			{
				KSMessageBox("GLOBAL_NO_PRIV", this.Text);
				return;
			}
			
			if(lstKBPrefixLetter.SelectedItem != null)
			{
				ListItem item = (ListItem) lstKBPrefixLetter.Items[lstKBPrefixLetter.SelectedIndex];
				Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase kb = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();

				//We want to make sure that no article is using that prefix before we delete the prefix
				IDataReader objArticleIds = kb.GetArticlesByPrefix(item.Text);

				// An article ID uses this prefix when the character right after the prefix is a
				// digit. With prefix "KB", the ID "KB123" blocks the delete because '1' is a
				// digit. The ID "KBX12" does not block it, because that ID belongs to a longer
				// prefix starting with "KB".
				while (objArticleIds.Read()) 
				{
					string strArticleId = objArticleIds["KBA_ARTICLE_ID"].ToString();
					string strKBPrefix = strArticleId.Substring(0,item.Text.Length);
					string strKBIndex = strArticleId.Substring(strKBPrefix.Length, 1);  //Getting the character right after the prefix

					//If that character is a number, the prefix is in use and can not be deleted

					if(IsNumeric(Convert.ToChar(strKBIndex)))
					{
						// The reader is closed before the early return as well as after the loop.
						objArticleIds.Close();
						KSMessageBox("MSG_PREFIX_IN_USE", cnstMODULE_NAME);
						return;
					}
				}
				//Closing reader
				objArticleIds.Close();

				//remove the prefix
				this.lstKBPrefixLetter.Items.Remove(this.lstKBPrefixLetter.SelectedItem);
				SetFormChangedFlag();
				this.bSaveMiscTab = true;
			}

		}

		private void lblDeleteKBPrefix_MouseHover(object sender, System.EventArgs e)
		{
			ttToolTip.SetToolTip(lblDeleteKBPrefix, "Delete");
		}

		private void lstKBFieldsAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			AddAvailable(lstKBFieldsAvailable, lstKBFieldsSelected);
			SetFormChangedFlag();
			this.bSaveKBKeywordsTab = true;
		}

		/// <summary>
		/// The KB and SA list selection handlers enable each arrow button only while its list has a
		/// selection.
		/// </summary>
		private void lstKBFieldsAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstKBFieldsAvailable.SelectedIndex > -1)
			{
				this.btnKB_ArrowRight.Enabled = true;
			}
			else
			{
				this.btnKB_ArrowRight.Enabled = false;
			}
		}

		private void lstKBFieldsSelected_DoubleClick(object sender, System.EventArgs e)
		{
			AddSelected(lstKBFieldsAvailable, lstKBFieldsSelected);
			SetFormChangedFlag();
			this.bSaveKBKeywordsTab = true;
		}

		private void lstKBPrefixLetter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(lstKBPrefixLetter.SelectedIndex > -1)
			{
				this.lblDeleteKBPrefix.Enabled = true;
			}
			else
			{
				this.lblDeleteKBPrefix.Enabled = false;
			}
		}

		private void lstKBSelectedFields_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstKBFieldsSelected.SelectedIndex > -1)
			{
				this.btnKB_ArrowLeft.Enabled = true;
			}
			else
			{
				this.btnKB_ArrowLeft.Enabled = false;
			}
		}

		private void lstSAFieldsAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			AddAvailable(lstSAFieldsAvailable, lstSASelectedFields);
			SetFormChangedFlag();
			this.bSaveSysActivitiesTab = true;
		}

		private void lstSAFieldsAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstSAFieldsAvailable.SelectedIndex > -1)
			{
				this.btnSA_ArrowRight.Enabled = true;
			}
			else
			{
				this.btnSA_ArrowRight.Enabled = false;
			}		
		}

		private void lstSASelectedFields_DoubleClick(object sender, System.EventArgs e)
		{
			AddSelected(lstSAFieldsAvailable, lstSASelectedFields);
			SetFormChangedFlag();
			this.bSaveSysActivitiesTab = true;
		}

		private void lstSASelectedFields_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstSASelectedFields.SelectedIndex > -1)
			{
				ListItem objListItem = (ListItem) lstSASelectedFields.Items[lstSASelectedFields.SelectedIndex];

				// A '*' anywhere in the field's text marks a required field, so the remove arrow
				// stays disabled for it.
				if(objListItem.Text.IndexOf('*') != -1) //Means this field is required and can not be taken off
				{
					this.btnSA_ArrowLeft.Enabled = false;
				}
				else
				{
					this.btnSA_ArrowLeft.Enabled = true;
				}
			}
			else
			{
				this.btnSA_ArrowLeft.Enabled = false;
			}	
		}

		private void networkScanCredentials1_Modified(object sender, System.EventArgs e)
		{
			this.bSaveCIDiscoveryTab =true;
			SetFormChangedFlag();
		}

		private void rdoActivityTime_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab =true;
		}

		private void rdoIssueAndActivity_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab =true;
		}

		private void rdoIssueTime_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveGeneralTab =true;
		}

		private void rdoMicrosoftExchange_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
			// ScreenSetup is called again so the email controls match the chosen mail server type.
			this.ScreenSetup();
		}

		/// <summary>
		/// Without full access the form is cancelled and returns before any text, licensing or tab
		/// setup runs.
		/// </summary>
		private void SystemOptions_Load(object sender, System.EventArgs e)
		{
			if(!CommonUtils.UserHasPermission("SystemOptions.FullAccess"))
			{
				KSMessageBox("GLOBAL_NO_PRIV", Text);
				//Kill the form
				CancelForm();
				return;
			}
			LoadTextFromResourceFiles();
			
			// A license option value of 0 or less means the feature is not licensed. Web Settings
			// is then disabled but stays visible, while HDAsset is hidden, both when it is
			// unlicensed and when the user lacks its access permission.
			if (LicenseUtils.GetLicenseOptions("BAC") <= 0)
			{
				this.tabcontrolOptions.Tabs["Web Settings"].Enabled = false;
			}
			else
			{
				this.tabcontrolOptions.Tabs["Web Settings"].Enabled = true;
			}

			if (LicenseUtils.GetLicenseOptions("CID") <= 0) 
			{
				this.tabcontrolOptions.Tabs["HDAsset"].Visible = false;
			} 
			else if (!CommonUtils.UserHasPermission("SystemOptions.HDAsset.Access")) 
			{
				this.tabcontrolOptions.Tabs["HDAsset"].Visible = false;
			} 
			else 
			{
				this.tabcontrolOptions.Tabs["HDAsset"].Visible = true;
			}

			// A requested starting tab (gstrTabKey) is selected only when that tab is enabled.
			// Otherwise the designer's default selection remains.
			if ((this.gstrTabKey != "") && (this.tabcontrolOptions.Tabs[this.gstrTabKey].Enabled == true))
			{
				this.tabcontrolOptions.Tabs[gstrTabKey].Selected = true;
			}
			// The General tab is shown first without a tab change, so it is built here (as the
			// user options build their first tab on load).
			if (this.tabcontrolOptions.SelectedTab == this.tabcontrolOptions.Tabs["General"])
			{
				DisplayGeneralTab();
			}
		}

		/// <summary>
		/// Each tab is filled every time it is selected, chosen by its lower-cased key. The "misc"
		/// tab is filled by DisplayKBPrefixTab, and keys not listed here are ignored.
		/// </summary>
		private void tabcontrolOptions_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			string strSelectedTab;
			strSelectedTab = e.Tab.Key.ToString().ToLower();

			switch (strSelectedTab)
			{
				case "general":
					DisplayGeneralTab();
					break;
				case "license":
					DisplayLicenseTab();
					break;			
				case "directories":
					DisplayDirectoriesTab();
					break;
				case "email settings":
					DisplayEmailSettingsTab();
					break;
				case "web settings":
					DisplayWebSettingsTab();
					break;
				case "active directory":
					DisplayActiveDirectoryTab();
					break;
				case "misc":
					DisplayKBPrefixTab();
					break;
				case "system activities":
					DisplaySystemActivitiesTab();
					break;
				case "kb keywords":
					DisplayKBKeywordsTab();
					break;
				case "issue ticket":
					DisplayIssueTicketTab();
					break;
				case "hdasset":
					DisplayNetScanOptionTab();
					break;
			}
		}

		#region Text Changed
		//Start Text Changed Region
		private void txtAccountName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void txtAttachmentsDir_TextChanged(object sender, System.EventArgs e)
		{
			this.bSaveDirectoriesTab = true;
			SetFormChangedFlag();
		}

		private void txtBridgeAccessUrl_TextChanged(object sender, System.EventArgs e)
		{
			this.bSaveWebSettingsTab = true;
			SetFormChangedFlag();
		}

		private void txtDAPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only characters for which Char.IsNumber is true, plus backspace (character code 8),
			// reach the port box; all other key presses are swallowed.
			if (!Char.IsNumber(e.KeyChar) && (8 != (int)(e.KeyChar)))
				e.Handled = true;
		}

		private void txtDisplayName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void txtIndexDir_TextChanged(object sender, System.EventArgs e)
		{
			this.bSaveDirectoriesTab = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// Issue ticket edits only raise bolIssueTicketChanged and not the form's change flag,
		/// because issue tickets are saved through their own Save button or the prompt on changing
		/// selection.
		/// </summary>
		private void txtIssueTicketFileName_TextChanged(object sender, System.EventArgs e)
		{
			this.bolIssueTicketChanged = true;
		}

		private void txtIssueTicketName_TextChanged(object sender, System.EventArgs e)
		{
			this.bolIssueTicketChanged = true;
		}

		private void txtKbasePrefix_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Keys that IsAlphabetBasedEntry rejects are swallowed. If it throws, the error is
				// logged and Handled stays false, so the key is let through.
				e.Handled = !(IsAlphabetBasedEntry(e.KeyChar));
			}
			catch (Exception ex)
			{
				LogError(ex, "txtStartingNumber_KeyPress");
			}
		}

		/// <summary>
		/// The three license text boxes mark the License tab for saving. They are editable only
		/// while chkUnlockLicense is checked.
		/// </summary>
		private void txtLicCompanyName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveLicenseTab = true;
		}

		private void txtLicCustomerName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveLicenseTab = true;
		}

		private void txtLicKey_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveLicenseTab = true;
		}

		private void txtPortNumber_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void txtReportsDir_TextChanged(object sender, System.EventArgs e)
		{
			this.bSaveDirectoriesTab = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// The SMTP text boxes mark the Email Settings tab for saving. Clearing the user name and
		/// password when authentication is unchecked also goes through these handlers and sets that
		/// flag.
		/// </summary>
		private void txtSMTPPassword_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void txtSMTPServer_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		private void txtSMTPUserName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			this.bSaveEmailSettingsTab = true;
		}

		//End Text Changed Region
		#endregion
	}
}
