/*
 * Declares the state of an issue-editing layout built on CustomizableLayout, along with a static
 * helper that prepares an email compose form for an existing issue and a parameterless
 * constructor. The helper looks the issue up by number through the business-layer Issue object and
 * reads the customer ID from the first returned row. It then fetches that customer's record to get
 * an email address and passes it into a new ComposeMail form. When the lookup returns no rows, it
 * throws an IssueException and builds no form. The fields hold cached DataTables, selected IDs,
 * flags and the controls of the layout. Apart from the constants, intUserIDSkillBased is the only
 * static field.
 */
using System;
using System.Threading;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Office.Interop.Word;

using Garrario.HelpDesk;
using Garrario.HelpDesk.Tools;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Tools.Email;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDeskBus.Issues;
using HelpDeskBusIssues = Garrario.HelpDeskBus.Issues;

namespace Garrario.HelpDesk.Issues
{
    public partial class IssueManagement : CustomizableLayout
    {
        private const string WORKSTATION_NAME = "Garrario";
        private const string DOC_NAME_SEPARATOR = "-";
        /// <summary>
        /// A compile-time constant; ".doc" is the extension of the binary Word document format, the
        /// same application reached through the oWord interop field.
        /// </summary>
        private const string DOC_EXTENSION = ".doc";

        private bool bTimerAutoStart;
        private bool blnAbortOkClick;
        private long lngLastUpdateDateTimeSaved;
        private bool blnSonoma;
        private bool blnCustomFieldsHaveFocus;
        private bool gbIsSaveToolCliked;
        /// <summary>
        /// Each location delegate field below has its own delegate type. A delegate field stays
        /// null until it is assigned, so invoking one earlier throws NullReferenceException.
        /// </summary>
        private BindLocationsDelegate bindLocationsDelegate;
        private DisableLocationsDelegate disableLocationsDelegate;
        private EnableLocationsDelegate enableLocationsDelegate;
        private UpdateLocationsTextDelegate updateLocationsTextDelegate;
        /// <summary>
        /// Both search fields use the nested SearchHandler delegate type of the business-layer
        /// GenericDataRetrieval class, reached through the HelpDeskBusIssues alias.
        /// </summary>
        private HelpDeskBusIssues.GenericDataRetrieval.SearchHandler companySearchHandler;
        private HelpDeskBusIssues.GenericDataRetrieval.SearchHandler customerSearchHandler;
        /// <summary>
        /// A duration kept here is split across four long fields instead of one total. Each starts
        /// at zero until assigned, so reading them before any assignment gives 0 days, 0 hours, 0
        /// minutes and 0 seconds.
        /// </summary>
        private long lngTSSeconds;
        private long lngTSMinutes;
        private long lngTSHours;
        private long lngTSDays;
        private int intIssueID;
        private int intSelectedIssueLayout;
        private int intSavedLayoutID;
        private int intNewIssueID;
        /// <summary>
        /// As a reference-type field, drIssue is null until assigned, and indexing a column through
        /// it before then throws NullReferenceException.
        /// </summary>
        private DataRow drIssue;
        /// <summary>
        /// Every DataTable field in this block starts out null. Code that reads Rows from one of
        /// them must first make sure a table has been assigned.
        /// </summary>
        private DataTable dtIssueDataTable;
        private DataTable dtLocations;
        private DataTable dtDepartments;
        private DataTable dtGroups;
        private DataTable dtIssueTypes;
        private DataTable dtPriorities;
        private DataTable dtStatuses;
        private DataTable dtSubStatuses;
        private DataTable dtUsers;
        private DataTable dtResolutionUsers;
        private DataTable dtCategories;
        private DataTable dtProducts;
        private DataTable dtContracts;
        private bool blnSaveToolClicked;
        private bool blnSaveDontClose;
        private bool blnErrorOnSave;
        private bool bIsInactiveResolvedUser;
        private int intIssueManagementWindowID;
        private int intSelCategory;
        private int intTemplateID;
        private int intParentIssueID;
        private int intInsertAboveIssue;
        private bool bIsChildIssue;
        private int intHistoryTotalFields;
        private DataRow drHistory;
        private DataTable dtHistory;
        /// <summary>
        /// Because this field is static, all IssueManagement instances share one value. A write
        /// from one open window is therefore seen by every other instance.
        /// </summary>
        public static int intUserIDSkillBased;
        private int intCustomerID;
        private int intCompanyID;
        private int intAssetID;
        private bool bindingCompany;
        private bool issueLoading;
        private int intAssignedUserID;
        private int intLocationID;
        private int intDepartmentID;
        private int intIssueTypeID;
        private int intPriorityID;
        private int intResolvedUserID;
        private int intSecurityGroupID;
        private int intStatusID;
        private int intSubStatusID;
        private int remoteControlPort;
        private bool sysUsingDA;
        /// <summary>
        /// These Old* IDs mirror the current location, department, company and customer IDs
        /// declared above, so the class keeps two copies of each of these four values.
        /// </summary>
        private int intOldLocationID;
        private int intOldDepartmentID;
        private int intOldCompanyID;
        private int intOldCustomerID;
        private long lngIssueTime;
        private frmAssetPopup objfrmAssetPopup;
        private SysParms objSysParms;
        private DataTable dtSysActivities;
        private DataTable dtIssueLayout;
        private bool blnUseDropdowns;
        private bool blnFilterCustomers;
        private bool bZipitWireless;
        private ImageList imglistImageList;
        private int intMDIIssueListWindowID;
        private int intRelatedIssueListWindowID;
        private int intProductID;
        private int intProductInstanceID;
        private int intContractID;
        private int intContractInstanceID;
        /// <summary>
        /// A long value that starts at zero, like the other numeric fields here, when nothing has
        /// been assigned.
        /// </summary>
        private long glngActivityTotalTimeSpentMinutes;
        private bool blnIssueWasPreviouslyClosed;
        private bool blnIssueReopenedActivityWritten;
        private bool bLocationPopulatesCompany;
        private bool anzCustomization;
        private bool blnANZCustomization;
        private bool blnANZLetterTemplates;
        /// <summary>
        /// These Thread fields hold System.Threading threads. WinForms controls may only be touched
        /// from the thread that created them, so any work these threads do on controls must be
        /// marshalled back to the UI thread.
        /// </summary>
        private Thread thrPopulateLocations;
        private Thread thrTestInitialize;
        private bool locationsLoaded;
        /// <summary>
        /// A list of CustomFields user controls, the same control type as ucCustomFields and the
        /// customer, asset and company custom field controls declared below.
        /// </summary>
        private List<Garrario.HelpDesk.UserControls.CustomFields> listCustomFieldContainers;
        private bool bLoadComplete;
        private DataTable dtAssociatedCustomers;
        /// <summary>
        /// A COM reference to Word through Office interop. The Word process behind it lives outside
        /// .NET garbage collection and keeps running until Quit is called on it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application oWord;
        private int intLetterTemplateId;
        /// <summary>
        /// IContainer is the Windows Forms container type whose Dispose disposes every component
        /// added to it.
        /// </summary>
        private IContainer components;
        private KSPanel pnlMain;
        private KSPanel pnlTop;
        private KSPanel pnlIssueCustomer;
        private KSPanel pnlFormButtons;
        private KSPanel pnlIssueTopLeft;
        private KSPanel pnlIssueTop;
        private KSPanel pnlIssueBottom;
        private KSPanel pnlIssueTopRight;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private KSTextBoxReadOnly txtTotalCost;
        private KSLabel lblTotalCost;
        private KSLabel lblModel;
        private KSLabel lblManufacturer;
        private KSLabel lblAssetOwner;
        private KSLabel lblAssetType;
        private KSLabel lblAssetTag;
        private KSLinkLabel lnkAsset;
        private KSGroupBox gboxProducts;
        private KSTextBox txtBuild;
        private KSLabel lblBuild;
        private KSLabel lblVersion;
        private KSTextBox txtVersion;
        private KSTextBox txtProductNote;
        private KSLabel lblNote;
        private KSGroupBox gboxContracts;
        private KSLabel lblTotalTime;
        private UltraTabControl tabctrlIssue;
        private UltraTabPageControl tabDescription;
        private UltraTabPageControl tabResolution;
        private UltraTabPageControl tabCustomFields;
        private UltraTabPageControl tabHistory;
        private UltraTabPageControl tabAttachments;
        private UltraTabPageControl tabAsset;
        private UltraTabPageControl tabProductContract;
        private KSTextBox txaDescription;
        private KSTextBox txaResolution;
        private ToolTip ttToolTip;
        private KSLabel lblResolvedBy;
        private KSLabel lblResolvedOn;
        private KSComboBox cboResolvedBy;
        private KSCalendarCombo calResolvedOn;
        /// <summary>
        /// This is the one public instance field, so code outside the class can reach the
        /// attachments control directly.
        /// </summary>
        public Garrario.HelpDesk.UserControls.Attachments ucIssueAttachments;
        private System.Windows.Forms.Panel pnlCustomFields;
        private Garrario.HelpDesk.UserControls.CustomFields ucCustomFields;
        private KSTextBox txtAssetName;
        private KSTextBox txtAssetModel;
        private KSTextBox txtAssetOwner;
        private KSTextBox txtManufacturer;
        private KSTextBox txtAssetType;
        private KSLabel lblViewAsset;
        private KSLabel lblRemoveAsset;
        private System.Windows.Forms.Button btnInsertTStampDesc;
        private System.Windows.Forms.Button btnInsertTStampRes;
        private UltraToolbarsManager toolInsertTStamp;
        private KSTextBox txtAssetTag;
        private KSLabel lblOverallTime;
        private System.Windows.Forms.Button btnIssueFolder;
        private KSTextBox txtTimeSpentTotal;
        private KSTextBox txtTSSeconds;
        private KSLabel lblIssueTime;
        private KSLabel lblSummary;
        private KSButton btnGo;
        private KSLabel lblCustomerIssueHistory;
        private KSLabel lblView;
        private KSLabel lblClear;
        private KSComboBox cboCustomerHistory;
        private KSLinkLabel lnkEmail;
        private KSComboBox cboLocation;
        private KSComboBox cboDepartment;
        private KSTextBox txtPhone;
        private KSLabel lblPhone;
        private KSLabel lblEmail;
        private KSLabel lblDepartment;
        private KSLabel lblLocation;
        private KSLinkLabel lnkCustomer;
        private KSTextBox txtSummary;
        private KSTextBoxReadOnly txtAge;
        private KSComboBox cboStatus;
        private KSComboBox cboGroup;
        private KSComboBox cboSubstatus;
        private KSLabel lblSubStatus;
        private KSLabel lblAge;
        private KSLabel lblAssignedGroup;
        private KSComboBox cboCategories;
        private KSTextBoxReadOnly txtIssueNumber;
        private KSLinkLabel lnkCategories;
        private KSComboBox cboIssueType;
        private KSComboBox cboAssignedTo;
        private KSComboBox cboPriority;
        private KSCalendarCombo calDateDue;
        private KSCalendarCombo calReceived;
        private KSLinkLabel lnkAssignedTo;
        private KSLabel lblIssueType;
        private KSLabel lblDateDue;
        private KSLabel lblStatus;
        private KSLabel lblPriority;
        private KSLabel lblIssue;
        private KSLabel lblReceived;
        private KSLinkLabel lnkRelatedIssues;
        private KSCheckBox chkDependent;
        private KSLabel lblDays;
        private KSTextBox txtDays;
        private KSTextBox txtMinutes;
        private KSTextBox txtHours;
        private KSLabel lblMinutes;
        private KSLabel lblHours;
        private KSLabel ksLabel1;
        private KSLabel ksLabel2;
        private KSLabel ksLabel3;
        private KSTextBox txtActivityDays;
        private KSTextBox txtActivityHours;
        private KSTextBox txtActivityMinutes;
        private System.Windows.Forms.Button btnIssueReport;
        private KSLinkLabel lnkCompany;
        private KSLabel lblViewCompany;
        private ComboSearchBox csbCustomer;
        private ComboSearchBox csbCompany;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private KSLabel lblClearCompany;
        private KSTextBoxReadOnly txtPoNo;
        private KSLabel lblPoNo;
        private KSLabel btnSpellCheckDescription;
        private KSPanel pnlTools;
        private System.Windows.Forms.Button btnSaveTool;
        private System.Windows.Forms.Button btnDeleteTool;
        private System.Windows.Forms.Button btnCompleteTool;
        private KSPanel pnlgrid;
        private KSDataGrid grdHistory;
        private System.Windows.Forms.Button btnEmailUserTool;
        private System.Windows.Forms.Button btnAddToKBTool;
        private KSButton btnOK;
        private KSButton btnCancel;
        private KSButton btnAddNote;
        private KSButton btnEditNote;
        private KSButton btnDeleteNote;
        private KSLabel lblProductName;
        private KSLabel lblProdRefNo;
        private KSLabel lblContractRefNo;
        private KSLabel lblContractDesc;
        private KSLabel lblContractType;
        private KSLinkLabel lnkProducts;
        private KSLinkLabel lnkContracts;
        private KSTextBoxReadOnly txtProductNameData;
        private KSTextBoxReadOnly txtProdRefNoData;
        private KSTextBoxReadOnly txtContractDescData;
        private KSTextBoxReadOnly txtContractRefNoData;
        private KSTextBoxReadOnly txtContractTypeData;
        private KSLabel lblClearProducts;
        private KSLabel lblClearContracts;
        private Splitter splIssueVertical;
        private Splitter splIssueHorizontal;
        private Splitter splMainHorizontal;
        private KSPanel pnlMenu;
        private KSPanel pnlMenuTime;
        private KSTextBox txtAssetCustomer;
        private KSLabel lblAssetCustomer;
        private KSTextBox txtAssetCompany;
        private KSLabel lblAssetCompany;
        private KSTextBox txtAssetPartNumber;
        private KSLabel lblAssetPartNumber;
        private KSTextBox txtAssetSerialNumber;
        private KSLabel lblAssetSerialNumber;
        private KSTextBox txtAssetVendor;
        private KSLabel lblAssetVendor;
        private KSTextBox txtAssetPrice;
        private KSLabel lblAssetPrice;
        private KSTextBox txtAssetLocation;
        private KSLabel lblAssetLocation;
        private KSLabel lblAssetDatePurchased;
        private KSTextBox txtAssetComments;
        private KSLabel lblAssetComments;
        private KSTextBoxReadOnly txtAssetDatePurchased;
        private UltraTabPageControl tabCustomer;
        private UltraTabPageControl tabCompany;
        private KSTextBox txtCustomerTitle;
        private KSLabel lblCustomerTitle;
        private KSTextBox txtCustomerCountry;
        private KSLabel lblCustomerCountry;
        private KSTextBox txtCustomerZip;
        private KSLabel lblCustomerZip;
        private KSTextBox txtCustomerState;
        private KSLabel lblCustomerState;
        private KSTextBox txtCustomerComments;
        private KSLabel lblCustomerComments;
        private KSTextBox txtCustomerCode;
        private KSLabel lblCustomerCode;
        private KSTextBox txtCustomerCity;
        private KSLabel lblCustomerCity;
        private KSTextBox txtCustomerAddress2;
        private KSLabel lblCustomerAddress2;
        private KSTextBox txtCustomerAddress1;
        private KSLabel lblCustomerAddress1;
        private KSTextBox txtCustomerLogon;
        private KSLabel lblCustomerLogon;
        private KSTextBox txtCustomerPrimaryPhone;
        private KSLabel lblCustomerPrimaryPhone;
        private KSTextBox txtCustomerDepartment;
        private KSLabel lblCustomerDepartment;
        private KSTextBox txtCustomerLocation;
        private KSLabel lblCustomerLocation;
        private KSTextBox txtCompanyComments;
        private KSLabel lblCompanyComments;
        private KSTextBox txtCompanyEmail;
        private KSLabel lblCompanyEmailDomain;
        private KSTextBox txtCompanyFax;
        private KSLabel lblCompanyFax;
        private KSTextBox txtCompanyPhone;
        private KSLabel lblCompanyPhone;
        private KSTextBox txtCompanyCode;
        private KSLabel lblCompanyCode;
        private KSLabel btnSpellCheckResolution;
        private Garrario.HelpDesk.UserControls.CustomFields ucCustomerCustomFields;
        private Garrario.HelpDesk.UserControls.CustomFields ucAssetCustomFields;
        private Garrario.HelpDesk.UserControls.CustomFields ucCompanyCustomFields;
        private KSLabel lblDescription;
        private KSLabel lblResolution;
        private KSLinkLabel lnkSubscribe;
        private KSLinkLabel lnkLaunchDARemote;
        private KSLabel lblEmailCustomer;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may update
        /// controls without marshalling, but a long handler blocks the form.
        /// </summary>
        private System.Windows.Forms.Timer timerTimeSpent;
        private PictureBox pbxTimer;
        private KSLabel lblCompleteIssue;

        #region Constructors

        /// <summary>
        /// Needs no IssueManagement instance, since it is static. It builds the compose form from
        /// an issue number alone and attaches the optional MDI parent and Disposed handler. An
        /// unknown issue number ends in an exception rather than a form.
        /// </summary>
        public static void ComposeIssueEmail(
            int issueID,
            ComposeMailPreferences preferences,
            Form mdiParent,
            EventHandler disposedHandler)
        {
            // A fresh business-layer Issue object is created on each call, so nothing from a
            // previous call is reused.
            HelpDeskBusIssues.Issue objIssue
                = new HelpDeskBusIssues.Issue();
            // The returned table is used without a null check, so a null result would throw at the
            // Rows access on the next line.
            DataTable issueSchema
                = objIssue.GetIssueSchemaForIssueNo(issueID);

            // A row count of zero is treated as "issue not found". For example, issueID 42 with no
            // matching row skips to the else branch and throws.
            if (0 < issueSchema.Rows.Count)
            {
                // Only the first row is read. If IS_CUSTOMER_ID holds DBNull, Convert.ToInt32
                // throws InvalidCastException. A value of 17 leads to GetCustomerInfo(17).
                DataRow customer
                    = objIssue.GetCustomerInfo(
                        Convert.ToInt32(issueSchema.Rows[0]["IS_CUSTOMER_ID"]));
                // Starts as an empty string, so when no customer record comes back the compose
                // form still receives "" rather than null.
                string customerEmail
                    = "";

                if (customer != null)
                {
                    // If CM_EMAIL holds DBNull, ToString returns an empty string, so a customer
                    // without an email address behaves the same as no customer at all.
                    customerEmail
                        = customer["CM_EMAIL"].ToString();
                }

                // preferences is dereferenced without a null check, so passing null throws
                // NullReferenceException here. The template ID and SMTP flag come from
                // preferences, the customer email goes in fifth position, and the literal false
                // and two empty strings fill the remaining positional arguments.
                ComposeMail frmComposeMail
                    = new ComposeMail(
                        issueID,
                        preferences.TemplateID,
                        preferences.UseSMTP,
                        false,
                        customerEmail,
                        "",
                        "");

                // Both hookups are optional. Passing null for mdiParent leaves MdiParent unset,
                // and passing null for disposedHandler adds no subscription.
                if (mdiParent != null)
                {
                    frmComposeMail.MdiParent = mdiParent;
                }
                if (disposedHandler != null)
                {
                    // The caller's handler runs when the compose form is disposed, which lets the
                    // caller react once that form is gone.
                    frmComposeMail.Disposed += disposedHandler;
                }
            }
            else
            {
                // The exception carries the issue ID, and the message names it through string
                // concatenation. For issueID 42, it reads "An attempt was made to send an email
                // about issue 42 which could not be found."
                throw new HelpDeskBusIssues.IssueException(
                    issueID, "An attempt was made to send an email about issue " +
                    issueID + " which could not be found.");
            }
        }

        /// <summary>
        /// Chains to the constructor that takes a bool, passing false, so the default constructor
        /// runs exactly the setup of that overload.
        /// </summary>
        public IssueManagement()
            : this(false)
        {
        }

        #endregion
    }
}
