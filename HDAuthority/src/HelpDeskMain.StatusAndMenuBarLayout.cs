/*
 * Builds part of the main form's layout: the module tree, the status bar, the title picture box
 * and the locked menu toolbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Principal;
using System.DirectoryServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Garrario.HelpDesk
{
	///----------------------------------------------------
	/// <summary>
	///		HelpDesk_main provides the access point for all
	///		Help Desk components.
	/// </summary>
	/// 
	///--------------------------------------------------
	public partial class HelpDeskMain : ControlParser
	{
        #region Functions

        /// <summary>
        /// Creates local nodes, appearances, status panels and popup menus, loads their images from
        /// the form's resources, then attaches them to form fields. The status bar gets an MDI
        /// taskbar panel and four spring query panels keyed pnlQuery1 to pnlQuery4. The toolbar
        /// docks inside panToolBar and cannot float or be customized.
        /// </summary>
        private void InitializeComponentPart2()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(Garrario.HelpDesk.HelpDeskMain) );
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode( "menuHDServerModules", "HDServer Modules" );
			Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode( "menuPopupBridgeAccess", "HDAccess" );
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode( "menuBridgeAccess", "HDAccess" );
			Infragistics.Win.UltraWinTree.Override _override3 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode12 = new Infragistics.Win.UltraWinTree.UltraTreeNode( "menuBridgeAccessAdmin", "HDAccess Admin" );
			Infragistics.Win.UltraWinTree.Override _override4 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode13 = new Infragistics.Win.UltraWinTree.UltraTreeNode( "BAC_CustomerValidation", "HDAccess - Customer Validation" );
			ultraTreeNode10.Nodes.AddRange( new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode11,
            ultraTreeNode12,
            ultraTreeNode13} );
			Infragistics.Win.UltraWinTree.Override _override5 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override6 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override7 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel51 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ulttoolbarGarrario = new Infragistics.Win.UltraWinToolbars.UltraToolbar( "ulttoolbarGarrario" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuPopupDatabase = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuFile" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuPopupView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuView" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuTools" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuPopupModules = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuModules" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuSetup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuSetup" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuWindows = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuWindows" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuCID = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuCID" );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuPopupHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "menuHelp" );
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance30.Image = resources.GetObject( "appearance30.Image" );
			ultraTreeNode6.Override = _override2;
            ultraTreeNode6.Override.NodeAppearance = appearance30;
            appearance31.Image = resources.GetObject( "appearance31.Image" );
            ultraTreeNode11.Override = _override3;
            ultraTreeNode11.Override.NodeAppearance = appearance31;
            appearance32.Image = resources.GetObject( "appearance32.Image" );
            ultraTreeNode12.Override = _override4;
            ultraTreeNode12.Override.NodeAppearance = appearance32;
            appearance33.Image = resources.GetObject( "appearance33.Image" );
            ultraTreeNode13.Override = _override5;
            ultraTreeNode13.Override.NodeAppearance = appearance33;
            appearance34.Image = resources.GetObject( "appearance34.Image" );
            ultraTreeNode10.Override = _override6;
            ultraTreeNode10.Override.NodeAppearance = appearance34;
            this.ultTreeModules.Nodes.AddRange( new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6,
            ultraTreeNode10} );
            _override7.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.ultTreeModules.Override = _override7;
            this.ultTreeModules.Size = new System.Drawing.Size( 182, 131 );
            this.ultTreeModules.TabIndex = 3;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 116 ) ) ) ), ( (int)( ( (byte)( 172 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
            appearance35.ImageBackground = ( (System.Drawing.Image)( resources.GetObject( "appearance64.ImageBackground" ) ) );
            appearance35.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            this.ultsbGarrario.Appearance = appearance35;
            this.ultsbGarrario.BorderStyle = Infragistics.Win.UIElementBorderStyle.Style3DThick;
            this.ultsbGarrario.InterPanelSpacing = 5;
            this.ultsbGarrario.Location = new System.Drawing.Point( 0, 472 );
            this.ultsbGarrario.Name = "ultsbGarrario";
            this.ultsbGarrario.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins( 2, 2, 2, 2 );
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.Blue;
            appearance36.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultsbGarrario.PanelAppearance = appearance36;
            ultraStatusPanel1.Key = "panelMdi";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.MdiTaskbar;
            ultraStatusPanel1.Width = 500;
            ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Style3DThick;
            ultraStatusPanel2.Key = "pnlQuery1";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.Width = 150;
            ultraStatusPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Style3DThick;
            ultraStatusPanel3.Key = "pnlQuery2";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel3.Width = 150;
            ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Style3DThick;
            ultraStatusPanel4.Key = "pnlQuery3";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel4.Width = 150;
            ultraStatusPanel51.BorderStyle = Infragistics.Win.UIElementBorderStyle.Style3DThick;
            ultraStatusPanel51.Key = "pnlQuery4";
            ultraStatusPanel51.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel51.Width = 150;
            this.ultsbGarrario.Panels.AddRange( new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel51} );
            this.ultsbGarrario.ScaleImages = Infragistics.Win.ScaleImage.No;
            this.ultsbGarrario.Size = new System.Drawing.Size( 970, 24 );
            this.ultsbGarrario.TabIndex = 2;
            this.ultsbGarrario.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.XP;
            this.ultpbxTitle.AllowDrop = true;
            appearance37.ImageBackground = ( (System.Drawing.Image)( resources.GetObject( "appearance66.ImageBackground" ) ) );
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            this.ultpbxTitle.Appearance = appearance37;
            this.ultpbxTitle.BorderShadowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 64 ) ) ) ), ( (int)( ( (byte)( 64 ) ) ) ), ( (int)( ( (byte)( 64 ) ) ) ) );
            this.ultpbxTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultpbxTitle.DefaultImage = ( (System.Drawing.Image)( resources.GetObject( "ultpbxTitle.DefaultImage" ) ) );
            this.ultpbxTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultpbxTitle.Image = ( (object)( resources.GetObject( "ultpbxTitle.Image" ) ) );
            this.ultpbxTitle.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultpbxTitle.Location = new System.Drawing.Point( 0, 25 );
            this.ultpbxTitle.MaintainAspectRatio = false;
            this.ultpbxTitle.Name = "ultpbxTitle";
            this.ultpbxTitle.ScaleImage = Infragistics.Win.ScaleImage.No;
            this.ultpbxTitle.Size = new System.Drawing.Size( 970, 63 );
            this.ultpbxTitle.TabIndex = 3;
            this.ultpbxTitle.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultpbxTitle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.panToolBar.Controls.Add( this._panToolBar_Toolbars_Dock_Area_Left );
            this.panToolBar.Controls.Add( this._panToolBar_Toolbars_Dock_Area_Right );
            this.panToolBar.Controls.Add( this._panToolBar_Toolbars_Dock_Area_Top );
            this.panToolBar.Controls.Add( this._panToolBar_Toolbars_Dock_Area_Bottom );
            this.panToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panToolBar.Location = new System.Drawing.Point( 0, 0 );
            this.panToolBar.Name = "panToolBar";
            this.panToolBar.Size = new System.Drawing.Size( 970, 25 );
            this.panToolBar.TabIndex = 8;
            this._panToolBar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panToolBar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panToolBar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panToolBar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panToolBar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point( 0, 22 );
            this._panToolBar_Toolbars_Dock_Area_Left.Name = "_panToolBar_Toolbars_Dock_Area_Left";
            this._panToolBar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size( 0, 3 );
            this._panToolBar_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolmanGarrario;
            this.ulttoolmanGarrario.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ulttoolmanGarrario.DesignerFlags = 1;
            this.ulttoolmanGarrario.DockWithinContainer = this.panToolBar;
            this.ulttoolmanGarrario.LockToolbars = true;
            this.ulttoolmanGarrario.MdiMergeable = false;
            this.ulttoolmanGarrario.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ulttoolmanGarrario.ShowFullMenusDelay = 500;
            this.ulttoolmanGarrario.ShowQuickCustomizeButton = false;
            ulttoolbarGarrario.DockedColumn = 0;
            ulttoolbarGarrario.DockedRow = 0;
            ulttoolbarGarrario.FloatingLocation = new System.Drawing.Point( 106, 306 );
            ulttoolbarGarrario.FloatingSize = new System.Drawing.Size( 674, 22 );
            ulttoolbarGarrario.NonInheritedTools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuPopupDatabase,
            menuPopupView,
            menuTools,
            menuPopupModules,
            menuSetup,
            menuWindows,
            menuCID,
            menuPopupHelp} );
            ulttoolbarGarrario.Settings.ToolSpacing = 15;
            ulttoolbarGarrario.Text = "ulttoolbarGarrario";
            this.ulttoolmanGarrario.Toolbars.AddRange( new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ulttoolbarGarrario} );
            this.ulttoolmanGarrario.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ulttoolmanGarrario.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.TextHAlignAsString = "Center";
            this.ulttoolmanGarrario.ToolbarSettings.Appearance = appearance1;
            this.ulttoolmanGarrario.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ulttoolmanGarrario.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.ulttoolmanGarrario.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            this.ulttoolmanGarrario.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ulttoolmanGarrario.ToolbarSettings.ToolSpacing = 60;
        }

        #endregion
	}
}
