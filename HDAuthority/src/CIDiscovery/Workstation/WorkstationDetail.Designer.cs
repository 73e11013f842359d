namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
	partial class WorkstationDetail : MdiDialogBoxChildTemplate
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panGeneral = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpGeneral = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.grpGeneralInfo = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblTag = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtTag = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAsset = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAsset = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblLocation = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblDepartment = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboLocation = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.cboDepartment = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.grpCustomerInformation = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblExtension = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtExtension = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblEmail = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtEmail = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblZip = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtZip = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblState = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtState = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCity = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCity = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAddress2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAddress2 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAddress1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtAddress1 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.tabUserFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panUserFields = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ucWksCustomFields = new Garrario.HelpDesk.UserControls.CustomFields();
            this.tabHardware = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panHardware = new Garrario.HelpDesk.UIControls.KSPanel();
            this.spltContHardware = new System.Windows.Forms.SplitContainer();
            this.tvHardware = new Garrario.HelpDesk.UIControls.KSTreeView();
            this.panHardGeneral = new Garrario.HelpDesk.UIControls.KSPanel();
            this.txtTimeZone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSerialNo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSerialNo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUserID = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUserID = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOSRegdOwner = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOSRegdOwner = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOSRegdCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOSRegdCompany = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtManufacturer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOSVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOSVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOSBuild = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOSBuild = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtOpSys = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblLastBooted = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtLastBooted = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblLastAudited = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtLastAudited = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtComputerName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOpSys = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblComputerName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTimeZone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panHardBIOS = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblBiosWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosReleaseDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosReleaseDate = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosMinVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosMinVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosMajVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosMajVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblBiosVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtBiosVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.panHardPrinter = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblPrinterWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterSerial = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterSerial = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterRevision = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterRevision = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtPrinterType = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPrinterModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPrinterType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panHardKeyboard = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblKeyboardWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblKeyboardWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblKeyboardHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblKeyboardHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblKeyboardModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblKeyboardType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardType = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblKeyboardMfg = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtKeyboardMfg = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.panHardCPU = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblCPUWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUCount = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUCount = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUBaseModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUBaseModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtCPUSpeed = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCPUManufacturer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCPUSpeed = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panHardDrive = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblDriveWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.picDiskDrives = new Garrario.HelpDesk.UIControls.KSPictureBox();
            this.lblDriveFileSystem = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveFileSystem = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveTotalFiles = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveTotalFiles = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveTotalFolder = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveTotalFolder = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveLetter = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveLetter = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblDriveSerialNo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDriveSerialNo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.panHardOther = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblHardOtherWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherWksSpecificInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherWksSpecificUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherHdwMstrInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherHdwMstrUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherBaseModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherBaseModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherRevision = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherRevision = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtHardOtherCapacity = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherModel = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherModel = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtHardOtherType = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHardOtherManufacturer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHardOtherCapacity = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblHardOtherType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panHardCommon = new Garrario.HelpDesk.UIControls.KSPanel();
            this.panUserEnteredInfo = new Garrario.HelpDesk.UIControls.KSPanel();
            this.txtUEInfoUserField6 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserField6 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserField5 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserField5 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserField4 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserField4 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserField3 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserField3 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserField2 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserField2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserField1 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserField1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoPhone = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoPhone = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoCompany = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtUEInfoUserName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblUEInfoUserName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panSystemMemory = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpPageFile = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.picPageFileChart = new Garrario.HelpDesk.UIControls.KSPictureBox();
            this.grpVirtualMemory = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.picVirtualMemoryChart = new Garrario.HelpDesk.UIControls.KSPictureBox();
            this.grpRam = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lnklblDimmInfo = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.picRAMChart = new Garrario.HelpDesk.UIControls.KSPictureBox();
            this.panDimmInfo = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lnklblHideDimmInfo = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lblUsedSlots = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblUsedSlotsValue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTotalSlotValue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTotalSlots = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblHardNavigateTree = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabSoftware = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panSoftware = new Garrario.HelpDesk.UIControls.KSPanel();
            this.spltContSoftware = new System.Windows.Forms.SplitContainer();
            this.tvSoftware = new Garrario.HelpDesk.UIControls.KSTreeView();
            this.panApplication = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblSoftStatus = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSoftStatus = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSoftVersion = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSoftVersion = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSoftName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSoftName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSoftManufacturer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSoftManufacturer = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblApplication = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSoftNavigateTree = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panUserAccount = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblUserAccount = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgUserAccount = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panSystemAccount = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblSystemAccount = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgSystemAccount = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panHotfix = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblHotfix = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgHotfix = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panDomainLogon = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblDomainLogon = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgDomainLogon = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panScreenSaver = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblScreenSaver = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgScreenSaver = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panProductKey = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblProductkey = new Garrario.HelpDesk.UIControls.KSLabel();
            this.dgProductkey = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.tabFileDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panFileDetails = new Garrario.HelpDesk.UIControls.KSPanel();
            this.dgFileDetail = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panFileSearch = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblFileSearch = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnFileReset = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnFileSearch = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblFileName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtFileName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.tabSystemInformation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panSystemInformation = new Garrario.HelpDesk.UIControls.KSPanel();
            this.spltContSystemInformation = new System.Windows.Forms.SplitContainer();
            this.tvSystemInfo = new Garrario.HelpDesk.UIControls.KSTreeView();
            this.panSystemInfo = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblSystemInfo = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSystemInfo = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSysInfoNavigateTree = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panLeaseDetails = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpLeaseDetails = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.txtPaymentFreq = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtPaymentAmount = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLeaseAmount = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.calEndDate = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.calStartDate = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.txtLeasingComp = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtWorkstationName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPaymentFreq = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblPaymentAmount = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLeaseAmount = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLeasingComp = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblWorkstationName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucAttachments = new Garrario.HelpDesk.UserControls.Attachments();
            this.txtOSOwner = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.panWorkstation = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblCompanyName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCompanyName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCustomerName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtCustomerName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblSerialNumber = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtSerialNumber = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtOSCompany = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblOSCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblOSOwner = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblOS = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtOS = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLastAudit = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblLastAudit = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.tabctrlWorkstation = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSummaryReport = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
            this.panBottomButton = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tabGeneral.SuspendLayout();
            this.panGeneral.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.grpGeneralInfo.SuspendLayout();
            this.grpCustomerInformation.SuspendLayout();
            this.tabUserFields.SuspendLayout();
            this.panUserFields.SuspendLayout();
            this.tabHardware.SuspendLayout();
            this.panHardware.SuspendLayout();
            this.spltContHardware.Panel1.SuspendLayout();
            this.spltContHardware.Panel2.SuspendLayout();
            this.spltContHardware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvHardware)).BeginInit();
            this.panHardGeneral.SuspendLayout();
            this.panHardBIOS.SuspendLayout();
            this.panHardPrinter.SuspendLayout();
            this.panHardKeyboard.SuspendLayout();
            this.panHardCPU.SuspendLayout();
            this.panHardDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDiskDrives)).BeginInit();
            this.panHardOther.SuspendLayout();
            this.panUserEnteredInfo.SuspendLayout();
            this.panSystemMemory.SuspendLayout();
            this.grpPageFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPageFileChart)).BeginInit();
            this.grpVirtualMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVirtualMemoryChart)).BeginInit();
            this.grpRam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRAMChart)).BeginInit();

            this.panDimmInfo.SuspendLayout();
            this.tabSoftware.SuspendLayout();
            this.panSoftware.SuspendLayout();
            this.spltContSoftware.Panel1.SuspendLayout();
            this.spltContSoftware.Panel2.SuspendLayout();
            this.spltContSoftware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvSoftware)).BeginInit();
            this.panApplication.SuspendLayout();
            this.panUserAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUserAccount)).BeginInit();
            this.panSystemAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSystemAccount)).BeginInit();
            this.panHotfix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHotfix)).BeginInit();
            this.panDomainLogon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDomainLogon)).BeginInit();
            this.panScreenSaver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScreenSaver)).BeginInit();
            this.panProductKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductkey)).BeginInit();
            this.tabFileDetails.SuspendLayout();
            this.panFileDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFileDetail)).BeginInit();
            this.panFileSearch.SuspendLayout();
            this.tabSystemInformation.SuspendLayout();
            this.panSystemInformation.SuspendLayout();
            this.spltContSystemInformation.Panel1.SuspendLayout();
            this.spltContSystemInformation.Panel2.SuspendLayout();
            this.spltContSystemInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvSystemInfo)).BeginInit();
            this.panSystemInfo.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panLeaseDetails.SuspendLayout();
            this.grpLeaseDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calStartDate)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panWorkstation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlWorkstation)).BeginInit();
            this.tabctrlWorkstation.SuspendLayout();
            this.panBottomButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.panGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(-10000, -10000);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(794, 345);
            // 
            // panGeneral
            // 
            this.panGeneral.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.panGeneral.AutoScroll = true;
            this.panGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panGeneral.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panGeneral.Controls.Add(this.grpGeneral);
            this.panGeneral.Location = new System.Drawing.Point(3, 6);
            this.panGeneral.Name = "panGeneral";
            this.panGeneral.Size = new System.Drawing.Size(788, 336);
            this.panGeneral.TabIndex = 0;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grpGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpGeneral.Controls.Add(this.grpGeneralInfo);
            this.grpGeneral.Controls.Add(this.grpCustomerInformation);
            this.grpGeneral.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpGeneral.Location = new System.Drawing.Point(6, 2);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(772, 325);
            this.grpGeneral.TabIndex = 1;
            this.grpGeneral.TabStop = false;
            // 
            // grpGeneralInfo
            // 
            this.grpGeneralInfo.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grpGeneralInfo.Controls.Add(this.lblTag);
            this.grpGeneralInfo.Controls.Add(this.txtTag);
            this.grpGeneralInfo.Controls.Add(this.lblAsset);
            this.grpGeneralInfo.Controls.Add(this.txtAsset);
            this.grpGeneralInfo.Controls.Add(this.lblLocation);
            this.grpGeneralInfo.Controls.Add(this.lblDepartment);
            this.grpGeneralInfo.Controls.Add(this.cboLocation);
            this.grpGeneralInfo.Controls.Add(this.cboDepartment);
            this.grpGeneralInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpGeneralInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpGeneralInfo.Location = new System.Drawing.Point(6, 204);
            this.grpGeneralInfo.Name = "grpGeneralInfo";
            this.grpGeneralInfo.Size = new System.Drawing.Size(760, 113);
            this.grpGeneralInfo.TabIndex = 34;
            this.grpGeneralInfo.TabStop = false;
            // 
            // lblTag
            // 
            this.lblTag.BackColor = System.Drawing.Color.Transparent;
            this.lblTag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTag.Location = new System.Drawing.Point(-2, 81);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(112, 20);
            this.lblTag.TabIndex = 48;
            this.lblTag.Text = "Workstation Tag";
            this.lblTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTag
            // 
            this.txtTag.BackColor = System.Drawing.Color.White;
            this.txtTag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTag.Location = new System.Drawing.Point(115, 81);
            this.txtTag.MaxLength = 64;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(616, 20);
            this.txtTag.TabIndex = 20;
            // 
            // lblAsset
            // 
            this.lblAsset.BackColor = System.Drawing.Color.Transparent;
            this.lblAsset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAsset.Location = new System.Drawing.Point(-2, 52);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Size = new System.Drawing.Size(112, 20);
            this.lblAsset.TabIndex = 46;
            this.lblAsset.Text = "Asset Description";
            this.lblAsset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAsset
            // 
            this.txtAsset.BackColor = System.Drawing.Color.White;
            this.txtAsset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsset.Location = new System.Drawing.Point(115, 52);
            this.txtAsset.MaxLength = 64;
            this.txtAsset.Name = "txtAsset";
            this.txtAsset.Size = new System.Drawing.Size(616, 20);
            this.txtAsset.TabIndex = 19;
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLocation.Location = new System.Drawing.Point(357, 19);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 22);
            this.lblLocation.TabIndex = 44;
            this.lblLocation.Text = "Location";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepartment
            // 
            this.lblDepartment.BackColor = System.Drawing.Color.Transparent;
            this.lblDepartment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDepartment.Location = new System.Drawing.Point(1, 18);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(112, 22);
            this.lblDepartment.TabIndex = 43;
            this.lblDepartment.Text = "Department";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboLocation
            // 
            this.cboLocation.BackColor = System.Drawing.Color.White;
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.Location = new System.Drawing.Point(475, 18);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(256, 22);
            this.cboLocation.TabIndex = 18;
            // 
            // cboDepartment
            // 
            this.cboDepartment.BackColor = System.Drawing.Color.White;
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDepartment.Location = new System.Drawing.Point(115, 18);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(220, 22);
            this.cboDepartment.TabIndex = 17;
            // 
            // grpCustomerInformation
            // 
            this.grpCustomerInformation.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grpCustomerInformation.Controls.Add(this.lblExtension);
            this.grpCustomerInformation.Controls.Add(this.txtExtension);
            this.grpCustomerInformation.Controls.Add(this.lblEmail);
            this.grpCustomerInformation.Controls.Add(this.txtEmail);
            this.grpCustomerInformation.Controls.Add(this.lblPhone);
            this.grpCustomerInformation.Controls.Add(this.txtPhone);
            this.grpCustomerInformation.Controls.Add(this.lblZip);
            this.grpCustomerInformation.Controls.Add(this.txtZip);
            this.grpCustomerInformation.Controls.Add(this.lblState);
            this.grpCustomerInformation.Controls.Add(this.txtState);
            this.grpCustomerInformation.Controls.Add(this.lblCity);
            this.grpCustomerInformation.Controls.Add(this.txtCity);
            this.grpCustomerInformation.Controls.Add(this.lblAddress2);
            this.grpCustomerInformation.Controls.Add(this.txtAddress2);
            this.grpCustomerInformation.Controls.Add(this.lblAddress1);
            this.grpCustomerInformation.Controls.Add(this.txtAddress1);
            this.grpCustomerInformation.Controls.Add(this.lblCustName);
            this.grpCustomerInformation.Controls.Add(this.txtCustName);
            this.grpCustomerInformation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpCustomerInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpCustomerInformation.Location = new System.Drawing.Point(6, 14);
            this.grpCustomerInformation.Name = "grpCustomerInformation";
            this.grpCustomerInformation.Size = new System.Drawing.Size(760, 189);
            this.grpCustomerInformation.TabIndex = 33;
            this.grpCustomerInformation.TabStop = false;
            this.grpCustomerInformation.Text = "Customer Information";
            // 
            // lblExtension
            // 
            this.lblExtension.BackColor = System.Drawing.Color.Transparent;
            this.lblExtension.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtension.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblExtension.Location = new System.Drawing.Point(495, 167);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(130, 20);
            this.lblExtension.TabIndex = 44;
            this.lblExtension.Text = "Extension";
            this.lblExtension.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblExtension.Visible = false;
            // 
            // txtExtension
            // 
            this.txtExtension.BackColor = System.Drawing.Color.White;
            this.txtExtension.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExtension.Location = new System.Drawing.Point(604, 169);
            this.txtExtension.MaxLength = 64;
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(85, 20);
            this.txtExtension.TabIndex = 43;
            this.txtExtension.Visible = false;
            // 
            // lblEmail
            // 
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEmail.Location = new System.Drawing.Point(-5, 147);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(112, 20);
            this.lblEmail.TabIndex = 42;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(112, 144);
            this.txtEmail.MaxLength = 64;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(616, 20);
            this.txtEmail.TabIndex = 16;
            // 
            // lblPhone
            // 
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblPhone.Location = new System.Drawing.Point(354, 87);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(112, 20);
            this.lblPhone.TabIndex = 40;
            this.lblPhone.Text = "Phone";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(472, 87);
            this.txtPhone.MaxLength = 64;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(256, 20);
            this.txtPhone.TabIndex = 13;
            // 
            // lblZip
            // 
            this.lblZip.BackColor = System.Drawing.Color.Transparent;
            this.lblZip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblZip.Location = new System.Drawing.Point(335, 61);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(131, 20);
            this.lblZip.TabIndex = 38;
            this.lblZip.Text = "Zip / Postal Code";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtZip
            // 
            this.txtZip.BackColor = System.Drawing.Color.White;
            this.txtZip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.Location = new System.Drawing.Point(472, 57);
            this.txtZip.MaxLength = 64;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(256, 20);
            this.txtZip.TabIndex = 11;
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblState.Location = new System.Drawing.Point(354, 118);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(112, 20);
            this.lblState.TabIndex = 36;
            this.lblState.Text = "State / Province";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.Color.White;
            this.txtState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Location = new System.Drawing.Point(472, 118);
            this.txtState.MaxLength = 64;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(256, 20);
            this.txtState.TabIndex = 15;
            // 
            // lblCity
            // 
            this.lblCity.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCity.Location = new System.Drawing.Point(-5, 118);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(112, 20);
            this.lblCity.TabIndex = 34;
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCity
            // 
            this.txtCity.BackColor = System.Drawing.Color.White;
            this.txtCity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.Location = new System.Drawing.Point(112, 118);
            this.txtCity.MaxLength = 64;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(224, 20);
            this.txtCity.TabIndex = 14;
            // 
            // lblAddress2
            // 
            this.lblAddress2.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAddress2.Location = new System.Drawing.Point(-19, 87);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(126, 20);
            this.lblAddress2.TabIndex = 32;
            this.lblAddress2.Text = "Address2";
            this.lblAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress2
            // 
            this.txtAddress2.BackColor = System.Drawing.Color.White;
            this.txtAddress2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.Location = new System.Drawing.Point(112, 87);
            this.txtAddress2.MaxLength = 64;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(224, 20);
            this.txtAddress2.TabIndex = 12;
            // 
            // lblAddress1
            // 
            this.lblAddress1.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAddress1.Location = new System.Drawing.Point(-2, 57);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(109, 20);
            this.lblAddress1.TabIndex = 30;
            this.lblAddress1.Text = "Address1";
            this.lblAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress1
            // 
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress1.Location = new System.Drawing.Point(112, 61);
            this.txtAddress1.MaxLength = 64;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(224, 20);
            this.txtAddress1.TabIndex = 10;
            // 
            // lblCustName
            // 
            this.lblCustName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCustName.Location = new System.Drawing.Point(-5, 24);
            this.lblCustName.Name = "lblCustName";
            this.lblCustName.Size = new System.Drawing.Size(112, 20);
            this.lblCustName.TabIndex = 8;
            this.lblCustName.Text = "Name";
            this.lblCustName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustName
            // 
            this.txtCustName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCustName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustName.Location = new System.Drawing.Point(112, 24);
            this.txtCustName.MaxLength = 64;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.ReadOnly = true;
            this.txtCustName.Size = new System.Drawing.Size(616, 20);
            this.txtCustName.TabIndex = 9;
            // 
            // tabUserFields
            // 
            this.tabUserFields.Controls.Add(this.panUserFields);
            this.tabUserFields.Location = new System.Drawing.Point(-10000, -10000);
            this.tabUserFields.Name = "tabUserFields";
            this.tabUserFields.Size = new System.Drawing.Size(794, 345);
            // 
            // panUserFields
            // 
            this.panUserFields.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.panUserFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panUserFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panUserFields.Controls.Add(this.ucWksCustomFields);
            this.panUserFields.Location = new System.Drawing.Point(4, 5);
            this.panUserFields.Name = "panUserFields";
            this.panUserFields.Size = new System.Drawing.Size(785, 337);
            this.panUserFields.TabIndex = 1;
            // 
            // ucWksCustomFields
            // 
            this.ucWksCustomFields.AssetTypeID = 0;
            this.ucWksCustomFields.AutoScroll = true;
            this.ucWksCustomFields.Caption = "";
            this.ucWksCustomFields.ID = 0;
            this.ucWksCustomFields.Location = new System.Drawing.Point(3, 3);
            this.ucWksCustomFields.Message = "";
            this.ucWksCustomFields.Name = "ucWksCustomFields";
            this.ucWksCustomFields.RowID = 0;
            this.ucWksCustomFields.Size = new System.Drawing.Size(771, 327);
            this.ucWksCustomFields.TabIndex = 0;
            this.ucWksCustomFields.TableName = "";
            // 
            // tabHardware
            // 
            this.tabHardware.Controls.Add(this.panHardware);
            this.tabHardware.Location = new System.Drawing.Point(-10000, -10000);
            this.tabHardware.Name = "tabHardware";
            this.tabHardware.Size = new System.Drawing.Size(794, 345);
            // 
            // panHardware
            // 
            this.panHardware.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.panHardware.AutoScroll = true;
            this.panHardware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panHardware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

		#endregion
    }
}
