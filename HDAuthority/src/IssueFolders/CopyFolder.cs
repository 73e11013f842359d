/*
 * Shows a tree of personal folders (keys prefixed "kynode#") and system folders (keys prefixed
 * "kynode*"), loaded through the IssueFolder business object, so the user can pick where a copy of
 * the folder in HelpDeskMain.SelectedNodeKey should go. The Load handler fills the tree before the
 * user can press OK. The OK handler then checks the chosen destination against the source, works
 * out numeric ids from both node keys, and asks IssueFolder to copy the folder recursively. The
 * caller reads bolOkCheck after the dialog closes to learn whether a copy happened.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Data;
using System.Configuration;


namespace Garrario.HelpDesk.IssueFolders
{
	public class CopyFolder : System.Windows.Forms.Form
	{
		private string	strConnectionString	=	null;
		private string	strDbType	=	null;
		/// <summary>
		/// Key of the source folder, copied from HelpDeskMain.SelectedNodeKey each time OK is
		/// pressed.
		/// </summary>
		public	string	ActiveNodeKey	=	null;
		private string	strNodeName		=	null;
		public	string  FolderKey = null;
		private Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder;
		private Infragistics.Win.Misc.UltraButton ultbtnOk;
		private Infragistics.Win.Misc.UltraButton ultbtnCancel;
		private Infragistics.Win.Misc.UltraLabel ultlblMsg;
		private Infragistics.Win.UltraWinTree.UltraTree ulttreeIssueFolders;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set to true only after RecursivelyCopyIssueFolder returns without an exception, just
        /// before the form closes.
        /// </summary>
        public bool bolOkCheck = false;
        /// <summary>
        /// Cleared by MoveValidate when the destination lies under the source. The OK handler
        /// resets it to true after reporting, so the next attempt starts clear.
        /// </summary>
        bool bolMove = true;

		public CopyFolder()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CopyFolder));
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
			this.ultlblMsg.Size = new System.Drawing.Size(192, 14);
			this.ultlblMsg.TabIndex = 6;
			this.ultlblMsg.Text = "Copy the selected folder to the folder:";
			// 
			// ulttreeIssueFolders
			// 
			this.ulttreeIssueFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			this.ulttreeIssueFolders.Appearance = appearance1;
			this.ulttreeIssueFolders.HideSelection = false;
			this.ulttreeIssueFolders.Indent = 15;
			this.ulttreeIssueFolders.Location = new System.Drawing.Point(16, 24);
			this.ulttreeIssueFolders.Name = "ulttreeIssueFolders";
			this.ulttreeIssueFolders.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
			ultraTreeNode1.Key = "kynode#0";
			ultraTreeNode1.Text = "Personal Folders";
			ultraTreeNode2.Key = "kynode*0";
			ultraTreeNode2.Text = "System Folders";
			this.ulttreeIssueFolders.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
																										   ultraTreeNode1,
																										   ultraTreeNode2});
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			_override1.ExpandedNodeAppearance = appearance2;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			_override1.NodeAppearance = appearance3;
			_override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			this.ulttreeIssueFolders.Override = _override1;
			this.ulttreeIssueFolders.Size = new System.Drawing.Size(224, 200);
			this.ulttreeIssueFolders.TabIndex = 7;
			this.ulttreeIssueFolders.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ulttreeIssueFolders_AfterSelect);
			// 
			// CopyFolder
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
			this.Name = "CopyFolder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Copy Folder";
			this.Load += new System.EventHandler(this.NewFolder_Load);
			((System.ComponentModel.ISupportInitialize)(this.ulttreeIssueFolders)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void NewFolder_Load(object sender, System.EventArgs e)
		{
			AddIssueFolders();
			// Takes the root of the source node's branch and expands all of it, so the source
			// folder is visible when the dialog opens.
			UltraTreeNode	ultraDetNode	=	ulttreeIssueFolders.GetNodeByKey( HelpDeskMain.SelectedNodeKey );
			ultraDetNode	=	ultraDetNode.RootNode;
			ultraDetNode.ExpandAll();
		}

		/// <summary>
		/// Depth-first fill of the folders below ParentId. Each row is added under the node
		/// "kynode" + prefix + ParentId, and then the method recurses on that row's IFL_FOLDER_ID.
		/// A Userid of -999 selects the "*" prefix; any other value selects "#". Because nodes are
		/// found by key, a parent must be added before its children.
		/// </summary>
		private void RecursivelyPopulate(long Userid,long ParentId) 
		{
			DataTable Tbl=null;
			Garrario.HelpDeskBus.IssueFolders.IssueFolder objOuter_FolderCollection = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString,strDbType);     
			Tbl = objOuter_FolderCollection.GetIssueFolders(Userid,ParentId);
			// Sorting on IFL_DESCRIPTION puts siblings in alphabetical order.
			DataView View = new DataView(Tbl, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows);
			foreach (DataRowView rowView in View) 
			{
				if(Userid == -999)
				{
					// A positive ISSUE_NO is appended to the label; for example "Open" with 3
					// becomes "Open(3)", and with 0 it stays "Open".
					if(Convert.ToInt64(rowView["ISSUE_NO"])>0)
					{
						ulttreeIssueFolders.GetNodeByKey("kynode*" + ParentId).Nodes.Add("kynode*" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() +"(" + rowView["ISSUE_NO"].ToString() + ")" );
					}
					else
					{
						ulttreeIssueFolders.GetNodeByKey("kynode*" + ParentId).Nodes.Add("kynode*" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() );
					}
				}
				else
				{
					if(Convert.ToInt64(rowView["ISSUE_NO"])>0)
					{
						ulttreeIssueFolders.GetNodeByKey("kynode#" + ParentId).Nodes.Add("kynode#" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() +"(" + rowView["ISSUE_NO"].ToString() + ")" );
					}
					else
					{
						ulttreeIssueFolders.GetNodeByKey("kynode#" + ParentId).Nodes.Add("kynode#" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() );
					}
				}
				RecursivelyPopulate(Userid,Convert.ToInt64(rowView["IFL_FOLDER_ID"]));
			}
		}

		/// <summary>
		/// Reads the connection settings from the app config, then loads the top-level folders
		/// (parent 0) first for the logged-in user under "kynode#0" and then for -999 under
		/// "kynode*0". Each top-level folder is expanded by RecursivelyPopulate. Any exception is
		/// shown in a message box, and the tree keeps whatever nodes were added before it.
		/// </summary>
		private void AddIssueFolders()
		{
			DataTable Tbl=null;
            AppSettingsReader configurationAppSettings = new AppSettingsReader();
            strConnectionString = ((string)(configurationAppSettings.GetValue("ConnectionString", typeof(string))));
            strDbType = ((string)(configurationAppSettings.GetValue("DBType", typeof(string))));
			try
			{
				Garrario.HelpDeskBus.IssueFolders.IssueFolder objOuter_FolderCollection = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString,strDbType);     
				Tbl = objOuter_FolderCollection.GetIssueFolders(Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID,0);          
				DataView View = new DataView(Tbl, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows);
				foreach (DataRowView rowView in View) 
				{
					if(Convert.ToInt64(rowView["ISSUE_NO"])>0)
					{
						ulttreeIssueFolders.GetNodeByKey("kynode#" + "0").Nodes.Add("kynode#" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() +"(" + rowView["ISSUE_NO"].ToString() + ")" );
					}
					else
					{
						ulttreeIssueFolders.GetNodeByKey("kynode#" + "0").Nodes.Add("kynode#" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() );
					}
					RecursivelyPopulate(Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID,Convert.ToInt64(rowView["IFL_FOLDER_ID"]));
				}

				Tbl = objOuter_FolderCollection.GetIssueFolders(-999,0);
				View = new DataView(Tbl, null, "IFL_DESCRIPTION ASC", DataViewRowState.CurrentRows);
				foreach (DataRowView rowView in View) 
				{
					if(Convert.ToInt64(rowView["ISSUE_NO"])>0)
					{
						ulttreeIssueFolders.GetNodeByKey("kynode*" + "0").Nodes.Add("kynode*" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() +"(" + rowView["ISSUE_NO"].ToString() + ")" );
					}
					else
					{
						ulttreeIssueFolders.GetNodeByKey("kynode*" + "0").Nodes.Add("kynode*" + rowView["IFL_FOLDER_ID"] , rowView["IFL_DESCRIPTION"].ToString() );
					}
					RecursivelyPopulate(-999,Convert.ToInt64(rowView["IFL_FOLDER_ID"]));
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			// Placed after the catch, so both root nodes are expanded even when loading failed
			// partway.
			ulttreeIssueFolders.GetNodeByKey("kynode#" + "0").Expanded = true;
			ulttreeIssueFolders.GetNodeByKey("kynode*" + "0").Expanded = true;
		}

		private void ultbtnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		public string NodeName
		{
			get
			{
				return strNodeName;
			}
		}

		/// <summary>
		/// Searches the whole subtree of MoveNode for Destkey. Exists checks only the direct
		/// children, so the recursion reaches deeper levels. The method only ever sets bolMove to
		/// false and never back to true.
		/// </summary>
		private void MoveValidate(UltraTreeNode	MoveNode,string Destkey)
		{
			if(MoveNode.Nodes.Exists(Destkey))
			{
				bolMove = false;
				return;
			}
			else
			{
				foreach(UltraTreeNode Node in MoveNode.Nodes)
				{
					MoveValidate(Node,Destkey);
				}
			}
		}

		/// <summary>
		/// Validation runs in order: a selection exists, the destination differs from the source,
		/// the destination is not inside the source, and both keys are of the same kind. Only then
		/// is the database touched.
		/// </summary>
		private void ultbtnOk_Click(object sender, System.EventArgs e)
		{
			if(ulttreeIssueFolders.SelectedNodes.Count == 0 )
			{
				MessageBox.Show("Please select a folder");
				return;
			}
			try
			{
				ActiveNodeKey = HelpDeskMain.SelectedNodeKey;
                AppSettingsReader configurationAppSettings = new AppSettingsReader();
                strConnectionString = ((string)(configurationAppSettings.GetValue("ConnectionString", typeof(string))));
                strDbType = ((string)(configurationAppSettings.GetValue("DBType", typeof(string))));
				UltraTreeNode ultNode = ulttreeIssueFolders.SelectedNodes[0];
				string Destkey	=	ultNode.Key;
				if(ActiveNodeKey	==	Destkey)
				{
					MessageBox.Show("Folders are same","Copy Folder",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				else
				{
					MoveValidate(ulttreeIssueFolders.GetNodeByKey(ActiveNodeKey),Destkey);
					if(!bolMove)
					{
						MessageBox.Show("Root Folder cannot copy to the Child Folder","Copy Folder",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						bolMove = true;
						return;
					}
				}
				// A "#" in a key marks the personal branch and a "*" marks the system branch;
				// copying across the two branches is refused.
				if(Destkey.IndexOf("#",0)!=-1 && ActiveNodeKey.IndexOf("*",0)!=-1)
				{
					MessageBox.Show("Public folder cannot be copied onto a personal folder","Copy Folder",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				else if(Destkey.IndexOf("*",0)!=-1 && ActiveNodeKey.IndexOf("#",0)!=-1)
				{
					MessageBox.Show("Personal folder cannot be copied onto a public folder","Copy Folder",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				objIssueFolder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString,strDbType);
				long LUserId,ParentID,PID;
				// The id is the text after the marker; for example "kynode*12" gives 12 and
				// LUserId -999, while "kynode#0" gives the personal root 0 and the logged-in user.
				// PID is parsed from the source key with the same marker.
				if(Destkey.IndexOf("#",0)==-1)
				{
					LUserId = -999;
					ParentID = Convert.ToInt64(Destkey.Substring(Destkey.IndexOf("*",0) + 1));
					PID = Convert.ToInt64(ActiveNodeKey.Substring(ActiveNodeKey.IndexOf("*",0) + 1));

				}
				else
				{
					LUserId = Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID;
					ParentID = Convert.ToInt64(Destkey.Substring(Destkey.IndexOf("#",0) + 1));
					PID = Convert.ToInt64(ActiveNodeKey.Substring(ActiveNodeKey.IndexOf("#",0) + 1));
				}
				// If IsFolderExists reports a match, the dialog stays open with a message and
				// nothing is copied.
				if(!objIssueFolder.IsFolderExists(PID,ParentID,LUserId))
				{
					objIssueFolder.RecursivelyCopyIssueFolder(ParentID,PID,LUserId);
					bolOkCheck = true;
					this.Close();
				}
				else
				{
					MessageBox.Show("Folder name already exists","Copy Folder",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}			
		}

		
		private void ulttreeIssueFolders_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// Keeps the trimmed label of the newly selected node, including any "(n)" count suffix
			// added when the tree was filled.
			strNodeName		=	e.NewSelections[0].Text.Trim();
		}			
	}
}
