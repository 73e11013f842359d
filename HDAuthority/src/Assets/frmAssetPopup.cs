/*
 * Drives an editing form for a single asset record, built on a customizable layout. The
 * constructor clears the record state, reads two remote-control system parameters, fills a six-row
 * column table, and may preset a customer or a company from its arguments. The AssetID and
 * AssetTypeID setters pass the current asset and type on to two custom-field controls, one for
 * asset fields and one for asset-type fields, and reload them. SaveForm saves only the layout in
 * layout mode; otherwise it runs its checks in a fixed order, calls SaveAsset, writes both sets of
 * custom fields against lngAssetID, and then calls CancelForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;

using Garrario.Common.DateEngine;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Workstation;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// Asset Popup Form
	/// </summary>
    public partial class frmAssetPopup : CustomizableLayout
	{
		/////////////////////////////////////////////////////////////////////////
		//Declaration Section Start
		/////////////////////////////////////////////////////////////////////////
    
		#region Private / Protected Members
		
			private int intDAWorkstationID;
			/// <summary>
			/// Number of rows in arrTableInfo, counted in the constructor from its first dimension;
			/// with the six rows filled there it is 6.
			/// </summary>
			private int intTotalFields;
			private long lngAssetID;
			private long lngAssetTypeID;
			private long lngCustomerID;
			private long lngCompanyID;
			private long lngDepartmentID;
			private long lngHardwareID;
			private long lngLocationID;
			private string strCustomerName;
			private string strCompanyName;
			private string strHardwareInstance;
			/// <summary>
			/// Raw text of the SP_Remote_Control_Port system parameter, read once in the
			/// constructor and stored unparsed.
			/// </summary>
			private string remoteControlPort;
			/// <summary>
			/// Six rows by three columns, filled in the constructor. Each row holds a column name,
			/// a numeric string ("0" or "100"), and a .NET type name such as "System.Int32".
			/// </summary>
			private string[,] arrTableInfo;

			private bool blnAssetTemplate;
			private bool blnGenerateAsset;
			private bool leaseInfoChanged;
			private bool typeDAEnabled;
			/// <summary>
			/// True only when the SP_Remote_Control_Enabled system parameter reads exactly "1" at
			/// construction; any other value, including null, leaves it false.
			/// </summary>
			private bool sysUsingDA;
			/// <summary>
			/// While true, the AssetID setter still moves both custom-field controls to the new row
			/// but skips their RefreshCustomFields calls.
			/// </summary>
			private bool bInSavingProcess = false;

			//Histogram icons
			private Bitmap bmpSoftware;
			private Bitmap bmpFolder;
			private Bitmap bmpApplication;
			private Bitmap bmpLicenseGroup;
			private Bitmap bmpEmptyFolder;
			private Bitmap bmpEmptyLicenseGroup;

			/// <summary>
			/// Created once in the constructor and kept for the life of the form.
			/// </summary>
			private DateParser objDateParser;
			private Garrario.HelpDesk.Customers.frmCustomerPopup objfrmCustomerPopup;
			private Garrario.HelpDesk.Companies.frmCompanyPopup objfrmCompanyPopup;
            
            /// <summary>
            /// One workstation manager per form instance, created in the constructor before the
            /// system parameters are read.
            /// </summary>
            private Garrario.HelpDeskBus.Workstation.WorkstationManager objWksManager;

		#endregion Private / Protected Members
			
		#region Control Declaration

			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.ImageList ilsAttachment;
			private Garrario.HelpDesk.UIControls.KSButton btnOk;
			private Garrario.HelpDesk.UIControls.KSButton btnCancel;
			private System.Windows.Forms.ToolTip ttToolTip;
			private System.Windows.Forms.Panel pnlMain;
			private Garrario.HelpDesk.UIControls.KSButton btnSummaryReport;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAudit;
			private Garrario.HelpDesk.UIControls.KSPanel pnlAudit;
			private Garrario.HelpDesk.UIControls.KSLabel lblAuditDetails;
			private Garrario.HelpDesk.UIControls.KSLabel lblOSVersion;
			private Garrario.HelpDesk.UIControls.KSLinkLabel lnkTrackChanges;
			private Garrario.HelpDesk.UIControls.KSLabel lblOperatingSystem;
			private Garrario.HelpDesk.UIControls.KSTextBox txtLastBooted;
			private Garrario.HelpDesk.UIControls.KSLabel lblRegisteredOwner;
			private Garrario.HelpDesk.UIControls.KSTextBox txtOSVersion;
			private Garrario.HelpDesk.UIControls.KSLabel lblLastLoggedOnUser;
			private Garrario.HelpDesk.UIControls.KSTextBox txtLastLoggedOnUser;
			private Garrario.HelpDesk.UIControls.KSLabel lblRegisteredCompany;
			private Garrario.HelpDesk.UIControls.KSTextBox txtOperatingSystem;
			private Garrario.HelpDesk.UIControls.KSLabel lblLastBooted;
			private Garrario.HelpDesk.UIControls.KSTextBox txtOSBuild;
			private Garrario.HelpDesk.UIControls.KSLabel lblTimeZone;
			private Garrario.HelpDesk.UIControls.KSTextBox txtRegisteredCompany;
			private Garrario.HelpDesk.UIControls.KSLabel lblLastAudited;
			private Garrario.HelpDesk.UIControls.KSTextBox txtRegisteredOwner;
			private Garrario.HelpDesk.UIControls.KSLabel lblOSBuild;
			private Garrario.HelpDesk.UIControls.KSTextBox txtTimeZone;
			private Garrario.HelpDesk.UIControls.KSTextBox txtLastAudited;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabSystem;
			private System.Windows.Forms.SplitContainer scSystem;
			private Garrario.HelpDesk.UIControls.KSTreeView tvSystem;
			private Garrario.HelpDesk.UIControls.KSPanel pnlSystem;
			private Garrario.HelpDesk.UIControls.KSLabel lblSystemInfoPrompt;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgScreenSavers;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgDomainLogons;
			private Garrario.HelpDesk.UIControls.KSTextBox txtSystemInformation;
			private Garrario.HelpDesk.UIControls.KSLabel lblSystemInformation;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgUserAccounts;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgSystemAccounts;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabHardware;
			private System.Windows.Forms.SplitContainer scHardware;
			private Garrario.HelpDesk.UIControls.KSTreeView tvHardware;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwarePrompt;
			private Garrario.HelpDesk.UIControls.KSPanel pnlHardware;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareModel;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareType;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareRevision;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareManufacturer;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareCapacity;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareBaseModel;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareComputerSpecificInfo;
			private Garrario.HelpDesk.UIControls.KSTextBox txtHardwareMasterInfo;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareType;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareComputerSpecificInfo;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareModel;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareBaseModel;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareMasterInfo;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareRevision;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareManufacturer;
			private Garrario.HelpDesk.UIControls.KSLabel lblHardwareCapacity;
			private Garrario.HelpDesk.UIControls.KSPanel pnlHardwareMemory;
			private Garrario.HelpDesk.UIControls.KSPanel pnlPageFile;
			private Garrario.HelpDesk.UIControls.KSLabel lblPageFileHeading;
			private Garrario.HelpDesk.UIControls.KSPictureBox pbPageFile;
			private Garrario.HelpDesk.UIControls.KSPanel pnlVirtualMemory;
			private Garrario.HelpDesk.UIControls.KSLabel lblVirtualMemoryHeading;
			private Garrario.HelpDesk.UIControls.KSPictureBox pbVirtualMemory;
			private Garrario.HelpDesk.UIControls.KSPanel pnlRAM;
			private Garrario.HelpDesk.UIControls.KSLabel lblUsedSlotsValue;
			private Garrario.HelpDesk.UIControls.KSLabel lblTotalSlotsValue;
			private Garrario.HelpDesk.UIControls.KSLabel lblUsedSlots;
			private Garrario.HelpDesk.UIControls.KSLabel lblTotalSlots;
			private Garrario.HelpDesk.UIControls.KSLabel lblRAMHeading;
			private Garrario.HelpDesk.UIControls.KSPictureBox pbPhysicalMemory;
			private Garrario.HelpDesk.UIControls.KSPanel pnlHardwareDiskDrive;
			private Garrario.HelpDesk.UIControls.KSPictureBox pbHardDrive;
			private Garrario.HelpDesk.UIControls.KSTextBox txtDriveSerialNumber;
			private Garrario.HelpDesk.UIControls.KSTextBox txtDriveTotalFiles;
			private Garrario.HelpDesk.UIControls.KSTextBox txtDriveFileSystem;
			private Garrario.HelpDesk.UIControls.KSTextBox txtDriveTotalFolders;
			private Garrario.HelpDesk.UIControls.KSTextBox txtDriveLetter;
			private Garrario.HelpDesk.UIControls.KSLabel lblDriveSerialNumber;
			private Garrario.HelpDesk.UIControls.KSLabel lblDriveTotalFolders;
			private Garrario.HelpDesk.UIControls.KSLabel lblDriveTotalFiles;
			private Garrario.HelpDesk.UIControls.KSLabel lblDriveFileSystem;
			private Garrario.HelpDesk.UIControls.KSLabel lblDriveLetter;
			private Garrario.HelpDesk.UIControls.KSPanel pnlHardwareBIOS;
			private Garrario.HelpDesk.UIControls.KSTextBox txtBIOSReleaseDate;
			private Garrario.HelpDesk.UIControls.KSTextBox txtBIOSMinorVersion;
			private Garrario.HelpDesk.UIControls.KSTextBox txtBIOSMajorVersion;
			private Garrario.HelpDesk.UIControls.KSTextBox txtBIOSVersion;
			private Garrario.HelpDesk.UIControls.KSTextBox txtBIOSName;
			private Garrario.HelpDesk.UIControls.KSLabel lblBIOSName;
			private Garrario.HelpDesk.UIControls.KSLabel lblBIOSMinorVersion;
			private Garrario.HelpDesk.UIControls.KSLabel lblBIOSVersion;
			private Garrario.HelpDesk.UIControls.KSLabel lblBIOSReleaseDate;
			private Garrario.HelpDesk.UIControls.KSLabel lblBIOSMajorVersion;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabSoftware;
			private System.Windows.Forms.SplitContainer scSoftware;
			private Garrario.HelpDesk.UIControls.KSTreeView tvSoftware;
			private Garrario.HelpDesk.UIControls.KSPanel pnlSoftware;
			private Garrario.HelpDesk.UIControls.KSLabel lblSoftwarePrompt;
			private Garrario.HelpDesk.UIControls.KSTextBox txtSoftwareName;
			private Garrario.HelpDesk.UIControls.KSTextBox txtSoftwareVersion;
			private Garrario.HelpDesk.UIControls.KSTextBox txtSoftwareManufacturer;
			private Garrario.HelpDesk.UIControls.KSLabel lblSoftwareVersion;
			private Garrario.HelpDesk.UIControls.KSLabel lblSoftwareName;
			private Garrario.HelpDesk.UIControls.KSLabel lblSoftwareManufacturer;
			private Garrario.HelpDesk.UIControls.KSLabel lblSoftwareDetails;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgHotfixes;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgProductKeys;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabFiles;
			private Garrario.HelpDesk.UIControls.KSPanel pnlFiles;
			private Garrario.HelpDesk.UIControls.KSDataGrid dgFileDetails;
			private Garrario.HelpDesk.UIControls.KSTextBox txtFileName;
			private Garrario.HelpDesk.UIControls.KSButton btnFileSearchReset;
			private Garrario.HelpDesk.UIControls.KSButton btnFileSearch;
			private Garrario.HelpDesk.UIControls.KSLabel lblSearchNote;
			private Garrario.HelpDesk.UIControls.KSLabel lblFilename;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabLease;
			private Garrario.HelpDesk.UIControls.KSGroupBox grpLeaseDetails;
			private Garrario.HelpDesk.UIControls.KSTextBox txtLeasePaymentFrequency;
			private Garrario.HelpDesk.UIControls.KSTextBox txtLeasePaymentAmount;
			private Garrario.HelpDesk.UIControls.KSTextBox txtLeasingCompany;
			private Garrario.HelpDesk.UIControls.KSCalendarCombo calLeaseEndDate;
			private Garrario.HelpDesk.UIControls.KSCalendarCombo calLeaseStartDate;
			private Garrario.HelpDesk.UIControls.KSLabel lblLeaseStartDate;
			private Garrario.HelpDesk.UIControls.KSLabel lblLeaseEndDate;
			private Garrario.HelpDesk.UIControls.KSLabel lblPaymentFrequency;
			private Garrario.HelpDesk.UIControls.KSLabel lblLeasePaymentAmount;
			private Garrario.HelpDesk.UIControls.KSLabel lblLeasingCompany;
			private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlAsset;
			private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGeneral;
			private Garrario.HelpDesk.UIControls.KSPanel panGeneral;
			private Garrario.HelpDesk.UIControls.KSGroupBox grpAsset1;
			private System.Windows.Forms.Panel pnlGeneralFields;
			private Garrario.HelpDesk.UIControls.KSTextBox txtRemoteControlName;
			private Garrario.HelpDesk.UIControls.KSCheckBox chkEnableDA;
			private Garrario.HelpDesk.UIControls.KSTextBox txtComments;
			private Garrario.HelpDesk.UIControls.KSLabel lblComments;
			private Garrario.HelpDesk.UIControls.KSTextBox txtPurchaseOrderNumber;
			private Garrario.HelpDesk.UIControls.KSLabel lblVendor;
			private Garrario.HelpDesk.UIControls.KSLabel lblPurchaseOrderNumber;
			private Garrario.HelpDesk.UIControls.KSLabel lblModel;
			private Garrario.HelpDesk.UIControls.KSTextBox txtPrice;
			private Garrario.HelpDesk.UIControls.KSLabel lblManufacturer;
			private Garrario.HelpDesk.UIControls.KSLabel lblPrice;
			private Garrario.HelpDesk.UIControls.KSComboBox cboManufacturerName;
			private Garrario.HelpDesk.UIControls.KSLabel lblDatePurchased;
			private Garrario.HelpDesk.UIControls.KSComboBox cboVendorName;
			private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtDatePurchase;
			private Garrario.HelpDesk.UIControls.KSComboBox cboModelName;
			private Garrario.HelpDesk.UIControls.KSLabel lblSerialNumber;
			private Garrario.HelpDesk.UIControls.KSLabel lblPartNumber;
			private Garrario.HelpDesk.UIControls.KSTextBox txtSerialNumber;
			private Garrario.HelpDesk.UIControls.KSTextBox txtPartNumber;
			/// <summary>
			/// Tab holding both custom-field controls; SaveForm selects it when either control
			/// reports invalid entry, so the user lands on the failing fields.
			/// </summary>
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCustomFields;
			private Garrario.HelpDesk.UIControls.KSPanel panCustomFields;
			private Garrario.HelpDesk.UIControls.KSGroupBox grpAssetType;
			/// <summary>
			/// Custom fields that belong to the selected asset type; reloaded through the
			/// AssetTypeID setter whenever the type changes.
			/// </summary>
			private Garrario.HelpDesk.UserControls.CustomFields ucAssetTypeCustomFields;
			private Garrario.HelpDesk.UIControls.KSGroupBox grpAsset;
			/// <summary>
			/// Custom fields that belong to the asset itself; loaded once in the constructor and
			/// refreshed through the AssetID setter.
			/// </summary>
			private Garrario.HelpDesk.UserControls.CustomFields ucAssetCustomFields;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAttachment;
			private Garrario.HelpDesk.UserControls.Attachments ucAttachments;
			private System.Windows.Forms.Panel pnlAssetCommonFields;
			private Garrario.HelpDesk.UIControls.KSLabel lblDepartment;
			private Garrario.HelpDesk.UIControls.KSComboBox cboDepartment;
			private System.Windows.Forms.Button btnDAAssetReport;
			private Garrario.HelpDesk.UIControls.KSLabel lblDAAssetDetails;
			private Garrario.HelpDesk.UIControls.KSLinkLabel lnkLaunchDARemote;
			private Garrario.HelpDesk.UIControls.KSCheckBox chkInactive;
			private Garrario.HelpDesk.UIControls.KSLabel lblLocation;
			private Garrario.HelpDesk.UIControls.KSComboBox cboLocation;
			private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtCustomerName;
			private Garrario.HelpDesk.UIControls.KSLinkLabel lnkCustomer;
			private Garrario.HelpDesk.UIControls.KSLabel lblViewCustomer;
			private Garrario.HelpDesk.UIControls.KSLabel lblClearCustomer;
			private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtCompanyName;
			private Garrario.HelpDesk.UIControls.KSLinkLabel lnkCompany;
			private Garrario.HelpDesk.UIControls.KSLabel lblViewCompany;
			private Garrario.HelpDesk.UIControls.KSLabel lblClearCompany;
			private Garrario.HelpDesk.UIControls.KSComboBox cboAssignTo;
			private Garrario.HelpDesk.UIControls.KSLabel lblAssignTo;
			private Garrario.HelpDesk.UIControls.KSButton btnGo;
			private Garrario.HelpDesk.UIControls.KSLabel lblIssueHistory;
			private Garrario.HelpDesk.UIControls.KSComboBox cboIssue;
			private Garrario.HelpDesk.UIControls.KSLabel lblMandatoryName;
			private Garrario.HelpDesk.UIControls.KSTextBox txtAssetTag;
			private Garrario.HelpDesk.UIControls.KSLabel lblAssetTag;
			private Garrario.HelpDesk.UIControls.KSLabel lblAssetName;
			private Garrario.HelpDesk.UIControls.KSTextBox txtAssetDescription;
			private Garrario.HelpDesk.UIControls.KSLabel lblAssetType;
			private Garrario.HelpDesk.UIControls.KSComboBox cboAssetType;
			private Garrario.HelpDesk.UIControls.KSCheckBox chkLicenseAwareness;
			private System.Windows.Forms.Splitter splMain;
		#endregion Control Declaration
			
		/////////////////////////////////////////////////////////////////////////
		//Declaration Section End
		/////////////////////////////////////////////////////////////////////////


		public frmAssetPopup() : this(false, "", 0, 0)
		{
		}
		/// <summary>
		/// Passes an empty name and zero customer and company IDs, so neither a customer nor a
		/// company is preset.
		/// </summary>
		public frmAssetPopup(bool customizeLayout) : this(customizeLayout, "", 0, 0)
		{
		}
		/// <summary>
		/// The single name argument is stored as the customer name or the company name, depending
		/// on which ID is positive.
		/// </summary>
		public frmAssetPopup(string  strPassedName, long lngPassedCustomerID, long lngPassedCompanyID) : this(false, strPassedName, lngPassedCustomerID, lngPassedCompanyID)
		{
		}

		/// <summary>
		/// Every other constructor chains here, so the initialization below runs once for each
		/// instance.
		/// </summary>
		public frmAssetPopup(bool customizeLayout, string strPassedName, long lngPassedCustomerID, long lngPassedCompanyID) : base(LayoutCategory.Asset, customizeLayout)
		{
            // InitializeComponent must run first, because the next line uses ucAssetCustomFields,
            // which the designer code creates.
            InitializeComponent();
            // Only the asset-level fields load here; the asset-type fields load later, when
            // AssetTypeID is set to a new value with a type selected in the combo.
            ucAssetCustomFields.LoadCustomFields();

            // Captured straight after the designer sizes the form, so the recommended size is the
            // designer's client size.
            RecommendedClientSize = ClientSize;

            // Every ID starts at zero and every name starts empty; the checks at the end of the
            // constructor may then replace the customer pair or the company pair.
            lngAssetID = 0;
            lngAssetTypeID = 0;
            lngCustomerID = 0;
            lngCompanyID = 0;
            lngDepartmentID = 0;
            lngHardwareID = 0;
            lngLocationID = 0;
            strCustomerName = "";
            strCompanyName = "";
            strHardwareInstance = "";
            blnAssetTemplate = false;
            blnGenerateAsset = false;
            leaseInfoChanged = false;
            typeDAEnabled = false;
            objDateParser = new DateParser();

            objWksManager = new WorkstationManager();

            // Both remote-control settings are read once here; later changes to the system
            // parameters do not reach an open form.
            SysParms objSysParms = new SysParms();
            this.remoteControlPort = objSysParms.GetSystemParm("SP_Remote_Control_Port");

            // The comparison is exact string equality with "1", so values such as "true", " 1" or
            // "01" all count as disabled.
            if (objSysParms.GetSystemParm("SP_Remote_Control_Enabled") == "1")
            {
                this.sysUsingDA = true;
            }
            else
            {
                this.sysUsingDA = false;
            }

			LoadTextFromResourceFile();
       
            // Each row lists a column name in column 0, a numeric string in column 1, and a type
            // name in column 2. Four string columns carry "100" and the remaining two carry "0".
            arrTableInfo= new string[6, 3];
            arrTableInfo[0, 0] = "AD_WKS_ID";
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.Int32";
            arrTableInfo[1, 0] = "AD_COMPUTER_NAME";
            arrTableInfo[1, 1] = "100";
            arrTableInfo[1, 2] = "System.String";
            arrTableInfo[2, 0] = "AD_COMPANY";
            arrTableInfo[2, 1] = "100";
            arrTableInfo[2, 2] = "System.String";
            arrTableInfo[3, 0] = "AD_CUSTOMER_NAME";
            arrTableInfo[3, 1] = "100";
            arrTableInfo[3, 2] = "System.String";
            arrTableInfo[4, 0] = "AD_OWNER";
            arrTableInfo[4, 1] = "100";
            arrTableInfo[4, 2] = "System.String";
            arrTableInfo[5, 0] = "AD_CONTACT_NAME";
            arrTableInfo[5, 1] = "0";
            arrTableInfo[5, 2] = "System.String";
            // GetUpperBound(0) returns 5 for a 6-row array, so adding 1 gives the row count of 6.
            this.intTotalFields = this.arrTableInfo.GetUpperBound(0) + 1;
            // A positive customer ID wins, and the early return skips the company branch. For
            // example, arguments ("Acme", 5, 7) set lngCustomerID to 5 and strCustomerName to
            // "Acme", and lngCompanyID stays 0.
            if (lngPassedCustomerID > 0)
            {
                this.lngCustomerID = lngPassedCustomerID;
                this.strCustomerName = strPassedName;
                return;
            }
            // This is reached only when the customer ID is zero or negative; with both IDs at zero
            // or below, neither pair is set and the names stay empty.
            if (lngPassedCompanyID > 0)
            {
                this.lngCompanyID = lngPassedCompanyID;
                this.strCompanyName = strPassedName;
            }
		}

		#region Form Methods / Properties


        /// <summary>
        /// <para>Displays details of the current <B>Asset</B> in the client application.</para>
        /// </summary>
        /// <value>
        /// <para>Numeric value containing unique identifier for <B>Asset</B></para>
        /// </value>
        public long AssetID
        {
            get { return this.lngAssetID; }
            set
            {
                // The same ID is pushed to both custom-field controls as their RowID, so both
                // always point at the current asset row.
                this.lngAssetID = value;
                ucAssetCustomFields.RowID = value;
                // The refresh is skipped during a save, so the fields the user has entered are not
                // reloaded before SaveForm writes them.
                if (!(bInSavingProcess))
                    ucAssetCustomFields.RefreshCustomFields();
                ucAssetTypeCustomFields.RowID = value;
                if (!(bInSavingProcess))
                    ucAssetTypeCustomFields.RefreshCustomFields();
            }
        }

        public bool AssetTemplate
        {
            get
            {
                return blnAssetTemplate;
            }
            set
            {
                this.blnAssetTemplate = value;
            }
        }

        /// <summary>
        /// <para>Returns unique identifier for <B>Asset Type</B>.</para>
        /// </summary>
        /// <value>
        /// <para>Numeric value containing unique identifier for <B>Asset Type</B></para>
        /// </value>
        public long AssetTypeID
        {
            get { return this.lngAssetTypeID; }
            set
            {
                // Setting the ID it already holds does nothing, so the custom-field control is not
                // reloaded needlessly.
                if (this.lngAssetTypeID != value)
                {
                    this.lngAssetTypeID = value;
                    // When the combo has no selected value, only the stored ID changes; the combo
                    // and the asset-type custom fields are left untouched.
                    if (cboAssetType.SelectedValue != null)
                    {
                        // SelectedValue is unboxed as an int, so it must hold a boxed int, or the
                        // cast throws. The combo is written only when its value differs from the
                        // new ID.
                        if ((int)(cboAssetType.SelectedValue) != (int)value)
                        {
                            cboAssetType.SelectedValue = (int)value;
                        }

                        // The row and the type are set before LoadCustomFields, so the control
                        // loads the field definitions for the new type and then refreshes values
                        // for the current asset.
                        ucAssetTypeCustomFields.RowID = this.lngAssetID;
                        ucAssetTypeCustomFields.AssetTypeID = value;
                        ucAssetTypeCustomFields.LoadCustomFields();
                        ucAssetTypeCustomFields.RefreshCustomFields(); ;
                    }
                }
            }
        }

		public bool GenerateAsset
		{
			get 
			{
				return this.blnGenerateAsset;
			}
			set 
			{
				this.blnGenerateAsset = value;
			}
		}


		/// <summary>
		/// Fails fast: each check that does not pass shows a message or switches tabs, then returns
		/// without saving anything.
		/// </summary>
		public override void SaveForm()
		{
			// In layout mode only the base layout is saved; asset validation and the asset save
			// are skipped.
			if(IsInLayoutMode)
			{
				base.SaveForm ();
				return;
			}

			// Check for AssetDescription ,AssetTag or Serial number
			if ((this.txtAssetDescription.Text.Trim() == "") && (this.txtAssetTag.Text.Trim() == "") && (this.txtSerialNumber.Text.Trim() == ""))
			{
				// At least one of description, tag or serial number must be present. Text made
				// only of spaces counts as empty, because of the Trim calls.
				KSMessageBox("MSG_ASSET_ENTER_VALUE_DESCRIPTION", this.Text,MessageBoxButtons.OK);
				this.txtAssetDescription.Focus();
				return ;
			}

			// Index 0 is treated as "no type chosen", so the first combo entry can never be saved
			// as the asset type.
			if (this.cboAssetType.SelectedIndex == 0)
			{
				KSMessageBox("MSG_ASSET_SELECT_VALUE_TYPE", this.Text,MessageBoxButtons.OK);
				this.cboAssetType.Focus();
				return ;
			}	// if ((this.cboAssetType ...

			// Check for correct format in the values of price
			string[] arrPrice = new string[2];
			// Only the number of dots is checked: "12.50" splits into 2 parts and passes, and
			// "1.2.3" splits into 3 parts and is rejected. Letters are not checked here, and the
			// two-slot array created above is replaced by the Split result.
			arrPrice = this.txtPrice.Text.Split('.');
			if (arrPrice.Length > 2)
			{
				KSMessageBox("MSG_ASSET_ENTER_VALUE_PRICE", this.Text,MessageBoxButtons.OK);
				this.txtPrice.Focus();
				return;
			}   // if (arrPrice.Length ...

            // The asset fields are checked before the asset-type fields; the first control that
            // fails stops the save and selects the custom-fields tab.
            if (ucAssetCustomFields.ValidateCustomFieldsEntry() == false)
            {
                this.tabCustomFields.Tab.Selected = true;
                return;
            }
            if (ucAssetTypeCustomFields.ValidateCustomFieldsEntry() == false)
            {
                this.tabCustomFields.Tab.Selected = true;
                return;
            }

            // If ValidateRequiredFields returns false, SaveForm ends here without a message of its
            // own and without calling CancelForm.
            if (ValidateRequiredFields(true, true))
            {
                // A return of -2 from SaveAsset is the only result treated as a duplicate
                // description. Any other value falls through to the custom-field save.
                if (-2 == SaveAsset())
                {
                    KSMessageBox("MSG_ASSET_DESCR_ALREADY_EXISTS", this.Text, MessageBoxButtons.OK);
                    this.txtAssetDescription.Focus();
                    return;
                }

                // The custom fields are written to the row their ID names.
                ucAssetCustomFields.ID = lngAssetID;
                ucAssetTypeCustomFields.ID = lngAssetID;
                // The custom fields are written to the row their ID names.
                ucAssetCustomFields.ID = lngAssetID;
                ucAssetTypeCustomFields.ID = lngAssetID;
                // Both saves run after SaveAsset, so they write to whatever lngAssetID holds once
                // SaveAsset returns. The asset fields are saved before the asset-type fields.
                ucAssetCustomFields.SaveCustomFields();
                ucAssetTypeCustomFields.SaveCustomFields();

                // CancelForm is reached only after SaveAsset and both custom-field saves have run.
                this.CancelForm();
            }
		}

		
		#endregion

	}
}
