/*
 * Validates the company popup's entries, builds the issue-template menu, creates an issue from a
 * template, deletes or inactivates customers, and fills the customer, location, department and
 * asset grids of frmCompanyPopup. Each grid loader follows the same path: it clones the schema of
 * the bound table, empties that table and copies every reader row into the clone field by field,
 * using the column names in the matching arrTableInfo array. It then binds the grid to the emptied
 * table, keeps the full set in a tblAll field and hands it to the matching Load method. FormEvents
 * subscribes the buttons in dictTemplateButtons, so that dictionary has to be filled first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.Customers;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDeskBus.Issues;


namespace Garrario.HelpDesk.Companies
{
    public partial class frmCompanyPopup : CustomizableLayout
    {
        /// <summary>
        /// Stops at the first failing check, shows its message and moves focus to the offending
        /// box, so the user sees only one problem at a time.
        /// </summary>
        private bool CheckCompanyEntry()
        {
            bool blnSuccessful = false;
          
            if (txtCompanyName.Text.Trim() == "")
            {
                KSMessageBox("MSG_COMPANY_ENTER_VALUE_COMPANY_NAME", this.Text, MessageBoxButtons.OK);
                txtCompanyName.Focus();
                blnSuccessful = false;
            }
            else if (txtEmailDomain.Text != "" && txtEmailDomain.Text.IndexOf(".") == -1)
            {
                // The domain check only looks for a dot. "example" is rejected, "example.com" is
                // accepted, and an empty domain skips the check entirely.
                MessageBox.Show("Please enter a valid Email Domain.", "Invalid Email Domain", MessageBoxButtons.OK);
                txtEmailDomain.Focus();
                blnSuccessful = false;
            }
            else
            {
                blnSuccessful = true;
            }

            return blnSuccessful;
        }

        /// <summary>
        /// Validation is done by the custom fields control itself. This method only decides whether
        /// the save may go on.
        /// </summary>
        private bool CheckCustomFieldsEntry()
        {
            if (ucCustomFields.ValidateCustomFieldsEntry())
            {
                return true;
            }
            else
            {
                // Switches to the custom fields tab on failure, so the control that failed
                // validation is visible to the user.
                tabCustomFields.Tab.Selected = true;
                return false;
            }
        }

        /// <summary>
        /// Builds one toolbar button for each non-recurring issue template and returns them keyed
        /// by template id. The caller is expected to keep the result for FormEvents to wire up.
        /// </summary>
        private Dictionary<int, ButtonTool> CreateTemplateButtons()
        {
            Dictionary<int, ButtonTool> dictButtons = new Dictionary<int, ButtonTool>();
            HelpDeskBus.Issues.IssueTemplate objIssueTemplate = new HelpDeskBus.Issues.IssueTemplate();

            DataTable dtbTemplate = objIssueTemplate.GetNonRecurringIssueTemplate();
            foreach (DataRow dr in dtbTemplate.Select())
            {
                // The tool key is made unique per template from its id. A template with id 12
                // gives the key "btnSubMenuItem12".
                string key = "btnSubMenuItem" + dr["IT_TEMPLATE_ID"].ToString();
                string caption = dr["IT_SUMMARY"].ToString();
                // Long summaries are cut to 50 characters and "..." is added. A 60-character
                // summary becomes a 53-character caption.
                if (caption.Length > 50)
                {
                    caption = dr["IT_SUMMARY"].ToString().Substring(0, 50) + "...";
                }
                
                // The tool has to exist in the manager's own Tools collection before AddTool can
                // place an instance of it, by key, on the PopupMenuTool2 menu.
                ultraToolbarsManager1.Tools.Add(new ButtonTool(key));
                
                ButtonTool btnTemplateButton = (ButtonTool)((PopupMenuTool)ultraToolbarsManager1.Tools["PopupMenuTool2"]).Tools.AddTool(key); 
                btnTemplateButton.SharedProps.Caption = caption;
                // Dictionary.Add throws on a repeated key, so two rows with the same
                // IT_TEMPLATE_ID would end the loop with an exception.
                dictButtons.Add(int.Parse(dr["IT_TEMPLATE_ID"].ToString()), btnTemplateButton);
                // The Tag keeps the template id as an int, so a click handler can recover which
                // template was chosen without parsing the key.
                btnTemplateButton.Tag = int.Parse(dr["IT_TEMPLATE_ID"].ToString());
                
            }
            
            return dictButtons;
        }

        /// <summary>
        /// Returns the new IssueManagement form without showing it. It returns null when
        /// GenerateIssue reports 0 and when any exception is caught.
        /// </summary>
        private IssueManagement CreateTemplateIssueWindow(int TemplateID)
        {
            // Methodology:
            // Create a tblIssue and tblIssueText that are populated from the template.
            // using this, call the template's GenerateIssue function (which will create the issue),
            // and then create a new Issue Management window with the new issue id.

            try
            {
                DataRow drIssue;
                DataRow drIssueText;

                // Every customer row joined with its company is loaded once here and then filtered
                // in memory for each template row, rather than queried per row.
                DataTable dtbTemplateCustomer = objIssue.GetCustomersSortedJoinCompany();
                
                DataTable dtbIssue = objIssue.GetIssueSchemaOnly();
                DataTable dtbIssueText = objIssue.GetIssueTextSchemaOnly();
                // The template detail and text tables are filtered below by TemplateID with
                // DataTable.Select, so only rows for the requested template become issue rows.
                DataTable dtbIssueTemplate = objTemplate.GetIssueTemplateDetail();
                DataTable dtbIssueTemplateText = objTemplate.GetIssueTemplateText();

                List<DataRow> lstIssueRows = new List<DataRow>();
                List<DataRow> lstIssueTextRows = new List<DataRow>();
                DataRow[] drIssueRows;
                DataRow[] drIssueTextRows;

                IssueManagement frmIssue = null;
                
                // One issue row is built for each matching template detail row. A template with
                // parent and child rows therefore yields several rows for GenerateIssue.
                foreach (DataRow dr in dtbIssueTemplate.Select("IT_TEMPLATE_ID = " + TemplateID.ToString())) 
                {
                    drIssue = dtbIssue.NewRow();
                    
                    // The issue and parent numbers are copied from the template's own id and
                    // parent template number, keeping the parent-child links between rows in the
                    // array passed to GenerateIssue.
                    drIssue["IS_ISSUE_NO"] = dr["IT_TEMPLATE_ID"];
                    drIssue["IS_PARENT_ISSUE_NO"] = dr["IT_PARENT_TEMPLATE_NO"];
                    drIssue["IS_DEPENDENT_ON_PARENT"] = dr["IT_DEPENDENT_ON_PARENT"];
                    // Status uses the localized "open" label text, not a fixed string.
                    drIssue["IS_STATUS"] = GetDBLabelText("GLOBAL_STATUS_OPEN");
                    drIssue["IS_ASSIGNED_GROUP_ID"] = dr["IT_ASSIGNED_GROUP_ID"];
                    drIssue["IS_ASSIGNED_USER_ID"] = dr["IT_ASSIGNED_USER_ID"];
                    drIssue["IS_PRIORITY_ID"] = dr["IT_PRIORITY_ID"];
                    drIssue["IS_CATEGORY"] = dr["IT_CATEGORY"];
                    drIssue["IS_ISSUE_TYPE_ID"] = dr["IT_ISSUE_TYPE_ID"];
                    
                    // Apostrophes in the summary are replaced with backticks. For example "Don't
                    // boot" is stored as "Don`t boot".
                    if (dr["IT_SUMMARY"].ToString().IndexOf("'") > 0)
                    {
                        drIssue["IS_SUMMARY"] = Convert.ToString(dr["IT_SUMMARY"].ToString().Replace("'", "`"));
                    }
                    else
                    {
                        drIssue["IS_SUMMARY"] = Convert.ToString(dr["IT_SUMMARY"].ToString());
                    }
                    drIssue["IS_CUSTOMER_ID"] = dr["IT_CUSTOMER_ID"];
                    drIssue["IS_COMPANY_ID"] = dr["IT_COMPANY_ID"];
                    // Both the received and the create time are the current time converted through
                    // objDate.GetNumberFromDate, so all date columns in this row hold numbers, and
                    // 0 is used where no date applies.
                    drIssue["IS_RECEIVED_DATETIME"] = objDate.GetNumberFromDate(System.DateTime.Now.ToString());
                    drIssue["IS_CREATE_DATETIME"] = objDate.GetNumberFromDate(System.DateTime.Now.ToString());
                    drIssue["IS_CREATE_USER_ID"] = Login.gintUserID;
                    drIssue["IS_TEMPLATE_ID"] = dr["IT_TEMPLATE_ID"];
                    drIssue["IS_ORIGIN"] = "hdwin";
                    
                    // A due date is calculated only when the template has a non-null, non-zero
                    // priority. Otherwise 0 is stored.
                    if (dr["IT_PRIORITY_ID"] != DBNull.Value && int.Parse(dr["IT_PRIORITY_ID"].ToString()) != 0)
                    {
                        drIssue["IS_DUE_DATE"] = CalculateDefaultDate(int.Parse(dr["IT_PRIORITY_ID"].ToString()));
                    }
                    else
                    {
                        drIssue["IS_DUE_DATE"] = 0;
                    }
                    drIssue["IS_RESOLVED_DATETIME"] = 0;
                    drIssue["IS_RESOLVED_BY_USER_ID"] = 0;
                    drIssue["IS_SUBSTATUS_ID"] = 0;
                    drIssue["IS_ASSET_ID"] = 0;
                    drIssue["IS_PRODUCT_INSTANCE_ID"] = 0;
                    drIssue["IS_CONTRACT_INSTANCE_ID"] = 0;
                    drIssue["IS_UPDATE_DATETIME"] = 0;
                    drIssue["IS_UPDATE_USER_ID"] = 0;
                    drIssue["IS_ISSUE_TIME"] = 0;
                    drIssue["IS_LAYOUT_ID"] = 0;
                    
                    // drIssueRows is reused here for the customer lookup and is later overwritten
                    // with the final issue rows. A template without a customer gets an empty match
                    // and falls into the zero-default branch.
                    drIssueRows = (dr["IT_CUSTOMER_ID"] == DBNull.Value) ? new DataRow[0] : dtbTemplateCustomer.Select("CM_CUSTOMER_ID = " + dr["IT_CUSTOMER_ID"]);
                    if (drIssueRows.Length == 0)
                    {
                        drIssue["IS_LOCATION_ID"] = 0;
                        drIssue["IS_DEPARTMENT_ID"] = 0;
                        drIssue["IS_PHONE"] = DBNull.Value;
                    }
                    else
                    {
                        // If more than one customer row matches, each pass overwrites the same
                        // fields, so the last matching row's location, department and phone win.
                        foreach (DataRow row in drIssueRows)
                        {
                            if (row["CM_LOCATION_ID"] != DBNull.Value)
                            {
                                drIssue["IS_LOCATION_ID"] = long.Parse(row["CM_LOCATION_ID"].ToString());
                            }
                            else
                            {
                                drIssue["IS_LOCATION_ID"] = 0;
                            }
                            
                            if (row["CM_DEPARTMENT_ID"] != DBNull.Value)
                            {
                                drIssue["IS_DEPARTMENT_ID"] = long.Parse(row["CM_DEPARTMENT_ID"].ToString());
                            }
                            else
                            {
                                drIssue["IS_DEPARTMENT_ID"] = 0;
                            }
                            
                            if (row["CM_PRIMARY_PHONE"] != DBNull.Value)
                            {
                                drIssue["IS_PHONE"] = row["CM_PRIMARY_PHONE"].ToString();
                            }
                            else
                            {
                                drIssue["IS_PHONE"] = DBNull.Value;
                            }

                        }
                    }
                
                    lstIssueRows.Add(drIssue);
                }
                
                // An empty list is passed to GenerateIssue as null, not as an empty array. The
                // text rows below follow the same rule.
                if (lstIssueRows.Count > 0)
                {
                    drIssueRows = lstIssueRows.ToArray();
                }
                else
                {
                    drIssueRows = null;
                }
                
                // Text rows are matched on ITT_TEMPLATE_NO, and each keeps its type and sequence
                // so GenerateIssue receives the template's text entries in their own order.
                foreach (DataRow dr in dtbIssueTemplateText.Select("ITT_TEMPLATE_NO = " + TemplateID.ToString()))
                {
                    drIssueText = dtbIssueText.NewRow();
                    drIssueText["ITX_ISSUE_NO"] = dr["ITT_TEMPLATE_NO"];
                    drIssueText["ITX_ISSUE_TEXT_TYPE"] = dr["ITT_TEMPLATE_TEXT_TYPE"];
                    drIssueText["ITX_ISSUE_TEXT_SEQ"] = dr["ITT_TEMPLATE_TEXT_SEQ"];
                    // Unlike the summary, apostrophes in issue text are doubled, so "it's" becomes
                    // "it''s".
                    drIssueText["ITX_ISSUE_TEXT"] = dr["ITT_ISSUE_TEXT"].ToString().Replace("'", "''");
                    lstIssueTextRows.Add(drIssueText);
                }

                if (lstIssueTextRows.Count > 0)
                {
                    drIssueTextRows = lstIssueTextRows.ToArray();
                }
                else
                {
                    drIssueTextRows = null;
                }
                // GenerateIssue returns the new issue id, and 0 means no issue was created. Only a
                // non-zero id leads to the activity record and the window.
                int intIssue = objTemplate.GenerateIssue(drIssueRows, drIssueTextRows);
                
                
                if (intIssue != 0)
                {
                    objIssue.WriteSysActivityRecord(intIssue, "New Issue", "Issue Entered", Login.gintUserID, 0L, 0.00, false, true);
                    frmIssue = new IssueManagement();

                    frmIssue.Owner = this.Owner;
                    DateTime d = System.DateTime.Now;
                    // The window id is the current hour, minute, second and millisecond joined as
                    // digits without padding. At 14:05:09.123 the string is "1459123", which
                    // parses to 1459123.
                    string strCurrentTime = d.Hour.ToString() + d.Minute.ToString() + d.Second.ToString() + d.Millisecond.ToString();
                    frmIssue.IssueManagementWindowID = int.Parse(strCurrentTime);
                    frmIssue.IssueID = intIssue;
                    frmIssue.MdiParent = this.MdiParent;
                }

                // frmIssue is still null here when intIssue was 0.
                return frmIssue;
                
            }
          
            catch (System.Exception e)
            {
            	// Errors are logged and shown to the user, and the caller receives null instead of
            	// an exception.
            	ErrorLogger.LogErrorWithMsgBox(e.ToString(), "Customer Popup", "CreateTemplateIssueWindow");
                return null;
            }
          
        }

        /// <summary>
        /// Relies on grdCustomers having an active row, because the confirmation text is read from
        /// that row's CM_FULL_NAME rather than looked up by intCustomerID.
        /// </summary>
        private void DeleteCustomer(long intCustomerID, bool blnInactive)
        {
            Customer objCustomer = new Customer();
            // The name is wrapped in quotes and spaces for the message, so "Ann Lee" appears as "
            // 'Ann Lee' ".
            string strConfirmationstring = Convert.ToString(grdCustomers.Rows[grdCustomers.ActiveRow.Index].Cells["CM_FULL_NAME"].Value);

            long sintCount = 0;

            // A count above zero means the customer is used by assets or issues. That path never
            // deletes outright; it only offers to inactivate.
            sintCount = objCustomer.GetCustomerUseInAssetsIssues(intCustomerID);
            if (sintCount > 0) //cant delete
            {
                string mes = " '" + strConfirmationstring + "' ";
                // A customer who is in use and already inactive cannot be changed further, so only
                // an OK message is shown and nothing is called.
                if (blnInactive)
                {
                    base.KSMessageBox("MSG_CUSTOMER_CANT_DELETE_ALREADY_INACTIVE", GetStaticLabelText("MSG_CUSTOMER_INUSE"), mes, MessageBoxButtons.OK, true);
                    return;
                }

                // On the in-use path, DeleteCustomer is called with false after a Yes answer. No
                // and any other answer leave the customer unchanged.
                DialogResult dlg = base.KSMessageBox("MSG_CUSTOMER_CANT_DELETE_INACTIVATE", GetStaticLabelText("MSG_CUSTOMER_INUSE"), mes, MessageBoxButtons.YesNo, true);
                if (dlg == DialogResult.Yes)
                {
                    objCustomer.DeleteCustomer(intCustomerID,false);
                    LoadCompanyCustomers(false);
                   
                }
            }
            else
            {
                // On the unused path a question mark label is appended to the name, and
                // DeleteCustomer is called with true only after OK.
                string mes = " '" + strConfirmationstring + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");
                DialogResult dlg = base.KSMessageBox("MSG_CUSTOMER_DELETE_CONFIRMATION", GetStaticLabelText("MSG_CUSTOMER_DELETE_CONFIRMATION_CAPTION"), mes, MessageBoxButtons.OKCancel, false);

                if (dlg == DialogResult.OK)
                {
                   // After either change the customer list is reloaded with false so the grid
                   // reflects the new state.
                   objCustomer.DeleteCustomer(intCustomerID,true);
                    LoadCompanyCustomers(false);
                }

            }



        }

        /// <summary>
        /// Each += adds another subscription, so calling this method twice would make every handler
        /// run twice per event. It should run once, after dictTemplateButtons is filled.
        /// </summary>
        private void FormEvents()
        {
            txtCompanyName.TextChanged += new System.EventHandler(txtCompanyName_TextChanged);
            txtMainPhoneNumber.TextChanged += new System.EventHandler(txtMainPhoneNumber_TextChanged);
            txtMainFaxNumber.TextChanged += new System.EventHandler(txtMainFaxNumber_TextChanged);
            txtEmailDomain.TextChanged += new System.EventHandler(txtEmailDomain_TextChanged);
            txtComments.TextChanged += new System.EventHandler(txtComments_TextChanged);
            txtCompanyCode.TextChanged += new System.EventHandler(txtCompanyCode_TextChanged);
            chkInactive.CheckedChanged += new System.EventHandler(chkInactive_CheckedChanged);
            chkBillable.CheckedChanged += new System.EventHandler(chkBillable_CheckedChanged);

            chkShowInactive.CheckedChanged += new System.EventHandler(chkShowInactive_CheckedChanged);
            chkShowInactiveDepartments.CheckedChanged += new System.EventHandler(chkShowInactiveDepartments_CheckedChanged);
            chkShowInactiveCustomers.CheckedChanged += new System.EventHandler(chkShowInactiveCustomers_CheckedChanged);
            chkShowInactiveAssets.CheckedChanged += new System.EventHandler(chkShowInactiveAssets_CheckedChanged);


            btnOK.Click += new System.EventHandler(btnOK_Click);
            btnCancel.Click += new System.EventHandler(btnCancel_Click);

            btnGo.Click += new System.EventHandler(btnGo_Click);

            btnAddAsset.Click += new System.EventHandler(btnAddAsset_Click);
            btnModifyAsset.Click += new System.EventHandler(btnModifyAsset_Click);
            btnDeleteAsset.Click += new System.EventHandler(btnDeleteAsset_Click);
            btnAddCustomer.Click += new System.EventHandler(btnAddCustomer_Click);
            btnModifyCustomer.Click += new System.EventHandler(btnModifyCustomer_Click);
            btnDeleteCustomer.Click += new System.EventHandler(btnDeleteCustomer_Click);
            btnDeleteLocation.Click += new System.EventHandler(btnDeleteLocation_Click);
            btnModifyLocation.Click += new System.EventHandler(btnModifyLocation_Click);
            btnDeleteDepartment.Click += new System.EventHandler(btnDeleteDepartment_Click);
            btnModifyDepartment.Click += new System.EventHandler(btnModifyDepartment_Click);
            btnAddDepartment.Click += new System.EventHandler(btnAddDepartment_Click);
            btnAddLocation.Click += new System.EventHandler(btnAddLocation_Click);

            // Form-level KeyDown is wired here, along with custom-field binding and the default
            // location and layout combo boxes.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmCompanyPopup_KeyDown);
            ucCustomFields.BindingContextChanged += new System.EventHandler(ucCustomFields_BindingContextChanged);
            cboDefaultLocation.SelectedIndexChanged += new System.EventHandler(cboDefaultLocation_SelectedIndexChanged);
            cboLayout.SelectedIndexChanged += new System.EventHandler(cboLayout_SelectedIndexChanged);

            grdCustomers.DoubleClick += new System.EventHandler(grdCustomers_DoubleClick);
            grdCustomers.InitializeLayout += new InitializeLayoutEventHandler(this.grdCustomers_InitializeLayout);
            tabctrlCompany.Leave += new System.EventHandler(this.tabctrlCustomer_Leave);
            tabctrlCompany.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabctrlCustomer_SelectedTabChanged);
            // All nine customer, location and department action buttons share a single
            // EnabledChanged handler.
            btnAddCustomer.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnModifyCustomer.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnDeleteCustomer.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnAddLocation.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnModifyLocation.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnDeleteLocation.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnAddDepartment.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnModifyDepartment.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            btnDeleteDepartment.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            grdLocation.MouseUp += new System.Windows.Forms.MouseEventHandler(grdLocation_MouseUp);
            grdCustomers.MouseUp += new System.Windows.Forms.MouseEventHandler(grdCustomers_MouseUp);
            grdLocation.DoubleClick += new System.EventHandler(grdLocation_DoubleClick);
            grdDepartment.DoubleClick += new System.EventHandler(grdDepartment_DoubleClick);
            grdAsset.DoubleClick += new System.EventHandler(grdAsset_DoubleClick);
            grdLocation.InitializeLayout += new InitializeLayoutEventHandler(grdLocation_InitializeLayout);
            grdDepartment.InitializeLayout += new InitializeLayoutEventHandler(grdDepartment_InitializeLayout);
            grdLocation.AfterSortChange += new BandEventHandler(grdLocation_AfterSortChange);
            grdDepartment.AfterSortChange += new BandEventHandler(grdDepartment_AfterSortChange);

            grdAsset.InitializeLayout += new InitializeLayoutEventHandler(grdAsset_InitializeLayout);
            grdAsset.MouseUp += new System.Windows.Forms.MouseEventHandler(grdAsset_MouseUp);
            grdDepartment.MouseUp += new System.Windows.Forms.MouseEventHandler(grdDepartment_MouseUp);
            this.btnNewIssue.Click += new System.EventHandler(btnNewIssue_Click);
            // The btnNewIssue button and the ButtonTool1 toolbar tool are both routed to
            // btnNewIssue_Click.
            ultraToolbarsManager1.Tools["ButtonTool1"].ToolClick += new ToolClickEventHandler(btnNewIssue_Click);
            // Only buttons already in dictTemplateButtons get a click handler. Buttons added after
            // this call would not respond.
            foreach (ButtonTool btnTemplateButton in dictTemplateButtons.Values)
            {
                btnTemplateButton.ToolClick += new ToolClickEventHandler(btnTemplateButton_Click);
            }
        
        }

        /// <summary>
        /// Unlike GetCompanyAssets, this passes lngCompanyID unchanged even when it is 0, and it
        /// leaves the column captions as they are.
        /// </summary>
        private void GetAllAssets(bool blnIsLoad)
        {
            Asset objAssets = new Asset();
            IDataReader sqdrAssetReader = objAssets.GetAllCompanyAssets(lngCompanyID);

            DataRow drAsset;
            // Clone copies only the schema. Rows are read into the clone while the bound table is
            // emptied.
            DataTable tblTempAsset = tblAsset.Clone();
            // Clearing tblAsset before the grid is rebound drops the old rows from the display
            // until LoadAssets works on the new set.
            tblAsset.Rows.Clear();
            while (sqdrAssetReader.Read())
            {
                drAsset = tblTempAsset.NewRow();
                for (int intIndex = 0; intIndex < intAssetTotalFields; intIndex++)
                {
                    drAsset[arrTableInfoAsset[intIndex, 0]] = sqdrAssetReader[arrTableInfoAsset[intIndex, 0]];
                }
                tblTempAsset.Rows.Add(drAsset);
            } // end while

            sqdrAssetReader.Close();
            // The grid is bound to the emptied tblAsset, and the full set in tblTempAsset is what
            // gets stored and passed on.
            grdAsset.DataSource = tblAsset;
            grdAsset.DataBind();
            // tblAllAsset keeps every asset read, whatever LoadAssets later places in the bound
            // table.
            tblAllAsset = tblTempAsset;
            LoadAssets(tblTempAsset, blnIsLoad);
        }

        /// <summary>
        /// A company id of 0 is sent to the data layer as -1. The same rule applies in the
        /// location, asset and customer loaders below.
        /// </summary>
        private void GetAllDepartments(bool blnIsLoad)
        {
            HelpDeskBus.IssueTables.Departments objCompany = new HelpDeskBus.IssueTables.Departments();
            IDataReader sqldrDepartmentReader;
            if (lngCompanyID == 0)
            {
                sqldrDepartmentReader = objCompany.GetAllCompanyDepartments(-1);
            }
            else
            {
                sqldrDepartmentReader = objCompany.GetAllCompanyDepartments(lngCompanyID);
            }
           


            DataRow drCompany;
            DataTable tblTempDepartment = tblDepartment.Clone();
            tblDepartment.Rows.Clear();
            while (sqldrDepartmentReader.Read())
            {
                drCompany = tblTempDepartment.NewRow();
                for (int intIndex = 0; intIndex < intDepartmentTotalFields; intIndex++)
                {
                    drCompany[arrTableInfoDepartment[intIndex, 0]] = sqldrDepartmentReader[arrTableInfoDepartment[intIndex, 0]];
                }
                tblTempDepartment.Rows.Add(drCompany);
            } // end while

            sqldrDepartmentReader.Close();
            grdDepartment.DataSource = tblDepartment;
            grdDepartment.DataBind();
            tblAllDepartment = tblTempDepartment;
            LoadDepartments(tblTempDepartment, blnIsLoad);
        }

        /// <summary>
        /// Besides refilling the location grid, this rebuilds the default-location combo and
        /// restores the saved show-inactive setting.
        /// </summary>
        private void GetAllLocations(bool bActiveOnly)
        {
            HelpDeskBus.IssueTables.Locations objCompany = new HelpDeskBus.IssueTables.Locations();
            IDataReader sqldrLocationReader;
            if (lngCompanyID == 0)
            {
                sqldrLocationReader = objCompany.GetAllLocationsForCompany(-1);
            }
            else
            {
                sqldrLocationReader = objCompany.GetAllLocationsForCompany(lngCompanyID);
            }
           


            DataRow drCompany;
            DataTable tblTempLocation = tblLocation.Clone();
            tblLocation.Rows.Clear();

            // The combo always starts with a blank item whose ItemID is "0", so "no default
            // location" stays selectable.
            cboDefaultLocation.Items.Clear();
            lblDefaultLocationInfo.Text = "";
            ListItem newListItem = new ListItem();
            newListItem.ItemID = "0";
            newListItem.Text = "";
            newListItem.Value = "";
            cboDefaultLocation.Items.Add(newListItem);


            while (sqldrLocationReader.Read())
            {
                drCompany = tblTempLocation.NewRow();
                for (int intIndex = 0; intIndex < intLocationTotalFields; intIndex++)
                {
                    drCompany[arrTableInfoLocation[intIndex, 0]] = sqldrLocationReader[arrTableInfoLocation[intIndex, 0]];
                }
                tblTempLocation.Rows.Add(drCompany);

                newListItem = new ListItem();
                newListItem.ItemID = sqldrLocationReader["LC_LOCATION_ID"].ToString();
                newListItem.Text = sqldrLocationReader["LC_LOCATION_NAME"].ToString();
                newListItem.Value = sqldrLocationReader["LC_LOCATION_NAME"].ToString();
                // LC_INACTIVE is read as a number: any non-zero value counts as inactive, and
                // inactive locations stay in the grid data but are left out of the combo.
                bool blnInactive = Convert.ToBoolean(Convert.ToInt64(sqldrLocationReader["LC_INACTIVE"]));

                if (!blnInactive)
                {   
                    cboDefaultLocation.Items.Add(newListItem);
                }
               

                
            } // end while

            sqldrLocationReader.Close();
            grdLocation.DataSource = tblLocation;
            grdLocation.DataBind();

            // The default location name is looked up by lngCompanyID and lngLocationID. If no row
            // comes back, strDefaultLocationName keeps whatever value it already held.
            IDataReader sqldrlocationinfo = objCompany.GetSpecificLocationForCompany(lngCompanyID, lngLocationID);
            if (sqldrlocationinfo.Read())
            {
                strDefaultLocationName = sqldrlocationinfo["LC_LOCATION_NAME"].ToString();
            }
            sqldrlocationinfo.Close();

            // The combo text is set only for a non-empty name. Otherwise it stays on whatever the
            // rebuilt item list shows.
            if (strDefaultLocationName != "")
                cboDefaultLocation.Text = strDefaultLocationName;

            tblAllLocation=tblTempLocation;
            LoadLocations(tblTempLocation, bActiveOnly);

            // Setting Checked raises chkShowInactive_CheckedChanged when the stored value differs
            // from the current one, once FormEvents has subscribed it.
            chkShowInactive.Checked = CommonUtils.ReadInactiveValue(this.GetType().ToString(), chkShowInactive.Name);
        
        }

        /// <summary>
        /// Same load path as GetAllAssets, except for the 0-to-minus-one company id rule and the
        /// caption step before binding.
        /// </summary>
        private void GetCompanyAssets(bool blnIsLoad)
        {
            Asset objAssets = new Asset();
            IDataReader sqdrAssetReader;

            if (lngCompanyID == 0)
            {
                sqdrAssetReader = objAssets.GetAllCompanyAssets(-1);
            }
            else
            {
                sqdrAssetReader = objAssets.GetAllCompanyAssets(lngCompanyID);
            }

            




            DataRow drAsset;
            DataTable tblTempAsset = tblAsset.Clone();
            tblAsset.Rows.Clear();
            while (sqdrAssetReader.Read())
            {
                drAsset = tblTempAsset.NewRow();
                for (int intIndex = 0; intIndex < intAssetTotalFields; intIndex++)
                {
                    drAsset[arrTableInfoAsset[intIndex, 0]] = sqdrAssetReader[arrTableInfoAsset[intIndex, 0]];
                }
                tblTempAsset.Rows.Add(drAsset);
            } // end while

            sqdrAssetReader.Close();
            grdAsset.DataSource = tblAsset;
            // Each column header caption is taken from GetDBLabelText using the column's own name
            // as the key. This needs the grid columns to exist after setting DataSource and before
            // DataBind.
            for (int intIndex = 0; intIndex < intAssetTotalFields; intIndex++)
            {
                grdAsset.DisplayLayout.Bands[0].Columns[arrTableInfoAsset[intIndex, 0]].Header.Caption = GetDBLabelText(arrTableInfoAsset[intIndex, 0]);
            }
            grdAsset.DataBind();
            tblAllAsset = tblTempAsset;
            LoadAssets(tblTempAsset, blnIsLoad);
        }

        /// <summary>
        /// The false passed with the company id is constant here. The bActiveOnly argument only
        /// reaches LoadCustomers.
        /// </summary>
        private void GetCompanyCustomers(bool bActiveOnly)
        {
            Customer objCustomers = new Customer();
            IDataReader sqdrCustomerListReader;
            if (lngCompanyID == 0)
            {
                sqdrCustomerListReader = objCustomers.GetCompanyCustomers(-1, false);
            }
            else
            {
                sqdrCustomerListReader = objCustomers.GetCompanyCustomers(lngCompanyID, false);
            }
            

            DataRow drCustomer;
            DataTable tblTempCustomer = tblCustomer.Clone();
            tblCustomer.Rows.Clear();

            while (sqdrCustomerListReader.Read())
            {
                drCustomer = tblTempCustomer.NewRow();
                for (int intIndex = 0; intIndex < intCustomerTotalFields; intIndex++)
                {
                    drCustomer[arrTableInfoCustomer[intIndex, 0]] = sqdrCustomerListReader[arrTableInfoCustomer[intIndex, 0]];
                }
                tblTempCustomer.Rows.Add(drCustomer);
            } // end while

            sqdrCustomerListReader.Close();
            grdCustomers.DataSource = tblCustomer;
            // Customer column captions are localized the same way as the asset captions.
            for (int intIndex = 0; intIndex < intCustomerTotalFields; intIndex++)
            {
                grdCustomers.DisplayLayout.Bands[0].Columns[arrTableInfoCustomer[intIndex, 0]].Header.Caption = GetDBLabelText(arrTableInfoCustomer[intIndex, 0]);
            }
            grdCustomers.DataBind();

            // tblAllCustomer receives the full unfiltered read, and LoadCustomers decides what
            // goes into the bound table.
            tblAllCustomer = tblTempCustomer;
            LoadCustomers(tblTempCustomer, bActiveOnly);
        }

        /// <summary>
        /// These four helpers remember the active row index of their grid, so a reload can return
        /// to it. The stored value is left unchanged when the grid has no rows.
        /// </summary>
        private void GetAssetGridActiveRow() 
        {
            if (grdAsset.Rows.Count > 0)
            {
                intAssetActiveRow = grdAsset.ActiveRow.Index;
            }
        }
        private void GetCustomerGridActiveRow() 
        {
            if (grdCustomers.Rows.Count > 0)
            {
                intCustomerActiveRow = grdCustomers.ActiveRow.Index;
            }
        }
        private void GetDeptGridActiveRow()
        {
            if (grdDepartment.Rows.Count > 0)
            {
                intDeptActiveRow = grdDepartment.ActiveRow.Index;
            }
        }

        /// <summary>
        /// Stores the location grid's index in intActiveRow, the one field without a grid-specific
        /// name.
        /// </summary>
        private void GetGridActiveRow()
        {
            if (grdLocation.Rows.Count > 0)
            {
                intActiveRow = grdLocation.ActiveRow.Index;
            }
        }

    }
}
