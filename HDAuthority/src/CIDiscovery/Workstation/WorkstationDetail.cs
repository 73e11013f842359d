/*
 * Shows and edits the details of one workstation in a child dialog derived from
 * MdiDialogBoxChildTemplate. The constructor records an optional workstation ID. The Load handler
 * then runs a fixed sequence: resource text, the department and location lists, general info, the
 * hardware, software and system-info trees with their grid setup, and the file detail list for
 * lngWorkstationID. After that it hides the detail panels, attaches change tracking, loads custom
 * fields and attachments, and restores the saved window size. The Closing handler writes that size
 * back, so each session opens at the size the last one closed with.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Hardware;
using Garrario.HelpDeskBus.Workstation;
using Garrario.HelpDeskBus.IssueTables;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    public partial class WorkstationDetail : MdiDialogBoxChildTemplate
    {
        #region variable declarations

        /// <summary>
        /// Stays 0 unless a positive ID is passed to the constructor. The load steps, including the
        /// file detail list, still run with that value.
        /// </summary>
        private Int64 lngWorkstationID = 0;
        /// <summary>
        /// Both start at 0 and an empty string, and neither constructor nor either event handler in
        /// this class assigns them.
        /// </summary>
        private Int64 lngHardwareID = 0;
        private string strHardwareInstance = "";
        /// <summary>
        /// Neither constructor creates these references, so both are null from construction until
        /// some later step assigns them. Reading a member through either one before then throws
        /// NullReferenceException.
        /// </summary>
        private WorkstationManager objWksManager;
        private WorkstationSummary objWksSummary;

        /// <summary>
        /// Each table-info array has a count field after it. The first dimension caps how many rows
        /// can be held, and the count records how many are filled, starting at 0.
        /// </summary>
        private string[,] arrGeneralTabTableInfo = new string[15, 2];
        /// <summary>
        /// The general array holds up to 15 rows of two strings, so its count runs from 0 to 15.
        /// Once 15 rows are filled, the next index, 15, is past the end and writing there throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int intTotalGeneralTabFields = 0;
        /// <summary>
        /// The lease array is capped at 6 rows, so intTotalLeaseTabFields ranges from 0 to 6, and
        /// valid row indexes are 0 through 5.
        /// </summary>
        private string[,] arrLeaseTabTableInfo = new string[6, 2];
        private int intTotalLeaseTabFields = 0;
        /// <summary>
        /// The hardware array is capped at 13 rows of two columns, so valid row indexes run from 0
        /// to 12 and the count tops out at 13.
        /// </summary>
        private string[,] arrHardwareTableInfo = new string[13, 2];
        private int intTotalHardwareFields = 0;

        /// <summary>
        /// Separate change flags for the general, lease and user info.
        /// </summary>
        private bool blGeneralInfoChanged = false;
        /// <summary>
        /// All three start false in every new instance, and neither constructor changes them. Each
        /// open form therefore begins with no recorded edits in the general, lease or user areas.
        /// </summary>
        private bool blLeaseInfoChanged = false;
        private bool blUserInfoChanged = false;

        /// <summary>
        /// These arrays have three columns, where the general, lease and hardware arrays have two.
        /// Code that fills or reads them must use the matching width.
        /// </summary>
        private string[,] arrHotfixTableInfo = new string[3, 3];
        /// <summary>
        /// Hotfix data takes at most 3 rows of 3 strings, so its count ranges from 0 to 3.
        /// </summary>
        private int intTotalHotfixFields = 0;
        /// <summary>
        /// Although it sits in this group, the user-entered info array is 11 rows by 2 columns. It
        /// takes the two-column width, like the general and lease arrays, not the three-column
        /// width of its neighbors.
        /// </summary>
        private string[,] arrUserEnteredInfoTableInfo = new string[11, 2];
        private int intTotalUserEnteredInfoFields = 0;
        /// <summary>
        /// The screen saver, system account, user account, domain logon and file detail arrays each
        /// have only 2 rows, so their counts stop at 2. Holding a third row would need a larger
        /// first dimension.
        /// </summary>
        private string[,] arrScreenSaverTableInfo = new string[2, 3];
        private int intTotalScreenSaverFields = 0;
        /// <summary>
        /// Product key and system info hold up to 4 rows, and application holds up to 5, each with
        /// three columns. For example, an application count of 5 means rows 0 through 4 are filled
        /// and no slot is left.
        /// </summary>
        private string[,] arrProductKeyTableInfo = new string[4, 3];
        private int intTotalProductKeyFields = 0;
        private string[,] arrSystemAccountTableInfo = new string[2, 3];
        private int intTotalSystemAccountFields = 0;
        private string[,] arrUserAccountTableInfo = new string[2, 3];
        private int intTotalUserAccountFields = 0;
        private string[,] arrDomainLogonTableInfo = new string[2, 3];
        private int intTotalDomainLogonFields = 0;
        private string[,] arrApplicationTableInfo = new string[5, 3];
        private int intTotalApplicationFields = 0;
        private string[,] arrFileDetailTableInfo = new string[2, 3];
        private int intTotalFileDetailFields = 0;
        private string[,] arrSystemInfoTableInfo = new string[4, 3];
        private int intTotalSystemInfoFields = 0;

        private string strGetType = "";

        /// <summary>
        /// The window dimensions are kept between sessions through this ini file helper.
        /// </summary>
        private Garrario.HelpDeskBus.CommonTools.IniFile objIniFile;

        #endregion

        #region control declarations

        private IContainer components;
        private KSPanel panWorkstation;
        private KSLabel lblCompanyName;
        private KSTextBox txtCompanyName;
        private KSLabel lblCustomerName;
        private KSTextBox txtCustomerName;
        private KSLabel lblSerialNumber;
        private KSTextBox txtSerialNumber;
        private KSTextBox txtOSCompany;
        private KSLabel lblOSCompany;
        private KSLabel lblOSOwner;
        private KSLabel lblOS;
        private KSTextBox txtOS;
        private KSTextBox txtLastAudit;
        private KSLabel lblLastAudit;
        private KSLabel lblName;
        private KSTextBox txtName;
        private UltraTabControl tabctrlWorkstation;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabGeneral;
        private KSPanel panGeneral;
        private UltraTabPageControl tabUserFields;
        private UltraTabPageControl tabHardware;
        private UltraTabPageControl tabSoftware;
        private UltraTabPageControl tabFileDetails;
        private UltraTabPageControl tabSystemInformation;
        private KSPanel panHardware;
        private KSPanel panSoftware;
        private KSPanel panFileDetails;
        private KSPanel panSystemInformation;
        private KSButton btnCancel;
        private KSButton btnOk;
        private KSGroupBox grpGeneral;
        private KSLabel lblCustName;
        private KSTextBox txtCustName;
        private KSButton btnSummaryReport;
        private KSPanel panFileSearch;
        private KSLabel lblFileSearch;
        private KSButton btnFileReset;
        private KSButton btnFileSearch;
        private KSLabel lblFileName;
        private KSTextBox txtFileName;
        private KSDataGrid dgFileDetail;
        private KSGroupBox grpCustomerInformation;
        private KSLabel lblEmail;
        private KSTextBox txtEmail;
        private KSLabel lblPhone;
        private KSTextBox txtPhone;
        private KSLabel lblZip;
        private KSTextBox txtZip;
        private KSLabel lblState;
        private KSTextBox txtState;
        private KSLabel lblCity;
        private KSTextBox txtCity;
        private KSLabel lblAddress2;
        private KSTextBox txtAddress2;
        private KSLabel lblAddress1;
        private KSTextBox txtAddress1;
        private KSLabel lblExtension;
        private KSTextBox txtExtension;
        /// <summary>
        /// Three split containers and three tree views serve the system information, software and
        /// hardware areas. Load calls LoadTree_Hardware, LoadTree_Software and LoadTree_SystemInfo
        /// for the three trees.
        /// </summary>
        private SplitContainer spltContSystemInformation;
        private KSTreeView tvSystemInfo;
        private KSLabel lblSysInfoNavigateTree;
        private SplitContainer spltContSoftware;
        private KSLabel lblSoftNavigateTree;
        private UltraTabPageControl ultraTabPageControl1;
        private KSPanel panLeaseDetails;
        private KSGroupBox grpLeaseDetails;
        private KSLabel lblPaymentFreq;
        private KSLabel lblPaymentAmount;
        private KSLabel lblLeaseAmount;
        private KSLabel lblEndDate;
        private KSLabel lblStartDate;
        private KSLabel lblLeasingComp;
        private KSLabel lblWorkstationName;
        private KSTextBox txtPaymentFreq;
        private KSTextBox txtPaymentAmount;
        private KSTextBox txtLeaseAmount;
        private KSCalendarCombo calEndDate;
        private KSCalendarCombo calStartDate;
        private KSTextBox txtLeasingComp;
        private KSTextBox txtWorkstationName;
        private KSTreeView tvSoftware;
        private KSPanel panScreenSaver;
        private KSLabel lblScreenSaver;
        private KSDataGrid dgScreenSaver;
        private KSPanel panProductKey;
        private KSLabel lblProductkey;
        private KSDataGrid dgProductkey;
        private KSPanel panApplication;
        private KSLabel lblSoftStatus;
        private KSTextBox txtSoftStatus;
        private KSLabel lblSoftVersion;
        private KSTextBox txtSoftVersion;
        private KSLabel lblSoftName;
        private KSTextBox txtSoftName;
        private KSLabel lblSoftManufacturer;
        private KSTextBox txtSoftManufacturer;
        private KSLabel lblApplication;
        private KSPanel panUserFields;
        private KSPanel panUserAccount;
        private KSLabel lblUserAccount;
        private KSDataGrid dgUserAccount;
        private KSPanel panSystemAccount;
        private KSLabel lblSystemAccount;
        private KSDataGrid dgSystemAccount;
        private KSPanel panHotfix;
        private KSLabel lblHotfix;
        private KSDataGrid dgHotfix;
        private KSPanel panDomainLogon;
        private KSLabel lblDomainLogon;
        private KSDataGrid dgDomainLogon;
        private SplitContainer spltContHardware;
        private KSTreeView tvHardware;
        private KSPanel panHardCommon;
        private KSPanel panSystemMemory;
        private KSGroupBox grpPageFile;
        private KSGroupBox grpVirtualMemory;
        private KSTextBox txtOSOwner;
        private KSGroupBox grpRam;
        private KSPanel panDimmInfo;
        private KSLinkLabel lnklblHideDimmInfo;
        private KSLabel lblUsedSlots;
        private KSLabel lblUsedSlotsValue;
        private KSLabel lblTotalSlotValue;
        private KSLabel lblTotalSlots;
        private KSPanel panHardGeneral;
        private KSTextBox txtTimeZone;
        private KSLabel lblSerialNo;
        private KSTextBox txtSerialNo;
        private KSLabel lblUserID;
        private KSTextBox txtUserID;
        private KSLabel lblOSRegdOwner;
        private KSTextBox txtOSRegdOwner;
        private KSLabel lblOSRegdCompany;
        private KSTextBox txtOSRegdCompany;
        private KSLabel lblModel;
        private KSTextBox txtModel;
        private KSLabel lblManufacturer;
        private KSTextBox txtManufacturer;
        private KSLabel lblOSVersion;
        private KSTextBox txtOSVersion;
        private KSLabel lblOSBuild;
        private KSTextBox txtOSBuild;
        private KSTextBox txtOpSys;
        private KSLabel lblLastBooted;
        private KSTextBox txtLastBooted;
        private KSLabel lblLastAudited;
        private KSTextBox txtLastAudited;
        private KSTextBox txtComputerName;
        private KSLabel lblOpSys;
        private KSLabel lblComputerName;
        private KSLabel lblTimeZone;
        private KSLabel lblHardNavigateTree;
        private KSGroupBox grpGeneralInfo;
        private KSLabel lblTag;
        private KSTextBox txtTag;
        private KSLabel lblAsset;
        private KSTextBox txtAsset;
        private KSLabel lblLocation;
        private KSLabel lblDepartment;
        private KSComboBox cboLocation;
        private KSComboBox cboDepartment;
        private Garrario.HelpDesk.UserControls.CustomFields ucWksCustomFields;
        private UltraTabPageControl ultraTabPageControl2;
        private Garrario.HelpDesk.UserControls.Attachments ucAttachments;
        private KSPictureBox picPageFileChart;
        private KSPictureBox picVirtualMemoryChart;
        private KSPictureBox picRAMChart;
        private KSPanel panUserEnteredInfo;
        private KSTextBox txtUEInfoUserName;
        private KSLabel lblUEInfoUserName;
        private KSLabel lblUEInfoUserNote;
        private KSTextBox txtUEInfoPhone;
        private KSLabel lblUEInfoPhone;
        private KSTextBox txtUEInfoCompany;
        private KSLabel lblUEInfoCompany;
        private KSTextBox txtUEInfoUserField4;
        private KSLabel lblUEInfoUserField4;
        private KSTextBox txtUEInfoUserField3;
        private KSLabel lblUEInfoUserField3;
        private KSTextBox txtUEInfoUserField2;
        private KSLabel lblUEInfoUserField2;
        private KSTextBox txtUEInfoUserField1;
        private KSLabel lblUEInfoUserField1;
        private KSTextBox txtUEInfoUserNote;
        private KSTextBox txtUEInfoUserField6;
        private KSLabel lblUEInfoUserField6;
        private KSTextBox txtUEInfoUserField5;
        private KSLabel lblUEInfoUserField5;
        private KSButton btnPrint;
        private KSLinkLabel lnklblDimmInfo;
        private KSPanel panHardBIOS;
        private KSLabel lblBiosWksSpecificInfo;
        private KSTextBox txtBiosWksSpecificInfo;
        private KSLabel lblBiosWksSpecificUserNote;
        private KSTextBox txtBiosWksSpecificUserNote;
        private KSLabel lblBiosHdwMstrInfo;
        private KSTextBox txtBiosHdwMstrInfo;
        private KSLabel lblBiosHdwMstrUserNote;
        private KSTextBox txtBiosHdwMstrUserNote;
        private KSLabel lblBiosReleaseDate;
        private KSTextBox txtBiosReleaseDate;
        private KSLabel lblBiosMinVersion;
        private KSTextBox txtBiosMinVersion;
        private KSLabel lblBiosMajVersion;
        private KSTextBox txtBiosMajVersion;
        private KSLabel lblBiosName;
        private KSTextBox txtBiosName;
        private KSLabel lblBiosVersion;
        private KSTextBox txtBiosVersion;
        private KSPanel panHardPrinter;
        private KSLabel lblPrinterWksSpecificInfo;
        private KSTextBox txtPrinterWksSpecificInfo;
        private KSLabel lblPrinterWksSpecificUserNote;
        private KSTextBox txtPrinterWksSpecificUserNote;
        private KSLabel lblPrinterHdwMstrInfo;
        private KSTextBox txtPrinterHdwMstrInfo;
        private KSLabel lblPrinterHdwMstrUserNote;
        private KSTextBox txtPrinterHdwMstrUserNote;
        private KSLabel lblPrinterSerial;
        private KSTextBox txtPrinterSerial;
        private KSLabel lblPrinterRevision;
        private KSTextBox txtPrinterRevision;
        private KSTextBox txtPrinterType;
        private KSLabel lblPrinterModel;
        private KSTextBox txtPrinterModel;
        private KSLabel lblPrinterType;
        private KSPanel panHardKeyboard;
        private KSLabel lblKeyboardWksSpecificInfo;
        private KSTextBox txtKeyboardWksSpecificInfo;
        private KSLabel lblKeyboardWksSpecificUserNote;
        private KSTextBox txtKeyboardWksSpecificUserNote;
        private KSLabel lblKeyboardHdwMstrInfo;
        private KSTextBox txtKeyboardHdwMstrInfo;
        private KSLabel lblKeyboardHdwMstrUserNote;
        private KSTextBox txtKeyboardHdwMstrUserNote;
        private KSLabel lblKeyboardModel;
        private KSTextBox txtKeyboardModel;
        private KSLabel lblKeyboardType;
        private KSTextBox txtKeyboardType;
        private KSLabel lblKeyboardMfg;
        private KSTextBox txtKeyboardMfg;
        private KSPanel panHardCPU;
        private KSLabel lblCPUWksSpecificInfo;
        private KSTextBox txtCPUWksSpecificInfo;
        private KSLabel lblCPUWksSpecificUserNote;
        private KSTextBox txtCPUWksSpecificUserNote;
        private KSLabel lblCPUHdwMstrInfo;
        private KSTextBox txtCPUHdwMstrInfo;
        private KSLabel lblCPUHdwMstrUserNote;
        private KSTextBox txtCPUHdwMstrUserNote;
        private KSLabel lblCPUCount;
        private KSTextBox txtCPUCount;
        private KSLabel lblCPUModel;
        private KSTextBox txtCPUModel;
        private KSLabel lblCPUBaseModel;
        private KSTextBox txtCPUBaseModel;
        private KSTextBox txtCPUSpeed;
        private KSLabel lblCPUManufacturer;
        private KSTextBox txtCPUManufacturer;
        private KSLabel lblCPUSpeed;
        private KSPanel panHardDrive;
        private KSLabel lblDriveWksSpecificInfo;
        private KSTextBox txtDriveWksSpecificInfo;
        private KSLabel lblDriveWksSpecificUserNote;
        private KSTextBox txtDriveWksSpecificUserNote;
        private KSLabel lblDriveHdwMstrInfo;
        private KSTextBox txtDriveHdwMstrInfo;
        private KSLabel lblDriveHdwMstrUserNote;
        private KSTextBox txtDriveHdwMstrUserNote;
        private KSPictureBox picDiskDrives;
        private KSLabel lblDriveFileSystem;
        private KSTextBox txtDriveFileSystem;
        private KSLabel lblDriveTotalFiles;
        private KSTextBox txtDriveTotalFiles;
        private KSLabel lblDriveTotalFolder;
        private KSTextBox txtDriveTotalFolder;
        private KSLabel lblDriveLetter;
        private KSTextBox txtDriveLetter;
        private KSLabel lblDriveSerialNo;
        private KSTextBox txtDriveSerialNo;
        private KSPanel panHardOther;
        private KSLabel lblHardOtherWksSpecificInfo;
        private KSTextBox txtHardOtherWksSpecificInfo;
        private KSLabel lblHardOtherWksSpecificUserNote;
        private KSTextBox txtHardOtherWksSpecificUserNote;
        private KSLabel lblHardOtherHdwMstrInfo;
        private KSTextBox txtHardOtherHdwMstrInfo;
        private KSLabel lblHardOtherHdwMstrUserNote;
        private KSTextBox txtHardOtherHdwMstrUserNote;
        private KSLabel lblHardOtherBaseModel;
        private KSTextBox txtHardOtherBaseModel;
        private KSLabel lblHardOtherRevision;
        private KSTextBox txtHardOtherRevision;
        private KSTextBox txtHardOtherCapacity;
        private KSLabel lblHardOtherModel;
        private KSTextBox txtHardOtherModel;
        private KSTextBox txtHardOtherType;
        private KSLabel lblHardOtherManufacturer;
        private KSTextBox txtHardOtherManufacturer;
        private KSLabel lblHardOtherCapacity;
        private KSLabel lblHardOtherType;
        private KSPanel panBottomButton;
        private KSPanel panSystemInfo;
        private KSLabel lblSystemInfo;
        private KSTextBox txtSystemInfo;

        #endregion

        #region constructors

        /// <summary>
        /// Builds the controls only. All data loading waits for the Load event, which WinForms
        /// raises just before the form is first shown.
        /// </summary>
        public WorkstationDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a positive ID is stored. Zero or a negative value leaves lngWorkstationID at 0, the
        /// same state the parameterless constructor gives.
        /// </summary>
        public WorkstationDetail(Int64 lngPassedWorkstationID)
        {
            // InitializeComponent runs first in both constructors, so the controls exist before
            // any later step. The ID check that follows touches only a field and does not depend
            // on the controls.
            InitializeComponent();

            // For example, passing 1024 stores 1024, while passing 0 or -7 skips the assignment
            // and keeps the initial 0.
            if (lngPassedWorkstationID > 0)
            {
                lngWorkstationID = lngPassedWorkstationID;
            }
        }

        #endregion

        #region event methods

        /// <summary>
        /// Load runs once, before the form is first shown, and its step order matters. The lists
        /// are filled before general info, the trees and grid initializers run before the panels
        /// are hidden, and each kind of change tracking is attached after its related loading
        /// steps.
        /// </summary>
        private void WorkstationDetail_Load(object sender, EventArgs e)
        {
            // Resource text is loaded first, ahead of every list, tree and data step in this
            // handler.
            LoadTextFromResourceFiles();

            // Department and location lists are filled before the general info is retrieved, so
            // both combo boxes already hold their items when that step runs.
            FillDropDown_Department();
            FillDropDown_Location();
            // General info is retrieved only after both dropdown fills. It also comes well before
            // TrackLeaseDetailChanges, which Load attaches after the panels are hidden.
            RetreiveAndSetGeneralInfo();

            // The hardware tree is loaded before the six Initialize...Values calls, and those come
            // before the software and system info trees. The file detail initializer follows the
            // trees.
            LoadTree_Hardware();
            InitializeHotfixValues();
            InitializeScreenSaverValues();
            InitializeProductkeyValues();
            InitializeSystemAccountValues();
            InitializeUserAccountValues();
            InitializeDomainLogonValues();
            LoadTree_Software();
            LoadTree_SystemInfo();
            // Called directly before DisplayFileDetailList, so the file detail setup is done
            // before the list for lngWorkstationID is displayed.
            InitializeFileDetailValues();
            // Uses the same lngWorkstationID as the other load steps, so with no ID passed it
            // lists for 0.
            DisplayFileDetailList(lngWorkstationID);

            // The trees are loaded first, then every detail panel is hidden. The form opens with
            // all detail panels hidden, whatever the tree loading did to them.
            this.panHardGeneral.Visible = false;
            // These eleven assignments cover the general, common, system info, DIMM and memory
            // panels plus six device panels. A new hardware panel needs its own line here if it is
            // to start hidden.
            this.panHardCommon.Visible = false;
            this.panSystemInfo.Visible = false;
            this.panDimmInfo.Visible = false;
            this.panSystemMemory.Visible = false;
            this.panHardCPU.Visible = false;
            this.panHardDrive.Visible = false;
            this.panHardKeyboard.Visible = false;
            this.panHardPrinter.Visible = false;
            this.panHardBIOS.Visible = false;
            this.panHardOther.Visible = false;

            // Change tracking is attached only after the hardware panels are set up and hidden.
            TrackHardwareBIOSChanges();
            // The six tracking calls match the BIOS, CPU, drive, keyboard, printer and other
            // panels. The general, common, system info, DIMM and memory panels get no tracking
            // call in this handler.
            TrackHardwareCPUChanges();
            TrackHardwareDriveChanges();
            TrackHardwareKeyboardChanges();
            TrackHardwarePrinterChanges();
            TrackHardwareOtherChanges();

            // The first six panels here follow the same order as the six Initialize...Values calls
            // after the hardware tree. The application and user-entered info panels are hidden
            // too, and none of these eight panels gets its own tracking call in Load.
            this.panHotfix.Visible = false;
            this.panScreenSaver.Visible = false;
            this.panProductKey.Visible = false;
            this.panSystemAccount.Visible = false;
            this.panUserAccount.Visible = false;
            this.panDomainLogon.Visible = false;
            this.panApplication.Visible = false;
            this.panUserEnteredInfo.Visible = false;
            // Lease change tracking is attached after the general info has been retrieved.
            TrackLeaseDetailChanges();
            // Custom fields and attachments load after lease tracking is attached and before
            // TrackFormChanges.
            LoadCustomFields();
            LoadAttachments();
            // Form-wide change tracking is attached last, after custom fields and attachments are
            // loaded.
            TrackFormChanges();
            // Restoring the saved size comes after all content is loaded, and
            // StoreWindowDimensions saves it again when the form closes.
            RestoreFormDimensions(this);
            // Tab images are loaded as the very last step, after the saved dimensions are
            // restored.
            LoadTabImages();
        }

        /// <summary>
        /// Handles FormClosing and never sets e.Cancel, so saving the size cannot stop the form
        /// from closing. It runs whether or not any change flag is set, because it reads none of
        /// them.
        /// </summary>
        private void WorkstationDetail_Closing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, so the window size is written back each session.
            StoreWindowDimensions(this);
        }
        #endregion
    }
}
