using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Garrario.HelpDesk
{
	public partial class HelpDeskMain : ControlParser
	{
		#region InitializeComponent()
		/// <summary>
		/// Creates the controls, lays out the contents of the explorer bar groups (the Issues,
		/// Issue Folders, Queries, Setup, Tools and Modules trees), then runs parts 2 to 5, which
		/// set up the menus, toolbars, status bar and the form and end the initialisation. The
		/// side trees carry the keys of the menu tools, so a click on a node runs the same
		/// LaunchModules case as the menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultsbGarrario = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultebMenuList = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.ultebccFile = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultTreeFile = new Infragistics.Win.UltraWinTree.UltraTree();
			this.grpSearch = new System.Windows.Forms.GroupBox();
			this.ulttxtIssueNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultbtnOpenIssue = new Infragistics.Win.Misc.UltraButton();
			this.grpSelectCustomization = new System.Windows.Forms.GroupBox();
			this.cboSelectLayout = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnLayoutGo = new Infragistics.Win.Misc.UltraButton();
			this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ulttreeIssueFolders = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultebccView = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultTreeQueries = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultlblQueryMngr = new Infragistics.Win.Misc.UltraLabel();
			this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultTreeSetup = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultTreeTools = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultTreeModules = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultpbxTitle = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultpbxLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.panToolBar = new System.Windows.Forms.Panel();
			this.ulttoolmanGarrario = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._panToolBar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panToolBar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panToolBar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panToolBar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.panVideo = new System.Windows.Forms.Panel();
			this.ultpbxPrevious = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultpbxPause = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultpbxNext = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultpbxPlay = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pbxDisablePrevious = new Garrario.HelpDesk.UIControls.KSPictureBox();
			this.pbxDisableNext = new Garrario.HelpDesk.UIControls.KSPictureBox();
			this.panBar = new System.Windows.Forms.Panel();
			this.panBar_Fill_Panel = new System.Windows.Forms.Panel();
			this.ulttoolmanBottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._panBar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panBar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panBar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panBar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.panMenu = new System.Windows.Forms.Panel();
			this.splMenu = new System.Windows.Forms.Splitter();
			this.ulttoolmanContextMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._GarrarioMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._GarrarioMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._GarrarioMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._GarrarioMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ulttoolmanStatusBarContextMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ultraToolbarsDockArea1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea4 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.QueryImageList = new System.Windows.Forms.ImageList(this.components);
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.tooltipGarrarioMain = new System.Windows.Forms.ToolTip(this.components);
			this.kslnklblMsg = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			this.TimerStatusBar = new System.Windows.Forms.Timer(this.components);
			this.timerOISI = new System.Windows.Forms.Timer(this.components);
			this.niAlertNotificationIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.ultebccFile.SuspendLayout();
			this.grpSelectCustomization.SuspendLayout();
			this.grpSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulttxtIssueNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeFile)).BeginInit();
			this.ultraExplorerBarContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulttreeIssueFolders)).BeginInit();
			this.ultebccView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeQueries)).BeginInit();
			this.ultraExplorerBarContainerControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeSetup)).BeginInit();
			this.ultraExplorerBarContainerControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeTools)).BeginInit();
			this.ultraExplorerBarContainerControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultTreeModules)).BeginInit();
			this.panToolBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulttoolmanGarrario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultebMenuList)).BeginInit();
			this.ultebMenuList.SuspendLayout();
			this.panVideo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxDisablePrevious)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxDisableNext)).BeginInit();
			this.panBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulttoolmanBottom)).BeginInit();
			this.panMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulttoolmanStatusBarContextMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ulttoolmanContextMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// ultebccFile: the Issues tree, the open-issue box and the layout selector
			// 
			this.ultebccFile.Controls.Add(this.ultTreeFile);
			this.ultebccFile.Controls.Add(this.grpSelectCustomization);
			this.ultebccFile.Controls.Add(this.grpSearch);
			this.ultebccFile.Name = "ultebccFile";
			this.ultebccFile.Size = new System.Drawing.Size(182, 176);
			this.ultebccFile.TabIndex = 0;
			this.ultTreeFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultTreeFile.Name = "ultTreeFile";
			this.ultTreeFile.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
			this.ultTreeFile.TabIndex = 0;
			this.ultTreeFile.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuNewIssue", "New Issue"),
				new UltraTreeNode("menuOpenIssue", "Open Issue"),
				new UltraTreeNode("menuIssueTemplate", "Issue Templates")});
			this.grpSearch.Controls.Add(this.ulttxtIssueNumber);
			this.grpSearch.Controls.Add(this.ultbtnOpenIssue);
			this.grpSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.grpSearch.Name = "grpSearch";
			this.grpSearch.Size = new System.Drawing.Size(182, 48);
			this.grpSearch.TabIndex = 1;
			this.grpSearch.TabStop = false;
			this.grpSearch.Text = "Issue #";
			this.ulttxtIssueNumber.Location = new System.Drawing.Point(8, 18);
			this.ulttxtIssueNumber.MaxLength = 9;
			this.ulttxtIssueNumber.Name = "ulttxtIssueNumber";
			this.ulttxtIssueNumber.Size = new System.Drawing.Size(112, 21);
			this.ulttxtIssueNumber.TabIndex = 0;
			this.ultbtnOpenIssue.Location = new System.Drawing.Point(126, 17);
			this.ultbtnOpenIssue.Name = "ultbtnOpenIssue";
			this.ultbtnOpenIssue.Size = new System.Drawing.Size(48, 22);
			this.ultbtnOpenIssue.TabIndex = 1;
			this.ultbtnOpenIssue.Text = "Open";
			this.grpSelectCustomization.Controls.Add(this.cboSelectLayout);
			this.grpSelectCustomization.Controls.Add(this.btnLayoutGo);
			this.grpSelectCustomization.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.grpSelectCustomization.Name = "grpSelectCustomization";
			this.grpSelectCustomization.Size = new System.Drawing.Size(182, 48);
			this.grpSelectCustomization.TabIndex = 2;
			this.grpSelectCustomization.TabStop = false;
			this.grpSelectCustomization.Text = "New Issue Layout";
			this.grpSelectCustomization.Visible = false;
			this.cboSelectLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSelectLayout.Location = new System.Drawing.Point(8, 18);
			this.cboSelectLayout.Name = "cboSelectLayout";
			this.cboSelectLayout.Size = new System.Drawing.Size(112, 21);
			this.cboSelectLayout.TabIndex = 0;
			this.btnLayoutGo.Location = new System.Drawing.Point(126, 17);
			this.btnLayoutGo.Name = "btnLayoutGo";
			this.btnLayoutGo.Size = new System.Drawing.Size(48, 22);
			this.btnLayoutGo.TabIndex = 1;
			this.btnLayoutGo.Text = "Go";
			// 
			// ultraExplorerBarContainerControl1: the issue folders, personal (#) and system (*)
			// 
			this.ultraExplorerBarContainerControl1.Controls.Add(this.ulttreeIssueFolders);
			this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
			this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(182, 150);
			this.ultraExplorerBarContainerControl1.TabIndex = 1;
			this.ulttreeIssueFolders.AllowDrop = true;
			this.ulttreeIssueFolders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulttreeIssueFolders.HideSelection = false;
			this.ulttreeIssueFolders.Name = "ulttreeIssueFolders";
			this.ulttreeIssueFolders.TabIndex = 0;
			this.ulttreeIssueFolders.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("kynode#0", "Personal Folders"),
				new UltraTreeNode("kynode*0", "System Folders")});
			// 
			// ultebccView: the query tree and the Query Manager link
			// 
			this.ultebccView.Controls.Add(this.ultTreeQueries);
			this.ultebccView.Controls.Add(this.ultlblQueryMngr);
			this.ultebccView.Name = "ultebccView";
			this.ultebccView.Size = new System.Drawing.Size(182, 150);
			this.ultebccView.TabIndex = 2;
			this.ultTreeQueries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultTreeQueries.Name = "ultTreeQueries";
			this.ultTreeQueries.TabIndex = 0;
			this.ultlblQueryMngr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultlblQueryMngr.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultlblQueryMngr.ForeColor = System.Drawing.Color.Blue;
			this.ultlblQueryMngr.Name = "ultlblQueryMngr";
			this.ultlblQueryMngr.Size = new System.Drawing.Size(182, 18);
			this.ultlblQueryMngr.TabIndex = 1;
			this.ultlblQueryMngr.Text = "Query Manager...";
			// 
			// ultraExplorerBarContainerControl5: the Setup tree, as the Setup menu
			// 
			this.ultraExplorerBarContainerControl5.Controls.Add(this.ultTreeSetup);
			this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
			this.ultraExplorerBarContainerControl5.Size = new System.Drawing.Size(182, 200);
			this.ultraExplorerBarContainerControl5.TabIndex = 3;
			this.ultTreeSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultTreeSetup.Name = "ultTreeSetup";
			this.ultTreeSetup.TabIndex = 0;
			UltraTreeNode nodeAssetMgmt = new UltraTreeNode("menuAssetMgmt", "Asset Management");
			nodeAssetMgmt.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuSetupAssets", "Assets"),
				new UltraTreeNode("menuSetupAssetTypes", "Asset Types"),
				new UltraTreeNode("menuSetupAssetManuf", "Asset Manufacturers"),
				new UltraTreeNode("menuSetupAssetVendors", "Asset Vendors"),
				new UltraTreeNode("menuAssetTemplates", "Asset Templates"),
				new UltraTreeNode("menuDAAssetIntegration", "Desktop Authority Integration")});
			UltraTreeNode nodeSetupSecurity = new UltraTreeNode("menuSetupSecurity", "Security");
			nodeSetupSecurity.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuSetupSecurityGroups", "Groups and Privileges"),
				new UltraTreeNode("menuSetupSecurityUsers", "Users")});
			UltraTreeNode nodeSetupDefineTables = new UltraTreeNode("menuSetupDefineTables", "Define Tables");
			nodeSetupDefineTables.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuSetupIssueActivityTypes", "Issue Activity Types"),
				new UltraTreeNode("menuSetupIssueCategories", "Issue Categories"),
				new UltraTreeNode("menuSetupIssuePriorities", "Issue Priorities"),
				new UltraTreeNode("menuSetupIssueSubStatuses", "Issue Sub-Statuses"),
				new UltraTreeNode("menuSetupIssueTypes", "Issue Types"),
				new UltraTreeNode("menuSetupHolidays", "Holidays"),
				new UltraTreeNode("menuSetupOperatingHours", "Operating Hours")});
			UltraTreeNode nodeCustomize = new UltraTreeNode("menuCustomize", "Customization");
			nodeCustomize.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuCustomizeWindow", "Customize Window Layouts"),
				new UltraTreeNode("menuIssueListLayouts", "Issue List Layouts")});
			this.ultTreeSetup.Nodes.AddRange(new UltraTreeNode[] {
				nodeAssetMgmt,
				new UltraTreeNode("menuSetupCompanies", "Companies"),
				new UltraTreeNode("menuSetupCustomers", "Customers"),
				new UltraTreeNode("menuSetupProducts", "Products"),
				new UltraTreeNode("menuSetupContracts", "Support Contracts"),
				nodeSetupSecurity,
				new UltraTreeNode("menuSetupCustomFields", "Custom Fields"),
				nodeSetupDefineTables,
				nodeCustomize,
				new UltraTreeNode("menuSetupUserOptions", "User Options"),
				new UltraTreeNode("menuSetupSysOptions", "System Options")});
			// 
			// ultraExplorerBarContainerControl3: the Tools tree, as the Tools menu
			// 
			this.ultraExplorerBarContainerControl3.Controls.Add(this.ultTreeTools);
			this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
			this.ultraExplorerBarContainerControl3.Size = new System.Drawing.Size(182, 200);
			this.ultraExplorerBarContainerControl3.TabIndex = 4;
			this.ultTreeTools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultTreeTools.Name = "ultTreeTools";
			this.ultTreeTools.TabIndex = 0;
			UltraTreeNode nodeBridgeSearch = new UltraTreeNode("menuBridgeSearch", "HDSearch");
			// Enabled by EnableDisableModules when search is licensed, as its menu tool.
			nodeBridgeSearch.Enabled = false;
			UltraTreeNode nodeDashboard = new UltraTreeNode("menuDashboard", "Dashboard");
			nodeDashboard.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuViewDashboard", "View Dashboard"),
				new UltraTreeNode("menuDesignDashboard", "Design Dashboard"),
				new UltraTreeNode("menuDefineWidgets", "Define/Manage Widgets")});
			UltraTreeNode nodeManageKbase = new UltraTreeNode("menuManageKbase", "Manage Knowledge Base");
			nodeManageKbase.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuKbase", "Knowledge Base"),
				new UltraTreeNode("menuKbaseSearch", "Knowledge Base Search")});
			UltraTreeNode nodeMessageBoard = new UltraTreeNode("menuToolsMessageBoard", "Message Board");
			nodeMessageBoard.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuManageMessageBoard", "Manage Message Board"),
				new UltraTreeNode("menuViewMessageBoard", "View Message Board")});
			this.ultTreeTools.Nodes.AddRange(new UltraTreeNode[] {
				new UltraTreeNode("menuEmailTemplates", "Email Templates"),
				nodeBridgeSearch,
				nodeDashboard,
				new UltraTreeNode("menuQuery", "Query Manager"),
				nodeManageKbase,
				nodeMessageBoard,
				new UltraTreeNode("menuReports", "Reports"),
				new UltraTreeNode("menuManageExternalApplications", "Manage External Applications"),
				new UltraTreeNode("menuLetterTemplates", "Manage Letter Templates")});
			// 
			// ultraExplorerBarContainerControl4: the Modules tree (its nodes come in part 2)
			// 
			this.ultraExplorerBarContainerControl4.Controls.Add(this.ultTreeModules);
			this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
			this.ultraExplorerBarContainerControl4.Size = new System.Drawing.Size(182, 100);
			this.ultraExplorerBarContainerControl4.TabIndex = 5;
			this.ultTreeModules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultTreeModules.Name = "ultTreeModules";
			this.ultsbGarrario.Dock = System.Windows.Forms.DockStyle.Bottom;

			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
		#endregion
	}
}
