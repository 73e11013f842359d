/*
 * Collects a new password twice in a dialog, checks that it is not blank and that both entries
 * match, and exposes its integer hash through HashedPassword. OK and Enter run SaveForm, which on
 * success sets DialogResult to OK before calling CancelForm. Cancel and Escape call CancelForm
 * without setting a hash.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Security
{
	/// <summary>
	/// Resets a user's password from the Users window: the new password is typed twice and its
	/// hash handed back in HashedPassword; the Users window stores it when it is saved.
	/// </summary>
	public class ResetPassword : MdiDialogBoxChildTemplate
	{
		private KSLabel lblPassword;
		private KSTextBox txtPassword;
		private KSLabel lblConfirmPassword;
		private KSTextBox txtConfirmPassword;
		private KSButton btnOK;
		private KSButton btnCancel;

		private int intUserID;
		/// <summary>
		/// Stays 0 until SaveForm passes both checks, so read it only when the dialog result is OK.
		/// </summary>
		private int intHashedPassword;

		public ResetPassword()
		{
			InitializeComponent();
		}

		/// <summary>The user whose password is reset.</summary>
		public int UserID
		{
			get { return intUserID; }
			set { intUserID = value; }
		}

		/// <summary>The hash of the new password, once OK was clicked.</summary>
		public int HashedPassword
		{
			get { return intHashedPassword; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblPassword = new KSLabel();
			this.txtPassword = new KSTextBox();
			this.lblConfirmPassword = new KSLabel();
			this.txtConfirmPassword = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new Point(8, 14);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new Size(120, 16);
			this.lblPassword.TabIndex = 0;
			this.lblPassword.Text = "New Password";
			this.lblPassword.TextAlign = ContentAlignment.MiddleRight;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new Point(136, 12);
			this.txtPassword.MaxLength = 255;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new Size(200, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new Point(8, 42);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new Size(120, 16);
			this.lblConfirmPassword.TabIndex = 2;
			this.lblConfirmPassword.Text = "Confirm Password";
			this.lblConfirmPassword.TextAlign = ContentAlignment.MiddleRight;
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Location = new Point(136, 40);
			this.txtConfirmPassword.MaxLength = 255;
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new Size(200, 20);
			this.txtConfirmPassword.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(180, 76);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(261, 76);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// ResetPassword
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(348, 112);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblConfirmPassword);
			this.Controls.Add(this.txtConfirmPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ResetPassword";
			this.Text = "Reset Password";
			this.Load += new EventHandler(this.ResetPassword_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Replaces the designer texts with looked-up captions, so the designer strings are only
		/// defaults.
		/// </summary>
		private void ResetPassword_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblPassword.Text = GetStaticLabelText("LBL_NEW_PASSWORD");
			lblConfirmPassword.Text = GetStaticLabelText("LBL_CONFIRM_PASSWORD");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
		}

		public override void SaveForm()
		{
			if (txtPassword.Text.Trim() == "")
			{
				KSMessageBox("MSG_RESET_PASSWORD_BLANK", this.Text);
				txtPassword.Focus();
				return;
			}
			// Compared untrimmed: "abc " against "abc" is rejected even though both pass the blank
			// check.
			if (txtPassword.Text != txtConfirmPassword.Text)
			{
				KSMessageBox("MSG_RESET_PASSWORD_NOT_SIMILAR", this.Text);
				txtPassword.Focus();
				return;
			}
			// Hashed the way the Users window hashes a typed password.
			intHashedPassword = new Garrario.HelpDeskBus.Security.HashUtil().GetHashValue(txtPassword.Text.Replace("'", "''").Trim());
			// Set before CancelForm so the caller can tell a saved reset from Cancel.
			this.DialogResult = DialogResult.OK;
			gbIsSaveComplete = true;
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
