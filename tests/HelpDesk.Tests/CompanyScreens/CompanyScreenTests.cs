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

		/// <summary>Adds a record through a list window's Add and its field dialog.</summary>
		void AddRecord(Form list, params string[] columnsAndValues)
		{
			Ui.When<RecordEditor>(delegate(RecordEditor f)
			{
				for (int i = 0; i < columnsAndValues.Length; i += 2)
				{
					Control field = f.FieldControl(columnsAndValues[i]);
					if (field is ComboBox)
						((ComboBox)field).SelectedValue = columnsAndValues[i + 1];
					else
						field.Text = columnsAndValues[i + 1];
				}
				Ui.Click(f, "btnOK");
			});
			Ui.Click(list, "btnAdd");
		}

		static void Choose(ComboBox combo, string text)
		{
			Ui.Show(combo);
			for (int i = 0; i < combo.Items.Count; i++)
				if (combo.GetItemText(combo.Items[i]) == text)
				{
					combo.SelectedIndex = i;
					Ui.Pump();
					return;
				}
			throw new InvalidOperationException(text + " is not in " + combo.Name);
		}

		[Fact]
		public void AProductAndAContractGivenToACustomerAndTheContractsUsageShown()
		{
			AddRecord(Open<Garrario.HelpDesk.Products.frmProduct>("menusetupproducts"), "PM_PRODUCT_NAME", "Cst Tide Tables", "PM_PRODUCT_MANUFACTURER", "Cst Almanac Co");
			long product = Convert.ToInt64(Scalar("SELECT PM_PRODUCT_ID FROM PRODUCT_MASTER WHERE PM_PRODUCT_NAME = 'Cst Tide Tables'"));
			AddRecord(Open<Garrario.HelpDesk.Contracts.frmContract>("menusetupcontracts"), "CTR_CONTRACT_DESC", "Cst Gold Support", "CTR_CONTRACT_TYPE", "1",
				"CTR_CONTRACT_ISSUES", "10", "CTR_WARNING_PERCENTAGE", "80");
			long contract = Convert.ToInt64(Scalar("SELECT CTR_CONTRACT_ID FROM CONTRACT_MASTER WHERE CTR_CONTRACT_DESC = 'Cst Gold Support'"));
			Assert.NotEqual(0L, product);
			Assert.NotEqual(0L, contract);

			Garrario.HelpDesk.Customers.frmCustomer customers = Open<Garrario.HelpDesk.Customers.frmCustomer>("menusetupcustomers");
			Ui.Click(customers, "btnAdd");
			Garrario.HelpDesk.Customers.frmCustomerPopup popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Ui.Type(popup, "txtFullName", "Cst Mo Tern");
			Ui.Click(popup, "btnOk");
			long customer = Convert.ToInt64(Scalar("SELECT CM_CUSTOMER_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Mo Tern'"));

			Pick(customers, "CM_FULL_NAME", "Cst Mo Tern");
			Ui.Click(customers, "btnModify");
			popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			// The product, on the Products tab.
			UserControl products = Ui.Field<UserControl>(popup, "ucCustomerProduct");
			Choose(Ui.Field<ComboBox>(products, "cboProduct"), "Cst Tide Tables");
			Ui.Type(products, "txtRefNo", "TT-0001");
			Ui.Click(products, "btnAdd");
			// The contract, on the Contracts tab: Assign opens the contract window, where Assign
			// Contract to Customer starts a new one: the contract picked, its reference, Save.
			Ui.When<Garrario.HelpDesk.Issues.IssueCustContracts>(delegate(Garrario.HelpDesk.Issues.IssueCustContracts f)
			{
				Ui.Click(Ui.Field<UserControl>(f, "customerContract1"), "btnAssign");
				Choose(Ui.Field<ComboBox>(f, "cboContractList"), "Cst Gold Support");
				Ui.Type(f, "txtReferenceNo", "GS-0001");
				Ui.Click(f, "btnAddContract");
			});
			Ui.Click(Ui.Field<UserControl>(popup, "ucCustomerContract"), "btnAssign");
			Ui.Click(popup, "btnOk");

			Assert.Equal(product.ToString(), Scalar("SELECT CP_PRODUCT_ID FROM CUSTOMER_PRODUCTS WHERE CP_CUSTOMER_ID = " + customer).ToString());
			Assert.Equal("TT-0001", Scalar("SELECT CP_REF_NO FROM CUSTOMER_PRODUCTS WHERE CP_CUSTOMER_ID = " + customer));
			Assert.Equal(contract.ToString(), Scalar("SELECT CC_CONTRACT_ID FROM CUSTOMER_CONTRACTS WHERE CC_CUSTOMER_ID = " + customer).ToString());
			long instance = Convert.ToInt64(Scalar("SELECT CC_CONTRACT_INSTANCE_ID FROM CUSTOMER_CONTRACTS WHERE CC_CUSTOMER_ID = " + customer));

			// The contract's usage, in the window the About box's link opens.
			Garrario.HelpDesk.Contracts.ContractUsage usage = new Garrario.HelpDesk.Contracts.ContractUsage();
			usage.Show();
			Ui.Pump();
			Ui.Type(usage, "txtUserID", instance.ToString());
			Ui.Click(usage, "btnGetContractUsageDetails");
			Assert.Equal("10", Ui.Field<Control>(usage, "txtRemainingIssues").Text);
			Assert.Equal("100", Ui.Field<Control>(usage, "txtAvailablePercentage").Text);
			Assert.Equal("0", Ui.Field<Control>(usage, "txtConsumedPercentage").Text);
			Assert.Equal("Yes", Ui.Field<Control>(usage, "txtIsActive").Text);
			usage.Close();
		}

		[Fact]
		public void ACustomFieldDefinedAndFilledOnACompany()
		{
			Garrario.HelpDesk.Setup.CustomFields.frmCustomField fields = Open<Garrario.HelpDesk.Setup.CustomFields.frmCustomField>("menusetupcustomfields");
			AddRecord(fields, "CF_TABLE_NAME", "COMPANIES", "CF_COLUMN_LABEL", "Cst Berth Number", "CF_COLUMN_LENGTH", "20");
			Assert.Equal("CF_CSTBERTHNUMBER", Scalar("SELECT CF_COLUMN_NAME FROM CUSTOM_FIELDS WHERE CF_COLUMN_LABEL = 'Cst Berth Number'"));
			fields.Close();

			frmCompany companies = Open<frmCompany>("menusetupcompanies");
			Ui.Click(companies, "btnAdd");
			frmCompanyPopup popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Quayside Stores");
			UserControl custom = Ui.Field<UserControl>(popup, "ucCustomFields");
			Control berth = custom.Controls.Find("CF_CSTBERTHNUMBER", true)[0];
			Ui.Show(berth);
			berth.Text = "B-17";
			Ui.Click(popup, "btnOK");
			Assert.True(popup.IsDisposed);
			Assert.Equal("B-17", Scalar("SELECT CF_CSTBERTHNUMBER FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Quayside Stores'"));

			// Opened again, the company shows the value.
			Pick(companies, "CO_COMPANY_NAME", "Cst Quayside Stores");
			Ui.Click(companies, "btnModify");
			popup = Child<frmCompanyPopup>();
			Assert.Equal("B-17", Ui.Field<UserControl>(popup, "ucCustomFields").Controls.Find("CF_CSTBERTHNUMBER", true)[0].Text);
			Ui.Click(popup, "btnCancel");
		}
	}
}
