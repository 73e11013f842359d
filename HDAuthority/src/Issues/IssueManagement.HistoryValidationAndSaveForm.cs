/*
 * Fills the issue window's activity-history grid and its totals, sets the time-spent fields,
 * builds the customer and company issue-status filter list, and runs the checks and steps for
 * saving or cancelling an issue. SetHistoryDisplayFields writes the activity total text boxes and
 * glngActivityTotalTimeSpentMinutes, which SetTimeSpentValues reads for time options "2" and "3".
 * For that reason it must run first, or those options show stale totals. SaveForm goes through a
 * fixed chain of gates: layout mode, permission, resolved date, open dependent child issues,
 * custom fields and required fields. Only after all of them does it call the base save and
 * SaveIssue. WriteSysActivityRecords records per-field old and new values in dtSysActivities.
 */
#region ***Using Statements***
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.Customers;

using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Customers;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDeskBus.Contracts;


using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;


using Garrario.HelpDesk.IssueFolders;
using System.Linq;

#pragma warning restore 1591
#endregion
namespace Garrario.HelpDesk.Issues
{
    /// <summary>
    /// Used for the Issue window.
    /// </summary>
    public partial class IssueManagement : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
    {
        private void SetHistoryDisplayFields()
        {
            // Running totals across every history row; they end up in the footer text boxes and in
            // glngActivityTotalTimeSpentMinutes.
            double lTotalActivityCost = 0;
            long lngTotalActivityTime = 0, lngActionTime = 0;


            // Each row gets computed display columns (date, Yes/No billable, days/hours/minutes)
            // filled in place, so the grid can bind to the same table at the end.
            for (int i = 0; i < dtHistory.Rows.Count; i++)
            {
                // A stored datetime of 0 means no date, so ACTIVITY_DATETIME_DISPLAY is left as it
                // is for that row instead of converting 0.
                if (Convert.ToInt64(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"]) != 0)
                {
                    // The date engine turns the stored number into a date string; parsing it and
                    // calling ToString again re-formats it in the current culture's default date
                    // and time pattern.
                    string stringDate = DateTime.Parse(objDateEngine.GetDateFromNumber(Int64.Parse(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"].ToString()))).ToString();
                    dtHistory.Rows[i]["ACTIVITY_DATETIME_DISPLAY"] = stringDate;
                }
                // Any non-zero IAC_BILLABLE counts as billable; only 0 maps to the GLOBAL_NO
                // label.
                dtHistory.Rows[i]["ACTIVITY_BILLABLE"] = Convert.ToInt32(dtHistory.Rows[i]["IAC_BILLABLE"]) == 0 ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");

                // Calculate display time fields
                lngActionTime = Convert.ToInt64(dtHistory.Rows[i]["IAC_TIME_SPENT"].ToString());

                // The same raw time value is split three ways by CalculateActionTime, once per
                // TimeType, so each column holds one part of the same duration.
                dtHistory.Rows[i]["TIME_DAYS"] = CalculateActionTime(lngActionTime, TimeType.DAYS);
                dtHistory.Rows[i]["TIME_HOURS"] = CalculateActionTime(lngActionTime, TimeType.HOURS);
                dtHistory.Rows[i]["TIME_MINUTES"] = CalculateActionTime(lngActionTime, TimeType.MINUTES);

                lTotalActivityCost += Convert.ToDouble(dtHistory.Rows[i]["IAC_COST"]);
                lngTotalActivityTime += lngActionTime;
            }

            // The cost total is shown with double.ToString, so its format follows the current
            // culture and is not rounded to currency places.
            txtTotalCost.Text = lTotalActivityCost.ToString();
            // SetTimeSpentValues adds this stored total to lngIssueTime for option "3", so it has
            // to be set here before that call.
            glngActivityTotalTimeSpentMinutes = lngTotalActivityTime;

            txtActivityDays.Text = CalculateActionTime(lngTotalActivityTime, TimeType.DAYS);
            txtActivityHours.Text = CalculateActionTime(lngTotalActivityTime, TimeType.HOURS);
            txtActivityMinutes.Text = CalculateActionTime(lngTotalActivityTime, TimeType.MINUTES);

            // Binding comes last so the grid shows the display columns already filled in above.
            grdHistory.DataSource = dtHistory;

        }

        /// <summary>
        /// Chooses which history row is activated and selected after a grid change. "ADD" picks the
        /// first row, "MODIFY" picks the row whose IAC_ISSUE_ACTIVITY_SEQ matches
        /// intModifiedHistory, and any other event also picks the first row. The edit and delete
        /// buttons are enabled only when the grid has rows.
        /// </summary>
        private void SetModifyRow(string btnEvent, int intModifiedHistory)
        {
            try
            {
                if (grdHistory.Rows.Count > 0)
                {
                    // Upper-casing makes the event match case-insensitive, so "add" and "Add" both
                    // take the ADD branch.
                    string strEvent = btnEvent.ToUpper();

                    switch (strEvent)
                    {
                        case "ADD":
                            if (grdHistory.Rows.Count > 0)
                            {
                                // Clears every existing activation and selection first, so that
                                // only row 0 is left selected after the loop.
                                for (int i = 0; i < grdHistory.Rows.Count; i++)
                                {
                                    if (grdHistory.Rows[i].Activated)
                                    {
                                        grdHistory.Rows[i].Activated = false;
                                    }

                                    if (grdHistory.Rows[i].Selected)
                                    {
                                        grdHistory.Rows[i].Selected = false;
                                    }
                                }
                                grdHistory.Rows[0].Activated = true;
                                grdHistory.Rows[0].Selected = true;
                            }
                            break;
                        case "MODIFY":


                            // The match compares cell text with the number's string form, so the
                            // first row whose text is, for example, "12" wins when
                            // intModifiedHistory is 12. If no row matches, nothing is activated,
                            // but the buttons below are still enabled.
                            for (int j = 0; j <= grdHistory.Rows.Count - 1; j++)
                            {
                                if (grdHistory.Rows[j].Cells["IAC_ISSUE_ACTIVITY_SEQ"].Text == intModifiedHistory.ToString())
                                {
                                    grdHistory.Rows[j].Activated = true;
                                    grdHistory.Rows[j].Selected = true;
                                    break;
                                }
                            }

                            break;
                        default:
                            if (grdHistory.Rows.Count > 0)
                            {
                                grdHistory.Rows[0].Activated = true;
                                grdHistory.Rows[0].Selected = true;
                            }
                            break;
                    }

                    // Reached for every event when the grid has at least one row.
                    btnEditNote.Enabled = true;
                    btnDeleteNote.Enabled = true;
                }
                else
                {
                    // An empty grid leaves nothing to edit or delete.
                    btnEditNote.Enabled = false;
                    btnDeleteNote.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// Shows the issue's time-spent fields according to strTimeOption. "1" shows the issue time
        /// with the timer. "2" shows the activity totals read-only without the timer. "3" shows the
        /// issue time plus an overall total of issue and activity time. An empty option, or any
        /// other value, leaves the controls unchanged.
        /// </summary>
        private void SetTimeSpentValues()
        {
            long lngTotalActualIssueTime;
            string strActTotalTimeDaysText, strActTotalTimeHoursText, strActTotalTimeMinutesText;
            // lngIssueTime is the issue's own time; options "1" and "3" display it, and option "3"
            // also adds the activity total to it.
            lngTotalActualIssueTime = lngIssueTime;

            if (strTimeOption == "")
            {
                return;
            }
            switch (strTimeOption)
            {
                case "1":   //OVERALL TIME SPENT;
                    lblIssueTime.Visible = true;
                    lblIssueTime.Text = GetDBLabelText("IS_ISSUE_TIME");
                    lblDays.Visible = true;
                    lblHours.Visible = true;
                    lblMinutes.Visible = true;
                    txtDays.Visible = true;
                    txtHours.Visible = true;
                    txtMinutes.Visible = true;
                    txtTSSeconds.Visible = true;
                    pbxTimer.Visible = true;

                    txtDays.Text = CalculateActionTime(lngTotalActualIssueTime, TimeType.DAYS);
                    txtHours.Text = CalculateActionTime(lngTotalActualIssueTime, TimeType.HOURS);
                    txtMinutes.Text = CalculateActionTime(lngTotalActualIssueTime, TimeType.MINUTES);

                    lblOverallTime.Visible = false;
                    txtTimeSpentTotal.Visible = false;

                    break;
                case "2":   //COMBINED ALL ACTIVITY TIMES;
                    lblIssueTime.Visible = true;
                    lblIssueTime.Text = GetDBLabelText("IS_ACTIVITY_TOTAL_TIME");
                    lblDays.Visible = true;
                    lblHours.Visible = true;
                    lblMinutes.Visible = true;
                    txtDays.Visible = true;
                    txtHours.Visible = true;
                    txtMinutes.Visible = true;
                    txtTSSeconds.Visible = false;
                    pbxTimer.Visible = false;

                    lblOverallTime.Visible = false;
                    txtTimeSpentTotal.Visible = false;

                    // Copies the text already computed by SetHistoryDisplayFields, so the history
                    // must be loaded first for these boxes to hold current totals.
                    txtDays.Text = txtActivityDays.Text;
                    txtHours.Text = txtActivityHours.Text;
                    txtMinutes.Text = txtActivityMinutes.Text;

                    // These boxes show a sum of activity times here, so they are made read-only
                    // and greyed with colorInactiveBackground.
                    txtDays.ReadOnly = true;
                    txtHours.ReadOnly = true;
                    txtMinutes.ReadOnly = true;

                    txtDays.BackColor = colorInactiveBackground;
                    txtHours.BackColor = colorInactiveBackground;
                    txtMinutes.BackColor = colorInactiveBackground;


                    break;
                case "3":   //COMBINED ISSUE AND ACTIVITY TIMES;

                    lblIssueTime.Visible = true;
                    lblIssueTime.Text = GetDBLabelText("IS_ISSUE_TIME");
                    lblDays.Visible = true;
                    lblHours.Visible = true;
                    lblMinutes.Visible = true;
                    txtDays.Visible = true;
                    txtHours.Visible = true;
                    txtMinutes.Visible = true;
                    txtTSSeconds.Visible = true;
                    pbxTimer.Visible = true;

                    txtDays.Text = CalculateActionTime(lngTotalActualIssueTime, TimeType.DAYS);
                    txtHours.Text = CalculateActionTime(lngTotalActualIssueTime, TimeType.HOURS);
                    txtMinutes.Text = CalculateActionTime(lngTotalActualIssueTime, TimeType.MINUTES);

                    lblOverallTime.Visible = true;
                    txtTimeSpentTotal.Visible = true;

                    // Overall total = issue time + activity total; for example 90 + 30 gives 120,
                    // and that sum is split into days, hours and minutes for the single summary
                    // text.
                    strActTotalTimeDaysText = CalculateActionTime((lngIssueTime + glngActivityTotalTimeSpentMinutes), TimeType.DAYS);
                    strActTotalTimeHoursText = CalculateActionTime((lngIssueTime + glngActivityTotalTimeSpentMinutes), TimeType.HOURS);
                    strActTotalTimeMinutesText = CalculateActionTime((lngIssueTime + glngActivityTotalTimeSpentMinutes), TimeType.MINUTES);
                    // Builds text such as "0 d, 2 h, 0 m", with each unit abbreviation taken from
                    // the database labels.
                    txtTimeSpentTotal.Text = strActTotalTimeDaysText + " " + GetDBLabelText("TIME_DAYS_ABREV") + ", " + strActTotalTimeHoursText + " " + GetDBLabelText("TIME_HOURS_ABREV") + ", " + strActTotalTimeMinutesText + " " + GetDBLabelText("TIME_MINUTES_ABREV");

                    // The shift is relative to each control's current position, so every call made
                    // with blnSaveToolClicked false moves the controls another 40 pixels left. The
                    // flag keeps a call made after the save tool from moving them again.
                    if (!blnSaveToolClicked)
                    {
                        int intLeftAdjValue = 40;
                        lblIssueTime.Left = lblIssueTime.Location.X - intLeftAdjValue;
                        lblDays.Left = lblDays.Location.X - intLeftAdjValue;
                        txtDays.Left = txtDays.Location.X - intLeftAdjValue;
                        lblHours.Left = lblHours.Location.X - intLeftAdjValue;
                        txtHours.Left = txtHours.Location.X - intLeftAdjValue;
                        lblMinutes.Left = lblMinutes.Location.X - intLeftAdjValue;
                        txtMinutes.Left = txtMinutes.Location.X - intLeftAdjValue;
                        txtTSSeconds.Left = txtTSSeconds.Location.X - intLeftAdjValue;
                        pbxTimer.Left = pbxTimer.Location.X - intLeftAdjValue;

                        lblOverallTime.Left = lblOverallTime.Location.X - intLeftAdjValue;
                        txtTimeSpentTotal.Left = txtTimeSpentTotal.Location.X - intLeftAdjValue;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the status filter list for the history combo. Customer counts go in rows 1–5 and
        /// company counts in rows 8–12, separated by a blank row 6 and header rows 0 and 7. The
        /// list is bound only when a customer or a company is set.
        /// </summary>
        private void SetupIssueHistoryCombo()
        {
            int intIssuetmp = 0;
            DataTable dtStatus = new DataTable();
            DataRow dr;
            DataTable dttmp = null;
            // Per-status counts default to 0, so a status missing from the query result shows as
            // "(0)".
            int intOpenIssues = 0, intClosedIssues = 0, intPendingIssues = 0, intSuspendedIssues = 0;
            int intOpenCompIssues = 0, intClosedCompIssues = 0, intPendingCompIssues = 0, intSuspendedCompIssues = 0;
            Issue objIssue = new Issue();

            // Detaches and clears the combo first so that rebinding, or leaving it empty when
            // neither ID is set, starts from a clean list.
            cboCustomerHistory.DataSource = null;
            cboCustomerHistory.Items.Clear();

            dtStatus.Columns.Add("ISSUE_STATUS_ID", System.Type.GetType("System.Int32"));
            dtStatus.Columns.Add("ISSUE_STATUS_NAME", System.Type.GetType("System.String"));

            if (CustomerID > 0)
            {
                // Each returned row holds one IS_STATUS name with its STATUSCOUNT; only the four
                // names below are recognised, and others are not counted in the "view all" total.
                dttmp = objIssue.GetIssueHistoryByCustomerStatus(CustomerID);

                // Example: rows Open=3 and Closed=5 give View All (8), Open (3), Closed (5),
                // Pending (0), Suspended (0). If a status appears twice, its own count takes the
                // last value, but both values are added to the total.
                foreach (DataRow drIssues in dttmp.Rows)
                {

                    if (drIssues["IS_STATUS"].ToString() == "Open")
                    {
                        intOpenIssues = Convert.ToInt32(drIssues["STATUSCOUNT"]);
                        intIssuetmp += intOpenIssues;
                    }
                    else if (drIssues["IS_STATUS"].ToString() == "Closed")
                    {
                        intClosedIssues = Convert.ToInt32(drIssues["STATUSCOUNT"]);
                        intIssuetmp += intClosedIssues;
                    }

                    else if (drIssues["IS_STATUS"].ToString() == "Pending")
                    {
                        intPendingIssues = Convert.ToInt32(drIssues["STATUSCOUNT"]);
                        intIssuetmp += intPendingIssues;
                    }

                    else if (drIssues["IS_STATUS"].ToString() == "Suspended")
                    {
                        intSuspendedIssues = Convert.ToInt32(drIssues["STATUSCOUNT"]);
                        intIssuetmp += intSuspendedIssues;
                    }
                    // The combo is enabled only when the customer query returned at least one row.
                    cboCustomerHistory.Enabled = true;
                }
            }

            // ISSUE_STATUS_ID is the combo value; IDs 0–5 are the customer section and 6–12 the
            // company section, so code reading the selected value depends on these fixed numbers.
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 0;
            dr["ISSUE_STATUS_NAME"] = "---- Customer ----";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 1;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_VIEWALL") + " (" + intIssuetmp.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 2;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_OPEN") + " (" + intOpenIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 3;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_CLOSED") + " (" + intClosedIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 4;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_PENDING") + " (" + intPendingIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 5;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_SUSPENDED") + " (" + intSuspendedIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);

            // Resets the customer counters after their rows are written. intIssuetmp is reused as
            // the company total, so it must start again from 0.
            intIssuetmp = 0;
            intOpenIssues = 0;
            intClosedIssues = 0;
            intPendingIssues = 0;
            intSuspendedIssues = 0;

            // For a company, the combo is enabled even if the query returns no rows, unlike the
            // customer case.
            if (CompanyID > 0)
            {
                cboCustomerHistory.Enabled = true;
                dttmp = null;
                dttmp = objIssue.GetIssueHistoryByCompanyStatus(CompanyID);

                foreach (DataRow drCompIssues in dttmp.Rows)
                {

                    if (drCompIssues["IS_STATUS"].ToString() == "Open")
                    {
                        intOpenCompIssues = Convert.ToInt32(drCompIssues["STATUSCOUNT"]);
                        intIssuetmp += intOpenCompIssues;
                    }
                    else if (drCompIssues["IS_STATUS"].ToString() == "Closed")
                    {
                        intClosedCompIssues = Convert.ToInt32(drCompIssues["STATUSCOUNT"]);
                        intIssuetmp += intClosedCompIssues;
                    }

                    else if (drCompIssues["IS_STATUS"].ToString() == "Pending")
                    {
                        intPendingCompIssues = Convert.ToInt32(drCompIssues["STATUSCOUNT"]);
                        intIssuetmp += intPendingCompIssues;
                    }

                    else if (drCompIssues["IS_STATUS"].ToString() == "Suspended")
                    {
                        intSuspendedCompIssues = Convert.ToInt32(drCompIssues["STATUSCOUNT"]);
                        intIssuetmp += intSuspendedCompIssues;
                    }

                }
            }


            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 6;
            dr["ISSUE_STATUS_NAME"] = "";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 7;
            dr["ISSUE_STATUS_NAME"] = "---- Company ----";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 8;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_VIEWALL") + " (" + intIssuetmp.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 9;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_OPEN") + " (" + intOpenCompIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 10;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_CLOSED") + " (" + intClosedCompIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 11;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_PENDING") + " (" + intPendingCompIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);
            dr = dtStatus.NewRow();
            dr["ISSUE_STATUS_ID"] = 12;
            dr["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_SUSPENDED") + " (" + intSuspendedCompIssues.ToString() + ")";
            dtStatus.Rows.Add(dr);


            // With neither a customer nor a company, the built table is discarded and the combo
            // stays empty and disabled, along with btnGo.
            if (CustomerID == 0 && CompanyID == 0)
            {
                cboCustomerHistory.Enabled = false;
                btnGo.Enabled = false;
                return;
            }
            else
            {
                cboCustomerHistory.ValueMember = "ISSUE_STATUS_ID";
                cboCustomerHistory.DisplayMember = "ISSUE_STATUS_NAME";
                cboCustomerHistory.DataSource = dtStatus;
                return;
            }
        }

        /// <summary>
        /// The link is disabled when the category list is empty or its first entry is selected. Any
        /// other index, including -1 for no selection, enables it.
        /// </summary>
        private void ShowHideAssignedToLink()
        {
            if (cboCategories.Items.Count <= 0)
            {
                lnkAssignedTo.Enabled = false;
                return;
            }

            if (cboCategories.SelectedIndex == 0)
            {
                lnkAssignedTo.Enabled = false;
                return;
            }
            else
            {
                lnkAssignedTo.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Shows a wait cursor while the spell checker runs on the given text box, then restores
        /// the cursor and gives focus back to the form.
        /// </summary>
        private void SpellCheck(UIControls.KSTextBox objTextBox)
        {
            this.Cursor = Cursors.WaitCursor;
            Common.SpellChecker.SpellCheck(objTextBox, this.Text);
            this.Cursor = Cursors.Default;
            this.Select();
        }

        /// <summary>
        /// Takes a snapshot of the displayed text of the issue's controls into the IS_* string
        /// fields. The received datetime, contract instance and product instance are stored as
        /// empty strings, not read from their controls.
        /// </summary>
        private void StoreDBValuesInLocalVariables()
        {
            string temp = "";

            // The asset comes from the AssetID value; the company and customer come from the
            // search boxes' typed text, not their IDs.
            IS_ASSET_ID = AssetID.ToString();
            IS_ASSIGNED_GROUP_ID = cboGroup.Text;
            IS_ASSIGNED_USER_ID = cboAssignedTo.Text;
            IS_CATEGORY = cboCategories.Text;
            IS_COMPANY_ID = csbCompany.SearchText;
            IS_CUSTOMER_ID = csbCustomer.SearchText;
            IS_DEPARTMENT_ID = cboDepartment.Text;
            IS_DUE_DATE = calDateDue.Text;
            IS_ISSUE_TYPE_ID = cboIssueType.Text;
            IS_LOCATION_ID = cboLocation.Text;
            IS_PHONE = txtPhone.Text;
            IS_PRIORITY_ID = cboPriority.Text;
            IS_RECEIVED_DATETIME = temp;
            IS_RESOLVED_BY_USER_ID = cboResolvedBy.Text;
            IS_RESOLVED_DATETIME = calResolvedOn.Text;
            IS_STATUS = cboStatus.Text;
            IS_SUBSTATUS_ID = cboSubstatus.Text;
            IS_SUMMARY = txtSummary.Text;
            IS_CONTRACT_INSTANCE_ID = temp;
            IS_PRODUCT_INSTANCE_ID = temp;
            IS_DESCRIPTION = txaDescription.Text;
            IS_RESOLUTION = txaResolution.Text;
            IS_PRODUCT_VERSION = txtVersion.Text;
            IS_PRODUCT_BUILD = txtBuild.Text;
        }

        /// <summary>
        /// Sets the location text while holding the combo's monitor, so it cannot overlap with
        /// other code that locks cboLocation.
        /// </summary>
        private void UpdateLocationText(string NewText)
        {
            Monitor.Enter(cboLocation);
            try
            {
                cboLocation.Text = NewText;
            }
            finally
            {
                Monitor.Exit(cboLocation);
            }
        }

        /// <summary>
        /// Handles a company name typed in the search box that matched no company (CompanyID 0).
        /// Without Company.Add permission the name is cleared. With permission the user can add it
        /// through SaveNewCompany or cancel, and cancelling clears the name and keeps CompanyID at
        /// 0.
        /// </summary>
        private void ValidateCompanyExist()
        {
            // Both conditions are needed: an empty box needs no check, and a non-zero CompanyID
            // means the name already resolved.
            if ("" != csbCompany.SearchText && CompanyID == 0)
            {
                if (!CommonUtils.UserHasPermission("Company.Add"))
                {
                    MessageBox.Show("The Company '" + csbCompany.SearchText + "' was not found and you do not have proper privileges to add a Company.", "Company - Add", MessageBoxButtons.OK);
                    csbCompany.SearchText = "";
                    CompanyID = 0;
                    return;
                }
                DialogResult intResponse = MessageBox.Show("The Company '" + csbCompany.SearchText + "' was not found.  Add this Company?", "Company - Add", MessageBoxButtons.OKCancel);
                if (intResponse == DialogResult.OK)
                {
                    SaveNewCompany();
                }
                else
                {
                    csbCompany.SearchText = "";
                    CompanyID = 0;
                }
            }
        }


        /// <summary>
        /// Same as the company check, except that when blnSonoma is set the customer is added
        /// without asking. The ID is not reset here when the name is cleared.
        /// </summary>
        private void ValidateCustomerExist()
        {
            // Runs only for a typed name that has not resolved to a customer.
            if ("" != csbCustomer.SearchText && CustomerID == 0)
            {
                if (!CommonUtils.UserHasPermission("Customer.Add"))
                {
                    MessageBox.Show("The Customer '" + csbCustomer.SearchText + "' was not found and you do not have proper privileges to add a Customer.", "Customer - Add", MessageBoxButtons.OK);
                    csbCustomer.SearchText = "";
                    return;
                }
                if (blnSonoma)
                {
                    SaveCustomer();
                }
                else
                {
                    DialogResult intResponse = MessageBox.Show("The Customer '" + csbCustomer.SearchText + "' was not found.  Add this Customer?", "Customer - Add", MessageBoxButtons.OKCancel);
                    if (intResponse == DialogResult.OK)
                    {
                        SaveCustomer();
                    }
                    else
                    {
                        csbCustomer.SearchText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Runs the general required-field check first, then, when the system parameter is "1",
        /// also requires a product and then a contract. The product is checked before the contract,
        /// so at most one message appears per call, and the Product/Contract tab is selected for
        /// the user.
        /// </summary>
        private bool ValidateRequiredFields()
        {
            // Passes true for both flags of the overload that does the standard required-field
            // checks.
            if (!ValidateRequiredFields(true, true))
            {
                return false;
            }

            if ("1" == objSysParms.GetSystemParm("CZ-Ophthalmic Imaging Systems (OIS)"))
            {
                if (intProductInstanceID == 0)
                {
                    MessageBox.Show("Please select a Product", "Required Field", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabctrlIssue.Tabs["ProductContract"].Selected = true;
                    return false;
                }
                if (intContractInstanceID == 0)
                {
                    MessageBox.Show("Please select a Contract", "Required Field", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabctrlIssue.Tabs["ProductContract"].Selected = true;
                    return false;
                }
            }

            return true;
        }

        #region ***Event Handlers***
        /// <summary>
        /// An issue with IssueID 0 must be deleted through DeleteIssue before the window closes. If
        /// DeleteIssue returns false, the window stays open; a saved issue closes directly.
        /// </summary>
        public override void CancelForm()
        {
            if (0 == IssueID)
            {
                if (DeleteIssue())
                {
                    base.CancelForm();
                }
            }
            else
            {
                base.CancelForm();
            }
        }

        public void DisableRelatedIssuesLink()
        {
            lnkRelatedIssues.Enabled = false;
        }

        /// <summary>
        /// The link is enabled only when the layout allows it, but the related-issue count is
        /// recalculated in either case.
        /// </summary>
        public void EnableRelatedIssuesLink()
        {
            if (blnIsRelatedIssuesEnabledInLayout == true)
            {
                lnkRelatedIssues.Enabled = true;
            }
            CalculateRelatedIssuesCount();
        }

        /// <summary>
        /// Saves the issue through a chain of gates, and each gate that fails stops the save. In
        /// layout mode only the layout is saved. Otherwise it checks permission, then that the
        /// resolved date is not before the received date. After that come the dependent child
        /// issues, custom fields and required fields, and finally the base save and SaveIssue.
        /// blnErrorOnSave reports the outcome to callers.
        /// </summary>
        public override void SaveForm()
        {
            try
            {
                if (IsInLayoutMode)
                {
                    base.SaveForm();
                }
                else if (!CommonUtils.UserHasPermission("Issue.Edit") && (0 == this.intNewIssueID))
                {
                    KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                }
                else if ("" != calResolvedOn.Text && System.DateTime.Compare(System.Convert.ToDateTime(calReceived.Value), System.Convert.ToDateTime(calResolvedOn.Value)) > 0)
                {
                    KSMessageBox("MSG_RESOLVED_DATE", this.Text);
                    blnErrorOnSave = true;
                }
                else
                {
                    // With status ID 2, open dependent child issues must be closed before this
                    // issue can be saved.
                    if (2 == StatusID)
                    {
                        DataTable opDepChildIssueTable = objIssue.GetOpenDependentChildIssues(intIssueID);
                        // A one-element array is reused so that each child row is passed to
                        // UpdateIssueDetails on its own.
                        DataRow[] drUpdateIssueDetails = new DataRow[1];
                        if (opDepChildIssueTable.Rows.Count > 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("There are " + opDepChildIssueTable.Rows.Count + " open dependent child issues associated with this issue.  To close this issue, the child issues must be closed.  Do you wish to close them now?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                            {
                                // The timestamp is built from the short date and short time
                                // strings, so seconds are dropped; all children share this same
                                // resolved and update time.
                                long lngResolvedDateTime = objDateEngine.GetNumberFromDate(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());

                                foreach (DataRow childIssueRow in opDepChildIssueTable.Rows)
                                {
                                    childIssueRow["IS_STATUS"] = "Closed";
                                    childIssueRow["IS_RESOLVED_DATETIME"] = lngResolvedDateTime;
                                    childIssueRow["IS_UPDATE_DATETIME"] = lngResolvedDateTime;
                                    childIssueRow["IS_RESOLVED_BY_USER_ID"] = Garrario.HelpDesk.Security.Login.gintUserID;
                                    childIssueRow["IS_UPDATE_USER_ID"] = Garrario.HelpDesk.Security.Login.gintUserID;

                                    drUpdateIssueDetails[0] = childIssueRow;
                                    // Each child is updated with mode "MODIFY" and then gets a
                                    // system activity record noting that it was closed because its
                                    // parent closed.
                                    objIssue.UpdateIssueDetails(drUpdateIssueDetails, null, null, null, null, "MODIFY");

                                    objIssue.WriteSysActivityRecord(int.Parse(childIssueRow["IS_ISSUE_NO"].ToString()), "Changed Field", "Closed due to parent closing", Garrario.HelpDesk.Security.Login.gintUserID, 0L, 0d, false, true);
                                }
                            }
                            else
                            {
                                // Declining returns without saving and without setting
                                // blnErrorOnSave, so a caller sees that flag's previous value.
                                return;
                            }
                        }
                    }
                    // Custom fields are checked before the required fields; on failure the
                    // CustomFields tab is brought forward.
                    if (!ucCustomFields.ValidateCustomFieldsEntry())
                    {
                        tabctrlIssue.Tabs["CustomFields"].Selected = true;
                        blnErrorOnSave = true;

                    }

                    else if (!ValidateRequiredFields())
                    {
                        blnErrorOnSave = true;
                    }
                    else
                    {
                        // The base save runs before SaveIssue, so the base work is already done
                        // even if SaveIssue returns false.
                        base.SaveForm();

                        if (SaveIssue())
                        {
                            // With blnSaveDontClose set, the window stays open and the save flags
                            // are set for a later save; otherwise a successful save closes the
                            // window.
                            if (blnSaveDontClose)
                            {
                                gbIsSaveComplete = false;
                                gbIsSaveToolCliked = true;
                            }
                            else
                            {
                                base.CancelForm();
                            }
                            blnErrorOnSave = false;
                        }
                        else
                        {
                            blnErrorOnSave = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is logged with a message box; blnErrorOnSave is not changed on
                // this path.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "SaveForm()");
            }
        }

        #endregion
        /// <summary>
        /// Records one field's change in dtSysActivities. Nothing happens for a new issue (IssueID
        /// 0), an empty field name, a null table or a field with no row there. Equal old and new
        /// values clear HAS_CHANGED.
        /// </summary>
        public void WriteSysActivityRecords(string FieldName, string OldValue, string NewValue)
        {
            if (IssueID != 0 && "" != FieldName && dtSysActivities != null)
            {
                // Rows.Find looks up by primary key, so dtSysActivities must have a key whose
                // values are field names such as "IS_STATUS".
                DataRow dr = dtSysActivities.Rows.Find(FieldName);
                if (dr != null)
                {
                    if (OldValue == NewValue)
                    {
                        dr["HAS_CHANGED"] = false;
                        return;
                    }
                    // For description and resolution, the old and new text is blanked but
                    // HAS_CHANGED is still set, so only the fact of a change is stored, not the
                    // text itself.
                    if ("IS_DESCRIPTION" == FieldName || "IS_RESOLUTION" == FieldName)
                    {
                        OldValue = "";
                        NewValue = "";
                    }
                    dr["OLD_VALUE"] = OldValue;
                    dr["NEW_VALUE"] = NewValue;
                    dr["HAS_CHANGED"] = true;
                }
            }
        }
    }
}
