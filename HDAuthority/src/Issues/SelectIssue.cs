/*
 * Re-parents the issue whose number the user types, with all lookups and writes going through one
 * shared Issue object. When OK is clicked, the number is parsed and checked for existence. The
 * issue is then refused if it is InsertAboveIssue or lies in the parent chain, which
 * IsInChainAboveParent walks one row read at a time. Otherwise SetParent writes the new parent,
 * and only when that write succeeds is InsertAboveIssue moved beneath the chosen issue. ParentID,
 * RootParent and InsertAboveIssue must be set before OK is clicked, since both checks read them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Makes an existing issue, given by number, a child of ParentID; with InsertAboveIssue set it
	/// goes between ParentID and that issue, which becomes its child. An issue already in the
	/// chain above ParentID (up to RootParent) is refused, as it would make a loop.
	/// </summary>
	public class SelectIssue : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblIssueNo;
		private KSTextBox txtIssueNo;
		private KSButton btnOK;
		private KSButton btnCancel;

		private int intParentID;
		private int intRootParent;
		private int intInsertAboveIssue;
		/// <summary>
		/// Shared by every lookup and update, so the ErrorKey read after the updates reflects those
		/// calls.
		/// </summary>
		private Garrario.HelpDeskBus.Issues.Issue objIssue = new Garrario.HelpDeskBus.Issues.Issue();

		public int ParentID
		{
			get { return intParentID; }
			set { intParentID = value; }
		}

		public int RootParent
		{
			get { return intRootParent; }
			set { intRootParent = value; }
		}

		public int InsertAboveIssue
		{
			get { return intInsertAboveIssue; }
			set { intInsertAboveIssue = value; }
		}

		public SelectIssue()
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

		private void InitializeComponent()
		{
			this.lblIssueNo = new KSLabel();
			this.txtIssueNo = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblIssueNo
			// 
			this.lblIssueNo.Location = new Point(8, 12);
			this.lblIssueNo.Name = "lblIssueNo";
			this.lblIssueNo.Size = new Size(96, 16);
			this.lblIssueNo.TabIndex = 0;
			this.lblIssueNo.Text = "Issue Number";
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.Location = new Point(108, 8);
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.Size = new Size(128, 20);
			this.txtIssueNo.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(72, 40);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(156, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// SelectIssue
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(248, 72);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtIssueNo);
			this.Controls.Add(this.lblIssueNo);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectIssue";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.SelectIssue_Load);
			this.ResumeLayout(false);
		}

		private void SelectIssue_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.lblIssueNo.Text = GetDBLabelText("IS_ISSUE_NO");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
		}

		/// <summary>
		/// Whether the issue is ParentID or one of the issues above it.
		/// </summary>
		private bool IsInChainAboveParent(int intIssueNo)
		{
			// Climbs parent links from ParentID; for example, if 7's parent is 3 and 3 has none,
			// it checks 7, then 3, then compares with RootParent.
			int intCurrent = intParentID;
			while (0 < intCurrent)
			{
				if (intCurrent == intIssueNo)
				{
					return true;
				}
				DataTable dtIssue = objIssue.GetIssueSchemaForSpecificIssueNo(intCurrent);
				// A missing row or a DBNull parent yields 0, which ends the walk.
				intCurrent = 0 < dtIssue.Rows.Count && DBNull.Value != dtIssue.Rows[0]["IS_PARENT_ISSUE_NO"] ? Convert.ToInt32(dtIssue.Rows[0]["IS_PARENT_ISSUE_NO"]) : 0;
			}
			// RootParent is compared separately because the walk can end before reaching it.
			return intIssueNo == intRootParent;
		}

		private bool SetParent(int intIssueNo, int intNewParent)
		{
			DataTable dtIssue = objIssue.GetIssueSchemaForSpecificIssueNo(intIssueNo);
			// Takes Rows[0] without a count check; btnOK_Click confirms the issue exists before
			// calling this.
			DataRow drIssue = dtIssue.Rows[0];
			drIssue["IS_PARENT_ISSUE_NO"] = intNewParent;
			// The summary's apostrophes are doubled in the row before it is passed to
			// UpdateIssueDetails.
			drIssue["IS_SUMMARY"] = drIssue["IS_SUMMARY"].ToString().Replace("'", "''");
			return objIssue.UpdateIssueDetails(new DataRow[] { drIssue }, null, null, null, null, "MODIFY");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				int intIssueNo;
				// Text that is not a number and a number with no issue behind it both give the
				// same not-found message.
				if (!int.TryParse(txtIssueNo.Text.Trim(), out intIssueNo) || !objIssue.CheckIssueExists(intIssueNo))
				{
					KSMessageBox("MSG_ISSUE_NOT_FOUND", this.Text);
					txtIssueNo.Focus();
					return;
				}
				// Choosing the issue being inserted above, or any ancestor, would make the issue
				// its own ancestor.
				if (intIssueNo == intInsertAboveIssue || IsInChainAboveParent(intIssueNo))
				{
					KSMessageBox("MSG_ISSUE_ALREADY_RELATED", this.Text);
					txtIssueNo.Focus();
					return;
				}
				// The second move runs only if the first update returned true; an InsertAboveIssue
				// of 0 means a plain child add.
				if (SetParent(intIssueNo, intParentID) && 0 < intInsertAboveIssue)
				{
					SetParent(intInsertAboveIssue, intIssueNo);
				}
				if ("" != objIssue.ErrorKey)
				{
					KSMessageBox(objIssue.ErrorKey, this.Text);
				}
				// The dialog closes whether or not an error key was shown.
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectIssue", "btnOK_Click");
			}
		}
	}
}
