/*
 * Lays out a two-tab form: a scan/audit page with a device grid bound to an 18-column source, a
 * schedules page, and a status bar of progress panels.
 */
namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
	#region namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
	#region using
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Data.SqlClient;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;


	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDesk.UserControls;
	#endregion
	#region public class NetworkScan : NetworkScanBase
	public partial class NetworkScan : NetworkScanBase
	{
		#region private void InitializeComponent()
		/// <summary>
		/// Layout stays suspended until the closing ResumeLayout and EndInit calls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Devices", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Audit Status");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Audit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IP Address");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Domain");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Operating System");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Last Audit Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Department");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditFile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditStatusEvent");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssetID");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Audit Status");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Audit");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IP Address");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Domain");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Operating System");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Last Audit Date");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Customer Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Company Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Location");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Department");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AuditFile");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AuditStatusEvent");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CustomerID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CompanyID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LocationID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DepartmentID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AssetID");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.OptionSet Set1 = new Infragistics.Win.UltraWinToolbars.OptionSet("Set1");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuGridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuGridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolAudit = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolScheduleDevices = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolScheduleDevices");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolSelectAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolSelectAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolSelectNone = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolSelectNone");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolAudit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolPrint1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolScheduleDevices1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolScheduleDevices");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolSelectAll1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolSelectAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolSelectNone1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolSelectNone");
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkScan));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			this.lnkStatusLinkEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkNameLinkEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlMain = new Garrario.HelpDesk.UIControls.KSPanel();
			this.pnlContents = new Garrario.HelpDesk.UIControls.KSPanel();
			this.grpDeviceGrid = new Infragistics.Win.Misc.UltraGroupBox();
			this.tlpAuditProgress = new System.Windows.Forms.TableLayoutPanel();
			this.deviceGrid = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.deviceData = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.pnlDeviceGridOptions = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnRemoveGroupBy = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnSelectAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnSelectNone = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlBottom = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAddDevicesToSchedule = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAuditNow = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlTop = new Garrario.HelpDesk.UIControls.KSPanel();
			this.pbxAddScanToScheduleInfo = new Garrario.HelpDesk.UIControls.KSPictureBox();
			this.btnScan = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnStopScan = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAddScanToSchedule = new Garrario.HelpDesk.UIControls.KSButton();
			this.grpScanCriteria = new Infragistics.Win.Misc.UltraGroupBox();
			this.fromIPEditBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.toIPEditBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.cboDomain = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.rdbDomain = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdbIPRange = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.lblToIP = new Garrario.HelpDesk.UIControls.KSLabel();
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tmMenuTools = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlScheduleMain = new Garrario.HelpDesk.UIControls.KSPanel();
			this.scheduleAudit1 = new ScheduleAudit();
			this.pnlScheduleBottom = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnRefresh = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnRemoveTargets = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose2 = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlScheduleTop = new Garrario.HelpDesk.UIControls.KSPanel();
			this.txtSelectedComputer = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblChooseComputer = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblSchedule = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnDeleteSchedule = new Garrario.HelpDesk.UIControls.KSButton();
			this.cboSelectSchedule = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnChooseComputer = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlAuditProgress = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lblFailedAuditCount = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pbAuditProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.lblAuditProgress = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlScanProgress = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lblScanProgress = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pbScanProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.cboCalendar = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
			this.ttmToolTips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.tabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.ttmHelpToolTips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraTabPageControl1.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlContents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpDeviceGrid)).BeginInit();
			this.grpDeviceGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deviceGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceData)).BeginInit();
			this.pnlDeviceGridOptions.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxAddScanToScheduleInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpScanCriteria)).BeginInit();
			this.grpScanCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmMenuTools)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.pnlScheduleMain.SuspendLayout();
			this.pnlScheduleBottom.SuspendLayout();
			this.pnlScheduleTop.SuspendLayout();
			this.pnlAuditProgress.SuspendLayout();
			this.pnlScanProgress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
			this.tabs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.ultraStatusBar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lnkStatusLinkEditor
			// 
			this.lnkStatusLinkEditor.AutoSize = true;
			appearance1.ForeColor = System.Drawing.Color.Red;
			this.lnkStatusLinkEditor.LinkAppearance = appearance1;
			this.lnkStatusLinkEditor.Location = new System.Drawing.Point(237, 148);
			this.lnkStatusLinkEditor.Name = "lnkStatusLinkEditor";
			this.lnkStatusLinkEditor.Size = new System.Drawing.Size(81, 13);
			this.lnkStatusLinkEditor.TabIndex = 38;
			this.lnkStatusLinkEditor.TabStop = true;
			this.lnkStatusLinkEditor.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.Text;
			this.lnkStatusLinkEditor.UseWaitCursor = true;
			this.lnkStatusLinkEditor.Value = "StatusLinkEditor";
			this.lnkStatusLinkEditor.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkStatusLinkEditor_LinkClicked);
			// 
			// lnkNameLinkEditor
			// 
			this.lnkNameLinkEditor.AutoSize = true;
			this.lnkNameLinkEditor.Location = new System.Drawing.Point(258, 184);
			this.lnkNameLinkEditor.Name = "lnkNameLinkEditor";
			this.lnkNameLinkEditor.Size = new System.Drawing.Size(85, 13);
			this.lnkNameLinkEditor.TabIndex = 37;
			this.lnkNameLinkEditor.TabStop = true;
			this.lnkNameLinkEditor.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.Text;
			this.lnkNameLinkEditor.UseWaitCursor = true;
			this.lnkNameLinkEditor.Value = "DeviceLinkEditor";
			this.lnkNameLinkEditor.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNameLinkEditor_LinkClicked);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.pnlMain);
			this.ultraTabPageControl1.Controls.Add(this.pnlTop);
			this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Left);
			this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Right);
			this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Top);
			this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(713, 517);
			this.ultraTabPageControl1.UseWaitCursor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlContents);
			this.pnlMain.Controls.Add(this.pnlBottom);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 85);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(713, 432);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.UseWaitCursor = true;
			// 
			// pnlContents
			// 
			this.pnlContents.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlContents.Controls.Add(this.grpDeviceGrid);
			this.pnlContents.Controls.Add(this.lnkStatusLinkEditor);
			this.pnlContents.Controls.Add(this.lnkNameLinkEditor);
			this.pnlContents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContents.Location = new System.Drawing.Point(0, 0);
			this.pnlContents.Name = "pnlContents";
			this.pnlContents.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.pnlContents.Size = new System.Drawing.Size(713, 393);
			this.pnlContents.TabIndex = 2;
			this.pnlContents.UseWaitCursor = true;
			// 
			// grpDeviceGrid
			// 
			this.grpDeviceGrid.Controls.Add(this.tlpAuditProgress);
			this.grpDeviceGrid.Controls.Add(this.deviceGrid);
			this.grpDeviceGrid.Controls.Add(this.pnlDeviceGridOptions);
			this.grpDeviceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance2.FontData.BoldAsString = "True";
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.grpDeviceGrid.HeaderAppearance = appearance2;
			this.grpDeviceGrid.Location = new System.Drawing.Point(5, 0);
			this.grpDeviceGrid.Name = "grpDeviceGrid";
			this.grpDeviceGrid.Size = new System.Drawing.Size(699, 389);
			this.grpDeviceGrid.TabIndex = 40;
			this.grpDeviceGrid.Text = "100 of 362 selected";
			this.grpDeviceGrid.UseWaitCursor = true;
			// 
			// tlpAuditProgress
			// 
			this.tlpAuditProgress.AutoSize = true;
			this.tlpAuditProgress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpAuditProgress.BackColor = System.Drawing.Color.Transparent;
			this.tlpAuditProgress.ColumnCount = 3;
			this.tlpAuditProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAuditProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAuditProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAuditProgress.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpAuditProgress.Location = new System.Drawing.Point(224, 203);
			this.tlpAuditProgress.Name = "tlpAuditProgress";
			this.tlpAuditProgress.RowCount = 1;
			this.tlpAuditProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpAuditProgress.Size = new System.Drawing.Size(0, 0);
			this.tlpAuditProgress.TabIndex = 41;
			this.tlpAuditProgress.UseWaitCursor = true;
			// 
			// deviceGrid
			// 
			this.tmMenuTools.SetContextMenuUltra(this.deviceGrid, "mnuGridMenu");
			this.deviceGrid.DataSource = this.deviceData;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.Color.Gainsboro;
			this.deviceGrid.DisplayLayout.Appearance = appearance3;
			this.deviceGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn21.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			ultraGridColumn21.EditorControl = this.lnkStatusLinkEditor;
			ultraGridColumn21.Header.VisiblePosition = 0;
			ultraGridColumn21.Width = 153;
			ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			ultraGridColumn22.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			ultraGridColumn22.DefaultCellValue = "False";
			ultraGridColumn22.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
			ultraGridColumn22.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Default;
			ultraGridColumn22.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			ultraGridColumn22.Format = "";
			ultraGridColumn22.Header.VisiblePosition = 1;
			ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn22.Width = 50;
			ultraGridColumn23.AutoEdit = false;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn23.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			ultraGridColumn23.EditorControl = this.lnkNameLinkEditor;
			ultraGridColumn23.Header.VisiblePosition = 2;
			ultraGridColumn24.AutoEdit = false;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn24.Format = "";
			ultraGridColumn24.Header.VisiblePosition = 3;
			ultraGridColumn24.MaxValue = 2147483647;
			ultraGridColumn25.AutoEdit = false;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn25.Header.VisiblePosition = 4;
			ultraGridColumn26.AutoEdit = false;
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn26.Header.VisiblePosition = 5;
			ultraGridColumn27.AutoEdit = false;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn27.Format = "g";
			ultraGridColumn27.Header.VisiblePosition = 6;
			ultraGridColumn28.AutoEdit = false;
			ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn28.Header.VisiblePosition = 7;
			ultraGridColumn29.AutoEdit = false;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn29.Header.VisiblePosition = 8;
			ultraGridColumn30.AutoEdit = false;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn30.Header.VisiblePosition = 9;
			ultraGridColumn31.AutoEdit = false;
			ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn31.Header.VisiblePosition = 10;
			ultraGridColumn32.Header.VisiblePosition = 11;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn33.Header.VisiblePosition = 12;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.Header.VisiblePosition = 13;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Header.VisiblePosition = 14;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Header.VisiblePosition = 15;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Header.VisiblePosition = 16;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Header.VisiblePosition = 17;
			ultraGridColumn38.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
			ultraGridBand3.GroupHeadersVisible = false;
			ultraGridBand3.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand3.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			ultraGridBand3.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			this.deviceGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.deviceGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.deviceGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.deviceGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance4.BackColor2 = System.Drawing.Color.Gainsboro;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.deviceGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.Color.Gray;
			this.deviceGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.deviceGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.ForeColor = System.Drawing.Color.Gray;
			this.deviceGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.deviceGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.deviceGrid.DisplayLayout.MaxBandDepth = 1;
			this.deviceGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.deviceGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.deviceGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.deviceGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.deviceGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.deviceGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.deviceGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.deviceGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance7.BackColor = System.Drawing.Color.Gainsboro;
			this.deviceGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.deviceGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.deviceGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.deviceGrid.DisplayLayout.Override.CellPadding = 0;
			this.deviceGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.deviceGrid.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
			this.deviceGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(178)))), ((int)(((byte)(219)))));
			appearance9.BackColor2 = System.Drawing.Color.GhostWhite;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.Color.Black;
			appearance9.FontData.BoldAsString = "True";
			this.deviceGrid.DisplayLayout.Override.FilterRowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
			this.deviceGrid.DisplayLayout.Override.FilterRowAppearanceActive = appearance10;
			appearance11.BackColor = System.Drawing.Color.White;
			this.deviceGrid.DisplayLayout.Override.FilterRowSelectorAppearance = appearance11;
			this.deviceGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			this.deviceGrid.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance12.BackColor = System.Drawing.Color.White;
			this.deviceGrid.DisplayLayout.Override.FixedRowSelectorAppearance = appearance12;
			this.deviceGrid.DisplayLayout.Override.FixedRowsLimit = 5;
			this.deviceGrid.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
			this.deviceGrid.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Top;
			this.deviceGrid.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.Control;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.deviceGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
			appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance14.BackColor2 = System.Drawing.Color.RoyalBlue;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance14.FontData.BoldAsString = "True";
			appearance14.ForeColor = System.Drawing.Color.White;
			appearance14.TextHAlignAsString = "Left";
			this.deviceGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.deviceGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.deviceGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			this.deviceGrid.DisplayLayout.Override.MaxSelectedRows = 0;
			appearance15.BackColor = System.Drawing.Color.White;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			this.deviceGrid.DisplayLayout.Override.RowAppearance = appearance15;
			this.deviceGrid.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
			this.deviceGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.Color.Gainsboro;
			this.deviceGrid.DisplayLayout.Override.SelectedCellAppearance = appearance16;
			this.deviceGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.deviceGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.deviceGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
			this.deviceGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
			this.deviceGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.deviceGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.deviceGrid.DisplayLayout.UseFixedHeaders = true;
			this.deviceGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.deviceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deviceGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deviceGrid.GridLayoutName = "";
			this.deviceGrid.Location = new System.Drawing.Point(3, 44);
			this.deviceGrid.Name = "deviceGrid";
			this.deviceGrid.Size = new System.Drawing.Size(693, 342);
			this.deviceGrid.strLayoutName = "";
			this.deviceGrid.TabIndex = 0;
			this.deviceGrid.Text = "ultraGrid1";
			this.deviceGrid.UseWaitCursor = true;
			this.deviceGrid.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.deviceGrid_AfterRowFilterChanged);
			this.deviceGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.deviceGrid_AfterCellUpdate);
			this.deviceGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.deviceGrid_InitializeRow);
			this.deviceGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deviceGrid_KeyPress);
			this.deviceGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.deviceGrid_CellChange);
			this.deviceGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deviceGrid_KeyDown);
			this.deviceGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.deviceGrid_AfterSortChange);
			// 
			// deviceData
			// 
			ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn4.DataType = typeof(bool);
			ultraDataColumn4.DefaultValue = false;
			ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn9.DataType = typeof(System.DateTime);
			ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn12.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn13.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn15.DataType = typeof(object);
			ultraDataColumn16.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn16.DataType = typeof(int);
			ultraDataColumn16.DefaultValue = 0;
			ultraDataColumn17.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn17.DataType = typeof(int);
			ultraDataColumn17.DefaultValue = 0;
			ultraDataColumn18.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn18.DataType = typeof(int);
			ultraDataColumn18.DefaultValue = 0;
			ultraDataColumn19.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn19.DataType = typeof(int);
			ultraDataColumn19.DefaultValue = 0;
			ultraDataColumn20.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn20.DataType = typeof(int);
			ultraDataColumn20.DefaultValue = 0;
			this.deviceData.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
			this.deviceData.Band.Key = "Devices";
			this.deviceData.InitializeDataRow += new Infragistics.Win.UltraWinDataSource.InitializeDataRowEventHandler(this.deviceData_InitializeDataRow);
			// 
			// pnlDeviceGridOptions
			// 
			this.pnlDeviceGridOptions.AutoSize = true;
			this.pnlDeviceGridOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlDeviceGridOptions.Controls.Add(this.btnRemoveGroupBy);
			this.pnlDeviceGridOptions.Controls.Add(this.btnSelectAll);
			this.pnlDeviceGridOptions.Controls.Add(this.btnSelectNone);
			this.pnlDeviceGridOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDeviceGridOptions.Location = new System.Drawing.Point(3, 16);
			this.pnlDeviceGridOptions.Name = "pnlDeviceGridOptions";
			this.pnlDeviceGridOptions.Size = new System.Drawing.Size(693, 28);
			this.pnlDeviceGridOptions.TabIndex = 39;
			this.pnlDeviceGridOptions.UseWaitCursor = true;
			// 
			// btnRemoveGroupBy
			// 
			this.btnRemoveGroupBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance18.ForeColor = System.Drawing.Color.Black;
			this.btnRemoveGroupBy.Appearance = appearance18;
			this.btnRemoveGroupBy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnRemoveGroupBy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance19.BackColor = System.Drawing.Color.White;
			appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnRemoveGroupBy.HotTrackAppearance = appearance19;
			this.btnRemoveGroupBy.Location = new System.Drawing.Point(532, 5);
			this.btnRemoveGroupBy.Name = "btnRemoveGroupBy";
			appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnRemoveGroupBy.PressedAppearance = appearance20;
			this.btnRemoveGroupBy.ShowOutline = false;
			this.btnRemoveGroupBy.Size = new System.Drawing.Size(158, 20);
			this.btnRemoveGroupBy.TabIndex = 36;
			this.btnRemoveGroupBy.Text = "Reset Group By Columns";
			this.btnRemoveGroupBy.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnRemoveGroupBy.UseWaitCursor = true;
			this.btnRemoveGroupBy.Click += new System.EventHandler(this.btnRemoveGroupBy_Click);
			// 
			// btnSelectAll
			// 
			appearance21.ForeColor = System.Drawing.Color.Black;
			this.btnSelectAll.Appearance = appearance21;
			this.btnSelectAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnSelectAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance22.BackColor = System.Drawing.Color.White;
			appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnSelectAll.HotTrackAppearance = appearance22;
			this.btnSelectAll.Location = new System.Drawing.Point(3, 5);
			this.btnSelectAll.Name = "btnSelectAll";
			appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnSelectAll.PressedAppearance = appearance23;
			this.btnSelectAll.ShowOutline = false;
			this.btnSelectAll.Size = new System.Drawing.Size(90, 20);
			this.btnSelectAll.TabIndex = 5;
			this.btnSelectAll.Text = "Select &All";
			this.btnSelectAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnSelectAll.UseWaitCursor = true;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnSelectNone
			// 
			appearance24.ForeColor = System.Drawing.Color.Black;
			this.btnSelectNone.Appearance = appearance24;
			this.btnSelectNone.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnSelectNone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance25.BackColor = System.Drawing.Color.White;
			appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnSelectNone.HotTrackAppearance = appearance25;
			this.btnSelectNone.Location = new System.Drawing.Point(99, 5);
			this.btnSelectNone.Name = "btnSelectNone";
			appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnSelectNone.PressedAppearance = appearance26;
			this.btnSelectNone.ShowOutline = false;
			this.btnSelectNone.Size = new System.Drawing.Size(90, 20);
			this.btnSelectNone.TabIndex = 6;
			this.btnSelectNone.Text = "Select &None";
			this.btnSelectNone.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnSelectNone.UseWaitCursor = true;
			this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
			// 
			// pnlBottom
			// 
			this.pnlBottom.AutoSize = true;
			this.pnlBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlBottom.Controls.Add(this.btnPrint);
			this.pnlBottom.Controls.Add(this.btnClose);
			this.pnlBottom.Controls.Add(this.btnAddDevicesToSchedule);
			this.pnlBottom.Controls.Add(this.btnAuditNow);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 393);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Padding = new System.Windows.Forms.Padding(5);
			this.pnlBottom.Size = new System.Drawing.Size(713, 39);
			this.pnlBottom.TabIndex = 10;
			this.pnlBottom.UseWaitCursor = true;
			// 
			// btnPrint
			// 
			appearance27.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Appearance = appearance27;
			this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnPrint.HotTrackAppearance = appearance28;
			this.btnPrint.Location = new System.Drawing.Point(383, 8);
			this.btnPrint.Name = "btnPrint";
			appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnPrint.PressedAppearance = appearance29;
			this.btnPrint.ShowOutline = false;
			this.btnPrint.Size = new System.Drawing.Size(90, 23);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.Text = "&Print List";
			this.btnPrint.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnPrint.UseWaitCursor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance30.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance30;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance31.BackColor = System.Drawing.Color.White;
			appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnClose.HotTrackAppearance = appearance31;
			this.btnClose.Location = new System.Drawing.Point(625, 8);
			this.btnClose.Name = "btnClose";
			appearance32.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnClose.PressedAppearance = appearance32;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(80, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "&Close";
			this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnClose.UseWaitCursor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnAddDevicesToSchedule
			// 
			appearance33.ForeColor = System.Drawing.Color.Black;
			this.btnAddDevicesToSchedule.Appearance = appearance33;
			this.btnAddDevicesToSchedule.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddDevicesToSchedule.Enabled = false;
			this.btnAddDevicesToSchedule.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance34.BackColor = System.Drawing.Color.White;
			appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnAddDevicesToSchedule.HotTrackAppearance = appearance34;
			this.btnAddDevicesToSchedule.Location = new System.Drawing.Point(195, 8);
			this.btnAddDevicesToSchedule.Name = "btnAddDevicesToSchedule";
			appearance35.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnAddDevicesToSchedule.PressedAppearance = appearance35;
			this.btnAddDevicesToSchedule.ShowOutline = false;
			this.btnAddDevicesToSchedule.Size = new System.Drawing.Size(182, 23);
			this.btnAddDevicesToSchedule.TabIndex = 1;
			this.btnAddDevicesToSchedule.Text = "Add &Computers to Schedule";
			this.btnAddDevicesToSchedule.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnAddDevicesToSchedule.UseWaitCursor = true;
			this.btnAddDevicesToSchedule.Click += new System.EventHandler(this.btnAddDevicesToSchedule_Click);
			// 
			// btnAuditNow
			// 
			appearance36.ForeColor = System.Drawing.Color.Black;
			this.btnAuditNow.Appearance = appearance36;
			this.btnAuditNow.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAuditNow.Enabled = false;
			this.btnAuditNow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance37.BackColor = System.Drawing.Color.White;
			appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnAuditNow.HotTrackAppearance = appearance37;
			this.btnAuditNow.Location = new System.Drawing.Point(8, 8);
			this.btnAuditNow.Name = "btnAuditNow";
			appearance38.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnAuditNow.PressedAppearance = appearance38;
			this.btnAuditNow.ShowOutline = false;
			this.btnAuditNow.Size = new System.Drawing.Size(181, 23);
			this.btnAuditNow.TabIndex = 0;
			this.btnAuditNow.Text = "A&udit Selected Computers";
			this.btnAuditNow.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnAuditNow.UseWaitCursor = true;
			this.btnAuditNow.Click += new System.EventHandler(this.btnAudit_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.AutoSize = true;
			this.pnlTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlTop.Controls.Add(this.pbxAddScanToScheduleInfo);
			this.pnlTop.Controls.Add(this.btnScan);
			this.pnlTop.Controls.Add(this.btnStopScan);
			this.pnlTop.Controls.Add(this.btnAddScanToSchedule);
			this.pnlTop.Controls.Add(this.grpScanCriteria);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(713, 85);
			this.pnlTop.TabIndex = 1;
			this.pnlTop.UseWaitCursor = true;
			// 
			// pbxAddScanToScheduleInfo
			// 
			this.pbxAddScanToScheduleInfo.Image = DefaultImages.InfoBalloon;
			this.pbxAddScanToScheduleInfo.Location = new System.Drawing.Point(503, 50);
			this.pbxAddScanToScheduleInfo.Name = "pbxAddScanToScheduleInfo";
			this.pbxAddScanToScheduleInfo.Size = new System.Drawing.Size(16, 16);
			this.pbxAddScanToScheduleInfo.TabIndex = 33;
			this.pbxAddScanToScheduleInfo.TabStop = false;
			this.pbxAddScanToScheduleInfo.UseWaitCursor = true;
			// 
			// btnScan
			// 
			appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance39.ForeColor = System.Drawing.Color.Black;
			this.btnScan.Appearance = appearance39;
			this.btnScan.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnScan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance40.BackColor = System.Drawing.Color.White;
			appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnScan.HotTrackAppearance = appearance40;
			this.btnScan.Location = new System.Drawing.Point(356, 24);
			this.btnScan.Name = "btnScan";
			appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnScan.PressedAppearance = appearance41;
			this.btnScan.ShowOutline = false;
			this.btnScan.Size = new System.Drawing.Size(145, 20);
			this.btnScan.TabIndex = 4;
			this.btnScan.Text = "&Scan Network";
			this.btnScan.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnScan.UseWaitCursor = true;
			this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
			// 
			// btnStopScan
			// 
			appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance42.ForeColor = System.Drawing.Color.Black;
			this.btnStopScan.Appearance = appearance42;
			this.btnStopScan.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnStopScan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance82.BackColor = System.Drawing.Color.White;
			appearance82.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance82.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnStopScan.HotTrackAppearance = appearance82;
			this.btnStopScan.Location = new System.Drawing.Point(356, 24);
			this.btnStopScan.Name = "btnStopScan";
			appearance83.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance83.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance83.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnStopScan.PressedAppearance = appearance83;
			this.btnStopScan.ShowOutline = false;
			this.btnStopScan.Size = new System.Drawing.Size(145, 20);
			this.btnStopScan.TabIndex = 4;
			this.btnStopScan.Text = "&Stop Scan";
			this.btnStopScan.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnStopScan.UseWaitCursor = true;
			this.btnStopScan.Visible = false;
			this.btnStopScan.Click += new System.EventHandler(this.btnStopScan_Click);
			// 
			// btnAddScanToSchedule
			// 
			appearance84.ForeColor = System.Drawing.Color.Black;
			this.btnAddScanToSchedule.Appearance = appearance84;
			this.btnAddScanToSchedule.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddScanToSchedule.Enabled = false;
			this.btnAddScanToSchedule.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance85.BackColor = System.Drawing.Color.White;
			appearance85.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance85.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnAddScanToSchedule.HotTrackAppearance = appearance85;
			this.btnAddScanToSchedule.Location = new System.Drawing.Point(356, 50);
			this.btnAddScanToSchedule.Name = "btnAddScanToSchedule";
			appearance86.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance86.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnAddScanToSchedule.PressedAppearance = appearance86;
			this.btnAddScanToSchedule.ShowOutline = false;
			this.btnAddScanToSchedule.Size = new System.Drawing.Size(145, 20);
			this.btnAddScanToSchedule.TabIndex = 3;
			this.btnAddScanToSchedule.Text = "Add Scan To Sc&hedule";
			this.btnAddScanToSchedule.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnAddScanToSchedule.UseWaitCursor = true;
			this.btnAddScanToSchedule.Click += new System.EventHandler(this.btnAddScanToSchedule_Click);
			// 
			// grpScanCriteria
			// 
			this.grpScanCriteria.Controls.Add(this.fromIPEditBox);
			this.grpScanCriteria.Controls.Add(this.toIPEditBox);
			this.grpScanCriteria.Controls.Add(this.cboDomain);
			this.grpScanCriteria.Controls.Add(this.rdbDomain);
			this.grpScanCriteria.Controls.Add(this.rdbIPRange);
			this.grpScanCriteria.Controls.Add(this.lblToIP);
			appearance87.FontData.BoldAsString = "True";
			appearance87.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.grpScanCriteria.HeaderAppearance = appearance87;
			this.grpScanCriteria.Location = new System.Drawing.Point(13, 5);
			this.grpScanCriteria.Margin = new System.Windows.Forms.Padding(5);
			this.grpScanCriteria.Name = "grpScanCriteria";
			this.grpScanCriteria.Size = new System.Drawing.Size(335, 75);
			this.grpScanCriteria.TabIndex = 30;
			this.grpScanCriteria.Text = "Find Computers";
			this.grpScanCriteria.UseWaitCursor = true;
			// 
			// fromIPEditBox
			// 
			this.fromIPEditBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.fromIPEditBox.Enabled = false;
			this.fromIPEditBox.InputMask = "nnn\\.nnn\\.nnn\\.nnn";
			this.fromIPEditBox.Location = new System.Drawing.Point(81, 46);
			this.fromIPEditBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.fromIPEditBox.MaxValue = ((byte)(255));
			this.fromIPEditBox.MinValue = ((byte)(0));
			this.fromIPEditBox.Name = "fromIPEditBox";
			this.fromIPEditBox.Nullable = false;
			this.fromIPEditBox.PromptChar = ' ';
			this.fromIPEditBox.Size = new System.Drawing.Size(98, 20);
			this.fromIPEditBox.TabIndex = 1;
			this.fromIPEditBox.Text = "0.0.0.0";
			this.fromIPEditBox.UseWaitCursor = true;
			this.fromIPEditBox.Leave += new System.EventHandler(this.IPEditBox_Leave);
			this.fromIPEditBox.ValueChanged += new System.EventHandler(this.fromIPEditBox_ValueChanged);
			// 
			// toIPEditBox
			// 
			this.toIPEditBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.toIPEditBox.Enabled = false;
			this.errorProvider1.SetIconPadding(this.toIPEditBox, 3);
			this.toIPEditBox.InputMask = "nnn\\.nnn\\.nnn\\.nnn";
			this.toIPEditBox.Location = new System.Drawing.Point(212, 46);
			this.toIPEditBox.MaxValue = ((byte)(255));
			this.toIPEditBox.MinValue = ((byte)(0));
			this.toIPEditBox.Name = "toIPEditBox";
			this.toIPEditBox.Nullable = false;
			this.toIPEditBox.PromptChar = ' ';
			this.toIPEditBox.Size = new System.Drawing.Size(98, 20);
			this.toIPEditBox.TabIndex = 2;
			this.toIPEditBox.Text = "0.0.0.0";
			this.toIPEditBox.UseWaitCursor = true;
			this.toIPEditBox.Leave += new System.EventHandler(this.IPEditBox_Leave);
			this.toIPEditBox.ValueChanged += new System.EventHandler(this.toIPEditBox_ValueChanged);
			// 
			// cboDomain
			// 
			this.cboDomain.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDomain.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDomain.BackColor = System.Drawing.Color.White;
			this.cboDomain.DisplayMember = "Name";
			this.cboDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDomain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboDomain.FormattingEnabled = true;
			this.cboDomain.Location = new System.Drawing.Point(81, 18);
			this.cboDomain.Name = "cboDomain";
			this.cboDomain.Size = new System.Drawing.Size(229, 22);
			this.cboDomain.Sorted = true;
			this.cboDomain.TabIndex = 1;
			this.cboDomain.UseWaitCursor = true;
			// 
			// rdbDomain
			// 
			this.rdbDomain.AutoSize = true;
			this.rdbDomain.BackColor = System.Drawing.Color.Transparent;
			this.rdbDomain.Checked = true;
			this.rdbDomain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbDomain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.rdbDomain.Location = new System.Drawing.Point(9, 21);
			this.rdbDomain.Name = "rdbDomain";
			this.rdbDomain.Size = new System.Drawing.Size(69, 18);
			this.rdbDomain.TabIndex = 0;
			this.rdbDomain.TabStop = true;
			this.rdbDomain.Text = "Domain:";
			this.rdbDomain.UseVisualStyleBackColor = true;
			this.rdbDomain.UseWaitCursor = true;
			this.rdbDomain.CheckedChanged += new System.EventHandler(this.rdbIPRange_CheckedChanged);
			// 
			// rdbIPRange
			// 
			this.rdbIPRange.AutoSize = true;
			this.rdbIPRange.BackColor = System.Drawing.Color.Transparent;
			this.rdbIPRange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbIPRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.rdbIPRange.Location = new System.Drawing.Point(9, 48);
			this.rdbIPRange.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.rdbIPRange.Name = "rdbIPRange";
			this.rdbIPRange.Size = new System.Drawing.Size(75, 18);
			this.rdbIPRange.TabIndex = 0;
			this.rdbIPRange.Text = "IP Range:";
			this.rdbIPRange.UseVisualStyleBackColor = true;
			this.rdbIPRange.UseWaitCursor = true;
			this.rdbIPRange.CheckedChanged += new System.EventHandler(this.rdbIPRange_CheckedChanged);
			// 
			// lblToIP
			// 
			this.lblToIP.AutoSize = true;
			this.lblToIP.BackColor = System.Drawing.Color.Transparent;
			this.lblToIP.Enabled = false;
			this.lblToIP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblToIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblToIP.Location = new System.Drawing.Point(187, 50);
			this.lblToIP.Name = "lblToIP";
			this.lblToIP.Size = new System.Drawing.Size(21, 14);
			this.lblToIP.TabIndex = 24;
			this.lblToIP.Text = "To";
			this.lblToIP.UseWaitCursor = true;
			// 
			// _ultraTabPageControl1_Toolbars_Dock_Area_Left
			// 
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Left";
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 517);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ToolbarsManager = this.tmMenuTools;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Left.UseWaitCursor = true;
			// 
			// tmMenuTools
			// 
			this.tmMenuTools.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
			this.tmMenuTools.DesignerFlags = 0;
			this.tmMenuTools.DockWithinContainer = this.ultraTabPageControl1;
			this.tmMenuTools.LockToolbars = true;
			this.tmMenuTools.MdiMergeable = false;
			this.tmMenuTools.MenuSettings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.tmMenuTools.OptionSets.Add(Set1);
			this.tmMenuTools.ShowFullMenusDelay = 500;
			this.tmMenuTools.ToolbarSettings.ToolOrientation = Infragistics.Win.UltraWinToolbars.ToolOrientation.Vertical;
			mnuGridMenu.SharedProps.Caption = "mnuGridMenu";
			mnuGridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolAudit,
            toolScheduleDevices,
            toolPrint,
            toolSelectAll,
            toolSelectNone});
			toolAudit1.SharedProps.Caption = "A&udit Selected Computers";
			toolPrint1.SharedProps.Caption = "&Print";
			toolScheduleDevices1.SharedProps.Caption = "Add &Selected Computers to Schedule";
			toolSelectAll1.SharedProps.Caption = "Select &All";
			toolSelectNone1.SharedProps.Caption = "Select &None";
			this.tmMenuTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuGridMenu,
            toolAudit1,
            toolPrint1,
            toolScheduleDevices1,
            toolSelectAll1,
            toolSelectNone1});
			// 
			// _ultraTabPageControl1_Toolbars_Dock_Area_Right
			// 
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(713, 0);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Right";
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 517);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ToolbarsManager = this.tmMenuTools;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Right.UseWaitCursor = true;
			// 
			// _ultraTabPageControl1_Toolbars_Dock_Area_Top
			// 
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Top";
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(713, 0);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ToolbarsManager = this.tmMenuTools;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Top.UseWaitCursor = true;
			// 
			// _ultraTabPageControl1_Toolbars_Dock_Area_Bottom
			// 
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 517);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Bottom";
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(713, 0);
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tmMenuTools;
			this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.UseWaitCursor = true;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.pnlScheduleMain);
			this.ultraTabPageControl2.Controls.Add(this.pnlScheduleBottom);
			this.ultraTabPageControl2.Controls.Add(this.pnlScheduleTop);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(713, 517);
			this.ultraTabPageControl2.UseWaitCursor = true;
			// 
			// pnlScheduleMain
			// 
			this.pnlScheduleMain.Controls.Add(this.scheduleAudit1);
			this.pnlScheduleMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlScheduleMain.Location = new System.Drawing.Point(0, 77);
			this.pnlScheduleMain.Name = "pnlScheduleMain";
			this.pnlScheduleMain.Size = new System.Drawing.Size(713, 401);
			this.pnlScheduleMain.TabIndex = 1;
			this.pnlScheduleMain.UseWaitCursor = true;
			// 
			// scheduleAudit1
			// 
			this.scheduleAudit1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.scheduleAudit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scheduleAudit1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleAudit1.Enabled = false;
			this.scheduleAudit1.Location = new System.Drawing.Point(0, 0);
			this.scheduleAudit1.MinimumSize = new System.Drawing.Size(677, 273);
			this.scheduleAudit1.Name = "scheduleAudit1";
			this.scheduleAudit1.Size = new System.Drawing.Size(713, 401);
			this.scheduleAudit1.TabIndex = 0;
			this.scheduleAudit1.UseWaitCursor = true;
			// 
			// pnlScheduleBottom
			// 
			this.pnlScheduleBottom.AutoSize = true;
			this.pnlScheduleBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlScheduleBottom.Controls.Add(this.btnRefresh);
			this.pnlScheduleBottom.Controls.Add(this.btnRemoveTargets);
			this.pnlScheduleBottom.Controls.Add(this.btnClose2);
			this.pnlScheduleBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlScheduleBottom.Location = new System.Drawing.Point(0, 478);
			this.pnlScheduleBottom.Margin = new System.Windows.Forms.Padding(0);
			this.pnlScheduleBottom.Name = "pnlScheduleBottom";
			this.pnlScheduleBottom.Padding = new System.Windows.Forms.Padding(5);
			this.pnlScheduleBottom.Size = new System.Drawing.Size(713, 39);
			this.pnlScheduleBottom.TabIndex = 2;
			this.pnlScheduleBottom.UseWaitCursor = true;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance96.ForeColor = System.Drawing.Color.Black;
			this.btnRefresh.Appearance = appearance96;
			this.btnRefresh.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnRefresh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance97.BackColor = System.Drawing.Color.White;
			appearance97.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance97.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnRefresh.HotTrackAppearance = appearance97;
			this.btnRefresh.Location = new System.Drawing.Point(537, 8);
			this.btnRefresh.Name = "btnRefresh";
			appearance98.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance98.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance98.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnRefresh.PressedAppearance = appearance98;
			this.btnRefresh.ShowOutline = false;
			this.btnRefresh.Size = new System.Drawing.Size(80, 23);
			this.btnRefresh.TabIndex = 7;
			this.btnRefresh.Text = "&Refresh";
			this.btnRefresh.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnRefresh.UseWaitCursor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnRemoveTargets
			// 
			appearance99.ForeColor = System.Drawing.Color.Black;
			this.btnRemoveTargets.Appearance = appearance99;
			this.btnRemoveTargets.AutoSize = true;
			this.btnRemoveTargets.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnRemoveTargets.Enabled = false;
			this.btnRemoveTargets.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance100.BackColor = System.Drawing.Color.White;
			appearance100.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance100.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnRemoveTargets.HotTrackAppearance = appearance100;
			this.btnRemoveTargets.Location = new System.Drawing.Point(2, 8);
			this.btnRemoveTargets.Name = "btnRemoveTargets";
			appearance101.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance101.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance101.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnRemoveTargets.PressedAppearance = appearance101;
			this.btnRemoveTargets.ShowOutline = false;
			this.btnRemoveTargets.Size = new System.Drawing.Size(148, 23);
			this.btnRemoveTargets.TabIndex = 6;
			this.btnRemoveTargets.Text = "&Remove Selected Items";
			this.btnRemoveTargets.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnRemoveTargets.UseWaitCursor = true;
			this.btnRemoveTargets.Click += new System.EventHandler(this.btnRemoveTargets_Click);
			// 
			// btnClose2
			// 
			this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance88.ForeColor = System.Drawing.Color.Black;
			this.btnClose2.Appearance = appearance88;
			this.btnClose2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnClose2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance89.BackColor = System.Drawing.Color.White;
			appearance89.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance89.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnClose2.HotTrackAppearance = appearance89;
			this.btnClose2.Location = new System.Drawing.Point(623, 8);
			this.btnClose2.Name = "btnClose2";
			appearance90.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance90.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance90.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnClose2.PressedAppearance = appearance90;
			this.btnClose2.ShowOutline = false;
			this.btnClose2.Size = new System.Drawing.Size(80, 23);
			this.btnClose2.TabIndex = 5;
			this.btnClose2.Text = "&Close";
			this.btnClose2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnClose2.UseWaitCursor = true;
			this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlScheduleTop
			// 
			this.pnlScheduleTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlScheduleTop.Controls.Add(this.txtSelectedComputer);
			this.pnlScheduleTop.Controls.Add(this.lblChooseComputer);
			this.pnlScheduleTop.Controls.Add(this.lblSchedule);
			this.pnlScheduleTop.Controls.Add(this.btnDeleteSchedule);
			this.pnlScheduleTop.Controls.Add(this.cboSelectSchedule);
			this.pnlScheduleTop.Controls.Add(this.btnChooseComputer);
			this.pnlScheduleTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlScheduleTop.Location = new System.Drawing.Point(0, 0);
			this.pnlScheduleTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlScheduleTop.Name = "pnlScheduleTop";
			this.pnlScheduleTop.Padding = new System.Windows.Forms.Padding(10);
			this.pnlScheduleTop.Size = new System.Drawing.Size(713, 77);
			this.pnlScheduleTop.TabIndex = 0;
			this.pnlScheduleTop.UseWaitCursor = true;
			// 
			// txtSelectedComputer
			// 
			this.txtSelectedComputer.BackColor = System.Drawing.Color.Gainsboro;
			this.txtSelectedComputer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSelectedComputer.Location = new System.Drawing.Point(298, 15);
			this.txtSelectedComputer.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
			this.txtSelectedComputer.Name = "txtSelectedComputer";
			this.txtSelectedComputer.ReadOnly = true;
			this.txtSelectedComputer.Size = new System.Drawing.Size(256, 20);
			this.txtSelectedComputer.TabIndex = 10;
			this.txtSelectedComputer.UseWaitCursor = true;
			// 
			// lblChooseComputer
			// 
			this.lblChooseComputer.BackColor = System.Drawing.Color.Transparent;
			this.lblChooseComputer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChooseComputer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblChooseComputer.Location = new System.Drawing.Point(6, 17);
			this.lblChooseComputer.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblChooseComputer.Name = "lblChooseComputer";
			this.lblChooseComputer.Size = new System.Drawing.Size(287, 18);
			this.lblChooseComputer.TabIndex = 8;
			this.lblChooseComputer.Text = "All Schedules Will Run on the Following Computer:";
			this.lblChooseComputer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblChooseComputer.UseWaitCursor = true;
			// 
			// lblSchedule
			// 
			this.lblSchedule.BackColor = System.Drawing.Color.Transparent;
			this.lblSchedule.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSchedule.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblSchedule.Location = new System.Drawing.Point(158, 43);
			this.lblSchedule.Margin = new System.Windows.Forms.Padding(0);
			this.lblSchedule.Name = "lblSchedule";
			this.lblSchedule.Size = new System.Drawing.Size(135, 18);
			this.lblSchedule.TabIndex = 1;
			this.lblSchedule.Text = "Select Schedule to Edit:";
			this.lblSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSchedule.UseWaitCursor = true;
			// 
			// btnDeleteSchedule
			// 
			appearance91.ForeColor = System.Drawing.Color.Black;
			this.btnDeleteSchedule.Appearance = appearance91;
			this.btnDeleteSchedule.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDeleteSchedule.Enabled = false;
			this.btnDeleteSchedule.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance92.BackColor = System.Drawing.Color.White;
			appearance92.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance92.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnDeleteSchedule.HotTrackAppearance = appearance92;
			this.btnDeleteSchedule.Location = new System.Drawing.Point(558, 41);
			this.btnDeleteSchedule.Margin = new System.Windows.Forms.Padding(0);
			this.btnDeleteSchedule.MaximumSize = new System.Drawing.Size(270, 23);
			this.btnDeleteSchedule.Name = "btnDeleteSchedule";
			appearance93.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance93.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance93.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnDeleteSchedule.PressedAppearance = appearance93;
			this.btnDeleteSchedule.ShowOutline = false;
			this.btnDeleteSchedule.Size = new System.Drawing.Size(137, 23);
			this.btnDeleteSchedule.TabIndex = 7;
			this.btnDeleteSchedule.Text = "&Delete Schedule";
			this.btnDeleteSchedule.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnDeleteSchedule.UseWaitCursor = true;
			this.btnDeleteSchedule.Click += new System.EventHandler(this.btnDeleteSchedule_Click);
			// 
			// cboSelectSchedule
			// 
			this.cboSelectSchedule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboSelectSchedule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSelectSchedule.BackColor = System.Drawing.Color.White;
			this.cboSelectSchedule.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboSelectSchedule.FormattingEnabled = true;
			this.cboSelectSchedule.Location = new System.Drawing.Point(298, 42);
			this.cboSelectSchedule.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.cboSelectSchedule.Name = "cboSelectSchedule";
			this.cboSelectSchedule.Size = new System.Drawing.Size(256, 22);
			this.cboSelectSchedule.TabIndex = 0;
			this.cboSelectSchedule.UseWaitCursor = true;
			this.cboSelectSchedule.SelectedValueChanged += new System.EventHandler(this.cboSelectSchedule_SelectedValueChanged);
			// 
			// btnChooseComputer
			// 
			appearance94.ForeColor = System.Drawing.Color.Black;
			this.btnChooseComputer.Appearance = appearance94;
			this.btnChooseComputer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnChooseComputer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance95.BackColor = System.Drawing.Color.White;
			appearance95.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance95.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnChooseComputer.HotTrackAppearance = appearance95;
			this.btnChooseComputer.Location = new System.Drawing.Point(558, 14);
			this.btnChooseComputer.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
			this.btnChooseComputer.MaximumSize = new System.Drawing.Size(270, 23);
			this.btnChooseComputer.Name = "btnChooseComputer";
			appearance102.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance102.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.btnChooseComputer.PressedAppearance = appearance102;
			this.btnChooseComputer.ShowOutline = false;
			this.btnChooseComputer.Size = new System.Drawing.Size(137, 23);
			this.btnChooseComputer.TabIndex = 9;
			this.btnChooseComputer.Text = "Set to &This Computer";
			this.btnChooseComputer.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnChooseComputer.UseWaitCursor = true;
			this.btnChooseComputer.Click += new System.EventHandler(this.btnChooseComputer_Click);
			// 
			// pnlAuditProgress
			// 
			this.pnlAuditProgress.BackColor = System.Drawing.Color.Transparent;
			this.pnlAuditProgress.Controls.Add(this.lblFailedAuditCount);
			this.pnlAuditProgress.Controls.Add(this.pbAuditProgress);
			this.pnlAuditProgress.Controls.Add(this.lblAuditProgress);
			this.pnlAuditProgress.Location = new System.Drawing.Point(0, 4);
			this.pnlAuditProgress.MinimumSize = new System.Drawing.Size(400, 19);
			this.pnlAuditProgress.Name = "pnlAuditProgress";
			this.pnlAuditProgress.Size = new System.Drawing.Size(450, 19);
			this.pnlAuditProgress.TabIndex = 42;
			this.pnlAuditProgress.UseWaitCursor = true;
			// 
			// lblFailedAuditCount
			// 
			this.lblFailedAuditCount.AutoSize = true;
			this.lblFailedAuditCount.BackColor = System.Drawing.Color.Transparent;
			this.lblFailedAuditCount.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblFailedAuditCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFailedAuditCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblFailedAuditCount.Location = new System.Drawing.Point(244, 0);
			this.lblFailedAuditCount.Margin = new System.Windows.Forms.Padding(0);
			this.lblFailedAuditCount.MinimumSize = new System.Drawing.Size(60, 19);
			this.lblFailedAuditCount.Name = "lblFailedAuditCount";
			this.lblFailedAuditCount.Size = new System.Drawing.Size(138, 19);
			this.lblFailedAuditCount.TabIndex = 35;
			this.lblFailedAuditCount.Text = "(Successful: 0, Failed: 0)";
			this.lblFailedAuditCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFailedAuditCount.UseWaitCursor = true;
			this.lblFailedAuditCount.Visible = false;
			// 
			// pbAuditProgress
			// 
			appearance103.BackColor = System.Drawing.Color.White;
			appearance103.BackColorDisabled = System.Drawing.Color.Transparent;
			appearance103.BorderColor = System.Drawing.Color.Gray;
			appearance103.FontData.BoldAsString = "True";
			appearance103.ForeColor = System.Drawing.Color.Black;
			appearance103.ForeColorDisabled = System.Drawing.Color.Gray;
			this.pbAuditProgress.Appearance = appearance103;
			this.pbAuditProgress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pbAuditProgress.Dock = System.Windows.Forms.DockStyle.Left;
			this.pbAuditProgress.Enabled = false;
			appearance104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(178)))), ((int)(((byte)(219)))));
			appearance104.BackColor2 = System.Drawing.Color.White;
			appearance104.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance104.BackColorDisabled2 = System.Drawing.Color.Transparent;
			appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance104.BorderColor = System.Drawing.Color.White;
			appearance104.ForeColor = System.Drawing.Color.Black;
			appearance104.ForeColorDisabled = System.Drawing.Color.Gray;
			this.pbAuditProgress.FillAppearance = appearance104;
			this.pbAuditProgress.Location = new System.Drawing.Point(94, 0);
			this.pbAuditProgress.Margin = new System.Windows.Forms.Padding(0);
			this.pbAuditProgress.MinimumSize = new System.Drawing.Size(0, 19);
			this.pbAuditProgress.Name = "pbAuditProgress";
			this.pbAuditProgress.Size = new System.Drawing.Size(150, 19);
			this.pbAuditProgress.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
			this.pbAuditProgress.TabIndex = 33;
			this.pbAuditProgress.Text = "[Remaining] Remaining";
			this.pbAuditProgress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.pbAuditProgress.UseWaitCursor = true;
			this.pbAuditProgress.Value = 50;
			// 
			// lblAuditProgress
			// 
			this.lblAuditProgress.AutoSize = true;
			this.lblAuditProgress.BackColor = System.Drawing.Color.Transparent;
			this.lblAuditProgress.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblAuditProgress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAuditProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblAuditProgress.Location = new System.Drawing.Point(0, 0);
			this.lblAuditProgress.Margin = new System.Windows.Forms.Padding(0);
			this.lblAuditProgress.MinimumSize = new System.Drawing.Size(0, 19);
			this.lblAuditProgress.Name = "lblAuditProgress";
			this.lblAuditProgress.Size = new System.Drawing.Size(94, 19);
			this.lblAuditProgress.TabIndex = 34;
			this.lblAuditProgress.Text = "Audit Progress:";
			this.lblAuditProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAuditProgress.UseWaitCursor = true;
			// 
			// pnlScanProgress
			// 
			this.pnlScanProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlScanProgress.BackColor = System.Drawing.Color.Transparent;
			this.pnlScanProgress.Controls.Add(this.lblScanProgress);
			this.pnlScanProgress.Controls.Add(this.pbScanProgress);
			this.pnlScanProgress.Location = new System.Drawing.Point(450, 4);
			this.pnlScanProgress.MinimumSize = new System.Drawing.Size(250, 19);
			this.pnlScanProgress.Name = "pnlScanProgress";
			this.pnlScanProgress.Size = new System.Drawing.Size(250, 19);
			this.pnlScanProgress.TabIndex = 40;
			this.pnlScanProgress.UseWaitCursor = true;
			// 
			// lblScanProgress
			// 
			this.lblScanProgress.AutoSize = true;
			this.lblScanProgress.BackColor = System.Drawing.Color.Transparent;
			this.lblScanProgress.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblScanProgress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblScanProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblScanProgress.Location = new System.Drawing.Point(9, 0);
			this.lblScanProgress.Margin = new System.Windows.Forms.Padding(0);
			this.lblScanProgress.MinimumSize = new System.Drawing.Size(0, 19);
			this.lblScanProgress.Name = "lblScanProgress";
			this.lblScanProgress.Size = new System.Drawing.Size(91, 19);
			this.lblScanProgress.TabIndex = 35;
			this.lblScanProgress.Text = "Scan Progress:";
			this.lblScanProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblScanProgress.UseWaitCursor = true;
			// 
			// pbScanProgress
			// 
			appearance105.BackColor = System.Drawing.Color.White;
			appearance105.BackColorDisabled = System.Drawing.Color.Transparent;
			appearance105.BorderColor = System.Drawing.Color.Gray;
			appearance105.FontData.BoldAsString = "True";
			appearance105.ForeColor = System.Drawing.Color.Black;
			appearance105.ForeColorDisabled = System.Drawing.Color.Gray;
			this.pbScanProgress.Appearance = appearance105;
			this.pbScanProgress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pbScanProgress.Dock = System.Windows.Forms.DockStyle.Right;
			this.pbScanProgress.Enabled = false;
			appearance106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(178)))), ((int)(((byte)(219)))));
			appearance106.BackColor2 = System.Drawing.Color.White;
			appearance106.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance106.BackColorDisabled2 = System.Drawing.Color.Transparent;
			appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance106.BorderColor = System.Drawing.Color.White;
			appearance106.ForeColor = System.Drawing.Color.Black;
			appearance106.ForeColorDisabled = System.Drawing.Color.Gray;
			this.pbScanProgress.FillAppearance = appearance106;
			this.pbScanProgress.Location = new System.Drawing.Point(100, 0);
			this.pbScanProgress.Margin = new System.Windows.Forms.Padding(0);
			this.pbScanProgress.MinimumSize = new System.Drawing.Size(150, 19);
			this.pbScanProgress.Name = "pbScanProgress";
			this.pbScanProgress.Size = new System.Drawing.Size(150, 19);
			this.pbScanProgress.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
			this.pbScanProgress.TabIndex = 32;
			this.pbScanProgress.Text = "[Formatted]";
			this.pbScanProgress.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.pbScanProgress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.pbScanProgress.UseWaitCursor = true;
			this.pbScanProgress.Value = 50;
			// 
			// cboCalendar
			// 
			this.cboCalendar.AllowDragScroll = true;
			this.cboCalendar.AllowMonthSelection = true;
			this.cboCalendar.BackColor = System.Drawing.SystemColors.Window;
			this.cboCalendar.DateButtons.Add(dateButton1);
			this.cboCalendar.DropDownAlignRight = false;
			this.cboCalendar.Location = new System.Drawing.Point(200, 0);
			this.cboCalendar.Name = "cboCalendar";
			this.cboCalendar.NonAutoSizeHeight = 23;
			this.cboCalendar.NullDateLabel = "None";
			this.cboCalendar.Size = new System.Drawing.Size(104, 21);
			this.cboCalendar.TabIndex = 0;
			this.cboCalendar.TrailingDaysVisible = false;
			this.cboCalendar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cboCalendar.Value = new System.DateTime(2009, 3, 12, 0, 0, 0, 0);
			// 
			// ttmToolTips
			// 
			this.ttmToolTips.ContainingControl = this;
			// 
			// tabs
			// 
			this.tabs.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabs.Controls.Add(this.ultraTabPageControl1);
			this.tabs.Controls.Add(this.ultraTabPageControl2);
			this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabs.Location = new System.Drawing.Point(0, 0);
			this.tabs.Name = "tabs";
			this.tabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabs.Size = new System.Drawing.Size(717, 543);
			this.tabs.TabIndex = 0;
			ultraTab3.TabPage = this.ultraTabPageControl1;
			ultraTab3.Text = "Scan/Audit";
			ultraTab4.TabPage = this.ultraTabPageControl2;
			ultraTab4.Text = "Schedules";
			this.tabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
			this.tabs.UseWaitCursor = true;
			this.tabs.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tabs_SelectedTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(713, 517);
			this.ultraTabSharedControlsPage1.UseWaitCursor = true;
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// ttmHelpToolTips
			// 
			this.ttmHelpToolTips.AutoPopDelay = 30000;
			this.ttmHelpToolTips.ContainingControl = this;
			this.ttmHelpToolTips.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
			this.ttmHelpToolTips.InitialDelay = 0;
			this.ttmHelpToolTips.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraStatusBar1.BorderStylePanel = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraStatusBar1.Controls.Add(this.pnlAuditProgress);
			this.ultraStatusBar1.Controls.Add(this.pnlScanProgress);
			this.ultraStatusBar1.InterPanelSpacing = 0;
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 543);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			this.ultraStatusBar1.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(0, 4, 0, 0);
			ultraStatusPanel1.Control = this.pnlAuditProgress;
			ultraStatusPanel1.Key = "statusAudit";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
			ultraStatusPanel1.Width = 400;
			ultraStatusPanel2.Control = this.pnlScanProgress;
			ultraStatusPanel2.Key = "statusScan";
			ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
			ultraStatusPanel2.Width = 250;
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
			this.ultraStatusBar1.Size = new System.Drawing.Size(717, 23);
			this.ultraStatusBar1.TabIndex = 2;
			this.ultraStatusBar1.UseWaitCursor = true;
			// 
			// NetworkScan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(717, 566);
			this.Controls.Add(this.tabs);
			this.Controls.Add(this.ultraStatusBar1);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(725, 500);
			this.Name = "NetworkScan";
			this.Text = "NetworkScan";
			this.UseWaitCursor = true;
			this.Load += new System.EventHandler(this.NetworkScan_Load);
			this.Move += new System.EventHandler(this.NetworkScan_Move);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetworkScan_FormClosing);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlContents.ResumeLayout(false);
			this.pnlContents.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpDeviceGrid)).EndInit();
			this.grpDeviceGrid.ResumeLayout(false);
			this.grpDeviceGrid.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.deviceGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceData)).EndInit();
			this.pnlDeviceGridOptions.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxAddScanToScheduleInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpScanCriteria)).EndInit();
			this.grpScanCriteria.ResumeLayout(false);
			this.grpScanCriteria.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmMenuTools)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl2.PerformLayout();
			this.pnlScheduleMain.ResumeLayout(false);
			this.pnlScheduleBottom.ResumeLayout(false);
			this.pnlScheduleBottom.PerformLayout();
			this.pnlScheduleTop.ResumeLayout(false);
			this.pnlScheduleTop.PerformLayout();
			this.pnlAuditProgress.ResumeLayout(false);
			this.pnlAuditProgress.PerformLayout();
			this.pnlScanProgress.ResumeLayout(false);
			this.pnlScanProgress.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboCalendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
			this.tabs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ultraStatusBar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
	#endregion 
}
