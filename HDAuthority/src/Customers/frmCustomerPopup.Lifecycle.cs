/*
 * Builds and runs the customer add/edit popup: construction, the load sequence, validation and
 * saving, plus creating an issue from a template. The constructor prepares the priority table and
 * the template menu buttons outside layout mode. OnLoad then fills the asset, contract and product
 * lists and the customer details, with blnIsInLoad set during that step. SaveForm runs the three
 * validations in order, saves the customer and uses the returned ID to save contracts, products
 * and custom fields. CreateTemplateIssueWindow copies a template into new issue rows, generates
 * the issue and returns an unshown issue window for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using Garrario.Common.DateEngine;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Customers;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;

using BusCommon=Garrario.HelpDesk.BusCommon;
using BusIssues=Garrario.HelpDeskBus.Issues.Issue;
namespace Garrario.HelpDesk.Customers
{
	public partial class frmCustomerPopup : CustomizableLayout
	{

		#region Fields
		private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
		/// <summary>
		/// Used by CalculateDefaultDate and CreateTemplateIssueWindow to turn DateTime.Now strings
		/// into the numeric date stored in issue rows.
		/// </summary>
		Garrario.Common.DateEngine.DateParser objDate= new Garrario.Common.DateEngine.DateParser();
		private BusIssues objIssue = new BusIssues();
		private Garrario.HelpDeskBus.Issues.IssueTemplate objTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();

		private string strAllIssue = "All";
		private string strOpenIssue = "Open";
		private string strClosedIssue = "Closed";
		private string strSuspendedIssue = "Suspended";
		private string strPendingIssue = "Pending";
		private string strCallingForm = "";
		private string strPassword = "";
		/// <summary>
		/// Each row of the three table-info arrays describes one grid column: index 0 is the column
		/// name and index 2 is the type name passed to Type.GetType in BuildAssetList.
		/// </summary>
		private string[] arrTableHeaders = new string[5];
		private string[,] arrTableInfoAsset = new string[5, 3];
		private string[,] arrTableInfoContract = new string[16, 3];
		private string[,] arrTableInfoProduct = new string[10, 3];
		private int intReduceGridHeightWithInactiveStatus=45;
		#endregion

		#region Constructors
		public frmCustomerPopup()
			: this(null, false)
		{
		}

		public frmCustomerPopup(Form objForm)
			: this(objForm, false)
		{
		}

		public frmCustomerPopup(bool customizeLayout)
			: this(null, customizeLayout)
		{
		}

		/// <summary>
		/// All other constructors chain here, passing null for no calling form and false to skip
		/// layout customization.
		/// </summary>
		public frmCustomerPopup(Form objForm, bool customizeLayout)
			: base(BusCommon.Layouts.LayoutCategory.Customer, customizeLayout)
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// Custom field definitions are loaded before anything sets CustomerID, whose setter
			// refreshes them.
			ucCustomFields.LoadCustomFields();

			//Retain the suggested client size regardless of form
			//resizing
			RecommendedClientSize = this.ClientSize;

			LoadTextFromResourceFile();
			//--------------------------------------------------------------

			if (!IsInLayoutMode)
			{
				// Priorities and template buttons are only needed for real editing, so layout mode
				// skips them; dtPriorities must be set before CalculateDefaultDate runs.
				InitializeTemplateTableInfo();
				dtPriorities = objTemplate.GetPriorities();
				dictTemplateButtons = CreateTemplateButtons();
				objHashUtil = new HashUtil();
			}

			if (objForm != null)
			{
				// Only the calling form's name is kept, not a reference to it.
				strCallingForm = objForm.Name;
			}
		}

		#endregion

		#region Properties
        public bool AddCustomerFromCompany
        {
            get { return blnAddCustomerFromCompany; }
            set { blnAddCustomerFromCompany = value; }
        }

        public long CompanyID
        {
            get { return lngCompanyID; }
            set { lngCompanyID = value; }
        }

        public long CustomerID
        {
            get { return lngCustomerID; }
            // Setting the ID also points the custom fields control at that row and reloads its
            // values, so assign it after construction and before display.
            set
            {
                lngCustomerID = value;
                ucCustomFields.RowID = lngCustomerID;
                ucCustomFields.RefreshCustomFields();
            }
        }

        public string CustomerName
        {
            get { return strCustomerName; }
            set { strCustomerName = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The contracts control reads products through a property, so call this after the products
        /// control has loaded its table.
        /// </summary>
        public void LoadProductsToContracts()
		{
			//the product table needs to be passed via a property
			ucCustomerContract.ProductsTable = ucCustomerProduct.ProductTable;
		}

		public void RefreshProductsGrid()
		{
			LoadProducts();
		}

		public override void SaveForm()
		{
			//if in layout mode just call the base type 
			//functionality to save the layout details to the DB
			if (IsInLayoutMode)
			{
				base.SaveForm();
				return;
			}

			long customerid=0;

			// The checks short-circuit in this order, so custom fields are not validated while
			// basic customer entry is still invalid.
			if (CheckCustomerEntry()
				&& CheckCustomFieldsEntry()
				&& ValidateRequiredFields(true, true))
			{
				
				customerid = SaveCustomerDetails();
				
						
				// A return of -2 from SaveCustomerDetails marks a duplicate customer; the form
				// stays open and blnErrorOnSave tells callers the save failed.
				if (customerid==-2)
				{
					KSMessageBox("MSG_CUSTOMER_ALREADY_EXISTS", this.Text, MessageBoxButtons.OK);
					txtFullName.Focus();
					blnErrorOnSave = true;
					return;
				}

				// The contract and product controls need the saved ID before SaveContracts and the
				// product inactive write, so a new customer's child rows attach to the new record.
				ucCustomerContract.ID = customerid;
				ucCustomerProduct.ID = customerid;

				lngCustomerID = customerid;

				ucCustomerProduct.WriteInactiveValue();
				SaveContracts();
				SaveCustomFields();
				this.strCustomerName = this.txtFullName.Text;

				//Called from SaveFormNoClose() should not close the form.
				if (!blnSaveDontClose)
					CancelForm();

				blnErrorOnSave = false;

				
			}
			else
			{
				blnErrorOnSave = true;
			}
		}

		//New method added to save the form without closing it.
		public void SaveFormNoClose()
		{
			// The flag makes SaveForm skip CancelForm and is cleared straight after, so later
			// saves close the form again.
			blnSaveDontClose = true;
	
			SaveForm();

			blnSaveDontClose = false;

			// Resets the changed flag even when the save failed; check blnErrorOnSave to tell the
			// two cases apart.
			this.ReSetFormChangedFlag();

		}

		protected override void OnLoad(EventArgs e)
		{
			if (!IsInLayoutMode)
			{
				// The user layout is loaded before base.OnLoad so the base class works with it in
				// place.
				LoadUserLayout();
			}

			base.OnLoad(e);

			// A zero ID means a new customer, so the caption ends with the Add label, otherwise
			// with the Edit label.
			if (lngCustomerID == 0)
			{
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText("BTN_ADD");
			}
			else
			{
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText("BTN_EDIT");
			}

			try
			{
				if (!IsInLayoutMode)
				{
					// blnIsInLoad is true only while the initial lists and details load;
					// AssignAssetTableValues receives an in-load flag through its parameters.
					blnIsInLoad = true;

					InitializeAssetValues();

					InitializeContractValues();

					InitializeProductValues();

					LoadCustomerDetails();
					blnIsInLoad = false;

					// When opened from a company, the company name comes from the reader; if
					// several rows come back the last one wins, and the location and department
					// lists are filtered by that company.
					if (this.blnAddCustomerFromCompany && lngCompanyID != 0)
					{
						Garrario.HelpDeskBus.Company.Company objCompany = new Garrario.HelpDeskBus.Company.Company();
						IDataReader objDataReader = objCompany.GetCompanyRecordByCompanyID(this.lngCompanyID);
						while (objDataReader.Read())
						{
							txtCompanyData.Text = objDataReader["CO_COMPANY_NAME"].ToString();
						}
						objDataReader.Close();

						lblClearCompany.Enabled = true;
						PopulateLocDeptCombos(lngCompanyID,false);
					}

					PerformSecurityPrivChecks();

					ucCustomFields.RefreshCustomFields();

					FormEvents();
				}
				Garrario.HelpDesk.BusCommon.SysParms objSysParms = new SysParms();
				// When this system parameter is "1", the code and phone labels are renamed; this
				// runs in layout mode too.
				if (objSysParms.GetSystemParm("CZ-ANZ National Bank") == "1")
				{
					
					lblCustomerCode.Text = "Emp. ID";
					this.lblPrimaryPhone.Text = "Emp. ID";
					this.lblSecondaryPhone.Text = "Phone";
				}
				objSysParms = null;
				LoadTabImages();
			}
			catch (Exception ex)
			{
				// Any failure during load is logged and swallowed, so the form still opens,
				// possibly partly filled.
				LogError(ex, "frmAssetCustomerPopup_Load");
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Focus is set in OnShown because controls can only take focus once the form is
			// visible.
			this.txtFullName.Focus();
		}

		/// <summary>
		/// Rebuilds tblAsset from the detail rows and binds it to grdAsset, optionally skipping
		/// inactive assets, and returns whether any inactive asset exists, counting even the
		/// skipped ones.
		/// </summary>
		private bool AssignAssetTableValues(DataTable tblAssetDetails, bool blnOnlyActive, bool IsInLoad)
		{
			DataRow objAssetRow, objAssetDetailRow;
			bool blnIsInactive;
			bool blnInActivePresent = false;

			tblAsset.Rows.Clear();

			for (int i = 0; i < tblAssetDetails.Rows.Count; i++)
			{

				objAssetDetailRow = tblAssetDetails.Rows[i];

				// AT_INACTIVE is read as a number, where zero means active and any other value
				// inactive.
				blnIsInactive = Convert.ToBoolean(Convert.ToInt64(tblAssetDetails.Rows[i]["AT_INACTIVE"]));
				if (blnIsInactive)
					blnInActivePresent = true;
	

				if (blnOnlyActive && blnIsInactive)
					continue;

				objAssetRow = tblAsset.NewRow();

				for (int j = 0; j < this.intAssetTotalFields; j++)
				{
					// Only the columns listed in arrTableInfoAsset are copied, up to
					// intAssetTotalFields.
					objAssetRow[arrTableInfoAsset[j, 0]] = objAssetDetailRow[arrTableInfoAsset[j, 0]];
				}

				// The display column holds a translated label: inactive rows show the GLOBAL_NO
				// text and active rows the GLOBAL_YES text.
				objAssetRow["AT_INACTIVE"] = (blnIsInactive ? GetDBLabelText("GLOBAL_NO")
														: GetDBLabelText("GLOBAL_YES"));

				tblAsset.Rows.Add(objAssetRow);

			}

			grdAsset.DataSource = tblAsset;
			grdAsset.DataBind();

			SetAssetGridActiveRow();

			// Modify and delete stay disabled unless SetAssetGridActiveRow left a row selected, so
			// an empty list disables both.
			btnModifyAsset.Enabled = (grdAsset.Selected.Rows.Count > 0);
			btnDeleteAsset.Enabled = (grdAsset.Selected.Rows.Count > 0);


			// The show-inactive box is ticked automatically only when inactive assets appear and
			// the previous call found none; e.g. false then true ticks it, while true then true
			// leaves the user's choice alone.
			if (!blnIsAlreadyInactivePresent)
			{
				if (blnInActivePresent)
					chkShowInactiveAssets.Checked = true;
					
			}

			blnIsAlreadyInactivePresent=blnInActivePresent;
			return blnInActivePresent;
		}

		private void BuildAssetList(bool blnIsInLoad)
		{
			// A new table is created on each call, with its columns typed from arrTableInfoAsset,
			// before GetAllAssets fills it.
			tblAsset = new DataTable();

			for (int i = 0; i < this.intAssetTotalFields; i++)
			{
				tblAsset.Columns.Add(arrTableInfoAsset[i, 0], System.Type.GetType(arrTableInfoAsset[i, 2]));
			}

			GetAllAssets(blnIsInLoad);
			grdAsset.FormatDataGrid(arrTableInfoAsset, this.gstrFormName);

			if (grdAsset.Rows.Count > 0)
			{
				grdAsset.Rows[0].Selected = true;

			}

		}


		/// <summary>
		/// Returns the due date for a priority as the numeric date of now plus the priority's days,
		/// hours and minutes; e.g. 1 day, 2 hours and 30 minutes gives 1440 + 120 + 30 = 1590
		/// minutes ahead. No matching row gives 0, and if several rows match the last one wins.
		/// </summary>
		private long CalculateDefaultDate(int PriorityID)
		{
			int days = 0;
			int hours = 0;
			int minutes = 0;
			string changeddate;
			long numdate = 0;
			try
			{
				//Corrected the query string
				foreach (System.Data.DataRow dr in dtPriorities.Select("IP_PRIORITY_ID = " + Convert.ToString(PriorityID)))
				{
					// A null part of the duration counts as zero.
					if (dr["IP_DUE_MINUTES"] != DBNull.Value)
						minutes = int.Parse(dr["IP_DUE_MINUTES"].ToString());

					if (dr["IP_DUE_HOURS"] != DBNull.Value)
						hours = int.Parse(dr["IP_DUE_HOURS"].ToString());

					if (dr["IP_DUE_DAYS"] != DBNull.Value)
						days = int.Parse(dr["IP_DUE_DAYS"].ToString());
					
					changeddate = DateTime.Now.AddMinutes(Convert.ToDouble(minutes + ((hours * 60) + (days * 24 * 60)))).ToString();
					numdate = objDate.GetNumberFromDate(changeddate);
					
				}
				return numdate;

			}
			catch (Exception ex)
			{
				// Parse or lookup failures show an error and return 0, which callers store as no
				// due date.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Customer Popup", "CalculateDefaultDate");
				return 0;
			}
		}

		private bool CheckCustomerEntry()
		{
			if (txtFullName.Text.Trim() == "")
			{
				KSMessageBox("MSG_CUSTOMER_ENTER_VALUE_FULL_NAME", this.Text, MessageBoxButtons.OK);
				txtFullName.Focus();
				return false;
			}

			// The logon name and duplicate-logon checks run only for self-service customers who do
			// not use directory login.
			if (chkGrantSelfService.Checked
				&& !chkActiveDirectoryLogin.Checked)
			{
				if (txtLogonName.Text.Trim()=="")
				{
					this.KSMessageBox("MSG_CUSTOMER_ENTER_VALUE_LOGON_NAME"
										, this.Text, MessageBoxButtons.OK);
					tabSelfService.Tab.Selected=true;
					txtLogonName.Focus();
					return false;
				}

				//check whether the logon already exists
				if (CheckLoginExists())
				{
					KSMessageBox("MSG_CUSTOMER_ALREADY_EXISTS_LOGON_NAME", this.Text, MessageBoxButtons.OK);
					tabSelfService.Tab.Selected=true;
					txtLogonName.Focus();
					return false;
				}

				// A password is required only for a new customer, so an edit can leave the field
				// empty.
				if (lngCustomerID==0)
				{
					if (txtPassword.Text.Trim()=="")
					{
						this.KSMessageBox("MSG_CUSTOMER_ENTER_VALUE_LOGON_PASSWORD"
											, this.Text, MessageBoxButtons.OK);
						tabSelfService.Tab.Selected=true;
						txtPassword.Focus();
						return false;
					}
				}
			}

			//check whether the email already exists
			//only if Email is available.. This is to avoid 
			//empty emails checking with existing customers.
			if (txtEmail.Text!="")
			{
				if(CheckEmailExists())
				{
					KSMessageBox("MSG_CUSTOMER_ALREADY_EXISTS_EMAIL", this.Text, MessageBoxButtons.OK);
					tabGeneral.Tab.Selected=true;
					txtEmail.Focus();
					return false;
				}
			}


			if (txtEmail.Text != "")
			{
				if(txtEmail.Text.IndexOf("@")==-1 || txtEmail.Text.IndexOf(".")==-1)
				{
					MessageBox.Show("Please enter a valid Email Address.","Invalid Email Address", MessageBoxButtons.OK);
					tabGeneral.Tab.Selected=true;
					txtEmail.Focus();
					return false;
				}
			}
			

			return true;
		}

		private bool CheckCustomFieldsEntry()
		{
			bool blnEntryValid = ucCustomFields.ValidateCustomFieldsEntry();

			if (blnEntryValid)
				return true;

			// On failure the custom fields tab is brought forward so the user sees the invalid
			// fields.
			tabCustomFields.Tab.Selected = true;

			return false;

		}

		private bool CheckEmailExists()
		{
			bool blnEmailExists = false;
			Garrario.HelpDeskBus.Customers.Customer objCustomer = new Garrario.HelpDeskBus.Customers.Customer();
			// When editing, the current customer ID is passed with the flag set; a new customer
			// passes false and 0.
			if (lngCustomerID != 0)
				blnEmailExists = objCustomer.CheckEmailExists(true, txtEmail.Text.Trim(), lngCustomerID);
			else
				blnEmailExists = objCustomer.CheckEmailExists(false, txtEmail.Text.Trim(), 0);

			return blnEmailExists;
		}

		//return true if LogonName exists exists in the system
		private bool CheckLoginExists()
		{

			bool blnLoginExists;
			Garrario.HelpDeskBus.Customers.Customer objCustomer = new Garrario.HelpDeskBus.Customers.Customer();
			// Uses the same pattern as CheckEmailExists for logon names.
			if (lngCustomerID != 0)
				blnLoginExists = objCustomer.CheckLogonExists(true, txtLogonName.Text.Trim(), lngCustomerID);
			else
				blnLoginExists = objCustomer.CheckLogonExists(false, txtLogonName.Text.Trim(), 0);

			return blnLoginExists;
		}

		private void ClearCompanyLocationData()
		{
			//Address Details
			txtAddress1.Text = ""; 
			txtAddress2.Text = "";
			txtCity.Text = "";
			txtState.Text = "";
			txtCountry.Text = "";
			txtPostalCode.Text = "";
			/// Address Details

		}

		private void ClearLocationAndDeptCombos()
		{
			cboDepartment.Items.Clear();
			cboLocation.Items.Clear();

			// The same blank item, with ItemID "0", is added to both combos, giving each an empty
			// first choice.
			ListItem objListItem = new ListItem();
			objListItem.ItemID = "0";
			objListItem.Text = "";
			objListItem.Value = "";

			cboDepartment.Items.Add(objListItem);
			cboLocation.Items.Add(objListItem);

		}

		/// <summary>
		/// Adds one menu button per non-recurring template under PopupMenuTool2 and returns them
		/// keyed by template ID, with the ID also stored in each button's Tag.
		/// </summary>
		private Dictionary<int, ButtonTool> CreateTemplateButtons()
		{
			Dictionary<int, ButtonTool> dictButtonTools = new Dictionary<int, ButtonTool>();
			DataTable dtTemplates = GetNonRecurringIssueTemplates();
			string strButtonName;
			ButtonTool buttonTool;
			string templateSummary;


			foreach (DataRow drTemplate in dtTemplates.Select())
			{
				strButtonName = "btnSubMenuItem" + drTemplate["IT_TEMPLATE_ID"].ToString();
				templateSummary = drTemplate["IT_SUMMARY"].ToString();
				// A summary longer than 50 characters is cut to its first 50 plus "...", so a
				// 60-character summary shows 53 characters.
				if (templateSummary.Length > 50)
					templateSummary = drTemplate["IT_SUMMARY"].ToString().Substring(0, 50) + "...";

				// The tool must be registered with the manager before it can be added to the popup
				// menu by name; a repeated template ID would throw on the dictionary add.
				ultraToolbarsManager1.Tools.Add(new ButtonTool(strButtonName));
				buttonTool = (ButtonTool)((PopupMenuTool)ultraToolbarsManager1.Tools["PopupMenuTool2"]).Tools.AddTool(strButtonName);
				buttonTool.SharedProps.Caption = templateSummary;
				dictButtonTools.Add(int.Parse(drTemplate["IT_TEMPLATE_ID"].ToString()), buttonTool);

				buttonTool.Tag = int.Parse(drTemplate["IT_TEMPLATE_ID"].ToString());

			}
			return dictButtonTools;
		}

		//Code added as a part of Customer Customization 
		Garrario.HelpDesk.Issues.IssueManagement CreateTemplateIssueWindow(int TemplateID)
		{
			DataRow drIssue;
			DataTable dtIssuesJoinCompany;
			DataTable dtIssueTable;
			DataTable dtIssueTextTable;
			DataTable dtIssueTemplateTable;
			DataTable dtIssueTemplateTextTable;
			DataRow[] arrIssueRow;
			DataRow[] arrIssueTextRow;
			DataRow[] arrIssueCompanyLocations;
			List<DataRow> lstissuerow = new List<DataRow>();
			List<DataRow> lstissuetextrow = new List<DataRow>();
			IssueManagement objIssuesWin = null;
			string strSummaryWithQuot;

			try
			{
				dtIssuesJoinCompany = objIssue.GetCustomersSortedJoinCompany();
				dtIssueTable = objIssue.GetIssueSchemaOnly();
				dtIssueTextTable = objIssue.GetIssueTextSchemaOnly();
				dtIssueTemplateTable = objTemplate.GetIssueTemplateDetail();
				dtIssueTemplateTextTable = objTemplate.GetIssueTemplateText();


				foreach (DataRow dr in dtIssueTemplateTable.Select("IT_TEMPLATE_ID = " + TemplateID))
				{


					drIssue = dtIssueTable.NewRow();
					// The template ID fills the issue number, and the text rows below carry the
					// template number the same way.
					drIssue["IS_ISSUE_NO"] = dr["IT_TEMPLATE_ID"];
					drIssue["IS_PARENT_ISSUE_NO"] = dr["IT_PARENT_TEMPLATE_NO"];
					drIssue["IS_DEPENDENT_ON_PARENT"] = dr["IT_DEPENDENT_ON_PARENT"];
					drIssue["IS_STATUS"] = GetDBLabelText("GLOBAL_STATUS_OPEN");
					drIssue["IS_ASSIGNED_GROUP_ID"] = dr["IT_ASSIGNED_GROUP_ID"];
					drIssue["IS_ASSIGNED_USER_ID"] = dr["IT_ASSIGNED_USER_ID"];
					drIssue["IS_PRIORITY_ID"] = dr["IT_PRIORITY_ID"];
					drIssue["IS_CATEGORY"] = dr["IT_CATEGORY"];
					drIssue["IS_ISSUE_TYPE_ID"] = dr["IT_ISSUE_TYPE_ID"];
					// Single quotes in the summary become backticks, while the text rows further
					// down double them instead.
					if (dr["IT_SUMMARY"].ToString().IndexOf("'") > 0)
						strSummaryWithQuot = dr["IT_SUMMARY"].ToString().Replace("'", "`");
					else
						strSummaryWithQuot = dr["IT_SUMMARY"].ToString();
					drIssue["IS_SUMMARY"] = strSummaryWithQuot;
					drIssue["IS_CUSTOMER_ID"] = dr["IT_CUSTOMER_ID"];
					drIssue["IS_COMPANY_ID"] = dr["IT_COMPANY_ID"];
					drIssue["IS_RECEIVED_DATETIME"] = objDate.GetNumberFromDate(DateTime.Now.ToString());
					drIssue["IS_CREATE_DATETIME"] = objDate.GetNumberFromDate(DateTime.Now.ToString());
					drIssue["IS_CREATE_USER_ID"] = Garrario.HelpDesk.Security.Login.gintUserID;
					drIssue["IS_TEMPLATE_ID"] = dr["IT_TEMPLATE_ID"];
                    drIssue["IS_ORIGIN"] = "hdwin";

					// The due date stays 0 unless the template has a non-zero priority, in which
					// case CalculateDefaultDate supplies it.
					drIssue["IS_DUE_DATE"] = 0;
					if (dr["IT_PRIORITY_ID"] != DBNull.Value)
					{
						if (int.Parse(dr["IT_PRIORITY_ID"].ToString()) != 0)
						{
							drIssue["IS_DUE_DATE"] = CalculateDefaultDate(int.Parse(dr["IT_PRIORITY_ID"].ToString()));
						}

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

					//Get company locations and separate Location and Department from the result
					arrIssueCompanyLocations = (dr["IT_CUSTOMER_ID"] == DBNull.Value) ? new DataRow[0] : dtIssuesJoinCompany.Select("CM_CUSTOMER_ID = " + dr["IT_CUSTOMER_ID"]);
					if (arrIssueCompanyLocations.Length == 0)
					{
						drIssue["IS_LOCATION_ID"] = 0;
						drIssue["IS_DEPARTMENT_ID"] = 0;
						drIssue["IS_PHONE"] = DBNull.Value;
					}
					else
					{
						foreach (DataRow objRow in arrIssueCompanyLocations)
						{
							if (objRow["CM_LOCATION_ID"] != DBNull.Value)
							{
							    drIssue["IS_LOCATION_ID"] = long.Parse(objRow["CM_LOCATION_ID"].ToString());
							}
					        else
					        {
							    drIssue["IS_LOCATION_ID"] = 0;
                            }
							if (objRow["CM_DEPARTMENT_ID"] != DBNull.Value) {
							    drIssue["IS_DEPARTMENT_ID"] = long.Parse(objRow["CM_DEPARTMENT_ID"].ToString());
						    }
                            else
                            {
							    drIssue["IS_DEPARTMENT_ID"] = 0;
                            }
                            if (objRow["CM_PRIMARY_PHONE"] != DBNull.Value)
                            {
                                drIssue["IS_PHONE"] = objRow["CM_PRIMARY_PHONE"].ToString();
                            }
                            else
                            {
							    drIssue["IS_PHONE"] = DBNull.Value;
						    }
                        }
                    }
					lstissuerow.Add(drIssue);

				}
				// GenerateIssue receives null, not an empty array, when no rows match.
				if (lstissuerow.Count > 0)
				{
					arrIssueRow = lstissuerow.ToArray();
				}
				else
				{
					arrIssueRow = null;
				}

				foreach (DataRow dr in dtIssueTemplateTextTable.Select("ITT_TEMPLATE_NO = " + TemplateID))
				{
					drIssue = dtIssueTextTable.NewRow();

					drIssue["ITX_ISSUE_NO"] = dr["ITT_TEMPLATE_NO"];
					drIssue["ITX_ISSUE_TEXT_TYPE"] = dr["ITT_TEMPLATE_TEXT_TYPE"];
					drIssue["ITX_ISSUE_TEXT_SEQ"] = dr["ITT_TEMPLATE_TEXT_SEQ"];
					drIssue["ITX_ISSUE_TEXT"] = (dr["ITT_ISSUE_TEXT"].ToString()).Replace("'", "''");
					lstissuetextrow.Add(drIssue);

				}
				if (lstissuetextrow.Count > 0)
				{
					arrIssueTextRow = lstissuetextrow.ToArray();
				}
				else
				{
					arrIssueTextRow = null;
				}

				int issueID = 0;

				// A return of 0 means no issue was created, so no activity record or window is
				// made.
				issueID = objTemplate.GenerateIssue(arrIssueRow, arrIssueTextRow);
				if (issueID != 0)
				{
					objIssue.WriteSysActivityRecord(
						issueID
						, "New Issue"
						, "Issue Entered"
						, Garrario.HelpDesk.Security.Login.gintUserID
						, 0
						, 0
						, false
						, true);

					objIssuesWin = new Garrario.HelpDesk.Issues.IssueManagement();
					objIssuesWin.Owner = this.Owner;

					DateTime strTime = DateTime.Now;
					// The window ID is the hour, minute, second and millisecond joined without
					// padding; e.g. 9:05:07.123 gives "957123", and the largest value, 235959999,
					// still fits an int.
					string sTime = strTime.Hour.ToString() + strTime.Minute.ToString() + strTime.Second.ToString() + strTime.Millisecond.ToString();

					objIssuesWin.IssueManagementWindowID = int.Parse(sTime);
					objIssuesWin.IssueID = issueID;
					// The new window shares this form's owner and MDI parent so it opens in the
					// same container.
					objIssuesWin.MdiParent = MdiParent;

				}
				return objIssuesWin;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Customer Popup", "CreateTemplateIssueWindow");
				return null;
			}

		}

		//Code added as a part of Customer Customization 
		#endregion

		}
	}
