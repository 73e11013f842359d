/*
 * Loads one customer's active assets into a DataTable by building a SQL string and passing it to
 * BusCommon.GetDataTable.
 */
using System;
using Garrario.HelpDeskBus.BusCommon;
using System.Data;

namespace Garrario.HelpDeskBus.Issues
{
    public  class Assets
    {
        public Assets()
		{
		}
        //Gets assets only for this customer
        
        public DataTable GetAssetsByCustomer(int CustomerID)
        {
            try
            {
                BusCommon.BusCommon BusCommom = new BusCommon.BusCommon();
                DataTable dtAssets;
                // The UNION adds one placeholder row (ID 0, empty description, customer 0). UNION
                // removes duplicates, so it appears once, but only when ASSETS has at least one
                // row. For a customer with two active assets, the table holds three rows.
                String strSQL = "SELECT AT_ASSET_ID,AT_ASSET_DESC, AT_CUSTOMER_ID FROM ASSETS WHERE AT_CUSTOMER_ID = " + CustomerID + " AND AT_INACTIVE = 0 UNION SELECT 0 AS AT_ASSET_ID, '' AS AT_ASSET_DESC, 0 AS AT_CUSTOMER_ID FROM ASSETS ORDER BY AT_ASSET_DESC ";


                dtAssets = BusCommom.GetDataTable(strSQL);

                return dtAssets;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }   
    }
}
