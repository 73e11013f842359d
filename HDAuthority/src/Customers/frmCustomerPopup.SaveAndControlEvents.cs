/*
 * Saves the customer popup's edits and handles its buttons, check boxes, combos and grids.
 * SaveCustomerDetails copies the text boxes, check boxes and the lngCompanyID, lngLocationID and
 * lngDeptID fields into a one-row AssetDS. It inserts that row when lngCustomerID is not positive
 * and updates it otherwise, and SaveCustomFields depends on the ID that an insert leaves in
 * lngCustomerID. The company, location and department handlers write those same ID fields before a
 * save reads them. SetupIssueHistoryCombo builds a list of up to thirteen rows whose positions 0
 * to 12 are read back by cboIssue_SelectedIndexChanged and btnGo_Click, so that row order is
 * shared between the three methods. The password and login check boxes keep each other's Enabled
 * and Visible states in step, and most other events only call SetFormChangedFlag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data; 
using Infragistics.Win.UltraWinGrid;

using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Customers;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Customers
{
	public partial class frmCustomerPopup : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
	{
		/// <summary>
		/// For Add And edit the current Customer Detailse on database for the given Company, Location And Department
		/// </summary>
        private long SaveCustomerDetails()
        {
           
            // A fresh dataset with its CUSTOMERS table cleared, so the insert or update below
            // sends exactly one row.
            AssetDS dsSaveCutomerDetails = new AssetDS();
            ((DataTable)dsSaveCutomerDetails.CUSTOMERS).Rows.Clear();

            // The row is only filled here. It joins the table later through AddCUSTOMERSRow, once
            // its CM_CUSTOMER_ID has been set.
            AssetDS.CUSTOMERSRow drnew = dsSaveCutomerDetails.CUSTOMERS.NewCUSTOMERSRow();

            drnew.CM_FULL_NAME = txtFullName.Text;
            drnew.CM_TITLE = txtTitle.Text;
            drnew.CM_ADDRESS_1 = txtAddress1.Text;
            drnew.CM_ADDRESS_2 = txtAddress2.Text;
            drnew.CM_CITY = txtCity.Text;
            drnew.CM_STATE = txtState.Text;
            drnew.CM_COUNTRY = txtCountry.Text;
            drnew.CM_POSTAL_CODE = txtPostalCode.Text;
            drnew.CM_COMPANY_ID = lngCompanyID;
            drnew.CM_LOCATION_ID = lngLocationID;
            drnew.CM_DEPARTMENT_ID = lngDeptID;
            drnew.CM_PRIMARY_PHONE = txtPrimaryPhone.Text;
            drnew.CM_SECONDARY_PHONE = txtSecondaryPhone.Text;
            drnew.CM_MOBILE_NUMBER = txtMobilePhone.Text;
            drnew.CM_FAX_NUMBER = txtFax.Text;
            drnew.CM_EMAIL = txtEmail.Text;
            drnew.CM_CUSTOMER_CODE = txtCustomerCode.Text;
            drnew.CM_COMMENTS = txtComments.Text;

            // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked, the same encoding
            // as the ternaries below.
            drnew.CM_INACTIVE = Convert.ToInt32(chkInactive.Checked);
            
            drnew.CM_SELF_SVC_ACCESS = chkGrantSelfService.Checked ? 1 : 0;
            if (chkGrantSelfService.Checked)
            {
                // With self-service granted, the logon name, password hash and every access flag
                // come from the form.
                drnew.CM_LOGON_NAME = txtLogonName.Text;

                // A non-blank password box replaces strPassword with the hash of the trimmed text,
                // unless a reset password is pending (it is hashed below). A blank box leaves
                // strPassword as it was before this save.
                if (txtPassword.Text.Trim() != "" && !blnResetPassword)
                {
                    strPassword = Convert.ToString(objHashUtil.GetHashValue(txtPassword.Text.Trim()));

                }

                //check for whether password is modified...
                if (blnResetPassword)
                {
                    drnew.CM_PASSWORD_HASH = objHashUtil.GetHashValue(strPassword);
                }
                else
                {
                    // Without a pending reset, strPassword must hold the decimal text of a hash at
                    // this point, either from the line above or from before this save. Any other
                    // text makes Convert.ToInt64 throw.
                    drnew.CM_PASSWORD_HASH = Convert.ToInt64(strPassword);
                }
                drnew.CM_CANNOT_CHG_PWD = chkCannotChangePassword.Checked ? 1 : 0;
                drnew.CM_MUST_CHG_PWD = chkNextLoginChangePassword.Checked ? 1 : 0;
                drnew.CM_VIEW_COMPANY_ISSUES = chkViewAllcompanyIssues.Checked ? 1 : 0;
                drnew.CM_VIEW_DEPT_ISSUES = chkViewAllDepartmentIssues.Checked ? 1 : 0;
                drnew.CM_VIEW_LOCATION_ISSUES = chkViewAllLocationIssues.Checked ? 1 : 0;
                drnew.CM_DISABLE_SINGLE_SIGNON = chkDisableSingleSignon.Checked ? 1 : 0;
            }
            else
            {
                // Without self-service, an Active Directory login still keeps its logon name and
                // view flags, but no password data is stored.
                if (chkActiveDirectoryLogin.Checked)
                {
                    drnew.CM_LOGON_NAME = txtLogonName.Text;
                    drnew.CM_VIEW_COMPANY_ISSUES = chkViewAllcompanyIssues.Checked ? 1 : 0;
                    drnew.CM_VIEW_DEPT_ISSUES = chkViewAllDepartmentIssues.Checked ? 1 : 0;
                    drnew.CM_VIEW_LOCATION_ISSUES = chkViewAllLocationIssues.Checked ? 1 : 0;
                    drnew.CM_DISABLE_SINGLE_SIGNON = chkDisableSingleSignon.Checked ? 1 : 0;
                }
                else
                {
                    // With neither option set, the logon name is blanked and all three view flags
                    // are zeroed. CM_DISABLE_SINGLE_SIGNON is not assigned in this branch.
                    drnew.CM_LOGON_NAME = "";
                    drnew.CM_VIEW_COMPANY_ISSUES = 0;
                    drnew.CM_VIEW_DEPT_ISSUES = 0;
                    drnew.CM_VIEW_LOCATION_ISSUES = 0;
                }
                // Every customer without self-service is saved with a zero hash and both
                // password-change flags cleared, whatever the hidden password controls hold.
                drnew.CM_PASSWORD_HASH = 0;
                drnew.CM_CANNOT_CHG_PWD = 0;
                drnew.CM_MUST_CHG_PWD = 0;
            }

            // A customer ID of zero or less marks a customer not yet saved. The insert result
            // becomes lngCustomerID, so later calls such as SaveCustomFields see the new ID.
            if (lngCustomerID <= 0)
            {
                drnew.CM_CUSTOMER_ID = 0;
                dsSaveCutomerDetails.CUSTOMERS.AddCUSTOMERSRow(drnew);
                lngCustomerID = InsertCustomer(dsSaveCutomerDetails);
            }
            else
            {
                // Convert.ToInt32 throws an OverflowException if lngCustomerID exceeds the int
                // range.
                drnew.CM_CUSTOMER_ID = Convert.ToInt32(lngCustomerID);
                dsSaveCutomerDetails.CUSTOMERS.AddCUSTOMERSRow(drnew);
                // An update returns UpdateCustomer's result directly and does not change
                // lngCustomerID.
                return UpdateCustomer(dsSaveCutomerDetails);

            }

            return lngCustomerID;

        }

        /// <summary>
        /// For a new customer this must run after SaveCustomerDetails, because lngCustomerID is
        /// zero until the insert sets it.
        /// </summary>
        private void SaveCustomFields()
        {
            // The custom fields are written to the row their ID names.
            ucCustomFields.ID = lngCustomerID;
            ucCustomFields.SaveCustomFields();
        }

        private void SaveProducts()
        {
            // Saving is handed to the product user control, which keeps its own data.
            ucCustomerProduct.SaveProducts();
        }

        private void SetActiveDirectoryFields()
        {

            // An Active Directory login hides the password box and reset button and drops the
            // password's required marking. It also locks the logon name and both password-change
            // check boxes, and it is the only state that enables the single sign-on check box.
            if (chkActiveDirectoryLogin.Checked)
            {
                chkCannotChangePassword.Enabled = false;
                chkNextLoginChangePassword.Enabled = false;
                lblPassword.Visible = false;
                txtPassword.Visible = false;
                SetControlRequired(txtPassword, false);
                btnResetPassword.Visible = false;
                txtLogonName.Enabled = false;
                lblLogonName.Enabled = false;
                chkDisableSingleSignon.Enabled = true;
            }
            else
            {
                // The two password-change options disable each other, so at most one can be turned
                // on. The change handlers further down apply the same rule.
                chkCannotChangePassword.Enabled = !chkNextLoginChangePassword.Checked;
                chkNextLoginChangePassword.Enabled = !chkCannotChangePassword.Checked;
                lblPassword.Visible = true;
                txtPassword.Visible = true;
                // Resetting a password needs a saved customer, so the button stays hidden while
                // lngCustomerID is zero.
                btnResetPassword.Visible = lngCustomerID != 0;
                txtLogonName.Enabled = true;
                lblLogonName.Enabled = true;
                chkDisableSingleSignon.Enabled = false;
            }
        }

        private void SetAssetGridActiveRow()
        {
            // Restores the selection saved in intAssetActiveRow, which btnAddAsset_Click records
            // before the grid reloads. An index outside the rows falls back to the first row: for
            // example, a stored 5 with three rows selects row 0.
            if (grdAsset.Rows.Count > 0)
            {
                if (intAssetActiveRow >= 0 && grdAsset.Rows.Count > intAssetActiveRow)
                {
                    grdAsset.Rows[intAssetActiveRow].Selected = true;
                }
                else
                {
                    grdAsset.Rows[0].Selected = true;
                }
                grdAsset.ActiveRow = grdAsset.Selected.Rows[0];
            }
            
        }

        /// <summary>
        /// Rebuilds the issue history combo from per-status counts. Row positions double as the
        /// query IDs used by btnGo_Click: 0 is the customer header, 1 to 5 are customer View All,
        /// Open, Closed, Pending and Suspended, 6 is a blank line, 7 is the company header, and 8
        /// to 12 repeat the statuses for the company.
        /// </summary>
        private void SetupIssueHistoryCombo()
        {
            bool blnCustomerExists = false;
            bool blnCompanyExists = false;
            DataTable dtIssues = new DataTable();
            
            if (lngCustomerID > 0)
            {
                blnCustomerExists = true;
            }
            if (lngCompanyID > 0)
            {
                blnCompanyExists = true;
            }
            // The old binding and items are removed first, so an early return below leaves the
            // combo empty.
            cboIssue.DataSource = null;
            cboIssue.Items.Clear();

            dtIssues.Columns.Add("ISSUE_STATUS_ID", System.Type.GetType("System.Int32"));
            dtIssues.Columns.Add("ISSUE_STATUS_NAME", System.Type.GetType("System.String"));

            DataRow dtrNew;
            int intTotalCount = 0;
            int intOpenCount = 0;
            int intClosedCount = 0;
            int intPendingCount = 0;
            int intSuspendedCount = 0;

            
            Issue objIssue = new Issue();
            // The customer counts are fetched before the existence check below, so the call also
            // runs when lngCustomerID is zero.
            DataTable dtIssueCounts = objIssue.GetIssueHistoryByCustomerStatus(lngCustomerID);
            
            //iterate through the issue counts datatable
            foreach (DataRow drIssue in dtIssueCounts.Rows)
            {
                // Each status row adds its STATUSCOUNT to one bucket and to the total. A status
                // other than these four strings is counted nowhere, not even in the total: for
                // example, Open 3 and Closed 5 give View All (8).
                if (drIssue["IS_STATUS"].ToString() == "Open")
                {

                    intOpenCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                    intTotalCount += intOpenCount;
                }
                else if (drIssue["IS_STATUS"].ToString() == "Closed")
                {

                    intClosedCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                    intTotalCount += intClosedCount;
                }
                else if (drIssue["IS_STATUS"].ToString() == "Pending")
                {

                    intPendingCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                    intTotalCount += intPendingCount;
                }
                else if (drIssue["IS_STATUS"].ToString() == "Suspended")
                {

                    intSuspendedCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                    intTotalCount += intSuspendedCount;
                }

            }


            //Setup header
            if (blnCustomerExists)
            {
                cboIssue.Enabled = true;
                btnGo.Enabled = true;
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 0;
                dtrNew["ISSUE_STATUS_NAME"] = "---- Customer ----";
                dtIssues.Rows.Add(dtrNew);

                //Setup View All
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 1;
                // The count is appended in parentheses. btnGo_Click cuts the label back at the "("
                // to recover the status text.
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_VIEWALL") + " (" + intTotalCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
                //Setup 'Open' 
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 2;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_OPEN") + " (" + intOpenCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
               
                //Setup 'Closed'
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 3;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_CLOSED") + " (" + intClosedCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
               
                //Setup 'Pending'
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 4;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_PENDING") + " (" + intPendingCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
              
                //Setup 'Suspended'
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 5;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_SUSPENDED") + " (" + intSuspendedCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
            }
            else
            {
                // With no saved customer the combo and Go button are disabled and no company block
                // is built, even if a company is chosen.
                cboIssue.Enabled = false;
                btnGo.Enabled = false;
                return;
                
            }


            //Setup Comppany Block
            if (blnCompanyExists)
            {
                // The counters are reset so the company block does not include the customer
                // figures.
                intTotalCount = 0;
                intOpenCount = 0;
                intClosedCount = 0;
                intPendingCount = 0;
                intSuspendedCount = 0;


                dtIssueCounts = null;
                dtIssueCounts = objIssue.GetIssueHistoryByCompanyStatus(lngCompanyID);
                //iterate through the issue counts datatable
                foreach (DataRow drIssue in dtIssueCounts.Rows)
                {
                    if (drIssue["IS_STATUS"].ToString() == "Open")
                    {

                        intOpenCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                        intTotalCount += intOpenCount;
                    }
                    else if (drIssue["IS_STATUS"].ToString() == "Closed")
                    {

                        intClosedCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                        intTotalCount += intClosedCount;
                    }
                    else if (drIssue["IS_STATUS"].ToString() == "Pending")
                    {

                        intPendingCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                        intTotalCount += intPendingCount;
                    }
                    else if (drIssue["IS_STATUS"].ToString() == "Suspended")
                    {

                        intSuspendedCount = Convert.ToInt32(drIssue["STATUSCOUNT"]);
                        intTotalCount += intSuspendedCount;
                    }
                }
                
                //Setup Blank line
                dtrNew = dtIssues.NewRow();
                // A row with empty text separates the two blocks. btnGo_Click ignores it because
                // its trimmed text is empty.
                dtrNew["ISSUE_STATUS_ID"] = 6;
                dtrNew["ISSUE_STATUS_NAME"] = "";
                dtIssues.Rows.Add(dtrNew);


                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 7;
                dtrNew["ISSUE_STATUS_NAME"] = "---- Company ----";
                dtIssues.Rows.Add(dtrNew);

                //Setup View All
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 8;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_VIEWALL") + " (" + intTotalCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
                //Setup 'Open' 
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 9;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_OPEN") + " (" + intOpenCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);

                //Setup 'Closed'
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 10;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_CLOSED") + " (" + intClosedCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);

                //Setup 'Pending'
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 11;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_PENDING") + " (" + intPendingCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);

                //Setup 'Suspended'
                dtrNew = dtIssues.NewRow();
                dtrNew["ISSUE_STATUS_ID"] = 12;
                dtrNew["ISSUE_STATUS_NAME"] = "  " + GetDBLabelText("GLOBAL_STATUS_SUSPENDED") + " (" + intSuspendedCount.ToString() + ")";
                dtIssues.Rows.Add(dtrNew);
            }
            cboIssue.ValueMember = "ISSUE_STATUS_ID";
            cboIssue.DisplayMember = "ISSUE_STATUS_NAME";
            // ValueMember and DisplayMember are set before DataSource, so the binding picks up
            // both column names when it attaches.
            cboIssue.DataSource = dtIssues;
        }

		/// <summary>
		/// For updating Customer Detailse
		/// </summary>
        private long UpdateCustomer(AssetDS dsAssetCustomerUpdateDetails)
        {
            // Sends the one-row dataset to the business layer and returns its result as-is, which
            // the save path passes back to its caller.
            Customer objCustomerUpdate = new Customer();
            long blnUpdateCustomer = 0;
            blnUpdateCustomer = objCustomerUpdate.UpdateCustomer(dsAssetCustomerUpdateDetails);

            // A result of -2 skips saving attachments. Any other value, including zero, saves
            // them.
            if (blnUpdateCustomer != -2)
            {
                ucAttachments.SaveAttachment();
            }
            return blnUpdateCustomer;
        }

		private void btnAddAsset_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Assets can only be linked to a saved customer, so a new customer is saved first
				// without closing the form. Cancel, or an error during that save, stops before the
				// asset dialog opens.
				if (lngCustomerID <= 0)
				{
					DialogResult dlgResult = KSMessageBox("MSG_SAVE_BEFORE_ADDING_ASSETS", GetDBLabelText("SAVE_REQUIRED_CAPTION"), MessageBoxButtons.OKCancel);
					if (dlgResult == DialogResult.Cancel)
						return;
					SaveFormNoClose();
					if (blnErrorOnSave == true)
						return;
				}

				this.Cursor = Cursors.WaitCursor;

				//Get the active row
				if (grdAsset.Rows.Count > 0)
					intAssetActiveRow = grdAsset.ActiveRow.Index;

				using(Assets.frmAsset objfrmAsset= new HelpDesk.Assets.frmAsset(this))
				{
					objfrmAsset.ShowDialog();
					// A zero AssetID from the asset dialog means nothing is linked. Any other ID
					// is assigned to this customer under the "Customer" object type.
					if(objfrmAsset.AssetID != 0)
					{
						Asset objAsset  =new Asset();
						objAsset.AssignAssetToObject(objfrmAsset.AssetID,lngCustomerID,"Customer");
					}				
				}
				// Reloads the asset grid whether or not an asset was linked.
				GetAllAssets(false);

				this.Cursor = Cursors.Default;
			}
			catch(Exception ex)
			{
				LogError(ex, "btnAddAsset_Click");
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any exception from CancelForm is logged and the form stays open.
				CancelForm();
			}
			catch(Exception ex)
			{
				LogError(ex, "btnCancel_Click");	
			}
		}

		private void btnDeleteAsset_Click(object sender, System.EventArgs e)
		{			
			try
			{
				Asset objAsset = new Asset();
                DialogResult dResult;
                
                // The confirmation text quotes the active row's AT_ASSET_DESC cell, followed by a
                // static label and a question mark.
                String msg =" '"+grdAsset.Rows[grdAsset.ActiveRow.Index].Cells["AT_ASSET_DESC"].Value + "' " + GetStaticLabelText("MSG_ASSET_FROM_CUSTOMER") + "?";
                
                dResult = KSMessageBox("MSG_ASSET_UNLINK", this.Text, msg, MessageBoxButtons.OKCancel, false);

				if(dResult == DialogResult.OK)
				{
					// Assigning the asset to owner 0 unlinks it from this customer; the asset
					// record itself is not deleted.
					objAsset.AssignAssetToObject(Convert.ToInt64(grdAsset.Rows[grdAsset.ActiveRow.Index].Cells["AT_ASSET_ID"].Value), 0,"Customer");
					GetAllAssets(false);
				}
			}
			catch(Exception ex)
			{
				LogError(ex, "btnDeleteAsset_Click");
			}
		}

		private void btnGo_Click(object sender, System.EventArgs e)
		{
            // Opening an issue list needs the "Issue.List.View" permission. Without it a message
            // appears and nothing opens.
            if (!CommonUtils.UserHasPermission("Issue.List.View"))
            {
                KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
                return;
            }

			long lngTempPKey = 0;
			
			string sTPerson = cboIssue.Text;
			
			// Cuts the display text at the "(" that holds the count. Because the substring stops
			// at posn - 1, the space before the bracket goes too: "  Open (3)" becomes "  Open",
			// then "Open" after the trim.
			int posn = sTPerson.IndexOf("(");
			
			if (posn > 0)
			{
				sTPerson = sTPerson.Substring(0, posn - 1);
			}
			
			sTPerson = sTPerson.Trim();
						
			if (sTPerson != "")
			{
				int lngQryID = cboIssue.SelectedIndex;

                // The selected index picks the key: 1 to 5 use the customer ID and 8 to 12 use the
                // company ID. Headers 0 and 7 and blank row 6 leave the key at 0, so no list opens
                // for them.
                switch (lngQryID)
                {
                    case 0:
                    case 6:
                    case 7:
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        lngTempPKey = lngCustomerID;
                        break;
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        lngTempPKey = lngCompanyID;
                        break;
                }
				if (lngTempPKey > 0)
				{
                    // Any exception here, including a failed cast when the MDI parent is not a
                    // HelpDeskMain, is ignored, and the list still opens.
                    try
                    {
                        ((HelpDeskMain)this.MdiParent).SetListWindowDimensions();
                    }
                    catch
                    {
                    }

					Issues.IssueList frm = new Issues.IssueList();
					// The combo index is passed straight through as the hard-coded query ID,
					// together with the trimmed status text and the chosen key.
					frm.ExecuteHardCodedQuery(lngQryID, this.Name, sTPerson, lngTempPKey);
					frm.MdiParent = this.MdiParent;
					frm.Show();
				}
			}
			else
			{
				return;
			}
		}

		private void btnModifyAsset_Click(object sender, System.EventArgs e)
		{
            try
            {
                // ModifyAsset does the work; this handler only logs its exceptions.
                // grdAsset_DoubleClick reuses it.
                ModifyAsset();
            }
            catch (Exception ex)
            {
                LogError(ex, "btnModifyAsset_Click");

            }
        }

		private void btnNewIssue_Click(object sender, System.EventArgs e)
		{
			Issues.IssueManagement frm = new Issues.IssueManagement();
			frm.MdiParent = this.MdiParent;
			frm.Show();
            // The customer ID is assigned after Show, through the form's CustomerID property.
            // Convert.ToInt32 throws if the ID exceeds the int range.
            frm.CustomerID = Convert.ToInt32(CustomerID);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Cleared so SaveForm runs as a closing save, unlike the SaveFormNoClose call in
                // btnAddAsset_Click.
                blnSaveDontClose = false;
                SaveForm();
            }
            catch (Exception ex)
            {
                LogError(ex, "btnOk_Click");
            }
		}

		private void btnResetPassword_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The reset dialog is modeless and owned by this form. Its Disposed event is wired
				// to objfrmResetPassword_Disposed so this form can react when the dialog goes
				// away.
				objfrmResetPassword = new frmResetPassword();
				objfrmResetPassword.Owner = this;
				objfrmResetPassword.Show();
				objfrmResetPassword.Disposed += new EventHandler(objfrmResetPassword_Disposed);
			}
			catch(Exception ex)
			{
				LogError(ex, "chkGrantSelfService_CheckedChanged");
			}
		}

		private void btnTemplateButton_Click(object sender, System.EventArgs e)
		{
			Infragistics.Win.UltraWinToolbars.ButtonTool oTButton = (Infragistics.Win.UltraWinToolbars.ButtonTool)sender;
			// Everything after the first 14 characters of the toolbar key is parsed as the
			// template ID. A shorter key or non-numeric text throws, and this handler has no try
			// block.
			int intTemplateID = int.Parse(oTButton.Key.Substring(14, oTButton.Key.Length - 14));
			if (intTemplateID != 0)
			{
				
				// A template ID of zero opens nothing, and neither does a null from
				// CreateTemplateIssueWindow.
				Issues.IssueManagement frm = CreateTemplateIssueWindow(intTemplateID);
				if (frm != null)
				{
					frm.Show();
				}
			}
		}

        private void cboCompany_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void cboDepartment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetFormChangedFlag();
                // The selected ListItem's ItemID becomes lngDeptID, which SaveCustomerDetails
                // later stores. A failed cast or conversion is logged instead of thrown.
                ListItem objItem = (ListItem)cboDepartment.SelectedItem;
                lngDeptID = Convert.ToInt64(objItem.ItemID);
            }
            catch (Exception ex)
            {
                LogError(ex, "cboDepartment_SelectedIndexChanged");
            }
        }

        private void cboIssue_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int intSelectedIndex = cboIssue.SelectedIndex;
            // Header rows 0 and 7 and blank row 6 disable Go. These are the same indices
            // btnGo_Click skips.
            switch (intSelectedIndex)
            {
                case 0:
                case 6:
                case 7:
                    btnGo.Enabled = false;
                    break;
                default:
                    btnGo.Enabled = true;
                    break;
            }
        }

        private void cboLocation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetFormChangedFlag();

                ListItem objItem = (ListItem)cboLocation.SelectedItem;
                // Location 0 clears the company and location detail fields instead of loading
                // details.
                lngLocationID = Convert.ToInt64(objItem.ItemID);
                if (lngLocationID != 0)
                {
                    PopulateLocationDetails(lngLocationID);
                }
                else
                {
                    ClearCompanyLocationData();
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "cboLocation_SelectedIndexChanged");
            }
        }

        private void chkActiveDirectoryLogin_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void chkDisableSingleSignon_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

		private void chkCannotChangePassword_CheckedChanged(object sender, System.EventArgs e)
		{
            // blnIsInLoad stops the form being marked changed while it is being filled. The
            // Enabled link to the other password-change check box is kept even during load.
            if (!blnIsInLoad)
            {
                SetFormChangedFlag();
            }
            chkNextLoginChangePassword.Enabled = !chkCannotChangePassword.Checked;
		}

		private void chkGrantSelfService_CheckedChanged(object sender, System.EventArgs e)
		{
            try
			{
                if (!blnIsInLoad)
                {
                    SetFormChangedFlag();
                }
                // The self-service group is enabled only while self-service is checked, and the
                // Active Directory dependent controls are refreshed to match.
                grpSelfService.Enabled = chkGrantSelfService.Checked;
                SetActiveDirectoryFields();
			}
			catch(Exception ex)
			{
				LogError(ex, "chkGrantSelfService_CheckedChanged");
			}
		}

        private void chkGrantSelfService_CheckedChanged_1(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

		private void chkInactive_CheckedChanged(object sender, System.EventArgs e)
		{
            SetFormChangedFlag();
		}

		private void chkNextLoginChangePassword_CheckedChanged(object sender, System.EventArgs e)
		{
            if (!blnIsInLoad)
            {
                SetFormChangedFlag();
            }
            chkCannotChangePassword.Enabled = !chkNextLoginChangePassword.Checked;
		}	

		private void chkShowInactiveAssets_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only a saved customer has an asset table to filter. The check box switches the flags
			// passed to AssignAssetTableValues and shows the AT_INACTIVE column only while
			// inactive assets are listed.
			if(lngCustomerID != 0)
			{
				if(chkShowInactiveAssets.Checked)
				{
					AssignAssetTableValues(tblAllAsset,false,true);
					grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = false;
				}
				else
				{
					AssignAssetTableValues(tblAllAsset,true,false);
					grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = true;
				}                
			}
		}

        private void chkViewAllcompanyIssues_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void chkViewAllDepartmentIssues_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void chkViewAllLocationIssues_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

		private void frmAssetCustomerPopup_MaximumSizeChanged(object sender, System.EventArgs e)
		{
			// In Windows Forms a maximum size of (0, 0) means no limit, so any maximum applied to
			// the form is undone as soon as it is set.
			this.MaximumSize = new Size(0, 0);
		}

		private void grdAsset_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Rows can never be deleted from the grid directly. Assets are unlinked through
			// btnDeleteAsset_Click.
			e.Cancel = true;
		}

		private void grdAsset_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// A double-click acts like the Modify button, including its exception logging.
				this.btnModifyAsset_Click(sender,e);
			}
			catch(Exception ex)
			{
				LogError(ex, "grdAsset_DoubleClick");
			}
		}

        private void grdAsset_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column captions come from label text keyed by the first column of arrTableInfoAsset
            // for the first intAssetTotalFields - 1 entries. AT_INACTIVE then gets the
            // GLOBAL_ACTIVE caption.
            for (int i = 0; i < intAssetTotalFields - 1; i++)
            {
                grdAsset.DisplayLayout.Bands[0].Columns[arrTableInfoAsset[i, 0]].Header.Caption = GetDBLabelText(arrTableInfoAsset[i, 0]);
            }

            grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Header.Caption = GetDBLabelText("GLOBAL_ACTIVE");
        }
        
        private void grdAsset_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
                // Delete and Modify are enabled only while at least one asset row is selected.
                if (grdAsset.Selected.Rows.Count > 0)
				{
					btnDeleteAsset.Enabled=true;
					btnModifyAsset.Enabled=true;
				}
				else
				{
					btnDeleteAsset.Enabled=false;
					btnModifyAsset.Enabled=false;
				}

				UIElement = null;
				// Stores the grid element under the mouse-up point in the UIElement field.
				UIElement = grdAsset.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            }
			catch(Exception ex)
			{
				LogError(ex, "grdAsset_MouseUp");
			}
		}

		private void grdContracts_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Contract rows cannot be deleted from the grid.
			e.Cancel = true;
		}

		private void grdProducts_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Product rows cannot be deleted from the grid.
			e.Cancel = true;
		}

		private void lblClearCompany_Click(object sender, System.EventArgs e)
		{
            // Clearing the company also zeroes the location and department IDs, so the next save
            // stores all three as 0. The combos are disabled and grayed until another company is
            // picked.
            lngCompanyID = 0;
            lngDeptID = 0;
            lngLocationID = 0;
            txtCompanyData.Text = "";
            cboDepartment.Enabled = false;
            cboDepartment.BackColor = Color.Gainsboro;
            cboLocation.Enabled = false;
            cboLocation.BackColor = Color.Gainsboro;
            lblClearCompany.Enabled = false;
            ClearCompanyLocationData();
            ClearLocationAndDeptCombos();
            // Rebuilt so the company block disappears, since lngCompanyID is now 0.
            SetupIssueHistoryCombo();
		}

		private void lblClearCompany_MouseHover(object sender, System.EventArgs e)
		{
			this.ttToolTip.SetToolTip(this.lblClearCompany,"Clear");
		}

		private void lnkCompany_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            try
			{
				Companies.frmCompany objOver = new HelpDesk.Companies.frmCompany(this);
				long lngPickedCompanyID = 0;

				using(objOver)
				{
					objOver.ShowDialog();

					// The picked ID is read inside the using block. A zero ID means no company was
					// chosen and leaves the current company unchanged.
					lngPickedCompanyID = objOver.CompanyID;
				}

			
				if(lngPickedCompanyID != 0)
				{
					lngCompanyID = lngPickedCompanyID;
					lblClearCompany.Enabled = true;
					txtCompanyData.Text = objOver.CompanyName.ToString();
					
					// A new company reloads the location and department lists and rebuilds the
					// issue combo so the company block shows the new counts.
					PopulateLocDeptCombos(lngCompanyID,false);
                    SetupIssueHistoryCombo();
				}
			}

            catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		private void objfrmAssetPopup_Disposed(object sender, System.EventArgs e)
		{
			try
			{
				// Reloads assets only if this form is still open when the asset popup is disposed,
				// then drops the reference to the popup.
				if (!this.IsDisposed)
				{
					GetAllAssets(false);
					objfrmAssetPopup = null;
				}
			
			}			
			catch(Exception ex)
			{
				LogError(ex, "objfrmAssetPopup_Disposed");
			}
		}
	}
}
