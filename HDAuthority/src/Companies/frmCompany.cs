using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Companies
{
	/// <summary>
	/// The companies (Setup, Companies): Add and Modify open the company window; Delete removes a
	/// company no customer or asset uses, and makes a used one inactive. Opened with a calling
	/// window it picks a company (CompanyID, CompanyName).
	/// </summary>
	public class frmCompany : RecordListForm
	{
		public frmCompany() : this(null)
		{
		}

		public frmCompany(Form objCaller) : base(objCaller)
		{
			this.Name = "frmCompany";
		}

		/// <summary>The company picked (0 when none was).</summary>
		public int CompanyID
		{
			get { return (int)SelectedID; }
		}

		public string CompanyName
		{
			get { return SelectedName; }
		}

		protected override string IDColumn
		{
			get { return "CO_COMPANY_ID"; }
		}

		protected override string NameColumn
		{
			get { return "CO_COMPANY_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "CO_INACTIVE"; }
		}

		protected override bool MayChange
		{
			get { return CommonUtils.UserHasPermission("Company.Edit"); }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			DataTable dtCompanies = new HelpDeskBus.Company.Company().GetAllCompanies(false);
			DataTable dtList = Filter(dtCompanies, strFind, blnInactive);
			foreach (string strColumn in new string[] { "CO_COMPANY_CODE", "CO_MAIN_FAX", "CO_COMMENTS", "CO_BILLABLE", "CO_BAC_LAYOUT_ID" })
				dtList.Columns.Remove(strColumn);
			return dtList;
		}

		protected override void AddRecord()
		{
			ShowRecordWindow(new frmCompanyPopup((Form)this));
		}

		protected override void ModifyRecord(long lngID)
		{
			frmCompanyPopup frmPopup = new frmCompanyPopup((Form)this);
			frmPopup.CompanyID = lngID;
			ShowRecordWindow(frmPopup);
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			HelpDeskBus.Company.Company objCompany = new HelpDeskBus.Company.Company();
			objCompany.DeleteCompany(lngID, objCompany.GetCompanyUseInCustomersAndAssets(lngID) == 0);
		}
	}
}
