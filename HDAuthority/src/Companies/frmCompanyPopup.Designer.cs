using System.Runtime.CompilerServices;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Companies
{
    public partial class frmCompanyPopup : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
    {
		
		private Garrario.HelpDesk.UIControls.KSLabel lblLocation;
		private KSComboBox cboDefaultLocation;
		private KSLabel lblDefaultLocationInfo;
		private KSLabel lblComments;
		private KSTextBox txtComments;
		private KSLabel lblCompanyCode;
		private KSTextBox txtCompanyCode;
		private KSCheckBox chkBillable;
		private KSLabel lblLayout;
		private KSComboBox cboLayout;
		private KSLabel lblPhoneNumber;
		private KSTextBox txtMainPhoneNumber;
		private KSLabel lblFaxNumber;
		private KSTextBox txtMainFaxNumber;
		private KSLabel lblEmail;
		private KSTextBox txtEmailDomain;
		private KSCheckBox chkInactive;
		private KSLabel lblCompanyName;
		private KSTextBox txtCompanyName;
		private KSLabel lblIssueHistory;
		private KSComboBox cboIssue;
		private KSButton btnGo;
		private Infragistics.Win.Misc.UltraDropDownButton btnNewIssue;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGeneral;
		private KSGroupBox grpCompanyInfo;
		private KSPanel pnlCompanyInfo;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCustomFields;
		private KSGroupBox grpCustomFields;
		private Garrario.HelpDesk.UserControls.CustomFields ucCustomFields;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private KSPanel panCustomers;
		private KSButton btnDeleteCustomer;
		private KSButton btnModifyCustomer;
		private KSButton btnAddCustomer;
		private KSCheckBox chkShowInactiveCustomers;
		private KSDataGrid grdCustomers;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private KSPanel panGrid;
		private KSButton btnDeleteLocation;
		private KSButton btnModifyLocation;
		private KSButton btnAddLocation;
		private KSCheckBox chkShowInactive;
		private KSDataGrid grdLocation;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private KSPanel panGridDept;
		private KSButton btnDeleteDepartment;
		private KSButton btnModifyDepartment;
		private KSButton btnAddDepartment;
		private KSCheckBox chkShowInactiveDepartments;
		private KSDataGrid grdDepartment;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabContracts;
		private Garrario.HelpDesk.UserControls.CustomerContract ucCompanyContract;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabProducts;
		private Garrario.HelpDesk.UserControls.CustomerProduct ucCompanyProduct;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAssets;
		private KSPanel panAsset;
		private KSButton btnDeleteAsset;
		private KSButton btnModifyAsset;
		private KSButton btnAddAsset;
		private KSCheckBox chkShowInactiveAssets;
		private KSDataGrid grdAsset;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAttachment;
		private Garrario.HelpDesk.UserControls.Attachments ucAttachments;
		private KSGroupBox grpCompany;
		private KSPanel pnlCommonData;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlCompany;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private KSButton btnOK;
		private KSButton btnCancel;
		private KSPanel pnlEditableDataContainer;
		private System.Windows.Forms.Splitter splitterTabs;
		private KSPanel pnlTop;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _tabGeneral_Toolbars_Dock_Area_Right;
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_cboDefaultLocation = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtComments = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtCompanyCode = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_chkBillable = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_cboLayout = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtMainPhoneNumber = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtMainFaxNumber = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtEmailDomain = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_chkInactive = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtCompanyName = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_cboIssue = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance tabAppearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyPopup));
            this.lblLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboDefaultLocation = new KSComboBox();
            this.lblDefaultLocationInfo = new KSLabel();
            this.lblComments = new KSLabel();
            this.txtComments = new KSTextBox();
            this.lblCompanyCode = new KSLabel();
            this.txtCompanyCode = new KSTextBox();
            this.chkBillable = new KSCheckBox();
            this.lblLayout = new KSLabel();
            this.cboLayout = new KSComboBox();
            this.lblPhoneNumber = new KSLabel();
            this.txtMainPhoneNumber = new KSTextBox();
            this.lblFaxNumber = new KSLabel();
            this.txtMainFaxNumber = new KSTextBox();
            this.lblEmail = new KSLabel();
            this.txtEmailDomain = new KSTextBox();
            this.chkInactive = new KSCheckBox();
            this.lblCompanyName = new KSLabel();
            this.txtCompanyName = new KSTextBox();
            this.lblIssueHistory = new KSLabel();
            this.cboIssue = new KSComboBox();
            this.btnGo = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNewIssue = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpCompanyInfo = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.pnlCompanyInfo = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tabCustomFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpCustomFields = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ucCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panCustomers = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnDeleteCustomer = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModifyCustomer = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddCustomer = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkShowInactiveCustomers = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdCustomers = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panGrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnDeleteLocation = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModifyLocation = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddLocation = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkShowInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdLocation = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panGridDept = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnDeleteDepartment = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModifyDepartment = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddDepartment = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkShowInactiveDepartments = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdDepartment = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.tabContracts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucCompanyContract = new Garrario.HelpDesk.UserControls.CustomerContract();
            this.tabProducts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucCompanyProduct = new Garrario.HelpDesk.UserControls.CustomerProduct();
            this.tabAssets = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panAsset = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnDeleteAsset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModifyAsset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddAsset = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkShowInactiveAssets = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdAsset = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.tabAttachment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucAttachments = new Garrario.HelpDesk.UserControls.Attachments();
            this.grpCompany = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.pnlCommonData = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tabctrlCompany = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlEditableDataContainer = new Garrario.HelpDesk.UIControls.KSPanel();
            this.splitterTabs = new System.Windows.Forms.Splitter();
            this.pnlTop = new Garrario.HelpDesk.UIControls.KSPanel();
            this._tabGeneral_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._tabGeneral_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._tabGeneral_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._tabGeneral_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.tabGeneral.SuspendLayout();
            this.grpCompanyInfo.SuspendLayout();
            this.pnlCompanyInfo.SuspendLayout();
            this.tabCustomFields.SuspendLayout();
            this.grpCustomFields.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomers)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.panGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panGridDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartment)).BeginInit();
            this.tabContracts.SuspendLayout();
            this.tabProducts.SuspendLayout();
            this.tabAssets.SuspendLayout();
            this.panAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).BeginInit();
            this.tabAttachment.SuspendLayout();
            this.grpCompany.SuspendLayout();
            this.pnlCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlCompany)).BeginInit();
            this.tabctrlCompany.SuspendLayout();
            this.pnlEditableDataContainer.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            //
            //lblLocation
            //
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblLocation, Cache_cboDefaultLocation);
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblLocation.Location = new System.Drawing.Point(300, 20);
            this.lblLocation.Name = "lblLocation";
            SetPropertyConstraints(this.lblLocation, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblLocation.Size = new System.Drawing.Size(104, 16);
            this.lblLocation.TabIndex = 27;
            this.lblLocation.Text = "Default Location";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //cboDefaultLocation
            //
            this.cboDefaultLocation.BackColor = System.Drawing.Color.White;
            this.cboDefaultLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultLocation.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cboDefaultLocation.Location = new System.Drawing.Point(410, 18);
            this.cboDefaultLocation.Name = "cboDefaultLocation";
            SetPropertyConstraints(this.cboDefaultLocation, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
            this.cboDefaultLocation.Size = new System.Drawing.Size(300, 22);
            this.cboDefaultLocation.TabIndex = 13;
            this.cboDefaultLocation.TabStop = false;
            Cache_cboDefaultLocation.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            Garrario.HelpDesk.Setup.Customization.FieldData field = Cache_cboDefaultLocation;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblLocation, this.cboDefaultLocation, this.lblDefaultLocationInfo};
            Cache_cboDefaultLocation.Text = "Default Location";
            SetControlField(this.cboDefaultLocation, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_cboDefaultLocation);
            //
            //lblDefaultLocationInfo
            //
            this.lblDefaultLocationInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultLocationInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDefaultLocationInfo.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblDefaultLocationInfo.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblDefaultLocationInfo.Location = new System.Drawing.Point(410, 48);
            this.lblDefaultLocationInfo.Name = "lblDefaultLocationInfo";
            SetPropertyConstraints(this.lblDefaultLocationInfo, PropertyConstraints.BackColor | PropertyConstraints.Border | PropertyConstraints.Font | PropertyConstraints.ForeColor | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment | PropertyConstraints.Width);
            this.lblDefaultLocationInfo.Size = new System.Drawing.Size(300, 137);
            this.lblDefaultLocationInfo.TabIndex = 1;
            SetControlField(this.lblDefaultLocationInfo, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_cboDefaultLocation);
            //
            //lblComments
            //
            this.lblComments.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblComments, Cache_txtComments);
            this.lblComments.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblComments.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblComments.Location = new System.Drawing.Point(2, 234);
            this.lblComments.Name = "lblComments";
            SetPropertyConstraints(this.lblComments, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblComments.Size = new System.Drawing.Size(104, 16);
            this.lblComments.TabIndex = 0;
            this.lblComments.Text = "Comments:";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtComments
            //
            this.txtComments.AcceptsReturn = true;
            this.txtComments.BackColor = System.Drawing.Color.White;
            this.txtComments.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtComments.Location = new System.Drawing.Point(112, 232);
            this.txtComments.MaxLength = 0;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            SetPropertyConstraints(this.txtComments, PropertyConstraints.VerticalTextAlignment);
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComments.Size = new System.Drawing.Size(663, 34);
            this.txtComments.TabIndex = 11;
            this.txtComments.TabStop = false;
            Cache_txtComments.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_txtComments;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblComments, this.txtComments};
            Cache_txtComments.Text = "Comments";
            SetControlField(this.txtComments, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_txtComments);
            //
            //lblCompanyCode
            //
            this.lblCompanyCode.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblCompanyCode, Cache_txtCompanyCode);
            this.lblCompanyCode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblCompanyCode.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCompanyCode.Location = new System.Drawing.Point(2, 20);
            this.lblCompanyCode.Name = "lblCompanyCode";
            SetPropertyConstraints(this.lblCompanyCode, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblCompanyCode.Size = new System.Drawing.Size(104, 16);
            this.lblCompanyCode.TabIndex = 26;
            this.lblCompanyCode.Text = "CompanyCode:";
            this.lblCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCompanyCode
            //
            this.txtCompanyCode.BackColor = System.Drawing.Color.White;
            this.txtCompanyCode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtCompanyCode.Location = new System.Drawing.Point(112, 18);
            this.txtCompanyCode.MaxLength = 96;
            this.txtCompanyCode.Name = "txtCompanyCode";
            SetPropertyConstraints(this.txtCompanyCode, PropertyConstraints.VerticalTextAlignment);
            this.txtCompanyCode.Size = new System.Drawing.Size(168, 20);
            this.txtCompanyCode.TabIndex = 2;
            this.txtCompanyCode.TabStop = false;
            Cache_txtCompanyCode.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_txtCompanyCode;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblCompanyCode, this.txtCompanyCode};
            Cache_txtCompanyCode.Text = "Code";
            SetControlField(this.txtCompanyCode, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_txtCompanyCode);
            //
            //chkBillable
            //
            this.chkBillable.BackColor = System.Drawing.Color.Transparent;
            this.chkBillable.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkBillable.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.chkBillable.Location = new System.Drawing.Point(192, 169);
            this.chkBillable.Margin = new System.Windows.Forms.Padding(0);
            this.chkBillable.Name = "chkBillable";
            SetPropertyConstraints(this.chkBillable, PropertyConstraints.Required);
            this.chkBillable.Size = new System.Drawing.Size(88, 16);
            this.chkBillable.TabIndex = 7;
            this.chkBillable.TabStop = false;
            this.chkBillable.Text = "Billable";
            this.chkBillable.UseVisualStyleBackColor = false;
            Cache_chkBillable.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_chkBillable;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.chkBillable};
            Cache_chkBillable.Text = "Billable";
            SetControlField(this.chkBillable, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_chkBillable);
            //
            //lblLayout
            //
            this.lblLayout.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblLayout, Cache_cboLayout);
            this.lblLayout.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblLayout.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblLayout.Location = new System.Drawing.Point(2, 139);
            this.lblLayout.Name = "lblLayout";
            SetPropertyConstraints(this.lblLayout, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblLayout.Size = new System.Drawing.Size(104, 32);
            this.lblLayout.TabIndex = 7;
            this.lblLayout.Text = "HDAccess Layout:";
            this.lblLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //cboLayout
            //
            this.cboLayout.BackColor = System.Drawing.Color.White;
            this.cboLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayout.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cboLayout.Location = new System.Drawing.Point(112, 144);
            this.cboLayout.Name = "cboLayout";
            SetPropertyConstraints(this.cboLayout, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
            this.cboLayout.Size = new System.Drawing.Size(168, 22);
            this.cboLayout.TabIndex = 6;
            this.cboLayout.TabStop = false;
            Cache_cboLayout.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_cboLayout;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblLayout, this.cboLayout};
            Cache_cboLayout.Text = "HDAccess Layout";
            SetControlField(this.cboLayout, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_cboLayout);
            //
            //lblPhoneNumber
            //
            this.lblPhoneNumber.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblPhoneNumber, Cache_txtMainPhoneNumber);
            this.lblPhoneNumber.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblPhoneNumber.Location = new System.Drawing.Point(2, 48);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            SetPropertyConstraints(this.lblPhoneNumber, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblPhoneNumber.Size = new System.Drawing.Size(104, 16);
            this.lblPhoneNumber.TabIndex = 1;
            this.lblPhoneNumber.Text = "Main Phone:";
            this.lblPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtMainPhoneNumber
            //
            this.txtMainPhoneNumber.BackColor = System.Drawing.Color.White;
            this.txtMainPhoneNumber.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtMainPhoneNumber.Location = new System.Drawing.Point(112, 48);
            this.txtMainPhoneNumber.MaxLength = 64;
            this.txtMainPhoneNumber.Name = "txtMainPhoneNumber";
            SetPropertyConstraints(this.txtMainPhoneNumber, PropertyConstraints.VerticalTextAlignment);
            this.txtMainPhoneNumber.Size = new System.Drawing.Size(168, 20);
            this.txtMainPhoneNumber.TabIndex = 3;
            this.txtMainPhoneNumber.TabStop = false;
            Cache_txtMainPhoneNumber.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_txtMainPhoneNumber;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblPhoneNumber, this.txtMainPhoneNumber};
            Cache_txtMainPhoneNumber.Text = "Main Phone";
            SetControlField(this.txtMainPhoneNumber, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_txtMainPhoneNumber);
            //
            //lblFaxNumber
            //
            this.lblFaxNumber.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblFaxNumber, Cache_txtMainFaxNumber);
            this.lblFaxNumber.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblFaxNumber.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblFaxNumber.Location = new System.Drawing.Point(2, 82);
            this.lblFaxNumber.Name = "lblFaxNumber";
            SetPropertyConstraints(this.lblFaxNumber, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblFaxNumber.Size = new System.Drawing.Size(104, 16);
            this.lblFaxNumber.TabIndex = 3;
            this.lblFaxNumber.Text = "Main Fax:";
            this.lblFaxNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtMainFaxNumber
            //
            this.txtMainFaxNumber.BackColor = System.Drawing.Color.White;
            this.txtMainFaxNumber.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtMainFaxNumber.Location = new System.Drawing.Point(112, 80);
            this.txtMainFaxNumber.MaxLength = 64;
            this.txtMainFaxNumber.Name = "txtMainFaxNumber";
            SetPropertyConstraints(this.txtMainFaxNumber, PropertyConstraints.VerticalTextAlignment);
            this.txtMainFaxNumber.Size = new System.Drawing.Size(168, 20);
            this.txtMainFaxNumber.TabIndex = 4;
            this.txtMainFaxNumber.TabStop = false;
            Cache_txtMainFaxNumber.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_txtMainFaxNumber;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblFaxNumber, this.txtMainFaxNumber};
            Cache_txtMainFaxNumber.Text = "Main Fax";
            SetControlField(this.txtMainFaxNumber, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_txtMainFaxNumber);
            //
            //lblEmail
            //
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblEmail, Cache_txtEmailDomain);
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblEmail.Location = new System.Drawing.Point(2, 114);
            this.lblEmail.Name = "lblEmail";
            SetPropertyConstraints(this.lblEmail, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblEmail.Size = new System.Drawing.Size(104, 16);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "Email Domain:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtEmailDomain
            //
            this.txtEmailDomain.BackColor = System.Drawing.Color.White;
            this.txtEmailDomain.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtEmailDomain.Location = new System.Drawing.Point(112, 112);
            this.txtEmailDomain.MaxLength = 96;
            this.txtEmailDomain.Name = "txtEmailDomain";
            SetPropertyConstraints(this.txtEmailDomain, PropertyConstraints.VerticalTextAlignment);
            this.txtEmailDomain.Size = new System.Drawing.Size(168, 20);
            this.txtEmailDomain.TabIndex = 5;
            this.txtEmailDomain.TabStop = false;
            Cache_txtEmailDomain.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_txtEmailDomain;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblEmail, this.txtEmailDomain};
            Cache_txtEmailDomain.Text = "Email Domain";
            SetControlField(this.txtEmailDomain, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_txtEmailDomain);
            //
            //chkInactive
            //
            this.chkInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.chkInactive.Location = new System.Drawing.Point(648, 10);
            this.chkInactive.Name = "chkInactive";
            SetPropertyConstraints(this.chkInactive, PropertyConstraints.Required);
            this.chkInactive.Size = new System.Drawing.Size(72, 16);
            this.chkInactive.TabIndex = 1;
            this.chkInactive.TabStop = false;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = false;
            Cache_chkInactive.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_chkInactive;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.chkInactive};
            Cache_chkInactive.Text = "Active Status";
            SetControlField(this.chkInactive, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_chkInactive);
            //
            //lblCompanyName
            //
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblCompanyName, Cache_txtCompanyName);
            this.lblCompanyName.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCompanyName.Location = new System.Drawing.Point(22, 9);
            this.lblCompanyName.Name = "lblCompanyName";
            SetPropertyConstraints(this.lblCompanyName, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblCompanyName.Size = new System.Drawing.Size(94, 16);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "Company Name:";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCompanyName
            //
            this.txtCompanyName.BackColor = System.Drawing.Color.White;
            this.txtCompanyName.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtCompanyName.Location = new System.Drawing.Point(122, 7);
            this.txtCompanyName.MaxLength = 128;
            this.txtCompanyName.Name = "txtCompanyName";
            SetPropertyConstraints(this.txtCompanyName, PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.txtCompanyName.Size = new System.Drawing.Size(366, 20);
            this.txtCompanyName.TabIndex = 0;
            this.txtCompanyName.TabStop = false;
            Cache_txtCompanyName.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_txtCompanyName;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblCompanyName, this.txtCompanyName};
            Cache_txtCompanyName.Text = "Name";
            SetControlField(this.txtCompanyName, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_txtCompanyName);
            SetControlRequired(this.txtCompanyName, true);
            //
            //lblIssueHistory
            //
            this.lblIssueHistory.BackColor = System.Drawing.Color.Transparent;
            SetControlField(this.lblIssueHistory, Cache_cboIssue);
            this.lblIssueHistory.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblIssueHistory.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblIssueHistory.Location = new System.Drawing.Point(2, 208);
            this.lblIssueHistory.Name = "lblIssueHistory";
            SetPropertyConstraints(this.lblIssueHistory, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblIssueHistory.Size = new System.Drawing.Size(104, 16);
            this.lblIssueHistory.TabIndex = 20;
            this.lblIssueHistory.Text = "Issue History";
            this.lblIssueHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //cboIssue
            //
            this.cboIssue.BackColor = System.Drawing.Color.White;
            SetControlField(this.cboIssue, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_cboIssue);
            this.cboIssue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIssue.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cboIssue.Location = new System.Drawing.Point(112, 205);
            this.cboIssue.Name = "cboIssue";
            SetPropertyConstraints(this.cboIssue, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.cboIssue.Size = new System.Drawing.Size(168, 22);
            this.cboIssue.TabIndex = 8;
            this.cboIssue.TabStop = false;
            //
            //btnGo
            //
            appearance52.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance52.ForeColor = System.Drawing.Color.Black;
            this.btnGo.Appearance = appearance52;
            this.btnGo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            SetControlField(this.btnGo, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_cboIssue);
            this.btnGo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnGo.HotTrackAppearance = appearance53;
            this.btnGo.Location = new System.Drawing.Point(286, 205);
            this.btnGo.Name = "btnGo";
            appearance54.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnGo.PressedAppearance = appearance54;
            SetPropertyConstraints(this.btnGo, PropertyConstraints.Border | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.btnGo.ShowOutline = false;
            this.btnGo.Size = new System.Drawing.Size(32, 22);
            this.btnGo.TabIndex = 9;
            this.btnGo.TabStop = false;
            this.btnGo.Text = "Go";
            this.btnGo.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnNewIssue
            //
            appearance55.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance55.ForeColor = System.Drawing.Color.Black;
            appearance55.Image = DefaultImages.IssueNew;
            appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance55.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNewIssue.Appearance = appearance55;
            this.btnNewIssue.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            Cache_cboIssue.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            field = Cache_cboIssue;
            field.ControlOrder = new System.Windows.Forms.Control[] {this.lblIssueHistory, this.cboIssue, this.btnGo, this.btnNewIssue};
            Cache_cboIssue.Text = "Issue History";
            SetControlField(this.btnNewIssue, (Garrario.HelpDesk.Setup.Customization.FieldData)Cache_cboIssue);
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance56.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNewIssue.HotTrackAppearance = appearance56;
            this.btnNewIssue.Location = new System.Drawing.Point(324, 203);
            this.btnNewIssue.Name = "btnNewIssue";
            this.btnNewIssue.PopupItemKey = "PopupMenuTool1";
            this.btnNewIssue.PopupItemProvider = this.ultraToolbarsManager1;
            appearance57.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance57.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNewIssue.PressedAppearance = appearance57;
            SetPropertyConstraints(this.btnNewIssue, PropertyConstraints.Border | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.btnNewIssue.Size = new System.Drawing.Size(37, 24);
            this.btnNewIssue.TabIndex = 10;
            this.btnNewIssue.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //ultraToolbarsManager1
            //
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.tabGeneral;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "Create New Issue";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {buttonTool1, popupMenuTool2});
            buttonTool2.SharedProps.Caption = "Create New Issue";
            popupMenuTool3.SharedProps.Caption = "Create From Template";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {popupMenuTool1, buttonTool2, popupMenuTool3});
            //
            //tabGeneral
            //
            this.tabGeneral.Controls.Add(this.grpCompanyInfo);
            this.tabGeneral.Location = new System.Drawing.Point(2, 21);
            this.tabGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.tabGeneral.Size = new System.Drawing.Size(798, 312);
            //
            //grpCompanyInfo
            //
            this.grpCompanyInfo.Controls.Add(this.pnlCompanyInfo);
            this.grpCompanyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCompanyInfo.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.grpCompanyInfo.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.grpCompanyInfo.Location = new System.Drawing.Point(8, 8);
            this.grpCompanyInfo.Margin = new System.Windows.Forms.Padding(0);
            this.grpCompanyInfo.Name = "grpCompanyInfo";
            this.grpCompanyInfo.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.grpCompanyInfo.Size = new System.Drawing.Size(782, 296);
            this.grpCompanyInfo.TabIndex = 0;
            this.grpCompanyInfo.TabStop = false;
            this.grpCompanyInfo.Text = "Company Information";
            //
            //pnlCompanyInfo
            //
            this.pnlCompanyInfo.AutoScroll = true;
            this.pnlCompanyInfo.Controls.Add(this.btnNewIssue);
            this.pnlCompanyInfo.Controls.Add(this.lblLocation);
            this.pnlCompanyInfo.Controls.Add(this.btnGo);
            this.pnlCompanyInfo.Controls.Add(this.cboIssue);
            this.pnlCompanyInfo.Controls.Add(this.cboDefaultLocation);
            this.pnlCompanyInfo.Controls.Add(this.lblIssueHistory);
            this.pnlCompanyInfo.Controls.Add(this.lblDefaultLocationInfo);
            this.pnlCompanyInfo.Controls.Add(this.txtComments);
            this.pnlCompanyInfo.Controls.Add(this.txtCompanyCode);
            this.pnlCompanyInfo.Controls.Add(this.lblComments);
            this.pnlCompanyInfo.Controls.Add(this.lblCompanyCode);
            this.pnlCompanyInfo.Controls.Add(this.chkBillable);
            this.pnlCompanyInfo.Controls.Add(this.lblLayout);
            this.pnlCompanyInfo.Controls.Add(this.cboLayout);
            this.pnlCompanyInfo.Controls.Add(this.txtMainPhoneNumber);
            this.pnlCompanyInfo.Controls.Add(this.txtMainFaxNumber);
            this.pnlCompanyInfo.Controls.Add(this.txtEmailDomain);
            this.pnlCompanyInfo.Controls.Add(this.lblEmail);
            this.pnlCompanyInfo.Controls.Add(this.lblFaxNumber);
            this.pnlCompanyInfo.Controls.Add(this.lblPhoneNumber);
            this.pnlCompanyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetIsCustomizableFieldContainer(this.pnlCompanyInfo, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
            this.pnlCompanyInfo.Location = new System.Drawing.Point(2, 13);
            this.pnlCompanyInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCompanyInfo.Name = "pnlCompanyInfo";
            this.pnlCompanyInfo.Size = new System.Drawing.Size(778, 281);
            this.pnlCompanyInfo.TabIndex = 27;
            //
            //tabCustomFields
            //
            this.tabCustomFields.Controls.Add(this.grpCustomFields);
            this.tabCustomFields.Location = new System.Drawing.Point(-10000, -10000);
            this.tabCustomFields.Name = "tabCustomFields";
            this.tabCustomFields.Size = new System.Drawing.Size(798, 312);
            //
            //grpCustomFields
            //
            this.grpCustomFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.grpCustomFields.Controls.Add(this.ucCustomFields);
            this.grpCustomFields.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.grpCustomFields.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.grpCustomFields.Location = new System.Drawing.Point(9, 8);
            this.grpCustomFields.Name = "grpCustomFields";
            this.grpCustomFields.Size = new System.Drawing.Size(780, 295);
            this.grpCustomFields.TabIndex = 0;
            this.grpCustomFields.TabStop = false;
            //
            //ucCustomFields
            //
            this.ucCustomFields.AssetTypeID = 0L;
            this.ucCustomFields.AutoScroll = true;
            this.ucCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucCustomFields.Caption = "";
            this.ucCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomFields.FieldsAvailableByDefault = true;
            this.ucCustomFields.ID = 0L;
            this.SetIsCustomizableFieldContainer(this.ucCustomFields, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
            this.ucCustomFields.Location = new System.Drawing.Point(3, 16);
            this.ucCustomFields.Margin = new System.Windows.Forms.Padding(0);
            this.ucCustomFields.Message = "";
            this.ucCustomFields.Name = "ucCustomFields";
            this.ucCustomFields.RequiredText = null;
            this.ucCustomFields.RowID = 0L;
            this.ucCustomFields.Size = new System.Drawing.Size(774, 276);
            this.ucCustomFields.TabIndex = 2;
            this.ucCustomFields.TableName = "COMPANIES";
            //
            //ultraTabPageControl3
            //
            this.ultraTabPageControl3.Controls.Add(this.panCustomers);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(798, 312);
            //
            //panCustomers
            //
            this.panCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panCustomers.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.panCustomers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panCustomers.Controls.Add(this.btnDeleteCustomer);
            this.panCustomers.Controls.Add(this.btnModifyCustomer);
            this.panCustomers.Controls.Add(this.btnAddCustomer);
            this.panCustomers.Controls.Add(this.chkShowInactiveCustomers);
            this.panCustomers.Controls.Add(this.grdCustomers);
            this.panCustomers.Location = new System.Drawing.Point(4, 8);
            this.panCustomers.Name = "panCustomers";
            this.panCustomers.Size = new System.Drawing.Size(790, 295);
            this.panCustomers.TabIndex = 130;
            //
            //btnDeleteCustomer
            //
            this.btnDeleteCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance58.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance58.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteCustomer.Appearance = appearance58;
            this.btnDeleteCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeleteCustomer.Enabled = false;
            this.btnDeleteCustomer.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteCustomer.HotTrackAppearance = appearance59;
            this.btnDeleteCustomer.Location = new System.Drawing.Point(702, 267);
            this.btnDeleteCustomer.Name = "btnDeleteCustomer";
            appearance60.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance60.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteCustomer.PressedAppearance = appearance60;
            this.btnDeleteCustomer.ShowOutline = false;
            this.btnDeleteCustomer.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteCustomer.TabIndex = 120;
            this.btnDeleteCustomer.Text = "Delete";
            this.btnDeleteCustomer.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnModifyCustomer
            //
            this.btnModifyCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance61.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance61.ForeColor = System.Drawing.Color.Black;
            this.btnModifyCustomer.Appearance = appearance61;
            this.btnModifyCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModifyCustomer.Enabled = false;
            this.btnModifyCustomer.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyCustomer.HotTrackAppearance = appearance62;
            this.btnModifyCustomer.Location = new System.Drawing.Point(614, 267);
            this.btnModifyCustomer.Name = "btnModifyCustomer";
            appearance63.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance63.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyCustomer.PressedAppearance = appearance63;
            this.btnModifyCustomer.ShowOutline = false;
            this.btnModifyCustomer.Size = new System.Drawing.Size(75, 23);
            this.btnModifyCustomer.TabIndex = 119;
            this.btnModifyCustomer.Text = "Modify";
            this.btnModifyCustomer.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnAddCustomer
            //
            this.btnAddCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance64.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance64.ForeColor = System.Drawing.Color.Black;
            this.btnAddCustomer.Appearance = appearance64;
            this.btnAddCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddCustomer.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddCustomer.HotTrackAppearance = appearance65;
            this.btnAddCustomer.Location = new System.Drawing.Point(526, 267);
            this.btnAddCustomer.Name = "btnAddCustomer";
            appearance66.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance66.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddCustomer.PressedAppearance = appearance66;
            this.btnAddCustomer.ShowOutline = false;
            this.btnAddCustomer.Size = new System.Drawing.Size(75, 23);
            this.btnAddCustomer.TabIndex = 118;
            this.btnAddCustomer.Text = "Add";
            this.btnAddCustomer.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //chkShowInactiveCustomers
            //
            this.chkShowInactiveCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowInactiveCustomers.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInactiveCustomers.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkShowInactiveCustomers.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.chkShowInactiveCustomers.Location = new System.Drawing.Point(8, 269);
            this.chkShowInactiveCustomers.Name = "chkShowInactiveCustomers";
            this.chkShowInactiveCustomers.Size = new System.Drawing.Size(168, 16);
            this.chkShowInactiveCustomers.TabIndex = 1;
            this.chkShowInactiveCustomers.Text = "Show Inactive Customers";
            this.chkShowInactiveCustomers.UseVisualStyleBackColor = false;
            this.chkShowInactiveCustomers.CheckedChanged += new System.EventHandler(this.chkShowInactiveCustomers_CheckedChanged);
            //
            //grdCustomers
            //
            this.grdCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustomers.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdCustomers.GridLayoutName = "";
            this.grdCustomers.Location = new System.Drawing.Point(5, 6);
            this.grdCustomers.Name = "grdCustomers";
            this.grdCustomers.Size = new System.Drawing.Size(776, 233);
            this.grdCustomers.strLayoutName = "";
            this.grdCustomers.TabIndex = 0;
            //
            //ultraTabPageControl1
            //
            this.ultraTabPageControl1.Controls.Add(this.panGrid);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(- 10000, - 10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(798, 312);
            //
            //panGrid
            //
            this.panGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panGrid.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.panGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panGrid.Controls.Add(this.btnDeleteLocation);
            this.panGrid.Controls.Add(this.btnModifyLocation);
            this.panGrid.Controls.Add(this.btnAddLocation);
            this.panGrid.Controls.Add(this.chkShowInactive);
            this.panGrid.Controls.Add(this.grdLocation);
            this.panGrid.Location = new System.Drawing.Point(4, 8);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(790, 295);
            this.panGrid.TabIndex = 129;
            //
            //btnDeleteLocation
            //
            this.btnDeleteLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance67.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance67.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteLocation.Appearance = appearance67;
            this.btnDeleteLocation.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeleteLocation.Enabled = false;
            this.btnDeleteLocation.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance68.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteLocation.HotTrackAppearance = appearance68;
            this.btnDeleteLocation.Location = new System.Drawing.Point(702, 267);
            this.btnDeleteLocation.Name = "btnDeleteLocation";
            appearance69.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteLocation.PressedAppearance = appearance69;
            this.btnDeleteLocation.ShowOutline = false;
            this.btnDeleteLocation.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLocation.TabIndex = 120;
            this.btnDeleteLocation.Text = "Delete";
            this.btnDeleteLocation.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnModifyLocation
            //
            this.btnModifyLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance70.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance70.ForeColor = System.Drawing.Color.Black;
            this.btnModifyLocation.Appearance = appearance70;
            this.btnModifyLocation.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModifyLocation.Enabled = false;
            this.btnModifyLocation.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyLocation.HotTrackAppearance = appearance71;
            this.btnModifyLocation.Location = new System.Drawing.Point(614, 267);
            this.btnModifyLocation.Name = "btnModifyLocation";
            appearance72.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance72.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance72.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyLocation.PressedAppearance = appearance72;
            this.btnModifyLocation.ShowOutline = false;
            this.btnModifyLocation.Size = new System.Drawing.Size(75, 23);
            this.btnModifyLocation.TabIndex = 119;
            this.btnModifyLocation.Text = "Modify";
            this.btnModifyLocation.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnAddLocation
            //
            this.btnAddLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance73.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance73.ForeColor = System.Drawing.Color.Black;
            this.btnAddLocation.Appearance = appearance73;
            this.btnAddLocation.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddLocation.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddLocation.HotTrackAppearance = appearance74;
            this.btnAddLocation.Location = new System.Drawing.Point(526, 267);
            this.btnAddLocation.Name = "btnAddLocation";
            appearance75.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance75.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance75.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddLocation.PressedAppearance = appearance75;
            this.btnAddLocation.ShowOutline = false;
            this.btnAddLocation.Size = new System.Drawing.Size(75, 23);
            this.btnAddLocation.TabIndex = 118;
            this.btnAddLocation.Text = "Add";
            this.btnAddLocation.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //chkShowInactive
            //
            this.chkShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInactive.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkShowInactive.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.chkShowInactive.Location = new System.Drawing.Point(8, 269);
            this.chkShowInactive.Name = "chkShowInactive";
            this.chkShowInactive.Size = new System.Drawing.Size(168, 16);
            this.chkShowInactive.TabIndex = 1;
            this.chkShowInactive.Text = "Show Inactive Locations";
            this.chkShowInactive.UseVisualStyleBackColor = false;
            //
            //grdLocation
            //
            this.grdLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdLocation.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdLocation.GridLayoutName = "";
            this.grdLocation.Location = new System.Drawing.Point(5, 6);
            this.grdLocation.Name = "grdLocation";
            this.grdLocation.Size = new System.Drawing.Size(776, 233);
            this.grdLocation.strLayoutName = "";
            this.grdLocation.TabIndex = 0;
            //
            //ultraTabPageControl2
            //
            this.ultraTabPageControl2.Controls.Add(this.panGridDept);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(798, 312);
            //
            //panGridDept
            //
            this.panGridDept.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panGridDept.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.panGridDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panGridDept.Controls.Add(this.btnDeleteDepartment);
            this.panGridDept.Controls.Add(this.btnModifyDepartment);
            this.panGridDept.Controls.Add(this.btnAddDepartment);
            this.panGridDept.Controls.Add(this.chkShowInactiveDepartments);
            this.panGridDept.Controls.Add(this.grdDepartment);
            this.panGridDept.Location = new System.Drawing.Point(4, 8);
            this.panGridDept.Name = "panGridDept";
            this.panGridDept.Size = new System.Drawing.Size(790, 295);
            this.panGridDept.TabIndex = 130;
            //
            //btnDeleteDepartment
            //
            this.btnDeleteDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance76.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance76.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteDepartment.Appearance = appearance76;
            this.btnDeleteDepartment.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeleteDepartment.Enabled = false;
            this.btnDeleteDepartment.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance77.BackColor = System.Drawing.Color.White;
            appearance77.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance77.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteDepartment.HotTrackAppearance = appearance77;
            this.btnDeleteDepartment.Location = new System.Drawing.Point(702, 267);
            this.btnDeleteDepartment.Name = "btnDeleteDepartment";
            appearance78.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance78.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance78.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteDepartment.PressedAppearance = appearance78;
            this.btnDeleteDepartment.ShowOutline = false;
            this.btnDeleteDepartment.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteDepartment.TabIndex = 120;
            this.btnDeleteDepartment.Text = "Delete";
            this.btnDeleteDepartment.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnModifyDepartment
            //
            this.btnModifyDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance79.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance79.ForeColor = System.Drawing.Color.Black;
            this.btnModifyDepartment.Appearance = appearance79;
            this.btnModifyDepartment.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModifyDepartment.Enabled = false;
            this.btnModifyDepartment.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance80.BackColor = System.Drawing.Color.White;
            appearance80.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance80.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyDepartment.HotTrackAppearance = appearance80;
            this.btnModifyDepartment.Location = new System.Drawing.Point(614, 267);
            this.btnModifyDepartment.Name = "btnModifyDepartment";
            appearance81.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance81.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance81.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyDepartment.PressedAppearance = appearance81;
            this.btnModifyDepartment.ShowOutline = false;
            this.btnModifyDepartment.Size = new System.Drawing.Size(75, 23);
            this.btnModifyDepartment.TabIndex = 119;
            this.btnModifyDepartment.Text = "Edit";
            this.btnModifyDepartment.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnAddDepartment
            //
            this.btnAddDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance82.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance82.ForeColor = System.Drawing.Color.Black;
            this.btnAddDepartment.Appearance = appearance82;
            this.btnAddDepartment.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddDepartment.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance83.BackColor = System.Drawing.Color.White;
            appearance83.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance83.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddDepartment.HotTrackAppearance = appearance83;
            this.btnAddDepartment.Location = new System.Drawing.Point(526, 267);
            this.btnAddDepartment.Name = "btnAddDepartment";
            appearance84.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance84.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance84.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddDepartment.PressedAppearance = appearance84;
            this.btnAddDepartment.ShowOutline = false;
            this.btnAddDepartment.Size = new System.Drawing.Size(75, 23);
            this.btnAddDepartment.TabIndex = 118;
            this.btnAddDepartment.Text = "Add";
            this.btnAddDepartment.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //chkShowInactiveDepartments
            //
            this.chkShowInactiveDepartments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowInactiveDepartments.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInactiveDepartments.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkShowInactiveDepartments.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.chkShowInactiveDepartments.Location = new System.Drawing.Point(8, 269);
            this.chkShowInactiveDepartments.Name = "chkShowInactiveDepartments";
            this.chkShowInactiveDepartments.Size = new System.Drawing.Size(168, 16);
            this.chkShowInactiveDepartments.TabIndex = 1;
            this.chkShowInactiveDepartments.Text = "Show Inactive Departments";
            this.chkShowInactiveDepartments.UseVisualStyleBackColor = false;
            //
            //grdDepartment
            //
            this.grdDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDepartment.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdDepartment.GridLayoutName = "";
            this.grdDepartment.Location = new System.Drawing.Point(5, 6);
            this.grdDepartment.Name = "grdDepartment";
            this.grdDepartment.Size = new System.Drawing.Size(776, 233);
            this.grdDepartment.strLayoutName = "";
            this.grdDepartment.TabIndex = 0;
            //
            //tabContracts
            //
            this.tabContracts.Controls.Add(this.ucCompanyContract);
            this.tabContracts.Location = new System.Drawing.Point(- 10000, - 10000);
            this.tabContracts.Name = "tabContracts";
            this.tabContracts.Size = new System.Drawing.Size(798, 312);
            //
            //ucCompanyContract
            //
            this.ucCompanyContract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucCompanyContract.CallingForm = "";
            this.ucCompanyContract.Caption = null;
            this.ucCompanyContract.FormName = null;
            this.ucCompanyContract.ID = 0L;
            this.ucCompanyContract.Location = new System.Drawing.Point(4, 4);
            this.ucCompanyContract.Module = "";
            this.ucCompanyContract.Name = "ucCompanyContract";
            this.ucCompanyContract.ParentFormType = "";
            this.ucCompanyContract.ProductsTable = null;
            this.ucCompanyContract.Size = new System.Drawing.Size(790, 303);
            this.ucCompanyContract.TabIndex = 0;
            //
            //tabProducts
            //
            this.tabProducts.Controls.Add(this.ucCompanyProduct);
            this.tabProducts.Location = new System.Drawing.Point(- 10000, - 10000);
            this.tabProducts.Name = "tabProducts";
            this.tabProducts.Size = new System.Drawing.Size(798, 312);
            //
            //ucCompanyProduct
            //
            this.ucCompanyProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucCompanyProduct.CallingForm = "frmCompanyPopup";
            this.ucCompanyProduct.Caption = "";
            this.ucCompanyProduct.CP_COMPANY_ID = 0;
            this.ucCompanyProduct.CP_CUSTOMER_ID = 0;
            this.ucCompanyProduct.FormName = "";
            this.ucCompanyProduct.ID = 0L;
            this.ucCompanyProduct.IsCustomerBelongsToCompany = false;
            this.ucCompanyProduct.Location = new System.Drawing.Point(4, 4);
            this.ucCompanyProduct.Module = "";
            this.ucCompanyProduct.Name = "ucCompanyProduct";
            this.ucCompanyProduct.ParentFormType = "";
            this.ucCompanyProduct.ProductTable = null;
            this.ucCompanyProduct.Size = new System.Drawing.Size(790, 303);
            this.ucCompanyProduct.TabIndex = 2;
            //
            //tabAssets
            //
            this.tabAssets.Controls.Add(this.panAsset);
            this.tabAssets.Location = new System.Drawing.Point(- 10000, - 10000);
            this.tabAssets.Name = "tabAssets";
            this.tabAssets.Size = new System.Drawing.Size(798, 312);
            //
            //panAsset
            //
            this.panAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panAsset.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.panAsset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panAsset.Controls.Add(this.btnDeleteAsset);
            this.panAsset.Controls.Add(this.btnModifyAsset);
            this.panAsset.Controls.Add(this.btnAddAsset);
            this.panAsset.Controls.Add(this.chkShowInactiveAssets);
            this.panAsset.Controls.Add(this.grdAsset);
            this.panAsset.Location = new System.Drawing.Point(4, 8);
            this.panAsset.Name = "panAsset";
            this.panAsset.Size = new System.Drawing.Size(790, 295);
            this.panAsset.TabIndex = 0;
            //
            //btnDeleteAsset
            //
            this.btnDeleteAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance85.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance85.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteAsset.Appearance = appearance85;
            this.btnDeleteAsset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeleteAsset.Enabled = false;
            this.btnDeleteAsset.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance86.BackColor = System.Drawing.Color.White;
            appearance86.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteAsset.HotTrackAppearance = appearance86;
            this.btnDeleteAsset.Location = new System.Drawing.Point(702, 267);
            this.btnDeleteAsset.Name = "btnDeleteAsset";
            appearance87.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance87.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance87.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteAsset.PressedAppearance = appearance87;
            this.btnDeleteAsset.ShowOutline = false;
            this.btnDeleteAsset.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteAsset.TabIndex = 128;
            this.btnDeleteAsset.Text = "Delete";
            this.btnDeleteAsset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnModifyAsset
            //
            this.btnModifyAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance88.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance88.ForeColor = System.Drawing.Color.Black;
            this.btnModifyAsset.Appearance = appearance88;
            this.btnModifyAsset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModifyAsset.Enabled = false;
            this.btnModifyAsset.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance89.BackColor = System.Drawing.Color.White;
            appearance89.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance89.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyAsset.HotTrackAppearance = appearance89;
            this.btnModifyAsset.Location = new System.Drawing.Point(614, 267);
            this.btnModifyAsset.Name = "btnModifyAsset";
            appearance90.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance90.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance90.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyAsset.PressedAppearance = appearance90;
            this.btnModifyAsset.ShowOutline = false;
            this.btnModifyAsset.Size = new System.Drawing.Size(75, 23);
            this.btnModifyAsset.TabIndex = 127;
            this.btnModifyAsset.Text = "Modify";
            this.btnModifyAsset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnAddAsset
            //
            this.btnAddAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance91.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance91.ForeColor = System.Drawing.Color.Black;
            this.btnAddAsset.Appearance = appearance91;
            this.btnAddAsset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddAsset.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance92.BackColor = System.Drawing.Color.White;
            appearance92.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance92.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAsset.HotTrackAppearance = appearance92;
            this.btnAddAsset.Location = new System.Drawing.Point(526, 267);
            this.btnAddAsset.Name = "btnAddAsset";
            appearance93.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance93.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance93.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddAsset.PressedAppearance = appearance93;
            this.btnAddAsset.ShowOutline = false;
            this.btnAddAsset.Size = new System.Drawing.Size(75, 23);
            this.btnAddAsset.TabIndex = 126;
            this.btnAddAsset.Text = "Add";
            this.btnAddAsset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //chkShowInactiveAssets
            //
            this.chkShowInactiveAssets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowInactiveAssets.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInactiveAssets.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkShowInactiveAssets.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.chkShowInactiveAssets.Location = new System.Drawing.Point(8, 269);
            this.chkShowInactiveAssets.Name = "chkShowInactiveAssets";
            this.chkShowInactiveAssets.Size = new System.Drawing.Size(168, 16);
            this.chkShowInactiveAssets.TabIndex = 125;
            this.chkShowInactiveAssets.Text = "Show Inactive Assets";
            this.chkShowInactiveAssets.UseVisualStyleBackColor = false;
            this.chkShowInactiveAssets.CheckedChanged += new System.EventHandler(this.chkShowInactiveAssets_CheckedChanged);
            //
            //grdAsset
            //
            this.grdAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAsset.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdAsset.GridLayoutName = "";
            this.grdAsset.Location = new System.Drawing.Point(5, 6);
            this.grdAsset.Name = "grdAsset";
            this.grdAsset.Size = new System.Drawing.Size(776, 233);
            this.grdAsset.strLayoutName = "";
            this.grdAsset.TabIndex = 0;
            //
            //tabAttachment
            //
            this.tabAttachment.Controls.Add(this.ucAttachments);
            this.tabAttachment.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAttachment.Name = "tabAttachment";
            this.tabAttachment.Size = new System.Drawing.Size(798, 312);
            //
            //ucAttachments
            //
            this.ucAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAttachments.CallingForm = null;
            this.ucAttachments.ID = 0L;
            this.ucAttachments.Location = new System.Drawing.Point(-1, 3);
            this.ucAttachments.Module = "";
            this.ucAttachments.Name = "ucAttachments";
            this.ucAttachments.Size = new System.Drawing.Size(798, 311);
            this.ucAttachments.TabIndex = 1;
            //
            //grpCompany
            //
            this.grpCompany.AutoSize = true;
            this.grpCompany.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpCompany.Controls.Add(this.pnlCommonData);
            this.grpCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCompany.Font = new System.Drawing.Font("Arial", 1.0f, System.Drawing.FontStyle.Bold);
            this.grpCompany.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.grpCompany.Location = new System.Drawing.Point(0, 0);
            this.grpCompany.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.grpCompany.Name = "grpCompany";
            this.grpCompany.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpCompany.Size = new System.Drawing.Size(802, 37);
            this.grpCompany.TabIndex = 0;
            this.grpCompany.TabStop = false;
            //
            //pnlCommonData
            //
            this.pnlCommonData.AutoScroll = true;
            this.pnlCommonData.Controls.Add(this.chkInactive);
            this.pnlCommonData.Controls.Add(this.lblCompanyName);
            this.pnlCommonData.Controls.Add(this.txtCompanyName);
            this.pnlCommonData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetIsCustomizableFieldContainer(this.pnlCommonData, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
            this.pnlCommonData.Location = new System.Drawing.Point(2, 4);
            this.pnlCommonData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCommonData.Name = "pnlCommonData";
            this.pnlCommonData.Size = new System.Drawing.Size(798, 31);
            this.pnlCommonData.TabIndex = 3;
            //
            //tabctrlCompany
            //
            appearance30.BackColor = System.Drawing.Color.RoyalBlue;
            appearance30.BackColor2 = System.Drawing.Color.White;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabctrlCompany.ActiveTabAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance31.BackColor2 = System.Drawing.Color.White;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.FontData.Name = "Microsoft Sans Serif";
            appearance31.FontData.SizeInPoints = 8.25f;
            this.tabctrlCompany.Appearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.tabctrlCompany.ClientAreaAppearance = appearance32;
            this.tabctrlCompany.Controls.Add(this.tabAttachment);
            this.tabctrlCompany.Controls.Add(this.tabAssets);
            this.tabctrlCompany.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlCompany.Controls.Add(this.tabGeneral);
            this.tabctrlCompany.Controls.Add(this.tabCustomFields);
            this.tabctrlCompany.Controls.Add(this.tabContracts);
            this.tabctrlCompany.Controls.Add(this.tabProducts);
            this.tabctrlCompany.Controls.Add(this.ultraTabPageControl1);
            this.tabctrlCompany.Controls.Add(this.ultraTabPageControl2);
            this.tabctrlCompany.Controls.Add(this.ultraTabPageControl3);
            this.tabctrlCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabctrlCompany.Location = new System.Drawing.Point(8, 49);
            this.tabctrlCompany.Margin = new System.Windows.Forms.Padding(4);
            this.tabctrlCompany.Name = "tabctrlCompany";
            this.tabctrlCompany.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlCompany.Size = new System.Drawing.Size(802, 335);
            this.tabctrlCompany.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.tabctrlCompany.TabHeaderAreaAppearance = appearance33;
            this.tabctrlCompany.TabIndex = 1;
            this.tabctrlCompany.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            tabAppearance1.Image = TabControlImages.Company_Off;
            ultraTab1.Appearance = tabAppearance1;
            ultraTab1.Key = "General";
            ultraTab1.TabPage = this.tabGeneral;
            ultraTab1.Text = "General";
            tabAppearance2.Image = TabControlImages.CustomField_Off;
            ultraTab2.Appearance = tabAppearance2;
            ultraTab2.Key = "CustomFields";
            ultraTab2.TabPage = this.tabCustomFields;
            ultraTab2.Text = "Custom Fields ";
            tabAppearance3.Image = TabControlImages.Customer_Off;
            ultraTab3.Appearance = tabAppearance3;
            ultraTab3.Key = "Customers";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Customers";
            tabAppearance4.Image = TabControlImages.Location_Off;
            ultraTab4.Appearance = tabAppearance4;
            ultraTab4.Key = "Locations";
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "Locations";
            tabAppearance5.Image = TabControlImages.Department_Off;
            ultraTab5.Appearance = tabAppearance5;
            ultraTab5.Key = "Departments";
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Departments";
            tabAppearance6.Image = TabControlImages.Contract_Off;
            ultraTab6.Appearance = tabAppearance6;
            ultraTab6.Key = "Contracts";
            ultraTab6.TabPage = this.tabContracts;
            ultraTab6.Text = "Contracts";
            tabAppearance7.Image = TabControlImages.Product_Off;
            ultraTab7.Appearance = tabAppearance7;
            ultraTab7.Key = "Products";
            ultraTab7.TabPage = this.tabProducts;
            ultraTab7.Text = "Products";
            tabAppearance8.Image = TabControlImages.Asset_Off;
            ultraTab8.Appearance = tabAppearance8;
            ultraTab8.Key = "Assets";
            ultraTab8.TabPage = this.tabAssets;
            ultraTab8.Text = "Assets";
            tabAppearance9.Image = TabControlImages.Attachment_Off;
            ultraTab9.Appearance = tabAppearance9;
            ultraTab9.Key = "Attachments";
            ultraTab9.TabPage = this.tabAttachment;
            ultraTab9.Text = "Attachments";
            this.tabctrlCompany.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {ultraTab1, ultraTab2, ultraTab3, ultraTab4, ultraTab5, ultraTab6, ultraTab7, ultraTab8, ultraTab9});
            this.tabctrlCompany.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            //ultraTabSharedControlsPage1
            //
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(- 10000, - 10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(798, 312);
            //
            //btnOK
            //
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance34.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance34.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance34;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance35;
            this.btnOK.Location = new System.Drawing.Point(642, 416);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance36;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance37.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance37;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance38;
            this.btnCancel.Location = new System.Drawing.Point(730, 416);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance39;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            //pnlEditableDataContainer
            //
            this.pnlEditableDataContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEditableDataContainer.Controls.Add(this.tabctrlCompany);
            this.pnlEditableDataContainer.Controls.Add(this.splitterTabs);
            this.pnlEditableDataContainer.Controls.Add(this.pnlTop);
            this.pnlEditableDataContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlEditableDataContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEditableDataContainer.Name = "pnlEditableDataContainer";
            this.pnlEditableDataContainer.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.pnlEditableDataContainer.Size = new System.Drawing.Size(818, 392);
            this.pnlEditableDataContainer.TabIndex = 4;
            //
            //splitterTabs
            //
            this.splitterTabs.BackColor = System.Drawing.Color.LightGray;
            this.splitterTabs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitterTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterTabs.Location = new System.Drawing.Point(8, 45);
            this.splitterTabs.Margin = new System.Windows.Forms.Padding(0);
            this.splitterTabs.MinSize = 40;
            this.splitterTabs.Name = "splitterTabs";
            this.splitterTabs.Size = new System.Drawing.Size(802, 4);
            this.splitterTabs.TabIndex = 2;
            this.splitterTabs.TabStop = false;
            //
            //pnlTop
            //
            this.pnlTop.Controls.Add(this.grpCompany);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.SetIsCustomizableFieldContainer(this.pnlTop, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.SizeAndPositionOnly);
            this.pnlTop.Location = new System.Drawing.Point(8, 8);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(802, 37);
            this.pnlTop.TabIndex = 3;
            //
            //_tabGeneral_Toolbars_Dock_Area_Top
            //
            this._tabGeneral_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._tabGeneral_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this._tabGeneral_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._tabGeneral_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.Black;
            this._tabGeneral_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._tabGeneral_Toolbars_Dock_Area_Top.Name = "_tabGeneral_Toolbars_Dock_Area_Top";
            this._tabGeneral_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(818, 0);
            this._tabGeneral_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //_tabGeneral_Toolbars_Dock_Area_Bottom
            //
            this._tabGeneral_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._tabGeneral_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this._tabGeneral_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._tabGeneral_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.Black;
            this._tabGeneral_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 453);
            this._tabGeneral_Toolbars_Dock_Area_Bottom.Name = "_tabGeneral_Toolbars_Dock_Area_Bottom";
            this._tabGeneral_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(818, 0);
            this._tabGeneral_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //_tabGeneral_Toolbars_Dock_Area_Left
            //
            this._tabGeneral_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._tabGeneral_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this._tabGeneral_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._tabGeneral_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.Black;
            this._tabGeneral_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._tabGeneral_Toolbars_Dock_Area_Left.Name = "_tabGeneral_Toolbars_Dock_Area_Left";
            this._tabGeneral_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 453);
            this._tabGeneral_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //_tabGeneral_Toolbars_Dock_Area_Right
            //
            this._tabGeneral_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._tabGeneral_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this._tabGeneral_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._tabGeneral_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.Black;
            this._tabGeneral_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(818, 0);
            this._tabGeneral_Toolbars_Dock_Area_Right.Name = "_tabGeneral_Toolbars_Dock_Area_Right";
            this._tabGeneral_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 453);
            this._tabGeneral_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //frmCompanyPopup
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(243, 245, 247);
            this.ClientSize = new System.Drawing.Size(818, 453);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlEditableDataContainer);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Bottom);
            this.CustomizableTabControl = this.tabctrlCompany;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(752, 479);
            this.Name = "frmCompanyPopup";
            this.Text = "Company - Add";
            this.Controls.SetChildIndex(this._tabGeneral_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._tabGeneral_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._tabGeneral_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._tabGeneral_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlEditableDataContainer, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            this.grpCompanyInfo.ResumeLayout(false);
            this.pnlCompanyInfo.ResumeLayout(false);
            this.pnlCompanyInfo.PerformLayout();
            this.tabCustomFields.ResumeLayout(false);
            this.grpCustomFields.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomers)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panGridDept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartment)).EndInit();
            this.tabContracts.ResumeLayout(false);
            this.tabProducts.ResumeLayout(false);
            this.tabAssets.ResumeLayout(false);
            this.panAsset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).EndInit();
            this.tabAttachment.ResumeLayout(false);
            this.grpCompany.ResumeLayout(false);
            this.pnlCommonData.ResumeLayout(false);
            this.pnlCommonData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlCompany)).EndInit();
            this.tabctrlCompany.ResumeLayout(false);
            this.pnlEditableDataContainer.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
