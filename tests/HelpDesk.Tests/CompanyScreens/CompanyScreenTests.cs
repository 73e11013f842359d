/*
 * Each test opens windows from the main window, drives them, and then checks the stored rows with
 * plain SQL, so what the window shows and what is stored are both checked. The constructor builds
 * the main window with its Load handlers removed and shows it. Open calls the main window's
 * LaunchModules with a menu key and returns the MDI child of the asked type, while Child finds one
 * that is already open. Pick, Choose and AddRecord select grid rows, choose combo items and fill
 * field dialogs; AddCustomer and AddAssetType build on them. Dispose prints any collected
 * Ui.Messages.
 */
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
	/// <summary>
	/// The windows of companies, customers, contracts, products, custom fields and assets as the
	/// main window's Setup menu opens them (its menu keys, through LaunchModules), used as a user
	/// would: fields typed, buttons and links clicked, the dialogs they open answered. Needs an X
	/// display.
	/// </summary>
	[Collection("Database")]
	public class CompanyScreenTests : IDisposable
	{
		/// <summary>
		/// Built from the fixture in the constructor and disposed last in Dispose.
		/// </summary>
		readonly CompanyScreensDb db;
		/// <summary>
		/// The window every test opens its windows from; Open and Child search its MDI children.
		/// </summary>
		readonly HelpDeskMain main;

		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets a fresh main window.
		/// </summary>
		public CompanyScreenTests(DatabaseFixture fixture)
		{
			db = new CompanyScreensDb(fixture);
			Ui.Reset();
			Ui.Watch();
			main = new HelpDeskMain();
			// The main window's Load (licence mode, the date-conversion notice, the data-model
			// synchronisation, its images read from beside HDAuthority.exe, which the test host is
			// not) is the start's, not these windows': it is left out here.
			object loadKey = typeof(Form).GetField("LoadEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
			// Form keeps its Load handlers in the component's Events list under the private static
			// LoadEvent key. Setting that entry to null removes every Load handler before Show
			// would raise them.
			System.ComponentModel.EventHandlerList events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main, null);
			events[loadKey] = null;
			main.Show();
			Ui.Pump();
			Ui.Pump();
		}

		public void Dispose()
		{
			Ui.Stop();
			// Messages are printed, not asserted, so a passing test still shows them in its
			// output.
			if (Ui.Messages.Count > 0)
				Console.WriteLine("messages: " + string.Join(" | ", Ui.Messages));
			db.Dispose();
		}

		/// <summary>
		/// Returns the first MDI child of type T after the launch. When there is none, it throws
		/// with the collected messages so the failure shows what the application reported.
		/// </summary>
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

		/// <summary>
		/// Launches nothing and skips disposed windows; it finds windows that a click opened, such
		/// as popups.
		/// </summary>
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
			// The answer for the Locations window is set up before this click, which opens it.
			Ui.Click(popup, "btnAddLocation");
			Ui.When<Garrario.HelpDesk.IssueTables.Departments>(delegate(Garrario.HelpDesk.IssueTables.Departments f)
			{
				Ui.Type(f, "txtDepartmentName", "Cst Dispatch");
				Ui.Click(f, "btnOK");
			});
			Ui.Click(popup, "btnAddDepartment");

			// The company is looked up after the location was added, which the test expects to
			// have saved it.
			long company = Convert.ToInt64(Scalar("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Harbour Freight'"));
			Assert.Equal("Cst Dockside", Scalar("SELECT LC_LOCATION_NAME FROM LOCATIONS WHERE LC_COMPANY_ID = " + company));
			Assert.Equal("Portsmouth", Scalar("SELECT LC_CITY FROM LOCATIONS WHERE LC_COMPANY_ID = " + company));
			Assert.Equal("Cst Dispatch", Scalar("SELECT DP_DEPARTMENT_NAME FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + company));
			// Each grid shows just the one row added.
			Assert.Equal(1, Ui.Field<KSDataGrid>(popup, "grdLocation").Rows.Count);
			Assert.Equal(1, Ui.Field<KSDataGrid>(popup, "grdDepartment").Rows.Count);

			// A customer of the company, in its location and department.
			Ui.When<Garrario.HelpDesk.Customers.frmCustomerPopup>(delegate(Garrario.HelpDesk.Customers.frmCustomerPopup f)
			{
				Ui.Type(f, "txtFullName", "Cst Ada Quill");
				Ui.Type(f, "txtEmail", "ada@harbour.example");
				KSComboBox location = Ui.Field<KSComboBox>(f, "cboLocation");
				KSComboBox department = Ui.Field<KSComboBox>(f, "cboDepartment");
				// The items are matched by their shown text, since the test does not know their
				// ids.
				foreach (object item in location.Items) if (item.ToString() == "Cst Dockside") location.SelectedItem = item;
				foreach (object item in department.Items) if (item.ToString() == "Cst Dispatch") department.SelectedItem = item;
				Ui.Click(f, "btnOk");
			});
			Ui.Click(popup, "btnAddCustomer");
			Assert.Equal(1, Ui.Field<KSDataGrid>(popup, "grdCustomers").Rows.Count);
			// OK saves the customer link and closes the company window.
			Ui.Click(popup, "btnOK");

			Assert.Equal(company, Convert.ToInt64(Scalar("SELECT CM_COMPANY_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'")));
			// The ids are compared as text, so the column types do not have to match.
			Assert.Equal(Scalar("SELECT LC_LOCATION_ID FROM LOCATIONS WHERE LC_COMPANY_ID = " + company).ToString(),
				Scalar("SELECT CM_LOCATION_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'").ToString());
			Assert.Equal(Scalar("SELECT DP_DEPARTMENT_ID FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + company).ToString(),
				Scalar("SELECT CM_DEPARTMENT_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'").ToString());
			Assert.Equal("555 0100", Scalar("SELECT CO_MAIN_PHONE FROM COMPANIES WHERE CO_COMPANY_ID = " + company));
			// The list window shows the new company.
			Assert.True(popup.IsDisposed);
			bool listed = false;
			// The grid rows are read by the column key of their cell.
			foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in Ui.Field<KSDataGrid>(companies, "grdList").Rows)
				listed |= row.Cells["CO_COMPANY_NAME"].Text == "Cst Harbour Freight";
			Assert.True(listed);

			// The customer's company picker closed without a pick: the customer keeps its company.
			Garrario.HelpDesk.Customers.frmCustomer customers = Open<Garrario.HelpDesk.Customers.frmCustomer>("menusetupcustomers");
			Pick(customers, "CM_FULL_NAME", "Cst Ada Quill");
			Ui.Click(customers, "btnModify");
			Garrario.HelpDesk.Customers.frmCustomerPopup customer = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Ui.When<frmCompany>(delegate(frmCompany f) { Ui.Click(f, "btnClose"); });
			Ui.ClickLink(customer, "lnkCompany");
			Ui.Type(customer, "txtEmail", "ada@quay.example");
			Ui.Click(customer, "btnOk");
			Assert.Equal("ada@quay.example", Scalar("SELECT CM_EMAIL FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'"));
			// Only the email changed; the company id must still be the one from before.
			Assert.Equal(company, Convert.ToInt64(Scalar("SELECT CM_COMPANY_ID FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ada Quill'")));
		}

		/// <summary>Picks the row of a list window whose name column holds the text.</summary>
		static void Pick(Form list, string column, string text)
		{
			Pick(Ui.Field<KSDataGrid>(list, "grdList"), column, text);
		}

		static void Pick(KSDataGrid grid, string column, string text)
		{
			// The matching row becomes active and the only selected row, so the Modify or Select
			// clicked next acts on it. A missing text throws.
			foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Rows)
				if (row.Cells[column].Text == text)
				{
					grid.ActiveRow = row;
					grid.Selected.Rows.Clear();
					row.Selected = true;
					Ui.Pump();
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
			// Compared as text, so the numeric type of the hash column does not matter.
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
			// OK closes the reset window once both entries match.
			Assert.True(reset.IsDisposed);
			// Active Directory login ticked and unticked again, self-service toggled each time:
			// the logon name can be typed again.
			CheckBox activeDirectory = Ui.Field<CheckBox>(popup, "chkActiveDirectoryLogin");
			selfService = Ui.Field<CheckBox>(popup, "chkGrantSelfService");
			activeDirectory.Checked = true;
			selfService.Checked = false;
			selfService.Checked = true;
			activeDirectory.Checked = false;
			selfService.Checked = false;
			selfService.Checked = true;
			Assert.True(Ui.Field<Control>(popup, "txtLogonName").Enabled);
			Ui.Click(popup, "btnOk");

			// The stored hash is the second password's, and the logon name survived the toggling.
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

			// The refusal shows only as a message; the popup stays open with its text.
			Assert.Contains("A company with this name already exists.", Ui.Messages);
			Assert.False(popup.IsDisposed);
			// Exactly one company row of that name is stored.
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Lighthouse Ltd'")));
			Ui.Click(popup, "btnCancel");
		}

		/// <summary>Adds a record through a list window's Add and its field dialog.</summary>
		void AddRecord(Form list, params string[] columnsAndValues)
		{
			Ui.When<RecordEditor>(delegate(RecordEditor f)
			{
				// Values are read in pairs: an even index is the column, the next one its value,
				// so the list must have an even count.
				for (int i = 0; i < columnsAndValues.Length; i += 2)
				{
					Control field = f.FieldControl(columnsAndValues[i]);
					// Combo boxes are set by SelectedValue, so the value given is the stored
					// value, not the shown text; CTR_CONTRACT_TYPE "1" below is such a value.
					if (field is ComboBox)
						((ComboBox)field).SelectedValue = columnsAndValues[i + 1];
					else
						field.Text = columnsAndValues[i + 1];
				}
				Ui.Click(f, "btnOK");
			});
			// The dialog's answers are set up before Add, which opens the dialog.
			Ui.Click(list, "btnAdd");
		}

		/// <summary>
		/// Matches the shown text given by GetItemText, selects that index, and throws naming the
		/// combo when the text is not there.
		/// </summary>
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
			// Column and value pairs, as AddRecord reads them.
			AddRecord(Open<Garrario.HelpDesk.Products.frmProduct>("menusetupproducts"), "PM_PRODUCT_NAME", "Cst Tide Tables", "PM_PRODUCT_MANUFACTURER", "Cst Almanac Co");
			long product = Convert.ToInt64(Scalar("SELECT PM_PRODUCT_ID FROM PRODUCT_MASTER WHERE PM_PRODUCT_NAME = 'Cst Tide Tables'"));
			AddRecord(Open<Garrario.HelpDesk.Contracts.frmContract>("menusetupcontracts"), "CTR_CONTRACT_DESC", "Cst Gold Support", "CTR_CONTRACT_TYPE", "1",
				"CTR_CONTRACT_ISSUES", "10", "CTR_WARNING_PERCENTAGE", "80");
			long contract = Convert.ToInt64(Scalar("SELECT CTR_CONTRACT_ID FROM CONTRACT_MASTER WHERE CTR_CONTRACT_DESC = 'Cst Gold Support'"));
			// Convert.ToInt64 of a null result gives 0, so these checks catch a missing row.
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
			// The product is picked by its shown name and added with its reference on the Products
			// tab.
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
			// The Assign button sits inside the popup's contract user control; the window it opens
			// is answered by the delegate above.
			Ui.Click(Ui.Field<UserControl>(popup, "ucCustomerContract"), "btnAssign");
			Ui.Click(popup, "btnOk");

			Assert.Equal(product.ToString(), Scalar("SELECT CP_PRODUCT_ID FROM CUSTOMER_PRODUCTS WHERE CP_CUSTOMER_ID = " + customer).ToString());
			Assert.Equal("TT-0001", Scalar("SELECT CP_REF_NO FROM CUSTOMER_PRODUCTS WHERE CP_CUSTOMER_ID = " + customer));
			Assert.Equal(contract.ToString(), Scalar("SELECT CC_CONTRACT_ID FROM CUSTOMER_CONTRACTS WHERE CC_CUSTOMER_ID = " + customer).ToString());
			// The contract instance id is what the usage window is queried by.
			long instance = Convert.ToInt64(Scalar("SELECT CC_CONTRACT_INSTANCE_ID FROM CUSTOMER_CONTRACTS WHERE CC_CUSTOMER_ID = " + customer));

			// The contract's usage, in the window the About box's link opens.
			Garrario.HelpDesk.Contracts.ContractUsage usage = new Garrario.HelpDesk.Contracts.ContractUsage();
			usage.Show();
			Ui.Pump();
			// The instance id goes into the box named txtUserID.
			Ui.Type(usage, "txtUserID", instance.ToString());
			Ui.Click(usage, "btnGetContractUsageDetails");
			// With 10 issues allowed and none logged, 10 remain, 100% is available and 0% is used.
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
			// The label "Cst Berth Number" becomes column CF_CSTBERTHNUMBER: a CF_ prefix, spaces
			// dropped, upper case.
			AddRecord(fields, "CF_TABLE_NAME", "COMPANIES", "CF_COLUMN_LABEL", "Cst Berth Number", "CF_COLUMN_LENGTH", "20");
			Assert.Equal("CF_CSTBERTHNUMBER", Scalar("SELECT CF_COLUMN_NAME FROM CUSTOM_FIELDS WHERE CF_COLUMN_LABEL = 'Cst Berth Number'"));
			fields.Close();

			frmCompany companies = Open<frmCompany>("menusetupcompanies");
			Ui.Click(companies, "btnAdd");
			frmCompanyPopup popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Quayside Stores");
			UserControl custom = Ui.Field<UserControl>(popup, "ucCustomFields");
			// With true, Find also searches nested controls; the field's control is named after
			// its column.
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
			// The value is read back from the control when the company is opened again.
			Assert.Equal("B-17", Ui.Field<UserControl>(popup, "ucCustomFields").Controls.Find("CF_CSTBERTHNUMBER", true)[0].Text);
			Ui.Click(popup, "btnCancel");
		}

		[Fact]
		public void ACustomFieldDefinedAndFilledOnACustomer()
		{
			Garrario.HelpDesk.Setup.CustomFields.frmCustomField fields = Open<Garrario.HelpDesk.Setup.CustomFields.frmCustomField>("menusetupcustomfields");
			// The same naming gives CF_CSTDESKNUMBER on the CUSTOMERS table.
			AddRecord(fields, "CF_TABLE_NAME", "CUSTOMERS", "CF_COLUMN_LABEL", "Cst Desk Number", "CF_COLUMN_LENGTH", "20");
			fields.Close();

			Garrario.HelpDesk.Customers.frmCustomer customers = Open<Garrario.HelpDesk.Customers.frmCustomer>("menusetupcustomers");
			Ui.Click(customers, "btnAdd");
			Garrario.HelpDesk.Customers.frmCustomerPopup popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Ui.Type(popup, "txtFullName", "Cst Ida Bollard");
			Control desk = Ui.Field<UserControl>(popup, "ucCustomFields").Controls.Find("CF_CSTDESKNUMBER", true)[0];
			Ui.Show(desk);
			desk.Text = "D-4";
			Ui.Click(popup, "btnOk");
			Assert.True(popup.IsDisposed);
			Assert.Equal("D-4", Scalar("SELECT CF_CSTDESKNUMBER FROM CUSTOMERS WHERE CM_FULL_NAME = 'Cst Ida Bollard'"));

			// Opened again, the customer shows the value.
			Pick(customers, "CM_FULL_NAME", "Cst Ida Bollard");
			Ui.Click(customers, "btnModify");
			popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Assert.Equal("D-4", Ui.Field<UserControl>(popup, "ucCustomFields").Controls.Find("CF_CSTDESKNUMBER", true)[0].Text);
			Ui.Click(popup, "btnCancel");
		}

		/// <summary>A customer added through the customers window.</summary>
		long AddCustomer(string name)
		{
			Garrario.HelpDesk.Customers.frmCustomer customers = Open<Garrario.HelpDesk.Customers.frmCustomer>("menusetupcustomers");
			Ui.Click(customers, "btnAdd");
			Garrario.HelpDesk.Customers.frmCustomerPopup popup = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			Ui.Type(popup, "txtFullName", name);
			Ui.Click(popup, "btnOk");
			return Convert.ToInt64(Scalar("SELECT CM_CUSTOMER_ID FROM CUSTOMERS WHERE CM_FULL_NAME = '" + name + "'"));
		}

		/// <summary>
		/// Adds the asset type through its list window and returns its stored id.
		/// </summary>
		long AddAssetType(string name)
		{
			AddRecord(Open<Garrario.HelpDesk.Assets.frmAssetType>("menusetupassettypes"), "ATTY_ASSET_TYPE_NAME", name);
			return Convert.ToInt64(Scalar("SELECT ATTY_ASSET_TYPE_ID FROM ASSET_TYPE WHERE ATTY_ASSET_TYPE_NAME = '" + name + "'"));
		}

		[Fact]
		public void AnAssetAddedAssignedToACustomerAndListedForIt()
		{
			long type = AddAssetType("Cst Laptop");
			long customer = AddCustomer("Cst Ivy Sloop");

			Garrario.HelpDesk.Assets.frmAsset assets = Open<Garrario.HelpDesk.Assets.frmAsset>("menusetupassets");
			Ui.Click(assets, "btnAdd");
			Garrario.HelpDesk.Assets.frmAssetPopup popup = Child<Garrario.HelpDesk.Assets.frmAssetPopup>();
			Ui.Type(popup, "txtAssetDescription", "Cst ThinkBook 14");
			Ui.Type(popup, "txtSerialNumber", "SN-314");
			Choose(Ui.Field<ComboBox>(popup, "cboAssetType"), "Cst Laptop");
			ComboBox assignTo = Ui.Field<ComboBox>(popup, "cboAssignTo");
			Ui.Show(assignTo);
			// The test relies on index 1 to assign the asset to a customer, as the AT_CUSTOMER_ID
			// check below confirms.
			assignTo.SelectedIndex = 1;
			Ui.Pump();
			// The customer, picked in the customers window the link opens.
			Ui.When<Garrario.HelpDesk.Customers.frmCustomer>(delegate(Garrario.HelpDesk.Customers.frmCustomer f)
			{
				Pick(f, "CM_FULL_NAME", "Cst Ivy Sloop");
				Ui.Click(f, "btnSelect");
			});
			// The link opens the customers window, answered above with a pick and Select.
			Ui.ClickLink(popup, "lnkCustomer");
			Assert.Equal("Cst Ivy Sloop", Ui.Field<Control>(popup, "txtCustomerName").Text);
			Ui.Click(popup, "btnOk");
			Assert.True(popup.IsDisposed);

			// The ids are compared as text, so the column types do not have to match.
			Assert.Equal(customer.ToString(), Scalar("SELECT AT_CUSTOMER_ID FROM ASSETS WHERE AT_ASSET_DESC = 'Cst ThinkBook 14'").ToString());
			Assert.Equal(type.ToString(), Scalar("SELECT AT_ASSET_TYPE_ID FROM ASSETS WHERE AT_ASSET_DESC = 'Cst ThinkBook 14'").ToString());
			Assert.Equal("SN-314", Scalar("SELECT AT_SERIAL_NUMBER FROM ASSETS WHERE AT_ASSET_DESC = 'Cst ThinkBook 14'"));

			// The customer's window lists it on its Assets tab.
			Garrario.HelpDesk.Customers.frmCustomer customers = Open<Garrario.HelpDesk.Customers.frmCustomer>("menusetupcustomers");
			Pick(customers, "CM_FULL_NAME", "Cst Ivy Sloop");
			Ui.Click(customers, "btnModify");
			Garrario.HelpDesk.Customers.frmCustomerPopup customerWindow = Child<Garrario.HelpDesk.Customers.frmCustomerPopup>();
			KSDataGrid grid = Ui.Field<KSDataGrid>(customerWindow, "grdAsset");
			// The customer's Assets tab shows just the one asset.
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal("Cst ThinkBook 14", grid.Rows[0].Cells["AT_ASSET_DESC"].Text);
			Ui.Click(customerWindow, "btnCancel");
		}

		[Fact]
		public void AnAssetTemplateGeneratesAnAsset()
		{
			AddAssetType("Cst Router");
			Garrario.HelpDesk.Assets.frmAssetTemplateList templates = Open<Garrario.HelpDesk.Assets.frmAssetTemplateList>("menuassettemplates");
			// Add: the template's type picked first, then the asset window for the template.
			Ui.When<Garrario.HelpDesk.Assets.frmAssetTypeList>(delegate(Garrario.HelpDesk.Assets.frmAssetTypeList f)
			{
				Pick(f, "ATTY_ASSET_TYPE_NAME", "Cst Router");
				Ui.Click(f, "btnSelect");
			});
			Ui.Click(templates, "btnAdd");
			Garrario.HelpDesk.Assets.frmAssetPopup popup = Child<Garrario.HelpDesk.Assets.frmAssetPopup>();
			// The type picked in the list is already set in the asset window.
			Assert.Equal("Cst Router", Ui.Field<ComboBox>(popup, "cboAssetType").Text);
			Ui.Type(popup, "txtAssetDescription", "Cst Edge Router X");
			Ui.Type(popup, "txtPartNumber", "ER-X");
			Ui.Click(popup, "btnOk");
			Assert.True(popup.IsDisposed);
			// A template is stored as an asset row with AT_TEMPLATE 1.
			Assert.Equal("1", Scalar("SELECT AT_TEMPLATE FROM ASSETS WHERE AT_ASSET_DESC = 'Cst Edge Router X'").ToString());

			// Generate Asset: the template's values in a new asset's window.
			Pick(Ui.Field<KSDataGrid>(templates, "grdAssetTemplate"), "AT_ASSET_DESC", "Cst Edge Router X");
			// Generate Asset works on the template picked in the template grid.
			Ui.Click(templates, "btnGenerateAsset");
			popup = Child<Garrario.HelpDesk.Assets.frmAssetPopup>();
			Assert.Equal("ER-X", Ui.Field<Control>(popup, "txtPartNumber").Text);
			Assert.Equal("Cst Router", Ui.Field<ComboBox>(popup, "cboAssetType").Text);
			Ui.Type(popup, "txtAssetTag", "TAG-0042");
			Ui.Type(popup, "txtSerialNumber", "SN-0042");
			Ui.Click(popup, "btnOk");
			Assert.True(popup.IsDisposed);

			// Two rows have this description, the template and the generated asset; the tag tells
			// them apart, and AT_TEMPLATE is 0 on the new one.
			Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ASSETS WHERE AT_ASSET_DESC = 'Cst Edge Router X'")));
			Assert.Equal("0", Scalar("SELECT AT_TEMPLATE FROM ASSETS WHERE AT_ASSET_TAG = 'TAG-0042'").ToString());
			Assert.Equal("ER-X", Scalar("SELECT AT_PART_NO FROM ASSETS WHERE AT_ASSET_TAG = 'TAG-0042'"));
			Assert.Equal(Scalar("SELECT AT_ASSET_TYPE_ID FROM ASSETS WHERE AT_TEMPLATE = 1 AND AT_ASSET_DESC = 'Cst Edge Router X'").ToString(),
				Scalar("SELECT AT_ASSET_TYPE_ID FROM ASSETS WHERE AT_ASSET_TAG = 'TAG-0042'").ToString());
		}

		[Theory]
		[InlineData("menusetupcompanies", typeof(frmCompany))]
		[InlineData("menusetupcustomers", typeof(Garrario.HelpDesk.Customers.frmCustomer))]
		[InlineData("menusetupcontracts", typeof(Garrario.HelpDesk.Contracts.frmContract))]
		[InlineData("menusetupproducts", typeof(Garrario.HelpDesk.Products.frmProduct))]
		[InlineData("menusetupcustomfields", typeof(Garrario.HelpDesk.Setup.CustomFields.frmCustomField))]
		[InlineData("menusetupassets", typeof(Garrario.HelpDesk.Assets.frmAsset))]
		[InlineData("menusetupassetmanuf", typeof(Garrario.HelpDesk.Assets.frmAssetManufacturer))]
		[InlineData("menusetupassetvendors", typeof(Garrario.HelpDesk.Assets.frmAssetVendor))]
		[InlineData("menusetupassettypes", typeof(Garrario.HelpDesk.Assets.frmAssetType))]
		[InlineData("menuassettemplates", typeof(Garrario.HelpDesk.Assets.frmAssetTemplateList))]
		[InlineData("menudaassetintegration", typeof(Garrario.HelpDesk.Assets.frmDAAssetIntegration))]
		[InlineData("bac_customervalidation", typeof(Garrario.HelpDesk.Customers.frmRegisteredCustomerList))]
		public void EachWindowOpensFromItsMenuKeyAndOnlyOnce(string menuKey, Type window)
		{
			// Open is generic and the type comes from the inline data, so it is made concrete
			// through reflection.
			Form opened = (Form)typeof(CompanyScreenTests).GetMethod("Open", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.MakeGenericMethod(window).Invoke(this, new object[] { menuKey });
			Assert.True(opened.Visible);
			Assert.NotEqual("", opened.Text);
			// The key again brings the open window forward rather than opening a second one.
			Ui.Call(main, "LaunchModules", menuKey);
			Ui.Pump();
			int count = 0;
			foreach (Form child in main.MdiChildren)
				if (child.GetType() == window && !child.IsDisposed)
					count++;
			// Exactly one undisposed window of that type exists after the second launch.
			Assert.Equal(1, count);
			Assert.Empty(Ui.Messages);
		}

		[Fact]
		public void TheLayoutEditorSavesANewCompanyWindowLayout()
		{
			Ui.Call(main, "LaunchModules", "menucustomizewindow");
			Garrario.HelpDesk.Setup.Customization.CustomizationManager editor = Ui.Open<Garrario.HelpDesk.Setup.Customization.CustomizationManager>();
			// The list of layouts comes up with it: the company window's category, New.
			Garrario.HelpDesk.Setup.Customization.frmCustomizationList list = Ui.Open<Garrario.HelpDesk.Setup.Customization.frmCustomizationList>();
			TreeView layouts = Ui.Field<TreeView>(list, "tvLayouts");
			// Only top-level nodes are searched, and the last one titled Company is selected.
			foreach (TreeNode node in layouts.Nodes)
				if (node.Text == "Company")
					layouts.SelectedNode = node;
			Assert.NotNull(layouts.SelectedNode);
			Ui.Click(list, "btnNew");
			frmCompanyPopup layoutWindow = Ui.Open<frmCompanyPopup>();
			// The company window opened from the layout list is in layout mode, not editing a
			// company.
			Assert.True(layoutWindow.IsInLayoutMode);

			ToolStripTextBox name = (ToolStripTextBox)Ui.Tool(editor, "Layout Name");
			// The box is focused before the text is set, and pumped both times, before LayoutName
			// is read.
			name.Focus();
			Ui.Pump();
			name.Text = "Cst Harbour Layout";
			Ui.Pump();
			Assert.Equal("Cst Harbour Layout", layoutWindow.LayoutName);
			Ui.Tool(editor, "Save").PerformClick();
			// Waits up to 100 pumps for the editor to be enabled again after Save; the assertion
			// after it fails if it never is.
			for (int i = 0; i < 100 && !editor.Enabled; i++)
				Ui.Pump();
			Assert.True(editor.Enabled);
			Assert.Empty(Ui.Messages);

			bool saved = false;
			// The stored Company layouts are searched for the new name.
			foreach (Garrario.HelpDesk.BusCommon.Layouts.CustomizedLayoutData layout in Garrario.HelpDesk.BusCommon.Layouts.CustomizedLayoutData.Get(Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory.Company, true))
				saved |= layout.Name == "Cst Harbour Layout";
			Assert.True(saved);
			editor.Close();
		}

		[Fact]
		public void AnEditInTheLayoutPropertiesDialogIsNotedAndKeepsItOpen()
		{
			Ui.Call(main, "LaunchModules", "menucustomizewindow");
			Garrario.HelpDesk.Setup.Customization.CustomizationManager editor = Ui.Open<Garrario.HelpDesk.Setup.Customization.CustomizationManager>();
			Garrario.HelpDesk.Setup.Customization.frmCustomizationList list = Ui.Open<Garrario.HelpDesk.Setup.Customization.frmCustomizationList>();
			TreeView layouts = Ui.Field<TreeView>(list, "tvLayouts");
			foreach (TreeNode node in layouts.Nodes)
				if (node.Text == "Company")
					layouts.SelectedNode = node;
			Ui.Click(list, "btnNew");
			frmCompanyPopup layoutWindow = Ui.Open<frmCompanyPopup>();

			// The company name's preview is picked and its properties opened.
			Control name = Ui.Field<Control>(layoutWindow, "txtCompanyName");
			// The selector is given the preview that stands for the company name box, taken from
			// the window's map of previews by control.
			Ui.Field<Garrario.HelpDesk.Setup.Customization.ControlSelector>(layoutWindow, "controlSelector1").SelectedControl =
				Ui.Field<System.Collections.Generic.Dictionary<Control, Garrario.HelpDesk.Setup.Customization.DesignerControl>>(layoutWindow, "dictPreviewsByControl")[name];
			bool open = false;
			bool changed = false;
			Ui.When<Garrario.HelpDesk.Setup.Customization.frmCustomizationProperties>(delegate(Garrario.HelpDesk.Setup.Customization.frmCustomizationProperties f)
			{
				Ui.Field<KSCheckBox>(Ui.Field<Control>(f, "propertiesEditorControl1"), "chkReadOnly").Checked = true;
				Ui.Pump();
				open = f.Visible;
				// IsFormChanged is a non-public property declared on ControlParser and read on the
				// properties dialog.
				changed = (bool)typeof(ControlParser).GetProperty("IsFormChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f, null);
				// What its Cancel button does.
				f.CancelForm();
			});
			// PropertiesToolClick is called directly with a null sender and null args; the dialog
			// answered above opens during it.
			Ui.Call(layoutWindow, "PropertiesToolClick", null, null);
			// The dialog stayed open after the edit and noted the change.
			Assert.True(open);
			Assert.True(changed);
			editor.Close();
		}

		[Fact]
		public void AnAddressAttachedToACompanyIsKeptInTheAttachmentFolder()
		{
			// The attachment folder, as Setup, System Options, Directories sets it.
			string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cst-attach-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(folder);
			// Slot 1 of attachdir points at the temporary folder; the finally block empties it and
			// removes the folder.
			new Garrario.HelpDesk.BusCommon.SysParms().SaveSystemParm("attachdir", 1, folder);
			try
			{
				frmCompany companies = Open<frmCompany>("menusetupcompanies");
				Ui.Click(companies, "btnAdd");
				frmCompanyPopup popup = Child<frmCompanyPopup>();
				Ui.Type(popup, "txtCompanyName", "Cst Pier Chandlers");
				UserControl attachments = Ui.Field<UserControl>(popup, "ucAttachments");
				Ui.When<Garrario.HelpDesk.UserControls.AttachURL>(delegate(Garrario.HelpDesk.UserControls.AttachURL f)
				{
					Ui.Type(f, "txtURL", "http://tides.example/pier");
					Ui.Type(f, "txtURLDesc", "Cst tide table");
					Ui.Click(f, "btnOK");
				});
				Ui.Click(attachments, "btnAttachURL");
				// The URL is listed at once, before the company is saved.
				Assert.Equal(1, Ui.Field<ListView>(attachments, "lvwAttachment").Items.Count);
				Ui.Click(popup, "btnOK");
				Assert.True(popup.IsDisposed);

				long company = Convert.ToInt64(Scalar("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Pier Chandlers'"));
				// The row is found by the company id in FA_RECORD_IDENTIFIER_1; a URL is stored as
				// a file named after its description with a .url extension.
				Assert.Equal("Cst tide table.url", Scalar("SELECT FA_FILE_NAME FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '6' AND FA_RECORD_IDENTIFIER_1 = '" + company + "'"));
				string shortcut = System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "Cst tide table.url"));
				// The file holds the address on a URL= line.
				Assert.Contains("URL=http://tides.example/pier", shortcut);

				// Opened again, the company lists its attachment.
				Pick(companies, "CO_COMPANY_NAME", "Cst Pier Chandlers");
				Ui.Click(companies, "btnModify");
				popup = Child<frmCompanyPopup>();
				Assert.Equal("Cst tide table.url", Ui.Field<ListView>(Ui.Field<UserControl>(popup, "ucAttachments"), "lvwAttachment").Items[0].Text);
				Ui.Click(popup, "btnCancel");
			}
			finally
			{
				new Garrario.HelpDesk.BusCommon.SysParms().SaveSystemParm("attachdir", 1, "");
				System.IO.Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void DeletingAnAttachmentKeepsAnotherWhoseFileIsMissing()
		{
			string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cst-attach-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(folder);
			new Garrario.HelpDesk.BusCommon.SysParms().SaveSystemParm("attachdir", 1, folder);
			try
			{
				frmCompany companies = Open<frmCompany>("menusetupcompanies");
				Ui.Click(companies, "btnAdd");
				frmCompanyPopup popup = Child<frmCompanyPopup>();
				Ui.Type(popup, "txtCompanyName", "Cst Quay Riggers");
				UserControl attachments = Ui.Field<UserControl>(popup, "ucAttachments");
				foreach (string description in new string[] { "Cst quay chart", "Cst quay rota" })
				{
					// Each pass answers its own URL window with that pass's description and
					// address.
					Ui.When<Garrario.HelpDesk.UserControls.AttachURL>(delegate(Garrario.HelpDesk.UserControls.AttachURL f)
					{
						Ui.Type(f, "txtURL", "http://quay.example/" + description.Replace(" ", ""));
						Ui.Type(f, "txtURLDesc", description);
						Ui.Click(f, "btnOK");
					});
					Ui.Click(attachments, "btnAttachURL");
				}
				Ui.Click(popup, "btnOK");
				long company = Convert.ToInt64(Scalar("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Quay Riggers'"));

				// The chart's file is gone from the folder, so only the rota is listed; the rota
				// is deleted.
				System.IO.File.Delete(System.IO.Path.Combine(folder, "Cst quay chart.url"));
				Pick(companies, "CO_COMPANY_NAME", "Cst Quay Riggers");
				Ui.Click(companies, "btnModify");
				popup = Child<frmCompanyPopup>();
				attachments = Ui.Field<UserControl>(popup, "ucAttachments");
				ListView list = Ui.Field<ListView>(attachments, "lvwAttachment");
				// With the chart's file gone, the list shows only the rota.
				Assert.Equal(1, list.Items.Count);
				Assert.Equal("Cst quay rota.url", list.Items[0].Text);
				list.Items[0].Selected = true;
				Ui.Pump();
				Ui.Click(attachments, "btnDelete");

				// The chart's row stays stored.
				Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '6' AND FA_RECORD_IDENTIFIER_1 = '" + company + "'")));
				Assert.Equal("Cst quay chart.url", Scalar("SELECT FA_FILE_NAME FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '6' AND FA_RECORD_IDENTIFIER_1 = '" + company + "'"));
				Ui.Click(popup, "btnCancel");
			}
			finally
			{
				new Garrario.HelpDesk.BusCommon.SysParms().SaveSystemParm("attachdir", 1, "");
				System.IO.Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TheIssueHistoryOfACompanyListsItsOpenIssues()
		{
			frmCompany companies = Open<frmCompany>("menusetupcompanies");
			Ui.Click(companies, "btnAdd");
			frmCompanyPopup popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Breakwater Inc");
			Ui.Click(popup, "btnOK");
			long company = Convert.ToInt64(Scalar("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Breakwater Inc'"));
			long customer = AddCustomer("Cst Hal Bollard");
			// The customer is tied to the company directly in the table, not through a window.
			CompanyScreensDb.Db.ExecuteSql("UPDATE CUSTOMERS SET CM_COMPANY_ID = " + company + " WHERE CM_CUSTOMER_ID = " + customer);
			// Two open issues and a closed one of the company's customer, as the issue window saves them.
			foreach (string[] issue in new string[][] { new[] { "Cst crane stalls", "Open" }, new[] { "Cst gate sticks", "Open" }, new[] { "Cst light out", "Closed" } })
			{
				// issue[0] is the summary and issue[1] the status; each issue is then given the
				// customer and company.
				int no = HelpDesk.Tests.Issues.IssueTests.NewIssue(issue[0], issue[1]);
				CompanyScreensDb.Db.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = " + customer + ", IS_COMPANY_ID = " + company + " WHERE IS_ISSUE_NO = " + no);
			}

			Pick(companies, "CO_COMPANY_NAME", "Cst Breakwater Inc");
			Ui.Click(companies, "btnModify");
			popup = Child<frmCompanyPopup>();
			ComboBox history = Ui.Field<ComboBox>(popup, "cboIssue");
			string open = null;
			// The Open entry of the history combo carries the count: two open issues, the closed
			// one not counted.
			foreach (object item in history.Items)
				if (history.GetItemText(item).StartsWith("Open"))
					open = history.GetItemText(item);
			Assert.Equal("Open (2)", open);
			Choose(history, open);
			// Go opens the issue list filtered by the chosen history entry.
			Ui.Click(popup, "btnGo");

			Garrario.HelpDesk.Issues.IssueList list = Child<Garrario.HelpDesk.Issues.IssueList>();
			KSDataGrid issues = Ui.Field<KSDataGrid>(Ui.Field<UserControl>(list, "issueListControl"), "grdIssues");
			Assert.Equal(2, issues.Rows.Count);
			Ui.Click(popup, "btnCancel");
		}

		[Fact]
		public void ANewIssueFromATemplateOpensForTheCompany()
		{
			// Template id 7701 is inserted directly; the menu tool for it is keyed
			// btnSubMenuItem7701.
			CompanyScreensDb.Db.ExecuteSql("INSERT INTO ISSUE_TEMPLATES (IT_TEMPLATE_ID, IT_PARENT_TEMPLATE_NO, IT_DEPENDENT_ON_PARENT, IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE, IT_SUMMARY)"
				+ " VALUES (7701, 0, 0, 0, 'Cst quarterly crane check')");
			frmCompany companies = Open<frmCompany>("menusetupcompanies");
			Ui.Click(companies, "btnAdd");
			frmCompanyPopup popup = Child<frmCompanyPopup>();
			Ui.Type(popup, "txtCompanyName", "Cst Crane Hire");
			Ui.Click(popup, "btnOK");
			long company = Convert.ToInt64(Scalar("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = 'Cst Crane Hire'"));

			Pick(companies, "CO_COMPANY_NAME", "Cst Crane Hire");
			Ui.Click(companies, "btnModify");
			popup = Child<frmCompanyPopup>();
			// New Issue's drop-down lists the template; picking it opens the issue window.
			global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tools = Ui.Field<global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(popup, "ultraToolbarsManager1");
			global::Infragistics.Win.UltraWinToolbars.ToolBase template = tools.Tools["btnSubMenuItem7701"];
			Assert.Equal("Cst quarterly crane check", template.SharedProps.Caption);
			// OnToolClick is non-public; it is called with the instance of the tool held in
			// PopupMenuTool2's collection.
			typeof(global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager).GetMethod("OnToolClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(tools, new object[] { ((global::Infragistics.Win.UltraWinToolbars.PopupMenuTool)tools.Tools["PopupMenuTool2"]).Tools["btnSubMenuItem7701"] });
			Ui.Pump();

			Garrario.HelpDesk.Issues.IssueManagement issue = Child<Garrario.HelpDesk.Issues.IssueManagement>();
			// CompanyID is an int, hence the cast of the long id.
			Assert.Equal((int)company, issue.CompanyID);
			// Exactly one issue with the template's summary is stored.
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ISSUES WHERE IS_SUMMARY = 'Cst quarterly crane check'")));
			issue.Close();
			Ui.Click(popup, "btnCancel");
		}
	}
}
