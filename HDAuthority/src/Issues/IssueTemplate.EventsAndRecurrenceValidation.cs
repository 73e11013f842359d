/*
 * Tracks edits on the issue template form, runs its link, focus and close handlers, and validates
 * the recurrence settings before a save. TrackFormChanges attaches handlers that call
 * base.SetFormChangedFlag, so only changes made after it runs raise the flag. The link handlers
 * open company, customer, category and related-template dialogs and copy the chosen IDs back into
 * fields (intCompanyID, intCustomerID, the category combo) that other parts of the form read. The
 * closing handler passes the template ID to matching IssueTemplateList and RelatedTemplates MDI
 * children and refreshes them. ValidateRecurrencesFields calls the validator for the chosen
 * pattern and then checks the dates and occurrences, stopping at the first failure.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Garrario.HelpDesk.IssueTables;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDeskBus.ErrorHandling;
using System.Security.Principal;
using Garrario.HelpDeskBus.Software;
namespace Garrario.HelpDesk.Issues
{
    public partial class IssueTemplate : MdiFreeFloatChildTemplate
    {

        /// <summary>
        /// Subscribes the edit and recurrence controls to their change handlers. Events only fire
        /// after a subscription exists, so values loaded into the controls before this call do not
        /// mark the form as changed. Each call adds a further subscription, so a handler runs once
        /// for every time this method has run.
        /// </summary>
        private void TrackFormChanges()
        {
            this.cboPriority.SelectedIndexChanged += new System.EventHandler(this.cboPriority_SelectedIndexChanged);
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            this.cboAssignedTo.SelectedIndexChanged += new System.EventHandler(this.cboAssignedTo_SelectedIndexChanged);
            this.cboIssueType.SelectedIndexChanged += new System.EventHandler(this.cboIssueType_SelectedIndexChanged);
            this.txtSummary.TextChanged += new System.EventHandler(this.txtSummary_TextChanged);
            this.txaDescription.TextChanged += new System.EventHandler(this.txaDescription_TextChanged);
            this.txaResolution.TextChanged += new System.EventHandler(this.txaResolution_TextChanged);
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            this.lnkCategory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCategory_LinkClicked);
            this.lnkCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomer_LinkClicked);
            this.lnkCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCompany_LinkClicked);
            this.chkDependent.CheckedChanged += new System.EventHandler(this.chkDependent_CheckedChanged);
            this.dtEndDate.ValueChanged += new System.EventHandler(this.dtEndDate_ValueChanged);
            this.rdoEndAfter.CheckedChanged += new System.EventHandler(this.rdoEndAfter_CheckedChanged);
            this.rdoEndBy.CheckedChanged += new System.EventHandler(this.rdoEndBy_CheckedChanged);
            this.rdoYearlyWeek.CheckedChanged += new System.EventHandler(this.rdoYearlyWeek_CheckedChanged);
            this.rdoYearlyDay.CheckedChanged += new System.EventHandler(this.rdoYearlyDay_CheckedChanged);
            this.cboYearlyWeekNo.SelectedIndexChanged += new System.EventHandler(this.cboYearlyWeekNo_SelectedIndexChanged);
            this.rdoDailyEvery.CheckedChanged += new System.EventHandler(this.rdoDailyEvery_CheckedChanged);
            this.txtDailyDays.TextChanged += new System.EventHandler(this.txtDailyDays_TextChanged);
            this.rdoDailyEveryWeekDay.CheckedChanged += new System.EventHandler(this.rdoDailyEveryWeekDay_CheckedChanged);
            // SelectionChangeCommitted, unlike SelectedIndexChanged, fires only when the user
            // commits a choice, so setting these combos from code does not reach their handlers.
            this.cboYearlyYearWeek.SelectionChangeCommitted += new System.EventHandler(this.cboYearlyYearWeek_SelectionChangeCommitted);
            this.txtYearlyDay.TextChanged += new System.EventHandler(this.txtYearlyDay_TextChanged);
            this.txtWeeklyWeeks.TextChanged += new System.EventHandler(this.txtWeeklyWeeks_TextChanged);
            this.chkWeeklySunday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
            this.chkWeeklyMonday.CheckedChanged += new System.EventHandler(this.chkWeeklyMonday_CheckedChanged);
            this.chkWeeklyTuesday.CheckedChanged += new System.EventHandler(this.chkWeeklyTuesday_CheckedChanged);
            this.chkWeeklyWednesday.CheckedChanged += new System.EventHandler(this.chkWeeklyWednesday_CheckedChanged);
            this.chkWeeklyThursday.CheckedChanged += new System.EventHandler(this.chkWeeklyThursday_CheckedChanged);
            this.chkWeeklyFriday.CheckedChanged += new System.EventHandler(this.chkWeeklyFriday_CheckedChanged);
            this.chkWeeklySaturday.CheckedChanged += new System.EventHandler(this.chkWeeklySaturday_CheckedChanged);
            this.rdoMonthlyDay.CheckedChanged += new System.EventHandler(this.rdoMonthlyDay_CheckedChanged);
            this.txtMonthlyDays.TextChanged += new System.EventHandler(this.txtMonthlyDays_TextChanged);
            this.txtMonthlyMonthsDay.TextChanged += new System.EventHandler(this.txtMonthlyMonthsDay_TextChanged);
            this.rdoMonthlyWeekDay.CheckedChanged += new System.EventHandler(this.rdoMonthlyWeekDay_CheckedChanged);
            this.cboMonthlyWeekNo.SelectionChangeCommitted += new System.EventHandler(this.cboMonthlyWeekNo_SelectionChangeCommitted);
            this.cboMonthlyWeek.SelectionChangeCommitted += new System.EventHandler(this.cboMonthlyWeek_SelectionChangeCommitted);
            this.txtMonthlyMonthsWeek.TextChanged += new System.EventHandler(this.txtMonthlyMonthsWeek_TextChanged);
            this.dtStartDate.ValueChanged += new System.EventHandler(this.dtStartDate_ValueChanged);
        }

        /// <summary>
        /// The priority, category, assigned-to, issue type, summary, description and resolution
        /// handlers below only mark the form as changed; they do not read or check the new value.
        /// </summary>
        private void cboPriority_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        private void cboCategory_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        private void cboAssignedTo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        private void cboIssueType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        private void txtSummary_TextChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        private void txaDescription_TextChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        private void txaResolution_TextChanged(System.Object sender, System.EventArgs e)
        {
            base.SetFormChangedFlag();
        }

        /// <summary>
        /// Marks the form as changed and reloads the assigned-to list for the group now selected.
        /// Convert.ToInt32 turns a null SelectedValue into 0; any exception is logged and shown
        /// through ErrorLogger, and the form stays open.
        /// </summary>
        private void cboGroup_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                base.SetFormChangedFlag();
                this.PopulateUsers(Convert.ToInt32(cboGroup.SelectedValue), 0);
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// The hover handlers set each combo's tooltip to its current displayed text, so the
        /// tooltip always matches the selection at the time of the last hover.
        /// </summary>
        private void cboPriority_MouseHover(System.Object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.cboPriority, this.cboPriority.Text);
        }

        private void cboCategory_MouseHover(System.Object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.cboCategory, this.cboCategory.Text);
        }

        private void cboAssignedTo_MouseHover(System.Object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.cboAssignedTo, this.cboAssignedTo.Text);
        }

        private void cboIssueType_MouseHover(System.Object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.cboIssueType, this.cboIssueType.Text);
        }

        private void cboGroup_MouseHover(System.Object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(this.cboGroup, this.cboGroup.Text);
        }

        /// <summary>
        /// Passes MSG_INACTIVE_PRIORITY to KSMessageBox when the priority flag is set, then clears
        /// the flag, so the message appears at most once each time the flag is set. Unlike the
        /// category, assigned-to and group handlers, the flag is cleared only when the message is
        /// shown.
        /// </summary>
        private void cboPriority_Enter(System.Object sender, System.EventArgs e)
        {
            if (this.bIsInactivePriority == true)
            {
                base.KSMessageBox("MSG_INACTIVE_PRIORITY", this.Text);
                this.bIsInactivePriority = false;
            }
        }

        /// <summary>
        /// The message is shown only if a category is actually selected, but the flag is cleared on
        /// every entry, so a later selection will not bring the message back.
        /// </summary>
        private void cboCategory_Enter(System.Object sender, System.EventArgs e)
        {
            if (this.bIsInactiveCategory == true && this.cboCategory.SelectedValue != null)
            {
                base.KSMessageBox("MSG_INACTIVE_CATEGORY", this.Text);
            }
            this.bIsInactiveCategory = false;
        }

        /// <summary>
        /// Same rule as the category handler: the message needs a non-null selection, and the flag
        /// is cleared whether or not the message was shown.
        /// </summary>
        private void cboAssignedTo_Enter(System.Object sender, System.EventArgs e)
        {
            if (this.bIsInactiveUser == true && this.cboAssignedTo.SelectedValue != null)
            {
                base.KSMessageBox("MSG_INACTIVE_ASSIGNEDTO", this.Text);
            }
            this.bIsInactiveUser = false;
        }

        /// <summary>
        /// Like the priority handler, the flag is cleared only inside the branch that shows
        /// MSG_INACTIVE_ISSUETYPE.
        /// </summary>
        private void cboIssueType_Enter(System.Object sender, System.EventArgs e)
        {
            if (this.bIsInactiveIssueType == true)
            {
                base.KSMessageBox("MSG_INACTIVE_ISSUETYPE", this.Text);
                this.bIsInactiveIssueType = false;
            }
        }

        /// <summary>
        /// Opens the company dialog modally and, if it returns a nonzero CompanyID, stores it in
        /// intCompanyID. Only a positive ID is looked up, and the company name is written into
        /// cboCompany. A negative ID is stored but the combo text stays as it was.
        /// </summary>
        private void lnkCompany_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (Garrario.HelpDesk.Companies.frmCompany objfrmCompany = new Garrario.HelpDesk.Companies.frmCompany(this))
                {
                    objfrmCompany.ShowDialog();
                    // A CompanyID of 0 after the dialog closes means no company was chosen, so
                    // intCompanyID keeps its earlier value.
                    if (objfrmCompany.CompanyID != 0)
                    {
                        this.intCompanyID = objfrmCompany.CompanyID;
                        if (intCompanyID > 0)
                        {
                            Garrario.HelpDeskBus.Company.Company oCompany = new Garrario.HelpDeskBus.Company.Company();
                            IDataReader drCompanyRead = oCompany.GetCompanyByCompanyID(intCompanyID);
                            // Only the first row of the reader is used, and the reader is closed
                            // once it has been read.
                            if (drCompanyRead.Read() == true)
                            {
                                this.cboCompany.Text = drCompanyRead["CO_COMPANY_NAME"].ToString();
                            }
                            drCompanyRead.Close();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// Opens the customer dialog, seeded with the company combo text and intCompanyID. On a
        /// nonzero CustomerID it stores the ID, resets intCompanyID, and then fills the customer
        /// name and company ID from the matching dtCustomers row.
        /// </summary>
        private void lnkCustomer_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string strCustomerName = "";

                strCustomerName = this.cboCompany.Text;
                Garrario.HelpDesk.Customers.frmCustomer objfrmCustomer = new Garrario.HelpDesk.Customers.frmCustomer(this, strCustomerName, intCompanyID);
                objfrmCustomer.ShowDialog();

                if (objfrmCustomer.CustomerID != 0)
                {
                    this.intCustomerID = objfrmCustomer.CustomerID;
                    // Resetting to 0 here makes the intCompanyID == 0 test below always true, so
                    // the company ID is always taken from the customer's row. For example,
                    // customer 42 with CM_COMPANY_ID 7 sets intCompanyID to 7; a null
                    // CM_COMPANY_ID, or no matching row, leaves it at 0.
                    this.intCompanyID = 0;

                    //  Fill the customer field            
                    DataRow[] selRow = dtCustomers.Select("CM_CUSTOMER_ID = " + intCustomerID);
                    // If the customer is not in dtCustomers, the customer combo text is left
                    // unchanged even though intCustomerID has already been replaced.
                    if (selRow.Length > 0)
                    {
                        if (selRow[0]["CM_FULL_NAME"] != DBNull.Value)
                        {
                            this.cboCustomer.Text = selRow[0]["CM_FULL_NAME"].ToString();
                        }

                        if (selRow[0]["CM_COMPANY_ID"] != DBNull.Value && intCompanyID == 0)
                        {
                            intCompanyID = Convert.ToInt32(selRow[0]["CM_COMPANY_ID"]);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// Opens the category list modally with the current category preselected, and reloads and
        /// reselects the categories if the dialog comes back with a nonzero SelCategory.
        /// </summary>
        private void lnkCategory_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Garrario.HelpDesk.IssueTables.IssueCategoriesList ofrmIssueCategoriesList = new IssueCategoriesList();
                // DBNull, null and the value "0" all mean no category, so the list is given -1.
                // Any other value is cast directly to int, which needs SelectedValue to hold a
                // boxed int.
                if (this.cboCategory.SelectedValue == DBNull.Value || this.cboCategory.SelectedValue == null || this.cboCategory.SelectedValue.ToString() == "0")
                {
                    ofrmIssueCategoriesList.SelCategory = -1;
                }
                else
                {
                    ofrmIssueCategoriesList.SelCategory = (int)this.cboCategory.SelectedValue;
                }
                
                ofrmIssueCategoriesList.OpenedFromTemplate = true;
                ofrmIssueCategoriesList.Owner = this;
                ofrmIssueCategoriesList.ShowDialog();
                
                // A nonzero SelCategory causes the categories to be fetched again through
                // objIssueTemplate.GetCategories and the combo to be rebuilt. This picks up
                // categories added in the dialog before the returned ID is selected.
                if (ofrmIssueCategoriesList.SelCategory != 0)
                {
                    dtCategories = objIssueTemplate.GetCategories();
                    this.PopulateCategories(0);
                    this.cboCategory.SelectedValue = ofrmIssueCategoriesList.SelCategory;
                }
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// Group follows the category rule: the message needs a non-null selection, and the flag is
        /// always cleared.
        /// </summary>
        private void cboGroup_Enter(System.Object sender, System.EventArgs e)
        {
            if (this.bIsInactiveGroup == true && this.cboGroup.SelectedValue != null)
            {
                base.KSMessageBox("MSG_INACTIVE_GROUP", this.Text);
            }
            this.bIsInactiveGroup = false;
        }

        /// <summary>
        /// Opens a non-modal RelatedTemplates MDI child for this template and disables the link
        /// until that window is disposed, so only one such window is opened from this form at a
        /// time.
        /// </summary>
        private void lnkRelatedTemplates_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                RelatedTemplates frmRelatedTemplates = new RelatedTemplates();
                
                // A saved template (nonzero IssueTemplateID) gives the new window this form's own
                // owner; an unsaved one makes this form the owner.
                if (IssueTemplateID != 0)
                {
                    frmRelatedTemplates.Owner = Owner;
                }
                else
                {
                    frmRelatedTemplates.Owner = this;
                }
                
                // The window ID joins hour, minute, second and millisecond without zero padding.
                // For example, 9:05:07.042 gives "9"+"5"+"7"+"42" = "95742". The largest value,
                // "235959999", still fits in an int.
                string WindowID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);

                frmRelatedTemplates.RelatedTemplatesWindowID = Convert.ToInt32(WindowID);
                // Gives the child this form's window ID, which the closing handler compares
                // against RelatedTemplatesListWindowID values.
                frmRelatedTemplates.RelatedTemplatesListWindowID = intIssueTemplateWindowID;
                frmRelatedTemplates.MdiParent = this.MdiParent;
                frmRelatedTemplates.TemplateID = Convert.ToInt32(this.IssueTemplateID);

                frmRelatedTemplates.Show();
                this.lnkRelatedTemplates.Enabled = false;
                // The Disposed handler is what turns the link back on when the related-templates
                // window closes.
                frmRelatedTemplates.Disposed += new EventHandler(winRelatedTemplates_Disposed);
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        } 

        /// <summary>
        /// Turns the related-templates link back on when that window is disposed. The IsDisposed
        /// check covers the case where this form was disposed first, so its controls are not
        /// touched.
        /// </summary>
        private void winRelatedTemplates_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (this.IsDisposed == false)
                {
                    EnableRelatedTemplatesLink();
                }
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), this.Text, "winRelatedTemplates_Disposed");
            }
        }

        private void chkDependent_CheckedChanged(object sender, EventArgs e)
        {
            base.SetFormChangedFlag();
        } 
        /// <summary>
        /// Public so code outside this form can turn the related-templates link back on; the
        /// Disposed handler also calls it.
        /// </summary>
        public void EnableRelatedTemplatesLink()
        {
            this.lnkRelatedTemplates.Enabled = true;
        }
        /// <summary>
        /// On closing, makes four passes over the MDI children and, in each, updates and refreshes
        /// the first matching window only, because each loop breaks at its first match. The order
        /// is: the list with this form's list window ID, the RelatedTemplates window at the ID
        /// difference, the first IssueTemplateList of any ID, and then the RelatedTemplates window
        /// at intReletaedIssueTemplateSecondWindowID itself. A missing MdiParent throws, and the
        /// error is logged by the catch.
        /// </summary>
        private void IssueTemplate_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.IsDisposed == false)
                {
                    for (int Cnt = 0; Cnt < this.MdiParent.MdiChildren.Length; Cnt++)
                    {
                        // The cast to IssueTemplateList is only reached after the Name check,
                        // because the && stops evaluating once the Name comparison is false.
                        if (this.MdiParent.MdiChildren[Cnt].Name == "IssueTemplateList" && ((IssueTemplateList)this.MdiParent.MdiChildren[Cnt]).MDIIssueTemplateWindowID == intIssueTemplateListWindowID)
                        {

                            ((IssueTemplateList)this.MdiParent.MdiChildren[Cnt]).ModifiedIssueTemplate = IssueTemplateID;
                            ((IssueTemplateList)this.MdiParent.MdiChildren[Cnt]).Refresh();
                            break;

                        }
                    }

                    for (int Cnt = 0; Cnt < this.MdiParent.MdiChildren.Length; Cnt++)
                    {
                        // The match is against the difference between the two window ID fields,
                        // not either field alone. For example, 500 - 200 finds the window whose
                        // RelatedTemplatesListWindowID is 300.
                        if (this.MdiParent.MdiChildren[Cnt].Name == "RelatedTemplates" && ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).RelatedTemplatesListWindowID == intReletaedIssueTemplateSecondWindowID - intIssueTemplateSecondWindowID)
                        {
                            // The ID passed back is IssueTemplateID if set, otherwise
                            // ParentTemplate, otherwise InsertAboveTemplate. For example,
                            // IssueTemplateID 0 with ParentTemplate 15 sends 15.
                            if (IssueTemplateID != 0)
                            {
                                ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).ModifiedTemplateID = IssueTemplateID;
                            }
                            else if (ParentTemplate != 0)
                            {
                                ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).ModifiedTemplateID = ParentTemplate;
                            }
                            else
                            {
                                ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).ModifiedTemplateID = InsertAboveTemplate;
                            }
                            ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).Refresh();
                            break;
                        }
                        
                    }

                    for (int Cnt = 0; Cnt < this.MdiParent.MdiChildren.Length; Cnt++)
                    {

                        // This pass has no window ID test, so the first IssueTemplateList in
                        // MdiChildren order gets the ID, even when it is the same window already
                        // updated in the first pass.
                        if (this.MdiParent.MdiChildren[Cnt].Name == "IssueTemplateList")
                        {

                            ((IssueTemplateList)this.MdiParent.MdiChildren[Cnt]).ModifiedIssueTemplate = IssueTemplateID;
                            ((IssueTemplateList)this.MdiParent.MdiChildren[Cnt]).Refresh();
                            break;

                        }
                    }

                    for (int Cnt = 0; Cnt < this.MdiParent.MdiChildren.Length; Cnt++)
                    {

                        // Uses the same ID fallback as the second pass, but matches
                        // intReletaedIssueTemplateSecondWindowID directly.
                        if (this.MdiParent.MdiChildren[Cnt].Name == "RelatedTemplates" && ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).RelatedTemplatesListWindowID == intReletaedIssueTemplateSecondWindowID)
                        {
                            if (IssueTemplateID != 0)
                            {
                                ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).ModifiedTemplateID = IssueTemplateID;
                            }
                            else if (ParentTemplate != 0)
                            {
                                ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).ModifiedTemplateID = ParentTemplate;
                            }
                            else
                            {
                                ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).ModifiedTemplateID = InsertAboveTemplate;
                            }

                            ((RelatedTemplates)this.MdiParent.MdiChildren[Cnt]).Refresh();
                            break;
                        }
                        
                    }
   
                }
                
            }
            catch (Exception Ex)
            {
                ErrorLogger.LogErrorWithMsgBox(Ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }

        /// <summary>
        /// Returns true for the digits 0 to 9 and for the backspace, copy, paste and cut key codes
        /// in KS.KeyStroke, and false for anything else. For example, '5' gives true and 'a' gives
        /// false.
        /// </summary>
        private bool IsNumericBasedEntry(char chrValue)
        {
            if ((chrValue < '0' || chrValue > '9'))
            {
                if ((chrValue != (char)KS.KeyStroke.intKeyStroke.clsBacksp && chrValue != (char)KS.KeyStroke.intKeyStroke.clsCopy && chrValue != (char)KS.KeyStroke.intKeyStroke.clsPaste && chrValue != (char)KS.KeyStroke.intKeyStroke.clsCut))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true at once when the template is not recurring. Otherwise it runs the validator
        /// for the chosen pattern and then checks the start date, the end date and the occurrences.
        /// Each failure passes a message key to KSMessageBox, focuses the control at fault and
        /// returns false.
        /// </summary>
        bool ValidateRecurrencesFields()
        {
            // This starts as false, so a recurring template with none of the four pattern radios
            // checked returns false without any message.
            bool blReturnValue = false;

            if (this.chkIsRecurring.Checked == true)
            {
                if (this.rdoDaily.Checked == true)
                {
                    blReturnValue = ValidateDaily();
                }
                else if (this.rdoWeekly.Checked == true)
                {
                    blReturnValue = ValidateWeekly();
                }
                else if (this.rdoMonthly.Checked == true)
                {
                    blReturnValue = ValidateMonthly();
                }
                else if (this.rdoYearly.Checked == true)
                {
                    blReturnValue = ValidateYearly();
                }

                // The date and end checks run only after the pattern validator has passed, so the
                // user sees one message at a time.
                if (blReturnValue == true)
                {
                    if (this.dtStartDate.Text == "")
                    {
                        KSMessageBox("MSG_ENTER_START_DATE", this.Text, MessageBoxButtons.OK);
                        this.dtStartDate.Focus();
                        return false;
                    }

                    if(blnNewRecurringIssue ==true)                      
                    {                         
                        // Converting today's short date string back to a DateTime gives today at
                        // midnight. A start date of today therefore passes, and only earlier dates
                        // fail. Both texts are parsed with the current culture.
                        if (Convert.ToDateTime(this.dtStartDate.Text) < Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                        {
                            KSMessageBox("MSG_START_DATE_GREATER_CURRENT_DATE", this.Text, MessageBoxButtons.OK);
                            this.dtStartDate.Focus();
                            return false;
                        }

                        // For a new recurring template with End-by chosen, the end date is checked
                        // here and again in the End-by branch below. Because the first failure
                        // returns, the message is still shown only once.
                        if (this.rdoEndBy.Checked)
                        {
                            if (this.dtEndDate.Text == "")
                            {
                                KSMessageBox("MSG_ENTER_END_DATE", this.Text, MessageBoxButtons.OK);
                                this.dtEndDate.Focus();
                                return false;
                            }

                            if ((Convert.ToDateTime(this.dtStartDate.Text) > Convert.ToDateTime(this.dtEndDate.Text)))
                            {
                                KSMessageBox("MSG_START_DATE_LESS_THAN_END_DATE", this.Text, MessageBoxButtons.OK);
                                this.dtEndDate.Focus();
                                return false;
                            }
                        }
                    }

                    // An existing template has its start date checked against today only when
                    // blnRecurrenceChanged is set. An unchanged existing recurrence may keep a
                    // start date in the past.
                    if (blnRecurrenceChanged ==true && !blnNewRecurringIssue)
                    {
                        if (Convert.ToDateTime(this.dtStartDate.Text) < Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                        {
                            KSMessageBox("MSG_START_DATE_GREATER_CURRENT_DATE", this.Text, MessageBoxButtons.OK);
                            this.dtStartDate.Focus();
                            return false;
                        }     
                    }

                    // End-after needs a nonzero occurrence count. Empty text and 0 get different
                    // messages. End-by needs an end date that is not earlier than the start date;
                    // an end date equal to the start date passes.
                    if (this.rdoEndAfter.Checked) 
                    {
                        if (this.txtOccurrences.Text == "")
                        {
                            KSMessageBox("MSG_ENTER_OCCURRENCES", this.Text, MessageBoxButtons.OK);
                            this.txtOccurrences.Focus();
                            return false;
                        }
                        if (Convert.ToInt32(this.txtOccurrences.Text) == 0)
                        {
                            KSMessageBox("MSG_ENTER_VALID_OCCURRENCES", this.Text, MessageBoxButtons.OK);
                            this.txtOccurrences.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (this.rdoEndBy.Checked)
                        {
                            if (this.dtEndDate.Text == "")
                            {
                                KSMessageBox("MSG_ENTER_END_DATE", this.Text, MessageBoxButtons.OK);
                                this.dtEndDate.Focus();
                                return false;
                            }

                            if ((Convert.ToDateTime(this.dtStartDate.Text) > Convert.ToDateTime(this.dtEndDate.Text)))
                            {
                                KSMessageBox("MSG_START_DATE_LESS_THAN_END_DATE", this.Text, MessageBoxButtons.OK);
                                this.dtEndDate.Focus();
                                return false;
                            }
                        }                     
                    }
                }
            }
            else
            {
                blReturnValue = true;
            }
            
            return blReturnValue;
        }
        /// <summary>
        /// Only the every-N-days option takes user input; when the every-weekday option is chosen
        /// there is nothing to check and the method returns true.
        /// </summary>
        bool ValidateDaily()
        {
            if (this.rdoDailyEvery.Checked == true)
            {
                // Empty text is tested before Convert.ToInt32, so an empty box gets its own
                // message instead of reaching the conversion.
                if (this.txtDailyDays.Text == "")
                {
                    KSMessageBox("MSG_ENTER_DAYS", this.Text, MessageBoxButtons.OK);
                    this.txtDailyDays.Focus();
                    return false;
                }
                if (Convert.ToInt32(this.txtDailyDays.Text) == 0)
                {
                    KSMessageBox("MSG_ENTER_VALID_DAY", this.Text, MessageBoxButtons.OK);
                    this.txtDailyDays.Focus();
                    return false;
                }
            }

            


            return true;
        }

        /// <summary>
        /// Weekly recurrence needs a nonzero week interval and at least one weekday box checked.
        /// Focus goes to the Sunday box when none is checked.
        /// </summary>
        bool ValidateWeekly()
        {
            if (this.txtWeeklyWeeks.Text == "")
            {
                KSMessageBox("MSG_ENTER_WEEK", this.Text, MessageBoxButtons.OK);
                this.txtWeeklyWeeks.Focus();
                return false;
            }
            if (Convert.ToInt32(this.txtWeeklyWeeks.Text) == 0)
            {
                KSMessageBox("MSG_ENTER_VALID_WEEK", this.Text, MessageBoxButtons.OK);
                this.txtWeeklyWeeks.Focus();
                return false;
            }
            if (this.chkWeeklySunday.Checked == false && this.chkWeeklyMonday.Checked == false && this.chkWeeklyTuesday.Checked == false && this.chkWeeklyWednesday.Checked == false && this.chkWeeklyThursday.Checked == false && this.chkWeeklyFriday.Checked == false && this.chkWeeklySaturday.Checked == false)
            {
                KSMessageBox("MSG_SELECT_DAY", this.Text, MessageBoxButtons.OK);
                this.chkWeeklySunday.Focus();
                return false;
            }


            return true;
        }

        /// <summary>
        /// For day-of-month, the day must be in the range 1 to 31 and the month interval must be
        /// nonzero. For the weekday-of-month option, only the month interval is checked, because
        /// week number and weekday come from combos. A day such as 31 passes here even for months
        /// that are shorter.
        /// </summary>
        bool ValidateMonthly()
        {
            if (this.rdoMonthlyDay.Checked == true)
            {
                if (this.txtMonthlyDays.Text == "")
                {
                    KSMessageBox("MSG_ENTER_DAY_OF_MONTH", this.Text, MessageBoxButtons.OK);
                    this.txtMonthlyDays.Focus();
                    return false;
                }
                // Day 0 and days above 31 share MSG_ENTER_VALID_DAY. For example, 32 fails, and 31
                // passes whatever the month interval.
                if (Convert.ToInt32(this.txtMonthlyDays.Text) == 0 || Convert.ToInt32(this.txtMonthlyDays.Text) > 31)
                {
                    KSMessageBox("MSG_ENTER_VALID_DAY", this.Text, MessageBoxButtons.OK);
                    this.txtMonthlyDays.Focus();
                    return false;
                }
                if (this.txtMonthlyMonthsDay.Text == "")
                {
                    KSMessageBox("MSG_ENTER_RECURRING_MONTHS", this.Text, MessageBoxButtons.OK);
                    this.txtMonthlyMonthsDay.Focus();
                    return false;
                }
                if (Convert.ToInt32(this.txtMonthlyMonthsDay.Text) == 0)
                {
                    KSMessageBox("MSG_ENTER_VALID_RECURRING_MONTHS", this.Text, MessageBoxButtons.OK);
                    this.txtMonthlyMonthsDay.Focus();
                    return false;
                }
            }
            else if (this.rdoMonthlyWeekDay.Checked == true)
            {
                if (this.txtMonthlyMonthsWeek.Text == "")
                {
                    KSMessageBox("MSG_ENTER_RECURRING_MONTHS", this.Text, MessageBoxButtons.OK);
                    this.txtMonthlyMonthsWeek.Focus();
                    return false;
                }
                if (Convert.ToInt32(this.txtMonthlyMonthsWeek.Text) == 0)
                {
                    KSMessageBox("MSG_ENTER_VALID_RECURRING_MONTHS", this.Text, MessageBoxButtons.OK);
                    this.txtMonthlyMonthsWeek.Focus();
                    return false;
                }
            }

            
            return true;
        }

        /// <summary>
        /// Checks the yearly day-of-month option against the real length of the chosen month. The
        /// week-based yearly option is not checked here.
        /// </summary>
        bool ValidateYearly()
        {
            int iDay = 0;
            int iMonth = 0;
            if (this.rdoYearlyDay.Checked == true)
            {
                if (this.txtYearlyDay.Text == "")
                {
                    KSMessageBox("MSG_ENTER_DAY_OF_MONTH", this.Text, MessageBoxButtons.OK);
                    this.txtYearlyDay.Focus();
                    return false;
                }
                if (Convert.ToInt32(this.txtYearlyDay.Text) == 0)
                {
                    KSMessageBox("MSG_ENTER_VALID_DAY", this.Text, MessageBoxButtons.OK);
                    this.txtYearlyDay.Focus();
                    return false;
                }

                iDay = Convert.ToInt32(this.txtYearlyDay.Text);
                // The month combo's SelectedValue counts from 0, so 1 is added to get the calendar
                // month. For example, a value of 1 gives month 2, February. The cast needs a boxed
                // int.
                iMonth = (int)this.cboYearlyYearDay.SelectedValue + 1;

                // DateTime.MinValue.Year is year 1, which is not a leap year, so February allows
                // at most 28 days. For example, day 29 with month 2 fails, and day 31 with month 4
                // fails because April has 30 days.
                if (iDay > DateTime.DaysInMonth(DateTime.MinValue.Year, iMonth))
                {
                    KSMessageBox("MSG_ENTER_VALID_DAY", this.Text, MessageBoxButtons.OK);
                    this.txtYearlyDay.Focus();
                    return false;
                }
            }

            


            return true;

        }

        
    }
}
