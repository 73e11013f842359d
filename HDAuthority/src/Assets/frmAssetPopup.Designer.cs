using Infragistics.Win;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using System.Drawing;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Assets
{


    public partial class frmAssetPopup : CustomizableLayout
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FieldData departmentFieldData = new FieldData();
            FieldData launchDARemoteFieldData = new FieldData();
            FieldData inactiveFieldData = new FieldData();
            FieldData locationFieldData = new FieldData();
            FieldData customerFieldData = new FieldData();
            FieldData companyFieldData = new FieldData();
            FieldData assignToFieldData = new FieldData();
            FieldData historyFieldData = new FieldData();
            FieldData assetTagFieldData = new FieldData();
            FieldData assetNameFieldData = new FieldData();
            FieldData assetTypeFieldData = new FieldData();
            FieldData remoteControlFieldData = new FieldData();
            this.cboDepartment = new KSComboBox();
            this.lblDepartment = new KSLabel();
            this.lnkLaunchDARemote = new KSLinkLabel();
            this.chkInactive = new KSCheckBox();
            this.lblLocation = new KSLabel();
            this.cboLocation = new KSComboBox();
            this.lnkCustomer = new KSLinkLabel();
            this.txtCustomerName = new KSTextBoxReadOnly();
            this.lblViewCustomer = new KSLabel();
            this.lblClearCustomer = new KSLabel();
            this.lnkCompany = new KSLinkLabel();
            this.txtCompanyName = new KSTextBoxReadOnly();
            this.lblViewCompany = new KSLabel();
            this.lblClearCompany = new KSLabel();
            this.lblAssignTo = new KSLabel();
            this.cboAssignTo = new KSComboBox();
            this.lblIssueHistory = new KSLabel();
            this.cboIssue = new KSComboBox();
            this.btnGo = new KSButton();
            this.lblAssetTag = new KSLabel();
            this.txtAssetTag = new KSTextBox();
            this.lblAssetName = new KSLabel();
            this.txtAssetDescription = new KSTextBox();
            this.lblAssetType = new KSLabel();
            this.cboAssetType = new KSComboBox();
            this.chkEnableDA = new KSCheckBox();
            this.txtRemoteControlName = new KSTextBox();
            this.lblComments = new KSLabel();
            this.txtComments = new KSTextBox();
            this.lblPurchaseOrderNumber = new KSLabel();
            this.txtPurchaseOrderNumber = new KSTextBox();
            this.lblVendor = new KSLabel();
            this.cboVendorName = new KSComboBox();
            this.lblModel = new KSLabel();
            this.cboModelName = new KSComboBox();
            this.lblPrice = new KSLabel();
            this.txtPrice = new KSTextBox();
            this.lblManufacturer = new KSLabel();
            this.cboManufacturerName = new KSComboBox();
            this.lblDatePurchased = new KSLabel();
            this.dtDatePurchase = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblSerialNumber = new KSLabel();
            this.txtSerialNumber = new KSTextBox();
            this.lblPartNumber = new KSLabel();
            this.txtPartNumber = new KSTextBox();
            this.tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panGeneral = new KSPanel();
            this.grpAsset1 = new KSGroupBox();
            this.pnlGeneralFields = new System.Windows.Forms.Panel();
            this.tabCustomFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panCustomFields = new KSPanel();
            this.grpAssetType = new KSGroupBox();
            this.ucAssetTypeCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.grpAsset = new KSGroupBox();
            this.ucAssetCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.tabAttachment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucAttachments = new Garrario.HelpDesk.UserControls.Attachments();
            this.tabAudit = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlAudit = new KSPanel();
            this.lblAuditDetails = new KSLabel();
            this.lblOSVersion = new KSLabel();
            this.lnkTrackChanges = new KSLinkLabel();
            this.lblOperatingSystem = new KSLabel();
            this.txtLastBooted = new KSTextBox();
            this.lblRegisteredOwner = new KSLabel();
            this.txtOSVersion = new KSTextBox();
            this.lblLastLoggedOnUser = new KSLabel();
            this.txtLastLoggedOnUser = new KSTextBox();
            this.lblRegisteredCompany = new KSLabel();
            this.txtOperatingSystem = new KSTextBox();
            this.lblLastBooted = new KSLabel();
            this.txtOSBuild = new KSTextBox();
            this.lblTimeZone = new KSLabel();
            this.txtRegisteredCompany = new KSTextBox();
            this.lblLastAudited = new KSLabel();
            this.txtRegisteredOwner = new KSTextBox();
            this.lblOSBuild = new KSLabel();
            this.txtTimeZone = new KSTextBox();
            this.txtLastAudited = new KSTextBox();
            this.tabSystem = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.scSystem = new System.Windows.Forms.SplitContainer();
            this.tvSystem = new KSTreeView();
            this.pnlSystem = new KSPanel();
            this.lblSystemInfoPrompt = new KSLabel();
            this.dgScreenSavers = new KSDataGrid();
            this.dgDomainLogons = new KSDataGrid();
            this.txtSystemInformation = new KSTextBox();
            this.lblSystemInformation = new KSLabel();
            this.dgUserAccounts = new KSDataGrid();
            this.dgSystemAccounts = new KSDataGrid();
            this.tabHardware = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.scHardware = new System.Windows.Forms.SplitContainer();
            this.tvHardware = new KSTreeView();
            this.lblHardwarePrompt = new KSLabel();
            this.pnlHardwareMemory = new KSPanel();
            this.pnlPageFile = new KSPanel();
            this.lblPageFileHeading = new KSLabel();
            this.pbPageFile = new KSPictureBox();
            this.pnlVirtualMemory = new KSPanel();
            this.lblVirtualMemoryHeading = new KSLabel();
            this.pbVirtualMemory = new KSPictureBox();
            this.pnlRAM = new KSPanel();
            this.lblUsedSlotsValue = new KSLabel();
            this.lblTotalSlotsValue = new KSLabel();
            this.lblUsedSlots = new KSLabel();
            this.lblTotalSlots = new KSLabel();
            this.lblRAMHeading = new KSLabel();
            this.pbPhysicalMemory = new KSPictureBox();
            this.pnlHardwareDiskDrive = new KSPanel();
            this.pbHardDrive = new KSPictureBox();
            this.txtDriveSerialNumber = new KSTextBox();
            this.txtDriveTotalFiles = new KSTextBox();
            this.txtDriveFileSystem = new KSTextBox();
            this.txtDriveTotalFolders = new KSTextBox();
            this.txtDriveLetter = new KSTextBox();
            this.lblDriveSerialNumber = new KSLabel();
            this.lblDriveTotalFolders = new KSLabel();
            this.lblDriveTotalFiles = new KSLabel();
            this.lblDriveFileSystem = new KSLabel();
            this.lblDriveLetter = new KSLabel();
            this.pnlHardwareBIOS = new KSPanel();
            this.txtBIOSReleaseDate = new KSTextBox();
            this.txtBIOSMinorVersion = new KSTextBox();
            this.txtBIOSMajorVersion = new KSTextBox();
            this.txtBIOSVersion = new KSTextBox();
            this.txtBIOSName = new KSTextBox();
            this.lblBIOSName = new KSLabel();
            this.lblBIOSMinorVersion = new KSLabel();
            this.lblBIOSVersion = new KSLabel();
            this.lblBIOSReleaseDate = new KSLabel();
            this.lblBIOSMajorVersion = new KSLabel();
            this.pnlHardware = new KSPanel();
            this.txtHardwareModel = new KSTextBox();
            this.txtHardwareType = new KSTextBox();
            this.txtHardwareRevision = new KSTextBox();
            this.txtHardwareManufacturer = new KSTextBox();
            this.txtHardwareCapacity = new KSTextBox();
            this.txtHardwareBaseModel = new KSTextBox();
            this.txtHardwareComputerSpecificInfo = new KSTextBox();
            this.txtHardwareMasterInfo = new KSTextBox();
            this.lblHardwareType = new KSLabel();
            this.lblHardwareComputerSpecificInfo = new KSLabel();
            this.lblHardwareModel = new KSLabel();
            this.lblHardwareBaseModel = new KSLabel();
            this.lblHardwareMasterInfo = new KSLabel();
            this.lblHardwareRevision = new KSLabel();
            this.lblHardwareManufacturer = new KSLabel();
            this.lblHardwareCapacity = new KSLabel();
            this.tabSoftware = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.scSoftware = new System.Windows.Forms.SplitContainer();
            this.tvSoftware = new KSTreeView();
            this.lblSoftwarePrompt = new KSLabel();
            this.pnlSoftware = new KSPanel();
            this.dgProductKeys = new KSDataGrid();
            this.chkLicenseAwareness = new KSCheckBox();
            this.txtSoftwareName = new KSTextBox();
            this.txtSoftwareVersion = new KSTextBox();
            this.txtSoftwareManufacturer = new KSTextBox();
            this.lblSoftwareVersion = new KSLabel();
            this.lblSoftwareName = new KSLabel();
            this.lblSoftwareManufacturer = new KSLabel();
            this.lblSoftwareDetails = new KSLabel();
            this.dgHotfixes = new KSDataGrid();
            this.tabFiles = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFiles = new KSPanel();
            this.dgFileDetails = new KSDataGrid();
            this.txtFileName = new KSTextBox();
            this.btnFileSearchReset = new KSButton();
            this.btnFileSearch = new KSButton();
            this.lblSearchNote = new KSLabel();
            this.lblFilename = new KSLabel();
            this.tabLease = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpLeaseDetails = new KSGroupBox();
            this.txtLeasePaymentFrequency = new KSTextBox();
            this.txtLeasePaymentAmount = new KSTextBox();
            this.txtLeasingCompany = new KSTextBox();
            this.calLeaseEndDate = new KSCalendarCombo();
            this.calLeaseStartDate = new KSCalendarCombo();
            this.lblLeaseStartDate = new KSLabel();
            this.lblLeaseEndDate = new KSLabel();
            this.lblPaymentFrequency = new KSLabel();
            this.lblLeasePaymentAmount = new KSLabel();
            this.lblLeasingCompany = new KSLabel();
            this.ilsAttachment = new System.Windows.Forms.ImageList(this.components);
            this.btnOk = new KSButton();
            this.btnCancel = new KSButton();
            this.ttToolTip = new ToolTip(this.components);
            this.btnDAAssetReport = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabctrlAsset = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splMain = new System.Windows.Forms.Splitter();
            this.pnlAssetCommonFields = new System.Windows.Forms.Panel();
            this.lblDAAssetDetails = new KSLabel();
            this.lblMandatoryName = new KSLabel();
            this.btnSummaryReport = new KSButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtDatePurchase)).BeginInit();
            this.tabGeneral.SuspendLayout();
            this.panGeneral.SuspendLayout();
            this.grpAsset1.SuspendLayout();
            this.pnlGeneralFields.SuspendLayout();
            this.tabCustomFields.SuspendLayout();
            this.panCustomFields.SuspendLayout();
            this.grpAssetType.SuspendLayout();
            this.grpAsset.SuspendLayout();
            this.tabAttachment.SuspendLayout();
            this.tabAudit.SuspendLayout();
            this.pnlAudit.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.scSystem.Panel1.SuspendLayout();
            this.scSystem.Panel2.SuspendLayout();
            this.scSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvSystem)).BeginInit();
            this.pnlSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScreenSavers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDomainLogons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUserAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSystemAccounts)).BeginInit();
            this.tabHardware.SuspendLayout();
            this.scHardware.Panel1.SuspendLayout();
            this.scHardware.Panel2.SuspendLayout();
            this.scHardware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvHardware)).BeginInit();
            this.pnlHardwareMemory.SuspendLayout();
            this.pnlPageFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPageFile)).BeginInit();
            this.pnlVirtualMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVirtualMemory)).BeginInit();
            this.pnlRAM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhysicalMemory)).BeginInit();
            this.pnlHardwareDiskDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHardDrive)).BeginInit();
            this.pnlHardwareBIOS.SuspendLayout();
            this.pnlHardware.SuspendLayout();
            this.tabSoftware.SuspendLayout();
            this.scSoftware.Panel1.SuspendLayout();
            this.scSoftware.Panel2.SuspendLayout();
            this.scSoftware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvSoftware)).BeginInit();
            this.pnlSoftware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHotfixes)).BeginInit();
            this.tabFiles.SuspendLayout();
            this.pnlFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFileDetails)).BeginInit();
            this.tabLease.SuspendLayout();
            this.grpLeaseDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calLeaseEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calLeaseStartDate)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlAsset)).BeginInit();
            this.tabctrlAsset.SuspendLayout();
            this.pnlAssetCommonFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboDepartment
            // 
            this.cboDepartment.BackColor = System.Drawing.Color.Gainsboro;
            this.SetControlField(this.cboDepartment, departmentFieldData);
            this.cboDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDepartment.Enabled = false;
            this.cboDepartment.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboDepartment.ForeColor = Color.Black;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.Location = new Point(472, 128);
            this.cboDepartment.Name = "cboDepartment";
            this.SetPropertyConstraints(this.cboDepartment, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
            this.cboDepartment.Size = new Size(168, 22);
            this.cboDepartment.TabIndex = 31;
            // 
            // lblDepartment
            // 
            this.lblDepartment.BackColor = Color.Transparent;
            departmentFieldData.ControlOrder = new Control[] { this.cboDepartment, this.lblDepartment };
            departmentFieldData.Text = "Department";
            this.SetControlField(this.lblDepartment, departmentFieldData);
            this.lblDepartment.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDepartment.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblDepartment.Location = new Point(378, 131);
            this.lblDepartment.Name = "lblDepartment";
            this.SetPropertyConstraints(this.lblDepartment, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblDepartment.Size = new Size(82, 15);
            this.lblDepartment.TabIndex = 32;
            this.lblDepartment.Text = "Department:";
            this.lblDepartment.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lnkLaunchDARemote
            // 
            launchDARemoteFieldData.ControlOrder = new Control[] { this.lnkLaunchDARemote };
            launchDARemoteFieldData.Text = "DA Remote Management";
            this.SetControlField(this.lnkLaunchDARemote, launchDARemoteFieldData);
            this.lnkLaunchDARemote.Location = new Point(85, 131);
            this.lnkLaunchDARemote.Name = "lnkLaunchDARemote";
            this.SetPropertyConstraints(this.lnkLaunchDARemote, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lnkLaunchDARemote.Size = new Size(287, 14);
            this.lnkLaunchDARemote.TabIndex = 5;
            this.lnkLaunchDARemote.TabStop = true;
            this.lnkLaunchDARemote.Text = "Launch Desktop Authority Remote Management";
            // 
            // chkInactive
            // 
            this.chkInactive.BackColor = Color.Transparent;
            inactiveFieldData.ControlOrder = new Control[] { this.chkInactive };
            inactiveFieldData.Text = "Inactive";
            this.SetControlField(this.chkInactive, inactiveFieldData);
            this.chkInactive.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkInactive.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkInactive.Location = new Point(472, 158);
            this.chkInactive.Margin = new Padding(4);
            this.chkInactive.Name = "chkInactive";
            this.SetPropertyConstraints(this.chkInactive, PropertyConstraints.Required);
            this.chkInactive.Size = new Size(72, 16);
            this.chkInactive.TabIndex = 16;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = false;
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = Color.Transparent;
            locationFieldData.ControlOrder = new Control[] { this.lblLocation, this.cboLocation };
            locationFieldData.Text = "Location";
            this.SetControlField(this.lblLocation, locationFieldData);
            this.lblLocation.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLocation.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblLocation.Location = new Point(360, 101);
            this.lblLocation.Margin = new Padding(8);
            this.lblLocation.Name = "lblLocation";
            this.SetPropertyConstraints(this.lblLocation, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblLocation.Size = new Size(100, 16);
            this.lblLocation.TabIndex = 28;
            this.lblLocation.Text = "Location:";
            this.lblLocation.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboLocation
            // 
            this.cboLocation.BackColor = Color.Gainsboro;
            this.SetControlField(this.cboLocation, locationFieldData);
            this.cboLocation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLocation.Enabled = false;
            this.cboLocation.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboLocation.Location = new Point(472, 99);
            this.cboLocation.Margin = new Padding(4);
            this.cboLocation.Name = "cboLocation";
            this.SetPropertyConstraints(this.cboLocation, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
            this.cboLocation.Size = new Size(168, 22);
            this.cboLocation.TabIndex = 15;
            // 
            // lnkCustomer
            // 
            this.SetControlField(this.lnkCustomer, customerFieldData);
            this.lnkCustomer.Enabled = false;
            this.lnkCustomer.LinkColor = Color.Blue;
            this.lnkCustomer.Location = new Point(352, 45);
            this.lnkCustomer.Margin = new Padding(8);
            this.lnkCustomer.Name = "lnkCustomer";
            this.SetPropertyConstraints(this.lnkCustomer, PropertyConstraints.Required);
            this.lnkCustomer.Size = new Size(108, 16);
            this.lnkCustomer.TabIndex = 7;
            this.lnkCustomer.TabStop = true;
            this.lnkCustomer.Text = "Customer:";
            this.lnkCustomer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = Color.Gainsboro;
            customerFieldData.ControlOrder = new Control[] { this.lnkCustomer, this.txtCustomerName, this.lblViewCustomer, this.lblClearCustomer };
            customerFieldData.Text = "Customer";
            this.SetControlField(this.txtCustomerName, customerFieldData);
            this.txtCustomerName.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCustomerName.Location = new Point(472, 43);
            this.txtCustomerName.Margin = new Padding(4);
            this.txtCustomerName.Name = "txtCustomerName";
            this.SetPropertyConstraints(this.txtCustomerName, PropertyConstraints.ReadOnly | PropertyConstraints.VerticalTextAlignment);
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new Size(144, 20);
            this.txtCustomerName.TabIndex = 8;
            // 
            // lblViewCustomer
            // 
            this.lblViewCustomer.BackColor = Color.Transparent;
            this.SetControlField(this.lblViewCustomer, customerFieldData);
            this.lblViewCustomer.Cursor = Cursors.Hand;
            this.lblViewCustomer.Enabled = false;
            this.lblViewCustomer.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblViewCustomer.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblViewCustomer.Image = global::Garrario.HelpDesk.DefaultImages.Edit;
            this.lblViewCustomer.Location = new Point(624, 45);
            this.lblViewCustomer.Margin = new Padding(4);
            this.lblViewCustomer.Name = "lblViewCustomer";
            this.SetPropertyConstraints(this.lblViewCustomer, PropertyConstraints.BackColor | PropertyConstraints.Border | PropertyConstraints.Font | PropertyConstraints.ForeColor | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment | PropertyConstraints.Width);
            this.lblViewCustomer.Size = new Size(16, 16);
            this.lblViewCustomer.TabIndex = 9;
            // 
            // lblClearCustomer
            // 
            this.lblClearCustomer.BackColor = Color.Transparent;
            this.SetControlField(this.lblClearCustomer, customerFieldData);
            this.lblClearCustomer.Cursor = Cursors.Hand;
            this.lblClearCustomer.Enabled = false;
            this.lblClearCustomer.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClearCustomer.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblClearCustomer.Image = global::Garrario.HelpDesk.DefaultImages.Clear;
            this.lblClearCustomer.Location = new Point(647, 45);
            this.lblClearCustomer.Name = "lblClearCustomer";
            this.SetPropertyConstraints(this.lblClearCustomer, PropertyConstraints.BackColor | PropertyConstraints.Border | PropertyConstraints.Font | PropertyConstraints.ForeColor | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment | PropertyConstraints.Width);
            this.lblClearCustomer.Size = new Size(16, 16);
            this.lblClearCustomer.TabIndex = 10;
            // 
            // lnkCompany
            // 
            this.SetControlField(this.lnkCompany, companyFieldData);
            this.lnkCompany.Enabled = false;
            this.lnkCompany.LinkColor = Color.Blue;
            this.lnkCompany.Location = new Point(360, 73);
            this.lnkCompany.Margin = new Padding(8);
            this.lnkCompany.Name = "lnkCompany";
            this.SetPropertyConstraints(this.lnkCompany, PropertyConstraints.Required);
            this.lnkCompany.Size = new Size(100, 16);
            this.lnkCompany.TabIndex = 11;
            this.lnkCompany.TabStop = true;
            this.lnkCompany.Text = "Company:";
            this.lnkCompany.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = Color.Gainsboro;
            companyFieldData.ControlOrder = new Control[] { this.lnkCompany, this.txtCompanyName, this.lblViewCompany, this.lblClearCompany };
            companyFieldData.Text = "Company";
            this.SetControlField(this.txtCompanyName, companyFieldData);
            this.txtCompanyName.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCompanyName.Location = new Point(472, 71);
            this.txtCompanyName.Margin = new Padding(4);
            this.txtCompanyName.Name = "txtCompanyName";
            this.SetPropertyConstraints(this.txtCompanyName, PropertyConstraints.ReadOnly | PropertyConstraints.VerticalTextAlignment);
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new Size(144, 20);
            this.txtCompanyName.TabIndex = 12;
            // 
            // lblViewCompany
            // 
            this.lblViewCompany.BackColor = Color.Transparent;
            this.SetControlField(this.lblViewCompany, companyFieldData);
            this.lblViewCompany.Cursor = Cursors.Hand;
            this.lblViewCompany.Enabled = false;
            this.lblViewCompany.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblViewCompany.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblViewCompany.Image = global::Garrario.HelpDesk.DefaultImages.Edit;
            this.lblViewCompany.Location = new Point(624, 73);
            this.lblViewCompany.Margin = new Padding(4);
            this.lblViewCompany.Name = "lblViewCompany";
            this.SetPropertyConstraints(this.lblViewCompany, PropertyConstraints.BackColor | PropertyConstraints.Border | PropertyConstraints.Font | PropertyConstraints.ForeColor | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment | PropertyConstraints.Width);
            this.lblViewCompany.Size = new Size(16, 16);
            this.lblViewCompany.TabIndex = 13;
            // 
            // lblClearCompany
            // 
            this.lblClearCompany.BackColor = Color.Transparent;
            this.SetControlField(this.lblClearCompany, companyFieldData);
            this.lblClearCompany.Cursor = Cursors.Hand;
            this.lblClearCompany.Enabled = false;
            this.lblClearCompany.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClearCompany.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblClearCompany.Image = global::Garrario.HelpDesk.DefaultImages.Clear;
            this.lblClearCompany.Location = new Point(647, 73);
            this.lblClearCompany.Name = "lblClearCompany";
            this.SetPropertyConstraints(this.lblClearCompany, PropertyConstraints.BackColor | PropertyConstraints.Border | PropertyConstraints.Font | PropertyConstraints.ForeColor | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment | PropertyConstraints.Width);
            this.lblClearCompany.Size = new Size(16, 16);
            this.lblClearCompany.TabIndex = 14;
            // 
            // lblAssignTo
            // 
            this.lblAssignTo.BackColor = Color.Transparent;
            this.SetControlField(this.lblAssignTo, assignToFieldData);
            this.lblAssignTo.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAssignTo.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAssignTo.Location = new Point(368, 15);
            this.lblAssignTo.Margin = new Padding(8);
            this.lblAssignTo.Name = "lblAssignTo";
            this.SetPropertyConstraints(this.lblAssignTo, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblAssignTo.Size = new Size(92, 16);
            this.lblAssignTo.TabIndex = 20;
            this.lblAssignTo.Text = "Assign To";
            this.lblAssignTo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboAssignTo
            // 
            this.cboAssignTo.BackColor = Color.White;
            assignToFieldData.ControlOrder = new Control[] { this.lblAssignTo, this.cboAssignTo };
            assignToFieldData.Text = "Assign To";
            this.SetControlField(this.cboAssignTo, assignToFieldData);
            this.cboAssignTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAssignTo.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboAssignTo.Items.AddRange(new object[] { "", "Customer", "Company" });
            this.cboAssignTo.Location = new Point(472, 13);
            this.cboAssignTo.Margin = new Padding(4);
            this.cboAssignTo.Name = "cboAssignTo";
            this.SetPropertyConstraints(this.cboAssignTo, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
            this.cboAssignTo.Size = new Size(168, 22);
            this.cboAssignTo.TabIndex = 6;
            // 
            // lblIssueHistory
            // 
            this.lblIssueHistory.BackColor = Color.Transparent;
            this.SetControlField(this.lblIssueHistory, historyFieldData);
            this.lblIssueHistory.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblIssueHistory.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblIssueHistory.Location = new Point(8, 103);
            this.lblIssueHistory.Margin = new Padding(8);
            this.lblIssueHistory.Name = "lblIssueHistory";
            this.SetPropertyConstraints(this.lblIssueHistory, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblIssueHistory.Size = new Size(100, 16);
            this.lblIssueHistory.TabIndex = 4;
            this.lblIssueHistory.Text = "Issue History:";
            this.lblIssueHistory.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboIssue
            // 
            this.cboIssue.BackColor = Color.White;
            this.SetControlField(this.cboIssue, historyFieldData);
            this.cboIssue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIssue.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboIssue.Location = new Point(120, 101);
            this.cboIssue.Margin = new Padding(4);
            this.cboIssue.Name = "cboIssue";
            this.SetPropertyConstraints(this.cboIssue, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.cboIssue.Size = new Size(196, 22);
            this.cboIssue.TabIndex = 3;
            // 
            // btnGo
            // 
            this.btnGo.Appearance.BackColor = Color.FromArgb(246, 246, 243);
            this.btnGo.Appearance.ForeColor = Color.Black;
            this.btnGo.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            historyFieldData.ControlOrder = new Control[] { this.lblIssueHistory, this.cboIssue, this.btnGo };
            historyFieldData.Text = "History";
            this.SetControlField(this.btnGo, historyFieldData);
            this.btnGo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnGo.HotTrackAppearance.BackColor = Color.White;
            this.btnGo.HotTrackAppearance.BackColor2 = Color.FromArgb(255, 255, 192);
            this.btnGo.HotTrackAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnGo.HotTrackAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnGo.Location = new Point(324, 101);
            this.btnGo.Margin = new Padding(4);
            this.btnGo.Name = "btnGo";
            this.btnGo.PressedAppearance.BackColor = Color.WhiteSmoke;
            this.btnGo.PressedAppearance.BackColor2 = Color.FromArgb(255, 255, 192);
            this.btnGo.PressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnGo.PressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.SetPropertyConstraints(this.btnGo, PropertyConstraints.Border | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.btnGo.ShowOutline = false;
            this.btnGo.Size = new Size(32, 22);
            this.btnGo.TabIndex = 4;
            this.btnGo.Text = "Go";
            this.btnGo.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblAssetTag
            // 
            this.lblAssetTag.BackColor = Color.Transparent;
            this.SetControlField(this.lblAssetTag, assetTagFieldData);
            this.lblAssetTag.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAssetTag.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAssetTag.Location = new Point(8, 74);
            this.lblAssetTag.Margin = new Padding(8);
            this.lblAssetTag.Name = "lblAssetTag";
            this.SetPropertyConstraints(this.lblAssetTag, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblAssetTag.Size = new Size(100, 16);
            this.lblAssetTag.TabIndex = 2;
            this.lblAssetTag.Text = "Asset Tag:";
            this.lblAssetTag.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAssetTag
            // 
            this.txtAssetTag.BackColor = Color.White;
            assetTagFieldData.ControlOrder = new Control[] { this.lblAssetTag, this.txtAssetTag };
            assetTagFieldData.Text = "Tag";
            this.SetControlField(this.txtAssetTag, assetTagFieldData);
            this.txtAssetTag.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAssetTag.Location = new Point(120, 72);
            this.txtAssetTag.Margin = new Padding(4, 5, 4, 5);
            this.txtAssetTag.MaxLength = 64;
            this.txtAssetTag.Name = "txtAssetTag";
            this.SetPropertyConstraints(this.txtAssetTag, PropertyConstraints.VerticalTextAlignment);
            this.txtAssetTag.Size = new Size(196, 20);
            this.txtAssetTag.TabIndex = 2;
            // 
            // lblAssetName
            // 
            this.lblAssetName.BackColor = Color.Transparent;
            assetNameFieldData.ControlOrder = new Control[] { this.lblAssetName, this.txtAssetDescription };
            assetNameFieldData.Text = "Name";
            this.SetControlField(this.lblAssetName, assetNameFieldData);
            this.lblAssetName.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAssetName.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAssetName.Location = new Point(8, 15);
            this.lblAssetName.Margin = new Padding(8);
            this.lblAssetName.Name = "lblAssetName";
            this.SetPropertyConstraints(this.lblAssetName, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblAssetName.Size = new Size(100, 16);
            this.lblAssetName.TabIndex = 0;
            this.lblAssetName.Text = "Name:";
            this.lblAssetName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAssetDescription
            // 
            this.txtAssetDescription.BackColor = Color.White;
            this.SetControlField(this.txtAssetDescription, assetNameFieldData);
            this.txtAssetDescription.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAssetDescription.Location = new Point(120, 13);
            this.txtAssetDescription.Margin = new Padding(4);
            this.txtAssetDescription.MaxLength = 128;
            this.txtAssetDescription.Name = "txtAssetDescription";
            this.SetPropertyConstraints(this.txtAssetDescription, PropertyConstraints.ReadOnly | PropertyConstraints.Required | PropertyConstraints.VerticalTextAlignment);
            this.txtAssetDescription.Size = new Size(236, 20);
            this.txtAssetDescription.TabIndex = 0;
            // 
            // lblAssetType
            // 
            this.lblAssetType.BackColor = Color.Transparent;
            assetTypeFieldData.ControlOrder = new Control[] { this.lblAssetType, this.cboAssetType };
            assetTypeFieldData.Text = "Type";
            this.SetControlField(this.lblAssetType, assetTypeFieldData);
            this.lblAssetType.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAssetType.ForeColor = Color.FromArgb(82, 107, 165);
            this.lblAssetType.Location = new Point(8, 43);
            this.lblAssetType.Margin = new Padding(8);
            this.lblAssetType.Name = "lblAssetType";
            this.SetPropertyConstraints(this.lblAssetType, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
            this.lblAssetType.Size = new Size(100, 16);
            this.lblAssetType.TabIndex = 8;
            this.lblAssetType.Text = "Asset Type:";
            this.lblAssetType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboAssetType
            // 
            this.cboAssetType.BackColor = Color.White;
            this.SetControlField(this.cboAssetType, assetTypeFieldData);
            this.SetControlRequired(this.cboAssetType, true);
            this.cboAssetType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAssetType.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboAssetType.Location = new Point(120, 41);
            this.cboAssetType.Margin = new Padding(4);
            this.cboAssetType.Name = "cboAssetType";
            this.SetPropertyConstraints(this.cboAssetType, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
            this.cboAssetType.Size = new Size(196, 22);
            this.cboAssetType.TabIndex = 1;
            // 
            // chkEnableDA
            // 
            this.chkEnableDA.BackColor = Color.Transparent;
            this.chkEnableDA.CheckAlign = ContentAlignment.TopLeft;
            this.SetControlField(this.chkEnableDA, remoteControlFieldData);
            this.chkEnableDA.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkEnableDA.ForeColor = Color.FromArgb(82, 107, 165);
            this.chkEnableDA.Location = new Point(12, 134);
            this.chkEnableDA.Name = "chkEnableDA";
            this.SetPropertyConstraints(this.chkEnableDA, PropertyConstraints.Required);
            this.chkEnableDA.Size = new Size(132, 19);
            this.chkEnableDA.TabIndex = 4;
            this.chkEnableDA.Text = "Remote Control as";
            this.chkEnableDA.UseVisualStyleBackColor = true;
            // 
            // txtRemoteControlName
            // 
            this.txtRemoteControlName.BackColor = Color.White;
            remoteControlFieldData.ControlOrder = new Control[] { this.chkEnableDA, this.txtRemoteControlName };
            remoteControlFieldData.Text = "DA Remote Control";
            this.SetControlField(this.txtRemoteControlName, remoteControlFieldData);
            this.txtRemoteControlName.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRemoteControlName.Location = new Point(150, 134);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
