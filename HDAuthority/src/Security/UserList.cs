/*
 * Shows the users in a grid and works in one of two modes, chosen by which constructor is used. In
 * setup mode, Add and Modify open a Users editor window, and Delete sends a delete request through
 * the business layer. When an editor window is disposed, the list is rebuilt with that editor's
 * user selected. In picker mode, only the OK button is shown, and choosing a row stores its ID and
 * e-mail for the owner to read. UserList_Load must fill arrTableInfo before BuildList runs,
 * because every rebuild reads its column layout from that array.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Security
{
	/// <summary>
	/// The list of users. Opened from the Setup menu it adds, modifies and deletes users through
	/// the Users window; opened with an owner form (the compose-mail window) it is a picker that
	/// returns the chosen user's ID and e-mail address in UUserId and UserEmail.
	/// </summary>
	public class UserList : MdiFreeFloatChildTemplate
	{
		#region Controls
		private System.ComponentModel.Container components = null;
		private KSPanel pnlMain;
		private KSPanel pnlRight;
		private KSDataGrid grdUsers;
		private KSCheckBox chkInactive;
		private KSButton btnAdd;
		private KSButton btnModify;
		private KSButton btnDelete;
		private KSButton btnSelect;
		private KSButton btnClose;
		#endregion Controls

		/// <summary>
		/// Each row holds a column name, a number passed on to FormatDataGrid, and a type name
		/// resolved with System.Type.GetType. The same array both shapes the DataTable and names
		/// the columns copied from the reader.
		/// </summary>
		private string[,] arrTableInfo = new string[5, 3];
		/// <summary>
		/// Stays 0 until UserList_Load runs, so a rebuild before then would produce a table with no
		/// columns.
		/// </summary>
		private int intTotalFields = 0;
		private DataTable tblUsers;
		private bool blnPicker = false;
		/// <summary>
		/// Passed to every Users editor window opened from this list as its UserListWindowID.
		/// </summary>
		private int intMDIUserListWindowID = 0;
		private int intUUserId = 0;
		private string strUserEmail = "";

		public int MDIUserListWindowID
		{
			get { return intMDIUserListWindowID; }
			set { intMDIUserListWindowID = value; }
		}

		/// <summary>The user picked (0 when the picker was closed without a choice).</summary>
		public int UUserId
		{
			get { return intUUserId; }
		}

		/// <summary>The primary e-mail address of the user picked.</summary>
		public string UserEmail
		{
			get { return strUserEmail; }
		}

		public UserList()
		{
			InitializeComponent();
		}

		public UserList(Form objOwner) : this()
		{
			// Set before Load runs, because UserList_Load reads this flag to choose which buttons
			// to show.
			blnPicker = true;
			this.Owner = objOwner;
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
			this.grdUsers = new KSDataGrid();
			this.chkInactive = new KSCheckBox();
			this.pnlRight = new KSPanel();
			this.btnAdd = new KSButton();
			this.btnModify = new KSButton();
			this.btnDelete = new KSButton();
			this.btnSelect = new KSButton();
			this.btnClose = new KSButton();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdUsers)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.grdUsers);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(505, 326);
			this.pnlMain.TabIndex = 0;
			// 
			// grdUsers
			// 
			this.grdUsers.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdUsers.Location = new Point(8, 8);
			this.grdUsers.Name = "grdUsers";
			this.grdUsers.Size = new Size(489, 288);
			this.grdUsers.TabIndex = 1;
			this.grdUsers.DoubleClick += new EventHandler(this.grdUsers_DoubleClick);
			this.grdUsers.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdUsers_AfterSelectChange);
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
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnSelect);
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Location = new Point(505, 0);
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
			this.btnModify.Enabled = false;
			this.btnModify.Location = new Point(8, 40);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new Size(80, 24);
			this.btnModify.TabIndex = 5;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new EventHandler(this.btnModify_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new Point(8, 72);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(80, 24);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new Point(8, 8);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(80, 24);
			this.btnSelect.TabIndex = 7;
			this.btnSelect.Text = "OK";
			this.btnSelect.Visible = false;
			this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(8, 104);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// UserList
			// 
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(601, 326);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new Size(609, 353);
			this.Name = "UserList";
			this.Text = "";
			this.Load += new EventHandler(this.UserList_Load);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdUsers)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void UserList_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			this.btnAdd.Text = GetDBLabelText("BTN_ADD");
			this.btnModify.Text = GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text = GetDBLabelText("BTN_DELETE");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			this.chkInactive.Text = GetDBLabelText("CHK_SHOW_INACTIVE");

			arrTableInfo[0, 0] = "US_USER_ID";
			arrTableInfo[0, 1] = "0";
			arrTableInfo[0, 2] = "System.Int32";
			arrTableInfo[1, 0] = "US_FULL_NAME";
			arrTableInfo[1, 1] = "180";
			arrTableInfo[1, 2] = "System.String";
			arrTableInfo[2, 0] = "US_LOGON_NAME";
			arrTableInfo[2, 1] = "100";
			arrTableInfo[2, 2] = "System.String";
			arrTableInfo[3, 0] = "US_PRIMARY_EMAIL";
			arrTableInfo[3, 1] = "150";
			arrTableInfo[3, 2] = "System.String";
			arrTableInfo[4, 0] = "US_PRIMARY_PHONE";
			arrTableInfo[4, 1] = "100";
			arrTableInfo[4, 2] = "System.String";
			// GetUpperBound(0) is 4 for the five-row array, so five fields are read.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

			// As a picker only the choice is offered; the setup buttons need the security
			// privilege.
			if (blnPicker)
			{
				btnAdd.Visible = false;
				btnModify.Visible = false;
				btnDelete.Visible = false;
				// OK sits at the same position as the hidden Add button, so it takes that slot.
				btnSelect.Visible = true;
				btnSelect.Text = GetDBLabelText("BTN_OK");
			}
			else if (!CommonUtils.UserHasPermission("Security.Administration"))
			{
				// Only Add is disabled here; EnableButtons checks the permission again for Modify
				// and Delete on every selection change.
				btnAdd.Enabled = false;
			}
			BuildList(0);
		}

		/// <summary>
		/// Reads the users (inactive ones only when asked) into the grid and selects the user
		/// given, or the first row.
		/// </summary>
		private void BuildList(int intSelectUserID)
		{
			try
			{
				// A new table is built on each call, replacing the previous rows before the grid
				// is bound again.
				tblUsers = new DataTable("USERS");
				for (int intLoop = 0; intLoop < intTotalFields; intLoop++)
				{
					tblUsers.Columns.Add(arrTableInfo[intLoop, 0], System.Type.GetType(arrTableInfo[intLoop, 2]));
				}

				Garrario.HelpDeskBus.Security.Users objUsers = new Garrario.HelpDeskBus.Security.Users();
				IDataReader dReader = objUsers.GetUserAllDetailOrderByName();
				while (dReader.Read())
				{
					// US_INACTIVE is read from the reader even though it is not one of the table's
					// columns.
					if (!chkInactive.Checked && Convert.ToInt32(dReader["US_INACTIVE"]) == 1)
					{
						continue;
					}
					DataRow dr = tblUsers.NewRow();
					for (int intLoop = 0; intLoop < intTotalFields; intLoop++)
					{
						dr[arrTableInfo[intLoop, 0]] = dReader[arrTableInfo[intLoop, 0]];
					}
					tblUsers.Rows.Add(dr);
				}
				dReader.Close();

				grdUsers.DataSource = tblUsers;
				grdUsers.DataBind();
				grdUsers.FormatDataGrid(arrTableInfo, gstrFormName);
				for (int intLoop = 0; intLoop < intTotalFields; intLoop++)
				{
					// Each column header takes the database label keyed by that column's name.
					grdUsers.DisplayLayout.Bands[0].Columns[arrTableInfo[intLoop, 0]].Header.Caption = GetDBLabelText(arrTableInfo[intLoop, 0]);
				}
				grdUsers.DisplayLayout.Bands[0].Columns["US_USER_ID"].Hidden = true;

				for (int intRow = 0; intRow < grdUsers.Rows.Count; intRow++)
				{
					// Row 0 is made active first, and a later row whose ID matches overrides it.
					// For example, with IDs 5, 7 and 9 and intSelectUserID 7, the row at index 1
					// ends up active. An ID of 0, or one that is not found, leaves the first row
					// active.
					if (intRow == 0 || Convert.ToInt32(grdUsers.Rows[intRow].Cells["US_USER_ID"].Value) == intSelectUserID)
					{
						grdUsers.ActiveRow = grdUsers.Rows[intRow];
					}
				}
				if (grdUsers.ActiveRow != null)
				{
					grdUsers.ActiveRow.Selected = true;
				}
				EnableButtons();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "UserList", "BuildList");
			}
		}

		private void EnableButtons()
		{
			bool blnRow = grdUsers.ActiveRow != null;
			bool blnAdmin = CommonUtils.UserHasPermission("Security.Administration");
			// Modify and Delete need both an active row and the Security.Administration
			// permission, while OK needs only an active row.
			btnModify.Enabled = blnRow && blnAdmin;
			btnDelete.Enabled = blnRow && blnAdmin;
			btnSelect.Enabled = blnRow;
		}

		private int SelectedUserID()
		{
			if (grdUsers.ActiveRow == null)
			{
				// Callers treat 0 as meaning no user is selected, and Add passes 0 to open an
				// empty editor.
				return 0;
			}
			return Convert.ToInt32(grdUsers.ActiveRow.Cells["US_USER_ID"].Value);
		}

		private void OpenUser(int intUserID)
		{
			Users objUser = new Users();
			objUser.UserID = intUserID;
			objUser.UserListWindowID = intMDIUserListWindowID;
			objUser.MdiParent = this.MdiParent;
			// Rebuilding the list on Disposed brings the grid up to date after the editor window
			// closes.
			objUser.Disposed += new EventHandler(this.frmUsers_Disposed);
			objUser.Show();
		}

		private void frmUsers_Disposed(object sender, EventArgs e)
		{
			// The list may already be closed while an editor it opened is still being disposed.
			if (!this.IsDisposed)
			{
				BuildList(((Users)sender).UserID);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			OpenUser(0);
		}

		private void btnModify_Click(object sender, EventArgs e)
		{
			if (SelectedUserID() != 0)
			{
				OpenUser(SelectedUserID());
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				int intUserID = SelectedUserID();
				if (intUserID == 0)
				{
					return;
				}
				// The logged-on user cannot delete himself.
				if (intUserID == Login.gintUserID)
				{
					KSMessageBox("MSG_CANNOT_DELETE_SELF", this.Text);
					return;
				}
				if (KSMessageBox("MSG_DELETE_CONFIRMATION", this.Text, MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}
				Garrario.HelpDeskBus.Security.Users objUsers = new Garrario.HelpDeskBus.Security.Users();
				DataTable dtUser = objUsers.GetUserSchema();
				// The delete request is a schema row with only US_USER_ID set, passed with the
				// "Delete" action.
				DataRow drUser = dtUser.NewRow();
				drUser["US_USER_ID"] = intUserID;
				if (!objUsers.UpdateUsers(drUser, "Delete"))
				{
					// Falls back to MSG_DELETE_FAILED when the business object gives no error key.
					KSMessageBox(objUsers.strErrorKey == null || objUsers.strErrorKey == "" ? "MSG_DELETE_FAILED" : objUsers.strErrorKey, this.Text);
				}
				// The list is rebuilt whether or not the delete succeeded, and the first row is
				// selected.
				BuildList(0);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "UserList", "btnDelete_Click");
			}
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			if (grdUsers.ActiveRow == null)
			{
				return;
			}
			intUUserId = SelectedUserID();
			// A database null in this cell turns into an empty string through DBNull.ToString().
			strUserEmail = grdUsers.ActiveRow.Cells["US_PRIMARY_EMAIL"].Value.ToString();
			// The ID and e-mail are stored before the form is cancelled, so the UUserId and
			// UserEmail properties hold the choice.
			CancelForm();
		}

		private void grdUsers_DoubleClick(object sender, EventArgs e)
		{
			if (blnPicker)
			{
				// In picker mode a double-click chooses the row. Otherwise it opens the editor,
				// but only when Modify is enabled.
				btnSelect_Click(sender, e);
			}
			else if (btnModify.Enabled)
			{
				btnModify_Click(sender, e);
			}
		}

		private void grdUsers_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			EnableButtons();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			// Passes the current user's ID so it stays selected; if that user is now filtered out,
			// the first row is selected instead.
			BuildList(SelectedUserID());
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
