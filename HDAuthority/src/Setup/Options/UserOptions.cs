/*
 * Holds the fields and the disposal logic for the user options dialog, a partial class that
 * derives from MdiDialogBoxChildTemplate. The fields fall into three groups: controls for the
 * tabs, tree nodes and buttons, a set of bool flags, and strings for query IDs and node text. The
 * controls cover email delivery (SMTP fields or Microsoft Exchange with a profile), warning and
 * search preferences, four status bar query slots plus a startup query, and dashboard alert timing
 * and sound. Dispose releases the shared components container before handing off to the base form.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.DirectoryServices;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

namespace Garrario.HelpDesk.Setup.Options
{
    /// <summary>
    /// This class works as Options form
    /// </summary>
    public partial class UserOptions : MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Compile-time constant holding a fixed .wav file name, so its value is baked into any
        /// code that reads it; it is kept separate from strSelectedDashboardAlertFileName below,
        /// which can change at run time.
        /// </summary>
        private const string strDashboardAlertFileName = "DashboardAlert.wav";

        #region Members

        /// <summary>
        /// Public, unlike the other controls, so code outside this class can reach the tab control
        /// and its pages directly.
        /// </summary>
        public UltraTabControl tabcontrolOptions;
        /// <summary>
        /// Four tree node references, a root and a category node for each of public and private,
        /// all of type UltraTreeNode; they are null until code assigns them.
        /// </summary>
        private UltraTreeNode oPublicRootNode;
        private UltraTreeNode oPrivateRootNode;
        private UltraTreeNode oPublicCatNode;
        private UltraTreeNode oPrivateCatNode;

        /// <summary>
        /// Constant label string, separate from the dialog's own name; being const, it cannot be
        /// changed per instance.
        /// </summary>
        private const string cnstMODULE_NAME = "Email Settings";
        private Garrario.HelpDesk.UIControls.KSGroupBox grpMicrosoftExchange;
        private Garrario.HelpDesk.UIControls.KSLabel ksLabel9;
        private Garrario.HelpDesk.UIControls.KSLabel lblProfile;
        private Garrario.HelpDesk.UIControls.KSComboBox cboProfile;
        private Garrario.HelpDesk.UIControls.KSComboBox cboEmailTemplates;
        private Garrario.HelpDesk.UIControls.KSLabel lblEmailTemplate;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkUseSystemOptions;
        private UltraTabPageControl ultraTabPageControl2;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkShowContractWarning;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpSearchPref;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkUseDropdowns;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpAssignedUser;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkAssignedUser;
        private UltraTabPageControl ultraTabPageControl3;
        private Garrario.HelpDesk.UIControls.KSPanel pnlQueryTree;
        private UltraTree ultTreeQueries;
        /// <summary>
        /// Image list of type System.Windows.Forms.ImageList, declared alongside the query tree and
        /// panel.
        /// </summary>
        private System.Windows.Forms.ImageList QueryImageList;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkShowResolutionWarning;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpWarning;
        /// <summary>
        /// One ToolTip component can serve any number of controls on the dialog.
        /// </summary>
        private ToolTip ttToolTip;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        private Garrario.HelpDesk.UIControls.KSButton btnOK;
        /// <summary>
        /// Container that Dispose releases when disposing is true; it can be null, which is why
        /// Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Two radio buttons choose between the Internet mail and Microsoft Exchange options;
        /// Windows Forms makes radio buttons that share a container mutually exclusive.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSRadioButton rdoInternetMail;
        private Garrario.HelpDesk.UIControls.KSRadioButton rdoMicrosoftExchange;
        private Garrario.HelpDesk.UIControls.KSGroupBox gbxInternetMailOptions;
        private Garrario.HelpDesk.UIControls.KSButton btnResetSMTPPassword;
        private Garrario.HelpDesk.UIControls.KSLabel ksLabel5;
        private Garrario.HelpDesk.UIControls.KSLabel ksLabel4;
        private Garrario.HelpDesk.UIControls.KSLabel ksLabel3;
        private Garrario.HelpDesk.UIControls.KSLabel ksLabel2;
        private Garrario.HelpDesk.UIControls.KSLabel lblMandatory;
        private Garrario.HelpDesk.UIControls.KSTextBox txtSMTPPassword;
        private Garrario.HelpDesk.UIControls.KSLabel lblSMTPPassword;
        private Garrario.HelpDesk.UIControls.KSTextBox txtSMTPUserName;
        private Garrario.HelpDesk.UIControls.KSLabel lblSMTPUserName;
        private Garrario.HelpDesk.UIControls.KSTextBox txtPortNumber;
        private Garrario.HelpDesk.UIControls.KSLabel lblPortNumber;
        private Garrario.HelpDesk.UIControls.KSTextBox txtDisplayName;
        private Garrario.HelpDesk.UIControls.KSLabel lblDisplayName;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkAuthenticate;
        private Garrario.HelpDesk.UIControls.KSTextBox txtAccountName;
        private Garrario.HelpDesk.UIControls.KSLabel lblAcccountName;
        private Garrario.HelpDesk.UIControls.KSTextBox txtSMTPServer;
        private Garrario.HelpDesk.UIControls.KSLabel lblSMTPServer;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpStartupQuery;
        private Garrario.HelpDesk.UIControls.KSLabel lblStartupQuery;
        private Garrario.HelpDesk.UIControls.KSLabel lblClearStartupQuery;
        private Garrario.HelpDesk.UIControls.KSTextBox txtStartupQuery;
        private Garrario.HelpDesk.UIControls.KSButton btnSetStartupQuery;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpStatusBar;
        private Garrario.HelpDesk.UIControls.KSLabel lblRefresh;
        private Garrario.HelpDesk.UIControls.KSLabel lblMinutes;
        private Garrario.HelpDesk.UIControls.KSComboBox cboStatusBarRefresh;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedQueryDesc;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedItem;
        private Garrario.HelpDesk.UIControls.KSLabel lblStatusBarInstructions;
        /// <summary>
        /// Four description boxes, four query boxes, four clear labels and four set buttons make up
        /// four parallel slots numbered 1 to 4, matching pnl1QueryID to pnl4QueryID below.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery2Desc;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery3Desc;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery4Desc;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery1Desc;
        private Garrario.HelpDesk.UIControls.KSLabel lblClear4;
        private Garrario.HelpDesk.UIControls.KSLabel lblClear3;
        private Garrario.HelpDesk.UIControls.KSLabel lblClear2;
        private Garrario.HelpDesk.UIControls.KSLabel lblClear1;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery4;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery3;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery2;
        private Garrario.HelpDesk.UIControls.KSTextBox txtQuery1;
        private Garrario.HelpDesk.UIControls.KSButton btnSet4;
        private Garrario.HelpDesk.UIControls.KSButton btnSet3;
        private Garrario.HelpDesk.UIControls.KSButton btnSet2;
        private Garrario.HelpDesk.UIControls.KSButton btnSet1;
        private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox1;
        private Garrario.HelpDesk.UIControls.KSLabel lblResetWindowSettings;
        private Garrario.HelpDesk.UIControls.KSButton btnResetWindowSettings;
        /// <summary>
        /// Per-tab bool fields for saving, for tab clicks, for a save error, for Outlook being
        /// installed and for a manually entered value; as C# fields they all start false.
        /// </summary>
        private bool bSaveEmailSettingsTab;
        private bool bSaveMiscSettingsTab;
        private bool bSaveStatusBarSettingsTab;
        private bool bMiscSettingsTabClicked;
        private bool bStatusBarSettingsTabClicked;
        private bool bEmailSettingsTabClicked;
        private bool bSaveError;
        private bool bIsOutlookInstalled;
        private bool bDbValueManuallyEntered;
        /// <summary>
        /// String fields start null, so node, nodetext and the five query IDs stay null until
        /// assigned.
        /// </summary>
        private string node;
        private string nodetext;
        /// <summary>
        /// One query ID per status bar slot (1 to 4) plus one for the startup query, in step with
        /// the txtQuery1 to txtQuery4 and txtStartupQuery boxes.
        /// </summary>
        private string pnl1QueryID;
        private string pnl2QueryID;
        private string pnl3QueryID;
        private string pnl4QueryID;
        private string pnlStartupQueryID;
        private Garrario.HelpDesk.UIControls.KSLabel lblDashboardAlertRefreshRate;
        private Garrario.HelpDesk.UIControls.KSLabel lblDashboardAlertDuration;
        private Garrario.HelpDesk.UIControls.KSLabel lblDashboardAlertRefreshRateUnit;
        private Garrario.HelpDesk.UIControls.KSLabel lblDashboardAlertDurationUnit;
        /// <summary>
        /// Numeric editors for the dashboard alert refresh rate and duration, each paired with a
        /// unit label and a TableLayoutPanel above.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ntxtDashboardAlertRefreshRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ntxtDashboardAlertDuration;
        private System.Windows.Forms.TableLayoutPanel tlpDashboardAlertDuration;
        private System.Windows.Forms.TableLayoutPanel tlpDashboardAlertRefreshRate;
        private System.Windows.Forms.TableLayoutPanel tlpDashboardAlertSoundFile;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkDashboardAlertSoundFile;
        /// <summary>
        /// Run-time file name for the dashboard alert sound, distinct from the
        /// strDashboardAlertFileName constant.
        /// </summary>
        private string strSelectedDashboardAlertFileName;
        private Garrario.HelpDesk.UIControls.KSButton btnImportDashboardAudioAlertFile;
        /// <summary>
        /// File dialog and error provider, declared next to the import and play buttons for the
        /// dashboard audio alert.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Garrario.HelpDesk.UIControls.KSButton btnPlayDashboardAudioAlert;
        /// <summary>
        /// Instance of the Mapi class from the HelpDeskBus SendMail namespace; null until created.
        /// </summary>
        private Garrario.HelpDeskBus.SendMail.Mapi objMapi;
        /// <summary>
        /// Field of type StatusBarCallback; null until assigned.
        /// </summary>
        private StatusBarCallback bw;
        #endregion
        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true when called through Dispose()
        /// and false from the finalizer, so managed components are released only in the first case,
        /// and the base call always runs so the form still frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed, because components is null when no designer components
            // were created, and touching managed objects during finalization is unsafe.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last and outside the if, so the base form's cleanup happens on both the
            // dispose path and the finalizer path.
            base.Dispose(disposing);
        }
    }
}
