using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ListItem = Garrario.HelpDesk.Common.ListItem;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;
namespace Garrario.HelpDesk.Companies
{
    /// <summary>
    /// Company popup screen class.
    /// </summary>
    /// 
    public partial class frmCompanyPopup	: CustomizableLayout
	{
		#region btnModifyLocation_Click
		/// <summary>
		/// This function handles the event where the Modify button is clicked
		/// if a Location record is selected open the Location dialog
		/// passing the selected Location ID
		/// </summary>
		/// <returns>None</returns>
		private void btnModifyLocation_Click(object sender, System.EventArgs e)
		{
			long lngLocationID = 0L;

			if(this.grdLocation.Selected.Rows.Count > 0)
			{
				// Refreshes the grid's active row before it is read, because the ID below comes
				// from ActiveRow, not from the Selected collection checked above.
				GetGridActiveRow();

				// The active row's index is used to look the row up again in Rows, and
				// LC_LOCATION_ID is converted to Int64 to match the Locations constructor.
				lngLocationID = Convert.ToInt64(this.grdLocation.Rows[this.grdLocation.ActiveRow.Index].Cells["LC_LOCATION_ID"].Value);
			
				// The Locations dialog is modal and is disposed when it closes. This form is its
				// owner, so it stays in front of this popup.
				using(Garrario.HelpDesk.IssueTables.Locations objfrmLocation = new Garrario.HelpDesk.IssueTables.Locations(lngCompanyID,lngLocationID))
				{
					// Builds a window ID from the current time of day by joining hour, minute,
					// second and millisecond as text, so 14:05:09.123 gives "1459123", which
					// becomes 1459123. The largest value, "235959999", still fits in an Int32.
					string stringWindowID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
					// The parts are not zero-padded, so different times can produce the same ID:
					// 1:15:09.5 and 11:5:9.5 both give "11595".
					objfrmLocation.LocationWindowID = Convert.ToInt32(stringWindowID);
					objfrmLocation.Owner = this;
					objfrmLocation.ShowDialog();
				}
			}
		}
		#endregion 

		#region btnModifyProduct_Click
		/// <summary>
		/// This function handles the event where the Modify button is clicked
		/// </summary>
		/// <returns>None</returns>
		private void btnModifyProduct_Click(object sender, System.EventArgs e)
		{
			// Opened modeless, with the caller's form name passed in. This popup does not wait for
			// it or refresh when it closes.
			Garrario.HelpDesk.Products.frmCustomerProduct objfrmCustomerProduct = new Garrario.HelpDesk.Products.frmCustomerProduct("frmCompanyPopup");
			objfrmCustomerProduct.Show();
		}
		#endregion 

		#region btnOk_Click 
		/// <summary>
		/// This function will save and close the form before it is closed.
		/// </summary>
		/// <returns>None</returns>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Clearing this flag tells SaveForm to close the form after a successful save,
				// rather than keep it open.
				blnSaveDontClose = false;
				SaveForm();
			}
			catch(Exception exc)
			{
				// Errors while saving are logged and not rethrown, so the form stays open if
				// saving fails.
				LogError(exc,"btnOk_Click");
			}

		}
		#endregion

		#region Button_EnabledChanged
		/// <summary>
		/// This function will disable the control if the user logged don't have permission.
		/// </summary>
		/// <returns>None</returns>

		private void Button_EnabledChanged(object sender, System.EventArgs e)
		{
			// Runs whenever one of the buttons named below changes its enabled state. If the user
			// lacks the matching permission, the button is switched back off, so other code that
			// enables buttons cannot grant access.
			string name = ((KSButton)sender).Name;

			switch(name)
			{
				case "btnAddCustomer":
					if(!CommonUtils.UserHasPermission("Customer.Add"))
					{
						// Setting Enabled to false raises this event again. The check then finds
						// the same missing permission, and the button stays disabled without
						// looping.
						btnAddCustomer.Enabled = false;
					}
					break;

				case "btnModifyCustomer":
					if(!CommonUtils.UserHasPermission("Customer.Edit"))
					{
						btnModifyCustomer.Enabled = false;
					}
					break;
				case "btnDeleteCustomer":
					if(!CommonUtils.UserHasPermission("Customer.Delete"))
					{
						btnDeleteCustomer.Enabled = false;
					}
					break;
				case "btnAddLocation":
					if(!CommonUtils.UserHasPermission("Location.Add"))
					{
						btnAddLocation.Enabled = false;
					}
					break;

				case "btnModifyLocation":
					if(!CommonUtils.UserHasPermission("Location.Edit"))
					{
						btnModifyLocation.Enabled = false;
					}
					break;
				case "btnDeleteLocation":
					if(!CommonUtils.UserHasPermission("Location.Delete"))
					{
						btnDeleteLocation.Enabled = false;
					}
					break;
				case "btnAddDepartment":
					if(!CommonUtils.UserHasPermission("Department.Add"))
					{
						btnAddDepartment.Enabled = false;
					}
					break;

				case "btnModifyDepartment":
					if(!CommonUtils.UserHasPermission("Department.Edit"))
					{
						btnModifyDepartment.Enabled = false;
					}
					break; 
				case "btnDeleteDepartment":
					if(!CommonUtils.UserHasPermission("Department.Delete"))
					{
						btnDeleteDepartment.Enabled = false;
					}
					break;

				// Buttons not named above keep whatever state other code gives them.
				default:
					break;
			}
		}	
		#endregion
		#region cboDefaultLocation_Click
		private void cboDefaultLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Choosing a default location counts as an edit, even when the same item is chosen
				// again.
				SetFormChangedFlag();
				ListItem Item = (ListItem)cboDefaultLocation.SelectedItem;
				lngLocationID = Convert.ToInt64(Item.ItemID);

				// ID 0 means no default location is chosen, so the location details label is
				// cleared instead of being filled.
				if(lngLocationID != 0)
				{
					SetSelectedLocationValues(lngLocationID);
				}
				else
				{
					lblDefaultLocationInfo.Text = String.Empty;
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"lstSuggestions_SelectedIndexChanged");
			}

		}
		#endregion
		#region cboLayout_SelectedIndexChanged
		/// <summary>
		/// This function handles the event where the value of the Template ComboBox
		/// changes, store the selected value into the class variable
		/// </summary>
		/// <returns>None</returns>
		private void cboLayout_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			ListItem Item = (ListItem)cboLayout.SelectedItem;
			// Only the ID of the chosen layout is kept. It is applied when the form is saved.
			intLayoutID = Convert.ToInt32(Item.ItemID);
		}
		#endregion

		#region Checkbox Event Handlers

		private void chkBillable_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		private void chkInactive_CheckedChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion
		#region chkShowInactive_CheckedChanged
		/// <summary>
		/// This function will clear The Grid Value, add new Grid column headers and populate grid.
		/// </summary>
		/// <returns>None</returns>
		private void chkShowInactive_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkShowInactive.Checked)
			{
				// Rebuilds the location grid from the full location table: all rows when the box
				// is checked, active rows only when it is not.
				AssignTableValues(tblAllLocation,false);
				this.grdLocation.DisplayLayout.Bands[0].Columns["LC_INACTIVE"].Hidden = false;
			}
			else
			{
				AssignTableValues(tblAllLocation,true);
				this.grdLocation.DisplayLayout.Bands[0].Columns["LC_INACTIVE"].Hidden = true;
			}
		}
		#endregion

		#region chkShowInactiveAssets_CheckedChanged
		/// <summary>
		/// This function will clear The Grid Value, add new Grid column headers and populate grid.
		/// </summary>
		/// <returns>None</returns>
		private void chkShowInactiveAssets_CheckedChanged(object sender, System.EventArgs e)
		{
			// Assets are reloaded only for a company that has an ID. A company with ID 0 has no
			// stored assets to filter.
			if(lngCompanyID!= 0)
			{
				if(chkShowInactiveAssets.Checked)
				{
					// The second argument is false when inactive rows should be included and true
					// when they should be filtered out. The inactive column is shown only while
					// inactive rows are listed.
					AssignAssetTableValues(tblAllAsset,false);
					this.grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = false;
				}
				else
				{
					AssignAssetTableValues(tblAllAsset,true);
					this.grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Hidden = true;
				}
			}
		}
		#endregion

		#region chkShowInactiveCustomers_CheckedChanged
		/// <summary>
		/// This function will clear The Grid Value, add new Grid column headers and populate grid.
		/// </summary>
		/// <returns>None</returns>
		private void chkShowInactiveCustomers_CheckedChanged(object sender, System.EventArgs e)
		{
			// As with assets, customers are filtered only once the company has an ID.
			if(lngCompanyID!= 0)
			{
				if(chkShowInactiveCustomers.Checked)
				{
					AssignCustomerTableValues(tblAllCustomer,false);
					this.grdCustomers.DisplayLayout.Bands[0].Columns["CM_INACTIVE"].Hidden = false;
				}
				else
				{
					AssignCustomerTableValues(tblAllCustomer,true);
					this.grdCustomers.DisplayLayout.Bands[0].Columns["CM_INACTIVE"].Hidden = true;
				}
			}
		}
		#endregion

		#region chkShowInactiveDepartments_CheckedChanged
		/// <summary>
		/// This function will clear The Grid Value, add new Grid column headers and populate grid.
		/// </summary>
		/// <returns>None</returns>
		private void chkShowInactiveDepartments_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkShowInactiveDepartments.Checked)
			{
				// Departments take an extra flag, which is passed as the opposite of the filtering
				// flag.
				AssignDeptTableValues(tblAllDepartment,false,true);
				this.grdDepartment.DisplayLayout.Bands[0].Columns["DP_INACTIVE"].Hidden = false;
			}
			else
			{ 
				AssignDeptTableValues(tblAllDepartment,true, false);
				this.grdDepartment.DisplayLayout.Bands[0].Columns["DP_INACTIVE"].Hidden = true;
			}
		}
		#endregion

		#region frmCompanyPopup_KeyDown
		/// <summary>
		/// This function will Handle the key(Enter,Esc) event on form. 
		/// </summary>
		/// <returns>None</returns>

		private void frmCompanyPopup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// KeyData includes modifier keys, so Shift+Enter or Ctrl+Escape do not match the
				// plain keys tested below.
				Keys keyCode = e.KeyData;
				if (keyCode == System.Windows.Forms.Keys.Return)
				{
					// Enter is left to the Comments box while it has focus, so the user can type
					// line breaks there instead of saving the form.
					if(!txtComments.Focused)
					{
						btnOK_Click(sender,e);
					}
				}
					//If Esc pressed close the screen
				else if (keyCode == System.Windows.Forms.Keys.Escape)
				{
					// Escape always goes through the Cancel handler, whichever control has focus.
					btnCancel_Click(sender,e);
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"frmCompanyPopup_KeyDown");
			}

		}
		#endregion
		
		#region grdAsset_Click
		/// <summary>
		/// This function will pop Grid value to the Form and assign it to form Components. 
		/// </summary>
		/// <returns>None</returns>
		private void grdAsset_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// UIElement is the element found under the pointer on the last MouseUp in one of
				// the grids. A double-click acts only if that element's context is a column, which
				// means the user clicked on a row cell.
				if(UIElement != null)
				{
					if (((UIElement.GetContext().GetType()).FullName).ToString() == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
					{
						btnModifyAsset_Click(sender,e);
						// Clearing the captured element means a later double-click acts only after
						// a new MouseUp has recorded a fresh element.
						UIElement = null;
					}
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"grdAsset_DoubleClick");
			}
		}
		#endregion

		#region grdAsset_InitializeLayout
		/// <summary>
		/// This function will process like setting the headers and ToolTip.
		/// </summary>
		/// <returns>None</returns>
		private void grdAsset_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The last entry in the field table is not captioned by this loop. Its caption is set
			// separately below to the shared Active label.
			for(int intIndex=0;intIndex<intAssetTotalFields-1;intIndex++)
			{
				this.grdAsset.DisplayLayout.Bands[0].Columns[arrTableInfoAsset[intIndex,0]].Header.Caption = base.GetDBLabelText(arrTableInfoAsset[intIndex,0]);
			}
			this.grdAsset.DisplayLayout.Bands[0].Columns["AT_INACTIVE"].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
		}
		#endregion
		#region grdCustomers_Click
		/// <summary>
		/// This function will pop Grid value to the Form and assign it to form Components. 
		/// </summary>
		/// <returns>None</returns>
		private void grdCustomers_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				if(UIElement != null)
				{
					// The edit dialog opens only when the captured element is a column. Other
					// parts of the grid do nothing on a double-click.
					if (((UIElement.GetContext().GetType()).FullName).ToString() == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
					{
						// Editing is also checked here, because a double-click reaches this code
						// even when the Modify button has been disabled.
						if(!CommonUtils.UserHasPermission("Customer.Edit"))
						{
							base.KSMessageBox("GLOBAL_NO_PRIV",this.Text,MessageBoxButtons.OK);
						}
						else
						{
							btnModifyCustomer_Click(sender,e);
						}
						// The captured element is cleared whether or not the user had permission,
						// so a message box is not shown twice for the same click.
						UIElement = null;
					}
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"grdCustomers_DoubleClick");
			}
		}
		#endregion

		#region grdCustomers_InitializeLayout
		/// <summary>
		/// This function will process like setting the headers and ToolTip.
		/// </summary>
		/// <returns>None</returns>
		private void grdCustomers_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int intIndex=0;intIndex<intCustomerTotalFields-1;intIndex++)
			{
				this.grdCustomers.DisplayLayout.Bands[0].Columns[arrTableInfoCustomer[intIndex,0]].Header.Caption = base.GetDBLabelText(arrTableInfoCustomer[intIndex,0]);
			}
			this.grdCustomers.DisplayLayout.Bands[0].Columns["CM_INACTIVE"].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
			// This caption is fixed text rather than a label looked up from the database.
			this.grdCustomers.DisplayLayout.Bands[0].Columns["CM_FULL_NAME"].Header.Caption = "Customer Name";

			this.grdCustomers.DisplayLayout.Bands[0].Columns["CM_INACTIVE"].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
		}
		#endregion 

		#region grdCustomers_MouseUp
		/// <summary>
		/// This function will Capture the element that is being clicked. 
		/// </summary>
		/// <returns>None</returns>
		private void grdCustomers_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// Records the grid element under the pointer so the double-click handler can tell
				// whether a row cell was clicked.
				UIElement = grdCustomers.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X,e.Y)); 
			}
			catch(Exception exc)
			{
				LogError(exc,"grdLocation_MouseUp");
			}
		}
		#endregion 

		#region grdDepartment_AfterSortChange 
		/// <summary>
		/// This function will achieve the sorting for the grid. 
		/// </summary>
		/// <returns>None</returns>
		private void grdDepartment_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			try
			{
				// After a sort, the first row in the new order becomes both active and selected,
				// so the Modify and Delete buttons act on a visible row. An empty grid is skipped.
				if(this.grdDepartment.Rows.Count > 0)
				{
					this.grdDepartment.ActiveRow.Selected = false;
					this.grdDepartment.ActiveRow = this.grdDepartment.Rows[0];
					this.grdDepartment.ActiveRow.Selected = true;
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"grdDepartment_AfterSortChange");
			}
		}
		#endregion
		#region grdDepartment_Click
		/// <summary>
		/// This function will pop Grid value to the Form and assign it to form Components. 
		/// </summary>
		/// <returns>None</returns>
		private void grdDepartment_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				if(UIElement != null)
				{
					if (((UIElement.GetContext().GetType()).FullName).ToString() == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
					{
						if(!CommonUtils.UserHasPermission("Department.Edit"))
						{
							base.KSMessageBox("GLOBAL_NO_PRIV",this.Text,MessageBoxButtons.OK);
						}
						else
						{
							btnModifyDepartment_Click(sender,e);
						}
						UIElement = null;
					}
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"grdDepartment_DoubleClick");
			}
		}
		#endregion

		#region grdDepartment_InitializeLayout
		/// <summary>
		/// This function will process like setting the headers and ToolTip.
		/// </summary>
		/// <returns>None</returns>
		private void grdDepartment_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int intIndex=0;intIndex<intDepartmentTotalFields-1;intIndex++)
			{
				this.grdDepartment.DisplayLayout.Bands[0].Columns[arrTableInfoDepartment[intIndex,0]].Header.Caption = base.GetDBLabelText(arrTableInfoDepartment[intIndex,0]);
			}
			this.grdDepartment.DisplayLayout.Bands[0].Columns["DP_INACTIVE"].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
			this.grdDepartment.DisplayLayout.Bands[0].Columns["DP_DEPARTMENT_NAME"].Header.Caption = base.GetDBLabelText("DP_DEPARTMENT_NAME");
			this.grdDepartment.DisplayLayout.Bands[0].Columns["DP_INACTIVE"].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
		}
		#endregion 

		#region grdLocation_AfterSortChange 
		/// <summary>
		/// This function will achieve the sorting for the grid. 
		/// </summary>
		/// <returns>None</returns>
		private void grdLocation_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			try
			{
				// Same as for departments: an empty grid is left alone, and otherwise the first
				// row after sorting becomes active and selected.
				if(this.grdLocation.Rows.Count > 0)
				{
					this.grdLocation.ActiveRow.Selected = false;
					this.grdLocation.ActiveRow = this.grdLocation.Rows[0];
					this.grdLocation.ActiveRow.Selected = true;
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"grdLocation_AfterSortChange");
			}
		}
		#endregion 
		#region grdLocation_Click
		/// <summary>
		/// This function will pop Grid value to the Form and assign it to form Components. 
		/// </summary>
		/// <returns>None</returns>
		private void grdLocation_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				if(UIElement != null)
				{
					if (((UIElement.GetContext().GetType()).FullName).ToString() == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
					{
						if(!CommonUtils.UserHasPermission("Location.Edit"))
						{
							base.KSMessageBox("GLOBAL_NO_PRIV",this.Text,MessageBoxButtons.OK);
						}
						else
						{
							btnModifyLocation_Click(sender,e);
						}
						UIElement = null;
					}
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"grdLocation_DoubleClick");
			}
		}
		#endregion
		#region grdLocation_InitializeLayout
		/// <summary>
		/// This function will process like setting the headers and ToolTip.
		/// </summary>
		/// <returns>None</returns>
		private void grdLocation_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int intIndex=0;intIndex<intLocationTotalFields-1;intIndex++)
			{
				this.grdLocation.DisplayLayout.Bands[0].Columns[arrTableInfoLocation[intIndex,0]].Header.Caption = base.GetDBLabelText(arrTableInfoLocation[intIndex,0]);
			}
			// The last entry in the location field table is the inactive column, and it is
			// captioned with the global Active label.
			this.grdLocation.DisplayLayout.Bands[0].Columns[arrTableInfoLocation[intLocationTotalFields-1,0]].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_LOCATION_NAME"].Header.Caption = base.GetDBLabelText("LC_LOCATION_NAME");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_ADDRESS_1"].Header.Caption = base.GetDBLabelText("LC_ADDRESS_1");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_ADDRESS_2"].Header.Caption = base.GetDBLabelText("LC_ADDRESS_2");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_CITY"].Header.Caption = base.GetDBLabelText("LC_CITY");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_STATE"].Header.Caption = base.GetDBLabelText("LC_STATE");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_POSTAL_CODE"].Header.Caption = base.GetDBLabelText("LC_POSTAL_CODE");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_COUNTRY"].Header.Caption = base.GetDBLabelText("LC_COUNTRY");
			this.grdLocation.DisplayLayout.Bands[0].Columns["LC_INACTIVE"].Header.Caption = base.GetDBLabelText("GLOBAL_ACTIVE");
		}
		#endregion 

		#region grdLocation_MouseUp
		/// <summary>
		/// This function will Capture the element that is being clicked. 
		/// </summary>
		/// <returns>None</returns>
		private void grdLocation_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				UIElement = grdLocation.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X,e.Y)); 
			}
			catch(Exception exc)
			{
				LogError(exc,"grdLocation_MouseUp");
			}
		}
		#endregion

		#region objfrmAssetPopup_Disposed
		/// <summary>
		/// Asset popup disposed event.
		/// </summary>
		/// <param name="sender">Sender object.</param>
		/// <param name="e">Event arguments.</param>

		private void objfrmAssetPopup_Disposed(object sender, EventArgs e)
		{
			try
			{
				// Disposed can fire after this form has itself been disposed. The asset list is
				// reloaded and the reference released only while the form is still alive.
				if(!IsDisposed)
				{
					// Reloads assets so the grid shows any changes made in the asset popup.
					GetAllAssets(false);
					objfrmAssetPopup = null;
				}
			}
			catch(Exception exc)
			{
				LogError(exc,"objfrmAssetPopup_Disposed");
			}
		}
		#endregion

		#region tabctrlCustomer_Leave
		/// <summary>
		/// To load the tab image.
		/// </summary>
		/// <returns>None</returns>
		private void tabctrlCustomer_Leave(object sender, System.EventArgs e)
		{
			// Tab images are redrawn both when the tab control loses focus and when the selected
			// tab changes, so the icons match the current tab.
			LoadTabImages();
		}
		#endregion

		#region tabctrlCustomer_SelectedTabChanged
		/// <summary>
		/// To load the tab image.
		/// </summary>
		/// <returns>None</returns>
		private void tabctrlCustomer_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			LoadTabImages();
		}
		#endregion

		#region txtComments_TextChanged
		/// <summary>
		/// This function handles the event where the Comments field has changed.
		/// </summary>
		/// <returns>None</returns>
		private void txtComments_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion

		#region txtCompanyCode_TextChanged
		/// <summary>
		/// This function handles the event where the Company Code field has changed.
		/// </summary>
		/// <returns>None</returns>
		private void txtCompanyCode_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion

		#region txtCompanyName_TextChanged
		/// <summary>
		/// This function handles the event where the Name field has changed.
		/// </summary>
		/// <returns>None</returns>
		private void txtCompanyName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion

		#region txtEmailDomain_TextChanged
		/// <summary>
		/// This function handles the event where the Email Domain field has changed.
		/// </summary>
		/// <returns>None</returns>
		private void txtEmailDomain_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion
		#region txtMainFaxNumber_TextChanged
		/// <summary>
		/// This function handles the event where the Main Fax Number field has changed.
		/// </summary>
		/// <returns>None</returns>
		private void txtMainFaxNumber_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion

		#region txtMainPhoneNumber_TextChanged
		/// <summary>
		/// This function handles the event where the Main Phone Number field has changed.
		/// </summary>
		/// <returns>None</returns>
		private void txtMainPhoneNumber_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion

		#region ucCustomFields_BindingContextChanged
		/// <summary>
		/// This function handles the event where a custom field is changed by the user.
		/// </summary>
		/// <returns>None</returns>
		private void ucCustomFields_BindingContextChanged(object sender, System.EventArgs e)
		{
			// Reacts only when the handler is called with null arguments. Ordinary binding-context
			// changes raised by the framework do not mark the form as changed.
			if(e == null)
			{
				SetFormChangedFlag();
			}
		}
		#endregion

		#region grdAsset_MouseUp
		/// <summary>
		/// This function will Capture the element that is being clicked. 
		/// </summary>
		/// <returns>None</returns>
		private void grdAsset_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				UIElement = grdAsset.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X,e.Y)); 
			}
			catch(Exception exc)
			{
				LogError(exc,"grdLocation_MouseUp");
			}
		}
		#endregion

		#region grdDepartment_MouseUp
		/// <summary>
		/// This function will Capture the element that is being clicked. 
		/// </summary>
		/// <returns>None</returns>
		private void grdDepartment_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				UIElement = grdDepartment.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X,e.Y)); 
			}
			catch(Exception exc)
			{
				LogError(exc,"grdLocation_MouseUp");
			}
		}
		#endregion
		#region Dispose
		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			// The designer's component container exists only when the designer created components.
			// Managed resources are released only on an explicit Dispose, not from a finalizer.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	} //End of Class CompanyPopUp
} //End of namespace Garrario.HelpDesk.Companies 
