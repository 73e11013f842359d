/*
 * Backs a user options dialog with email, miscellaneous and status bar tabs; each Build method
 * reads the current user's stored settings through the mail, saved query and user option services
 * and fills that tab's controls. Several boolean fields tie the pieces together: bSaveError is set
 * by validation such as IsValidEmailSettings and gates SaveForm, bIsOutlookInstalled records
 * whether a Mapi object could be created, and the pnl*QueryID strings hold the query ids shown in
 * the status bar slots. The constructor wires every event handler once through FormEvents after
 * the designer controls exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Security;
using ErrorHandling = Garrario.HelpDeskBus.ErrorHandling;
using Mail = Garrario.HelpDeskBus.SendMail.Mail;
using Mapi = Garrario.HelpDeskBus.SendMail.Mapi;

namespace Garrario.HelpDesk.Setup.Options {
	public partial class UserOptions : MdiDialogBoxChildTemplate {
		/// <summary>
		/// Business object all user option reads in this class go through, keyed by option name,
		/// optional slot number and the logged-in user's id.
		/// </summary>
		private Garrario.HelpDesk.BusCommon.UserOptions objUserOptions = new Garrario.HelpDesk.BusCommon.UserOptions();

		public UserOptions() {
			InitializeComponent();

			// Handlers are attached here rather than in the designer, so this call must follow
			// InitializeComponent or the controls would still be null.
			FormEvents();
		}

		public override void CancelForm() {
			base.CancelForm();
		}

		public override void SaveForm() {
			// The flag is reset per save attempt so an error from an earlier click does not block
			// this one; each tab save that runs can set it again.
			bSaveError = false;
			if (bSaveEmailSettingsTab) { SaveEmailSettingsTab(); }
			// Tabs are saved in a fixed order and the chain stops at the first tab that sets
			// bSaveError, leaving later tabs unsaved and the dialog open.
			if (!bSaveError && bSaveMiscSettingsTab) { SaveMiscSettingsTab(); }
			if (!bSaveError && bSaveStatusBarSettingsTab) { SaveStatusBarSettingsTab(); }
			
			if (!bSaveError) {
				// Only a fully error-free pass marks the save complete and closes the dialog
				// through CancelForm.
				gbIsSaveComplete = true;
				CancelForm();
			}
		}

		public event StatusBarCallback StatusBarQueryChanged;

        /// <summary>
        /// Used to populate the various controls in the Email Settings tab.
        /// </summary>
        private void BuildEmailSettingsInfo() {
			try {
				// If creating the Mapi object throws, bIsOutlookInstalled is not set to true here
				// and the profile list stays empty; the empty catch lets the rest of the tab load.
				objMapi = new Mapi();
				bIsOutlookInstalled = true;
                cboProfile.Items.AddRange(Mapi.GetMapiProfiles());
			} catch {
			}

			int intDefaultTemplateId = -1;
			string strServiceType = "";
			string strProfile = "";

			try {
				string[] strEmailOptions = new string[9];
				bool bDataRead = false;
				int intIndex = 0;

				IDataReader oEmailSettings = Mail.GetUserEmailOptions(Login.gintUserID);
				while (oEmailSettings.Read()) {
					bDataRead = true;
					// Rows are taken in read order, so column 2 of the nth row fills slot n; the
					// slot meanings assigned below depend on that order.
					strEmailOptions[intIndex] = oEmailSettings[2].ToString();
					intIndex++;
				}
				oEmailSettings.Close();

				// With no rows, strServiceType stays empty and intDefaultTemplateId stays -1,
				// which sends the form to the use-system-options branch below.
				if (bDataRead) {
					strServiceType = strEmailOptions[0];
					txtSMTPServer.Text = strEmailOptions[1];
					txtPortNumber.Text = strEmailOptions[2];
					txtAccountName.Text = strEmailOptions[3];
					txtDisplayName.Text = strEmailOptions[4];
					txtSMTPUserName.Text = strEmailOptions[5];
					txtSMTPPassword.Text = strEmailOptions[6];
                    if ("" != txtSMTPPassword.Text) {
                        // The password is stored encrypted and decrypted only for display; an
                        // empty stored value is left as is.
                        txtSMTPPassword.Text = Garrario.Common.Utilities.CryptTools.Crypting.Decrypt(txtSMTPPassword.Text);
                    }
					intDefaultTemplateId = Convert.ToInt32(strEmailOptions[7]);
					strProfile = strEmailOptions[8];
				}
			} catch (Exception Ex) {
				ErrorHandling.ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), cnstMODULE_NAME, "BuildFormData");
			}

			DataTable oTable = Mail.GetEmailTemplates();

			// Two synthetic rows are put ahead of the real templates: id -1 at index 0 for the
			// system options choice and id 0 at index 1 for the default, so those two ids map
			// straight to SelectedIndex below.
			DataRow oRow = oTable.NewRow();
			oRow["ET_TEMPLATE_ID"] = -1;
			oRow["ET_TEMPLATE_NAME"] = "<" + GetDBLabelText("SETUP.OPTIONS.USEROPTIONS.COMBO_VALUE_USE_SYSTEM_OPTIONS") + ">";
			oTable.Rows.InsertAt(oRow, 0);

			oRow = oTable.NewRow();
			oRow["ET_TEMPLATE_ID"] = 0;
			oRow["ET_TEMPLATE_NAME"] = "<Default>";
			oTable.Rows.InsertAt(oRow, 1);

			cboEmailTemplates.DataSource = oTable;
			cboEmailTemplates.ValueMember = "ET_TEMPLATE_ID";
			cboEmailTemplates.DisplayMember = "ET_TEMPLATE_NAME";

			if (-1 == intDefaultTemplateId) {
				cboEmailTemplates.SelectedIndex = 0;
			} else if (0 == intDefaultTemplateId) {
				cboEmailTemplates.SelectedIndex = 1;
			} else {
				// Any other id is matched by looking up the template's name and setting the combo
				// text; if the lookup returns no row the selection is left unchanged.
				IDataReader oReader = Mail.GetEmailTemplate(intDefaultTemplateId);
				if (oReader.Read()) {
					cboEmailTemplates.Text = oReader["ET_TEMPLATE_NAME"].ToString();
				}
				oReader.Close();
			}

			// A stored SMTP user name means authentication was in use; the password box stays
			// disabled so it can only be changed through the reset button.
			if ("" != txtSMTPUserName.Text) {
				chkAuthenticate.Checked = true;
				txtSMTPUserName.Enabled = true;
				txtSMTPPassword.Enabled = false;
				btnResetSMTPPassword.Enabled = true;
			} else {
				txtSMTPUserName.Enabled = false;
				txtSMTPPassword.Enabled = false;
				btnResetSMTPPassword.Enabled = false;
			}

			// "OUTLOOK" selects Exchange only when the Mapi object was created; otherwise the form
			// falls back to the SMTP controls and disables the Exchange choice, so the Exchange
			// branch of validation cannot be reached.
			if ("OUTLOOK" == strServiceType) {
				if (bIsOutlookInstalled) {
					rdoMicrosoftExchange.Checked = true;
					gbxInternetMailOptions.Enabled = false;
					grpMicrosoftExchange.Enabled = true;
					if ("" != strProfile) {
						cboProfile.Text = strProfile;
					} else {
						// With no stored profile the machine's default MAPI profile is shown
						// instead.
						cboProfile.Text = Mapi.GetDefaultMapiProfile();
					}
					cboProfile.Focus();
				} else {
					rdoInternetMail.Checked = true;
					gbxInternetMailOptions.Enabled = true;
					grpMicrosoftExchange.Enabled = false;
					txtSMTPServer.Focus();
					rdoMicrosoftExchange.Enabled = false;
					cboProfile.Text = "Outlook not detected";
				}
			} else if ("SMTP" == strServiceType) {
				rdoInternetMail.Checked = true;
				gbxInternetMailOptions.Enabled = true;
				grpMicrosoftExchange.Enabled = false;
				txtSMTPServer.Focus();
			} else {
				// Any service type other than "OUTLOOK" or "SMTP", including the empty value when
				// no rows were read, means the user follows the system options: both radio buttons
				// and groups are disabled and the template is forced back to the system options
				// row.
				chkUseSystemOptions.Checked = true;
				gbxInternetMailOptions.Enabled = false;
				grpMicrosoftExchange.Enabled = false;
				rdoInternetMail.Checked = false;
				rdoInternetMail.Enabled = false;
				rdoMicrosoftExchange.Checked = false;
				rdoMicrosoftExchange.Enabled = false;
				cboEmailTemplates.SelectedIndex = 0;
				cboEmailTemplates.Enabled = false;
			}
		}

		private void BuildMiscSettingsInfo() {
			// These three boxes are checked unless the stored value is exactly "0", so a missing
			// or empty option counts as on.
			chkShowContractWarning.Checked = ("0" != objUserOptions.GetUserOption("ShowContractWarning", 1, Login.gintUserID));
			chkShowResolutionWarning.Checked = ("0" != objUserOptions.GetUserOption("ShowResolutionWarning", 1, Login.gintUserID));
			chkUseDropdowns.Checked = ("0" != objUserOptions.GetUserOption("ShowCustCompAsDropDown", 1, Login.gintUserID));

			// By contrast this box is checked only when the stored value is exactly "1".
			chkAssignedUser.Checked = ("1" == objUserOptions.GetUserOption("SetAssignedUser", 1, Login.gintUserID));

			// The dashboard numbers are applied only when a value is stored; otherwise the control
			// keeps its designer value, and a non-numeric stored value would throw from
			// Convert.ToInt32.
			string dashboardRefreshRate = objUserOptions.GetUserOption("DashBoard_Timer", Login.gintUserID);
			if (!string.IsNullOrEmpty(dashboardRefreshRate)) {
				ntxtDashboardAlertRefreshRate.Value = Convert.ToInt32(dashboardRefreshRate);
			}

			string dashboardAlertDuration = objUserOptions.GetUserOption("Alert_Duration", Login.gintUserID);
			if (!string.IsNullOrEmpty(dashboardAlertDuration)) {
				ntxtDashboardAlertDuration.Value = Convert.ToInt32(dashboardAlertDuration);
			}
			// The box is checked when the dashboard alert sound is not the default one.
			chkDashboardAlertSoundFile.Checked = Garrario.HelpDesk.DashBoard.DashboardAudioAlert.UsingDefaultAlert == false;
		}

		/// <summary>
		/// Used to populate the available queries in the tree.
		/// </summary>
		private void BuildQueryTree() {
			int intUserId = 0;
            string strPublicRootNode = "[PUBLIC]";
            string strPrivateRootNode = "[PRIVATE]";

			try {

				// Clear any existing nodes 
				ultTreeQueries.Nodes.Clear();

				// Categories for the logged-in user become the [PRIVATE] branch, and those fetched
				// with the id -999 become the [PUBLIC] branch.
				intUserId = Login.gintUserID;
				QueryCategory[] arCategories = QueryCategory.GetCategoriesForUserId(intUserId);

				intUserId = -999;
				QueryCategory[] arPublicCategories = QueryCategory.GetCategoriesForUserId(intUserId);

				// intUserId still holds -999 through this loop, so the saved queries fetched
				// inside it use that id as well.
				oPublicRootNode = ultTreeQueries.Nodes.Add("PublicRoot", strPublicRootNode);
				foreach (QueryCategory qryCategory in arPublicCategories) {
					oPublicRootNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[0];
					oPublicRootNode.Nodes.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[0];
					
					// Category keys take the form "cat:<categoryId>" and query keys
					// "node:<categoryId>:<queryId>"; a category with id 4 holding query 17 yields
					// "cat:4" and "node:4:17".
					oPublicCatNode = oPublicRootNode.Nodes.Add("cat:" + qryCategory.Id.ToString(), qryCategory.Description);
					oPublicCatNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[1];
					oPublicCatNode.Nodes.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[1];

					SavedQuery[] arPublicSavedQueries = SavedQuery.GetQueriesForCategory(intUserId, qryCategory.Id.ToString());
					foreach (SavedQuery qry in arPublicSavedQueries) {
						oPublicCatNode.Nodes.Add("node:" + qryCategory.Id.ToString() + ":" + qry.QueryId.ToString(), qry.QueryTitle);
					}
				}


				// The user id is restored before the private loop so its saved queries are fetched
				// for the logged-in user.
				intUserId = Login.gintUserID;
				oPrivateRootNode = ultTreeQueries.Nodes.Add("PrivateRoot", strPrivateRootNode);
				foreach (QueryCategory qryCategory in arCategories) {
					oPrivateRootNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[0];
					oPrivateRootNode.Nodes.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[0];

					oPrivateCatNode = oPrivateRootNode.Nodes.Add("cat:" + qryCategory.Id.ToString(), qryCategory.Description);
					oPrivateCatNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[1];
					oPrivateCatNode.Nodes.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[1];

					SavedQuery[] arPrivateSavedQueries = SavedQuery.GetQueriesForCategory(intUserId, qryCategory.Id.ToString());
					foreach (SavedQuery qry in arPrivateSavedQueries) {
						oPrivateCatNode.Nodes.Add("node:" + qryCategory.Id.ToString() + ":" + qry.QueryId.ToString(), qry.QueryTitle);
					}
				}
			} catch (Exception Ex) {
				ErrorHandling.ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "UserOptions", "Build Query Tree");
			}
		}

		private void BuildStatusBarSettingsInfo() {
			// The tree is rebuilt first and the set buttons start disabled, since no query is
			// selected yet.
			BuildQueryTree();
			EnableDisableSetButtons(false);

			string query;
            string[] queryInfo;
			IDataReader nameReader = null;

			// Status bar slots 1 to 4 each store "queryId~description"; for "12~Open calls" the
			// title of query 12 fills the text box, "Open calls" the description, and "12" is kept
			// in the slot's id field.
			query = objUserOptions.GetUserOption("StatusBarQuery", 1, Login.gintUserID);
			if (query != "") {
				queryInfo = query.Split('~');
				if (queryInfo[0] != "") {
					// The display title is read live from the saved query, so the box stays empty
					// if that query no longer returns a row, while the stored id is still kept.
					nameReader = SavedQuery.GetQueryTitle(Convert.ToInt32(queryInfo[0]));
					if (nameReader.Read()) {
						txtQuery1.Text = nameReader[0].ToString();
					}
					nameReader.Close();
					txtQuery1Desc.Text = queryInfo[1];
					pnl1QueryID = queryInfo[0];
				}
			}

			query = objUserOptions.GetUserOption("StatusBarQuery", 2, Login.gintUserID);
			if (query != "") {
				queryInfo = query.Split('~');
				if (queryInfo[0] != "") {
					nameReader = SavedQuery.GetQueryTitle(Convert.ToInt32(queryInfo[0]));
					if (nameReader.Read()) {
						txtQuery2.Text = nameReader[0].ToString();
					}
					nameReader.Close();
					txtQuery2Desc.Text = queryInfo[1];
					pnl2QueryID =  queryInfo[0];
				}
			}

			query = objUserOptions.GetUserOption("StatusBarQuery", 3, Login.gintUserID);
			if (query != "") {
				queryInfo = query.Split('~');
				if (queryInfo[0] != "") {
					nameReader = SavedQuery.GetQueryTitle(Convert.ToInt32(queryInfo[0]));
					if (nameReader.Read()) {
						txtQuery3.Text = nameReader[0].ToString();
					}
					nameReader.Close();
					txtQuery3Desc.Text = queryInfo[1];
					pnl3QueryID = queryInfo[0];
				}
			}

			query = objUserOptions.GetUserOption("StatusBarQuery", 4, Login.gintUserID);
			if (query != "") {
				queryInfo = query.Split('~');
				if (queryInfo[0] != "") {
					nameReader = SavedQuery.GetQueryTitle(Convert.ToInt32(queryInfo[0]));
					if (nameReader.Read()) {
						txtQuery4.Text = nameReader[0].ToString();
					}
					nameReader.Close();
					txtQuery4Desc.Text = queryInfo[1];
					pnl4QueryID =  queryInfo[0];
				}
			}

			// The startup query option stores only a bare query id, so no split is needed; an
			// empty value clears the kept id.
			query = objUserOptions.GetUserOption("StartupQuery", 1, Login.gintUserID);
			if (query != "") {
				nameReader = SavedQuery.GetQueryTitle(Convert.ToInt32(query));
				if (nameReader.Read()) {
					txtStartupQuery.Text = nameReader[0].ToString();
				}
				nameReader.Close();
				pnlStartupQueryID =  query;
			} else {
				pnlStartupQueryID = "";
			}


			// The refresh list holds an empty entry followed by the values 5 to 60.
			cboStatusBarRefresh.Items.Add("");
			for (int intCount = 5; intCount < 61; intCount++) {
				cboStatusBarRefresh.Items.Add(intCount.ToString());
			}

			// Slot 5 of the status bar option holds the refresh interval rather than a query.
			cboStatusBarRefresh.Text = objUserOptions.GetUserOption("StatusBarQuery", 5, Login.gintUserID);

			// Check whether the stored refresh interval is not one of the dropdown values
			if (objUserOptions.GetUserOption("StatusBarQuery", 5, Login.gintUserID) != "" && cboStatusBarRefresh.Text == "") {
				// A stored value such as 90 lies outside the 5 to 60 list, so when the combo text
				// stays empty despite a stored value the flag records that the database value was
				// entered by hand.
				bDbValueManuallyEntered = true;
			}

			// Clear buttons are updated last, once all query text boxes have been filled.
			EnableDisableClearButtons();
		}

		private void CheckClearInterval() {
			// The refresh interval is only meaningful while a status bar query is set, so it is
			// blanked once all four slot ids are empty.
			if (pnl1QueryID== ""  &&  pnl2QueryID ==  ""  &&  pnl3QueryID ==  ""  &&  pnl4QueryID ==  "")
			{
				cboStatusBarRefresh.Text = "";
			}

		}

		private void EnableDisableClearButtons() {
			// Each clear label is enabled only while its text box shows a query title.
			lblClear1.Enabled = "" != txtQuery1.Text;
			lblClear2.Enabled = "" != txtQuery2.Text;
			lblClear3.Enabled = "" != txtQuery3.Text;
			lblClear4.Enabled = "" != txtQuery4.Text;
			lblClearStartupQuery.Enabled = "" != txtStartupQuery.Text;
		}

		/// <summary>
		/// Used to enable or disable the set buttons.
		/// </summary>
		/// <param name="Value">True to enable or false to disable.</param>
		private void EnableDisableSetButtons(bool Value) {
			btnSet1.Enabled = Value;
			btnSet2.Enabled = Value;
			btnSet3.Enabled = Value;
			btnSet4.Enabled = Value;
			btnSetStartupQuery.Enabled = Value;
		}

		/// <summary>
		/// FormEvents - set the events for the appropriate controls.
		/// </summary>
		private void FormEvents() {
			// Each handler is attached once here; calling this method again would attach
			// duplicates and fire each handler twice.
			this.Load += new EventHandler(EmailOptions_Load);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnImportDashboardAudioAlertFile.Click += new EventHandler(btnImportDashboardAlertSoundFile_Click);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnPlayDashboardAudioAlert.Click += new EventHandler(btnPlayDashboardAudioAlert_Click);
            btnResetSMTPPassword.Click += new EventHandler(btnResetSMTPPassword_Click);
			btnResetWindowSettings.Click += new EventHandler(btnResetWindowSettings_Click);
			btnSet1.Click += new EventHandler(btnSet1_Click);
			btnSet2.Click += new EventHandler(btnSet2_Click);
			btnSet3.Click += new EventHandler(btnSet3_Click);
			btnSet4.Click += new EventHandler(btnSet4_Click);
			btnSetStartupQuery.Click += new EventHandler(btnSetStartupQuery_Click);
			chkDashboardAlertSoundFile.CheckStateChanged += new EventHandler(chkDashboardAlertSoundFile_CheckedChanged);
			lblClear1.Click += new EventHandler(lblClear1_Click);
			lblClear1.MouseHover += new EventHandler(lblClear1_MouseHover);
			lblClear2.Click += new EventHandler(lblClear2_Click);
			lblClear2.MouseHover += new EventHandler(lblClear2_MouseHover);
			lblClear3.Click += new EventHandler(lblClear3_Click);
			lblClear3.MouseHover += new EventHandler(lblClear3_MouseHover);
			lblClear4.Click += new EventHandler(lblClear4_Click);
			lblClear4.MouseHover += new EventHandler(lblClear4_MouseHover);
			lblClearStartupQuery.Click += new EventHandler(lblClearStartupQuery_Click);
			lblClearStartupQuery.MouseHover += new EventHandler(lblClearStartupQuery_MouseHover);
			tabcontrolOptions.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabcontrolOptions_SelectedTabChnged);
			txtSMTPPassword.EnabledChanged += new EventHandler(TextBox_EnabledChanged);
			txtSMTPUserName.EnabledChanged += new EventHandler(TextBox_EnabledChanged);
		}

		private bool IsValidEmailSettings() {
			// Only the SMTP choice gets the field checks; each failure sets bSaveError, shows its
			// message, switches to the email tab, focuses the field and returns, so only the first
			// problem is reported.
			if (rdoInternetMail.Checked) {
				if (txtSMTPServer.Text == "") {
					bSaveError = true;
					KSMessageBox("MSG_SMTP_SERVER_MISSING", cnstMODULE_NAME);
					tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
					txtSMTPServer.Focus();
					return false;
				}
				if (txtPortNumber.Text == "") {
					bSaveError = true;
					KSMessageBox("MSG_PORT_MISSING", cnstMODULE_NAME);
					tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
					txtPortNumber.Focus();
					return false;
				}
				if (txtAccountName.Text == "") {
					bSaveError = true;
					KSMessageBox("MSG_ACCOUNT_MISSING", cnstMODULE_NAME);
					tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
					txtAccountName.Focus();
					return false;
				}
				if (1 != System.Text.RegularExpressions.Regex.Matches(txtAccountName.Text, @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*").Count) {
					bSaveError = true;
					KSMessageBox("MSG_ACCOUNT_INVALID", cnstMODULE_NAME);
					tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
					txtAccountName.Focus();
					return false;
				}
				// User name and password are required only when authentication is ticked.
				if (chkAuthenticate.Checked) {
					if (txtSMTPUserName.Text == "") {
						bSaveError = true;
						KSMessageBox("MSG_SMTP_USER_MISSING", cnstMODULE_NAME);
						tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
						txtSMTPUserName.Focus();
						return false;
					}
					if (txtSMTPPassword.Text == "") {
						bSaveError = true;
						KSMessageBox("MSG_SMTP_PASSWORD_MISSING", cnstMODULE_NAME);
						tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
						txtSMTPPassword.Focus();
						return false;
					}
				}
				bool bSuccess = false;
				string strError = "";

				try {
                    // A non-numeric port makes Convert.ToInt32 throw inside this try, so it is
                    // treated like a failed connection, with the exception text shown in the
                    // prompt.
                    bSuccess = Mail.CheckSendMailConnection(txtSMTPServer.Text, txtSMTPUserName.Text,
                        txtSMTPPassword.Text, Convert.ToInt32(txtPortNumber.Text.Trim()), txtAccountName.Text);
				} catch (Exception Ex) {
					strError = Ex.Message.ToString();
					ErrorHandling.ErrorLogger.LogError(Ex.ToString(), "BridgReceive.SystemOptions", "IsValidEmailSettings()");
				}
				if (!bSuccess) {
					// A failed test still lets the save go on if the user answers OK; only Cancel
					// stops it.
					if (DialogResult.Cancel == KSMessageBox("MSG_CONNECTION_FAILED", cnstMODULE_NAME, strError + "\n", MessageBoxButtons.OKCancel, true)) {
						bSaveError = true;
						tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
						return false;
					}
				}
			} else if (rdoMicrosoftExchange.Checked && "" == cboProfile.Text) {
				bSaveError = true;
				KSMessageBox("MSG_PROFILE_MISSING", cnstMODULE_NAME);
				tabcontrolOptions.Tabs["tbEmailSettings"].Selected = true;
				cboProfile.Focus();
				return false;
			}
			return true;
		}


		/// <summary>
		/// LoadTextFromResourceFiles - Loads all "hard-coded" text from the design form into all controls.
		/// </summary>
		private void LoadTextFromResourceFiles() {


			// Every caption comes from the static label resources by key, replacing the text set
			// in the designer.
			this.Text =  GetStaticLabelText("FORM_CAPTION");
			
			rdoMicrosoftExchange.Text = GetStaticLabelText("LBL_OUTLOOK");
			rdoInternetMail.Text = GetStaticLabelText("LBL_SMTP");
			chkUseSystemOptions.Text = GetStaticLabelText("LBL_USE_SYSTEM_OPTIONS");
			gbxInternetMailOptions.Text = GetStaticLabelText("LBL_SMTP_OPTIONS");
			grpMicrosoftExchange.Text = GetStaticLabelText("LBL_OUTLOOK_OPTIONS");
			lblSMTPServer.Text = GetStaticLabelText("LBL_SMTP_SERVER_NAME");
			lblPortNumber.Text = GetStaticLabelText("LBL_SMTP_PORT_NUMBER");
            lblAcccountName.Text = GetStaticLabelText("LBL_SMTP_EMAIL_ADDRESS");
            lblDisplayName.Text = GetStaticLabelText("LBL_SMTP_DISPLAY_EMAIL_NAME");
			chkAuthenticate.Text = GetStaticLabelText("LBL_REQUIRE_AUTHENTICATION");
			lblSMTPUserName.Text = GetStaticLabelText("LBL_SMTP_USER_NAME");
			lblSMTPPassword.Text = GetStaticLabelText("LBL_SMTP_PASSWORD");
			btnResetSMTPPassword.Text = GetStaticLabelText("BTN_CHANGE_PASSWORD");
			lblProfile.Text = GetStaticLabelText("LBL_PROFILE");
			lblEmailTemplate.Text = GetStaticLabelText("LBL_DEFAULT_TEMPLATE");

			chkShowContractWarning.Text = GetStaticLabelText("SHOW_CONTRACT_WARNING");
			chkShowResolutionWarning.Text = GetStaticLabelText("SHOW_RESOLUTION_WARNING");
			grpWarning.Text = GetStaticLabelText("GRP_WARNING");
			
            lblSelectedItem.Text = GetStaticLabelText("LBL_SELECTED_ITEM");
            lblSelectedQueryDesc.Text = GetStaticLabelText("LBL_SELECTED_QUERY_DESC");
		}
	}
}
