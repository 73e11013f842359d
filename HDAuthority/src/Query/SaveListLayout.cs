/*
 * Prompts for a layout name and asks the owning ListLayout window to save its fields under it. The
 * name goes into the static ListLayout.gsProfileName before SaveListFields runs. Save-as first
 * clears giProfileId, so the layout is saved as a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Asks for the name an issue list layout is saved under, then saves the ListLayout window's
	/// fields under it. With "saveas" the layout is saved as a new one, leaving the one it was
	/// opened from as it is.
	/// </summary>
	public class SaveListLayout : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblLayoutName;
		private KSTextBox txtLayoutName;
		private KSButton btnOK;
		private KSButton btnCancel;

		private ListLayout frmListLayout;
		/// <summary>
		/// True only when the mode is exactly "saveas"; the one-argument constructor passes an
		/// empty mode, which gives a plain save.
		/// </summary>
		private bool blnSaveAs;

		public SaveListLayout(ListLayout parentForm) : this(parentForm, "")
		{
		}

		public SaveListLayout(ListLayout parentForm, string mode)
		{
			InitializeComponent();
			frmListLayout = parentForm;
			blnSaveAs = "saveas" == mode;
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
			this.lblLayoutName = new KSLabel();
			this.txtLayoutName = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblLayoutName
			// 
			this.lblLayoutName.Location = new Point(8, 12);
			this.lblLayoutName.Name = "lblLayoutName";
			this.lblLayoutName.Size = new Size(96, 16);
			this.lblLayoutName.TabIndex = 0;
			this.lblLayoutName.Text = "Layout Name";
			// 
			// txtLayoutName
			// 
			this.txtLayoutName.Location = new Point(108, 8);
			this.txtLayoutName.MaxLength = 64;
			this.txtLayoutName.Name = "txtLayoutName";
			this.txtLayoutName.Size = new Size(212, 20);
			this.txtLayoutName.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(156, 40);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(240, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// SaveListLayout
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(328, 72);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtLayoutName);
			this.Controls.Add(this.lblLayoutName);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "SaveListLayout";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.SaveListLayout_Load);
			this.ResumeLayout(false);
		}

		private void SaveListLayout_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("CAPTION");
			this.lblLayoutName.Text = GetStaticLabelText("LAYOUT_NAME");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// Prefilled from the static current layout name, so a plain save keeps the same name
			// unless the user edits it.
			txtLayoutName.Text = ListLayout.gsProfileName;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// A blank or whitespace-only name is refused, focus returns to the box, and the dialog
			// stays open.
			if ("" == txtLayoutName.Text.Trim())
			{
				KSMessageBox("MSG_REQUIRED_LAYOUT_NAME", this.Text);
				txtLayoutName.Focus();
				return;
			}
			ListLayout.gsProfileName = txtLayoutName.Text.Trim();
			if (blnSaveAs)
			{
				frmListLayout.giProfileId = 0;
			}
			// -2: the user kept the current default layout; the name stays to be saved again.
			if (-2 != frmListLayout.SaveListFields())
			{
				// Set to OK only on a completed save; after a -2 result it is left unset.
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
