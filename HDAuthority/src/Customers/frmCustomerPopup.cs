/*
 * Declares the controls and private state of a customer popup form built on CustomizableLayout.
 * The form has tabs for general details, custom fields, self service, assets, attachments,
 * contracts and products, and uses labels, text boxes, check boxes, combo boxes and an
 * Infragistics toolbar manager. Dispose releases the designer's components container and then
 * defers to the base class. The private fields hold asset tables, a column template for the asset
 * grid, template buttons keyed by integer, record IDs and several state flags that all start
 * false.
 */
#region  Name Space Imports
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDesk.Issues;


#endregion

namespace Garrario.HelpDesk.Customers
{
	#region frmCustomerPopup Form Class
	public partial class frmCustomerPopup : CustomizableLayout
    {

        #region  Windows Form Designer generated code

        private UIElement UIElement;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabControl tabctrlCustomer;
        private KSLabel lblEmail;
        private KSLabel lblFax;
        private KSLabel lblPrimaryPhone;
        private KSLabel lblMobilePhone;
        private KSLabel lblSecondaryPhone;
        private KSTextBox txtEmail;
        private KSTextBox txtFax;
        private KSTextBox txtMobilePhone;
        private KSTextBox txtPrimaryPhone;
        private KSTextBox txtSecondaryPhone;
        private KSLabel lblLogonName;
        private KSLabel lblAddress1;
        private KSTextBox txtAddress1;
        private KSLabel lblAddress2;
        private KSTextBox txtAddress2;
        private KSLabel lblCity;
        private KSTextBox txtCity;
        private KSLabel lblState;
        private KSTextBox txtState;
        private KSLabel lblCountry;
        private KSTextBox txtCountry;
        private KSTextBox txtLogonName;
        private KSLabel lblComments;
        private TextBox txtComments;
        private KSCheckBox chkNextLoginChangePassword;
        private KSTextBox txtActiveDirectory;
        private KSCheckBox chkActiveDirectoryLogin;
        private KSCheckBox chkDisableSingleSignon;
        private KSLabel lblLastLogin;
        private KSButton btnGo;
        private KSButton btnOk;
        private KSButton btnCancel;
        private KSGroupBox grpSelfService;
        private KSGroupBox grpCustomerDetails;
        private UltraTabPageControl tabGeneral;
        private UltraTabPageControl tabCustomFields;
        private UltraTabPageControl tabSelfService;
        private UltraTabPageControl tabAssets;
        private UltraTabPageControl tabAttachment;
        private KSCheckBox chkGrantSelfService;
        private KSCheckBox chkCannotChangePassword;
        private KSPanel panAsset;
        private KSDataGrid grdAsset;
        private KSGroupBox grpCustomFields;
        private KSGroupBox grpAssetCustomer;
        private KSButton btnResetPassword;
        private KSLabel lblFullName;
        private KSTextBox txtFullName;
        private KSButton btnSelectActiveDirectory;
        private KSComboBox cboIssue;
        private KSCheckBox chkViewAllcompanyIssues;
        private KSCheckBox chkViewAllDepartmentIssues;
        private KSCheckBox chkViewAllLocationIssues;
        private UltraTabPageControl tabContracts;
        private UltraTabPageControl tabProducts;
        private KSLabel lblCustomerIssueHistory;
        private Attachments ucAttachments;
		private CustomFields ucCustomFields;
        private CustomerProduct ucCustomerProduct;
        private KSTextBox txtPassword;
        private KSLabel lblPassword;
        private KSLinkLabel lnkCompany;
        private CustomerContract ucCustomerContract;
        private KSLabel lblTitle;
        private KSTextBox txtTitle;
        private KSComboBox cboLocation;
        private KSLabel lblLocation;
        private KSComboBox cboDepartment;
        private KSLabel lblDepartment;
        private KSLabel lblClearCompany;
        private KSTextBoxReadOnly txtCompanyData;
        private KSCheckBox chkShowInactiveAssets;
        private KSButton btnDeleteAsset;
        private KSButton btnModifyAsset;
        private KSButton btnAddAsset;
        private KSLabel lblPostalCode;
        private KSTextBox txtPostalCode;
        private System.Windows.Forms.ToolTip ttToolTip;
        private KSCheckBox chkInactive;
        /// <summary>
        /// Holds designer-created components; Dispose is the only shown code that releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private KSTextBox txtCustomerCode;
        private KSLabel lblCustomerCode;
        private ImageList ilsAttachment;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlCommon;
        private System.Windows.Forms.Panel pnlGeneral;
        private Infragistics.Win.Misc.UltraDropDownButton btnNewIssue;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Bottom;
        private KSPanel pnlTop;

       // Component overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The disposing argument is true only on an explicit Dispose call, so the owned
			// components are released then and not during finalization.
			if (disposing)
			{
				// The container stays null when the designer added no components, so the null
				// check keeps disposal from throwing.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class runs on both paths so its own cleanup always happens.
			base.Dispose(disposing);


		}

        /// <summary>
        /// Starts false, and being public it can be read or set from outside the form.
        /// </summary>
        public bool blnErrorOnSave = false;
        #endregion
        #region  Private Variables

        //New Customer Asset Grid
        private System.Data.DataTable tblAsset;
        private System.Data.DataTable tblAllAsset;
		/// <summary>
		/// No instance is created here, so the dictionary stays null until other code assigns it.
		/// </summary>
		Dictionary<int, ButtonTool> dictTemplateButtons;
		private DataTable dtPriorities;

		/// <summary>
		/// Starts as null rather than an empty string.
		/// </summary>
		String strCustomerName;
		/// <summary>
		/// The helper and both child popups are null until they are first created.
		/// </summary>
		private HashUtil objHashUtil = null;
		private frmAssetPopup objfrmAssetPopup = null;
        private frmResetPassword objfrmResetPassword = null;

		/// <summary>
		/// Each row has four strings: a data field name, a column caption, a width written as text,
		/// and a format code. There are twelve rows. LocationName and DepartmentName each appear
		/// twice, once captioned for the company and once for the customer, so field names are not
		/// unique keys into this table.
		/// </summary>
		private string[,] arrTableInfoTemplate = {  {"Code", "Code", "250", "c0"} ,
													{"Name", "Name", "250", "c0"} ,
													{"TypeName", "Type", "150", "c0"} , 
													{"StatusName", "Status", "100", "c0"} , 
													{"AssetValue", "Value", "60", "c2"} , 
													{"Description", "Description", "250", "c0"} ,
                                                    {"PurchaseDate", "Purchase Date", "85", "d"} ,
													{"CompanyName", "Company", "150", "c0"} , 
													{"LocationName", "Company Location", "150", "c0"} , 
													{"DepartmentName", "Company Department", "150", "c0"} , 
													{"LocationName", "Customer Location", "150", "c0"}, 
													{"DepartmentName", "Customer Department", "150", "c0"}	};
		/// <summary>
		/// Matches the twelve rows of arrTableInfoTemplate, so a row added to or removed from the
		/// template must change this count too.
		/// </summary>
		private int intAssetTotalFields = 12;

		/// <summary>
		/// Minus one lies outside any zero-based row index, so it marks that no asset row is active
		/// yet.
		/// </summary>
		private int intAssetActiveRow = -1;

		/// <summary>
		/// Fixed field counts for the contract and product grids, kept apart from the asset
		/// template count.
		/// </summary>
		private int intContractTotalFields = 9;
		private int intProductTotalFields = 12;

		/// <summary>
		/// Every ID field starts at the negation of HelpDeskBase.GN_Constant rather than zero, so
		/// any comparison that treats an ID as unset must use that same value.
		/// </summary>
		private Int64 lngCustomerID = -HelpDeskBase.GN_Constant;
		private Int64 lngCompanyID = -HelpDeskBase.GN_Constant;
		private Int64 lngDeptID = -HelpDeskBase.GN_Constant;
		private Int64 lngLocationID = -HelpDeskBase.GN_Constant;
		/// <summary>
		/// Location and department IDs for the customer are kept apart from those for the company,
		/// matching the paired company and customer columns in the asset template.
		/// </summary>
		private Int64 lngCustLocationID = -HelpDeskBase.GN_Constant;
		private Int64 lngCustDeptID = -HelpDeskBase.GN_Constant;

		/// <summary>
		/// All five flags start false and are changed only by other members of the form.
		/// </summary>
		private bool blnIsInLoad = false;
		private bool blnAddCustomerFromCompany = false;
		private bool blnIsAlreadyInactivePresent = false;
		private bool blnSaveDontClose = false;
        private bool blnResetPassword = false;

		#endregion

	}
	#endregion
}
