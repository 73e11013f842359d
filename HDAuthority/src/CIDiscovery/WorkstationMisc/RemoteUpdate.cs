/*
 * A small modal dialog that collects two screen saver settings as strings, where an empty string
 * means "leave as is". The caller shows it, checks SaveClicked, and only then reads
 * ScreenSaverWaitTime and ScreenSaverProtected. Save checks the wait time before closing with OK.
 * Cancel closes through its DialogResult and leaves SaveClicked false.
 */
using System;
using System.Windows.Forms;

using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.CIDiscovery.WorkstationMisc
{
	/// <summary>
	/// Asks for the screen saver settings to set on a computer: the wait time in seconds and whether
	/// the screen saver asks for the password. A setting left empty is not changed.
	/// </summary>
	public class RemoteUpdate : System.Windows.Forms.Form
	{
		private bool bSaveClicked = false;

		private KSLabel lblWaitTime;
		private KSTextBox txtWaitTime;
		private KSLabel lblProtected;
		private KSComboBox cboProtected;
		private KSButton btnSave;
		private KSButton btnCancel;

		public RemoteUpdate()
		{
			InitializeComponent();
		}

		/// <summary>Whether the dialog was closed with Save.</summary>
		public bool SaveClicked
		{
			get { return bSaveClicked; }
		}

		/// <summary>The wait time in seconds; "" to leave it.</summary>
		public string ScreenSaverWaitTime
		{
			get { return txtWaitTime.Text.Trim(); }
		}

		/// <summary>"1" to ask for the password, "0" not to; "" to leave it.</summary>
		public string ScreenSaverProtected
		{
			// The indexes follow the item order set in InitializeComponent: 0 "(Unchanged)", 1
			// "Yes" gives "1", 2 "No" gives "0", and anything else gives "". Reordering the items
			// changes the result.
			get { return 1 == cboProtected.SelectedIndex ? "1" : (2 == cboProtected.SelectedIndex ? "0" : ""); }
		}

		private void InitializeComponent()
		{
			this.lblWaitTime = new KSLabel();
			this.txtWaitTime = new KSTextBox();
			this.lblProtected = new KSLabel();
			this.cboProtected = new KSComboBox();
			this.btnSave = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			this.lblWaitTime.Location = new System.Drawing.Point(12, 15);
			this.lblWaitTime.Name = "lblWaitTime";
			this.lblWaitTime.Size = new System.Drawing.Size(150, 16);
			this.lblWaitTime.Text = "Wait time (seconds):";
			this.txtWaitTime.Location = new System.Drawing.Point(168, 12);
			this.txtWaitTime.Name = "txtWaitTime";
			this.txtWaitTime.Size = new System.Drawing.Size(80, 20);
			this.txtWaitTime.TabIndex = 0;
			this.lblProtected.Location = new System.Drawing.Point(12, 41);
			this.lblProtected.Name = "lblProtected";
			this.lblProtected.Size = new System.Drawing.Size(150, 16);
			this.lblProtected.Text = "Password protected:";
			this.cboProtected.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProtected.Items.AddRange(new object[] { "(Unchanged)", "Yes", "No" });
			this.cboProtected.Location = new System.Drawing.Point(168, 38);
			this.cboProtected.Name = "cboProtected";
			this.cboProtected.Size = new System.Drawing.Size(120, 21);
			this.cboProtected.TabIndex = 1;
			this.btnSave.Location = new System.Drawing.Point(132, 72);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(213, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnSave;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(300, 105);
			this.Controls.AddRange(new Control[] { this.lblWaitTime, this.txtWaitTime, this.lblProtected, this.cboProtected, this.btnSave, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RemoteUpdate";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Screen Saver Values";
			this.cboProtected.SelectedIndex = 0;
			this.ResumeLayout(false);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			uint uintSeconds;
			// The property is trimmed, so " 600 " passes as "600". Text such as "-5", "1.5" or a
			// number above uint.MaxValue fails TryParse and keeps the dialog open.
			if ("" != ScreenSaverWaitTime && !uint.TryParse(ScreenSaverWaitTime, out uintSeconds))
			{
				MessageBox.Show(this, "Please enter the wait time in seconds.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtWaitTime.Focus();
				return;
			}
			bSaveClicked = true;
			this.DialogResult = DialogResult.OK;
		}
	}
}
