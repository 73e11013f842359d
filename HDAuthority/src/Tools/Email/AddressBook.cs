using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Tools.Email
{
	/// <summary>
	/// The address book of the compose-mail window: the users and customers that have an e-mail
	/// address. The addresses chosen go to the To or Cc list, which start as the window's current
	/// To and Cc text and come back through ToAddressesList and CCAddressesList (";"-separated).
	/// </summary>
	public class AddressBook : MdiDialogBoxChildTemplate
	{
		private KSListBox lstContacts;
		private KSButton btnTo;
		private KSButton btnCc;
		private KSTextBox txtTo;
		private KSTextBox txtCc;
		private KSButton btnOK;
		private KSButton btnCancel;

		private string strToAddress = "";
		private string strCCAddress = "";
		private bool blnUseSmtp = true;
		private bool blnAccepted = false;

		public AddressBook()
		{
			InitializeComponent();
		}

		/// <summary>The To text when the address book opens.</summary>
		public string ToAddress
		{
			get { return strToAddress; }
			set { strToAddress = value; }
		}

		/// <summary>The Cc text when the address book opens.</summary>
		public string CCAddress
		{
			get { return strCCAddress; }
			set { strCCAddress = value; }
		}

		/// <summary>Whether the mail goes by SMTP (else through Outlook).</summary>
		public bool UseSmtp
		{
			get { return blnUseSmtp; }
			set { blnUseSmtp = value; }
		}

		/// <summary>The To addresses chosen; empty when the address book was cancelled.</summary>
		public string ToAddressesList()
		{
			return blnAccepted ? txtTo.Text : "";
		}

		/// <summary>The Cc addresses chosen; empty when the address book was cancelled.</summary>
		public string CCAddressesList()
		{
			return blnAccepted ? txtCc.Text : "";
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lstContacts = new KSListBox();
			this.btnTo = new KSButton();
			this.btnCc = new KSButton();
			this.txtTo = new KSTextBox();
			this.txtCc = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lstContacts
			// 
			this.lstContacts.Location = new Point(8, 8);
			this.lstContacts.Name = "lstContacts";
			this.lstContacts.SelectionMode = SelectionMode.MultiExtended;
			this.lstContacts.Size = new Size(440, 212);
			this.lstContacts.TabIndex = 0;
			// 
			// btnTo
			// 
			this.btnTo.Location = new Point(8, 228);
			this.btnTo.Name = "btnTo";
			this.btnTo.Size = new Size(60, 22);
			this.btnTo.TabIndex = 1;
			this.btnTo.Text = "To ->";
			this.btnTo.Click += new EventHandler(this.btnTo_Click);
			// 
			// txtTo
			// 
			this.txtTo.Location = new Point(76, 229);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new Size(372, 20);
			this.txtTo.TabIndex = 2;
			// 
			// btnCc
			// 
			this.btnCc.Location = new Point(8, 256);
			this.btnCc.Name = "btnCc";
			this.btnCc.Size = new Size(60, 22);
			this.btnCc.TabIndex = 3;
			this.btnCc.Text = "Cc ->";
			this.btnCc.Click += new EventHandler(this.btnCc_Click);
			// 
			// txtCc
			// 
			this.txtCc.Location = new Point(76, 257);
			this.txtCc.Name = "txtCc";
			this.txtCc.Size = new Size(372, 20);
			this.txtCc.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(292, 288);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(373, 288);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// AddressBook
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(456, 320);
			this.Controls.Add(this.lstContacts);
			this.Controls.Add(this.btnTo);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.btnCc);
			this.Controls.Add(this.txtCc);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddressBook";
			this.Text = "Address Book";
			this.Load += new EventHandler(this.AddressBook_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void AddressBook_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			txtTo.Text = strToAddress;
			txtCc.Text = strCCAddress;

			Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
			DataTable dtContacts = objBusCommon.GetDataTable("SELECT US_FULL_NAME AS CONTACT_NAME, US_PRIMARY_EMAIL AS CONTACT_EMAIL FROM USERS WHERE US_INACTIVE = 0 AND US_PRIMARY_EMAIL <> '' "
				+ "UNION SELECT CM_FULL_NAME, CM_EMAIL FROM CUSTOMERS WHERE CM_EMAIL <> '' ORDER BY 1");
			foreach (DataRow drContact in dtContacts.Rows)
			{
				lstContacts.Items.Add(drContact["CONTACT_NAME"] + " <" + drContact["CONTACT_EMAIL"] + ">");
			}
		}

		/// <summary>
		/// Adds the addresses of the contacts chosen to a list, each followed by ";".
		/// </summary>
		private void AddSelected(KSTextBox txtList)
		{
			foreach (object objContact in lstContacts.SelectedItems)
			{
				string strContact = objContact.ToString();
				string strAddress = strContact.Substring(strContact.LastIndexOf('<') + 1).TrimEnd('>');
				if (txtList.Text != "" && !txtList.Text.EndsWith(";"))
				{
					txtList.Text += ";";
				}
				txtList.Text += strAddress + ";";
			}
		}

		private void btnTo_Click(object sender, EventArgs e)
		{
			AddSelected(txtTo);
		}

		private void btnCc_Click(object sender, EventArgs e)
		{
			AddSelected(txtCc);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			blnAccepted = true;
			this.DialogResult = DialogResult.OK;
			CancelForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
