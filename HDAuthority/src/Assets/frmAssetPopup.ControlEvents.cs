/*
 * Event handlers for the asset popup form. Combo, link and label events update the cached IDs
 * (asset type, company, customer, location, department) and mostly call SetFormChangedFlag so the
 * form knows it has unsaved edits. The assign-to combo chooses between no owner, a customer or a
 * company, and clears the other side's fields and IDs. Company and customer search dialogs are
 * shown modally, while the view popups open modelessly and refresh this form through their
 * Disposed events. Other handlers set localized grid captions, recolor controls when they are
 * enabled or disabled, and enforce permissions on the links and labels.
 */
namespace Garrario.HelpDesk.Assets
{
	#region NameSpace:System,etc.

	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinSchedule;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinTree;
	using Garrario.HelpDesk.Common;
	using Garrario.HelpDesk.Companies;
	using Garrario.HelpDesk.CIDiscovery.ChangeTracking;
	using Garrario.HelpDesk.Customers;
	using Garrario.HelpDesk.Reports;
	using Garrario.HelpDesk.Setup.Customization;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus.Assets;

	#endregion

	public partial class frmAssetPopup : CustomizableLayout
	{
		private void cboAssetType_SelectedIndexChanged(object sender,System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();

				// Only a real change of type is handled here. A change away from a nonzero type
				// needs OK in the warning box. On Cancel the combo is set back to the old type. If
				// that re-raises this handler, the IDs then match and only the DA check runs.
				if(lngAssetTypeID != System.Convert.ToInt64(cboAssetType.SelectedValue))
				{
					if((0 != lngAssetTypeID) && (DialogResult.Cancel == KSMessageBox("MSG_ASSET_WARNING_ASSET_TYPE_CHANGE",this.Text,MessageBoxButtons.OKCancel)))
						cboAssetType.SelectedValue = lngAssetTypeID;
					else
					{
						// The new type is stored through the AssetTypeID property before
						// ResetLayout. The layout is reset only when a type change is accepted,
						// not when it is reverted.
						AssetTypeID = System.Convert.ToInt64(cboAssetType.SelectedValue);
						this.ResetLayout();
					}
				}

				// Runs on every selection event, including unchanged and reverted selections.
				CheckAssetTypeDA();
			}
			catch(Exception ex)
			{
				LogError(ex,"cboAssetType_SelectedIndexChanged");
			}
		}

		private void cboAssignTo_SelectedIndexChanged(object sender,System.EventArgs e)
		{
			// Index 0 clears both owners, index 1 enables the customer side and index 2 enables
			// the company side. Each branch zeroes the IDs of the side it turns off, so stale IDs
			// are not kept.
			if(0 == cboAssignTo.SelectedIndex)
			{
				lnkCompany.Enabled = false;
				this.txtCompanyName.Text = "";
				this.txtCompanyName.Enabled = false;
				this.lblViewCompany.Enabled = false;
				this.lblClearCompany.Enabled = false;
				lngCompanyID = 0;
				lnkCustomer.Enabled = false;
				this.txtCustomerName.Text = "";
				this.txtCustomerName.Enabled = false;
				this.lblViewCustomer.Enabled = false;
				this.lblClearCustomer.Enabled = false;
				lngCustomerID = 0;

				// A blank item with ItemID "0" is added so each combo can show empty text that
				// maps to ID 0, matching the zeroed location and department IDs.
				ListItem objListItemNone = new ListItem();
				objListItemNone.ItemID = "0";
				objListItemNone.Text = "";
				objListItemNone.Value = "";

				cboLocation.Items.Add(objListItemNone);
				cboLocation.Text = "";
				cboLocation.Enabled = false;
				lngLocationID = 0;

				objListItemNone = new ListItem();
				objListItemNone.ItemID = "0";
				objListItemNone.Text = "";
				objListItemNone.Value = "";

				cboDepartment.Items.Add(objListItemNone);
				cboDepartment.Text = "";
				cboDepartment.Enabled = false;
				lngDepartmentID = 0;
			}
			else if(1 == cboAssignTo.SelectedIndex)
			{
				lnkCustomer.Enabled = true;
				this.txtCustomerName.Enabled = true;
				lnkCompany.Enabled = false;
				this.txtCompanyName.Text = "";
				this.txtCompanyName.Enabled = false;
				this.lblViewCompany.Enabled = false;
				this.lblClearCompany.Enabled = false;
				lngCompanyID = 0;
				// In customer mode location and department are disabled and blanked; a location is
				// filled later from the chosen customer's default.
				cboLocation.Enabled = false;
				cboLocation.Text = "";
				lngLocationID = 0;
				cboDepartment.Enabled = false;
				cboDepartment.Text = "";
				lngDepartmentID = 0;
			}
			else if(2 == cboAssignTo.SelectedIndex)
			{
				lnkCompany.Enabled = true;
				this.txtCompanyName.Enabled = true;
				lnkCustomer.Enabled = false;
				this.txtCustomerName.Text = "";
				this.txtCustomerName.Enabled = false;
				this.lblViewCustomer.Enabled = false;
				this.lblClearCustomer.Enabled = false;
				lngCustomerID = 0;

				// Company mode blanks location and department but leaves their Enabled state as it
				// is; they are filled when a company is picked through lnkCompany.
				ListItem objListItemNone = new ListItem();
				objListItemNone.ItemID = "0";
				objListItemNone.Text = "";
				objListItemNone.Value = "";

				cboLocation.Items.Add(objListItemNone);
				cboLocation.Text = "";

				objListItemNone = new ListItem();
				objListItemNone.ItemID = "0";
				objListItemNone.Text = "";
				objListItemNone.Value = "";

				cboDepartment.Items.Add(objListItemNone);
				cboDepartment.Text = "";

				this.txtCompanyName.Text = "";
			}
		}

		private void cboDepartment_SelectedIndexChanged(object sender,System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
				// The selected item must be a ListItem whose ItemID holds a number. A null
				// selection, another item type or non-numeric text throws; the error is logged and
				// the previous lngDepartmentID is kept.
				lngDepartmentID = System.Convert.ToInt64(((ListItem)cboDepartment.SelectedItem).ItemID);
			}
			catch(Exception ex)
			{
				LogError(ex,"cboDepartment_SelectedIndexChanged");
			}
		}

		private void cboLocation_SelectedIndexChanged(object sender,System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
				// Same rule as the department combo: on any failure lngLocationID keeps its
				// earlier value.
				ListItem objItem = (ListItem)cboLocation.SelectedItem;
				lngLocationID = System.Convert.ToInt64(objItem.ItemID);
			}
			catch(Exception ex)
			{
				LogError(ex,"cboLocation_SelectedIndexChanged");
			}
		}

		private void cboManufacturerName_MouseHover(object sender, System.EventArgs e)
		{
			// The tooltip shows the full text, which may be cut off in a narrow combo; empty text
			// sets no tooltip.
			if("" != cboManufacturerName.Text)
			{
				ttToolTip.SetToolTip(cboManufacturerName,cboManufacturerName.Text);
			}
		}

		private void cboManufacturerName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A null sender means the handler was called from code, not by the user, so the
				// form is not flagged as changed.
				if(null != sender)
					this.SetFormChangedFlag();
			
				#region Fill Model Name Combo

				Garrario.HelpDeskBus.Assets.Model objModelBus = new Garrario.HelpDeskBus.Assets.Model();
				DataTable tblModels = objModelBus.GetAllModels(System.Convert.ToInt64(cboManufacturerName.SelectedValue),true);
				DataRow newRow;

				// The blank choice is moved to the top: the first model is copied into a new row
				// appended at the end, and the first row is overwritten with ID 0 and empty name.
				// Example: rows [A, B] become [blank, B, A]. An empty result gets a single blank
				// row.
				if(tblModels.Rows.Count > 0)
				{
					newRow = tblModels.NewRow();
					newRow["AML_MODEL_ID"] = tblModels.Rows[0]["AML_MODEL_ID"];
					newRow["AML_MODEL_NAME"] = tblModels.Rows[0]["AML_MODEL_NAME"];
					tblModels.Rows[0]["AML_MODEL_ID"] = 0;
					tblModels.Rows[0]["AML_MODEL_NAME"] = "";
					tblModels.Rows.Add(newRow);
				}
				else
				{
					newRow = tblModels.NewRow();
					newRow["AML_MODEL_ID"] = 0;
					newRow["AML_MODEL_NAME"] = "";
					tblModels.Rows.Add(newRow);
				}

				// Rebinding replaces the model list each time the manufacturer changes.
				cboModelName.DataSource = tblModels;

				#endregion
			}
			catch(Exception ex)
			{
				LogError(ex,"cboManufacturerName_SelectedIndexChanged");
			}
		}

		private void cboModelName_MouseHover(object sender, System.EventArgs e)
		{
			if("" != cboModelName.Text)
			{
				ttToolTip.SetToolTip(cboModelName,cboModelName.Text);
			}
		}

		private void cboVendorName_MouseHover(object sender,System.EventArgs e)
		{
			if("" != cboVendorName.Text)
			{
				ttToolTip.SetToolTip(cboVendorName,cboVendorName.Text);
			}
		}

		private void chkEnableDA_CheckedChanged(object sender, System.EventArgs e)
		{
			// The remote-launch link needs both the DA option checked and a remote name; the name
			// box is editable only while DA is checked.
			lnkLaunchDARemote.Enabled = chkEnableDA.Checked && !String.IsNullOrEmpty(txtRemoteControlName.Text);
			txtRemoteControlName.Enabled = chkEnableDA.Checked;
		}

		private void control_EnabledChanged(Object sender, EventArgs e)
		{
			Control control = (Control)sender;

			// Shared by several controls: White when enabled, Gainsboro when disabled.
			if(control.Enabled)
				control.BackColor = Color.White;
			else
				control.BackColor = Color.Gainsboro;
		}

		private void dgDomainLogons_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Captions come from database label keys. Each grid's band 0 must contain the named
			// columns when its layout is initialized.
			dgDomainLogons.DisplayLayout.Bands[0].Columns["MCM_MISC_NAME"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGDOMAINLOGONS.MCM_MISC_NAME");
			dgDomainLogons.DisplayLayout.Bands[0].Columns["MCM_MISC_KEY"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGDOMAINLOGONS.MCM_MISC_KEY");
		}

		private void dgFileDetails_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgFileDetails.DisplayLayout.Bands[0].Columns["SWM_FILE_NAME"].Header.Caption = GetDBLabelText("SWM_FILE_NAME");
			dgFileDetails.DisplayLayout.Bands[0].Columns["PTH_NAME"].Header.Caption = GetDBLabelText("PTH_NAME");
		}

		private void dgHotfixes_CellButtonClick(object sender,Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			LaunchKBURL();
		}

		private void dgHotfixes_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgHotfixes.DisplayLayout.Bands[0].Columns["MCM_MISC_NAME"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGHOTFIXES.MCM_MISC_NAME");
			dgHotfixes.DisplayLayout.Bands[0].Columns["MCM_MISC_KEY"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGHOTFIXES.MCM_MISC_KEY");
			dgHotfixes.DisplayLayout.Bands[0].Columns["WMC_MISC_INFO"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGHOTFIXES.MCM_MISC_INFO");
		}

		private void dgProductkeys_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgProductKeys.DisplayLayout.Bands[0].Columns["MANUFACTURER"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGPRODUCTKEYS.MANUFACTURER");
			dgProductKeys.DisplayLayout.Bands[0].Columns["MCM_MISC_NAME"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGPRODUCTKEYS.MCM_MISC_NAME");
			dgProductKeys.DisplayLayout.Bands[0].Columns["VERSION"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGPRODUCTKEYS.VERSION");
			dgProductKeys.DisplayLayout.Bands[0].Columns["MCM_MISC_KEY"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGPRODUCTKEYS.MCM_MISC_KEY");
		}

		private void dgScreenSavers_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
            dgScreenSavers.DisplayLayout.Bands[0].Columns["MCM_MISC_NAME"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGSCREENSAVERS.MCM_MISC_NAME");
            dgScreenSavers.DisplayLayout.Bands[0].Columns["MCM_MISC_KEY"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGSSCREENSAVERS.MCM_MISC_KEY");

		}

		private void dgSystemAccounts_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgSystemAccounts.DisplayLayout.Bands[0].Columns["MCM_MISC_NAME"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGSYSTEMACCOUNTS.MCM_MISC_NAME");
			dgSystemAccounts.DisplayLayout.Bands[0].Columns["WMC_MISC_INFO"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGSYSTEMACCOUNTS.MCM_MISC_KEY");
		}

		private void dgUserAccounts_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			dgUserAccounts.DisplayLayout.Bands[0].Columns["MCM_MISC_NAME"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGUSERACCOUNTS.MCM_MISC_NAME");
			dgUserAccounts.DisplayLayout.Bands[0].Columns["MCM_MISC_KEY"].Header.Caption = GetDBLabelText("FRMASSETPOPUP.DGUSERACCOUNTS.MCM_MISC_KEY");
		}

		private void dtDatePurchase_PropertyChanged(object sender,Infragistics.Win.PropertyChangedEventArgs e)
		{
			// Any property change on the purchase date calendar reruns the calendar coloring, so
			// changes to ReadOnly as well as Enabled are reflected.
			infragisticsCal_EnabledChanged(sender,e);
		}

		private void Form_Changed(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}

		private void frmAssetPopup_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
		{
			// KeyData includes modifiers, so only a bare Escape or Enter matches. Escape and Enter
			// act through the Cancel and OK buttons, so their click handlers run as usual.
			if(Keys.Escape == e.KeyData)
			{
				btnCancel.PerformClick();
			}
			else if(Keys.Enter == e.KeyData)
			{
				// Enter inside the comments box is left to that box instead of closing the form.
				if(!txtComments.Focused)
				{
					btnOk.PerformClick();
				}
			}
		}

		private void frmAssetPopup_MaximumSizeChanged(object sender,System.EventArgs e)
		{
			// A size of 0,0 is treated by WinForms as no maximum, so any maximum set on the form
			// is removed again.
			MaximumSize = new Size(0,0);
		}

		private void frmAssetPopup_Resize(object sender,System.EventArgs e)
		{
			try
			{
				// The custom-field panel is split in half. Example: a height of 400 gives 200, so
				// each group is 190 high, the asset type group starts at 200, and a 10-pixel gap
				// remains below each group.
				int intPanelUpperHeight = panCustomFields.Height / 2;
				
				grpAsset.Height = intPanelUpperHeight - 10;
				grpAssetType.Height = intPanelUpperHeight - 10;
				grpAssetType.Top = intPanelUpperHeight;
			}
			catch(Exception ex)
			{
				LogError(ex,"frmAssetPopup_Resize");
			}
		}

		private void infragisticsCal_EnabledChanged(Object sender, EventArgs e)
		{
			UltraCalendarCombo infragisticsCal = (UltraCalendarCombo)sender;

			// White only when the calendar is both editable and enabled; otherwise Gainsboro.
			if((!infragisticsCal.ReadOnly && infragisticsCal.Enabled))
				infragisticsCal.Appearance.BackColor = Color.White;
			else
				infragisticsCal.Appearance.BackColor = Color.Gainsboro;
		}

		private void kbase_LinkClicked(object sender,Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			LaunchKBURL();
		}

		private void Label_EnabledChanged(Object sender, EventArgs e)
		{
			// Enabling a view label is undone when the user lacks edit permission for that record
			// type. The second Enabled change fires this handler again, which sets the same value.
			// Labels not listed are left alone.
			string strLabelName = ((KSLabel)sender).Name;

			switch(strLabelName)
			{
				case "lblViewCustomer":
				
					if(!CommonUtils.UserHasPermission("Customer.Edit"))
					{
						lblViewCustomer.Enabled = false;
						return;
					}
					break;
			
				case "lblViewCompany":
				
					if(!CommonUtils.UserHasPermission("Company.Edit"))
					{
						lblViewCompany.Enabled = false;
						return;
					}
					break;
			}
		}

		private void lblClearCompany_Click(object sender,System.EventArgs e)
		{
			// Clearing the company empties and disables location and department entirely, since
			// both lists belong to the company.
			this.txtCompanyName.Text = "";
			lngCompanyID = 0;
			this.lblViewCompany.Enabled = false;
			this.lblClearCompany.Enabled = false;

			cboLocation.Items.Clear();
			cboLocation.Enabled = false;
			cboDepartment.Items.Clear();
			cboDepartment.Enabled = false;
			lngDepartmentID = 0;
			lngLocationID = 0;
		}

		private void lblViewCompany_Click(object sender,System.EventArgs e)
		{
			try
			{
				// A popup opens only when a company is selected. It is kept in a field so the
				// Disposed handler can read its name after it closes.
				if(lngCompanyID > 0)
				{
					objfrmCompanyPopup = new Companies.frmCompanyPopup();
					objfrmCompanyPopup.CompanyID = lngCompanyID;
					objfrmCompanyPopup.Show();

					objfrmCompanyPopup.Disposed += new EventHandler(objfrmCompanyPopup_Disposed);
				}
			}
			catch(Exception ex)
			{
				LogError(ex,"lblViewCompany_Click");
			}
		}

		private void lblClearCustomer_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Clearing the customer also blanks the company text and empties the location list
				// and ID; lngCompanyID, lngDepartmentID and the department list are left as they
				// are.
				this.txtCustomerName.Text = "";
				lngCustomerID = 0;
				this.lblViewCustomer.Enabled = false;
				this.lblClearCustomer.Enabled = false;
				this.txtCompanyName.Text = "";
				cboLocation.Items.Clear();
				cboLocation.Enabled = false;
				lngLocationID = 0;
			}
			catch(Exception ex)
			{
				LogError(ex,"lblClearCustomer_Click");
			}
		}

		private void lblViewCustomer_Click(object sender,System.EventArgs e)
		{
			try
			{
				if(lngCustomerID > 0)
				{
					// Kept in a field for objfrmCustomerPopup_Disposed, which reads the customer
					// name back.
					objfrmCustomerPopup = new Customers.frmCustomerPopup();
					objfrmCustomerPopup.CustomerID = lngCustomerID;
					objfrmCustomerPopup.Show();

					objfrmCustomerPopup.Disposed += new EventHandler(objfrmCustomerPopup_Disposed);
				}
			}
			catch(Exception ex)
			{
				LogError(ex,"lblView_Click");
			}
		}

		private void LeaseInfo_Changed(object sender, System.EventArgs e)
		{
			// Lease edits set their own flag in addition to the general changed flag, so lease
			// changes can be told apart.
			leaseInfoChanged = true;
			this.SetFormChangedFlag();
		}

		private void Link_EnabledChanged(Object sender, EventArgs e)
		{
			string strLinkName = ((KSLinkLabel)sender).Name;

			if("lnkCustomer" == strLinkName)
			{
				if(!CommonUtils.UserHasPermission("Customer.Search"))
				{
					lnkCustomer.Enabled = false;
					return;
				}
			}
			else if("lnkCompany" == strLinkName)
			{
				if(!CommonUtils.UserHasPermission("Company.Search"))
				{
					lnkCompany.Enabled = false;
					return;
				}
			}
		}

		private void lnkCompany_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The dialog is disposed when the using block ends, after its CompanyID and
				// CompanyName are read. An ID of 0 or less means nothing was picked and the form
				// is left untouched.
				frmCompany objfrmCompany = new Companies.frmCompany(this);

				using(objfrmCompany)
				{
					objfrmCompany.ShowDialog();

					if(0 < objfrmCompany.CompanyID)
					{
						this.txtCompanyName.Text = objfrmCompany.CompanyName;
						lngCompanyID      = objfrmCompany.CompanyID;
						this.lblViewCompany.Enabled = true;
						this.lblClearCompany.Enabled = true;
						// Location and department lists are reloaded for the newly chosen company.
						FillCompanyLocationCombo(lngCompanyID,false);
						FillCompanyDepartmentCombo(lngCompanyID);
					}
				}
			}
			catch(Exception ex)
			{
				LogError(ex,"lnkCompany_LinkClicked");
			}
		}

		private void lnkCustomer_LinkClicked(object sender,System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				frmCustomer objfrmCustomer = new Customers.frmCustomer(this);

				using(objfrmCustomer)
				{
					objfrmCustomer.ShowDialog();

					if(0 < objfrmCustomer.CustomerID)
					{
						this.txtCustomerName.Text = objfrmCustomer.CustomerName;
						lngCustomerID       = objfrmCustomer.CustomerID;
						this.lblViewCustomer.Enabled = true;
						this.lblClearCustomer.Enabled = true;
						// A picked customer sets the location combo to that customer's default
						// location.
						SetLocationComboToCustomerDefaultLocation(lngCustomerID);
					}
				}
			}
			catch(Exception ex)
			{
				LogError(ex,"lnkCustomer_LinkClicked");
			}
		}

		private void lnkLaunchDARemote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://" + txtRemoteControlName.Text + ":" + remoteControlPort + "/main.html");
		}

		private void lnkTrackChanges_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
		{
			// The change audit for this asset opens as a modeless window under the same MDI
			// parent.
			AuditList objAudit = new AuditList(lngAssetID);
			objAudit.MdiParent = base.MdiParent;
			objAudit.Show();
		}

		void objfrmCompanyPopup_Disposed(object sender, EventArgs e)
		{
			// The popup may close after this form has been disposed, so nothing is touched then.
			// An empty company name leaves the form as it is; otherwise the name and combos are
			// refreshed for lngCompanyID.
			if(!IsDisposed)
			{
				if(null != objfrmCompanyPopup)
				{
					if(objfrmCompanyPopup.CompanyName != "")
					{
						this.txtCompanyName.Text = objfrmCompanyPopup.CompanyName;
						FillCompanyLocationCombo(lngCompanyID,false);
						FillCompanyDepartmentCombo(lngCompanyID);
					}
				}
			}
        }

        void objfrmCustomerPopup_Disposed(object sender, EventArgs e)
        {
            // Same guards as the company popup; a nonempty name refreshes the text and resets the
            // location to the customer's default.
            if (!IsDisposed)
            {
                if (null != objfrmCustomerPopup)
                {
                    if (objfrmCustomerPopup.CustomerName != "")
                    {
                        this.txtCustomerName.Text = objfrmCustomerPopup.CustomerName;
                        SetLocationComboToCustomerDefaultLocation(lngCustomerID);
                    }
                }
            }
        }

        private void tabctrlAsset_Leave(object sender, System.EventArgs e)
        {
            // Tab images are reloaded both when focus leaves the tab control and on each tab
            // change.
            LoadTabImages();
        }

        private void tabctrlAsset_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                // Selecting the General tab puts focus on the manufacturer combo.
                if (tabctrlAsset.SelectedTab == tabGeneral.Tab)
                    cboManufacturerName.Focus();

                LoadTabImages();
            }
            catch (Exception ex)
            {
                LogError(ex, "tabctrlAsset_SelectedTabChanged");
            }
        }

        private void textBox_EnabledChanged(Object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            // Text boxes are White only when both enabled and editable, matching the calendar
            // rule.
            if(!textBox.ReadOnly && textBox.Enabled)
                textBox.BackColor = Color.White;
            else
                textBox.BackColor = Color.Gainsboro;
        }

        private void Tree_AfterCollapse(Object sender, NodeEventArgs e)
        {
            // Only nodes with children get folder icons, closed on collapse and open on expand;
            // leaf node images are left unchanged.
            if(e.TreeNode.HasNodes)
            {
                e.TreeNode.LeftImages.Clear();
                e.TreeNode.LeftImages.Add(DefaultImages.Folder16x16);
            }
        }

        private void Tree_AfterExpand(Object sender, NodeEventArgs e)
        {
            if(e.TreeNode.HasNodes)
            {
                e.TreeNode.LeftImages.Clear();
                e.TreeNode.LeftImages.Add(DefaultImages.FolderOpenEmpty16x16);
            }
        }
    }
}
