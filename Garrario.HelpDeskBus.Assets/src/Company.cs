/*
 * Reads the lists of companies, departments and locations from the database as DataTables. Each
 * list is sorted by its name column and can be limited to rows whose inactive flag is 0. The
 * constructor builds one DbClient, passes it through HelpDeskCommon.SetConnectionDetails and keeps
 * the client that call returns. All three query methods share that client, so a failure while
 * setting it up is thrown when the object is created.
 */
using System;
using System.Data;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Assets
{
    public class Company
    {
        #region Private variables
        /// <summary>
        /// One client, set once in the constructor and used by every query.
        /// </summary>
        private Garrario.Common.NativeData.DbClient objDbClient;
        #endregion

        #region Constructor

        public Company()
        {
            try
            {
                this.objDbClient = new Garrario.Common.NativeData.DbClient();
                // The client returned by SetConnectionDetails replaces the field, so later queries
                // use that client.
                this.objDbClient = HelpDeskCommon.SetConnectionDetails(this.objDbClient);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// When blnActiveOnly is true, only rows with CO_INACTIVE = 0 are returned; when it is
        /// false, every company is returned, still sorted by name.
        /// </summary>
        public DataTable GetAllCompanies(bool blnActiveOnly)
        {
            DataTable objTable;

            try
            {
                String strSQL;
                if (blnActiveOnly)
                    strSQL = "SELECT * FROM COMPANIES WHERE CO_INACTIVE = 0 ORDER BY CO_COMPANY_NAME";
                else
                    strSQL = "SELECT * FROM COMPANIES ORDER BY CO_COMPANY_NAME";
                objTable = this.objDbClient.GetDataTable(strSQL);
                return objTable;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Works the same way as GetAllCompanies, but reads DEPARTMENTS and filters on DP_INACTIVE.
        /// </summary>
        public DataTable GetAllDepartments(bool blnActiveOnly)
        {
            DataTable objTable;

            try
            {
                String strSQL;
                if (blnActiveOnly)
                    strSQL = "SELECT * FROM DEPARTMENTS WHERE DP_INACTIVE = 0 ORDER BY DP_DEPARTMENT_NAME";
                else
                    strSQL = "SELECT * FROM DEPARTMENTS ORDER BY DP_DEPARTMENT_NAME";
                objTable = this.objDbClient.GetDataTable(strSQL);
                return objTable;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Works the same way over LOCATIONS, filtering on LC_INACTIVE; the flag only chooses
        /// between two fixed SQL statements.
        /// </summary>
        public DataTable GetAllLocations(bool blnActiveOnly)
        {
            DataTable objTable;

            try
            {
                String strSQL;
                if (blnActiveOnly)
                    strSQL = "SELECT * FROM LOCATIONS WHERE LC_INACTIVE = 0 ORDER BY LC_LOCATION_NAME";
                else
                    strSQL = "SELECT * FROM LOCATIONS ORDER BY LC_LOCATION_NAME";
                objTable = this.objDbClient.GetDataTable(strSQL);
                return objTable;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        #endregion
    }
}
