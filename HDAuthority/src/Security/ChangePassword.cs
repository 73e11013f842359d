/*
 * Lets a user change their password from a modal dialog. OK checks that the new password is not
 * blank and matches its confirmation. It then builds a one-row table holding the user id, the new
 * password's hash, the change date as a date-engine number and a cleared next-use flag. This row
 * and the hash of the current password go to ResetPassword.UpdateChangePassword. Success closes
 * the dialog with OK; a refusal shows the message key the business object gives and keeps the
 * dialog open.
 */
namespace Garrario.HelpDesk.Security
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Garrario.HelpDeskBus.Security;
	using Garrario.HelpDeskBus.ErrorHandling;
	using DateParser = Garrario.Common.DateEngine.DateParser;

	/// <summary>
	/// Changes the password of a user (UserID), from File > Change Password or at logon when the
	/// user must change it. The current password has to match; the new one is typed twice. The
	/// new password's hash is stored, the change date set and the change-at-next-logon flag
	/// cleared.
	/// </summary>
	public class ChangePassword : MdiDialogBoxChildTemplate
	{
		#region Controls
		private Garrario.HelpDesk.UIControls.KSLabel lblOldPassword;
		private Garrario.HelpDesk.UIControls.KSTextBox txtOldPassword;
		private Garrario.HelpDesk.UIControls.KSLabel lblNewPassword;
		private Garrario.HelpDesk.UIControls.KSTextBox txtNewPassword;
		private Garrario.HelpDesk.UIControls.KSLabel lblConfirmPassword;
		private Garrario.HelpDesk.UIControls.KSTextBox txtConfirmPassword;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		#endregion Controls

		/// <summary>
		/// Set through UserID before the dialog is shown; it stays 0 otherwise.
		/// </summary>
		private int intUserID;

		public ChangePassword()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The user whose password is changed.
		/// </summary>
		public int UserID
		{
			get { return intUserID; }
			set { intUserID = value; }
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblOldPassword = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtOldPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblNewPassword = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtNewPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblConfirmPassword = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtConfirmPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.SuspendLayout();
			// 
			// lblOldPassword
			// 
			this.lblOldPassword.Location = new System.Drawing.Point(8, 14);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Size = new System.Drawing.Size(120, 16);
			this.lblOldPassword.TabIndex = 0;
			this.lblOldPassword.Text = "Current Password";
			this.lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOldPassword
			// 
			this.txtOldPassword.Location = new System.Drawing.Point(136, 12);
			this.txtOldPassword.MaxLength = 255;
			this.txtOldPassword.Name = "txtOldPassword";
			this.txtOldPassword.PasswordChar = '*';
			this.txtOldPassword.Size = new System.Drawing.Size(200, 20);
			this.txtOldPassword.TabIndex = 1;
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.Location = new System.Drawing.Point(8, 42);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Size = new System.Drawing.Size(120, 16);
			this.lblNewPassword.TabIndex = 2;
			this.lblNewPassword.Text = "New Password";
			this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(136, 40);
			this.txtNewPassword.MaxLength = 255;
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(200, 20);
			this.txtNewPassword.TabIndex = 3;
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(8, 70);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(120, 16);
			this.lblConfirmPassword.TabIndex = 4;
			this.lblConfirmPassword.Text = "Confirm Password";
			this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Location = new System.Drawing.Point(136, 68);
			this.txtConfirmPassword.MaxLength = 255;
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new System.Drawing.Size(200, 20);
			this.txtConfirmPassword.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(180, 104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 22);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(261, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 22);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// ChangePassword
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(348, 138);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtConfirmPassword);
			this.Controls.Add(this.lblConfirmPassword);
			this.Controls.Add(this.txtNewPassword);
			this.Controls.Add(this.lblNewPassword);
			this.Controls.Add(this.txtOldPassword);
			this.Controls.Add(this.lblOldPassword);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangePassword";
			this.ShowInTaskbar = false;
			this.Text = "Change Password";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Trimming means a password of only spaces is refused as blank.
				if (txtNewPassword.Text.Trim() == "")
				{
					KSMessageBox("MSG_REQUIREDPASSWORD", this.Text);
					txtNewPassword.Focus();
					return;
				}
				// This check compares the text exactly as typed. Both hashes are taken from
				// trimmed text, so leading and trailing spaces do not change the stored hash.
				if (txtNewPassword.Text != txtConfirmPassword.Text)
				{
					KSMessageBox("MSG_PASSWORDNOTMATCH", this.Text);
					txtConfirmPassword.Focus();
					return;
				}

				HashUtil objHashUtil = new HashUtil();
				// The table exists only to carry one row with these four columns into
				// UpdateChangePassword.
				DataTable dtUser = new DataTable();
				dtUser.Columns.Add("US_USER_ID", typeof(int));
				dtUser.Columns.Add("US_PASSWORD_HASH", typeof(int));
				dtUser.Columns.Add("US_LAST_PWD_CHG", typeof(double));
				dtUser.Columns.Add("US_CHG_PWD_NEXT_USE", typeof(int));
				DataRow drUser = dtUser.NewRow();
				drUser["US_USER_ID"] = intUserID;
				drUser["US_PASSWORD_HASH"] = objHashUtil.GetHashValue(txtNewPassword.Text.Trim());
				// The current time is turned into text and then into a date-engine number, stored
				// as a double.
				drUser["US_LAST_PWD_CHG"] = new DateParser().GetNumberFromDate(DateTime.Now.ToString());
				// 0 clears the must-change-at-next-logon flag.
				drUser["US_CHG_PWD_NEXT_USE"] = 0;

				Garrario.HelpDeskBus.Security.ResetPassword objResetPassword = new Garrario.HelpDeskBus.Security.ResetPassword();
				// The current password's hash goes in beside the row. A false result means the
				// update was refused, and the dialog stays open.
				if (objResetPassword.UpdateChangePassword(drUser, objHashUtil.GetHashValue(txtOldPassword.Text.Trim())))
				{
					// The flag and the OK result are both set before Close, so they are in place
					// when the dialog closes.
					gbIsSaveComplete = true;
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else
				{
					// The message key comes from the business object, so the text shown depends on
					// why the update failed.
					KSMessageBox(objResetPassword.strErrorKey, this.Text);
					txtOldPassword.Focus();
				}
			}
			catch (Exception exc)
			{
				// Errors are logged and shown, and the dialog stays open.
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "ChangePassword", "btnOK_Click");
			}
		}
	}
}
