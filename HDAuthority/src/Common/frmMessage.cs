namespace Garrario.HelpDesk.Common
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Garrario.HelpDeskBus.CommonTools;

	/// <summary>
	/// Notice box with a "Do not show this message again" box. The message's key (for example
	/// "ShowResolutionWarning") is a WinSettings.ini value in this form's section: "0" once the
	/// user has ticked the box, and then ShowDialog returns at once without showing the notice.
	/// </summary>
	public class frmMessage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.CheckBox chkDoNotShow;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.Container components = null;

		private const string cnstIniSection = "Garrario.HelpDesk.Common.frmMessage";
		private string strMessageKey;
		private IniFile objIniFile = new IniFile("WinSettings.ini");

		public frmMessage(string MessageKey, string Caption, string Message)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			strMessageKey = MessageKey;
			this.Text = Caption;
			this.lblMessage.Text = Message;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.chkDoNotShow = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(376, 120);
			this.lblMessage.TabIndex = 0;
			// 
			// chkDoNotShow
			// 
			this.chkDoNotShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkDoNotShow.Location = new System.Drawing.Point(12, 142);
			this.chkDoNotShow.Name = "chkDoNotShow";
			this.chkDoNotShow.Size = new System.Drawing.Size(260, 20);
			this.chkDoNotShow.TabIndex = 1;
			this.chkDoNotShow.Text = "Do not show this message again";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(313, 140);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmMessage
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 174);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkDoNotShow);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMessage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmMessage_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmMessage_Load(object sender, System.EventArgs e)
		{
			// The user asked not to see this notice again: the dialog closes before it is shown.
			if (objIniFile.IniReadValue(cnstIniSection, strMessageKey) == "0")
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (chkDoNotShow.Checked)
			{
				objIniFile.IniWriteValue(cnstIniSection, strMessageKey, "0");
			}
		}
	}
}
