/*
 * Shows a dialog that lists the user's personal folders and the System Folders (user id -999) in
 * one tree, and moves the folder selected in the main window under a folder picked here. On load,
 * AddIssueFolders reads the connection settings into fields and adds the top-level folders under
 * the "kynode#0" or "kynode*0" root. RecursivelyPopulate then adds the deeper levels, keying every
 * node with '#' or '*' plus the folder id. The OK handler reads those keys back, runs its checks,
 * parses the ids and calls MoveIssueFolder. bolOkCheck tells the caller whether a move happened.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Garrario.HelpDesk.IssueFolders
{
	public class MoveFolder : System.Windows.Forms.Form
	{
		private string strConnectionString;
		private string strDbType;
		private string strNodeName;
		
		private Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder;
		private Infragistics.Win.Misc.UltraButton ultbtnOk;
		private Infragistics.Win.Misc.UltraButton ultbtnCancel;
		private Infragistics.Win.Misc.UltraLabel ultlblMsg;
		private Infragistics.Win.UltraWinTree.UltraTree ulttreeIssueFolders;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Set from HelpDeskMain.SelectedNodeKey when OK is clicked; it is the key of the folder
		/// being moved.
		/// </summary>
		public string ActiveNodeKey;
		public string FolderKey;
		/// <summary>
		/// Becomes true only after MoveIssueFolder returns, just before the form closes, so a
		/// caller can tell a move from a cancel.
		/// </summary>
		public bool bolOkCheck;
		/// <summary>
		/// MoveValidate clears this when the destination lies under the moved folder. The OK
		/// handler sets it back to true after the warning; otherwise it would stay false and block
		/// every later move in the same dialog.
		/// </summary>
		bool bolMove = true;

		public MoveFolder()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Defines the two root nodes whose keys, "kynode#0" for Personal Folders and "kynode*0"
		/// for System Folders, are looked up by the population code, and sets the tree to single
		/// selection.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MoveFolder));
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
            this.ultlblMsg.AutoSize = true;
            this.ultlblMsg.Location = new System.Drawing.Point(16, 8);
            this.ultlblMsg.Name = "ultlblMsg";
            this.ultlblMsg.Size = new System.Drawing.Size(193, 14);
            this.ultlblMsg.TabIndex = 6;
            this.ultlblMsg.Text = "Move the selected folder to the folder:";
            // 
            // ulttreeIssueFolders
            // 
            this.ulttreeIssueFolders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ulttreeIssueFolders.Appearance = appearance1;
            this.ulttreeIssueFolders.HideSelection = false;
            this.ulttreeIssueFolders.Indent = 15;
            this.ulttreeIssueFolders.Location = new System.Drawing.Point(16, 24);
            this.ulttreeIssueFolders.Name = "ulttreeIssueFolders";
            this.ulttreeIssueFolders.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
            ultraTreeNode1.Key = "kynode#0";
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            _override1.ExpandedNodeAppearance = appearance2;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            _override1.NodeAppearance = appearance3;
            ultraTreeNode1.Override = _override1;
            ultraTreeNode1.Text = "Personal Folders";
            ultraTreeNode2.Key = "kynode*0";
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            _override2.ExpandedNodeAppearance = appearance4;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            _override2.NodeAppearance = appearance5;
            ultraTreeNode2.Override = _override2;
            ultraTreeNode2.Text = "System Folders";
            this.ulttreeIssueFolders.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode2});
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            _override3.ExpandedNodeAppearance = appearance6;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            _override3.NodeAppearance = appearance7;
            _override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.ulttreeIssueFolders.Override = _override3;
            this.ulttreeIssueFolders.Size = new System.Drawing.Size(224, 200);
            this.ulttreeIssueFolders.TabIndex = 7;
            this.ulttreeIssueFolders.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ulttreeIssueFolders_AfterSelect);
            // 
            // MoveFolder
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(245)), ((System.Byte)(247)));
            this.ClientSize = new System.Drawing.Size(352, 238);
            this.Controls.Add(this.ulttreeIssueFolders);
            this.Controls.Add(this.ultlblMsg);
            this.Controls.Add(this.ultbtnCancel);
            this.Controls.Add(this.ultbtnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 272);
            this.Name = "MoveFolder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Move Folder";
            this.Load += new System.EventHandler(this.NewFolder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ulttreeIssueFolders)).EndInit();
            this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Fills the tree first, then expands every node under the root that holds the main
		/// window's selected folder, so that branch is shown open.
		/// </summary>
		private void NewFolder_Load(object sender, System.EventArgs e)
		{
			AddIssueFolders();
			Infragistics.Win.UltraWinTree.UltraTreeNode objunode=ulttreeIssueFolders.GetNodeByKey(Garrario.HelpDesk.HelpDeskMain.SelectedNodeKey);
			objunode.RootNode.ExpandAll();
			
		}

		/// <summary>
		/// Adds the children of folder ParentId, sorted by description, under the node already
		/// keyed with that id, then recurses into each child. It runs one GetIssueFolders query per
		/// folder and relies on AddIssueFolders having already set strConnectionString and
		/// strDbType.
		/// </summary>
		private void RecursivelyPopulate(long Userid,long ParentId)
		{
		DataTable objIssueFolders=null;
			Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder=new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString,strDbType);
			objIssueFolders=objIssueFolder.GetIssueFolders(Userid,ParentId);
			DataView myDataView=new DataView(objIssueFolders,null,"IFL_DESCRIPTION ASC",DataViewRowState.CurrentRows);
			foreach(DataRowView objRow in myDataView)
			{
				// A user id of -999 marks the System Folders, whose keys use '*'; any other user
				// id uses '#'. For example, folder 7 owned by -999 gets the key "kynode*7".
				if(Userid==-999)
				{
					// A positive ISSUE_NO is appended to the label, as in "Open(3)"; zero or a
					// negative count shows the bare description.
					if((Convert.ToInt64(objRow["ISSUE_NO"]))>0)
						ulttreeIssueFolders.GetNodeByKey("kynode*"+ParentId ).Nodes.Add("kynode*"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString()+"("+objRow["ISSUE_NO"].ToString()+")");
					else
						ulttreeIssueFolders.GetNodeByKey("kynode*"+ParentId ).Nodes.Add("kynode*"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString());		
				}
				else
				{
					if((Convert.ToInt64(objRow["ISSUE_NO"]))>0)
						ulttreeIssueFolders.GetNodeByKey("kynode#"+ParentId ).Nodes.Add("kynode#"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString()+"("+objRow["ISSUE_NO"].ToString()+")");
					else
						ulttreeIssueFolders.GetNodeByKey("kynode#"+ParentId ).Nodes.Add("kynode#"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString());			
				}
				// The child node is added before this call so that the next level can find its
				// parent by key.
				RecursivelyPopulate(Userid,Convert.ToInt64(objRow["IFL_FOLDER_ID"]));
			}
		}

		/// <summary>
		/// Builds both branches: top-level folders (parent 0) of the logged-in user go under
		/// "kynode#0", and those of -999 go under "kynode*0".
		/// </summary>
		private void AddIssueFolders()
		{
		DataTable  objIssueFolders=null;
		System.Configuration.AppSettingsReader  configurationAppSettings = new System.Configuration.AppSettingsReader();
		strConnectionString=((string)(configurationAppSettings.GetValue("ConnectionString", typeof(System.String))));
		strDbType=((string)(configurationAppSettings.GetValue("DBType", typeof(System.String))));
		try
		{
			Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder=new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString,strDbType);
			objIssueFolders=objIssueFolder.GetIssueFolders(Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID,0);
				
			DataView myDataView=new DataView(objIssueFolders,null,"IFL_DESCRIPTION ASC",DataViewRowState.CurrentRows);

			foreach(DataRowView objRow in myDataView)
			{
				if((Convert.ToInt64(objRow["ISSUE_NO"]))>0)
					ulttreeIssueFolders.GetNodeByKey("kynode#0" ).Nodes.Add("kynode#"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString()+"("+objRow["ISSUE_NO"].ToString()+")");
				else
					ulttreeIssueFolders.GetNodeByKey("kynode#0" ).Nodes.Add("kynode#"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString());

				// Recursivly Call Till all the child nodes populatts
				RecursivelyPopulate(Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID,Convert.ToInt64(objRow["IFL_FOLDER_ID"]));
			}


			objIssueFolders=objIssueFolder.GetIssueFolders(-999,0);
				
			myDataView=new DataView(objIssueFolders,null,"IFL_DESCRIPTION ASC",DataViewRowState.CurrentRows);

			foreach(DataRowView objRow in myDataView)
			{
				if((Convert.ToInt64(objRow["ISSUE_NO"]))>0)
					ulttreeIssueFolders.GetNodeByKey("kynode*0" ).Nodes.Add("kynode*"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString()+"("+objRow["ISSUE_NO"].ToString()+")");
				else
					ulttreeIssueFolders.GetNodeByKey("kynode*0" ).Nodes.Add("kynode*"+objRow["IFL_FOLDER_ID"],objRow["IFL_DESCRIPTION"].ToString());

				// Recursivly Call Till all the child nodes populatts
				RecursivelyPopulate(-999,Convert.ToInt64(objRow["IFL_FOLDER_ID"]));
			}

		}
		catch(Exception e)
		{
			// Any failure is shown as text and the remaining loading stops; both roots are still
			// expanded below with whatever nodes were added.
			MessageBox.Show(e.ToString());
		}

			ulttreeIssueFolders.GetNodeByKey("kynode#0").Expanded=true;
			ulttreeIssueFolders.GetNodeByKey("kynode*0").Expanded=true;

		}

		private void ultbtnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Returns the trimmed text of the last selected node, set by the AfterSelect handler; it
		/// includes any "(n)" issue-count suffix.
		/// </summary>
		public string NodeName
		{
			get
			{
				return strNodeName;    
			}
		}

		/// <summary>
		/// Walks the whole subtree of the moved folder and clears bolMove if any node's child
		/// collection holds Destkey. For example, folder 5 has child 9, which has child 14;
		/// choosing "kynode#14" is found among 9's children, so the move is refused.
		/// </summary>
		private void MoveValidate(Infragistics.Win.UltraWinTree.UltraTreeNode MoveNode,string Destkey)
		{
		if (MoveNode.Nodes.Exists(Destkey))
		{
			bolMove=false;
			return;
		}

		foreach (Infragistics.Win.UltraWinTree.UltraTreeNode objNode in MoveNode.Nodes)
		{
			MoveValidate(objNode,Destkey);	
		}
		}

		private void ultbtnOk_Click(object sender, System.EventArgs e)
		{
			// The checks run in order: no selection, same folder, destination inside the moved
			// subtree, then a move across the two roots. Each one shows a message and leaves the
			// dialog open.
			if(ulttreeIssueFolders.SelectedNodes.Count==0 )
			{
				MessageBox.Show("Please select a folder");
			}
			else
			{
				try
				{
					ActiveNodeKey=Garrario.HelpDesk.HelpDeskMain.SelectedNodeKey;
					System.Configuration.AppSettingsReader  configurationAppSettings = new System.Configuration.AppSettingsReader();
					strConnectionString=((string)(configurationAppSettings.GetValue("ConnectionString", typeof(System.String))));
					strDbType=((string)(configurationAppSettings.GetValue("DBType", typeof(System.String))));
					Infragistics.Win.UltraWinTree.UltraTreeNode objNode=ulttreeIssueFolders.SelectedNodes[0];
					string strFolderKey=objNode.Key;
					if(ActiveNodeKey==strFolderKey)
					{
						MessageBox.Show("Folders are same","Move Folder",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						MoveValidate(ulttreeIssueFolders.GetNodeByKey(ActiveNodeKey),strFolderKey);
						if(bolMove==false)
						{
							MessageBox.Show("Root Folder cannot move to the Child Folder","Move Folder",MessageBoxButtons.OK,MessageBoxIcon.Information);
							bolMove=true;
							return;
						}
						// '#' marks personal keys and '*' marks system keys, so a source and
						// destination with different markers sit under different roots.
						if(strFolderKey.IndexOf("#",0)!=-1 && ActiveNodeKey.IndexOf("*",0)!=-1)
						{
							MessageBox.Show("Public folder cannot be dragged onto a personal folder","Move Folder",MessageBoxButtons.OK,MessageBoxIcon.Information);
							return;
						}
						if(strFolderKey.IndexOf("*",0)!=-1 && ActiveNodeKey.IndexOf("#",0)!=-1)
						{
							MessageBox.Show("Personal folder cannot be dragged onto a public folder","Move Folder",MessageBoxButtons.OK,MessageBoxIcon.Information);
							return;
						}		

						this.objIssueFolder=new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString,strDbType);
						long lngUserid;
						long lngDestParentid;
						long lngActiveNodeParentid;
						// The id is the text after the marker: "kynode#12" has '#' at index 6, so
						// Substring(7) gives 12. A destination without '#' is a system folder and
						// uses user id -999. Picking a root gives destination id 0.
						if(strFolderKey.IndexOf("#",0)==-1)
						{
							lngUserid=-999;
							lngDestParentid=Convert.ToInt64(strFolderKey.Substring(strFolderKey.IndexOf("*",0)+1));
							lngActiveNodeParentid=Convert.ToInt64(ActiveNodeKey.Substring(ActiveNodeKey.IndexOf("*",0)+1));
						}
						else
						{
							lngUserid=Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID;
							lngDestParentid=Convert.ToInt64(strFolderKey.Substring(strFolderKey.IndexOf("#",0)+1));
							lngActiveNodeParentid=Convert.ToInt64(ActiveNodeKey.Substring(ActiveNodeKey.IndexOf("#",0)+1));
						}
						// The move happens only when IsFolderExists returns false for this folder,
						// destination and user; otherwise the name-exists message is shown and the
						// dialog stays open.
						if(!this.objIssueFolder.IsFolderExists(lngActiveNodeParentid,lngDestParentid,lngUserid))
						{
							this.objIssueFolder.MoveIssueFolder(lngDestParentid,lngActiveNodeParentid);
							bolOkCheck=true;
							this.Close();
						}
						else
						{
							MessageBox.Show("Folder name already exists","Move Folder",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
					}
				}
				catch(Exception err)
				{
					MessageBox.Show(err.ToString());
				}
			}

		}

		private void ulttreeIssueFolders_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// Only the first of the new selections is read, since the tree allows a single
			// selection.
			strNodeName=e.NewSelections[0].Text.Trim();
		}

	}
}
