/*
 * Lets the user choose the account that network scans run under: either the current Windows user,
 * or a typed domain, user name and password. The SelectedDefaultCredentials setter loads a stored
 * account into the radio buttons and text boxes. It does this under the bLoading guard, so only
 * later user edits count as changes. Every radio or text change goes through Value_Changed. That
 * method keeps the three account boxes enabled only while the specific-account option is checked,
 * and it raises Modified.
 */
using System;
using System.Windows.Forms;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Audit;

namespace Garrario.HelpDesk.CIDiscovery.Setup.Options
{
	/// <summary>
	/// Chooses the account network scans and audits run under: the logged-in user, or a given
	/// account (domain, user name, password). Every change raises Modified and sets IsModified.
	/// </summary>
	public class NetworkScanCredentials : System.Windows.Forms.UserControl
	{
		private bool bIsModified = false;
		/// <summary>
		/// True only while the setter writes to the controls, so the CheckedChanged and TextChanged
		/// events it triggers are not counted as edits.
		/// </summary>
		private bool bLoading = false;

		private KSRadioButton rdbUseApplicationCredentials;
		private KSRadioButton rdbUseSpecificAccount;
		private KSLabel lblDomain;
		private KSTextBox txtDomain;
		private KSLabel lblUserName;
		private KSTextBox txtUserName;
		private KSLabel lblPassword;
		private KSTextBox txtPassword;

		public event EventHandler Modified;

		public NetworkScanCredentials()
		{
			InitializeComponent();
			// The application-credentials option starts checked, so this leaves the account boxes
			// disabled until the user picks a specific account.
			EnableAccountFields();
		}

		public string UseApplicationCredentialsLabelText
		{
			get { return rdbUseApplicationCredentials.Text; }
			set { rdbUseApplicationCredentials.Text = value; }
		}

		public string UseSpecificAccountLabelText
		{
			get { return rdbUseSpecificAccount.Text; }
			set { rdbUseSpecificAccount.Text = value; }
		}

		/// <summary>Whether the user changed anything since the credentials were set.</summary>
		public bool IsModified
		{
			get { return bIsModified; }
		}

		/// <summary>
		/// The account chosen; the logged-in user's has no password (as AuditManager.GetDefaultCredentials
		/// gives it when no account is stored).
		/// </summary>
		public Credentials SelectedDefaultCredentials
		{
			get
			{
				// The current user comes back with a null password, which the setter reads back as
				// this same option; domain and user name are trimmed, but the password is kept as
				// typed.
				if (rdbUseApplicationCredentials.Checked)
				{
					return new Credentials(Environment.UserDomainName, Environment.UserName, null);
				}
				return new Credentials(txtDomain.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text);
			}
			set
			{
				bLoading = true;
				// The password alone decides the mode: a null value or null password selects the
				// logged-in user and clears the boxes, while an empty non-null password, e.g.
				// ("CORP", "scan", ""), still selects the specific account.
				bool bSpecific = null != value && null != value.Password;
				rdbUseSpecificAccount.Checked = bSpecific;
				rdbUseApplicationCredentials.Checked = !bSpecific;
				txtDomain.Text = bSpecific ? value.DomainName : "";
				txtUserName.Text = bSpecific ? value.UserName : "";
				txtPassword.Text = bSpecific ? value.Password : "";
				EnableAccountFields();
				bLoading = false;
				// Cleared after all writes, so a fresh load never reports as modified.
				bIsModified = false;
			}
		}

		private void InitializeComponent()
		{
			this.rdbUseApplicationCredentials = new KSRadioButton();
			this.rdbUseSpecificAccount = new KSRadioButton();
			this.lblDomain = new KSLabel();
			this.txtDomain = new KSTextBox();
			this.lblUserName = new KSLabel();
			this.txtUserName = new KSTextBox();
			this.lblPassword = new KSLabel();
			this.txtPassword = new KSTextBox();
			this.SuspendLayout();
			this.rdbUseApplicationCredentials.Checked = true;
			this.rdbUseApplicationCredentials.Location = new System.Drawing.Point(9, 9);
			this.rdbUseApplicationCredentials.Name = "rdbUseApplicationCredentials";
			this.rdbUseApplicationCredentials.Size = new System.Drawing.Size(400, 20);
			this.rdbUseApplicationCredentials.TabIndex = 0;
			this.rdbUseApplicationCredentials.CheckedChanged += new System.EventHandler(this.Value_Changed);
			this.rdbUseSpecificAccount.Location = new System.Drawing.Point(9, 35);
			this.rdbUseSpecificAccount.Name = "rdbUseSpecificAccount";
			this.rdbUseSpecificAccount.Size = new System.Drawing.Size(400, 20);
			this.rdbUseSpecificAccount.TabIndex = 1;
			this.rdbUseSpecificAccount.CheckedChanged += new System.EventHandler(this.Value_Changed);
			KSLabel[] labels = { this.lblDomain, this.lblUserName, this.lblPassword };
			KSTextBox[] boxes = { this.txtDomain, this.txtUserName, this.txtPassword };
			string[] texts = { "Domain:", "User Name:", "Password:" };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].Location = new System.Drawing.Point(30, 66 + i * 28);
				labels[i].Size = new System.Drawing.Size(90, 16);
				labels[i].Text = texts[i];
				boxes[i].Location = new System.Drawing.Point(126, 63 + i * 28);
				boxes[i].Size = new System.Drawing.Size(220, 20);
				boxes[i].TabIndex = 2 + i;
				boxes[i].TextChanged += new System.EventHandler(this.Value_Changed);
			}
			this.lblDomain.Name = "lblDomain";
			this.txtDomain.Name = "txtDomain";
			this.lblUserName.Name = "lblUserName";
			this.txtUserName.Name = "txtUserName";
			this.lblPassword.Name = "lblPassword";
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.Controls.AddRange(new Control[] { this.rdbUseApplicationCredentials, this.rdbUseSpecificAccount,
				this.lblDomain, this.txtDomain, this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword });
			this.Name = "NetworkScanCredentials";
			this.Size = new System.Drawing.Size(570, 168);
			this.ResumeLayout(false);
		}

		private void EnableAccountFields()
		{
			txtDomain.Enabled = txtUserName.Enabled = txtPassword.Enabled = rdbUseSpecificAccount.Checked;
		}

		private void Value_Changed(object sender, EventArgs e)
		{
			// Runs even while loading, so the boxes' enabled state always follows the radio
			// buttons.
			EnableAccountFields();
			if (!bLoading)
			{
				bIsModified = true;
				if (null != Modified)
				{
					Modified(this, EventArgs.Empty);
				}
			}
		}
	}
}
