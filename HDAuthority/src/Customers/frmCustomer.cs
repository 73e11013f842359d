using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Customers
{
	/// <summary>
	/// The customers (Setup, Customers): Add and Modify open the customer window; Delete removes a
	/// customer no asset or issue names, and makes a used one inactive. Opened with a calling
	/// window it picks a customer (CustomerID, CustomerName), of one company when one is given.
	/// </summary>
	public class frmCustomer : RecordListForm
	{
		private readonly long lngCompanyID;

		public frmCustomer() : this(null)
		{
		}

		public frmCustomer(Form objCaller) : this(objCaller, "", 0)
		{
		}

		/// <summary>
		/// A picker listing only the customers of the company (all when 0).
		/// </summary>
		public frmCustomer(Form objCaller, string strName, int intCompanyID) : base(objCaller)
		{
			this.Name = "frmCustomer";
			lngCompanyID = intCompanyID;
		}

		/// <summary>The customer picked (0 when none was).</summary>
		public int CustomerID
		{
			get { return (int)SelectedID; }
		}

		public string CustomerName
		{
			get { return SelectedName; }
		}

		/// <summary>The e-mail address of the customer picked ("" when none).</summary>
		public string CustomerEmail
		{
			get { return SelectedRow == null ? "" : SelectedRow["CM_EMAIL"].ToString(); }
		}

		protected override string IDColumn
		{
			get { return "CM_CUSTOMER_ID"; }
		}

		protected override string NameColumn
		{
			get { return "CM_FULL_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "CM_INACTIVE"; }
		}

		protected override bool MayChange
		{
			get { return CommonUtils.UserHasPermission("Customer.Edit"); }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			DataTable dtCustomers = new HelpDeskBus.Customers.Customer().GetAllCustomers(false);
			if (lngCompanyID > 0)
			{
				foreach (DataRow dr in dtCustomers.Select("CM_COMPANY_ID <> " + lngCompanyID + " OR CM_COMPANY_ID IS NULL"))
					dtCustomers.Rows.Remove(dr);
			}
			DataTable dtList = Filter(dtCustomers, strFind, blnInactive);
			foreach (string strColumn in new string[] { "CM_COMPANY_ID", "CM_LOCATION_ID", "CM_DEPARTMENT_ID" })
				dtList.Columns.Remove(strColumn);
			return dtList;
		}

		protected override void AddRecord()
		{
			ShowRecordWindow(new frmCustomerPopup((Form)this));
		}

		protected override void ModifyRecord(long lngID)
		{
			frmCustomerPopup frmPopup = new frmCustomerPopup((Form)this);
			frmPopup.CustomerID = lngID;
			ShowRecordWindow(frmPopup);
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			HelpDeskBus.Customers.Customer objCustomer = new HelpDeskBus.Customers.Customer();
			objCustomer.DeleteCustomer(lngID, objCustomer.GetCustomerUseInAssetsIssues(lngID) == 0);
		}
	}
}
