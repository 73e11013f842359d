/*
 * Composes a mail for one article. The constructor fills the subject with the article ID and keeps
 * the attachment array. Load shows how many attachment rows there are. Send requires a To address,
 * passes the fields, attachments and current user ID to Mail.SendSmtpMail, and closes the form
 * only if that call returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.SendMail;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// Sends a knowledge base article by SMTP mail: the article's page and its attachments (rows
	/// of folder and file name) go with it; the recipients, subject and text are typed here.
	/// </summary>
	public class frmKBComposeMail : MdiFreeFloatChildTemplate
	{
		private KSLabel lblTo;
		private KSTextBox txtTo;
		private KSLabel lblCc;
		private KSTextBox txtCc;
		private KSLabel lblSubject;
		private KSTextBox txtSubject;
		private KSTextBox txtBody;
		private KSLabel lblAttachments;
		private KSButton btnSend;
		private KSButton btnCancel;

		private string[,] arrAttachments;

		public frmKBComposeMail(string strArticleID, string[,] arrAttachFiles, bool blnSmtp)
		{
			InitializeComponent();
			arrAttachments = arrAttachFiles;
			txtSubject.Text = strArticleID;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblTo = new KSLabel();
			this.txtTo = new KSTextBox();
			this.lblCc = new KSLabel();
			this.txtCc = new KSTextBox();
			this.lblSubject = new KSLabel();
			this.txtSubject = new KSTextBox();
			this.txtBody = new KSTextBox();
			this.lblAttachments = new KSLabel();
			this.btnSend = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			PlaceRow(this.lblTo, this.txtTo, "lblTo", "txtTo", "To", 0);
			PlaceRow(this.lblCc, this.txtCc, "lblCc", "txtCc", "Cc", 1);
			PlaceRow(this.lblSubject, this.txtSubject, "lblSubject", "txtSubject", "Subject", 2);
			// 
			// txtBody
			// 
			this.txtBody.AcceptsReturn = true;
			this.txtBody.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtBody.Location = new Point(8, 92);
			this.txtBody.Multiline = true;
			this.txtBody.Name = "txtBody";
			this.txtBody.ScrollBars = ScrollBars.Vertical;
			this.txtBody.Size = new Size(464, 200);
			this.txtBody.TabIndex = 6;
			// 
			// lblAttachments
			// 
			this.lblAttachments.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.lblAttachments.Location = new Point(8, 300);
			this.lblAttachments.Name = "lblAttachments";
			this.lblAttachments.Size = new Size(300, 16);
			this.lblAttachments.TabIndex = 7;
			// 
			// btnSend
			// 
			this.btnSend.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnSend.Location = new Point(316, 298);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new Size(75, 24);
			this.btnSend.TabIndex = 8;
			this.btnSend.Text = "Send";
			this.btnSend.Click += new EventHandler(this.btnSend_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(397, 298);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// frmKBComposeMail
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(480, 330);
			this.Controls.Add(this.txtBody);
			this.Controls.Add(this.lblAttachments);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.btnCancel);
			this.Name = "frmKBComposeMail";
			this.Text = "Send Article";
			this.Load += new EventHandler(this.frmKBComposeMail_Load);
			this.ResumeLayout(false);
		}

		private void PlaceRow(KSLabel lblRow, KSTextBox txtRow, string strLabelName, string strTextName, string strText, int intRow)
		{
			// Rows are 26 px apart. Tab indexes run in label/field pairs (0/1, 2/3, 4/5), so the
			// body, at 6, comes next.
			lblRow.Location = new Point(8, 10 + intRow * 26);
			lblRow.Name = strLabelName;
			lblRow.Size = new Size(60, 16);
			lblRow.TabIndex = intRow * 2;
			lblRow.Text = strText;
			txtRow.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			txtRow.Location = new Point(72, 8 + intRow * 26);
			txtRow.Name = strTextName;
			txtRow.Size = new Size(400, 20);
			txtRow.TabIndex = intRow * 2 + 1;
			// PlaceRow adds the controls itself, which is why the form-level Controls.Add list
			// leaves these rows out.
			this.Controls.Add(lblRow);
			this.Controls.Add(txtRow);
		}
		#endregion

		private void frmKBComposeMail_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblTo.Text = GetStaticLabelText("LBL_TO");
			lblCc.Text = GetStaticLabelText("LBL_CC");
			lblSubject.Text = GetStaticLabelText("LBL_SUBJECT");
			btnSend.Text = GetStaticLabelText("BTN_SEND");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// The count is the number of rows in the first dimension. For example, a 3×2 array
			// gives 3, and an array with no rows gives -1 + 1 = 0.
			lblAttachments.Text = GetStaticLabelText("LBL_ATTACHMENTS") + " " + (arrAttachments.GetUpperBound(0) + 1);
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtTo.Text.Trim() == "")
				{
					KSMessageBox("MSG_RECIPIENT_REQUIRED", this.Text);
					txtTo.Focus();
					return;
				}
				// The addresses are trimmed, but the subject and body are sent exactly as typed.
				// If the send throws, the form stays open with everything still filled in.
				Mail.SendSmtpMail(txtTo.Text.Trim(), txtCc.Text.Trim(), txtSubject.Text, txtBody.Text, arrAttachments, Login.gintUserID);
				CancelForm();
			}
			catch (Exception ex)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Send Article", "btnSend_Click");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
