using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Customers
{
	/// <summary>
	/// The starting value of the customer window's record IDs: IDs begin at 1, so the negated
	/// constant (0) is a value no saved record uses and reads as "no record".
	/// </summary>
	internal struct HelpDeskBase
	{
		public const long GN_Constant = 0;
	}

	/// <summary>
	/// The customer window's loading of the stored customer (general details, self-service
	/// settings, the company's locations and departments), its contract save, privilege checks,
	/// tab pictures and asset opening.
	/// </summary>
	public partial class frmCustomerPopup : CustomizableLayout
	{
		#region Loading

		/// <summary>
		/// Fills the general tab and the company from the stored customer row.
		/// </summary>
		private void LoadGeneralDetails(AssetDS.CUSTOMERSRow drCustomerInfo)
		{
			txtFullName.Text = drCustomerInfo["CM_FULL_NAME"].ToString();
			txtTitle.Text = drCustomerInfo["CM_TITLE"].ToString();
			txtAddress1.Text = drCustomerInfo["CM_ADDRESS_1"].ToString();
			txtAddress2.Text = drCustomerInfo["CM_ADDRESS_2"].ToString();
			txtCity.Text = drCustomerInfo["CM_CITY"].ToString();
			txtState.Text = drCustomerInfo["CM_STATE"].ToString();
			txtPostalCode.Text = drCustomerInfo["CM_POSTAL_CODE"].ToString();
			txtCountry.Text = drCustomerInfo["CM_COUNTRY"].ToString();
			txtPrimaryPhone.Text = drCustomerInfo["CM_PRIMARY_PHONE"].ToString();
			txtSecondaryPhone.Text = drCustomerInfo["CM_SECONDARY_PHONE"].ToString();
			txtMobilePhone.Text = drCustomerInfo["CM_MOBILE_NUMBER"].ToString();
			txtFax.Text = drCustomerInfo["CM_FAX_NUMBER"].ToString();
			txtEmail.Text = drCustomerInfo["CM_EMAIL"].ToString();
			txtCustomerCode.Text = drCustomerInfo["CM_CUSTOMER_CODE"].ToString();
			txtComments.Text = drCustomerInfo["CM_COMMENTS"].ToString();
			chkInactive.Checked = NumberOf(drCustomerInfo, "CM_INACTIVE") != 0;
			strCustomerName = txtFullName.Text;

			lngCompanyID = NumberOf(drCustomerInfo, "CM_COMPANY_ID");
			lngLocationID = NumberOf(drCustomerInfo, "CM_LOCATION_ID");
			lngDeptID = NumberOf(drCustomerInfo, "CM_DEPARTMENT_ID");
			lngCustLocationID = lngLocationID;
			lngCustDeptID = lngDeptID;
			if (lngCompanyID > 0)
			{
				HelpDeskBus.Company.Company objCompany = new HelpDeskBus.Company.Company();
				objCompany.CompanyID = lngCompanyID;
				objCompany.GetCompany();
				txtCompanyData.Text = objCompany.CompanyName;
				lblClearCompany.Enabled = true;
				PopulateLocDeptCombos(lngCompanyID, true);
			}
			else
			{
				lblClearCompany.Enabled = false;
				ClearLocationAndDeptCombos();
				cboLocation.Enabled = false;
				cboDepartment.Enabled = false;
			}
		}

		/// <summary>
		/// Fills the self-service tab; the stored password hash is kept so that a save without a
		/// new password stores it again.
		/// </summary>
		private void LoadSelfService(AssetDS.CUSTOMERSRow drCustomerInfo)
		{
			chkGrantSelfService.Checked = NumberOf(drCustomerInfo, "CM_SELF_SVC_ACCESS") != 0;
			txtLogonName.Text = drCustomerInfo["CM_LOGON_NAME"].ToString();
			strPassword = NumberOf(drCustomerInfo, "CM_PASSWORD_HASH").ToString();
			chkCannotChangePassword.Checked = NumberOf(drCustomerInfo, "CM_CANNOT_CHG_PWD") != 0;
			chkNextLoginChangePassword.Checked = NumberOf(drCustomerInfo, "CM_MUST_CHG_PWD") != 0;
			chkViewAllcompanyIssues.Checked = NumberOf(drCustomerInfo, "CM_VIEW_COMPANY_ISSUES") != 0;
			chkViewAllDepartmentIssues.Checked = NumberOf(drCustomerInfo, "CM_VIEW_DEPT_ISSUES") != 0;
			chkViewAllLocationIssues.Checked = NumberOf(drCustomerInfo, "CM_VIEW_LOCATION_ISSUES") != 0;
			chkActiveDirectoryLogin.Checked = NumberOf(drCustomerInfo, "CM_AD_USER") != 0;
			txtActiveDirectory.Text = drCustomerInfo["CM_AD_GROUP_NAME"].ToString();
			chkDisableSingleSignon.Checked = NumberOf(drCustomerInfo, "CM_DISABLE_SINGLE_SIGNON") != 0;
			long lngLastLogon = NumberOf(drCustomerInfo, "CM_DATE_LAST_LOGON");
			lblLastLogin.Text = lngLastLogon > 0 ? new DateParser().GetDateFromNumber(lngLastLogon) : "";
			grpSelfService.Enabled = chkGrantSelfService.Checked;
			SetActiveDirectoryFields();
		}

		private static long NumberOf(DataRow drRow, string strColumn)
		{
			return drRow[strColumn] == DBNull.Value ? 0 : Convert.ToInt64(drRow[strColumn]);
		}

		/// <summary>
		/// Lists the company's active locations and departments. In a load the customer's own
		/// location and department are selected; for a newly chosen company the company's default
		/// location is selected and the department cleared.
		/// </summary>
		private void PopulateLocDeptCombos(long lngCompanyID, bool blnIsInLoad)
		{
			ClearLocationAndDeptCombos();
			if (!blnIsInLoad)
			{
				lngLocationID = 0;
				lngDeptID = 0;
			}
			long lngSelectLocation = lngLocationID;

			IDataReader drLocations = new HelpDeskBus.IssueTables.Locations().GetAllLocationsForCompany(lngCompanyID);
			while (drLocations.Read())
			{
				long lngID = Convert.ToInt64(drLocations["LC_LOCATION_ID"]);
				bool blnInactive = drLocations["LC_INACTIVE"] != DBNull.Value && Convert.ToInt64(drLocations["LC_INACTIVE"]) != 0;
				if (!blnInactive || lngID == lngLocationID)
				{
					ListItem objItem = new ListItem(lngID.ToString(), drLocations["LC_LOCATION_NAME"].ToString(), drLocations["LC_LOCATION_NAME"].ToString());
					cboLocation.Items.Add(objItem);
				}
				if (!blnIsInLoad && drLocations["LC_DEFAULT_LOCATION"] != DBNull.Value && Convert.ToInt64(drLocations["LC_DEFAULT_LOCATION"]) != 0)
					lngSelectLocation = lngID;
			}
			drLocations.Close();

			IDataReader drDepartments = new HelpDeskBus.IssueTables.Departments().GetAllCompanyDepartments(lngCompanyID);
			while (drDepartments.Read())
			{
				long lngID = Convert.ToInt64(drDepartments["DP_DEPARTMENT_ID"]);
				bool blnInactive = drDepartments["DP_INACTIVE"] != DBNull.Value && Convert.ToInt64(drDepartments["DP_INACTIVE"]) != 0;
				if (!blnInactive || lngID == lngDeptID)
				{
					cboDepartment.Items.Add(new ListItem(lngID.ToString(), drDepartments["DP_DEPARTMENT_NAME"].ToString(), drDepartments["DP_DEPARTMENT_NAME"].ToString()));
				}
			}
			drDepartments.Close();

			SelectItem(cboLocation, lngSelectLocation);
			SelectItem(cboDepartment, lngDeptID);
			cboLocation.Enabled = true;
			cboLocation.BackColor = Color.White;
			cboDepartment.Enabled = true;
			cboDepartment.BackColor = Color.White;
		}

		private static void SelectItem(ComboBox cboList, long lngID)
		{
			foreach (ListItem objItem in cboList.Items)
			{
				if (objItem.ItemID == lngID.ToString())
				{
					cboList.SelectedItem = objItem;
					return;
				}
			}
			cboList.SelectedIndex = 0;
		}

		/// <summary>
		/// Copies the chosen location's address into the customer's address.
		/// </summary>
		private void PopulateLocationDetails(long lngLocationID)
		{
			IDataReader drLocation = new HelpDeskBus.IssueTables.Locations().GetSpecificLocationForCompany(lngCompanyID, lngLocationID);
			if (drLocation.Read())
			{
				txtAddress1.Text = drLocation["LC_ADDRESS_1"].ToString();
				txtAddress2.Text = drLocation["LC_ADDRESS_2"].ToString();
				txtCity.Text = drLocation["LC_CITY"].ToString();
				txtState.Text = drLocation["LC_STATE"].ToString();
				txtPostalCode.Text = drLocation["LC_POSTAL_CODE"].ToString();
				txtCountry.Text = drLocation["LC_COUNTRY"].ToString();
			}
			drLocation.Close();
		}

		/// <summary>
		/// Each tab's picture is its "On" picture when the tab holds data.
		/// </summary>
		private void LoadTabImages()
		{
			tabctrlCustomer.Tabs["General"].Appearance.Image = lngCustomerID > 0 ? TabControlImages.Customer_On : TabControlImages.Customer_Off;
			tabctrlCustomer.Tabs["CustomFields"].Appearance.Image = ucCustomFields.CustomFieldDataPresent ? TabControlImages.CustomField_On : TabControlImages.CustomField_Off;
			tabctrlCustomer.Tabs["SelfService"].Appearance.Image = chkGrantSelfService.Checked ? TabControlImages.BridgeAccess_On : TabControlImages.BridgeAccess_Off;
			tabctrlCustomer.Tabs["Assets"].Appearance.Image = grdAsset.Rows.Count > 0 ? TabControlImages.Asset_On : TabControlImages.Asset_Off;
			tabctrlCustomer.Tabs["Contracts"].Appearance.Image = (ucCustomerContract.ContractsTable != null && ucCustomerContract.ContractsTable.Rows.Count > 0) ? TabControlImages.Contract_On : TabControlImages.Contract_Off;
			tabctrlCustomer.Tabs["Products"].Appearance.Image = (ucCustomerProduct.ProductTable != null && ucCustomerProduct.ProductTable.Rows.Count > 0) ? TabControlImages.Product_On : TabControlImages.Product_Off;
			tabctrlCustomer.Tabs["Attachments"].Appearance.Image = ucAttachments.lvwAttachment.Items.Count > 0 ? TabControlImages.Attachment_On : TabControlImages.Attachment_Off;
		}

		#endregion

		#region Saving and other

		/// <summary>
		/// The products first (the contracts cover them), then the contracts.
		/// </summary>
		private void SaveContracts()
		{
			SaveProducts();
			ucCustomerContract.SaveCustomerContracts();
		}

		/// <summary>
		/// OK needs Customer.Add for a new customer and Customer.Edit for a stored one; the
		/// company link needs Company.Search (Link_EnabledChanged keeps it so).
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			btnOk.Enabled = CommonUtils.UserHasPermission(lngCustomerID <= 0 ? "Customer.Add" : "Customer.Edit");
			lnkCompany.Enabled = CommonUtils.UserHasPermission("Company.Search");
		}

		/// <summary>
		/// Opens the asset window on the asset of the active row; the grid is read again when it
		/// closes.
		/// </summary>
		private void ModifyAsset()
		{
			if (grdAsset.Selected.Rows.Count > 0)
			{
				GetAssetGridActiveRow();
				long lngAssetID = Convert.ToInt64(grdAsset.Rows[grdAsset.ActiveRow.Index].Cells["AT_ASSET_ID"].Value);
				this.Cursor = Cursors.WaitCursor;
				objfrmAssetPopup = new frmAssetPopup();
				objfrmAssetPopup.AssetID = lngAssetID;
				objfrmAssetPopup.MdiParent = this.MdiParent;
				objfrmAssetPopup.Disposed += new EventHandler(objfrmAssetPopup_Disposed);
				objfrmAssetPopup.Show();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Logs an error of the window and shows its message.
		/// </summary>
		private void LogError(Exception ex, string strMethodName)
		{
			string strErrorMessage;
			if (ex.InnerException == null)
			{
				strErrorMessage = ex.Message;
			}
			else
			{
				strErrorMessage = ex.InnerException.Message;
			}
			ErrorLogger.LogErrorWithMsgBox(strErrorMessage, "Customer Popup", strMethodName);
		}

		#endregion
	}
}
