/*
 * Sets the main window's toolbar dock areas, side menu and splitter, and two hidden context-menu
 * managers, then adds controls and ends initialization.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace Garrario.HelpDesk
{
	public partial class HelpDeskMain : ControlParser
	{
		#region PartialClass
        /// <summary>
        /// Menu buttons share keys with root tools, and the root tools set the captions and
        /// visibility.
        /// </summary>
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpDeskMain));
            Infragistics.Win.UltraWinToolbars.PopupMenuTool kypopmnuStatusBar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnViewStatusBarIssues = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnViewStatusBarIssues");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnNewFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnNewFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnDeleteFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnDeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnRenameFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRenameFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnMove = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnMove");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnRefreshStatusBar = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRefreshStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnEditStatusBar = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnEditStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnNewFolder2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnNewFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnDeleteFolder2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnDeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnRenameFolder2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRenameFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnMove2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnMove");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnCopy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnRefreshStatusBar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRefreshStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnEditStatusBar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnEditStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnViewStatusBarIssues2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnViewStatusBarIssues");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool kypopmnuIssueFolders = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuIssueFolders");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnIssueList = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnIssueList");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnNewFolder3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnNewFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnDeleteFolder3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnDeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnRenameFolder3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRenameFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnMove3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnMove");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnCopy3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnHidePersonal = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnHidePersonal");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnHideSystem = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnHideSystem");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnNewIssue = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnNewIssue");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnNewFolder4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnNewFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnDeleteFolder4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnDeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnRenameFolder4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRenameFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnMove4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnMove");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnCopy4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnHidePersonal2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnHidePersonal");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnHideSystem2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnHideSystem");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnIssueList2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnIssueList");
            Infragistics.Win.UltraWinToolbars.ButtonTool kypopbtnNewIssue2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnNewIssue");

            // 
            // _panBar_Toolbars_Dock_Area_Right
            // 
            _panBar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _panBar_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolmanBottom;
            // 
            // Dock Area Top
            // 
            this._panBar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panBar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(215)));
            this._panBar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panBar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panBar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panBar_Toolbars_Dock_Area_Top.Name = "_panBar_Toolbars_Dock_Area_Top";
            this._panBar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(970, 42);
            _panBar_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolmanBottom;
            // 
            // Dock Area Bottom
            // 
            this._panBar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panBar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(215)));
            this._panBar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panBar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panBar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 32);
            this._panBar_Toolbars_Dock_Area_Bottom.Name = "_panBar_Toolbars_Dock_Area_Bottom";
            this._panBar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(970, 0);
            _panBar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolmanBottom;
            // 
            // panMenu
            // 
            this.panMenu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(223)), ((System.Byte)(241)));
            this.panMenu.Controls.Add(this.ultebMenuList);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panMenu.Location = new System.Drawing.Point(0, 120);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(184, 352);
            this.panMenu.TabIndex = 44;
            // 
            // splMenu
            // 
            this.splMenu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(152)), ((System.Byte)(186)), ((System.Byte)(234)));
            this.splMenu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splMenu.Location = new System.Drawing.Point(184, 120);
            this.splMenu.MinExtra = 700;
            this.splMenu.MinSize = 160;
            this.splMenu.Name = "splMenu";
            this.splMenu.Size = new System.Drawing.Size(3, 352);
            this.splMenu.TabIndex = 46;
            this.splMenu.TabStop = false;
            // 
            // QueryImageList
            // 
            this.QueryImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("QueryImageList.ImageStream")));
            this.QueryImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.QueryImageList.Images.SetKeyName(0, "");
            this.QueryImageList.Images.SetKeyName(1, "");
            // 
            // kslnklblMsg
            // 
            this.kslnklblMsg.BackColor = System.Drawing.Color.Transparent;
            this.kslnklblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kslnklblMsg.Location = new System.Drawing.Point(208, 40);
            this.kslnklblMsg.Name = "kslnklblMsg";
            this.kslnklblMsg.Size = new System.Drawing.Size(200, 20);
            this.kslnklblMsg.TabIndex = 53;
            this.kslnklblMsg.TabStop = true;
            this.kslnklblMsg.Text = "Read the Message";
            this.kslnklblMsg.Visible = false;
            // 
            // TimerStatusBar
            // 
            this.TimerStatusBar.Interval = 1000;
            // 
            // ulttoolmanStatusBarContextMenu
            // 
            this.ulttoolmanStatusBarContextMenu.DesignerFlags = 0;
            this.ulttoolmanStatusBarContextMenu.HideToolbars = true;
            this.ulttoolmanStatusBarContextMenu.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.MenuBar;
            this.ulttoolmanStatusBarContextMenu.ShowFullMenusDelay = 500;
            kypopmnuStatusBar.SharedProps.Caption = "Issue Folders";
            kypopmnuStatusBar.SharedProps.Visible = false;
            kypopmnuStatusBar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kypopbtnViewStatusBarIssues,
            kypopbtnNewFolder,
            kypopbtnDeleteFolder,
            kypopbtnRenameFolder,
            kypopbtnMove,
            kypopbtnCopy,
            kypopbtnRefreshStatusBar,
            kypopbtnEditStatusBar});
            kypopbtnNewFolder2.SharedProps.Caption = "New Folder";
            kypopbtnNewFolder2.SharedProps.Visible = false;
            kypopbtnDeleteFolder2.SharedProps.Caption = "Delete Folder";
            kypopbtnDeleteFolder2.SharedProps.Visible = false;
            kypopbtnRenameFolder2.SharedProps.Caption = "Rename Folder";
            kypopbtnRenameFolder2.SharedProps.Visible = false;
            kypopbtnMove2.SharedProps.Caption = "Move Issues from";
            kypopbtnMove2.SharedProps.Visible = false;
            kypopbtnCopy2.SharedProps.Caption = "Copy Issues from";
            kypopbtnCopy2.SharedProps.Visible = false;
            kypopbtnRefreshStatusBar2.SharedProps.Caption = "Refresh Status Bar";
            kypopbtnEditStatusBar2.SharedProps.Caption = "Edit Status Bar";
            kypopbtnViewStatusBarIssues2.SharedProps.Caption = "View Issues";
            this.ulttoolmanStatusBarContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kypopmnuStatusBar,
            kypopbtnNewFolder2,
            kypopbtnDeleteFolder2,
            kypopbtnRenameFolder2,
            kypopbtnMove2,
            kypopbtnCopy2,
            kypopbtnRefreshStatusBar2,
            kypopbtnEditStatusBar2,
            kypopbtnViewStatusBarIssues2});
            // 
            // ultraToolbarsDockArea1
            // 
            this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
            this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(970, 0);
            this.ultraToolbarsDockArea1.ToolbarsManager = this.ulttoolmanStatusBarContextMenu;
            // 
            // ultraToolbarsDockArea2
            // 
            this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 472);
            this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
            this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(970, 0);
            this.ultraToolbarsDockArea2.ToolbarsManager = this.ulttoolmanStatusBarContextMenu;
            // 
            // ultraToolbarsDockArea3
            // 
            this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea3.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
            this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 472);
            this.ultraToolbarsDockArea3.ToolbarsManager = this.ulttoolmanStatusBarContextMenu;
            // 
            // ultraToolbarsDockArea4
            // 
            this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea4.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(970, 0);
            this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
            this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 472);
            this.ultraToolbarsDockArea4.ToolbarsManager = this.ulttoolmanStatusBarContextMenu;
            // 
            // timerOISI
            // 
            this.timerOISI.Interval = 5000;
            // 
            // niAlertNotificationIcon
            // 
            this.niAlertNotificationIcon.Text = "notifyIcon1";
            this.niAlertNotificationIcon.Visible = true;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Left
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GarrarioMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GarrarioMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Left.Name = "_GarrarioMain_Toolbars_Dock_Area_Left";
            this._GarrarioMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 472);
            _GarrarioMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // ulttoolmanContextMenu
            // 
            this.ulttoolmanContextMenu.DesignerFlags = 0;
            this.ulttoolmanContextMenu.DockWithinContainer = this;
            this.ulttoolmanContextMenu.DockWithinContainerBaseType = typeof(ControlParser);
            this.ulttoolmanContextMenu.HideToolbars = true;
            this.ulttoolmanContextMenu.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.MenuBar;
            this.ulttoolmanContextMenu.ShowFullMenusDelay = 500;
            kypopmnuIssueFolders.SharedProps.Caption = "Issue Folders";
            kypopmnuIssueFolders.SharedProps.Visible = false;
            kypopmnuIssueFolders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kypopbtnIssueList,
            kypopbtnNewFolder3,
            kypopbtnDeleteFolder3,
            kypopbtnRenameFolder3,
            kypopbtnMove3,
            kypopbtnCopy3,
            kypopbtnHidePersonal,
            kypopbtnHideSystem,
            kypopbtnNewIssue});
            kypopbtnNewFolder4.SharedProps.Caption = "New Folder";
            kypopbtnDeleteFolder4.SharedProps.Caption = "Delete Folder";
            kypopbtnRenameFolder4.SharedProps.Caption = "Rename Folder";
            kypopbtnMove4.SharedProps.Caption = "Move Issues from";
            kypopbtnCopy4.SharedProps.Caption = "Copy Issues from";
            kypopbtnHidePersonal2.SharedProps.Caption = "Hide Personal Folders";
            kypopbtnHidePersonal2.SharedProps.Visible = false;
            kypopbtnHideSystem2.SharedProps.Caption = "Hide System Folders";
            kypopbtnHideSystem2.SharedProps.Visible = false;
            kypopbtnIssueList2.SharedProps.Caption = "View Issues";
            kypopbtnNewIssue2.SharedProps.Caption = "New Issue";
            this.ulttoolmanContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kypopmnuIssueFolders,
            kypopbtnNewFolder4,
            kypopbtnDeleteFolder4,
            kypopbtnRenameFolder4,
            kypopbtnMove4,
            kypopbtnCopy4,
            kypopbtnHidePersonal2,
            kypopbtnHideSystem2,
            kypopbtnIssueList2,
            kypopbtnNewIssue2});
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Right
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GarrarioMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GarrarioMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(970, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Right.Name = "_GarrarioMain_Toolbars_Dock_Area_Right";
            this._GarrarioMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 472);
            _GarrarioMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Top
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._GarrarioMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GarrarioMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Top.Name = "_GarrarioMain_Toolbars_Dock_Area_Top";
            this._GarrarioMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(970, 0);
            _GarrarioMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Bottom
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 472);
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Name = "_GarrarioMain_Toolbars_Dock_Area_Bottom";
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(970, 0);
            _GarrarioMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // HelpDeskMain
            // 
            this.AcceptButton = this.ultbtnOpenIssue;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(970, 496);
            this.Controls.Add(this.kslnklblMsg);
            this.Controls.Add(this.splMenu);
            this.Controls.Add(this.panMenu);
            this.Controls.Add(this.panBar);
            this.Controls.Add(this.ultpbxTitle);
            this.Controls.Add(this.panToolBar);
            this.Controls.Add(this.ultpbxLogo);
            this.Controls.Add(this.panVideo);
            this.Controls.Add(this.ultraToolbarsDockArea4);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.ultraToolbarsDockArea3);
            this.Controls.Add(this.ultraToolbarsDockArea1);
            this.Controls.Add(this.ultraToolbarsDockArea2);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultsbGarrario);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(500, 331);
            this.Name = "HelpDeskMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ultsbGarrario.SetStatusBarText(this, "SolneLio Corporation");
            this.Text = "SolneLio Corporation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ultebccFile.ResumeLayout(false);
            this.grpSelectCustomization.ResumeLayout(false);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulttxtIssueNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeFile)).EndInit();
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulttreeIssueFolders)).EndInit();
            this.ultebccView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeQueries)).EndInit();
            this.ultraExplorerBarContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeSetup)).EndInit();
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeTools)).EndInit();
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeModules)).EndInit();
            this.panToolBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanGarrario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultebMenuList)).EndInit();
            this.ultebMenuList.ResumeLayout(false);
            this.panVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDisablePrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDisableNext)).EndInit();
            this.panBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanBottom)).EndInit();
            this.panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanStatusBarContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanContextMenu)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
