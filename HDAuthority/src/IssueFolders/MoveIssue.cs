/*
 * A Windows Forms dialog that lets the user pick a destination folder from a two-branch tree and
 * then moves or adds a set of issue IDs into it. Personal folders are keyed "kynode#<id>" and
 * system folders "kynode*<id>". The constructor fixes the operation and keeps a copy of the issue
 * IDs. Load reads connection settings from the app config, builds the tree through IssueFolder,
 * and restores the last chosen node from an INI file. OK parses the folder ID out of the selected
 * node's key, validates it, and calls DeleteIssuesFromFolder and AddIssueToFolder. Closing the
 * form saves the last selected key back to the INI file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Text;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.IssueFolders;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Garrario.HelpDesk.IssueFolders {
    public class MoveIssue : System.Windows.Forms.Form {

        private System.ComponentModel.Container components;

        private Infragistics.Win.Misc.UltraButton ultbtnOk;
        private Infragistics.Win.Misc.UltraButton ultbtnCancel;
        private Infragistics.Win.Misc.UltraLabel ultlblMsg;
        private Infragistics.Win.UltraWinTree.UltraTree ulttreeIssueFolders;

        /// <summary>
        /// Both are set in MoveIssue_Load, and every IssueFolder built afterwards is created from
        /// them, so they stay null until the form has loaded.
        /// </summary>
        string strConnectionString;
        string strDbType;
        string strNodeName;
        /// <summary>
        /// Empty selects the add path in ultbtnOk_Click. Otherwise it selects the move path, where
        /// it is compared as text with the destination folder ID and parsed with Convert.ToInt64.
        /// </summary>
        string strOldIssueFolderKey = "";
        /// <summary>
        /// Key of the most recently selected tree node, saved to the INI file on closing; if the
        /// user never selects a node it stays empty and nothing is written.
        /// </summary>
        string strSelectedNode = "";
        long[] arrIssueIDs;
        MoveOperation moOperation;
        IniFile objIniFile;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveIssue));
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultratreecolumnset1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultratreenode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultratreenode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultbtnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultbtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultlblMsg = new Infragistics.Win.Misc.UltraLabel();
            this.ulttreeIssueFolders = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.ulttreeIssueFolders)).BeginInit();
            this.SuspendLayout();
            // 
            // ultbtnOk
            // 
            this.ultbtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultbtnOk.Location = new System.Drawing.Point(256, 24);
            this.ultbtnOk.Name = "ultbtnOk";
            this.ultbtnOk.Size = new System.Drawing.Size(80, 24);
            this.ultbtnOk.TabIndex = 3;
            this.ultbtnOk.Text = "OK";
            this.ultbtnOk.Click += new System.EventHandler(this.ultbtnOk_Click);
            // 
            // ultbtnCancel
            // 
            this.ultbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultbtnCancel.Location = new System.Drawing.Point(256, 56);
            this.ultbtnCancel.Name = "ultbtnCancel";
            this.ultbtnCancel.Size = new System.Drawing.Size(80, 24);
            this.ultbtnCancel.TabIndex = 4;
            this.ultbtnCancel.Text = "Cancel";
            this.ultbtnCancel.Click += new System.EventHandler(this.ultbtnCancel_Click);
            // 
            // ultlblMsg
            // 
            this.ultlblMsg.Location = new System.Drawing.Point(16, 8);
            this.ultlblMsg.Name = "ultlblMsg";
            this.ultlblMsg.Size = new System.Drawing.Size(205, 14);
            this.ultlblMsg.TabIndex = 6;
            this.ultlblMsg.Text = "Move the selected Issue(s) to the folder:";
            // 
            // ulttreeIssueFolders
            // 
            this.ulttreeIssueFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.ulttreeIssueFolders.Appearance = appearance7;
            ultratreecolumnset1.Key = "Default";
            this.ulttreeIssueFolders.ColumnSettings.RootColumnSet = ultratreecolumnset1;
            this.ulttreeIssueFolders.HideSelection = false;
            this.ulttreeIssueFolders.Indent = 15;
            this.ulttreeIssueFolders.Location = new System.Drawing.Point(16, 24);
            this.ulttreeIssueFolders.Name = "ulttreeIssueFolders";
            this.ulttreeIssueFolders.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
            ultratreenode1.Key = "kynode#0";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            override1.ExpandedNodeAppearance = appearance8;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            override1.NodeAppearance = appearance9;
            ultratreenode1.Override = override1;
            ultratreenode1.Text = "Personal Folders";
            ultratreenode2.Key = "kynode*0";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            override2.ExpandedNodeAppearance = appearance10;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            override2.NodeAppearance = appearance11;
            ultratreenode2.Override = override2;
            ultratreenode2.Text = "System Folders";
            this.ulttreeIssueFolders.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultratreenode1,
            ultratreenode2});
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            override3.ExpandedNodeAppearance = appearance12;
            override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.ulttreeIssueFolders.Override = override3;
            this.ulttreeIssueFolders.Size = new System.Drawing.Size(224, 366);
            this.ulttreeIssueFolders.TabIndex = 7;
            this.ulttreeIssueFolders.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ulttreeIssueFolders_AfterSelect);
            // 
            // MoveIssue
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(243, 245, 247);
            this.ClientSize = new System.Drawing.Size(352, 404);
            this.Controls.Add(this.ulttreeIssueFolders);
            this.Controls.Add(this.ultlblMsg);
            this.Controls.Add(this.ultbtnCancel);
            this.Controls.Add(this.ultbtnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 272);
            this.Name = "MoveIssue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Move Issue";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MoveIssue_FormClosing);
            this.Load += new System.EventHandler(this.MoveIssue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ulttreeIssueFolders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Gets or sets the <see cref="Garrario.HelpDesk.IssueFolders.MoveOperation"/>
        /// for this operation, which determines both the logic and behavior of it.
        /// </summary>
        public MoveOperation MoveOperation {
            // Besides storing the operation, the setter retitles the form and rewrites the prompt
            // label so they match Move or Add.
            set {
                moOperation = value;
                if (MoveOperation.Move == moOperation) {
                    this.Text = "Move Issue to Folder";
                    this.ultlblMsg.Text = "Move the selected Issue(s) to the folder:";
                }
                else {
                    this.Text = "Add Issue to Folder";
                    this.ultlblMsg.Text = "Add the selected Issue(s) to the folder:";
                }
            }

            get {
                return moOperation;
            }
        }

        /// <summary>
        /// Constructor for <see cref="Garrario.HelpDesk.IssueFolders.MoveIssue"/>.
        /// Used for moving an issue from one folder to another, where the
        /// old issue folder ID must be passed.
        /// </summary>
        public MoveIssue(string oldIssueFolderKey, params long[] issueIDs)
            : this(MoveOperation.Move, oldIssueFolderKey, issueIDs) {
        }

        /// <summary>
        /// Constructor for <see cref="Garrario.HelpDesk.IssueFolders.MoveIssue"/>.
        /// Used for simply adding an issue to an issue folder, which doesn't
        /// require extra logic for deleting from a previous folder.
        /// </summary>
        public MoveIssue(params long[] issueIDs)
            : this(MoveOperation.Add, "", issueIDs) {
        }

        /// <summary>
        /// Constructor for <see cref="Garrario.HelpDesk.IssueFolders.MoveIssue"/>.
        /// </summary>
        public MoveIssue(MoveOperation operation, string oldIssueFolderKey, params long[] issueIDs)
            : base() {
            // This must run before the MoveOperation setter below, because that setter writes to
            // ultlblMsg, which is only created here.
            InitializeComponent();

            MoveOperation = operation;
            strOldIssueFolderKey = oldIssueFolderKey;

            // The IDs are copied into a private array, so later changes to the caller's array do
            // not alter which issues are moved.
            arrIssueIDs = new long[issueIDs.Length];
            issueIDs.CopyTo(arrIssueIDs, 0);
        }

        private void MoveIssue_Load(object sender, System.EventArgs e) {
            
            AppSettingsReader ConfigurationAppSettings = new System.Configuration.AppSettingsReader();
            strConnectionString = ConfigurationAppSettings.GetValue("ConnectionString", typeof(System.String)).ToString();
            strDbType = ConfigurationAppSettings.GetValue("DBType", typeof(System.String)).ToString();

            objIniFile = new IniFile("WinSettings.ini");

            //--Add Register folders--//
            AddIssueFolders();

            // In move mode the folder selected in the main window is looked up and its whole root
            // branch (Personal or System) is expanded.
            if (MoveOperation.Move == moOperation) {
                UltraTreeNode ndSelect = this.ulttreeIssueFolders.GetNodeByKey(HelpDeskMain.SelectedNodeKey);
                ndSelect.RootNode.ExpandAll();
            }
            try {

                // Restores the key that MoveIssue_FormClosing saved on an earlier opening; a key
                // no longer in the tree gives null, which SelectActiveNode replaces. Errors are
                // logged rather than shown.
                string sSelectedNode = objIniFile.IniReadValue("Garrario.HelpDesk.IssueFolders.MoveIssue", "SelectedNode");
                if (sSelectedNode != "") {
                    SelectActiveNode(this.ulttreeIssueFolders.GetNodeByKey(sSelectedNode));
                }
            }
            catch (Exception ErrorMessage) {

                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ErrorMessage.ToString(), "MoveIssue", "MoveIssue_Load");
                return;
            }
        }
        /// <summary>
        /// Makes the node visible by expanding each ancestor up to its root-level node, then
        /// activates it. For example, a node at Level 2 expands its Level 1 parent and then the
        /// root, where the loop breaks. A null node is replaced with the node keyed "0".
        /// </summary>
        private void SelectActiveNode(Infragistics.Win.UltraWinTree.UltraTreeNode ndSelect) {
            if (ndSelect == null) {
                ndSelect = this.ulttreeIssueFolders.GetNodeByKey("0");
            }
            Infragistics.Win.UltraWinTree.UltraTreeNode ndTempNode = ndSelect;
            if (ndSelect.IsRootLevelNode) {
                ndSelect.Expanded = true;
            }
            else {
                for (int iCounter = ndSelect.Level; iCounter > 0; iCounter--) {
                    ndTempNode = ndTempNode.Parent;
                    ndTempNode.Expanded = true;
                    if (ndTempNode.IsRootLevelNode) break;
                }
            }
            this.ulttreeIssueFolders.ActiveNode = ndSelect;
        }
        /// <summary>
        /// Queries the children of ParentId for Userid and attaches each under the already existing
        /// parent node, then recurses depth-first on that child's IFL_FOLDER_ID. Recursion ends at
        /// folders that return no rows. Userid -999 selects the system branch ("kynode*"); any
        /// other value selects the personal branch ("kynode#"). Each call creates one IssueFolder
        /// and runs one query.
        /// </summary>
        private void RecursivelyPopulate(long Userid, long ParentId) {
            DataTable dtblIssueFolders = null;

            IssueFolder objIssueFolder = new IssueFolder(strConnectionString, strDbType);

            dtblIssueFolders = objIssueFolder.GetIssueFolders(Userid, ParentId);

            foreach (DataRow dr in dtblIssueFolders.Rows) {
                if (Userid == -999) {
                    // A positive ISSUE_NO adds the count in parentheses, e.g. description "Open"
                    // with ISSUE_NO 3 shows "Open(3)"; zero or less shows the bare description.
                    if (Convert.ToInt64(dr["ISSUE_NO"]) > 0) {
                        this.ulttreeIssueFolders.GetNodeByKey(("kynode*" + ParentId)).Nodes.Add(("kynode*"+ dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString()+ "("+ dr["ISSUE_NO"].ToString() + ")");
                    }
                    else
                    {
                        this.ulttreeIssueFolders.GetNodeByKey(("kynode*" + ParentId)).Nodes.Add(("kynode*" + dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString());
                    }
                }
                else {
                    if (Convert.ToInt64(dr["ISSUE_NO"]) > 0)
                    {
                        this.ulttreeIssueFolders.GetNodeByKey(("kynode#" + ParentId)).Nodes.Add(("kynode#"+ dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString()+"("+ dr["ISSUE_NO"].ToString()+")");
                    }
                    else
                    {
                        this.ulttreeIssueFolders.GetNodeByKey(("kynode#" + ParentId)).Nodes.Add(("kynode#" + dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString());
                    }
                }

                RecursivelyPopulate(Userid, Convert.ToInt64(dr["IFL_FOLDER_ID"]));
            }
        }

        /// <summary>
        /// Fills the personal branch from the logged-in user's top folders (parent 0), then the
        /// system branch from user -999, with each top folder's subtree filled by
        /// RecursivelyPopulate. An exception is shown in a message box and leaves whatever was
        /// already added.
        /// </summary>
        private void AddIssueFolders() {

            DataTable dtblIssueFolders = null;            
            
            try {
                IssueFolder objIssueFolder = new IssueFolder(strConnectionString, strDbType);

                dtblIssueFolders = objIssueFolder.GetIssueFolders(HelpDeskGlobal.LoginUserID, 0);

                // Only the top-level personal folders are sorted by description; system folders
                // and all subfolders keep the order the query returns.
                DataView dvIssueFolders = new DataView(dtblIssueFolders, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows);

                foreach (DataRowView dr in dvIssueFolders) {
                    if (Convert.ToInt64(dr["ISSUE_NO"]) > 0)
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Nodes.Add(("kynode#"+dr["IFL_FOLDER_ID"]),dr["IFL_DESCRIPTION"].ToString()+"("+ dr["ISSUE_NO"].ToString()+")");
                    }
                    else
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode#0").Nodes.Add(("kynode#" + dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString());
                    }

                    RecursivelyPopulate(HelpDeskGlobal.LoginUserID, Convert.ToInt64(dr["IFL_FOLDER_ID"]));

                }

                dtblIssueFolders = objIssueFolder.GetIssueFolders(-999, 0);

                foreach (DataRow dr in dtblIssueFolders.Rows) {
                    if (Convert.ToInt64(dr["ISSUE_NO"]) > 0)
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Nodes.Add(("kynode*" + dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString() + "(" + dr["ISSUE_NO"].ToString() + ")");
                    }
                    else
                    {
                        this.ulttreeIssueFolders.GetNodeByKey("kynode*0").Nodes.Add(("kynode*" + dr["IFL_FOLDER_ID"]), dr["IFL_DESCRIPTION"].ToString());
                    }
                    RecursivelyPopulate(-999, Convert.ToInt64(dr["IFL_FOLDER_ID"]));
                }
            }
            catch (Exception ErrorMessage) {

                MessageBox.Show(ErrorMessage.ToString());
            }

            // This runs outside the try, so both roots are expanded even after a load error.
            ulttreeIssueFolders.GetNodeByKey("kynode#0").Expanded = true;
            ulttreeIssueFolders.GetNodeByKey("kynode*0").Expanded = true;
        }

        private void ultbtnCancel_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void ultbtnOk_Click(object sender, System.EventArgs e) {
            try {
                
                // selected issue folder ID
                string strIssueFolderID = "";

                // target issue folder ID
                long lIssueFolderID = 0;

                // issue folder manager object
                IssueFolder objIssueFolder = new IssueFolder(strConnectionString, strDbType);

                // With single selection the tree has at most one selected node, so an empty
                // collection means nothing was picked.
                if (this.ulttreeIssueFolders.SelectedNodes.Count == 0) {
                    MessageBox.Show("You must select a destination folder to place the Issue.", "Move Issue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // selected node
                UltraTreeNode ndNode = this.ulttreeIssueFolders.SelectedNodes[0];
                string strNodeKey = ndNode.Key;

                // get pos of '#' or '*' to strip out key from node key
                int iPos;
                // iPos is one past '*' if present, otherwise one past '#', otherwise 0. For
                // "kynode*12", IndexOf gives 6, so iPos is 7 and the ID is "12". For "kynode#0"
                // the ID is "0", the root, which is rejected below. A key with neither mark leaves
                // the ID empty.
                int GetAstraricsPos = strNodeKey.IndexOf("*", 0) + 1;
                iPos = GetAstraricsPos;
                if (GetAstraricsPos == 0)
                {
                    int GetHashPos = strNodeKey.IndexOf("#", 0) + 1;
                    iPos = GetHashPos;

                }
                int strLen = strNodeKey.Length - (iPos);

                if (iPos > 0) strIssueFolderID = strNodeKey.Substring(iPos, strLen);

                if (strIssueFolderID == "0") {
                    MessageBox.Show("Issues cannot be moved into the Personal or System root folders.  Please select a subfolder.", "Move Issue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }               
                else if (strIssueFolderID == "") {
                    MessageBox.Show("You must select a destination folder to place the Issue.", "Move Issue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    // A non-numeric ID throws FormatException here, which the catch below shows.
                    lIssueFolderID = Convert.ToInt64(strIssueFolderID);

                    // validate that we apply the correct business logic for this operation
                    if (strOldIssueFolderKey != "") {
                        string strSelectedKey = HelpDeskMain.SelectedNodeKey;
                        if (strOldIssueFolderKey == strIssueFolderID) {
                            MessageBox.Show("Folders are same", "Move Issue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }// validate that issue is not putting into personal folder from system folder. Which create conflicts in seeing issue from personal folder
                        // Blocks a personal ('#') destination when the folder selected in the main
                        // window is a system ('*') folder.
                        if (strNodeKey.IndexOf("#", 0) != -1 && strSelectedKey.IndexOf("*", 0) != -1)
                        {
                            MessageBox.Show("Issues in System folders cannot be moved into a Personal folder", "Move Issue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Builds a comma-separated ID list, e.g. {5, 9, 12} gives "5,9,12"; an
                        // empty array gives "".
                        StringBuilder issueIDs = new StringBuilder(arrIssueIDs.Length > 0 ? arrIssueIDs[0].ToString() : "");
                        for (int i = 1; i < arrIssueIDs.Length; i++) {
                            issueIDs.Append(",").Append(arrIssueIDs[i].ToString());
                        }

                        // The issues are removed from the old folder and also from the
                        // destination, so the adds that follow leave each issue in the destination
                        // only once.
                        objIssueFolder.DeleteIssuesFromFolder(Convert.ToInt64(strOldIssueFolderKey), issueIDs.ToString());
                        objIssueFolder.DeleteIssuesFromFolder(Convert.ToInt64(strIssueFolderID), issueIDs.ToString());

                        foreach (long issueID in arrIssueIDs) {
                            objIssueFolder.AddIssueToFolder(lIssueFolderID, issueID);
                        }

                    }
                    else {
                        // Add path: deleting each issue from the target before adding it means an
                        // issue already in the folder ends up with one entry.
                        foreach (long issueID in arrIssueIDs) {
                            objIssueFolder.DeleteIssuesFromFolder(lIssueFolderID, issueID.ToString());
                            objIssueFolder.AddIssueToFolder(lIssueFolderID, issueID);
                        }
                    }

                    // The dialog closes only after the writes finish; every validation message
                    // above leaves it open for another choice.
                    Close();
                }
            }
            catch (Exception ErrorMessage) {
                // Any data-layer exception is shown raw and the dialog stays open; deletes and
                // adds issued before the failure are not undone here.
                MessageBox.Show(ErrorMessage.ToString());
            }
        }

        /// <summary>
        /// Records the newly selected node, which is what MoveIssue_FormClosing saves.
        /// </summary>
        private void ulttreeIssueFolders_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e) {
            strNodeName = e.NewSelections[0].Text.Trim();
            strSelectedNode = e.NewSelections[0].Key.ToString();
        }

        /// <summary>
        /// Cancel, OK and the window's close box all raise this, so the last selected key is saved
        /// whichever way the dialog ends. Write errors are logged, not shown.
        /// </summary>
        private void MoveIssue_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                if (strSelectedNode != "") {
                    objIniFile.IniWriteValue("Garrario.HelpDesk.IssueFolders.MoveIssue", "SelectedNode", strSelectedNode);
                }

            }
            catch (Exception ErrorMessage) {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ErrorMessage.ToString(), "MoveIssue", "MoveIssue_Closing");
                return;
            }

        }
    }
}
