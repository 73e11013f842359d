/*
 * Lists issue types in a grid and edits the selected one in fields below it, with no separate
 * window. BuildList fills the grid and selects a type by ID; row activation then goes through
 * ShowType, which copies the row into the edit fields and intIssueTypeID, and Save and Delete act
 * on that ID. An intIssueTypeID of 0 means the fields describe a new type: New sets that state,
 * Save then adds instead of modifying, and Delete does nothing. After each save or delete the grid
 * is rebuilt from the business layer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// The issue types (ISSUE_TYPES), edited in place: the selected type's name and inactive flag
	/// show below the list; New clears them for a new type, Save writes them, Delete removes a
	/// type no issue or template uses.
	/// </summary>
	public class IssueTypeList : MdiFreeFloatChildTemplate
	{
		#region Controls
		private System.ComponentModel.Container components = null;
		private KSPanel pnlMain;
		private KSPanel pnlRight;
		private KSDataGrid grdIssueTypes;
		private KSLabel lblIssueType;
		private KSTextBox txtIssueType;
		private KSCheckBox chkTypeInactive;
		private KSCheckBox chkInactive;
		private KSButton btnAdd;
		private KSButton btnSave;
		private KSButton btnDelete;
		private KSButton btnClose;
		#endregion Controls

		/// <summary>
		/// Set by the caller and only stored here.
		/// </summary>
		private int intMDIIssueTypeListListWindowID = 0;
		/// <summary>
		/// ID of the type shown in the edit fields, 0 for a new one; ShowType keeps it in step with
		/// the fields.
		/// </summary>
		private int intIssueTypeID = 0;
		private DataTable tblIssueTypes;

		public int MDIIssueTypeListListWindowID
		{
			get { return intMDIIssueTypeListListWindowID; }
			set { intMDIIssueTypeListListWindowID = value; }
		}

		public IssueTypeList()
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
			this.grdIssueTypes = new KSDataGrid();
			this.lblIssueType = new KSLabel();
			this.txtIssueType = new KSTextBox();
			this.chkTypeInactive = new KSCheckBox();
			this.chkInactive = new KSCheckBox();
			this.pnlRight = new KSPanel();
			this.btnAdd = new KSButton();
			this.btnSave = new KSButton();
			this.btnDelete = new KSButton();
			this.btnClose = new KSButton();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIssueTypes)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Controls.Add(this.chkTypeInactive);
			this.pnlMain.Controls.Add(this.txtIssueType);
			this.pnlMain.Controls.Add(this.lblIssueType);
			this.pnlMain.Controls.Add(this.grdIssueTypes);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(417, 326);
			this.pnlMain.TabIndex = 0;
			// 
			// grdIssueTypes
			// 
			this.grdIssueTypes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdIssueTypes.Location = new Point(8, 8);
			this.grdIssueTypes.Name = "grdIssueTypes";
			this.grdIssueTypes.Size = new Size(401, 232);
			this.grdIssueTypes.TabIndex = 1;
			this.grdIssueTypes.AfterRowActivate += new EventHandler(this.grdIssueTypes_AfterRowActivate);
			// 
			// lblIssueType
			// 
			this.lblIssueType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblIssueType.Location = new Point(8, 251);
			this.lblIssueType.Name = "lblIssueType";
			this.lblIssueType.Size = new Size(96, 16);
			this.lblIssueType.TabIndex = 2;
			this.lblIssueType.Text = "Issue Type";
			// 
			// txtIssueType
			// 
			this.txtIssueType.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtIssueType.Location = new Point(108, 248);
			this.txtIssueType.MaxLength = 64;
			this.txtIssueType.Name = "txtIssueType";
			this.txtIssueType.Size = new Size(301, 20);
			this.txtIssueType.TabIndex = 3;
			// 
			// chkTypeInactive
			// 
			this.chkTypeInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkTypeInactive.Location = new Point(108, 276);
			this.chkTypeInactive.Name = "chkTypeInactive";
			this.chkTypeInactive.Size = new Size(200, 16);
			this.chkTypeInactive.TabIndex = 4;
			this.chkTypeInactive.Text = "Inactive";
			// 
			// chkInactive
			// 
			this.chkInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkInactive.Location = new Point(8, 304);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(240, 16);
			this.chkInactive.TabIndex = 5;
			this.chkInactive.Text = "Show Inactive";
			this.chkInactive.CheckedChanged += new EventHandler(this.chkInactive_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnSave);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Location = new Point(417, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new Size(96, 326);
			this.pnlRight.TabIndex = 6;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(8, 8);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(80, 24);
			this.btnAdd.TabIndex = 7;
			this.btnAdd.Text = "New";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new Point(8, 40);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(80, 24);
			this.btnSave.TabIndex = 8;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new Point(8, 72);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(80, 24);
			this.btnDelete.TabIndex = 9;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(8, 104);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// IssueTypeList
			// 
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(513, 326);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "IssueTypeList";
			this.Text = "";
			this.Load += new EventHandler(this.IssueTypeList_Load);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdIssueTypes)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void IssueTypeList_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.lblIssueType.Text = GetDBLabelText("ISTY_ISSUE_TYPE_NAME");
			this.chkTypeInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");
			this.chkInactive.Text = GetStaticLabelText("SHOW_INACTIVE");
			this.btnAdd.Text = GetDBLabelText("BTN_NEW");
			this.btnSave.Text = GetDBLabelText("BTN_SAVE");
			this.btnDelete.Text = GetDBLabelText("BTN_DELETE");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			BuildList(0);
		}

		/// <summary>
		/// Lists the types by name, the inactive ones only with Show Inactive checked, and
		/// selects the given type (or the first).
		/// </summary>
		private void BuildList(int intSelectID)
		{
			try
			{
				Garrario.HelpDeskBus.IssueTables.IssueTypes objTypes = new Garrario.HelpDeskBus.IssueTables.IssueTypes();
				tblIssueTypes = new DataTable();
				tblIssueTypes.Columns.Add("ISTY_ISSUE_TYPE_ID", typeof(int));
				tblIssueTypes.Columns.Add("ISTY_ISSUE_TYPE_NAME", typeof(string));
				tblIssueTypes.Columns.Add("ISTY_INACTIVE", typeof(string));
				IDataReader drTypes = objTypes.GetIssueTypes();
				while (drTypes.Read())
				{
					// Any nonzero flag means inactive; such rows are skipped unless Show Inactive
					// is checked.
					bool blnInactive = 0 != Convert.ToInt32(drTypes["ISTY_INACTIVE"]);
					if (blnInactive && !chkInactive.Checked)
					{
						continue;
					}
					DataRow dr = tblIssueTypes.NewRow();
					dr["ISTY_ISSUE_TYPE_ID"] = drTypes["ISTY_ISSUE_TYPE_ID"];
					dr["ISTY_ISSUE_TYPE_NAME"] = drTypes["ISTY_ISSUE_TYPE_NAME"];
					// The column stores label text under the Active header, so an inactive type
					// reads No; ShowType reads this text back to set its inactive box.
					dr["ISTY_INACTIVE"] = blnInactive ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");
					tblIssueTypes.Rows.Add(dr);
				}
				drTypes.Close();

				grdIssueTypes.DataSource = tblIssueTypes;
				grdIssueTypes.DataBind();
				// Column settings must follow DataBind, because the band's columns come from the
				// bound table.
				grdIssueTypes.DisplayLayout.Bands[0].Columns["ISTY_ISSUE_TYPE_ID"].Hidden = true;
				grdIssueTypes.DisplayLayout.Bands[0].Columns["ISTY_ISSUE_TYPE_NAME"].Header.Caption = GetDBLabelText("ISTY_ISSUE_TYPE_NAME");
				grdIssueTypes.DisplayLayout.Bands[0].Columns["ISTY_INACTIVE"].Header.Caption = GetDBLabelText("GLOBAL_ACTIVE");
				grdIssueTypes.DisplayLayout.Bands[0].Columns["ISTY_INACTIVE"].Hidden = !chkInactive.Checked;

				// Clears the fields first, so that with no rows, or no row matching intSelectID,
				// the form is left ready for a new type.
				ShowType(null);
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdIssueTypes.Rows)
				{
					// 0 takes the first row; otherwise the row with the matching hidden ID wins,
					// e.g. BuildList(7) activates type 7, and if 7 is not listed nothing is
					// selected.
					if (0 == intSelectID || intSelectID == Convert.ToInt32(row.Cells["ISTY_ISSUE_TYPE_ID"].Value))
					{
						grdIssueTypes.ActiveRow = row;
						row.Selected = true;
						ShowType(row);
						break;
					}
				}
			}
			catch (Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "IssueTypeList", "BuildList");
			}
		}

		/// <summary>
		/// Puts the row's type into the edit fields, or clears them for a new type.
		/// </summary>
		private void ShowType(Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			if (null == row)
			{
				intIssueTypeID = 0;
				txtIssueType.Text = "";
				chkTypeInactive.Checked = false;
			}
			else
			{
				intIssueTypeID = Convert.ToInt32(row.Cells["ISTY_ISSUE_TYPE_ID"].Value);
				txtIssueType.Text = row.Cells["ISTY_ISSUE_TYPE_NAME"].Text;
				// The inactive flag is recovered by comparing the cell text to the No label, since
				// the grid holds no numeric flag.
				chkTypeInactive.Checked = row.Cells["ISTY_INACTIVE"].Text == GetDBLabelText("GLOBAL_NO");
			}
			// Delete is enabled only while an existing type is shown.
			btnDelete.Enabled = 0 != intIssueTypeID;
		}

		private void grdIssueTypes_AfterRowActivate(object sender, EventArgs e)
		{
			// Keeps the edit fields on whichever row the user activates.
			ShowType(grdIssueTypes.ActiveRow);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Leaves the grid selection as it is but zeroes the ID, so the next Save adds a new
			// type.
			ShowType(null);
			txtIssueType.Focus();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if ("" == txtIssueType.Text.Trim())
				{
					KSMessageBox("MSG_REQUIRED_ISSUETYPE", this.Text);
					txtIssueType.Focus();
					return;
				}
				Garrario.HelpDeskBus.IssueTables.IssueTypes objTypes = new Garrario.HelpDeskBus.IssueTables.IssueTypes();
				DataRow dr = objTypes.GetIssueTypeDataTable().NewRow();
				dr["ISTY_ISSUE_TYPE_ID"] = intIssueTypeID;
				dr["ISTY_ISSUE_TYPE_NAME"] = txtIssueType.Text.Trim();
				dr["ISTY_INACTIVE"] = chkTypeInactive.Checked ? 1 : 0;
				// ID 0 selects Add and any other ID selects Modify; the inactive flag is written
				// as 1 or 0.
				if (objTypes.UpdateIssueTypes(dr, 0 == intIssueTypeID ? "Add" : "Modify"))
				{
					// A type saved as inactive would disappear from a list that hides inactive
					// rows, so Show Inactive is turned on; this fires chkInactive_CheckedChanged,
					// which rebuilds the list once before the rebuild below.
					if (chkTypeInactive.Checked)
					{
						chkInactive.Checked = true;
					}
					// Reselects the saved type by the ID in dr; if that ID is still 0 after an
					// add, BuildList falls back to the first row.
					BuildList(Convert.ToInt32(dr["ISTY_ISSUE_TYPE_ID"]));
				}
				else if ("" != objTypes.strErrorKey)
				{
					KSMessageBox(objTypes.strErrorKey, this.Text);
					txtIssueType.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueTypeList", "btnSave_Click");
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (0 == intIssueTypeID)
				{
					return;
				}
				// The prompt adds the quoted type name and the question-mark label; anything but
				// OK cancels.
				if (DialogResult.OK != KSMessageBox("MSG_ISSUETYPE_DELETE_CONFIRMATION", this.Text, " '" + txtIssueType.Text + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK"), MessageBoxButtons.OKCancel, false))
				{
					return;
				}
				Garrario.HelpDeskBus.IssueTables.IssueTypes objTypes = new Garrario.HelpDeskBus.IssueTables.IssueTypes();
				DataRow dr = objTypes.GetIssueTypeDataTable().NewRow();
				dr["ISTY_ISSUE_TYPE_ID"] = intIssueTypeID;
				// A delete needs only the ID; the error key is shown only when set, and the list
				// is rebuilt from the first row either way.
				if (!objTypes.UpdateIssueTypes(dr, "Delete") && "" != objTypes.strErrorKey)
				{
					KSMessageBox(objTypes.strErrorKey, this.Text);
				}
				BuildList(0);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueTypeList", "btnDelete_Click");
			}
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps the current type selected if it is still listed; if it is now hidden, nothing
			// is selected and the fields are cleared.
			BuildList(intIssueTypeID);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
