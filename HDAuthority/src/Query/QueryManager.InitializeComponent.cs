/*
 * Builds the form's three tabs (Menu, Query, Results), query tree, condition buttons and context
 * menus, and connects their events to handlers.
 */
namespace Garrario.HelpDesk.Query
{
    #region Imports...

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabControl;
    using Garrario.HelpDesk.UIControls;
    using Garrario.HelpDesk.UserControls;


    #endregion Imports..
    public partial class QueryManager : MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Layout stays suspended and BeginInit-wrapped until every property is set, so each
        /// BeginInit/SuspendLayout must keep its matching EndInit/ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryManager));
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
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryRenameQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryDeleteQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryModifyQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryAddQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryRunQuery");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuQueryOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryRunQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryAddQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryModifyQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryDeleteQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnQueryRenameQuery");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuCategoryOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatAddQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatCreateCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatRenameCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatDeleteCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatAddQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatCreateCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatRenameCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnCatDeleteCategory");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuRootOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRootCreateCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnRootCreateCategory");
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOrganizeQueries = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lnkDeleteFolder = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lnkRenameFolder = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.lnkCreateFolder = new Garrario.HelpDesk.UIControls.KSLinkLabel();
            this.gbQueryFunctions = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnNewQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRenameQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDeleteQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModifyQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRunQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCloseForm = new Garrario.HelpDesk.UIControls.KSButton();
            this.tvQueries = new Garrario.HelpDesk.UIControls.KSTreeView();
            this.QueryImageList = new System.Windows.Forms.ImageList(this.components);
            this.lblQueryAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRun = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblModifyDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLastUpdated = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblCreateDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblDateCreated = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveAs = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCloseParen = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOpenParen = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOr = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAnd = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNot = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCondition = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblFieldsSelected = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblFieldAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lstQueryAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstQuerySelected = new Garrario.HelpDesk.UIControls.KSListBox();
            this.btnSave = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblModifyingQuery = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblQueryTabQueryName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbQueryManager = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.ulttoolmanContextMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GarrarioMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GarrarioMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GarrarioMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GarrarioMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.issueListControl1 = new Garrario.HelpDesk.UserControls.IssueListControl();
            this.ultraTabPageControl1.SuspendLayout();
            this.gbQueryFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvQueries)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbQueryManager)).BeginInit();
            this.tbQueryManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.lblOrganizeQueries);
            this.ultraTabPageControl1.Controls.Add(this.lnkDeleteFolder);
            this.ultraTabPageControl1.Controls.Add(this.lnkRenameFolder);
            this.ultraTabPageControl1.Controls.Add(this.lnkCreateFolder);
            this.ultraTabPageControl1.Controls.Add(this.gbQueryFunctions);
            this.ultraTabPageControl1.Controls.Add(this.btnCloseForm);
            this.ultraTabPageControl1.Controls.Add(this.tvQueries);
            this.ultraTabPageControl1.Controls.Add(this.lblQueryAvailable);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(597, 339);
            // 
            // lblOrganizeQueries
            // 
            this.lblOrganizeQueries.BackColor = System.Drawing.Color.Transparent;
            this.lblOrganizeQueries.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOrganizeQueries.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblOrganizeQueries.Location = new System.Drawing.Point(8, 40);
            this.lblOrganizeQueries.Name = "lblOrganizeQueries";
            this.lblOrganizeQueries.Size = new System.Drawing.Size(116, 15);
            this.lblOrganizeQueries.TabIndex = 71;
            this.lblOrganizeQueries.Text = "tstOrganize Queries";
            // 
            // lnkDeleteFolder
            // 
            this.lnkDeleteFolder.Location = new System.Drawing.Point(20, 128);
            this.lnkDeleteFolder.Name = "lnkDeleteFolder";
            this.lnkDeleteFolder.Size = new System.Drawing.Size(100, 12);
            this.lnkDeleteFolder.TabIndex = 70;
            this.lnkDeleteFolder.TabStop = true;
            this.lnkDeleteFolder.Text = "Delete Category";
            this.lnkDeleteFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkDeleteFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDeleteFolder_LinkClicked);
            // 
            // lnkRenameFolder
            // 
            this.lnkRenameFolder.Location = new System.Drawing.Point(20, 100);
            this.lnkRenameFolder.Name = "lnkRenameFolder";
            this.lnkRenameFolder.Size = new System.Drawing.Size(100, 12);
            this.lnkRenameFolder.TabIndex = 69;
            this.lnkRenameFolder.TabStop = true;
            this.lnkRenameFolder.Text = "Rename Category";
            this.lnkRenameFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkRenameFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRenameFolder_LinkClicked);
            // 
            // lnkCreateFolder
            // 
            this.lnkCreateFolder.Location = new System.Drawing.Point(20, 72);
            this.lnkCreateFolder.Name = "lnkCreateFolder";
            this.lnkCreateFolder.Size = new System.Drawing.Size(100, 12);
            this.lnkCreateFolder.TabIndex = 68;
            this.lnkCreateFolder.TabStop = true;
            this.lnkCreateFolder.Text = "Create Category";
            this.lnkCreateFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkCreateFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCreateFolder_LinkClicked);
            // 
            // gbQueryFunctions
            // 
            this.gbQueryFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQueryFunctions.Controls.Add(this.btnNewQuery);
            this.gbQueryFunctions.Controls.Add(this.btnRenameQuery);
            this.gbQueryFunctions.Controls.Add(this.btnDeleteQuery);
            this.gbQueryFunctions.Controls.Add(this.btnModifyQuery);
            this.gbQueryFunctions.Controls.Add(this.btnRunQuery);
            this.gbQueryFunctions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbQueryFunctions.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.gbQueryFunctions.Location = new System.Drawing.Point(400, 40);
            this.gbQueryFunctions.Name = "gbQueryFunctions";
            this.gbQueryFunctions.Size = new System.Drawing.Size(136, 240);
            this.gbQueryFunctions.TabIndex = 66;
            this.gbQueryFunctions.TabStop = false;
            this.gbQueryFunctions.Text = "Query Functions";
            // 
            // btnNewQuery
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.btnNewQuery.Appearance = appearance19;
            this.btnNewQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnNewQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNewQuery.HotTrackAppearance = appearance20;
            this.btnNewQuery.Location = new System.Drawing.Point(20, 65);
            this.btnNewQuery.Name = "btnNewQuery";
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNewQuery.PressedAppearance = appearance1;
            this.btnNewQuery.ShowOutline = false;
            this.btnNewQuery.Size = new System.Drawing.Size(75, 20);
            this.btnNewQuery.TabIndex = 69;
            this.btnNewQuery.Text = "Add";
            this.btnNewQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnNewQuery.Click += new System.EventHandler(this.btnNewQuery_Click);
            // 
            // btnRenameQuery
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.btnRenameQuery.Appearance = appearance2;
            this.btnRenameQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnRenameQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRenameQuery.HotTrackAppearance = appearance5;
            this.btnRenameQuery.Location = new System.Drawing.Point(20, 176);
            this.btnRenameQuery.Name = "btnRenameQuery";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRenameQuery.PressedAppearance = appearance6;
            this.btnRenameQuery.ShowOutline = false;
            this.btnRenameQuery.Size = new System.Drawing.Size(75, 20);
            this.btnRenameQuery.TabIndex = 68;
            this.btnRenameQuery.Text = "Rename";
            this.btnRenameQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnRenameQuery.Click += new System.EventHandler(this.btnRenameQuery_Click);
            // 
            // btnDeleteQuery
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteQuery.Appearance = appearance7;
            this.btnDeleteQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeleteQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteQuery.HotTrackAppearance = appearance8;
            this.btnDeleteQuery.Location = new System.Drawing.Point(20, 139);
            this.btnDeleteQuery.Name = "btnDeleteQuery";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteQuery.PressedAppearance = appearance9;
            this.btnDeleteQuery.ShowOutline = false;
            this.btnDeleteQuery.Size = new System.Drawing.Size(75, 20);
            this.btnDeleteQuery.TabIndex = 67;
            this.btnDeleteQuery.Text = "Delete";
            this.btnDeleteQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnDeleteQuery.Click += new System.EventHandler(this.btnDeleteQuery_Click);
            // 
            // btnModifyQuery
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnModifyQuery.Appearance = appearance10;
            this.btnModifyQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModifyQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyQuery.HotTrackAppearance = appearance11;
            this.btnModifyQuery.Location = new System.Drawing.Point(20, 102);
            this.btnModifyQuery.Name = "btnModifyQuery";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModifyQuery.PressedAppearance = appearance12;
            this.btnModifyQuery.ShowOutline = false;
            this.btnModifyQuery.Size = new System.Drawing.Size(75, 20);
            this.btnModifyQuery.TabIndex = 66;
            this.btnModifyQuery.Text = "Modify";
            this.btnModifyQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnModifyQuery.Click += new System.EventHandler(this.btnModifyQuery_Click);
            // 
            // btnRunQuery
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnRunQuery.Appearance = appearance13;
            this.btnRunQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnRunQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRunQuery.HotTrackAppearance = appearance14;
            this.btnRunQuery.Location = new System.Drawing.Point(20, 28);
            this.btnRunQuery.Name = "btnRunQuery";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRunQuery.PressedAppearance = appearance15;
            this.btnRunQuery.ShowOutline = false;
            this.btnRunQuery.Size = new System.Drawing.Size(75, 20);
            this.btnRunQuery.TabIndex = 65;
            this.btnRunQuery.Text = "Run";
            this.btnRunQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
            // 
            // btnCloseForm
            // 
            this.btnCloseForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnCloseForm.Appearance = appearance16;
            this.btnCloseForm.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCloseForm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCloseForm.HotTrackAppearance = appearance3;
            this.btnCloseForm.Location = new System.Drawing.Point(460, 300);
            this.btnCloseForm.Name = "btnCloseForm";
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCloseForm.PressedAppearance = appearance4;
            this.btnCloseForm.ShowOutline = false;
            this.btnCloseForm.Size = new System.Drawing.Size(75, 20);
            this.btnCloseForm.TabIndex = 51;
            this.btnCloseForm.Text = "Close";
            this.btnCloseForm.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCloseForm.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // tvQueries
            // 
            this.tvQueries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tvQueries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvQueries.HideSelection = false;
            this.tvQueries.ImageList = this.QueryImageList;
            this.tvQueries.ImagePadding = 1;
            this.tvQueries.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tvQueries.Indent = 15;
            this.tvQueries.LeftImagesSize = new System.Drawing.Size(20, 20);
            this.tvQueries.Location = new System.Drawing.Point(140, 44);
            this.tvQueries.Name = "tvQueries";
            appearance21.Image = ((object)(resources.GetObject("appearance19.Image")));
            _override2.ExpandedNodeAppearance = appearance21;
            appearance22.Image = ((object)(resources.GetObject("appearance20.Image")));
            _override2.NodeAppearance = appearance22;
            this.tvQueries.NodeLevelOverrides.Add(_override2);
            _override1.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;
            this.tvQueries.Override = _override1;
            this.tvQueries.Size = new System.Drawing.Size(224, 236);
            this.tvQueries.TabIndex = 34;
            this.tvQueries.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.tvQueries.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvQueries_AfterSelect);
            this.tvQueries.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvQueries_AfterLabelEdit);
            this.tvQueries.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvQueries_DragEnter);
            this.tvQueries.BeforeLabelEdit += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tvQueries_BeforeLabelEdit);
            this.tvQueries.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvQueries_MouseDown);
            this.tvQueries.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvQueries_DragDrop);
            // 
            // QueryImageList
            // 
            this.QueryImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("QueryImageList.ImageStream")));
            this.QueryImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.QueryImageList.Images.SetKeyName(0, "");
            this.QueryImageList.Images.SetKeyName(1, "");
            // 
            // lblQueryAvailable
            // 
            this.lblQueryAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQueryAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblQueryAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQueryAvailable.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblQueryAvailable.Location = new System.Drawing.Point(180, 24);
            this.lblQueryAvailable.Name = "lblQueryAvailable";
            this.lblQueryAvailable.Size = new System.Drawing.Size(140, 15);
            this.lblQueryAvailable.TabIndex = 45;
            this.lblQueryAvailable.Text = "tstQueries Available";
            this.lblQueryAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.btnClose);
            this.ultraTabPageControl2.Controls.Add(this.btnRun);
            this.ultraTabPageControl2.Controls.Add(this.lblModifyDate);
            this.ultraTabPageControl2.Controls.Add(this.lblLastUpdated);
            this.ultraTabPageControl2.Controls.Add(this.lblCreateDate);
            this.ultraTabPageControl2.Controls.Add(this.lblDateCreated);
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Controls.Add(this.lblModifyingQuery);
            this.ultraTabPageControl2.Controls.Add(this.lblQueryTabQueryName);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(597, 339);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance24;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance25;
            this.btnClose.Location = new System.Drawing.Point(487, 304);
            this.btnClose.Name = "btnClose";
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance26;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 20);
            this.btnClose.TabIndex = 39;
            this.btnClose.Text = "Close";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRun
            // 
            this.btnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.btnRun.Appearance = appearance27;
            this.btnRun.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnRun.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRun.HotTrackAppearance = appearance28;
            this.btnRun.Location = new System.Drawing.Point(404, 304);
            this.btnRun.Name = "btnRun";
            appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRun.PressedAppearance = appearance29;
            this.btnRun.ShowOutline = false;
            this.btnRun.Size = new System.Drawing.Size(75, 20);
            this.btnRun.TabIndex = 38;
            this.btnRun.Text = "Run";
            this.btnRun.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // lblModifyDate
            // 
            this.lblModifyDate.BackColor = System.Drawing.Color.Transparent;
            this.lblModifyDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblModifyDate.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblModifyDate.Location = new System.Drawing.Point(4, 48);
            this.lblModifyDate.Name = "lblModifyDate";
            this.lblModifyDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblModifyDate.Size = new System.Drawing.Size(120, 15);
            this.lblModifyDate.TabIndex = 46;
            this.lblModifyDate.Text = "tstLast Modified";
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdated.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLastUpdated.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblLastUpdated.Location = new System.Drawing.Point(136, 48);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(124, 15);
            this.lblLastUpdated.TabIndex = 45;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateDate.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblCreateDate.Location = new System.Drawing.Point(4, 28);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCreateDate.Size = new System.Drawing.Size(120, 15);
            this.lblCreateDate.TabIndex = 44;
            this.lblCreateDate.Text = "tstDate Created";
            // 
            // lblDateCreated
            // 
            this.lblDateCreated.BackColor = System.Drawing.Color.Transparent;
            this.lblDateCreated.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDateCreated.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblDateCreated.Location = new System.Drawing.Point(136, 28);
            this.lblDateCreated.Name = "lblDateCreated";
            this.lblDateCreated.Size = new System.Drawing.Size(124, 15);
            this.lblDateCreated.TabIndex = 43;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnSaveAs);
            this.panel1.Controls.Add(this.btnCloseParen);
            this.panel1.Controls.Add(this.btnOpenParen);
            this.panel1.Controls.Add(this.btnOr);
            this.panel1.Controls.Add(this.btnAnd);
            this.panel1.Controls.Add(this.btnNot);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnCondition);
            this.panel1.Controls.Add(this.lblFieldsSelected);
            this.panel1.Controls.Add(this.lblFieldAvailable);
            this.panel1.Controls.Add(this.lstQueryAvailable);
            this.panel1.Controls.Add(this.lstQuerySelected);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Location = new System.Drawing.Point(8, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 264);
            this.panel1.TabIndex = 42;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance30.ForeColor = System.Drawing.Color.Black;
            this.btnSaveAs.Appearance = appearance30;
            this.btnSaveAs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnSaveAs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSaveAs.HotTrackAppearance = appearance31;
            this.btnSaveAs.Location = new System.Drawing.Point(312, 236);
            this.btnSaveAs.Name = "btnSaveAs";
            appearance32.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSaveAs.PressedAppearance = appearance32;
            this.btnSaveAs.ShowOutline = false;
            this.btnSaveAs.Size = new System.Drawing.Size(75, 20);
            this.btnSaveAs.TabIndex = 38;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnCloseParen
            // 
            this.btnCloseParen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.btnCloseParen.Appearance = appearance33;
            this.btnCloseParen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCloseParen.Enabled = false;
            this.btnCloseParen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCloseParen.HotTrackAppearance = appearance34;
            this.btnCloseParen.Location = new System.Drawing.Point(524, 164);
            this.btnCloseParen.Name = "btnCloseParen";
            appearance35.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCloseParen.PressedAppearance = appearance35;
            this.btnCloseParen.ShowOutline = false;
            this.btnCloseParen.Size = new System.Drawing.Size(32, 20);
            this.btnCloseParen.TabIndex = 35;
            this.btnCloseParen.Text = ")";
            this.btnCloseParen.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCloseParen.Click += new System.EventHandler(this.btnCloseParen_Click);
            // 
            // btnOpenParen
            // 
            this.btnOpenParen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance36.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.btnOpenParen.Appearance = appearance36;
            this.btnOpenParen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOpenParen.Enabled = false;
            this.btnOpenParen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOpenParen.HotTrackAppearance = appearance37;
            this.btnOpenParen.Location = new System.Drawing.Point(480, 164);
            this.btnOpenParen.Name = "btnOpenParen";
            appearance38.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOpenParen.PressedAppearance = appearance38;
            this.btnOpenParen.ShowOutline = false;
            this.btnOpenParen.Size = new System.Drawing.Size(32, 20);
            this.btnOpenParen.TabIndex = 34;
            this.btnOpenParen.Text = "(";
            this.btnOpenParen.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOpenParen.Click += new System.EventHandler(this.btnOpenParen_Click);
            // 
            // btnOr
            // 
            this.btnOr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.btnOr.Appearance = appearance39;
            this.btnOr.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOr.Enabled = false;
            this.btnOr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOr.HotTrackAppearance = appearance40;
            this.btnOr.Location = new System.Drawing.Point(480, 140);
            this.btnOr.Name = "btnOr";
            appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOr.PressedAppearance = appearance41;
            this.btnOr.ShowOutline = false;
            this.btnOr.Size = new System.Drawing.Size(75, 20);
            this.btnOr.TabIndex = 33;
            this.btnOr.Text = "Or";
            this.btnOr.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOr.Click += new System.EventHandler(this.btnOr_Click);
            // 
            // btnAnd
            // 
            this.btnAnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.btnAnd.Appearance = appearance42;
            this.btnAnd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAnd.Enabled = false;
            this.btnAnd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAnd.HotTrackAppearance = appearance43;
            this.btnAnd.Location = new System.Drawing.Point(480, 112);
            this.btnAnd.Name = "btnAnd";
            appearance44.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAnd.PressedAppearance = appearance44;
            this.btnAnd.ShowOutline = false;
            this.btnAnd.Size = new System.Drawing.Size(75, 20);
            this.btnAnd.TabIndex = 31;
            this.btnAnd.Text = "And";
            this.btnAnd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnAnd.Click += new System.EventHandler(this.btnAnd_Click);
            // 
            // btnNot
            // 
            this.btnNot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance45.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance45.ForeColor = System.Drawing.Color.Black;
            this.btnNot.Appearance = appearance45;
            this.btnNot.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnNot.Enabled = false;
            this.btnNot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNot.HotTrackAppearance = appearance46;
            this.btnNot.Location = new System.Drawing.Point(480, 88);
            this.btnNot.Name = "btnNot";
            appearance47.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNot.PressedAppearance = appearance47;
            this.btnNot.ShowOutline = false;
            this.btnNot.Size = new System.Drawing.Size(75, 20);
            this.btnNot.TabIndex = 29;
            this.btnNot.Text = "Not";
            this.btnNot.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnNot.Click += new System.EventHandler(this.btnNot_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance48.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance48;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance49;
            this.btnDelete.Location = new System.Drawing.Point(480, 64);
            this.btnDelete.Name = "btnDelete";
            appearance50.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance50;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(75, 20);
            this.btnDelete.TabIndex = 28;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance51.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance51.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Appearance = appearance51;
            this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEdit.HotTrackAppearance = appearance52;
            this.btnEdit.Location = new System.Drawing.Point(480, 36);
            this.btnEdit.Name = "btnEdit";
            appearance53.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEdit.PressedAppearance = appearance53;
            this.btnEdit.ShowOutline = false;
            this.btnEdit.Size = new System.Drawing.Size(75, 20);
            this.btnEdit.TabIndex = 27;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCondition
            // 
            appearance54.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance54.ForeColor = System.Drawing.Color.Black;
            this.btnCondition.Appearance = appearance54;
            this.btnCondition.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCondition.Enabled = false;
            this.btnCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance55.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCondition.HotTrackAppearance = appearance55;
            this.btnCondition.Location = new System.Drawing.Point(161, 112);
            this.btnCondition.Name = "btnCondition";
            appearance56.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance56.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCondition.PressedAppearance = appearance56;
            this.btnCondition.ShowOutline = false;
            this.btnCondition.Size = new System.Drawing.Size(72, 20);
            this.btnCondition.TabIndex = 25;
            this.btnCondition.Text = "Condition >";
            this.btnCondition.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCondition.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // lblFieldsSelected
            // 
            this.lblFieldsSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFieldsSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldsSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFieldsSelected.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblFieldsSelected.Location = new System.Drawing.Point(238, 18);
            this.lblFieldsSelected.Name = "lblFieldsSelected";
            this.lblFieldsSelected.Size = new System.Drawing.Size(264, 15);
            this.lblFieldsSelected.TabIndex = 32;
            this.lblFieldsSelected.Text = "tstCondition(s) for filtering...";
            // 
            // lblFieldAvailable
            // 
            this.lblFieldAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFieldAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFieldAvailable.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblFieldAvailable.Location = new System.Drawing.Point(20, 16);
            this.lblFieldAvailable.Name = "lblFieldAvailable";
            this.lblFieldAvailable.Size = new System.Drawing.Size(170, 15);
            this.lblFieldAvailable.TabIndex = 30;
            this.lblFieldAvailable.Text = "tstAvailable fields for filtering...";
            // 
            // lstQueryAvailable
            // 
            this.lstQueryAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstQueryAvailable.BackColor = System.Drawing.Color.White;
            this.lstQueryAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstQueryAvailable.ItemHeight = 14;
            this.lstQueryAvailable.Location = new System.Drawing.Point(24, 36);
            this.lstQueryAvailable.Name = "lstQueryAvailable";
            this.lstQueryAvailable.Size = new System.Drawing.Size(132, 186);
            this.lstQueryAvailable.Sorted = true;
            this.lstQueryAvailable.TabIndex = 24;
            this.lstQueryAvailable.DoubleClick += new System.EventHandler(this.lstQueryAvailable_DoubleClick);
            this.lstQueryAvailable.SelectedIndexChanged += new System.EventHandler(this.lstQueryAvailable_SelectedIndexChanged);
            // 
            // lstQuerySelected
            // 
            this.lstQuerySelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstQuerySelected.BackColor = System.Drawing.Color.White;
            this.lstQuerySelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstQuerySelected.HorizontalScrollbar = true;
            this.lstQuerySelected.ItemHeight = 14;
            this.lstQuerySelected.Location = new System.Drawing.Point(240, 36);
            this.lstQuerySelected.Name = "lstQuerySelected";
            this.lstQuerySelected.Size = new System.Drawing.Size(228, 186);
            this.lstQuerySelected.TabIndex = 26;
            this.lstQuerySelected.DoubleClick += new System.EventHandler(this.lstQuerySelected_DoubleClick);
            this.lstQuerySelected.SelectedIndexChanged += new System.EventHandler(this.lstQuerySelected_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance57.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance57.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance = appearance57;
            this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance58.BackColor = System.Drawing.Color.White;
            appearance58.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSave.HotTrackAppearance = appearance58;
            this.btnSave.Location = new System.Drawing.Point(228, 236);
            this.btnSave.Name = "btnSave";
            appearance59.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSave.PressedAppearance = appearance59;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(75, 20);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "Save";
            this.btnSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblModifyingQuery
            // 
            this.lblModifyingQuery.BackColor = System.Drawing.Color.Transparent;
            this.lblModifyingQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblModifyingQuery.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblModifyingQuery.Location = new System.Drawing.Point(4, 8);
            this.lblModifyingQuery.Name = "lblModifyingQuery";
            this.lblModifyingQuery.Size = new System.Drawing.Size(120, 15);
            this.lblModifyingQuery.TabIndex = 41;
            this.lblModifyingQuery.Text = "tstModifying Query";
            this.lblModifyingQuery.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQueryTabQueryName
            // 
            this.lblQueryTabQueryName.BackColor = System.Drawing.Color.Transparent;
            this.lblQueryTabQueryName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQueryTabQueryName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            this.lblQueryTabQueryName.Location = new System.Drawing.Point(136, 8);
            this.lblQueryTabQueryName.Name = "lblQueryTabQueryName";
            this.lblQueryTabQueryName.Size = new System.Drawing.Size(260, 15);
            this.lblQueryTabQueryName.TabIndex = 40;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.issueListControl1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(597, 339);
            // 
            // tbQueryManager
            // 
            appearance60.BackColor = System.Drawing.Color.RoyalBlue;
            appearance60.BackColor2 = System.Drawing.Color.White;
            appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tbQueryManager.ActiveTabAppearance = appearance60;
            appearance61.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance61.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance61.ForeColor = System.Drawing.Color.Black;
            this.tbQueryManager.Appearance = appearance61;
            appearance62.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.tbQueryManager.ClientAreaAppearance = appearance62;
            this.tbQueryManager.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbQueryManager.Controls.Add(this.ultraTabPageControl1);
            this.tbQueryManager.Controls.Add(this.ultraTabPageControl2);
            this.tbQueryManager.Controls.Add(this.ultraTabPageControl3);
            this.tbQueryManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQueryManager.Location = new System.Drawing.Point(0, 0);
            this.tbQueryManager.Name = "tbQueryManager";
            this.tbQueryManager.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbQueryManager.Size = new System.Drawing.Size(601, 362);
            this.tbQueryManager.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.tbQueryManager.TabIndex = 9;
            appearance63.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab2.ActiveAppearance = appearance63;
            appearance64.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab2.Appearance = appearance64;
            appearance65.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab2.ClientAreaAppearance = appearance65;
            appearance66.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab2.SelectedAppearance = appearance66;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Menu";
            appearance67.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab1.ActiveAppearance = appearance67;
            appearance68.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab1.Appearance = appearance68;
            appearance69.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab1.ClientAreaAppearance = appearance69;
            appearance70.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab1.SelectedAppearance = appearance70;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Query";
            appearance71.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab.ActiveAppearance = appearance71;
            appearance72.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab.Appearance = appearance72;
            appearance73.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab.ClientAreaAppearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.WhiteSmoke;
            ultraTab.SelectedAppearance = appearance74;
            ultraTab.TabPage = this.ultraTabPageControl3;
            ultraTab.Text = "Results";
            this.tbQueryManager.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1,
            ultraTab});
            this.tbQueryManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tbQueryManager.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tbQueryManager_SelectedTabChanging);
            this.tbQueryManager.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbQueryManager_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(597, 339);
            // 
            // ulttoolmanContextMenu
            // 
            this.ulttoolmanContextMenu.DesignerFlags = 0;
            this.ulttoolmanContextMenu.DockWithinContainer = this;
            this.ulttoolmanContextMenu.DockWithinContainerBaseType = typeof(MdiDialogBoxChildTemplate);
            this.ulttoolmanContextMenu.HideToolbars = true;
            this.ulttoolmanContextMenu.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            this.ulttoolmanContextMenu.ShowFullMenusDelay = 500;
            buttonTool1.SharedProps.Caption = "Rename Query";
            buttonTool2.SharedProps.Caption = "Delete Query";
            buttonTool3.SharedProps.Caption = "Modify Query";
            buttonTool4.SharedProps.Caption = "Add Query";
            buttonTool5.SharedProps.Caption = "Run Query";
            popupMenuTool1.SharedProps.Caption = "Query Options";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            popupMenuTool2.SharedProps.Caption = "Category Options";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            buttonTool15.SharedProps.Caption = "Add Query";
            buttonTool16.SharedProps.Caption = "Create Category";
            buttonTool17.SharedProps.Caption = "Rename Category";
            buttonTool18.SharedProps.Caption = "Delete Category";
            popupMenuTool3.SharedProps.Caption = "Root Options";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            buttonTool20.SharedProps.Caption = "Create Category";
            this.ulttoolmanContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            popupMenuTool1,
            popupMenuTool2,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            popupMenuTool3,
            buttonTool20});
            this.ulttoolmanContextMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ulttoolmanContextMenu_ToolClick);
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Top
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GarrarioMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Top.Name = "_GarrarioMain_Toolbars_Dock_Area_Top";
            this._GarrarioMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(601, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Bottom
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 362);
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Name = "_GarrarioMain_Toolbars_Dock_Area_Bottom";
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(601, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Left
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GarrarioMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Left.Name = "_GarrarioMain_Toolbars_Dock_Area_Left";
            this._GarrarioMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 362);
            this._GarrarioMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Right
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GarrarioMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(601, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Right.Name = "_GarrarioMain_Toolbars_Dock_Area_Right";
            this._GarrarioMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 362);
            this._GarrarioMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // issueListControl1
            // 
            this.issueListControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.issueListControl1.DeleteIssuesConfirmationText = "Are you sure you wish to permanently delete the selected issue(s)?";
            this.issueListControl1.DeleteIssuesErrorText = "Not all Issues could be deleted.";
            this.issueListControl1.DeleteIssuesHeaderText = "Delete Issue(s)";
            this.issueListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.issueListControl1.ListLayoutsLinkText = "tstModify List Layout";
            this.issueListControl1.Location = new System.Drawing.Point(0, 0);
            this.issueListControl1.MinimumSize = new System.Drawing.Size(609, 412);
            this.issueListControl1.Name = "issueListControl1";
            this.issueListControl1.ResolveIssuesConfirmationText = "Are you sure you wish to mark all selected issue(s) as resolved?";
            this.issueListControl1.ResolveIssuesErrorText = "Not all Issues could be resolved.";
            this.issueListControl1.ResolveIssuesHeaderText = "Resolve Issue(s)";
            this.issueListControl1.Size = new System.Drawing.Size(609, 412);
            this.issueListControl1.TabIndex = 57;
            // 
            // QueryManager
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(601, 362);
            this.Controls.Add(this.tbQueryManager);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(609, 396);
            this.Name = "QueryManager";
            this.Tag = "200*210";
            this.Text = "QueryManager";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.QueryManager_Closing);
            this.Load += new System.EventHandler(this.QueryManager_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.gbQueryFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvQueries)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbQueryManager)).EndInit();
            this.tbQueryManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanContextMenu)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
