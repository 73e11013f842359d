/*
 * Sets up part of the main form's designer layout: explorer-bar groups bound to their container
 * panels, a hidden playback panel, and a locked toolbar docked in panBar.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


using Infragistics.Win.UltraWinStatusBar;

using Garrario.HelpDesk.Reports;


using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.ComponentModel;

using System.Security.Cryptography;

using RetvalInteger=System.Int32;
using RetvalString=System.String;

namespace Garrario.HelpDesk
{
    public partial class HelpDeskMain : ControlParser
    {
               #region InitializeComponent()
		/// <summary>
		/// Toolbar entries pick up their captions, images and tooltips from the tools with the same
		/// key, such as "menuNewIssue", in ulttoolmanBottom.Tools.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpDeskMain));
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.LabelTool menuNewIssue = new Infragistics.Win.UltraWinToolbars.LabelTool("menuNewIssue");
			Infragistics.Win.UltraWinToolbars.LabelTool menuOpenIssue = new Infragistics.Win.UltraWinToolbars.LabelTool("menuOpenIssue");
			Infragistics.Win.UltraWinToolbars.LabelTool menuPrint = new Infragistics.Win.UltraWinToolbars.LabelTool("menuPrint");
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupCustomers = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupCustomers");
			Infragistics.Win.UltraWinToolbars.LabelTool menuReports = new Infragistics.Win.UltraWinToolbars.LabelTool("menuReports");
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupCompanies = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupCompanies");
			Infragistics.Win.UltraWinToolbars.LabelTool menuQuery = new Infragistics.Win.UltraWinToolbars.LabelTool("menuQuery");
			Infragistics.Win.UltraWinToolbars.LabelTool menuEmailTemplates = new Infragistics.Win.UltraWinToolbars.LabelTool("menuEmailTemplates");
			Infragistics.Win.UltraWinToolbars.LabelTool menuKbase = new Infragistics.Win.UltraWinToolbars.LabelTool("menuKbase");
			Infragistics.Win.UltraWinToolbars.LabelTool menuCustomization = new Infragistics.Win.UltraWinToolbars.LabelTool("menuCustomization");
			Infragistics.Win.UltraWinToolbars.LabelTool menusetupsysoptions = new Infragistics.Win.UltraWinToolbars.LabelTool("menusetupsysoptions");
			Infragistics.Win.UltraWinToolbars.LabelTool menuKbaseSearch = new Infragistics.Win.UltraWinToolbars.LabelTool("menuKbaseSearch");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool menuIssueComboBox = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuIssueComboBox");
			Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupAssets = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupAssets");
			Infragistics.Win.UltraWinToolbars.LabelTool toolDashboard = new Infragistics.Win.UltraWinToolbars.LabelTool("toolDashboard");
			Infragistics.Win.UltraWinToolbars.LabelTool menuViewMessageBoard = new Infragistics.Win.UltraWinToolbars.LabelTool("menuViewMessageBoard");
			Infragistics.Win.UltraWinToolbars.LabelTool menubridgetrakhelp = new Infragistics.Win.UltraWinToolbars.LabelTool("menubridgetrakhelp");
			Infragistics.Win.UltraWinToolbars.LabelTool kyScanNetwork = new Infragistics.Win.UltraWinToolbars.LabelTool("kyScanNetwork");
			Infragistics.Win.UltraWinToolbars.LabelTool kyHardware = new Infragistics.Win.UltraWinToolbars.LabelTool("kyHardware");
			Infragistics.Win.UltraWinToolbars.LabelTool kySoftwareMaster = new Infragistics.Win.UltraWinToolbars.LabelTool("kySoftwareMaster");
			Infragistics.Win.UltraWinToolbars.LabelTool menuExit = new Infragistics.Win.UltraWinToolbars.LabelTool("menuExit");
			Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuNewIssuePopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuNewIssue");
			Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuOpenIssuePopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuOpenIssue");
			Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuReportsPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuReports");
			Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuKbaseSearchPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuKbaseSearch");
			Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuQueryPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuQuery");
			Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupAssetPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupAsset");
			Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupCompaniesPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupCompanies");
			Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupCustomersPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupCustomers");
			Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool kypopmnuIssueFolder = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuIssueFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kymnubtnNewFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("kymnubtnNewFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuDeleteFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuDeleteFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuRenameFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuRenameFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuMove = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuMove");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuCopy");
			Infragistics.Win.UltraWinToolbars.ButtonTool kymnubtnNewFolderPopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("kymnubtnNewFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuDeleteFolderPopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuDeleteFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuRenameFolderPopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuRenameFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuMovePopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuMove");
			Infragistics.Win.UltraWinToolbars.ButtonTool kypopmnuCopyPopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopmnuCopy");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool menuIssueComboBoxPopUpTool = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuIssueComboBox");
			Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.LabelTool menuPrintPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuPrint");
			Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuSavePopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSave");
			Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuCustomizationPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuCustomization");
			Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menubridgetrakhelpPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menubridgetrakhelp");
			Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuExitPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuExit");
			Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuKbasePopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuKbase");
			Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuViewMessageBoardPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuViewMessageBoard");
			Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuSetupAssetsPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuSetupAssets");
			Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menuEmailTemplatesPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menuEmailTemplates");
			Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool menusetupsysoptionsPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("menusetupsysoptions");
			Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool toolDashboardPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("toolDashboard");
			Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool toolLetterTemplatesPopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolLetterTemplates");
			Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool kyWorkstationsPopUpTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyWorkstations");
			Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool kyScanNetworkPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("kyScanNetwork");
			Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool kyHardwarePopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("kyHardware");
			Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool kySoftwareMasterPopUpTool = new Infragistics.Win.UltraWinToolbars.LabelTool("kySoftwareMaster");
			Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
			this.ulttoolmanGarrario.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this._panToolBar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panToolBar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._panToolBar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panToolBar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panToolBar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(970, 22);
			this._panToolBar_Toolbars_Dock_Area_Right.Name = "_panToolBar_Toolbars_Dock_Area_Right";
			this._panToolBar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
			this._panToolBar_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolmanGarrario;
			this._panToolBar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panToolBar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._panToolBar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._panToolBar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panToolBar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._panToolBar_Toolbars_Dock_Area_Top.Name = "_panToolBar_Toolbars_Dock_Area_Top";
			this._panToolBar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(970, 22);
			this._panToolBar_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolmanGarrario;
			this._panToolBar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panToolBar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._panToolBar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._panToolBar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panToolBar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._panToolBar_Toolbars_Dock_Area_Bottom.Name = "_panToolBar_Toolbars_Dock_Area_Bottom";
			this._panToolBar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(970, 0);
			this._panToolBar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolmanGarrario;
			this.ultebMenuList.Controls.Add(this.ultebccFile);
			this.ultebMenuList.Controls.Add(this.ultebccView);
			this.ultebMenuList.Controls.Add(this.ultraExplorerBarContainerControl1);
			this.ultebMenuList.Controls.Add(this.ultraExplorerBarContainerControl3);
			this.ultebMenuList.Controls.Add(this.ultraExplorerBarContainerControl4);
			this.ultebMenuList.Controls.Add(this.ultraExplorerBarContainerControl5);
			this.ultebMenuList.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraExplorerBarGroup1.Container = this.ultebccFile;
			ultraExplorerBarGroup1.Key = "kyGrpIssues";
			appearance24.ForeColor = System.Drawing.Color.Black;
			ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderAppearance = appearance24;
			appearance35.ForeColor = System.Drawing.Color.Black;
			ultraExplorerBarGroup1.Settings.AppearancesLarge.SelectedHeaderAppearance = appearance35;
			appearance136.Image = ((object)(resources.GetObject("appearance136.Image")));
			ultraExplorerBarGroup1.Settings.AppearancesSmall.HeaderAppearance = appearance136;
			ultraExplorerBarGroup1.Text = "Issues";
			ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl1;
			ultraExplorerBarGroup3.Key = "kyGrpIssueFolders";
			appearance137.Image = ((object)(resources.GetObject("appearance137.Image")));
			ultraExplorerBarGroup3.Settings.AppearancesSmall.HeaderAppearance = appearance137;
			ultraExplorerBarGroup3.Text = "Issue Folders";
			ultraExplorerBarGroup2.Container = this.ultebccView;
			ultraExplorerBarGroup2.Key = "kyGrpQueries";
			appearance138.Image = ((object)(resources.GetObject("appearance138.Image")));
			ultraExplorerBarGroup2.Settings.AppearancesSmall.HeaderAppearance = appearance138;
			ultraExplorerBarGroup2.Text = "Queries";
			ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControl5;
			ultraExplorerBarGroup5.Key = "kyGrpSetup";
			appearance139.Image = ((object)(resources.GetObject("appearance139.Image")));
			ultraExplorerBarGroup5.Settings.AppearancesSmall.HeaderAppearance = appearance139;
			ultraExplorerBarGroup5.Text = "Setup";
			ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl3;
			ultraExplorerBarGroup4.Key = "kyGrpTools";
			appearance140.Image = ((object)(resources.GetObject("appearance140.Image")));
			ultraExplorerBarGroup4.Settings.AppearancesSmall.HeaderAppearance = appearance140;
			ultraExplorerBarGroup4.Text = "Tools";
			ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControl4;
			ultraExplorerBarGroup6.Key = "kyGrpModules";
			appearance141.Image = ((object)(resources.GetObject("appearance141.Image")));
			ultraExplorerBarGroup6.Settings.AppearancesSmall.HeaderAppearance = appearance141;
			ultraExplorerBarGroup6.Text = "Modules";
			this.ultebMenuList.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup6});
			this.ultebMenuList.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
			this.ultebMenuList.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.ultebMenuList.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
			this.ultebMenuList.GroupSettings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
			appearance142.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance142.ImageBackground")));
			this.ultebMenuList.GroupSettings.AppearancesLarge.HeaderAppearance = appearance142;
			appearance143.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance143.ImageBackground")));
			appearance143.TextHAlignAsString = "Center";
			this.ultebMenuList.GroupSettings.AppearancesSmall.HeaderAppearance = appearance143;
			appearance144.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance144.ImageBackground")));
			this.ultebMenuList.GroupSettings.AppearancesSmall.HeaderHotTrackAppearance = appearance144;
			appearance145.ForeColor = System.Drawing.Color.Black;
			appearance145.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance145.ImageBackground")));
			appearance145.TextHAlignAsString = "Center";
			this.ultebMenuList.GroupSettings.AppearancesSmall.SelectedHeaderAppearance = appearance145;
			this.ultebMenuList.GroupSettings.HeaderButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.ultebMenuList.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.Office2003;
			this.ultebMenuList.Location = new System.Drawing.Point(0, 0);
			this.ultebMenuList.Name = "ultebMenuList";
			this.ultebMenuList.ShowDefaultContextMenu = false;
			this.ultebMenuList.Size = new System.Drawing.Size(184, 352);
			this.ultebMenuList.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
			this.ultebMenuList.TabIndex = 21;
			this.ultebMenuList.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultebMenuList.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
			this.ultebMenuList.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
			this.ultpbxLogo.BackColor = System.Drawing.Color.Transparent;
			this.ultpbxLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultpbxLogo.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.ultpbxLogo.Location = new System.Drawing.Point(2, 8);
			this.ultpbxLogo.Name = "ultpbxLogo";
			this.ultpbxLogo.Size = new System.Drawing.Size(192, 48);
			this.ultpbxLogo.TabIndex = 23;
			this.panVideo.BackColor = System.Drawing.Color.Transparent;
			this.panVideo.Controls.Add(this.pbxDisablePrevious);
			this.panVideo.Controls.Add(this.pbxDisableNext);
			this.panVideo.Controls.Add(this.ultpbxNext);
			this.panVideo.Controls.Add(this.ultpbxPrevious);
			this.panVideo.Controls.Add(this.ultpbxPause);
			this.panVideo.Controls.Add(this.ultpbxPlay);
			this.panVideo.Location = new System.Drawing.Point(200, 200);
			this.panVideo.Name = "panVideo";
			this.panVideo.Size = new System.Drawing.Size(100, 54);
			this.panVideo.TabIndex = 37;
			this.panVideo.Visible = false;
			this.pbxDisablePrevious.Image = ((System.Drawing.Image)(resources.GetObject("pbxDisablePrevious.Image")));
			this.pbxDisablePrevious.Location = new System.Drawing.Point(2, 9);
			this.pbxDisablePrevious.Name = "pbxDisablePrevious";
			this.pbxDisablePrevious.Size = new System.Drawing.Size(28, 28);
			this.pbxDisablePrevious.TabIndex = 7;
			this.pbxDisablePrevious.TabStop = false;
			this.pbxDisableNext.Image = ((System.Drawing.Image)(resources.GetObject("pbxDisableNext.Image")));
			this.pbxDisableNext.Location = new System.Drawing.Point(66, 9);
			this.pbxDisableNext.Name = "pbxDisableNext";
			this.pbxDisableNext.Size = new System.Drawing.Size(28, 28);
			this.pbxDisableNext.TabIndex = 6;
			this.pbxDisableNext.TabStop = false;
			this.ultpbxNext.BackColor = System.Drawing.Color.Transparent;
			this.ultpbxNext.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultpbxNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultpbxNext.Image = ((object)(resources.GetObject("ultpbxNext.Image")));
			this.ultpbxNext.Location = new System.Drawing.Point(66, 9);
			this.ultpbxNext.Name = "ultpbxNext";
			this.ultpbxNext.Size = new System.Drawing.Size(28, 28);
			this.ultpbxNext.TabIndex = 2;
			this.ultpbxNext.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultpbxPrevious.BackColor = System.Drawing.Color.Transparent;
			this.ultpbxPrevious.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultpbxPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultpbxPrevious.Image = ((object)(resources.GetObject("ultpbxPrevious.Image")));
			this.ultpbxPrevious.Location = new System.Drawing.Point(2, 9);
			this.ultpbxPrevious.Name = "ultpbxPrevious";
			this.ultpbxPrevious.Size = new System.Drawing.Size(28, 28);
			this.ultpbxPrevious.TabIndex = 0;
			this.ultpbxPrevious.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultpbxPause.BackColor = System.Drawing.Color.Transparent;
			this.ultpbxPause.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultpbxPause.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultpbxPause.Image = ((object)(resources.GetObject("ultpbxPause.Image")));
			this.ultpbxPause.Location = new System.Drawing.Point(34, 9);
			this.ultpbxPause.Name = "ultpbxPause";
			this.ultpbxPause.Size = new System.Drawing.Size(27, 28);
			this.ultpbxPause.TabIndex = 1;
			this.ultpbxPause.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultpbxPlay.BackColor = System.Drawing.Color.Transparent;
			this.ultpbxPlay.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultpbxPlay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultpbxPlay.Image = ((object)(resources.GetObject("ultpbxPlay.Image")));
			this.ultpbxPlay.Location = new System.Drawing.Point(34, 9);
			this.ultpbxPlay.Name = "ultpbxPlay";
			this.ultpbxPlay.Size = new System.Drawing.Size(28, 28);
			this.ultpbxPlay.TabIndex = 8;
			this.ultpbxPlay.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.panBar.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panBar.Controls.Add(this.panBar_Fill_Panel);
			this.panBar.Controls.Add(this._panBar_Toolbars_Dock_Area_Left);
			this.panBar.Controls.Add(this._panBar_Toolbars_Dock_Area_Right);
			this.panBar.Controls.Add(this._panBar_Toolbars_Dock_Area_Top);
			this.panBar.Controls.Add(this._panBar_Toolbars_Dock_Area_Bottom);
			this.panBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.panBar.Location = new System.Drawing.Point(0, 88);
			this.panBar.Name = "panBar";
			this.panBar.Size = new System.Drawing.Size(970, 32);
			this.panBar.TabIndex = 39;
			this.panBar_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.panBar_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panBar_Fill_Panel.Location = new System.Drawing.Point(0, 42);
			this.panBar_Fill_Panel.Name = "panBar_Fill_Panel";
			this.panBar_Fill_Panel.Size = new System.Drawing.Size(970, 0);
			this.panBar_Fill_Panel.TabIndex = 0;
			this._panBar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panBar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._panBar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._panBar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panBar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 42);
			this._panBar_Toolbars_Dock_Area_Left.Name = "_panBar_Toolbars_Dock_Area_Left";
			this._panBar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._panBar_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolmanBottom;
			appearance146.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			appearance146.BackColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			appearance146.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance146.ImageBackground")));
			appearance146.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ulttoolmanBottom.Appearance = appearance146;
			this.ulttoolmanBottom.DesignerFlags = 1;
			this.ulttoolmanBottom.DockWithinContainer = this.panBar;
			this.ulttoolmanBottom.LockToolbars = true;
			this.ulttoolmanBottom.MdiMergeable = false;
			this.ulttoolmanBottom.MenuSettings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulttoolmanBottom.MenuSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.ulttoolmanBottom.RightAlignedMenus = Infragistics.Win.DefaultableBoolean.False;
			this.ulttoolmanBottom.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.Move;
			this.ulttoolmanBottom.ShowFullMenusDelay = 500;
			this.ulttoolmanBottom.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.False;
			this.ulttoolmanBottom.ShowQuickCustomizeButton = false;
			this.ulttoolmanBottom.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2000;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingLocation = new System.Drawing.Point(85, 233);
			ultraToolbar1.FloatingSize = new System.Drawing.Size(838, 78);
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuOpenIssue.InstanceProps)).Width = 42;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSetupCompanies.InstanceProps)).Width = 41;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuQuery.InstanceProps)).Width = 41;
			appearance147.ImageVAlign = Infragistics.Win.VAlign.Middle;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuIssueComboBox.InstanceProps)).AppearancesSmall.AppearanceOnToolbar = appearance147;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuIssueComboBox.InstanceProps)).Width = 150;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuViewMessageBoard.InstanceProps)).Width = 38;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuNewIssue,
            menuOpenIssue,
            menuPrint,
            menuSetupCustomers,
            menuReports,
            menuSetupCompanies,
            menuQuery,
            menuEmailTemplates,
            menuKbase,
            menuCustomization,
            menusetupsysoptions,
            menuKbaseSearch,
            menuIssueComboBox,
            menuSetupAssets,
            toolDashboard,
            menuViewMessageBoard,
            menubridgetrakhelp,
            kyScanNetwork,
            kyHardware,
            kySoftwareMaster,
            menuExit});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
			appearance148.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			appearance148.BackColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			ultraToolbar1.Settings.Appearance = appearance148;
			ultraToolbar1.Settings.PaddingTop = 2;
			appearance149.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			appearance149.BackColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			ultraToolbar1.Settings.ToolAppearance = appearance149;
			ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			ultraToolbar1.Settings.ToolSpacing = 10;
			ultraToolbar1.Text = "UltraToolbar1";
			this.ulttoolmanBottom.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.ulttoolmanBottom.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.ulttoolmanBottom.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
			this.ulttoolmanBottom.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			this.ulttoolmanBottom.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			appearance150.BackColor = System.Drawing.Color.Blue;
			appearance150.BackColor2 = System.Drawing.Color.Blue;
			appearance150.BackColorDisabled = System.Drawing.Color.Blue;
			appearance150.BackColorDisabled2 = System.Drawing.Color.Blue;
			this.ulttoolmanBottom.ToolbarSettings.Appearance = appearance150;
			this.ulttoolmanBottom.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
			this.ulttoolmanBottom.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			this.ulttoolmanBottom.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Flat;
			this.ulttoolmanBottom.ToolbarSettings.ToolSpacing = 30;
			appearance151.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance151.Image = ((object)(resources.GetObject("appearance151.Image")));
			appearance151.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuNewIssuePopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance151;
			menuNewIssuePopUpTool.SharedProps.ToolTipText = "New Issue";
			menuOpenIssuePopUpTool.SharedProps.AllowMultipleInstances = false;
			appearance152.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance152.Image = ((object)(resources.GetObject("appearance152.Image")));
			appearance152.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuOpenIssuePopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance152;
			menuOpenIssuePopUpTool.SharedProps.ToolTipText = "Open Issue";
			menuReportsPopUpTool.SharedProps.AllowMultipleInstances = false;
			appearance153.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance153.Image = ((object)(resources.GetObject("appearance153.Image")));
			appearance153.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuReportsPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance153;
			menuReportsPopUpTool.SharedProps.ToolTipText = "Reports";
			appearance154.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance154.Image = ((object)(resources.GetObject("appearance154.Image")));
			appearance154.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuKbaseSearchPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance154;
			menuKbaseSearchPopUpTool.SharedProps.ToolTipText = "Search Knowledge Base";
			appearance155.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance155.Image = ((object)(resources.GetObject("appearance155.Image")));
			appearance155.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuQueryPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance155;
			menuQueryPopUpTool.SharedProps.ToolTipText = "Query Manager";
			appearance156.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance156.Image = ((object)(resources.GetObject("appearance156.Image")));
			appearance156.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSetupAssetPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance156;
			menuSetupAssetPopUpTool.SharedProps.ToolTipText = "Assets";
			menuSetupAssetPopUpTool.SharedProps.Visible = false;
			appearance157.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance157.Image = ((object)(resources.GetObject("appearance157.Image")));
			appearance157.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSetupCompaniesPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance157;
			menuSetupCompaniesPopUpTool.SharedProps.ToolTipText = "Companies";
			appearance158.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance158.Image = ((object)(resources.GetObject("appearance158.Image")));
			appearance158.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSetupCustomersPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance158;
			menuSetupCustomersPopUpTool.SharedProps.ToolTipText = "Customers";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kypopmnuIssueFolder.SharedProps)).Caption = "Issue Folder";
			kypopmnuIssueFolder.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kymnubtnNewFolder,
            kypopmnuDeleteFolder,
            kypopmnuRenameFolder,
            kypopmnuMove,
            kypopmnuCopy});
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kymnubtnNewFolderPopUpTool.SharedProps)).Caption = "New Folder";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kypopmnuDeleteFolderPopUpTool.SharedProps)).Caption = "Delete Folder";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kypopmnuRenameFolderPopUpTool.SharedProps)).Caption = "Rename Folder";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kypopmnuMovePopUpTool.SharedProps)).Caption = "Move Issues from";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kypopmnuCopyPopUpTool.SharedProps)).Caption = "Copy Issues from";
			appearance159.ImageVAlign = Infragistics.Win.VAlign.Middle;
			((Infragistics.Win.UltraWinToolbars.TextEditorToolBase)(menuIssueComboBoxPopUpTool)).EditAppearance = appearance159;
			appearance160.ImageVAlign = Infragistics.Win.VAlign.Middle;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuIssueComboBoxPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance160;
			appearance161.ImageVAlign = Infragistics.Win.VAlign.Middle;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuIssueComboBoxPopUpTool.SharedProps)).AppearancesSmall.AppearanceOnToolbar = appearance161;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuIssueComboBoxPopUpTool.SharedProps)).Caption = "Issue Search";
			menuIssueComboBoxPopUpTool.SharedProps.ToolTipText = "Issue Search";
			valueListItem1.DataValue = "ValueListItem0";
			valueListItem1.DisplayText = cnstTopQueryItem;
			valueListItem2.DataValue = "ValueListItem1";
			valueListItem2.DisplayText = "My Open Issues";
			valueListItem3.DataValue = "ValueListItem2";
			valueListItem3.DisplayText = "My Overdue Open Issues";
			valueListItem4.DataValue = "ValueListItem3";
			valueListItem4.DisplayText = "My Issues from Today";
			valueListItem5.DataValue = "ValueListItem4";
			valueListItem5.DisplayText = "All Overdue Open Issues";
			valueListItem6.DataValue = "ValueListItem5";
			valueListItem6.DisplayText = "All Issues from Today";
			valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
			menuIssueComboBoxPopUpTool.ValueList = valueList1;
			appearance162.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance162.Image = ((object)(resources.GetObject("appearance162.Image")));
			appearance162.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuPrintPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance162;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuPrintPopUpTool.SharedProps)).Caption = "Print";
			menuPrintPopUpTool.SharedProps.ToolTipText = "Print";
			menuPrintPopUpTool.SharedProps.Visible = false;
			appearance163.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance163.Image = ((object)(resources.GetObject("appearance163.Image")));
			appearance163.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSavePopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance163;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSavePopUpTool.SharedProps)).Caption = "Save";
			menuSavePopUpTool.SharedProps.ToolTipText = "Save";
			menuSavePopUpTool.SharedProps.Visible = false;
			appearance164.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance164.Image = ((object)(resources.GetObject("appearance164.Image")));
			appearance164.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuCustomizationPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance164;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuCustomizationPopUpTool.SharedProps)).Caption = "Customization";
			menuCustomizationPopUpTool.SharedProps.Enabled = false;
			menuCustomizationPopUpTool.SharedProps.ToolTipText = "Customization";
			menuCustomizationPopUpTool.SharedProps.Visible = false;
			appearance165.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance165.Image = ((object)(resources.GetObject("appearance165.Image")));
			appearance165.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menubridgetrakhelpPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance165;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menubridgetrakhelpPopUpTool.SharedProps)).Caption = "Help";
			menubridgetrakhelpPopUpTool.SharedProps.ToolTipText = "Help";
			appearance166.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance166.Image = ((object)(resources.GetObject("appearance166.Image")));
			appearance166.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuExitPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance166;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuExitPopUpTool.SharedProps)).Caption = "Exit";
			menuExitPopUpTool.SharedProps.ToolTipText = "Exit Application";
			appearance167.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance167.Image = ((object)(resources.GetObject("appearance167.Image")));
			appearance167.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuKbasePopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance167;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuKbasePopUpTool.SharedProps)).Caption = "Knowledge Base Maintenance";
			menuKbasePopUpTool.SharedProps.ToolTipText = "Manage Knowledge Base";
			appearance168.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance168.Image = ((object)(resources.GetObject("appearance168.Image")));
			appearance168.ImageHAlign = Infragistics.Win.HAlign.Center;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuViewMessageBoardPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance168;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuViewMessageBoardPopUpTool.SharedProps)).Caption = "View Message Board";
			menuViewMessageBoardPopUpTool.SharedProps.ToolTipText = "View Message Board";
			appearance169.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance169.Image = ((object)(resources.GetObject("appearance169.Image")));
			appearance169.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSetupAssetsPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance169;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuSetupAssetsPopUpTool.SharedProps)).Caption = "Assets";
			menuSetupAssetsPopUpTool.SharedProps.ToolTipText = "Assets";
			appearance170.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance170.Image = ((object)(resources.GetObject("appearance170.Image")));
			appearance170.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menuEmailTemplatesPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance170;
			menuEmailTemplatesPopUpTool.SharedProps.Enabled = false;
			menuEmailTemplatesPopUpTool.SharedProps.ToolTipText = "Email Templates";
			menuEmailTemplatesPopUpTool.SharedProps.Visible = false;
			appearance171.Image = ((object)(resources.GetObject("appearance24.Image")));
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menusetupsysoptionsPopUpTool.SharedProps)).AppearancesLarge.Appearance = appearance171;
			appearance172.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance172.Image = ((object)(resources.GetObject("appearance171.Image")));
			appearance172.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(menusetupsysoptionsPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance172;
			menusetupsysoptionsPopUpTool.SharedProps.Enabled = false;
			menusetupsysoptionsPopUpTool.SharedProps.ToolTipText = "System Options";
			menusetupsysoptionsPopUpTool.SharedProps.Visible = false;
			appearance173.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance173.Image = ((object)(resources.GetObject("appearance172.Image")));
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(toolDashboardPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance173;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(toolDashboardPopUpTool.SharedProps)).Caption = "Dashboard";
			toolDashboardPopUpTool.SharedProps.ToolTipText = "Dashboard";
			appearance174.Image = ((object)(resources.GetObject("appearance25.Image")));
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(toolLetterTemplatesPopUpTool.SharedProps)).AppearancesLarge.Appearance = appearance174;
			appearance175.Image = ((object)(resources.GetObject("appearance23.Image")));
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(toolLetterTemplatesPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance175;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(toolLetterTemplatesPopUpTool.SharedProps)).Caption = "Letter Templates";
			appearance176.Image = ((object)(resources.GetObject("appearance27.Image")));
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kyWorkstationsPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance176;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kyWorkstationsPopUpTool.SharedProps)).Caption = "Workstations";
			appearance177.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance177.Image = ((object)(resources.GetObject("appearance182.Image")));
			appearance177.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kyScanNetworkPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance177;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kyScanNetworkPopUpTool.SharedProps)).Caption = "Scan Network";
			kyScanNetworkPopUpTool.SharedProps.ToolTipText = "Scan Network";
			appearance178.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance178.Image = ((object)(resources.GetObject("appearance189.Image")));
			appearance178.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kyHardwarePopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance178;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kyHardwarePopUpTool.SharedProps)).Caption = "Hardware Master";
			kyHardwarePopUpTool.SharedProps.ToolTipText = "Hardware Master";
			appearance179.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance179.Image = ((object)(resources.GetObject("appearance190.Image")));
			appearance179.TextHAlignAsString = "Left";
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kySoftwareMasterPopUpTool.SharedProps)).AppearancesSmall.Appearance = appearance179;
			((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(kySoftwareMasterPopUpTool.SharedProps)).Caption = "Software Master";
			kySoftwareMasterPopUpTool.SharedProps.ToolTipText = "Software Master";
			this.ulttoolmanBottom.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuNewIssuePopUpTool,
            menuOpenIssuePopUpTool,
            menuReportsPopUpTool,
            menuKbaseSearchPopUpTool,
            menuQueryPopUpTool,
            menuSetupAssetPopUpTool,
            menuSetupCompaniesPopUpTool,
            menuSetupCustomersPopUpTool,
            kypopmnuIssueFolder,
            kymnubtnNewFolderPopUpTool,
            kypopmnuDeleteFolderPopUpTool,
            kypopmnuRenameFolderPopUpTool,
            kypopmnuMovePopUpTool,
            kypopmnuCopyPopUpTool,
            menuIssueComboBoxPopUpTool,
            menuPrintPopUpTool,
            menuSavePopUpTool,
            menuCustomizationPopUpTool,
            menubridgetrakhelpPopUpTool,
            menuExitPopUpTool,
            menuKbasePopUpTool,
            menuViewMessageBoardPopUpTool,
            menuSetupAssetsPopUpTool,
            menuEmailTemplatesPopUpTool,
            menusetupsysoptionsPopUpTool,
            toolDashboardPopUpTool,
            toolLetterTemplatesPopUpTool,
            kyWorkstationsPopUpTool,
            kyScanNetworkPopUpTool,
            kyHardwarePopUpTool,
            kySoftwareMasterPopUpTool});
			this.ulttoolmanBottom.UseLargeImagesOnToolbar = true;
			this._panBar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panBar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._panBar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panBar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panBar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(970, 42);
			this._panBar_Toolbars_Dock_Area_Right.Name = "_panBar_Toolbars_Dock_Area_Right";
		}
        #endregion
    }
}
