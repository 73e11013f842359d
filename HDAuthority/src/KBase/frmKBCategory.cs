/*
 * Maintains the two-level tree of knowledge base categories. After every change BuildTree reloads
 * the tree from KnowledgeBase, following the Show Inactive box and reselecting a node by its
 * category ID. Selecting a node copies its text into the name box, and the add and rename handlers
 * then read that box. AddCategory also stores the names it added so a caller can read them after
 * the form closes. Errors in the handlers are passed to LogError, which logs them and shows them
 * to the user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// The knowledge base categories: top-level categories with their sub-categories in a tree.
	/// Add Category / Add Sub-Category take the name typed, Rename renames the chosen one, Delete
	/// removes it (a category still used by articles or holding sub-categories is made inactive
	/// instead). Opened from an article, CategoryName and SubCategoryName tell the article which
	/// category (and sub-category) was added last, so it can select them.
	/// </summary>
	public class frmKBCategory : MdiDialogBoxChildTemplate
	{
		#region Controls
		private KSTreeView tvwCategories;
		private KSLabel lblName;
		private KSTextBox txtName;
		private KSCheckBox chkShowInactive;
		private KSButton btnAddCategory;
		private KSButton btnAddSubCategory;
		private KSButton btnRename;
		private KSButton btnDelete;
		private KSButton btnClose;
		#endregion Controls

		/// <summary>
		/// These are set only by a successful AddCategory and stay "" otherwise.
		/// </summary>
		private string strCategoryName = "";
		private string strSubCategoryName = "";

		public frmKBCategory()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opened from an article window, whose category lists are refreshed when this closes.
		/// </summary>
		public frmKBCategory(Form objCallingForm) : this()
		{
		}

		/// <summary>The category added last (empty when none was added).</summary>
		public string CategoryName
		{
			get { return strCategoryName; }
		}

		/// <summary>The sub-category added last (empty when none was added).</summary>
		public string SubCategoryName
		{
			get { return strSubCategoryName; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tvwCategories = new KSTreeView();
			this.lblName = new KSLabel();
			this.txtName = new KSTextBox();
			this.chkShowInactive = new KSCheckBox();
			this.btnAddCategory = new KSButton();
			this.btnAddSubCategory = new KSButton();
			this.btnRename = new KSButton();
			this.btnDelete = new KSButton();
			this.btnClose = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.tvwCategories)).BeginInit();
			this.SuspendLayout();
			// 
			// tvwCategories
			// 
			this.tvwCategories.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.tvwCategories.Location = new Point(8, 8);
			this.tvwCategories.Name = "tvwCategories";
			this.tvwCategories.Size = new Size(300, 260);
			this.tvwCategories.TabIndex = 0;
			this.tvwCategories.AfterSelect += new AfterNodeSelectEventHandler(this.tvwCategories_AfterSelect);
			// 
			// lblName
			// 
			this.lblName.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblName.Location = new Point(8, 280);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(60, 16);
			this.lblName.TabIndex = 1;
			this.lblName.Text = "Name";
			// 
			// txtName
			// 
			this.txtName.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtName.Location = new Point(72, 278);
			this.txtName.MaxLength = 100;
			this.txtName.Name = "txtName";
			this.txtName.Size = new Size(236, 20);
			this.txtName.TabIndex = 2;
			// 
			// chkShowInactive
			// 
			this.chkShowInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkShowInactive.Location = new Point(8, 306);
			this.chkShowInactive.Name = "chkShowInactive";
			this.chkShowInactive.Size = new Size(200, 18);
			this.chkShowInactive.TabIndex = 3;
			this.chkShowInactive.Text = "Show Inactive";
			this.chkShowInactive.CheckedChanged += new EventHandler(this.chkShowInactive_CheckedChanged);
			// 
			// btnAddCategory
			// 
			this.btnAddCategory.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnAddCategory.Location = new Point(316, 8);
			this.btnAddCategory.Name = "btnAddCategory";
			this.btnAddCategory.Size = new Size(110, 24);
			this.btnAddCategory.TabIndex = 4;
			this.btnAddCategory.Text = "Add Category";
			this.btnAddCategory.Click += new EventHandler(this.btnAddCategory_Click);
			// 
			// btnAddSubCategory
			// 
			this.btnAddSubCategory.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnAddSubCategory.Location = new Point(316, 40);
			this.btnAddSubCategory.Name = "btnAddSubCategory";
			this.btnAddSubCategory.Size = new Size(110, 24);
			this.btnAddSubCategory.TabIndex = 5;
			this.btnAddSubCategory.Text = "Add Sub-Category";
			this.btnAddSubCategory.Click += new EventHandler(this.btnAddSubCategory_Click);
			// 
			// btnRename
			// 
			this.btnRename.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnRename.Location = new Point(316, 72);
			this.btnRename.Name = "btnRename";
			this.btnRename.Size = new Size(110, 24);
			this.btnRename.TabIndex = 6;
			this.btnRename.Text = "Rename";
			this.btnRename.Click += new EventHandler(this.btnRename_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnDelete.Location = new Point(316, 104);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(110, 24);
			this.btnDelete.TabIndex = 7;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(316, 300);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(110, 24);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// frmKBCategory
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(434, 332);
			this.Controls.Add(this.tvwCategories);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.chkShowInactive);
			this.Controls.Add(this.btnAddCategory);
			this.Controls.Add(this.btnAddSubCategory);
			this.Controls.Add(this.btnRename);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnClose);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new Size(442, 366);
			this.Name = "frmKBCategory";
			this.Text = "Knowledge Base Categories";
			this.Load += new EventHandler(this.frmKBCategory_Load);
			((System.ComponentModel.ISupportInitialize)(this.tvwCategories)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void frmKBCategory_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblName.Text = GetDBLabelText("KBCG_CATEGORY_NAME");
			chkShowInactive.Text = GetDBLabelText("CHK_SHOW_INACTIVE");
			btnAddCategory.Text = GetStaticLabelText("BTN_ADD_CATEGORY");
			btnAddSubCategory.Text = GetStaticLabelText("BTN_ADD_SUB_CATEGORY");
			btnRename.Text = GetStaticLabelText("BTN_RENAME");
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			// 0 asks for no particular node, so BuildTree makes the first top-level category
			// active.
			BuildTree(0);
		}

		/// <summary>
		/// Builds the tree from KB_CATEGORIES: top-level categories, each with its sub-categories.
		/// The node keys are the category IDs.
		/// </summary>
		private void BuildTree(long lngSelectID)
		{
			try
			{
				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				// When the box is unchecked, only active rows are requested at both levels.
				bool blnActiveOnly = !chkShowInactive.Checked;
				// The whole tree is rebuilt on each call. Each node's key is its category ID as a
				// string, so GetNodeByKey finds parents and sub-categories alike.
				tvwCategories.Nodes.Clear();
				foreach (DataRow drParent in objKnowledgeBase.GetAllParentCategories(blnActiveOnly).Rows)
				{
					long lngParentID = Convert.ToInt64(drParent["KBCG_CATEGORY_ID"]);
					UltraTreeNode objParent = tvwCategories.Nodes.Add(lngParentID.ToString(), NodeText(drParent));
					// Sub-categories are fetched with a separate query for each parent.
					foreach (DataRow drSub in objKnowledgeBase.GetAllSubCategories(blnActiveOnly, lngParentID).Rows)
					{
						objParent.Nodes.Add(drSub["KBCG_CATEGORY_ID"].ToString(), NodeText(drSub));
					}
					objParent.Expanded = true;
				}
				// If the requested ID is 0 or missing (for example, an inactive category now
				// hidden), the first top-level node is used. An empty tree leaves ActiveNode null,
				// which disables the node buttons.
				UltraTreeNode objSelect = (lngSelectID > 0) ? tvwCategories.GetNodeByKey(lngSelectID.ToString()) : null;
				if (objSelect == null && tvwCategories.Nodes.Count > 0)
				{
					objSelect = tvwCategories.Nodes[0];
				}
				tvwCategories.ActiveNode = objSelect;
				EnableButtons();
			}
			catch (Exception ex)
			{
				LogError(ex, "BuildTree");
			}
		}

		private string NodeText(DataRow drCategory)
		{
			string strText = drCategory["KBCG_CATEGORY_NAME"].ToString();
			// A KBCG_INACTIVE value of 1 adds the GLOBAL_INACTIVE label in brackets, so "Hardware"
			// shows as "Hardware (label)".
			if (Convert.ToInt64(drCategory["KBCG_INACTIVE"]) == 1)
			{
				strText += " (" + GetDBLabelText("GLOBAL_INACTIVE") + ")";
			}
			return strText;
		}

		private long SelectedID()
		{
			// Turns the key back into the category ID. 0 means nothing is selected.
			return (tvwCategories.ActiveNode == null) ? 0 : Convert.ToInt64(tvwCategories.ActiveNode.Key);
		}

		private void EnableButtons()
		{
			// Add Category is never disabled here, because a top-level category needs no
			// selection.
			bool blnNode = tvwCategories.ActiveNode != null;
			btnAddSubCategory.Enabled = blnNode;
			btnRename.Enabled = blnNode;
			btnDelete.Enabled = blnNode;
		}

		/// <summary>
		/// Adds a category under the parent given (0 for a top-level category) with the name typed.
		/// </summary>
		private void AddCategory(long lngParentID)
		{
			if (txtName.Text.Trim() == "")
			{
				KSMessageBox("MSG_CATEGORY_NAME_REQUIRED", this.Text);
				txtName.Focus();
				return;
			}
			KnowledgeBase objKnowledgeBase = new KnowledgeBase();
			objKnowledgeBase.KBCategoryName = txtName.Text.Trim();
			objKnowledgeBase.KBParentCategoryID = lngParentID;
			objKnowledgeBase.KBCagtegoryInactive = 0;
			// A result of -2 is reported as a duplicate name. The typed name stays in the box and
			// the tree is not rebuilt.
			if (objKnowledgeBase.InsertKBCategory() == -2)
			{
				KSMessageBox("MSG_CATEGORY_EXISTS", this.Text);
				return;
			}
			if (lngParentID == 0)
			{
				strCategoryName = txtName.Text.Trim();
				strSubCategoryName = "";
			}
			else
			{
				// The parent's name is taken from its node text, exactly as it is displayed.
				strCategoryName = tvwCategories.GetNodeByKey(lngParentID.ToString()).Text;
				strSubCategoryName = txtName.Text.Trim();
			}
			txtName.Text = "";
			// The highest category ID is taken to be the new row's, so the tree selects the
			// category just added.
			BuildTree(objKnowledgeBase.GetKBCategoryMaxID());
		}

		private void btnAddCategory_Click(object sender, EventArgs e)
		{
			try
			{
				AddCategory(0);
			}
			catch (Exception ex)
			{
				LogError(ex, "btnAddCategory_Click");
			}
		}

		private void btnAddSubCategory_Click(object sender, EventArgs e)
		{
			try
			{
				if (tvwCategories.ActiveNode == null)
				{
					return;
				}
				// Sub-categories go one level deep: under a sub-category the new one goes to its parent.
				UltraTreeNode objParent = tvwCategories.ActiveNode.Parent ?? tvwCategories.ActiveNode;
				AddCategory(Convert.ToInt64(objParent.Key));
			}
			catch (Exception ex)
			{
				LogError(ex, "btnAddSubCategory_Click");
			}
		}

		private void btnRename_Click(object sender, EventArgs e)
		{
			try
			{
				long lngID = SelectedID();
				// With no selection or a blank name, the click silently does nothing.
				if (lngID == 0 || txtName.Text.Trim() == "")
				{
					return;
				}
				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				objKnowledgeBase.KBCategoryID = lngID;
				// The stored category is loaded first, and only its name is replaced before
				// UpdateKBCategory.
				objKnowledgeBase.GetKBCategory();
				objKnowledgeBase.KBCategoryName = txtName.Text.Trim();
				if (objKnowledgeBase.UpdateKBCategory() == -2)
				{
					KSMessageBox("MSG_CATEGORY_EXISTS", this.Text);
					return;
				}
				BuildTree(lngID);
			}
			catch (Exception ex)
			{
				LogError(ex, "btnRename_Click");
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				long lngID = SelectedID();
				if (lngID == 0)
				{
					return;
				}
				// The prompt adds the node text and a question mark to the message. Any answer
				// other than OK leaves the category unchanged.
				if (KSMessageBox("MSG_CATEGORY_DELETE_CONFIRMATION", this.Text, " '" + tvwCategories.ActiveNode.Text + "' ?", MessageBoxButtons.OKCancel, false) != DialogResult.OK)
				{
					return;
				}
				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				objKnowledgeBase.KBCategoryID = lngID;
				// A category articles still use, or one with sub-categories, is only made inactive.
				bool blnDelete = objKnowledgeBase.GetKBCategoryInUse() == 0 && !objKnowledgeBase.IsKBCategoryParent();
				// The flag passes that choice: true for a full delete, false to make the category
				// inactive.
				objKnowledgeBase.DeleteKBCategory(blnDelete);
				// This passes 0 because the deleted node may no longer exist, so the first node is
				// selected.
				BuildTree(0);
			}
			catch (Exception ex)
			{
				LogError(ex, "btnDelete_Click");
			}
		}

		private void tvwCategories_AfterSelect(object sender, SelectEventArgs e)
		{
			EnableButtons();
			if (tvwCategories.ActiveNode != null)
			{
				// The full node text, including any inactive suffix, becomes the name that Rename
				// or Add will use.
				txtName.Text = tvwCategories.ActiveNode.Text;
			}
		}

		private void chkShowInactive_CheckedChanged(object sender, EventArgs e)
		{
			// The current selection is kept. If it becomes hidden, BuildTree falls back to the
			// first node.
			BuildTree(SelectedID());
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		/// <summary>
		/// Logs the error and displays the error message in message box
		/// </summary>
		private void LogError(Exception ex, string strMethodName)
		{
			// The inner exception's message is shown when there is one, in place of the wrapper's.
			string strErrorMsg = (ex.InnerException == null) ? ex.Message : ex.InnerException.Message;
			Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strErrorMsg, "Knowledge Base Category", strMethodName);
		}
	}
}
