/*
 * A dialog that lets the user pick a query category, browse the queries saved in it and save the
 * current query rows under a name. On load it localizes its labels. It then fills the category
 * drop-down with a "-Public-" header, the public categories, a "-Private-" header and the user's
 * own categories. Choosing a category lists its saved queries and enables Save only for real
 * categories. Saving checks whether the category node sits under the owner's "[PUBLIC]" tree root,
 * which picks -999 or the current user id as the owner id. It confirms any replacement, writes the
 * rows, adds the result to the owner's tree view and closes.
 */
namespace Garrario.HelpDesk.Query
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Garrario.HelpDesk.Common;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDesk.QueryManager;
	

	public class QueryFile : MdiDialogBoxChildTemplate
	{
		private KSLabel lblFileName;
		private KSTextBox txtFileName;
		private KSListBox lstFileName;
		private System.ComponentModel.IContainer components;
		private KSComboBox ddQueryCategory;
		private KSLabel lblCategory;
		/// <summary>
		/// Name shown in the text box on load; with automatic overwrite and an empty box, the query
		/// is saved under this name.
		/// </summary>
		private string strFileName="";
		private int iUserId=-1;
		private int iQueryId=-1;
		/// <summary>
		/// Category id to preselect, or -1 for none; with automatic overwrite it is also the
		/// category saved to, instead of the drop-down choice.
		/// </summary>
		private int iSelectedCategory=-1;
		private QueryManager parentWindow;
		/// <summary>
		/// Condition rows of the query being saved; a table with no rows blocks the save.
		/// </summary>
		private DataTable dtQuery;
		private KSButton btnSave;
		private KSButton btnCancel;
		/// <summary>
		/// When true, an existing query of the same name is replaced without asking.
		/// </summary>
		private bool blnSaveOverWriteAutomatic;

		/// <summary>
		/// Compared with the text of a tree root node to tell public categories from private ones.
		/// </summary>
		private string publicUserText2 = "[PUBLIC]";
		private string privateUserText2 = "[PRIVATE]";

		/// <summary>
		/// Id returned by the last successful write, exposed through NewQueryID; stays -1 until a
		/// save happens.
		/// </summary>
		private int intNewQueryID = -1;


		public QueryFile(QueryManager parent, ref DataTable holdQuery, string fileName, int userId, int queryId, int selectedCategory, bool SaveOverWriteAutomatic)
		{
			InitializeComponent();
			parentWindow=parent;
			dtQuery=holdQuery;
			strFileName=fileName;
			iUserId=userId;
			iQueryId=queryId;
			iSelectedCategory=selectedCategory;
			blnSaveOverWriteAutomatic = SaveOverWriteAutomatic;
		}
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
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QueryFile));
			this.lblFileName = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtFileName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lstFileName = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblCategory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ddQueryCategory = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnSave = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.SuspendLayout();
			// 
			// lblFileName
			// 
			this.lblFileName.BackColor = System.Drawing.Color.Transparent;
			this.lblFileName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFileName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblFileName.Location = new System.Drawing.Point(8, 244);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblFileName.Size = new System.Drawing.Size(84, 15);
			this.lblFileName.TabIndex = 3;
			this.lblFileName.Text = "tstFile Name";
			// 
			// txtFileName
			// 
			this.txtFileName.BackColor = System.Drawing.Color.White;
			this.txtFileName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFileName.Location = new System.Drawing.Point(96, 240);
			this.txtFileName.MaxLength = 50;
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(208, 20);
			this.txtFileName.TabIndex = 0;
			this.txtFileName.Text = "";
			this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
			// 
			// lstFileName
			// 
			this.lstFileName.BackColor = System.Drawing.Color.White;
			this.lstFileName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstFileName.ItemHeight = 14;
			this.lstFileName.Location = new System.Drawing.Point(8, 44);
			this.lstFileName.Name = "lstFileName";
			this.lstFileName.Size = new System.Drawing.Size(296, 186);
			this.lstFileName.TabIndex = 4;
			this.lstFileName.DoubleClick += new System.EventHandler(this.lstFileName_DoubleClick);
			this.lstFileName.SelectedIndexChanged += new System.EventHandler(this.lstFileName_SelectedIndexChanged);
			// 
			// lblCategory
			// 
			this.lblCategory.BackColor = System.Drawing.Color.Transparent;
			this.lblCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCategory.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCategory.Location = new System.Drawing.Point(12, 16);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblCategory.Size = new System.Drawing.Size(88, 15);
			this.lblCategory.TabIndex = 7;
			this.lblCategory.Text = "tstCategory";
			// 
			// ddQueryCategory
			// 
			this.ddQueryCategory.BackColor = System.Drawing.Color.White;
			this.ddQueryCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddQueryCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ddQueryCategory.Location = new System.Drawing.Point(104, 12);
			this.ddQueryCategory.Name = "ddQueryCategory";
			this.ddQueryCategory.Size = new System.Drawing.Size(200, 22);
			this.ddQueryCategory.TabIndex = 3;
			this.ddQueryCategory.SelectedIndexChanged += new System.EventHandler(this.ddQueryCategory_SelectedIndexChanged);
			// 
			// btnSave
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnSave.Appearance = appearance7;
			this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.btnSave.Enabled = false;
			this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSave.HotTrackAppearance = appearance5;
			this.btnSave.HotTracking = true;
			this.btnSave.Location = new System.Drawing.Point(324, 12);
			this.btnSave.Name = "btnSave";
			appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSave.PressedAppearance = appearance11;
			this.btnSave.ShowOutline = false;
			this.btnSave.Size = new System.Drawing.Size(75, 20);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "tstSave";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			appearance14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance14.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance14;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance16.BackColor = System.Drawing.Color.White;
			appearance16.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance16;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(324, 44);
			this.btnCancel.Name = "btnCancel";
			appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance17;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "tstCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// QueryFile
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(410, 275);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.ddQueryCategory);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.lstFileName);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.lblFileName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "QueryFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "200*202";
			this.Text = "Open/Save Query";
			this.Load += new System.EventHandler(this.QueryFile_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void QueryFile_Load(object sender, System.EventArgs e)
		{
			// Labels are localized before BuildForm fills the lists.
			LoadTextFromResourceFiles();
			BuildForm();
		}

		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("CAPTION");
			lblCategory.Text = GetStaticLabelText("CATEGORY");
			lblFileName.Text = GetStaticLabelText("QUERYNAME");
			btnSave.Text = GetDBLabelText("BTN_SAVE");
			btnCancel.Text = GetDBLabelText("BTN_CLOSE");
			this.CancelButton = btnCancel;
		}

		public void BuildForm()
		{
			txtFileName.Text=strFileName;
			btnSave.Visible=true;

			lstFileName.Items.Clear();
			// Changing the selection here raises SelectedIndexChanged, which loads the saved
			// queries for that category.
			LoadQueryCategoryDropDown();
			txtFileName.Focus();
			txtFileName.SelectAll();
		}

		private void LoadQueryCategoryDropDown()
		{
			ddQueryCategory.Items.Clear();

			//------------ PUBLIC ----------------------
			QueryCategory[] publicCategories = QueryCategory.GetCategoriesForUserId(-999);
			// Headers are plain strings, not ListItem objects, so the code elsewhere tells them
			// apart by their text before casting.
			ddQueryCategory.Items.Add("-Public-");

			foreach(QueryCategory queryCategory in publicCategories) 
			{
				string valueText = "     " + queryCategory.Description;
				ListItem li = new ListItem( queryCategory.Id.ToString(), queryCategory.Id.ToString(), valueText );
				ddQueryCategory.Items.Add(li);
			}

			//------------- PRIVATE ----------------------
			QueryCategory[] privateCategories = QueryCategory.GetCategoriesForUserId(iUserId);
			ddQueryCategory.Items.Add("-Private-");
		

			foreach(QueryCategory queryCategory in privateCategories) 
			{
				string valueText = "     " + queryCategory.Description;
				ListItem li = new ListItem( queryCategory.Id.ToString(), queryCategory.Id.ToString(), valueText );
				ddQueryCategory.Items.Add(li);
			}

			// Header rows are skipped before the cast, because casting a string to ListItem would
			// throw; the first item whose Value matches the id is selected.
			if(iSelectedCategory>-1)
			{
				try
				{
					for(int i=0; i<ddQueryCategory.Items.Count; i++)
					{
						if(ddQueryCategory.Items[i].ToString()!="-Public-" && ddQueryCategory.Items[i].ToString()!="-Private-")
						{
							ListItem myItem = (ListItem)ddQueryCategory.Items[i];
							if(myItem.Value==iSelectedCategory.ToString())
							{
								ddQueryCategory.SelectedIndex=i;
								break;
							}
						}
					}
				}
				catch(Exception err)
				{
					Console.WriteLine(err.Message);
				}
			}
			else
			{
				try
				{
					// With no preselected category, if the owner's first selected tree node is a
					// root node, the header matching that root is chosen. Any exception, such as
					// an empty selection, falls back to "-Private-".
					if(((QueryManager)this.Owner).tvQueries.SelectedNodes[0].Level==0)
					{
						if(((QueryManager)this.Owner).tvQueries.SelectedNodes[0].RootNode.ToString() == publicUserText2)
						{
							ddQueryCategory.Text="-Public-";
						}
						else
						{
							ddQueryCategory.Text="-Private-";
						}
					}

				}
				catch
				{
					ddQueryCategory.Text="-Private-";
				}
			}
		}

		private void ddQueryCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LoadSavedQueries();
		}

		private void LoadSavedQueries()
		{
			lstFileName.Items.Clear();
			// A header row leaves the list empty and disables Save; btnSave_Click reads Enabled to
			// decide whether to ask for a category.
			if(ddQueryCategory.SelectedItem.ToString()=="-Public-" || ddQueryCategory.SelectedItem.ToString()=="-Private-")
			{
				btnSave.Enabled = false;
				return;
			}
			else
			{
				btnSave.Enabled = true;
			}

			ListItem li = (ListItem)ddQueryCategory.SelectedItem;
			string category = li.ItemID;

			SavedQuery[] savedQueries = null;
			// Category id "-1" loads every query of the user instead of one category's queries.
			if(category=="-1")
			{
				savedQueries = SavedQuery.GetQueriesForUser(iUserId);
			}
			else
			{
					// The category is looked up as node "cat:<id>" under the owner's public root.
					// A "[PUBLIC]" root gives -999, a failed lookup gives the user id, and any
					// other root text leaves 0.
					string strNodeKey = "cat:" + category;
					int accessId = 0;

					try
					{
						if(((QueryManager)this.Owner).PublicRootNode.Nodes[strNodeKey].RootNode.ToString() == publicUserText2)
						{
							accessId = -999;
						}
					}
					catch
					{
						accessId = iUserId;
					}
					savedQueries = SavedQuery.GetQueriesForCategory(accessId, category);
			}

			foreach(Garrario.HelpDesk.QueryManager.SavedQuery savedQuery in savedQueries)
			{
				// Each entry carries the query id as its ItemID and the title as its text.
				ListItem queryItem = new ListItem( savedQuery.QueryId.ToString(), savedQuery.QueryTitle, savedQuery.QueryTitle );
				lstFileName.Items.Add(queryItem);
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The parent is told about the cancel before the dialog closes.
			parentWindow.CancelFileSave();
			CancelForm();
		}

		private void txtFileName_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void lstFileName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListItem queryItem = null;
			queryItem = (ListItem)lstFileName.SelectedItem;
			if(queryItem != null)
			{
				// Picking a saved query copies its title into the name box, so saving then targets
				// that existing query.
				txtFileName.Text = queryItem.Text;
			}
		}

		private void lstFileName_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click saves at once under the current name; the dialog closes only if
			// SaveQuery returns true.
			if(txtFileName.Text.Trim()!="")
			{
				QueryManager.gsQueryTitle = txtFileName.Text;
				if(SaveQuery(txtFileName.Text))
				{
					CancelForm();
				}
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if(btnSave.Enabled)
			{
				SaveForm();
			}
			else
			{
				KSMessageBox("MSG_SELECT_CATEGORY",GetStaticLabelText("QUERY_SAVE"));
				ddQueryCategory.Focus();
			}
		}

		/// <summary>
		/// Returns true only after the rows are written. It returns false for a blank name, an
		/// empty query table, or any answer other than Yes to the replace prompt.
		/// </summary>
		private bool SaveQuery(string strFileName)
		{
			int iSaveQueryUserId=0;
			int intExistingQueryID = 0;

			if(strFileName.Trim()=="")
			{
				KSMessageBox("MSG_SAVE_QUERY",GetStaticLabelText("QUERY_SAVE"));
				return(false);
			}

			if(dtQuery.Rows.Count>0)
			{
				string strCategory;
				if(!blnSaveOverWriteAutomatic)
				{
					ListItem lstCategory = (ListItem) ddQueryCategory.SelectedItem;
					strCategory = lstCategory.ItemID;
				}
				else
				{
					strCategory = iSelectedCategory.ToString();
				}
				try
				{
					// Same public-or-private owner decision as in LoadSavedQueries, applied to the
					// category being saved to.
					if(((QueryManager)this.Owner).PublicRootNode.Nodes["cat:" +  strCategory].RootNode.ToString() == publicUserText2)
					{
						iSaveQueryUserId = -999;
					}
				}
				catch
				{
					iSaveQueryUserId = iUserId;
				}
				SavedQuery savedQuery = new SavedQuery();


				bool blnQueryExisted = SavedQuery.QueryExists(iSaveQueryUserId, strFileName, strCategory);

				if(blnQueryExisted)
				{
					DialogResult dr;
					if(!blnSaveOverWriteAutomatic)
					{
						dr = KSMessageBox("MSG_REPLACE_QUERY",GetStaticLabelText("QUERY_SAVE"),MessageBoxButtons.YesNoCancel);
					}
					else
					{
						dr = DialogResult.Yes;
					}

					if(dr==DialogResult.Yes)
					{
						this.Cursor=Cursors.WaitCursor;

						// The existing query's id comes from the first column of the first row and
						// is deleted before the new write, so the save works as a replace.
						IDataReader Reader = SavedQuery.GetQueryID(iSaveQueryUserId, strFileName, strCategory);
						Reader.Read();
						intExistingQueryID = Reader.GetInt32(0);
						Reader.Close();

						if(intExistingQueryID!=0)
						{
							SavedQuery.DeleteQuery(intExistingQueryID);
						}

						savedQuery.UserId = iSaveQueryUserId;
						savedQuery.QueryId=iQueryId;

						// The final argument is false on this replace path and true on the
						// new-query path below.
						intNewQueryID = savedQuery.SaveQuery(strCategory, strFileName, dtQuery, false);

						((QueryManager)this.Owner).AddNewQueryToTreeview(strCategory, intNewQueryID, strFileName);

						// The wait cursor is cleared and the owner's cancel flag reset only after
						// the tree view has been updated.
						this.Cursor=Cursors.Default;
						((QueryManager)this.Owner).gbFileSaveCanceled = false;
					}
					else
					{
						return (false);
					}
				}
				else
				{
					this.Cursor=Cursors.WaitCursor;

					savedQuery.UserId = iSaveQueryUserId;
					savedQuery.QueryId=iQueryId;

					intNewQueryID = savedQuery.SaveQuery(strCategory, strFileName, dtQuery, true);

					((QueryManager)this.Owner).AddNewQueryToTreeview(strCategory, intNewQueryID, strFileName);

					this.Cursor=Cursors.Default;
					((QueryManager)this.Owner).gbFileSaveCanceled = false;

				}
			}
			else
			{
				KSMessageBox("MSG_ADD_CONDITION",GetStaticLabelText("QUERY_SAVE"));
				return (false);
			}
			return (true);
		}

		public override void SaveForm()
		{
			base.SaveForm();

			if(txtFileName.Text.Trim()!="")
			{
				// 50 matches the text box MaxLength.
				if(txtFileName.Text.Length<=50)
				{
					// The dialog closes only when SaveQuery reports the query saved.
					if(SaveQuery(txtFileName.Text))
					{
						QueryManager.gsQueryTitle = txtFileName.Text;
						parentWindow.SetQueryNameFromSave(txtFileName.Text);
						CancelForm();
					}
				}
				else
				{
					KSMessageBox("MSG_QUERY_NAME_TOO_LONG", GetStaticLabelText("CAPTION"));
				}
			}
			else if(blnSaveOverWriteAutomatic)
			{
				// An empty box with automatic overwrite saves under the constructor's name and
				// closes whatever SaveQuery returns.
				SaveQuery(strFileName);
				QueryManager.gsQueryTitle = strFileName;
				parentWindow.SetQueryNameFromSave(strFileName);
				CancelForm();
			}
			else
			{
				KSMessageBox("MSG_QUERY_NAME_VALUE",GetStaticLabelText("CAPTION"));
			}
		}

		public override void CancelForm()
		{
			base.CancelForm();
		}

		/// <summary>
		/// Id of the query written by this dialog, or -1 if nothing was saved.
		/// </summary>
		public int NewQueryID { get { return intNewQueryID; } }
	}
}
