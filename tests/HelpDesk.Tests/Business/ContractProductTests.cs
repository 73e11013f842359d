/*
 * Tests contract and product records and how they attach to a company or a customer. A contract is
 * defined once, then instances of it are saved in a batch from a table shaped like the contract
 * window's grid. ContractUsage compares the issues logged against an instance with its allowance
 * and dates. Products are likewise defined once and saved per customer or company from a grid
 * table. A later save of the whole list must leave existing issues pointing at the instance with
 * the same reference number.
 */
using System;
using System.Data;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.Products;
using Xunit;

namespace HelpDesk.Tests.Business
{
	[Collection("Database")]
	public class ContractProductTests
	{
		static long AddCompany(string Name)
		{
			Company objCompany = new Company();
			objCompany.CompanyName = Name;
			return objCompany.InsertCompany();
		}

		/// <summary>
		/// Loads the usage figures for one instance and fails the test if loading fails;
		/// IssueWindow also counts the issue being logged.
		/// </summary>
		static ContractUsage Usage(long InstanceID, bool IssueWindow)
		{
			ContractUsage objUsage = new ContractUsage();
			objUsage.ContractInstanceID = InstanceID;
			objUsage.blnIssueWindow = IssueWindow;
			Assert.True(objUsage.GetContractUsages());
			return objUsage;
		}

		[Fact]
		public void IncidentContractOfACompanyCountsItsIssues()
		{
			Contract objContract = new Contract();
			objContract.ContractDescription = "Bus1 Ten Incidents";
			objContract.ContractType = 1;
			// The contract allows 10 issues and warns once 50 percent of them are used.
			objContract.ContractIssues = 10;
			objContract.WarningPercentage = 50;
			long lngContractID = objContract.InsertContract();
			Assert.True(lngContractID > 0);
			long lngCompanyID = AddCompany("Bus1 Contract Holder");

			// The empty row only supplies a table with these columns; values are added below in
			// this same order.
			DataTable tblContracts = BusDb.NewRow("SELECT CC_CONTRACT_INSTANCE_ID, CC_CONTRACT_ID, CC_REF_NO, CC_START_DATE, CC_END_DATE, CC_COST, CC_SERVICE_MINUTES, "
				+ "CC_CONTRACT_ISSUES, CC_IS_WARRANTY, CC_WARNING_PERCENTAGE, CC_COMMENTS, CC_INACTIVE FROM CUSTOMER_CONTRACTS").Table;
			// Dates are stored as numbers from DateParser; instance A starts a week ago with end
			// date 0, and B ended yesterday.
			long lngLastWeek = new DateParser().GetNumberFromDate(DateTime.Now.AddDays(-7).ToString());
			long lngYesterday = new DateParser().GetNumberFromDate(DateTime.Now.AddDays(-1).ToString());
			// New rows get their keys as the contract window gives them.
			long lngNewID = objContract.GetNewContractID();
			tblContracts.Rows.Add(lngNewID, lngContractID, "Bus1-A", lngLastWeek, 0, 100, 0, 10, 0, 50, "", 0);
			// The second instance takes the key one above the first.
			tblContracts.Rows.Add(lngNewID + 1, lngContractID, "Bus1-B", lngLastWeek, lngYesterday, 100, 0, 10, 0, 50, "", 0);
			objContract.InsertEntityContract(tblContracts, lngCompanyID, Modules.COMPANY);

			DataTable dtInstances = new DataTable();
			dtInstances.Load(objContract.GetCompanyContracts(lngCompanyID));
			Assert.Equal(2, dtInstances.Rows.Count);
			// Both instances count as uses of the contract by a company, none by a customer.
			Assert.Equal(2, objContract.GetContractUseInCompany(lngContractID));
			Assert.Equal(0, objContract.GetContractUseInCustomer(lngContractID));
			// Instance keys are read back by reference number instead of relying on the keys
			// supplied above.
			long lngCurrent = Convert.ToInt64(dtInstances.Select("CC_REF_NO = 'Bus1-A'")[0]["CC_CONTRACT_INSTANCE_ID"]);
			long lngExpired = Convert.ToInt64(dtInstances.Select("CC_REF_NO = 'Bus1-B'")[0]["CC_CONTRACT_INSTANCE_ID"]);
			// Six issues are logged against the current instance.
			for (int i = 0; i < 6; i++)
			{
				BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_CONTRACT_INSTANCE_ID) VALUES (" + BusDb.NewId("ISSUES", "IS_ISSUE_NO") + ", " + lngCurrent + ")");
			}

			// 6 of 10 used gives 60 percent and 4 left, above the 50 percent warning; counting the
			// one being logged, 7 of 10 leaves 3.
			ContractUsage objUsage = Usage(lngCurrent, false);
			Assert.True(objUsage.IsValid);
			Assert.Equal(60, objUsage.ConsumedPercentage);
			Assert.Equal(4, objUsage.RemainingIssues);
			Assert.True(objUsage.IsAboveWarningPercentage);
			// The issue being logged counts as used.
			Assert.Equal(3, Usage(lngCurrent, true).RemainingIssues);

			ContractUsage objExpired = Usage(lngExpired, false);
			// The expired instance is not valid because its end date has passed.
			Assert.False(objExpired.IsValid);
			Assert.True(objExpired.EndDateHit);
			// An instance key that does not exist makes loading fail, and a second contract with
			// the same description is refused with -2.
			Assert.False(new ContractUsage { ContractInstanceID = -1 }.GetContractUsages());
			Assert.Equal(-2, new Contract { ContractDescription = "Bus1 Ten Incidents" }.InsertContract());
		}

		[Fact]
		public void ProductsGoToACustomerOrToACompany()
		{
			Product objProduct = new Product();
			objProduct.ProductName = "Bus1 Router";
			long lngProductID = objProduct.InsertProduct();
			Assert.True(lngProductID > 0);
			// A second product with the same name is refused with -2.
			Assert.Equal(-2, new Product { ProductName = "Bus1 Router" }.InsertProduct());

			long lngCompanyID = AddCompany("Bus1 Product Owner");
			long lngCustomerID = BusDb.NewId("CUSTOMERS", "CM_CUSTOMER_ID");
			BusDb.Exec("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID) VALUES (" + lngCustomerID + ", 'Bus1 Router User', " + lngCompanyID + ")");
			// This grid has no instance key column, and the row links no contract instance (0).
			DataTable dtProducts = BusDb.NewRow("SELECT CP_CONTRACT_INSTANCE_ID, CP_PRODUCT_ID, CP_REF_NO, CP_COMMENTS, CP_INACTIVE FROM CUSTOMER_PRODUCTS").Table;
			dtProducts.Rows.Add(0, lngProductID, "Bus1-R1", "", 0);

			// With both IDs set the row is saved for the customer with CP_COMPANY_ID 0; with only
			// the company set, the same table is saved for the company.
			new Product { CustomerID = lngCustomerID, CompanyID = lngCompanyID }.InsertCustomerProducts(dtProducts);
			new Product { CompanyID = lngCompanyID }.InsertCustomerProducts(dtProducts);

			DataTable dtCustomer = new DataTable();
			dtCustomer.Load(objProduct.GetCustomerProducts(lngCustomerID));
			Assert.Single(dtCustomer.Rows);
			Assert.Equal("Bus1 Router", dtCustomer.Rows[0]["PM_PRODUCT_NAME"].ToString());
			Assert.Equal(0, Convert.ToInt64(dtCustomer.Rows[0]["CP_COMPANY_ID"]));
			DataTable dtCompany = new DataTable();
			dtCompany.Load(objProduct.GetCompanyProducts(lngCompanyID));
			Assert.Single(dtCompany.Rows);
			Assert.Equal(1, objProduct.GetProductUseInCustomers(lngProductID));
			Assert.Equal(1, objProduct.GetProductUseInCompanies(lngProductID));
			// GetProductUse counts both kinds: 1 customer row plus 1 company row gives 2.
			Assert.Equal(2, objProduct.GetProductUse(lngProductID));
		}

		/// <summary>
		/// Returns the saved instance key for a reference number as a string ready for SQL; [0]
		/// throws if no saved product has that reference.
		/// </summary>
		static string InstanceOf(long lngCompanyID, string RefNo)
		{
			DataTable dtSaved = new DataTable();
			dtSaved.Load(new Product().GetCompanyProducts(lngCompanyID));
			return dtSaved.Select("CP_REF_NO = '" + RefNo + "'")[0]["CP_PRODUCT_INSTANCE_ID"].ToString();
		}

		[Fact]
		public void SavedProductsKeepTheirIssuesWhenANewOneIsListedFirst()
		{
			Product objProduct = new Product();
			objProduct.ProductName = "Bus1 Switch";
			long lngProductID = objProduct.InsertProduct();
			long lngCompanyID = AddCompany("Bus1 Switch Owner");
			DataTable dtProducts = BusDb.NewRow("SELECT CP_PRODUCT_INSTANCE_ID, CP_CONTRACT_INSTANCE_ID, CP_PRODUCT_ID, CP_REF_NO, CP_PO_NO, CP_COMMENTS, CP_INACTIVE FROM CUSTOMER_PRODUCTS").Table;
			// Negative keys stand for rows the screen has added but not yet saved.
			dtProducts.Rows.Add(-1, 0, lngProductID, "Bus1-S1", "", "", 0);
			dtProducts.Rows.Add(-2, 0, lngProductID, "Bus1-S2", "", "", 0);
			new Product { CompanyID = lngCompanyID }.InsertCustomerProducts(dtProducts, Modules.COMPANY);
			string strFirst = InstanceOf(lngCompanyID, "Bus1-S1");
			string strSecond = InstanceOf(lngCompanyID, "Bus1-S2");
			long lngFirstIssue = BusDb.NewId("ISSUES", "IS_ISSUE_NO");
			// Each saved instance gets one issue, so the final checks can see which instance each
			// issue points at.
			BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_PRODUCT_INSTANCE_ID) VALUES (" + lngFirstIssue + ", " + strFirst + ")");
			long lngSecondIssue = BusDb.NewId("ISSUES", "IS_ISSUE_NO");
			BusDb.Exec("INSERT INTO ISSUES (IS_ISSUE_NO, IS_PRODUCT_INSTANCE_ID) VALUES (" + lngSecondIssue + ", " + strSecond + ")");

			// A product added in the screen, with the screen's own key, listed before the saved ones.
			dtProducts.Clear();
			dtProducts.Rows.Add(-3, 0, lngProductID, "Bus1-S3", "", "", 0);
			// The saved rows come back with their real keys, listed after the new row.
			dtProducts.Rows.Add(strFirst, 0, lngProductID, "Bus1-S1", "", "", 0);
			dtProducts.Rows.Add(strSecond, 0, lngProductID, "Bus1-S2", "", "", 0);
			new Product { CompanyID = lngCompanyID }.InsertCustomerProducts(dtProducts, Modules.COMPANY);

			// The issue is compared with the key found now, not with strFirst, so the save may
			// renumber instances as long as each issue follows its reference number.
			Assert.Equal(InstanceOf(lngCompanyID, "Bus1-S1"), BusDb.Scalar("SELECT IS_PRODUCT_INSTANCE_ID FROM ISSUES WHERE IS_ISSUE_NO = " + lngFirstIssue).ToString());
			Assert.Equal(InstanceOf(lngCompanyID, "Bus1-S2"), BusDb.Scalar("SELECT IS_PRODUCT_INSTANCE_ID FROM ISSUES WHERE IS_ISSUE_NO = " + lngSecondIssue).ToString());
		}
	}
}
