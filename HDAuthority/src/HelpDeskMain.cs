/*
 * Declares the fields and disposal of HelpDeskMain, a partial form class derived from
 * ControlParser. Most fields hold the form's controls: Infragistics toolbars managers and dock
 * areas, trees, an explorer bar and a status bar, along with WinForms panels, timers, a tooltip
 * and printing components. The rest hold the form's own state, such as the selected node's key and
 * text, a connection string and database type, position values and readiness flags. Dispose is the
 * only method; it releases the components container and then the base class. Every member here is
 * shared with the class's other partial declarations.
 */
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;


namespace Garrario.HelpDesk
{
    public partial class HelpDeskMain : ControlParser
    {
        #region constants
        /// <summary>
        /// Being a private const, this text is visible only inside HelpDeskMain and is copied into
        /// each place that uses it at compile time.
        /// </summary>
        private const string cnstTopQueryItem = "<Select Query>";
        #endregion

        #region form designer controls
        /// <summary>
        /// Declared public, so code outside the form can reach this status bar directly, as it can
        /// the toolbars manager and queries tree declared public below.
        /// </summary>
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultsbGarrario;
        /// <summary>
        /// Disposed in Dispose only when it is non-null, so a form that never created the container
        /// still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTree.UltraTree ultTreeFile;
        private System.Windows.Forms.GroupBox grpSearch;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultebMenuList;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultpbxTitle;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultpbxLogo;
        private System.Windows.Forms.Panel panToolBar;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultebccFile;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultebccView;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ulttoolmanGarrario;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panToolBar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panToolBar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panToolBar_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panToolBar_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinTree.UltraTree ultTreeQueries;
        private System.Windows.Forms.Panel panVideo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultpbxPrevious;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultpbxPause;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultpbxNext;
        private Infragistics.Win.Misc.UltraLabel ultlblQueryMngr;
        private System.Windows.Forms.Panel panBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ulttoolmanBottom;
        private System.Windows.Forms.Panel panMenu;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private Infragistics.Win.UltraWinTree.UltraTree ulttreeIssueFolders;
        private System.Windows.Forms.Splitter splMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ulttoolmanContextMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;
        private Infragistics.Win.UltraWinTree.UltraTree ultTreeModules;
        private Infragistics.Win.UltraWinTree.UltraTree ultTreeSetup;
        private Infragistics.Win.UltraWinTree.UltraTree ultTreeTools;
        /// <summary>
        /// These public node fields start as null and stay null until something assigns them, so
        /// readers must check for null before use.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTreeNode oPublicRootNode;        
        public Infragistics.Win.UltraWinTree.UltraTreeNode oPrivateRootNode;
        public Infragistics.Win.UltraWinTree.UltraTreeNode oPublicCatNode;
        private System.Windows.Forms.ImageList QueryImageList;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Garrario.HelpDesk.UIControls.KSPictureBox pbxDisablePrevious;
        private Garrario.HelpDesk.UIControls.KSPictureBox pbxDisableNext;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultpbxPlay;
        private System.Windows.Forms.ToolTip tooltipGarrarioMain;
        private Garrario.HelpDesk.UIControls.KSLinkLabel kslnklblMsg;
        private System.Windows.Forms.Timer TimerStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ulttoolmanStatusBarContextMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea4;
        private System.Windows.Forms.GroupBox grpSelectCustomization;
        private Garrario.HelpDesk.UIControls.KSComboBox cboSelectLayout;
        private Infragistics.Win.Misc.UltraButton btnLayoutGo;
        public Infragistics.Win.UltraWinTree.UltraTreeNode oPrivateCatNode;
        private System.Windows.Forms.Panel panBar_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panBar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panBar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panBar_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panBar_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Timer timerOISI;
        private Infragistics.Win.Misc.UltraButton ultbtnOpenIssue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulttxtIssueNumber;

        #region Discovery
        private Garrario.HelpDesk.CIDiscovery.AdminConsole.NetworkScan winNetworkScan;
        #endregion
        #endregion

        #region private reference declarations
        /// <summary>
        /// Static, so one button reference is shared by every HelpDeskMain instance and can be read
        /// without one; it is null until assigned.
        /// </summary>
        public static Infragistics.Win.UltraWinToolbars.StateButtonTool stbtntoolMsgBoard;

        /// <summary>
        /// The sample windows of the "Windows" group, created once and shown again.
        /// </summary>
        private ChildPopup objChildPopup;
        /// <summary>
        /// Like objChildPopup, these start as null.
        /// </summary>
        private ChildSpan1 objChildSpan1;
        private ChildPopup1 objChildPopup1;
        #endregion

        /// <summary>
        /// CheckAlert, run on a pool thread for the logged-in user.
        /// </summary>
        private delegate void AlertDelegate(int UserID);

        /// <summary>
        /// Static strings, so the last assigned key and text are visible to all instances and to
        /// other classes; both are null until first set.
        /// </summary>
        public static string SelectedNodeKey;
        public static string SelectedNodeText;
        public Garrario.HelpDesk.Common.RecentMenu objRecentIssuesMenu;

        /// <summary>
        /// Both flags are set to false explicitly, matching the default bool value.
        /// </summary>
        private bool blnIssueFolderNotReady = false, blnQuerySelectNotReady = false;

        /// <summary>
        /// Both coordinates start at zero until assigned.
        /// </summary>
        private int posX;
        private int posY;

        /// <summary>
        /// Starts at zero until given a value.
        /// </summary>
        private int intStatusRefreshInterval;
         
        /// <summary>
        /// Both settings are null until assigned, so any use before then sees null rather than an
        /// empty string.
        /// </summary>
        private string strConnectionString;
        private string strDbType;

        /// <summary>
        /// With no access modifier, this field is private to the class.
        /// </summary>
        System.Windows.Forms.Label lblMsg;
        /// <summary>
        /// An untyped ArrayList, so items come back as object and each read needs a cast to its
        /// real type.
        /// </summary>
        private ArrayList RecentIssuesArrayList;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool stbtntoolPersonal;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool stbtntoolSystem;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool stbtntoolNavigationPane;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool stbtntoolTopPane;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool stbtntoolToolBar;
        private System.Windows.Forms.NotifyIcon niAlertNotificationIcon;

        /// <summary>
        /// These field initializers run each time a form is constructed, before the base
        /// ControlParser constructor body, so each form gets its own Company and Headline objects.
        /// </summary>
        private Garrario.HelpDeskBus.Company.Company objCompany = new Garrario.HelpDeskBus.Company.Company();
        private Garrario.HelpDeskBus.MarqueeControl.Headline objMq = new Garrario.HelpDeskBus.MarqueeControl.Headline();

        /// <summary>
        /// Starts as an empty table with no columns or rows, so code reading it before it is filled
        /// finds zero rows rather than null.
        /// </summary>
        private DataTable dtExtApp = new DataTable();
        private bool blnANZLetterTemplates = false;

        #region form designer code
        /// <summary>
        /// The disposing flag is true when called through Dispose(), and false on the finalizer
        /// path, where the managed components must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the explicit path, and only if it exists; on the
            // finalizer path or with no container this step is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form releases its own resources whatever the flag or
            // container state.
            base.Dispose(disposing);
        }
        #endregion
    }
}
