/*
 * Wires the customer popup's control events and fills its tabs with the customer's record, assets,
 * custom fields, products and contracts. The Initialize*Values methods fill string arrays whose
 * entries hold a column name and a .NET type name, and the table builders and readers are driven
 * by those arrays. LoadCustomerDetails is the loading entry point: it sets up attachments, loads
 * the record and self-service settings only when lngCustomerID is non-zero, then loads assets,
 * custom fields, products and contracts in that order. Asset loading builds tblAsset, binds the
 * emptied table to grdAsset, keeps the rows it read in tblAllAsset and passes them to LoadAssets.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Customers;
using Garrario.HelpDeskBus.Issues;
using TextBox = Garrario.HelpDesk.UIControls.KSTextBox;
using CheckBox = Garrario.HelpDesk.UIControls.KSCheckBox;
using Label = Garrario.HelpDesk.UIControls.KSLabel;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.ErrorHandling;
using System.Reflection;

namespace Garrario.HelpDesk.Customers
{
	public partial class frmCustomerPopup : CustomizableLayout
	{
		#region Form Events

		/// <summary>
		/// Each += adds another subscription, so calling this more than once would make every
		/// handler run once per call. Names such as frmAssetCustomerPopup_MaximumSizeChanged are
		/// the handler methods as declared.
		/// </summary>
		private void FormEvents()
		{
			// chkGrantSelfService.CheckedChanged is wired to two different handlers.
			this.chkGrantSelfService.CheckedChanged += new System.EventHandler(this.chkGrantSelfService_CheckedChanged);
			this.MaximumSizeChanged += new System.EventHandler(this.frmAssetCustomerPopup_MaximumSizeChanged);
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
			this.btnOk.Click += new EventHandler(btnOk_Click);
			this.txtComments.TextChanged += new EventHandler(this.txtComments_TextChanged);
			this.cboLocation.SelectedIndexChanged += new EventHandler(cboLocation_SelectedIndexChanged);
			this.cboDepartment.SelectedIndexChanged += new EventHandler(cboDepartment_SelectedIndexChanged);
			this.txtEmail.TextChanged += new EventHandler(txtEmail_TextChanged);
			this.txtFax.TextChanged += new EventHandler(txtFax_TextChanged);
			this.txtMobilePhone.TextChanged += new EventHandler(txtMobilePhone_TextChanged);
			this.txtPrimaryPhone.TextChanged += new EventHandler(txtPrimaryPhone_TextChanged);
			this.txtSecondaryPhone.TextChanged += new EventHandler(txtSecondaryPhone_TextChanged);
			this.txtState.TextChanged += new EventHandler(txtState_TextChanged);
			this.txtPostalCode.TextChanged += new EventHandler(txtPostalCode_TextChanged);
			this.txtCountry.TextChanged += new EventHandler(txtCountry_TextChanged);
			this.txtCity.TextChanged += new EventHandler(txtCity_TextChanged);
			this.txtAddress2.TextChanged += new EventHandler(txtAddress2_TextChanged);
			this.txtAddress1.TextChanged += new EventHandler(txtAddress1_TextChanged);
			this.txtTitle.TextChanged += new EventHandler(txtTitle_TextChanged);
			this.txtFullName.TextChanged += new EventHandler(txtFullName_TextChanged);
			this.chkGrantSelfService.CheckedChanged += new EventHandler(chkGrantSelfService_CheckedChanged_1);
			this.txtLogonName.TextChanged += new EventHandler(txtLogonName_TextChanged);
			this.txtActiveDirectory.TextChanged += new EventHandler(txtActiveDirectory_TextChanged);
			this.chkActiveDirectoryLogin.CheckedChanged += new EventHandler(chkActiveDirectoryLogin_CheckedChanged);
			this.chkDisableSingleSignon.CheckedChanged += new EventHandler(chkDisableSingleSignon_CheckedChanged);
			this.chkNextLoginChangePassword.CheckedChanged += new EventHandler(chkNextLoginChangePassword_CheckedChanged);
			this.chkCannotChangePassword.CheckedChanged += new EventHandler(chkCannotChangePassword_CheckedChanged);
			this.tabctrlCustomer.SelectedTabChanged += new SelectedTabChangedEventHandler(tabctrlCustomer_SelectedTabChanged);
			this.grdAsset.DoubleClick += new EventHandler(grdAsset_DoubleClick);
			this.grdAsset.MouseUp += new MouseEventHandler(grdAsset_MouseUp);
			this.btnResetPassword.Click += new EventHandler(btnResetPassword_Click);
			this.chkViewAllcompanyIssues.CheckedChanged += new EventHandler(chkViewAllcompanyIssues_CheckedChanged);
			this.chkViewAllDepartmentIssues.CheckedChanged += new EventHandler(chkViewAllDepartmentIssues_CheckedChanged);
			this.chkViewAllLocationIssues.CheckedChanged += new EventHandler(chkViewAllLocationIssues_CheckedChanged);
			this.grdAsset.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdAsset_BeforeRowsDeleted);
			this.chkInactive.CheckedChanged += new EventHandler(chkInactive_CheckedChanged);
			this.ucCustomFields.BindingContextChanged += new EventHandler(ucCustomFields_BindingContextChanged);
			this.btnAddAsset.Click += new EventHandler(btnAddAsset_Click);
			this.btnModifyAsset.Click += new EventHandler(btnModifyAsset_Click);
			this.btnDeleteAsset.Click += new EventHandler(btnDeleteAsset_Click);
			this.lnkCompany.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkCompany_LinkClicked);
			// The handler turns the link off again whenever its Enabled value changes and the user
			// lacks the Company.Search permission.
			this.lnkCompany.EnabledChanged += new EventHandler(Link_EnabledChanged);
			this.lblClearCompany.Click += new EventHandler(lblClearCompany_Click);
			this.btnGo.Click += new EventHandler(btnGo_Click);
			this.cboIssue.SelectedIndexChanged += new EventHandler(cboIssue_SelectedIndexChanged);
			this.lblClearCompany.MouseHover += new EventHandler(lblClearCompany_MouseHover);
			this.chkShowInactiveAssets.CheckedChanged += new EventHandler(chkShowInactiveAssets_CheckedChanged);
			this.grdAsset.InitializeLayout += new InitializeLayoutEventHandler(grdAsset_InitializeLayout);
			this.tabctrlCustomer.Leave += new EventHandler(tabctrlCustomer_Leave);
			this.btnNewIssue.Click += new EventHandler(btnNewIssue_Click);
			// The toolbar tool keyed "ButtonTool1" shares the New Issue button's click handler.
			this.ultraToolbarsManager1.Tools["ButtonTool1"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(btnNewIssue_Click);
			// Only buttons already in dictTemplateButtons at this point get the click handler, so
			// the dictionary must be filled before this method runs.
			foreach (ButtonTool btn in this.dictTemplateButtons.Values)
			{
				btn.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(btnTemplateButton_Click);
			}
		}

		#endregion Form Events

		#region Custom Private Methods

		/// <summary>
		/// Reads the assets of lngCustomerID into a clone of tblAsset, so the clone has the same
		/// columns but none of its rows. Unlike GetCustomerAssets, it passes an ID of 0 through as
		/// is and does not set column captions.
		/// </summary>
		private void GetAllAssets(bool blnIsLoad)
		{
			Asset objAsset = new Asset();
			IDataReader drAssetDetails = objAsset.GetAllCustomerAssets(lngCustomerID);
			DataRow drowAssetDatarow;
			DataTable tblTemp = tblAsset.Clone();

			// tblAsset is emptied and bound to the grid before any rows are read, so the grid
			// shows no rows until LoadAssets runs.
			tblAsset.Rows.Clear();

			while (drAssetDetails.Read())
			{
				drowAssetDatarow = tblTemp.NewRow();
				for (int intCtr = 0; intCtr < intAssetTotalFields; intCtr++)
				{
					// Only the columns listed in arrTableInfoAsset are copied, and the reader must
					// expose each of them by that name.
					drowAssetDatarow[arrTableInfoAsset[intCtr, 0]] = drAssetDetails[arrTableInfoAsset[intCtr, 0]];
				}
				tblTemp.Rows.Add(drowAssetDatarow);
			}
			drAssetDetails.Close();
			grdAsset.DataSource = tblAsset;
			grdAsset.DataBind();
			// tblAllAsset keeps the full list that was read, separate from the bound tblAsset.
			tblAllAsset = tblTemp;
			LoadAssets(tblTemp, blnIsLoad);
		}

		/// <summary>
		/// To store the index of the current row of the data grid 
		/// </summary>
		private void GetAssetGridActiveRow()
		{
			// When the grid has no rows, intAssetActiveRow keeps its previous value.
			if (grdAsset.Rows.Count > 0)
			{
				intAssetActiveRow = grdAsset.ActiveRow.Index;
			}
		}

		/// <summary>
		/// Returns a customers record in the database for the specified unique identifier. 
		/// </summary>
		/// <param name="lngCustomerID">An Integer value corrsponding to a unique identifier of a customer </param>
		private Hashtable GetCustomer(long lngCustomerID)
		{
			Customer objCustomer = new Customer();
			return objCustomer.GetCustomer(lngCustomerID);
		}

		/// <summary>
		/// Same read-and-bind path as GetAllAssets, with two additions: a customer ID of 0 is sent
		/// as -1, and the column headers are relabelled.
		/// </summary>
		private void GetCustomerAssets(bool blnIsLoad)
		{
			Asset objAsset = new Asset();
			IDataReader dtrAssetDetails;
			// An ID of 0 means no saved customer, as in LoadCustomerDetails.
			if (lngCustomerID == 0)
			{
				dtrAssetDetails = objAsset.GetAllCustomerAssets(-1);
			}
			else
			{
				dtrAssetDetails = objAsset.GetAllCustomerAssets(lngCustomerID);
			}

			DataRow drowAssetDatarow;
			DataTable tblTemp = tblAsset.Clone();

			tblAsset.Rows.Clear();

			while (dtrAssetDetails.Read())
			{
				drowAssetDatarow = tblTemp.NewRow();
				for (int intCtr = 0; intCtr < intAssetTotalFields; intCtr++)
				{
					drowAssetDatarow[arrTableInfoAsset[intCtr, 0]] = dtrAssetDetails[arrTableInfoAsset[intCtr, 0]];
				}
				tblTemp.Rows.Add(drowAssetDatarow);
			}
			dtrAssetDetails.Close();
			grdAsset.DataSource = tblAsset;
			// Runs after DataSource is set and looks columns up by name, so every name in
			// arrTableInfoAsset must be a column of tblAsset.
			for (int intCtr = 0; intCtr < intAssetTotalFields; intCtr++)
			{
				grdAsset.DisplayLayout.Bands[0].Columns[arrTableInfoAsset[intCtr, 0]].Header.Caption = GetDBLabelText(arrTableInfoAsset[intCtr, 0]);
			}
			grdAsset.DataBind();
			tblAllAsset = tblTemp;
			LoadAssets(tblTemp, blnIsLoad);
		}

		/// <summary>
		/// This fucntion returns the issue templates that are not generated on a recurring schedule
		/// </summary>
		/// <returns>Issue Templates(DataTable)</returns>
		private DataTable GetNonRecurringIssueTemplates()
		{
			// arrTableInfoTemplate is allocated only in InitializeTemplateTableInfo. If that has
			// not run, GetLength throws; the exception is caught and logged, and an empty table is
			// returned.
			DataTable tblIssueTemplate = new DataTable();
			IDataReader dtrIssueTemplate;
			DataRow drowIssueTemplate;
			IssueTemplate objIssueTemplate = new IssueTemplate();
			try
			{
				for (int intCtr = 0; intCtr < arrTableInfoTemplate.GetLength(0); intCtr++)
				{
					// Type.GetType turns the stored type name, such as "System.Int32", into the
					// column's data type.
					tblIssueTemplate.Columns.Add(arrTableInfoTemplate[intCtr, 0], Type.GetType(arrTableInfoTemplate[intCtr, 2]));
				}
				dtrIssueTemplate = objIssueTemplate.GetIssueTemplate();
				while (dtrIssueTemplate.Read())
				{
					// The recurring flag is read as a number: 0 becomes false and the row is kept,
					// while 1 or any other non-zero value skips the template. A DBNull flag makes
					// Convert.ToInt16 throw, so the catch below returns only the rows added so
					// far.
					if (!Convert.ToBoolean(Convert.ToInt16(dtrIssueTemplate["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"])))
					{
						drowIssueTemplate = tblIssueTemplate.NewRow();
						for (int intCtr = 0; intCtr < arrTableInfoTemplate.GetLength(0); intCtr++)
						{
							drowIssueTemplate[arrTableInfoTemplate[intCtr, 0]] = dtrIssueTemplate[arrTableInfoTemplate[intCtr, 0]];
						}
						tblIssueTemplate.Rows.Add(drowIssueTemplate);
					}
				}
				dtrIssueTemplate.Close();
			}
			catch (Exception exp)
			{
				// Errors are shown in a message box and logged, and the method still returns
				// whatever table was built.
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "frmCustomerPopup", "GetIssueTemplates");
			}
			return tblIssueTemplate;
		}

		/// <summary>
		/// This function will refresh and popluate the grid with the given data
		/// </summary>
		/// <param name="grdDisplay">Grid on which the data should be populated</param>
		/// <param name="tblDisplayData">Data to display</param>
		private void GridRefresh(KSDataGrid grdDisplay, DataTable tblDisplayData)
		{
			// Rebinding after setting DataSource makes the grid reload from the given table.
			grdDisplay.DataSource = tblDisplayData;
			grdDisplay.DataBind();
		}


		/// <summary>
		/// Initialize Asset array values
		/// </summary>
		private void InitializeAssetValues()
		{
			// The array is allocated outside this method and must have at least five rows.
			arrTableInfoAsset[0, 0] = "AT_ASSET_ID";
			arrTableInfoAsset[0, 1] = "0";
			arrTableInfoAsset[0, 2] = "System.String";
			arrTableInfoAsset[1, 0] = "AT_ASSET_DESC";
			arrTableInfoAsset[1, 1] = "225";
			arrTableInfoAsset[1, 2] = "System.String";
			arrTableInfoAsset[2, 0] = "ATTY_ASSET_TYPE_NAME";
			arrTableInfoAsset[2, 1] = "220";
			arrTableInfoAsset[2, 2] = "System.String";
			arrTableInfoAsset[3, 0] = "AT_ASSET_TAG";
			arrTableInfoAsset[3, 1] = "220";
			arrTableInfoAsset[3, 2] = "System.String";
			// LoadAssets and LoadCustomerAssets use AT_INACTIVE to show or hide the
			// inactive-status column.
			arrTableInfoAsset[4, 0] = "AT_INACTIVE";
			arrTableInfoAsset[4, 1] = "0";
			arrTableInfoAsset[4, 2] = "System.String";
			// The count comes from the array's size, not from the entries written. With five rows,
			// GetUpperBound(0) is 4, so intAssetTotalFields becomes 5.
			intAssetTotalFields = arrTableInfoAsset.GetUpperBound(0) + 1;

		}

		/// <summary>
		/// Initialize Contract array values
		/// </summary>
		private void InitializeContractValues()
		{
			// Sixteen rows are written, so arrTableInfoContract must have at least sixteen.
			arrTableInfoContract[0, 0] = "CC_CONTRACT_INSTANCE_ID";
			arrTableInfoContract[0, 1] = "0";
			arrTableInfoContract[0, 2] = "System.Int64";
			arrTableInfoContract[1, 0] = "CC_CONTRACT_ID";
			arrTableInfoContract[1, 1] = "0";
			arrTableInfoContract[1, 2] = "System.Int64";
			arrTableInfoContract[2, 0] = "CTR_CONTRACT_DESC";
			arrTableInfoContract[2, 1] = "350";
			arrTableInfoContract[2, 2] = "System.String";
			arrTableInfoContract[3, 0] = "CC_REF_NO";
			arrTableInfoContract[3, 1] = "150";
			arrTableInfoContract[3, 2] = "System.String";
			arrTableInfoContract[4, 0] = "CC_DURATION_MINUTES";
			arrTableInfoContract[4, 1] = "0";
			arrTableInfoContract[4, 2] = "System.String";
			arrTableInfoContract[5, 0] = "CC_START_DATE";
			arrTableInfoContract[5, 1] = "0";
			arrTableInfoContract[5, 2] = "System.String";
			arrTableInfoContract[6, 0] = "CC_END_DATE";
			arrTableInfoContract[6, 1] = "0";
			arrTableInfoContract[6, 2] = "System.String";
			arrTableInfoContract[7, 0] = "CC_COST";
			arrTableInfoContract[7, 1] = "100";
			arrTableInfoContract[7, 2] = "System.String";
			arrTableInfoContract[8, 0] = "CC_SERVICE_MINUTES";
			arrTableInfoContract[8, 1] = "0";
			arrTableInfoContract[8, 2] = "System.String";
			arrTableInfoContract[9, 0] = "CC_CONTRACT_ISSUES";
			arrTableInfoContract[9, 1] = "0";
			arrTableInfoContract[9, 2] = "System.String";
			arrTableInfoContract[10, 0] = "CC_COMMENTS";
			arrTableInfoContract[10, 1] = "0";
			arrTableInfoContract[10, 2] = "System.String";
			arrTableInfoContract[11, 0] = "CC_IS_WARRANTY";
			arrTableInfoContract[11, 1] = "0";
			arrTableInfoContract[11, 2] = "System.String";
			arrTableInfoContract[12, 0] = "CC_WARNING_PERCENTAGE";
			arrTableInfoContract[12, 1] = "0";
			arrTableInfoContract[12, 2] = "System.String";
			arrTableInfoContract[13, 0] = "CC_INACTIVE";
			arrTableInfoContract[13, 1] = "80";
			arrTableInfoContract[13, 2] = "System.String";
			arrTableInfoContract[14, 0] = "CC_CUSTOMER_ID";
			arrTableInfoContract[14, 1] = "0";
			arrTableInfoContract[14, 2] = "System.Int64";
			arrTableInfoContract[15, 0] = "CC_COMPANY_ID";
			arrTableInfoContract[15, 1] = "0";
			arrTableInfoContract[15, 2] = "System.Int64";

			// Same size-based count as the asset array: sixteen rows give 15 + 1 = 16.
			intContractTotalFields = arrTableInfoContract.GetUpperBound(0) + 1;

		}

		/// <summary>
		/// Initialize Product array values
		/// </summary>
		private void InitializeProductValues()
		{
			// Ten rows are written, so arrTableInfoProduct must have at least ten.
			arrTableInfoProduct[0, 0] = "CP_PRODUCT_INSTANCE_ID";
			arrTableInfoProduct[0, 1] = "0";
			arrTableInfoProduct[0, 2] = "System.Int64";
			arrTableInfoProduct[1, 0] = "CP_PRODUCT_ID";
			arrTableInfoProduct[1, 1] = "0";
			arrTableInfoProduct[1, 2] = "System.Int64";
			arrTableInfoProduct[2, 0] = "CP_CONTRACT_INSTANCE_ID";
			arrTableInfoProduct[2, 1] = "0";
			arrTableInfoProduct[2, 2] = "System.Int64";
			arrTableInfoProduct[3, 0] = "PM_PRODUCT_NAME";
			arrTableInfoProduct[3, 1] = "350";
			arrTableInfoProduct[3, 2] = "System.String";
			arrTableInfoProduct[4, 0] = "CP_REF_NO";
			arrTableInfoProduct[4, 1] = "200";
			arrTableInfoProduct[4, 2] = "System.String";
			arrTableInfoProduct[5, 0] = "CP_PO_NO";
			arrTableInfoProduct[5, 1] = "200";
			arrTableInfoProduct[5, 2] = "System.String";
			arrTableInfoProduct[6, 0] = "CP_COMMENTS";
			arrTableInfoProduct[6, 1] = "0";
			arrTableInfoProduct[6, 2] = "System.String";
			arrTableInfoProduct[7, 0] = "CP_INACTIVE";
			arrTableInfoProduct[7, 1] = "125";
			arrTableInfoProduct[7, 2] = "System.String";
			arrTableInfoProduct[8, 0] = "CP_CUSTOMER_ID";
			arrTableInfoProduct[8, 1] = "0";
			arrTableInfoProduct[8, 2] = "System.Int64";
			arrTableInfoProduct[9, 0] = "CP_COMPANY_ID";
			arrTableInfoProduct[9, 1] = "0";
			arrTableInfoProduct[9, 2] = "System.Int64";
			// Ten rows give GetUpperBound(0) = 9, so intProductTotalFields becomes 10.
			intProductTotalFields = arrTableInfoProduct.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Initializes the Template Grid table structure
		/// </summary>
		private void InitializeTemplateTableInfo()
		{
			// Unlike the other info arrays, this one is allocated here, so GetLength(0) is 8 for
			// GetNonRecurringIssueTemplates.
			arrTableInfoTemplate = new string[8, 3];
			arrTableInfoTemplate[0, 0] = "IT_TEMPLATE_ID";
			arrTableInfoTemplate[0, 1] = "0";
			arrTableInfoTemplate[0, 2] = "System.Int32";
			arrTableInfoTemplate[1, 0] = "IT_PARENT_TEMPLATE_NO";
			arrTableInfoTemplate[1, 1] = "0";
			arrTableInfoTemplate[1, 2] = "System.Int32";
			arrTableInfoTemplate[2, 0] = "ICG_CATEGORY_NAME";
			arrTableInfoTemplate[2, 1] = "0";
			arrTableInfoTemplate[2, 2] = "System.String";
			arrTableInfoTemplate[3, 0] = "IP_PRIORITY_NAME";
			arrTableInfoTemplate[3, 1] = "0";
			arrTableInfoTemplate[3, 2] = "System.String";
			arrTableInfoTemplate[4, 0] = "ISTY_ISSUE_TYPE_NAME";
			arrTableInfoTemplate[4, 1] = "0";
			arrTableInfoTemplate[4, 2] = "System.String";
			arrTableInfoTemplate[5, 0] = "IS_ASSIGNED_USER_ID_DISPLAY";
			arrTableInfoTemplate[5, 1] = "0";
			arrTableInfoTemplate[5, 2] = "System.String";
			arrTableInfoTemplate[6, 0] = "IT_SUMMARY";
			arrTableInfoTemplate[6, 1] = "300";
			arrTableInfoTemplate[6, 2] = "System.String";
			// The table column for the recurring flag is typed as a string, while
			// GetNonRecurringIssueTemplates reads the reader's value as a number.
			arrTableInfoTemplate[7, 0] = "IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE";
			arrTableInfoTemplate[7, 1] = "80";
			arrTableInfoTemplate[7, 2] = "System.String";
		}

		/// <summary>
		/// This will be used to insert customer details
		/// </summary>
		private long InsertCustomer(AssetDS dsAssetCustomerInsertDetails)
		{
			// A return value of -2 is the only one that skips saving attachments. Any other value
			// becomes the attachment control's ID before SaveAttachment, so attachments picked
			// before saving are stored under the returned ID.
			Customer objAssetCustomer = new Customer();
			Int64 lngReturn = 0;
			lngReturn = objAssetCustomer.InsertCustomer(dsAssetCustomerInsertDetails);

			if (lngReturn != -2)
			{
				ucAttachments.ID = lngReturn;
				ucAttachments.SaveAttachment();
			}
			return lngReturn;
		}

		/// <summary>
		/// Fucntion to find out the valid charcters for Integer / Decimal textboxes
		/// </summary>
		/// <param name="chrValue">Char pressed</param>
		private bool IsNumericBasedEntry(char chrValue)
		{
			// Allows only 0-9, Backspace and Ctrl+C / Ctrl+V / Ctrl+X
			if ((chrValue < 48 || chrValue > 57) && chrValue != 8 && chrValue != 3 && chrValue != 22 && chrValue != 24)
			{
				// For example, '7' (code 55) lies in 48 to 57 and passes. '-' (45), '.' (46) and
				// 'a' (97) are not in the allowed set and return false.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Permission is checked on every Enabled change, so other code that re-enables the link
		/// cannot make it clickable for a user without Company.Search.
		/// </summary>
		private void Link_EnabledChanged(object sender, EventArgs e)
		{
			if (!CommonUtils.UserHasPermission("Company.Search"))
			{
				lnkCompany.Enabled = false;
			}
		}

		private void LoadAssets(DataTable tblAssetDetails, bool blnIsLoad)
		{
			// The second argument is true during loading, or whenever inactive assets are not
			// being shown. The returned flag decides whether the inactive column and the
			// show-inactive checkbox are offered at all.
			bool blnRowsExist = AssignAssetTableValues(tblAssetDetails, blnIsLoad || !chkShowInactiveAssets.Checked, blnIsLoad);
			if (blnRowsExist == true)
			{
				if (chkShowInactiveAssets.Checked)
				{
					// The inactive-status column is visible only when rows exist and the checkbox
					// is checked.
					grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = false;
				}
				else
				{
					grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = true;
				}
				// Both branches shrink the grid by the same intReduceGridHeightWithInactiveStatus
				// amount, so the grid height does not depend on whether rows exist.
				grdAsset.Height = panAsset.Height - intReduceGridHeightWithInactiveStatus;
				chkShowInactiveAssets.Visible = true;
			}
			else
			{
				grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = true;
				grdAsset.Height = panAsset.Height - intReduceGridHeightWithInactiveStatus;
				// With no rows, the show-inactive checkbox is hidden.
				chkShowInactiveAssets.Visible = false;
			}
		}

		private void LoadContracts()
		{
			// The contract control reads ucCustomerProduct.ProductTable. LoadCustomerDetails calls
			// LoadProducts before this, so the table is read after products have loaded.
			ucCustomerContract.Caption = this.Text;
			ucCustomerContract.Module = Modules.CUSTOMER;
			ucCustomerContract.FormName = this.Name;
			ucCustomerContract.ParentFormType = this.GetType().ToString();
			ucCustomerContract.ID = lngCustomerID;
			ucCustomerContract.ProductsTable = ucCustomerProduct.ProductTable;
			ucCustomerContract.LoadContracts();
		}

		private void LoadCustomerAssets(bool blnIsInLoad)
		{
			// A fresh tblAsset is built from arrTableInfoAsset, so InitializeAssetValues must have
			// run first. GetCustomerAssets then clones this schema for the rows it reads.
			tblAsset = new DataTable();
			for (int intCtr = 0; intCtr < intAssetTotalFields; intCtr++)
			{
				tblAsset.Columns.Add(arrTableInfoAsset[intCtr, 0], Type.GetType(arrTableInfoAsset[intCtr, 2]));
			}
			GetCustomerAssets(blnIsInLoad);
			grdAsset.FormatDataGrid(arrTableInfoAsset, gstrFormName);
			// During loading the inactive-status column is made visible here. The asset ID column
			// is always hidden.
			if (blnIsInLoad)
				grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = false; 
			grdAsset.DisplayLayout.Bands[0].Columns["AT_ASSET_ID"].Hidden = true;
		}

		private void LoadCustomerDetails()
		{

			// Attachments are set up for both new and existing customers; files are fetched only
			// when an ID exists.
			ucAttachments.InitializeControls(ControlParser.blnAttachPathExists);
			ucAttachments.ID = lngCustomerID;
			ucAttachments.CallingForm = this.Text;
			ucAttachments.Module = AttachmentModules.CUSTOMER;
			
			if (!ControlParser.blnAttachPathExists)
				tabAttachment.Enabled = false;
			if (lngCustomerID != 0) // Only if customer id exists will we load details.
			{
				Hashtable hashAsset = GetCustomer(lngCustomerID);
				// The customer rows are taken from the "CustomerTable" entry of the returned
				// hashtable.
				DataTable tblCustomers = ((DataTable)hashAsset["CustomerTable"]);
				AssetDS dsCustomerAllInfo = new AssetDS();

				dsCustomerAllInfo.CUSTOMERS.Rows.Clear();
				int intRows;
				for (intRows = 0; intRows < tblCustomers.Rows.Count; intRows++)
				{
					// ImportRow copies each row into the typed CUSTOMERS table, so the first row
					// can be cast to CUSTOMERSRow.
					dsCustomerAllInfo.CUSTOMERS.ImportRow(tblCustomers.Rows[intRows]);
				}
				// Only the first row is used, and at least one row must come back or the indexer
				// throws.
				AssetDS.CUSTOMERSRow drCustomerInfo = (AssetDS.CUSTOMERSRow)dsCustomerAllInfo.CUSTOMERS.Rows[0];
				LoadGeneralDetails(drCustomerInfo);
				btnResetPassword.Enabled = true;
				LoadSelfService(drCustomerInfo);
				ucAttachments.GetAttachmentFiles();
			}
			else
			{
				// With no saved customer, the Active Directory login and single sign-on checkboxes
				// are disabled and the reset-password button is hidden.
				chkActiveDirectoryLogin.Enabled = false;
				btnResetPassword.Visible = false;
				chkDisableSingleSignon.Enabled = false;
			}
			//Assets tab
			SetupIssueHistoryCombo();
			LoadCustomerAssets(true);
			LoadCustomFields();
			LoadProducts();
			LoadContracts();
			// The handler is called with a null sender and null arguments, so the asset grid picks
			// up the checkbox's current state once everything is loaded; the handler must accept
			// null arguments.
			chkShowInactiveAssets_CheckedChanged(null, null);

		}

		private void LoadCustomFields()
		{
			ucCustomFields.TableName = TableNames.CUSTOMERS;
			// For a new customer, RowID is 0.
			ucCustomFields.RowID = lngCustomerID;
			ucCustomFields.Caption = this.Text;
			ucCustomFields.RefreshCustomFields();
		}

		private void LoadProducts()
		{
			ucCustomerProduct.Caption = this.Text;
			// The product control receives the same customer ID, which is 0 when no customer is
			// saved.
			ucCustomerProduct.ID = lngCustomerID;
			ucCustomerProduct.Module = Modules.CUSTOMER;
			ucCustomerProduct.ParentFormType = this.GetType().ToString();
			ucCustomerProduct.LoadProducts();

		}

		#endregion
	}

}
