/*
 * Exercises the company business objects against the shared test database: companies, their
 * locations and departments, and what deleting each does while something still refers to it. Small
 * helpers create rows through the calls the screens use. Customers and issues are written with raw
 * SQL through BusDb so that a location or department counts as in use. Each test then reads back
 * through the business objects or counts rows with scalar queries.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDeskBus.IssueTables;
using Xunit;

namespace HelpDesk.Tests.Business
{
	/// <summary>
	/// Tests in the "Database" collection are not run in parallel by xUnit, so they never touch the
	/// same data at the same time.
	/// </summary>
	[Collection("Database")]
	public class CompanyTests
	{
		/// <summary>
		/// Column order matters: rows below are filled by index and by ItemArray, so 0 is the key,
		/// 1 the name, 2 the company and 3 the inactive flag.
		/// </summary>
		const string LocationColumns = "SELECT LC_LOCATION_ID, LC_LOCATION_NAME, LC_COMPANY_ID, LC_INACTIVE FROM LOCATIONS";
		const string DepartmentColumns = "SELECT DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_COMPANY_ID, DP_INACTIVE FROM DEPARTMENTS";

		static long AddCompany(string Name)
		{
			Company objCompany = new Company();
			objCompany.CompanyName = Name;
			// The domain comes from the name, e.g. "Bus1 Unique One" gives
			// "bus1uniqueone.example", which the uniqueness test reuses.
			objCompany.EmailDomain = Name.Replace(" ", "").ToLower() + ".example";
			return objCompany.InsertCompany();
		}

		static long AddLocation(long CompanyID, string Name)
		{
			// The key column is left empty; "Add" is expected to write the new key into column 0,
			// or Convert.ToInt64 on DBNull would throw.
			DataRow dr = BusDb.NewRow(LocationColumns);
			dr[1] = Name;
			dr[2] = CompanyID;
			dr[3] = 0;
			Assert.True(new Locations().UpdateLocations(dr, "Add"));
			return Convert.ToInt64(dr[0]);
		}

		static long AddDepartment(long CompanyID, string Name)
		{
			DataRow dr = BusDb.NewRow(DepartmentColumns);
			dr[1] = Name;
			dr[2] = CompanyID;
			dr[3] = 0;
			Assert.True(new Departments().UpdateDepartments(dr, "Add"));
			return Convert.ToInt64(dr[0]);
		}

		static long AddCustomer(long CompanyID, long LocationID, long DepartmentID)
		{
			// Linking this directly inserted customer to a location and department is what makes
			// those count as in use.
			long lngID = BusDb.NewId("CUSTOMERS", "CM_CUSTOMER_ID");
			BusDb.Exec("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_LOCATION_ID, CM_DEPARTMENT_ID, CM_INACTIVE) VALUES ("
				+ lngID + ", 'Bus1 Customer " + lngID + "', " + CompanyID + ", " + LocationID + ", " + DepartmentID + ", 0)");
			return lngID;
		}

		[Fact]
		public void CompanyWindowAddsEditsDeletesAndInactivatesLocationsAndDepartments()
		{
			long lngCompanyID = AddCompany("Bus1 Harbour Works");
			Assert.True(lngCompanyID > 0);
			Locations objLocations = new Locations();
			Departments objDepartments = new Departments();

			long lngQuay = AddLocation(lngCompanyID, "Bus1 Quay");
			DataRow drEdit = BusDb.NewRow(LocationColumns);
			// The row carries the existing key, so "Modify" renames the location instead of adding
			// one.
			drEdit.ItemArray = new object[] { lngQuay, "Bus1 North Quay", lngCompanyID, 0 };
			Assert.True(objLocations.UpdateLocations(drEdit, "Modify"));
			long lngYard = AddLocation(lngCompanyID, "Bus1 Yard");
			long lngStores = AddDepartment(lngCompanyID, "Bus1 Stores");
			// Quay and Stores are now referred to by a customer; Yard stays unused so it can be
			// deleted.
			AddCustomer(lngCompanyID, lngQuay, lngStores);

			using (IDataReader dr = objLocations.GetSpecificLocationForCompany(lngCompanyID, lngQuay))
			{
				Assert.True(dr.Read());
				Assert.Equal("Bus1 North Quay", dr["LC_LOCATION_NAME"].ToString());
			}

			// In use: the window only offers to make it inactive.
			Assert.Equal(1, objLocations.GetLocationUseInCustomerIssueAsset(lngQuay));
			objLocations.SetLocationAsInactive(lngQuay);
			Assert.Equal(1, objDepartments.GetDepartmentUseInCustomerIssue(lngStores));
			objDepartments.SetDepartmentAsInactive(lngStores);
			// Not in use: deleted.
			Assert.Equal(0, objLocations.GetLocationUseInCustomerIssueAsset(lngYard));
			objLocations.DeleteCompanyLocation(lngCompanyID, lngYard);
			long lngSpare = AddDepartment(lngCompanyID, "Bus1 Spare");
			objDepartments.DeleteCompanyDepartment(lngCompanyID, lngSpare);

			// Inactive rows are still listed, so the single row left is Quay flagged 1, while Yard
			// is gone.
			DataTable dtLocations = new DataTable();
			dtLocations.Load(objLocations.GetAllLocationsForCompany(lngCompanyID));
			Assert.Single(dtLocations.Rows);
			Assert.Equal(1, Convert.ToInt32(dtLocations.Rows[0]["LC_INACTIVE"]));
			DataTable dtDepartments = new DataTable();
			// Likewise Stores remains with its flag set and Spare is gone.
			dtDepartments.Load(objDepartments.GetAllCompanyDepartments(lngCompanyID));
			Assert.Single(dtDepartments.Rows);
			Assert.Equal(1, Convert.ToInt32(dtDepartments.Rows[0]["DP_INACTIVE"]));
		}

		[Fact]
		public void NamesAndEmailDomainsMustBeUnique()
		{
			long lngFirst = AddCompany("Bus1 Unique One");
			long lngSecond = AddCompany("Bus1 Unique Two");
			// A repeat name, which also repeats the derived domain, returns -2 instead of a key.
			Assert.Equal(-2, AddCompany("Bus1 Unique One"));

			Company objCompany = new Company();
			objCompany.CompanyID = lngSecond;
			// The second company is loaded and only its name changed to the first company's, so
			// the update is refused with -2.
			objCompany.GetCompany();
			objCompany.CompanyName = "Bus1 Unique One";
			Assert.Equal(-2, objCompany.UpdateCompany());
			// The company's own domain is not a clash when it is saved again; another's is.
			Assert.False(objCompany.CheckEmailExists(true));
			// This is the domain derived for the first company, so the check now finds a clash.
			objCompany.EmailDomain = "bus1uniqueone.example";
			Assert.True(objCompany.CheckEmailExists(true));

			AddLocation(lngFirst, "Bus1 Shared Name");
			DataRow dr = BusDb.NewRow(LocationColumns);
			// Key 0 marks a new row; the name belongs to a location of the first company, yet it
			// is refused for the second as well.
			dr.ItemArray = new object[] { 0, "Bus1 Shared Name", lngSecond, 0 };
			Locations objLocations = new Locations();
			Assert.False(objLocations.UpdateLocations(dr, "Add"));
			Assert.Equal("MSG_DUPLICATE", objLocations.strErrorKey);
		}

		[Fact]
		public void DeleteCompanyEitherInactivatesItOrRemovesItWithItsLocations()
		{
			long lngCompanyID = AddCompany("Bus1 Closing Down");
			AddLocation(lngCompanyID, "Bus1 Old Depot");
			Company objCompany = new Company();

			// With false the company row stays with CO_INACTIVE set to 1 and its location is kept.
			objCompany.DeleteCompany(lngCompanyID, false);
			Assert.Equal(1, Convert.ToInt32(BusDb.Scalar("SELECT CO_INACTIVE FROM COMPANIES WHERE CO_COMPANY_ID = " + lngCompanyID)));
			Assert.Equal(1, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM LOCATIONS WHERE LC_COMPANY_ID = " + lngCompanyID)));

			// Its contracts and products go with it; a customer's that share its number stay.
			long lngCompanyContract = BusDb.NewId("CUSTOMER_CONTRACTS", "CC_CONTRACT_INSTANCE_ID");
			// The first row is the company's own contract; the next, keyed one above, belongs to a
			// customer whose ID equals the company's number.
			BusDb.Exec("INSERT INTO CUSTOMER_CONTRACTS (CC_CONTRACT_INSTANCE_ID, CC_CUSTOMER_ID, CC_COMPANY_ID) VALUES (" + lngCompanyContract + ", 0, " + lngCompanyID + ")");
			BusDb.Exec("INSERT INTO CUSTOMER_CONTRACTS (CC_CONTRACT_INSTANCE_ID, CC_CUSTOMER_ID, CC_COMPANY_ID) VALUES (" + (lngCompanyContract + 1) + ", " + lngCompanyID + ", 0)");
			long lngCompanyProduct = BusDb.NewId("CUSTOMER_PRODUCTS", "CP_PRODUCT_INSTANCE_ID");
			BusDb.Exec("INSERT INTO CUSTOMER_PRODUCTS (CP_PRODUCT_INSTANCE_ID, CP_CUSTOMER_ID, CP_COMPANY_ID) VALUES (" + lngCompanyProduct + ", 0, " + lngCompanyID + ")");
			BusDb.Exec("INSERT INTO CUSTOMER_PRODUCTS (CP_PRODUCT_INSTANCE_ID, CP_CUSTOMER_ID, CP_COMPANY_ID) VALUES (" + (lngCompanyProduct + 1) + ", " + lngCompanyID + ", 0)");

			// With true the company, its locations and its own contract and product rows go, while
			// the rows of the customer sharing its number stay.
			objCompany.DeleteCompany(lngCompanyID, true);
			Assert.Equal(0, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM COMPANIES WHERE CO_COMPANY_ID = " + lngCompanyID)));
			Assert.Equal(0, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM LOCATIONS WHERE LC_COMPANY_ID = " + lngCompanyID)));
			Assert.Equal(0, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM CUSTOMER_CONTRACTS WHERE CC_COMPANY_ID = " + lngCompanyID)));
			Assert.Equal(1, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM CUSTOMER_CONTRACTS WHERE CC_CUSTOMER_ID = " + lngCompanyID)));
			Assert.Equal(0, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM CUSTOMER_PRODUCTS WHERE CP_COMPANY_ID = " + lngCompanyID)));
			Assert.Equal(1, Convert.ToInt32(BusDb.Scalar("SELECT COUNT(*) FROM CUSTOMER_PRODUCTS WHERE CP_CUSTOMER_ID = " + lngCompanyID)));
		}

		[Fact]
		public void DepartmentOfAnIssueIsNotDeleted()
		{
			long lngCompanyID = AddCompany("Bus1 Busy Desk");
			long lngDepartmentID = AddDepartment(lngCompanyID, "Bus1 Front Desk");
			long lngIssueNo = BusDb.NewId("ISSUES", "IS_ISSUE_NO");
			// One issue referring to the department is enough to block its deletion.
			BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_DEPARTMENT_ID) VALUES (" + lngIssueNo + ", " + lngDepartmentID + ")");

			DataRow dr = BusDb.NewRow(DepartmentColumns);
			dr.ItemArray = new object[] { lngDepartmentID, "Bus1 Front Desk", lngCompanyID, 0 };
			Departments objDepartments = new Departments();
			// "Delete" through UpdateDepartments fails with MSG_DEPENDENCY and the department
			// stays, still counted once as in use.
			Assert.False(objDepartments.UpdateDepartments(dr, "Delete"));
			Assert.Equal("MSG_DEPENDENCY", objDepartments.strErrorKey);
			Assert.Equal(1, objDepartments.GetDepartmentUseInCustomerIssue(lngDepartmentID));
		}
	}
}
