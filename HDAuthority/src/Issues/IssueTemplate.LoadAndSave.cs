using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDesk.Common;
using Infragistics.Win;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.ErrorHandling;
using System.Data.SqlClient;
using IBusIssueTemplate = Garrario.HelpDeskBus.Issues.IssueTemplate;

namespace Garrario.HelpDesk.Issues
{
    public partial class IssueTemplate : MdiFreeFloatChildTemplate
    {
        #region Initialization
        /// <summary>
        /// Initializes the text for controls from the resource files.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            btnOK.Text = base.GetDBLabelText("BTN_OK");
            btnCancel.Text = base.GetDBLabelText("BTN_CANCEL");
            this.tabctrlIssue.Tabs["Description"].Text =  base.GetStaticLabelText("TAB_DESCRIPTION");
			this.tabctrlIssue.Tabs["Resolution"].Text = base.GetStaticLabelText("TAB_RESOLUTION");
			this.tabctrlIssue.Tabs["Issue"].Text = base.GetStaticLabelText("TAB_GENERAL");

            lnkRelatedTemplates.Text = base.GetStaticLabelText("RELATEDTEMPLATES");
            lblPriority.Text = base.GetDBLabelText("IT_PRIORITY_ID");
            lnkCategory.Text = base.GetDBLabelText("IT_CATEGORY");
            lblAssignedTo.Text = base.GetDBLabelText("IS_ASSIGNED_USER_ID_DISPLAY");
            lblIssueType.Text = base.GetDBLabelText("IS_ISSUE_TYPE_ID"); 
            lblSummary.Text = base.GetDBLabelText("IT_SUMMARY");
			lblGroup.Text = base.GetDBLabelText("IT_ASSIGNED_GROUP");
			chkDependent.Text = base.GetDBLabelText("IT_DEPENDENT_ON_PARENT");
            chkIsRecurring.Text = base.GetStaticLabelText("GENERATE_ISSUE");
			grpRecurrence.Text=base.GetStaticLabelText("RECURRENCE");
			rdoAutomaticallyOpen.Text  = base.GetStaticLabelText("AUTOMATICALLY_OPEN_ISSUE");
			rdoPromptOpen.Text = base.GetStaticLabelText("PROMPT_BEFORE_OPENING");
			grpRecurrencePattern.Text = base.GetStaticLabelText("RECURRENCE_PATTERN");
			rdoDaily.Text = base.GetStaticLabelText("DAILY");
			rdoWeekly.Text = base.GetStaticLabelText("WEEKLY");
			rdoMonthly.Text = base.GetStaticLabelText("MONTHLY");
			rdoYearly.Text = base.GetStaticLabelText("YEARLY");
			rdoDailyEvery.Text = base.GetDBLabelText("EVERY");
			lblDailyDays.Text = base.GetStaticLabelText("DAYS");
			rdoDailyEveryWeekDay.Text = base.GetStaticLabelText("EVERY_WEEKDAY");
			lblWeeklyRecurEvery.Text = base.GetStaticLabelText("RECUR_EVERY");
			lblWeeklyWeeksOn.Text = base.GetStaticLabelText("WEEKS_ON");
			chkWeeklySunday.Text = base.GetDBLabelText("SUNDAY");
			chkWeeklyMonday.Text = base.GetDBLabelText("MONDAY");
			chkWeeklyTuesday.Text = base.GetDBLabelText("TUESDAY");
			chkWeeklyWednesday.Text = base.GetDBLabelText("WEDNESDAY");
			chkWeeklyThursday.Text = base.GetDBLabelText("THURSDAY");
			chkWeeklyFriday.Text = base.GetDBLabelText("FRIDAY");
			chkWeeklySaturday.Text = base.GetDBLabelText("SATURDAY");
			rdoMonthlyDay.Text = base.GetDBLabelText("DAY");
			lblMonthlyOfEveryDay.Text = base.GetStaticLabelText("OF_EVERY");
			lblMonthlyMonthsDay.Text = base.GetStaticLabelText("MONTHS");
			rdoMonthlyWeekDay.Text = base.GetDBLabelText("THE");
			lblMonthlyOfEveryWeek.Text = base.GetStaticLabelText("OF_EVERY");
			lblMonthlyMonthsWeek.Text = base.GetStaticLabelText("MONTHS");
			rdoYearlyDay.Text = base.GetDBLabelText("EVERY");
			rdoYearlyWeek.Text = base.GetDBLabelText("THE");
			lblYearlyOf.Text = base.GetDBLabelText("OF");
			grpRecurrenceRange.Text=base.GetStaticLabelText("RANGE_OF_RECURRENCE");
			lblStartDate.Text=base.GetStaticLabelText("START");
			rdoEndAfter.Text=base.GetStaticLabelText("END_AFTER");
			lblOccurrences.Text=base.GetStaticLabelText("OCCURRENCES");
			rdoEndBy.Text=base.GetStaticLabelText("END_BY");
			lblDaysInAdvance.Text=base.GetStaticLabelText("DAYS_IN_ADVANCE");

			//Set window text
			if (intIssueTemplateID==0)
			{
				// The caption shows Add for a new template (ID 0) and Edit otherwise, so
				// intIssueTemplateID must be set before the form loads.
				this.Text = base.GetStaticLabelText("Caption") + " - " + base.GetDBLabelText("BTN_ADD");
			}
			else
			{
				this.Text = base.GetStaticLabelText("Caption") + " - " + base.GetDBLabelText("BTN_EDIT");
			}
        }

        /// <summary>
        /// Displays the Issue template form.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arg object.</param>
        private void IssueTemplate_Load(object sender, System.EventArgs e)
        {
            try
            {
                // load all the captions
                LoadTextFromResourceFiles();
                // get all the issue templtes
                dtIssueTemplate = objIssueTemplate.GetIssueTemplateDetail();
                // get all the template text
                dtIssueTemplatetext = objIssueTemplate.GetIssueTemplateText();
                // get all the users
                dtUsers = objIssueTemplate.GetUsers();
                // get all the priorities
                dtPriorities = objIssueTemplate.GetPriorities();
                // get all the issue categories
                dtCategories = objIssueTemplate.GetCategories();
                // get all the issue types
                dtIssueTypes = objIssueTemplate.GetIssueTypes();
                // get all the issue groups
                dtGroups = objIssueTemplate.GetGroups();
                //get all the customers
                dtCustomers = objIssue.GetCustomersSorted();
                // Companies are loaded sorted here; PopulateCompanies filters this table and does
                // not query again.
                dtCompanies = objIssue.GetCompaniesSorted();
                // bind the priorities 
                PopulatePriorities(0);
                // bind the Categories
                PopulateCategories(0);
                // bind the groups
                PopulateGroups(0);
                // bind the customers
                PopulateCustomers(0);
                PopulateCompanies(0);
                // bind the issue types
                PopulateIssueTypes(0);
                // The recurrence combo is filled before LoadDefaultValues sets the default
                // recurrence values.
                PopulateRecurrenceCombo();
                // load the default recurrence values in the recurrence tab
                LoadDefaultValues("Load");

                SysParms objSysParms = new SysParms();
                // Only the value "1" turns customer filtering on; any other value turns it off.
                if (objSysParms.GetSystemParm("FilterCustomers")=="1")
                {
                    blnFilterCustomers=true;
                }
                else
                {
                    blnFilterCustomers=false;
                }
                // A non-zero template ID means edit mode: existing values are loaded, and
                // recurrences are loaded only for recurring templates.
                if (intIssueTemplateID!=0)
                {
                    // populate the details -> Edit mode
                    PopulateTemplateDetails();
                    lnkRelatedTemplates.Enabled = true;
                    // load the recurring templates
                    if (chkIsRecurring.Checked==true)
                        LoadRecurringIssues();
                }
                else
                {
                    // Check whether the item being added is a parent or a child
                    if (IsChildTemplate==true)
                    {
                        lnkRelatedTemplates.Enabled = false;
                        //Enable the dependent checkbox since the item being added is a child
                        chkDependent.Enabled = true;
                    }
                    else
                    {
                        lnkRelatedTemplates.Enabled = true;
                        //Disable the dependent checkbox
                        chkDependent.Enabled = false;
                    }
                    // disable the related templates link since the template is just being added
                    lnkRelatedTemplates.Enabled = false;
                    // initialize the group with the default group - Administrators.
                    cboGroup.SelectedValue=1;
                    if (cboGroup.SelectedValue != null)
                        PopulateUsers(Convert.ToInt32(cboGroup.SelectedValue), 0);
                }
                // These run after every combo has been filled and selected.
                TrackFormChanges();
                FormEvents();
                PerformSecurityPrivChecks();
            }
            catch(Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample","ErrorHandling_Load");
            }
        }

        private void PerformSecurityPrivChecks()
        {
            // Without this permission the Recurrence tab is disabled; all other tabs are
            // unchanged.
            if (!CommonUtils.UserHasPermission("Issue.Recurring.Access"))
            {
                tabctrlIssue.Tabs["Recurrence"].Enabled = false;
            }
        }
        #endregion

        #region Events
        public override void CancelForm()
        {
            base.CancelForm();
        }

        /// <summary>
        /// Saves all the changes in the form.
        /// </summary>
        public override void SaveForm()
        {
            try
            {
                // The base save runs before any validation here, so it also runs when the summary
                // is empty or the recurrence fields fail.
                base.SaveForm();
                // The text is trimmed, so a summary of only spaces is rejected too.
                if (txtSummary.Text.Trim() == "")
                {
                    base.KSMessageBox("MSG_ENTER_SUMMARY", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
                    txtSummary.Focus();
                    return;
                }
                if(ValidateRecurrencesFields())
                {
					bool _blnIsProcessCompleted = true;
					bool _blnIsSave = SaveIssueTemplate();
					// Recurrence data is saved whenever it changed, even if the template save
					// failed. The form closes only when both steps report success.
					if (blnRecurrenceChanged)
					{
						_blnIsProcessCompleted = SaveRecurringIssues();
					}
					if (_blnIsSave == true)
					{
						if (_blnIsProcessCompleted == true)
						{
							//close the form
							base.CancelForm();
						}
					}
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample","ErrorHandling_Load");
            }
        }
        #endregion

        #region Utilities
        /// <summary>
		/// Control to populate the customers
		/// </summary>
		/// <param name="CustomerID"></param>
		private void PopulateCustomers(int CustomerID)
		{
			try
			{
				//if customer is not there
				if (CustomerID == 0)
				{
					DataRow[] dr;
					// Only active customers are listed, after a blank row with ID 0 at index 0, so
					// "no customer" can be chosen and is saved as 0.
					dr = dtCustomers.Select("CM_INACTIVE = 0");
					//clone the customer table
					DataTable dt = dtCustomers.Clone();
					DataRow drEmptyDataItem;
					//inser the new empty data row
					drEmptyDataItem = dt.NewRow();
					drEmptyDataItem["CM_CUSTOMER_ID"] = 0;
					drEmptyDataItem["CM_FULL_NAME"] = "";
					drEmptyDataItem["CM_INACTIVE"] = 0;
					dt.Rows.InsertAt(drEmptyDataItem, 0);
					if (dr != null)
					{
						for (int i = 0; i < dr.Length; i++)
						{
							DataRow drCopy = dt.NewRow();
							// Values are copied through ItemArray because a DataRow can belong to
							// only one table.
							drCopy.ItemArray = dr[i].ItemArray;
							dt.Rows.Add(drCopy);
						}
					}
					//set the value member and the display member
					cboCustomer.ValueMember = "CM_CUSTOMER_ID";
					cboCustomer.DisplayMember = "CM_FULL_NAME";
					//set the data sourc to the combo box
					cboCustomer.DataSource = dt;
				}
				else
				{
					//set the bool variable to true
					bIsInactivePriority = true;
					DataRow[] dr;

					// The stored customer is kept even when inactive. For example, inactive
					// customer 42 still appears, so an edited template can show its saved value.
					// This list has no blank row and is sorted by name.
					dr = dtCustomers.Select("CM_INACTIVE = 0 OR CM_CUSTOMER_ID = " + CustomerID, "CM_FULL_NAME");
					//Clone the customer table
					DataTable dt = dtCustomers.Clone();
					if (dr != null)
					{
						for (int i = 0; i < dr.Length; i++)
						{
							DataRow drCopy = dt.NewRow();
							drCopy.ItemArray = dr[i].ItemArray;
							dt.Rows.Add(drCopy);
						}
					}
					//set the value and display member for the combo box
					cboCustomer.ValueMember = "CM_CUSTOMER_ID";
					cboCustomer.DisplayMember = "CM_FULL_NAME";
					cboCustomer.DataSource = dt;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample","ErrorHandling_Load");
			}
		}

        /// <summary>
        /// Filters the customers
        /// </summary>
        /// <param name="intCompanyID"></param>
        private void PopulateCustomersFilterCompany(int intCompanyID)
        {
            try
            {
                System.Text.StringBuilder strFilter = new System.Text.StringBuilder();
                strFilter.Append("CM_INACTIVE = 0 ");
                // The company filter is applied only for IDs above 0; 0 lists every active
                // customer.
                if (intCompanyID > 0) { strFilter.Append("AND CM_COMPANY_ID = " + intCompanyID); }
                System.Data.DataRow[] dr = dtCustomers.Select(strFilter.ToString());

                //clone the customer table
                DataTable dt = dtCustomers.Clone();
                DataRow drEmptyDataItem;
                //inser the new empty data row
                drEmptyDataItem = dt.NewRow();
                drEmptyDataItem["CM_CUSTOMER_ID"] = 0;
                drEmptyDataItem["CM_FULL_NAME"] = "";
                drEmptyDataItem["CM_INACTIVE"] = 0;
                dt.Rows.InsertAt(drEmptyDataItem, 0);
                if (dr != null)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        DataRow drCopy = dt.NewRow();
                        drCopy.ItemArray = dr[i].ItemArray;
                        dt.Rows.Add(drCopy);
                    }
                }
                //set the value member and the display member
                cboCustomer.ValueMember = "CM_CUSTOMER_ID";
                cboCustomer.DisplayMember = "CM_FULL_NAME";
                //set the data sourc to the combo box
                cboCustomer.DataSource = dt;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }

        }
        /// <summary>
		/// Populates Companies
		/// </summary>
		/// <param name="CompanyID"></param>
		private void PopulateCompanies(int CompanyID)
		{
			try
			{
				//if company is not there
				if (CompanyID == 0)
				{
					DataRow[] dr;
					// Same pattern as customers: active companies only, with a blank row of ID 0
					// first.
					dr = dtCompanies.Select("CO_INACTIVE = 0");
					//clone the company table
					DataTable dt = dtCompanies.Clone();
					DataRow drEmptyDataItem;
					//inser the new empty data row
					drEmptyDataItem = dt.NewRow();
					drEmptyDataItem["CO_COMPANY_ID"] = 0;
					drEmptyDataItem["CO_COMPANY_NAME"] = "";
					drEmptyDataItem["CO_INACTIVE"] = 0;
					dt.Rows.InsertAt(drEmptyDataItem, 0);
					if (dr != null)
					{
						for (int i = 0; i < dr.Length; i++)
						{
							DataRow drCopy = dt.NewRow();
							drCopy.ItemArray = dr[i].ItemArray;
							dt.Rows.Add(drCopy);
						}
					}
					//set the value member and the display member
					cboCompany.ValueMember = "CO_COMPANY_ID";
					cboCompany.DisplayMember = "CO_COMPANY_NAME";
					//set the data sourc to the combo box
					cboCompany.DataSource = dt;
				}
				else
				{
					//set the bool variable to true
					bIsInactivePriority = true;
					DataRow[] dr;
					// The stored company is kept in the list even if inactive, sorted by name,
					// with no blank row.
					dr = dtCompanies.Select("CO_INACTIVE = 0 OR CO_COMPANY_ID = " + CompanyID, "CO_COMPANY_NAME");
					//Clone the company table
					DataTable dt = dtCompanies.Clone();
					if (dr != null)
					{
						for (int i = 0; i < dr.Length; i++)
						{
							DataRow drCopy = dt.NewRow();
							drCopy.ItemArray = dr[i].ItemArray;
							dt.Rows.Add(drCopy);
						}
					}
					//set the value and display member for the combo box
					cboCompany.ValueMember = "CO_COMPANY_ID";
					cboCompany.DisplayMember = "CO_COMPANY_NAME";
					cboCompany.DataSource = dt;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample","ErrorHandling_Load");
			}
		}

        /// <summary>
		/// Displays the details of the selected issue
		/// </summary>
		private void PopulateTemplateDetails()
		{
			try
			{
				//get the issue details
				DataTable dtIssueHelp = objIssueTemplate.GetIssueTemplateEditDetail(intIssueTemplateID);
				if (dtIssueHelp != null)
				{
					int i ;
					for(i=0;i<dtIssueHelp.Rows.Count;i++)
					{
						// The first row matching this template supplies the field values, and the
						// break stops the loop there.
						if(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_TEMPLATE_ID"]) == intIssueTemplateID)
						{
							if(dtIssueHelp.Rows[i]["IT_PARENT_TEMPLATE_NO"] != System.DBNull.Value)
							{
								//check whether the Issue has a parent
								if(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_PARENT_TEMPLATE_NO"]) != 0)
								{
									chkDependent.Enabled = true;
								}
								else
								{
									//disable the dependent checkbox
									chkDependent.Enabled = false;
								}
							}
							else
							{
								//disable the dependent checkbox
								chkDependent.Enabled = false;
							}
							// is dependent
							if(dtIssueHelp.Rows[i]["IT_DEPENDENT_ON_PARENT"] != System.DBNull.Value)
							{
								if(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_DEPENDENT_ON_PARENT"])==0)
									chkDependent.Checked = false;
								else
									chkDependent.Checked = true;
							}
							else
								chkDependent.Checked=false;
							//priority
							if (dtIssueHelp.Rows[i]["IT_PRIORITY_ID"] != System.DBNull.Value)
							{
								// If the saved ID is not in the active list, SelectedValue stays
								// null. The list is then rebuilt to include that inactive ID and
								// the value is set again. The same pattern follows for each
								// lookup.
								cboPriority.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_PRIORITY_ID"]);
								if(cboPriority.SelectedValue == null)
								{
									PopulatePriorities(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_PRIORITY_ID"]));
									cboPriority.SelectedValue = dtIssueHelp.Rows[i]["IT_PRIORITY_ID"];
								}
							}
							//Customer
							if (dtIssueHelp.Rows[i]["IT_CUSTOMER_ID"] != System.DBNull.Value)
							{
								cboCustomer.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_CUSTOMER_ID"]);
								if(cboCustomer.SelectedValue == null)
								{
									PopulateCustomers(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_CUSTOMER_ID"]));
									cboCustomer.SelectedValue = dtIssueHelp.Rows[i]["IT_CUSTOMER_ID"];
								}
							}
							//Company
							if (dtIssueHelp.Rows[i]["IT_COMPANY_ID"] != System.DBNull.Value)
							{
								cboCompany.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_COMPANY_ID"]);
								if(cboCompany.SelectedValue == null)
								{
									PopulateCompanies(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_COMPANY_ID"]));
									cboCompany.SelectedValue = dtIssueHelp.Rows[i]["IT_COMPANY_ID"];
								}
							}
							//category
							if (dtIssueHelp.Rows[i]["IT_CATEGORY"] != System.DBNull.Value)
							{
								cboCategory.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_CATEGORY"]);
								if(cboCategory.SelectedValue == null)
								{
									PopulateCategories(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_CATEGORY"]));
									cboCategory.SelectedValue = dtIssueHelp.Rows[i]["IT_CATEGORY"];
								}
							}
							//group
							if (dtIssueHelp.Rows[i]["IT_ASSIGNED_GROUP_ID"] != System.DBNull.Value)
							{
								cboGroup.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_ASSIGNED_GROUP_ID"]);
								if(cboGroup.SelectedValue == null)
								{
									PopulateGroups(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_ASSIGNED_GROUP_ID"]));
									cboGroup.SelectedValue = dtIssueHelp.Rows[i]["IT_ASSIGNED_GROUP_ID"];
								}
								//iff group is empty set it to AdminIstrators
								if (cboGroup.SelectedValue!=null)
								{
									PopulateUsers(Convert.ToInt32(Convert.ToInt32(cboGroup.SelectedValue)),0);
								}
								else
								{
									//populate the users
									PopulateUsers(1, 0);
								}
							}
							//user
							if (dtIssueHelp.Rows[i]["IT_ASSIGNED_USER_ID"] != System.DBNull.Value)
							{
								cboAssignedTo.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_ASSIGNED_USER_ID"]);

								//if user group is not empty populate the Users for that group
								if (cboAssignedTo.SelectedValue==null&&cboGroup.SelectedValue!=null)
								{
									PopulateUsers(Convert.ToInt32(cboGroup.SelectedValue), Convert.ToInt32(dtIssueHelp.Rows[i]["IT_ASSIGNED_USER_ID"]));
									cboAssignedTo.SelectedValue=dtIssueHelp.Rows[i]["IT_ASSIGNED_USER_ID"];
								}
							}
							//issue type
							if (dtIssueHelp.Rows[i]["IT_ISSUE_TYPE_ID"] != System.DBNull.Value)
							{
								cboIssueType.SelectedValue =Convert.ToInt32(dtIssueHelp.Rows[i]["IT_ISSUE_TYPE_ID"]);
								if(cboIssueType.SelectedValue == null)
								{
									PopulateIssueTypes(Convert.ToInt32(dtIssueHelp.Rows[i]["IT_ISSUE_TYPE_ID"]));
									cboIssueType.SelectedValue = dtIssueHelp.Rows[i]["IT_ISSUE_TYPE_ID"];
								}
							}
							//Is recurring

							if (dtIssueHelp.Rows[i]["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"] != System.DBNull.Value)
							{
								// The recurring flag is read before its handler is called with
								// null arguments to apply the recurrence layout, so that handler
								// must accept a null sender.
								chkIsRecurring.Checked= Convert.ToBoolean(dtIssueHelp.Rows[i]["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"]);
								//disable the related template since the template is recurring and hence cannot have related templates
								lnkRelatedTemplates.Enabled=!chkIsRecurring.Checked ;
								// A template already saved as recurring is not treated as a new
								// recurring issue.
								blnNewRecurringIssue = !chkIsRecurring.Checked;
								if (chkIsRecurring.Checked==true)
									chkIsRecurring_CheckedChanged(null,null);
							}
							//summary
							if (dtIssueHelp.Rows[i]["IT_SUMMARY"] != System.DBNull.Value)
							{
								txtSummary.Text=dtIssueHelp.Rows[i]["IT_SUMMARY"].ToString();
							}
							break;
						}
					}
					string strDescription = "";
					string strResolution  = "";
					// Description and resolution are stored in pieces and joined in row order.
					// Type 1 goes to the description and type 2 to the resolution; other types are
					// ignored.
					for(int j=0; j<dtIssueHelp.Rows.Count;j++) 
					{
						// The DBNull test comes first; && short-circuits, so Convert never sees
						// DBNull.
						if(dtIssueHelp.Rows[j]["ITT_TEMPLATE_NO"]!=System.DBNull.Value && Convert.ToInt32(dtIssueHelp.Rows[j]["ITT_TEMPLATE_NO"])==intIssueTemplateID)
						{
							if(Convert.ToInt32(dtIssueHelp.Rows[j]["ITT_TEMPLATE_TEXT_TYPE"]) == 1)
							{
								strDescription+=dtIssueHelp.Rows[j]["ITT_ISSUE_TEXT"].ToString();
							}	
							if(Convert.ToInt32(dtIssueHelp.Rows[j]["ITT_TEMPLATE_TEXT_TYPE"]) == 2)
							{
								strResolution+=dtIssueHelp.Rows[j]["ITT_ISSUE_TEXT"].ToString();
							}
						}
					}
					txaDescription.Text = strDescription;
					txaResolution.Text = strResolution;
				}
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample","ErrorHandling_Load");	
			}

		}

		/// <summary>
		/// Saves the template
		/// </summary>
		/// <returns></returns>
		private bool SaveIssueTemplate()
		{
			IBusIssueTemplate objIssueTemplate = new IBusIssueTemplate();
			bool saveSuccessful;
			DataRow[] drIssueTemplate;
			// if the template is inserted above another one - clear the parent of the template below it
			if (InsertAboveTemplate != 0)
			{
				// Slot 0 holds the new template row and slot 1 the template it is inserted above;
				// both are passed together to the "INSERT" save.
				drIssueTemplate = new DataRow[2];
				// Rows.Find only works when the table has a primary key, so IT_TEMPLATE_ID is set
				// as the key here; without it Find throws MissingPrimaryKeyException.
				dtIssueTemplate.PrimaryKey = new DataColumn[]{dtIssueTemplate.Columns["IT_TEMPLATE_ID"]};
				drIssueTemplate[1] =  dtIssueTemplate.Rows.Find(InsertAboveTemplate);
				// If the template below is not in the cached table, slot 1 stays null while the
				// array keeps length 2.
				if ( drIssueTemplate[1] != null)
				{
					// The template below loses its parent (set to 0), so the new template can take
					// its place in the chain.
					drIssueTemplate[1]["IT_PARENT_TEMPLATE_NO"] = 0;
				}
			}
			else
			{
				drIssueTemplate = new DataRow[1];
			}

			// setup the issue template row for add or modify
			drIssueTemplate[0] = dtIssueTemplate.NewRow();
			// An ID of 0 means add mode. Only an add sets the create fields and the parent; an
			// edit sets the ID and the update fields instead.
			if (intIssueTemplateID==0)
			{
				// set the Create user and the Create datetime - for an add
				drIssueTemplate[0]["IT_CREATE_DATETIME"] = objDateEngine.GetNumberFromDate(DateTime.Now.ToString());
				drIssueTemplate[0]["IT_CREATE_USER_ID"] = Login.gintUserID;
				//set the parent template id
				drIssueTemplate[0]["IT_PARENT_TEMPLATE_NO"] = ParentTemplate;
			}
			else
			{
				//in edit mode - hence set the Update user and the Update datatime
				drIssueTemplate[0]["IT_TEMPLATE_ID"] = intIssueTemplateID;
				drIssueTemplate[0]["IT_UPDATE_DATETIME"] = objDateEngine.GetNumberFromDate(DateTime.Now.ToString());
				drIssueTemplate[0]["IT_UPDATE_USER_ID"] = Login.gintUserID;
			}
			//check whether the current issue has a parent - since the dependent checkbox is already enabled in this case
			//=> we don't need to check for the parents value again
			if(chkDependent.Enabled)
			{
				if(chkDependent.Checked)
					drIssueTemplate[0]["IT_DEPENDENT_ON_PARENT"] = 1;
				else
					drIssueTemplate[0]["IT_DEPENDENT_ON_PARENT"] = 0;
			}
			else
				drIssueTemplate[0]["IT_DEPENDENT_ON_PARENT"] = 0;
			//add or update the rest of the row with the appropriate values
			//User group
			if (cboGroup.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_ASSIGNED_GROUP_ID"] = cboGroup.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_ASSIGNED_GROUP_ID"] = 0;
			//user
			if (cboAssignedTo.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_ASSIGNED_USER_ID"] = cboAssignedTo.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_ASSIGNED_USER_ID"] = 0;

			//Priority
			if (cboPriority.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_PRIORITY_ID"] = cboPriority.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_PRIORITY_ID"] = 0;
			//Category
			if (cboCategory.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_CATEGORY"] = cboCategory.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_CATEGORY"] = 0;
			//Issue type
			if (cboIssueType.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_ISSUE_TYPE_ID"] = cboIssueType.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_ISSUE_TYPE_ID"] = 0;
			//Customer
			if (cboCustomer.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_CUSTOMER_ID"] = cboCustomer.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_CUSTOMER_ID"] =0;
			//Company
			if (cboCompany.SelectedValue != null)
			{
				drIssueTemplate[0]["IT_COMPANY_ID"] = cboCompany.SelectedValue;
			}
			else
				drIssueTemplate[0]["IT_COMPANY_ID"] =0;
			//Summary
            if (txtSummary.Text != "")
            {
                drIssueTemplate[0]["IT_SUMMARY"] = txtSummary.Text.Trim().Replace("'", "''");
            }
            else
            {
                drIssueTemplate[0]["IT_SUMMARY"] = txtSummary.Text.Trim();
            }
			//Is recurring
			if (chkIsRecurring.Checked==true)
				drIssueTemplate[0]["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"] = 1;
			else
				drIssueTemplate[0]["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"] = 0;

			//if the issue is being added then insert a new row
			if (intIssueTemplateID==0) 
			{
				//if the issue is  in add mode and the issue is being inserted above another issue
				//call the insert stored procedure
				if (InsertAboveTemplate  != 0)
				{
					saveSuccessful = objIssueTemplate.UpdateIssueTemplate(drIssueTemplate, GetTextValues(), "INSERT");
				}
				else
				{
					saveSuccessful = objIssueTemplate.UpdateIssueTemplate(drIssueTemplate, GetTextValues(), "ADD");
				}
			}
			else
			{
				//call the modify stored procedure
				saveSuccessful = objIssueTemplate.UpdateIssueTemplate(drIssueTemplate, GetTextValues(), "MODIFY");
			}
			//check whether the save was successful or not
			if(!saveSuccessful)
			{
				//show the error, if any
				if (objIssueTemplate.ErrorKey !="")
					base.KSMessageBox(objIssueTemplate.ErrorKey, this.Text);
			}
			else
				//set the save complete variable to true
				gbIsSaveComplete = true;
			return saveSuccessful;
		}
        #endregion
    }
}
