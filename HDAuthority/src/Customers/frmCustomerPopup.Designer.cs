using System;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Garrario.HelpDesk.Customers
{
    public partial class frmCustomerPopup : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
    {
        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerPopup));
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtFullName = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_lnkCompany = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_cboIssue = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtTitle = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtAddress1 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtAddress2 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtCity = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtState = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtPostalCode = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtCountry = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtCustomerCode = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtPrimaryPhone = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtSecondaryPhone = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtMobilePhone = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtFax = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtEmail = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_cboLocation = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_cboDepartment = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_chkInactive = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData Cache_txtComments = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ilsAttachment = new System.Windows.Forms.ImageList(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTop = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlCommon = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabctrlCustomer = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabCustomFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabSelfService = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabAssets = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabContracts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabProducts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabAttachment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpCustomerDetails = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.grpCustomFields = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.grpSelfService = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.grpAssetCustomer = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.panAsset = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblFullName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtFullName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lnkCompany = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.txtCompanyData = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lblClearCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblCustomerIssueHistory = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboIssue = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.btnGo = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNewIssue = new Infragistics.Win.Misc.UltraDropDownButton();
            this.lblTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtTitle = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAddress1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAddress1 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAddress2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAddress2 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCity = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCity = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblState = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtState = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPostalCode = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPostalCode = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCountry = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCountry = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerCode = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerCode = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrimaryPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrimaryPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSecondaryPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSecondaryPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblMobilePhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtMobilePhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblFax = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtFax = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblEmail = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtEmail = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboLocation = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblDepartment = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboDepartment = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblComments = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.ucCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.chkGrantSelfService = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblLogonName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtLogonName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPassword = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnResetPassword = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkCannotChangePassword = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkNextLoginChangePassword = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkActiveDirectoryLogin = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.txtActiveDirectory = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnSelectActiveDirectory = new Garrario.HelpDesk.UIControls.KSButton();
            this.chkDisableSingleSignon = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkViewAllcompanyIssues = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkViewAllDepartmentIssues = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkViewAllLocationIssues = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblLastLogin = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grdAsset = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.chkShowInactiveAssets = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.btnAddAsset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModifyAsset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDeleteAsset = new Garrario.HelpDesk.UIControls.KSButton();
            this.ucCustomerContract = new Garrario.HelpDesk.UserControls.CustomerContract();
            this.ucCustomerProduct = new Garrario.HelpDesk.UserControls.CustomerProduct();
            this.ucAttachments = new Garrario.HelpDesk.UserControls.Attachments();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this._tabGeneral_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._tabGeneral_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._tabGeneral_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._tabGeneral_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCommon.SuspendLayout();
            this.tabctrlCustomer.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpCustomerDetails.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.tabCustomFields.SuspendLayout();
            this.grpCustomFields.SuspendLayout();
            this.tabSelfService.SuspendLayout();
            this.grpSelfService.SuspendLayout();
            this.tabAssets.SuspendLayout();
            this.grpAssetCustomer.SuspendLayout();
            this.panAsset.SuspendLayout();
            this.tabContracts.SuspendLayout();
            this.tabProducts.SuspendLayout();
            this.tabAttachment.SuspendLayout();
            this.SuspendLayout();
            //
            //ilsAttachment
            //
            this.ilsAttachment.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilsAttachment.ImageSize = new System.Drawing.Size(16, 16);
            //
            //pnlCommon: name, company and issue history
            //
            this.pnlCommon.Controls.Add(this.lblFullName);
            this.pnlCommon.Controls.Add(this.txtFullName);
            this.pnlCommon.Controls.Add(this.lnkCompany);
            this.pnlCommon.Controls.Add(this.txtCompanyData);
            this.pnlCommon.Controls.Add(this.lblClearCompany);
            this.pnlCommon.Controls.Add(this.lblCustomerIssueHistory);
            this.pnlCommon.Controls.Add(this.cboIssue);
            this.pnlCommon.Controls.Add(this.btnGo);
            this.pnlCommon.Controls.Add(this.btnNewIssue);
            this.pnlCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommon.Name = "pnlCommon";
            this.pnlCommon.TabIndex = 0;
            this.PlaceLabel(this.lblFullName, "lblFullName", "Full Name:", 2, 8);
            this.PlaceControl(this.txtFullName, "txtFullName", 112, 6, 250, 1);
            this.txtFullName.MaxLength = 128;
            this.lnkCompany.Location = new System.Drawing.Point(380, 8);
            this.lnkCompany.Name = "lnkCompany";
            this.lnkCompany.Size = new System.Drawing.Size(104, 16);
            this.lnkCompany.TabIndex = 2;
            this.lnkCompany.TabStop = true;
            this.lnkCompany.Text = "Company:";
            this.lnkCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PlaceControl(this.txtCompanyData, "txtCompanyData", 490, 6, 250, 3);
            this.txtCompanyData.ReadOnly = true;
            this.lblClearCompany.Image = global::Garrario.HelpDesk.DefaultImages.Clear;
            this.lblClearCompany.Location = new System.Drawing.Point(744, 6);
            this.lblClearCompany.Name = "lblClearCompany";
            this.lblClearCompany.Size = new System.Drawing.Size(18, 18);
            this.lblClearCompany.TabIndex = 4;
            this.PlaceLabel(this.lblCustomerIssueHistory, "lblCustomerIssueHistory", "Issue History:", 2, 36);
            this.PlaceControl(this.cboIssue, "cboIssue", 112, 34, 200, 5);
            this.cboIssue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btnGo.Location = new System.Drawing.Point(316, 33);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(36, 24);
            this.btnGo.TabIndex = 6;
            this.btnGo.Text = "Go";
            this.btnNewIssue.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            this.btnNewIssue.Location = new System.Drawing.Point(356, 33);
            this.btnNewIssue.Name = "btnNewIssue";
            this.btnNewIssue.PopupItemKey = "PopupMenuTool1";
            this.btnNewIssue.PopupItemProvider = this.ultraToolbarsManager1;
            this.btnNewIssue.Size = new System.Drawing.Size(37, 24);
            this.btnNewIssue.TabIndex = 7;
            this.ttToolTip.SetToolTip(this.btnNewIssue, "Create New Issue");
            this.SetField(Cache_txtFullName, "Full Name", this.lblFullName, this.txtFullName);
            this.SetField(Cache_lnkCompany, "Company", this.lnkCompany, this.txtCompanyData, this.lblClearCompany);
            this.SetField(Cache_cboIssue, "Issue History", this.lblCustomerIssueHistory, this.cboIssue, this.btnGo, this.btnNewIssue);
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
            //pnlTop
            //
            this.pnlTop.Controls.Add(this.pnlCommon);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(8, 8);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(802, 64);
            this.pnlTop.TabIndex = 0;
            //
            //splitter1
            //
            this.splitter1.BackColor = System.Drawing.Color.LightGray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.MinSize = 40;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(802, 4);
            this.splitter1.TabStop = false;
            //
            //pnlGeneral: the customer's details
            //
            this.pnlGeneral.AutoScroll = true;
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.TabIndex = 0;
            this.pnlGeneral.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblTitle, this.txtTitle, this.lblAddress1, this.txtAddress1, this.lblAddress2, this.txtAddress2,
                this.lblCity, this.txtCity, this.lblState, this.txtState, this.lblPostalCode, this.txtPostalCode,
                this.lblCountry, this.txtCountry, this.lblCustomerCode, this.txtCustomerCode,
                this.lblPrimaryPhone, this.txtPrimaryPhone, this.lblSecondaryPhone, this.txtSecondaryPhone,
                this.lblMobilePhone, this.txtMobilePhone, this.lblFax, this.txtFax, this.lblEmail, this.txtEmail,
                this.lblLocation, this.cboLocation, this.lblDepartment, this.cboDepartment, this.chkInactive,
                this.lblComments, this.txtComments});
            this.PlaceLabel(this.lblTitle, "lblTitle", "Title:", 2, 8);
            this.PlaceControl(this.txtTitle, "txtTitle", 112, 6, 200, 10);
            this.PlaceLabel(this.lblAddress1, "lblAddress1", "Address 1:", 2, 34);
            this.PlaceControl(this.txtAddress1, "txtAddress1", 112, 32, 200, 11);
            this.PlaceLabel(this.lblAddress2, "lblAddress2", "Address 2:", 2, 60);
            this.PlaceControl(this.txtAddress2, "txtAddress2", 112, 58, 200, 12);
            this.PlaceLabel(this.lblCity, "lblCity", "City:", 2, 86);
            this.PlaceControl(this.txtCity, "txtCity", 112, 84, 200, 13);
            this.PlaceLabel(this.lblState, "lblState", "State:", 2, 112);
            this.PlaceControl(this.txtState, "txtState", 112, 110, 200, 14);
            this.PlaceLabel(this.lblPostalCode, "lblPostalCode", "Postal Code:", 2, 138);
            this.PlaceControl(this.txtPostalCode, "txtPostalCode", 112, 136, 200, 15);
            this.PlaceLabel(this.lblCountry, "lblCountry", "Country:", 2, 164);
            this.PlaceControl(this.txtCountry, "txtCountry", 112, 162, 200, 16);
            this.PlaceLabel(this.lblCustomerCode, "lblCustomerCode", "Customer Code:", 2, 190);
            this.PlaceControl(this.txtCustomerCode, "txtCustomerCode", 112, 188, 200, 17);
            this.PlaceLabel(this.lblPrimaryPhone, "lblPrimaryPhone", "Primary Phone:", 330, 8);
            this.PlaceControl(this.txtPrimaryPhone, "txtPrimaryPhone", 440, 6, 200, 18);
            this.PlaceLabel(this.lblSecondaryPhone, "lblSecondaryPhone", "Secondary Phone:", 330, 34);
            this.PlaceControl(this.txtSecondaryPhone, "txtSecondaryPhone", 440, 32, 200, 19);
            this.PlaceLabel(this.lblMobilePhone, "lblMobilePhone", "Mobile Phone:", 330, 60);
            this.PlaceControl(this.txtMobilePhone, "txtMobilePhone", 440, 58, 200, 20);
            this.PlaceLabel(this.lblFax, "lblFax", "Fax:", 330, 86);
            this.PlaceControl(this.txtFax, "txtFax", 440, 84, 200, 21);
            this.PlaceLabel(this.lblEmail, "lblEmail", "Email:", 330, 112);
            this.PlaceControl(this.txtEmail, "txtEmail", 440, 110, 200, 22);
            this.PlaceLabel(this.lblLocation, "lblLocation", "Location:", 330, 138);
            this.PlaceControl(this.cboLocation, "cboLocation", 440, 136, 200, 23);
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceLabel(this.lblDepartment, "lblDepartment", "Department:", 330, 164);
            this.PlaceControl(this.cboDepartment, "cboDepartment", 440, 162, 200, 24);
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceControl(this.chkInactive, "chkInactive", 440, 190, 120, 25);
            this.chkInactive.Text = "Inactive";
            this.PlaceLabel(this.lblComments, "lblComments", "Comments:", 2, 218);
            this.PlaceControl(this.txtComments, "txtComments", 112, 216, 528, 26);
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Height = 40;
            this.SetField(Cache_txtTitle, "Title", this.lblTitle, this.txtTitle);
            this.SetField(Cache_txtAddress1, "Address 1", this.lblAddress1, this.txtAddress1);
            this.SetField(Cache_txtAddress2, "Address 2", this.lblAddress2, this.txtAddress2);
            this.SetField(Cache_txtCity, "City", this.lblCity, this.txtCity);
            this.SetField(Cache_txtState, "State", this.lblState, this.txtState);
            this.SetField(Cache_txtPostalCode, "Postal Code", this.lblPostalCode, this.txtPostalCode);
            this.SetField(Cache_txtCountry, "Country", this.lblCountry, this.txtCountry);
            this.SetField(Cache_txtCustomerCode, "Customer Code", this.lblCustomerCode, this.txtCustomerCode);
            this.SetField(Cache_txtPrimaryPhone, "Primary Phone", this.lblPrimaryPhone, this.txtPrimaryPhone);
            this.SetField(Cache_txtSecondaryPhone, "Secondary Phone", this.lblSecondaryPhone, this.txtSecondaryPhone);
            this.SetField(Cache_txtMobilePhone, "Mobile Phone", this.lblMobilePhone, this.txtMobilePhone);
            this.SetField(Cache_txtFax, "Fax", this.lblFax, this.txtFax);
            this.SetField(Cache_txtEmail, "Email", this.lblEmail, this.txtEmail);
            this.SetField(Cache_cboLocation, "Location", this.lblLocation, this.cboLocation);
            this.SetField(Cache_cboDepartment, "Department", this.lblDepartment, this.cboDepartment);
            this.SetField(Cache_chkInactive, "Inactive", this.chkInactive);
            this.SetField(Cache_txtComments, "Comments", this.lblComments, this.txtComments);
            //
            //grpCustomerDetails
            //
            this.grpCustomerDetails.Controls.Add(this.pnlGeneral);
            this.grpCustomerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCustomerDetails.Name = "grpCustomerDetails";
            this.grpCustomerDetails.TabStop = false;
            //
            //tabGeneral
            //
            this.tabGeneral.Controls.Add(this.grpCustomerDetails);
            this.tabGeneral.Name = "tabGeneral";
            //
            //grpCustomFields / ucCustomFields
            //
            this.ucCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomFields.Name = "ucCustomFields";
            this.ucCustomFields.TableName = "CUSTOMERS";
            this.grpCustomFields.Controls.Add(this.ucCustomFields);
            this.grpCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCustomFields.Name = "grpCustomFields";
            this.grpCustomFields.TabStop = false;
            this.tabCustomFields.Controls.Add(this.grpCustomFields);
            this.tabCustomFields.Name = "tabCustomFields";
            //
            //tabSelfService
            //
            this.PlaceControl(this.chkGrantSelfService, "chkGrantSelfService", 8, 8, 300, 30);
            this.chkGrantSelfService.Text = "Grant Self Service Access";
            this.grpSelfService.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblLogonName, this.txtLogonName, this.lblPassword, this.txtPassword, this.btnResetPassword,
                this.chkCannotChangePassword, this.chkNextLoginChangePassword, this.chkActiveDirectoryLogin,
                this.txtActiveDirectory, this.btnSelectActiveDirectory, this.chkDisableSingleSignon,
                this.chkViewAllcompanyIssues, this.chkViewAllDepartmentIssues, this.chkViewAllLocationIssues, this.lblLastLogin});
            this.grpSelfService.Location = new System.Drawing.Point(8, 32);
            this.grpSelfService.Name = "grpSelfService";
            this.grpSelfService.Size = new System.Drawing.Size(760, 236);
            this.grpSelfService.TabStop = false;
            this.PlaceLabel(this.lblLogonName, "lblLogonName", "Logon Name:", 8, 22);
            this.PlaceControl(this.txtLogonName, "txtLogonName", 118, 20, 200, 31);
            this.txtLogonName.MaxLength = 128;
            this.PlaceLabel(this.lblPassword, "lblPassword", "Password:", 8, 48);
            this.PlaceControl(this.txtPassword, "txtPassword", 118, 46, 200, 32);
            this.txtPassword.PasswordChar = '*';
            this.btnResetPassword.Location = new System.Drawing.Point(326, 45);
            this.btnResetPassword.Name = "btnResetPassword";
            this.btnResetPassword.Size = new System.Drawing.Size(120, 24);
            this.btnResetPassword.TabIndex = 33;
            this.btnResetPassword.Text = "Reset Password";
            this.PlaceControl(this.chkCannotChangePassword, "chkCannotChangePassword", 118, 76, 300, 34);
            this.chkCannotChangePassword.Text = "User cannot change password";
            this.PlaceControl(this.chkNextLoginChangePassword, "chkNextLoginChangePassword", 118, 98, 300, 35);
            this.chkNextLoginChangePassword.Text = "User must change password at next logon";
            this.PlaceControl(this.chkActiveDirectoryLogin, "chkActiveDirectoryLogin", 118, 124, 200, 36);
            this.chkActiveDirectoryLogin.Text = "Active Directory Login";
            this.PlaceControl(this.txtActiveDirectory, "txtActiveDirectory", 326, 122, 200, 37);
            this.btnSelectActiveDirectory.Location = new System.Drawing.Point(530, 121);
            this.btnSelectActiveDirectory.Name = "btnSelectActiveDirectory";
            this.btnSelectActiveDirectory.Size = new System.Drawing.Size(28, 24);
            this.btnSelectActiveDirectory.TabIndex = 38;
            this.btnSelectActiveDirectory.Text = "...";
            this.btnSelectActiveDirectory.Visible = false;
            this.PlaceControl(this.chkDisableSingleSignon, "chkDisableSingleSignon", 118, 148, 300, 39);
            this.chkDisableSingleSignon.Text = "Disable Single Sign-on";
            this.PlaceControl(this.chkViewAllcompanyIssues, "chkViewAllcompanyIssues", 470, 20, 280, 40);
            this.chkViewAllcompanyIssues.Text = "View all company issues";
            this.PlaceControl(this.chkViewAllDepartmentIssues, "chkViewAllDepartmentIssues", 470, 44, 280, 41);
            this.chkViewAllDepartmentIssues.Text = "View all department issues";
            this.PlaceControl(this.chkViewAllLocationIssues, "chkViewAllLocationIssues", 470, 68, 280, 42);
            this.chkViewAllLocationIssues.Text = "View all location issues";
            this.PlaceLabel(this.lblLastLogin, "lblLastLogin", "", 118, 180);
            this.lblLastLogin.Size = new System.Drawing.Size(300, 16);
            this.lblLastLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabSelfService.Controls.Add(this.chkGrantSelfService);
            this.tabSelfService.Controls.Add(this.grpSelfService);
            this.tabSelfService.Name = "tabSelfService";
            //
            //tabAssets
            //
            this.grdAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAsset.Location = new System.Drawing.Point(4, 4);
            this.grdAsset.Name = "grdAsset";
            this.grdAsset.Size = new System.Drawing.Size(680, 240);
            this.grdAsset.TabIndex = 50;
            this.chkShowInactiveAssets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PlaceControl(this.chkShowInactiveAssets, "chkShowInactiveAssets", 4, 250, 200, 51);
            this.chkShowInactiveAssets.Text = "Show Inactive";
            this.PlaceButton(this.btnAddAsset, "btnAddAsset", "Add", 692, 4, 52);
            this.PlaceButton(this.btnModifyAsset, "btnModifyAsset", "Modify", 692, 32, 53);
            this.PlaceButton(this.btnDeleteAsset, "btnDeleteAsset", "Remove", 692, 60, 54);
            this.panAsset.Controls.Add(this.grdAsset);
            this.panAsset.Controls.Add(this.chkShowInactiveAssets);
            this.panAsset.Controls.Add(this.btnAddAsset);
            this.panAsset.Controls.Add(this.btnModifyAsset);
            this.panAsset.Controls.Add(this.btnDeleteAsset);
            this.panAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAsset.Name = "panAsset";
            this.panAsset.Size = new System.Drawing.Size(780, 290);
            this.grpAssetCustomer.Controls.Add(this.panAsset);
            this.grpAssetCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAssetCustomer.Name = "grpAssetCustomer";
            this.grpAssetCustomer.TabStop = false;
            this.tabAssets.Controls.Add(this.grpAssetCustomer);
            this.tabAssets.Name = "tabAssets";
            //
            //tabContracts, tabProducts, tabAttachment
            //
            this.ucCustomerContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomerContract.Name = "ucCustomerContract";
            this.tabContracts.Controls.Add(this.ucCustomerContract);
            this.tabContracts.Name = "tabContracts";
            this.ucCustomerProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomerProduct.Name = "ucCustomerProduct";
            this.tabProducts.Controls.Add(this.ucCustomerProduct);
            this.tabProducts.Name = "tabProducts";
            this.ucAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAttachments.Name = "ucAttachments";
            this.tabAttachment.Controls.Add(this.ucAttachments);
            this.tabAttachment.Name = "tabAttachment";
            //
            //tabctrlCustomer
            //
            this.tabctrlCustomer.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlCustomer.Controls.Add(this.tabGeneral);
            this.tabctrlCustomer.Controls.Add(this.tabCustomFields);
            this.tabctrlCustomer.Controls.Add(this.tabSelfService);
            this.tabctrlCustomer.Controls.Add(this.tabAssets);
            this.tabctrlCustomer.Controls.Add(this.tabContracts);
            this.tabctrlCustomer.Controls.Add(this.tabProducts);
            this.tabctrlCustomer.Controls.Add(this.tabAttachment);
            this.tabctrlCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabctrlCustomer.Name = "tabctrlCustomer";
            this.tabctrlCustomer.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlCustomer.Size = new System.Drawing.Size(802, 316);
            this.tabctrlCustomer.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.tabctrlCustomer.TabIndex = 2;
            ultraTab1.Key = "General";
            ultraTab1.TabPage = this.tabGeneral;
            ultraTab1.Text = "General";
            ultraTab2.Key = "CustomFields";
            ultraTab2.TabPage = this.tabCustomFields;
            ultraTab2.Text = "Custom Fields";
            ultraTab3.Key = "SelfService";
            ultraTab3.TabPage = this.tabSelfService;
            ultraTab3.Text = "Self Service";
            ultraTab4.Key = "Assets";
            ultraTab4.TabPage = this.tabAssets;
            ultraTab4.Text = "Assets";
            ultraTab5.Key = "Contracts";
            ultraTab5.TabPage = this.tabContracts;
            ultraTab5.Text = "Contracts";
            ultraTab6.Key = "Products";
            ultraTab6.TabPage = this.tabProducts;
            ultraTab6.Text = "Products";
            ultraTab7.Key = "Attachments";
            ultraTab7.TabPage = this.tabAttachment;
            ultraTab7.Text = "Attachments";
            this.tabctrlCustomer.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {ultraTab1, ultraTab2, ultraTab3, ultraTab4, ultraTab5, ultraTab6, ultraTab7});
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            //
            //pnlMain
            //
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.tabctrlCustomer);
            this.pnlMain.Controls.Add(this.splitter1);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(8);
            this.pnlMain.Size = new System.Drawing.Size(818, 408);
            this.pnlMain.TabIndex = 0;
            //
            //btnOk, btnCancel
            //
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceButton(this.btnOk, "btnOk", "OK", 642, 420, 60);
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceButton(this.btnCancel, "btnCancel", "Cancel", 722, 420, 61);
            //
            //_tabGeneral_Toolbars_Dock_Area_*
            //
            this._tabGeneral_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._tabGeneral_Toolbars_Dock_Area_Left.Name = "_tabGeneral_Toolbars_Dock_Area_Left";
            this._tabGeneral_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._tabGeneral_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._tabGeneral_Toolbars_Dock_Area_Right.Name = "_tabGeneral_Toolbars_Dock_Area_Right";
            this._tabGeneral_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._tabGeneral_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._tabGeneral_Toolbars_Dock_Area_Top.Name = "_tabGeneral_Toolbars_Dock_Area_Top";
            this._tabGeneral_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._tabGeneral_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._tabGeneral_Toolbars_Dock_Area_Bottom.Name = "_tabGeneral_Toolbars_Dock_Area_Bottom";
            this._tabGeneral_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //frmCustomerPopup
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(243, 245, 247);
            this.ClientSize = new System.Drawing.Size(818, 453);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._tabGeneral_Toolbars_Dock_Area_Bottom);
            this.CustomizableTabControl = this.tabctrlCustomer;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(752, 479);
            this.Name = "frmCustomerPopup";
            this.Text = "Customer - Add";
            this.SetIsCustomizableFieldContainer(this.pnlCommon, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
            this.SetIsCustomizableFieldContainer(this.pnlGeneral, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
            this.SetIsCustomizableFieldContainer(this.ucCustomFields, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
            this.SetIsCustomizableFieldContainer(this.pnlTop, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.SizeAndPositionOnly);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsset)).EndInit();
            this.pnlCommon.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            this.grpCustomerDetails.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.grpCustomFields.ResumeLayout(false);
            this.tabCustomFields.ResumeLayout(false);
            this.grpSelfService.ResumeLayout(false);
            this.tabSelfService.ResumeLayout(false);
            this.panAsset.ResumeLayout(false);
            this.grpAssetCustomer.ResumeLayout(false);
            this.tabAssets.ResumeLayout(false);
            this.tabContracts.ResumeLayout(false);
            this.tabProducts.ResumeLayout(false);
            this.tabAttachment.ResumeLayout(false);
            this.tabctrlCustomer.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A field's label: bold, blue, right-aligned against its control.
        /// </summary>
        private void PlaceLabel(Garrario.HelpDesk.UIControls.KSLabel label, string name, string text, int x, int y)
        {
            label.BackColor = System.Drawing.Color.Transparent;
            label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(104, 16);
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }

        private void PlaceControl(System.Windows.Forms.Control control, string name, int x, int y, int width, int tabIndex)
        {
            control.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            control.Location = new System.Drawing.Point(x, y);
            control.Name = name;
            control.Size = new System.Drawing.Size(width, 20);
            control.TabIndex = tabIndex;
        }

        private void PlaceButton(Garrario.HelpDesk.UIControls.KSButton button, string name, string text, int x, int y, int tabIndex)
        {
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(75, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
        }

        /// <summary>
        /// Makes the controls one customer field of the layout.
        /// </summary>
        private void SetField(Garrario.HelpDesk.Setup.Customization.FieldData field, string text, params System.Windows.Forms.Control[] controls)
        {
            field.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Customer;
            field.ControlOrder = controls;
            field.Text = text;
            foreach (System.Windows.Forms.Control control in controls)
            {
                SetControlField(control, field);
            }
        }
        #endregion

        #region Methods
        private void objfrmResetPassword_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDisposed && objfrmResetPassword != null)
                {
                    if (objfrmResetPassword.DialogResult == DialogResult.OK)
                    {
                        blnResetPassword = true;
                        strPassword = objfrmResetPassword.NewPassword;
                    }
                    objfrmResetPassword = null;
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "objfrmResetPassword_Disposed");
            }
        }

        private void tabctrlCustomer_Leave(object sender, EventArgs e)
        {
            LoadTabImages();
        }

        private void tabctrlCustomer_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                if (tabctrlCustomer.SelectedTab == tabGeneral.Tab)
                    txtTitle.Focus();
                else if (tabctrlCustomer.SelectedTab == tabSelfService.Tab)
                    chkGrantSelfService.Focus();
                else if (tabctrlCustomer.SelectedTab == tabAssets.Tab)
                    grdAsset.Focus();

                LoadTabImages();
            }
            catch (Exception ex)
            {
                LogError(ex, "tabctrlCustomer_SelectedTabChanged");
            }
        }

        private void txtActiveDirectory_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAddress1_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAddress2_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtComments_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtCountry_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtFax_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtFullName_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtLogonName_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtMobilePhone_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtPostalCode_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtPrimaryPhone_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtSecondaryPhone_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtState_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void ucCustomFields_BindingContextChanged(object sender, EventArgs e)
        {
            if (e == null) { SetFormChangedFlag(); }
        }
        #endregion
    }
}
