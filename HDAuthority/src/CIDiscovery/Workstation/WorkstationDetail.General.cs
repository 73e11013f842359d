/*
 * Fills the workstation form from the asset row (with its customer and company), from the last
 * audit and from the hardware list. It builds the hardware tree once and paints each tab's picture
 * according to whether the tab holds data. The department and location lists must be filled before
 * the general info is loaded, because SelectItem can only pick items already in the combos. Saving
 * writes only the sections whose change flags are set, then clears the flags and marks the save
 * complete so OK can close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.IssueTables;
using Garrario.HelpDeskBus.Workstation;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
	/// <summary>
	/// The workstation's general details: its asset record (tag, description, serial number,
	/// location, department, customer and company, lease) and its last audit, the hardware tree, the
	/// texts and tab pictures, and saving.
	/// </summary>
	public partial class WorkstationDetail : MdiDialogBoxChildTemplate
	{
		private DateParser objDateParser = new DateParser();

		#region ... Texts and tab pictures ...

		private void LoadTextFromResourceFiles()
		{
			this.Text = base.GetStaticLabelText("FORM_CAPTION");
			this.btnOk.Text = base.GetDBLabelText("BTN_OK");
			this.btnCancel.Text = base.GetDBLabelText("BTN_CANCEL");
			this.btnPrint.Text = base.GetDBLabelText("BTN_PRINT");
			this.btnSummaryReport.Text = base.GetStaticLabelText("BTN_SUMMARY_REPORT");
		}

		/// <summary>
		/// A tab shows the "on" picture when it holds something: general details, custom fields,
		/// hardware, software, files, system information, a lease, attachments.
		/// </summary>
		private void LoadTabImages()
		{
			// One entry per tab, in tab order. The custom fields and attachments tabs always count
			// as having data; the lease tab does when it has a leasing company or a start date.
			bool[] blHasData = {
				"" != txtName.Text,
				true,
				0 < tvHardware.Nodes.Count,
				0 < tvSoftware.Nodes.Count,
				0 < dgFileDetail.Rows.Count,
				0 < tvSystemInfo.Nodes.Count,
				"" != txtLeasingComp.Text.Trim() || "" != calStartDate.Text.Trim(),
				true };
			// The loop is bounded by both lengths, so tabs past the eighth keep their picture and
			// fewer tabs cannot overrun the array.
			for (int i = 0; i < blHasData.Length && i < tabctrlWorkstation.Tabs.Count; i++)
			{
				tabctrlWorkstation.Tabs[i].Appearance.Image = blHasData[i] ? DefaultImages.description_resolution_on : DefaultImages.description_resolution_off;
			}
		}

		/// <summary>
		/// Re-evaluates the pictures on each tab change, so data loaded since the last check is
		/// reflected.
		/// </summary>
		private void tabctrlWorkstation_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			LoadTabImages();
		}

		#endregion

		#region ... General Information ...

		private void FillDropDown_Department()
		{
			try
			{
				cboDepartment.Items.Clear();
				// The leading blank entry with ID "0" stands for no department; an asset whose
				// department ID is 0 selects it.
				cboDepartment.Items.Add(new ListItem("0", "0", ""));
				IDataReader reader = new Departments().GetDepartments();
				while (reader.Read())
				{
					cboDepartment.Items.Add(new ListItem(reader["DP_DEPARTMENT_ID"].ToString(), reader["DP_DEPARTMENT_ID"].ToString(), reader["DP_DEPARTMENT_NAME"].ToString()));
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "WorkstationDetail", "FillDropDown_Department");
			}
		}

		private void FillDropDown_Location()
		{
			try
			{
				cboLocation.Items.Clear();
				// The same blank "0" entry, here standing for no location.
				cboLocation.Items.Add(new ListItem("0", "0", ""));
				IDataReader reader = new Locations().GetLocations();
				while (reader.Read())
				{
					cboLocation.Items.Add(new ListItem(reader["LC_LOCATION_ID"].ToString(), reader["LC_LOCATION_ID"].ToString(), reader["LC_LOCATION_NAME"].ToString()));
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString(), "WorkstationDetail", "FillDropDown_Location");
			}
		}

		/// <summary>
		/// Compares IDs as strings; when nothing matches, the combo keeps its current selection.
		/// </summary>
		private static void SelectItem(ComboBox Combo, string ItemID)
		{
			foreach (ListItem item in Combo.Items)
			{
				if (item.ItemID == ItemID)
				{
					Combo.SelectedItem = item;
					return;
				}
			}
		}

		private string DateText(object DateNumber)
		{
			// DBNull, 0 and negative numbers all give an empty string, which callers treat as no
			// date.
			long lngDate = DBNull.Value == DateNumber ? 0 : Convert.ToInt64(DateNumber);
			return 0 < lngDate ? objDateParser.GetDateFromNumber(lngDate) : "";
		}

		/// <summary>
		/// Fills the header, the general tab, the hardware tab's general and user information and the
		/// lease tab from the asset record and its last audit.
		/// </summary>
		private void RetreiveAndSetGeneralInfo()
		{
			try
			{
				// The LEFT joins keep the asset row when it has no customer or company; those
				// columns then come back as DBNull and show as empty text.
				DataTable dtAsset = new DbClient().GetDataTable(@"
SELECT
	[ASSETS].*
	,[CUSTOMERS].[CM_FULL_NAME], [CUSTOMERS].[CM_ADDRESS_1], [CUSTOMERS].[CM_ADDRESS_2], [CUSTOMERS].[CM_CITY], [CUSTOMERS].[CM_STATE]
	,[CUSTOMERS].[CM_POSTAL_CODE], [CUSTOMERS].[CM_PRIMARY_PHONE], [CUSTOMERS].[CM_EMAIL]
	,[COMPANIES].[CO_COMPANY_NAME]
FROM
	[ASSETS]
	LEFT OUTER JOIN	[CUSTOMERS]	ON	[CUSTOMERS].[CM_CUSTOMER_ID]	=	[ASSETS].[AT_CUSTOMER_ID]
	LEFT OUTER JOIN	[COMPANIES]	ON	[COMPANIES].[CO_COMPANY_ID]	=	[ASSETS].[AT_COMPANY_ID]
WHERE
	[ASSETS].[AT_ASSET_ID]	=	@p0", lngWorkstationID);
				// With no asset row, these controls keep whatever they held, and the audit and
				// hardware parts still run.
				if (0 < dtAsset.Rows.Count)
				{
					DataRow drAsset = dtAsset.Rows[0];
					txtTag.Text = drAsset["AT_ASSET_TAG"].ToString();
					txtAsset.Text = drAsset["AT_ASSET_DESC"].ToString();
					txtSerialNumber.Text = drAsset["AT_SERIAL_NUMBER"].ToString();
					txtCustomerName.Text = drAsset["CM_FULL_NAME"].ToString();
					txtCompanyName.Text = drAsset["CO_COMPANY_NAME"].ToString();
					txtCustName.Text = drAsset["CM_FULL_NAME"].ToString();
					txtAddress1.Text = drAsset["CM_ADDRESS_1"].ToString();
					txtAddress2.Text = drAsset["CM_ADDRESS_2"].ToString();
					txtCity.Text = drAsset["CM_CITY"].ToString();
					txtState.Text = drAsset["CM_STATE"].ToString();
					txtZip.Text = drAsset["CM_POSTAL_CODE"].ToString();
					txtPhone.Text = drAsset["CM_PRIMARY_PHONE"].ToString();
					txtEmail.Text = drAsset["CM_EMAIL"].ToString();
					SelectItem(cboLocation, drAsset["AT_LOCATION_ID"].ToString());
					SelectItem(cboDepartment, drAsset["AT_DEPARTMENT_ID"].ToString());

					txtWorkstationName.Text = drAsset["AT_ASSET_DESC"].ToString();
					txtLeasingComp.Text = drAsset["AT_LEASING_COMPANY"].ToString();
					txtPaymentFreq.Text = drAsset["AT_PAYMENT_FREQUENCY"].ToString();
					txtLeaseAmount.Text = drAsset["AT_PRICE"].ToString();
					txtPaymentAmount.Text = drAsset["AT_PAYMENT_AMOUNT"].ToString();
					// DateText returns a date string, which Convert.ToDateTime parses here; an
					// empty result leaves the calendar untouched.
					if ("" != DateText(drAsset["AT_LEASE_START_DATE"]))
					{
						calStartDate.Value = Convert.ToDateTime(DateText(drAsset["AT_LEASE_START_DATE"]));
					}
					if ("" != DateText(drAsset["AT_LEASE_END_DATE"]))
					{
						calEndDate.Value = Convert.ToDateTime(DateText(drAsset["AT_LEASE_END_DATE"]));
					}
				}

				// A new manager is stored in the shared field, which SaveForm later uses to save
				// the lease.
				objWksManager = new WorkstationManager();
				IDataReader reader = objWksManager.SearchWorkstation(lngWorkstationID, "", "", "", "");
				if (reader.Read())
				{
					txtName.Text = reader["WAD_COMPUTER_NAME"].ToString();
					txtLastAudit.Text = DateText(reader["AT_LAST_AUDIT"]);
					txtOS.Text = reader["WAD_OS"].ToString();
					txtOSOwner.Text = reader["WAD_OWNER"].ToString();
					txtOSCompany.Text = reader["WAD_COMPANY"].ToString();

					txtComputerName.Text = reader["WAD_COMPUTER_NAME"].ToString();
					txtOpSys.Text = reader["WAD_OS"].ToString();
					txtOSVersion.Text = reader["WAD_OS_VER"].ToString();
					txtOSBuild.Text = reader["WAD_OS_BUILD"].ToString();
					txtLastBooted.Text = DateText(reader["WAD_OS_LAST_BOOT"]);
					// Copied rather than read again, so both audit fields always match.
					txtLastAudited.Text = txtLastAudit.Text;
					txtUserID.Text = reader["WAD_USER_ID"].ToString();
					txtOSRegdOwner.Text = reader["WAD_OWNER"].ToString();
					txtOSRegdCompany.Text = reader["WAD_COMPANY"].ToString();
					txtTimeZone.Text = reader["WAD_TZ_NAME"].ToString();

					txtUEInfoUserName.Text = reader["WAD_USER_NAME"].ToString();
					txtUEInfoCompany.Text = reader["WAD_USER_COMPANY"].ToString();
					txtUEInfoPhone.Text = reader["WAD_USER_PHONE"].ToString();
					txtUEInfoUserField1.Text = reader["WAD_USER_TITLE"].ToString();
					txtUEInfoUserField2.Text = reader["WAD_USER_DEPT"].ToString();
					txtUEInfoUserField3.Text = reader["WAD_USER_LOCATION"].ToString();
					txtUEInfoUserField4.Text = reader["WAD_USER_CELL"].ToString();
					txtUEInfoUserField5.Text = reader["WAD_USER_FAX"].ToString();
					txtUEInfoUserField6.Text = reader["WAD_USER_MODEM"].ToString();
				}
				reader.Close();

				// The computer's make, model and serial number are those of its BIOS.
				InitializeHardwareValues();
				DataTable dtHardware = GetHardware(lngWorkstationID);
				// If several BIOS rows exist, each one overwrites the previous, so the values of
				// the final row are shown.
				foreach (DataRow drHardware in dtHardware.Select("HDW_CLASS = 'SYSTEM BIOS'"))
				{
					txtManufacturer.Text = drHardware["HDW_MFG"].ToString();
					txtModel.Text = drHardware["HDW_MODEL"].ToString();
					txtSerialNo.Text = drHardware["WHW_SERIAL"].ToString();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "RetreiveAndSetGeneralInfo");
			}
		}

		#endregion

		#region ... Hardware Tree ...

		/// <summary>
		/// GENERAL (general and user entered information) and one folder a hardware class, each
		/// device under its class keyed by its instance, with its hardware ID as DataKey.
		/// </summary>
		private void LoadTree_Hardware()
		{
			// Built only once; later calls leave the existing tree as it is.
			if (tvHardware.Nodes.Count != 0)
			{
				return;
			}

			UltraTreeNode objNode = tvHardware.Nodes.Add("GENERAL", "GENERAL");
			// DataKey "0" marks the folders and the general entries, which are not hardware
			// devices.
			objNode.DataKey = "0";
			objNode.LeftImages.Add(GetImage("image_folder_closed"));
			UltraTreeNode objChildNode = objNode.Nodes.Add("GENERAL INFORMATION", "General Information");
			objChildNode.DataKey = "0";
			objChildNode.LeftImages.Add(GetImage("image_bullet"));
			objChildNode = objNode.Nodes.Add("USER ENTERED INFORMATION", "User Entered Information");
			objChildNode.DataKey = "0";
			objChildNode.LeftImages.Add(GetImage("image_bullet"));

			DataView dvHardware = new DataView(GetHardware(lngWorkstationID));
			// Sorting groups the rows by class, so a folder is added only when the class changes:
			// classes CPU, CPU, DISK give a CPU folder with two devices and a DISK folder with
			// one.
			dvHardware.Sort = "HDW_CLASS, WHW_HDW_INSTANCE";
			string strPrevClass = null;
			foreach (DataRowView drHardware in dvHardware)
			{
				string strClass = drHardware["HDW_CLASS"].ToString();
				if (strClass != strPrevClass)
				{
					// The "CLASS " prefix keeps a class named GENERAL from clashing with the key
					// of the GENERAL folder.
					objNode = tvHardware.Nodes.Add("CLASS " + strClass, strClass);
					objNode.DataKey = "0";
					objNode.LeftImages.Add(GetImage("image_folder_closed"));
					strPrevClass = strClass;
				}
				string strModel = drHardware["HDW_MODEL"].ToString();
				// Keyed by instance; the text is the model, or the instance when the model is
				// empty.
				objChildNode = objNode.Nodes.Add(drHardware["WHW_HDW_INSTANCE"].ToString(), "" == strModel ? drHardware["WHW_HDW_INSTANCE"].ToString() : strModel);
				objChildNode.DataKey = drHardware["HDW_ID"].ToString();
				objChildNode.LeftImages.Add(GetImage("image_bullet"));
			}
			ShowHideHardwarePanel("");
		}

		#endregion

		#region ... Save ...

		public override void SaveForm()
		{
			try
			{
				DbClient objDbClient = new DbClient();
				if (blGeneralInfoChanged)
				{
					// A missing location or department selection is saved as 0, the same ID as the
					// blank entry.
					objDbClient.ExecuteSql("UPDATE [ASSETS] SET [AT_ASSET_TAG] = @p0, [AT_ASSET_DESC] = @p1, [AT_SERIAL_NUMBER] = @p2, [AT_LOCATION_ID] = @p3, [AT_DEPARTMENT_ID] = @p4 WHERE [AT_ASSET_ID] = @p5",
						txtTag.Text, txtAsset.Text, txtSerialNumber.Text,
						null == cboLocation.SelectedItem ? 0 : Convert.ToInt32(((ListItem)cboLocation.SelectedItem).ItemID),
						null == cboDepartment.SelectedItem ? 0 : Convert.ToInt32(((ListItem)cboDepartment.SelectedItem).ItemID),
						lngWorkstationID);
				}
				if (blLeaseInfoChanged)
				{
					DataTable dtLeaseTab = new DataTable();
					dtLeaseTab.Columns.Add("AT_LEASING_COMPANY", typeof(string));
					dtLeaseTab.Columns.Add("AT_LEASE_START_DATE", typeof(long));
					dtLeaseTab.Columns.Add("AT_LEASE_END_DATE", typeof(long));
					dtLeaseTab.Columns.Add("AT_PRICE", typeof(double));
					dtLeaseTab.Columns.Add("AT_PAYMENT_AMOUNT", typeof(double));
					dtLeaseTab.Columns.Add("AT_PAYMENT_FREQUENCY", typeof(string));
					// Empty dates are saved as 0, which DateText reads back as no date. Amounts
					// that fail IsNumeric are saved as 0. Numeric amounts are parsed with the
					// invariant culture, so "1,234.50" becomes 1234.5 whatever the user's locale.
					dtLeaseTab.Rows.Add(txtLeasingComp.Text,
						"" == calStartDate.Text.Trim() ? 0 : objDateParser.GetNumberFromDate(calStartDate.Text),
						"" == calEndDate.Text.Trim() ? 0 : objDateParser.GetNumberFromDate(calEndDate.Text),
						IsNumeric(txtLeaseAmount.Text) ? Double.Parse(txtLeaseAmount.Text, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo) : 0,
						IsNumeric(txtPaymentAmount.Text) ? Double.Parse(txtPaymentAmount.Text, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo) : 0,
						txtPaymentFreq.Text);
					objWksManager.SaveLeaseTab(lngWorkstationID, dtLeaseTab.Rows[0]);
				}
				SaveCustomFields();
				SaveAttachments();

				// Flags are cleared and the save is marked complete only after every write
				// returns; an exception skips this, so the flags stay set and the next save tries
				// again.
				blGeneralInfoChanged = false;
				blLeaseInfoChanged = false;
				blUserInfoChanged = false;
				gbIsSaveComplete = true;
				base.SaveForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationDetail", "SaveForm");
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			SaveForm();
			// A save that throws does not set gbIsSaveComplete, so the form stays open unless the
			// flag was already set.
			if (gbIsSaveComplete)
			{
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		#endregion
	}
}
