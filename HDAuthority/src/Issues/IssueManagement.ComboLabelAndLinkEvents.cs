/*
 * Event handlers for the issue form's combo boxes, labels, link labels, customer and company
 * search boxes, history and sub-issue grids, and the form's closing events. Most combo handlers
 * copy the selected value into a form property such as StatusID or PriorityID, and skip null so a
 * cleared or rebinding combo leaves the property as it was. The search boxes hold blnAbortOkClick
 * true while they have focus and validate typed text on Leave. The link handlers open modal
 * dialogs and copy IDs back from them. On closing, the form stops its background threads and
 * disposes child controls, and an issue still at ID 0 is deleted once the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.IssueFolders;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.IssueTables;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.Setup;
using Garrario.HelpDesk.MessageBoard;
using Garrario.HelpDesk.Contracts;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
    public partial class IssueManagement : CustomizableLayout
    {
        private void cboCustomerHistory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // enables go button as long as sort menu selection has new items
            bool bAddHit = true;
            // Any item whose text contains "(0)" anywhere sets bAddHit false, which keeps the Go
            // button disabled in the default branch below.
            int intNoValues = cboCustomerHistory.Text.IndexOf("(0)");
            if (intNoValues != -1)
            {
                bAddHit = false;
            }

            // The selected index is read as a HistoryMenuSelectionIndex; the four listed entries
            // always disable Go, whatever their text.
            switch ((IssueEnums.HistoryMenuSelectionIndex) cboCustomerHistory.SelectedIndex)
            {
                case IssueEnums.HistoryMenuSelectionIndex.None:
                case IssueEnums.HistoryMenuSelectionIndex.AlphaNotesFirst:
                case IssueEnums.HistoryMenuSelectionIndex.AlphaNotesLast:
                case IssueEnums.HistoryMenuSelectionIndex.NewNotesFirst:
                    btnGo.Enabled = false;
                    break;
                // If the text has no "(0)" but blnIsGoButtonEnabledInLayout is false, neither
                // assignment runs and btnGo keeps whatever state it already had.
                default:
                    //check menu item text - if - no - dont enable
                    if (bAddHit == false)
                    {
                        btnGo.Enabled = false;
                    }
                    else if (blnIsGoButtonEnabledInLayout)
                    {
                        btnGo.Enabled = true;
                    }
                break;
            }
        }

        private void cboSubstatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboSubstatus.SelectedValue != null)
            {   					
                // The cast requires SelectedValue to hold an int; the null check means a cleared
                // selection leaves SubStatusID unchanged.
                SubStatusID = (int) cboSubstatus.SelectedValue;
            }
        }

        private void cboSubstatus_DropDown(object sender, System.EventArgs e)
        {
            // Convert.ToInt32 turns a null value into 0, so no selection and the blank row (ID 0)
            // both skip the lookup.
            int currentSubStatusID = Convert.ToInt32(this.cboSubstatus.SelectedValue);

            if (currentSubStatusID != 0)
            {
                DataRow drSubStatus = objIssue.GetSubStatusInfo(currentSubStatusID);

                // The list is rebuilt only when the current substatus is flagged inactive, so it
                // stays in the list while the user looks at it; for an active one the existing
                // list is kept.
                if (Convert.ToInt32(drSubStatus["IST_INACTIVE"]) == 1)
                {
                    // Load new datatable of SubStatuses: include inactive SubStatuses
                    dtSubStatuses = objIssue.GetStatusSubStatusList(this.StatusID, true);

                    // A blank row with ID 0 goes at position 0 so the user can choose no
                    // substatus, matching the 0 this handler treats as none.
                    DataRow blankRow = dtSubStatuses.NewRow();
                    blankRow["IST_SUBSTATUS_ID"] = 0;
                    blankRow["IST_NAME"] = "";
                    blankRow["IST_MAIN_STATUS"] = 0;
                    dtSubStatuses.Rows.InsertAt(blankRow, 0);
                    // AcceptChanges marks the inserted blank row as unchanged, so the table
                    // doesn't report it as a pending addition.
                    dtSubStatuses.AcceptChanges();

                    // The members are set before DataSource, so the new table is bound using these
                    // column names.
                    this.cboSubstatus.ValueMember = "IST_SUBSTATUS_ID";
                    this.cboSubstatus.DisplayMember = "IST_NAME";

                    this.cboSubstatus.DataSource = dtSubStatuses;
                }
            }
        }

        private void cboPriority_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboPriority.SelectedValue != null)
            {
                //Save notification popup is triggered from save tool click.
                if(gbIsSaveToolCliked)
                {
                    // gbIsSaveToolCliked is a one-shot flag: the first priority change after it is
                    // set is swallowed and clears it, so PriorityID is not assigned for that one
                    // change.
                    gbIsSaveToolCliked = false;
                    return;
                }
                PriorityID = (int) cboPriority.SelectedValue;
            }
        }

        private void cboIssueType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboIssueType.SelectedValue != null)
            {
                IssueTypeID = (int) cboIssueType.SelectedValue;
            }
        }

        private void cboCategories_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Unlike the other combos, there is no null check: every category change marks the
            // form changed, re-evaluates the assigned-to link and writes an activity record with
            // the current category text.
            SetFormChangedFlag();
            ShowHideAssignedToLink();
            WriteSysActivityRecords("IS_CATEGORY",IS_CATEGORY,cboCategories.Text);
        }

        private void cboAssignedTo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboAssignedTo.SelectedValue != null)
            {
                AssignedUserID = (int)cboAssignedTo.SelectedValue;
            }
        }

        private void cboDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboDepartment.SelectedValue != null)
            {
                DepartmentID = (int)cboDepartment.SelectedValue;
            }
        }

        private void cboLocation_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (cboLocation.SelectedValue != null)
            {
                LocationID = (int)cboLocation.SelectedValue;
            }
        }

        private void cboStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboStatus.SelectedValue != null)
            {
                // While bLoadComplete is false any status can be set. After load, choosing value 2
                // without the Issue.Complete permission puts intStatusID back into the combo. That
                // assignment raises this handler again with the old value, which takes the normal
                // path below.
                if (bLoadComplete && !CommonUtils.UserHasPermission("Issue.Complete") && ((int)cboStatus.SelectedValue) == 2)
                {
                    cboStatus.SelectedValue = intStatusID;                
                    KSMessageBox("ISSUE.COMPLETE.NOACCESS", "No Permission", MessageBoxButtons.OK);
                    return;
                }
                
                StatusID = (int)cboStatus.SelectedValue;
                
            }
        }

        private void cboGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboGroup.SelectedValue != null)
            {
                SecurityGroupID = (int)cboGroup.SelectedValue;
            }
          
        }

        private void cboResolvedBy_Enter(object sender, System.EventArgs e)
        {
            // Display inactive resolvedby warning message on the click event
            if (bIsInactiveResolvedUser && cboResolvedBy.SelectedValue != null)
            {
                // Clearing the flag makes the warning appear on the first Enter only, not on every
                // later Enter.
                KSMessageBox("MSG_INACTIVE_ASSIGNEDTO", this.Text);
                bIsInactiveResolvedUser = false;
            }
        }

        private void cboResolvedBy_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboResolvedBy.SelectedValue != null)
            {
                ResolvedUserID = (int)cboResolvedBy.SelectedValue;
            }
        }

        private void cboDepartment_MouseHover(object sender, System.EventArgs e)
        {
            // Shows the current selection text as the tooltip; with nothing selected the tooltip
            // is empty.
            ttToolTip.SetToolTip(cboDepartment, cboDepartment.Text);
        }

        private void cboLocation_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboLocation, cboLocation.Text);
        }

        private void cboStatus_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboStatus, cboStatus.Text);
        }

        private void cboSubstatus_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboSubstatus, cboSubstatus.Text);
        }

        private void cboPriority_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboPriority, cboPriority.Text);
        }

        private void cboCustomerHistory_MouseHover(object sender, System.EventArgs e)
        {
            // Unlike the other combos, the history combo always gets a fixed tooltip, not its
            // selected text.
            ttToolTip.SetToolTip(cboCustomerHistory, "Issue History");
        }

        private void cboIssueType_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboIssueType, cboIssueType.Text);
        }

        private void cboCategories_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboCategories, cboCategories.Text);
        }

        private void cboGroup_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboGroup, cboGroup.Text);
        }

        private void cboAssignedTo_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboAssignedTo, cboAssignedTo.Text);
        }

        private void chkDependent_CheckedChanged(object sender, System.EventArgs e)
        {
            // The checkbox only marks the form changed; its value is read elsewhere.
            this.SetFormChangedFlag();
        }

        //Abort Ok_Click, on Customer Leave Before OK_Click gets Called.
        private void csbCustomer_Enter(object sender, System.EventArgs e)
        {
            // The flag stays true for as long as focus is in the customer box; Leave clears it
            // before running validation.
            blnAbortOkClick = true;
        }

        private void csbCustomer_Leave(object sender, System.EventArgs e)
        {
            blnAbortOkClick = false;
            // Validation runs only when text was typed; an empty customer box is left as it is.
            if("" != csbCustomer.SearchText)
                ValidateCustomerExist();
        }

        //Populates Company, Location and Department values using the SelectedID
        //Instead of searchtext.
        private void csbCustomer_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // These defaults are what the summary shows when a customer has no company, location
            // or department, or when no customer row is found.
            string strCustomerName = "";
            string strCompanyName = "(None)";
            string strLocationName = "(None)";
            string strDepartmentName = "(None)";

            // Get the details about the selected customer.
            DataRow drCustomer = objIssue.GetCustomerInfo(this.csbCustomer.SelectedID);
            // When bLocationPopulatesCompany is set, or no customer row comes back, the lookups
            // are skipped. The four summary lines below are still written, so the summary is reset
            // to a blank name and "(None)" for the rest.
            if(drCustomer != null && !bLocationPopulatesCompany)
            {
                strCustomerName = drCustomer["CM_FULL_NAME"].ToString();

                DataRow drCompany = null;
                // Each of the three IDs is looked up only when it is neither DBNull nor 0; either
                // of those keeps "(None)". The cast expects an int column.
                if (drCustomer["CM_COMPANY_ID"] !=  System.DBNull.Value)
                {
                    if(((int)drCustomer["CM_COMPANY_ID"]) != 0)
                        drCompany = objIssue.GetCompanyInfo((int)drCustomer["CM_COMPANY_ID"]);
                }

                if( drCompany != null)
                {
                    // A company row whose name is DBNull still leaves "(None)" in place; the
                    // location and department checks below work the same way.
                    if(drCompany["CO_COMPANY_NAME"] != System.DBNull.Value)
                        strCompanyName = drCompany["CO_COMPANY_NAME"]. ToString();
                }
                
                DataRow drLocation = null;
                if (drCustomer["CM_LOCATION_ID"] !=  System.DBNull.Value)
                {
                    if(((int)drCustomer["CM_LOCATION_ID"]) != 0)
                        drLocation = objIssue.GetLocationInfo((int)drCustomer["CM_LOCATION_ID"]);
                }

                if( drLocation != null)
                {
                    if(drLocation["LC_LOCATION_NAME"] != System.DBNull.Value)
                        strLocationName = drLocation["LC_LOCATION_NAME"].ToString();
                }

                DataRow drDep = null;
                if (drCustomer["CM_DEPARTMENT_ID"] !=  System.DBNull.Value)
                {
                    if(((int)drCustomer["CM_DEPARTMENT_ID"]) != 0)
                        drDep =  objIssue.GetDepartmentInfo((int)drCustomer["CM_DEPARTMENT_ID"]);
                }

                if( drDep != null)
                {
                    if(drDep["DP_DEPARTMENT_NAME"] != System.DBNull.Value)
                        strDepartmentName = drDep["DP_DEPARTMENT_NAME"].ToString();
                }
            }
            

            // Populate the summary box with this information
            this.csbCustomer.SetSummaryDescription("Name:", strCustomerName);
            // All four lines are written on every selection change, so details from a previously
            // selected customer never carry over.
            this.csbCustomer.SetSummaryDescription("Company:", strCompanyName);
            this.csbCustomer.SetSummaryDescription("Location:", strLocationName);
            this.csbCustomer.SetSummaryDescription("Department:", strDepartmentName);
        }

        private void csbCustomer_ValueSelected(object sender, System.EventArgs e)
        {
            // CustomerID is set only here, on ValueSelected; the SelectedValueChanged handler
            // above only refreshes the summary text.
            this.CustomerID = this.csbCustomer.SelectedID;
        }

        //Abort Ok_Click, on Customer Leave Before OK_Click gets Called.
        private void csbCompany_Leave(object sender, System.EventArgs e)
        {
            // Same Enter/Leave pattern as the customer box: the flag is cleared first, then
            // non-empty search text is validated.
            blnAbortOkClick = false;
            if("" != csbCompany.SearchText)
                ValidateCompanyExist();
        }

        //Abort Ok_Click, on Customer Leave Before OK_Click gets Called.
        private void csbCompany_Enter(object sender, System.EventArgs e)
        {
            blnAbortOkClick = true;
        }

        private void csbCompany_SelectedValueChanged(object sender, System.EventArgs e)
        {
            string strCompanyName = "(None)";

            // Get the details about the selected company.
            DataRow drCompany = objIssue.GetCompanyInfo(this.csbCompany.SelectedID);
            // There is no DBNull check on the name here; a DBNull name gives an empty string from
            // ToString, not "(None)".
            if(drCompany != null)
            {
                strCompanyName = drCompany["CO_COMPANY_NAME"].ToString();
            }
                       

            // Populate the summary box with this information
            this.csbCompany.SetSummaryDescription("Name:", strCompanyName);
        }

        private void csbCompany_ValueSelected(object sender, System.EventArgs e)
        {
            // CompanyID is assigned only on ValueSelected, mirroring the customer box.
            this.CompanyID = this.csbCompany.SelectedID;
        }

        private void grdHistory_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                // Row i of arrHistoryInfo holds a column key in slot 0, and each caption comes
                // from GetDBLabelText for that key. An unknown key throws into the catch below and
                // skips the format lines that follow.
                for(int i = 0; i < intHistoryTotalFields; i++)
                {
                    grdHistory.DisplayLayout.Bands[0].Columns[arrHistoryInfo[i, 0]].Header.Caption = GetDBLabelText(arrHistoryInfo[i, 0]);
                }

                //line below is overflowing - was 'f4'
                e.Layout.Bands[0].Columns["IAC_COST"].Format = "f2";
                // "f2" gives the cost two decimal places; "g" shows the activity time as a short
                // date with a short time in the current culture.
                grdHistory.DisplayLayout.Bands[0].Columns["ACTIVITY_DATETIME_DISPLAY"].Format = "g";
            }
            catch (System.Exception caught)
            {
                // The error is logged with a message box and not rethrown, so the grid stays on
                // screen with whatever layout was applied before the failure.
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void grdHistory_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only single left clicks are handled; double clicks go to grdHistory_DoubleClick.
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    // The click point is hit-tested, and GetContext finds the cell, if any, that
                    // owns the element under the mouse.
                    UIElement oControl = grdHistory.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                    if (oControl != null)
                    {
                        //Make the Cell Clickable
                        UltraGridCell oCell = (UltraGridCell)oControl.GetContext(typeof(UltraGridCell));
                        // A click on an area with no cell, such as empty grid space, clears the
                        // row selection and disables both note buttons.
                        if (oCell == null)
                        {
                            grdHistory.Selected.Rows.Clear();
                            btnEditNote.Enabled = false;
                            btnDeleteNote.Enabled = false;
                        }
                        else
                        {
                            // On a cell, each button follows its own permission; the row selection
                            // itself is left to the grid.
                            if (CommonUtils.UserHasPermission("Issue.Activity.Edit") == false)
                            {
                                btnEditNote.Enabled = false;
                            }
                            else
                            {
                                btnEditNote.Enabled = true;
                            }
                            if (CommonUtils.UserHasPermission("Issue.Activity.Delete") == false)
                            {
                                btnDeleteNote.Enabled = false;
                            }
                            else
                            {
                                btnDeleteNote.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void grdHistory_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Deleting rows through the grid is routed to the delete-note handler, and the grid's
            // own removal is always cancelled. Rows therefore disappear only through that handler.
            this.btnDeleteNote_Click(sender, e);
            e.Cancel = true;
        }

        private void grdHistory_DoubleClick(object sender, System.EventArgs e)
        {
            // With no selected row a double click does nothing; with one, the Issue.Activity.Edit
            // permission is required before the edit handler runs.
            if (grdHistory.Selected.Rows.Count > 0)
            {
                if (CommonUtils.UserHasPermission("Issue.Activity.Edit") == false)
                {
                    KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    btnEditNote_Click(sender, e);
                }
            }
            else
            {
                return;
            }
        }

        private void grdSubIssues_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Sub-issue rows can never be deleted from the grid itself.
            e.Cancel = true;
        }

        private void IssueManagement_Closed(object sender, System.EventArgs e)
        {
            try
            {
                //Set the issueNo to 0 on form close.
                lngIssueNo = 0;
                // Among MDI siblings named "RelatedIssues", only the first whose list window ID
                // equals intRelatedIssueListWindowID is given this issue number as ModifiedIssue.
                if (this.IsDisposed == false)
                {
                    // Loop through each child form of the parent to see if the Related Issues screen is up for this Issue.
                    for (int i = 0; i < this.MdiParent.MdiChildren.Length; i++)
                    {
                        if (this.MdiParent.MdiChildren[i].Name == "RelatedIssues")
                        {
                            //if the id's match pass forward the existing issue number to make sure it will refresh
                            if (((RelatedIssues)this.MdiParent.MdiChildren[i]).RelatedIssuesListWindowID == this.intRelatedIssueListWindowID)
                            {
                                RelatedIssues winRelatedIssuesUpdate = new RelatedIssues();
                                ((RelatedIssues)this.MdiParent.MdiChildren[i]).ModifiedIssue = Convert.ToInt32(txtIssueNumber.Text);
                                winRelatedIssuesUpdate.Refresh();
                                break;
                            }
                        }
                    }

                    //This means that the call was not saved with anything in it
                    if (intIssueID == 0)
                    {
                        // intIssueID is stored only by a save, so 0 here means this issue was
                        // never saved, and DeleteIssue is called for it.
                        DeleteIssue();
                    }
                }
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void IssueManagement_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If an earlier handler already cancelled the close, nothing is torn down and the form
            // stays usable.
            if (e.Cancel)
            {
                return;
            }
            try
            {
                // Each thread is aborted in its own try block with errors ignored, so a failure on
                // the first still lets the second be aborted and the rest of the teardown run.
                if (thrPopulateLocations != null)
                {
                    thrPopulateLocations.Abort();
                }
            }
            catch
            { }
            try
            {
                if (thrTestInitialize != null)
                {
                    thrTestInitialize.Abort();
                }
            }
            catch
            { }

            // Both search boxes are disposed here, before Closed runs; the Closed handler does not
            // touch them.
            this.csbCustomer.Dispose();
            this.csbCompany.Dispose();

            // Containers that are already disposed are skipped, so each one is disposed at most
            // once here.
            foreach(CustomFields oCustomFields in listCustomFieldContainers)
            {
                if(!oCustomFields.IsDisposed)
                {
                    oCustomFields.Dispose();
                }
            }

            //The call will be added to the recent issues menu if an issue number is stored
            //This number is only stored on the save call, so only calls that are saved to the database will
            //be stored as recent issues
            if (intIssueID != 0 && this.MdiParent != null)
            {
                ((HelpDeskMain)this.MdiParent).objRecentIssuesMenu.AddIssue(intIssueID.ToString());
                ((HelpDeskMain)this.MdiParent).RefreshRecentIssueMenu();
            }
        }

        private void IssueManagement_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F8 switches focus between the panel and the CELLPHONE custom field, and only when
            // blnSonoma is set and the CustomFields tab is visible.
            if (e.KeyData == Keys.F8 && this.blnSonoma && tabctrlIssue.Tabs["CustomFields"].Visible)
            {
                //Cycle through all controls and set the Active control
                for (int i = 0; i < this.pnlIssueCustomer.Controls.Count; i++)
                {
                    // The last panel child that contains focus wins; if none does, oActiveControl
                    // keeps the control remembered on an earlier F8.
                    if (pnlIssueCustomer.Controls[i].ContainsFocus)
                    {
                        oActiveControl = pnlIssueCustomer.Controls[i];
                    }
                }

                // On a second F8, focus returns to the remembered panel control and the reference
                // is cleared. blnCustomFieldsHaveFocus is not reset in this method.
                if (blnCustomFieldsHaveFocus)
                {
                    if (oActiveControl != null)
                    {
                        oActiveControl.Focus();
                        oActiveControl = null;
                        return;
                    }
                }
                else
                {
                    // The first child of ucCustomFields.Controls[0] whose name matches "CELLPHONE"
                    // ignoring case gets focus. If none matches, nothing changes and the flag
                    // stays false.
                    for (int j = 0; j < this.ucCustomFields.Controls[0].Controls.Count; j++)
                    {
                        string name = this.ucCustomFields.Controls[0].Controls[j].Name;
                        if (name.ToUpper() == "CELLPHONE")
                        {
                            Control oVelvoraCellPhone = this.ucCustomFields.Controls[0].Controls[j];
                            //Select the Custom Files Tab
                            tabctrlIssue.Tabs["CustomFields"].Selected = true;                           
                            this.ucCustomFields.Controls[0].Controls[j].Focus();
                            // The LostFocus handler is attached each time this branch runs.
                            oVelvoraCellPhone.LostFocus+=new System.EventHandler(oSonomaCellPhone_LostFocus);
                            blnCustomFieldsHaveFocus=true;
                            return;
                        }
                    }


                }
            }
        }

        private void lblClear_Click(object sender, System.EventArgs e)
        {
            // Clearing the customer also drops the asset, but leaves the company as it is.
            CustomerID = 0;
            this.csbCustomer.Clear();
            AssetID = 0;
        }

        private void lblView_Click(object sender, System.EventArgs e)
        {
            // The customer popup opens modally, and only when a customer ID above 0 is set;
            // otherwise the click does nothing.
            if (CustomerID > 0)
            {
                frmCustomerPopup frmCustomerPopup = new Customers.frmCustomerPopup(this);
                frmCustomerPopup.CustomerID = CustomerID;
                frmCustomerPopup.Owner = this;
                frmCustomerPopup.ShowDialog();
            }
        }

        private void lblViewCompany_Click(object sender, System.EventArgs e)
        {
            if (CompanyID > 0)
            {
                Companies.frmCompanyPopup frmCompanyPopup = new Companies.frmCompanyPopup(this);
                frmCompanyPopup.CompanyID = CompanyID;
                frmCompanyPopup.Owner = this;
                frmCompanyPopup.ShowDialog();
            }
        }

        private void lblClearCompany_Click(object sender, System.EventArgs e)
        {
            // The company ID and the search box are cleared; the customer and asset are left as
            // they are.
            CompanyID = 0;
            this.csbCompany.Clear();
        }

        private void lblClear_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(lblClear, "Clear Customer");
        }

        private void lblClearCompany_MouseHover(object sender, System.EventArgs e)
        {
            // With bZipitWireless set, the company field stands for a serial number, so the
            // tooltips are reworded.
            if (!bZipitWireless)
            {
                // The tooltip text follows bZipitWireless at hover time, so toggling the flag
                // changes the next tooltip without rewiring anything.
                ttToolTip.SetToolTip(lblClearCompany, "Clear Company");
            }
            else
            {
                ttToolTip.SetToolTip(lblClearCompany, "Clear Serial Number");
            }
        }

        private void lblView_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(lblView, "View Customer");
        }

        private void lblViewCompany_MouseHover(object sender, System.EventArgs e)
        {
            if (!bZipitWireless)
            {
                ttToolTip.SetToolTip(lblViewCompany, "View Company");
            }
            else
            {
                ttToolTip.SetToolTip(lblViewCompany, "View Serial Number");
            }
        }

        private void lblOverallTime_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(lblOverallTime, this.lblOverallTime.Text);
        }

        private void lblViewAsset_Click(object sender, System.EventArgs e)
        {
            LaunchAsset();
        }

        private void lblRemoveAsset_Click(object sender, System.EventArgs e)
        {
            // Only AssetID is reset here; customer and company stay selected.
            AssetID = 0;
        }

        private void lblClearProducts_Click(object sender, System.EventArgs e)
        {
            // The display boxes and the backing IDs and strings are cleared together, and the link
            // stays disabled until lnkProducts_LinkClicked picks a product with an ID above 0.
            this.txtProductNameData.Text = "";
            this.txtProdRefNoData.Text = "";
            this.txtPoNo.Text = "";
            this.intProductInstanceID = 0;
            this.intProductID = 0;
            this.strProductName = "";
            this.strProductRefNo = "";
            this.lblClearProducts.Enabled = false;
        }

        private void lblClearContracts_Click(object sender, System.EventArgs e)
        {
            // The same clearing as for products. Nothing in this handler re-enables the link.
            this.txtContractTypeData.Text = "";
            this.txtContractDescData.Text = "";
            this.txtContractRefNoData.Text = "";
            this.intContractInstanceID = 0;
            this.intContractID = 0;
            this.strContractDescription = "";
            this.strContractType = "";
            this.strContractRefNo = "";
            this.lblClearContracts.Enabled = false;
        }

        private void Label_EnabledChanged(object sender, System.EventArgs e)
        {
            // This one handler is shared by labels and relies on the sender being a KSLabel; names
            // other than the two below are ignored.
            string lblName = ((KSLabel)sender).Name;

            if (lblName == "lblView")
            {
                // Without the permission, an attempt to enable lblView is undone. Setting Enabled
                // false raises this event once more, and that second pass changes nothing, so it
                // stops there.
                if (!CommonUtils.UserHasPermission("Customer.Edit"))
                {
                    ((KSLabel)sender).Enabled = false;
                }
            }
            if (lblName == "lblViewCompany")
            {
                if (!CommonUtils.UserHasPermission("Company.Edit"))
                {
                    ((KSLabel)sender).Enabled = false;
                }
            }
        }

        private void lnkCompany_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The dialog is disposed when the using block ends. A returned ID of 0 means no
                // company came back, so the current company is kept.
                using (frmCompany frmCompanyObj = new Companies.frmCompany(this))
                {
                    frmCompanyObj.ShowDialog();
                    // Display newly created Company in the combo
                    if (frmCompanyObj.CompanyID != 0)
                    {
                        CompanyID = frmCompanyObj.CompanyID;
                    }
                }
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void lnkCategories_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Garrario.HelpDesk.IssueTables.IssueCategoriesList frmSrchIssueCategories = new Garrario.HelpDesk.IssueTables.IssueCategoriesList();

                // DBNull, null and "0" all count as no category and are passed to the list as -1;
                // any other value is passed as the selected ID.
                if (cboCategories.SelectedValue == DBNull.Value || cboCategories.SelectedValue == null || cboCategories.SelectedValue.ToString() == "0")
                {
                    frmSrchIssueCategories.SelCategory = -1;
                }
                else
                {
                    frmSrchIssueCategories.SelCategory = ((int)cboCategories.SelectedValue);
                }

                frmSrchIssueCategories.Owner = this;
                //Hide the minimize button on Issue Problem Tables Lookup List
                frmSrchIssueCategories.OpenedFromIssue = true;
                frmSrchIssueCategories.MinimizeBox = false;
                // Show as modal dialog, since we need the returned value. 
                using (frmSrchIssueCategories)
                {
                    frmSrchIssueCategories.ShowDialog();

                    // For a non-zero result, categories are reloaded and repopulated before the
                    // value is selected, so a category added in the dialog is already in the combo
                    // when it is chosen.
                    if (frmSrchIssueCategories.SelCategory != 0)
                    {
                        dtCategories = objIssue.GetCategories();
                        PopulateCategories(0);

                        cboCategories.SelectedValue = frmSrchIssueCategories.SelCategory;
                    }
                }
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void lnkAssignedTo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Skill Based assigned To.
            try
            {
                // The skill-based dialog opens only when the selected category is neither "0" nor
                // empty. Any exception, including a failed parse, is logged by the catch below.
                if ("0" != cboCategories.SelectedValue.ToString() && "" != cboCategories.SelectedValue.ToString())
                {
                    SkillBasedUser frmSkillbasedUser = new SkillBasedUser();
                    frmSkillbasedUser.CategoryID = int.Parse(cboCategories.SelectedValue.ToString());
                    // The dialog starts with the logged-in user's ID, and on OK its UserID
                    // replaces the assignee.
                    frmSkillbasedUser.UserID = int.Parse(Login.gintUserID.ToString());

                    using (frmSkillbasedUser)
                    {
                        frmSkillbasedUser.ShowDialog(this);
                        if (frmSkillbasedUser.DialogResult == DialogResult.OK)
                        {

                            AssignedUserID = frmSkillbasedUser.UserID;
                        }
                    }
                }
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "Issue Management Window", "lnkAssignedTo_LinkClicked");
            }
        }

        private void lnkEmail_MouseHover(object sender, System.EventArgs e)
        {
            // The tooltip is set only when there is an address, so an empty link keeps whatever
            // tooltip it had before.
            if (lnkEmail.Text != "")
            {
                ttToolTip.SetToolTip(lnkEmail, "mailto:" + lnkEmail.Text);
            }
        }

        private void lnkCustomer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            //New Customer
            try
            {
                // to avoid memory usage issue
                using (frmCustomer frmCustomerObj = new Customers.frmCustomer(this,this.csbCompany.SearchText,this.CompanyID))
                {
                    // The new-customer dialog is seeded with the company search text and
                    // CompanyID, and the using block disposes it after it closes.
                    frmCustomerObj.ShowDialog();

                    // Display newly created Customer in the combo
                    if (frmCustomerObj.CustomerID != 0)
                    {
                        // Setting 0 first means the next line always assigns a change from 0, even
                        // when the dialog returns the ID already held.
                        CustomerID = 0; //hack
                        CustomerID = frmCustomerObj.CustomerID;
                    }
                }
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "Issue Management Window", "lnkCustomer_LinkClicked");
            }
        }

        private void lnkAsset_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The asset dialog gets the raw search-box texts, not IDs, and only an OK result
            // copies its AssetID back.
            frmAsset frmAssetObj = new Assets.frmAsset(this);
            frmAssetObj.Company = csbCompany.SearchText;
            frmAssetObj.Customer = csbCustomer.SearchText;

            using (frmAssetObj)
            {
                frmAssetObj.ShowDialog();

                if (frmAssetObj.DialogResult == DialogResult.OK)
                {
                    AssetID = frmAssetObj.AssetID;
                }
            }
        }

        private void lnkRelatedIssues_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // An issue with no saved ID must be saved first. Cancel, or a save that sets
                // blnErrorOnSave, stops before any window opens.
                if (intIssueID <= 0)
                {
                    DialogResult tmpResult = KSMessageBox("MSG_SAVE_BEFORE_ADDING_RELATED", GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
                    if (tmpResult == DialogResult.Cancel)
                        return;

                    SaveFormNoClose();
                    if(blnErrorOnSave)
                        return;
                }

                RelatedIssues winRelatedIssues = new RelatedIssues();
                // The issue number is parsed from the text box, so a non-numeric value throws into
                // the catch below.
                winRelatedIssues.IssueID = Convert.ToInt32(txtIssueNumber.Text);

                //Create Unique Window ID and pass it to the new window
                string winID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                // The ID is hour, minute, second and millisecond joined without padding. For
                // example, 14:05:09.123 gives "1459123", and the largest, 23:59:59.999, gives
                // 235959999, which still fits in an int.
                winRelatedIssues.RelatedIssuesWindowID = Convert.ToInt32(winID);

                // The new window is tagged with this form's window ID; the Closed handler later
                // compares RelatedIssuesListWindowID against intRelatedIssueListWindowID.
                winRelatedIssues.RelatedIssuesListWindowID = intIssueManagementWindowID;
                winRelatedIssues.MdiParent = this.MdiParent;
                winRelatedIssues.Show();
                // The link stays disabled while the window is open, and a handler is subscribed to
                // the window's Disposed event just after.
                this.lnkRelatedIssues.Enabled = false;
                winRelatedIssues.Disposed += new EventHandler(this.winRelatedIssues_Disposed);
            }
            catch (System.Exception caught)
            {
                ErrorLogger.LogErrorWithMsgBox(caught.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        private void lnkProducts_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            bool bFilterReferenceNumberSearch = false;
            string strCZ_Ref_No_Search = objSysParms.GetSystemParm("CZ_Ref_No_Search");
            // Only the value "1" turns reference-number filtering off; any other value, including
            // an empty one, leaves it on.
            if ("1" == strCZ_Ref_No_Search)
            {
                bFilterReferenceNumberSearch = false;
            }
            else
            {
                bFilterReferenceNumberSearch = true;
            }
            //if a customer has been set then show products
            if (CustomerID > 0 || intCompanyID > 0 || !bFilterReferenceNumberSearch)
            {
                IssueCustProducts frmIssueProducts = new IssueCustProducts();
                frmIssueProducts.CustomerID = CustomerID;
                frmIssueProducts.CompanyID = intCompanyID;
                frmIssueProducts.FilterReferenceNumberSearches = bFilterReferenceNumberSearch;
                using (frmIssueProducts)
                {
                    frmIssueProducts.ShowDialog();
                    //Set the data on the issue screen
                    if (frmIssueProducts.ProductInstanceID > 0)
                    {
                        // Values are copied back only when the dialog returns a product instance
                        // ID above 0, so cancelling leaves the current product as it is.
                        intProductID = Convert.ToInt32(frmIssueProducts.ProductID);
                        this.txtProductNameData.Text = frmIssueProducts.ProductName.ToString();
                        this.txtProdRefNoData.Text = frmIssueProducts.ProductRefNo.ToString();
                        this.txtPoNo.Text = frmIssueProducts.ProductPoNo.ToString();
                        intProductInstanceID = Convert.ToInt32(frmIssueProducts.ProductInstanceID);

                        //if the user selecedted a different customer or companyid from the issue form then replace format the 
                        //customer field accordingly
                        if (0 < frmIssueProducts.CustomerID && frmIssueProducts.CustomerID != CustomerID)
                        {
                            this.CustomerID = frmIssueProducts.CustomerID;
                        }
                        else if (0 < frmIssueProducts.CompanyID && frmIssueProducts.CompanyID != CompanyID)
                        {
                            this.CompanyID = frmIssueProducts.CompanyID;
                        }
                    }

                }
                // The clear link follows intProductID after the dialog closes, so a cancelled
                // dialog leaves it as it was.
                if (intProductID > 0)
                {
                    this.lblClearProducts.Enabled = true;
                }
                else
                {
                    this.lblClearProducts.Enabled = false;
                }
            }
            else
            {
                // Shown only when filtering is on and neither a customer nor a company has been
                // chosen.
                KSMessageBox("MSG_SELECT_CUSTOMER_BEFORE_PRODUCT", this.GetStaticLabelText("SELECT_CUSTOMER"));
            }
        }
    }
}
