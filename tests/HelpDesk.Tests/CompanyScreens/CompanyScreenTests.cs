using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Companies;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.CompanyScreens
{
	[Collection("Database")]
	public class CompanyScreenTests : IDisposable
	{
		readonly CompanyScreensDb db;
		readonly HelpDeskMain main;

		public CompanyScreenTests(DatabaseFixture fixture)
		{
			db = new CompanyScreensDb(fixture);
			Ui.Reset();
			Ui.Watch();
			main = new HelpDeskMain();
			if (main.IsDisposed) throw new Exception("disposed after ctor: " + string.Join(" | ", Ui.Messages));
			// The main window's Load (licence mode, the date-conversion notice, the data-model
			// synchronisation, its images read from beside HDAuthority.exe, which the test host is
			// not) is the start's, not these windows': it is left out here.
			object loadKey = typeof(Form).GetField("LoadEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
			System.ComponentModel.EventHandlerList events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main, null);
			events[loadKey] = null;
			main.Show();
			Ui.Pump();
			Ui.Pump();
		}

		public void Dispose()
		{
			if (Ui.Messages.Count > 0)
				Console.WriteLine("messages: " + string.Join(" | ", Ui.Messages));
			db.Dispose();
		}

		T Open<T>(string menuKey) where T : Form
		{
			Ui.Call(main, "LaunchModules", menuKey);
			Ui.Pump();
			foreach (Form child in main.MdiChildren)
				if (child is T)
					return (T)child;
			throw new InvalidOperationException(menuKey + " opened no " + typeof(T).Name + "; messages: " + string.Join(" | ", Ui.Messages));
		}

		static object Scalar(string sql)
		{
			return CompanyScreensDb.Db.ExecuteScalar(sql);
		}

		T Child<T>() where T : Form
		{
			foreach (Form child in main.MdiChildren)
				if (child is T && !child.IsDisposed)
					return (T)child;
			throw new InvalidOperationException("no " + typeof(T).Name + " open; messages: " + string.Join(" | ", Ui.Messages));
		}

		[Fact]
		public void ACompanyAddedWithALocationAndADepartmentThenACustomerInIt()
		{
			frmCompany companies = Open<frmCompany>("menusetupcompanies");
			Ui.Click(companies, "btnAdd");
			frmCompanyPopup popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Harbour Freight");
			Ui.Type(popup, "txtMainPhoneNumber", "555 0100");

			// A location: the company is saved first (the window asks), then the location window.
			Ui.When<Garrario.HelpDesk.IssueTables.Locations>(delegate(Garrario.HelpDesk.IssueTables.Locations f)
			{
				Ui.Type(f, "txtLocationName", "Cst Dockside");
				Ui.Type(f, "txtCity", "Portsmouth");
				Ui.Click(f, "btnOK");
			});
			Ui.Click(popup, "btnAddLocation");
			Ui.When<Garrario.HelpDesk.IssueTables.Departments>(delegate(Garrario.HelpDesk.IssueTables.Departments f)
			{
				Ui.Type(f, "txtDepartmentName", "Cst Dispatch");
				Ui.Click(f, "btnOK");
			});
			Ui.Click(popup, "btnAddDepartment");

			long company = Convert.ToInt64(Scalar("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Harbour Freight'"));
			Assert.Equal("Cst Dockside", Scalar("SELECT LC_LOCATION_NAME FROM LOCATIONS WHERE LC_COMPANY_ID = " + company));
			Assert.Equal("Portsmouth", Scalar("SELECT LC_CITY FROM LOCATIONS WHERE LC_COMPANY_ID = " + company));
			Assert.Equal("Cst Dispatch", Scalar("SELECT DP_DEPARTMENT_NAME FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + company));
			Assert.Equal(1, Ui.Field<KSDataGrid>(popup, "grdLocation").Rows.Count);
			Assert.Equal(1, Ui.Field<KSDataGrid>(popup, "grdDepartment").Rows.Count);

			// A customer of the company, in its location and department.
			Ui.When<Garrario.HelpDesk.Customers.frmCustomerPopup>(delegate(Garrario.HelpDesk.Customers.frmCustomerPopup f)
			{
				Ui.Type(f, "txtFullName", "Cst Ada Quill");
				Ui.Type(f, "txtEmail", "ada@harbour.example");
				KSComboBox location = Ui.Field<KSComboBox>(f, "cboLocation");
				KSComboBox department = Ui.Field<KSComboBox>(f, "cboDepartment");
				foreach (object item in location.Items) if (item.ToString() == "Cst Dockside") location.SelectedItem = item;
				foreach (object item in department.Items) if (item.ToString() == "Cst Dispatch") department.SelectedItem = item;
				Ui.Click(f, "btnOk");
			});
			Ui.Click(popup, "btnAddCustomer");
			Assert.Equal(1, Ui.Field<KSDataGrid>(popup, "grdCustomers").Rows.Count);
			Ui.Click(popup, "btnOK");

			Assert.Equal(company, Convert.ToInt64(Scalar("SELECT CM_COMPANY_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'")));
			Assert.Equal(Scalar("SELECT LC_LOCATION_ID FROM LOCATIONS WHERE LC_COMPANY_ID = " + company).ToString(),
				Scalar("SELECT CM_LOCATION_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'").ToString());
			Assert.Equal(Scalar("SELECT DP_DEPARTMENT_ID FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + company).ToString(),
				Scalar("SELECT CM_DEPARTMENT_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'").ToString());
			Assert.Equal("555 0100", Scalar("SELECT CO_MAIN_PHONE FROM COMPANIES WHERE CO_COMPANY_ID = " + company));
			// The list window shows the new company.
			Assert.True(popup.IsDisposed);
			bool listed = false;
			foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in Ui.Field<KSDataGrid>(companies, "grdList").Rows)
				listed |= row.Cells["CO_COMPANY_NAME"].Text == "Cst Harbour Freight";
			Assert.True(listed);
		}

		/// <summary>Picks the row of a list window whose name column holds the text.</summary>
		static void Pick(Form list, string column, string text)
		{
			KSDataGrid grid = Ui.Field<KSDataGrid>(list, "grdList");
			foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Rows)
				if (row.Cells[column].Text == text)
				{
					grid.ActiveRow = row;
					return;
				}
			throw new InvalidOperationException(text + " is not listed");
		}

		[Fact]
		public void TheCustomersPasswordResetIsStoredAsItsHash()
		{
			Garrario.HelpDesk.Customers.frmCustomer customers = Open<Garrario.HelpDesk.Customers.frmCustomer>("menusetupcustomers");
			Ui.Click(customers, "btnAdd");
			Garrario.HelpDesk.Customers.frmCustomerPopup popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Ui.Type(popup, "txtFullName", "Cst Rex Ledger");
			CheckBox selfService = Ui.Field<CheckBox>(popup, "chkGrantSelfService");
			Ui.Show(selfService);
			selfService.Checked = true;
			Ui.Type(popup, "txtLogonName", "cstrex");
			Ui.Type(popup, "txtPassword", "first-Secret");
			Ui.Click(popup, "btnOk");
			Garrario.HelpDeskBus.Security.HashUtil hash = new Garrario.HelpDeskBus.Security.HashUtil();
			Assert.Equal(hash.GetHashValue("first-Secret").ToString(), Scalar("SELECT CM_PASSWORD_HASH FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Rex Ledger'").ToString());

			// Modify, Reset Password: the new password typed twice.
			Pick(customers, "CM_FULL_NAME", "Cst Rex Ledger");
			Ui.Click(customers, "btnModify");
			popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Ui.Click(popup, "btnResetPassword");
			Garrario.HelpDesk.Customers.frmResetPassword reset = Ui.Open<Garrario.HelpDesk.Customers.frmResetPassword>();
			Ui.Type(reset, "txtPassword", "second-Secret");
			Ui.Type(reset, "txtConfirmPassword", "second-Secret");
			Ui.Click(reset, "btnOK");
			Assert.True(reset.IsDisposed);
			Ui.Click(popup, "btnOk");

			Assert.Equal(hash.GetHashValue("second-Secret").ToString(), Scalar("SELECT CM_PASSWORD_HASH FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Rex Ledger'").ToString());
			Assert.Equal("cstrex", Scalar("SELECT CM_LOGON_NAME FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Rex Ledger'"));
		}

		[Fact]
		public void ASecondCompanyOfTheSameNameIsRefused()
		{
			frmCompany companies = Open<frmCompany>("menusetupcompanies");
			Ui.Click(companies, "btnAdd");
			frmCompanyPopup popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Lighthouse Ltd");
			Ui.Click(popup, "btnOK");
			Assert.True(popup.IsDisposed);

			Ui.Click(companies, "btnAdd");
			popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Lighthouse Ltd");
			Ui.Click(popup, "btnOK");

			Assert.Contains("A company with this name already exists.", Ui.Messages);
			Assert.False(popup.IsDisposed);
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Lighthouse Ltd'")));
			Ui.Click(popup, "btnCancel");
		}
	}
}
