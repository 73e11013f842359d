/*
 * Lists self-registered customers through RecordListForm, with the inactive box and the Add button
 * hidden. Approve, Keep and E-mail are added to the right panel. Approve and Keep act on the
 * active row and then refresh the list.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Customers;

namespace Garrario.HelpDesk.Customers
{
	/// <summary>
	/// The customers who registered themselves on the web-access site and wait for validation
	/// (Modules, HDAccess, Customer Validation): Approve grants their self-service access (under
	/// the company of the name they gave, when there is one) and mails them; Keep keeps them as
	/// customers without self-service; Delete removes them; Modify opens the customer window;
	/// E-mail edits the approval mail.
	/// </summary>
	public class frmRegisteredCustomerList : RecordListForm
	{
		private KSButton btnApprove;
		private KSButton btnKeep;
		private KSButton btnEmail;

		public frmRegisteredCustomerList()
		{
			this.Name = "frmRegisteredCustomerList";
			btnAdd.Visible = false;
			chkInactive.Visible = false;
			// Rows 5 to 7 sit 32 pixels apart on the right panel, so Approve goes at y 196.
			btnApprove = NewButton("btnApprove", "Approve", 5);
			btnKeep = NewButton("btnKeep", "Keep", 6);
			btnEmail = NewButton("btnEmail", "E-mail", 7);
			btnApprove.Click += new EventHandler(this.btnApprove_Click);
			btnKeep.Click += new EventHandler(this.btnKeep_Click);
			btnEmail.Click += new EventHandler(this.btnEmail_Click);
		}

		private KSButton NewButton(string strName, string strText, int intRow)
		{
			KSButton btnNew = new KSButton();
			btnNew.Location = new Point(8, 36 + intRow * 32);
			btnNew.Name = strName;
			btnNew.Size = new Size(80, 24);
			btnNew.Text = strText;
			pnlRight.Controls.Add(btnNew);
			return btnNew;
		}

		protected override string IDColumn
		{
			get { return "CM_CUSTOMER_ID"; }
		}

		protected override string NameColumn
		{
			get { return "CM_FULL_NAME"; }
		}

		/// <summary>
		/// The button captions are set each time the list loads, and Filter is always given true,
		/// so inactive rows are included.
		/// </summary>
		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			btnApprove.Text = GetStaticLabelText("APPROVE");
			btnKeep.Text = GetStaticLabelText("KEEP");
			btnEmail.Text = GetStaticLabelText("EMAIL");
			DataTable dtCustomers = new DataTable("CUSTOMERS");
			IDataReader drCustomers = new Customer().GetRegisteredCustomers();
			dtCustomers.Load(drCustomers);
			drCustomers.Close();
			return Filter(dtCustomers, strFind, true);
		}

		/// <summary>
		/// The Add button is hidden in the constructor.
		/// </summary>
		protected override void AddRecord()
		{
		}

		protected override void ModifyRecord(long lngID)
		{
			frmCustomerPopup frmPopup = new frmCustomerPopup((Form)this);
			frmPopup.CustomerID = lngID;
			ShowRecordWindow(frmPopup);
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			new Customer().DeleteCustomer(lngID, true);
		}

		private void btnApprove_Click(object sender, EventArgs e)
		{
			if (grdList.ActiveRow == null)
				return;
			Customer objCustomer = new Customer();
			Hashtable htDetails = new Hashtable();
			htDetails["FullName"] = grdList.ActiveRow.Cells["CM_FULL_NAME"].Text;
			// The company is matched from the name the customer typed; its result is stored as the
			// company ID.
			htDetails["CompanyID"] = objCustomer.MatchCompany(grdList.ActiveRow.Cells["CM_TEMP_COMPANY_NAME"].Text);
			htDetails["PrimayPhone"] = grdList.ActiveRow.Cells["CM_PRIMARY_PHONE"].Text;
			htDetails["LogonName"] = grdList.ActiveRow.Cells["CM_LOGON_NAME"].Text;
			// Approved customers start without viewing company, department or location issues.
			htDetails["ViewCompanyIssues"] = 0;
			htDetails["ViewDepartmentIssues"] = 0;
			htDetails["ViewLocationIssues"] = 0;
			objCustomer.ApproveCustomer(htDetails, (int)ActiveID);
			// The mail is sent after the approval is stored, so a mail error is shown but does not
			// undo the approval.
			string strMailError = objCustomer.SendApprovalMail(grdList.ActiveRow.Cells["CM_EMAIL"].Text);
			if (strMailError != "")
				KSMessageBox(strMailError, this.Text);
			RefreshList(0);
		}

		private void btnKeep_Click(object sender, EventArgs e)
		{
			// Keep checks ActiveID, whereas Approve checks for an active row.
			if (ActiveID == 0)
				return;
			new Customer().RetainCustomerWithoutSelfService((int)ActiveID);
			RefreshList(0);
		}

		private void btnEmail_Click(object sender, EventArgs e)
		{
			// The settings dialog is modal and is disposed when it closes.
			using (frmEmailConfiguration frmEmail = new frmEmailConfiguration())
			{
				frmEmail.ShowDialog(this);
			}
		}
	}
}
