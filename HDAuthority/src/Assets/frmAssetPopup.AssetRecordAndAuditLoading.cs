using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// The asset window's loading of the stored asset (general, assignment, lease, attachments,
	/// issue history) and, for an audited computer, of its audit summary, hardware tree, domain
	/// logons, files and hotfixes; the hotfix knowledge-base link, tab pictures and error log.
	/// </summary>
	public partial class frmAssetPopup : CustomizableLayout
	{
		#region Asset record

		/// <summary>
		/// Fills the window from the stored asset (a new asset keeps the customer or company it was
		/// opened for) and sets the assignment choice to the customer, the company or nothing.
		/// </summary>
		private void LoadForm()
		{
			cboAssignTo.Items.Clear();
			cboAssignTo.Items.Add(GetDBLabelText("ASSET_ASSIGN_NONE"));
			cboAssignTo.Items.Add(GetDBLabelText("ASSET_ASSIGN_CUSTOMER"));
			cboAssignTo.Items.Add(GetDBLabelText("ASSET_ASSIGN_COMPANY"));

			ucAttachments.InitializeControls(ControlParser.blnAttachPathExists);
			ucAttachments.ID = lngAssetID;
			ucAttachments.CallingForm = this.Text;
			ucAttachments.Module = AttachmentModules.ASSET;
			if (!ControlParser.blnAttachPathExists)
				tabAttachment.Enabled = false;

			DataRow drAsset = (lngAssetID != 0) ? new Garrario.HelpDeskBus.Assets.Asset().GetAsset(lngAssetID) : null;
			if (drAsset != null)
			{
				txtAssetDescription.Text = drAsset["AT_ASSET_DESC"].ToString();
				txtAssetTag.Text = drAsset["AT_ASSET_TAG"].ToString();
				SelectValue(cboAssetType, drAsset["AT_ASSET_TYPE_ID"]);
				SelectValue(cboManufacturerName, drAsset["AT_MANUF_ID"]);
				// The models of the asset's manufacturer are listed before its model is chosen.
				DataTable dtModels = new Garrario.HelpDeskBus.Assets.Model().GetAllModels(NumberOf(drAsset, "AT_MANUF_ID"), true);
				DataRow drBlank = dtModels.NewRow();
				drBlank["AML_MODEL_ID"] = 0;
				drBlank["AML_MODEL_NAME"] = "";
				dtModels.Rows.InsertAt(drBlank, 0);
				cboModelName.DataSource = dtModels;
				SelectValue(cboModelName, drAsset["AT_MODEL_ID"]);
				SelectValue(cboVendorName, drAsset["AT_VENDOR_ID"]);
				txtPartNumber.Text = drAsset["AT_PART_NO"].ToString();
				txtSerialNumber.Text = drAsset["AT_SERIAL_NUMBER"].ToString();
				txtPurchaseOrderNumber.Text = drAsset["AT_PO_NO"].ToString();
				txtComments.Text = drAsset["AT_COMMENTS"].ToString();
				if (NumberOf(drAsset, "AT_DATE_PURCHASED") > 0)
					dtDatePurchase.Text = objDateParser.GetDateFromNumber(NumberOf(drAsset, "AT_DATE_PURCHASED"));
				txtPrice.Text = (drAsset["AT_PRICE"] == DBNull.Value || Convert.ToDouble(drAsset["AT_PRICE"]) == 0) ? "" : Convert.ToDouble(drAsset["AT_PRICE"]).ToString();
				chkInactive.Checked = NumberOf(drAsset, "AT_INACTIVE") != 0;
				chkEnableDA.Checked = NumberOf(drAsset, "AT_REMOTE_CONTROL_ENABLED") != 0;
				txtRemoteControlName.Text = drAsset["AT_REMOTE_CONTROL_NAME"].ToString();
				intDAWorkstationID = (int)NumberOf(drAsset, "AT_DA_WORKSTATION_ID");

				txtLeasingCompany.Text = drAsset["AT_LEASING_COMPANY"].ToString();
				txtLeasePaymentFrequency.Text = drAsset["AT_PAYMENT_FREQUENCY"].ToString();
				txtLeasePaymentAmount.Text = NumberOf(drAsset, "AT_PAYMENT_AMOUNT") == 0 ? "" : drAsset["AT_PAYMENT_AMOUNT"].ToString();
				if (NumberOf(drAsset, "AT_LEASE_START_DATE") > 0)
					calLeaseStartDate.Text = objDateParser.GetDateFromNumber(NumberOf(drAsset, "AT_LEASE_START_DATE"));
				if (NumberOf(drAsset, "AT_LEASE_END_DATE") > 0)
					calLeaseEndDate.Text = objDateParser.GetDateFromNumber(NumberOf(drAsset, "AT_LEASE_END_DATE"));

				lngCustomerID = NumberOf(drAsset, "AT_CUSTOMER_ID");
				lngCompanyID = NumberOf(drAsset, "AT_COMPANY_ID");
				lngLocationID = NumberOf(drAsset, "AT_LOCATION_ID");
				lngDepartmentID = NumberOf(drAsset, "AT_DEPARTMENT_ID");

				SetupIssueHistoryCombo(new Garrario.HelpDeskBus.Issues.Issue().GetIssueHistoryByAssetStatus(lngAssetID), false);
				ucAttachments.GetAttachmentFiles();
			}
			else
			{
				SetupIssueHistoryCombo(null, true);
				// A new asset keeps the type it was opened with (a new template's type).
				if (lngAssetTypeID != 0)
					SelectValue(cboAssetType, lngAssetTypeID);
			}

			if (lngCustomerID > 0)
			{
				IDataReader drCustomer = new Garrario.HelpDeskBus.Customers.Customer().GetSpecificCustomerRecord(lngCustomerID, false);
				if (drCustomer.Read())
					strCustomerName = drCustomer["CM_FULL_NAME"].ToString();
				drCustomer.Close();
				long lngKeepLocation = lngLocationID;
				SetLocationComboToCustomerDefaultLocation(lngCustomerID);
				lngLocationID = lngKeepLocation;
				cboAssignTo.SelectedIndex = 1;
				txtCustomerName.Text = strCustomerName;
				lblViewCustomer.Enabled = true;
				lblClearCustomer.Enabled = true;
			}
			else if (lngCompanyID > 0)
			{
				HelpDeskBus.Company.Company objCompany = new HelpDeskBus.Company.Company();
				objCompany.CompanyID = lngCompanyID;
				objCompany.GetCompany();
				strCompanyName = objCompany.CompanyName;
				cboAssignTo.SelectedIndex = 2;
				txtCompanyName.Text = strCompanyName;
				lblViewCompany.Enabled = true;
				lblClearCompany.Enabled = true;
				FillCompanyLocationCombo(lngCompanyID, true);
				FillCompanyDepartmentCombo(lngCompanyID);
				foreach (ListItem objItem in cboDepartment.Items)
				{
					if (objItem.ItemID == lngDepartmentID.ToString())
						cboDepartment.SelectedItem = objItem;
				}
			}
			else
			{
				cboAssignTo.SelectedIndex = 0;
				cboAssignTo_SelectedIndexChanged(cboAssignTo, EventArgs.Empty);
			}
		}

		private static long NumberOf(DataRow drRow, string strColumn)
		{
			return drRow[strColumn] == DBNull.Value ? 0 : Convert.ToInt64(drRow[strColumn]);
		}

		/// <summary>
		/// Selects the row of a bound combo whose value is the given ID (converted to the value
		/// column's type); an empty ID selects the blank row.
		/// </summary>
		private static void SelectValue(ComboBox cboList, object objID)
		{
			DataTable dtList = cboList.DataSource as DataTable;
			if (dtList == null)
				return;
			object objValue = (objID == DBNull.Value) ? 0 : objID;
			cboList.SelectedValue = Convert.ChangeType(objValue, dtList.Columns[cboList.ValueMember].DataType);
		}

		#endregion

		#region Audited computer

		/// <summary>
		/// Shows the summary of the computer's last audit.
		/// </summary>
		private void LoadCIAuditDetails()
		{
			try
			{
				IDataReader drAudit = objWksManager.SearchWorkstation(lngAssetID, "", "", "", "");
				if (drAudit.Read())
				{
					txtOperatingSystem.Text = drAudit["WAD_OS"].ToString();
					txtOSVersion.Text = drAudit["WAD_OS_VER"].ToString();
					txtOSBuild.Text = drAudit["WAD_OS_BUILD"].ToString();
					txtRegisteredOwner.Text = drAudit["WAD_OWNER"].ToString();
					txtRegisteredCompany.Text = drAudit["WAD_COMPANY"].ToString();
					txtTimeZone.Text = drAudit["WAD_TZ_NAME"].ToString();
					txtLastLoggedOnUser.Text = drAudit["WAD_USER_ID"].ToString();
					if (drAudit["WAD_OS_LAST_BOOT"] != DBNull.Value && Convert.ToInt64(drAudit["WAD_OS_LAST_BOOT"]) > 0)
						txtLastBooted.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drAudit["WAD_OS_LAST_BOOT"]));
					if (drAudit["AT_LAST_AUDIT"] != DBNull.Value && Convert.ToInt64(drAudit["AT_LAST_AUDIT"]) > 0)
						txtLastAudited.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(drAudit["AT_LAST_AUDIT"]));
				}
				drAudit.Close();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "LoadCIAuditDetails");
			}
		}

		/// <summary>
		/// Lists the computer's hardware under one node a hardware class; a hardware node's key is
		/// its instance and its data key the hardware ID, as tvHardware_AfterSelect reads them.
		/// </summary>
		private void LoadHardwareTree()
		{
			if (tvHardware.Nodes.Count != 0)
				return;
			foreach (DataRow drHardware in GetHardware(lngAssetID).Rows)
			{
				string strClass = drHardware["HDW_CLASS"].ToString();
				UltraTreeNode nodeClass = tvHardware.GetNodeByKey("class:" + strClass);
				if (nodeClass == null)
				{
					nodeClass = tvHardware.Nodes.Add("class:" + strClass, strClass);
				}
				string strInstance = drHardware["WHW_HDW_INSTANCE"].ToString();
				if (tvHardware.GetNodeByKey(strInstance) == null)
				{
					string strText = drHardware["HDW_MODEL"].ToString();
					UltraTreeNode nodeHardware = nodeClass.Nodes.Add(strInstance, strText == "" ? strInstance : strText);
					nodeHardware.DataKey = drHardware["HDW_ID"].ToString();
				}
			}
		}

		private void LoadDomainLogonList(long ComputerID)
		{
			try
			{
				dgDomainLogons.DataSource = ReadMisc(objWksManager.SearchDomainLogon(ComputerID), "MCM_MISC_NAME", "MCM_MISC_KEY");
				dgDomainLogons.DataBind();
				dgDomainLogons.FormatDataGrid(null, gstrFormName);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "LoadDomainLogonList");
			}
		}

		private void LoadFileDetailList(long ComputerID)
		{
			LoadFileDetailList(ComputerID, "");
		}

		/// <summary>
		/// The computer's files whose names start with FileName (all files for an empty name).
		/// </summary>
		private void LoadFileDetailList(long ComputerID, string FileName)
		{
			try
			{
				dgFileDetails.DataSource = ReadMisc(objWksManager.SearchFileDetail(ComputerID, FileName), "SWM_FILE_NAME", "PTH_NAME");
				dgFileDetails.DataBind();
				dgFileDetails.FormatDataGrid(null, gstrFormName);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "LoadFileDetailList");
			}
		}

		/// <summary>
		/// The computer's hotfixes; the key column is a link to the hotfix's knowledge-base page.
		/// </summary>
		private void LoadHotfixList(long ComputerID)
		{
			try
			{
				dgHotfixes.DataSource = ReadMisc(objWksManager.SearchHotfix(ComputerID), "MCM_MISC_NAME", "MCM_MISC_KEY", "WMC_MISC_INFO");
				dgHotfixes.DataBind();
				UltraGridColumn clnKey = dgHotfixes.DisplayLayout.Bands[0].Columns["MCM_MISC_KEY"];
				clnKey.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
				Infragistics.Win.FormattedLinkLabel.FormattedLinkEditor flek = new Infragistics.Win.FormattedLinkLabel.FormattedLinkEditor(false);
				flek.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.URL;
				flek.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(kbase_LinkClicked);
				clnKey.Editor = flek;
				dgHotfixes.FormatDataGrid(null, gstrFormName);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmAssetPopup", "LoadHotfixList");
			}
		}

		/// <summary>
		/// Reads the named columns of a reader into a table, a null value as an empty text.
		/// </summary>
		private static DataTable ReadMisc(IDataReader drReader, params string[] arrColumns)
		{
			DataTable dtList = new DataTable();
			foreach (string strColumn in arrColumns)
				dtList.Columns.Add(strColumn, typeof(string));
			while (drReader.Read())
			{
				DataRow drRow = dtList.NewRow();
				foreach (string strColumn in arrColumns)
					drRow[strColumn] = drReader[strColumn] == DBNull.Value ? "" : drReader[strColumn].ToString();
				dtList.Rows.Add(drRow);
			}
			drReader.Close();
			return dtList;
		}

		/// <summary>
		/// Opens the knowledge-base page of the active hotfix row's number (its KB/Q prefix taken
		/// off).
		/// </summary>
		private void LaunchKBURL()
		{
			try
			{
				string strKB = dgHotfixes.Rows[dgHotfixes.ActiveRow.Index].Cells["MCM_MISC_KEY"].Text.ToLower();
				if (strKB.StartsWith("kb"))
					strKB = strKB.Substring(2);
				else if (strKB.StartsWith("q"))
					strKB = strKB.Substring(1);
				System.Diagnostics.Process.Start("http://support.microsoft.com/?kbid=" + strKB);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "frmAssetPopup", "LaunchKBURL");
			}
		}

		#endregion

		#region Other

		/// <summary>
		/// Each tab's picture is its "On" picture when the tab holds data.
		/// </summary>
		private void LoadTabImages()
		{
			tabctrlAsset.Tabs["General"].Appearance.Image = lngAssetID > 0 ? TabControlImages.Asset_On : TabControlImages.Asset_Off;
			tabctrlAsset.Tabs["CustomFields"].Appearance.Image = (ucAssetCustomFields.CustomFieldDataPresent || ucAssetTypeCustomFields.CustomFieldDataPresent) ? TabControlImages.CustomField_On : TabControlImages.CustomField_Off;
			tabctrlAsset.Tabs["Attachments"].Appearance.Image = ucAttachments.lvwAttachment.Items.Count > 0 ? TabControlImages.Attachment_On : TabControlImages.Attachment_Off;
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
			ErrorLogger.LogErrorWithMsgBox(strErrorMessage, "Asset Popup", strMethodName);
		}

		#endregion
	}
}
