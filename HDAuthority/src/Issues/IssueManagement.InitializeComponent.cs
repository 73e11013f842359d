/*
 * Builds the issue form's controls, binds each label and input to a shared FieldData group for
 * layout customization, then finishes setup in five further part methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;

using Garrario.HelpDesk;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.UserControls;

namespace Garrario.HelpDesk.Issues
{	
	public partial class IssueManagement : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
	{
		/// <summary>
		/// Each control in a group gets the same FieldData instance, so filling its ControlOrder
		/// and Text before or after registration has the same effect.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData1 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData2 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData3 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData4 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData5 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData6 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData7 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData8 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData9 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData10 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData11 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData12 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            Garrario.HelpDesk.Setup.Customization.FieldData fieldData13 = new Garrario.HelpDesk.Setup.Customization.FieldData();
            this.lblResolvedOn = new Garrario.HelpDesk.UIControls.KSLabel();
            this.calResolvedOn = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.lnkAsset = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.txtAssetName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblViewAsset = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblRemoveAsset = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAssetTag = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetTag = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetType = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtManufacturer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetOwner = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetOwner = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lnkCompany = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.csbCompany = new Garrario.HelpDesk.UserControls.ComboSearchBox();
            this.lblViewCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblClearCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboLocation = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblDepartment = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboDepartment = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblEmail = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lnkEmail = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lblPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lnkRelatedIssues = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.chkDependent = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblAssignedGroup = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboGroup = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblSubStatus = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboSubstatus = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lnkCategories = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.cboCategories = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblIssueType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboIssueType = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblPriority = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboPriority = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblReceived = new Garrario.HelpDesk.UIControls.KSLabel();
            this.calReceived = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.lblAssetCustomer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetCustomer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetPartNumber = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetPartNumber = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetSerialNumber = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetSerialNumber = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetVendor = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetVendor = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetPrice = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetPrice = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetLocation = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetDatePurchased = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetDatePurchased = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lblAssetComments = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetComments = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerCountry = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerCountry = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerZip = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerZip = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerState = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerState = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerComments = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerComments = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerCode = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerCode = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerCity = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerCity = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerAddress2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerAddress2 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerAddress1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerAddress1 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerLogon = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerLogon = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerPrimaryPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerPrimaryPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerDepartment = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerDepartment = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerLocation = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerTitle = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCompanyComments = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyComments = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCompanyEmailDomain = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyEmail = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCompanyFax = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyFax = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCompanyPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCompanyCode = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyCode = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAssetCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAssetCompany = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblResolvedBy = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboResolvedBy = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblDescription = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txaDescription = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnSpellCheckDescription = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnInsertTStampDesc = new System.Windows.Forms.Button();
            this.txaResolution = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnSpellCheckResolution = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnInsertTStampRes = new System.Windows.Forms.Button();
            this.lblResolution = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSummary = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSummary = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lnkSubscribe = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lnkLaunchDARemote = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lblCustomerIssueHistory = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboCustomerHistory = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.btnGo = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblAge = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAge = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lblIssue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtIssueNumber = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lnkCustomer = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.csbCustomer = new Garrario.HelpDesk.UserControls.ComboSearchBox();
            this.lblView = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblClear = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblEmailCustomer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lnkAssignedTo = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.cboAssignedTo = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblDateDue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.calDateDue = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.lblStatus = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboStatus = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblCompleteIssue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabDescription = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabResolution = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabCustomFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlCustomFields = new System.Windows.Forms.Panel();
            this.ucCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.tabHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtActivityDays = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtActivityHours = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel3 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtActivityMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnDeleteNote = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnEditNote = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddNote = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblTotalTime = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtTotalCost = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lblTotalCost = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlgrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grdHistory = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.tabAttachments = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucIssueAttachments = new Garrario.HelpDesk.UserControls.Attachments();
            this.tabAsset = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucAssetCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.tabProductContract = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gboxContracts = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblClearContracts = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtContractTypeData = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.txtContractRefNoData = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.txtContractDescData = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lnkContracts = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lblContractType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblContractDesc = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblContractRefNo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtProductNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.gboxProducts = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.txtPoNo = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lblPoNo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblClearProducts = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtProdRefNoData = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.txtProductNameData = new Garrario.HelpDesk.UIControls.KSTextBoxReadOnly();
            this.lnkProducts = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lblProdRefNo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblProductName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBuild = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBuild = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.tabCustomer = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucCustomerCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.tabCompany = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucCompanyCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.pnlIssueTopLeft = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlIssueTop = new Garrario.HelpDesk.UIControls.KSPanel();
            this.splIssueVertical = new System.Windows.Forms.Splitter();
            this.pnlIssueTopRight = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlIssueBottom = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlFormButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.pbxTimer = new System.Windows.Forms.PictureBox();
            this.txtTSSeconds = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtTimeSpentTotal = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOverallTime = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblIssueTime = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlMain = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tabctrlIssue = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splMainHorizontal = new System.Windows.Forms.Splitter();
            this.pnlTop = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlIssueCustomer = new Garrario.HelpDesk.UIControls.KSPanel();
            this.splIssueHorizontal = new System.Windows.Forms.Splitter();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTools = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnEmailUserTool = new System.Windows.Forms.Button();
            this.btnAddToKBTool = new System.Windows.Forms.Button();
            this.btnCompleteTool = new System.Windows.Forms.Button();
            this.btnDeleteTool = new System.Windows.Forms.Button();
            this.btnSaveTool = new System.Windows.Forms.Button();
            this.btnIssueFolder = new System.Windows.Forms.Button();
            this.btnIssueReport = new System.Windows.Forms.Button();
            this.imglistImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolInsertTStamp = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.timerTimeSpent = new System.Windows.Forms.Timer(this.components);
            this.lblDays = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDays = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtHours = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblMinutes = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblHours = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlMenu = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlMenuTime = new Garrario.HelpDesk.UIControls.KSPanel();
            ((System.ComponentModel.ISupportInitialize)(this.calResolvedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calDateDue)).BeginInit();
            this.tabDescription.SuspendLayout();
            this.tabResolution.SuspendLayout();
            this.tabCustomFields.SuspendLayout();
            this.pnlCustomFields.SuspendLayout();
            this.tabHistory.SuspendLayout();
            this.pnlgrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            this.tabAttachments.SuspendLayout();
            this.tabAsset.SuspendLayout();
            this.tabProductContract.SuspendLayout();
            this.gboxContracts.SuspendLayout();
            this.gboxProducts.SuspendLayout();
            this.tabCustomer.SuspendLayout();
            this.tabCompany.SuspendLayout();
            this.pnlIssueTopLeft.SuspendLayout();
            this.pnlIssueTop.SuspendLayout();
            this.pnlIssueTopRight.SuspendLayout();
            this.pnlIssueBottom.SuspendLayout();
            this.pnlFormButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTimer)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlIssue)).BeginInit();
            this.tabctrlIssue.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlIssueCustomer.SuspendLayout();
            this.pnlTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolInsertTStamp)).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.pnlMenuTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblResolvedOn
            // 
            this.lblResolvedOn.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblResolvedOn, fieldData1);
            this.lblResolvedOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolvedOn.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblResolvedOn.Location = new System.Drawing.Point(224, 8);
            this.lblResolvedOn.Name = "lblResolvedOn";
            this.SetPropertyConstraints(this.lblResolvedOn, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblResolvedOn.Size = new System.Drawing.Size(112, 15);
            this.lblResolvedOn.TabIndex = 26;
            this.lblResolvedOn.Text = "ResOn";
            this.lblResolvedOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calResolvedOn
            // 
            this.calResolvedOn.AllowDragScroll = true;
            this.calResolvedOn.AllowMonthSelection = true;
            this.calResolvedOn.BackColor = System.Drawing.SystemColors.Window;
            fieldData1.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            System.Windows.Forms.Control[] controls1 = new System.Windows.Forms.Control[2];
            controls1[0] = this.lblResolvedOn;
            controls1[1] = this.calResolvedOn;
            fieldData1.ControlOrder = controls1;
            fieldData1.Text = "Date Resolved";
            this.SetControlField(this.calResolvedOn, fieldData1);
            this.calResolvedOn.DateButtonAreaVisible = false;
            this.calResolvedOn.DropDownAlignRight = false;
            this.calResolvedOn.Format = "";
            this.calResolvedOn.Location = new System.Drawing.Point(344, 5);
            this.calResolvedOn.Name = "calResolvedOn";
            this.calResolvedOn.NonAutoSizeHeight = 23;
            this.calResolvedOn.NullDateLabel = "";
            this.SetPropertyConstraints(this.calResolvedOn, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.calResolvedOn.Size = new System.Drawing.Size(152, 21);
            this.calResolvedOn.TabIndex = 27;
            this.calResolvedOn.TrailingDaysVisible = false;
            this.calResolvedOn.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.calResolvedOn.Value = new System.DateTime(2005, 3, 14, 0, 0, 0, 0);
            // 
            // lnkAsset
            // 
            this.lnkAsset.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lnkAsset, fieldData2);
            this.lnkAsset.ForeColor = System.Drawing.Color.Blue;
            this.lnkAsset.LinkColor = System.Drawing.Color.Blue;
            this.lnkAsset.Location = new System.Drawing.Point(0, 11);
            this.lnkAsset.Name = "lnkAsset";
            this.SetPropertyConstraints(this.lnkAsset, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lnkAsset.Size = new System.Drawing.Size(88, 15);
            this.lnkAsset.TabIndex = 38;
            this.lnkAsset.TabStop = true;
            this.lnkAsset.Text = "AT";
            this.lnkAsset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssetName
            // 
            this.txtAssetName.BackColor = System.Drawing.Color.Gainsboro;
            this.SetControlField(this.txtAssetName, fieldData2);
            this.txtAssetName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetName.Location = new System.Drawing.Point(96, 8);
            this.txtAssetName.Name = "txtAssetName";
            this.SetPropertyConstraints(this.txtAssetName, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.txtAssetName.ReadOnly = true;
            this.txtAssetName.Size = new System.Drawing.Size(286, 20);
            this.txtAssetName.TabIndex = 83;
            // 
            // lblViewAsset
            // 
            this.lblViewAsset.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblViewAsset, fieldData2);
            this.lblViewAsset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblViewAsset.Enabled = false;
            this.lblViewAsset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewAsset.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblViewAsset.Image = DefaultImages.Edit;
            this.lblViewAsset.Location = new System.Drawing.Point(388, 10);
            this.lblViewAsset.Name = "lblViewAsset";
            this.SetPropertyConstraints(this.lblViewAsset, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.BackColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Font | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ForeColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Width);
            this.lblViewAsset.Size = new System.Drawing.Size(16, 16);
            this.lblViewAsset.TabIndex = 89;
            this.ttToolTip.SetToolTip(this.lblViewAsset, "View");
            // 
            // lblRemoveAsset
            // 
            this.lblRemoveAsset.BackColor = System.Drawing.Color.Transparent;
            System.Windows.Forms.Control[] controls2 = new System.Windows.Forms.Control[4];
            controls2[0] = this.lnkAsset;
            controls2[1] = this.txtAssetName;
            controls2[2] = this.lblViewAsset;
            controls2[3] = this.lblRemoveAsset;
            fieldData2.ControlOrder = controls2;
            fieldData2.Text = "Asset";
            this.SetControlField(this.lblRemoveAsset, fieldData2);
            this.lblRemoveAsset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemoveAsset.Enabled = false;
            this.lblRemoveAsset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoveAsset.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblRemoveAsset.Image = DefaultImages.Clear;
            this.lblRemoveAsset.Location = new System.Drawing.Point(410, 11);
            this.lblRemoveAsset.Name = "lblRemoveAsset";
            this.SetPropertyConstraints(this.lblRemoveAsset, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.BackColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Font | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ForeColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Width);
            this.lblRemoveAsset.Size = new System.Drawing.Size(16, 16);
            this.lblRemoveAsset.TabIndex = 90;
            this.ttToolTip.SetToolTip(this.lblRemoveAsset, "Remove");
            // 
            // lblAssetTag
            // 
            this.lblAssetTag.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblAssetTag, fieldData3);
            this.lblAssetTag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetTag.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblAssetTag.Location = new System.Drawing.Point(0, 37);
            this.lblAssetTag.Name = "lblAssetTag";
            this.SetPropertyConstraints(this.lblAssetTag, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblAssetTag.Size = new System.Drawing.Size(88, 15);
            this.lblAssetTag.TabIndex = 73;
            this.lblAssetTag.Text = "AT Tag";
            this.lblAssetTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssetTag
            // 
            this.txtAssetTag.BackColor = System.Drawing.Color.Gainsboro;
            System.Windows.Forms.Control[] controls3 = new System.Windows.Forms.Control[2];
            controls3[0] = this.lblAssetTag;
            controls3[1] = this.txtAssetTag;
            fieldData3.ControlOrder = controls3;
            fieldData3.Text = "Tag";
            this.SetControlField(this.txtAssetTag, fieldData3);
            this.txtAssetTag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetTag.Location = new System.Drawing.Point(96, 34);
            this.txtAssetTag.Name = "txtAssetTag";
            this.SetPropertyConstraints(this.txtAssetTag, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.txtAssetTag.ReadOnly = true;
            this.txtAssetTag.Size = new System.Drawing.Size(286, 20);
            this.txtAssetTag.TabIndex = 88;
            // 
            // lblAssetType
            // 
            this.lblAssetType.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblAssetType, fieldData4);
            this.lblAssetType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetType.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblAssetType.Location = new System.Drawing.Point(0, 64);
            this.lblAssetType.Name = "lblAssetType";
            this.SetPropertyConstraints(this.lblAssetType, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblAssetType.Size = new System.Drawing.Size(88, 15);
            this.lblAssetType.TabIndex = 75;
            this.lblAssetType.Text = "At Type";
            this.lblAssetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssetType
            // 
            this.txtAssetType.BackColor = System.Drawing.Color.Gainsboro;
            System.Windows.Forms.Control[] controls4 = new System.Windows.Forms.Control[2];
            controls4[0] = this.lblAssetType;
            controls4[1] = this.txtAssetType;
            fieldData4.ControlOrder = controls4;
            fieldData4.Text = "Type";
            this.SetControlField(this.txtAssetType, fieldData4);
            this.txtAssetType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetType.Location = new System.Drawing.Point(96, 61);
            this.txtAssetType.Name = "txtAssetType";
            this.SetPropertyConstraints(this.txtAssetType, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.txtAssetType.ReadOnly = true;
            this.txtAssetType.Size = new System.Drawing.Size(286, 20);
            this.txtAssetType.TabIndex = 87;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblManufacturer, fieldData5);
            this.lblManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblManufacturer.Location = new System.Drawing.Point(0, 91);
            this.lblManufacturer.Name = "lblManufacturer";
            this.SetPropertyConstraints(this.lblManufacturer, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblManufacturer.Size = new System.Drawing.Size(88, 15);
            this.lblManufacturer.TabIndex = 77;
            this.lblManufacturer.Text = "Manufacturer--";
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.BackColor = System.Drawing.Color.Gainsboro;
            System.Windows.Forms.Control[] controls5 = new System.Windows.Forms.Control[2];
            controls5[0] = this.lblManufacturer;
            controls5[1] = this.txtManufacturer;
            fieldData5.ControlOrder = controls5;
            fieldData5.Text = "Manufacturer";
            this.SetControlField(this.txtManufacturer, fieldData5);
            this.txtManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManufacturer.Location = new System.Drawing.Point(96, 88);
            this.txtManufacturer.Name = "txtManufacturer";
            this.SetPropertyConstraints(this.txtManufacturer, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.txtManufacturer.ReadOnly = true;
            this.txtManufacturer.Size = new System.Drawing.Size(286, 20);
            this.txtManufacturer.TabIndex = 86;
            // 
            // lblAssetOwner
            // 
            this.lblAssetOwner.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblAssetOwner, fieldData6);
            this.lblAssetOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetOwner.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblAssetOwner.Location = new System.Drawing.Point(0, 118);
            this.lblAssetOwner.Name = "lblAssetOwner";
            this.SetPropertyConstraints(this.lblAssetOwner, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblAssetOwner.Size = new System.Drawing.Size(88, 15);
            this.lblAssetOwner.TabIndex = 79;
            this.lblAssetOwner.Text = "Owner--";
            this.lblAssetOwner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssetOwner
            // 
            this.txtAssetOwner.BackColor = System.Drawing.Color.Gainsboro;
            System.Windows.Forms.Control[] controls6 = new System.Windows.Forms.Control[2];
            controls6[0] = this.lblAssetOwner;
            controls6[1] = this.txtAssetOwner;
            fieldData6.ControlOrder = controls6;
            fieldData6.Text = "Owner";
            this.SetControlField(this.txtAssetOwner, fieldData6);
            this.txtAssetOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetOwner.Location = new System.Drawing.Point(96, 115);
            this.txtAssetOwner.Name = "txtAssetOwner";
            this.SetPropertyConstraints(this.txtAssetOwner, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.txtAssetOwner.ReadOnly = true;
            this.txtAssetOwner.Size = new System.Drawing.Size(286, 20);
            this.txtAssetOwner.TabIndex = 85;
            // 
            // lblModel
            // 
            this.lblModel.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblModel, fieldData7);
            this.lblModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblModel.Location = new System.Drawing.Point(0, 145);
            this.lblModel.Name = "lblModel";
            this.SetPropertyConstraints(this.lblModel, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblModel.Size = new System.Drawing.Size(88, 15);
            this.lblModel.TabIndex = 81;
            this.lblModel.Text = "Model--";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssetModel
            // 
            this.txtAssetModel.BackColor = System.Drawing.Color.Gainsboro;
            System.Windows.Forms.Control[] controls7 = new System.Windows.Forms.Control[2];
            controls7[0] = this.lblModel;
            controls7[1] = this.txtAssetModel;
            fieldData7.ControlOrder = controls7;
            fieldData7.Text = "Model";
            this.SetControlField(this.txtAssetModel, fieldData7);
            this.txtAssetModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetModel.Location = new System.Drawing.Point(96, 142);
            this.txtAssetModel.Name = "txtAssetModel";
            this.SetPropertyConstraints(this.txtAssetModel, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.txtAssetModel.ReadOnly = true;
            this.txtAssetModel.Size = new System.Drawing.Size(286, 20);
            this.txtAssetModel.TabIndex = 84;
            // 
            // lnkCompany
            // 
            this.lnkCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lnkCompany.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            this.SetControlField(this.lnkCompany, fieldData8);
            this.lnkCompany.ForeColor = System.Drawing.Color.Blue;
            this.lnkCompany.LinkColor = System.Drawing.Color.Blue;
            this.lnkCompany.Location = new System.Drawing.Point(0, 45);
            this.lnkCompany.Name = "lnkCompany";
            this.SetPropertyConstraints(this.lnkCompany, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lnkCompany.Size = new System.Drawing.Size(80, 16);
            this.lnkCompany.TabIndex = 2;
            this.lnkCompany.TabStop = true;
            this.lnkCompany.Text = "Company";
            this.lnkCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csbCompany
            // 
            this.csbCompany.AutoSize = true;
            this.csbCompany.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.csbCompany.BackColor = System.Drawing.Color.White;
            this.csbCompany.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            fieldData8.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company;
            System.Windows.Forms.Control[] controls8 = new System.Windows.Forms.Control[4];
            controls8[0] = this.lnkCompany;
            controls8[1] = this.csbCompany;
            controls8[2] = this.lblViewCompany;
            controls8[3] = this.lblClearCompany;
            fieldData8.ControlOrder = controls8;
            fieldData8.Text = "Company";
            this.SetControlField(this.csbCompany, fieldData8);
            this.csbCompany.DisplayMember = null;
            this.csbCompany.DropDownButtonVisible = true;
            this.csbCompany.Location = new System.Drawing.Point(88, 45);
            this.csbCompany.Margin = new System.Windows.Forms.Padding(0);
            this.csbCompany.Name = "csbCompany";
            this.csbCompany.PromptText = "";
            this.SetPropertyConstraints(this.csbCompany, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.csbCompany.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.csbCompany.SearchDelegate = null;
            this.csbCompany.SearchText = "";
            this.csbCompany.SelectedID = 0;
            this.csbCompany.Size = new System.Drawing.Size(148, 20);
            this.csbCompany.SummaryHeadings = new string[0];
            this.csbCompany.TabIndex = 3;
            this.csbCompany.ValueMember = null;
            // 
            // lblViewCompany
            // 
            this.lblViewCompany.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblViewCompany, fieldData8);
            this.lblViewCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblViewCompany.Enabled = false;
            this.lblViewCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewCompany.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblViewCompany.Image = DefaultImages.Edit;
            this.lblViewCompany.Location = new System.Drawing.Point(242, 47);
            this.lblViewCompany.Name = "lblViewCompany";
            this.SetPropertyConstraints(this.lblViewCompany, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.BackColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Font | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ForeColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Width);
            this.lblViewCompany.Size = new System.Drawing.Size(16, 16);
            this.lblViewCompany.TabIndex = 69;
            // 
            // lblClearCompany
            // 
            this.lblClearCompany.BackColor = System.Drawing.Color.Transparent;
            this.SetControlField(this.lblClearCompany, fieldData8);
            this.lblClearCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearCompany.Enabled = false;
            this.lblClearCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClearCompany.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblClearCompany.Image = DefaultImages.Clear;
            this.lblClearCompany.Location = new System.Drawing.Point(264, 47);
            this.lblClearCompany.Name = "lblClearCompany";
            this.SetPropertyConstraints(this.lblClearCompany, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.BackColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Font | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ForeColor | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Width);
            this.lblClearCompany.Size = new System.Drawing.Size(16, 16);
            this.lblClearCompany.TabIndex = 70;
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            fieldData9.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            System.Windows.Forms.Control[] controls9 = new System.Windows.Forms.Control[2];
            controls9[0] = this.lblLocation;
            controls9[1] = this.cboLocation;
            fieldData9.ControlOrder = controls9;
            fieldData9.Text = "Location";
            this.SetControlField(this.lblLocation, fieldData9);
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblLocation.Location = new System.Drawing.Point(15, 75);
            this.lblLocation.Name = "lblLocation";
            this.SetPropertyConstraints(this.lblLocation, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblLocation.Size = new System.Drawing.Size(67, 16);
            this.lblLocation.TabIndex = 4;
            this.lblLocation.Text = "Loc";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboLocation
            // 
            this.cboLocation.BackColor = System.Drawing.Color.White;
            this.SetControlField(this.cboLocation, fieldData9);
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.Location = new System.Drawing.Point(88, 72);
            this.cboLocation.Name = "cboLocation";
            this.SetPropertyConstraints(this.cboLocation, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.cboLocation.Size = new System.Drawing.Size(150, 22);
            this.cboLocation.TabIndex = 5;
            // 
            // lblDepartment
            // 
            this.lblDepartment.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            fieldData10.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            System.Windows.Forms.Control[] controls10 = new System.Windows.Forms.Control[2];
            controls10[0] = this.lblDepartment;
            controls10[1] = this.cboDepartment;
            fieldData10.ControlOrder = controls10;
            fieldData10.Text = "Department";
            this.SetControlField(this.lblDepartment, fieldData10);
            this.lblDepartment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblDepartment.Location = new System.Drawing.Point(15, 105);
            this.lblDepartment.Name = "lblDepartment";
            this.SetPropertyConstraints(this.lblDepartment, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblDepartment.Size = new System.Drawing.Size(67, 16);
            this.lblDepartment.TabIndex = 6;
            this.lblDepartment.Text = "Deptt";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDepartment
            // 
            this.cboDepartment.BackColor = System.Drawing.Color.White;
            this.SetControlField(this.cboDepartment, fieldData10);
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDepartment.Location = new System.Drawing.Point(88, 103);
            this.cboDepartment.Name = "cboDepartment";
            this.SetPropertyConstraints(this.cboDepartment, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Border | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Height | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.HorizontalTextAlignment | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.VerticalTextAlignment);
            this.cboDepartment.Size = new System.Drawing.Size(150, 22);
            this.cboDepartment.TabIndex = 7;
            // 
            // lblEmail
            // 
            this.lblEmail.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            fieldData11.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Contact;
            System.Windows.Forms.Control[] controls11 = new System.Windows.Forms.Control[2];
            controls11[0] = this.lblEmail;
            controls11[1] = this.lnkEmail;
            fieldData11.ControlOrder = controls11;
            fieldData11.Text = "Email";
            this.SetControlField(this.lblEmail, fieldData11);
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblEmail.Location = new System.Drawing.Point(5, 159);
            this.lblEmail.Name = "lblEmail";
            this.SetPropertyConstraints(this.lblEmail, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblEmail.Size = new System.Drawing.Size(77, 16);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "Eml";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnkEmail
            // 
            this.lnkEmail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SetControlField(this.lnkEmail, fieldData11);
            this.lnkEmail.Location = new System.Drawing.Point(88, 159);
            this.lnkEmail.Name = "lnkEmail";
            this.SetPropertyConstraints(this.lnkEmail, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lnkEmail.Size = new System.Drawing.Size(150, 16);
            this.lnkEmail.TabIndex = 11;
            // 
            // lblPhone
            // 
            this.lblPhone.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            fieldData12.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            System.Windows.Forms.Control[] controls12 = new System.Windows.Forms.Control[2];
            controls12[0] = this.lblPhone;
            controls12[1] = this.txtPhone;
            fieldData12.ControlOrder = controls12;
            fieldData12.Text = "Phone";
            this.SetControlField(this.lblPhone, fieldData12);
            this.lblPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblPhone.Location = new System.Drawing.Point(10, 131);
            this.lblPhone.Name = "lblPhone";
            this.SetPropertyConstraints(this.lblPhone, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lblPhone.Size = new System.Drawing.Size(72, 16);
            this.lblPhone.TabIndex = 8;
            this.lblPhone.Text = "Ph";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.SetControlField(this.txtPhone, fieldData12);
            this.txtPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(88, 133);
            this.txtPhone.MaxLength = 64;
            this.txtPhone.Name = "txtPhone";
            this.SetPropertyConstraints(this.txtPhone, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.None);
            this.txtPhone.Size = new System.Drawing.Size(150, 20);
            this.txtPhone.TabIndex = 9;
            // 
            // lnkRelatedIssues
            // 
            this.lnkRelatedIssues.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            fieldData13.Category = Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Issue;
            System.Windows.Forms.Control[] controls13 = new System.Windows.Forms.Control[1];
            controls13[0] = this.lnkRelatedIssues;
            fieldData13.ControlOrder = controls13;
            fieldData13.Text = "Related Issues";
            this.SetControlField(this.lnkRelatedIssues, fieldData13);
            this.lnkRelatedIssues.ForeColor = System.Drawing.Color.Blue;
            this.lnkRelatedIssues.LinkColor = System.Drawing.Color.Blue;
            this.lnkRelatedIssues.Location = new System.Drawing.Point(309, 190);
            this.lnkRelatedIssues.Name = "lnkRelatedIssues";
            this.SetPropertyConstraints(this.lnkRelatedIssues, Garrario.HelpDesk.Setup.Customization.PropertyConstraints.ReadOnly | Garrario.HelpDesk.Setup.Customization.PropertyConstraints.Required);
            this.lnkRelatedIssues.Size = new System.Drawing.Size(134, 16);
            this.lnkRelatedIssues.TabIndex = 38;
            this.lnkRelatedIssues.TabStop = true;
            this.lnkRelatedIssues.Text = "RelIssues";
            this.lnkRelatedIssues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDependent
            // 
            this.chkDependent.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
	}
}
