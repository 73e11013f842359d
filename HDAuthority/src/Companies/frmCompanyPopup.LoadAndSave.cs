/*
 * Defines each tab's grid columns as a table of name, width and type, fills the company window
 * from the stored company and its tabs, and writes the company back. LoadCompanyDetails is the
 * loading entry point: it sets up attachments, reads the company and its default location, fills
 * the layout combo, then builds locations, departments, customers and assets, then custom fields,
 * products and contracts. LoadCompanyCustomers builds its columns from arrTableInfoCustomer and
 * intCustomerTotalFields, so it depends on InitializeCustomerValues having run. SaveCompanyDetails
 * inserts when lngCompanyID is 0 and updates otherwise. lngLocationID and lngDefaultLocationID
 * carry the default location from loading to saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Companies
{
	/// <summary>
	/// The company window's loading and saving: the grid structures of its tabs, the company
	/// record with its locations, departments, customers, assets, products, contracts, custom
	/// fields and attachments, and the privilege checks and tab pictures.
	/// </summary>
	public partial class frmCompanyPopup : CustomizableLayout
	{
		#region Grid structures

		/// <summary>
		/// Each row is {column name, grid width, .NET type name}; width 0 hides the column.
		/// </summary>
		private void InitializeAssetValues()
		{
			string[,] arrValues = {
				{"AT_ASSET_ID", "0", "System.String"},
				{"AT_ASSET_DESC", "225", "System.String"},
				{"ATTY_ASSET_TYPE_NAME", "180", "System.String"},
				{"AT_ASSET_TAG", "150", "System.String"},
				{"AT_SERIAL_NUMBER", "150", "System.String"},
				{"AT_INACTIVE", "0", "System.String"}};
			arrTableInfoAsset = arrValues;
			// GetUpperBound(0) is the last row index, so the six rows above give 5 + 1 = 6 fields;
			// the grid loops use this count as their column count.
			intAssetTotalFields = arrTableInfoAsset.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// The contract grid is the only one here whose ID columns are typed Int64; the asset,
		/// customer, department and location IDs are strings.
		/// </summary>
		private void InitializeContractValues()
		{
			string[,] arrValues = {
				{"CC_CONTRACT_INSTANCE_ID", "0", "System.Int64"},
				{"CC_CONTRACT_ID", "0", "System.Int64"},
				{"CTR_CONTRACT_DESC", "350", "System.String"},
				{"CC_REF_NO", "150", "System.String"},
				{"CC_COMPANY_ID", "0", "System.Int64"},
				{"CC_INACTIVE", "80", "System.String"}};
			arrTableInfoContract = arrValues;
			intContractTotalFields = arrTableInfoContract.GetUpperBound(0) + 1;
		}

		private void InitializeCustomerValues()
		{
			string[,] arrValues = {
				{"CM_CUSTOMER_ID", "0", "System.String"},
				{"CM_FULL_NAME", "200", "System.String"},
				{"CM_PRIMARY_PHONE", "110", "System.String"},
				{"CM_EMAIL", "160", "System.String"},
				{"CM_CITY", "100", "System.String"},
				{"CM_STATE", "60", "System.String"},
				{"CM_POSTAL_CODE", "80", "System.String"},
				{"CM_INACTIVE", "0", "System.String"}};
			arrTableInfoCustomer = arrValues;
			intCustomerTotalFields = arrTableInfoCustomer.GetUpperBound(0) + 1;
		}

		private void InitializeDepartmentValues()
		{
			string[,] arrValues = {
				{"DP_DEPARTMENT_ID", "0", "System.String"},
				{"DP_COMPANY_ID", "0", "System.String"},
				{"DP_DEPARTMENT_NAME", "300", "System.String"},
				{"DP_INACTIVE", "0", "System.String"}};
			arrTableInfoDepartment = arrValues;
			intDepartmentTotalFields = arrTableInfoDepartment.GetUpperBound(0) + 1;
		}

		private void InitializeLocationValues()
		{
			string[,] arrValues = {
				{"LC_LOCATION_ID", "0", "System.String"},
				{"LC_COMPANY_ID", "0", "System.String"},
				{"LC_LOCATION_NAME", "150", "System.String"},
				{"LC_ADDRESS_1", "130", "System.String"},
				{"LC_ADDRESS_2", "100", "System.String"},
				{"LC_CITY", "90", "System.String"},
				{"LC_STATE", "60", "System.String"},
				{"LC_POSTAL_CODE", "70", "System.String"},
				{"LC_COUNTRY", "80", "System.String"},
				{"LC_DEFAULT_LOCATION", "0", "System.String"},
				{"LC_INACTIVE", "0", "System.String"}};
			arrTableInfoLocation = arrValues;
			intLocationTotalFields = arrTableInfoLocation.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// CP_INACTIVE has a width of 125, so it starts visible, unlike the width-0 inactive
		/// columns of the asset, customer, department and location grids.
		/// </summary>
		private void InitializeProductValues()
		{
			string[,] arrValues = {
				{"CP_PRODUCT_INSTANCE_ID", "0", "System.Int64"},
				{"PM_PRODUCT_NAME", "350", "System.String"},
				{"CP_REF_NO", "200", "System.String"},
				{"CP_INACTIVE", "125", "System.String"}};
			arrTableInfoProduct = arrValues;
			intProductTotalFields = arrTableInfoProduct.GetUpperBound(0) + 1;
		}

		#endregion

		#region Loading

		/// <summary>
		/// Fills the window from the stored company (nothing for a new one, ID 0) and loads every
		/// tab; the default location is the company's location marked LC_DEFAULT_LOCATION.
		/// </summary>
		private void LoadCompanyDetails()
		{
			// The attachments control gets its ID, caller and module before any files are read.
			// GetAttachmentFiles is called only for a stored company, and the tab is disabled when
			// the attachment path does not exist.
			ucAttachments.InitializeControls(ControlParser.blnAttachPathExists);
			ucAttachments.ID = lngCompanyID;
			ucAttachments.CallingForm = this.Text;
			ucAttachments.Module = AttachmentModules.COMPANY;
			if (!ControlParser.blnAttachPathExists)
				tabAttachment.Enabled = false;

			HelpDeskBus.Company.Company objCompany = new HelpDeskBus.Company.Company();
			// For a new company none of the fields are read, so intLayoutID and lngLocationID keep
			// whatever values they already hold.
			if (lngCompanyID != 0)
			{
				objCompany.CompanyID = lngCompanyID;
				objCompany.GetCompany();
				txtCompanyName.Text = objCompany.CompanyName;
				txtMainPhoneNumber.Text = objCompany.MainPhone;
				txtMainFaxNumber.Text = objCompany.MainFax;
				txtEmailDomain.Text = objCompany.EmailDomain;
				txtComments.Text = objCompany.Comments;
				txtCompanyCode.Text = objCompany.CompanyCode;
				chkInactive.Checked = objCompany.Inactive != 0;
				chkBillable.Checked = objCompany.Billable != 0;
				intLayoutID = objCompany.LayoutID;
				strCompanyName = objCompany.CompanyName;

				// Every location of the company is read. If more than one is marked default, the
				// last one read wins. Both IDs are set to the same value, so SaveCompanyDetails
				// sees no change until lngLocationID is changed.
				IDataReader drLocations = new HelpDeskBus.IssueTables.Locations().GetAllLocationsForCompany(lngCompanyID);
				while (drLocations.Read())
				{
					if (drLocations["LC_DEFAULT_LOCATION"] != DBNull.Value && Convert.ToInt64(drLocations["LC_DEFAULT_LOCATION"]) != 0)
						lngDefaultLocationID = lngLocationID = Convert.ToInt64(drLocations["LC_LOCATION_ID"]);
				}
				drLocations.Close();
				ucAttachments.GetAttachmentFiles();
			}

			// The HDAccess layouts, with a blank entry for none.
			cboLayout.Items.Clear();
			// The blank entry with ID "0" is added first and stands for no layout.
			cboLayout.Items.Add(new ListItem("0", "", ""));
			IDataReader drLayouts = objCompany.GetAllLayoutsFromLayoutMaster();
			while (drLayouts.Read())
			{
				ListItem itemLayout = new ListItem(drLayouts["LM_LAYOUT_ID"].ToString(), drLayouts["LM_LAYOUT_NAME"].ToString(), drLayouts["LM_LAYOUT_NAME"].ToString());
				cboLayout.Items.Add(itemLayout);
				// The ID is compared as an Int32 against intLayoutID. If several rows share that
				// ID, the last matching item ends up selected.
				if (Convert.ToInt32(drLayouts["LM_LAYOUT_ID"]) == intLayoutID)
					cboLayout.SelectedItem = itemLayout;
			}
			drLayouts.Close();

			SetupIssueHistoryCombo();
			BuildLocationList(true);
			// SetSelectedLocationValues runs only when a default location was found, and only
			// after the location list has been built.
			if (lngLocationID != 0)
				SetSelectedLocationValues(lngLocationID);
			BuildDepartmentList(true);
			LoadCompanyCustomers(true);
			BuildAssetList(true);

			ucCustomFields.TableName = TableNames.COMPANIES;
			ucCustomFields.RowID = lngCompanyID;
			// Products load before contracts because LoadContracts hands
			// ucCompanyProduct.ProductTable to the contracts control.
			LoadCompanyProducts();
			LoadContracts();
		}

		private void LoadCompanyProducts()
		{
			ucCompanyProduct.Caption = this.Text;
			ucCompanyProduct.ID = lngCompanyID;
			ucCompanyProduct.Module = Modules.COMPANY;
			ucCompanyProduct.ParentFormType = this.GetType().ToString();
			ucCompanyProduct.LoadProducts();
			LoadProductsToContracts();
		}

		private void LoadContracts()
		{
			ucCompanyContract.Caption = this.Text;
			ucCompanyContract.Module = Modules.COMPANY;
			ucCompanyContract.FormName = this.Name;
			ucCompanyContract.ParentFormType = this.GetType().ToString();
			ucCompanyContract.ID = lngCompanyID;
			ucCompanyContract.ProductsTable = ucCompanyProduct.ProductTable;
			ucCompanyContract.LoadContracts();
		}

		/// <summary>
		/// Rebuilds the customer grid's table and reads the company's customers into it.
		/// </summary>
		private void LoadCompanyCustomers(bool blnIsInLoad)
		{
			// A new table is created on every call rather than cleared. Each column's type comes
			// from Type.GetType on the third entry, such as "System.String". GetCompanyCustomers
			// then clones this schema.
			tblCustomer = new DataTable();
			for (int intCount = 0; intCount < intCustomerTotalFields; intCount++)
			{
				tblCustomer.Columns.Add(arrTableInfoCustomer[intCount, 0], Type.GetType(arrTableInfoCustomer[intCount, 2]));
			}
			// False is always passed here, whatever blnIsInLoad is.
			GetCompanyCustomers(false);
			grdCustomers.FormatDataGrid(arrTableInfoCustomer, gstrFormName);
			// The ID column already has width 0, and it is also hidden explicitly after
			// formatting.
			grdCustomers.DisplayLayout.Bands[0].Columns["CM_CUSTOMER_ID"].Hidden = true;
		}

		/// <summary>
		/// Shows the rows of a loaded grid table that its show-inactive box allows; the box is
		/// offered only when some row is inactive.
		/// </summary>
		private void LoadAssets(DataTable tblAssetDetails, bool blnIsLoad)
		{
			// The second argument is the inverse of the box, so an unchecked box passes true. The
			// inactive column is shown only while the box is checked.
			bool blnInactiveExists = AssignAssetTableValues(tblAssetDetails, !chkShowInactiveAssets.Checked);
			grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = !chkShowInactiveAssets.Checked;
			chkShowInactiveAssets.Visible = blnInactiveExists;
		}

		private void LoadCustomers(DataTable tblCustomerDetails, bool bActiveOnly)
		{
			bool blnInactiveExists = AssignCustomerTableValues(tblCustomerDetails, !chkShowInactiveCustomers.Checked);
			grdCustomers.DisplayLayout.Bands[0].Columns["CM_INACTIVE"].Hidden = !chkShowInactiveCustomers.Checked;
			chkShowInactiveCustomers.Visible = blnInactiveExists;
		}

		private void LoadDepartments(DataTable tblDepartmentDetails, bool blnIsLoad)
		{
			// Of the four loaders, only the department one passes its load flag on.
			bool blnInactiveExists = AssignDeptTableValues(tblDepartmentDetails, !chkShowInactiveDepartments.Checked, blnIsLoad);
			grdDepartment.DisplayLayout.Bands[0].Columns["DP_INACTIVE"].Hidden = !chkShowInactiveDepartments.Checked;
			chkShowInactiveDepartments.Visible = blnInactiveExists;
		}

		private void LoadLocations(DataTable tblLocationDetails, bool bActiveOnly)
		{
			bool blnInactiveExists = AssignTableValues(tblLocationDetails, !chkShowInactive.Checked);
			grdLocation.DisplayLayout.Bands[0].Columns["LC_INACTIVE"].Hidden = !chkShowInactive.Checked;
			chkShowInactive.Visible = blnInactiveExists;
		}

		/// <summary>
		/// Each tab's picture is its "On" picture when the tab holds data.
		/// </summary>
		private void LoadTabImages()
		{
			tabctrlCompany.Tabs["CustomFields"].Appearance.Image = ucCustomFields.CustomFieldDataPresent ? TabControlImages.CustomField_On : TabControlImages.CustomField_Off;
			tabctrlCompany.Tabs["Customers"].Appearance.Image = grdCustomers.Rows.Count > 0 ? TabControlImages.Customer_On : TabControlImages.Customer_Off;
			tabctrlCompany.Tabs["Locations"].Appearance.Image = grdLocation.Rows.Count > 0 ? TabControlImages.Location_On : TabControlImages.Location_Off;
			tabctrlCompany.Tabs["Departments"].Appearance.Image = grdDepartment.Rows.Count > 0 ? TabControlImages.Department_On : TabControlImages.Department_Off;
			// A null contracts or products table counts as no data, so the tab shows its "Off"
			// picture.
			tabctrlCompany.Tabs["Contracts"].Appearance.Image = (ucCompanyContract.ContractsTable != null && ucCompanyContract.ContractsTable.Rows.Count > 0) ? TabControlImages.Contract_On : TabControlImages.Contract_Off;
			tabctrlCompany.Tabs["Products"].Appearance.Image = (ucCompanyProduct.ProductTable != null && ucCompanyProduct.ProductTable.Rows.Count > 0) ? TabControlImages.Product_On : TabControlImages.Product_Off;
			tabctrlCompany.Tabs["Assets"].Appearance.Image = grdAsset.Rows.Count > 0 ? TabControlImages.Asset_On : TabControlImages.Asset_Off;
			tabctrlCompany.Tabs["Attachments"].Appearance.Image = ucAttachments.lvwAttachment.Items.Count > 0 ? TabControlImages.Attachment_On : TabControlImages.Attachment_Off;
		}

		#endregion

		#region Saving

		/// <summary>
		/// Inserts or updates the company from the window and marks its default location. Returns
		/// the company's ID, or -2 when another company has the name.
		/// </summary>
		private long SaveCompanyDetails()
		{
			// Only the name is trimmed; the other text is saved exactly as typed. intLayoutID is
			// saved as it stands, so any change of layout must already be stored in it.
			HelpDeskBus.Company.Company objCompany = new HelpDeskBus.Company.Company();
			objCompany.CompanyID = lngCompanyID;
			objCompany.CompanyName = txtCompanyName.Text.Trim();
			objCompany.MainPhone = txtMainPhoneNumber.Text;
			objCompany.MainFax = txtMainFaxNumber.Text;
			objCompany.EmailDomain = txtEmailDomain.Text;
			objCompany.Comments = txtComments.Text;
			objCompany.CompanyCode = txtCompanyCode.Text;
			objCompany.Inactive = chkInactive.Checked ? 1 : 0;
			objCompany.Billable = chkBillable.Checked ? 1 : 0;
			objCompany.LayoutID = intLayoutID;

			// The returned ID decides the default location step. A result of 0 or less, such as
			// -2, skips it, and the caller gets that value back.
			long lngSavedID = (lngCompanyID == 0) ? objCompany.InsertCompany() : objCompany.UpdateCompany();
			if (lngSavedID > 0 && lngLocationID != lngDefaultLocationID)
			{
				new HelpDeskBus.IssueTables.Locations().SetDefaultLocation(lngSavedID, lngLocationID);
				// Recording the new default means a second save with the same choice does not call
				// SetDefaultLocation again.
				lngDefaultLocationID = lngLocationID;
			}
			return lngSavedID;
		}

		#endregion

		#region Other

		/// <summary>
		/// Opens the asset window on the asset of the active row; the grid is read again when it
		/// closes.
		/// </summary>
		private void ModifyAsset()
		{
			// Nothing happens unless a row is selected. The asset ID is then taken from the active
			// row's AT_ASSET_ID cell, after GetAssetGridActiveRow has stored that row's index.
			if (grdAsset.Selected.Rows.Count > 0)
			{
				GetAssetGridActiveRow();
				long lngAssetID = Convert.ToInt64(grdAsset.Rows[grdAsset.ActiveRow.Index].Cells["AT_ASSET_ID"].Value);
				this.Cursor = Cursors.WaitCursor;
				objfrmAssetPopup = new frmAssetPopup();
				objfrmAssetPopup.AssetID = lngAssetID;
				objfrmAssetPopup.MdiParent = this.MdiParent;
				objfrmAssetPopup.Disposed += new EventHandler(objfrmAssetPopup_Disposed);
				// Show opens the asset window without blocking, so the wait cursor is reset as
				// soon as the window appears.
				objfrmAssetPopup.Show();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Buttons the user has no privilege for are disabled (Button_EnabledChanged keeps them
		/// so); OK needs Company.Add for a new company and Company.Edit for a stored one.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			// The Add buttons and OK take the permission result alone. Modify and Delete are ANDed
			// with their current state, so a button that is already disabled stays disabled even
			// when the user holds the privilege.
			btnOK.Enabled = CommonUtils.UserHasPermission(lngCompanyID == 0 ? "Company.Add" : "Company.Edit");
			btnAddCustomer.Enabled = CommonUtils.UserHasPermission("Customer.Add");
			btnModifyCustomer.Enabled = btnModifyCustomer.Enabled && CommonUtils.UserHasPermission("Customer.Edit");
			btnDeleteCustomer.Enabled = btnDeleteCustomer.Enabled && CommonUtils.UserHasPermission("Customer.Delete");
			btnAddLocation.Enabled = CommonUtils.UserHasPermission("Location.Add");
			btnModifyLocation.Enabled = btnModifyLocation.Enabled && CommonUtils.UserHasPermission("Location.Edit");
			btnDeleteLocation.Enabled = btnDeleteLocation.Enabled && CommonUtils.UserHasPermission("Location.Delete");
			btnAddDepartment.Enabled = CommonUtils.UserHasPermission("Department.Add");
			btnModifyDepartment.Enabled = btnModifyDepartment.Enabled && CommonUtils.UserHasPermission("Department.Edit");
			btnDeleteDepartment.Enabled = btnDeleteDepartment.Enabled && CommonUtils.UserHasPermission("Department.Delete");
		}

		/// <summary>
		/// Logs an error of the window and shows its message.
		/// </summary>
		private void LogError(Exception ex, string strMethodName)
		{
			string strErrorMessage;
			// Only one level of inner exception is looked at. When there is one, its message
			// replaces the outer message.
			if (ex.InnerException == null)
			{
				strErrorMessage = ex.Message;
			}
			else
			{
				strErrorMessage = ex.InnerException.Message;
			}
			// The error is logged under "Company Popup" with the calling method's name, and the
			// message is shown to the user.
			ErrorLogger.LogErrorWithMsgBox(strErrorMessage, "Company Popup", strMethodName);
		}

		#endregion
	}
}
