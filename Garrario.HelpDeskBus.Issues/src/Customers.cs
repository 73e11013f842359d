/*
 * Loads active customers, as id and full name, into a DataTable through BusCommon.GetDataTable and
 * adds one blank entry to the list.
 */
namespace Garrario.HelpDeskBus.Issues
{
    using Garrario.HelpDeskBus.BusCommon;
    using System.Data;

    public class Customers
    {
        public Customers()
        {
        }

        public DataTable GetCustomers()
        {
            DataTable dataTable;
            BusCommon busCommon = new BusCommon();
            
            // UNION drops duplicate rows, so the row with id 0 and an empty name appears once, and
            // that empty name sorts ahead of any non-empty name.
            string cmdString = 
                " SELECT CM_CUSTOMER_ID, CM_FULL_NAME "
              + " FROM CUSTOMERS "
              + " WHERE CM_INACTIVE = 0 "
              + " UNION "
              + " SELECT 0 AS CM_CUSTOMER_ID, '' AS CM_FULL_NAME "
              + " FROM CUSTOMERS ORDER BY CM_FULL_NAME ";

            dataTable = busCommon.GetDataTable(cmdString);
            return dataTable;
        }
    }
}
