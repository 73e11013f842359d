/*
 * Runs the customer business object against the shared test database. The tests add, rename,
 * deactivate and remove a customer, check for duplicate emails and logons, and run a paged search.
 * Row builds a one-row AssetDS that is used both as the record to save and as search criteria;
 * Stored reads a customer back by its id.
 */
using System.Collections;
using System.Data;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Customers;
using Xunit;

namespace HelpDesk.Tests.Customers
{
	[Collection("Database")]
	public class CustomerTests
	{
		/// <summary>
		/// Every row starts active (CM_INACTIVE 0), so a later value of 1 can only come from
		/// DeleteCustomer.
		/// </summary>
		static AssetDS Row(long id, string name, string email, string logon)
		{
			AssetDS ds = new AssetDS();
			AssetDS.CUSTOMERSRow row = ds.CUSTOMERS.NewCUSTOMERSRow();
			row.CM_CUSTOMER_ID = id;
			row.CM_FULL_NAME = name;
			row.CM_EMAIL = email;
			row.CM_LOGON_NAME = logon;
			row.CM_INACTIVE = 0;
			ds.CUSTOMERS.Rows.Add(row);
			return ds;
		}

		/// <summary>
		/// Returns null when GetCustomer finds no row, which is how the last assertion tells a
		/// removed customer from a deactivated one.
		/// </summary>
		static DataRow Stored(Customer customers, long id)
		{
			DataTable table = (DataTable)customers.GetCustomer(id)["CustomerTable"];
			return 0 == table.Rows.Count ? null : table.Rows[0];
		}

		[Fact]
		public void CustomerIsAddedEditedAndDeleted()
		{
			Customer customers = new Customer();
			long id = customers.InsertCustomer(Row(0, "Carol White", "carol@example.test", "cwhite"));
			Assert.Equal("Carol White", Stored(customers, id)["CM_FULL_NAME"].ToString());

			Assert.Equal(id, customers.UpdateCustomer(Row(id, "Carol Black", "carol@example.test", "cwhite")));
			Assert.Equal("Carol Black", Stored(customers, id)["CM_FULL_NAME"].ToString());

			// With false the row stays and only CM_INACTIVE becomes 1; with true the row is then
			// gone.
			customers.DeleteCustomer(id, false);
			Assert.Equal(1, System.Convert.ToInt32(Stored(customers, id)["CM_INACTIVE"]));
			customers.DeleteCustomer(id, true);
			Assert.Null(Stored(customers, id));
		}

		[Fact]
		public void EmailAndLogonChecksFindOtherCustomersOnly()
		{
			Customer customers = new Customer();
			long id = customers.InsertCustomer(Row(0, "Dan Green", "dan@example.test; dgreen@example.test", "dgreen"));

			// Matching ignores case and checks each address in the "; "-separated list, but only
			// whole addresses: green@ is the tail of dgreen@ and still finds nothing. With true
			// and the customer's own id, that customer is left out of the check.
			Assert.True(customers.CheckEmailExists(false, "DGreen@example.test", 0));
			Assert.True(customers.CheckEmailExists(false, "dan@example.test", 0));
			Assert.False(customers.CheckEmailExists(false, "green@example.test", 0));
			Assert.False(customers.CheckEmailExists(true, "dan@example.test", id));

			Assert.True(customers.CheckLogonExists(false, "dgreen", 0));
			Assert.False(customers.CheckLogonExists(true, "dgreen", id));
		}

		[Fact]
		public void PagedSearchByEmailAloneFindsTheCustomer()
		{
			Customer customers = new Customer();
			long id = customers.InsertCustomer(Row(0, "Erin Brown", "erin@example.test; ebrown@example.test", "ebrown"));

			// Every other criterion is set empty or 0, so only the second stored address can
			// narrow the search.
			AssetDS search = Row(0, "", "ebrown@example.test", "");
			AssetDS.CUSTOMERSRow row = search.CUSTOMERS[0];
			row.CM_CUSTOMER_CODE = "";
			row.CM_COMPANY_ID = 0;
			row.CM_PRIMARY_PHONE = "";
			row.CM_CITY = "";
			row.CM_STATE = "";
			row.CM_POSTAL_CODE = "";
			row.CM_COUNTRY = "";
			int total;
			bool inactiveExists;
			DataTable found = new DataTable();
			found.Load(customers.GetCustomers(search, true, 1, 10, out total, "", true, out inactiveExists));
			Assert.Equal(1, total);
			Assert.Equal(id, System.Convert.ToInt64(found.Rows[0]["CM_CUSTOMER_ID"]));
		}
	}
}
