/*
 * Shows the issue activity types in a grid and hands adding and editing to a separate
 * IssueHistoryTypes window. BuildList rebuilds the grid from the business layer on load, when Show
 * Inactive changes, after a delete and when an opened edit window is disposed. The active grid row
 * carries the hidden type ID that Modify and Delete read through SelectedTypeID, where 0 means no
 * row is active.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// The issue activity types (ISSUE_ACTIVITY_TYPES). Add and Modify open the IssueHistoryTypes
	/// window; Delete removes a type no activity uses. Inactive types show with Show Inactive.
	/// </summary>
	public class IssueHistoryTypeList : MdiFreeFloatChildTemplate
	{
		#region Controls
		private System.ComponentModel.Container components = null;
		private KSPanel pnlMain;
		private KSPanel pnlRight;
		private KSDataGrid grdHistoryTypes;
		private KSCheckBox chkInactive;
		private KSButton btnAdd;
		private KSButton btnModify;
		private KSButton btnDelete;
		private KSButton btnClose;
		#endregion Controls

		/// <summary>
		/// Set by the caller; this class only passes it on to each edit window it opens.
		/// </summary>
		private int intMDIIssueHistoryTypeListWindowID = 0;
		private DataTable tblHistoryTypes;

		public int MDIIssueHistoryTypeListWindowID
		{
			get { return intMDIIssueHistoryTypeListWindowID; }
			set { intMDIIssueHistoryTypeListWindowID = value; }
		}

		public IssueHistoryTypeList()
		{
			InitializeComponent();
			// Restores the Show Inactive state saved under this form's type name and the checkbox
			// name, so BuildList filters by it.
			chkInactive.Checked = CommonUtils.ReadInactiveValue(this.GetType().ToString(), chkInactive.Name);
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
			this.chkInactive = new KSCheckBox();
			this.grdHistoryTypes = new KSDataGrid();
			this.pnlRight = new KSPanel();
			this.btnAdd = new KSButton();
			this.btnModify = new KSButton();
			this.btnDelete = new KSButton();
			this.btnClose = new KSButton();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdHistoryTypes)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Controls.Add(this.grdHistoryTypes);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(417, 326);
			this.pnlMain.TabIndex = 0;
			// 
			// grdHistoryTypes
			// 
			this.grdHistoryTypes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdHistoryTypes.Location = new Point(8, 8);
			this.grdHistoryTypes.Name = "grdHistoryTypes";
			this.grdHistoryTypes.Size = new Size(401, 288);
			this.grdHistoryTypes.TabIndex = 1;
			this.grdHistoryTypes.DoubleClick += new EventHandler(this.btnModify_Click);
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
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Location = new Point(417, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new Size(96, 326);
			this.pnlRight.TabIndex = 3;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(8, 8);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(80, 24);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// btnModify
			// 
			this.btnModify.Location = new Point(8, 40);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new Size(80, 24);
			this.btnModify.TabIndex = 5;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new EventHandler(this.btnModify_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new Point(8, 72);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(80, 24);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(8, 104);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// IssueHistoryTypeList
			// 
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(513, 326);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "IssueHistoryTypeList";
			this.Text = "";
			this.Load += new EventHandler(this.IssueHistoryTypeList_Load);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdHistoryTypes)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void IssueHistoryTypeList_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.chkInactive.Text = GetStaticLabelText("SHOW_INACTIVE");
			this.btnAdd.Text = GetDBLabelText("BTN_ADD");
			this.btnModify.Text = GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text = GetDBLabelText("BTN_DELETE");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			BuildList();
		}

		/// <summary>
		/// Lists the types, the inactive ones only with Show Inactive checked.
		/// </summary>
		private void BuildList()
		{
			try
			{
				Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes objTypes = new Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes();
				tblHistoryTypes = new DataTable();
				tblHistoryTypes.Columns.Add("IAT_TYPE_ID", typeof(int));
				tblHistoryTypes.Columns.Add("IAT_ACTIVITY_TYPE", typeof(string));
				tblHistoryTypes.Columns.Add("IAT_INACTIVE", typeof(string));
				IDataReader drTypes = objTypes.GetIssueHistoryTypesGrid();
				while (drTypes.Read())
				{
					// Any nonzero IAT_INACTIVE counts as inactive; such rows are skipped unless
					// Show Inactive is checked.
					bool blnInactive = 0 != Convert.ToInt32(drTypes["IAT_INACTIVE"]);
					if (blnInactive && !chkInactive.Checked)
					{
						continue;
					}
					DataRow dr = tblHistoryTypes.NewRow();
					dr["IAT_TYPE_ID"] = drTypes["IAT_TYPE_ID"];
					dr["IAT_ACTIVITY_TYPE"] = drTypes["IAT_ACTIVITY_TYPE"];
					// The column holds label text rather than the flag, and its header is the
					// Active label, so an inactive type reads No and an active one Yes.
					dr["IAT_INACTIVE"] = blnInactive ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");
					tblHistoryTypes.Rows.Add(dr);
				}
				drTypes.Close();

				grdHistoryTypes.DataSource = tblHistoryTypes;
				grdHistoryTypes.DataBind();
				// Column settings must come after DataBind, because the band's columns come from
				// the bound table; the ID stays hidden but SelectedTypeID still reads it.
				grdHistoryTypes.DisplayLayout.Bands[0].Columns["IAT_TYPE_ID"].Hidden = true;
				grdHistoryTypes.DisplayLayout.Bands[0].Columns["IAT_ACTIVITY_TYPE"].Header.Caption = GetDBLabelText("IAT_ACTIVITY_TYPE");
				grdHistoryTypes.DisplayLayout.Bands[0].Columns["IAT_INACTIVE"].Header.Caption = GetDBLabelText("GLOBAL_ACTIVE");
				// The Active column appears only with Show Inactive, since otherwise every listed
				// row would read Yes.
				grdHistoryTypes.DisplayLayout.Bands[0].Columns["IAT_INACTIVE"].Hidden = !chkInactive.Checked;
				if (grdHistoryTypes.Rows.Count > 0)
				{
					grdHistoryTypes.ActiveRow = grdHistoryTypes.Rows[0];
					grdHistoryTypes.Rows[0].Selected = true;
				}
				// With an empty grid there is nothing to modify or delete, so both buttons are
				// disabled.
				btnModify.Enabled = btnDelete.Enabled = grdHistoryTypes.Rows.Count > 0;
			}
			catch (Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "IssueHistoryTypeList", "BuildList");
			}
		}

		private int SelectedTypeID()
		{
			// 0 stands for no selection, and both Modify and Delete treat it as nothing to act on.
			if (grdHistoryTypes.ActiveRow == null)
			{
				return 0;
			}
			return Convert.ToInt32(grdHistoryTypes.ActiveRow.Cells["IAT_TYPE_ID"].Value);
		}

		private void OpenTypeWindow(int intTypeID)
		{
			IssueHistoryTypes objFrm = new IssueHistoryTypes();
			objFrm.IssueHistoryTypeID = intTypeID;
			// Joins hour, minute, second and millisecond as decimal digits, e.g. 9:05:07.042 gives
			// "9" + "5" + "7" + "42" = "95742", parsed to 95742.
			objFrm.IssueHistoryWindowID = Convert.ToInt32(Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond));
			objFrm.IssueHistoryTypeListWindowID = intMDIIssueHistoryTypeListWindowID;
			objFrm.MdiParent = this.MdiParent;
			// The list rebuilds when the edit window is disposed, whether or not anything was
			// saved there.
			objFrm.Disposed += new EventHandler(this.frmHistoryType_Disposed);
			objFrm.Show();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Passes 0 as the type ID, the same value that marks no existing type in this list.
			OpenTypeWindow(0);
		}

		private void btnModify_Click(object sender, EventArgs e)
		{
			if (0 != SelectedTypeID())
			{
				OpenTypeWindow(SelectedTypeID());
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (0 == SelectedTypeID())
				{
					return;
				}
				// The prompt text is the quoted type name followed by the question-mark label.
				string strText = " '" + grdHistoryTypes.ActiveRow.Cells["IAT_ACTIVITY_TYPE"].Text + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");
				if (DialogResult.OK != KSMessageBox("MSG_ISSUEHISTORYTYPE_DELETE_CONFIRMATION", this.Text, strText, MessageBoxButtons.OKCancel, false))
				{
					return;
				}
				Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes objTypes = new Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes();
				DataRow dr = objTypes.GetHistoryTypeDataTable().NewRow();
				dr["IAT_TYPE_ID"] = SelectedTypeID();
				dr["IAT_ACTIVITY_TYPE"] = grdHistoryTypes.ActiveRow.Cells["IAT_ACTIVITY_TYPE"].Text;
				// Deletion uses the update call with mode "Delete"; a failure shows the business
				// layer's error key only when one is set, and the list is rebuilt either way.
				if (!objTypes.UpdateIssueHistoryTypes(dr, "Delete") && "" != objTypes.strErrorKey)
				{
					KSMessageBox(objTypes.strErrorKey, this.Text);
				}
				BuildList();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueHistoryTypeList", "btnDelete_Click");
			}
		}

		private void frmHistoryType_Disposed(object sender, EventArgs e)
		{
			// If this list was closed before the edit window, its grid is already disposed and
			// must not be rebuilt.
			if (!this.IsDisposed)
			{
				BuildList();
			}
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			BuildList();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
