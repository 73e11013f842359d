/*
 * Shows and edits the mail settings used when a customer registration is approved: sender address,
 * sender name and SMTP server through SysParms, and the message subject and body through Customer.
 * On load, captions come from label lookups and the five boxes are filled from those two sources.
 * On OK, the three server settings are trimmed and saved one by one, the subject and body are
 * saved together, then the completion flag is set and CancelForm is called. Any exception in load
 * or save is logged with a message box and leaves the form open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Customers
{
	/// <summary>
	/// The mail HDAccess sends a customer whose registration is approved: the sender, the SMTP
	/// server, and the subject and text of the message (system parameters bac_email_* and
	/// bac_customer_approval_*, read by Customer.SendApprovalMail).
	/// </summary>
	public class frmEmailConfiguration : MdiDialogBoxChildTemplate
	{
		private KSTextBox txtFromAddress;
		private KSTextBox txtFromName;
		private KSTextBox txtSMTPServer;
		private KSTextBox txtSubject;
		private KSTextBox txtMessage;
		private KSButton btnOK;
		private KSButton btnCancel;

		/// <summary>
		/// One SysParms instance serves both the load and the save.
		/// </summary>
		private SysParms objSysParms = new SysParms();

		public frmEmailConfiguration()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtFromAddress = AddBox("txtFromAddress", "From address", 0);
			this.txtFromName = AddBox("txtFromName", "From name", 1);
			this.txtSMTPServer = AddBox("txtSMTPServer", "SMTP server", 2);
			this.txtSubject = AddBox("txtSubject", "Subject", 3);
			this.txtMessage = AddBox("txtMessage", "Message", 4);
			this.txtMessage.Multiline = true;
			this.txtMessage.ScrollBars = ScrollBars.Vertical;
			this.txtMessage.Size = new Size(300, 100);
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.btnOK.Location = new Point(254, 220);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(335, 220);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(420, 252);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.Name = "frmEmailConfiguration";
			this.Text = "HDAccess Email Settings";
			this.Load += new EventHandler(this.frmEmailConfiguration_Load);
		}

		/// <summary>
		/// Stacks a label and a text box on row intRow at 26 pixels per row, so row 2 puts the box
		/// at y = 8 + 2 * 26 = 60; the row number is also the tab index, so tabbing runs top to
		/// bottom.
		/// </summary>
		private KSTextBox AddBox(string strName, string strLabel, int intRow)
		{
			KSLabel lblBox = new KSLabel();
			lblBox.Location = new Point(8, 10 + intRow * 26);
			lblBox.Size = new Size(100, 16);
			lblBox.Text = strLabel;
			KSTextBox txtBox = new KSTextBox();
			txtBox.Location = new Point(110, 8 + intRow * 26);
			txtBox.Name = strName;
			txtBox.Size = new Size(300, 20);
			txtBox.TabIndex = intRow;
			this.Controls.Add(lblBox);
			this.Controls.Add(txtBox);
			return txtBox;
		}

		private void frmEmailConfiguration_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("FORM_CAPTION");
				btnOK.Text = GetDBLabelText("BTN_OK");
				btnCancel.Text = GetDBLabelText("BTN_CANCEL");
				txtFromAddress.Text = objSysParms.GetSystemParm("bac_email_fromaddress");
				txtFromName.Text = objSysParms.GetSystemParm("bac_email_fromname");
				txtSMTPServer.Text = objSysParms.GetSystemParm("bac_email_smtpserver");
				DataTable dtMessage = new Garrario.HelpDeskBus.Customers.Customer().GetCustomerApprovalEmailMessage();
				if (dtMessage != null)
				{
					foreach (DataRow drMessage in dtMessage.Rows)
					{
						// Rows are told apart only by PARM_ID: the subject row supplies the short
						// PARM_VALUE column, and every other row is taken as the body from
						// PARM_VALUE_LONG, so a later non-subject row overwrites an earlier one.
						if (drMessage["PARM_ID"].ToString() == "bac_customer_approval_subject")
						{
							txtSubject.Text = drMessage["PARM_VALUE"].ToString();
						}
						else
						{
							txtMessage.Text = drMessage["PARM_VALUE_LONG"].ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmEmailConfiguration", "frmEmailConfiguration_Load");
			}
		}

		public override void SaveForm()
		{
			try
			{
				objSysParms.SaveSystemParm("bac_email_fromaddress", 1, txtFromAddress.Text.Trim());
				objSysParms.SaveSystemParm("bac_email_fromname", 1, txtFromName.Text.Trim());
				objSysParms.SaveSystemParm("bac_email_smtpserver", 1, txtSMTPServer.Text.Trim());
				// Unlike the server settings, subject and body are saved untrimmed, so leading and
				// trailing whitespace in the message is kept.
				new Garrario.HelpDeskBus.Customers.Customer().UpdateCustomerApprovalEmailMessage(txtSubject.Text, txtMessage.Text);
				base.SaveForm();
				// Reached only when every save succeeded; an exception skips the flag and
				// CancelForm, leaving the user's edits on screen.
				gbIsSaveComplete = true;
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "frmEmailConfiguration", "SaveForm");
			}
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
