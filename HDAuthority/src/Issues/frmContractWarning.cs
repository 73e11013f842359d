using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Tells, when a contract is picked for an issue, that the contract is nearly used up (what
	/// remains of it), has ended or has not started (RemainingValue). "Do not show again" turns
	/// the warning off for the user (user option ShowContractWarning).
	/// </summary>
	public class frmContractWarning : MdiFreeFloatChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblWarning;
		private KSLabel lblRemaining;
		private KSCheckBox chkDoNotShow;
		private KSButton btnOK;

		public frmContractWarning()
		{
			InitializeComponent();
		}

		/// <summary>
		/// What remains of the contract, or why it does not apply.
		/// </summary>
		public string RemainingValue
		{
			get { return lblRemaining.Text; }
			set { lblRemaining.Text = value; }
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
			this.lblWarning = new KSLabel();
			this.lblRemaining = new KSLabel();
			this.chkDoNotShow = new KSCheckBox();
			this.btnOK = new KSButton();
			this.SuspendLayout();
			// 
			// lblWarning
			// 
			this.lblWarning.Location = new Point(12, 12);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new Size(336, 16);
			this.lblWarning.TabIndex = 0;
			this.lblWarning.Text = "Contract Warning";
			// 
			// lblRemaining
			// 
			this.lblRemaining.Location = new Point(12, 36);
			this.lblRemaining.Name = "lblRemaining";
			this.lblRemaining.Size = new Size(336, 40);
			this.lblRemaining.TabIndex = 1;
			// 
			// chkDoNotShow
			// 
			this.chkDoNotShow.Location = new Point(12, 84);
			this.chkDoNotShow.Name = "chkDoNotShow";
			this.chkDoNotShow.Size = new Size(240, 18);
			this.chkDoNotShow.TabIndex = 2;
			this.chkDoNotShow.Text = "Do not show this warning again";
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(268, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// frmContractWarning
			// 
			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(360, 112);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkDoNotShow);
			this.Controls.Add(this.lblRemaining);
			this.Controls.Add(this.lblWarning);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmContractWarning";
			this.Load += new EventHandler(this.frmContractWarning_Load);
			this.ResumeLayout(false);
		}

		private void frmContractWarning_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.lblWarning.Text = GetStaticLabelText("WARNING");
			this.chkDoNotShow.Text = GetStaticLabelText("DO_NOT_SHOW");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (chkDoNotShow.Checked)
			{
				new Garrario.HelpDesk.BusCommon.UserOptions().SaveUserOption("ShowContractWarning", 1, "0", Security.Login.gintUserID);
			}
			CancelForm();
		}
	}
}
