/*
 * Fills the issue window's combo boxes and fields from lookup tables and templates, saves new
 * customers, companies and issues, and computes a default due date from a priority. Each Populate
 * method binds a DataTable to a combo box, and all but PopulateStatuses insert a blank row with ID
 * 0 at the top. SaveNewIssue stores the new number in intNewIssueID and txtIssueNumber. SaveIssue
 * then reads both: it adopts intNewIssueID as intIssueID and writes the field-change and status
 * activity records. SetDefaultDate walks forward from the received date one calendar day at a
 * time, spending the priority's minutes only on operating, non-holiday days.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Contracts;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Utilities;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueManagement : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
	{
        #region Methods
        /// <summary>
        /// Shows the product instance named by intProductInstanceID and caches its name, reference
        /// number, PO number and product ID in fields. When the ID is 0 or less, only the clear
        /// link is disabled and the text boxes keep whatever they held.
        /// </summary>
        private void PopulateProducts()
        {
            try
            {
                if (intProductInstanceID > 0)
                {
                    dtProducts = objIssue.GetIssueProduct(intProductInstanceID);

                    // The filter runs in memory on the returned table. If no row matches, the
                    // fields and the clear link are left as they were.
                    DataRow[] rows = dtProducts.Select(("CP_PRODUCT_INSTANCE_ID = " + intProductInstanceID));

                    if (rows.Length > 0)
                    {
                        strProductName = rows[0]["PM_PRODUCT_NAME"].ToString();
                        strProductRefNo = rows[0]["CP_REF_NO"].ToString();
                        strProductPoNo = rows[0]["CP_PO_NO"].ToString();
                        // Convert.ToInt32 throws on DBNull, and that lands in the catch below with
                        // the fields above already assigned.
                        intProductID = Convert.ToInt32(rows[0]["PM_PRODUCT_ID"]);

                        txtPoNo.Text = strProductPoNo;
                        txtProductNameData.Text = strProductName;
                        txtProdRefNoData.Text = strProductRefNo;

                        // The clear link is enabled only after a matching row has filled the
                        // product fields.
                        lblClearProducts.Enabled = true;
                    }
                }
                else
                {
                    lblClearProducts.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// Loads users with a group argument of 0 into the resolved-by combo, with a blank entry
        /// first so the combo can show no selection.
        /// </summary>
        private void PopulateResolutionUsers()
        {
            try
            {
                dtResolutionUsers = objIssue.GetUserList(0, true);

                // NewRow only builds a row with the table's schema. InsertAt(row, 0) puts it
                // first, so the blank entry is what the combo shows right after binding.
                DataRow row = dtResolutionUsers.NewRow();

                row["US_USER_ID"] = 0;
                row["US_FULL_NAME"] = "";

                dtResolutionUsers.Rows.InsertAt(row, 0);
                // Marks both the fetched rows and the blank row as Unchanged, so the bound table
                // carries no pending additions.
                dtResolutionUsers.AcceptChanges();

                // The value and display columns are set before DataSource, so the combo uses them
                // as soon as the table is attached.
                cboResolvedBy.ValueMember = "US_USER_ID";
                cboResolvedBy.DisplayMember = "US_FULL_NAME";

                cboResolvedBy.DataSource = dtResolutionUsers;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null table or a missing column, is logged and shown, and
                // the combo keeps its previous data source.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "PopulateResolutionUsers()");
            }
        }

        /// <summary>
        /// Loads security groups into the group combo without group 1 and with a blank entry first.
        /// </summary>
        private void PopulateSecurityGroups()
        {
            try
            {
                // The removal below takes element [0] of the Select result. If no row has
                // SG_GROUP_ID 1, that index throws, the catch runs, and cboGroup is never bound.
                dtGroups = objIssue.GetSecurityGroupList(true);

                // Admin group should not be in list
                dtGroups.Rows.Remove(dtGroups.Select("SG_GROUP_ID = 1")[0]);

                DataRow row = dtGroups.NewRow();

                row["SG_GROUP_ID"] = 0;
                row["SG_GROUP_NAME"] = "";

                // The blank row with ID 0 is inserted after the removal, so it becomes the first
                // entry.
                dtGroups.Rows.InsertAt(row, 0);
                dtGroups.AcceptChanges();

                cboGroup.ValueMember = "SG_GROUP_ID";
                cboGroup.DisplayMember = "SG_GROUP_NAME";

                cboGroup.DataSource = dtGroups;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "PopulateSecurityGroups()");
            }
        }

        /// <summary>
        /// Builds the status list in memory instead of reading it from the database. Its IDs run
        /// from 0 (blank) to 4, and its names come from GetDBLabelText. SaveIssue uses the same
        /// GetDBLabelText lookup when it checks the saved status text against the closed label.
        /// </summary>
        private void PopulateStatuses()
        {
            try
            {
                dtStatuses = new DataTable();
                // Type.GetType with these full names yields the Int32 and String types, so
                // ISSUE_STATUS_ID holds integers that match the combo's SelectedValue.
                dtStatuses.Columns.Add("ISSUE_STATUS_ID", System.Type.GetType("System.Int32"));
                dtStatuses.Columns.Add("ISSUE_STATUS_NAME", System.Type.GetType("System.String"));

                DataRow row = dtStatuses.NewRow();

                row["ISSUE_STATUS_ID"] = 0;
                row["ISSUE_STATUS_NAME"] = "";
                // Rows.Add appends, so the combo order follows the order of these adds: blank,
                // open, closed, pending, suspended.
                dtStatuses.Rows.Add(row);

                row = dtStatuses.NewRow();
                row["ISSUE_STATUS_ID"] = 1;
                row["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_OPEN");
                dtStatuses.Rows.Add(row);

                row = dtStatuses.NewRow();
                row["ISSUE_STATUS_ID"] = 2;
                row["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_CLOSED");
                dtStatuses.Rows.Add(row);

                row = dtStatuses.NewRow();
                row["ISSUE_STATUS_ID"] = 3;
                row["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_PENDING");
                dtStatuses.Rows.Add(row);

                row = dtStatuses.NewRow();
                row["ISSUE_STATUS_ID"] = 4;
                row["ISSUE_STATUS_NAME"] = GetDBLabelText("GLOBAL_STATUS_SUSPENDED");
                dtStatuses.Rows.Add(row);

                cboStatus.ValueMember = "ISSUE_STATUS_ID";
                cboStatus.DisplayMember = "ISSUE_STATUS_NAME";

                cboStatus.DataSource = dtStatuses;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "PopulateStatuses()");
            }
        }

        /// <summary>
        /// Loads the sub-statuses that GetStatusSubStatusList returns for StatusID into the
        /// sub-status combo, with a blank entry first.
        /// </summary>
        private void PopulateSubStatuses(int StatusID)
        {
            try
            {
                dtSubStatuses = objIssue.GetStatusSubStatusList(StatusID, true);

                DataRow row = dtSubStatuses.NewRow();

                row["IST_SUBSTATUS_ID"] = 0;
                row["IST_NAME"] = "";
                // The blank row also needs IST_MAIN_STATUS, set to 0 here like its ID.
                row["IST_MAIN_STATUS"] = 0;

                dtSubStatuses.Rows.InsertAt(row, 0);
                dtSubStatuses.AcceptChanges();

                cboSubstatus.ValueMember = "IST_SUBSTATUS_ID";
                cboSubstatus.DisplayMember = "IST_NAME";

                cboSubstatus.DataSource =  dtSubStatuses;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "PopulateSubStatus(int)");
            }
        }


        /// <summary>
        /// Copies a template's defaults into the form: the matching template row fills assignment,
        /// priority, category, type and summary, and the template text rows rebuild the description
        /// and resolution. There is no try/catch here, so any exception reaches the caller.
        /// </summary>
        private void PopulateTemplateDetails()
        {

            // A new IssueTemplate is created on each call, and both tables below are read in full
            // and filtered on the client.
            Garrario.HelpDeskBus.Issues.IssueTemplate objIssueTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();
            DataTable dtTemplates = objIssueTemplate.GetIssueTemplateDetail();

            if (dtTemplates != null)
            {
                // Rows.Find works only on a table with a primary key. Setting IT_TEMPLATE_NO as
                // the key lets Find look up TemplateID, and it throws if two rows share a template
                // number.
                dtTemplates.PrimaryKey = new DataColumn[] { dtTemplates.Columns["IT_TEMPLATE_NO"] };

                // Find returns null when no template has this number, and then nothing on the form
                // changes.
                DataRow row = dtTemplates.Rows.Find(this.TemplateID);

                if (row != null)
                {
                    // Each DBNull check leaves the current property or control value in place when
                    // the template leaves that field empty. The (int) casts are unboxing casts, so
                    // these columns must hold Int32 values.
                    if (DBNull.Value != row["IT_ASSIGNED_USER_ID"])
                    {
                        this.AssignedUserID = (int)row["IT_ASSIGNED_USER_ID"];
                    }

                    if (DBNull.Value != row["IT_PRIORITY_ID"])
                    {
                        this.PriorityID = (int)row["IT_PRIORITY_ID"];
                    }

                    if (DBNull.Value != row["IT_CATEGORY"])
                    {
                        // The raw column value goes straight into SelectedValue, so it has to
                        // match the type of cboCategories' ValueMember column for the selection to
                        // take.
                        this.cboCategories.SelectedValue = row["IT_CATEGORY"];
                    }

                    if (DBNull.Value != row["IT_ISSUE_TYPE_ID"])
                    {
                        this.IssueTypeID = (int)row["IT_ISSUE_TYPE_ID"];
                    }

                    if (DBNull.Value != row["IT_SUMMARY"])
                    {
                        this.txtSummary.Text = row["IT_SUMMARY"].ToString();
                    }

                    DataTable dtTempText = objIssueTemplate.GetIssueTemplateText();

                    if (dtTempText != null)
                    {
                        string strDesc = "";

                        // Text type 1 rows are description segments, sorted by
                        // ITT_TEMPLATE_TEXT_SEQ and joined with no separator. For example,
                        // sequence 1 "Printer " and sequence 2 "offline" give "Printer offline".
                        DataRow[] temprows = dtTempText.Select(("ITT_TEMPLATE_NO = " + this.TemplateID + " AND ITT_TEMPLATE_TEXT_TYPE = 1"), "ITT_TEMPLATE_TEXT_SEQ");

                        foreach (DataRow textrow in temprows)
                        {
                            strDesc += textrow["ITT_ISSUE_TEXT"].ToString();
                        }

                        // The description is overwritten even when no type 1 rows exist, which
                        // clears any text already in the box.
                        txaDescription.Text = strDesc;

                        string strResolution = "";

                        // Text type 2 rows rebuild the resolution the same way, and the resolution
                        // box is likewise cleared when there are none.
                        temprows = dtTempText.Select(("ITT_TEMPLATE_NO = " + this.TemplateID + " AND ITT_TEMPLATE_TEXT_TYPE = 2"), "ITT_TEMPLATE_TEXT_SEQ");

                        foreach (DataRow textrow in temprows)
                        {
                            strResolution += textrow["ITT_ISSUE_TEXT"].ToString();
                        }

                        txaResolution.Text = strResolution;

                    }

                }

            }

        }

        /// <summary>
        /// Loads the users of GroupID into the assigned-to combo, with a blank entry of ID 0 first.
        /// </summary>
        private void PopulateUsers(int GroupID)
        {
            try
            {
                dtUsers = objIssue.GetUserList( GroupID, true);

                //Add Blank Record
                DataRow row = dtUsers.NewRow();

                row["US_USER_ID"] = 0;
                row["US_FULL_NAME"] = "";

                // The blank row goes in at index 0 and AcceptChanges then marks every row
                // Unchanged before binding.
                dtUsers.Rows.InsertAt(row, 0);
                dtUsers.AcceptChanges();

                cboAssignedTo.ValueMember = "US_USER_ID";
                cboAssignedTo.DisplayMember = "US_FULL_NAME";

                cboAssignedTo.DataSource = dtUsers;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "PopulateUsers(int)");
            }
        }

        /// <summary>
        /// Converts the days, hours and minutes boxes to a total in lngIssueTime, but only when
        /// strTimeOption is "1" or "3". For example, 1 day, 2 hours and 5 minutes give 1440 + 120 +
        /// 5 = 1565. Empty boxes count as 0. Non-numeric text makes Convert.ToInt64 throw, and
        /// nothing here catches it.
        /// </summary>
        private void RecalcTotalIssueTime()
        {
            if (strTimeOption == "1" || strTimeOption == "3")
            {
                long lngDays = 0;
                long lngHours = 0;
                long lngMinutes = 0;

                if (txtDays.Text != "")
                {
                    lngDays = Convert.ToInt64(txtDays.Text);
                }

                if (txtHours.Text != "")
                {
                    lngHours = Convert.ToInt64(txtHours.Text);
                }

                if (txtMinutes.Text != "")
                {
                    lngMinutes = Convert.ToInt64(txtMinutes.Text);
                }

                if (lngDays != 0)
                {
                    // Days become minutes with 24 × 60, so 2 days give 2880.
                    lngDays = lngDays * 24 * 60;
                }

                if (lngHours != 0)
                {
                    lngHours = lngHours * 60;
                }

                lngIssueTime = lngDays + lngHours + lngMinutes;

                if (strTimeOption == "3")
                {
                    //Show the sum of the issue activity time and the issue time
                    string strIssueTimeDays = CalculateActionTime(lngIssueTime + glngActivityTotalTimeSpentMinutes, TimeType.DAYS);
                    // CalculateActionTime is called three times on the same total, once for each
                    // unit, to get the days, hours and minutes parts shown together.
                    string strIssueTimeHours = CalculateActionTime(lngIssueTime + glngActivityTotalTimeSpentMinutes, TimeType.HOURS);
                    string strIssueTimeMinutes= CalculateActionTime(lngIssueTime + glngActivityTotalTimeSpentMinutes, TimeType.MINUTES);

                    // Builds text of the form "D days, H hours, M minutes" with unit labels from
                    // GetDBLabelText. Under option "1" this box is never updated.
                    txtTimeSpentTotal.Text = strIssueTimeDays + " " + GetDBLabelText("TIME_DAYS") + ", " + strIssueTimeHours + " " + GetDBLabelText("TIME_HOURS") + ", " + strIssueTimeMinutes + " " + GetDBLabelText("TIME_MINUTES");

                }



            }

        }

        /// <summary>
        /// Inserts a new customer whose full name is the customer search box text, with every other
        /// column shown set to an empty string or 0. CustomerID is then set to the ID that
        /// InsertCustomer returns.
        /// </summary>
        private void SaveCustomer()
        {
            Garrario.HelpDeskBus.Customers.Customer objCustomer = new Garrario.HelpDeskBus.Customers.Customer();
            Garrario.HelpDeskBus.Assets.AssetDS objCustomerDS = new Garrario.HelpDeskBus.Assets.AssetDS();  //We're just going to temporarily use the customer Data in an asset dataset to save a customer

            // The CUSTOMERS table is cleared so the dataset handed to InsertCustomer holds just
            // this one row.
            objCustomerDS.CUSTOMERS.Rows.Clear();
            Garrario.HelpDeskBus.Assets.AssetDS.CUSTOMERSRow objCustomerRow = objCustomerDS.CUSTOMERS.NewCUSTOMERSRow();

            objCustomerRow.CM_FULL_NAME = this.csbCustomer.SearchText;
            objCustomerRow.CM_TITLE = "";
            objCustomerRow.CM_ADDRESS_1 = "";
            objCustomerRow.CM_ADDRESS_2 = "";
            objCustomerRow.CM_CITY = "";
            objCustomerRow.CM_STATE = "";
            objCustomerRow.CM_COUNTRY = "";
            objCustomerRow.CM_POSTAL_CODE = "";
            objCustomerRow.CM_COMPANY_ID = 0;
            objCustomerRow.CM_LOCATION_ID = 0;
            objCustomerRow.CM_DEPARTMENT_ID = 0;
            objCustomerRow.CM_PRIMARY_PHONE = "";
            objCustomerRow.CM_SECONDARY_PHONE = "";
            objCustomerRow.CM_MOBILE_NUMBER = "";
            objCustomerRow.CM_FAX_NUMBER = "";
            objCustomerRow.CM_EMAIL = "";
            objCustomerRow.CM_COMMENTS = "";
            objCustomerRow.CM_INACTIVE = 0;

            objCustomerRow.CM_LOGON_NAME = "";
            objCustomerRow.CM_PASSWORD_HASH = 0;
            objCustomerRow.CM_CANNOT_CHG_PWD = 0;
            objCustomerRow.CM_MUST_CHG_PWD = 0;

            objCustomerRow.CM_VIEW_COMPANY_ISSUES = 0;
            objCustomerRow.CM_VIEW_DEPT_ISSUES = 0;
            objCustomerRow.CM_VIEW_LOCATION_ISSUES = 0;

            // The row's own ID is 0. The real ID is taken from InsertCustomer's return value
            // below, and Convert.ToInt32 throws if that value can't be converted.
            objCustomerRow.CM_CUSTOMER_ID = 0;

            objCustomerDS.CUSTOMERS.AddCUSTOMERSRow(objCustomerRow);

            this.CustomerID =  Convert.ToInt32(objCustomer.InsertCustomer(objCustomerDS));
            
        }

        /// <summary>
        /// Runs SaveForm with blnSaveDontClose set. When blnErrorOnSave stays false, it resets the
        /// flag, refreshes the toolbar state and reloads the saved issue. When the save fails,
        /// blnSaveDontClose is left true.
        /// </summary>
        private void SaveFormNoClose()
        {
            blnSaveDontClose = true;

            SaveForm();

            if (this.blnErrorOnSave == false)
            {
                blnSaveDontClose = false;

                EnableDisablePreviousNextButtons();

                blnSaveToolClicked = true;
                blnSaveToolClicked = false;

                // After a successful save the issue exists, so deleting it is enabled.
                this.btnDeleteTool.Enabled = true;

                // PopulateIssueInfo runs before both StoreDBValuesInLocalVariables calls, so the
                // stored values come from the issue as reloaded after the save.
                PopulateIssueInfo();

                StoreDBValuesInLocalVariables();
                ucCustomFields.StoreDBValuesInLocalVariables();
                
                //Check if there is no sys activity datatable because this means it's a new issue, then create a new table
                if (dtSysActivities == null)
                {
                    CreateSysActivityTable();
                }
            }

        }

        /// <summary>
        /// Writes the edited issue and returns whether UpdateIssueDetails succeeded. It first links
        /// the customer to the company if needed and builds the issue rows and text rows. After a
        /// successful write it saves attachments, custom fields and field-change activities. Then
        /// it writes the new-issue, closed and reopened activity records. Any exception is logged
        /// and the method returns false.
        /// </summary>
        private bool SaveIssue()
        {
            try
            {
                // When IssueUpdatedByAnotherUser reports true, the method returns false before
                // anything in it is written.
                if (this.IssueUpdatedByAnotherUser())
                    return false;
                    
                DataRow[] objIssueInfo;
                DataRow[] objIssueTextInfo = null;

                bool blnSaved;


                // The company link check runs only when both IDs are positive and at least one
                // differs from intOldCustomerID or intOldCompanyID. When anzCustomization is true
                // and blnFilterCustomers is false, the check is skipped entirely.
                if (CustomerID > 0 && CompanyID > 0)
                {
                    if (CustomerID != intOldCustomerID || CompanyID != intOldCompanyID)
                    {
                        int intCompanyID = 0;
                        DataRow row = objIssue.GetCustomerInfo(CustomerID);

                        if (row != null)
                        {
                            // The customer's current company comes from the database. If
                            // GetCustomerInfo returns null, intCompanyID stays 0, and the branch
                            // below links the customer without asking.
                            intCompanyID = (int)row["CM_COMPANY_ID"];
                        }

                        if (!anzCustomization || blnFilterCustomers)
                        {
                            if (intCompanyID == 0)
                            {
                                LinkCustomerCompany();
                            }
                            else if (intCompanyID != CompanyID)
                            {
                                // The customer already belongs to a different company, so the user
                                // is asked. Answering No skips the link, and the save continues
                                // either way.
                                DialogResult result = MessageBox.Show("The Customer '" + selectedCustomerName + "' does not currently belong to Company '" + selectedCompanyName + "'.  Would you like to link them?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                                if (result == DialogResult.Yes)
                                {
                                    LinkCustomerCompany();
                                }
                            }
                        }
                    }
                }

                // With InsertAboveIssue set, a second slot holds issue InsertAboveIssue with its
                // parent number set to this issue's number, and both rows go to UpdateIssueDetails
                // together. If that issue is not found, the slot stays null.
                if (InsertAboveIssue == 0)
                {
                    objIssueInfo = new DataRow[1];
                }
                else
                {
                    objIssueInfo = new DataRow[2];

                    DataTable issueTable = objIssue.GetIssueSchemaForSpecificIssueNo(InsertAboveIssue);

                    if (issueTable.Rows.Count > 0)
                    {
                        objIssueInfo[1] = issueTable.Rows[0];
                        // txtIssueNumber must hold an integer here. Otherwise Convert.ToInt32
                        // throws and the catch returns false.
                        objIssueInfo[1]["IS_PARENT_ISSUE_NO"] = Convert.ToInt32(txtIssueNumber.Text);
                    }

                }

                //Update Row
                objIssueInfo[0] = this.GetIssueValues();

                // When both the description and the resolution are empty, no text rows are sent at
                // all.
                if ("" == txaDescription.Text && "" == txaResolution.Text)
                {
                    objIssueTextInfo = null;
                }
                else
                {
                    objIssueTextInfo = GetTextValues();
                }

                // Only the issue rows and text rows are passed, with null for the other three
                // arguments and "MODIFY" as the action.
                blnSaved = objIssue.UpdateIssueDetails(objIssueInfo, objIssueTextInfo, null, null, null, "MODIFY");

                if (blnSaved)
                {
                    // Attachments and custom fields are keyed by the number in txtIssueNumber. A
                    // number of 0 or less gives the custom fields an ID of 0.
                    ucIssueAttachments.ID = Convert.ToInt32(txtIssueNumber.Text);
                    ucIssueAttachments.SaveAttachment();

                    if (Convert.ToInt32(txtIssueNumber.Text) > 0)
                        ucCustomFields.ID = Convert.ToInt32(txtIssueNumber.Text);
                    else
                        ucCustomFields.ID = 0;

                    ucCustomFields.SaveCustomFields();

                    SaveSysActivities();

                    // A closed status is detected by comparing the saved IS_STATUS text with the
                    // closed label from GetDBLabelText. "Issue Closed" is written only when
                    // blnIssueWasPreviouslyClosed is false. Resetting
                    // blnIssueReopenedActivityWritten lets a later reopen be recorded again.
                    if ((objIssueInfo[0]["IS_STATUS"].ToString() == GetDBLabelText("GLOBAL_STATUS_CLOSED")))
                    {
                        if (!blnIssueWasPreviouslyClosed)
                        {
                            objIssue.WriteSysActivityRecord(intIssueID, GetDBLabelText("GLOBAL_STATUS_CLOSED"), "Issue Closed", Garrario.HelpDesk.Security.Login.gintUserID, 0, 0, false, true);
                        }

                        blnIssueReopenedActivityWritten = false;
                    }

                    // gbIsSaveComplete is set only on success, and nothing in this method clears
                    // it.
                    this.gbIsSaveComplete = true;
                }
                else if ("" != objIssue.ErrorKey)
                {
                    // On failure, the business layer's ErrorKey is shown when it is non-empty.
                    KSMessageBox(objIssue.ErrorKey.ToString(), this.Text);
                }

                //Check if a New issue was Saved - Load issue details to enable
                //the app to continue populating data for specific issue

                if (intNewIssueID != 0 && intIssueID == 0)
                {
                    // This block does not depend on blnSaved. It runs once, on the first save
                    // after SaveNewIssue has set intNewIssueID while intIssueID is still 0. It
                    // adopts the new ID, writes "New Issue", and files the issue when strFolderTag
                    // is non-empty.
                    intIssueID = intNewIssueID;

                    //Write System Activity
                    objIssue.WriteSysActivityRecord(intNewIssueID, "New Issue", "Issue Entered", Garrario.HelpDesk.Security.Login.gintUserID, 0, 0, false, true);

                    if (strFolderTag.Length > 0)
                    {
                        AddNewIssueToFolder();
                    }
                }

                // This works with the reset above. For example, saving as closed clears the
                // written flag, saving again with another status writes "Issue Reopened" and sets
                // the flag, and a further save writes nothing more until the issue is closed
                // again.
                if (blnIssueWasPreviouslyClosed && StatusID != (int)Constants.StatusType.Closed)
                {
                    //Write only one issue reopened
                    if (!blnIssueReopenedActivityWritten)
                    {
                        objIssue.WriteSysActivityRecord(intIssueID, "Issue Reopened", "Issue Reopened", Garrario.HelpDesk.Security.Login.gintUserID, 0, 0, false, true);
                        blnIssueReopenedActivityWritten = true;
                    }
                }


                return blnSaved;
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including the activity writes after a successful
                // update, end here with false returned.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "SaveIssue()");

                return false;
            }

     

        }

        /// <summary>
        /// Inserts a company named by the company search box text, with the other properties shown
        /// set to an empty string or 0. CompanyID is set from InsertCompany's return value.
        /// </summary>
        private void SaveNewCompany()
        {
            Garrario.HelpDeskBus.Company.Company objCompany = new Garrario.HelpDeskBus.Company.Company();

            objCompany.CompanyName = this.csbCompany.SearchText;
            objCompany.MainPhone = "";
            objCompany.MainFax = "";
            objCompany.EmailDomain = "";
            objCompany.Comments = "";
            objCompany.Inactive = 0;
            objCompany.Billable = 0;
            objCompany.LayoutID = 0;
       
            // Convert.ToInt32 throws if the returned value can't be converted, and there is no
            // catch here.
            this.CompanyID = Convert.ToInt32(objCompany.InsertCompany());

            
        }

        /// <summary>
        /// Creates the issue record with placeholder values and returns true when the business
        /// layer hands back a non-zero issue number. The number is kept in intNewIssueID and
        /// written to txtIssueNumber, where SaveIssue later reads both.
        /// </summary>
        private bool SaveNewIssue()
        {
            try
            {
                //New Issue
                DataRow row = dtIssueDataTable.NewRow();

                //Setup default required values for an issue
                row["IS_PARENT_ISSUE_NO"] = intParentIssueID;
                // Every numeric column listed is set to 0 and every text column listed to an empty
                // string, so these columns carry no DBNull. Only the parent issue, the creating
                // user and the origin get real values.
                row["IS_RECEIVED_DATETIME"] = 0;
                row["IS_CREATE_USER_ID"] = Garrario.HelpDesk.Security.Login.gintUserID;
                row["IS_DEPENDENT_ON_PARENT"] = 0;
                row["IS_DUE_DATE"] = 0;
                row["IS_RESOLVED_DATETIME"] = 0;
                row["IS_RESOLVED_BY_USER_ID"] = 0;
                row["IS_ASSIGNED_GROUP_ID"] = 0;
                row["IS_ASSIGNED_USER_ID"] = 0;
                row["IS_SUBSTATUS_ID"] = 0;
                row["IS_PRIORITY_ID"] = 0;
                row["IS_CATEGORY"] = 0;
                row["IS_CUSTOMER_ID"] = 0;
                row["IS_COMPANY_ID"] = 0;
                row["IS_ASSET_ID"] = 0;
                row["IS_ISSUE_TYPE_ID"] = 0;
                row["IS_LOCATION_ID"] = 0;
                row["IS_DEPARTMENT_ID"] = 0;
                row["IS_PRODUCT_INSTANCE_ID"] = 0;
                row["IS_CONTRACT_INSTANCE_ID"] = 0;
                row["IS_CREATE_DATETIME"] = 0;
                row["IS_UPDATE_DATETIME"] = 0;
                row["IS_UPDATE_USER_ID"] = 0;
                row["IS_TEMPLATE_ID"] = 0;
                row["IS_ISSUE_TIME"] = 0;
                row["IS_LAYOUT_ID"] = 0;

                row["IS_STATUS"] = "";
                row["IS_PHONE"] = "";
                row["IS_SUMMARY"] = "";
                row["IS_ORIGIN"] = "hdwin";
                row["IS_PRODUCT_VERSION"] = "";
                row["IS_PRODUCT_BUILD"] = "";
                row["IS_PRODUCT_CONTRACT_NOTE"] = "";

                // The result is stored in the field, not a local variable, so SaveIssue can later
                // promote it to intIssueID.
                intNewIssueID = objIssue.SaveNewIssue(row);

                // A returned 0 means the insert failed. A message is shown only when ErrorKey is
                // non-empty.
                if (intNewIssueID == 0)
                {
                    if (objIssue.ErrorKey != "")
                    {
                        KSMessageBox(objIssue.ErrorKey.ToString(), this.Text);
                    }

                    return false;
                }
                else
                {
                    // SaveIssue converts this text box to an integer, so it must hold the new
                    // number before SaveIssue runs.
                    this.txtIssueNumber.Text = intNewIssueID.ToString();

                    return true;
                }


            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");

                return false;
            }
        }

        /// <summary>
        /// Turns the tracked field changes for the current issue into activity records, then clears
        /// the tracking so the next save reports only later changes. Nothing happens when IssueID
        /// is 0 or less or when dtSysActivities is null.
        /// </summary>
        private void SaveSysActivities()
        {
            if (this.IssueID <= 0)
                return;

            // Make sure the field descriptions are set up (in case of custom fields).
            Garrario.HelpDesk.QueryManager.ListLayouts layoutHelper = new Garrario.HelpDesk.QueryManager.ListLayouts();

            if (dtSysActivities != null)
            {
                // Pending edits are accepted before the schema changes. FIELD_DISPLAY exists only
                // during this call, and it is removed further down so the Add here doesn't meet a
                // duplicate column on the next save.
                dtSysActivities.AcceptChanges();
                dtSysActivities.Columns.Add("FIELD_DISPLAY");

                // Populate field display names
                DataRow[] changedRows = dtSysActivities.Select("HAS_CHANGED=true");
                for (int i = 0; i < changedRows.Length; i++)
                {
                    // GetDBLabelText returning null means no label is defined. The lookup then
                    // falls back to the custom-field label query, which uses only the first column
                    // of its first row. If that query returns no rows, the display value stays
                    // null.
                    string fieldDisplay = GetDBLabelText(changedRows[i]["FIELD_NAME"].ToString());
                    if (fieldDisplay == null)
                    {
                        // Field is a custom field or loosely defined ("open") core field.
                        IDataReader reader = layoutHelper.CheckForCustomFieldLabel(changedRows[i]["FIELD_NAME"].ToString());
                        if (reader.Read())
                            fieldDisplay = reader[0].ToString();
                        // The reader is closed whether or not a row was read, before the next
                        // field is looked up.
                        reader.Close();
                    }

                    changedRows[i]["FIELD_DISPLAY"] = fieldDisplay;
                }

                // Only the rows with HAS_CHANGED true are sent, each carrying its display name.
                objIssue.SaveFieldChangeActivities(changedRows);

                dtSysActivities.Columns.Remove("FIELD_DISPLAY");

                // Set all rows to no change.
                foreach (DataRow row in dtSysActivities.Rows)
                {
                    // Every row is reset, not only the changed ones, and AcceptChanges then
                    // commits this as the new baseline.
                    row["OLD_VALUE"] = DBNull.Value;
                    row["NEW_VALUE"] = DBNull.Value;
                    row["HAS_CHANGED"] = false;
                }
                dtSysActivities.AcceptChanges();
            }
        }


        /// <summary>
        /// Sets calDateDue from the priority's due minutes, hours and days, counted from
        /// calReceived. If none of them is positive, the due date is left unchanged. With the hours
        /// override on, or with no operating hours defined, the duration is simply added to the
        /// received time. Otherwise only open, non-holiday time on working days is counted. All
        /// failures are logged and leave calDateDue as it was.
        /// </summary>
        private void SetDefaultDate(int PriorityID)
        {
            try
            {
                // dtPriorities acts only as a guard here. The priority row itself comes from
                // GetPriorityInfo.
                if (dtPriorities != null)
                {
                    int minute = 0;
                    int day = 0;
                    int hour = 0;
                    DateTime dtCalcDueDate;
                    Boolean blnDateFound = false;
                    int intCount = 0;

                    DataRow row = objIssue.GetPriorityInfo(PriorityID);

                    if (row != null)
                    {
                        if (DBNull.Value != row["IP_DUE_MINUTES"])
                        {
                            minute = Convert.ToInt32(row["IP_DUE_MINUTES"]);
                        }

                        if (DBNull.Value != row["IP_DUE_HOURS"])
                        {
                            hour = Convert.ToInt32(row["IP_DUE_HOURS"]);
                        }

                        if (DBNull.Value != row["IP_DUE_DAYS"])
                        {
                            day = Convert.ToInt32(row["IP_DUE_DAYS"]);
                        }

                        if (minute > 0 || hour > 0 || day > 0)
                        {
                            // IP_HOURS_OVERRIDE is read as an integer, and any non-zero value
                            // means plain calendar addition. A DBNull here throws and ends in the
                            // catch.
                            Boolean blnHoursOverride = System.Convert.ToBoolean(Convert.ToInt32(row["IP_HOURS_OVERRIDE"]));

                            if(!blnHoursOverride)
                            {
                                Garrario.HelpDeskBus.IssueTables.OperatingHour objOperatingHour = new Garrario.HelpDeskBus.IssueTables.OperatingHour();
                                Garrario.HelpDeskBus.IssueTables.Holidays objHoliday = new Garrario.HelpDeskBus.IssueTables.Holidays();

                                if (objOperatingHour.AreOperatingHoursDefined() == false)
                                {
                                    // Plain addition: 1 day and 2 hours is 1440 + 120 = 1560
                                    // minutes added to the received time, which is parsed with the
                                    // current culture.
                                    dtCalcDueDate = Convert.ToDateTime(this.calReceived.Text).AddMinutes(Convert.ToDouble(minute + (hour * 60) + (day * 24 * 60)));
                                    this.calDateDue.Text = dtCalcDueDate.ToString();
                                    return;
                                }

                                // startMinutes is the remaining budget. Each working day that the
                                // due time doesn't fit into takes that day's available minutes off
                                // it.
                                long startMinutes = minute + (hour * 60) + (day * 24 * 60);
                                dtCalcDueDate = Convert.ToDateTime(this.calReceived.Text);
                                // The date-engine numbers are treated as seconds below:
                                // differences are divided by 60 to get minutes, and minutes are
                                // multiplied by 60 before being added.
                                long currentLoggedNumber = objDateEngine.GetNumberFromDateSDD(dtCalcDueDate.ToString());

                                DataTable dtOperatingHours;

                                //Get all operating hours so the queries can be performed on the client
                                dtOperatingHours = objOperatingHour.GetOperatingHourDT();

                                // Each pass looks at the received date plus intCount days. The
                                // loop ends only when the remaining minutes fit within a working
                                // day.
                                while (blnDateFound == false)
                                {
                                    DateTime dtCurrentLoggedDayInProcess = dtCalcDueDate.AddDays(intCount);
                                    string dayofweek = dtCurrentLoggedDayInProcess.DayOfWeek.ToString();
                                    // Operating hours are matched by the day name from
                                    // DayOfWeek.ToString(), such as "Monday", and only the first
                                    // matching row is used. Days with no row are skipped.
                                    DataRow[] rows = dtOperatingHours.Select(("OH_DAY_OF_WEEK = '" + dayofweek + "'"));

                                    if (rows.Length > 0)
                                    {
                                        if (rows[0]["OH_START_TIME"] != null)
                                        {
                                            // A day counts as working only when its OH_START_TIME
                                            // is greater than 0. A row with 0 is skipped like a
                                            // missing day.
                                            if (Convert.ToInt64(rows[0]["OH_START_TIME"]) > 0)
                                            {
                                                long lngStartOfDate = this.objDateEngine.GetNumberFromStartOfDate(dtCurrentLoggedDayInProcess.ToString());
                                                // Holidays are checked by the number for the start
                                                // of that day, and a holiday is skipped without
                                                // using any budget.
                                                Boolean blnFallOnHoliday = objHoliday.DoesDayFallOnAHoliday(lngStartOfDate);


                                                if (blnFallOnHoliday == false)
                                                {

                                                    // Start and end times are minutes after midnight.
                                                    // The code below divides them by 60 for the hour and
                                                    // takes the remainder for the minute, so 540 means
                                                    // 9:00.
                                                    long lngOperatingStartTime = Convert.ToInt64(rows[0]["OH_START_TIME"]);
                                                    long lngOperatingEndTime = Convert.ToInt64(rows[0]["OH_END_TIME"]);
                                                    long lngMinutesInOperatingDay = 0;
                                                    long lngStartOfOperatingDay = 0;
                                                    long lngEndOfOperatingDay = 0;

                                                    // Equal start and end times mean the whole day is
                                                    // open: 1440 minutes from the start to the end of
                                                    // the day.
                                                    if (lngOperatingStartTime != lngOperatingEndTime)
                                                    {
                                                        string strOpStartTime = "";
                                                        string strOpEndTime = "";

                                                        // Times from 720 onward are formatted as PM, with
                                                        // hours above 12 reduced by 12 and minutes padded to
                                                        // two digits. For example, 1050 gives 17 → 5 and 30,
                                                        // so "5:30:00 PM". 720 stays "12:00:00 PM".
                                                        if (lngOperatingStartTime >= 12 * 60)
                                                        {
                                                            //This is PM Time
                                                            long timelocal;

                                                            timelocal = lngOperatingStartTime / 60;
                                                            if (timelocal > 12)
                                                            {
                                                                timelocal = timelocal - 12;
                                                            }

                                                            System.IFormatProvider provider = new System.Globalization.DateTimeFormatInfo();

                                                            strOpStartTime = "";
                                                            string strTemporaryStart = Convert.ToString(lngOperatingStartTime % 60);

                                                            if (strTemporaryStart.Length == 1)
                                                            {
                                                                strOpStartTime = "0" + strTemporaryStart.ToString();
                                                            }
                                                            else
                                                            {
                                                                strOpStartTime = strTemporaryStart.ToString();
                                                            }

                                                            strOpStartTime = timelocal.ToString(provider) + ":" + strOpStartTime + ":00 PM";
                                                        }
                                                        else
                                                        {
                                                            //This is in the AM
                                                            long timelocal;

                                                            // AM times keep the hour as is, so 540 becomes
                                                            // "9:00:00 AM".
                                                            timelocal = lngOperatingStartTime / 60;

                                                            System.IFormatProvider provider = new System.Globalization.DateTimeFormatInfo();

                                                            strOpStartTime = "";
                                                            string strTemporaryStart = Convert.ToString(lngOperatingStartTime % 60);

                                                            if (strTemporaryStart.Length == 1)
                                                            {
                                                                strOpStartTime = "0" + strTemporaryStart.ToString();
                                                            }
                                                            else
                                                            {
                                                                strOpStartTime = strTemporaryStart.ToString();
                                                            }

                                                            strOpStartTime = timelocal.ToString(provider) + ":" + strOpStartTime + ":00 AM";

                                                        }

                                                        if (lngOperatingEndTime >= 12 * 60)
                                                        {
                                                            //This is PM Time
                                                            long timelocal;

                                                            timelocal = lngOperatingEndTime / 60;
                                                            if (timelocal > 12)
                                                            {
                                                                timelocal = timelocal - 12;
                                                            }
                                                            System.IFormatProvider provider = new System.Globalization.DateTimeFormatInfo();

                                                            strOpEndTime = "";
                                                            string strTemporaryStart = Convert.ToString(lngOperatingEndTime % 60);

                                                            if (strTemporaryStart.Length == 1)
                                                            {
                                                                strOpEndTime = "0" + strTemporaryStart.ToString();
                                                            }
                                                            else
                                                            {
                                                                strOpEndTime = strTemporaryStart.ToString();
                                                            }

                                                            strOpEndTime = timelocal.ToString(provider) + ":" + strOpEndTime + ":00 PM";
                                                        }
                                                        else
                                                        {
                                                            //This is in the AM
                                                            long timelocal;
                                                            timelocal = lngOperatingEndTime / 60;

                                                            System.IFormatProvider provider = new System.Globalization.DateTimeFormatInfo();

                                                            strOpEndTime = "";
                                                            string strTemporaryStart = Convert.ToString(lngOperatingEndTime % 60);

                                                            if (strTemporaryStart.Length == 1)
                                                            {
                                                                strOpEndTime = "0" + strTemporaryStart.ToString();
                                                            }
                                                            else
                                                            {
                                                                strOpEndTime = strTemporaryStart.ToString();
                                                            }

                                                            strOpEndTime = timelocal.ToString(provider) + ":" + strOpEndTime + ":00 AM";
                                                        }



                                                        // The day's length comes from the two parsed times
                                                        // and uses only the Hours and Minutes of the
                                                        // difference. For example, 9:00 AM to 5:30 PM is 8 ×
                                                        // 60 + 30 = 510 minutes.
                                                        TimeSpan opTimeDiff = Convert.ToDateTime(strOpEndTime) - Convert.ToDateTime(strOpStartTime);

                                                        lngMinutesInOperatingDay = opTimeDiff.Hours * 60;
                                                        lngMinutesInOperatingDay += opTimeDiff.Minutes;

                                                        // The start of the operating day is found by going
                                                        // from the midnight number to a date string,
                                                        // appending the start time, parsing the result and
                                                        // converting it back to a number.
                                                        lngStartOfOperatingDay = this.objDateEngine.GetNumberFromStartOfDateSDD(dtCurrentLoggedDayInProcess.ToString());

                                                        string dtStartOfOperatingDay = objDateEngine.GetDateFromNumberSDD(lngStartOfOperatingDay);
                                                        dtStartOfOperatingDay = Convert.ToDateTime(dtStartOfOperatingDay).ToShortDateString() + " " + strOpStartTime;
                                                        DateTime dtOperatingStart = Convert.ToDateTime(dtStartOfOperatingDay);


                                                        lngStartOfOperatingDay = this.objDateEngine.GetNumberFromDateSDD(dtOperatingStart.ToString());


                                                        // The end of the operating day is built the same way
                                                        // from the same midnight number and the end time
                                                        // string.
                                                        lngEndOfOperatingDay = this.objDateEngine.GetNumberFromStartOfDateSDD(dtCurrentLoggedDayInProcess.ToString());

                                                        string dtEndOfOperatingDay = objDateEngine.GetDateFromNumberSDD(lngEndOfOperatingDay);
                                                        dtEndOfOperatingDay = Convert.ToDateTime(dtEndOfOperatingDay).ToShortDateString() + " " + strOpEndTime;
                                                        DateTime dtOperatingEnd = Convert.ToDateTime(dtEndOfOperatingDay);


                                                        lngEndOfOperatingDay = this.objDateEngine.GetNumberFromDateSDD(dtOperatingEnd.ToString());

                                                    }
                                                    else
                                                    {
                                                        lngMinutesInOperatingDay = 1440;
                                                        lngStartOfOperatingDay = this.objDateEngine.GetNumberFromStartOfDateSDD(dtCurrentLoggedDayInProcess.ToString());
                                                        lngEndOfOperatingDay = this.objDateEngine.GetNumberFromEndOfDateSDD(dtCurrentLoggedDayInProcess.ToString());
                                                    }


                                                    //This checks if we are moving day as a result of excess variance
                                                    if (currentLoggedNumber > lngStartOfOperatingDay)
                                                    {
                                                        // When the received time is later than the opening
                                                        // time, the minutes already gone are taken off the
                                                        // day and the start moves to the received time. For
                                                        // example, with opening at 9:00, receipt at 10:15
                                                        // and 510 minutes available, 75 minutes are gone,
                                                        // leaving 435 from 10:15. Math.Max keeps the result
                                                        // from going below 0 when receipt is after closing.
                                                        long lngMinutesExcessFromOperatingStart = (currentLoggedNumber - lngStartOfOperatingDay) / 60;
                                                        lngMinutesInOperatingDay = Math.Max(0L, lngMinutesInOperatingDay - lngMinutesExcessFromOperatingStart);
                                                        lngStartOfOperatingDay = lngStartOfOperatingDay + (lngMinutesExcessFromOperatingStart * 60);
                                                    }

                                                    //Compare the minutes of the Calculated Due date with the time that a matched operating day has available in minutes.
                                                    //"start" is the outstanding due time
                                                    if (startMinutes < lngMinutesInOperatingDay)
                                                    {
                                                        // The due time is the effective start plus the
                                                        // remaining minutes, so 120 minutes from 10:15 gives
                                                        // 12:15. Because the comparison is strict, a budget
                                                        // exactly equal to the day's minutes rolls over, and
                                                        // the due time becomes the opening of the next
                                                        // working day.
                                                        long lngCalcDueDateVariance = lngStartOfOperatingDay + (startMinutes * 60);
                                                        dtCalcDueDate = Convert.ToDateTime(objDateEngine.GetDateFromNumberSDD(lngCalcDueDateVariance));
                                                        this.calDateDue.Text = dtCalcDueDate.ToString();
                                                        blnDateFound = true;
                                                    }
                                                    else if (lngEndOfOperatingDay > currentLoggedNumber)
                                                    {
                                                        // The day's minutes are used only if the day ends
                                                        // after the received time. For example, 600
                                                        // remaining against 435 available carries 165
                                                        // minutes to the next working day. A first day that
                                                        // closed before receipt deducts nothing.
                                                        startMinutes = Math.Abs(startMinutes - lngMinutesInOperatingDay);
                                                    }

                                                }
                                            }
                                        }

                                    }
                                    // The offset grows by one calendar day whether or not the day
                                    // was counted.
                                    intCount = intCount + 1;
                                }
                            }
                            else
                            {

                                // With the override on, business hours are ignored and the plain
                                // duration is added, as in the branch with no operating hours
                                // defined.
                                dtCalcDueDate = Convert.ToDateTime(this.calReceived.Text).AddMinutes(Convert.ToDouble(minute + (hour * 60) + (day * 24 * 60)));
                                this.calDateDue.Text = dtCalcDueDate.ToString();

                            }
                            // Redraws the due-date control after either calculation path has set
                            // its text.
                            this.calDateDue.Refresh();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "SetDefaultDate(int)");
            }
        }
        #endregion
	}
}
