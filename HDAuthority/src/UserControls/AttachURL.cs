/*
 * Collects an address and a description in a fixed dialog whose captions are replaced from the
 * label lookups on load. OK closes with DialogResult.OK only when both trimmed fields are
 * non-empty; otherwise a message is shown and the dialog stays open. Cancel closes through the
 * button's own DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// Asks for a web address and its description, which the attachments control stores as an
	/// Internet shortcut named after the description. OK needs both.
	/// </summary>
	public class AttachURL : MdiDialogBoxChildTemplate
	{
		private KSLabel lblURL;
		private KSTextBox txtURL;
		private KSLabel lblURLDesc;
		private KSTextBox txtURLDesc;
		private KSButton btnOK;
		private KSButton btnCancel;

		public AttachURL()
		{
			InitializeComponent();
		}

		/// <summary>The address entered.</summary>
		public string URL
		{
			get { return txtURL.Text.Trim(); }
		}

		/// <summary>The description entered (the shortcut's name).</summary>
		public string URLDesc
		{
			get { return txtURLDesc.Text.Trim(); }
		}

		private void InitializeComponent()
		{
			this.lblURL = new KSLabel();
			this.txtURL = new KSTextBox();
			this.lblURLDesc = new KSLabel();
			this.txtURLDesc = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblURL
			// 
			this.lblURL.Location = new Point(8, 11);
			this.lblURL.Name = "lblURL";
			this.lblURL.Size = new Size(90, 16);
			this.lblURL.Text = "URL";
			// 
			// txtURL
			// 
			this.txtURL.Location = new Point(104, 8);
			this.txtURL.Name = "txtURL";
			this.txtURL.Size = new Size(280, 20);
			this.txtURL.TabIndex = 0;
			// 
			// lblURLDesc
			// 
			this.lblURLDesc.Location = new Point(8, 39);
			this.lblURLDesc.Name = "lblURLDesc";
			this.lblURLDesc.Size = new Size(90, 16);
			this.lblURLDesc.Text = "Description";
			// 
			// txtURLDesc
			// 
			this.txtURLDesc.Location = new Point(104, 36);
			this.txtURLDesc.Name = "txtURLDesc";
			this.txtURLDesc.Size = new Size(280, 20);
			this.txtURLDesc.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(224, 68);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(309, 68);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// AttachURL
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(392, 100);
			this.Controls.Add(this.lblURL);
			this.Controls.Add(this.txtURL);
			this.Controls.Add(this.lblURLDesc);
			this.Controls.Add(this.txtURLDesc);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AttachURL";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Attach URL";
			this.Load += new EventHandler(this.AttachURL_Load);
			this.ResumeLayout(false);
		}

		private void AttachURL_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblURL.Text = GetStaticLabelText("URL");
			lblURLDesc.Text = GetStaticLabelText("URL_DESCRIPTION");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Both properties trim, so a field holding only spaces counts as empty and keeps the
			// dialog open.
			if (URL == "" || URLDesc == "")
			{
				KSMessageBox("MSG_ATTACH_URL_REQUIRED", this.Text);
				return;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
