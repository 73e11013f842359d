/*
 * Feeds company and customer imports DataTables shaped like worksheet rows and checks the results
 * in the database. Table gives every column an empty-string default, so rows can be added with
 * fewer values than there are columns. Each import runs inside ModalAnswers, which is given one
 * "OK" for each dialog the import is expected to show. The first test also shows that a customer
 * file with an e-mail already stored adds nothing. The second checks that departments and
 * locations sharing names across companies stay with their own company.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.Utilities.Import;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.Programs
{
	/// <summary>
	/// 007's import of companies and customers, on the rows the worksheet would give (Mono's OleDb
	/// has no Jet provider to read the .xls itself). Needs an X display.
	/// </summary>
	[Collection("Database")]
	public class ImportTests
	{
		readonly DatabaseFixture fixture;

		public ImportTests(DatabaseFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void ACustomerImportWithAnEmailAlreadyInTheDatabaseIsRefused()
		{
			DbClient db = new DbClient();
			using (ImportMain import = new ImportMain())
			{
				DataTable companies = Companies();
				// The same company appears on two rows with a different location and department,
				// which should give one company with two of each.
				companies.Rows.Add("Import Traders", "555-0100", "", "traders.example", "", "IMP", "Dockside", "1 Quay", "", "Hull", "", "HU1", "UK", "Shipping");
				companies.Rows.Add("Import Traders", "555-0100", "", "traders.example", "", "IMP", "Uptown", "2 High St", "", "Hull", "", "HU2", "UK", "Accounts");
				using (new ModalAnswers("OK"))
				{
					import.ImportCompanies(companies);
				}
				// Both counts join through the company name, so two means both locations and both
				// departments were attached to one company.
				Assert.Equal(2, Count(db, "LOCATIONS JOIN COMPANIES ON LC_COMPANY_ID = CO_COMPANY_ID WHERE CO_COMPANY_NAME = 'Import Traders'"));
				Assert.Equal(2, Count(db, "DEPARTMENTS JOIN COMPANIES ON DP_COMPANY_ID = CO_COMPANY_ID WHERE CO_COMPANY_NAME = 'Import Traders'"));

				DataTable customers = Customers();
				customers.Rows.Add("Ann Import", "Clerk", "Import Traders", "Dockside", "Shipping", "ann@traders.example");
				using (new ModalAnswers("OK"))
				{
					import.ImportCustomers(customers);
				}
				Assert.Equal(1, Count(db, "CUSTOMERS JOIN DEPARTMENTS ON CM_DEPARTMENT_ID = DP_DEPARTMENT_ID WHERE CM_EMAIL = 'ann@traders.example' AND DP_DEPARTMENT_NAME = 'Shipping'"));

				// A second file repeats Ann's e-mail: the import stops there and Bob is not added.
				customers = Customers();
				customers.Rows.Add("Bob Import", "Clerk", "Import Traders", "Uptown", "Accounts", "bob@traders.example");
				customers.Rows.Add("Ann Again", "Clerk", "Import Traders", "Dockside", "Shipping", "ann@traders.example");
				using (ModalAnswers answers = new ModalAnswers("OK", "OK"))
				{
					import.ImportCustomers(customers);
					// Unused of 0 means both "OK" answers were used, so the import showed two
					// dialogs.
					Assert.Equal(0, answers.Unused);
				}
				Assert.Equal(1, Count(db, "CUSTOMERS WHERE CM_EMAIL = 'ann@traders.example'"));
				// The duplicate came on the second row, yet the first row's customer was not added
				// either, so nothing from the file is stored.
				Assert.Equal(0, Count(db, "CUSTOMERS WHERE CM_EMAIL = 'bob@traders.example'"));
			}
		}

		[Fact]
		public void CustomersOfTwoCompaniesWithTheSameDepartmentAndLocationNamesGetTheirOwnCompanys()
		{
			DbClient db = new DbClient();
			using (ImportMain import = new ImportMain())
			{
				DataTable companies = Companies();
				// Both companies use the same location and department names, so a lookup by name
				// alone would mix them up.
				companies.Rows.Add("Harbour Freight", "", "", "harbour.example", "", "HBF", "Quayside", "", "", "", "", "", "", "Despatch");
				companies.Rows.Add("Upland Mills", "", "", "upland.example", "", "UPM", "Quayside", "", "", "", "", "", "", "Despatch");
				DataTable customers = Customers();
				customers.Rows.Add("Hal Harbour", "", "Harbour Freight", "Quayside", "Despatch", "hal@harbour.example");
				customers.Rows.Add("Una Upland", "", "Upland Mills", "Quayside", "Despatch", "una@upland.example");
				using (new ModalAnswers("OK", "OK"))
				{
					import.ImportCompanies(companies);
					import.ImportCustomers(customers);
				}
				// Each customer must have a department and a location whose company is the
				// customer's own, which gives a count of 2 only when neither is shared.
				Assert.Equal(2, Count(db, "CUSTOMERS JOIN DEPARTMENTS ON CM_DEPARTMENT_ID = DP_DEPARTMENT_ID JOIN LOCATIONS ON CM_LOCATION_ID = LC_LOCATION_ID "
					+ "WHERE CM_EMAIL IN ('hal@harbour.example', 'una@upland.example') AND DP_COMPANY_ID = CM_COMPANY_ID AND LC_COMPANY_ID = CM_COMPANY_ID"));
			}
		}

		static DataTable Companies()
		{
			return Table("CompanyName", "MainPhone", "MainFax", "EmailDomain", "Comments", "CompanyCode",
				"LocationName", "Address1", "Address2", "City", "State", "PostalCode", "Country", "Department");
		}

		static DataTable Customers()
		{
			DataTable table = Table("CustomerName", "Title", "CompanyName", "LocationName", "Department", "Email",
				"Address1", "Address2", "City", "State", "PostalCode", "Country", "CustomerCode", "PrimaryPhone", "SecondaryPhone", "MobilePhone", "Fax", "Comments");
			return table;
		}

		static DataTable Table(params string[] columns)
		{
			DataTable table = new DataTable();
			foreach (string column in columns)
			{
				// DefaultValue "" means Rows.Add fills the columns it is not given with empty
				// strings instead of DBNull.
				table.Columns.Add(column).DefaultValue = "";
			}
			return table;
		}

		static int Count(DbClient db, string from)
		{
			// The argument is appended after FROM, so it can carry joins and a WHERE clause as
			// well as a table name.
			return Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM " + from));
		}
	}
}
