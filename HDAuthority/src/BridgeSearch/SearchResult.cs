/*
 * Shows the hits of a dtSearch SearchResults set in seven read-only tabbed grids and opens the
 * record a user picks. On Load, captions are set first. BuildList then turns each hit into one
 * five-column row of dtResults, each Populate method binds its share of those rows to one grid and
 * appends counts to the tab captions and detail labels, and FormatGrid applies the widths from
 * arrTableInfo. The selection, mouse and tab-change handlers keep strEntityName, strSelValue and
 * blnIsAttachment matched to the current row. View acts only on those fields: it either starts an
 * attachment file or checks the database and opens a detail window.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.Customers;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.KBase;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.KnowledgeBase;

using dtSearch.Engine;
using Appearance = Infragistics.Win.Appearance;

#endregion

namespace Garrario.HelpDesk.BridgeSearch
{
    /// <summary>
    /// Search Results form displayed after a global popup search is performed
    /// </summary>
    public class SearchResult : MdiFreeFloatChildTemplate
    {
        #region Windows Form Designer generated code
        internal KSPanel pnlButtons;
        internal KSButton btnClose;
        internal KSButton btnView;
        private KSPanel pnlContents;
        /// <summary>
        /// Only the constructor assigns this. When true, BuildList fills only the KB grid and
        /// FormatGrid formats only that grid. Load then hides the other tabs, and the KB count line
        /// takes the place of the total in lblDetails.
        /// </summary>
        private bool blnFilterByKB = false;
        /// <summary>
        /// Number of result columns, set to 5 in the constructor from the array bounds. Loops over
        /// arrTableInfo use it as their limit, so enlarging the array changes the dtResults schema
        /// and the Misc captions together.
        /// </summary>
        private int intTotalFields = 0;
        /// <summary>
        /// Holds one row per search hit from every table. BuildList replaces it on each call. The
        /// Populate methods read it with Select and bind clones of it, so no grid is bound to this
        /// table itself. PopulateIssues adds three columns here and removes them before it returns.
        /// </summary>
        private DataTable dtResults = new DataTable();
        /// <summary>
        /// Describes the result column layout: each row holds a column name, a display width and a
        /// .NET type name. BuildList builds the dtResults schema from it, and FormatGrid passes the
        /// whole array to each grid's FormatDataGrid.
        /// </summary>
        private string[,] arrTableInfo = new string[5, 3];
        /// <summary>
        /// Hit set given through Results. BuildList visits indexes 0 to Count - 1 and reads each
        /// hit through CurrentItem after GetNthDoc.
        /// </summary>
        private SearchResults srResults;
        /// <summary>
        /// Key of the current selection. It is the text after '=' in the file name for issues,
        /// companies, customers and assets, the article ID for KB rows, or the full path for
        /// attachments. The AfterSelectChange handlers and the tab-change handler write it, and
        /// btnView_Click and OpenObject read it.
        /// </summary>
        private string strSelValue = string.Empty;
        /// <summary>
        /// Kind of the current selection, such as Issues or KBase, or the table name taken from the
        /// file name for a Misc row. The same handlers that write strSelValue write this field
        /// alongside it.
        /// </summary>
        private string strEntityName = string.Empty;
        private int intMDIResultsWindowID;
        private int intMDIRequestWindowID;
        /// <summary>
        /// When true, View starts strSelValue as a file instead of calling OpenObject. It is set by
        /// a selection in the attachment grid and by moving to the attachments tab with a row
        /// selected. Only the tab-change handler sets it back to false, at the start of each tab
        /// switch.
        /// </summary>
        private bool blnIsAttachment = false;
        /// <summary>
        /// Sum of the row counts bound by the Populate methods, starting from 0. Issues are counted
        /// after de-duplication, and KB keyword hits are counted only when they add an article not
        /// already listed.
        /// </summary>
        private long lngTotalResults = 0;
        /// <summary>
        /// Converts the numeric KB creation time into a date for each KB row, in
        /// grdKbase_InitializeRow.
        /// </summary>
        private DateParser objDateEngine = new DateParser();
        private KSLabelBlack lblOverview;
        /// <summary>
        /// Shows the total result count in full mode, or the KB count line in KB-only mode.
        /// BuildList sets its text last.
        /// </summary>
        private KSLabel lblDetails;
        private KSPanel pnlOverview;
        private KSPanel pnlLeft;
        private KSPanel pnlRight;
        /// <summary>
        /// Collects one count line each from PopulateIssues, PopulateCustomers, PopulateKB and
        /// PopulateAttachments, in that call order. Each line ends with a newline.
        /// </summary>
        private KSLabel lblLeftDetails;
        /// <summary>
        /// Collects one count line each from PopulateCompanies, PopulateAssets and PopulateMisc, in
        /// that order.
        /// </summary>
        private KSLabel lblRightDetails;
        /// <summary>
        /// Holds seven tabs with the keys kyIssues, kyCompanies, kyCustomers, kyAssets, kyKB,
        /// kyMisc and kyAttach. The Populate methods and ShowOnlyKBTab find tabs by key, but
        /// LoadTextFromResourceFile and the tab-change handler use positions 0 to 6. Reordering the
        /// AddRange call would therefore break the position-based code.
        /// </summary>
        private UltraTabControl tabctrlResults;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private KSDataGrid grdIssues;
        private UltraTabPageControl ultraTabPageControl2;
        private KSDataGrid grdCustomers;
        private UltraTabPageControl ultraTabPageControl3;
        private KSDataGrid grdAssets;
        private UltraTabPageControl ultraTabPageControl4;
        private KSDataGrid grdKbase;
        private UltraTabPageControl ultraTabPageControl5;
        private KSDataGrid grdMisc;
        private UltraTabPageControl ultraTabPageControl6;
        private KSDataGrid grdCompanies;
        private UltraTabPageControl ultraTabPageControl7;
        private KSDataGrid grdAttachments;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Builds seven look-alike grids, each on its own tab page inside tabctrlResults, with an
        /// overview panel above them holding a title and three detail labels, and a right-hand
        /// panel with View and Close. Every grid is read-only through AllowUpdate False and allows
        /// grouping while its group-by box stays hidden. Each grid's MouseDown, AfterSelectChange,
        /// InitializeLayout and AfterSortChange go to this form's handlers, and only the KB grid
        /// also handles InitializeRow. View starts disabled, Close is the CancelButton with a
        /// Cancel dialog result, and Load later replaces the caption texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            Appearance appearance38 = new Appearance();
            UltraTab ultraTab5 = new UltraTab();
            UltraTab ultraTab6 = new UltraTab();
            UltraTab ultraTab7 = new UltraTab();
            UltraTab ultraTab8 = new UltraTab();
            UltraTab ultraTab9 = new UltraTab();
            UltraTab ultraTab10 = new UltraTab();
            UltraTab ultraTab11 = new UltraTab();
            Appearance appearance39 = new Appearance();
            Appearance appearance40 = new Appearance();
            Appearance appearance41 = new Appearance();
            Appearance appearance42 = new Appearance();
            Appearance appearance43 = new Appearance();
            Appearance appearance44 = new Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager("Garrario.HelpDesk.BridgeSearch.SearchResult", System.Reflection.Assembly.GetExecutingAssembly());
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdIssues = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdCompanies = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdCustomers = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdAssets = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdKbase = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdMisc = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdAttachments = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.pnlContents = new Garrario.HelpDesk.UIControls.KSPanel();
            this.tabctrlResults = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlOverview = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblRightDetails = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlLeft = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblLeftDetails = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblDetails = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblOverview = new Garrario.HelpDesk.UIControls.KSLabelBlack();
            this.pnlButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnView = new Garrario.HelpDesk.UIControls.KSButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssues)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomers)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssets)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKbase)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMisc)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAttachments)).BeginInit();
            this.pnlContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlResults)).BeginInit();
            this.tabctrlResults.SuspendLayout();
            this.pnlOverview.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdIssues);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(572, 337);
            // 
            // grdIssues
            // 
            this.grdIssues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdIssues.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.BackColor = System.Drawing.Color.White;
            this.grdIssues.DisplayLayout.Appearance = appearance1;
            this.grdIssues.DisplayLayout.GroupByBox.Hidden = true;
            this.grdIssues.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdIssues.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.grdIssues.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdIssues.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdIssues.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.grdIssues.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdIssues.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.grdIssues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdIssues.Location = new System.Drawing.Point(6, 8);
            this.grdIssues.Name = "grdIssues";
            this.grdIssues.Size = new System.Drawing.Size(560, 320);
            this.grdIssues.TabIndex = 5;
            this.grdIssues.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdIssues_MouseDown);
            this.grdIssues.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdIssues_AfterSelectChange);
            this.grdIssues.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdIssues_InitializeLayout);
            this.grdIssues.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdIssues_AfterSortChange);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.grdCompanies);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(572, 337);
            // 
            // grdCompanies
            // 
            this.grdCompanies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdCompanies.Cursor = System.Windows.Forms.Cursors.Default;
            appearance6.BackColor = System.Drawing.Color.White;
            this.grdCompanies.DisplayLayout.Appearance = appearance6;
            this.grdCompanies.DisplayLayout.GroupByBox.Hidden = true;
            this.grdCompanies.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdCompanies.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.grdCompanies.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdCompanies.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdCompanies.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.grdCompanies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdCompanies.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.grdCompanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdCompanies.Location = new System.Drawing.Point(6, 8);
            this.grdCompanies.Name = "grdCompanies";
            this.grdCompanies.Size = new System.Drawing.Size(560, 320);
            this.grdCompanies.TabIndex = 5;
            this.grdCompanies.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdCompanies_MouseDown);
            this.grdCompanies.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdCompanies_AfterSelectChange);
            this.grdCompanies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCompanies_InitializeLayout);
            this.grdCompanies.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdCompanies_AfterSortChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grdCustomers);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(572, 337);
            // 
            // grdCustomers
            // 
            this.grdCustomers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdCustomers.Cursor = System.Windows.Forms.Cursors.Default;
            appearance11.BackColor = System.Drawing.Color.White;
            this.grdCustomers.DisplayLayout.Appearance = appearance11;
            this.grdCustomers.DisplayLayout.GroupByBox.Hidden = true;
            this.grdCustomers.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdCustomers.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.grdCustomers.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdCustomers.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdCustomers.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.grdCustomers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdCustomers.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.grdCustomers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdCustomers.Location = new System.Drawing.Point(6, 8);
            this.grdCustomers.Name = "grdCustomers";
            this.grdCustomers.Size = new System.Drawing.Size(560, 320);
            this.grdCustomers.TabIndex = 4;
            this.grdCustomers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdCustomers_MouseDown);
            this.grdCustomers.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdCustomers_AfterSelectChange);
            this.grdCustomers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomers_InitializeLayout);
            this.grdCustomers.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdCustomers_AfterSortChange);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grdAssets);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(572, 337);
            // 
            // grdAssets
            // 
            this.grdAssets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdAssets.Cursor = System.Windows.Forms.Cursors.Default;
            appearance16.BackColor = System.Drawing.Color.White;
            this.grdAssets.DisplayLayout.Appearance = appearance16;
            this.grdAssets.DisplayLayout.GroupByBox.Hidden = true;
            this.grdAssets.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdAssets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.grdAssets.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.FontData.BoldAsString = "True";
            appearance18.FontData.Name = "Arial";
            appearance18.FontData.SizeInPoints = 10F;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdAssets.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdAssets.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.grdAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdAssets.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.grdAssets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdAssets.Location = new System.Drawing.Point(6, 8);
            this.grdAssets.Name = "grdAssets";
            this.grdAssets.Size = new System.Drawing.Size(560, 320);
            this.grdAssets.TabIndex = 4;
            this.grdAssets.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAssets_MouseDown);
            this.grdAssets.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdAssets_AfterSelectChange);
            this.grdAssets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAssets_InitializeLayout);
            this.grdAssets.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdAssets_AfterSortChange);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.grdKbase);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(572, 337);
            // 
            // grdKbase
            // 
            this.grdKbase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdKbase.Cursor = System.Windows.Forms.Cursors.Default;
            appearance21.BackColor = System.Drawing.Color.White;
            this.grdKbase.DisplayLayout.Appearance = appearance21;
            this.grdKbase.DisplayLayout.GroupByBox.Hidden = true;
            this.grdKbase.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdKbase.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.grdKbase.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.Name = "Arial";
            appearance23.FontData.SizeInPoints = 10F;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdKbase.DisplayLayout.Override.HeaderAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdKbase.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            this.grdKbase.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdKbase.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.grdKbase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdKbase.Location = new System.Drawing.Point(6, 8);
            this.grdKbase.Name = "grdKbase";
            this.grdKbase.Size = new System.Drawing.Size(560, 320);
            this.grdKbase.TabIndex = 4;
            this.grdKbase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdKbase_MouseDown);
            this.grdKbase.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdKbase_AfterSelectChange);
            this.grdKbase.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdKbase_InitializeRow);
            this.grdKbase.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdKbase_InitializeLayout);
            this.grdKbase.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdKbase_AfterSortChange);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.grdMisc);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(572, 337);
            // 
            // grdMisc
            // 
            this.grdMisc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdMisc.Cursor = System.Windows.Forms.Cursors.Default;
            appearance26.BackColor = System.Drawing.Color.White;
            this.grdMisc.DisplayLayout.Appearance = appearance26;
            this.grdMisc.DisplayLayout.GroupByBox.Hidden = true;
            this.grdMisc.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdMisc.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.grdMisc.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.Name = "Arial";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdMisc.DisplayLayout.Override.HeaderAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdMisc.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.grdMisc.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdMisc.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            this.grdMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdMisc.Location = new System.Drawing.Point(6, 8);
            this.grdMisc.Name = "grdMisc";
            this.grdMisc.Size = new System.Drawing.Size(562, 328);
            this.grdMisc.TabIndex = 4;
            this.grdMisc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdMisc_MouseDown);
            this.grdMisc.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdMisc_AfterSelectChange);
            this.grdMisc.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdMisc_InitializeLayout);
            this.grdMisc.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdMisc_AfterSortChange);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.grdAttachments);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(572, 337);
            // 
            // grdAttachments
            // 
            this.grdAttachments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdAttachments.Cursor = System.Windows.Forms.Cursors.Default;
            appearance31.BackColor = System.Drawing.Color.White;
            this.grdAttachments.DisplayLayout.Appearance = appearance31;
            this.grdAttachments.DisplayLayout.GroupByBox.Hidden = true;
            this.grdAttachments.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdAttachments.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.grdAttachments.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.FontData.BoldAsString = "True";
            appearance33.FontData.Name = "Arial";
            appearance33.FontData.SizeInPoints = 10F;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdAttachments.DisplayLayout.Override.HeaderAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdAttachments.DisplayLayout.Override.RowSelectorAppearance = appearance34;
            this.grdAttachments.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdAttachments.DisplayLayout.Override.SelectedRowAppearance = appearance35;
            this.grdAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdAttachments.Location = new System.Drawing.Point(5, 8);
            this.grdAttachments.Name = "grdAttachments";
            this.grdAttachments.Size = new System.Drawing.Size(562, 328);
            this.grdAttachments.TabIndex = 5;
            this.grdAttachments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAttachments_MouseDown);
            this.grdAttachments.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdAttachments_AfterSelectChange);
            this.grdAttachments.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAttachments_InitializeLayout);
            this.grdAttachments.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdAttachments_AfterSortChange);
            // 
            // pnlContents
            // 
            this.pnlContents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlContents.Controls.Add(this.tabctrlResults);
            this.pnlContents.Controls.Add(this.pnlOverview);
            this.pnlContents.Location = new System.Drawing.Point(8, 0);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(600, 464);
            this.pnlContents.TabIndex = 0;
            // 
            // tabctrlResults
            // 
            appearance36.BackColor = System.Drawing.Color.RoyalBlue;
            appearance36.BackColor2 = System.Drawing.Color.White;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabctrlResults.ActiveTabAppearance = appearance36;
            this.tabctrlResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance37.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance37.BackColor2 = System.Drawing.Color.White;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.tabctrlResults.Appearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            appearance38.ForeColor = System.Drawing.Color.Black;
            this.tabctrlResults.ClientAreaAppearance = appearance38;
            this.tabctrlResults.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl1);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl2);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl3);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl4);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl5);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl6);
            this.tabctrlResults.Controls.Add(this.ultraTabPageControl7);
            this.tabctrlResults.Location = new System.Drawing.Point(12, 96);
            this.tabctrlResults.Name = "tabctrlResults";
            this.tabctrlResults.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlResults.Size = new System.Drawing.Size(576, 360);
            this.tabctrlResults.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007;
            this.tabctrlResults.TabIndex = 3;
            ultraTab5.Key = "kyIssues";
            ultraTab5.TabPage = this.ultraTabPageControl1;
            ultraTab5.Text = "I";
            ultraTab6.Key = "kyCompanies";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Comp";
            ultraTab7.Key = "kyCustomers";
            ultraTab7.TabPage = this.ultraTabPageControl2;
            ultraTab7.Text = "Cust";
            ultraTab8.Key = "kyAssets";
            ultraTab8.TabPage = this.ultraTabPageControl3;
            ultraTab8.Text = "A";
            ultraTab9.Key = "kyKB";
            ultraTab9.TabPage = this.ultraTabPageControl4;
            ultraTab9.Text = "KB";
            ultraTab10.Key = "kyMisc";
            ultraTab10.TabPage = this.ultraTabPageControl5;
            ultraTab10.Text = "Misc";
            ultraTab11.Key = "kyAttach";
            ultraTab11.TabPage = this.ultraTabPageControl7;
            ultraTab11.Text = "Attch";
            this.tabctrlResults.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11});
            this.tabctrlResults.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabctrlResults_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(572, 337);
            // 
            // pnlOverview
            // 
            this.pnlOverview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlOverview.Controls.Add(this.pnlRight);
            this.pnlOverview.Controls.Add(this.pnlLeft);
            this.pnlOverview.Controls.Add(this.lblDetails);
            this.pnlOverview.Controls.Add(this.lblOverview);
            this.pnlOverview.Location = new System.Drawing.Point(16, 8);
            this.pnlOverview.Name = "pnlOverview";
            this.pnlOverview.Size = new System.Drawing.Size(576, 88);
            this.pnlOverview.TabIndex = 1;
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlRight.Controls.Add(this.lblRightDetails);
            this.pnlRight.Location = new System.Drawing.Point(328, 24);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(216, 64);
            this.pnlRight.TabIndex = 3;
            // 
            // lblRightDetails
            // 
            this.lblRightDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblRightDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRightDetails.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblRightDetails.Location = new System.Drawing.Point(0, 0);
            this.lblRightDetails.Name = "lblRightDetails";
            this.lblRightDetails.Size = new System.Drawing.Size(216, 64);
            this.lblRightDetails.TabIndex = 3;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.lblLeftDetails);
            this.pnlLeft.Location = new System.Drawing.Point(112, 24);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(216, 64);
            this.pnlLeft.TabIndex = 2;
            // 
            // lblLeftDetails
            // 
            this.lblLeftDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLeftDetails.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblLeftDetails.Location = new System.Drawing.Point(0, 0);
            this.lblLeftDetails.Name = "lblLeftDetails";
            this.lblLeftDetails.Size = new System.Drawing.Size(216, 64);
            this.lblLeftDetails.TabIndex = 2;
            // 
            // lblDetails
            // 
            this.lblDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDetails.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblDetails.Location = new System.Drawing.Point(112, 8);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(456, 16);
            this.lblDetails.TabIndex = 1;
            // 
            // lblOverview
            // 
            this.lblOverview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOverview.ForeColor = System.Drawing.Color.Black;
            this.lblOverview.Location = new System.Drawing.Point(8, 8);
            this.lblOverview.Name = "lblOverview";
            this.lblOverview.Size = new System.Drawing.Size(100, 16);
            this.lblOverview.TabIndex = 0;
            this.lblOverview.Text = "Srch Overview";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnView);
            this.pnlButtons.Location = new System.Drawing.Point(616, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(96, 464);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnClose
            // 
            appearance39.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance39;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance40;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(8, 160);
            this.btnClose.Name = "btnClose";
            appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance41;
            this.btnClose.ShowOutline = false;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "C";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            appearance42.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.btnView.Appearance = appearance42;
            this.btnView.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnView.Enabled = false;
            this.btnView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.HotTrackAppearance = appearance43;
            this.btnView.HotTracking = true;
            this.btnView.Location = new System.Drawing.Point(8, 120);
            this.btnView.Name = "btnView";
            appearance44.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.PressedAppearance = appearance44;
            this.btnView.ShowOutline = false;
            this.btnView.TabIndex = 1;
            this.btnView.Text = "V";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // SearchResult
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(720, 477);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchResult";
            this.Text = "";
            this.Load += new System.EventHandler(this.SearchResult_Load);
            this.MouseLeave += new System.EventHandler(this.SearchResult_MouseLeave);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIssues)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomers)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAssets)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKbase)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMisc)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAttachments)).EndInit();
            this.pnlContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlResults)).EndInit();
            this.tabctrlResults.ResumeLayout(false);
            this.pnlOverview.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Construct of the search results window
        /// </summary>
        /// <param name="FilterByKBOnly">Used when a KB-specific search is performed</param>
        public SearchResult(bool FilterByKBOnly)
        {
            // Controls and event wiring exist before the flag is stored. The flag takes effect
            // only when Load runs.
            InitializeComponent();
            blnFilterByKB = FilterByKBOnly;
            // Each row of arrTableInfo describes one result column as name, width and .NET type.
            // Row 0 keeps the raw index file name, row 1 the table name cut from it, and rows 2 to
            // 4 hold up to three display fields. Both SRCH_NAME and TABLENAME get width 0. Every
            // grid binds to tables cloned from dtResults, which is built from this array, so the
            // column positions here are the Cells[n] and dr[n] indexes used in the rest of the
            // form.
            arrTableInfo[0, 0] = "SRCH_NAME";
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.String";
            arrTableInfo[1, 0] = "TABLENAME";
            arrTableInfo[1, 1] = "0";
            arrTableInfo[1, 2] = "System.String";
            arrTableInfo[2, 0] = "USER_FIELD_1";
            arrTableInfo[2, 1] = "100";
            arrTableInfo[2, 2] = "System.String";
            arrTableInfo[3, 0] = "USER_FIELD_2";
            arrTableInfo[3, 1] = "250";
            arrTableInfo[3, 2] = "System.String";
            arrTableInfo[4, 0] = "USER_FIELD_3";
            arrTableInfo[4, 1] = "160";
            arrTableInfo[4, 2] = "System.String";
            // GetUpperBound(0) is 4 for a 5x3 array, so intTotalFields is 5. It sizes both the
            // schema loop in BuildList and the caption loop for the Misc grid.
            intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, when disposing is true, and not
            // during finalization. The base call runs in both cases and disposes the child
            // controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Public Properties
        /// <summary>
        /// SearchResults Object
        /// </summary>
        public SearchResults Results
        {
            get
            {
                return srResults;
            }
            // Only stores the reference. Load builds the grids from it once, so it must be
            // assigned before the form loads. A null value makes BuildList fail on Count, and the
            // error is logged by Load. A later assignment changes nothing on screen.
            set
            {
                srResults = value;
            }
        }
        /// <summary>
        /// Public property for the search results window ID
        /// </summary>
        public int ResultsWindowID
        {
            get
            {
                return intMDIResultsWindowID;
            }
            set
            {
                intMDIResultsWindowID = value;
            }
        }
        /// <summary>
        /// Public property for the request window ID
        /// </summary>
        public int RequestWindowID
        {
            get
            {
                return this.intMDIRequestWindowID;
            }
            set
            {
                this.intMDIRequestWindowID = value;
            }
        }
        #endregion 
        #region Events
        private void SearchResult_Load(object sender, EventArgs e)
        {
            // LoadTextFromResourceFile, BuildList and FormatGrid run in that order, so FormatGrid
            // works on grids that BuildList has already bound. An exception from any step is
            // logged with a message box and skips the remaining steps, which leaves the form open
            // with whatever was built so far.
            try
            {
                LoadTextFromResourceFile();
                BuildList();
                FormatGrid();

                // Tabs are hidden only after BuildList and FormatGrid have run. In KB-only mode
                // the other grids are never populated, so their tabs would be empty anyway.
                if (blnFilterByKB)
                {
                    ShowOnlyKBTab();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "HDSearch", "SearchResult_Load");
            }
        }

        /// <summary>
        /// Hides every tab except the KB tab. Tabs are looked up by key, so this does not depend on
        /// tab order.
        /// </summary>
        private void ShowOnlyKBTab()
        {
            UltraTab ubTab = new UltraTab();
            // Issues Tab
            ubTab = tabctrlResults.Tabs["kyIssues"];
            ubTab.Visible = false;
            // Companies Tab
            ubTab = tabctrlResults.Tabs["kyCompanies"];
            ubTab.Visible = false;
            // Customers Tab
            ubTab = tabctrlResults.Tabs["kyCustomers"];
            ubTab.Visible = false;
            // Assets Tab
            ubTab = tabctrlResults.Tabs["kyAssets"];
            ubTab.Visible = false;
            // Misc Tab
            ubTab = tabctrlResults.Tabs["kyMisc"];
            ubTab.Visible = false;
            // Attachments Tab
            ubTab = tabctrlResults.Tabs["kyAttach"];
            ubTab.Visible = false;
        }

        private void SearchResult_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressing Escape also ends up here, because btnClose is the form's CancelButton. Closing
        /// goes through the overridable CancelForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.CancelForm();
        }

        /// <summary>
        /// Runs for the View button and for a double-click on a cell in any grid except Misc, whose
        /// MouseDown does not call it. It reads only the shared fields, so it acts on the selection
        /// last recorded by the selection and tab handlers.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // blnIsAttachment is set only by the attachment grid and by the attachments tab. Every
            // other selection path sends the View action to OpenObject.
            if (!blnIsAttachment)
            {
                OpenObject();
                return;
            }

            //Determined that a selected item is an attachment!!
            if (System.IO.File.Exists(strSelValue))
            {
                // For an attachment, strSelValue holds the file path from column 0. Process.Start
                // opens it with the shell's default handler for that file type.
                Process.Start(strSelValue);
                return;
            }

            // The message is passed by key, with the form caption as the second argument.
            KSMessageBox("MSG_ATTACHMENT_FILE_NOT_FOUND", this.Text);
        }

        /// <summary>
        /// Opens the detail window for the current entity and key. The entity name is lowercased
        /// before matching, so only "issues", "customers", "companies", "kbase" and "assets" lead
        /// anywhere. Any other entity name, or an empty name or key, does nothing.
        /// </summary>
        private void OpenObject()
        {
            DbClient dbConn = new DbClient();
            string strSql = "";
            int intRtnVal = 0;

            // An empty key is the state the tab-change handler leaves when the new tab has no
            // selected row, so View does nothing in that case.
            if (strEntityName != "" && strSelValue != "")
            {
                Form frmPreExisting;

                switch (strEntityName.ToLower())
                {
                    // Convert.ToInt32 accepts surrounding spaces, so a key of "42 " left by the
                    // AND cut in the issue handlers still gives 42.
                    case "issues":
                        // The record's existence is checked in the database first, because the hit
                        // comes from the search index and the row may have been deleted since
                        // indexing. A count of 0 shows the re-index message instead of opening a
                        // window.
                        strSql = "SELECT COUNT(*) FROM ISSUES WHERE IS_ISSUE_NO = " + Convert.ToInt32(strSelValue);
                        // ExecuteScalar returns the COUNT(*) value. Any count above 0 means the
                        // record is present, and every branch uses the same test.
                        intRtnVal = Convert.ToInt32(dbConn.ExecuteScalar(strSql));
                        if (intRtnVal > 0)
                        {
                            //make this one active instead of opening a new one.
                            frmPreExisting = ApplicationUtils.CheckIssueWindowOpen((HelpDeskMain)MdiParent, Convert.ToInt32(strSelValue));
                            if (frmPreExisting != null)
                            {
                                ApplicationUtils.SetFocusOnPreExistingWindow(frmPreExisting);
                            }
                            else
                            {    
                                IssueManagement winIssue = new IssueManagement();
                                // The window ID is built by concatenating hour, minute, second and
                                // millisecond without padding. For example, 14:05:09.123 gives
                                // "1459123", which becomes 1459123. Two different times can
                                // therefore give the same digits.
                                string strWindowId = System.Convert.ToString(DateTime.Now.Hour) + System.Convert.ToString(DateTime.Now.Minute) + System.Convert.ToString(DateTime.Now.Second) + System.Convert.ToString(DateTime.Now.Millisecond);
                                // The joined digits are at most 2+2+2+3 = 9 characters long. For
                                // example, 23:59:59.999 gives 235959999, which still fits in an
                                // int.
                                winIssue.IssueManagementWindowID = System.Convert.ToInt32(strWindowId);
                                winIssue.IssueID = Convert.ToInt32(strSelValue);
                                // MdiParent is set before Show, so the issue window opens as a
                                // child of the same main window as this form.
                                winIssue.MdiParent = this.MdiParent;
                                // When the issue window closes, the issue folder tree in the main
                                // window is rebuilt.
                                winIssue.Disposed += new System.EventHandler(this.winIssue_Disposed);
                                winIssue.Show();
                            }
                        }
                        else
                        {
                            // Every branch shows this message when the count is 0, so an index
                            // entry whose row is gone opens nothing.
                            MessageBox.Show("This item no longer exists in the database.  Indexing may need to be re-run.", "Help Desk Authority");
                        }
                        break;
                    case "customers":
                        strSql = "SELECT COUNT(*) FROM CUSTOMERS WHERE CM_CUSTOMER_ID = " + Convert.ToInt32(strSelValue);
                        intRtnVal = Convert.ToInt32(dbConn.ExecuteScalar(strSql));
                        if (intRtnVal > 0)
                        {
                            // Unlike issues, customers, companies and assets are not checked for a
                            // window that is already open. Each View opens a new popup.
                            frmCustomerPopup frmCustPopup = new frmCustomerPopup();
                            frmCustPopup.CustomerID = Convert.ToInt32(strSelValue);
                            frmCustPopup.MdiParent = this.MdiParent;
                            frmCustPopup.Show();
                        }
                        else
                        {
                            MessageBox.Show("This item no longer exists in the database.  Indexing may need to be re-run.", "Help Desk Authority");
                        }
                        break;
                    case "companies":
                        strSql = "SELECT COUNT(*) FROM COMPANIES WHERE CO_COMPANY_ID = " + Convert.ToInt32(strSelValue);
                        intRtnVal = Convert.ToInt32(dbConn.ExecuteScalar(strSql));
                        if (intRtnVal > 0)
                        {
                            frmCompanyPopup frmCoPopup = new frmCompanyPopup();
                            frmCoPopup.CompanyID = Convert.ToInt32(strSelValue);
                            frmCoPopup.MdiParent = this.MdiParent;
                            frmCoPopup.Show();
                        }
                        else
                        {
                            MessageBox.Show("This item no longer exists in the database.  Indexing may need to be re-run.", "Help Desk Authority");
                        }
                        break;
                    case "kbase":
                        // The KB article ID is compared as a string literal, so ParseQuote doubles
                        // any single quote before the value goes into the SQL text.
                        strSql = "SELECT COUNT(*) FROM KB_ARTICLES WHERE KBA_ARTICLE_ID = '" + ParseQuote(strSelValue) + "'";
                        intRtnVal = Convert.ToInt32(dbConn.ExecuteScalar(strSql));
                        if (intRtnVal > 0)
                        {
                            frmKBasePopup frmKBPopup = new frmKBasePopup();
                            // ArticleID takes the key as text, with no integer conversion.
                            frmKBPopup.ArticleID = strSelValue;
                            frmKBPopup.MdiParent = this.MdiParent;
                            frmKBPopup.Show();
                        }
                        else
                        {
                            MessageBox.Show("This item no longer exists in the database.  Indexing may need to be re-run.", "Help Desk Authority");
                        }
                        break;
                    case "assets":
                        strSql = "SELECT COUNT(*) FROM ASSETS WHERE AT_ASSET_ID = " + Convert.ToInt32(strSelValue);
                        intRtnVal = Convert.ToInt32(dbConn.ExecuteScalar(strSql));
                        if (intRtnVal > 0)
                        {
                            frmAssetPopup frmAssetPop = new frmAssetPopup();
                            frmAssetPop.AssetID = Convert.ToInt32(strSelValue);
                            frmAssetPop.MdiParent = this.MdiParent;
                            frmAssetPop.Show();
                        }
                        else
                        {
                            MessageBox.Show("This item no longer exists in the database.  Indexing may need to be re-run.", "Help Desk Authority");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This handler is attached only to issue windows opened by OpenObject, so it runs when
        /// each such window is disposed.
        /// </summary>
        private void winIssue_Disposed(object sender, EventArgs e)
        {
            // This form may already be closed when the issue window it opened is disposed. The
            // rebuild runs only while this form is still alive.
            if (!IsDisposed)
            {
                ((HelpDeskMain)this.MdiParent).RebuildIssueFolderTreeview();
            }
        }

        private void grdIssues_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Columns are looked up by the names in arrTableInfo. The display fields get database
            // labels, and the third field (the issue status) is hidden in favor of the duplicate
            // columns that PopulateIssues adds.
            this.grdIssues.DisplayLayout.Bands[0].Columns[this.arrTableInfo[2, 0]].Header.Caption = GetDBLabelText("IS_ISSUE_NO");
            this.grdIssues.DisplayLayout.Bands[0].Columns[this.arrTableInfo[3, 0]].Header.Caption = GetDBLabelText("IS_SUMMARY");
            this.grdIssues.DisplayLayout.Bands[0].Columns[this.arrTableInfo[4, 0]].Hidden = true;
        }

        private void grdIssues_AfterSortChange(object sender, BandEventArgs e)
        {
            if (this.grdIssues.Rows.Count > 0)
            {
                // After any re-sort, the current row is deselected and the top row becomes active.
                // This handler assumes a row is already active whenever the grid has rows.
                this.grdIssues.ActiveRow.Selected = false;
                this.grdIssues.ActiveRow = this.grdIssues.Rows[0];
            }
        }

        /// <summary>
        /// The row comes from ActiveRow, not from the event arguments. The key is assigned before
        /// the empty test, so an empty key still replaces the old one while View is left as it was.
        /// </summary>
        private void grdIssues_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int GridRowIndex = this.grdIssues.ActiveRow.Index;
            this.strEntityName = "Issues";
            // The key is everything after the first '=' in the raw file name in column 0. For
            // example, "ISSUES**IS_ISSUE_NO=42" gives "42".
            this.strSelValue = this.grdIssues.Rows[GridRowIndex].Cells[0].Text.Substring(this.grdIssues.Rows[GridRowIndex].Cells[0].Text.IndexOf("=") + 1);
            // A file name without '=' gives IndexOf -1, so Substring(0) keeps the whole text as
            // the key.
            if (this.strSelValue != string.Empty)
            {
                // If the text after '=' continues with "AND", it is cut off there. For example,
                // "42 AND X=1" becomes "42 ", and OpenObject then converts that to an integer.
                if(this.strSelValue.IndexOf("AND") > 0)
                {
                    // A match at position 0 is not cut, because the test is > 0 rather than >= 0.
                    this.strSelValue = this.strSelValue.Substring(0,this.strSelValue.IndexOf("AND"));
                }
                this.btnView.Enabled = true;
            }
        }
        private void grdIssues_MouseDown(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            // Double-clicking a cell behaves like the View button. A single left click outside any
            // cell clears the selection and disables View. A single click on a cell enables View.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // ElementFromPoint finds the element under the pointer in grid coordinates, and
                // GetContext walks up to the owning cell. It gives null over headers, scroll bars
                // or empty space.
                element = grdIssues.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell != null)
                {
                    // Runs whether or not View is enabled, and acts on the fields set by the last
                    // selection change.
                    btnView_Click(sender, e);
                }
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdIssues.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    grdIssues.Selected.Rows.Clear();
                    this.btnView.Enabled = false;
                }
                else
                {
                    this.btnView.Enabled = true;
                }
            }
        }

        private void grdCompanies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // BuildList fills columns 2 to 4 of company rows with the name, email domain and main
            // phone, matching these captions.
            this.grdCompanies.DisplayLayout.Bands[0].Columns[this.arrTableInfo[2, 0]].Header.Caption = GetDBLabelText("CO_COMPANY_NAME");
            this.grdCompanies.DisplayLayout.Bands[0].Columns[this.arrTableInfo[3, 0]].Header.Caption = GetDBLabelText("CO_EMAIL_DOMAIN");
            this.grdCompanies.DisplayLayout.Bands[0].Columns[this.arrTableInfo[4, 0]].Header.Caption = GetDBLabelText("CO_MAIN_PHONE");
        }
        private void grdCompanies_AfterSortChange(object sender, BandEventArgs e)
        {
            // Same re-sort rule as the issues grid: the old row is deselected and the first row
            // becomes active.
            if (this.grdCompanies.Rows.Count > 0)
            {
                this.grdCompanies.ActiveRow.Selected = false;
                this.grdCompanies.ActiveRow = this.grdCompanies.Rows[0];
            }
        }

        private void grdCompanies_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Unlike the issues handler, the whole text after '=' is kept with no AND cut. For
            // example, "COMPANIES**CO_COMPANY_ID=5" gives "5".
            int GridRowIndex = this.grdCompanies.ActiveRow.Index;
            this.strEntityName = "Companies";
            this.strSelValue = this.grdCompanies.Rows[GridRowIndex].Cells[0].Text.Substring(this.grdCompanies.Rows[GridRowIndex].Cells[0].Text.IndexOf("=") + 1);
            if (this.strSelValue != string.Empty)
            {
                this.btnView.Enabled = true;
            }
        }

        private void grdCompanies_MouseDown(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                element = grdCompanies.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell != null)
                {
                    btnView_Click(sender, e);
                }
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdCompanies.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    grdCompanies.Selected.Rows.Clear();
                    this.btnView.Enabled = false;
                }
                else
                {
                    this.btnView.Enabled = true;
                }
            }
        }

        private void grdCustomers_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // These captions follow the full name, email and primary phone that BuildList puts
            // into columns 2 to 4 of customer rows.
            this.grdCustomers.DisplayLayout.Bands[0].Columns[this.arrTableInfo[2, 0]].Header.Caption = GetDBLabelText("CM_FULL_NAME");
            this.grdCustomers.DisplayLayout.Bands[0].Columns[this.arrTableInfo[3, 0]].Header.Caption = GetDBLabelText("CM_EMAIL");
            this.grdCustomers.DisplayLayout.Bands[0].Columns[this.arrTableInfo[4, 0]].Header.Caption = GetDBLabelText("CM_PRIMARY_PHONE");
        }

        private void grdCustomers_AfterSortChange(object sender, BandEventArgs e)
        {
            if (this.grdCustomers.Rows.Count > 0)
            {
                this.grdCustomers.ActiveRow.Selected = false;
                this.grdCustomers.ActiveRow = this.grdCustomers.Rows[0];
            }
        }

        private void grdCustomers_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int GridRowIndex = this.grdCustomers.ActiveRow.Index;
            this.strEntityName = "Customers";
            // The customer key follows the company rule: everything after the first '=', converted
            // to an integer only when OpenObject runs.
            this.strSelValue = this.grdCustomers.Rows[GridRowIndex].Cells[0].Text.Substring(this.grdCustomers.Rows[GridRowIndex].Cells[0].Text.IndexOf("=") + 1);
            if (this.strSelValue != string.Empty)
            {
                this.btnView.Enabled = true;
            }
        }

        private void grdCustomers_MouseDown(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                element = grdCustomers.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell != null)
                {
                    btnView_Click(sender, e);
                }
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdCustomers.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    grdCustomers.Selected.Rows.Clear();
                    this.btnView.Enabled = false;
                }
                else
                {
                    this.btnView.Enabled = true;
                }
            }
        }

        private void grdAssets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // BuildList fills only columns 2 and 3 of asset rows, with the description and tag.
            // Column 4 stays empty, so it is hidden.
            this.grdAssets.DisplayLayout.Bands[0].Columns[this.arrTableInfo[2, 0]].Header.Caption = GetDBLabelText("AT_ASSET_DESC");
            this.grdAssets.DisplayLayout.Bands[0].Columns[this.arrTableInfo[3, 0]].Header.Caption = GetDBLabelText("AT_ASSET_TAG");
            this.grdAssets.DisplayLayout.Bands[0].Columns[this.arrTableInfo[4, 0]].Hidden = true;
        }

        private void grdAssets_AfterSortChange(object sender, BandEventArgs e)
        {
            if (this.grdAssets.Rows.Count > 0)
            {
                this.grdAssets.ActiveRow.Selected = false;
                this.grdAssets.ActiveRow = this.grdAssets.Rows[0];
            }
        }

        private void grdAssets_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int GridRowIndex = this.grdAssets.ActiveRow.Index;
            this.strEntityName = "Assets";
            // The asset key is the text after the first '=', and OpenObject turns it into an
            // integer for its query.
            this.strSelValue = this.grdAssets.Rows[GridRowIndex].Cells[0].Text.Substring(this.grdAssets.Rows[GridRowIndex].Cells[0].Text.IndexOf("=") + 1);
            if (this.strSelValue != string.Empty)
            {
                this.btnView.Enabled = true;
            }
        }

        private void grdAssets_MouseDown(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                element = grdAssets.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell != null)
                {
                    btnView_Click(sender, e);
                }
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdAssets.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    grdAssets.Selected.Rows.Clear();
                    this.btnView.Enabled = false;
                }
                else
                {
                    this.btnView.Enabled = true;
                }
            }
        }

        private void grdKbase_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column 4 carries the creation time, which grdKbase_InitializeRow shows as a date.
            this.grdKbase.DisplayLayout.Bands[0].Columns[this.arrTableInfo[2, 0]].Header.Caption = GetDBLabelText("KBA_ARTICLE_ID");
            this.grdKbase.DisplayLayout.Bands[0].Columns[this.arrTableInfo[3, 0]].Header.Caption = GetDBLabelText("KBA_TITLE");
            this.grdKbase.DisplayLayout.Bands[0].Columns[this.arrTableInfo[4, 0]].Header.Caption = GetDBLabelText("KBA_CREATE_DATETIME");
        }

        private void grdKbase_AfterSortChange(object sender, BandEventArgs e)
        {
            if (this.grdKbase.Rows.Count > 0)
            {
                this.grdKbase.ActiveRow.Selected = false;
                this.grdKbase.ActiveRow = this.grdKbase.Rows[0];
            }
        }
        
        private void grdKbase_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int GridRowIndex = this.grdKbase.ActiveRow.Index;
            this.strEntityName = "KBase";
            //Cell number 2 allows us to get the ARTICLE_ID instead of the key value.
            this.strSelValue = this.grdKbase.Rows[GridRowIndex].Cells[2].Text;
            if (this.strSelValue != string.Empty)
            {
                this.btnView.Enabled = true;
            }
        }

        private void grdKbase_MouseDown(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                element = grdKbase.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell != null)
                {
                    btnView_Click(sender, e);
                }
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdKbase.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    grdKbase.Selected.Rows.Clear();
                    this.btnView.Enabled = false;
                }
                else
                {
                    this.btnView.Enabled = true;
                }
            }
        }

        private void grdKbase_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Column 4 (USER_FIELD_3) holds KBA_CREATE_DATETIME as a number. Each row converts it
            // to a date for display, and blank cells are left alone.
            if (e.Row.Cells[4].Text.Trim() != String.Empty)
            {
                // For a keyword hit, PopulateKB has already stored the article's creation time as
                // text in this cell. Convert.ToInt64 needs that text to be a whole number.
                e.Row.Cells[4].Value = objDateEngine.GetDateFromNumber(Convert.ToInt64(e.Row.Cells[4].Text));
            }
        }

        private void grdMisc_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Misc rows come from unknown tables, so all five columns, including the zero-width
            // ones, take their captions from the database labels keyed by the column names.
            for (int i = 0; i < intTotalFields; i++)
            {
                this.grdMisc.DisplayLayout.Bands[0].Columns[this.arrTableInfo[i, 0]].Header.Caption = GetDBLabelText(this.arrTableInfo[i, 0]);
            }
        }

        private void grdMisc_AfterSortChange(object sender, BandEventArgs e)
        {
            if (this.grdMisc.Rows.Count > 0)
            {
                this.grdMisc.ActiveRow.Selected = false;
                this.grdMisc.ActiveRow = this.grdMisc.Rows[0];
            }
        }

        private void grdMisc_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Nothing in this handler enables View or sets blnIsAttachment, unlike the selection
            // handlers of the other grids.
            int GridRowIndex = this.grdMisc.ActiveRow.Index;
            string strEntityVal = String.Empty;
            // The entity name is the text before the first "**" in the raw file name, and the key
            // is the text after the first '='. For example, "TABLE**KEY=7" gives entity "TABLE"
            // and key "7".
            int OffSetPoint = this.grdMisc.Rows[GridRowIndex].Cells[0].Text.IndexOf("**");
            // strEntityVal is the tail of the text from the first "**" on, so cutting its length
            // off the full text leaves the part before "**".
            strEntityVal = this.grdMisc.Rows[GridRowIndex].Cells[0].Text.Substring(OffSetPoint);

            this.strEntityName = this.grdMisc.Rows[GridRowIndex].Cells[0].Text.Substring(0,this.grdMisc.Rows[GridRowIndex].Cells[0].Text.Length - strEntityVal.Length);
            // OpenObject acts on this key only when the table name, lowercased, equals one of its
            // five known entity names.
            this.strSelValue = this.grdMisc.Rows[GridRowIndex].Cells[0].Text.Substring(this.grdMisc.Rows[GridRowIndex].Cells[0].Text.IndexOf("=") + 1);
        }

        private void grdMisc_MouseDown(object sender, MouseEventArgs e)
        {
            // View is disabled on every mouse press in the Misc grid, and nothing here enables it
            // again.
            this.btnView.Enabled = false;
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                element = grdMisc.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdMisc.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    // A click outside any cell clears the selection here. View was already
                    // disabled at the top of the handler.
                    grdMisc.Selected.Rows.Clear();
                }
            }
        }

        private void grdAttachments_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // BuildList splits each attachment path into the folder (column 2) and the file name
            // (column 3) and leaves column 4 empty, so that column is hidden.
            this.grdAttachments.DisplayLayout.Bands[0].Columns[this.arrTableInfo[2, 0]].Header.Caption = GetDBLabelText("FOLDER_ATTACHMENT");
            this.grdAttachments.DisplayLayout.Bands[0].Columns[this.arrTableInfo[3, 0]].Header.Caption = GetDBLabelText("FILE_ATTACHMENT");
            this.grdAttachments.DisplayLayout.Bands[0].Columns[this.arrTableInfo[4, 0]].Hidden = true;
        }

        private void grdAttachments_MouseDown(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element;
            UltraGridCell cell;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                element = grdAttachments.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell != null)
                {
                    btnView_Click(sender, e);
                }
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                element = grdAttachments.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    grdAttachments.Selected.Rows.Clear();
                    this.btnView.Enabled = false;
                }
                else
                {
                    this.btnView.Enabled = true;
                }
            }
        }

        private void grdAttachments_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int GridRowIndex = this.grdAttachments.ActiveRow.Index;
            this.strEntityName = "Attachments";
            //Column 0 contains folder path.
            this.strSelValue = this.grdAttachments.Rows[GridRowIndex].Cells[0].Text;
            // The flag is set whatever the path holds, but View is enabled only for a non-empty
            // path.
            this.blnIsAttachment = true;
            if (this.strSelValue != string.Empty)
            {
                this.btnView.Enabled = true;
            }
        }

        private void grdAttachments_AfterSortChange(object sender, BandEventArgs e)
        {
            if (this.grdAttachments.Rows.Count > 0)
            {
                this.grdAttachments.ActiveRow.Selected = false;
                this.grdAttachments.ActiveRow = this.grdAttachments.Rows[0];
            }
        }

        private void tabctrlResults_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Tab indexes follow the AddRange order: 0 Issues, 1 Companies, 2 Customers, 3 Assets,
            // 4 KB, 5 Misc, 6 Attachments. This differs from the numbering of the
            // ultraTabPageControl fields.
            if (e.Tab.Index == 5)
            {
                string strEntityVal = String.Empty;
                // Only the first selected row is read. With no selection, the entity name and key
                // keep their previous values, but View is still disabled below.
                if(this.grdMisc.Selected.Rows.Count > 0)
                { 
                    int OffSetPoint = this.grdMisc.Selected.Rows[0].Cells[0].Text.IndexOf("**");
                    strEntityVal = this.grdMisc.Selected.Rows[0].Cells[0].Text.Substring(OffSetPoint);

                    // On the Misc tab, the entity name comes from the selected row's file name,
                    // just as in grdMisc_AfterSelectChange.
                    this.strEntityName = this.grdMisc.Selected.Rows[0].Cells[0].Text.Substring(0,this.grdMisc.Selected.Rows[0].Cells[0].Text.Length - strEntityVal.Length);
                    // The key is cleared so that the case below can append the new key to an empty
                    // string. For example, "" + "7" gives "7".
                    this.strSelValue = "";
                }
            }
            else
            {
                // On every other tab, the entity name is set from the tab index. Captions are
                // replaced by resource text in LoadTextFromResourceFile and extended with " [n] "
                // counts by the Populate methods.
                this.strEntityName = e.Tab.Index == 0 ? "Issues" : e.Tab.Index == 1 ? "Companies" : e.Tab.Index == 2 ? "Customers" : e.Tab.Index == 3 ? "Assets" : e.Tab.Index == 4 ? "KBase" : "Attachments";
                // Clearing the key also leaves it empty when the new tab has no selected row, so
                // OpenObject does nothing until a row is picked.
                this.strSelValue = "";
            }
            // The attachment flag and View button are reset before the switch, so only a tab with
            // a selected row re-enables View, and only tab 6 marks the selection as an attachment.
            this.blnIsAttachment = false;
            this.btnView.Enabled = false;
            switch (e.Tab.Index)
            {
                case 0:     //Issues Tab
                    if (this.grdIssues.Rows.Count > 0 && this.grdIssues.Selected.Rows.Count > 0)
                    {
                        // Same extraction and AND cut as in grdIssues_AfterSelectChange.
                        this.strSelValue = this.strSelValue + this.grdIssues.Selected.Rows[0].Cells[0].Text.Substring(this.grdIssues.Selected.Rows[0].Cells[0].Text.IndexOf("=") + 1);
                        if(this.strSelValue.IndexOf("AND") > 0)
                        {
                            this.strSelValue = this.strSelValue.Substring(0,this.strSelValue.IndexOf("AND"));
                        }
                        this.btnView.Enabled = true;
                    }
                    break;
                case 1:     //Companies Tab
                    if (this.grdCompanies.Rows.Count > 0 && this.grdCompanies.Selected.Rows.Count > 0)
                    {
                        // Companies keep the full text after '=' here too, with no AND cut.
                        this.strSelValue = this.strSelValue + this.grdCompanies.Selected.Rows[0].Cells[0].Text.Substring(this.grdCompanies.Selected.Rows[0].Cells[0].Text.IndexOf("=") + 1);
                        this.btnView.Enabled = true;
                    }
                    break;
                case 2:     //Customers Tab
                    if (this.grdCustomers.Rows.Count > 0 && this.grdCustomers.Selected.Rows.Count > 0)
                    {
                        this.strSelValue = this.strSelValue + this.grdCustomers.Selected.Rows[0].Cells[0].Text.Substring(this.grdCustomers.Selected.Rows[0].Cells[0].Text.IndexOf("=") + 1);
                        this.btnView.Enabled = true;
                    }
                    break;
                case 3:     //Assets Tab
                    if (this.grdAssets.Rows.Count > 0 && this.grdAssets.Selected.Rows.Count > 0)
                    {
                        this.strSelValue = this.strSelValue + this.grdAssets.Selected.Rows[0].Cells[0].Text.Substring(this.grdAssets.Selected.Rows[0].Cells[0].Text.IndexOf("=") + 1);
                        this.btnView.Enabled = true;
                    }
                    break;
                case 4:     //Kbase Tab
                    if (this.grdKbase.Rows.Count > 0 && this.grdKbase.Selected.Rows.Count > 0)
                    {
                        // The article ID is in column 2, as grdKbase_AfterSelectChange reads it.
                        this.strSelValue = this.strSelValue + this.grdKbase.Selected.Rows[0].Cells[2].Text;
                        this.btnView.Enabled = true;
                    }
                    break;
                case 5:     //Misc Tab
                    if (this.grdMisc.Rows.Count > 0 && this.grdMisc.Selected.Rows.Count > 0)
                    {
                        this.strSelValue = this.strSelValue + this.grdMisc.Selected.Rows[0].Cells[0].Text.Substring(this.grdMisc.Selected.Rows[0].Cells[0].Text.IndexOf("=") + 1);
                        this.btnView.Enabled = true;
                    }
                    break;
                case 6:     //Attachments Tab
                    if (this.grdAttachments.Rows.Count > 0 && this.grdAttachments.Selected.Rows.Count > 0)
                    {
                        this.blnIsAttachment = true;
                        this.btnView.Enabled = true;
                        // The path is assigned rather than appended. It comes from column 0, as in
                        // grdAttachments_AfterSelectChange.
                        this.strSelValue = this.grdAttachments.Selected.Rows[0].Cells[0].Text;
                    }
                    break;
            }
        }
        #endregion 
        #region Private Methods
        /// <summary>
        /// Method to close out this form
        /// </summary>
        public override void CancelForm()
        {
            // Adds nothing to the base behavior. It remains the close path that btnClose_Click
            // uses.
            base.CancelForm();
        }

        private void LoadTextFromResourceFile()
        {
            // The window caption, overview title and tab texts come from the static label lookup,
            // while the two button texts below come from the database label lookup.
            this.Text = GetStaticLabelText("CAPTION");
            this.lblOverview.Text = GetStaticLabelText("OVERVIEW");
            // Tabs are addressed by position here but by key in the Populate methods. The Populate
            // methods append counts to whatever text these lines set, so this method must run
            // before BuildList.
            this.tabctrlResults.Tabs[0].Text = GetStaticLabelText("TAB_ISSUES");
            this.tabctrlResults.Tabs[1].Text = GetStaticLabelText("TAB_COMPANIES");
            this.tabctrlResults.Tabs[2].Text = GetStaticLabelText("TAB_CUSTOMERS");
            this.tabctrlResults.Tabs[3].Text = GetStaticLabelText("TAB_ASSETS");
            this.tabctrlResults.Tabs[4].Text = GetStaticLabelText("TAB_KB");
            this.tabctrlResults.Tabs[5].Text = GetStaticLabelText("TAB_MISC");
            this.tabctrlResults.Tabs[6].Text = GetStaticLabelText("TAB_ATTACHMENTS");
            this.btnView.Text = GetDBLabelText("BTN_VIEW");
            this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
        }

        /// <summary>
        /// Copies every search hit into dtResults with one row per hit. It then splits the rows
        /// into the tab grids by TABLENAME and adds up the per-tab and total counts.
        /// </summary>
        private void BuildList()
        {
            int i = 0;
            // A new table is built on each call, so the schema loop starts on a table with no
            // columns.
            dtResults = new DataTable();
            DataRow dr;
            //Set schema for new datatable that will be populating datagrids.
            for (int j = 0; j < intTotalFields; j++)
            {
                // All five type names are System.String, so every column holds text, including
                // numeric keys and the KB creation time.
                dtResults.Columns.Add(this.arrTableInfo[j, 0], System.Type.GetType(this.arrTableInfo[j, 2]));
            }
            //Initial population of source table, which will be sucked apart later and filtered on the tables.
            for (i = 0; i < srResults.Count; i++)
            {
                // GetNthDoc makes hit i the CurrentItem, so it has to be called before CurrentItem
                // is read.
                srResults.GetNthDoc(i);
                SearchResultsItem item = srResults.CurrentItem;
                dr = dtResults.NewRow();
                // Column 0 keeps the full file name, and the grid handlers later cut the entity
                // name and key out of it.
                dr[0] = item.Filename;

                // TABLENAME is the file name text before the first '*'. For example,
                // "CUSTOMERS**CM_CUSTOMER_ID=5" gives "CUSTOMERS". A name with no '*' is kept
                // whole, which is what lets attachment paths fall through to the path check below.
                if (item.Filename.IndexOf("*") >= 0)
                {
                    dr[1] = item.Filename.Substring(0, item.Filename.IndexOf("*"));
                }
                else
                {
                    dr[1] = item.Filename;
                }

                // Tables are recognized by substring and the branches are tested in order, so a
                // name containing "ISSUES" is filed as an issue before any later test. The
                // Populate methods, however, select on the exact TABLENAME.
                if (item.Filename.IndexOf("ISSUES") >= 0 || item.Filename.IndexOf("ISSUE_ACTIVITIES") >= 0 || item.Filename.IndexOf("ISSUE_TEXT") >= 0)
                {
                    // An issue hit can come from the issue, issue text or activity table. The
                    // first issue-number field present fills column 2, and the first summary or
                    // text field fills column 3.
                    if (item.UserFields["IS_ISSUE_NO"] != null)
                    {
                        dr[2] = item.UserFields["IS_ISSUE_NO"];
                    }
                    else if (item.UserFields["ITX_ISSUE_NO"] != null)
                    {
                        dr[2] = item.UserFields["ITX_ISSUE_NO"];
                    }
                    else if (item.UserFields["IAC_ISSUE_NO"] != null)
                    {
                        dr[2] = item.UserFields["IAC_ISSUE_NO"];
                    }

                    // If none of the three issue-number fields is present, column 2 stays DBNull.
                    if (item.UserFields["IS_SUMMARY"] != null)
                    {
                        dr[3] = item.UserFields["IS_SUMMARY"];
                    }
                    else if (item.UserFields["ITX_ISSUE_TEXT"] != null)
                    {
                        dr[3] = item.UserFields["ITX_ISSUE_TEXT"];
                    }
                    else if (item.UserFields["IAC_ISSUE_ACTIVITY_TEXT"] != null)
                    {
                        dr[3] = item.UserFields["IAC_ISSUE_ACTIVITY_TEXT"];
                    }
                    // IS_STATUS goes into column 4, which the issues grid hides. The status shown
                    // comes from the database in PopulateIssues.
                    if (item.UserFields["IS_STATUS"] != null)
                    {
                        dr[4] = item.UserFields["IS_STATUS"];
                    }
                }
                else if (item.Filename.IndexOf("COMPANIES") >= 0)
                {
                    if (item.UserFields["CO_COMPANY_NAME"] != null)
                    {
                        dr[2] = item.UserFields["CO_COMPANY_NAME"];
                    }
                    if (item.UserFields["CO_EMAIL_DOMAIN"] != null)
                    {
                        dr[3] = item.UserFields["CO_EMAIL_DOMAIN"];
                    }
                    if (item.UserFields["CO_MAIN_PHONE"] != null)
                    {
                        dr[4] = item.UserFields["CO_MAIN_PHONE"];
                    }
                }
                //Grab information from user-defined fields on customers table.
                else if (item.Filename.IndexOf("CUSTOMERS") >= 0)
                {
                    if (item.UserFields["CM_FULL_NAME"] != null)
                    {
                        dr[2] = item.UserFields["CM_FULL_NAME"];
                    }
                    if (item.UserFields["CM_EMAIL"] != null)
                    {
                        dr[3] = item.UserFields["CM_EMAIL"];
                    }
                    if (item.UserFields["CM_PRIMARY_PHONE"] != null)
                    {
                        dr[4] = item.UserFields["CM_PRIMARY_PHONE"];
                    }
                }
                //Grab information from user-defined fields on asset table.
                else if (item.Filename.IndexOf("ASSETS") >= 0)
                {
                    // Asset rows fill only columns 2 and 3, so column 4 stays DBNull.
                    if (item.UserFields["AT_ASSET_DESC"] != null)
                    {
                        dr[2] = item.UserFields["AT_ASSET_DESC"];
                    }
                    if (item.UserFields["AT_ASSET_TAG"] != null)
                    {
                        dr[3] = item.UserFields["AT_ASSET_TAG"];
                    }
                }
                else if (item.Filename.IndexOf("KB_ARTICLES") >= 0)
                {
                    // A KB_KEYWORDS file name does not contain "KB_ARTICLES". Unless it holds a
                    // path separator, such a hit falls to the last branch, whose field scan fills
                    // its column 4, and PopulateKB later reads that column as the keyword's record
                    // ID.
                    if(item.UserFields["KBA_ARTICLE_ID"] != null)
                    {
                        dr[2] = item.UserFields["KBA_ARTICLE_ID"];
                    }
                    if(item.UserFields["KBA_TITLE"] != null)
                    {
                        dr[3] = item.UserFields["KBA_TITLE"];
                    }
                    if(item.UserFields["KBA_CREATE_DATETIME"] != null)
                    {
                        dr[4] = item.UserFields["KBA_CREATE_DATETIME"];
                    }
                }
                //Catch-all for attachments.
                else if (item.Filename.IndexOf("/") >= 0 || item.Filename.IndexOf("\\") >= 0)
                {
                    // The fixed TABLENAME ATTACHMENT is what PopulateAttachments selects and what
                    // PopulateMisc leaves out.
                    dr[1] = "ATTACHMENT";
                    // Column 2 gets the folder and column 3 gets the file name, split at the last
                    // backslash. For example, "C:\docs\a.txt" gives "C:\docs" and "a.txt". If the
                    // only separator is at position 0, the whole path goes into both columns.
                    if(item.Filename.LastIndexOf("\\") > 0)
                    {
                        dr[2] = item.Filename.Substring(0,item.Filename.Length - item.Filename.Substring(item.Filename.LastIndexOf("\\")).Length);
                        dr[3] = item.Filename.Substring(item.Filename.LastIndexOf("\\") + 1);
                    }
                    else if(item.Filename.LastIndexOf("/") > 0)
                    {
                        // For "docs/a.txt", LastIndexOf('/') is 4 and the tail "/a.txt" is 6
                        // characters long, so column 2 gets "docs" and column 3 gets "a.txt".
                        // Backslashes are tried first, so a path with both kinds of separator
                        // splits at its last backslash.
                        dr[2] = item.Filename.Substring(0,item.Filename.Length - item.Filename.Substring(item.Filename.LastIndexOf("/")).Length);
                        dr[3] = item.Filename.Substring(item.Filename.LastIndexOf("/") + 1);
                    }
                    else
                    {
                        dr[2] = item.Filename;
                        dr[3] = item.Filename;
                    }
                }
                //Catch-all to capture all data from any other table that we were unable to identify by name.
                else
                {
                    // For unrecognized tables, column 2 repeats the table name and the user fields
                    // are scanned in enumeration order. The first _NAME or _DESC field sets the
                    // label and value. A _VALUE field always overwrites the value. An _ID field
                    // (but not one containing "ID_") always overwrites the label and sets the
                    // value only if it is still empty.
                    dr[2] = dr[1];
                    System.Collections.IDictionaryEnumerator enumerator = (System.Collections.IDictionaryEnumerator)item.UserFields.Keys.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // The order of fields matters. With CUST_NAME="Bob" and then ROW_ID="9",
                        // column 3 ends up with the ROW_ID label and column 4 with "Bob", because
                        // _ID overwrites the label but not a filled value. In the reverse order,
                        // column 3 gets the ROW_ID label and column 4 gets "9", and CUST_NAME is
                        // skipped because column 3 is already set. The test is > 0, so a key that
                        // starts with the suffix does not match.
                        if (enumerator.Key.ToString().ToUpper().IndexOf("_NAME") > 0 || enumerator.Key.ToString().ToUpper().IndexOf("_DESC") > 0)
                        {
                            if (dr[3] == System.DBNull.Value)
                            {
                                dr[3] = GetDBLabelText(enumerator.Key.ToString());
                                dr[4] = enumerator.Value.ToString();
                            }
                        }
                        else if (enumerator.Key.ToString().ToUpper().IndexOf("_VALUE") > 0)
                        {
                            dr[4] = enumerator.Value.ToString();
                        }
                        else if (enumerator.Key.ToString().ToUpper().IndexOf("_ID") > 0 && enumerator.Key.ToString().ToUpper().IndexOf("ID_") < 0)
                        {
                            dr[3] = GetDBLabelText(enumerator.Key.ToString());
                            if (dr[4] == System.DBNull.Value)
                            {
                                dr[4] = enumerator.Value.ToString();
                            }
                        }
                    }
                }
                //Add reformatted row to datatable.
                dtResults.Rows.Add(dr);
            }
            
            //Populate datagrids from datatable used to store search results.
            if (!blnFilterByKB)
            {
                // The call order sets the line order in the detail labels: issues, customers, KB
                // and attachments on the left, and companies, assets and Misc on the right.
                PopulateIssues();
                PopulateCompanies();
                PopulateCustomers();
                PopulateAssets();
            }
            PopulateKB();
            if (!blnFilterByKB)
            {
                PopulateMisc();
                PopulateAttachments();
            }
            else
            {
                // In KB-only mode the KB line is the only text in lblLeftDetails, so it is moved
                // up into lblDetails and the left label is hidden.
                this.lblDetails.Text = this.lblLeftDetails.Text;
                this.lblLeftDetails.Visible = false;
            }

            if (!blnFilterByKB)
            {
                // In full mode lblDetails shows the total over all tabs, and this line replaces
                // whatever text it had.
                this.lblDetails.Text = GetStaticLabelText("TOTAL_RESULTS") + " - " + lngTotalResults + "\n";
            }
        }

        /// <summary>
        /// The same arrTableInfo column widths are applied to every grid that was populated. In
        /// KB-only mode only the KB grid is formatted.
        /// </summary>
        private void FormatGrid()
        {
            if (!blnFilterByKB)
            {
                grdIssues.FormatDataGrid(arrTableInfo, this.gstrFormName);
                grdCompanies.FormatDataGrid(arrTableInfo, this.gstrFormName);
                grdCustomers.FormatDataGrid(arrTableInfo, this.gstrFormName);
                grdAssets.FormatDataGrid(arrTableInfo, this.gstrFormName);
                grdMisc.FormatDataGrid(arrTableInfo, this.gstrFormName);
                grdAttachments.FormatDataGrid(arrTableInfo, this.gstrFormName);
            }
            // The KB grid is formatted in both modes, matching PopulateKB, which also runs in both
            // modes.
            grdKbase.FormatDataGrid(arrTableInfo, this.gstrFormName);
        }

        private void PopulateIssues()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            //Create new columns on result set table to separate issue duplicates. 
			//IS_ISSUE_NO = Parsed issue#     // This is where we want to parse the issue tag as an int so we can sort on it.
            //IS_STATUS_DUP = Issue Status     // We want to grab the user fields 'Status' and 'Summary' because this is
            //IS_SUMMARY_DUP = Issue Summary  // what we want to display in the datagrid.
            this.dtResults.Columns.Add("IS_ISSUE_NO", System.Type.GetType("System.Int32"));
            this.dtResults.Columns.Add("IS_SUMMARY_DUP", System.Type.GetType("System.String"));
            this.dtResults.Columns.Add("IS_STATUS_DUP", System.Type.GetType("System.String"));
            // Select matches the exact TABLENAME values. A hit that BuildList filed as an issue
            // only because its name contains ISSUES, such as one with the table name OLD_ISSUES,
            // is not picked up here. Since PopulateMisc excludes only these exact names, that hit
            // shows on the Misc tab.
            rowsToMove = this.dtResults.Select("TABLENAME IN ('ISSUES', 'ISSUE_TEXT','ISSUE_ACTIVITIES')");
            if (rowsToMove != null)
            {
                // Clone copies the columns, including the three just added, but no rows. Each hit
                // is copied in through ItemArray, so edits to these rows do not touch dtResults.
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    tblToMove.Rows.Add(drTo);
                }
                //Create array list of issue nos found in results
                List<string> ids = new List<string>(tblToMove.Rows.Count);
                foreach (DataRow dr in tblToMove.Rows)
                {
                    // Every issue row must hold a value in column 2 that converts to an integer.
                    // Those numbers feed the IN list of a single query that fetches the current
                    // status and summary.
                    ids.Add(Convert.ToInt32(dr[2]).ToString());
                }
                DataTable results = null;
                // With no issue rows the query is skipped and results stays null. The loop below
                // then has no rows to visit.
                if (tblToMove.Rows.Count > 0)
                {
                    // For hits on issues 42, 42 and 7, the list reads IN (42,42,7). Repeated
                    // numbers do not change what the query returns.
                    string strSql = "SELECT IS_ISSUE_NO, IS_STATUS, IS_SUMMARY FROM ISSUES WHERE IS_ISSUE_NO IN (" + String.Join(",", ids.ToArray()) + ")";
                    DbClient dbConn = new DbClient();
                    results = dbConn.GetDataTable(strSql);
                }
                foreach (DataRow tbldr in tblToMove.Rows)
                {
                    //Take 'issue#' and convert it to an int
                    int issueNo = Convert.ToInt32(tbldr[2]);
                    // Writing the int into IS_ISSUE_NO gives the filter, sort and duplicate test
                    // below a numeric column to work on.
                    tbldr["IS_ISSUE_NO"] = issueNo;
                    // Find all records in the results that have this issue no
                    DataRow[] foundrows = results.Select("IS_ISSUE_NO = " + issueNo);
                    // Status and summary come from the database rather than the index, so they
                    // show current values. An issue number with no database row keeps its columns
                    // empty.
                    if (foundrows != null && foundrows.Length > 0)
                    {
                        //Use the first matching results row
                        tbldr["IS_STATUS_DUP"] = foundrows[0]["IS_STATUS"];
                        tbldr["IS_SUMMARY_DUP"] = foundrows[0]["IS_SUMMARY"];
                    }
                }
                if (results != null)
                {
                    results.Dispose();
                    results = null;
                }
                // Rows are sorted by issue number and the first row for each number is kept. For
                // example, hits on an issue, its text and one of its activities, all for issue 42,
                // show as one row. Rows with issue number 0 or less are dropped.
                DataRow[] rowsSorted = tblToMove.Select("IS_ISSUE_NO > 0", "IS_ISSUE_NO ASC");//Dedupe dataset
                DataTable resultTable = tblToMove.Clone();
                for (int c = 0; c < rowsSorted.Length; c++)
                {
                    DataRow tmpDr = resultTable.NewRow();
                    tmpDr.ItemArray = rowsSorted[c].ItemArray;
                    //Take 'issue#' and convert it to an int
                    int issueNo = Convert.ToInt32(tmpDr[2]);
                    // Only add an issue no that is not in the result table yet.
                    DataRow[] foundrows = resultTable.Select("IS_ISSUE_NO = " + issueNo);
                    if (foundrows.Length == 0)
                    {
                        resultTable.Rows.Add(tmpDr);
                    }
                }
                grdIssues.DataSource = resultTable;
                grdIssues.DataBind();
                // This count is taken after de-duplication, so the tab label and the total count
                // distinct issues, not raw hits.
                long intNoOfIssues = this.grdIssues.Rows.Count;
                if (intNoOfIssues > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyIssues"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfIssues + "] ";
                }
                // The count line is appended even for 0, while the tab caption gets a count only
                // when it is above 0. Every Populate method follows this rule.
                lblLeftDetails.Text = lblLeftDetails.Text + GetStaticLabelText("TAB_Issues") + " - " + intNoOfIssues + " " + GetStaticLabelText("RESULTS") + " \n";                
                this.lngTotalResults = this.lngTotalResults + intNoOfIssues;
                //Can't use user labels to set column titles because they will all be the same title, setting static column names instead.
                this.grdIssues.DisplayLayout.Bands[0].Columns[5].Header.Caption = GetDBLabelText("IS_ISSUE_NO");
                this.grdIssues.DisplayLayout.Bands[0].Columns[6].Header.Caption = GetDBLabelText("IS_SUMMARY");
                this.grdIssues.DisplayLayout.Bands[0].Columns[7].Header.Caption = GetDBLabelText("IS_STATUS");
                // Columns 2 and 3 hold the index copies of the number and summary, so they are
                // hidden in favor of columns 5 and 6. Column 4 is hidden by
                // grdIssues_InitializeLayout.
                this.grdIssues.DisplayLayout.Bands[0].Columns[2].Hidden = true;
                this.grdIssues.DisplayLayout.Bands[0].Columns[3].Hidden = true;                
            }
            // The temporary columns are removed so that tables cloned later for the other tabs
            // keep only the five base columns.
            this.dtResults.Columns.Remove("IS_ISSUE_NO");
            this.dtResults.Columns.Remove("IS_SUMMARY_DUP");
            this.dtResults.Columns.Remove("IS_STATUS_DUP");
        }

        private void PopulateCustomers()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            // Each customer hit becomes one grid row. Unlike issues and KB, there is no
            // de-duplication.
            rowsToMove = this.dtResults.Select("TABLENAME IN ('CUSTOMERS')");
            if(rowsToMove != null)
            {
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    tblToMove.Rows.Add(drTo);
                }
                grdCustomers.DataSource = tblToMove;
                grdCustomers.DataBind();
                long intNoOfCustomers = this.grdCustomers.Rows.Count;
                if (intNoOfCustomers > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyCustomers"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfCustomers + "] ";
                }
                lblLeftDetails.Text = lblLeftDetails.Text + GetStaticLabelText("TAB_Customers") + " - " + intNoOfCustomers + " " + GetStaticLabelText("RESULTS") + " \n";
                this.lngTotalResults = this.lngTotalResults + intNoOfCustomers;
            }
        }

        private void PopulateCompanies()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            // Equality selects the same rows as an IN list with one name would.
            rowsToMove = this.dtResults.Select("TABLENAME = 'COMPANIES'");
            if (rowsToMove != null)
            {
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    tblToMove.Rows.Add(drTo);
                }
                grdCompanies.DataSource = tblToMove;
                grdCompanies.DataBind();
                long intNoOfCompanies = this.grdCompanies.Rows.Count;
                if (intNoOfCompanies > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyCompanies"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfCompanies + "] ";
                }
                // The companies line goes to the right-hand label, whereas the customers line goes
                // to the left one.
                lblRightDetails.Text = lblRightDetails.Text + GetStaticLabelText("TAB_Companies") + " - " + intNoOfCompanies + " " + GetStaticLabelText("RESULTS") + " \n";
                this.lngTotalResults = this.lngTotalResults + intNoOfCompanies;
            }
        }
        private void PopulateAssets()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            // Only rows whose TABLENAME is exactly ASSETS are taken. BuildList's asset branch
            // leaves their column 4 empty.
            rowsToMove = this.dtResults.Select("TABLENAME IN ('ASSETS')");
            if(rowsToMove != null)
            {
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    tblToMove.Rows.Add(drTo);
                }
                grdAssets.DataSource = tblToMove;
                grdAssets.DataBind();
                long intNoOfAssets = this.grdAssets.Rows.Count;
                if (intNoOfAssets > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyAssets"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfAssets + "] ";
                }
                lblRightDetails.Text = lblRightDetails.Text + GetStaticLabelText("TAB_ASSETS") + " - " + intNoOfAssets + " " + GetStaticLabelText("RESULTS") + " \n";
                this.lngTotalResults = this.lngTotalResults + intNoOfAssets;
            }
        }

        private void PopulateKB()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            // Used only for keyword hits, to fetch the article that owns each keyword.
            KnowledgeBase objKnowledgeBase = new KnowledgeBase();
            //Next we need to populate the Kbase datagrid results from the temp result table.
            rowsToMove = this.dtResults.Select("TABLENAME IN ('KB_ARTICLES','KB_KEYWORDS')");
            if (rowsToMove != null)
            {
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    //Move article results from results for this table.
                    if (drTo[1].ToString() == "KB_ARTICLES")
                    {
                        tblToMove.Rows.Add(drTo);
                    }
                    //Move keyword results but grab the article data instead.
                    else
                    {
                        //Pass record id of keyword found in results.
                        DataTable dtNewRow;
                        // For a keyword hit, column 4 holds the keyword's record ID. The owning
                        // article is looked up, and the article ID and creation time replace the
                        // keyword data.
                        dtNewRow = objKnowledgeBase.GetArticleByRecordID(Convert.ToInt64(drTo[4]));
                        // A keyword whose record ID finds no article is dropped and not counted.
                        if (dtNewRow.Rows.Count > 0)
                        {
                            string strArticleId = dtNewRow.Rows[0]["KBA_ARTICLE_ID"].ToString();
                            // Column 2 is USER_FIELD_1, the column the duplicate check below
                            // filters on, so the article ID must be written before that check.
                            drTo[2] = strArticleId;
                            // The creation time is stored as text, and grdKbase_InitializeRow
                            // converts it to a date just as it does for article rows.
                            drTo[4] = dtNewRow.Rows[0]["KBA_CREATE_DATETIME"].ToString();
                            //Check to see if this article ID already exists in our results so we don't put in duplicate red herrings.
                            DataRow[] foundrows = tblToMove.Select("USER_FIELD_1 = '" + ParseQuote(strArticleId) + "'");
                            if (foundrows.Length == 0)
                            {
                                tblToMove.Rows.Add(drTo);
                            }
                        }
                    }
                }
                grdKbase.DataSource = tblToMove;
                grdKbase.DataBind();
                long intNoOfArticles = this.grdKbase.Rows.Count;
                if (intNoOfArticles > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyKB"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfArticles + "] ";
                }
                lblLeftDetails.Text = lblLeftDetails.Text + GetStaticLabelText("TAB_KB") + " - " + intNoOfArticles + " " + GetStaticLabelText("RESULTS") + " \n";
                this.lngTotalResults = this.lngTotalResults + intNoOfArticles;
            }
        }

        private void PopulateMisc()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            // Misc is every hit whose TABLENAME is not in the lists used by the other Populate
            // methods. A new table added to one of those filters must also be added here, or its
            // rows will show on both tabs.
            rowsToMove = this.dtResults.Select("TABLENAME NOT IN ('ISSUES', 'ISSUE_TEXT','ISSUE_ACTIVITIES','CUSTOMERS','COMPANIES','ASSETS','KB_ARTICLES','KB_KEYWORDS','ATTACHMENT')");
            if (rowsToMove != null)
            {
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    tblToMove.Rows.Add(drTo);
                }
                // Misc rows keep the table name in column 2, and the label and value found by
                // BuildList's field scan in columns 3 and 4.
                grdMisc.DataSource = tblToMove;
                grdMisc.DataBind();
                long intNoOfMisc = this.grdMisc.Rows.Count;
                if (intNoOfMisc > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyMisc"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfMisc + "] ";
                }
                lblRightDetails.Text = lblRightDetails.Text + GetStaticLabelText("TAB_Misc") + " - " + intNoOfMisc + " " + GetStaticLabelText("RESULTS") + " \n";
                this.lngTotalResults = this.lngTotalResults + intNoOfMisc;
            }
        }

        private void PopulateAttachments()
        {
            DataRow[] rowsToMove;
            DataTable tblToMove;
            DataRow drTo;
            int z = 0;
            // Only BuildList's path branch sets ATTACHMENT. These rows are therefore exactly the
            // hits whose file name had a '/' or '\' and matched none of the named tables.
            rowsToMove = this.dtResults.Select("TABLENAME IN ('ATTACHMENT')");
            if (rowsToMove != null)
            {
                tblToMove = dtResults.Clone();
                for (z = 0; z < rowsToMove.Length; z++)
                {
                    drTo = tblToMove.NewRow();
                    drTo.ItemArray = rowsToMove[z].ItemArray;
                    tblToMove.Rows.Add(drTo);
                }
                grdAttachments.DataSource = tblToMove;
                grdAttachments.DataBind();
                long intNoOfAttachments = this.grdAttachments.Rows.Count;
                if (intNoOfAttachments > 0)
                {
                    UltraTab ubTab = tabctrlResults.Tabs["kyAttach"];
                    ubTab.Text = ubTab.Text + " [" + intNoOfAttachments + "] ";
                }
                // The attachments line is the last one added to lblLeftDetails.
                lblLeftDetails.Text = lblLeftDetails.Text + GetStaticLabelText("TAB_ATTACHMENTS") + " - " + intNoOfAttachments + " " + GetStaticLabelText("RESULTS") + " \n";
                this.lngTotalResults = this.lngTotalResults + intNoOfAttachments;
            }
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a quoted SQL or
        /// DataTable.Select literal. For example, "O'Brien" becomes "O''Brien". A string without
        /// quotes is returned as is.
        /// </summary>
        private string ParseQuote(string InputString)
        {
            int intQuoteLoc;
            string sNewString;

            intQuoteLoc = InputString.IndexOf("'");
            if (intQuoteLoc >= 0)
            {
                // Replace would also leave a string without quotes unchanged. The IndexOf test
                // only decides whether it is called at all.
                sNewString = InputString.Replace("'", "''");
                return sNewString;
            }
            return InputString;
        } 
        #endregion        
    }
}
