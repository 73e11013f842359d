/*
 * Shows saved queries in a tree under a Public and a Private root and reports the user's pick back
 * to the caller. OnLoad uses queryType to choose the tree: 0 builds issue queries grouped by
 * category from QueryCategory and SavedQuery, and 1 builds workstation queries from
 * QueryRetriever, wrapping each in a QueryNode. On Select, an issue query turns into SQL stored in
 * MainReport.QueryCombo. A workstation query is run and its asset ids fill IDList. QueryTitle
 * takes the node text, DialogResult becomes OK and the form closes, so callers should read IDList
 * and QueryTitle after closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.QueryModel;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Dialog form whose outcome is DialogResult plus the IDList and QueryTitle accessors.
    /// </summary>
    public class QueryManager : MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// 0 selects issue queries and 1 selects workstation queries; any other value builds no
        /// tree and Select does nothing but close with OK.
        /// </summary>
        private int queryType;
        private string queryTitle;
        /// <summary>
        /// Filled only by a workstation Select, and cleared before each fill, so it holds the ids
        /// from the latest pick.
        /// </summary>
        private List<int> idList;
        /// <summary>
        /// One client serves both QueryRetriever when the tree is built and the query run on
        /// Select.
        /// </summary>
        private DbClient objDbClient;
        private UltraTree ultTreeQueries;
        private UltraTreeNode PrivateCatNode;
        /// <summary>
        /// Category node fields hold the last category added by the build loops.
        /// </summary>
        private UltraTreeNode PublicRootNode;
        private UltraTreeNode PublicCatNode;
        private UltraTreeNode PrivateRootNode;
        private KSButton btnSelect;
        private KSButton btnCancel;
        private KSLabel lblQueryManager;
        private System.ComponentModel.IContainer components;
        private ImageList QueryImageList;

        #region Constructors
        public QueryManager(int QueryType)
        {
            InitializeComponent();
            this.queryType = QueryType;
            idList = new List<int>();
            objDbClient = new DbClient();
        }
        #endregion

        #region Public Accessors
        public List<int> IDList
        {
            get { return idList; }
        }
        public String QueryTitle
        {
            get { return queryTitle; }
        }
        #endregion

        #region Methods

        public override void CancelForm()
        {
            base.CancelForm();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Load Text From Resource Files
            this.LoadTextFromResourceFiles();

            // The issue tree leaves btnSelect enabled and has no AfterSelect handler, so any node,
            // including a root or category, can be chosen.
            if (queryType == 0) //Issue Query
            {
                this.BuildIssueQueryTree();
            }
            else if (1 == queryType) //Workstation Query
            {
                this.BuildComputerQueryTree();
                // Hooked here rather than in the designer so only workstation mode gates btnSelect
                // by selection.
                ultTreeQueries.AfterSelect += new AfterNodeSelectEventHandler(ultTreeQueries_AfterSelect);
            }

            // Starts with no result; btnSelect sets OK and btnCancel sets Cancel.
            this.DialogResult = DialogResult.None;
        }

        private void BuildComputerQueryTree()
        {
            // The order of adding matters: the loop below reaches Public as Nodes[0] and Private
            // as Nodes[1].
            ultTreeQueries.Nodes.Add("PublicRoot", "Public");
            ultTreeQueries.Nodes.Add("PrivateRoot", "Private");
            QueryRetriever retriever = new QueryRetriever(this.objDbClient);
            List<Garrario.HelpDeskBus.QueryModel.Query> queries = retriever.RetrieveWorkstationQueries();

            foreach (Garrario.HelpDeskBus.QueryModel.Query query in queries)
            {
                // OwnerID -999 matches the id used for public categories in the issue tree;
                // queries owned by other users are skipped entirely.
                if (-999 == query.OwnerID)
                {
                    // The node keeps the Query object itself so btnSelect can rewrite and run it
                    // without a reload.
                    ultTreeQueries.Nodes[0].Nodes.Add(new QueryNode(query.ID.ToString(), query.Name, query));
                }
                else if (Login.gintUserID == query.OwnerID)
                {
                    ultTreeQueries.Nodes[1].Nodes.Add(new QueryNode(query.ID.ToString(), query.Name, query));
                }
            }

            // Children sort by text; image 0 marks root folders and image 1 marks query leaves.
            ultTreeQueries.Nodes[0].Override.Sort = SortType.Ascending;
            ultTreeQueries.Nodes[0].Override.NodeAppearance.Image = QueryImageList.Images[0];
            ultTreeQueries.Nodes[0].Nodes.Override.NodeAppearance.Image = QueryImageList.Images[1];
            ultTreeQueries.Nodes[1].Override.Sort = SortType.Ascending;
            ultTreeQueries.Nodes[1].Override.NodeAppearance.Image = QueryImageList.Images[0];
            ultTreeQueries.Nodes[1].Nodes.Override.NodeAppearance.Image = QueryImageList.Images[1];
            ultTreeQueries.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[0];
            // Stays disabled until AfterSelect sees exactly one QueryNode selected.
            btnSelect.Enabled = false;
        }

        private void BuildIssueQueryTree() //Issue Query
        {
            try
            {
                // Clearing first keeps a rebuild from duplicating the roots.
                ultTreeQueries.Nodes.Clear();
                QueryCategory[] PublicCategories;
                PublicCategories = QueryCategory.GetCategoriesForUserId(-999);
                PublicRootNode = ultTreeQueries.Nodes.Add("PublicRoot", "Public");

                SavedQuery[] PublicQueries;
                foreach (QueryCategory objCategory in PublicCategories)
                {
                    PublicRootNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[0];
                    PublicRootNode.Nodes.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[0];
                    // The "cat:<id>" key is looked up again by key inside the query loop, so it
                    // must match there.
                    PublicCatNode = PublicRootNode.Nodes.Add("cat:" + objCategory.Id.ToString(), objCategory.Description);
                    PublicCatNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[1];

                    PublicQueries = SavedQuery.GetQueriesForCategory(-999, objCategory.Id.ToString());
                    foreach (SavedQuery objQuery in PublicQueries)
                    {
                        // Key format "node:<categoryId>:<queryId>" is parsed by btnSelect_Click,
                        // which tests for "node" and takes the text after the last colon.
                        PublicCatNode.Nodes.Add("node:" + objCategory.Id.ToString() + ":" + objQuery.QueryId.ToString(),
                                                objQuery.QueryTitle);

                        // Reaches the category node just added, by key, and sets the expanded
                        // image of its query children; it runs once per query with the same value.
                        ultTreeQueries.Nodes["PublicRoot"].Nodes["cat:" + objCategory.Id.ToString()].Nodes.Override.
                            ExpandedNodeAppearance.Image = QueryImageList.Images[1];
                    }
                }
                QueryCategory[] PrivateCategories;
                // Private categories and queries come from the logged-in user's id instead of
                // -999.
                PrivateCategories = QueryCategory.GetCategoriesForUserId(Login.gintUserID);
                PrivateRootNode = ultTreeQueries.Nodes.Add("PrivateRoot", "Private");

                SavedQuery[] PrivateQueries;
                foreach (QueryCategory objCategory in PrivateCategories)
                {
                    PrivateRootNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[0];
                    PrivateRootNode.Nodes.Override.ExpandedNodeAppearance.Image = QueryImageList.Images[0];
                    PrivateCatNode = PrivateRootNode.Nodes.Add("cat:" + objCategory.Id.ToString(), objCategory.Description);
                    PrivateCatNode.Nodes.Override.NodeAppearance.Image = QueryImageList.Images[1];

                    PrivateQueries = SavedQuery.GetQueriesForCategory(Login.gintUserID, objCategory.Id.ToString());
                    foreach (SavedQuery objQuery in PrivateQueries)
                    {
                        PrivateCatNode.Nodes.Add("node:" + objCategory.Id.ToString() + ":" + objQuery.QueryId.ToString(),
                                                 objQuery.QueryTitle);

                        ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + objCategory.Id.ToString()].Nodes.Override.
                            ExpandedNodeAppearance.Image = QueryImageList.Images[1];
                    }
                }
            }
            catch (Exception loadError)
            {
                // The message box shows the failure; nodes added before the exception stay in the
                // tree.
                ErrorLogger.LogErrorWithMsgBox(loadError.ToString(), "QueryManager", "BuildQueryTree");
                return;
            }
        }

        private void LoadTextFromResourceFiles()
        {
            // The window caption and the header label share one label key.
            this.Text = base.GetStaticLabelText("QUERYMANAGER");
            btnCancel.Text = base.GetDBLabelText("BTN_CANCEL");
            btnSelect.Text = base.GetDBLabelText("BTN_SELECT");
            lblQueryManager.Text = base.GetStaticLabelText("QUERYMANAGER");
        }
        #endregion

        #region Event Handlers
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // The result is set before closing so the caller sees Cancel.
            this.CancelForm();
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                int selectedCount;
                string nodeKey;
                selectedCount = ultTreeQueries.SelectedNodes.Count;

                // With nothing selected the click does nothing and the dialog stays open.
                if (0 < selectedCount)
                {
                    nodeKey = ultTreeQueries.SelectedNodes[0].Key;

                    if (queryType == 0) //Issue Query
                    {
                        // Only query leaves carry "node" in their key; for a root or category no
                        // SQL is built, yet OK is still set below.
                        if (nodeKey.Contains("node"))
                        {
                            AdHocQuery objAdHoc = new AdHocQuery();
                            QueryGenerator objSqlGen = new QueryGenerator();
                            string adhocID;
                            DataTable dt;
                            // For key "node:4:17" LastIndexOf finds the second colon and adhocID
                            // becomes "17".
                            adhocID = nodeKey.Substring(nodeKey.LastIndexOf(":") + 1);

                            dt = objAdHoc.LoadAdHocQueryTable(adhocID);
                            DataView dv = new DataView(dt);
                            string sqlFrom = "";
                            string sqlWhere = "";

                            // The FROM and WHERE outputs are not used; the whole generated
                            // statement is stored in parentheses.
                            MainReport.QueryCombo = "(" + objSqlGen.BuildSql(dv, out sqlFrom, out sqlWhere) + ")";
                        }
                    }
                    else if (1 == queryType) //Workstation Query
                    {
                        // The cast depends on the node being a QueryNode, which AfterSelect checks
                        // before enabling btnSelect.
                        Garrario.HelpDeskBus.QueryModel.Query q = ((QueryNode)(ultTreeQueries.SelectedNodes[0])).ContainedQuery;
                        // This rewrites the select list of the Query stored in the node, keeping
                        // only the primary column; the change persists on that object.
                        q.Select.Clear();
                        q.Select.Add(q.Context.From.PrimaryColumn);
                        StringBuilder s = new StringBuilder();

                        q.AppendTo(s);

                        DataTable dt = objDbClient.GetDataTable(s.ToString());

                        idList.Clear();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each row must have an AT_ASSET_ID column convertible to int, or the
                            // catch below reports the error.
                            idList.Add(Convert.ToInt32(dr["AT_ASSET_ID"]));
                        }
                    }

                    // OK is set before CancelForm closes the form, and the title is read from the
                    // node that is still selected.
                    this.DialogResult = DialogResult.OK;
                    this.queryTitle = ultTreeQueries.SelectedNodes[0].Text;
                    CancelForm();
                }
            }
            catch (Exception error)
            {
                // After a failure DialogResult stays None and the form stays open.
                ErrorLogger.LogErrorWithMsgBox(error.ToString(), "QueryManager", "btnSelect_Click");
            }
        }

        void ultTreeQueries_AfterSelect(object sender, SelectEventArgs e)
        {
            // Enables Select only for exactly one selected QueryNode; roots give false.
            if (e.NewSelections != null && 1 == e.NewSelections.Count && e.NewSelections[0] is QueryNode)
            {
                btnSelect.Enabled = true;
            }
            else
            {
                btnSelect.Enabled = false;
            }
        }

        #endregion

        #region Utility Classes

        /// <summary>
        /// Tree node that carries the workstation Query it shows, read back through ContainedQuery
        /// on Select.
        /// </summary>
        private class QueryNode : UltraTreeNode
        {
            private Garrario.HelpDeskBus.QueryModel.Query containedQuery;

            public Garrario.HelpDeskBus.QueryModel.Query ContainedQuery
            {
                get { return containedQuery; }
            }

            public QueryNode(string key, string text, Garrario.HelpDeskBus.QueryModel.Query query)
                : base(key, text)
            {
                this.containedQuery = query;
            }
        }
        #endregion

        #region Designer+ Deconstructors
        /// <summary>
        /// Releases the designer container, which owns QueryImageList, before base disposal.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QueryManager));
            Infragistics.Win.UltraWinTree.Override ultTreeQueries_Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultTreeQueries = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnSelect = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblQueryManager = new Garrario.HelpDesk.UIControls.KSLabel();
            this.QueryImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeQueries)).BeginInit();
            this.SuspendLayout();
            // 
            // ultTreeQueries
            // 
            this.ultTreeQueries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ultTreeQueries.Appearance = appearance1;
            this.ultTreeQueries.HideSelection = false;
            this.ultTreeQueries.Location = new System.Drawing.Point(8, 40);
            this.ultTreeQueries.Name = "ultTreeQueries";
            this.ultTreeQueries.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            ultTreeQueries_Override.ExpandedNodeAppearance = appearance2;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            ultTreeQueries_Override.NodeAppearance = appearance3;
            this.ultTreeQueries.Override = ultTreeQueries_Override;
            this.ultTreeQueries.Size = new System.Drawing.Size(240, 256);
            this.ultTreeQueries.TabIndex = 20;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Appearance = appearance4;
            this.btnSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelect.HotTrackAppearance = appearance5;
            this.btnSelect.HotTracking = true;
            this.btnSelect.Location = new System.Drawing.Point(96, 304);
            this.btnSelect.Name = "btnSelect";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelect.PressedAppearance = appearance6;
            this.btnSelect.ShowOutline = false;
            this.btnSelect.Size = new System.Drawing.Size(72, 24);
            this.btnSelect.TabIndex = 22;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance7;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance8;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(176, 304);
            this.btnCancel.Name = "btnCancel";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance9;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblQueryManager
            // 
            this.lblQueryManager.BackColor = System.Drawing.Color.Transparent;
            this.lblQueryManager.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueryManager.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblQueryManager.Location = new System.Drawing.Point(8, 14);
            this.lblQueryManager.Name = "lblQueryManager";
            this.lblQueryManager.Size = new System.Drawing.Size(288, 24);
            this.lblQueryManager.TabIndex = 25;
            this.lblQueryManager.Text = "Query Manager";
            this.lblQueryManager.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // QueryImageList
            // 
            this.QueryImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.QueryImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("QueryImageList.ImageStream")));
            this.QueryImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // QueryManager
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(256, 334);
            this.Controls.Add(this.lblQueryManager);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.ultTreeQueries);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(264, 368);
            this.Name = "QueryManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Query Manager";
            ((System.ComponentModel.ISupportInitialize)(this.ultTreeQueries)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
