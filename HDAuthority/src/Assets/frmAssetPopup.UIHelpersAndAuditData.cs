/*
 * Helpers for the asset popup form: they wire the form's event handlers, fill the department and
 * location combos for a company, and draw used and free memory pie charts with sizes formatted
 * from megabytes. They also add styled labels to the RAM panel and copy workstation hardware,
 * application and system-information rows from objWksManager readers into DataTables with fixed
 * columns. The tree helpers turn a node's key or tag into a numeric ID. The combo fillers read
 * lngDepartmentID and lngLocationID, so those fields must already hold the record's current values
 * before the fillers run, or an inactive current entry drops out of the list. Each DataTable
 * builder replaces DBNull columns with defaults, logs any exception with a message box and returns
 * whatever rows it had built.
 */
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Assets
{
	public partial class frmAssetPopup : CustomizableLayout
	{
		/// <summary>
		/// Builds a bold, fixed-colour label and adds it to pnlRAM, so Xpos and Ypos are relative
		/// to that panel. AutoSize is off and the size is fixed at 130 by 14, so the label does not
		/// grow to fit longer text.
		/// </summary>
		private void CreateLabel(string lableName, string LabelText, int Xpos, int Ypos)
		{
			var lbl = new KSLabel();
			lbl.AutoSize = false;
			lbl.BackColor = Color.Transparent;
			lbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl.ForeColor = Color.FromArgb(82, 107, 165);
			lbl.Location = new System.Drawing.Point(Xpos, Ypos);
			lbl.Name = lableName;
			lbl.Size = new System.Drawing.Size(130, 14);
			lbl.Text = LabelText;
			pnlRAM.Controls.Add(lbl);
		}

		/// <summary>
		/// Lets the Return key start the file search through the same Click handler as the button.
		/// PerformClick raises Click only when the button can be selected, so a disabled button
		/// ignores the key. Any other key is left alone.
		/// </summary>
		private void DoSearch(KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				btnFileSearch.PerformClick();
			}
		}

		/// <summary>
		/// Draws a two-slice chart into picDrive. The slice order is Used then Free, and the
		/// labels, aliases and colours arrays must keep that order, because they are matched to the
		/// slices by index. All three sizes are treated as megabytes because they pass through
		/// FormatSize. UseAliasValue makes the chart show the formatted aliases instead of the raw
		/// floats.
		/// </summary>
		private void DrawPieChart(float TotalMemory, float UsedMemory, float FreeMemory, KSPictureBox picDrive)
		{
			float[] fVals = new float[] { UsedMemory, FreeMemory };
			Garrario.Common.GDI.ChartData objchartdata = new Garrario.Common.GDI.ChartData(fVals, new string[] { "Used", "Free" });
			objchartdata.chartValAlias = new string[] { FormatSize(UsedMemory), FormatSize(FreeMemory) };

			objchartdata.colorval = new Color[] { Color.FromArgb(198, 198, 206), Color.FromArgb(153, 0, 0) };

			// Example: a TotalMemory of 4096 gives the caption Total: 4 GB.
			objchartdata.LegendCaption = "Total: " + FormatSize(TotalMemory);
			objchartdata.ShowLegendAtSide = true;
			objchartdata.UseAliasValue = true;
			Garrario.Common.GDI.PieChart pc = new Garrario.Common.GDI.PieChart();
			picDrive.BackColor = Color.WhiteSmoke;
			// Wrapping the result in a new Bitmap gives picDrive its own copy of the drawn image.
			picDrive.Image = new System.Drawing.Bitmap(pc.getpiechart(ref objchartdata, 100));
		}

		/// <summary>
		/// Rebuilds the department list for CompanyID. Inactive departments are left out, except
		/// the one whose ID equals lngDepartmentID, so a record that already points at a retired
		/// department still shows it. Example: inactive department 12 appears only when
		/// lngDepartmentID is 12.
		/// </summary>
		private void FillCompanyDepartmentCombo(System.Int64 CompanyID)
		{
			cboDepartment.Items.Clear();

			// Read-only (Company, Department, Location)
			Garrario.HelpDesk.BusCommon.Layouts.CustomizedControlData controlProperties = this.GetControlSettings(cboDepartment);
			// Customization can lock the combo. When there are no saved settings for it, it stays
			// enabled.
			bool newEnabled = controlProperties == null || !controlProperties.IsReadOnly;
			this.cboDepartment.Enabled = newEnabled;

			// Clearing the text drops any name left from the previous company. The blank item with
			// ID 0 lets the user choose no department.
			this.cboDepartment.Text = "";
			// Add the blank item.
			this.cboDepartment.Items.Add(new ListItem("0", "", ""));
			Garrario.HelpDeskBus.IssueTables.Departments objDepts = new Garrario.HelpDeskBus.IssueTables.Departments();
			IDataReader dbSelect = objDepts.GetAllCompanyDepartments(CompanyID);
			while (dbSelect.Read())
			{
				// DP_INACTIVE is read as an integer and then as a boolean, so any non-zero value
				// counts as inactive. A DBNull in that column would make Convert throw.
				if (!Convert.ToBoolean(Convert.ToInt32(dbSelect["DP_INACTIVE"])) || Convert.ToInt32(dbSelect["DP_DEPARTMENT_ID"]) == lngDepartmentID)
				{
					this.cboDepartment.Items.Add(new ListItem(dbSelect["DP_DEPARTMENT_ID"].ToString(), dbSelect["DP_DEPARTMENT_NAME"].ToString(),
						dbSelect["DP_DEPARTMENT_NAME"].ToString()));
				}
			}
			dbSelect.Close();
		}

		/// <summary>
		/// Rebuilds the location list for CompanyID and chooses the combo's text. With bInLoad
		/// true, the text becomes the name of the location that matches lngLocationID, or blank
		/// when that ID is 0. With bInLoad false, the text is replaced by the company's default
		/// location.
		/// </summary>
		private void FillCompanyLocationCombo(System.Int64 CompanyID, bool bInLoad)
		{
			this.cboLocation.Items.Clear();

			// Read-only (Company, Department, Location)
			Garrario.HelpDesk.BusCommon.Layouts.CustomizedControlData controlProperties = this.GetControlSettings(cboLocation);
			bool newEnabled = controlProperties == null || !controlProperties.IsReadOnly;
			this.cboLocation.Enabled = newEnabled;

			this.cboLocation.Text = "";
			ListItem objLoc = new ListItem();
			objLoc.ItemID = "0";
			objLoc.Text = "";
			objLoc.Value = "";
			this.cboLocation.Items.Add(objLoc);
			Garrario.HelpDeskBus.IssueTables.Locations objLocs = new Garrario.HelpDeskBus.IssueTables.Locations();
			IDataReader dbSelect = objLocs.GetAllLocationsForCompany(CompanyID);
			while (dbSelect.Read())
			{
				ListItem objItem = new ListItem(dbSelect["LC_LOCATION_ID"].ToString(), dbSelect["LC_LOCATION_NAME"].ToString(),
				   dbSelect["LC_LOCATION_NAME"].ToString());
				// Inactive locations are skipped unless they are the current one. ItemID is a
				// string, so the current ID is compared as text, for example "7" against
				// lngLocationID 7.
				if (!Convert.ToBoolean(Convert.ToInt32(dbSelect["LC_INACTIVE"])) || objItem.ItemID == lngLocationID.ToString())
				{
					this.cboLocation.Items.Add(objItem);
				}
				// The text is set here even for an inactive current location, because this match
				// test does not look at LC_INACTIVE.
				if (bInLoad)
				{
					if (objItem.ItemID == lngLocationID.ToString())
					{
						this.cboLocation.Text = dbSelect["LC_LOCATION_NAME"].ToString();
					}
					else if (lngLocationID == 0)
					{
						// When no location is assigned, this keeps the box blank on every row
						// read.
						this.cboLocation.Text = "";
					}
				}
			}
			dbSelect.Close();

			// After a company change, the default location replaces the text. If the reader
			// returns several rows the last name stays, and if it returns none the text stays
			// blank from the earlier reset.
			if (!bInLoad)
			{
				IDataReader dbSelect1 = objLocs.GetDefaultLocationForCompany(CompanyID);
				while (dbSelect1.Read())
				{
					this.cboLocation.Text = dbSelect1["LC_LOCATION_NAME"].ToString();
				}
				dbSelect1.Close();
			}
		}

		/// <summary>
		/// Takes a size in megabytes, converts it to bytes, and divides by the largest of TB, GB,
		/// MB or KB that the byte count reaches. The value is rounded to two places only when the
		/// division leaves a remainder. Examples: 1536 becomes 1610612736 bytes, shown as 1.5 GB;
		/// 2048 is exactly 2 GB; 0.5 gives 512 KB; 0 stays 0 Bytes.
		/// </summary>
		private string FormatSize(double SizeBytes)
		{
			string sUnits = " Bytes";
			SizeBytes = SizeBytes * 1048576; // Since the unit is in MB so convert to bytes 

			double dValue = SizeBytes;
			if (SizeBytes >= 1099511627776)
			{
				dValue = SizeBytes / 1099511627776;
				//Check for the value which has some decimels
				if (SizeBytes % 1099511627776 > 0)
					dValue = Math.Round(dValue, 2);
				sUnits = " TB";
			}
			else if (SizeBytes >= 1073741824)
			{
				dValue = SizeBytes / 1073741824;
				//Check for the value which has some decimels
				if (SizeBytes % 1073741824 > 0)
					dValue = Math.Round(dValue, 2);
				sUnits = " GB";
			}
			else if (SizeBytes >= 1048576)
			{
				dValue = SizeBytes / 1048576;
				//Check for the value which has some decimels
				if (SizeBytes % 1048576 > 0)
					dValue = Math.Round(dValue, 2);
				sUnits = " MB";
			}
			else if (SizeBytes >= 1024)
			{
				dValue = SizeBytes / 1024;
				//Check for the value which has some decimels
				if (SizeBytes % 1024 > 0)
					dValue = Math.Round(dValue, 2);
				sUnits = " KB";
			}
			// double.ToString uses the current culture, so the decimal separator follows the
			// user's locale.
			return dValue.ToString() + sUnits;
		}

		/// <summary>
		/// Attaches the form's runtime handlers in one place. Each += adds a new subscription, so
		/// calling this more than once would make every handler run that many times per event.
		/// </summary>
		private void FormEvents()
		{
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAssetPopup_KeyDown);

			this.MaximumSizeChanged += new EventHandler(frmAssetPopup_MaximumSizeChanged);
			this.Resize += new EventHandler(this.frmAssetPopup_Resize);

			// All eight combos share one EnabledChanged handler.
			cboAssetType.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboAssignTo.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboDepartment.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboIssue.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboLocation.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboManufacturerName.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboModelName.EnabledChanged += new EventHandler(control_EnabledChanged);
			cboVendorName.EnabledChanged += new EventHandler(control_EnabledChanged);

			this.dtDatePurchase.EnabledChanged += new EventHandler(infragisticsCal_EnabledChanged);
			this.dtDatePurchase.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(dtDatePurchase_PropertyChanged);

			// Text boxes send both ReadOnlyChanged and EnabledChanged to the same handler, so
			// either way of locking a field triggers it.
			this.txtAssetDescription.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtAssetDescription.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtAssetTag.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtAssetTag.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtComments.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtComments.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtCompanyName.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtCompanyName.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtCustomerName.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtCustomerName.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtPartNumber.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtPartNumber.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtPrice.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtPrice.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtPurchaseOrderNumber.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtPurchaseOrderNumber.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtRemoteControlName.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtRemoteControlName.EnabledChanged += new EventHandler(textBox_EnabledChanged);
			this.txtSerialNumber.ReadOnlyChanged += new EventHandler(textBox_EnabledChanged);
			this.txtSerialNumber.EnabledChanged += new EventHandler(textBox_EnabledChanged);

			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnDAAssetReport.Click += new System.EventHandler(this.btnDAAssetReport_Click);
			this.btnFileSearch.Click += new System.EventHandler(this.btnFileSearch_Click);
			this.btnFileSearchReset.Click += new System.EventHandler(this.btnFileSearchReset_Click);
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			this.btnSummaryReport.Click += new System.EventHandler(this.btnSummaryReport_Click);
			this.cboAssetType.SelectedIndexChanged += new System.EventHandler(this.cboAssetType_SelectedIndexChanged);
			this.cboDepartment.SelectedIndexChanged += new System.EventHandler(this.cboDepartment_SelectedIndexChanged);
			this.cboManufacturerName.SelectedIndexChanged += new System.EventHandler(this.cboManufacturerName_SelectedIndexChanged);
			this.cboLocation.SelectedIndexChanged += new System.EventHandler(this.cboLocation_SelectedIndexChanged);
			this.cboVendorName.MouseHover += new System.EventHandler(this.cboVendorName_MouseHover);
			this.cboModelName.MouseHover += new System.EventHandler(this.cboModelName_MouseHover);
			this.cboManufacturerName.MouseHover += new System.EventHandler(this.cboManufacturerName_MouseHover);
			this.cboAssignTo.SelectedIndexChanged += new System.EventHandler(this.cboAssignTo_SelectedIndexChanged);
			this.chkEnableDA.CheckedChanged += new System.EventHandler(this.chkEnableDA_CheckedChanged);
			this.ucAssetCustomFields.BindingContextChanged += new System.EventHandler(this.ucAssetCustomFields_BindingContextChanged);
			this.ucAssetTypeCustomFields.BindingContextChanged += new System.EventHandler(this.ucAssetTypeCustomFields_BindingContextChanged);
			this.tabctrlAsset.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabctrlAsset_SelectedTabChanged);
			this.tabctrlAsset.Leave += new System.EventHandler(this.tabctrlAsset_Leave);
			this.lblViewCustomer.Click += new System.EventHandler(this.lblViewCustomer_Click);
			this.lblViewCompany.Click += new System.EventHandler(this.lblViewCompany_Click);
			this.lblClearCustomer.Click += new System.EventHandler(this.lblClearCustomer_Click);
			this.lblClearCompany.Click += new System.EventHandler(this.lblClearCompany_Click);

			this.lblViewCustomer.EnabledChanged += new System.EventHandler(this.Label_EnabledChanged);
			this.lblViewCompany.EnabledChanged += new System.EventHandler(this.Label_EnabledChanged);

			this.lnkLaunchDARemote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLaunchDARemote_LinkClicked);
			this.lnkCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomer_LinkClicked);
			this.lnkCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCompany_LinkClicked);

			this.lnkCustomer.EnabledChanged += new System.EventHandler(this.Link_EnabledChanged);
			this.lnkCompany.EnabledChanged += new System.EventHandler(this.Link_EnabledChanged);

			// txtPrice also gets a KeyPress handler in addition to its enable and TextChanged
			// handlers.
			this.txtPrice.KeyPress += new KeyPressEventHandler(txtPrice_KeyPress);
			this.txtPurchaseOrderNumber.TextChanged += new System.EventHandler(this.txtPurchaseOrderNumber_TextChanged);
			this.txtRemoteControlName.TextChanged += new System.EventHandler(this.txtRemoteControlName_TextChanged);

			// Edits to these fields go to Form_Changed. The lease fields below go to the separate
			// LeaseInfo_Changed, so the two groups are handled apart.
			this.cboModelName.SelectedIndexChanged += new EventHandler(Form_Changed);
			this.cboVendorName.SelectedIndexChanged += new EventHandler(Form_Changed);
			this.dtDatePurchase.TextChanged += new EventHandler(Form_Changed);
			this.txtAssetDescription.TextChanged += new EventHandler(Form_Changed);
			this.txtAssetTag.TextChanged += new EventHandler(Form_Changed);
			this.txtComments.TextChanged += new EventHandler(Form_Changed);
			this.txtCompanyName.TextChanged += new EventHandler(Form_Changed);
			this.txtCustomerName.TextChanged += new EventHandler(Form_Changed);
			this.txtPartNumber.TextChanged += new EventHandler(Form_Changed);
			this.txtPrice.TextChanged += new EventHandler(Form_Changed);
			this.txtSerialNumber.TextChanged += new EventHandler(Form_Changed);

			this.calLeaseEndDate.TextChanged += new EventHandler(LeaseInfo_Changed);
			this.calLeaseStartDate.TextChanged += new EventHandler(LeaseInfo_Changed);
			this.txtLeasingCompany.TextChanged += new EventHandler(LeaseInfo_Changed);
			this.txtLeasePaymentAmount.TextChanged += new EventHandler(LeaseInfo_Changed);
			this.txtLeasePaymentFrequency.TextChanged += new EventHandler(LeaseInfo_Changed);

			// Selecting a node in each of the three inventory trees runs that tree's own
			// AfterSelect handler.
			this.tvHardware.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvHardware_AfterSelect);
			this.tvSoftware.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvSoftware_AfterSelect);
			this.tvSystem.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvSystem_AfterSelect);
		}

		/// <summary>
		/// Reads the application ID stored in the node's Tag. A null Tag converts to 0, and a Tag
		/// that is not numeric makes Convert throw.
		/// </summary>
		private int GetApplicationID(Infragistics.Win.UltraWinTree.UltraTreeNode node)
		{
			return Convert.ToInt32(node.Tag);
		}

		/// <summary>
		/// Passes 0 as ApplicationID to the full overload.
		/// </summary>
		private DataTable GetApplications(System.Int64 ComputerID)
		{
			return this.GetApplications(ComputerID, 0);
		}

		/// <summary>
		/// Copies the reader's rows for ComputerID into a table with fixed columns, replacing
		/// DBNull or empty values with defaults and upper-casing text. On any exception the error
		/// is logged with a message box and the rows read so far are still returned. Callers
		/// therefore get an empty or partial table rather than an exception.
		/// </summary>
		private DataTable GetApplications(System.Int64 ComputerID, System.Int64 ApplicationID)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("APPLICATIONID", typeof(System.Int64));
			dt.Columns.Add("MANUFACTURER", typeof(System.String));
			dt.Columns.Add("PRODUCT", typeof(System.String));
			dt.Columns.Add("VERSION", typeof(System.String));
			dt.Columns.Add("STATUS", typeof(System.String));
			dt.Columns.Add("LICENSEAWARENESS", typeof(System.Int32));

			try
			{
				IDataReader dbSelect = objWksManager.SearchApplication(ComputerID, ApplicationID);
				while (dbSelect.Read())
				{
					DataRow dr = dt.NewRow();

					dr["APPLICATIONID"] = 0;
					// A missing ID becomes 0. The value goes through ToString before it is
					// converted to Int64.
					if (DBNull.Value != dbSelect["APM_APP_ID"])
					{
						dr["APPLICATIONID"] = System.Convert.ToInt64(dbSelect["APM_APP_ID"].ToString());
					}

					dr["MANUFACTURER"] = "MANUFACTURER UNKNOWN";
					if (DBNull.Value != dbSelect["APM_PRODUCT_MANUF"] && "" != dbSelect["APM_PRODUCT_MANUF"].ToString())
					{
						dr["MANUFACTURER"] = dbSelect["APM_PRODUCT_MANUF"].ToString().ToUpper();
					}

					// Version is read only when a product name exists, so a version without a name
					// is dropped, and the placeholder text covers both.
					dr["PRODUCT"] = "PRODUCT UNKNOWN VERSION UNKNOWN";
					dr["VERSION"] = "";
					if (DBNull.Value != dbSelect["APM_PRODUCT_NAME"] && "" != dbSelect["APM_PRODUCT_NAME"].ToString())
					{
						dr["PRODUCT"] = dbSelect["APM_PRODUCT_NAME"].ToString().ToUpper();
						if (DBNull.Value != dbSelect["APM_PRODUCT_VERSION"] && "" != dbSelect["APM_PRODUCT_VERSION"].ToString())
						{
							dr["VERSION"] = dbSelect["APM_PRODUCT_VERSION"].ToString().ToUpper();
						}
					}

					dr["LICENSEAWARENESS"] = 0;
					if (DBNull.Value != dbSelect["APM_LICENSE_AWARE"])
					{
						dr["LICENSEAWARENESS"] = System.Convert.ToInt32(dbSelect["APM_LICENSE_AWARE"]);
					}

					// Add the new row to the applications table
					dt.Rows.Add(dr);
				}
				dbSelect.Close();
			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger
					.LogErrorWithMsgBox(exc.ToString(), "frmAssetPopup", "GetApplication");
			}
			return dt;
		}

		/// <summary>
		/// Any key that contains "keyRoot" maps to category 0. Any other key is read as the digits
		/// after "keyCategory", whose 11 characters are skipped. Example: "keyCategory42" gives 42.
		/// </summary>
		private int GetCategoryID(Infragistics.Win.UltraWinTree.UltraTreeNode node)
		{
			if (node.Key.IndexOf("keyRoot") != -1)
			{
				return 0;
			}
			else
			{
				int startIndex = node.Key.IndexOf("keyCategory") + 11;
				return Convert.ToInt32(node.Key.Substring(startIndex));
			}
		}

		/// <summary>
		/// Passes 0 and an empty instance string to the full overload.
		/// </summary>
		private DataTable GetHardware(System.Int64 WorkstationID)
		{
			return this.GetHardware(WorkstationID, 0, "");
		}

		/// <summary>
		/// Follows the same pattern as GetApplications, but for hardware: each DBNull field becomes
		/// 0 or an empty string. Unlike the application fields, empty strings are kept as they are,
		/// and only HDW_CLASS is upper-cased.
		/// </summary>
		private DataTable GetHardware(System.Int64 WorkstationID, System.Int64 HardwareID, System.String HardwareInstance)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("HDW_ID", typeof(System.Int64));
			dt.Columns.Add("HDW_CLASS", typeof(System.String));
			dt.Columns.Add("HDW_MFG", typeof(System.String));
			dt.Columns.Add("HDW_MODEL", typeof(System.String));
			dt.Columns.Add("HDW_BASE_MODEL", typeof(System.String));
			dt.Columns.Add("HDW_CAPACITY", typeof(System.String));
			dt.Columns.Add("HDW_REVISION", typeof(System.String));
			dt.Columns.Add("HDW_USER_NOTE", typeof(System.String));
			dt.Columns.Add("HDW_INFO", typeof(System.String));
			dt.Columns.Add("WHW_HDW_INSTANCE", typeof(System.String));
			dt.Columns.Add("WHW_USER_NOTE", typeof(System.String));
			dt.Columns.Add("WHW_HDW_INFO", typeof(System.String));
			dt.Columns.Add("WHW_SERIAL", typeof(System.String));

			try
			{
				IDataReader dbSelect = objWksManager.SearchHardware(WorkstationID, HardwareID, HardwareInstance);
				while (dbSelect.Read())
				{
					DataRow dr = dt.NewRow();

					dr["HDW_ID"] = 0;
					if (DBNull.Value != dbSelect["HDW_ID"])
					{
						dr["HDW_ID"] = System.Convert.ToInt64(dbSelect["HDW_ID"].ToString());
					}

					dr["HDW_CLASS"] = "";
					if (DBNull.Value != dbSelect["HDW_CLASS"])
					{
						dr["HDW_CLASS"] = dbSelect["HDW_CLASS"].ToString().ToUpper();
					}

					dr["HDW_MFG"] = "";
					if (DBNull.Value != dbSelect["HDW_MFG"])
					{
						dr["HDW_MFG"] = dbSelect["HDW_MFG"].ToString();
					}

					dr["HDW_MODEL"] = "";
					if (DBNull.Value != dbSelect["HDW_MODEL"])
					{
						dr["HDW_MODEL"] = dbSelect["HDW_MODEL"].ToString();
					}

					dr["HDW_BASE_MODEL"] = "";
					if (DBNull.Value != dbSelect["HDW_BASE_MODEL"])
					{
						dr["HDW_BASE_MODEL"] = dbSelect["HDW_BASE_MODEL"].ToString();
					}

					dr["HDW_CAPACITY"] = "";
					if (DBNull.Value != dbSelect["HDW_CAPACITY"])
					{
						dr["HDW_CAPACITY"] = dbSelect["HDW_CAPACITY"].ToString();
					}

					dr["HDW_REVISION"] = "";
					if (DBNull.Value != dbSelect["HDW_REVISION"])
					{
						dr["HDW_REVISION"] = dbSelect["HDW_REVISION"].ToString();
					}

					dr["HDW_USER_NOTE"] = "";
					if (DBNull.Value != dbSelect["HDW_USER_NOTE"])
					{
						dr["HDW_USER_NOTE"] = dbSelect["HDW_USER_NOTE"].ToString();
					}

					dr["HDW_INFO"] = "";
					if (DBNull.Value != dbSelect["HDW_INFO"])
					{
						dr["HDW_INFO"] = dbSelect["HDW_INFO"].ToString();
					}

					dr["WHW_HDW_INSTANCE"] = "";
					if (DBNull.Value != dbSelect["WHW_HDW_INSTANCE"])
					{
						dr["WHW_HDW_INSTANCE"] = dbSelect["WHW_HDW_INSTANCE"].ToString();
					}

					dr["WHW_USER_NOTE"] = "";
					if (DBNull.Value != dbSelect["WHW_USER_NOTE"])
					{
						dr["WHW_USER_NOTE"] = dbSelect["WHW_USER_NOTE"].ToString();
					}

					dr["WHW_HDW_INFO"] = "";
					if (DBNull.Value != dbSelect["WHW_HDW_INFO"])
					{
						dr["WHW_HDW_INFO"] = dbSelect["WHW_HDW_INFO"].ToString();
					}

					dr["WHW_SERIAL"] = "";
					if (DBNull.Value != dbSelect["WHW_SERIAL"])
					{
						dr["WHW_SERIAL"] = dbSelect["WHW_SERIAL"].ToString();
					}

					// Add the new row to the hardware table
					dt.Rows.Add(dr);
				}
				dbSelect.Close();
			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger
					.LogErrorWithMsgBox(exc.ToString(), "frmAssetPopup", "GetHardware");
			}
			return dt;
		}

		/// <summary>
		/// Skips the 15 characters of "keyLicenseGroup" and parses the rest, so "keyLicenseGroup7"
		/// gives 7. Trailing characters that are not digits make Convert throw.
		/// </summary>
		private int GetLicenseGroupID(Infragistics.Win.UltraWinTree.UltraTreeNode node)
		{
			int startIndex = node.Key.IndexOf("keyLicenseGroup") + 15;
			return Convert.ToInt32(node.Key.Substring(startIndex));
		}

		/// <summary>
		/// Passes 0 as Sequence to the full overload.
		/// </summary>
		private DataTable GetSystemInformation(System.Int64 ComputerID)
		{
			return this.GetSystemInformation(ComputerID, 0);
		}

		/// <summary>
		/// Builds the system-information table. Section and key are upper-cased and the key is also
		/// trimmed, while WSI_DATA keeps its original case and spacing. WSI_SEQ is a string column,
		/// so the Int64 read here is stored as text; for example, 5 is stored as "5".
		/// </summary>
		private DataTable GetSystemInformation(System.Int64 ComputerID, System.Int64 Sequence)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("WSI_SEQ", typeof(System.String));
			dt.Columns.Add("WSI_SECTION", typeof(System.String));
			dt.Columns.Add("WSI_KEY", typeof(System.String));
			dt.Columns.Add("WSI_DATA", typeof(System.String));

			try
			{
				IDataReader dbSelect = objWksManager.SearchSystemInformation(ComputerID, Sequence);
				while (dbSelect.Read())
				{
					DataRow dr = dt.NewRow();

					dr["WSI_SEQ"] = 0;
					if (DBNull.Value != dbSelect["WSI_SEQ"])
					{
						dr["WSI_SEQ"] = System.Convert.ToInt64(dbSelect["WSI_SEQ"].ToString());
					}

					dr["WSI_SECTION"] = "";
					if ((DBNull.Value != dbSelect["WSI_SECTION"]) && ("" != dbSelect["WSI_SECTION"].ToString()))
					{
						dr["WSI_SECTION"] = dbSelect["WSI_SECTION"].ToString().ToUpper();
					}

					dr["WSI_KEY"] = "";
					if ((DBNull.Value != dbSelect["WSI_KEY"]) && ("" != dbSelect["WSI_KEY"].ToString()))
					{
						dr["WSI_KEY"] = dbSelect["WSI_KEY"].ToString().ToUpper().Trim();
					}

					dr["WSI_DATA"] = "";
					if ((DBNull.Value != dbSelect["WSI_DATA"]) && ("" != dbSelect["WSI_DATA"].ToString()))
					{
						dr["WSI_DATA"] = dbSelect["WSI_DATA"].ToString();
					}

					// Add the new row to the system information table
					dt.Rows.Add(dr);
				}
				dbSelect.Close();
			}
			catch (Exception exc)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger
					.LogErrorWithMsgBox(exc.ToString(), "frmAssetPopup", "GetSystemInformation");
			}
			return dt;
		}
	}
}
