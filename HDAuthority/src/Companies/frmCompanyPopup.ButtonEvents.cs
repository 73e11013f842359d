/*
 * Event handlers and helpers for the company popup's asset, customer, department, location,
 * product and issue buttons. Any add handler for an unsaved company (ID of zero or less) first
 * asks to save it, and stops if the user cancels or the save fails. Delete and modify handlers
 * read the record ID and flags from the active row of the matching grid, then call the business
 * objects and rebuild that grid. The Set...GridActiveRow helpers put the selection back on a
 * remembered row index after a grid reloads. The issue combo's item order is tied to the index
 * that btnGo_Click passes to the issue list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.IssueTables;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Products;

using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Products;
using Garrario.HelpDesk.Issues;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinToolbars;
using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Companies
{   
    public partial class frmCompanyPopup : CustomizableLayout
    {
        #region Private Methods

        /// <summary>
        /// Selects the remembered asset row again after the asset grid reloads, then makes that row
        /// active. If the grid is empty, nothing changes.
        /// </summary>
        private void SetAssetGridActiveRow()
        {
            if (grdAsset.Rows.Count > 0)
            {
                    // The remembered index may now be past the end, for example after a row was
                    // removed. With 3 rows and intAssetActiveRow = 3, row 0 is selected instead.
                    if (grdAsset.Rows.Count > intAssetActiveRow)
                    {
                        grdAsset.Rows[intAssetActiveRow].Selected = true;
                    }
                    else
                    {
                        grdAsset.Rows[0].Selected = true;
                    }
                // Makes the grid's first selected row the active row, so the ActiveRow reads in
                // the modify and delete handlers find a row.
                grdAsset.ActiveRow = grdAsset.Selected.Rows[0];
            }
        }

        /// <summary>
        /// Same restore as SetAssetGridActiveRow, for the customer grid and intCustomerActiveRow.
        /// It falls back to row 0 when the saved index is out of range.
        /// </summary>
        private void SetCustomerGridActiveRow()
        {
            if (grdCustomers.Rows.Count > 0)
            {
                if (grdCustomers.Rows.Count > intCustomerActiveRow)
                {
                    grdCustomers.Rows[intCustomerActiveRow].Selected = true;
                }
                else
                {
                    grdCustomers.Rows[0].Selected = true;
                }
                grdCustomers.ActiveRow = grdCustomers.Selected.Rows[0];
            }
        }

        /// <summary>
        /// Same restore for the department grid, using intDeptActiveRow. It falls back to row 0
        /// when the saved index no longer exists.
        /// </summary>
        private void SetDeptGridActiveRow()
        {
            if (grdDepartment.Rows.Count > 0)
            {
                if (grdDepartment.Rows.Count > intDeptActiveRow)
                {
                    grdDepartment.Rows[intDeptActiveRow].Selected = true;
                }
                else
                {
                    grdDepartment.Rows[0].Selected = true;
                }
                grdDepartment.ActiveRow = grdDepartment.Selected.Rows[0];
            }
        }

        /// <summary>
        /// Same restore for the location grid, using intActiveRow. It falls back to row 0 when the
        /// saved index is out of range.
        /// </summary>
        private void SetGridActiveRow()
        {
            if (grdLocation.Rows.Count > 0)
            {
                if (grdLocation.Rows.Count > intActiveRow)
                {
                    grdLocation.Rows[intActiveRow].Selected = true;
                }
                else
                {
                    grdLocation.Rows[0].Selected = true;
                }
                grdLocation.ActiveRow = grdLocation.Selected.Rows[0];
            }
        }

        /// <summary>
        /// Loads one location of the current company and shows it in lblDefaultLocationInfo as a
        /// block of lines. It also stores the location's ID in lngLocationID and its name in
        /// strDefaultLocationName.
        /// </summary>
        private void SetSelectedLocationValues(long LocationID)
        {
            HelpDeskBus.IssueTables.Locations objLocation = new HelpDeskBus.IssueTables.Locations();
            // The query is limited by both lngCompanyID and LocationID. If it returns no rows, the
            // label and both fields keep their old values.
            IDataReader drLocation = objLocation.GetSpecificLocationForCompany(lngCompanyID, LocationID);

            // Each row read overwrites the fields and the label, so if there is more than one row,
            // the last one is what stays.
            while (drLocation.Read())
            {
                // Sets the form-level lngLocationID, not a local variable. The value goes through
                // ToString, so a DBNull ID here would make Convert.ToInt64 throw.
                lngLocationID = Convert.ToInt64(drLocation["LC_LOCATION_ID"].ToString());

                string strVal = "";
                StringBuilder objBuilder = new StringBuilder();

                strVal = drLocation["LC_LOCATION_NAME"].ToString();
                // Each non-empty column adds one line and empty columns are skipped, so no blank
                // lines appear. For example, name "HQ", city "Oslo" and all other columns empty
                // give "HQ\nOslo\n".
                if (strVal != "")
                {
                    strDefaultLocationName = strVal;
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }

                strVal = drLocation["LC_ADDRESS_1"].ToString();
                if (strVal != "")
                {
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }
                strVal = drLocation["LC_ADDRESS_2"].ToString();
                if (strVal != "")
                {
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }
                strVal = drLocation["LC_CITY"].ToString();
                if (strVal != "")
                {
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }
                strVal = drLocation["LC_STATE"].ToString();
                if (strVal != "")
                {
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }
                strVal = drLocation["LC_COUNTRY"].ToString();
                if (strVal != "")
                {
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }
                strVal = drLocation["LC_POSTAL_CODE"].ToString();
                if (strVal != "")
                {
                    objBuilder.Append(strVal + "\n");
                    strVal = "";
                }

                // The text ends with a trailing newline, because every line added is followed by
                // "\n".
                lblDefaultLocationInfo.Text = objBuilder.ToString();
            }
            // The reader is closed only after the loop finishes normally.
            drLocation.Close();
        }
        
        // Sets up the Issue History combo box
        private void SetupIssueHistoryCombo()
        {
            // Per-status issue counts for the current company. They stay 0 for any status the
            // query does not return.
            int intTotalCount = 0;
            int intOpenCount = 0;
            int intClosedCount = 0;
            int intPendingCount = 0;
            int intSusCount = 0;
            
            // A company with no ID yet has no issue history, so the combo and Go button are
            // disabled and no items are added.
            if (lngCompanyID <= 0)
            {
                this.cboIssue.Enabled = false;
                this.btnGo.Enabled = false;
                return;
            }
            this.cboIssue.Enabled = true;
            this.btnGo.Enabled = true;

            Issue objIssue = new Issue();
            // Returns one row per status, with its count in STATUSCOUNT.
            DataTable dt = objIssue.GetIssueHistoryByCompanyStatus(lngCompanyID);
            // Only the four named statuses are counted. A row with any other IS_STATUS value is
            // left out of both its own count and the total. For example, Open 3, Closed 5 and an
            // unknown status with 2 give a total of 8.
            foreach (DataRow row in dt.Rows)
            {
                if (row["IS_STATUS"].ToString() == "Open")
                {
                    intOpenCount = Convert.ToInt32(row["STATUSCOUNT"]);
                    intTotalCount += intOpenCount;
                }
                else if (row["IS_STATUS"].ToString() == "Closed")
                {
                    intClosedCount = Convert.ToInt32(row["STATUSCOUNT"]);
                    intTotalCount += intClosedCount;
                }
                else if (row["IS_STATUS"].ToString() == "Pending")
                {
                    intPendingCount = Convert.ToInt32(row["STATUSCOUNT"]);
                    intTotalCount += intPendingCount;

                }
                else if (row["IS_STATUS"].ToString() == "Suspended")
                {
                    intSusCount = Convert.ToInt32(row["STATUSCOUNT"]);
                    intTotalCount += intSusCount;
                }
            }

            // Populate Combo's with Issue Totals based on Status
            this.cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_VIEWALL") + " (" + intTotalCount + ")");
            // The order of these items is fixed: index 0 is View All, then Open, Closed, Pending
            // and Suspended. btnGo_Click passes the selected index on to
            // IssueList.ExecuteHardCodedQuery.
            this.cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_OPEN") + " (" + intOpenCount + ")");
            this.cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_CLOSED") + " (" + intClosedCount + ")");
            this.cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_PENDING") + " (" + intPendingCount + ")");
            this.cboIssue.Items.Add(GetDBLabelText("GLOBAL_STATUS_SUSPENDED") + " (" + intSusCount + ")");

            // Default to View All
            this.cboIssue.SelectedIndex = 0;
        }

        #endregion

        /* ---------------------------------------------------------
        Subroutine: btnAddAsset_Click
        Description: loads the asset popup form
        ----------------------------------------------------------*/
        private void btnAddAsset_Click(System.Object sender, System.EventArgs e) 
        {   
            try
            {
                // Assets are linked by company ID, so an unsaved company must be saved first.
                DialogResult result;

                //Check if Company is available to add asset, otherwise save company first
                if (lngCompanyID <= 0)
                {
                    result = KSMessageBox("MSG_SAVE_BEFORE_ADDING_ASSETS", GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);

                    if (result == DialogResult.Cancel)
                        return;

                    // SaveFormNoClose is expected to set lngCompanyID on success. It sets
                    // blnErrorOnSave when the save fails, which the next check reads.
                    SaveFormNoClose();

                    // quit if there was an error on save
                    if (blnErrorOnSave)
                        return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (grdAsset.Rows.Count > 0)
                {
                    // Remembers the active row index before the grid reloads, so
                    // SetAssetGridActiveRow can select the same position again.
                    intAssetActiveRow = grdAsset.ActiveRow.Index;
                }
                // The asset form is stored in the winAsset field while it is open, and that field
                // is cleared again after the grid is refreshed.
                winAsset = new frmAsset((Form)this);
                using (winAsset)
                {
                    winAsset.ShowDialog();

                    //Add Asset to Company
                    if (winAsset.AssetID != 0)
                    {
                        // Links the asset to this company only if the dialog returned a non-zero
                        // AssetID. When the dialog is closed without an asset, the ID stays 0 and
                        // nothing is linked.
                        HelpDeskBus.Assets.Asset objAssets = new HelpDeskBus.Assets.Asset();
                        objAssets.AssignAssetToObject(winAsset.AssetID, lngCompanyID, "Company");
                    }
                }

                //Get Assets Currently assigned to Company
                GetAllAssets(false);
                
                // The cursor goes back to Default only on this path. If an exception is caught and
                // logged, the cursor is not reset here.
                winAsset = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                LogError(ex, "btnAddAsset_Click");
            }
        }

        /* ---------------------------------------------------------
        Subroutine: btnAddCustomer_Click
        Description: loads the customer popup form
        ----------------------------------------------------------*/
        private void btnAddCustomer_Click(System.Object sender, System.EventArgs e) 
        {
            try
            {
                DialogResult result;

                //Check if Company is available to add customer, otherwise save company first
                if (lngCompanyID <= 0)
                {
                    // Customers are added under this company's ID, so the company must be saved
                    // first. Cancel leaves without opening the customer form.
                    result = KSMessageBox("MSG_SAVE_BEFORE_ADDING_CUSTOMERS", GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);

                    if (result == DialogResult.Cancel)
                        return;

                    SaveFormNoClose();

                    // quit if there was an error on save
                    if (blnErrorOnSave)
                        return;
                }

                // Called before the modal customer form opens, ahead of the customer list reload.
                GetCustomerGridActiveRow();

                frmCustomerPopup winCustomer = new frmCustomerPopup((Form)this);
                using (winCustomer)
                {
                    // The customer form gets this company's ID and is told it was opened from a
                    // company. Because it is modal, the list reload below waits until it closes.
                    winCustomer.CompanyID = CompanyID;
                    winCustomer.AddCustomerFromCompany = true;
                    winCustomer.Owner = this;
                    winCustomer.ShowDialog();
                }

                // Reloads the company's customers after the modal form closes, so a customer just
                // added appears in grdCustomers.
                LoadCompanyCustomers(true);
            }
            catch (Exception ex)
            {
                LogError(ex, "btnAddCustomer_Click");
            }

        }
        /* ---------------------------------------------------------
        Subroutine: btnAddDepartment_Click
        Description: loads the Department adding popup form
        ----------------------------------------------------------*/
        void btnAddDepartment_Click( object sender , System.EventArgs e )
        {   
            try
            {
                DialogResult result;

                //Check if Company is available to add department, otherwise save company first
                if (lngCompanyID <= 0)
                {
                    result = KSMessageBox("MSG_SAVE_BEFORE_ADDING_DEPARTMENTS", GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);

                    if (result == DialogResult.Cancel)
                        return;

                    SaveFormNoClose();

                    // quit if there was an error on save
                    if (blnErrorOnSave)
                        return;
                }

                // A department ID of 0 opens the department form for a new department under this
                // company.
                IssueTables.Departments frmDepartments = new IssueTables.Departments(lngCompanyID, 0);

                // Builds an integer window ID from the current time's digits, joined with no
                // padding. At 9:05:07.042 this gives "9" + "5" + "7" + "42" = "95742", so the ID
                // is 95742.
                string str = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) +
                             Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                frmDepartments.DepartmentWindowID = Convert.ToInt32(str);
                frmDepartments.Owner = this;
                using (frmDepartments)
                {
                    frmDepartments.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors here go to ErrorLogger with a message box, not to LogError as in the
                // asset handlers.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /* ---------------------------------------------------------
        Subroutine: btnAddLocation_Click
        Description: loads the Location adding popup form
        ----------------------------------------------------------*/
        void btnAddLocation_Click( object sender , System.EventArgs e )
        {
            try
            {
                DialogResult result;

                //Check if Company is available to add location, otherwise save company first
                if (lngCompanyID <= 0)
                {
                    result = KSMessageBox("MSG_SAVE_BEFORE_ADDING_LOCATIONS", GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);

                    if (result == DialogResult.Cancel)
                        return;

                    SaveFormNoClose();

                    // quit if there was an error on save
                    if (blnErrorOnSave)
                        return;
                }
            
                // A location ID of 0 opens the location form for a new location. Its window ID is
                // built from the time digits the same way as in btnAddDepartment_Click.
                IssueTables.Locations frmLocations =  new IssueTables.Locations(lngCompanyID, 0);
                string str = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) +
                             Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                frmLocations.LocationWindowID = Convert.ToInt32(str);
                frmLocations.Owner = this;
                using (frmLocations)
                {
                    frmLocations.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }          
        }


        /* ---------------------------------------------------------
        Subroutine: btnAddProduct_Click
        Description: opens the add product window
        ----------------------------------------------------------*/
        void btnAddProduct_Click( object sender , System.EventArgs e )
        {
            // Unlike the other add handlers, this one does not offer to save first. It just shows
            // a message when the company has no ID, and the OK/Cancel result is not used.
            if (lngCompanyID > 0)
            {
                // Opens a non-modal product window and passes this form's name as a string.
                // Nothing is refreshed here when it closes.
                frmCustomerProduct popCustomerProduct = new frmCustomerProduct("frmCompanyPopup");
                popCustomerProduct.Show();
            }
            else
                KSMessageBox("SAVE_COMPANY_BEFORE_ADD_PRODUCT", this.Text, MessageBoxButtons.OKCancel);
        }

        /* ---------------------------------------------------------
        Subroutine: btnCancel_Click
        Description: closes form
        ----------------------------------------------------------*/
        private void btnCancel_Click(System.Object sender, System.EventArgs e) 
        {
            try
            {
                this.CancelForm();
            }
            catch (Exception ex)
            {
                LogError(ex, "btnCancel_Click");
            }
        }

        /* ---------------------------------------------------------
        Subroutine: btnDeleteAsset_Click
        Description: Dissociates an asset from company
        ----------------------------------------------------------*/
        private void btnDeleteAsset_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                HelpDeskBus.Assets.Asset objAssets = new HelpDeskBus.Assets.Asset();
                // The confirmation text is the active asset's description in quotes, followed by a
                // label and a question mark, for example " 'Laptop 12' <label>?".
                string strMsg = " '" + grdAsset.Rows[grdAsset.ActiveRow.Index].Cells["AT_ASSET_DESC"].Value + "' " + GetStaticLabelText("MSG_ASSET_FROM_COMPANY") + "?";
                // Only OK goes on to unlink. Any other result leaves the asset linked to the
                // company.
                DialogResult result = KSMessageBox("MSG_ASSET_UNLINK", this.Text, strMsg, MessageBoxButtons.OKCancel, false);
                if (result == DialogResult.OK)
                {
                    objAssets.AssignAssetToObject(Convert.ToInt64(grdAsset.Rows[grdAsset.ActiveRow.Index].Cells["AT_ASSET_ID"].Value), 0, "Company");  //  0 is never an id, so it un-assigns the asset
                    //refresh asset grid after removing asset
                    GetAllAssets(false);
                }
                
            }
            catch (Exception ex)
            {
                LogError(ex, "btnDeleteAsset_Click");
            }
        }

        /* ---------------------------------------------------------
        Subroutine: btnDeleteCustomer_Click
        Description: Delete a Customer and its Data
        ----------------------------------------------------------*/
        void btnDeleteCustomer_Click( object sender , System.EventArgs e )
        {   
            try
            {
                long lngCustomerId = 0;

                // Acts only when a customer row is selected. The ID and flag below are read from
                // the active row, not from the selected rows.
                if (grdCustomers.Selected.Rows.Count > 0)
                {
                    GetCustomerGridActiveRow();

                    lngCustomerId = Convert.ToInt64(grdCustomers.Rows[grdCustomers.ActiveRow.Index].Cells["CM_Customer_ID"].Value);

                    bool blnIsActive;
                    // A customer counts as active when its CM_INACTIVE cell shows the same text as
                    // the GLOBAL_NO label. Any other text, including an empty cell, counts as
                    // inactive.
                    if (Convert.ToString(grdCustomers.Rows[grdCustomers.ActiveRow.Index].Cells["CM_INACTIVE"].Value) == GetDBLabelText("GLOBAL_NO").ToString()) blnIsActive = true;
                    else blnIsActive = false;

                    // DeleteCustomer gets both the ID and the active flag, so it can decide
                    // between deleting and other handling.
                    DeleteCustomer(lngCustomerId, blnIsActive);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }

        }

        /* ---------------------------------------------------------
        Subroutine: btnDeleteDepartment_Click
        Description: Gets the id of the grid row selected then runs
                     department delete logic
        ----------------------------------------------------------*/
        private void btnDeleteDepartment_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                string strDepartmentName = "";
                long lngDepartmentID = 0;
                bool blnIsActive;
                HelpDeskBus.IssueTables.Departments objDepartments = new HelpDeskBus.IssueTables.Departments();

                // Nothing happens unless a department row is selected. The data is then read from
                // the active row.
                if (grdDepartment.Selected.Rows.Count > 0)
                {
                    GetDeptGridActiveRow();

                    lngDepartmentID = Convert.ToInt64(grdDepartment.Rows[grdDepartment.ActiveRow.Index].Cells["DP_DEPARTMENT_ID"].Value);

                    strDepartmentName = Convert.ToString(grdDepartment.Rows[grdDepartment.ActiveRow.Index].Cells["DP_DEPARTMENT_NAME"].Value);

                    if (Convert.ToString(grdDepartment.Rows[grdDepartment.ActiveRow.Index].Cells["DP_INACTIVE"].Value) == GetDBLabelText("GLOBAL_NO").ToString()) blnIsActive = true;
                    else blnIsActive = false;

                    // see if dept is in use in issue table
                    long lngDeptCountInUse = 0;
                    // A department used by customer issues is not deleted. Instead, the user gets
                    // a message or is offered to mark it inactive.
                    lngDeptCountInUse = objDepartments.GetDepartmentUseInCustomerIssue(lngDepartmentID);

                    if (lngDeptCountInUse > 0)
                    {
                        string strDepartmentNameMsg = " '" + strDepartmentName + "' ";

                        // When the row reads as active, only an OK message is shown and nothing
                        // changes. The Yes/No offer to set it inactive comes only in the else
                        // branch.
                        if (blnIsActive)
                        {
                            KSMessageBox("MSG_DEPARTMENT_CANT_DELETE_ALREADY_INACTIVE", GetStaticLabelText("MSG_DEPARTMENT_INUSE"), strDepartmentNameMsg, MessageBoxButtons.OK, true);
                        }
                        else
                        {
                            DialogResult objResult = KSMessageBox("MSG_DEPARTMENT_CANT_DELETE_INACTIVATE", GetStaticLabelText("MSG_DEPARTMENT_INUSE"), strDepartmentNameMsg, MessageBoxButtons.YesNo, true);

                            if (objResult == DialogResult.Yes)
                            {
                                //  if they say yes, mark the department as inactive
                                objDepartments.SetDepartmentAsInactive(lngDepartmentID);

                                //refresh department grid after inactivating department
                                BuildDepartmentList(false);
                            }
                        }
                    }
                    else
                    {
                        // The department is not in use, so it can be deleted after an OK/Cancel
                        // confirmation that shows its name followed by a localized question mark.
                        string strDepartmentNameMsg = " '" + strDepartmentName + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");

                        DialogResult objResult = KSMessageBox("MSG_DEPARTMENT_DELETE_CONFIRMATION", GetStaticLabelText("MSG_DEPARTMENT_DELETE_CONFIRMATION_CAPTION"), strDepartmentNameMsg, MessageBoxButtons.OKCancel, false);
                        if (objResult == DialogResult.OK)
                        {
                            // The delete is limited to this company's ID and the department ID.
                            // BuildDepartmentList(false) then reloads grdDepartment.
                            objDepartments.DeleteCompanyDepartment(lngCompanyID, lngDepartmentID);
                            //refresh department grid after deleting department
                            BuildDepartmentList(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }
        
        /* ---------------------------------------------------------
        Subroutine: btnDeleteLocation_Click
        Description: Gets the id of the grid rows selected then runs
                     location delete data
        ----------------------------------------------------------*/
        private void btnDeleteLocation_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                string strLocationName = "";
                // This local variable hides the form field lngLocationID that
                // SetSelectedLocationValues sets, so the field is not changed here.
                long lngLocationID = 0;
                bool blnIsActive;
                HelpDeskBus.IssueTables.Locations objLocations = new HelpDeskBus.IssueTables.Locations();

                if (grdLocation.Selected.Rows.Count > 0)
                {
                    GetGridActiveRow();

                    lngLocationID = Convert.ToInt64(grdLocation.Rows[grdLocation.ActiveRow.Index].Cells["LC_LOCATION_ID"].Value);

                    strLocationName = Convert.ToString(grdLocation.Rows[grdLocation.ActiveRow.Index].Cells["LC_LOCATION_NAME"].Value);

                    if (Convert.ToString(grdLocation.Rows[grdLocation.ActiveRow.Index].Cells["LC_INACTIVE"].Value) == GetDBLabelText("GLOBAL_NO").ToString()) blnIsActive = true;
                    else blnIsActive = false;

                    // see if location is in use in issue table
                    long lngLocationCountInUse = 0;
                    // Counts uses of the location in customer, issue and asset records. Any count
                    // above 0 means it is not deleted.
                    lngLocationCountInUse = objLocations.GetLocationUseInCustomerIssueAsset(lngLocationID);

                    if (lngLocationCountInUse > 0)
                    {
                        string strLocationNameMsg = " '" + strLocationName + "' ";

                        // As with departments, an in-use location shown as active only gets an OK
                        // message. The Yes/No offer to set it inactive appears only for the other
                        // case.
                        if (blnIsActive)
                        {
                            KSMessageBox("MSG_LOCATION_CANT_DELETE_ALREADY_INACTIVE", GetStaticLabelText("MSG_LOCATION_INUSE"), strLocationNameMsg, MessageBoxButtons.OK, true);
                        }
                        else
                        {
                            DialogResult objResult = KSMessageBox("MSG_LOCATION_CANT_DELETE_INACTIVATE", GetStaticLabelText("MSG_LOCATION_INUSE"), strLocationNameMsg, MessageBoxButtons.YesNo, true);

                            if (objResult == DialogResult.Yes)
                            {
                                //  if they say yes, make it as inactive in other tables
                                objLocations.SetLocationAsInactive(lngLocationID);

                                //refresh location grid after inactivating location
                                BuildLocationList(false);
                            }
                        }
                    }
                    else
                    {
                        string strLocationNameMsg = " '" + strLocationName + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");

                        DialogResult objResult = KSMessageBox("MSG_LOCATION_DELETE_CONFIRMATION", GetStaticLabelText("MSG_LOCATION_DELETE_CONFIRMATION_CAPTION"), strLocationNameMsg, MessageBoxButtons.OKCancel, false);
                        if (objResult == DialogResult.OK)
                        {
                            // The delete is limited to this company's ID and the location ID.
                            // BuildLocationList(false) then reloads grdLocation.
                            objLocations.DeleteCompanyLocation(lngCompanyID, lngLocationID);
                            //refresh location grid after deleting location
                            BuildLocationList(false);
                        }
                    }

                }
                    
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /* ---------------------------------------------------------
        Subroutine: btnDeleteProduct_Click
        Description: Gets the id of the selected customer row then
                     runs customer delete logic
        ----------------------------------------------------------*/
        void btnDeleteProduct_Click( object sender , System.EventArgs e )
        {
            try
            {
                long lngCustomerId = 0;

                if (grdCustomers.Selected.Rows.Count > 0)
                {
                    GetCustomerGridActiveRow();

                    lngCustomerId = Convert.ToInt64(grdCustomers.Rows[grdCustomers.ActiveRow.Index].Cells["CM_Customer_ID"].Value);
                    
                    bool blnIsActive;
                    // Active means the CM_INACTIVE cell matches the localized GLOBAL_NO text, as
                    // in btnDeleteCustomer_Click.
                    if (Convert.ToString(grdCustomers.Rows[grdCustomers.ActiveRow.Index].Cells["CM_INACTIVE"].Value) == GetDBLabelText("GLOBAL_NO").ToString()) blnIsActive = true;
                    else blnIsActive = false;

                    DeleteCustomer(lngCustomerId, blnIsActive);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /* ---------------------------------------------------------
        Subroutine: btnGo_Click
        Description: Event that occurs when the "Go" button is 
                     clicked to open the chosen issue view
        ----------------------------------------------------------*/
        private void btnGo_Click(System.Object sender, System.EventArgs e)
        {
            // ensure user has permissions
            if (!CommonUtils.UserHasPermission("Issue.List.View"))
            {
                // Stops here without opening any issue list when the user lacks the
                // "Issue.List.View" permission.
                this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                return;
            }

            // The combo text carries a count suffix added by SetupIssueHistoryCombo, such as "Open
            // (5)".
            string strStatus = this.cboIssue.Text;              // Chosen status from combo box

            // Strip off issue total to send to IssueList frm
            int index = strStatus.IndexOf("(");
            // index - 1 also drops the space before "(". For "Open (5)", IndexOf gives 5 and
            // Substring(0, 4) gives "Open". If the text starts with "(", index is 0 and nothing is
            // stripped.
            if (index > 0)
                strStatus = strStatus.Substring(0, index - 1);

            strStatus = strStatus.Trim();   //  strip out any extra whitespace at either end of the string
            
            if (strStatus != "")
            {
                // The index is passed on with the status text. It relies on the item order set in
                // SetupIssueHistoryCombo, where 0 means View All.
                int intSelectedIndex = this.cboIssue.SelectedIndex;

                //Issues can't be associated to a company without the customer
                if (lngCompanyID > 0)
                {
                    // The cast to HelpDeskMain fails when MdiParent is null or of another type.
                    // The empty catch lets the issue list open anyway, without setting the window
                    // size.
                    try
                    {
                        ((HelpDeskMain)this.MdiParent).SetListWindowDimensions();
                    }
                    catch { }

                    IssueList objList = new IssueList();
                    // The list gets the selected index, this form's Name, the status text without
                    // its count, and the company ID. It is then shown as a child of the same MDI
                    // parent.
                    objList.ExecuteHardCodedQuery(intSelectedIndex, this.Name, strStatus, lngCompanyID);
                    objList.MdiParent = this.MdiParent;
                    objList.Show();
                }
            }
        }


        /* ---------------------------------------------------------
        Subroutine: btnNewIssue_Click
        Description: Opens new Issue Window
        ----------------------------------------------------------*/
        private void btnNewIssue_Click(System.Object sender, System.EventArgs e)
        {
            // Opens a blank issue window in the same MDI parent. CompanyID is set after Show and
            // is narrowed from long to int by the cast.
            IssueManagement management = new IssueManagement();
            management.MdiParent = this.MdiParent;
            management.Show();
            management.CompanyID = (int)this.CompanyID;           
        }

        /* ---------------------------------------------------------
        Subroutine: btnTemplateButton_Click
        Description: Opens new Issue Window using a template
        ----------------------------------------------------------*/
        private void btnTemplateButton_Click(System.Object sender, System.EventArgs e)
        {
            ButtonTool clickButton = (ButtonTool)sender;
            // The template ID is the text after the first 14 characters of the tool's Key. For
            // example, a key with a 14-character prefix followed by "27" gives 27. A key of 14
            // characters or fewer, or a non-numeric tail, makes this line throw, and nothing here
            // catches it.
            int TemplateID = int.Parse(clickButton.Key.Substring(14, clickButton.Key.Length - 14));

            // A template ID of 0 does nothing.
            if (TemplateID != 0)
            {
                // CreateTemplateIssueWindow may return null, in which case no window is shown.
                IssueManagement tmpIssueManagement = CreateTemplateIssueWindow(TemplateID);
                if (tmpIssueManagement != null)
                {
                    tmpIssueManagement.Show();
                    tmpIssueManagement.CompanyID = (int)this.CompanyID; //  If company is already filled in
                }
            }
        }
        /* ---------------------------------------------------------
        Subroutine: btnModifyAsset_Click
        Description: Opens asset to edit data
        ----------------------------------------------------------*/
        private void btnModifyAsset_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The asset edit logic is in ModifyAsset. This handler only adds error logging
                // around it.
                ModifyAsset();
            }
            catch (Exception ex)
            {
                LogError(ex, "btnModifyAsset_Click");
            }
        }


        /* ---------------------------------------------------------
        Subroutine: btnModifyCustomer_Click
        Description: Gets the id of the grid row selected then runs
                     customer modify logic
        ----------------------------------------------------------*/
        private void btnModifyCustomer_Click( object sender , System.EventArgs e )
        {
            long lngCustomerID = 0;

            if (grdCustomers.Selected.Rows.Count > 0)
            {
                GetCustomerGridActiveRow();

                // Only a positive customer ID opens the editor. A zero or empty ID cell does
                // nothing.
                lngCustomerID = Convert.ToInt64(grdCustomers.Rows[grdCustomers.ActiveRow.Index].Cells["CM_CUSTOMER_ID"].Value);

                if (lngCustomerID > 0)
                {
                    frmCustomerPopup popCustomers = new frmCustomerPopup((Form)this);
                    popCustomers.CustomerID = lngCustomerID;
                    popCustomers.MdiParent = this.MdiParent;
                    // The customer editor is non-modal. Its FormClosed event is what brings the
                    // company's customer details back up to date once editing ends.
                    popCustomers.FormClosed += objfrmCustomerPopup_FormClosed;
                    popCustomers.Show();
                }
            }            
        }

        void objfrmCustomerPopup_FormClosed(object sender, FormClosedEventArgs e)
        {
          // Runs when a customer editor opened by btnModifyCustomer_Click closes, so changes made
          // there appear on this form.
          RefreshCustomerDetails();
        }

        /* ---------------------------------------------------------
        Subroutine: btnModifyDepartment_Click
        Description: Gets the id of the grid row selected then runs
                     department modify logic
        ----------------------------------------------------------*/
        private void btnModifyDepartment_Click(object sender, System.EventArgs e)
        {
            long lngDepartmentID = 0;

            if (grdDepartment.Selected.Rows.Count > 0)
            {
                GetDeptGridActiveRow();

                lngDepartmentID = Convert.ToInt64(grdDepartment.Rows[grdDepartment.ActiveRow.Index].Cells["DP_DEPARTMENT_ID"].Value);

                // Opens the selected department modally, with a time-based window ID as in
                // btnAddDepartment_Click.
                IssueTables.Departments frmDepartments =  new IssueTables.Departments(lngCompanyID, lngDepartmentID);
                string str = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) +
                             Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
                frmDepartments.DepartmentWindowID = Convert.ToInt32(str);
                frmDepartments.Owner = this;
                using (frmDepartments)
                {
                    // This method does not refresh grdDepartment after the modal form closes.
                    frmDepartments.ShowDialog();
                }
            }
        }
    }
}
