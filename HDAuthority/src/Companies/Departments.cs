/*
 * Adds or edits one department of a company. On load, the captions come from label lookups. For an
 * existing department, the load scans the company's departments to fill the name and inactive box,
 * then hooks the change events. SaveForm checks the name and passes a one-row DEPARTMENTS table to
 * the business layer in "Add" or "Modify" mode. It then reads back the ID, has an owning company
 * window rebuild its department list, and closes the window.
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
	/// Adds (department ID 0) or edits a department of a company (DEPARTMENTS): its name and
	/// whether it is inactive. Opened modally from the company window, its owner, whose department
	/// list is rebuilt after a save.
	/// </summary>
	public class Departments : MdiDialogBoxChildTemplate
	{
		#region Controls
		private KSPanel pnlMain;
		private KSLabel lblDepartmentName;
		private KSTextBox txtDepartmentName;
		private KSCheckBox chkInactive;
		private KSButton btnOK;
		private KSButton btnCancel;
		#endregion Controls

		private long lngCompanyID = 0;
		/// <summary>
		/// Zero means a new department; SaveForm replaces it with the ID read back from the saved
		/// row.
		/// </summary>
		private long lngDepartmentID = 0;
		private int intDepartmentWindowID = 0;

		public Departments(long lngCompanyID, long lngDepartmentID)
		{
			this.lngCompanyID = lngCompanyID;
			this.lngDepartmentID = lngDepartmentID;
			InitializeComponent();
		}

		/// <summary>
		/// The ID the opening window gives this window (its open time).
		/// </summary>
		public int DepartmentWindowID
		{
			get { return intDepartmentWindowID; }
			set { intDepartmentWindowID = value; }
		}

		/// <summary>
		/// The department shown; 0 until a new department is saved.
		/// </summary>
		public long DepartmentID
		{
			get { return lngDepartmentID; }
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.pnlMain = new KSPanel();
			this.lblDepartmentName = new KSLabel();
			this.txtDepartmentName = new KSTextBox();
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
			this.pnlMain.Controls.Add(this.txtDepartmentName);
			this.pnlMain.Controls.Add(this.lblDepartmentName);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(360, 64);
			this.pnlMain.TabIndex = 0;
			// 
			// lblDepartmentName
			// 
			this.lblDepartmentName.Location = new Point(8, 11);
			this.lblDepartmentName.Name = "lblDepartmentName";
			this.lblDepartmentName.Size = new Size(112, 16);
			this.lblDepartmentName.TabIndex = 1;
			// 
			// txtDepartmentName
			// 
			this.txtDepartmentName.Location = new Point(128, 8);
			this.txtDepartmentName.MaxLength = 128;
			this.txtDepartmentName.Name = "txtDepartmentName";
			this.txtDepartmentName.Size = new Size(224, 20);
			this.txtDepartmentName.TabIndex = 2;
			// 
			// chkInactive
			// 
			this.chkInactive.Location = new Point(128, 38);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(160, 16);
			this.chkInactive.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(192, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.Location = new Point(276, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// Departments
			// 
			this.AcceptButton = this.btnOK;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(360, 104);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Departments";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.Departments_Load);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void Departments_Load(object sender, EventArgs e)
		{
			try
			{
				// The caption's suffix is the BTN_ADD label for ID 0 and the BTN_EDIT label
				// otherwise.
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText(lngDepartmentID == 0 ? "BTN_ADD" : "BTN_EDIT");
				lblDepartmentName.Text = GetDBLabelText("DP_DEPARTMENT_NAME");
				chkInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");
				btnOK.Text = GetDBLabelText("BTN_OK");
				btnCancel.Text = GetDBLabelText("BTN_CANCEL");

				if (lngDepartmentID != 0)
				{
					IDataReader drDepartment = new Garrario.HelpDeskBus.IssueTables.Departments().GetAllCompanyDepartments(lngCompanyID);
					// Every row is read, and only the one whose ID matches fills the fields; with
					// no match the fields stay blank and unticked.
					while (drDepartment.Read())
					{
						if (Convert.ToInt64(drDepartment["DP_DEPARTMENT_ID"]) == lngDepartmentID)
						{
							txtDepartmentName.Text = drDepartment["DP_DEPARTMENT_NAME"].ToString();
							// A null DP_INACTIVE counts as active.
							chkInactive.Checked = drDepartment["DP_INACTIVE"] != DBNull.Value && Convert.ToInt32(drDepartment["DP_INACTIVE"]) != 0;
						}
					}
					drDepartment.Close();
				}
				// The handlers are attached only after loading, so filling the fields does not
				// mark the form as changed.
				txtDepartmentName.TextChanged += new EventHandler(this.Field_Changed);
				chkInactive.CheckedChanged += new EventHandler(this.Field_Changed);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Departments", "Departments_Load");
			}
		}

		private void Field_Changed(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		/// <summary>
		/// Stores the department (a name is required, and no other department may have it) and has
		/// the owning company window list its departments again.
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				// Cleared first, so the blank-name and rejected-update exits, and any exception,
				// leave the save reported as incomplete.
				gbIsSaveComplete = false;
				// A name of only spaces counts as empty.
				if (txtDepartmentName.Text.Trim() == "")
				{
					KSMessageBox("MSG_REQUIRED_DEPARTMENT_NAME", this.Text);
					txtDepartmentName.Focus();
					return;
				}

				DataTable dtDepartment = new DataTable("DEPARTMENTS");
				dtDepartment.Columns.Add("DP_DEPARTMENT_ID", typeof(int));
				dtDepartment.Columns.Add("DP_DEPARTMENT_NAME", typeof(string));
				dtDepartment.Columns.Add("DP_COMPANY_ID", typeof(int));
				dtDepartment.Columns.Add("DP_INACTIVE", typeof(int));
				DataRow drDepartment = dtDepartment.NewRow();
				drDepartment["DP_DEPARTMENT_ID"] = lngDepartmentID;
				drDepartment["DP_DEPARTMENT_NAME"] = txtDepartmentName.Text.Trim();
				drDepartment["DP_COMPANY_ID"] = lngCompanyID;
				drDepartment["DP_INACTIVE"] = chkInactive.Checked ? 1 : 0;
				dtDepartment.Rows.Add(drDepartment);

				Garrario.HelpDeskBus.IssueTables.Departments objDepartments = new Garrario.HelpDeskBus.IssueTables.Departments();
				if (!objDepartments.UpdateDepartments(drDepartment, lngDepartmentID == 0 ? "Add" : "Modify"))
				{
					// Uses the business object's own error key when it sets one, else the general
					// MSG_NOT_UPDATE message.
					KSMessageBox(objDepartments.strErrorKey ?? "MSG_NOT_UPDATE", this.Text);
					txtDepartmentName.Focus();
					return;
				}
				// The ID is taken from the row after the update, so a new department gets whatever
				// value the update left in DP_DEPARTMENT_ID.
				lngDepartmentID = Convert.ToInt64(drDepartment["DP_DEPARTMENT_ID"]);
				base.SaveForm();
				gbIsSaveComplete = true;

				// Only a frmCompanyPopup owner is refreshed; with any other owner, or none, the
				// list is not rebuilt.
				Garrario.HelpDesk.Companies.frmCompanyPopup frmCompany = this.Owner as Garrario.HelpDesk.Companies.frmCompanyPopup;
				if (frmCompany != null)
				{
					frmCompany.BuildDepartmentList(false);
				}
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Departments", "SaveForm");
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
