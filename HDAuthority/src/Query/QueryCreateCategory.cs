/*
 * The caller passes the current root node text, which picks the radio button shown selected. OK
 * stores the trimmed name and the chosen type. Both buttons close the form through CancelForm, so
 * the caller reads an empty CategoryName to tell that nothing was created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Asks for the name of a new query folder and whether it is public or private. The folder
	/// type is given and returned as the Query Manager's root node texts "[PUBLIC]" and
	/// "[PRIVATE]"; both results stay empty when the dialog is cancelled.
	/// </summary>
	public class QueryCreateCategory : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblCategoryName;
		private KSTextBox txtCategoryName;
		private KSRadioButton rdoPublic;
		private KSRadioButton rdoPrivate;
		private KSButton btnOK;
		private KSButton btnCancel;

		private string strRootNodeType;
		/// <summary>
		/// Both start empty, so a cancelled dialog returns empty strings rather than null.
		/// </summary>
		private string strCategoryName = "";
		private string strCategoryType = "";

		public string CategoryName
		{
			get { return strCategoryName; }
		}

		public string CategoryType
		{
			get { return strCategoryType; }
		}

		public QueryCreateCategory(string RootNodeType)
		{
			InitializeComponent();
			strRootNodeType = RootNodeType;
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
			this.lblCategoryName = new KSLabel();
			this.txtCategoryName = new KSTextBox();
			this.rdoPublic = new KSRadioButton();
			this.rdoPrivate = new KSRadioButton();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblCategoryName
			// 
			this.lblCategoryName.Location = new Point(8, 12);
			this.lblCategoryName.Name = "lblCategoryName";
			this.lblCategoryName.Size = new Size(96, 16);
			this.lblCategoryName.TabIndex = 0;
			this.lblCategoryName.Text = "Folder Name";
			// 
			// txtCategoryName
			// 
			this.txtCategoryName.Location = new Point(108, 8);
			this.txtCategoryName.MaxLength = 64;
			this.txtCategoryName.Name = "txtCategoryName";
			this.txtCategoryName.Size = new Size(212, 20);
			this.txtCategoryName.TabIndex = 1;
			// 
			// rdoPublic
			// 
			this.rdoPublic.Location = new Point(108, 36);
			this.rdoPublic.Name = "rdoPublic";
			this.rdoPublic.Size = new Size(100, 18);
			this.rdoPublic.TabIndex = 2;
			this.rdoPublic.Text = "Public";
			// 
			// rdoPrivate
			// 
			this.rdoPrivate.Checked = true;
			this.rdoPrivate.Location = new Point(212, 36);
			this.rdoPrivate.Name = "rdoPrivate";
			this.rdoPrivate.Size = new Size(100, 18);
			this.rdoPrivate.TabIndex = 3;
			this.rdoPrivate.Text = "Private";
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(156, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(240, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// QueryCreateCategory
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(328, 96);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.rdoPrivate);
			this.Controls.Add(this.rdoPublic);
			this.Controls.Add(this.txtCategoryName);
			this.Controls.Add(this.lblCategoryName);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "QueryCreateCategory";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.QueryCreateCategory_Load);
			this.ResumeLayout(false);
		}

		private void QueryCreateCategory_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("CAPTION");
			this.lblCategoryName.Text = GetStaticLabelText("FOLDER_NAME");
			this.rdoPublic.Text = GetStaticLabelText("PUBLIC");
			this.rdoPrivate.Text = GetStaticLabelText("PRIVATE");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// This overrides the designer's default of Private: only the exact text "[PUBLIC]"
			// selects Public, and any other value, null included, selects Private.
			rdoPublic.Checked = "[PUBLIC]" == strRootNodeType;
			rdoPrivate.Checked = !rdoPublic.Checked;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// A blank or whitespace-only name shows a message and leaves the dialog open, with
			// focus back in the box.
			if ("" == txtCategoryName.Text.Trim())
			{
				KSMessageBox("MSG_REQUIRED_FOLDER_NAME", this.Text);
				txtCategoryName.Focus();
				return;
			}
			strCategoryName = txtCategoryName.Text.Trim();
			strCategoryType = rdoPublic.Checked ? "[PUBLIC]" : "[PRIVATE]";
			CancelForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
