/*
 * Dialog for renaming the issue folder selected in the main tree. On load it reads the connection
 * string and database type from app settings, works out the folder id from
 * HelpDeskMain.SelectedNodeKey, and shows the folder's current text. OK rejects blank or already
 * used names, stores the trimmed name in FolderText, sets bolOkCheck and closes. Callers read
 * those two public fields after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDeskBus.IssueFolders;

namespace Garrario.HelpDesk.IssueFolders
{
	/// <summary>
	/// Summary description for RenameFolder.
	/// </summary>
	public class RenameFolder : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton ultbtnCancel;
		private Infragistics.Win.Misc.UltraButton ultbtnOk;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ulttxtFolder;
		private Infragistics.Win.Misc.UltraLabel ultlblFolderName;
		public string FolderText;
		/// <summary>
		/// Stays false after Cancel, the close box or a rejected name, so callers must check it
		/// before using FolderText.
		/// </summary>
		public bool bolOkCheck = false;
		/// <summary>
		/// Set only in RenameFolder_Load, so the OK handler relies on Load having run first.
		/// </summary>
		string strConnectionString;
		string strDbType;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RenameFolder()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RenameFolder));
			this.ultbtnCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultbtnOk = new Infragistics.Win.Misc.UltraButton();
			this.ulttxtFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultlblFolderName = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ulttxtFolder)).BeginInit();
			this.SuspendLayout();
			// 
			// ultbtnCancel
			// 
			this.ultbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultbtnCancel.Location = new System.Drawing.Point(256, 56);
			this.ultbtnCancel.Name = "ultbtnCancel";
			this.ultbtnCancel.Size = new System.Drawing.Size(80, 24);
			this.ultbtnCancel.TabIndex = 8;
			this.ultbtnCancel.Text = "Cancel";
			this.ultbtnCancel.Click += new System.EventHandler(this.ultbtnCancel_Click);
			// 
			// ultbtnOk
			// 
			this.ultbtnOk.Location = new System.Drawing.Point(256, 24);
			this.ultbtnOk.Name = "ultbtnOk";
			this.ultbtnOk.Size = new System.Drawing.Size(80, 24);
			this.ultbtnOk.TabIndex = 7;
			this.ultbtnOk.Text = "OK";
			this.ultbtnOk.Click += new System.EventHandler(this.ultbtnOk_Click);
			// 
			// ulttxtFolder
			// 
			this.ulttxtFolder.Location = new System.Drawing.Point(17, 40);
			this.ulttxtFolder.Name = "ulttxtFolder";
			this.ulttxtFolder.Size = new System.Drawing.Size(224, 21);
			this.ulttxtFolder.TabIndex = 6;
			// 
			// ultlblFolderName
			// 
			this.ultlblFolderName.AutoSize = true;
			this.ultlblFolderName.Location = new System.Drawing.Point(17, 16);
			this.ultlblFolderName.Name = "ultlblFolderName";
			this.ultlblFolderName.Size = new System.Drawing.Size(73, 14);
			this.ultlblFolderName.TabIndex = 5;
			this.ultlblFolderName.Text = "Folder Name:";
			// 
			// RenameFolder
			// 
			this.AcceptButton = this.ultbtnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(245)), ((System.Byte)(247)));
			this.CancelButton = this.ultbtnCancel;
			this.ClientSize = new System.Drawing.Size(352, 102);
			this.Controls.Add(this.ultbtnCancel);
			this.Controls.Add(this.ultbtnOk);
			this.Controls.Add(this.ulttxtFolder);
			this.Controls.Add(this.ultlblFolderName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(358, 127);
			this.Name = "RenameFolder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rename Folder";
			this.Load += new System.EventHandler(this.RenameFolder_Load);
			((System.ComponentModel.ISupportInitialize)(this.ulttxtFolder)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void ultbtnOk_Click(object sender, System.EventArgs e)
		{
			if(this.ulttxtFolder.Text.Trim() == "")
			{
				MessageBox.Show("Please enter a folder name");
				ulttxtFolder.Focus();
				return;
			}

			IssueFolder issuefolder = new IssueFolder(strConnectionString,strDbType);
			long lngCurrentFolderId= 0;
			// Keys without '#' give the id after the first '*'; with no '*' either, IndexOf
			// returns -1 and Substring(0) parses the whole key. For example, "a*42" gives 42. A
			// non-numeric tail makes Convert.ToInt64 throw.
			if (HelpDeskMain.SelectedNodeKey.IndexOf("#",0) == -1)
			{
				lngCurrentFolderId = Convert.ToInt64(HelpDeskMain.SelectedNodeKey.Substring(HelpDeskMain.SelectedNodeKey.IndexOf("*",0) + 1));
			}
			else
			{
				lngCurrentFolderId = Convert.ToInt64(HelpDeskMain.SelectedNodeKey.Substring(HelpDeskMain.SelectedNodeKey.IndexOf("#",0) + 1));
			}
			// Only a return value of 1 counts as a duplicate.
			if (issuefolder.IsFolderExists(this.ulttxtFolder.Text.Trim(),lngCurrentFolderId)==1)
			{
				MessageBox.Show("Folder name already exists", "Rename Folder",MessageBoxButtons.OK,MessageBoxIcon.Information);
				ulttxtFolder.Focus();
				ulttxtFolder.Select();
				return;
			}
			FolderText = this.ulttxtFolder.Text.Trim();
			bolOkCheck = true;
			this.Close();
		}

		private void ultbtnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void RenameFolder_Load(object sender, System.EventArgs e)
		{
			AppSettingsReader appsettingsreader = new AppSettingsReader();
			strConnectionString = appsettingsreader.GetValue("ConnectionString", typeof(string)).ToString();
			strDbType = appsettingsreader.GetValue("DBType", typeof(string)).ToString();			
			IssueFolder IssueFolders = new IssueFolder(strConnectionString,strDbType);		
			long lngCurrentFolderId= 0;
			if (HelpDeskMain.SelectedNodeKey.IndexOf("#",0) == -1)
			{
				lngCurrentFolderId = Convert.ToInt64(HelpDeskMain.SelectedNodeKey.Substring(HelpDeskMain.SelectedNodeKey.IndexOf("*",0) + 1));
			}
			else
			{
				lngCurrentFolderId = Convert.ToInt64(HelpDeskMain.SelectedNodeKey.Substring(HelpDeskMain.SelectedNodeKey.IndexOf("#",0) + 1));
			}
			// The folder's current text is shown as the starting value for editing.
			ulttxtFolder.Text = IssueFolders.GetIssueText(lngCurrentFolderId);

		}
	}
}
