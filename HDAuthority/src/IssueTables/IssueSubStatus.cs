/*
 * Edits one sub-status record: its main status, chosen from a fixed list of four, its name and an
 * inactive flag. On load, a nonzero IssueSubStatusID pulls the stored values from the business
 * layer; zero leaves the name blank for a new record under MainStatus. Change tracking is wired
 * only after the fields are filled, and SaveForm checks the name, writes the row in Add or Modify
 * mode and closes the window when the write succeeds.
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
	/// Adds (IssueSubStatusID 0) or edits a sub-status (ISSUE_SUBSTATUSES): its main status, its
	/// name and whether it is inactive. Opened from IssueSubStatusList, which rebuilds itself when
	/// this window is disposed.
	/// </summary>
	public class IssueSubStatus : MdiFreeFloatChildTemplate
	{
		#region Controls
		private System.ComponentModel.Container components = null;
		private KSPanel pnlMain;
		private KSLabel lblStatus;
		private KSComboBox cboStatus;
		private KSLabel lblSubStatus;
		private KSTextBox txtSubStatus;
		private KSCheckBox chkInactive;
		private KSButton btnOK;
		private KSButton btnCancel;
		#endregion Controls

		/// <summary>
		/// 0 means a new sub-status; SaveForm chooses Add or Modify from this value.
		/// </summary>
		private int intIssueSubStatusID = 0;
		/// <summary>
		/// Overwritten by the stored main status when an existing record loads; a value below 1
		/// makes the combo fall back to Open (1).
		/// </summary>
		private int intMainStatus = 0;
		/// <summary>
		/// Set by the opener and only stored here, like the list window ID below.
		/// </summary>
		private int intIssueStatusWindowID = 0;
		private int intIssueSubStatusListWindowID = 0;

		public int IssueSubStatusID
		{
			get { return intIssueSubStatusID; }
			set { intIssueSubStatusID = value; }
		}

		/// <summary>
		/// The main status (1 open to 4 suspended) a new sub-status starts under.
		/// </summary>
		public int MainStatus
		{
			get { return intMainStatus; }
			set { intMainStatus = value; }
		}

		public int IssueStatusWindowID
		{
			get { return intIssueStatusWindowID; }
			set { intIssueStatusWindowID = value; }
		}

		public int IssueSubStatusListWindowID
		{
			get { return intIssueSubStatusListWindowID; }
			set { intIssueSubStatusListWindowID = value; }
		}

		public IssueSubStatus()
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
			this.lblStatus = new KSLabel();
			this.cboStatus = new KSComboBox();
			this.lblSubStatus = new KSLabel();
			this.txtSubStatus = new KSTextBox();
			this.chkInactive = new KSCheckBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Controls.Add(this.txtSubStatus);
			this.pnlMain.Controls.Add(this.lblSubStatus);
			this.pnlMain.Controls.Add(this.cboStatus);
			this.pnlMain.Controls.Add(this.lblStatus);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(360, 96);
			this.pnlMain.TabIndex = 0;
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new Point(8, 11);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(112, 16);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.Text = "Issue Status";
			// 
			// cboStatus
			// 
			this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboStatus.Location = new Point(128, 8);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new Size(160, 22);
			this.cboStatus.TabIndex = 2;
			// 
			// lblSubStatus
			// 
			this.lblSubStatus.Location = new Point(8, 43);
			this.lblSubStatus.Name = "lblSubStatus";
			this.lblSubStatus.Size = new Size(112, 16);
			this.lblSubStatus.TabIndex = 3;
			this.lblSubStatus.Text = "Sub-Status";
			// 
			// txtSubStatus
			// 
			this.txtSubStatus.Location = new Point(128, 40);
			this.txtSubStatus.MaxLength = 64;
			this.txtSubStatus.Name = "txtSubStatus";
			this.txtSubStatus.Size = new Size(224, 20);
			this.txtSubStatus.TabIndex = 4;
			// 
			// chkInactive
			// 
			this.chkInactive.Location = new Point(128, 70);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(160, 16);
			this.chkInactive.TabIndex = 5;
			this.chkInactive.Text = "Inactive";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(192, 104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(276, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// IssueSubStatus
			// 
			this.AcceptButton = this.btnOK;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(360, 136);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "IssueSubStatus";
			this.Text = "";
			this.Load += new EventHandler(this.IssueSubStatus_Load);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void IssueSubStatus_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("Caption");
				this.lblStatus.Text = GetDBLabelText("IST_MAIN_STATUS");
				this.lblSubStatus.Text = GetDBLabelText("IST_NAME");
				this.chkInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");
				this.btnOK.Text = GetDBLabelText("BTN_OK");
				this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");

				DataTable dtStatus = new DataTable();
				dtStatus.Columns.Add("ISSUE_STATUS_ID", typeof(int));
				dtStatus.Columns.Add("ISSUE_STATUS_NAME", typeof(string));
				// The position in this array gives the status ID through i + 1, e.g.
				// GLOBAL_STATUS_PENDING at index 2 becomes 3, so the order must match the stored
				// IST_MAIN_STATUS values that the combo is set to.
				string[] arrStatus = { "GLOBAL_STATUS_OPEN", "GLOBAL_STATUS_CLOSED", "GLOBAL_STATUS_PENDING", "GLOBAL_STATUS_SUSPENDED" };
				for (int i = 0; i < arrStatus.Length; i++)
				{
					dtStatus.Rows.Add(new object[] { i + 1, GetDBLabelText(arrStatus[i]) });
				}
				// ValueMember and DisplayMember are set before DataSource, so the combo binds with
				// them from the start.
				cboStatus.ValueMember = "ISSUE_STATUS_ID";
				cboStatus.DisplayMember = "ISSUE_STATUS_NAME";
				cboStatus.DataSource = dtStatus;

				if (0 != intIssueSubStatusID)
				{
					Garrario.HelpDeskBus.IssueTables.IssueSubStatus objSubStatus = new Garrario.HelpDeskBus.IssueTables.IssueSubStatus();
					IDataReader drSubStatus = objSubStatus.GetSpecificSubStatus(intIssueSubStatusID);
					// If no row comes back, the fields keep their defaults and the MainStatus
					// passed in stands.
					if (drSubStatus.Read())
					{
						intMainStatus = Convert.ToInt32(drSubStatus["IST_MAIN_STATUS"]);
						txtSubStatus.Text = drSubStatus["IST_NAME"].ToString();
						chkInactive.Checked = 0 != Convert.ToInt32(drSubStatus["IST_INACTIVE"]);
					}
					drSubStatus.Close();
				}
				// "View all" (0) in the list starts a new sub-status under Open.
				cboStatus.SelectedValue = intMainStatus > 0 ? intMainStatus : 1;

				// The handlers attach only after the fields are filled, so loading values does not
				// mark the form as changed.
				txtSubStatus.TextChanged += new EventHandler(this.Field_Changed);
				chkInactive.CheckedChanged += new EventHandler(this.Field_Changed);
				cboStatus.SelectedIndexChanged += new EventHandler(this.Field_Changed);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueSubStatus", "IssueSubStatus_Load");
			}
		}

		private void Field_Changed(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		public override void SaveForm()
		{
			try
			{
				// A name is required, and whitespace alone counts as empty; the save stops with
				// focus on the name box.
				if ("" == txtSubStatus.Text.Trim())
				{
					KSMessageBox("MSG_REQUIRED_SUBSTATUS", this.Text);
					txtSubStatus.Focus();
					return;
				}
				base.SaveForm();

				Garrario.HelpDeskBus.IssueTables.IssueSubStatus objSubStatus = new Garrario.HelpDeskBus.IssueTables.IssueSubStatus();
				// Cloning gives an empty table with the same columns, and the new row belongs to
				// that copy.
				DataRow dr = objSubStatus.GetListDataTable().Clone().NewRow();
				dr["IST_SUBSTATUS_ID"] = intIssueSubStatusID;
				dr["IST_MAIN_STATUS"] = Convert.ToInt32(cboStatus.SelectedValue);
				dr["IST_NAME"] = txtSubStatus.Text.Trim();
				dr["IST_INACTIVE"] = chkInactive.Checked ? 1 : 0;
				// The row carries the trimmed name and 1 or 0 for inactive; ID 0 selects Add and
				// any other ID selects Modify.
				if (objSubStatus.UpdateIssueSubStatus(dr, 0 == intIssueSubStatusID ? "Add" : "Modify"))
				{
					// On success the window is closed through the base CancelForm.
					base.CancelForm();
				}
				else if ("" != objSubStatus.strErrorKey)
				{
					// Reached only when the business layer set an error key; a failure without one
					// leaves the window open and shows nothing.
					KSMessageBox(objSubStatus.strErrorKey, this.Text);
					txtSubStatus.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueSubStatus", "SaveForm");
			}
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
