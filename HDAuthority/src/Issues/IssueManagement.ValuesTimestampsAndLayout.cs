/*
 * Gathers the issue window's control values into data rows for saving and supports the surrounding
 * editing work. That work includes timestamp insertion, a check for concurrent edits, company and
 * customer lookups, layout selection, tab status images and localized captions. GetIssueValues
 * fills one row shaped like dtIssueDataTable, and GetTextValues builds a description row and a
 * resolution row from the issue text schema. Most methods read and write fields of the partial
 * form class directly, such as IDs, date strings, time counters and system-parameter text.
 * GetTimestampOptions has to load the two timestamp format fields before GetTimestamp can honour
 * them. LoadIssueLayout reads the combo back colours only after a layout has been applied.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;

using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Resources;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Customers;
using Garrario.HelpDeskBus.IssueFolders;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Contracts;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Issues
{
    public partial class IssueManagement : CustomizableLayout
	{
        /// <summary>
        /// Builds a detached row with the issue table's schema from the window's current values,
        /// for the caller to save. The row is never added to dtIssueDataTable. Any exception is
        /// logged with a message box and gives null, so callers must check for null before using
        /// the result.
        /// </summary>
        private DataRow GetIssueValues()
        {
            DataRow drIssue = null;
            int intAuthorID;
            long lngDate;

            try
            {
                drIssue = dtIssueDataTable.NewRow();
                string strTableName = drIssue.Table.TableName.ToString();    //must be done or it throws uninitialized error

                // The author and the timestamp come from the logged-in user and the current clock,
                // converted by the date engine to its numeric date form. The same value is used
                // for the create or update column below.
                intAuthorID = Garrario.HelpDesk.Security.Login.gintUserID;
                lngDate = objDateEngine.GetNumberFromDate(DateTime.Now.ToString());

                // An IssueID of 0 marks a new issue, which gets the create columns and a fixed
                // origin. An existing issue gets the update columns and keeps the origin it had
                // when the window loaded it, so editing here never changes where an issue came
                // from.
                if (IssueID == 0)
                {
                    //populate new fields on KS_ISSUE
                    drIssue["IS_CREATE_DATETIME"] = lngDate;
                    drIssue["IS_CREATE_USER_ID"] = intAuthorID;
                    drIssue["IS_ORIGIN"] = "hdwin";
                }
                else
                {
                    drIssue["IS_UPDATE_DATETIME"] = lngDate;
                    drIssue["IS_UPDATE_USER_ID"] = intAuthorID;
                    //set origin to what it was before opening Issue
                    drIssue["IS_ORIGIN"] = strIS_ORIGIN;
                }

                // The dependency flag is 1 only when the box is both enabled and checked. A
                // checked box that has been disabled stores 0.
                if (chkDependent.Enabled && chkDependent.Checked)
                    drIssue["IS_DEPENDENT_ON_PARENT"] = 1;      //VB's 'true'
                else
                    drIssue["IS_DEPENDENT_ON_PARENT"] = 0;  //VB's 'false'

                // Convert.ToInt32 throws on an empty or non-numeric issue number. The catch below
                // then turns that into a null result.
                drIssue["IS_ISSUE_NO"] = Convert.ToInt32(txtIssueNumber.Text);
                // The received date is required. Its text is passed to the date engine as it is,
                // with no blank check like the one used for the due date.
                drIssue["IS_RECEIVED_DATETIME"] = objDateEngine.GetNumberFromDate(calReceived.Text.ToString());

                // A due date that is blank or only spaces is stored as 0 rather than being sent to
                // the date engine.
                if (calDateDue.Text.ToString().Trim() != "")
                    drIssue["IS_DUE_DATE"] = objDateEngine.GetNumberFromDate(calDateDue.Text.ToString());
                else
                    drIssue["IS_DUE_DATE"] = 0;

                drIssue["IS_ASSIGNED_GROUP_ID"] = SecurityGroupID;
                drIssue["IS_ASSIGNED_USER_ID"] = AssignedUserID;

                //use the ID to get the proper status
                drIssue["IS_STATUS"] = dtStatuses.Select("ISSUE_STATUS_ID = " + StatusID.ToString())[0]["ISSUE_STATUS_NAME"].ToString();

                drIssue["IS_SUBSTATUS_ID"] = SubStatusID;
                drIssue["IS_PRIORITY_ID"] = PriorityID;

                drIssue["IS_CUSTOMER_ID"] = CustomerID;
                drIssue["IS_COMPANY_ID"] = CompanyID;
                drIssue["IS_ASSET_ID"] = AssetID;
                drIssue["IS_LOCATION_ID"] = LocationID;
                drIssue["IS_DEPARTMENT_ID"] = DepartmentID;
                drIssue["IS_ISSUE_TYPE_ID"] = IssueTypeID;

                drIssue["IS_RESOLVED_BY_USER_ID"] = ResolvedUserID;

                // When nothing is selected in the categories combo, the category is stored as 0.
                if(cboCategories.SelectedValue != null)
                    drIssue["IS_CATEGORY"] = cboCategories.SelectedValue;
                else
                    drIssue["IS_CATEGORY"] = 0;

                // Non-blank phone text is stored untrimmed, with each single quote doubled, so
                // O'Neil becomes O''Neil. Blank input is trimmed to an empty string.
                if (txtPhone.Text.Trim() != "")
                    drIssue["IS_PHONE"] = txtPhone.Text.Replace("'", "''");
                else
                    drIssue["IS_PHONE"] = txtPhone.Text.Trim();

                // The summary, version, build and note fields all follow the same pattern. They
                // are trimmed, and each single quote is doubled, when they contain anything.
                if (txtSummary.Text.Trim() != "")
                    drIssue["IS_SUMMARY"] = txtSummary.Text.Trim().ToString().Replace("'", "''");
                else
                    drIssue["IS_SUMMARY"] = txtSummary.Text.Trim();


                //this is the product version field on the New Issue window.
                if (txtVersion.Text.Trim() != "")
                    drIssue["IS_PRODUCT_VERSION"] = txtVersion.Text.Trim().Replace("'", "''");
                else
                    drIssue["IS_PRODUCT_VERSION"] = txtVersion.Text.Trim();

                if (txtBuild.Text.Trim() != "")
                    drIssue["IS_PRODUCT_BUILD"] = txtBuild.Text.Trim().Replace("'", "''");
                else
                    drIssue["IS_PRODUCT_BUILD"] = txtBuild.Text.Trim();

                if (txtProductNote.Text.Trim() != "")
                    drIssue["IS_PRODUCT_CONTRACT_NOTE"] = txtProductNote.Text.Trim().Replace("'", "''");
                else
                    drIssue["IS_PRODUCT_CONTRACT_NOTE"] = txtProductNote.Text.Trim();

                // The product instance ID is written only when a product ID is set, and the
                // contract instance ID only when a contract ID is set. In every other case the
                // column gets 0.
                if (intProductID > 0)
                    drIssue["IS_PRODUCT_INSTANCE_ID"] = intProductInstanceID;
                else
                    drIssue["IS_PRODUCT_INSTANCE_ID"] = 0;

                if (intContractID > 0)
                    drIssue["IS_CONTRACT_INSTANCE_ID"] = intContractInstanceID;
                else
                    drIssue["IS_CONTRACT_INSTANCE_ID"] = 0;

                drIssue["IS_LAYOUT_ID"] = LayoutID;

                // An exactly empty resolved-on text stores 0. Otherwise the text is converted by
                // the date engine.
                if (calResolvedOn.Text != "")
                    drIssue["IS_RESOLVED_DATETIME"] = objDateEngine.GetNumberFromDate(calResolvedOn.Text.ToString());
                else
                    drIssue["IS_RESOLVED_DATETIME"] = 0;

                // With time options "1" or "3", the issue time is rounded to the nearest whole
                // unit using the seconds box. For example, lngIssueTime 12 with 45 seconds becomes
                // 13, while 29 seconds leaves it at 12. The field itself is increased, so each
                // call with 30 or more seconds adds another one. With any other option,
                // IS_ISSUE_TIME is left unassigned on the row.
                if (strTimeOption == "1"  || strTimeOption == "3")
                {
                    if (Convert.ToInt32(txtTSSeconds.Text) >= 30)
                        lngIssueTime += 1;

                    // The seconds counter is cleared once its value has been folded into the issue
                    // time.
                    lngTSSeconds = 0;

                    drIssue["IS_ISSUE_TIME"] = lngIssueTime;
                }

                return drIssue;

            }
            catch( Exception ex )
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "GetIssueValues()");
                return null;
            }
        }

        /// <summary>
        /// Builds two unattached rows from the issue text schema. Element 0 holds the description
        /// (text type 1) and element 1 the resolution (text type 2), and both use sequence 1 and
        /// user ID 0. Errors are logged with a message box and give null.
        /// </summary>
        private DataRow[] GetTextValues()
        {
            DataRow[] drTextArray = null;
            
            try
            {
                DataTable dtTextSchema = objIssue.GetIssueTextSchemaOnly();

                DataRow drTextValueDescription = dtTextSchema.NewRow();
                drTextValueDescription["ITX_ISSUE_NO"] = Convert.ToInt32(txtIssueNumber.Text);
                drTextValueDescription["ITX_ISSUE_TEXT_TYPE"] = 1;
                drTextValueDescription["ITX_ISSUE_TEXT_SEQ"] = 1;
                // DateTime.Now.Date drops the time of day, so both text rows are stamped with
                // midnight of the current day, unlike the issue row's full timestamp.
                drTextValueDescription["ITX_ISSUE_DATETIME"] = objDateEngine.GetNumberFromDate(DateTime.Now.Date.ToString());
                // Single quotes in the text are doubled, the same way as in the issue row's
                // free-text fields.
                drTextValueDescription["ITX_ISSUE_TEXT"] = txaDescription.Text.ToString().Replace("'", "''");
                drTextValueDescription["ITX_USER_ID"] = 0;


                DataRow drTextValueResolution = dtTextSchema.NewRow();
                drTextValueResolution["ITX_ISSUE_NO"] = Convert.ToInt32(txtIssueNumber.Text);
                drTextValueResolution["ITX_ISSUE_TEXT_TYPE"] = 2;
                drTextValueResolution["ITX_ISSUE_TEXT_SEQ"] = 1;
                drTextValueResolution["ITX_ISSUE_DATETIME"] = objDateEngine.GetNumberFromDate(DateTime.Now.Date.ToString());
                drTextValueResolution["ITX_ISSUE_TEXT"] = txaResolution.Text.ToString().Replace("'", "''");
                drTextValueResolution["ITX_USER_ID"] = 0;

                drTextArray = new DataRow[2];

                drTextArray[0] = drTextValueDescription;

                drTextArray[1] = drTextValueResolution;

                return drTextArray;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueManagement", "GetTextValues");
            }

            return null;
        }

        /// <summary>
        /// Returns a bracketed stamp surrounded by line breaks, built from the two format fields
        /// that GetTimestampOptions loads. For example, user format "2" with date format "0" gives
        /// a newline, "[&lt;full name&gt;, &lt;short date&gt;]", and another newline. User format
        /// "0" gives only "[&lt;short date&gt;]".
        /// </summary>
        private string GetTimestamp()
        {
            string strDateTime = "";
            string strNameFormat = "";
            string strFormattedTS = "";

            //set defaults if the values from the database are nothing (which they can be)
            if (strTSUserFormat == "")
                strTSUserFormat = "0";

            //Get User Name
            switch (strTSUserFormat)
            {
                // User format "1" uses the logon name and "2" the full name. Any other value
                // leaves the name empty, so an unknown non-zero value produces "[, <date>]".
                case "1":      //Logon Name
                    strNameFormat = Garrario.HelpDesk.Security.Login.strLogonName;
                    break;
                case "2":      //User Full Name
                    strNameFormat = Garrario.HelpDesk.Security.Login.strUserFullName;
                    break;
                default:
                    break;
            }

            // An empty date format is stored back as "0", the short locale date, so later calls
            // skip this default. The same is done for the user format above.
            if (strTSDateFormat == "")
                strTSDateFormat = "0";

            switch (strTSDateFormat)
            {
                case "0":     //LocaleDate
                    //this is the default from the database
                    strDateTime = DateTime.Now.ToShortDateString();
                    break;
                // Date format "1" uses the full date and time, and "2" the long date without a
                // time. An unknown value leaves the date part empty.
                case "1":   //Full date and Time
                    strDateTime = DateTime.Now.ToString();
                    break;
                case "2":     //Full date with Day of the Week Label
                    strDateTime = DateTime.Today.ToLongDateString();
                    break;
                default:
                    break;
            }

            if (strTSUserFormat == "0")
                strFormattedTS = "[" + strDateTime + "]";
            else
                strFormattedTS = "[" + strNameFormat + ", " + strDateTime + "]";

            return Environment.NewLine + strFormattedTS + Environment.NewLine;
        }

        /// <summary>
        /// Loads the user-name and date formats for timestamps from system parameters into fields.
        /// This must run before GetTimestamp for the configured formats to take effect.
        /// </summary>
        private void GetTimestampOptions()
        {
            strTSUserFormat = objSysParms.GetSystemParm("ts_userformat");
            strTSDateFormat = objSysParms.GetSystemParm("ts_dateformat");
        }

        /// <summary>
        /// Returns alignments indexed by the short integer stored in the database. Index 0 is
        /// Center and index 2 is Right. Index 1 is never assigned, so it keeps the enum default,
        /// Left.
        /// </summary>
        private HorizontalAlignment[] HorizontalAlignmentList()
        {
            //IMPORTANT NOTE:  Keep the array index the same as the corresponding desired short integer from the database
            HorizontalAlignment[] align = new HorizontalAlignment[3];
            align[0] = HorizontalAlignment.Center;
            align[2] = HorizontalAlignment.Right;

            return align;
        }

        /// <summary>
        /// Creates a new Issue business object for each search and returns its open reader of
        /// companies matching the name fragment. The caller is responsible for the reader.
        /// </summary>
        private IDataReader InitiateCompanySearch(string NameFragment)
        {
            Issue objIssueBus = new Issue();
            return objIssueBus.GetCompanyList(NameFragment, true, true);
        }

        /// <summary>
        /// When blnFilterCustomers is set, the customer search is restricted to the current
        /// CompanyID. Otherwise 0 is passed in place of a company ID.
        /// </summary>
        private IDataReader InitiateCustomerSearch(string NameFragment)
        {
            Issue objIssueBus = new Issue();

            if (blnFilterCustomers)
                return objIssueBus.GetCustomerList(CompanyID, NameFragment, true, true);
            else
                return objIssueBus.GetCustomerList(0, NameFragment, true, true);
        }

        /// <summary>
        /// Writes a fresh timestamp through the box's SelectedText, then gives the box focus and
        /// scrolls the caret into view so the inserted stamp is visible.
        /// </summary>
        private void InsertTimestamp(KSTextBox objTextBox)
        {
            string strTimestamp = GetTimestamp();
            objTextBox.SelectedText = strTimestamp;
            objTextBox.Focus();
            objTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Returns true when the save should be cancelled. This happens only if the stored update
        /// time differs from lngLastUpdateDateTimeSaved and the user answers No. Windows whose
        /// intNewIssueID is non-zero, and issues with no update time or an update time of 0, always
        /// return false.
        /// </summary>
        private bool IssueUpdatedByAnotherUser()
        {
            bool blnReturn = false;

            if(intNewIssueID == 0)
            {
                IDataReader iDR = objIssue.GetIssueUpdateInfo(intIssueID);

                if (iDR.Read())
                {
                    if ((iDR["IS_UPDATE_DATETIME"] != DBNull.Value) && (Convert.ToInt64(iDR["IS_UPDATE_DATETIME"]) != 0))        
                    {
                        long lngIssueUpdateDateTime = Convert.ToInt64(iDR["IS_UPDATE_DATETIME"]);

                        // Any difference from the last time this window saved counts as an outside
                        // change, whichever user made it.
                        if (lngIssueUpdateDateTime != lngLastUpdateDateTimeSaved)
                        {
                            int intUpdateUserID = 0;
                            if (iDR["IS_UPDATE_USER_ID"] != DBNull.Value)
                                intUpdateUserID = Convert.ToInt32(iDR["IS_UPDATE_USER_ID"]);

                            DialogResult response;

                            string strUpdateDate = objDateEngine.GetDateFromNumber(lngIssueUpdateDateTime);

                            // When the stored updater is the current user, the change must have
                            // come from another application running under the same login, so the
                            // message names the suite applications rather than a person.
                            if (intUpdateUserID == Garrario.HelpDesk.Security.Login.gintUserID)
                            {
                                response = MessageBox.Show("This Issue has been updated in an external Help Desk Authority suite application (HDAccess, HDAutoEscalate or HDMail) at " + strUpdateDate +
                                    ".\r\nIf you save your changes, the changes made by that update will be lost.  Do you wish to save your changes?",
                                    "Issue Updated",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2);
                            }
                            else
                            {
                                //get full name of the user that last updated this issue
                                Garrario.HelpDeskBus.Security.Users objUsers = new Garrario.HelpDeskBus.Security.Users();
                                // If the updater's details are not found, the message shows empty
                                // angle brackets instead of a name.
                                DataTable dtUser = objUsers.GetUserDetails(intUpdateUserID);

                                string strUpdateUser = "";
                                if (dtUser.Rows.Count > 0)
                                    strUpdateUser = dtUser.Rows[0]["US_FULL_NAME"].ToString();

                                response = MessageBox.Show("This Issue has been updated by <" + strUpdateUser + "> at " + strUpdateDate +
                                    ".\r\nIf you save your changes, the changes made by that update will be lost.  Do you wish to save your changes?",
                                    "Issue Updated",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2);
                            }


                            // Both prompts default to No (Button2), so simply pressing Enter
                            // cancels the save. The return value is inverted because true means
                            // "do not save".
                            if (response == DialogResult.Yes)
                                blnReturn = false;  //save
                            else
                                blnReturn = true;   //do not save      

                        }
                    }
                }

                // The reader is closed whether or not a row was read.
                iDR.Close();
            }

            return blnReturn;
        }

        /// <summary>
        /// Opens the asset popup as an MDI child of this window's parent, but only when an asset is
        /// linked. The wait cursor covers the form's construction and display, and the Disposed
        /// handler is attached after Show.
        /// </summary>
        private void LaunchAsset()
        {
            if (AssetID != 0)
            {
                this.Cursor = Cursors.WaitCursor;
                objfrmAssetPopup = new frmAssetPopup();
                objfrmAssetPopup.AssetID = AssetID;
                objfrmAssetPopup.MdiParent = MdiParent;
                objfrmAssetPopup.Show();
                objfrmAssetPopup.Disposed += new EventHandler(objfrmAssetPopup_Disposed);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the current CustomerID and CompanyID pair to the customer record through the
        /// Customer business object.
        /// </summary>
        private void LinkCustomerCompany()
        {
            Customer objCustomer = new Customer();

            objCustomer.UpdateCustomerCompany(CustomerID, CompanyID);
        }

        /// <summary>
        /// This is the main handler code for displaying layouts.  Based on the current
        /// state of the Issue Management Window a specific layout is loaded.
        /// </summary>
        private void LoadIssueLayout()
        {
            try
            {
                //local
                CustomizedLayoutData objLayoutData = null;
                // The saved layout wins only for an existing issue that has a positive saved
                // layout ID and when the DisplaySelectLayout parameter is "1". Otherwise a
                // selected layout ID above 0 is used, and failing that the user's own issue
                // layout. If the chosen source returns null, no layout is applied.
                string strIssueWindowLayoutOption = objSysParms.GetSystemParm("DisplaySelectLayout");

                //if saved then layout is saved layout + require full custom to view (display)
                if (IssueID != 0 &&  (intSavedLayoutID > 0 && strIssueWindowLayoutOption == "1"))
                    objLayoutData = CustomizedLayoutData.Get(intSavedLayoutID);
                else
                {
                    //Choose Selected Layout if possible
                    if (intSelectedIssueLayout > 0)
                        objLayoutData = CustomizedLayoutData.Get(intSelectedIssueLayout);
                    else
                        objLayoutData = CustomizedLayoutData.GetUserLayout(Garrario.HelpDesk.Security.Login.gintUserID, LayoutCategory.Issue);
                }

                //load it!
                if (objLayoutData != null)
                    LoadLayout(objLayoutData);


                // The department and location back colours are read after LoadLayout, so they hold
                // whatever the applied layout set and can later be restored as the active colours.
                colorActiveDepartmentBackground = cboDepartment.BackColor;
                colorActiveLocationBackground = cboLocation.BackColor;
            }
            catch (Exception ex)
            {
                MethodBase mb = MethodBase.GetCurrentMethod();

                // Errors here are only logged, with no message box. The module and method names
                // come from reflection.
                ErrorLogger.LogError(ex.ToString(), mb.Module.Name, mb.Name);
            }
        }

        /// <summary>
        /// Sets each tab's On or Off image according to whether that tab holds any data. Resolution
        /// counts as filled if any of its three fields has text, and Product/Contract if any of its
        /// five fields does. Company and Customer depend on a positive ID rather than on text, and
        /// their tabs are reached through the tab page objects instead of by key.
        /// </summary>
        private void LoadTabImages()
        {
            if( txaResolution.Text != "" || cboResolvedBy.Text != "" || calResolvedOn.Text != "")
                tabctrlIssue.Tabs["Resolution"].Appearance.Image = TabControlImages.Resolution_On;
            else
                tabctrlIssue.Tabs["Resolution"].Appearance.Image = TabControlImages.Resolution_Off;

            if (ucCustomFields.CustomFieldDataPresent)
                tabctrlIssue.Tabs["CustomFields"].Appearance.Image = TabControlImages.CustomField_On;
            else
                tabctrlIssue.Tabs["CustomFields"].Appearance.Image = TabControlImages.CustomField_Off;

            if( grdHistory.Rows.Count > 0 )
                tabctrlIssue.Tabs["History"].Appearance.Image = TabControlImages.Activity_On;
            else
                tabctrlIssue.Tabs["History"].Appearance.Image = TabControlImages.Activity_Off;

            if( ucIssueAttachments.lvwAttachment.Items.Count > 0 )
                tabctrlIssue.Tabs["Attachments"].Appearance.Image = TabControlImages.Attachment_On;
            else
                tabctrlIssue.Tabs["Attachments"].Appearance.Image = TabControlImages.Attachment_Off;

            if( txtAssetName.Text != "" )
                tabctrlIssue.Tabs["Asset"].Appearance.Image = TabControlImages.Asset_On;
            else
                tabctrlIssue.Tabs["Asset"].Appearance.Image = TabControlImages.Asset_Off;

            if (txtProductNameData.Text != "" || txtVersion.Text != "" || txtBuild.Text != "" || txtContractDescData.Text != "" || txtProductNote.Text != "")
                tabctrlIssue.Tabs["ProductContract"].Appearance.Image = TabControlImages.Product_On;
            else
                tabctrlIssue.Tabs["ProductContract"].Appearance.Image = TabControlImages.Product_Off;

            if (txaDescription.Text != "")
                tabctrlIssue.Tabs["Description"].Appearance.Image = TabControlImages.Description_On;
            else
                tabctrlIssue.Tabs["Description"].Appearance.Image = TabControlImages.Description_Off;

            if (CompanyID > 0)
                tabCompany.Tab.Appearance.Image = TabControlImages.Company_On;
            else
                tabCompany.Tab.Appearance.Image = TabControlImages.Company_Off;

            if (CustomerID > 0)
                tabCustomer.Tab.Appearance.Image = TabControlImages.Customer_On;
            else
                tabCustomer.Tab.Appearance.Image = TabControlImages.Customer_Off;
        }

        /// <summary>
        /// Sets captions from database label keys and from static label keys, plus three captions
        /// fixed in the code. The base implementation runs last. If any lookup throws, the
        /// remaining captions and the base call are skipped and the error is shown in a message
        /// box.
        /// </summary>
        protected override void LoadTextFromResourceFile()
        {
            try
            {
                btnOK.Text = GetDBLabelText("BTN_OK");
                btnCancel.Text = GetDBLabelText("BTN_Cancel");

                csbCompany.PromptText = GetDBLabelText("ISSUES.ISSUEMANAGEMENT.COMPANYNAMEPROMPT");
                csbCustomer.PromptText = GetDBLabelText("ISSUES.ISSUEMANAGEMENT.CUSTOMERNAMEPROMPT");
                lblAge.Text = GetDBLabelText("IS_AGE");

                lnkCategories.Text = GetDBLabelText("IS_CATEGORY");
                lnkAssignedTo.Text = GetDBLabelText("IS_ASSIGNED_USER_ID_DISPLAY");
                lblAssignedGroup.Text = GetDBLabelText("IS_ASSIGNED_GROUP_ID_DISPLAY");

                lblDateDue.Text = GetDBLabelText("IS_DUE_DATE");

                lblIssue.Text = GetDBLabelText("IS_ISSUE_NO");
                lblIssueType.Text = GetDBLabelText("IS_ISSUE_TYPE_ID");
                lblPriority.Text = GetDBLabelText("IS_PRIORITY_ID");
                lblReceived.Text = GetDBLabelText("IS_RECEIVED_DATETIME_DISPLAY");
                lblSubStatus.Text = GetDBLabelText("IS_SUBSTATUS_ID");
                lblStatus.Text = GetDBLabelText("IS_STATUS");
                lblSummary.Text = GetDBLabelText("IS_SUMMARY");

                chkDependent.Text = GetDBLabelText("IS_DEPENDENT_ON_PARENT");

                lnkRelatedIssues.Text = GetStaticLabelText("TAB_RELATEDISSUES");

                lblDescription.Text = GetDBLabelText("IS_DESCRIPTION");

                lblResolution.Text = GetDBLabelText("IS_RESOLUTION");
                lblResolvedBy.Text = GetDBLabelText("IS_RESOLVED_BY_USER_ID");
                lblResolvedOn.Text = GetDBLabelText("IS_RESOLVED_DATETIME");

                lblBuild.Text = GetDBLabelText("IS_PRODUCT_BUILD_DISPLAY");
                lblNote.Text = GetDBLabelText("IS_PRODUCT_CONTRACT_NOTE_DISPLAY");
                lblVersion.Text = GetDBLabelText("IS_PRODUCT_VERSION_DISPLAY");

                lnkCompany.Text = GetDBLabelText("IS_COMPANY_ID_DISPLAY");
                lblDepartment.Text = GetDBLabelText("IS_DEPARMTENT_ID");
                lblLocation.Text = GetDBLabelText("IS_LOCATION_ID");
                lblPhone.Text = GetDBLabelText("IS_PHONE");

                lnkCustomer.Text = GetDBLabelText("IS_CUSTOMER_ID");
                // These three captions are literal strings and are not looked up, so they stay the
                // same whatever language or labels are configured.
                lblCustomerIssueHistory.Text = "Issue History";
                lblEmail.Text = GetDBLabelText("CM_EMAIL");

                lnkAsset.Text = GetDBLabelText("IS_ASSET");

                lnkLaunchDARemote.Text = GetStaticLabelText("LAUNCH_DA_REMOTE");
                lblAssetOwner.Text = GetDBLabelText("IS_ASSET_OWNER");
                lblAssetTag.Text = GetDBLabelText("IS_ASSET_TAG");
                lblAssetType.Text = GetDBLabelText("IS_ASSET_TYPE");
                lblManufacturer.Text = GetDBLabelText("IS_ASSET_MANUFACTURER");
                lblModel.Text = GetDBLabelText("IS_ASSET_MODEL");

                lnkProducts.Text = "Product";
                lblProdRefNo.Text = GetDBLabelText("CP_REF_NO");
                lblPoNo.Text = GetDBLabelText("CP_PO_NO");
                lblProductName.Text = GetDBLabelText("PM_PRODUCT_NAME");

                lnkContracts.Text = "Contract";
                lblContractDesc.Text = GetDBLabelText("CTR_CONTRACT_DESC");
                lblContractRefNo.Text = GetDBLabelText("CC_REF_NO");
                lblContractType.Text = GetDBLabelText("CTR_CONTRACT_TYPE");

                lblTotalCost.Text = GetDBLabelText("IS_TOTAL_COST");
                lblTotalTime.Text = GetDBLabelText("IS_ACTIVITY_TOTAL_TIME");
                btnAddNote.Text = GetDBLabelText("BTN_ADD_NOTE");
                btnEditNote.Text = GetDBLabelText("BTN_EDIT_NOTE");
                btnDeleteNote.Text = GetDBLabelText("BTN_DELETE_NOTE");
                lblOverallTime.Text = GetDBLabelText("IS_TOTAL_TIME");

                lblAssetComments.Text = GetDBLabelText("IS_ASSET_COMMENTS");
                lblAssetCompany.Text = GetDBLabelText("IS_ASSET_COMPANY");
                lblAssetCustomer.Text = GetDBLabelText("IS_ASSET_CUSTOMER");
                lblAssetDatePurchased.Text = GetDBLabelText("IS_ASSET_DATE_PURCHASED");
                lblAssetLocation.Text = GetDBLabelText("IS_ASSET_LOCATION");
                lblAssetPartNumber.Text = GetDBLabelText("IS_ASSET_PART_NUMBER");
                lblAssetPrice.Text = GetDBLabelText("IS_ASSET_PRICE");
                lblAssetSerialNumber.Text = GetDBLabelText("IS_ASSET_SERIAL_NUMBER");
                lblAssetVendor.Text = GetDBLabelText("IS_ASSET_VENDOR");

                lblCompanyCode.Text = GetDBLabelText("IS_COMPANY_CODE");
                lblCompanyComments.Text = GetDBLabelText("IS_COMPANY_COMMENTS");
                lblCompanyEmailDomain.Text = GetDBLabelText("IS_COMPANY_EMAIL_DOMAIN");
                lblCompanyFax.Text = GetDBLabelText("IS_COMPANY_FAX");
                lblCompanyPhone.Text = GetDBLabelText("IS_COMPANY_PHONE");

                lblCustomerAddress1.Text = GetDBLabelText("IS_CUSTOMER_ADDRESS1");
                lblCustomerAddress2.Text = GetDBLabelText("IS_CUSTOMER_ADDRESS2");
                lblCustomerCity.Text = GetDBLabelText("IS_CUSTOMER_CITY");
                lblCustomerCode.Text = GetDBLabelText("IS_CUSTOMER_CODE");
                lblCustomerComments.Text = GetDBLabelText("IS_CUSTOMER_COMMENTS");
                lblCustomerCountry.Text = GetDBLabelText("IS_CUSTOMER_COUNTRY");
                lblCustomerDepartment.Text = GetDBLabelText("IS_CUSTOMER_DEPARTMENT");
                lblCustomerLocation.Text = GetDBLabelText("IS_CUSTOMER_LOCATION");
                lblCustomerLogon.Text = GetDBLabelText("IS_CUSTOMER_LOGON");
                lblCustomerPrimaryPhone.Text = GetDBLabelText("IS_CUSTOMER_PHONE");
                lblCustomerState.Text = GetDBLabelText("IS_CUSTOMER_STATE");
                lblCustomerTitle.Text = GetDBLabelText("IS_CUSTOMER_TITLE");
                lblCustomerZip.Text = GetDBLabelText("IS_CUSTOMER_POSTAL_CODE");

                tabDescription.Tab.Text = GetStaticLabelText("TAB_DESCRIPTION");
                tabResolution.Tab.Text = GetStaticLabelText("TAB_RESOLUTION");
                tabCustomFields.Tab.Text = GetStaticLabelText("TAB_CUSTOMFIELDS");
                tabHistory.Tab.Text = GetStaticLabelText("TAB_ACTIVITY");
                tabAttachments.Tab.Text = GetStaticLabelText("TAB_ATTACHMENTS");
                tabAsset.Tab.Text = GetStaticLabelText("TAB_ASSETS");
                tabProductContract.Tab.Text = GetStaticLabelText("TAB_PRODUCTCONTRACT");
                tabCustomer.Tab.Text = GetStaticLabelText("TAB_CUSTOMER");
                tabCompany.Tab.Text = GetStaticLabelText("TAB_COMPANY");

                lnkSubscribe.Text = GetStaticLabelText("SUBSCRIBE");

                // The base implementation is called only after every control on this form has its
                // caption.
                base.LoadTextFromResourceFile();

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "LoadTextFromResourceFiles()");
            }
        }

	}
}
