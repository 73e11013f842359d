/*
 * Keeps a criterion's rows in the caller's query table, which this dialog holds and edits in
 * place; its own rows are found by FilterType and ListIndex. Loading lists each top-level category
 * followed by its sub-categories and reselects those already in the criterion. Saving replaces
 * those rows with one per selected item, keeps the criterion's NOT, AND/OR and parenthesis
 * settings, and passes the table back through CallBackFromForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Criterion dialog for a "category" filter: the issue categories (and sub-categories) any of
	/// which the issue may have. Each chosen category is one row of the criterion (its id in
	/// SQD_NUMERIC_VALUE1); the query joins them with OR.
	/// </summary>
	public class QueryIssueCategory : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblAvailable;
		private KSListBox lstCategories;
		private KSButton btnOK;
		private KSButton btnCancel;

		/// <summary>
		/// This is the same DataTable object the caller holds, so rows added or removed here change
		/// the caller's table.
		/// </summary>
		private DataTable dtQuery;
		private QueryManager parentWindow;
		private string FilterTag;
		private string FilterType;
		private int ListIndex;

		public QueryIssueCategory(QueryManager parent, ref DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
		{
			InitializeComponent();
			parentWindow = parent;
			dtQuery = dtHoldQuery;
			FilterTag = strFilterTag;
			FilterType = strFilterType;
			ListIndex = intListIndex;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblAvailable = new KSLabel();
			this.lstCategories = new KSListBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblAvailable
			// 
			this.lblAvailable.Location = new Point(8, 8);
			this.lblAvailable.Name = "lblAvailable";
			this.lblAvailable.Size = new Size(312, 16);
			this.lblAvailable.TabIndex = 0;
			this.lblAvailable.Text = "Categories";
			// 
			// lstCategories
			// 
			this.lstCategories.Location = new Point(8, 28);
			this.lstCategories.Name = "lstCategories";
			this.lstCategories.SelectionMode = SelectionMode.MultiExtended;
			this.lstCategories.Size = new Size(312, 212);
			this.lstCategories.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(156, 248);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(240, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Close";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// QueryIssueCategory
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(328, 280);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lstCategories);
			this.Controls.Add(this.lblAvailable);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "QueryIssueCategory";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.QueryIssueCategory_Load);
			this.ResumeLayout(false);
		}

		private void QueryIssueCategory_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("CAPTION") + " [" + GetDBLabelText(FilterTag) + "]";
			this.lblAvailable.Text = GetStaticLabelText("AVAILABLE");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CLOSE");

			// Earlier rows of this criterion, used only to decide which list items start out
			// selected.
			DataRow[] drSelected = dtQuery.Select("FilterType='" + FilterType + "' AND ListIndex='" + ListIndex + "'");
			foreach (Garrario.HelpDesk.QueryManager.IssueCategories objCategory in Garrario.HelpDesk.QueryManager.IssueCategories.GetAll())
			{
				AddCategory(objCategory, objCategory.Description, drSelected);
				foreach (Garrario.HelpDesk.QueryManager.IssueCategories objSub in Garrario.HelpDesk.QueryManager.IssueCategories.GetAll(objCategory.CategoryId))
				{
					// A sub-category's text is prefixed by its parent's, so parent Hardware with
					// sub Printer shows as "Hardware - Printer", placed right after the parent.
					AddCategory(objSub, objCategory.Description + " - " + objSub.Description, drSelected);
				}
			}
		}

		private void AddCategory(Garrario.HelpDesk.QueryManager.IssueCategories objCategory, string strText, DataRow[] drSelected)
		{
			ListItem li = new ListItem(objCategory.CategoryId.ToString(), objCategory.CategoryId.ToString(), strText);
			int intIndex = lstCategories.Items.Add(li);
			foreach (DataRow dr in drSelected)
			{
				// Ids are compared as text, so a stored value of 12 selects the item whose value
				// is "12".
				if (dr["SQD_NUMERIC_VALUE1"].ToString() == li.Value)
				{
					lstCategories.SetSelected(intIndex, true);
				}
			}
		}

		public override void SaveForm()
		{
			base.SaveForm();
			// With nothing selected the query table is left untouched and the dialog just closes.
			if (lstCategories.SelectedItems.Count > 0)
			{
				string NOT = "", AND = "", L_PAREN = "", R_PAREN = "";
				DataRow[] drOld = dtQuery.Select("FilterType='" + FilterType + "' AND ListIndex='" + ListIndex + "'");
				// The logic settings come from the first old row only; removing rows inside the
				// loop is allowed because drOld is an array returned by Select, not the Rows
				// collection.
				if (drOld.Length > 0)
				{
					NOT = drOld[0]["SQD_NOT"].ToString();
					AND = drOld[0]["SQD_AND_OR"].ToString();
					L_PAREN = drOld[0]["SQD_LEFT_PAREN"].ToString();
					R_PAREN = drOld[0]["SQD_RIGHT_PAREN"].ToString();
					foreach (DataRow dr in drOld)
					{
						dtQuery.Rows.Remove(dr);
					}
				}
				// For example, a criterion holding ids 3 and 7 with SQD_AND_OR of AND, saved with
				// 3, 9 and 11 selected, becomes three rows that all carry AND.
				foreach (ListItem li in lstCategories.SelectedItems)
				{
					DataRow dr = dtQuery.NewRow();
					dr["FilterTag"] = FilterTag;
					dr["FilterType"] = FilterType;
					dr["ListIndex"] = ListIndex.ToString();
					dr["SQD_NUMERIC_VALUE1"] = li.Value;
					dr["SQD_NOT"] = NOT;
					dr["SQD_AND_OR"] = AND;
					dr["SQD_LEFT_PAREN"] = L_PAREN;
					dr["SQD_RIGHT_PAREN"] = R_PAREN;
					dtQuery.Rows.Add(dr);
				}
				parentWindow.CallBackFromForm(dtQuery);
			}
			CancelForm();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
