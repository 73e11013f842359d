/*
 * Shows the issue categories as a two-level tree and lets the user add, add under, edit, delete
 * or, in lookup mode, pick one. BuildTree reloads every category from the business layer and
 * rebuilds the nodes, keyed by category id as a string, each time something changes.
 * SelectedCategoryID turns that key back into an id. Add, Add Sub and Modify open IssueCategories
 * modally with this form as owner, then rebuild the tree with the saved or edited category
 * selected. Delete confirms, sends a Delete row to UpdateCategory and rebuilds. In lookup mode,
 * Select or a double click stores the id in SelCategory and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// The issue categories (ISSUE_CATEGORIES) as a tree of categories and their sub-categories.
	/// From the Setup menu it edits them; opened from an issue or a template (OpenedFromIssue,
	/// OpenedFromTemplate) it is also the lookup: Select, or a double click, closes it with
	/// SelCategory set to the chosen category (0 when nothing was chosen).
	/// </summary>
	public class IssueCategoriesList : MdiFreeFloatChildTemplate
	{
		#region Controls
		private System.ComponentModel.Container components = null;
		private KSPanel pnlMain;
		private KSPanel pnlRight;
		private KSTreeView tvCategories;
		private KSCheckBox chkInactive;
		private KSButton btnSelect;
		private KSButton btnAdd;
		private KSButton btnAddSub;
		private KSButton btnModify;
		private KSButton btnDelete;
		private KSButton btnClose;
		#endregion Controls

		private int intMDIIssueCategoriesWindowID = 0;
		private int intSelCategory = 0;
		/// <summary>
		/// Reset to 0 before each dialog, so a cancelled dialog cannot leave an earlier id that
		/// OpenCategoryWindow would then select.
		/// </summary>
		private int intNewCategoryId = 0;
		private bool blnOpenedFromIssue = false;
		private bool blnOpenedFromTemplate = false;
		private DataTable dtCategories;

		public int MDIIssueCategoriesWindowID
		{
			get { return intMDIIssueCategoriesWindowID; }
			set { intMDIIssueCategoriesWindowID = value; }
		}

		/// <summary>
		/// In: the category to show selected (-1 for none). Out: the chosen category, or 0.
		/// </summary>
		public int SelCategory
		{
			get { return intSelCategory; }
			set { intSelCategory = value; }
		}

		/// <summary>
		/// Set by the IssueCategories window after it saved a category.
		/// </summary>
		public int NewCategoryId
		{
			get { return intNewCategoryId; }
			set { intNewCategoryId = value; }
		}

		public bool OpenedFromIssue
		{
			get { return blnOpenedFromIssue; }
			set { blnOpenedFromIssue = value; }
		}

		public bool OpenedFromTemplate
		{
			get { return blnOpenedFromTemplate; }
			set { blnOpenedFromTemplate = value; }
		}

		public IssueCategoriesList()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.pnlMain = new KSPanel();
			this.tvCategories = new KSTreeView();
			this.chkInactive = new KSCheckBox();
			this.pnlRight = new KSPanel();
			this.btnSelect = new KSButton();
			this.btnAdd = new KSButton();
			this.btnAddSub = new KSButton();
			this.btnModify = new KSButton();
			this.btnDelete = new KSButton();
			this.btnClose = new KSButton();
			this.pnlMain.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Controls.Add(this.tvCategories);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(337, 326);
			this.pnlMain.TabIndex = 0;
			// 
			// tvCategories
			// 
			this.tvCategories.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.tvCategories.HideSelection = false;
			this.tvCategories.Location = new Point(8, 8);
			this.tvCategories.Name = "tvCategories";
			this.tvCategories.Size = new Size(321, 288);
			this.tvCategories.TabIndex = 1;
			this.tvCategories.AfterSelect += new AfterNodeSelectEventHandler(this.tvCategories_AfterSelect);
			this.tvCategories.DoubleClick += new EventHandler(this.tvCategories_DoubleClick);
			// 
			// chkInactive
			// 
			this.chkInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkInactive.Location = new Point(8, 304);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(240, 16);
			this.chkInactive.TabIndex = 2;
			this.chkInactive.Text = "Show Inactive";
			this.chkInactive.CheckedChanged += new EventHandler(this.chkInactive_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnAddSub);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Controls.Add(this.btnSelect);
			this.pnlRight.Location = new Point(337, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new Size(112, 326);
			this.pnlRight.TabIndex = 3;
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new Point(8, 8);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(96, 24);
			this.btnSelect.TabIndex = 4;
			this.btnSelect.Text = "Select";
			this.btnSelect.Visible = false;
			this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(8, 40);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(96, 24);
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// btnAddSub
			// 
			this.btnAddSub.Location = new Point(8, 72);
			this.btnAddSub.Name = "btnAddSub";
			this.btnAddSub.Size = new Size(96, 24);
			this.btnAddSub.TabIndex = 6;
			this.btnAddSub.Text = "Add Sub";
			this.btnAddSub.Click += new EventHandler(this.btnAddSub_Click);
			// 
			// btnModify
			// 
			this.btnModify.Location = new Point(8, 104);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new Size(96, 24);
			this.btnModify.TabIndex = 7;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new EventHandler(this.btnModify_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new Point(8, 136);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(96, 24);
			this.btnDelete.TabIndex = 8;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(8, 168);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(96, 24);
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// IssueCategoriesList
			// 
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(449, 326);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "IssueCategoriesList";
			this.Text = "";
			this.Load += new EventHandler(this.IssueCategoriesList_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Either opening flag turns on lookup mode, which shows Select, resets SelCategory on load
		/// and makes a double click select instead of edit.
		/// </summary>
		private bool IsLookup
		{
			get { return blnOpenedFromIssue || blnOpenedFromTemplate; }
		}

		private void IssueCategoriesList_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.chkInactive.Text = GetStaticLabelText("SHOW_INACTIVE");
			this.btnSelect.Text = GetDBLabelText("BTN_SELECT");
			this.btnAdd.Text = GetDBLabelText("BTN_ADD");
			this.btnAddSub.Text = GetStaticLabelText("BTN_ADD_SUB");
			this.btnModify.Text = GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text = GetDBLabelText("BTN_DELETE");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			btnSelect.Visible = IsLookup;

			// Keeps the requested selection before it is cleared. For example, a lookup opened
			// with 12 shows 12 selected, while SelCategory reads 0 until Select is used.
			int intShow = intSelCategory;
			// Closing the lookup without choosing returns 0.
			if (IsLookup)
			{
				intSelCategory = 0;
			}
			BuildTree(intShow);
		}

		/// <summary>
		/// Fills the tree (parents before children, as the categories are read by parent) and
		/// selects the given category.
		/// </summary>
		private void BuildTree(int intSelectID)
		{
			try
			{
				Garrario.HelpDeskBus.IssueTables.IssueCategories objCategories = new Garrario.HelpDeskBus.IssueTables.IssueCategories();
				dtCategories = objCategories.GetIssueCategoriesDT();
				tvCategories.Nodes.Clear();
				foreach (DataRow dr in dtCategories.Rows)
				{
					// Any non-zero stored value counts as inactive.
					bool blnInactive = 0 != Convert.ToInt32(dr["ICG_INACTIVE"]);
					if (blnInactive && !chkInactive.Checked)
					{
						continue;
					}
					string strText = dr["ICG_CATEGORY_NAME"].ToString() + (blnInactive ? " (" + GetDBLabelText("GLOBAL_INACTIVE") + ")" : "");
					int intParent = Convert.ToInt32(dr["ICG_PARENT_ID"]);
					// A child whose parent has no node yet is dropped. This includes children of
					// an inactive parent hidden by the check box.
					UltraTreeNode ndParent = 0 == intParent ? null : tvCategories.GetNodeByKey(intParent.ToString());
					if (0 == intParent)
					{
						tvCategories.Nodes.Add(dr["ICG_CATEGORY_ID"].ToString(), strText);
					}
					else if (null != ndParent)
					{
						ndParent.Nodes.Add(dr["ICG_CATEGORY_ID"].ToString(), strText);
					}
				}
				tvCategories.ExpandAll();

				// An id of 0 or -1, or an id not shown in the tree, falls back to the first root
				// node; an empty tree selects nothing.
				UltraTreeNode ndSelect = intSelectID > 0 ? tvCategories.GetNodeByKey(intSelectID.ToString()) : null;
				if (null == ndSelect && tvCategories.Nodes.Count > 0)
				{
					ndSelect = tvCategories.Nodes[0];
				}
				if (null != ndSelect)
				{
					tvCategories.ActiveNode = ndSelect;
					ndSelect.Selected = true;
				}
				EnableButtons();
			}
			catch (Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "IssueCategoriesList", "BuildTree");
			}
		}

		private int SelectedCategoryID()
		{
			// Returns 0 when no node is active; otherwise the node key is parsed back to the
			// category id.
			return null == tvCategories.ActiveNode ? 0 : Convert.ToInt32(tvCategories.ActiveNode.Key);
		}

		private void EnableButtons()
		{
			bool blnSelected = 0 != SelectedCategoryID();
			btnSelect.Enabled = blnSelected;
			btnModify.Enabled = blnSelected;
			btnDelete.Enabled = blnSelected;
			// Categories go two levels deep: a category and its sub-categories.
			btnAddSub.Enabled = blnSelected && tvCategories.ActiveNode.IsRootLevelNode;
		}

		/// <summary>
		/// Opens the IssueCategories window modally (it reports the saved id back through
		/// NewCategoryId) and shows the saved category.
		/// </summary>
		private void OpenCategoryWindow(int intCategoryID, int intParentID, bool blnHasNodes)
		{
			intNewCategoryId = 0;
			using (IssueCategories objFrm = new IssueCategories())
			{
				objFrm.CategoryID = intCategoryID;
				objFrm.ParentCategoryID = intParentID;
				objFrm.HasNodes = blnHasNodes;
				// Joins the digits of the current time, so 9:05:07.123 gives "957123", which
				// becomes 957123.
				objFrm.IssueCategoriesWindowID = Convert.ToInt32(Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond));
				objFrm.IssueCategoriesListWindowID = intMDIIssueCategoriesWindowID;
				objFrm.Owner = this;
				objFrm.ShowDialog();
			}
			// A saved category is reselected by its new id. A cancelled Add passes 0, so the first
			// root node is selected instead.
			BuildTree(0 != intNewCategoryId ? intNewCategoryId : intCategoryID);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Parent 0 adds a top-level category.
			OpenCategoryWindow(0, 0, false);
		}

		private void btnAddSub_Click(object sender, EventArgs e)
		{
			if (0 != SelectedCategoryID())
			{
				OpenCategoryWindow(0, SelectedCategoryID(), false);
			}
		}

		private void btnModify_Click(object sender, EventArgs e)
		{
			if (0 != SelectedCategoryID())
			{
				UltraTreeNode nd = tvCategories.ActiveNode;
				// Passes the tree parent's id and whether the node has children, which
				// IssueCategories uses to flag a status change on a category with sub-categories.
				OpenCategoryWindow(SelectedCategoryID(), null == nd.Parent ? 0 : Convert.ToInt32(nd.Parent.Key), nd.HasNodes);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				int intCategoryID = SelectedCategoryID();
				if (0 == intCategoryID)
				{
					return;
				}
				if (DialogResult.OK != KSMessageBox("MSG_ISSUECATEGORY_DELETE_CONFIRMATION", this.Text, " '" + tvCategories.ActiveNode.Text + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK"), MessageBoxButtons.OKCancel, false))
				{
					return;
				}
				Garrario.HelpDeskBus.IssueTables.IssueCategories objCategories = new Garrario.HelpDeskBus.IssueTables.IssueCategories();
				// Only the id is set on a fresh schema row; the child-node state goes to
				// UpdateCategory as the third argument.
				DataRow dr = objCategories.GetIssueCategoriesSchema().NewRow();
				dr["ICG_CATEGORY_ID"] = intCategoryID;
				// A failure with an empty error key shows no message. The tree is rebuilt either
				// way, selecting the first root node.
				if (!objCategories.UpdateCategory(dr, "Delete", tvCategories.ActiveNode.HasNodes) && "" != objCategories.strErrorKey)
				{
					KSMessageBox(objCategories.strErrorKey, this.Text);
				}
				BuildTree(0);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueCategoriesList", "btnDelete_Click");
			}
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			if (0 != SelectedCategoryID())
			{
				intSelCategory = SelectedCategoryID();
				// SelCategory is set before CancelForm closes the form, so the caller reads the
				// chosen id afterwards.
				CancelForm();
			}
		}

		private void tvCategories_AfterSelect(object sender, SelectEventArgs e)
		{
			EnableButtons();
		}

		private void tvCategories_DoubleClick(object sender, EventArgs e)
		{
			if (IsLookup)
			{
				btnSelect_Click(sender, e);
			}
			else
			{
				btnModify_Click(sender, e);
			}
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			// Rebuilding keeps the current selection when it is still shown, and otherwise falls
			// back to the first root node.
			BuildTree(SelectedCategoryID());
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
