/*
 * Handles events for the issue window: choosing a contract and warning about its remaining usage,
 * running a time-spent stopwatch, validating the day/hour/minute boxes, marking the form as
 * changed, and building date, system and customer values for letter templates. Most handlers end
 * by calling SetFormChangedFlag, so any edit marks the issue as modified. The time boxes share
 * state: KeyDown saves the old text into the sOld* fields before the key applies, and TextChanged
 * puts that text back when the new text fails validation. The timer tick reads and rewrites those
 * same boxes. DisplayAssociatedCustomers and GetAssociatedCustomers both fill the shared
 * dtAssociatedCustomers table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Web;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Office.Interop.Word;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Contracts;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;
using Infragistics.Win.UltraWinSchedule;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
    /// <summary>
    /// Represents the Manage Issue Window
    /// </summary>
    public partial class IssueManagement : CustomizableLayout
    {
		#region Event ContractsLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) Code

        /// <summary>
        /// Needs a customer or a company before it opens the contract picker. When the picker
        /// returns a contract instance, its details are copied into the form. Unless the user has
        /// turned contract warnings off, the contract's usage is then checked and a non-modal
        /// warning may be shown. The Clear link is re-enabled last, based on intContractID.
        /// </summary>
        private void lnkContracts_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            if (CustomerID > 0 || intCompanyID > 0)
			{
                Garrario.HelpDeskBus.Contracts.ContractUsage objContractUsage = 
                    new Garrario.HelpDeskBus.Contracts.ContractUsage();
                IssueCustContracts frmCustContracts = new IssueCustContracts();
                frmCustContracts.CustomerID = CustomerID;
                frmCustContracts.CompanyID = intCompanyID;
                using (frmCustContracts)
                {
                    frmCustContracts.ShowDialog();
                }
                // A ContractInstanceID of zero or less means no contract was chosen, so the
                // current contract fields stay as they are.
                if (frmCustContracts.ContractInstanceID > 0)
                {
                    intContractID = Convert.ToInt32(frmCustContracts.ContractID);
                    this.txtContractTypeData.Text = frmCustContracts.ContractType.ToString();
                    this.txtContractDescData.Text = frmCustContracts.ContractDescription.ToString();
                    this.txtContractRefNoData.Text = frmCustContracts.ContractRefNo.ToString();
                    intContractInstanceID = Convert.ToInt32(frmCustContracts.ContractInstanceID);
                    UserOptions options = new UserOptions();
                    // Any stored value other than "0" lets the warning check go ahead.
                    string showwarning = options.GetUserOption("ShowContractWarning", 
                        1, Login.gintUserID);

                    if (showwarning != "0")
                    {
                        objContractUsage.ContractInstanceID = Convert.ToInt64(intContractInstanceID);
                        // Sends the time already logged on this issue, so usage is worked out as
                        // if this issue were charged to the contract.
                        objContractUsage.ThisIssuesTimeToAddOn = GetCurrentIssuesTimeSpent();
                        objContractUsage.IssueID = intIssueID;
                        objContractUsage.blnIssueWindow = true;
                        frmContractWarning frmContWar = new frmContractWarning();
                        // The warning form is shown with Show, not ShowDialog, under the same MDI
                        // parent, so the user can keep working on the issue while it is open.
                        frmContWar.MdiParent = this.MdiParent;
                        objContractUsage.GetContractUsages();
                        // Warnings are checked in a fixed order. Going over the warning percentage
                        // wins, and may add a note that the start date has not been reached. Next
                        // comes a reached end date, then a start date that has not been reached.
                        // If none of these apply, nothing is shown.
                        if (objContractUsage.IsAboveWarningPercentage)
                        {
                            string StartDateNotHit = "";

                            if (objContractUsage.StartDateNotHit)
                            {
                                // add message to notify the user that the contract has not started yet
                                StartDateNotHit = this.GetStaticLabelText("MSG_ALSO_START_DATE_NOT_REACHED");
                            }
                            if (frmCustContracts.ContractType == ContractTypes.ISSUEBASED)
                            {
                                string remissues2 = Convert.ToString(objContractUsage.RemainingIssues);
                                frmContWar.RemainingValue = remissues2 + " " + this.GetStaticLabelText("MSG_ISSUES_REMAIN") +
                                    "  " + StartDateNotHit;
                                frmContWar.Show();
                            }
                            else if (frmCustContracts.ContractType == ContractTypes.SERVICEBASED)
                            {
                                // Splits the remaining minutes into whole hours and the minutes
                                // left over, for example 125 minutes gives 2 hours 5 minutes.
                                long hours = objContractUsage.RemainingMinutes / (long)60;
                                long minutes = objContractUsage.RemainingMinutes - (hours * (long)60);
                                string remtime2 = hours.ToString() + " " + this.GetDBLabelText("TIME_HOURS_CONTRACT") + " " + minutes.ToString() + " " + this.GetDBLabelText("TIME_MINUTES_CONTRACT");
                                frmContWar.RemainingValue = remtime2 + " " + this.GetStaticLabelText("MSG_REMAIN_TIME") + "  " + StartDateNotHit;
                                frmContWar.Show();
                            }
                            else
                            {
                                // Any contract type that is neither issue based nor service based
                                // reports the days remaining.
                                long remdays2 = objContractUsage.RemainingDays;
                                string remtime2 = remdays2.ToString() + " " + this.GetDBLabelText("TIME_DAYS_CONTRACT");
                                frmContWar.RemainingValue = remtime2 + " " + this.GetStaticLabelText("MSG_REMAIN_TIME") + "  " + StartDateNotHit;
                                frmContWar.Show();
                            }
                        }
                        else if (objContractUsage.EndDateHit)
                        {
                            string remtime3 = this.GetStaticLabelText("MSG_END_DATE_REACHED");
                            frmContWar.RemainingValue = remtime3;
                            frmContWar.Show();
                        }
                        else if (objContractUsage.StartDateNotHit)
                        {
                            string remtime3 = this.GetStaticLabelText("MSG_START_DATE_NOT_REACHED");
                            frmContWar.RemainingValue = remtime3;
                            frmContWar.Show();
                        }
                    }
                }
                // This runs even when the picker was cancelled, so the Clear link follows whatever
                // contract was already on the issue.
                if (intContractID > 0)
                {
                    lblClearContracts.Enabled = true;
                }
                else
                {
                    lblClearContracts.Enabled = false;
                }
            }
			else
			{
                this.KSMessageBox("MSG_SELECT_CUSTOMER_BEFORE_CONTRACT", 
                    GetStaticLabelText("SELECT_CUSTOMER"));
			}
		}

        /// <summary>
        /// One handler is shared by several links, and only lnkAssignedTo is checked. If that link
        /// becomes enabled but the user lacks the User.Search permission, it is disabled again. The
        /// nested change raises this event a second time, and that pass sets false again, which
        /// changes nothing, so it stops there.
        /// </summary>
        private void Link_EnabledChanged(object sender,EventArgs e)
        {
            switch(((KSLinkLabel)sender).Name)
            {
                case "lnkAssignedTo":
                    if (!CommonUtils.UserHasPermission("User.Search"))
                    {
                        ((KSLinkLabel)sender).Enabled = false;
                    }
                    break;
                default :
                    break;
            }
        }

		#endregion

		#region Event EmailLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) Code

        private void lnkEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            // Passes null for sender and args, so btnEmailUserTool_Click must not depend on either
            // one.
            btnEmailUserTool_Click(null,null);
		}

		#endregion

        private void lstProducts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void lstContracts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

		#region Explicit Methods

		#region Function GetDateFormat(string DateTimeValue,int DateFormat) Code

		/// <summary>
		/// Treats DateFormat as three bit flags. Bit 1 adds the time, bit 2 the weekday name and
		/// bit 4 the date. For example, 1 gives "hh:mm:ss tt", 3 gives "dddd, hh:mm:ss tt", 6 gives
		/// "dddd, dd MMM yyyy" and 4 gives "dd MMM yyyy". When none of the low three bits are set
		/// (0, or 8), the full "dddd, dd MMM yyyy hh:mm:ss tt" format is used, and 7 gives the same
		/// result. A null or empty input returns an empty string.
		/// </summary>
		private string GetDateFormat(string DateTimeValue, int DateFormat)
		{
			string sDtResult = "";
			if (DateTimeValue != "" && DateTimeValue != null)
			{
				// Sets the full format first as the default. Each branch below overwrites it only
				// when its flags are set.
				sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy hh:mm:ss tt");
				if (DateFormat % 2 == 1)
				{
					sDtResult = Convert.ToDateTime(DateTimeValue).ToString("hh:mm:ss tt");
					if ((DateFormat / 2) % 2 == 1)
					{
						sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dddd, hh:mm:ss tt");
						if (((DateFormat / 2) / 2) % 2 == 1)
						{
							sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy hh:mm:ss tt");
						}
					}
					else if (((DateFormat / 2) / 2) % 2 == 1)
					{
						sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dd MMM yyyy hh:mm:ss tt");
					}
				}
				else if ((DateFormat / 2) % 2 == 1)
				{
					sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dddd");
					if (((DateFormat / 2) / 2) % 2 == 1)
					{
						sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dddd, dd MMM yyyy");
					}
				}
				else if (((DateFormat / 2) / 2) % 2 == 1)
				{
					sDtResult = Convert.ToDateTime(DateTimeValue).ToString("dd MMM yyyy");
				}
			}
			return sDtResult;
		}

		#endregion

        #region Function GetGenericValue(string Field, int DateFormat) Code

        /// <summary>
        /// Compares Field with the names of the GenericFields enum members. A field that matches
        /// none of them returns an empty string.
        /// </summary>
        private string GetGenericValue(string Field, int DateFormat)
        {
            string sRetVal = "";
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();

            if (Field == CommonUtils.GenericFields.SYSTEM_DATE.ToString())
            {
                // Only SYSTEM_DATE uses DateFormat. The current time is turned into a string and
                // parsed again by GetDateFormat.
                sRetVal = this.GetDateFormat(DateTime.Now.ToString(), DateFormat);
            }

            if (Field == CommonUtils.GenericFields.SYSTEM_TIME.ToString())
            {
                // SYSTEM_TIME ignores DateFormat and always uses the long time pattern of the
                // current culture.
                sRetVal = DateTime.Now.ToLongTimeString();
            }

            if (Field == CommonUtils.GenericFields.CURRENT_USER_NAME.ToString())
            {
                sRetVal = objLetterTemplates.GetUserName(lngUserID);
            }

            if (Field == CommonUtils.GenericFields.WORKSTATION_NAME.ToString())
            {
                sRetVal = WORKSTATION_NAME;
            }
            return sRetVal;
        }
        #endregion

        #region Function DisplayAssociatedCustomers(DataTable dtMapping, long IssueNo, int QueryID) Code

        /// <summary>
        /// Returns true when more than one customer could apply, so a customer must be picked:
        /// either the single issue has several customers, or the query returns issue numbers.
        /// Otherwise it leaves dtAssociatedCustomers with an issue-to-customer mapping, or null.
        /// Nothing is done unless the template mapping refers to the CUSTOMERS table.
        /// </summary>
        private bool DisplayAssociatedCustomers(DataTable dtMapping, long IssueNo, int QueryID)
        {
            bool Status = false;
            bool IsTable = false;
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();

            // Clears the previous mapping so a table from an earlier letter cannot be reused. Each
            // path below either rebuilds it or leaves it null.
            dtAssociatedCustomers = null;

            foreach (DataRow Map in dtMapping.Rows)
            {
                if (Map["Table"].ToString() == "CUSTOMERS")
                {
                    IsTable = true;
                    break;
                }
            }

            if (IsTable)
            {
                // A QueryID of 0 means the letter is for this issue alone.
                if (QueryID == 0)
                {
                    DataTable dtCustomers = objLetterTemplates.GetAssociatedCustomers(IssueNo);
                    if (dtCustomers.Rows.Count > 1)
                    {
                        Status = true;
                    }
                    else
                    {
                        dtAssociatedCustomers = new DataTable();
                        dtAssociatedCustomers.Columns.Add(new DataColumn("IS_ISSUE_NO"));
                        dtAssociatedCustomers.Columns.Add(new DataColumn("CM_CUSTOMER_ID"));
                        DataRow dr = dtAssociatedCustomers.NewRow();
                        // With exactly one customer, that customer's ID is used. With none, the
                        // issue is mapped to customer 0. In both cases the table holds a single
                        // row.
                        if (dtCustomers.Rows.Count == 1)
                        {
                            dr["IS_ISSUE_NO"] = IssueNo;
                            dr["CM_CUSTOMER_ID"] = dtCustomers.Rows[0]["CM_CUSTOMER_ID"];
                        }
                        else if (dtCustomers.Rows.Count == 0)
                        {
                            dr["IS_ISSUE_NO"] = IssueNo;
                            dr["CM_CUSTOMER_ID"] = 0;
                        }
                        dtAssociatedCustomers.Rows.Add(dr);
                    }
                }
                else
                {
                    DataTable dtIssueNumber = objLetterTemplates.GetIssueNumbers(QueryID);
                    if (dtIssueNumber.Rows.Count > 0)
                    {
                        Status = true;
                    }
                    else
                    {
                        // Reached only when GetIssueNumbers returns no rows. Because
                        // dtAssociatedCustomers was set to null above, GetAssociatedCustomers
                        // finds no earlier mappings on this path and looks up each issue's
                        // customer itself.
                        GetAssociatedCustomers(QueryID);
                    }
                }
            }
            return Status;
        }
        #endregion

        #region Function GetAssociatedCustomers(int QueryID) Code

        /// <summary>
        /// Builds a customer ID for every issue that QueryID returns, then replaces
        /// dtAssociatedCustomers with that table. An issue already in dtAssociatedCustomers keeps
        /// its customer, and if it appears more than once, the last match wins. Other issues get
        /// their single associated customer, or 0 when they have none or several. For example, with
        /// issues 10 and 11, where 10 is already mapped to 5 and 11 has two customers, the result
        /// is 10→5 and 11→0.
        /// </summary>
        private void GetAssociatedCustomers(int QueryID)
        {
            bool Flag = false;
            DataTable dtCustomers;
            DataTable dtIssueNumberMap;
            Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();

            dtIssueNumberMap = objLetterTemplates.GetAllIssueNumbers(QueryID);
            dtIssueNumberMap.Columns.Add(new DataColumn("CM_CUSTOMER_ID"));
            foreach (DataRow IssueNos in dtIssueNumberMap.Rows)
            {
                // Starts every row at 0 so no issue is left without a customer value, even before
                // the lookups run.
                IssueNos["CM_CUSTOMER_ID"] = 0;
            }

            foreach (DataRow IssueNos in dtIssueNumberMap.Rows)
            {
                Flag = false;
                if (dtAssociatedCustomers != null && dtAssociatedCustomers.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAssociatedCustomers.Rows)
                    {
                        // Issue numbers are compared as strings, because the two tables may hold
                        // them as different column types.
                        if (IssueNos["IS_ISSUE_NO"].ToString() == dr["IS_ISSUE_NO"].ToString())
                        {
                            IssueNos["CM_CUSTOMER_ID"] = dr["CM_CUSTOMER_ID"];
                            Flag = true;
                        }
                    }
                }
                if (!Flag)
                {
                    dtCustomers = objLetterTemplates.GetAssociatedCustomers(Convert.ToInt64(IssueNos["IS_ISSUE_NO"]));
                    if (dtCustomers.Rows.Count == 1)
                    {
                        IssueNos["CM_CUSTOMER_ID"] = Convert.ToInt64(dtCustomers.Rows[0]["CM_CUSTOMER_ID"]);
                    }
                    else
                    {
                        IssueNos["CM_CUSTOMER_ID"] = 0;
                    }
                }
            }

            dtAssociatedCustomers = dtIssueNumberMap;
        }
        #endregion

        #endregion

        #region _frmAssetPopup_Events
        /// <summary>
        /// Runs when the asset popup closes. The IsDisposed check skips the work when the issue
        /// window is itself being torn down. Clearing objfrmAssetPopup lets a new popup be created
        /// later.
        /// </summary>
        private void objfrmAssetPopup_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (!IsDisposed)
                {
                    int AssetIDStore = AssetID;
                    AssetID = AssetIDStore;
                    objfrmAssetPopup = null;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Text, "objfrmAssetPopup_Disposed");
            }
        }
        #endregion

        #region Controls Events

        /// <summary>
        /// When the compose-mail window closes, reloads the issue history so a sent message shows
        /// up, then calls SetModifyRow with "ADD". The work is skipped if this window is already
        /// disposed. Errors are logged and shown instead of escaping the event.
        /// </summary>
        private void objComposeMail_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (!IsDisposed)
                {
                    PopulateIssueHistory();
                    SetModifyRow("ADD", 0);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Text, "objComposeMail_Disposed");
            }
        }
        #endregion

        private void oSonomaCellPhone_LostFocus(object sender, EventArgs e)
        {
            // Clears the flag that records that the custom fields have focus, once this control
            // loses focus.
            this.blnCustomFieldsHaveFocus = false;
        }

        /// <summary>
        /// Saves the document directly and leaves SaveAsUI and Cancel unchanged. Any failure is
        /// logged, using the inner exception's message when there is one.
        /// </summary>
        private void oWord_DocumentBeforeSave(Document doc, ref bool SaveAsUI, ref bool Cancel)
        {
            try
            {
                doc.Save();
            }
            catch (Exception ex)
            {
                string strException;

                if (ex.InnerException != null)
                {
                    strException = ex.InnerException.Message;
                } 
                else
                {
                    strException = ex.Message;
                }
                ErrorLogger.LogErrorWithMsgBox(strException, "Issue", "oWord_DocumentBeforeSave");
            }
        }

        /// <summary>
        /// Toggles the stopwatch, using the PictureBox Tag as its state ("off" or "on"). The Tag
        /// must already be set before the first click or hover. Turning the timer on shows the
        /// clock image, and turning it off shows image 15.
        /// </summary>
        private void pbxTimer_Click(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
            if (pbxTimer.Tag.ToString() == "off")
            {
                pbxTimer.Image = imglistImageList.Images[(int)Images.Clock];
                pbxTimer.Tag = "on";
                timerTimeSpent.Start();
            }
            else
            {
                pbxTimer.Image = imglistImageList.Images[15];
                pbxTimer.Tag = "off";
                timerTimeSpent.Stop();
            }

        }

        private void pbxTimer_MouseHover(object sender, System.EventArgs e)
        {
            if (pbxTimer.Tag.ToString() == "off")
            {
                ttToolTip.SetToolTip(pbxTimer, "Start");
            }
            else
            {
                ttToolTip.SetToolTip(pbxTimer, "Stop");
            }
        }

        /// <summary>
        /// On the first paint of a new issue, moves focus to the enabled, visible input in
        /// pnlIssueTopLeft with the lowest tab index below 150, skipping labels, links and panels.
        /// SendTear drops each time a control takes focus, so only a lower tab index can take over.
        /// For example, indexes 5, 3 and 8 in collection order end with focus on 3. Ties keep the
        /// first control found.
        /// </summary>
        private void pnlIssueCustomer_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int SendTear = 150;
            int TabNoFromControl = 0;
            string Controlname = "";


            if (this.intNewIssueID != 0 && this.bFirstTimePaint)
            {
                for (int i = 0; i < this.pnlIssueTopLeft.Controls.Count; i++)
                {
                    Control ControlTemp = this.pnlIssueTopLeft.Controls[i];

                    TabNoFromControl = ControlTemp.TabIndex;
                    if (TabNoFromControl < SendTear)
                    {
                        Controlname = ControlTemp.Name;
                        if (!(
                            Controlname.StartsWith("lbl")
                            || Controlname.StartsWith("lnk")
                            || Controlname.StartsWith("pnl")
                            ) && ControlTemp.Enabled == true && ControlTemp.Visible == true)
                        {
                            ControlTemp.Focus();
                            // Any control that is not a ComboSearchBox throws
                            // InvalidCastException, which is ignored. Only search boxes have their
                            // result list hidden after they take focus.
                            try
                            {
                                ((Garrario.HelpDesk.UserControls.ComboSearchBox)ControlTemp).HideResults();
                            }
                            catch (InvalidCastException){}
                            SendTear = TabNoFromControl;
                        }
                    }
                }
                this.bFirstTimePaint = false;
                // Resets the changed flag, so the focus moves above do not mark a freshly opened
                // issue as modified.
                this.ReSetFormChangedFlag();
            }
        }

        private void tabctrlIssue_Leave(object sender, System.EventArgs e)
        {
            this.LoadTabImages();
        }


        private void tabctrlIssue_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.LoadTabImages();
        }

        /// <summary>
        /// Each tick re-reads days, hours and minutes from the text boxes so that manual edits are
        /// kept. Seconds are held only in lngTSSeconds. The carries run in order, so 0d 23h 59m 59s
        /// becomes 1d 0h 0m 0s in one tick. Writing the boxes raises their TextChanged handlers,
        /// which mark the form changed and recalculate the total time.
        /// </summary>
        private void timerTimeSpent_Tick(object sender, System.EventArgs e)
        {
            if (this.txtDays.Text != "")
                this.lngTSDays = Convert.ToInt64(this.txtDays.Text);
            else
                lngTSDays = 0;

            if (this.txtHours.Text != "")
                this.lngTSHours = Convert.ToInt64(this.txtHours.Text);
            else
                lngTSHours = 0;

            if (this.txtMinutes.Text != "")
                this.lngTSMinutes = Convert.ToInt64(this.txtMinutes.Text);
            else
                lngTSMinutes = 0;

            this.lngTSSeconds = this.lngTSSeconds + 1;

            if (this.lngTSSeconds == 60)
            {
                lngTSSeconds = 0;
                this.lngTSMinutes = this.lngTSMinutes + 1;
            }

            if (this.lngTSMinutes == 60)
            {
                this.lngTSMinutes = 0;
                this.lngTSHours = this.lngTSHours + 1;
            }
            if (this.lngTSHours == 24)
            {
                this.lngTSHours = 0;
                this.lngTSDays = this.lngTSDays + 1;
            }
            this.txtTSSeconds.Text = this.lngTSSeconds.ToString();

            if (this.lngTSDays >= 0)
                this.txtDays.Text = this.lngTSDays.ToString();

            if (this.lngTSHours >= 0)
                this.txtHours.Text = this.lngTSHours.ToString();

            if (this.lngTSMinutes >= 0)
                this.txtMinutes.Text = this.lngTSMinutes.ToString();
        }

        #region Timespent Text Change Events

        /// <summary>
        /// The pattern [0-9]* always matches at position 0, and its length is the count of leading
        /// digits. So a length that differs from the text means a non-digit is present, for example
        /// "12a" gives 2 against 3. The text then goes back to the value saved on KeyDown. That
        /// assignment raises this handler again with the old text.
        /// </summary>
        private void txtHours_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[0-9]*");
            System.Text.RegularExpressions.Match m = r.Match(this.txtHours.Text);
            if (m.Length != this.txtHours.Text.Length)
            {
                this.txtHours.Text = this.sOldHoursValue;
            }
            RecalcTotalIssueTime();
        }

        private void txtMinutes_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[0-9]*");
            System.Text.RegularExpressions.Match m = r.Match(this.txtMinutes.Text);
            if (m.Length != this.txtMinutes.Text.Length)
            {
                this.txtMinutes.Text = this.sOldMinValue;

            }
            // Minutes above 59 are also rejected and put back to the previous value.
            if (this.txtMinutes.Text != "")
                if (Convert.ToInt32(this.txtMinutes.Text) > 59)
                    this.txtMinutes.Text = this.sOldMinValue;

            RecalcTotalIssueTime();
        }

        private void txtDays_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[0-9]*");
            System.Text.RegularExpressions.Match m = r.Match(this.txtDays.Text);
            if (m.Length != this.txtDays.Text.Length)
            {
                this.txtDays.Text = this.sOldDaysValue;

            }

            // Day values above 694000 are rejected in the same way.
            if (this.txtDays.Text != "")
                if (Convert.ToInt32(this.txtDays.Text) > 694000)
                {
                    this.txtDays.Text = this.sOldDaysValue;
                }
            RecalcTotalIssueTime();
        }
        #region Save old Time Values for no errors fo max Values for Time

        /// <summary>
        /// KeyDown fires before the key changes the text, so this keeps the last good value for
        /// TextChanged to put back.
        /// </summary>
        private void txtDays_KeyDown(object sender, KeyEventArgs e)
        {
            this.sOldDaysValue = this.txtDays.Text;
        }
        private void txtHours_KeyDown(object sender, KeyEventArgs e)
        {
            this.sOldHoursValue = this.txtHours.Text;
        }
        private void txtMinutes_KeyDown(object sender, KeyEventArgs e)
        {
            this.sOldMinValue = this.txtMinutes.Text;
        }
        #endregion

        /// <summary>
        /// An empty box becomes "0" when the user leaves it, so the timer tick and the totals
        /// always see a number.
        /// </summary>
        private void txtDays_Leave(object sender, System.EventArgs e)
        {
            if (this.txtDays.Text == "")
            {
                this.txtDays.Text = "0";
            }
        }

        private void txtHours_Leave(object sender, System.EventArgs e)
        {
            if (this.txtHours.Text == "")
            {
                this.txtHours.Text = "0";
            }
        }

        private void txtMinutes_Leave(object sender, System.EventArgs e)
        {
            if (this.txtMinutes.Text == "")
            {
                this.txtMinutes.Text = "0";
            }
        }

        /// <summary>
        /// strTimeOption decides how activity time affects the issue. With "2" the activity values
        /// are copied into the issue's time boxes. With "3" only the total is recalculated. Any
        /// other value does nothing.
        /// </summary>
        private void txtActivityDays_TextChanged(object sender, System.EventArgs e)
        {
            if (this.strTimeOption == "2")
            {
                this.txtDays.Text = this.txtActivityDays.Text;
            }
            if (this.strTimeOption == "3")
            {
                RecalcTotalIssueTime();
            }
        }

        private void txtActivityHours_TextChanged(object sender, System.EventArgs e)
        {
            if (this.strTimeOption == "2")
            {
                this.txtHours.Text = this.txtActivityHours.Text;
            }
            if (this.strTimeOption == "3")
            {
                RecalcTotalIssueTime();
            }
        }
        private void txtActivityMinutes_TextChanged(object sender, System.EventArgs e)
        {
            if (this.strTimeOption == "2")
            {
                this.txtMinutes.Text = this.txtActivityMinutes.Text;
            }
            if (this.strTimeOption == "3")
            {
                RecalcTotalIssueTime();
            }
        }
        #endregion

        #region Controls for SSA changes TextChanged Events
        /// <summary>
        /// Each handler here marks the form changed and passes WriteSysActivityRecords three
        /// things: the column name, the value held in the matching field, and the control's current
        /// text.
        /// </summary>
        private void txtProductNameData_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_PRODUCT_INSTANCE_ID",
                this.IS_PRODUCT_INSTANCE_ID, this.txtProductNameData.Text);
        }

        private void txtContractDescData_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_CONTRACT_INSTANCE_ID",
                this.IS_CONTRACT_INSTANCE_ID, this.txtContractDescData.Text);
            return; 
        }

        private void txtSummary_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_SUMMARY",
                this.IS_SUMMARY, this.txtSummary.Text);
        }

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_PHONE",
                this.IS_PHONE, this.txtPhone.Text);
        }

        private void txaDescription_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_DESCRIPTION",
                this.IS_DESCRIPTION, this.txaDescription.Text);
        }

        private void txaResolution_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_RESOLUTION",
                this.IS_RESOLUTION, this.txaResolution.Text);
        }

        private void txtVersion_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_PRODUCT_VERSION",
                this.IS_PRODUCT_VERSION, this.txtVersion.Text);
        }

        private void txtBuild_TextChanged(object sender, EventArgs e)
        {
            this.SetFormChangedFlag();
            this.WriteSysActivityRecords("IS_PRODUCT_BUILD",
                this.IS_PRODUCT_BUILD, this.txtBuild.Text);
        }
        #endregion


        #region Controls for System Activity Page
        private void txtProductNote_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAssetName_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAssetTag_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAssetType_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtManufacturer_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAssetOwner_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAssetModel_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        #endregion

        #region Controls ToolTips MouseHover Events

        /// <summary>
        /// Sets the tooltip to the full total text, so the value can be read even when the box is
        /// too narrow to show it.
        /// </summary>
        private void txtTimeSpentTotal_MouseHover(object sender, EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.txtTimeSpentTotal, this.txtTimeSpentTotal.Text);
        }
        #endregion


        #region Code Option Events
        /// <summary>
        /// Sets focus directly on mouse down, so a click always makes the text area the active
        /// control.
        /// </summary>
        private void txaResolution_MouseDown(object sender, MouseEventArgs e)
        {
            txaResolution.Focus();
        }

        private void txaDescription_MouseDown(object sender, MouseEventArgs e)
        {
            txaDescription.Focus();
        }
        #endregion

        #region _related_issues_event
        /// <summary>
        /// When the related-issues window closes, refreshes the related-issues link. The work is
        /// skipped if this window is already disposed.
        /// </summary>
        private void winRelatedIssues_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (!IsDisposed)
                {
                    EnableRelatedIssuesLink();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Text, "objfrmAssetPopup_Disposed");
            }
        }
        #endregion

    }
}
