/*
 * Runs the user options dialog's tab switching, change tracking, saving and control events. The
 * email, misc and status bar tabs are each filled and given change handlers only the first time
 * they are shown; the email tab is set up on load. After that, edits set a per-tab flag
 * (bSaveEmailSettingsTab, bSaveMiscSettingsTab or bSaveStatusBarSettingsTab) recording which tab
 * has pending changes. Each Save...Tab method reads the controls and writes settings through the
 * mail layer or objUserOptions.SaveUserOption, keyed by Login.gintUserID. Status bar query slots
 * are filled from the query tree through the node and nodetext fields set in
 * ultTreeQueries_AfterSelect, and emptied by the lblClear handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDesk.BusCommon;
using System.Runtime.InteropServices.ComTypes;
using Garrario.HelpDesk.DashBoard;
using Garrario.Common.Utilities.CryptTools;


namespace Garrario.HelpDesk.Setup.Options
{
    public partial class UserOptions : Garrario.HelpDesk.MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Signature with no arguments and no result; OnStatusBarQueryChanged invokes a value of
        /// this type once the status bar settings are saved.
        /// </summary>
        public delegate void StatusBarCallback();

        /// <summary>
        /// Sets up a tab lazily the first time it is selected. The per-tab Clicked flags let Build
        /// and Track run only once: each Track call adds handlers with +=, so a second run would
        /// make every edit raise them twice. Tab keys not listed below are ignored.
        /// </summary>
        private void tabcontrolOptions_SelectedTabChnged(object sender, SelectedTabChangedEventArgs e)
        {

            TabEventArgs eArg = e;
            // Lowercasing the key lets the tab keys match the lowercase case labels whatever their
            // casing.
            string strTabName = eArg.Tab.Key.ToLower();
            switch (strTabName)
            {
                case "tbemailsettings":
                    if (bEmailSettingsTabClicked == false)
                    {
                        BuildEmailSettingsInfo();
                        // Tracking is attached after Build, so control changes that Build makes
                        // are not raised to the handlers attached here.
                        TrackEmailSettingsTabChanges();
                    }
                    bEmailSettingsTabClicked = true;
                    break;
                case "tbmisc":
                    if (bMiscSettingsTabClicked == false)
                    {
                        BuildMiscSettingsInfo();
                        TrackMiscTabChanges();
                    }
                    bMiscSettingsTabClicked = true;
                    break;
                case "tbstatusbar":
                    if (bStatusBarSettingsTabClicked == false)
                    {
                        BuildStatusBarSettingsInfo();
                        TrackStatusBarTabChanges();
                    }
                    bStatusBarSettingsTabClicked = true;
                    break;
            }
        }

        /// <summary>
        /// Shared handler for the email tab's text boxes and combos, attached in
        /// TrackEmailSettingsTabChanges; marks the form changed and the email tab as needing a
        /// save.
        /// </summary>
        private void EmailSettingsTab_Changed(object sender, EventArgs e)
        {
            SetFormChangedFlag();
            bSaveEmailSettingsTab = true;
        }

        /// <summary>
        /// Shared handler for the misc tab's checkboxes and numeric boxes, attached in
        /// TrackMiscTabChanges.
        /// </summary>
        private void MiscSettingsTab_Changed(object sender, EventArgs e)
        {
            SetFormChangedFlag();
            bSaveMiscSettingsTab = true;
        }

        /// <summary>
        /// Shared handler for the status bar refresh combo and the four description boxes, attached
        /// in TrackStatusBarTabChanges.
        /// </summary>
        private void StatusBarSettingsTab_Changed(object sender, EventArgs e)
        {
            SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;
        }

        /// <summary>
        /// Writes the email tab through Mail.SaveUserEmailOptions. When IsValidEmailSettings
        /// returns false, nothing is saved and no error flag is set. An exception sets bSaveError
        /// and is logged with a message box rather than being rethrown.
        /// </summary>
        private void SaveEmailSettingsTab()
        {
            try
            {
                if (IsValidEmailSettings() == true)
                {
                    string strMailType = "";
                    string strProfile = "";
                    string strAccount = "";
                    string strEncryptedPassword = "";

                    // Exchange sends "OUTLOOK" with the chosen profile. Internet mail sends "SMTP"
                    // with an empty profile. When neither radio is checked, as after
                    // chkUseSystemOptions is ticked, the mail type is an empty string.
                    if (rdoMicrosoftExchange.Checked == true)
                    {
                        strProfile = cboProfile.Text;
                        strMailType = "OUTLOOK";
                    }
                    else if (rdoInternetMail.Checked == true)
                    {
                        strMailType = "SMTP";
                    }
                    else
                    {
                        strMailType = "";
                    }

                    // Account and password are only filled for authenticated SMTP; every other
                    // case sends both as empty strings.
                    if (this.chkAuthenticate.Checked && rdoInternetMail.Checked)
                    {
                        if (string.Empty != this.txtSMTPPassword.Text)       //Only save if new password was entered.
                        {
                            // Only the Crypting.Encrypt result is passed on; the typed text itself
                            // is never sent to SaveUserEmailOptions.
                            strEncryptedPassword = Garrario.Common.Utilities.CryptTools.Crypting.Encrypt(this.txtSMTPPassword.Text);
                        }
                        strAccount = txtSMTPUserName.Text;
                    }

                    // The first two combo entries are fixed choices: index 0 sends "-1" and index
                    // 1 sends "0". Any later entry sends its bound SelectedValue; for example,
                    // picking index 2 sends that item's value. chkUseSystemOptions forces index 0,
                    // so saving under system options sends "-1".
                    string strEmailTemplateID = "0";
                    if (this.cboEmailTemplates.SelectedIndex == 0)
                    {
                        strEmailTemplateID = "-1";
                    }
                    else if (this.cboEmailTemplates.SelectedIndex == 1)
                    {
                        strEmailTemplateID = "0";
                    }
                    else
                    {
                        // A null SelectedValue throws here; the catch below logs it, and nothing
                        // is saved.
                        strEmailTemplateID = this.cboEmailTemplates.SelectedValue.ToString();
                    }

                    // Every value goes to the mail layer as a string, including the port as raw
                    // text, followed by the logged-in user's id.
                    Garrario.HelpDeskBus.SendMail.Mail.SaveUserEmailOptions(
                          strMailType
                        , txtSMTPServer.Text
                        , txtPortNumber.Text
                        , txtAccountName.Text
                        , txtDisplayName.Text
                        , strAccount
                        , strEncryptedPassword
                        , strEmailTemplateID
                        , strProfile
                        , Garrario.HelpDesk.Security.Login.gintUserID);
                } // End 'if (IsValidEmailSettings() == true)'
            }
            catch (Exception ex)
            {
                this.bSaveError = true;
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Text, "SaveSetting");
            }
        }

        /// <summary>
        /// Stores each checkbox as "1" or "0" under its option name with sequence 1, then the two
        /// numeric boxes as text. None of these calls is wrapped in a try/catch here, so exceptions
        /// reach the caller.
        /// </summary>
        private void SaveMiscSettingsTab()
        {
            // Save Warning Checkbox option
            if (this.chkShowContractWarning.Checked)
            {
                this.objUserOptions.SaveUserOption("ShowContractWarning", 1, "1", Garrario.HelpDesk.Security.Login.gintUserID);
            }
            else
            {
                this.objUserOptions.SaveUserOption("ShowContractWarning", 1, "0", Garrario.HelpDesk.Security.Login.gintUserID);
            }

            // Save Resolution Warning Checkbox option
            if (this.chkShowResolutionWarning.Checked)
            {
                this.objUserOptions.SaveUserOption("ShowResolutionWarning", 1, "1", Garrario.HelpDesk.Security.Login.gintUserID);
            }
            else
            {
                this.objUserOptions.SaveUserOption("ShowResolutionWarning", 1, "0", Garrario.HelpDesk.Security.Login.gintUserID);
            }

            if (this.chkUseDropdowns.Checked)
            {
                this.objUserOptions.SaveUserOption("ShowCustCompAsDropDown", 1, "1", Garrario.HelpDesk.Security.Login.gintUserID);
            }
            else
            {
                this.objUserOptions.SaveUserOption("ShowCustCompAsDropDown", 1, "0", Garrario.HelpDesk.Security.Login.gintUserID);
            }

            // Save SetAssignedUser option
            if (this.chkAssignedUser.Checked)
            {
                this.objUserOptions.SaveUserOption("SetAssignedUser", 1, "1", Garrario.HelpDesk.Security.Login.gintUserID);
            }
            else
            {
                this.objUserOptions.SaveUserOption("SetAssignedUser", 1, "0", Garrario.HelpDesk.Security.Login.gintUserID);
            }

            // Value.ToString() stores the numeric box's value as text; for example, a duration of
            // 5 is saved as "5".
            this.objUserOptions.SaveUserOption("Alert_Duration", 1, this.ntxtDashboardAlertDuration.Value.ToString(), Garrario.HelpDesk.Security.Login.gintUserID);
            this.objUserOptions.SaveUserOption("DashBoard_Timer", 1, this.ntxtDashboardAlertRefreshRate.Value.ToString(), Garrario.HelpDesk.Security.Login.gintUserID);

            // A ticked checkbox imports strSelectedDashboardAlertFileName as chosen in
            // btnImportDashboardAlertSoundFile_Click. An unticked one passes null instead of a
            // file name.
            if (this.chkDashboardAlertSoundFile.Checked)
            {
                Garrario.HelpDesk.DashBoard.DashboardAudioAlert.ImportLocalMachineAudioAlert(this.strSelectedDashboardAlertFileName);
            }
            else
            {
                Garrario.HelpDesk.DashBoard.DashboardAudioAlert.ImportLocalMachineAudioAlert(null);
            }

        }

        /// <summary>
        /// Saves the four status bar slots as "queryId~description" under "StatusBarQuery" with
        /// sequences 1 to 4. Sequence 5 holds the refresh combo text, and "StartupQuery" sequence 1
        /// holds the startup query id. For example, pnl2QueryID "17" with description "Open" is
        /// saved as "17~Open".
        /// </summary>
        private void SaveStatusBarSettingsTab()
        {
            string strQueryInfo = "";

            // An empty slot has its description emptied too, so a cleared slot is saved as "~"
            // rather than keeping an old description. The text box shown on screen is also
            // emptied.
            if (pnl1QueryID == "")
            {
                txtQuery1Desc.Text = "";
            }

            if (pnl2QueryID == "")
            {
                txtQuery2Desc.Text = "";
            }

            if (pnl3QueryID == "")
            {
                txtQuery3Desc.Text = "";
            }

            if (pnl4QueryID == "")
            {
                txtQuery4Desc.Text = "";
            }

            // Sequence numbers 1 to 4 match the pnl1 to pnl4 slots; the order of the writes does
            // not matter.
            strQueryInfo = pnl1QueryID + "~" + txtQuery1Desc.Text;
            this.objUserOptions.SaveUserOption("StatusBarQuery", 1, strQueryInfo, Garrario.HelpDesk.Security.Login.gintUserID);

            strQueryInfo = pnl2QueryID + "~" + txtQuery2Desc.Text;
            this.objUserOptions.SaveUserOption("StatusBarQuery", 2, strQueryInfo, Garrario.HelpDesk.Security.Login.gintUserID);

            strQueryInfo = pnl3QueryID + "~" + txtQuery3Desc.Text;
            this.objUserOptions.SaveUserOption("StatusBarQuery", 3, strQueryInfo, Garrario.HelpDesk.Security.Login.gintUserID);

            strQueryInfo = pnl4QueryID + "~" + txtQuery4Desc.Text;
            this.objUserOptions.SaveUserOption("StatusBarQuery", 4, strQueryInfo, Garrario.HelpDesk.Security.Login.gintUserID);

            // Non-empty refresh text is always saved. Empty text is saved only when
            // bDbValueManuallyEntered is false; otherwise sequence 5 is not written.
            if (this.cboStatusBarRefresh.Text == "")
            {
                if (bDbValueManuallyEntered == false)
                {
                    this.objUserOptions.SaveUserOption("StatusBarQuery", 5, this.cboStatusBarRefresh.Text, Garrario.HelpDesk.Security.Login.gintUserID);
                }
            }
            else
            {
                this.objUserOptions.SaveUserOption("StatusBarQuery", 5, this.cboStatusBarRefresh.Text, Garrario.HelpDesk.Security.Login.gintUserID);
            }

            this.objUserOptions.SaveUserOption("StartupQuery", 1, this.pnlStartupQueryID, Garrario.HelpDesk.Security.Login.gintUserID);
            // Runs after every write above, so anything called back sees the saved values.
            OnStatusBarQueryChanged();
        }

        /// <summary>
        /// Ticking "use system options" unchecks and disables both mail-type radios and resets the
        /// template to index 0, which SaveEmailSettingsTab sends as "-1". Unticking it re-enables
        /// and checks Internet mail, and enables Exchange only when bIsOutlookInstalled is true.
        /// ScreenSetup then matches the option groups to the radios.
        /// </summary>
        private void chkUseSystemOptions_CheckedChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
            bSaveEmailSettingsTab = true;

            if (this.chkUseSystemOptions.Checked)
            {
                // Turning a checked radio off raises its CheckedChanged handler, which also calls
                // ScreenSetup.
                this.rdoInternetMail.Checked = false;
                this.rdoInternetMail.Enabled = false;
                this.rdoMicrosoftExchange.Checked = false;
                this.rdoMicrosoftExchange.Enabled = false;
                this.cboEmailTemplates.SelectedIndex = 0;
                this.cboEmailTemplates.Enabled = false;
            }
            else
            {
                this.rdoInternetMail.Enabled = true;

                if (bIsOutlookInstalled == true)
                {
                    this.rdoMicrosoftExchange.Enabled = true;
                }

                // Checking Internet mail means a mail type is always selected when system options
                // are turned off.
                this.rdoInternetMail.Checked = true;
                this.cboEmailTemplates.Enabled = true;

            }

            this.ScreenSetup();
        }

        /// <summary>
        /// Changing either radio marks the email tab as changed and refreshes which option group is
        /// enabled.
        /// </summary>
        private void rdoMicrosoftExchange_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveEmailSettingsTab = true;

            ScreenSetup();
        }

        private void rdoInternetMail_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveEmailSettingsTab = true;

            ScreenSetup();
        }

        /// <summary>
        /// Enables only the option group for the checked radio and moves focus to its first field.
        /// When neither radio is checked, both groups are disabled.
        /// </summary>
        private void ScreenSetup()
        {
            if (rdoInternetMail.Checked == true)
            {
                gbxInternetMailOptions.Enabled = true;
                grpMicrosoftExchange.Enabled = false;
                txtSMTPServer.Focus();
            }
            else if (rdoMicrosoftExchange.Checked == true)
            {
                gbxInternetMailOptions.Enabled = false;
                grpMicrosoftExchange.Enabled = true;
                cboProfile.Focus();
            }
            else
            {
                gbxInternetMailOptions.Enabled = false;
                grpMicrosoftExchange.Enabled = false;
            }
        }

        /// <summary>
        /// Reads bw once into a local, so the null check and the call use the same delegate value;
        /// when it is null, nothing is invoked.
        /// </summary>
        private void OnStatusBarQueryChanged()
        {
            StatusBarCallback callback = bw;

            if (callback != null)
            {
                callback();
            }
        }

        /// <summary>
        /// Turning authentication off empties and disables the user name, the password and the
        /// reset button, so no credentials stay on screen. Turning it back on enables the two text
        /// boxes but leaves the reset button disabled.
        /// </summary>
        private void chkAuthenticate_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveEmailSettingsTab = true;

            if (this.chkAuthenticate.Checked == false)
            {
                this.txtSMTPUserName.Text = "";
                this.txtSMTPUserName.Enabled = false;
                this.txtSMTPPassword.Text = "";
                this.txtSMTPPassword.Enabled = false;
                this.btnResetSMTPPassword.Enabled = false;
            }
            else
            {
                this.txtSMTPUserName.Enabled = true;
                this.txtSMTPPassword.Enabled = true;
            }
        }

        /// <summary>
        /// Empties the password box for a new entry. An empty box leaves strEncryptedPassword empty
        /// in SaveEmailSettingsTab, so a password must be typed for one to be sent.
        /// </summary>
        private void btnResetSMTPPassword_Click(object sender, EventArgs e)
        {
            this.txtSMTPPassword.Text = "";
            this.txtSMTPPassword.Enabled = true;
            this.txtSMTPPassword.Focus();
            this.btnResetSMTPPassword.Enabled = false;
        }

        /// <summary>
        /// The tooltip text is assigned on every hover rather than once.
        /// </summary>
        private void lblClear1_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(lblClear1, "Clear Query");
        }

        /// <summary>
        /// Empties slot 1's query id and display text and disables its clear label. txtQuery1Desc
        /// is not touched here; SaveStatusBarSettingsTab empties it because pnl1QueryID is now
        /// empty.
        /// </summary>
        private void lblClear1_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            pnl1QueryID = "";
            this.txtQuery1.Text = "";
            this.lblClear1.Enabled = false;

            CheckClearInterval();
        }

        private void lblClear2_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(lblClear2, "Clear Query");
        }

        /// <summary>
        /// Same as lblClear1_Click, for slot 2.
        /// </summary>
        private void lblClear2_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            pnl2QueryID = "";
            this.txtQuery2.Text = "";
            this.lblClear2.Enabled = false;

            CheckClearInterval();
        }

        private void lblClear3_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(lblClear3, "Clear Query");
        }

        /// <summary>
        /// Same as lblClear1_Click, for slot 3.
        /// </summary>
        private void lblClear3_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            pnl3QueryID = "";
            this.txtQuery3.Text = "";
            this.lblClear3.Enabled = false;

            CheckClearInterval();
        }

        private void lblClear4_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(lblClear4, "Clear Query");
        }

        /// <summary>
        /// Same as lblClear1_Click, for slot 4.
        /// </summary>
        private void lblClear4_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            pnl4QueryID = "";
            this.txtQuery4.Text = "";
            this.lblClear4.Enabled = false;

            CheckClearInterval();
        }

        private void lblClearStartupQuery_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(lblClearStartupQuery, "Clear Startup Query");
        }

        /// <summary>
        /// Unlike the four slot clears, this does not call CheckClearInterval. Saving then writes
        /// an empty "StartupQuery" value.
        /// </summary>
        private void lblClearStartupQuery_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            pnlStartupQueryID = "";
            this.txtStartupQuery.Text = "";
            this.lblClearStartupQuery.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveForm();
        }

        /// <summary>
        /// Without the "UserOptions.FullAccess" permission, shows GLOBAL_NO_PRIV and cancels the
        /// form. Otherwise loads resource text and sets up the email tab as if it had been
        /// selected. Setting bEmailSettingsTabClicked stops the tab-change handler from building
        /// that tab and attaching its handlers again.
        /// </summary>
        private void EmailOptions_Load(object sender, EventArgs e)
        {
            if (Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("UserOptions.FullAccess") == false)
            {
                this.KSMessageBox("GLOBAL_NO_PRIV", this.Text);
                CancelForm();
            }
            else
            {
                LoadTextFromResourceFiles();

                if (bEmailSettingsTabClicked == false)
                {
                    BuildEmailSettingsInfo();
                    TrackEmailSettingsTabChanges();
                }
                bEmailSettingsTabClicked = true;
            }
        }

        /// <summary>
        /// Copies the tree selection stored by ultTreeQueries_AfterSelect into slot 1. After a
        /// non-query node was selected, node and nodetext are both "", which empties the slot.
        /// </summary>
        private void btnSet1_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            this.txtQuery1.Text = nodetext;
            this.pnl1QueryID = node;
            this.EnableDisableClearButtons();
        }

        /// <summary>
        /// Same as btnSet1_Click, for slot 2.
        /// </summary>
        private void btnSet2_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            this.txtQuery2.Text = nodetext;
            this.pnl2QueryID = node;
            this.EnableDisableClearButtons();
        }

        /// <summary>
        /// Same as btnSet1_Click, for slot 3.
        /// </summary>
        private void btnSet3_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            this.txtQuery3.Text = nodetext;
            this.pnl3QueryID = node;
            this.EnableDisableClearButtons();
        }

        /// <summary>
        /// Same as btnSet1_Click, for slot 4.
        /// </summary>
        private void btnSet4_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            this.txtQuery4.Text = nodetext;
            this.pnl4QueryID = node;
            this.EnableDisableClearButtons();
        }

        /// <summary>
        /// Same as btnSet1_Click, for the startup query.
        /// </summary>
        private void btnSetStartupQuery_Click(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            bSaveStatusBarSettingsTab = true;

            this.txtStartupQuery.Text = nodetext;
            this.pnlStartupQueryID = node;
            this.EnableDisableClearButtons();
        }

        /// <summary>
        /// Only the first new selection is used. When there is no new selection, node, nodetext and
        /// the Set buttons keep their previous state.
        /// </summary>
        private void ultTreeQueries_AfterSelect(object sender, SelectEventArgs e)
        {

            if (0 < e.NewSelections.Count)
            {
                string key = e.NewSelections[0].Key;
                // Only keys starting with "node:" count as queries. Other keys disable the Set
                // buttons and empty node and nodetext.
                if (key.StartsWith("node:"))
                {
                    EnableDisableSetButtons(true);
                    this.node = key.Substring("node:".Length);

                    int i = node.LastIndexOf(":");

                    // Keeps only the text after the last colon. For example, "node:5:42" becomes
                    // "5:42" and then "42". With no colon, LastIndexOf returns -1 and Substring(0)
                    // keeps the whole string, so "node:42" gives "42".
                    node = node.Substring(i + 1);

                    this.nodetext = e.NewSelections[0].Text;
                }
                else
                {
                    EnableDisableSetButtons(false);
                    node = "";
                    nodetext = "";
                }
            }
        }

        /// <summary>
        /// Only after the user answers Yes, empties WinSettings.ini through
        /// IniFile.IniClearContents, showing the wait cursor meanwhile.
        /// </summary>
        private void btnResetWindowSettings_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("This option will cause all Windows to open in their original" +
                 " locations and at their original sizes. Once a Window is opened and resized or repositioned, it will retain the new size and location. Are you sure you want to continue?",
                 this.Text,
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question))
            {
                Garrario.HelpDeskBus.CommonTools.IniFile ini;
                Cursor = Cursors.WaitCursor;
                ini = new Garrario.HelpDeskBus.CommonTools.IniFile("WinSettings.ini");
                ini.IniClearContents();
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Only records the chosen file name and flags the misc tab. Cancelling leaves the earlier
        /// choice. The file is imported later in SaveMiscSettingsTab, and only when the sound
        /// checkbox is ticked.
        /// </summary>
        private void btnImportDashboardAlertSoundFile_Click(object sender, EventArgs e)
        {
            DialogResult result = this.openFileDialog1.ShowDialog(this);
            if (DialogResult.OK == result)
            {
                this.strSelectedDashboardAlertFileName = openFileDialog1.FileName;
                this.SetFormChangedFlag();
                this.bSaveMiscSettingsTab = true;
            }
        }

        /// <summary>
        /// The play and import buttons follow the checkbox. This handler flags the misc tab itself
        /// because TrackMiscTabChanges does not attach to this checkbox.
        /// </summary>
        private void chkDashboardAlertSoundFile_CheckedChanged(object sender, EventArgs e)
        {

            this.btnPlayDashboardAudioAlert.Enabled = this.chkDashboardAlertSoundFile.Checked;
            this.btnImportDashboardAudioAlertFile.Enabled = this.chkDashboardAlertSoundFile.Checked;

            this.SetFormChangedFlag();
            this.bSaveMiscSettingsTab = true;
        }

        /// <summary>
        /// When strSelectedDashboardAlertFileName is null or empty, plays through the overload with
        /// no arguments; otherwise plays the chosen file.
        /// </summary>
        private void btnPlayDashboardAudioAlert_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(strSelectedDashboardAlertFileName))
            {
                DashboardAudioAlert.PlayAudioAlert();
            }
            else
            {
                DashboardAudioAlert.PlayAudioAlert(strSelectedDashboardAlertFileName);
            }
        }

        #region Tracking Code

        /// <summary>
        /// The checkbox and radio buttons get their own handlers, which also set the email save
        /// flag and update the dependent controls. Calling this twice would attach every handler
        /// twice.
        /// </summary>
        private void TrackEmailSettingsTabChanges()
        {
            this.cboEmailTemplates.SelectedIndexChanged += new EventHandler(EmailSettingsTab_Changed);
            this.cboProfile.SelectedIndexChanged += new EventHandler(EmailSettingsTab_Changed);
            this.txtAccountName.TextChanged += new EventHandler(EmailSettingsTab_Changed);
            this.txtDisplayName.TextChanged += new EventHandler(EmailSettingsTab_Changed);
            this.txtPortNumber.TextChanged += new EventHandler(EmailSettingsTab_Changed);
            this.txtSMTPPassword.TextChanged += new EventHandler(EmailSettingsTab_Changed);
            this.txtSMTPServer.TextChanged += new EventHandler(EmailSettingsTab_Changed);
            this.txtSMTPUserName.TextChanged += new EventHandler(EmailSettingsTab_Changed);
            this.chkAuthenticate.CheckedChanged += new EventHandler(chkAuthenticate_CheckedChanged);
            this.chkUseSystemOptions.CheckedChanged += new EventHandler(chkUseSystemOptions_CheckedChanged);
            this.rdoInternetMail.CheckedChanged += new EventHandler(rdoInternetMail_CheckedChanged);
            this.rdoMicrosoftExchange.CheckedChanged += new EventHandler(rdoMicrosoftExchange_CheckedChanged);
        }

        /// <summary>
        /// The sound checkbox and import button are not listed; their handlers set
        /// bSaveMiscSettingsTab themselves.
        /// </summary>
        private void TrackMiscTabChanges()
        {
            this.chkAssignedUser.CheckedChanged += new EventHandler(MiscSettingsTab_Changed);
            this.chkShowContractWarning.CheckedChanged += new EventHandler(MiscSettingsTab_Changed);
            this.chkShowResolutionWarning.CheckedChanged += new EventHandler(MiscSettingsTab_Changed);
            this.chkUseDropdowns.CheckedChanged += new EventHandler(MiscSettingsTab_Changed);
            this.ntxtDashboardAlertDuration.ValueChanged += new EventHandler(MiscSettingsTab_Changed);
            this.ntxtDashboardAlertRefreshRate.ValueChanged += new EventHandler(MiscSettingsTab_Changed);
        }

        /// <summary>
        /// AfterSelect is attached here too, so the Set buttons get a tree selection only after
        /// this tab has been opened once. The Set and Clear handlers flag the tab directly.
        /// </summary>
        private void TrackStatusBarTabChanges()
        {
            this.cboStatusBarRefresh.SelectedIndexChanged += new EventHandler(StatusBarSettingsTab_Changed);
            this.txtQuery1Desc.TextChanged += new EventHandler(StatusBarSettingsTab_Changed);
            this.txtQuery2Desc.TextChanged += new EventHandler(StatusBarSettingsTab_Changed);
            this.txtQuery3Desc.TextChanged += new EventHandler(StatusBarSettingsTab_Changed);
            this.txtQuery4Desc.TextChanged += new EventHandler(StatusBarSettingsTab_Changed);
            this.ultTreeQueries.AfterSelect += new AfterNodeSelectEventHandler(ultTreeQueries_AfterSelect);
        }
        #endregion

        /// <summary>
        /// Makes sure that TextBoxes do not look 
        /// enabled when they really are not.
        /// </summary>
        private void TextBox_EnabledChanged(object sender, EventArgs e)
        {

            // Casting to Control rather than TextBox lets any control share this handler; a sender
            // that is not a Control throws InvalidCastException.
            Control updateBox = (Control)sender;

            if (updateBox.Enabled == true)
            {
                updateBox.BackColor = Color.White;
            }
            else
            {
                updateBox.BackColor = Color.Gainsboro;
            }

        }

    }
}
