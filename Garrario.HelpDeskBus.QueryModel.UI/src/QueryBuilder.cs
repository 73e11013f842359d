/*
 * A user control that lists the saved queries of a QueryContext in a tree, edits a query's filter
 * condition, saves it, and runs it into a results viewer, across three tabs: Menu, Query and
 * Results. queryInEditMode records which saved query the filter editor is bound to, with null
 * meaning a new, unsaved query. The editor's IsDirty flag records unsaved edits. Add, Edit and a
 * tree selection each call PromptForPendingSaveActions before the editor's content is replaced.
 * Storage goes through a lazily built retriever and persister that share one DbClient. Setting
 * QueryContext or UserID rebuilds the tree through RefreshQueryTree.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
    #region class QueryBuilder

    /// <summary>
    /// The tabs are reached by index throughout: 0 is Menu, 1 is Query and 2 is Results. Reordering
    /// the tabs in InitializeComponent would change which page each handler enables and selects.
    /// </summary>
    public class QueryBuilder : UserControl
    {

        #region private variables

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private QueryFilterEditor queryFilterEditor1;
        private Panel panel1;
        /// <summary>
        /// Holds two roots, Private at index 0 and Public at index 1, and the code reaches them by
        /// these indexes. The nodes added beneath them in this control are QueryNode objects.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree treeQueries;
        private KSButton btnRunQuery;
        private KSButton btnAddQuery;
        private KSButton btnDeleteQuery;
        private KSButton btnEditQuery;
        private KSLabel lblFilterConditionTitle;
        private QueryViewer queryViewer1;


        private int intContextID = 1;
        /// <summary>
        /// A value of -999 stands for no user. It hides the Private branch and is also the OwnerID
        /// that marks a public query.
        /// </summary>
        private int intUserID;
        /// <summary>
        /// allowAdd, allowDelete and allowRun gate their buttons in treeQueries_AfterSelect. A
        /// button is enabled only when both its flag and the current selection allow it.
        /// </summary>
        private bool allowAdd;
        private bool allowDelete;
        private bool allowRun;
        /// <summary>
        /// Gates Save, label editing on query nodes, the Edit button and the editor's IsEditable.
        /// It is read again each time a node is built or the query name is synchronized.
        /// </summary>
        private bool bEditable;
        private OnDemandDBClientProvider dbClientProvider;
        private OnDemandQueryRetrieverProvider queryRetrieverProvider;
        private OnDemandQueryPersisterProvider queryPersisterProvider;

        /// <summary>
        /// Null until a host sets QueryContext. While it is null the tree stays empty and the
        /// filter Run button does nothing.
        /// </summary>
        private QueryContext context;

        /// <summary>
        /// Kept so the getter returns what the setter was given. The filter editor receives the
        /// same delegate.
        /// </summary>
        private TextRetriever textRetrieverDelegate;

        private KSButton btnQueryFilterSaveAs;
        private KSButton btnQueryFitlerSave;
        private KSButton btnQueryFilterRun;

        #region private query node class

        /// <summary>
        /// Tree node that carries its Query. Label editing is turned on only when the node is
        /// created editable; IsEditable updates existing nodes.
        /// </summary>
        private class QueryNode : UltraTreeNode
        {
            private Query query;

            /// <summary>
            /// The key is the query ID as text. GetNodeByKey in SaveCurrentFilterAs relies on this
            /// when a query is overwritten.
            /// </summary>
            public QueryNode(string key, string text, Query query,bool editable)
                : base(key, text)
            {
                this.query = query;
                if (editable)
                {
                    // The constructor only turns editing on. A node built as read-only keeps the
                    // inherited LabelEdit setting until IsEditable assigns it.
                    this.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
                }
            }

            public Query Query
            {
                get { return query; }
            }
        }

        #endregion

        #region private query retriever provider class

        /// <summary>
        /// Wraps a QueryRetriever that is created on first access over the shared DbClient.
        /// </summary>
        private class OnDemandQueryRetrieverProvider
        {
            private QueryRetriever queryRetriever;
            private OnDemandDBClientProvider dbClientProvider;

            public OnDemandQueryRetrieverProvider(OnDemandDBClientProvider dbClientProvider)
            {
                this.dbClientProvider = dbClientProvider;
            }

            public QueryRetriever QueryRetriever
            {
                get
                {
                    // Built on first read, so no retriever or DbClient exists until queries are
                    // first retrieved.
                    if (null == queryRetriever)
                    {
                        queryRetriever = new QueryRetriever(dbClientProvider.DBClient);
                    }
                    return queryRetriever;
                }
            }
        }

        #endregion

        #region private query persister provider class

        /// <summary>
        /// Counterpart of the retriever provider for writes. Persist and Delete calls go through
        /// the QueryPersister it creates.
        /// </summary>
        private class OnDemandQueryPersisterProvider
        {
            private QueryPersister queryPersister;
            private OnDemandDBClientProvider dbClientProvider;

            public OnDemandQueryPersisterProvider(OnDemandDBClientProvider dbClientProvider)
            {
                this.dbClientProvider = dbClientProvider;
            }

            public QueryPersister QueryPersister
            {
                get
                {
                    // Created on first use over the same DbClient the retriever uses.
                    if (null == queryPersister)
                    {
                        queryPersister = new QueryPersister(dbClientProvider.DBClient);
                    }
                    return queryPersister;
                }
            }
        }

        #endregion

        /// <summary>
        /// Created on first use and shared, so the retriever and persister work through one
        /// DbClient.
        /// </summary>
        private class OnDemandDBClientProvider
        {
            private DbClient dbClient;

            public DbClient DBClient
            {
                get
                {
                    if (null == dbClient)
                    {
                        dbClient = new DbClient();
                    }
                    return dbClient;
                }
            }
        }

        /// <summary>
        /// The saved query that the filter editor is bound to, or null for a new query. Save, the
        /// save prompt label, the tab title and filter Run all branch on it. Delete clears it when
        /// the deleted query is this one.
        /// </summary>
        Query queryInEditMode;
        #endregion

        #region constructors

        /// <summary>
        /// The defaults give no user (-999), read-only editing, and Add, Delete and Run allowed.
        /// The flags are assigned directly, so no button is touched before InitializeComponent
        /// creates them.
        /// </summary>
        public QueryBuilder()
        {
            intUserID = -999;
            bEditable = false;
            allowAdd = true;
            allowDelete = true;
            allowRun = true;
            InitializeComponent();

            // Only wrappers are created here. No DbClient exists and nothing is fetched until
            // RefreshQueryTree or a save first needs it.
            dbClientProvider = new OnDemandDBClientProvider();
            queryRetrieverProvider = new OnDemandQueryRetrieverProvider(dbClientProvider);
            queryPersisterProvider = new OnDemandQueryPersisterProvider(dbClientProvider);

            // Indexes 0 and 1 are the Private and Public roots added in InitializeComponent, so
            // that call must come first.
            treeQueries.Nodes[0].Override.Sort = SortType.Ascending;
            treeQueries.Nodes[1].Override.Sort = SortType.Ascending;

            // Clears the dirty flag the designer sets, so a fresh control does not prompt for a
            // save.
            queryFilterEditor1.IsDirty = false;
        }

        #endregion

        #region component designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region initialize component

        /// <summary>
        /// Builds the three pages. The Query and Results pages start disabled, as do Edit, Delete
        /// and Run, so only Add is usable until a node is selected. The Private root starts hidden.
        /// This method also wires the Load, AfterSelect, AfterLabelEdit and Modified handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBuilder));
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.treeQueries = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblFilterConditionTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDeleteQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnEditQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRunQuery = new Garrario.HelpDesk.UIControls.KSButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnQueryFilterRun = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnQueryFilterSaveAs = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnQueryFitlerSave = new Garrario.HelpDesk.UIControls.KSButton();
            this.queryFilterEditor1 = new QueryFilterEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.queryViewer1 = new QueryViewer();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeQueries)).BeginInit();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.treeQueries);
            this.ultraTabPageControl1.Controls.Add(this.lblFilterConditionTitle);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(772, 447);
            // 
            // treeQueries
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.treeQueries.Appearance = appearance1;
            this.treeQueries.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.treeQueries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeQueries.HideSelection = false;
            this.treeQueries.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeQueries.Location = new System.Drawing.Point(0, 38);
            this.treeQueries.Margin = new System.Windows.Forms.Padding(10);
            this.treeQueries.Name = "treeQueries";
            this.treeQueries.NodeConnectorColor = System.Drawing.Color.DarkGray;
            ultraTreeNode1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.NoEdit;
            appearance52.Image = ((object)(resources.GetObject("appearance11.Image")));
            override1.ExpandedNodeAppearance = appearance52;
            appearance54.Image = ((object)(resources.GetObject("appearance26.Image")));
            override1.NodeAppearance = appearance54;
            override1.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            ultraTreeNode1.Override = override1;
            ultraTreeNode1.Text = "Private";
            ultraTreeNode1.Visible = false;
            ultraTreeNode2.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.NoEdit;
            appearance56.Image = ((object)(resources.GetObject("appearance16.Image")));
            override2.ExpandedNodeAppearance = appearance56;
            appearance57.Image = ((object)(resources.GetObject("appearance17.Image")));
            override2.NodeAppearance = appearance57;
            override2.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            ultraTreeNode2.Override = override2;
            ultraTreeNode2.Text = "Public";
            this.treeQueries.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode2});
            override3.AllowCopy = Infragistics.Win.DefaultableBoolean.False;
            override3.AllowCut = Infragistics.Win.DefaultableBoolean.False;
            override3.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            override3.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
            appearance53.Image = ((object)(resources.GetObject("appearance24.Image")));
            override3.NodeAppearance = appearance53;
            override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            override3.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.treeQueries.Override = override3;
            this.treeQueries.Size = new System.Drawing.Size(772, 409);
            this.treeQueries.TabIndex = 2;
            this.treeQueries.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.treeQueries.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeQueries_AfterSelect);
            this.treeQueries.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeQueries_AfterLabelEdit);
            // 
            // lblFilterConditionTitle
            // 
            this.lblFilterConditionTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblFilterConditionTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFilterConditionTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterConditionTitle.ForeColor = System.Drawing.Color.White;
            this.lblFilterConditionTitle.Location = new System.Drawing.Point(0, 24);
            this.lblFilterConditionTitle.Name = "lblFilterConditionTitle";
            this.lblFilterConditionTitle.Size = new System.Drawing.Size(772, 14);
            this.lblFilterConditionTitle.TabIndex = 4;
            this.lblFilterConditionTitle.Text = "Saved Computer Queries";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDeleteQuery);
            this.panel1.Controls.Add(this.btnEditQuery);
            this.panel1.Controls.Add(this.btnAddQuery);
            this.panel1.Controls.Add(this.btnRunQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 24);
            this.panel1.TabIndex = 1;
            // 
            // btnDeleteQuery
            // 
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance41.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteQuery.Appearance = appearance41;
            this.btnDeleteQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnDeleteQuery.Enabled = false;
            this.btnDeleteQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteQuery.HotTrackAppearance = appearance42;
            this.btnDeleteQuery.Location = new System.Drawing.Point(231, 1);
            this.btnDeleteQuery.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnDeleteQuery.Name = "btnDeleteQuery";
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeleteQuery.PressedAppearance = appearance43;
            this.btnDeleteQuery.ShowOutline = false;
            this.btnDeleteQuery.Size = new System.Drawing.Size(75, 22);
            this.btnDeleteQuery.TabIndex = 3;
            this.btnDeleteQuery.Text = "Delete";
            this.btnDeleteQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnDeleteQuery.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDeleteQuery.Click += new System.EventHandler(this.btnDeleteQuery_Click);
            // 
            // btnEditQuery
            // 
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance44.ForeColor = System.Drawing.Color.Black;
            this.btnEditQuery.Appearance = appearance44;
            this.btnEditQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnEditQuery.Enabled = false;
            this.btnEditQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEditQuery.HotTrackAppearance = appearance45;
            this.btnEditQuery.Location = new System.Drawing.Point(154, 1);
            this.btnEditQuery.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnEditQuery.Name = "btnEditQuery";
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEditQuery.PressedAppearance = appearance46;
            this.btnEditQuery.ShowOutline = false;
            this.btnEditQuery.Size = new System.Drawing.Size(75, 22);
            this.btnEditQuery.TabIndex = 2;
            this.btnEditQuery.Text = "Edit";
            this.btnEditQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnEditQuery.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnEditQuery.Click += new System.EventHandler(this.btnEditQuery_Click);
            // 
            // btnAddQuery
            // 
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance47.ForeColor = System.Drawing.Color.Black;
            this.btnAddQuery.Appearance = appearance47;
            this.btnAddQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnAddQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddQuery.HotTrackAppearance = appearance48;
            this.btnAddQuery.Location = new System.Drawing.Point(0, 1);
            this.btnAddQuery.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnAddQuery.Name = "btnAddQuery";
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance49.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddQuery.PressedAppearance = appearance49;
            this.btnAddQuery.ShowOutline = false;
            this.btnAddQuery.Size = new System.Drawing.Size(75, 22);
            this.btnAddQuery.TabIndex = 1;
            this.btnAddQuery.Text = "Add";
            this.btnAddQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnAddQuery.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnAddQuery.Click += new System.EventHandler(this.btnAddQuery_Click);
            // 
            // btnRunQuery
            // 
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance50.ForeColor = System.Drawing.Color.Black;
            this.btnRunQuery.Appearance = appearance50;
            this.btnRunQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnRunQuery.Enabled = false;
            this.btnRunQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance51.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRunQuery.HotTrackAppearance = appearance51;
            this.btnRunQuery.Location = new System.Drawing.Point(77, 1);
            this.btnRunQuery.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnRunQuery.Name = "btnRunQuery";
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnRunQuery.PressedAppearance = appearance59;
            this.btnRunQuery.ShowOutline = false;
            this.btnRunQuery.Size = new System.Drawing.Size(75, 22);
            this.btnRunQuery.TabIndex = 0;
            this.btnRunQuery.Text = "Run";
            this.btnRunQuery.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnRunQuery.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.btnQueryFilterRun);
            this.ultraTabPageControl2.Controls.Add(this.btnQueryFilterSaveAs);
            this.ultraTabPageControl2.Controls.Add(this.btnQueryFitlerSave);
            this.ultraTabPageControl2.Controls.Add(this.queryFilterEditor1);
            this.ultraTabPageControl2.Enabled = false;
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(772, 447);
            // 
            // btnQueryFilterRun
            // 
            this.btnQueryFilterRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance60.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance60.ForeColor = System.Drawing.Color.Black;
            this.btnQueryFilterRun.Appearance = appearance60;
            this.btnQueryFilterRun.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnQueryFilterRun.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance61.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnQueryFilterRun.HotTrackAppearance = appearance61;
            this.btnQueryFilterRun.Location = new System.Drawing.Point(543, 1);
            this.btnQueryFilterRun.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnQueryFilterRun.Name = "btnQueryFilterRun";
            appearance62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance62.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnQueryFilterRun.PressedAppearance = appearance62;
            this.btnQueryFilterRun.ShowOutline = false;
            this.btnQueryFilterRun.Size = new System.Drawing.Size(75, 22);
            this.btnQueryFilterRun.TabIndex = 10;
            this.btnQueryFilterRun.Text = "Run";
            this.btnQueryFilterRun.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnQueryFilterRun.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnQueryFilterRun.Click += new System.EventHandler(this.btnQueryFilterRun_Click);
            // 
            // btnQueryFilterSaveAs
            // 
            this.btnQueryFilterSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance63.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance63.ForeColor = System.Drawing.Color.Black;
            this.btnQueryFilterSaveAs.Appearance = appearance63;
            this.btnQueryFilterSaveAs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnQueryFilterSaveAs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance64.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnQueryFilterSaveAs.HotTrackAppearance = appearance64;
            this.btnQueryFilterSaveAs.Location = new System.Drawing.Point(697, 1);
            this.btnQueryFilterSaveAs.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnQueryFilterSaveAs.Name = "btnQueryFilterSaveAs";
            appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance58.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnQueryFilterSaveAs.PressedAppearance = appearance58;
            this.btnQueryFilterSaveAs.ShowOutline = false;
            this.btnQueryFilterSaveAs.Size = new System.Drawing.Size(75, 22);
            this.btnQueryFilterSaveAs.TabIndex = 3;
            this.btnQueryFilterSaveAs.Text = "Save As";
            this.btnQueryFilterSaveAs.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnQueryFilterSaveAs.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnQueryFilterSaveAs.Click += new System.EventHandler(this.btnQueryFilterSaveAs_Click);
            // 
            // btnQueryFitlerSave
            // 
            this.btnQueryFitlerSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnQueryFitlerSave.Appearance = appearance3;
            this.btnQueryFitlerSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnQueryFitlerSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnQueryFitlerSave.HotTrackAppearance = appearance2;
            this.btnQueryFitlerSave.Location = new System.Drawing.Point(620, 1);
            this.btnQueryFitlerSave.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnQueryFitlerSave.Name = "btnQueryFitlerSave";
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnQueryFitlerSave.PressedAppearance = appearance4;
            this.btnQueryFitlerSave.ShowOutline = false;
            this.btnQueryFitlerSave.Size = new System.Drawing.Size(75, 22);
            this.btnQueryFitlerSave.TabIndex = 2;
            this.btnQueryFitlerSave.Text = "Save";
            this.btnQueryFitlerSave.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnQueryFitlerSave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnQueryFitlerSave.Click += new System.EventHandler(this.btnQueryFilterSave_Click);
            // 
            // queryFilterEditor1
            // 
            this.queryFilterEditor1.AvailableFields = new Column[0];
            this.queryFilterEditor1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.queryFilterEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryFilterEditor1.ForeColor = System.Drawing.Color.Black;
            this.queryFilterEditor1.IsDirty = true;
            this.queryFilterEditor1.IsEditable = true;
            this.queryFilterEditor1.IsInEditMode = false;
            this.queryFilterEditor1.Location = new System.Drawing.Point(0, 0);
            this.queryFilterEditor1.Margin = new System.Windows.Forms.Padding(10);
            this.queryFilterEditor1.MinimumSize = new System.Drawing.Size(742, 0);
            this.queryFilterEditor1.Name = "queryFilterEditor1";
            this.queryFilterEditor1.QueryName = "";
            this.queryFilterEditor1.ReferenceEditorProvider = null;
            this.queryFilterEditor1.Size = new System.Drawing.Size(772, 447);
            this.queryFilterEditor1.StringEditorProvider = null;
            this.queryFilterEditor1.TabIndex = 0;
            this.queryFilterEditor1.TextRetriever = null;
            this.queryFilterEditor1.Modified += new System.EventHandler(this.queryFilterEditor1_Modified);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.queryViewer1);
            this.ultraTabPageControl3.Enabled = false;
            this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(772, 447);
            // 
            // queryViewer1
            // 
            this.queryViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.queryViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryViewer1.ForeColor = System.Drawing.Color.Black;
            this.queryViewer1.Location = new System.Drawing.Point(0, 0);
            this.queryViewer1.Name = "queryViewer1";
            this.queryViewer1.Size = new System.Drawing.Size(772, 447);
            this.queryViewer1.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(776, 470);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.Key = "tabMenu";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Menu";
            appearance55.TextHAlignAsString = "Left";
            ultraTab2.Appearance = appearance55;
            ultraTab2.FixedWidth = 150;
            ultraTab2.Key = "tabQuery";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Query: (None Selected)";
            ultraTab3.Key = "tabResults";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Results";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(772, 447);
            // 
            // QueryBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "QueryBuilder";
            this.Size = new System.Drawing.Size(776, 470);
            this.Load += new System.EventHandler(this.QueryBuilder_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeQueries)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region properties

        /// <summary>
        /// Sets both Add and Save As directly, without regard to the current selection or
        /// IsEditable. Add is recomputed on the next tree selection, and Save As on the next
        /// IsEditable set.
        /// </summary>
        public bool AllowAdd
        {
            get { return this.allowAdd; }
            set
            {
                this.allowAdd = value;
                this.btnAddQuery.Enabled = value;
                this.btnQueryFilterSaveAs.Enabled = value;
            }
        }

        /// <summary>
        /// The getter reports the Delete button's current Enabled state, not the stored flag, so
        /// its value also follows the tree selection.
        /// </summary>
        public bool AllowDelete
        {
            get { return this.btnDeleteQuery.Enabled; }
            set
            {
                this.allowDelete = value;
                this.btnDeleteQuery.Enabled = value;
            }
        }

        /// <summary>
        /// Covers both run paths: a saved query from the Menu tab and the working condition from
        /// the Query tab.
        /// </summary>
        public bool AllowRun
        {
            get { return this.allowRun; }
            set
            {
                this.allowRun = value;
                this.btnRunQuery.Enabled = value;
                this.btnQueryFilterRun.Enabled = value;
            }
        }

        public  bool IsEditable
        {
            get { return this.bEditable; }
            set
            {
                bEditable = value;

                Infragistics.Win.DefaultableBoolean editable =
                    Infragistics.Win.DefaultableBoolean.False;

                if (bEditable)
                {
                    editable = Infragistics.Win.DefaultableBoolean.True;
                }

                // Every child of a root is a QueryNode. Nodes built later read bEditable, so old
                // and new nodes stay in step.
                foreach (UltraTreeNode node in this.treeQueries.Nodes)
                {
                    foreach (QueryNode qnode in node.Nodes)
                    {
                        qnode.Override.LabelEdit = editable;
                    }
                }

                // Save is enabled here whatever the dirty state is. ChangeUI_SynchronizeQueryName
                // narrows it again on the next edit or load.
                this.btnQueryFitlerSave.Enabled = value;
                // Save As also requires AllowAdd.
                this.btnQueryFilterSaveAs.Enabled = 
                    (false == allowAdd ? false : value);
            }
        }

        /// <summary>
        /// The editor's field list comes from the context's stock view. A null context gives an
        /// empty field list and an empty tree.
        /// </summary>
        public QueryContext QueryContext
        {
            get { return this.context; }
            set 
            {
                this.context = value;
                // Dropping the edit target keeps RefreshQueryTree from reselecting a query of the
                // previous context.
                this.queryInEditMode = null;
                if (null != context)
                {
                    queryFilterEditor1.AvailableFields = context.StockView.Columns.ToArray();
                }
                else
                {
                    queryFilterEditor1.AvailableFields = new Column[0];
                }
                RefreshQueryTree();
            }
        }

        

        /// <summary>
        /// Pass-through: the filter editor holds the provider, and this control keeps no copy.
        /// </summary>
        public ReferenceOperationValueEditorControlProvider ReferenceEditorProvider
        {
            get { return queryFilterEditor1.ReferenceEditorProvider; }
            set { queryFilterEditor1.ReferenceEditorProvider = value; }
        }

        /// <summary>
        /// Pass-through to the filter editor, like ReferenceEditorProvider.
        /// </summary>
        public StringOperationValueEditorControlProvider StringEditorProvider
        {
            get { return queryFilterEditor1.StringEditorProvider; }
            set { queryFilterEditor1.StringEditorProvider = value; }
        }

        public TextRetriever TextRetriever
        {
            get 
            {
                return textRetrieverDelegate;
            }
            set 
            {
                queryFilterEditor1.TextRetriever = value;
                textRetrieverDelegate = value;
            }
        }

        /// <summary>
        /// The attribute matches the -999 that the constructor assigns, the value meaning no user.
        /// </summary>
        [DefaultValue(-999)]
        public int UserID
        {
            get { return intUserID; }
            set
            {
                intUserID = value;
                // Rebuilds the tree so Private visibility and the private queries follow the new
                // user.
                RefreshQueryTree();
            }
        }

        #endregion

        #region public events

        /// <summary>
        /// Handlers are added to and removed from the viewer's event directly.
        /// </summary>
        public event EventHandler<EntityEventArgs> ViewRequested
        {
            add
            {
                queryViewer1.ViewRequested += value;
            }
            remove
            {
                queryViewer1.ViewRequested -= value;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Does nothing unless the editor is dirty. Otherwise it shows a Save As or Save prompt.
        /// Hosts can call it before closing or switching away, and Add, Edit and tree selection
        /// call it before replacing the editor's content.
        /// </summary>
        public void PromptForPendingSaveActions()
        {
            if (queryFilterEditor1.IsDirty)
            {
                // With no saved query to write to, pending changes can only go through Save As.
                if (null == queryInEditMode)
                {
                    SaveCurrentFilterAs("There are unsaved changes to a new query.");
                }
                else
                {
                    // prompt to save changes
                    SavePrompt savePrompt = new SavePrompt();

                    // Public or private is decided by OwnerID -999, as in the tab title.
                    string queryLabel =
                        (-999 == queryInEditMode.OwnerID ?
                        "public" : "private") + " - " + queryInEditMode.Name;
                    savePrompt.QueryLabel = queryLabel;

                    savePrompt.Dock = DockStyle.Fill;

                    // A new dialog is built for each prompt. The two handlers attached below are
                    // detached in form_FormClosed.
                    Form form = new Form();
                    form.BackColor = System.Drawing.Color.WhiteSmoke;
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.Text = "Save Changes";
                    form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    form.ClientSize = new System.Drawing.Size(400, 100);
                    form.Controls.Add(savePrompt);
                    // Enter clicks the prompt's accept button, which runs AcceptButton_Click and
                    // closes the dialog with OK.
                    form.AcceptButton = savePrompt.AcceptButton;
                    form.CancelButton = savePrompt.CancelButton;
                    savePrompt.AcceptButton.Click += AcceptButton_Click;
                    form.FormClosed += form_FormClosed;

                    // Dirty is cleared only when the user confirms and the save succeeds. Cancel
                    // leaves the changes pending.
                    if
                    (
                        DialogResult.OK == form.ShowDialog(this) &&
                        SaveCurrentFilter()
                    )
                    {
                        queryFilterEditor1.IsDirty = false;
                    }
                }
            }
        }

        /// <summary>
        /// Clears both branches and refills them from RetrieveQueries(context.ID), so each refresh
        /// reads from storage. Example: with UserID 7 and owners -999, 7 and 12, the first query
        /// goes under Public, the second under Private, and the third is skipped.
        /// </summary>
        public void RefreshQueryTree()
        {
            // A UserID of -999 hides the Private branch. The same value marks public ownership, so
            // such a user sees only public queries.
            if (-999 == intUserID)
            {
                this.treeQueries.Nodes[0].Visible = false;
            }
            else
            {
                this.treeQueries.Nodes[0].Visible = true;
            }

            // The nodes are rebuilt from fresh Query objects, so the query being edited is found
            // again by ID, not by reference.
            Query queryReselect = queryInEditMode;
            // Both branches are cleared even when the context is null, so clearing the context
            // empties the tree.
            treeQueries.Nodes[0].Nodes.Clear();
            treeQueries.Nodes[1].Nodes.Clear();
            if (null != context)
            {
                List<Query> queries = queryRetrieverProvider.QueryRetriever.RetrieveQueries(context.ID);
                foreach (Query query in queries)
                {
                    QueryNode node = null;
                    // OwnerID -999 marks a public query. A query owned by anyone other than the
                    // current user takes neither branch, so other users' private queries never
                    // appear.
                    if (-999 == query.OwnerID)
                    {
                        int queryID = query.ID;
                        // The node key is the query ID as text. The overwrite path in
                        // SaveCurrentFilterAs looks nodes up by this key.
                        node = new QueryNode(queryID.ToString(), query.Name,query,bEditable);
                        this.treeQueries.Nodes[1].Nodes.Add(node);
                    }
                    else if (intUserID == query.OwnerID)
                    {
                        node = new QueryNode(query.ID.ToString(), query.Name, query,bEditable);
                        this.treeQueries.Nodes[0].Nodes.Add(node);
                    }

                    // The reselect applies only to a query that was placed in a branch, so a node
                    // that was skipped is never selected.
                    if
                    (
                        null != queryReselect &&
                        null != node &&
                        query.ID == queryReselect.ID
                    )
                    {
                        queryReselect = query;
                        node.Selected = true;
                    }
                }
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// The sender is the prompt's accept button. FindForm walks up to the dialog that
        /// PromptForPendingSaveActions or SaveCurrentFilterAs built.
        /// </summary>
        private void AcceptButton_Click(object sender, EventArgs e)
        {
            // Callers test for OK after ShowDialog returns, so the accept button must close with
            // that result.
            Form form = ((Control)sender).FindForm();
            form.DialogResult = DialogResult.OK;
            form.Close();
        }

        /// <summary>
        /// Starts a new query: the editor is loaded with a null condition and unbound from any
        /// saved query.
        /// </summary>
        private void btnAddQuery_Click(object sender, EventArgs e)
        {
            // Pending changes are offered for saving before the editor is cleared.
            PromptForPendingSaveActions();

            this.queryFilterEditor1.QueryName = "New Query";
            this.queryFilterEditor1.LoadQueryCondition(null);
            // A null edit target marks a new query. ChangeUI_SynchronizeQueryName then replaces
            // the name set above with "(New Query)".
            this.queryInEditMode = null;

            ChangeUI_SynchronizeQueryName();
            // The Query tab is enabled before it is activated, because a disabled tab cannot be
            // selected. AfterSelect disabled it.
            this.ultraTabControl1.Tabs[1].Enabled = true;
            this.ultraTabControl1.Tabs[1].Active = true;
            this.ultraTabControl1.Tabs[1].Selected = true;
        }

        #endregion

        /// <summary>
        /// Deletes at once, with no confirmation. SelectionType is Single, so only the first
        /// selected node is examined.
        /// </summary>
        private void btnDeleteQuery_Click(object sender, EventArgs e)
        {
            if (0 < treeQueries.SelectedNodes.Count)
            {
                UltraTreeNode node = treeQueries.SelectedNodes[0];
                // The exact type check skips the Private and Public roots, which are plain
                // UltraTreeNode objects.
                if (typeof(QueryNode) == node.GetType())
                {
                    QueryNode queryNode = (QueryNode)node;
                    // The query is deleted from storage first, then removed from the tree.
                    queryPersisterProvider.QueryPersister.Delete(queryNode.Query);
                    
                    queryNode.Parent.Nodes.Remove(queryNode);
                    // Clearing the edit target keeps a later Save from persisting the query that
                    // was just deleted.
                    if (object.ReferenceEquals(queryNode.Query,queryInEditMode))
                    {
                        queryInEditMode = null;
                    }
                }
            }
        }

        /// <summary>
        /// The prompt runs first, so pending edits are saved against the old queryInEditMode before
        /// it is replaced.
        /// </summary>
        private void btnEditQuery_Click(object sender, EventArgs e)
        {
            PromptForPendingSaveActions();
            if (0 < treeQueries.SelectedNodes.Count)
            {
                UltraTreeNode node = treeQueries.SelectedNodes[0];
                if (typeof(QueryNode) == node.GetType())
                {
                    QueryNode queryNode = (QueryNode)node;
                    queryInEditMode = queryNode.Query;
                    IExpression queryWhere = null;
                    if (null != queryNode.Query.Where)
                    {
                        queryWhere = queryNode.Query.Where;
                    }
                    queryFilterEditor1.QueryName = queryNode.Query.Name;
                    // The Query tab is enabled and selected before the condition is loaded.
                    // ChangeUI_SynchronizeQueryName runs last, so the title reflects the loaded
                    // state.
                    this.ultraTabControl1.Tabs[1].Enabled = true;
                    this.ultraTabControl1.ActiveTab = this.ultraTabControl1.Tabs[1];
                    this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[1];
                    queryFilterEditor1.LoadQueryCondition(queryWhere);
                    ChangeUI_SynchronizeQueryName();
                }
            }
        }

        /// <summary>
        /// Runs the query as stored, not the editor's working condition. The viewer gets the
        /// control's context alongside the query.
        /// </summary>
        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            if (0 < treeQueries.SelectedNodes.Count)
            {
                UltraTreeNode node = treeQueries.SelectedNodes[0];

                if (typeof(QueryNode) == node.GetType())
                {
                    QueryNode queryNode = (QueryNode)node;
                    this.ultraTabControl1.Tabs[2].Enabled = true;
                    queryViewer1.LoadQuery(context,queryNode.Query);
                    this.ultraTabControl1.ActiveTab = this.ultraTabControl1.Tabs[2];
                    this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[2];
                    queryViewer1.Focus();
                }
            }
        }

        private void btnQueryFilterRun_Click(object sender, EventArgs e)
        {
            if (null != context)
            {
                List<Column> fields = context.StockView.Columns;
                QueryContext queryContext = context;
                // A saved query keeps its own columns and context, while a new one uses the stock
                // view. The condition comes from the editor, so unsaved edits run without being
                // saved.
                if (null != queryInEditMode)
                {
                    fields = queryInEditMode.Select;
                    queryContext = queryInEditMode.Context;
                }
                // Example: while a saved query with columns A and B is being edited, the run uses
                // A and B with the editor's current condition. With no saved query, it uses all
                // columns of the stock view.
                Query query = new Query(fields, queryContext, GetWorkingQueryExpression());
                this.ultraTabControl1.Tabs[2].Enabled = true;
                queryViewer1.LoadQuery(context,query);
                this.ultraTabControl1.ActiveTab = this.ultraTabControl1.Tabs[2];
                this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[2];
                queryViewer1.Focus();
            }
        }

        private void btnQueryFilterSave_Click(object sender, EventArgs e)
        {
            // The return value is ignored here. SaveCurrentFilter itself updates the dirty flag
            // and the title.
            SaveCurrentFilter();
        }

        private void btnQueryFilterSaveAs_Click(object sender, EventArgs e)
        {
            SaveCurrentFilterAs();
        }

        /// <summary>
        /// Recomputes the Query tab title, the Save button, and the editor's label and editability
        /// from queryInEditMode, IsDirty and bEditable. It is called after loads, saves and each
        /// Modified event.
        /// </summary>
        private void ChangeUI_SynchronizeQueryName()
        {
            string queryName = "(New Query)";
            if (null != queryInEditMode)
            {
                queryName =
                    (-999 == queryInEditMode.OwnerID ?
                    "public" :
                    "private") +
                    " - " + queryInEditMode.Name;
            }

            bool saveButtonEnabled = false;
            // A new query has no edit target, so it can only be saved through Save As and Save
            // stays disabled. Example: public query "Stock" with edits gives the tab text "Query:
            // public - Stock*".
            if (queryFilterEditor1.IsDirty)
            {
                queryName += "*";
                if(null != queryInEditMode)
                {
                    saveButtonEnabled = true;
                }
            }

            // Example: a dirty new query gets "(New Query)*" with Save disabled. A dirty saved
            // query gets Save enabled only if IsEditable is true.
            this.btnQueryFitlerSave.Enabled = 
                saveButtonEnabled && this.bEditable;
            this.ultraTabControl1.Tabs[1].Text = "Query: " + queryName;
            // The editor shows the same decorated label as the tab, including the * marker.
            queryFilterEditor1.QueryName = queryName;
            // The IsEditable setter does not reach the editor itself, so a change shows in the
            // editor only on the next synchronization.
            queryFilterEditor1.IsEditable = bEditable;
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching both handlers lets the prompt's accept button drop its reference to this
            // control once the dialog closes.
            Form form = (Form)sender;
            form.FormClosed -= form_FormClosed;
            if (null != form.AcceptButton)
            {
                ((KSButton)form.AcceptButton).Click -= AcceptButton_Click;
            }
        }

        /// <summary>
        /// Each call builds a new condition from the editor's current state. Run, Save and Save As
        /// each read it at the moment they use it.
        /// </summary>
        private IExpression GetWorkingQueryExpression()
        {
            return queryFilterEditor1.CreateQueryCondition();
        }

        private void QueryBuilder_Load(object sender, EventArgs e)
        {
            // Private is visible only when a user is set; otherwise Public becomes the initial
            // selection.
            if (this.treeQueries.Nodes[0].Visible)
            {
                this.treeQueries.Nodes[0].Selected = true;
            }
            else
            {
                this.treeQueries.Nodes[1].Selected = true;
            }
        }

        /// <summary>
        /// Runs on each change reported by the filter editor, so the "*" marker and the Save button
        /// keep pace with edits.
        /// </summary>
        private void queryFilterEditor1_Modified(object sender, EventArgs e)
        {
            ChangeUI_SynchronizeQueryName();
        }

        /// <summary>
        /// Writes the editor's condition into the query in edit mode and persists it. With no such
        /// query, or no context, it falls back to Save As. It returns true only if something was
        /// persisted.
        /// </summary>
        private bool SaveCurrentFilter()
        {
            bool previouslySaved = false;

            if (null != context && null != queryInEditMode)
            {
                IExpression condition = GetWorkingQueryExpression();
                queryInEditMode.Where = condition;
                // Where is assigned before Persist, so the stored query matches the editor at the
                // moment of saving.
                queryInEditMode.Persist(queryPersisterProvider.QueryPersister);
                previouslySaved = true;
            }

            if (!previouslySaved)
            {
                previouslySaved = SaveCurrentFilterAs();
            }

            // Dirty stays true when the user cancels Save As, so the prompt comes back on the next
            // navigation.
            queryFilterEditor1.IsDirty = !previouslySaved;
            ChangeUI_SynchronizeQueryName();
            return previouslySaved;
        }

        private bool SaveCurrentFilterAs()
        {
            return SaveCurrentFilterAs(string.Empty);
        }

        /// <summary>
        /// Shows a Save As dialog that lists the queries in the tree for overwrite. It returns true
        /// only when the user confirms and the new or overwrite path runs. A cancelled dialog
        /// returns false and changes nothing.
        /// </summary>
        private bool SaveCurrentFilterAs(string prompt)
        {
            bool saved = false;
            SaveAsPrompt savePrompt = new SaveAsPrompt(prompt);

            savePrompt.Dock = DockStyle.Fill;

            // Every child of a root is a QueryNode, so the typed foreach does not throw. When
            // UserID is -999, the Private branch has no children and offers none.
            foreach (UltraTreeNode node in this.treeQueries.Nodes)
            {
                foreach (QueryNode qnode in node.Nodes)
                {
                    // Every saved query is offered for overwrite. The flag is true for children of
                    // the Public branch, which is at index 1.
                    savePrompt.AddQueryForOverwriteSelection(qnode.Query.ID, qnode.Text, (1 == node.Index));
                }
            }

            Form form = new Form();
            form.Padding = new Padding(5,5,5,5);
            form.BackColor = System.Drawing.Color.WhiteSmoke;
            form.Text = "Save as";
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.ClientSize = new System.Drawing.Size(400, 400);
            form.Controls.Add(savePrompt);
            form.AcceptButton = savePrompt.AcceptButton;
            form.CancelButton = savePrompt.CancelButton;
            savePrompt.AcceptButton.Click += AcceptButton_Click;
            form.FormClosed += form_FormClosed;
            form.StartPosition = FormStartPosition.CenterParent;

            // Any result other than OK, including closing with Escape or the window button, skips
            // both save paths.
            if (DialogResult.OK == form.ShowDialog(this))
            {
                if (SaveType.SaveNew == savePrompt.SaveType)
                {
                    // A private query is owned by the current user and a public one by -999. The
                    // owner decides which branch receives the node below.
                    Query newQuery = new Query(context.StockView.Columns, context, GetWorkingQueryExpression());

                    //Private Select
                    newQuery.OwnerID = savePrompt.IsNewPrivateQuery ? intUserID : -999;

                    newQuery.Name = savePrompt.NewQueryName;
                    newQuery.Persist(queryPersisterProvider.QueryPersister);
                    // The ID is read only after Persist. It becomes the node key that overwrite
                    // lookups depend on.
                    int queryID = newQuery.ID;
                    QueryNode qnode = new QueryNode
                    (
                        queryID.ToString(),
                        newQuery.Name,
                        newQuery,
                        bEditable
                    );
                    // Placement follows the stored owner, not the dialog choice. Example: choosing
                    // private while UserID is -999 gives owner -999, so the query lands under
                    // Public.
                    if (-999 == newQuery.OwnerID)
                    {
                        treeQueries.Nodes[1].Nodes.Add(qnode);
                    }
                    else
                    {
                        treeQueries.Nodes[0].Nodes.Add(qnode);
                    }
                    // The dirty flag is cleared and the edit target set before synchronizing, so
                    // the title shows the new name without "*" and Save follows bEditable.
                    queryFilterEditor1.IsDirty = false;
                    queryInEditMode = newQuery;
                    ChangeUI_SynchronizeQueryName();
                    saved = true;
                }
                else if (SaveType.Overwrite == savePrompt.SaveType)
                {
                    // This works only because node keys are the query ID as text, as set wherever
                    // nodes are built.
                    QueryNode qnode = (QueryNode)treeQueries.GetNodeByKey(savePrompt.OverwriteQueryID.ToString());
                    // Overwrite replaces only the condition, leaving the target's name, owner and
                    // columns as they were. The target then becomes the query in edit mode.
                    qnode.Query.Where = GetWorkingQueryExpression();
                    // The tree is not rebuilt. The node keeps its label and position, and only its
                    // Query's condition changes.
                    qnode.Query.Persist(queryPersisterProvider.QueryPersister);
                    queryFilterEditor1.IsDirty = false;
                    queryInEditMode = qnode.Query;
                    ChangeUI_SynchronizeQueryName();
                    saved = true;
                }
            }

            return saved;
        }

        private void treeQueries_AfterLabelEdit(object sender, NodeEventArgs e)
        {
            // The cast holds because only QueryNode turns label editing on. The new name is
            // persisted at once.
            QueryNode queryNode = (QueryNode)e.TreeNode;
            // The node's edited text becomes the query name, and Persist writes the whole query.
            queryNode.Query.Name = queryNode.Text;
            queryNode.Query.Persist(queryPersisterProvider.QueryPersister);
            queryNode.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
        }

        private void treeQueries_AfterSelect(object sender, SelectEventArgs e)
        {
            // Each flag starts false and is raised only by the node type selected. The Allow flags
            // and bEditable then cap them below.
            bool allowNewQuery = false;
            bool allowEditQuery = false;
            bool allowDeleteQuery = false;
            bool allowRunQuery = false;

            // An empty selection leaves every button disabled.
            if (0 < e.NewSelections.Count)
            {
                // Pending edits are offered for saving before the selection moves on.
                PromptForPendingSaveActions();

                UltraTreeNode node = e.NewSelections[0];
                // A root node allows only Add, while a query node allows Add, Edit, Delete and
                // Run. Each is further gated by its Allow flag, and Edit by IsEditable.
                if (null == node.Parent)
                {
                    allowNewQuery = true;
                }
                else if (typeof(QueryNode) == node.GetType())
                {
                    allowDeleteQuery = true;

                    allowEditQuery = true;

                    allowRunQuery = true;

                    allowNewQuery = true;
                }
            }

            // Example: with allowDelete true and a root selected, allowDeleteQuery stays false and
            // Delete is disabled. With allowDelete false, even a query node leaves Delete
            // disabled.
            this.btnAddQuery.Enabled = (false == allowAdd ? false : allowNewQuery);
            this.btnDeleteQuery.Enabled = (false == allowDelete ? false : allowDeleteQuery);
            this.btnEditQuery.Enabled = (false == bEditable ? false : allowEditQuery);
            this.btnRunQuery.Enabled = (false == allowRun ? false : allowRunQuery);

            // Any selection change disables the editor and results tabs. Edit or Run must be
            // pressed again to reopen them.
            this.ultraTabControl1.Tabs[1].Enabled = false;
            this.ultraTabControl1.Tabs[2].Enabled = false;
        }
    }

    #endregion

}
