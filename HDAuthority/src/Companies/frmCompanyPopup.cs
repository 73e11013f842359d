using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Setup;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CustomFields;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;

namespace Garrario.HelpDesk.Companies {
    /// <summary>
    /// Description of the Company
    /// </summary>
    public partial class frmCompanyPopup: Garrario.HelpDesk.Setup.Customization.CustomizableLayout {
        #region Private Members

        private string[,] arrTableInfoAsset = new string[6,3];
        private string[,] arrTableInfoContract = new string[6,3];
        private string[,] arrTableInfoProduct = new string[4,3];
        private string[,] arrTableInfoLocation = new string[11,3];
        private string[,] arrTableInfoDepartment = new string[4,3];
        private string[,] arrTableInfoCustomer = new string[8,3];


        public bool blnErrorOnSave = false;
        private bool blnIsAlreadyInactivePresent = false;
        private bool blnSaveDontClose = false;
        private int intActiveRow = 0;
        private int intAssetActiveRow = 0;
        private int intAssetTotalFields = 0;
        private int intContractTotalFields = 0;
        private int intCustomerActiveRow = 0;
        private int intCustomerTotalFields = 0;
        private int intDeptActiveRow = 0;
        private int intDepartmentTotalFields = 0;
        private int intLayoutID = 0;
        private int intLocationTotalFields = 0;
        private int intProductTotalFields = 0;
        private int intReduceGridHeightWithInactiveStatus = 45;
        private long lngCompanyID = 0;
        private long lngDefaultLocationID = 0;
        private long lngLocationID = 0;
        private frmAssetPopup objfrmAssetPopup = null;
        private Issue objIssue = new Issue();
        private IssueTemplate objTemplate = new IssueTemplate();
        private string strCallingForm = "";
        private string strCompanyName = "";
        private string strDefaultLocationName = "";
        private DataTable tblCustomer = null;
        private DataTable tblAllCustomer = null;
        private DataTable tblLocation = null;
        private DataTable tblAllLocation = null;
        private DataTable tblDepartment = null;
        private DataTable tblAllDepartment = null;
        private DataTable tblAsset = null;
        private DataTable tblAllAsset = null;
	    private DateParser objDate = new DateParser();
        private UIElement UIElement=null;

        private Dictionary<int, ButtonTool> dictTemplateButtons = null;
        private DataTable dtPriorities = null;
        private frmAsset winAsset;


        #endregion

        #region Public Methods

        /// <summary>
        /// Default Constructor
        /// </summary>
        public frmCompanyPopup(): this(null, false) { }

        /// <summary>
        /// Constructor taking a calling screen 
        /// </summary>
        /// <param name="objForm"></param>
        public frmCompanyPopup(System.Windows.Forms.Form objForm): this(objForm, false) { }

        /// <summary>
        /// Constructor to allow specifying whether form is being used to customize the
        /// layout or to use it for data entry/updates purposes
        /// </summary>
        /// <param name="customizeLayout">True if form is being used for layout customization, false if used for data entry purposes</param>
        public frmCompanyPopup(bool customizeLayout): this(null, customizeLayout) { }


        /// <summary>
        /// Constructor taking a calling screen and specifying whether form is being used to customize the
        /// layout or to use it for data entry/updates purposes
        /// </summary>
        /// <param name="objForm">The form object of the calling form</param>
        /// <param name="customizeLayout">True if form is being used for layout customization, false if used for data entry purposes</param>
        public frmCompanyPopup(System.Windows.Forms.Form objForm, bool customizeLayout)
            : base(Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company, customizeLayout)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            ucCustomFields.LoadCustomFields();
            
            // The size is recorded after InitializeComponent, so it is the designer's client size
            // before any user layout is applied.
            RecommendedClientSize = this.ClientSize;
            LoadTextFromResourceFile();

            if (!customizeLayout) {
                // Priorities and template buttons are needed only for data entry, so
                // layout-customisation mode skips these lookups.
                dtPriorities = objTemplate.GetPriorities();  // datatable to capture priorities to get issue object's due date
                dictTemplateButtons = CreateTemplateButtons();
            }

            // If the form is being invoked from a calling form then get access to
            // the calling forms name
            if (objForm != null) {
                // Only the calling form's name is kept, not a reference to the form.
                strCallingForm = objForm.Name;
            }
        }

        /// <summary>
        /// CompanyID - Set or get the primary key for the form
        /// </summary>
        public long CompanyID{
            set{
                lngCompanyID = value;
                // Setting the ID also refreshes the custom fields at once. Set it after the form
                // is constructed.
                ucCustomFields.RowID = lngCompanyID;
                ucCustomFields.RefreshCustomFields();
            }

            get {
                return lngCompanyID;
            }
        }
        /// <summary>
        /// CompanyName - Gets the company's name
        /// </summary>
        public string CompanyName {
            get {
                return strCompanyName;
            }
        }

        #region Function to build the list of departments for company
        /// <summary>
        /// BuildDepartmentList - Function to initialize the department headers - structure of the grid
        /// </summary>
        public void BuildDepartmentList(bool blnIsInLoad) {
            tblDepartment = new DataTable();
            // Columns are built from the first intDepartmentTotalFields rows of
            // arrTableInfoDepartment: column 0 holds the column name and column 2 a type name for
            // Type.GetType. A row whose type name does not resolve passes a null type to
            // Columns.Add.
            for (int intCount = 0; intCount < this.intDepartmentTotalFields; intCount++){
                tblDepartment.Columns.Add(
                    arrTableInfoDepartment[intCount,0],
                    System.Type.GetType(arrTableInfoDepartment[intCount,2]));
            }
            			
            // Get ALL the Departments into a table
            GetAllDepartments(blnIsInLoad);
			
            // Format the Grid 
            grdDepartment.FormatDataGrid(arrTableInfoDepartment,gstrFormName);

            // Modify the display headers based on the translation tables
            grdDepartment.DisplayLayout.Bands[0].Columns["DP_DEPARTMENT_NAME"].Header.Caption = GetDBLabelText("DP_DEPARTMENT_NAME");
            // DP_INACTIVE is captioned "Active" because AssignDeptTableValues stores the opposite
            // of the inactive flag as the display text.
            grdDepartment.DisplayLayout.Bands[0].Columns["DP_INACTIVE"].Header.Caption = GetDBLabelText("GLOBAL_ACTIVE");
        }
        #endregion

        #region Function to build the list of locations for company
        /// <summary>
        /// BuildLocationList - Function to initialize the location headers - structure of the grid
        /// </summary>
        public void BuildLocationList(bool bActiveOnly) {
			tblLocation = new DataTable();

			// Build the structure of the location grid
			for (int intCount = 0; intCount < intLocationTotalFields; intCount++) {
				tblLocation.Columns.Add(
						arrTableInfoLocation[intCount,0],
						Type.GetType(arrTableInfoLocation[intCount,2]));
			}
			
			// Get ALL the Locations into a table
			GetAllLocations(bActiveOnly);
			
			// Format the Grid 
			grdLocation.FormatDataGrid(arrTableInfoLocation, gstrFormName);
            // When only active locations are listed, the LC_INACTIVE column is still shown. It
            // then holds the "Active" yes/no text that AssignTableValues writes.
            if (bActiveOnly) {
                grdLocation.DisplayLayout.Bands[0].Columns["LC_INACTIVE"].Hidden = false;
            }

			// Modify the display headers based on the translation tables
			grdLocation.DisplayLayout.Bands[0].Columns["LC_LOCATION_NAME"].Header.Caption = GetDBLabelText("LC_LOCATION_NAME");
			grdLocation.DisplayLayout.Bands[0].Columns["LC_ADDRESS_1"].Header.Caption = GetDBLabelText("LC_ADDRESS_1");
			grdLocation.DisplayLayout.Bands[0].Columns["LC_ADDRESS_2"].Header.Caption = GetDBLabelText("LC_ADDRESS_2");
			grdLocation.DisplayLayout.Bands[0].Columns["LC_CITY"].Header.Caption = GetDBLabelText("LC_CITY");
			grdLocation.DisplayLayout.Bands[0].Columns["LC_STATE"].Header.Caption = GetDBLabelText("LC_STATE");
			grdLocation.DisplayLayout.Bands[0].Columns["LC_POSTAL_CODE"].Header.Caption = GetDBLabelText("LC_POSTAL_CODE");
			grdLocation.DisplayLayout.Bands[0].Columns["LC_COUNTRY"].Header.Caption = GetDBLabelText("LC_COUNTRY");
            // Every caption lookup here indexes a column by name, so each of these names must be
            // in arrTableInfoLocation. Otherwise the grid has no such column and the lookup fails.
            grdLocation.DisplayLayout.Bands[0].Columns["LC_INACTIVE"].Header.Caption = GetDBLabelText("GLOBAL_ACTIVE");
        }
        #endregion

        public void LoadProductsToContracts() {
            ucCompanyContract.ProductsTable = ucCompanyProduct.ProductTable; 
        }
 

        #region SaveForm
        /// <summary>
        /// SaveForm - Save the details to the database
        /// </summary>
        public override void SaveForm(){
            //if company form is running in Layout mode,so call the SaveForm of customizable layout.
            if(IsInLayoutMode) {
                base.SaveForm();
            }
            else {
                // Stays 0 until SaveCompanyDetails returns. A return of -2 means the company name
                // is already taken.
                long lngTempCompanyID = 0;
                //Check if the company name, corresponding locations and customers for the entered company
                //name are valid are not
                if (this.CheckCompanyEntry() 
                    && this.CheckCustomFieldsEntry() 
                    && ValidateRequiredFields(true, true))
                {
                    this.Cursor = Cursors.WaitCursor;
                    Garrario.HelpDeskBus.Company.Company objCompany = new Garrario.HelpDeskBus.Company.Company();
                    objCompany.EmailDomain = txtEmailDomain.Text;
                    // The duplicate domain check runs only when the domain holds more than
                    // whitespace. The untrimmed text is still what gets saved.
                    if (txtEmailDomain.Text.Trim() != "") {
                        // For an existing company the check is passed CompanyID and true. For a
                        // new company it is passed false. Each branch stops the save, sets
                        // blnErrorOnSave and restores the cursor.
                        if (lngCompanyID != 0) {
                            objCompany.CompanyID = lngCompanyID;
                            if (objCompany.CheckEmailExists(true)) {					
                                KSMessageBox("MSG_COMPANY_ALREADY_EXISTS_EMAIL",Text,MessageBoxButtons.OK);
                                txtEmailDomain.Focus();
                                this.Cursor = Cursors.Default;
                                blnErrorOnSave = true;
                                return;
                            }
                        }
                        else {
                            if (objCompany.CheckEmailExists(false)) {					
                                KSMessageBox("MSG_COMPANY_ALREADY_EXISTS_EMAIL",Text,MessageBoxButtons.OK);
                                txtEmailDomain.Focus();
                                this.Cursor = Cursors.Default;
                                blnErrorOnSave = true;
                                return;
                            }
                        }
                    }
                    // The name duplicate check runs only after the email checks pass. On -2
                    // nothing else is saved and the form stays open.
                    lngTempCompanyID = SaveCompanyDetails();
                    if (lngTempCompanyID == -2) {
                        KSMessageBox("MSG_COMPANY_ALREADY_EXISTS_COMPANY_NAME",this.Text,MessageBoxButtons.OK);
                        txtCompanyName.Focus();
                        blnErrorOnSave = true;
                    }
                    else {
                        // An existing company's attachments already carry their ID. A new
                        // company's attachments need the ID that was just returned before they are
                        // saved.
                        if (lngCompanyID > 0) {
                            ucAttachments.SaveAttachment();
                        }
                        else {
                            ucAttachments.ID = lngTempCompanyID;
                            ucAttachments.SaveAttachment();
                        }
                        // The contract and product controls get the saved ID before their own
                        // saves. lngCompanyID is updated only here, so a failed save leaves the
                        // form in add mode.
                        ucCompanyContract.ID = lngTempCompanyID;
                        ucCompanyProduct.ID = lngTempCompanyID;
                        lngCompanyID = lngTempCompanyID;
                        // The custom fields are written to the row their ID names.
                        ucCustomFields.ID = lngTempCompanyID;
                        ucCustomFields.SaveCustomFields();
                        // The products added on the Products tab are written with the company.
                        ucCompanyProduct.SaveProducts();
                        ucCompanyProduct.WriteInactiveValue();
                        ucCompanyContract.SaveCustomerContracts();
                        strCompanyName = txtCompanyName.Text;
                        // SaveFormNoClose sets blnSaveDontClose so that the form stays open after
                        // a successful save.
                        if (!blnSaveDontClose) {
                            CancelForm();
                        }
                        blnErrorOnSave = false;
                    }
                    // The cursor is reset on both the success path and the duplicate name path.
                    // The earlier email-domain returns reset it themselves.
                    this.Cursor = Cursors.Default;
                }
                else {
                    blnErrorOnSave = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// The flag is cleared straight after the save, so later SaveForm calls close the form
        /// again. ReSetFormChangedFlag runs even if the save failed.
        /// </summary>
        public void SaveFormNoClose() {
            blnSaveDontClose = true;
            SaveForm();
            blnSaveDontClose = false;
            ReSetFormChangedFlag();
        }

        public void RefreshCustomerDetails() {
            GetCompanyCustomers(false);
        }

        public void RefreshProductsGrid() {
            LoadCompanyProducts();
        }

        #region LoadForm
        /// <summary>
        /// LoadForm - Loads the company form in edit mode into popup form
        /// Load the location details into the location grid
        /// Load the details of the company like general info, custom fields data etc.
        /// </summary>

        protected override void LoadTextFromResourceFile(){
            lblCompanyName.Text = GetDBLabelText("CO_COMPANY_NAME");
            lblPhoneNumber.Text = GetDBLabelText("CO_MAIN_PHONE");
            lblFaxNumber.Text = GetDBLabelText("CO_MAIN_FAX");
            lblEmail.Text = GetDBLabelText("CO_EMAIL_DOMAIN");
            lblComments.Text = GetDBLabelText("CO_COMMENTS");

            chkInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");
            chkBillable.Text = "Billable";
            lblLayout.Text = "HDAccess Layout";
            lblCompanyCode.Text = "Company Code";

            tabGeneral.Tab.Text = GetStaticLabelText("GENERAL");
            tabCustomFields.Tab.Text = GetStaticLabelText("CUSTOM_FIELDS");
            tabContracts.Tab.Text = GetStaticLabelText("CONTRACTS");
            tabProducts.Tab.Text = GetStaticLabelText("PRODUCTS");
            tabAttachment.Tab.Text = "Attach";
            					
            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");
            
            base.LoadTextFromResourceFile(); 
        }
        protected override void OnLoad(EventArgs e) {

            // The user layout is loaded before base.OnLoad, so the base load runs with it already
            // applied. Layout mode skips it and edits the layout itself.
            if (!IsInLayoutMode) {
                LoadUserLayout();
            }
            base.OnLoad(e);

            // A CompanyID of 0 means the form is adding a company. Set CompanyID before showing
            // the form to open it in edit mode.
            if (lngCompanyID == 0){
                this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText("BTN_ADD");
            }
            else{
                this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText("BTN_EDIT");
            }

            if (!IsInLayoutMode) {
                //Initialize the contract values like types of contracts and time interval
                InitializeContractValues();
                // Each grid's column setup runs before LoadCompanyDetails fills the grids. The
                // Build*List methods read the field counts that this setup provides.
                InitializeProductValues();
                InitializeLocationValues();
                InitializeDepartmentValues();
                InitializeCustomerValues();
                InitializeAssetValues();

                //Load company details in company location, corporate customers and general info section
                //after company is being selected in edit mode
                LoadCompanyDetails();

                // Calling the handlers with null sender and args applies each show-inactive
                // checkbox to its grid after loading. The assets handler is called twice.
                chkShowInactiveCustomers_CheckedChanged(null, null);
                chkShowInactiveAssets_CheckedChanged(null, null);
                chkShowInactiveDepartments_CheckedChanged(null, null);
                chkShowInactiveAssets_CheckedChanged(null, null);
                chkShowInactive_CheckedChanged(null, null);
                
                // RowID is set again after the company ID is final, because the custom fields are
                // refreshed further down.
                ucCustomFields.RowID = lngCompanyID;
                ucCustomFields.Caption = this.Text;
                PerformSecurityPrivChecks();
                //Check if Bridge Access is enabled and allow the user to configure the layout
                //for the customer set that they want to relate it to
                CheckBridgeAccess();
                //Set custom field values if any on the UserControl
                ucCustomFields.RefreshCustomFields();
                //Set the change flag to false after the setting the form values so that
                //if the user does not do an action after loading the form then, no need
                //to prompt the user that changes have been made - this is handled within
                //the CancelForm function
                FormEvents();
            }


            
            // Tab images load in both data and layout mode.
            LoadTabImages();
        }
        #endregion
        #region AssignAssetTableValues
        /// <summary>
        /// Rebuilds tblAsset from the source rows. Despite its name, bIsActive is true when
        /// AT_INACTIVE is nonzero, meaning the asset is inactive. Returns whether any source row is
        /// inactive, whether or not it was shown.
        /// </summary>
        private bool AssignAssetTableValues(DataTable tblAssetDetails, bool bOnlyActive) {
            DataRow dataRow;
            DataRow dataRowSource;
            bool bIsActive;
            bool retIsInActive = false;
            tblAsset.Rows.Clear();
            for (int rowCounter = 0; rowCounter < tblAssetDetails.Rows.Count; rowCounter++) {

                dataRowSource = tblAssetDetails.Rows[rowCounter];
                // AT_INACTIVE must convert to Int64. A DBNull there throws.
                bIsActive = Convert.ToBoolean(Convert.ToInt64(tblAssetDetails.Rows[rowCounter]["AT_INACTIVE"]));
                if (bIsActive) {
                    retIsInActive = true;
                }
                // With bOnlyActive set, inactive rows are skipped. Otherwise every row is copied.
                if (bOnlyActive == false || (bOnlyActive == true && bIsActive == false)) {
                    dataRow = tblAsset.NewRow();
                    for (int colCounter = 0; colCounter < intAssetTotalFields; colCounter++) {
                        dataRow[arrTableInfoAsset[colCounter,0]] =  dataRowSource[arrTableInfoAsset[colCounter,0]];
                    }
                    // The flag is shown as an "Active" answer. An inactive row reads "No" and an
                    // active row reads "Yes".
                    dataRow["AT_INACTIVE"] = bIsActive == true ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");
                    tblAsset.Rows.Add(dataRow);
                }
            }
            grdAsset.DataSource = tblAsset;
            grdAsset.DataBind();
            SetAssetGridActiveRow();

            btnModifyAsset.Enabled = grdAsset.Selected.Rows.Count > 0 ? true : false;
            btnDeleteAsset.Enabled = grdAsset.Selected.Rows.Count > 0 ? true : false;

            // blnIsAlreadyInactivePresent is shared by all four Assign methods. Which grid ran
            // last decides whether this one may tick its show-inactive box.
            if (!blnIsAlreadyInactivePresent) {
                if (retIsInActive) chkShowInactiveAssets.Checked = true;
            }
            blnIsAlreadyInactivePresent = retIsInActive;
            return retIsInActive;
        }
        #endregion
        #region AssignCustomerTableValues
        /// <summary>
        /// Same rules as AssignAssetTableValues, applied to customers and CM_INACTIVE. The return
        /// value is true if any customer is inactive.
        /// </summary>
        private bool AssignCustomerTableValues(DataTable tblCustomerDetails, bool bOnlyActive) {
            DataRow dataRow;
            DataRow dataRowSource;
            bool bIsActive;
            bool retIsInActive = false;
            tblCustomer.Rows.Clear();
            for (int rowCounter = 0; rowCounter < tblCustomerDetails.Rows.Count; rowCounter++) {

                dataRowSource = tblCustomerDetails.Rows[rowCounter];
                bIsActive = Convert.ToBoolean(Convert.ToInt64(tblCustomerDetails.Rows[rowCounter]["CM_INACTIVE"]));
                if (bIsActive) {
                    retIsInActive = true;
                }
                if (bOnlyActive == false || (bOnlyActive == true && bIsActive == false)) {
                    dataRow = tblCustomer.NewRow();
                    for (int colCounter = 0; colCounter < intCustomerTotalFields; colCounter++) {
                        dataRow[arrTableInfoCustomer[colCounter,0]] =  dataRowSource[arrTableInfoCustomer[colCounter,0]];
                    }
                    dataRow["CM_INACTIVE"] = bIsActive == true ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");
                    tblCustomer.Rows.Add(dataRow);
                }
            }
            grdCustomers.DataSource = tblCustomer;
            grdCustomers.DataBind();
            SetCustomerGridActiveRow();

            btnModifyCustomer.Enabled = grdCustomers.Selected.Rows.Count > 0 ? true : false;
            btnDeleteCustomer.Enabled = grdCustomers.Selected.Rows.Count > 0 ? true : false;

            if (!blnIsAlreadyInactivePresent) {
                if (retIsInActive) chkShowInactiveCustomers.Checked = true;
            }
            blnIsAlreadyInactivePresent = retIsInActive;
            return retIsInActive;
        }
        #endregion
        #region AssignDeptTableValues
        /// <summary>
        /// Same rules as AssignAssetTableValues, applied to departments and DP_INACTIVE. IsInLoad
        /// is not read here.
        /// </summary>
        private bool AssignDeptTableValues(DataTable tblDepartmentDetails, bool blnOnlyActive, bool IsInLoad) {
            DataRow dataRow;
            DataRow dataRowSource;
            bool bIsActive;
            bool retIsInActive = false;
            tblDepartment.Rows.Clear();
            for (int intRowCounter = 0; intRowCounter < tblDepartmentDetails.Rows.Count; intRowCounter++) {

                dataRowSource = tblDepartmentDetails.Rows[intRowCounter];
                bIsActive = Convert.ToBoolean(Convert.ToInt64(tblDepartmentDetails.Rows[intRowCounter]["DP_INACTIVE"]));
                if (bIsActive) {
                    retIsInActive = true;
                }
                if (blnOnlyActive == false || (blnOnlyActive == true && bIsActive == false)) {
                    dataRow = tblDepartment.NewRow();
                    for (int colCounter = 0; colCounter < intDepartmentTotalFields; colCounter++) {
                        dataRow[arrTableInfoDepartment[colCounter,0]] =  dataRowSource[arrTableInfoDepartment[colCounter,0]];
                    }
                    dataRow["DP_INACTIVE"] = bIsActive == true ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");
                    tblDepartment.Rows.Add(dataRow);
                }
            }
            grdDepartment.DataSource = tblDepartment;
            grdDepartment.DataBind();
            SetDeptGridActiveRow();

            btnModifyDepartment.Enabled = grdDepartment.Selected.Rows.Count > 0 ? true : false;
            btnDeleteDepartment.Enabled = grdDepartment.Selected.Rows.Count > 0 ? true : false;

            if (!blnIsAlreadyInactivePresent) {
                if (retIsInActive) chkShowInactiveDepartments.Checked = true;
            }
            blnIsAlreadyInactivePresent = retIsInActive;
            return retIsInActive;
        }
        #endregion
        #region AssignTableValues
        /// <summary>
        /// Same filter and Yes/No display as the other Assign methods, for locations. Unlike them,
        /// it never ticks chkShowInactive. It only records whether any inactive row was present.
        /// </summary>
        private bool AssignTableValues(DataTable tblLocationDetails, bool blnOnlyActive) {
            DataRow dataRow;
            DataRow dataRowSource;
            bool bIsActive;
            bool retIsInActive = false;
			tblLocation.Rows.Clear();
			for (int intRowCounter = 0; intRowCounter < tblLocationDetails.Rows.Count; intRowCounter++){

				dataRowSource = tblLocationDetails.Rows[intRowCounter];
                bIsActive = Convert.ToBoolean(Convert.ToInt64(tblLocationDetails.Rows[intRowCounter]["LC_INACTIVE"]));
                if (bIsActive) {
                    retIsInActive = true;
                }
                if (blnOnlyActive == false || (blnOnlyActive == true && bIsActive == false)) {
				    dataRow = tblLocation.NewRow();
				    for (int colCounter = 0; colCounter < intLocationTotalFields; colCounter++){
					    dataRow[arrTableInfoLocation[colCounter,0]] =  dataRowSource[arrTableInfoLocation[colCounter,0]];
				    }
                    dataRow["LC_INACTIVE"] = bIsActive == true?GetDBLabelText("GLOBAL_NO"): GetDBLabelText("GLOBAL_YES");
				    tblLocation.Rows.Add(dataRow);
                }
			}
			grdLocation.DataSource = tblLocation;
			grdLocation.DataBind();
			SetGridActiveRow();

			btnModifyLocation.Enabled = (grdLocation.Selected.Rows.Count > 0)?true:false;
            btnDeleteLocation.Enabled = (grdLocation.Selected.Rows.Count > 0) ? true : false;

            blnIsAlreadyInactivePresent = retIsInActive;
            return retIsInActive;
        }
        #endregion
        #region Function to build the list of assets for company
        private void BuildAssetList(bool blnIsInLoad) {
            tblAsset = new DataTable();
            for (int intCount = 0; intCount < this.intAssetTotalFields; intCount++){
                tblAsset.Columns.Add(
                    arrTableInfoAsset[intCount,0],
                    System.Type.GetType(arrTableInfoAsset[intCount,2]));
            }
            			
            // Get ALL the Assets into a table
            GetAllAssets(blnIsInLoad);
			
            // Format the Grid 
            grdAsset.FormatDataGrid(arrTableInfoAsset,gstrFormName);
            // Selects the first asset when there is one, so Modify and Delete have a target.
            if (grdAsset.Rows.Count > 0) {
                grdAsset.Rows[0].Selected = true;
            }
        }
        #endregion
        /// <summary>
        /// Calucalte the due date of an issue to default on the add issue form. Called by btnAdd_Click 
        /// </summary>
        /// <param name="PriorityID">Priority ID Selected from Add Issue page</param>
        /// <returns>Date in Numeric Format </returns>        
        private long CalculateDefaultDate(int PriorityID) {
            // Due offset in minutes = minutes + hours*60 + days*1440. For example, 30 min, 2 h and
            // 1 day gives 30+120+1440 = 1590 minutes from now. Null parts count as 0.
            int CreateMinutes = 0;
            int CreateDays = 0;
            int CreateHours = 0;
            long returnValue = 0;
            try {
                // dtPriorities is loaded only outside layout mode. In layout mode it is null, and
                // the resulting exception goes to the catch, which returns 0.
                DataRow[] objRows = dtPriorities.Select("IP_PRIORITY_ID = " + PriorityID.ToString());
                // If several rows match, the last one wins, and counts from earlier rows carry
                // over when a later row's field is null. If no row matches, the result is 0.
                foreach (DataRow objRow in objRows) {
                    if (objRow["IP_DUE_MINUTES"] != DBNull.Value) {
                        CreateMinutes = int.Parse(objRow["IP_DUE_MINUTES"].ToString());
                    }
                    if (objRow["IP_DUE_HOURS"] != DBNull.Value) {
                        CreateHours = int.Parse(objRow["IP_DUE_HOURS"].ToString());
                    }
                    if (objRow["IP_DUE_DAYS"] != DBNull.Value) {
                        CreateDays = int.Parse(objRow["IP_DUE_DAYS"].ToString());
                    }
                    returnValue = objDate.GetNumberFromDate(System.DateTime.Now.
                        AddMinutes((CreateMinutes) + 
                        (CreateHours * 60) + 
                        (CreateDays * 24 * 60)).ToString());
                }
                return returnValue;
            }
            catch (Exception ex) {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString() , "Customer Popup" , "CalculateDefaultDate");
                return 0;
            }
        }
        #region CancelForm
        /// <summary>
        /// CancelForm - Intiimates the user whether changes should be ignored and proceed or not
        /// before performing the close action if the user clicked on the cancel button
        /// Also if the changes are stored and the user intends to close the form this function
        /// performs a null action and just goes on with closing the form
        /// </summary>
        private void CancelForm(){
            // Only the location grid's show-inactive state is persisted before closing.
            Garrario.HelpDesk.Common.CommonUtils.WriteInactiveValue(this.GetType().ToString(), chkShowInactive.Name, chkShowInactive.Checked);
            base.CancelForm();
        }
        #endregion
        private void CheckBridgeAccess() {
						
            // The licence is initialised from system parameters "LD" 1 to 4, in the order serial
            // number, licence, log and path, as they are passed to Init.
            Garrario.HelpDeskBus.LicenseManager.GarrarioLicense objLicense = new Garrario.HelpDeskBus.LicenseManager.GarrarioLicense();
            Garrario.HelpDeskBus.LicenseManager.IGarrarioLicense licenseInterface = objLicense;
            Garrario.HelpDesk.BusCommon.SysParms objSysParms = new SysParms();
						
            String strSerialNumber	= objSysParms.GetSystemParm("LD", 1);

            String strLic	= objSysParms.GetSystemParm("LD", 2);
						
            String strLog	= objSysParms.GetSystemParm("LD", 3);
						
            String strLicPath = objSysParms.GetSystemParm("LD", 4);

            licenseInterface.Init(strSerialNumber,strLic,strLog,strLicPath);	

				
            long options = 0;		
            options = licenseInterface.GetOption("BAC");
				
            // Any non-negative value for option "BAC" enables the layout choice. A negative value
            // disables it.
            if (options >= 0) {
                cboLayout.Enabled = true;
            }
            else {
                cboLayout.Enabled = false;
            }
            return;
        }
        #endregion	
    }	
}
