/*
 * Event handlers for an asset popup form: three tree views that pick which detail panel or grid is
 * shown, a few input handlers, and disposal. Each AfterSelect handler hides its detail controls,
 * then reads the first selected node and shows the matching panel or grid. Where a lookup is
 * needed, it fills text boxes from the first row of a DataTable that a Get method returns for
 * lngAssetID. The hardware handler also stores the node's DataKey and Key in lngHardwareID and
 * strHardwareInstance before calling GetHardware with them. The text and binding handlers report
 * edits through SetFormChangedFlag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Linq;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// Summary description for frmAssetPopup.
	/// </summary>
	public partial class frmAssetPopup : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
	{
		private void tvHardware_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			//*** Reset
			pnlHardwareBIOS.Visible = false;
			pnlHardwareMemory.Visible = false;
			pnlHardwareDiskDrive.Visible = false;
			lblHardwarePrompt.Visible = true;
			lblHardwarePrompt.BringToFront();

			if (0 != this.tvHardware.SelectedNodes.Count)
			{
				// Top-level nodes only group items, so they leave the prompt showing; a child node
				// is looked up, and its parent's text picks the extra panel.
				if (0 < this.tvHardware.SelectedNodes[0].Level)
				{
					string strParent = this.tvHardware.SelectedNodes[0].Parent.Text;
					this.lngHardwareID = System.Convert.ToInt64(this.tvHardware.SelectedNodes[0].DataKey);
					this.strHardwareInstance = this.tvHardware.SelectedNodes[0].Key.ToString();

					DataTable dt = this.GetHardware(this.lngAssetID, this.lngHardwareID, this.strHardwareInstance);
					if (null != dt && 0 < dt.Rows.Count)
					{
						this.pnlHardware.Visible = true;
						this.pnlHardware.BringToFront();

						// Both labels are set back to their defaults because the CPU and PRINTER
						// branches rename them, and the new text would otherwise carry over to the
						// next selection.
						this.lblHardwareManufacturer.Text = "Manufacturer:";
						this.lblHardwareCapacity.Text = "Capacity:";

						DataRow dr = dt.Rows[0];
						this.txtHardwareMasterInfo.Text = dr["HDW_INFO"].ToString();
						this.txtHardwareComputerSpecificInfo.Text = dr["WHW_HDW_INFO"].ToString();
						this.txtHardwareType.Text = dr["HDW_CLASS"].ToString();
						this.txtHardwareManufacturer.Text = dr["HDW_MFG"].ToString();
						this.txtHardwareModel.Text = dr["HDW_MODEL"].ToString();
						this.txtHardwareBaseModel.Text = dr["HDW_BASE_MODEL"].ToString();
						this.txtHardwareCapacity.Text = dr["HDW_CAPACITY"].ToString();
						this.txtHardwareRevision.Text = dr["HDW_REVISION"].ToString();

						// Exact, case-sensitive match on the parent's text; a parent that matches
						// none of these shows only the general fields above.
						if ("CPU" == strParent)
						{
							this.lblHardwareCapacity.Text = "Speed:";
						}
						else if ("DISK DRIVES" == strParent)
						{
							this.pnlHardwareDiskDrive.Visible = true;
							this.pnlHardwareDiskDrive.BringToFront();
							this.txtDriveLetter.Text = dr["WHW_HDW_INSTANCE"].ToString();
							this.txtDriveSerialNumber.Text = dr["WHW_SERIAL"].ToString();
							// The file system text comes from the HDW_REVISION column of the
							// hardware row.
							this.txtDriveFileSystem.Text = dr["HDW_REVISION"].ToString();

							// The reader is disposed by the using statement; each usage row found
							// for this drive letter passes its sizes to DrawPieChart for the same
							// pbHardDrive picture box.
							using (IDataReader idr = ((Garrario.HelpDeskBus.Workstation.WorkstationManager)
								objWksManager).SearchDiskDriveMemory(this.lngAssetID, this.txtDriveLetter.Text))
							while (idr.Read())
							{
								// A DBNull size is passed on as 0 rather than converted.
								float fltFree = 0.0f;
								if (System.DBNull.Value != idr["WHU_FREE_MB"])
								{
									fltFree = System.Convert.ToSingle(idr["WHU_FREE_MB"]);
								}
								float fltTotalSize = 0.0f;
								if (System.DBNull.Value != idr["WHU_SIZE_MB"])
								{
									fltTotalSize = System.Convert.ToSingle(idr["WHU_SIZE_MB"]);
								}
								float fltUsed = 0.0f;
								if (System.DBNull.Value != idr["WHU_FILES_MB"])
								{
									fltUsed = System.Convert.ToSingle(idr["WHU_FILES_MB"]);
								}
								DrawPieChart(fltTotalSize, fltUsed, fltFree, pbHardDrive);
							}
						}
						else if ("MEMORY (RAM)" == strParent)
						{
							this.pnlHardwareMemory.Visible = true;
							this.pnlHardwareMemory.BringToFront();
						}
						else if ("PRINTER" == strParent)
						{
							this.lblHardwareManufacturer.Text = "Printer Type:";
						}
						else if ("SYSTEM BIOS" == strParent)
						{
							this.pnlHardwareBIOS.Visible = true;
							this.pnlHardwareBIOS.BringToFront();
							// The BIOS fields are first filled from the columns and are then
							// replaced by values parsed from WHW_HDW_INFO when it has enough
							// lines.
							this.txtBIOSName.Text = dr["HDW_CLASS"].ToString();
							this.txtBIOSVersion.Text = dr["HDW_MFG"].ToString();
							this.txtBIOSMajorVersion.Text = dr["HDW_MODEL"].ToString();
							this.txtBIOSMinorVersion.Text = dr["HDW_BASE_MODEL"].ToString();
							this.txtBIOSReleaseDate.Text = dr["HDW_CAPACITY"].ToString();

							// Splitting on '\r' alone leaves the '\n' at the start of each later
							// piece, which is why the labels below include it; for example "Bios
							// Name:A\r\nVersion :1" gives "\nVersion :1" in aryBios[1], and that
							// becomes "1"; the piece at index 3 is not used.
							string [] aryBios = dr["WHW_HDW_INFO"].ToString().Split('\r');
							if (6 <= aryBios.Length)
							{
								this.txtBIOSName.Text = aryBios[0].Replace("Bios Name:", "");
								this.txtBIOSVersion.Text = aryBios[1].Replace("\nVersion :", "");
								this.txtBIOSReleaseDate.Text = aryBios[2].Replace("\nRelease Date:", "");
								this.txtBIOSMajorVersion.Text = aryBios[4].Replace("\nMajor Version :", "");
								this.txtBIOSMinorVersion.Text = aryBios[5].Replace("\nMinor Version :", "");
							}
						}
					}
				}
			}
		}

		private void tvSoftware_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			//*** Reset
			this.dgHotfixes.Visible = false;
			this.dgProductKeys.Visible = false;
			this.pnlSoftware.Visible = false;
			this.lblSoftwarePrompt.Visible = true;
			this.lblSoftwarePrompt.BringToFront();
			if (0 != this.tvSoftware.SelectedNodes.Count)
			{
				string strKey = this.tvSoftware.SelectedNodes[0].Key;
				// Key "1" shows the hotfix grid, key "2" shows only the software panel, and an
				// empty key marks an application node; any other key leaves the prompt showing.
				if ("1" == strKey ||
					"2" == strKey ||
					"" == strKey)
				{
					this.pnlSoftware.Visible = true;
					this.lblSoftwarePrompt.Visible = false;

					if ("1" == strKey)
					{
						this.dgHotfixes.Visible = true;
						this.dgHotfixes.BringToFront();
					}
					else if ("2" == strKey)
					{
					}
					else if ("" == strKey)
					{
						Infragistics.Win.UltraWinTree.UltraTreeNode objNode = this.tvSoftware.SelectedNodes[0];
						long lngAppID = this.GetApplicationID(objNode);
						DataTable dt = this.GetApplications(this.lngAssetID, lngAppID);
						if (null != dt && 0 < dt.Rows.Count)
						{
							// The check ignores case and surrounding spaces, so " Manufacturer
							// Unknown" is shown as "UNKNOWN".
							if ("MANUFACTURER UNKNOWN" == dt.Rows[0]["MANUFACTURER"].ToString().ToUpper().Trim())
							{
								this.txtSoftwareManufacturer.Text = "UNKNOWN";
							}
							else
							{
								this.txtSoftwareManufacturer.Text = dt.Rows[0]["MANUFACTURER"].ToString();
							}
							this.txtSoftwareName.Text = dt.Rows[0]["PRODUCT"].ToString();
							this.txtSoftwareVersion.Text = dt.Rows[0]["VERSION"].ToString();
							int intValue = Convert.ToInt32(dt.Rows[0]["LICENSEAWARENESS"]);

							// Any nonzero LICENSEAWARENESS value checks the box.
							if (intValue == 0)
								this.chkLicenseAwareness.Checked = false;
							else
								this.chkLicenseAwareness.Checked = true;
						}
						this.pnlSoftware.BringToFront();
					}
				}
			}
		}

		private void tvSystem_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// Unlike the other two trees, nothing is reset when no node is selected, so the last
			// view stays as it was.
			if (0 != this.tvSystem.SelectedNodes.Count)
			{
				//*** Reset
				this.dgScreenSavers.Visible = false;
				this.dgUserAccounts.Visible = false;
				this.dgDomainLogons.Visible = false;
				this.dgSystemAccounts.Visible = false;
				this.lblSystemInfoPrompt.Visible = false;

				if ("1" == this.tvSystem.SelectedNodes[0].Key)
				{
					this.dgScreenSavers.Visible = true;
					this.dgScreenSavers.BringToFront();
				}
				else if ("2" == this.tvSystem.SelectedNodes[0].Key)
				{
					this.dgSystemAccounts.Visible = true;
					this.dgSystemAccounts.BringToFront();
				}
				else if ("3" == this.tvSystem.SelectedNodes[0].Key)
				{
					this.dgUserAccounts.Visible = true;
					this.dgUserAccounts.BringToFront();
				}
				else if ("4" == this.tvSystem.SelectedNodes[0].Key)
				{
					this.dgDomainLogons.Visible = true;
					this.dgDomainLogons.BringToFront();
				}
				else if (0 == this.tvSystem.SelectedNodes[0].Level)
				{
					this.lblSystemInfoPrompt.Visible = true;
					this.lblSystemInfoPrompt.BringToFront();
				}
				else
				{
					DataTable dt = this.GetSystemInformation(this.lngAssetID, System.Convert.ToInt64(
						this.tvSystem.SelectedNodes[0].DataKey));
					if (null != dt && 0 < dt.Rows.Count)
					{
						this.txtSystemInformation.Text = dt.Rows[0]["WSI_DATA"].ToString();
					}
				}
			}
		}

		private void txtFileName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The key event is passed on so that DoSearch can act on the key that was released.
			DoSearch(e);
		}

		private void txtPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//48-57 digits
			//8		remove
			//3		ctrl-c
			//22	ctrl-v
			//24	ctrl-x
			//46	.
			//44	,
			if ((48 > (int)e.KeyChar || 57 < (int)e.KeyChar)
				&& 8 != (int)e.KeyChar && 3 != (int)e.KeyChar && 22 != (int)e.KeyChar && 24 != (int)e.KeyChar &&
				'.' != e.KeyChar && ',' != e.KeyChar)
			{
				e.Handled = true;
			}
		}

	

		#region -- Form Events --

		private void txtPurchaseOrderNumber_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void txtRemoteControlName_TextChanged(object sender, System.EventArgs e)
		{
            // The link is enabled only while direct access is checked and a remote name has been
            // entered; this handler runs only when the name changes.
            this.lnkLaunchDARemote.Enabled = chkEnableDA.Checked && !string.IsNullOrEmpty(txtRemoteControlName.Text);
		}

		#endregion

        private void ucAssetCustomFields_BindingContextChanged(object sender, System.EventArgs e)
        {
            // Only a call that passes null for e marks the form changed; a raised event with a
            // non-null argument does nothing.
            if (e == null)
                SetFormChangedFlag();
        }

        private void ucAssetTypeCustomFields_BindingContextChanged(object sender, System.EventArgs e)
        {
            if (e == null)
                SetFormChangedFlag();
        }

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose; the base class is called in
			// both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
