/*
 * Builds the issue management form and defines the ID properties that keep its asset, user,
 * company, department, issue type, location and priority selections in step with the on-screen
 * controls. The constructor collects every custom-field container, adding one per asset type, and
 * loads them. Outside layout mode it also fills the history column table, reads one system
 * setting, wires the location and search delegates, and creates two background threads without
 * starting them. Each ID setter does its work only when the value changes: it stores the ID, fills
 * in display data, adds missing rows to the cached lookup tables, marks the form changed and
 * writes an activity record. On an exception it logs with a message box and restores the old ID.
 * CompanyID cascades into customer, locations and departments, and LocationID can cascade back
 * into CompanyID, under locks on the related controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Data.OleDb;

using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.IssueFolders;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueManagement : CustomizableLayout
	{
		public string strActivityType = "";

		/// <summary>
		/// Previous day, hour and minute text, each starting at "0".
		/// </summary>
		private string sOldDaysValue = "0";
		private string sOldHoursValue = "0";
		private string sOldMinValue = "0";
		private bool bFirstTimePaint = true;

		private Control oActiveControl = new Control();
		private DateParser objDateEngine = new DateParser(); 
		private Issue objIssue = new Issue();
		/// <summary>
		/// Sixteen history columns, each row holding a column name, a width and a .NET type name.
		/// It is filled only when the form is not in layout mode.
		/// </summary>
		private string[,] arrHistoryInfo = new string[16, 3];

		/// <summary>
		/// The layout category is always Issue; customizeLayout is passed straight to the base
		/// layout class.
		/// </summary>
		public IssueManagement(bool customizeLayout): base(BusCommon.Layouts.LayoutCategory.Issue, customizeLayout) 
		{
			// Cleared before designer setup and never set back to true anywhere in this
			// constructor.
			bLoadComplete = false;
    
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Captures the designer's client size before any custom-field containers are detached
			// or added.
			RecommendedClientSize = this.ClientSize;

			// Container order is the issue fields first, then customer, company and asset, then
			// one container per asset type in reader order.
			this.listCustomFieldContainers = new List<CustomFields>();

			this.listCustomFieldContainers.Add(this.ucCustomFields);

			this.listCustomFieldContainers.Add(this.ucCustomerCustomFields);
			// The customer, company and asset containers leave their designer parent but stay in
			// the list, so LoadCustomFields and the later RowID refreshes still reach them.
			// ucCustomFields stays where the designer put it.
			if (this.ucCustomerCustomFields.Parent != null)
				this.ucCustomerCustomFields.Parent.Controls.Remove(this.ucCustomerCustomFields);

			this.listCustomFieldContainers.Add(this.ucCompanyCustomFields);
			if (this.ucCompanyCustomFields.Parent != null)
				this.ucCompanyCustomFields.Parent.Controls.Remove(this.ucCompanyCustomFields);

			this.listCustomFieldContainers.Add(this.ucAssetCustomFields);
			if (this.ucAssetCustomFields.Parent != null)
				this.ucAssetCustomFields.Parent.Controls.Remove(this.ucAssetCustomFields);
			
			//Adding a custom fields container user control for each asset type.
			Garrario.HelpDeskBus.Assets.AssetType objAssetType = new Garrario.HelpDeskBus.Assets.AssetType();
            // The finally block closes the reader even if a conversion or container setup throws
            // partway through the rows.
            IDataReader dadAssetTypes = objAssetType.GetAssetTypes(true);
			try
			{
				while ( dadAssetTypes.Read() )
				{
					// Each per-type container is read-only, shows no fields by default and is
					// keyed by its asset type ID. An ID of 7, for example, gives the name
					// "AssetType_7". The AssetID setter later finds these containers by their
					// ASSET_TYPE table name.
					CustomFields ucAssetCustomFieldsPOS = new CustomFields();
					ucAssetCustomFieldsPOS.FieldsAvailableByDefault = false;
					ucAssetCustomFieldsPOS.ReadOnly = true;
					ucAssetCustomFieldsPOS.AssetTypeID = System.Convert.ToInt32(dadAssetTypes["ATTY_ASSET_TYPE_ID"]);
					ucAssetCustomFieldsPOS.TableName = TableNames.ASSET_TYPE;
					ucAssetCustomFieldsPOS.Name = "AssetType_" + ucAssetCustomFieldsPOS.AssetTypeID;
					// Registers the new container as a customizable field container with the base
					// layout class before it joins the list.
					this.SetIsCustomizableFieldContainer( ucAssetCustomFieldsPOS, CustomizableLayout.CustomizableContainerType.FieldContainer );
					this.listCustomFieldContainers.Add(ucAssetCustomFieldsPOS);		
				}
			}
			finally
			{
				dadAssetTypes.Close();
			}

			// Runs only after the list is complete, so the per-type containers are loaded together
			// with the designer ones.
			foreach (CustomFields listCustomFieldContainer in this.listCustomFieldContainers)
			{
				listCustomFieldContainer.LoadCustomFields();
			}

			// Resource text loads after the custom fields in both modes.
			this.LoadTextFromResourceFile();

			// In layout mode none of what follows runs, so arrHistoryInfo keeps null entries and
			// the delegates, search handlers and threads are never created.
			if (!this.IsInLayoutMode)
			{
				this.lnkEmail.BorderStyle = BorderStyle.None;
				// Each row is [column name, width, type name]. Rows 8 to 14 use a width of "0".
				this.arrHistoryInfo[0, 0] = "ACTIVITY_DATETIME_DISPLAY";
				this.arrHistoryInfo[0, 1] = "119";
				this.arrHistoryInfo[0, 2] = "System.DateTime";

				this.arrHistoryInfo[1, 0] = "IAC_ACTIVITY_TYPE";
				this.arrHistoryInfo[1, 1] = "100";
				this.arrHistoryInfo[1, 2] = "System.String";

				this.arrHistoryInfo[2, 0] = "IAC_ISSUE_ACTIVITY_TEXT";
				this.arrHistoryInfo[2, 1] = "250";
				this.arrHistoryInfo[2, 2] = "System.String";

				this.arrHistoryInfo[3, 0] = "TIME_DAYS";
				this.arrHistoryInfo[3, 1] = "100";
				this.arrHistoryInfo[3, 2] = "System.String";

				this.arrHistoryInfo[4, 0] = "TIME_HOURS";
				this.arrHistoryInfo[4, 1] = "100";
				this.arrHistoryInfo[4, 2] = "System.String";

				this.arrHistoryInfo[5, 0] = "TIME_MINUTES";
				this.arrHistoryInfo[5, 1] = "100";
				this.arrHistoryInfo[5, 2] = "System.String";

				this.arrHistoryInfo[6, 0] = "IAC_COST";
				this.arrHistoryInfo[6, 1] = "100";
				this.arrHistoryInfo[6, 2] = "System.Double";

				this.arrHistoryInfo[7, 0] = "ACTIVITY_BILLABLE";
				this.arrHistoryInfo[7, 1] = "50";
				this.arrHistoryInfo[7, 2] = "System.String";

				this.arrHistoryInfo[8, 0] = "IAC_ISSUE_NO";
				this.arrHistoryInfo[8, 1] = "0";
				this.arrHistoryInfo[8, 2] = "System.Int32";

				this.arrHistoryInfo[9, 0] = "IAC_ISSUE_ACTIVITY_SEQ";
				this.arrHistoryInfo[9, 1] = "0";
				this.arrHistoryInfo[9, 2] = "System.Int32";

				this.arrHistoryInfo[10, 0] = "IAC_ACTIVITY_DATETIME";
				this.arrHistoryInfo[10, 1] = "0";
				this.arrHistoryInfo[10, 2] = "System.Int64";

				this.arrHistoryInfo[11, 0] = "IAC_USER_ID";
				this.arrHistoryInfo[11, 1] = "0";
				this.arrHistoryInfo[11, 2] = "System.Int32";

				this.arrHistoryInfo[12, 0] = "IAC_TIME_SPENT";
				this.arrHistoryInfo[12, 1] = "0";
				this.arrHistoryInfo[12, 2] = "System.Int64";

				this.arrHistoryInfo[13, 0] = "IAC_BILLABLE";
				this.arrHistoryInfo[13, 1] = "0";
				this.arrHistoryInfo[13, 2] = "System.Int32";

				this.arrHistoryInfo[14, 0] = "IAC_PROTECTED";
				this.arrHistoryInfo[14, 1] = "0";
				this.arrHistoryInfo[14, 2] = "System.Int32";

				this.arrHistoryInfo[15, 0] = "IAC_ENTER_BY";
				this.arrHistoryInfo[15, 1] = "120";
				this.arrHistoryInfo[15, 2] = "System.String";

				// GetUpperBound(0) is 15 for this 16-row array, so the total is 15 + 1 = 16.
				this.intHistoryTotalFields = (this.arrHistoryInfo.GetUpperBound(0) + 1);

				objSysParms = new SysParms();

                // Only the exact value "1" turns on location-first mode. Any other value,
                // including null, compares unequal and leaves the flag false.
                if ("1".Equals(objSysParms.GetSystemParm("Zalnolia Imaging Systems")) )
                {
                    // select location then company based on location

                    bLocationPopulatesCompany = true;
                }
                else
                {
                    // When false, the CompanyID setter repopulates locations. When true, the
                    // LocationID setter drives CompanyID instead.
                    bLocationPopulatesCompany = false;                   
                }

				// Each delegate is bound to one location-combo method on this instance.
				this.bindLocationsDelegate = new BindLocationsDelegate(this.BindLocation);
				this.disableLocationsDelegate = new DisableLocationsDelegate(this.DisableLocationCombo);
				this.enableLocationsDelegate = new EnableLocationsDelegate(this.EnableLocationCombo);
				this.updateLocationsTextDelegate = new UpdateLocationsTextDelegate(this.UpdateLocationText);

				// Company and customer searches are routed through the shared GenericDataRetrieval
				// handler type.
				this.companySearchHandler = new Garrario.HelpDeskBus.Issues.GenericDataRetrieval.SearchHandler(this.InitiateCompanySearch);
				this.customerSearchHandler = new Garrario.HelpDeskBus.Issues.GenericDataRetrieval.SearchHandler(this.InitiateCustomerSearch);

				// Creates the thread with a 102400-byte maximum stack. It loads locations for
				// company ID 0 and swallows a ThreadAbortException, so an abort ends it quietly.
				this.thrPopulateLocations = new System.Threading.Thread((state) => {	
					try
					{
						PopulateLocations(0);        						
					}
					catch (System.Threading.ThreadAbortException)
					{ }
				}, 102400);			
				// Background threads do not keep the process alive once the form's foreground
				// threads end.
				this.thrPopulateLocations.IsBackground = true;	
				
				// Polls locationsLoaded every 100 ms and sets initialized to true once locations
				// are loaded. It loops for as long as the flag stays false.
				this.thrTestInitialize = new System.Threading.Thread( (state) => {	
					// wait till populate locations has finished
					try
					{
						while(!locationsLoaded)
						{
							System.Threading.Thread.Sleep(100);
						}                    
						initialized = true;
					}
					catch (System.Threading.ThreadAbortException)
					{ }
				});
				this.thrTestInitialize.IsBackground = true;				

				// Called last, after the history table, the flag, the delegates and the threads
				// are in place.
				this.FormEvents();			
			}
		} 

		//************************************** Begin Property Definitions ***************************************//
		#region Properties
		private string selectedCustomerName = "";
		private string selectedCompanyName = "";
		/// <summary>
		/// Starts as true. The CompanyID setter re-checks the current customer only while this is
		/// true.
		/// </summary>
		private bool initialized = true;

		string strTSUserFormat = "";
		string strTSDateFormat="";
		string sDueDateValidate = "";
		string sReceivedDateValidate="";
		string sResolvedDateValidate="";
		/// <summary>
		/// Assigning an unchanged ID does nothing: no refresh, no activity record and no tab image
		/// reload.
		/// </summary>
		private int AssetID
		{
			get { return this.intAssetID; }
			set
			{
				if (value != this.intAssetID)
				{
					int origInt = this.intAssetID;
					try
					{
						this.intAssetID = value;
						// The main asset container and every per-type container get the same RowID
						// and are refreshed.
						this.ucAssetCustomFields.RowID = this.intAssetID;
						this.ucAssetCustomFields.RefreshCustomFields();
						foreach (CustomFields ucPOSAssetCustomField in this.listCustomFieldContainers)
						{
							if (ucPOSAssetCustomField.TableName == TableNames.ASSET_TYPE)
							{
								ucPOSAssetCustomField.RowID = this.intAssetID;
								ucPOSAssetCustomField.RefreshCustomFields();
							}
						}
						// With no row found, every asset text box is cleared and the remote,
						// remove and view links are disabled.
						DataTable temp = this.objIssue.GetAssetByID(this.intAssetID);
						if (temp != null && 0 < temp.Rows.Count)
						{
							// Null columns display as an empty string; other values use
							// ToString().
							this.txtAssetName.Text = temp.Rows[0].IsNull("AT_ASSET_DESC") ? "" : temp.Rows[0]["AT_ASSET_DESC"].ToString();
							this.txtAssetTag.Text = temp.Rows[0].IsNull("AT_ASSET_TAG") ? "" : temp.Rows[0]["AT_ASSET_TAG"].ToString();
							this.txtAssetType.Text = temp.Rows[0].IsNull("ATTY_ASSET_TYPE_NAME") ? "" : temp.Rows[0]["ATTY_ASSET_TYPE_NAME"].ToString();
							this.txtManufacturer.Text = temp.Rows[0].IsNull("AMF_MANUF_NAME") ? "" : temp.Rows[0]["AMF_MANUF_NAME"].ToString();
							this.txtAssetOwner.Text = temp.Rows[0].IsNull("OWNER_NAME") ? "" : temp.Rows[0]["OWNER_NAME"].ToString();
							this.txtAssetModel.Text = temp.Rows[0].IsNull("AML_MODEL_NAME") ? "" : temp.Rows[0]["AML_MODEL_NAME"].ToString();
							this.txtAssetComments.Text = temp.Rows[0].IsNull("AT_COMMENTS") ? "" : temp.Rows[0]["AT_COMMENTS"].ToString();
							this.txtAssetCompany.Text = temp.Rows[0].IsNull("CO_COMPANY_NAME") ? "" : temp.Rows[0]["CO_COMPANY_NAME"].ToString();
							this.txtAssetCustomer.Text = temp.Rows[0].IsNull("CM_FULL_NAME") ? "" : temp.Rows[0]["CM_FULL_NAME"].ToString();
							this.txtAssetDatePurchased.Text = temp.Rows[0].IsNull("AT_DATE_PURCHASED") ? "" : temp.Rows[0]["AT_DATE_PURCHASED"].ToString();
							this.txtAssetLocation.Text = temp.Rows[0].IsNull("LOCATION_NAME") ? "" : temp.Rows[0]["LOCATION_NAME"].ToString();
							this.txtAssetPartNumber.Text = temp.Rows[0].IsNull("AT_PART_NO") ? "" : temp.Rows[0]["AT_PART_NO"].ToString();
							this.txtAssetPrice.Text = temp.Rows[0].IsNull("AT_PRICE") ? "" : temp.Rows[0]["AT_PRICE"].ToString();
							this.txtAssetSerialNumber.Text = temp.Rows[0].IsNull("AT_SERIAL_NUMBER") ? "" : temp.Rows[0]["AT_SERIAL_NUMBER"].ToString();
							this.txtAssetVendor.Text = temp.Rows[0].IsNull("AV_VENDOR_NAME") ? "" : temp.Rows[0]["AV_VENDOR_NAME"].ToString();

							// The remote link is shown only when sysUsingDA is set and the layout
							// has no settings for the link or marks it visible. It is enabled only
							// when both the asset's type is remote-capable and the asset itself is
							// remote-enabled.
							CustomizedControlData cusControlSettings = this.GetControlSettings(this.lnkLaunchDARemote);
							if (this.sysUsingDA && (cusControlSettings == null || cusControlSettings.IsVisible == true))
							{
								this.lnkLaunchDARemote.Visible = true;
								Garrario.HelpDeskBus.Assets.Asset objAsset = new Garrario.HelpDeskBus.Assets.Asset();
								Garrario.HelpDeskBus.Assets.AssetType objAssetType = new Garrario.HelpDeskBus.Assets.AssetType();
								DataRow drowAsset = objAsset.GetAsset(this.intAssetID);
								long lAssetTypeID = System.Convert.ToInt64(drowAsset["AT_ASSET_TYPE_ID"]);
								if (objAssetType.IsRemoteControlCapable(lAssetTypeID) && objAsset.IsRemoteControlEnabled(this.intAssetID))
								{
									this.lnkLaunchDARemote.Enabled = true;
								}
								else
								{
									this.lnkLaunchDARemote.Enabled = false;
								}
							}
							else this.lnkLaunchDARemote.Visible = false;
							this.lblRemoveAsset.Enabled = true;
							this.lblViewAsset.Enabled = true;
						}
						else
						{
							this.txtAssetName.Text = "";
							this.txtAssetTag.Text = "";
							this.txtAssetType.Text = "";
							this.txtManufacturer.Text = "";
							this.txtAssetOwner.Text = "";
							this.txtAssetModel.Text = "";
							this.txtAssetComments.Text = "";
							this.txtAssetCompany.Text = "";
							this.txtAssetCustomer.Text = "";
							this.txtAssetDatePurchased.Text = "";
							this.txtAssetLocation.Text = "";
							this.txtAssetPartNumber.Text = "";
							this.txtAssetPrice.Text = "";
							this.txtAssetSerialNumber.Text = "";
							this.txtAssetVendor.Text = "";
							this.lnkLaunchDARemote.Enabled = false;
							this.lblRemoveAsset.Enabled = false;
							this.lblViewAsset.Enabled = false;
						}

						this.SetFormChangedFlag();
						// Activity text is the asset name just displayed, which is empty when no
						// asset row was found.
						this.WriteSysActivityRecords("IS_ASSET_ID", IS_ASSET_ID, this.txtAssetName.Text);
					}
					catch (System.Exception err)
					{
						// Restores only the stored ID.
						ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "AssetID");
						this.intAssetID = origInt;
					}
					// Sits outside the try, so tab images reload after any change, including a
					// failed one.
					LoadTabImages();
				}
			}
		}

		private int AssignedUserID
		{
			get { return this.intAssignedUserID; }
			set 
			{
				if( value != this.intAssignedUserID)
				{
					int origInt = this.intAssignedUserID;
					try
					{					
						this.intAssignedUserID = value;
						// An ID of 0 means unassigned, and the combo is set to 0 without any
						// lookup.
						if (this.intAssignedUserID != 0)
						{
							DataRow[] foundUsers;
							DataRow drow = null;
							// A user missing from the cached dtUsers table is fetched and appended
							// with LoadDataRow(..., true), so the combo can select it. For
							// example, assigning user 42 when 42 is not listed adds the row [42,
							// full name].
							foundUsers = this.dtUsers.Select("US_USER_ID = " + this.intAssignedUserID.ToString());
							if( foundUsers.Length == 0 )
							{
								drow = this.objIssue.GetUserInfo(this.intAssignedUserID);
								dtUsers.LoadDataRow(new object[] {drow["US_USER_ID"], drow["US_FULL_NAME"] }, true);
							}
							if (drow == null) drow = this.objIssue.GetUserInfo(this.intAssignedUserID);
							this.cboAssignedTo.SelectedValue = drow["US_USER_ID"];
						}
						else
						{
							this.cboAssignedTo.SelectedValue = 0;
						}
						this.SetFormChangedFlag();
						// Activity text is the combo's text after the selection has been made.
						this.WriteSysActivityRecords("IS_ASSIGNED_USER_ID", IS_ASSIGNED_USER_ID, this.cboAssignedTo.Text);
					}
					catch (System.Exception err)
					{
						ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "AssignedUserID");
						this.intAssignedUserID = origInt;
					}
				}
			}
		}

		public int CompanyID
		{
			get { return this.intCompanyID; }
			set 
			{
				if( this.intCompanyID != value)
				{
                    // Locks on the company search box so company changes are serialized.
                    // LoadTabImages runs after the lock is released.
                    lock (this.csbCompany)
                    {
                        // Saved in a field instead of a local so the catch block can restore it.
                        this.intOldCompanyID = this.intCompanyID;

                        try
                        {
                            this.intCompanyID = value;

                            // Company custom fields are refreshed for every new ID, including 0.
                            this.ucCompanyCustomFields.RowID = this.intCompanyID;
                            this.ucCompanyCustomFields.RefreshCustomFields();

                            DataRow drowCompany = null;

                            // Only a positive ID loads the company row. The clear and view links
                            // are then enabled only if the layout allows each one, while 0 or a
                            // negative ID clears the search text and disables both links.
                            if( 0 < this.intCompanyID)
                            {
                                drowCompany = this.objIssue.GetCompanyInfo(this.intCompanyID);
                                this.csbCompany.SearchText = drowCompany["CO_COMPANY_NAME"].ToString();
                                this.csbCompany.ForceSearch();
                                if (this.blnIsClearCompanyEnabledInLayout)
                                {
                                    this.lblClearCompany.Enabled = true;
                                }
                                if (this.blnIsViewCompanyEnabledInLayout)
                                {
                                    this.lblViewCompany.Enabled = true;
                                }
                            }
                            else
                            {
                                this.csbCompany.SearchText = "";
                                this.lblClearCompany.Enabled = false;
                                this.lblViewCompany.Enabled = false;
                            }

                            // With dropdowns and customer filtering on, the current customer is
                            // kept only if its CM_COMPANY_ID equals the new company. For example,
                            // switching to company 5 while the customer belongs to company 3, or
                            // has no company, resets CustomerID to 0 and blanks the summary lines
                            // before the search reruns.
                            if (this.blnUseDropdowns && this.blnFilterCustomers)
                            {
                                // customer is loaded by company if it's been loaded already
                                if (this.initialized == true && !this.bindingCompany)
                                {
                                    DataRow drowCustomer = this.objIssue.GetCustomerInfo(this.CustomerID);
                                    if (drowCustomer == null || drowCustomer["CM_COMPANY_ID"] == System.DBNull.Value || this.intCompanyID != (int)drowCustomer["CM_COMPANY_ID"])
                                    {
                                        this.CustomerID = 0;
                                        this.csbCustomer.SearchText = "";
                                        this.csbCustomer.SetSummaryDescription("Name:", "");
                                        this.csbCustomer.SetSummaryDescription("Company:", "");
                                        this.csbCustomer.SetSummaryDescription("Location:", "");
                                        this.csbCustomer.SetSummaryDescription("Department:", "");                                        
                                    }                                     
                                    this.csbCustomer.ForceSearch();
                                }
                            }
                            
                            // This branch and the LocationID setter's company update depend on
                            // opposite values of bLocationPopulatesCompany, so the two setters
                            // never drive each other. It is also skipped while an issue is
                            // loading.
                            if (!this.bLocationPopulatesCompany && !this.issueLoading)    // populate locations only if location doesn't populate company
                            {
                                lock (this.cboLocation)
                                {								

                                    this.PopulateLocations(this.intCompanyID);

                                    int selectedLocationID = 0;
                                    // Selects the first location flagged as default. With no
                                    // default it falls back to 0.
                                    DataRow[] foundLocation = dtLocations.Select("LC_DEFAULT_LOCATION = 1");
                                    if (0 < foundLocation.Length)
                                    {
                                        selectedLocationID = (int)foundLocation[0]["LC_LOCATION_ID"];
                                    }

                                    this.LocationID = selectedLocationID;
                                }
                            }

                            // Departments are repopulated on every company change, including a
                            // change to 0.
                            this.PopulateDepartments(this.intCompanyID);

                            this.selectedCompanyName = this.csbCompany.SearchText;

                            // Matches the earlier positive-ID check, which is the only case in
                            // which drowCompany was loaded.
                            if (this.intCompanyID > 0)
                            {
                                this.txtCompanyCode.Text = drowCompany.IsNull("CO_COMPANY_CODE") ? "" : drowCompany["CO_COMPANY_CODE"].ToString();
                                this.txtCompanyComments.Text = drowCompany.IsNull("CO_COMMENTS") ? "" : drowCompany["CO_COMMENTS"].ToString();
                                this.txtCompanyEmail.Text = drowCompany.IsNull("CO_EMAIL_DOMAIN") ? "" : drowCompany["CO_EMAIL_DOMAIN"].ToString();
                                this.txtCompanyFax.Text = drowCompany.IsNull("CO_MAIN_FAX") ? "" : drowCompany["CO_MAIN_FAX"].ToString();
                                this.txtCompanyPhone.Text = drowCompany.IsNull("CO_MAIN_PHONE") ? "" : drowCompany["CO_MAIN_PHONE"].ToString();
                            }
                            else
                            {
                                this.txtCompanyCode.Text = "";
                                this.txtCompanyComments.Text = "";
                                this.txtCompanyEmail.Text = "";
                                this.txtCompanyFax.Text = "";
                                this.txtCompanyPhone.Text = "";
                            }
                            
                            this.SetupIssueHistoryCombo();
                            this.SetFormChangedFlag();

                            // Logs the search-box text captured just above as the company's
                            // display value.
                            this.WriteSysActivityRecords("IS_COMPANY_ID", IS_COMPANY_ID, this.selectedCompanyName);
                        }
                        catch (System.Exception err)
                        {
                            ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "CompanyID");
                            // The catch runs inside the lock, so the restore happens before
                            // another thread can take the lock.
                            this.intCompanyID = this.intOldCompanyID;
                        }
                    }

					LoadTabImages();
				}
			}
		}

		private int DepartmentID
		{
			get{return this.intDepartmentID;}

			set 
			{				
				if( this.intDepartmentID != value)
				{
					// Locks on the department combo to serialize department changes.
					lock (this.cboDepartment)
					{						
						this.intOldDepartmentID = this.intDepartmentID;

						try
						{
							this.intDepartmentID = value;

							DataRow drowDepartment = null;
							
							if( 0 != this.intDepartmentID)
							{
								DataRow[] foundDepartments;
							
								// A department missing from dtDepartments is fetched and appended
								// so the combo can select it. An ID of 0 skips the lookup.
								foundDepartments = dtDepartments.Select("DP_DEPARTMENT_ID = " + this.intDepartmentID);
							
								if(foundDepartments.Length == 0 )
								{
									drowDepartment = objIssue.GetDepartmentInfo(this.intDepartmentID);
									dtDepartments.LoadDataRow(new object[] {drowDepartment["DP_DEPARTMENT_ID"], drowDepartment["DP_DEPARTMENT_NAME"] }, true);
								}
								if (drowDepartment == null) drowDepartment = foundDepartments[0];
							}

							// The combo is set to the raw ID, including 0.
							this.cboDepartment.SelectedValue = this.intDepartmentID;

							this.SetFormChangedFlag();

							this.WriteSysActivityRecords("IS_DEPARTMENT_ID", IS_DEPARTMENT_ID, this.cboDepartment.Text);
						}
						catch (System.Exception err)
						{
							ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "DepartmentID");
							this.intDepartmentID = this.intOldDepartmentID;
						}
					}
				}

				// Runs on every assignment, even an unchanged one. The combo stays disabled while
				// there is no company or while the layout disables departments.
				if(this.CompanyID == 0 || !this.blnIsDepartmentEnabledInLayout)
				{
					this.DisableDepartmentCombo();
				}
				else
				{
					this.EnableDepartmentCombo();
				}
			}
		}

		private int IssueTypeID
		{
			get { return this.intIssueTypeID; }
			set 
			{
				if( this.intIssueTypeID != value)
				{
					int origInt = this.intIssueTypeID;
					try
					{
						this.intIssueTypeID = value;
						
						DataRow[] foundIssueTypes;
						// Same cache-then-fetch pattern as the other lookups, with no special case
						// for 0.
						foundIssueTypes = this.dtIssueTypes.Select("ISTY_ISSUE_TYPE_ID = " + this.intIssueTypeID.ToString());
						
						DataRow drow = null;
						if( foundIssueTypes.Length == 0)
						{
							drow = objIssue.GetIssueTypeInfo(this.intIssueTypeID);
							dtIssueTypes.LoadDataRow(new object[] {drow["ISTY_ISSUE_TYPE_ID"], drow["ISTY_ISSUE_TYPE_NAME"] }, true);
						}
						// When the type was already cached, the first matching cached row supplies
						// the combo value.
						if (drow == null) drow = foundIssueTypes[0];
						this.cboIssueType.SelectedValue = drow["ISTY_ISSUE_TYPE_ID"];

						this.SetFormChangedFlag();

						this.WriteSysActivityRecords("IS_ISSUE_TYPE_ID", IS_ISSUE_TYPE_ID, this.cboIssueType.Text);
					}
					catch (System.Exception err)
					{
						ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "IssueTypeID");
						this.intIssueTypeID = origInt;
					}
				}
			}
		}

		private int LocationID
		{
			get{return this.intLocationID;}

			set 
			{			
				if( this.intLocationID != value)
				{
					// Locks on the location combo, the same lock that CompanyID takes around its
					// location refresh.
					lock (this.cboLocation)
					{												
						this.intOldLocationID = this.intLocationID;

						try
						{
							this.intLocationID = value;
                            DataRow drowLocation = null;
				
							// If the location table has not been built yet, the cache lookup and
							// append are skipped.
							if( this.dtLocations != null && 0 != this.intLocationID)
							{
								DataRow[] foundLocations;
							
								foundLocations = this.dtLocations.Select("LC_LOCATION_ID = " + this.intLocationID);		
							
								if( foundLocations.Length == 0)
								{
									drowLocation = objIssue.GetLocationInfo(this.intLocationID);
                                    dtLocations.LoadDataRow(new object[] { drowLocation["LC_LOCATION_ID"], drowLocation["LC_LOCATION_NAME"] }, true);
								}
							}

							// The combo is set to the raw ID, including 0.
							this.cboLocation.SelectedValue = this.intLocationID;                            

                            // Runs only when no row was fetched at the cache-miss step and the ID
                            // is nonzero. In location-first mode, once locations are loaded, the
                            // location's LC_COMPANY_ID becomes the new CompanyID.
                            if (drowLocation == null && this.intLocationID != 0)
                            {
                                drowLocation = objIssue.GetLocationInfo(this.intLocationID);                            
                                if (this.locationsLoaded && this.bLocationPopulatesCompany)
                                {
                                    this.CompanyID = (int)drowLocation["LC_COMPANY_ID"];                                                            
                                }
                            }
                            
							this.SetFormChangedFlag();

							this.WriteSysActivityRecords("IS_LOCATION_ID", IS_LOCATION_ID, this.cboLocation.Text);

						}
						catch (System.Exception err)
						{
							ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "LocationID");
							this.intLocationID = this.intOldLocationID;
						}
					}
				}
				
				// Runs on every assignment. In location-first mode the combo is never disabled
				// here.
				if( this.blnIsLocationEnabledInLayout && this.CompanyID != 0)
				{
					this.EnableLocationCombo();
				}
				else
				{
					if(!bLocationPopulatesCompany)
						this.DisableLocationCombo();
				}
			}
		}

		private int PriorityID
		{
			get { return this.intPriorityID; }
			set 
			{
				if( this.intPriorityID != value)
				{
					int origInt = this.intPriorityID;
					try
					{
						this.intPriorityID = value;
						
						DataRow[] foundPriorities;
						// A priority missing from dtPriorities is fetched and appended before the
						// due date is handled.
						foundPriorities = this.dtPriorities.Select("IP_PRIORITY_ID = " + this.intPriorityID.ToString());
						
						DataRow drow = null;
						if( foundPriorities.Length == 0)
						{
							drow = this.objIssue.GetPriorityInfo(this.intPriorityID);
							this.dtPriorities.LoadDataRow(new object[] {drow["IP_PRIORITY_ID"], drow["IP_PRIORITY_NAME"]}, true);
						}
						if (drow == null) drow = foundPriorities[0];
						// The due date is derived from the new priority, before the combo is set
						// to it just below. A priority of 0
						// clears the due date, unless the change comes from the save button.
						if( this.intPriorityID != 0)
						{
							SetDefaultDate( this.intPriorityID );
						}
						else
						{
							if (!blnSaveToolClicked)
							this.calDateDue.Text = "";
						}
						this.cboPriority.SelectedValue = drow["IP_PRIORITY_ID"];

						this.SetFormChangedFlag();

						this.WriteSysActivityRecords("IS_PRIORITY_ID", IS_PRIORITY_ID, this.cboPriority.Text);
					}
					catch (System.Exception err)
					{
						ErrorLogger.LogErrorWithMsgBox(err.ToString(), "Issue Management Window", "PriorityID");
						this.intPriorityID = origInt;
					}
				}
			}
		}

		/// <summary>
		/// Each value is passed as the second argument of WriteSysActivityRecords, next to its
		/// column name, and each starts empty.
		/// </summary>
		private string IS_ASSET_ID = "";
		private string IS_ASSIGNED_GROUP_ID = "";
		private string IS_ASSIGNED_USER_ID = "";
		private string IS_CATEGORY = "";
		private string IS_COMPANY_ID = "";
		private string IS_CUSTOMER_ID = "";
		private string IS_DEPARTMENT_ID = "";
		private string IS_DUE_DATE = "";
		private string IS_ISSUE_TYPE_ID = "";
		private string IS_LOCATION_ID = "";
		private string IS_PHONE = "";
		private string IS_PRIORITY_ID = "";
		private string IS_RECEIVED_DATETIME = "";
		private string IS_RESOLVED_BY_USER_ID = "";
		private string IS_RESOLVED_DATETIME = "";
		private string IS_STATUS = "";
		private string IS_SUBSTATUS_ID = "";
		private string IS_SUMMARY = "";
		private string IS_CONTRACT_INSTANCE_ID = "";
		private string IS_PRODUCT_INSTANCE_ID = "";

		private string IS_DESCRIPTION = "";
		private string IS_RESOLUTION = "";
		private string IS_PRODUCT_VERSION = "";
		private string IS_PRODUCT_BUILD = "";

		/// <summary>
		/// Product and contract text fields, each starting empty.
		/// </summary>
		private string strProductName = "";
        private string strProductRefNo = "";
		private string strProductPoNo = "";
        private string strContractDescription = "";
        private string strContractRefNo = "";
		private string strContractType = "";
		private string strTimeOption = "";
		private string strIS_ORIGIN = "";

		/// <summary>
		/// Layout-driven permission flags, all true by default. Of these, the setters here read the
		/// location, department, view-company and clear-company flags to decide what to enable.
		/// </summary>
		private bool blnIsRelatedIssuesEnabledInLayout = true;
		private bool blnIsDependentEnabledInLayout = true;
		private bool blnIsGoButtonEnabledInLayout = true;
		private bool blnIsLocationEnabledInLayout = true;
		private bool blnIsDepartmentEnabledInLayout = true;
		private bool blnIsViewEnabledInLayout = true;
		private bool blnIsClearEnabledInLayout = true;
		private bool blnIsViewCompanyEnabledInLayout = true;
		private bool blnIsClearCompanyEnabledInLayout = true;
		private string strFolderTag = ""; //Tag for selected folder in folders tree.
		//*************************************** End Property Definitions ****************************************//
		#endregion

		private long lngUserID = HelpDeskGlobal.LoginUserID;

		/// <summary>
		/// Default background colors: white for active department and location combos, Gainsboro
		/// for inactive ones.
		/// </summary>
		private System.Drawing.Color colorActiveDepartmentBackground = Color.White;
		private System.Drawing.Color colorActiveLocationBackground = Color.White;
		private System.Drawing.Color colorInactiveBackground = Color.Gainsboro;
	}
}
