/*
 * Reads and writes rows of the EXTERNAL_APPLICATIONS table through one DbClient created per
 * instance. An instance doubles as a record: its five private fields back the properties,
 * AddExternalApplication and UpdateExternalApplication read them to build SQL, and
 * GetExternalApplicationByApplicationID fills four of them from the database. The status, delete
 * and list methods use only their arguments and leave the fields alone. Every method builds its
 * SQL by string concatenation, passing text values through SqlSafe, and rethrows any exception to
 * the caller.
 */
using System;
using Garrario.Common.NativeData;
using System.Data;

namespace Garrario.HelpDesk.BusCommon
{
    /// <summary>
    /// ExternalApplications
    /// </summary>
    public class ExternalApplications
    {
        #region DataMembers

        /// <summary>
        /// Stored in EA_APPLICATION_INACTIVE; GetActiveExternalApplications treats 0 as active.
        /// </summary>
        private int intExtApplicationInActive;
        private int intExtApplicationType;

        private long lngExtApplicationID;

        private string strExtApplicationString;
        private string strExtApplicationName;

        /// <summary>
        /// Created once in the constructor and shared by every method of this instance.
        /// </summary>
        DbClient objDbClient;

        #endregion

        #region Properties

        public long ExtApplicationID
        {
            get { return lngExtApplicationID; }
            set { lngExtApplicationID = value; }

        }

        public string ExtApplicationName
        {
            get { return strExtApplicationName; }
            set { strExtApplicationName = value; }
        }

        public int ExtApplicationType
        {
            get { return intExtApplicationType; }
            set { intExtApplicationType = value; }
        }

        public string ExtApplicationString
        {
            get { return strExtApplicationString; }
            set { strExtApplicationString = value; }
        }

        public int ExtApplicationInActive
        {
            get { return intExtApplicationInActive; }
            set { intExtApplicationInActive = value; }
        }

        #endregion

        public ExternalApplications()
        {
            objDbClient = new DbClient();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and concatenating null later yields the empty literal
        /// ''.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// To Add a External Application
        /// </summary>
        public long AddExternalApplication()
        {
            long lngReturn;
            try
            {
                //To generate ApplicationID
                string sql;
                // The new ID is the current maximum plus one: with a highest ID of 7 the new row
                // gets 8.
                sql = "SELECT MAX(EA_APPLICATION_ID) FROM EXTERNAL_APPLICATIONS";
                object objSequence = objDbClient.ExecuteScalar(sql);

                // MAX over an empty table gives NULL, which is tested here as DBNull.Value, so the
                // first row gets ID 1.
                if (objSequence == DBNull.Value)
                {
                    lngExtApplicationID = 1;
                }
                else
                {
                    // The generated ID stays in ExtApplicationID after the call, so the caller can
                    // read it back.
                    lngExtApplicationID = Convert.ToInt32(objSequence) + 1;
                }
                sql = "INSERT INTO EXTERNAL_APPLICATIONS(EA_APPLICATION_ID, EA_APPLICATION_NAME, EA_APPLICATION_TYPE, EA_APPLICATION_STRING, EA_APPLICATION_INACTIVE)";
                sql = sql + "VALUES(" + lngExtApplicationID + ", '" + SqlSafe(strExtApplicationName) + "', " + intExtApplicationType + ", '" + SqlSafe(strExtApplicationString) + "', " + intExtApplicationInActive + ")";
                // The result is whatever ExecuteSql returns for the INSERT, passed straight to the
                // caller.
                lngReturn = objDbClient.ExecuteSql(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
            return lngReturn;
        }

        /// <summary>
        /// To Update the External Application details
        /// </summary>
        public long UpdateExternalApplication()
        {
            long lngReturn;
            try
            {
                // Writes all four data fields to the row whose EA_APPLICATION_ID equals
                // ExtApplicationID, so every property must hold its intended value before the
                // call; an ID matching no row updates nothing.
                string sql = "UPDATE EXTERNAL_APPLICATIONS SET EA_APPLICATION_NAME = '" + SqlSafe(strExtApplicationName) + "', EA_APPLICATION_TYPE = " +
                                            intExtApplicationType + ", EA_APPLICATION_STRING = '" + SqlSafe(strExtApplicationString) + "', EA_APPLICATION_INACTIVE= " +
                                            intExtApplicationInActive + "  WHERE EA_APPLICATION_ID = " + lngExtApplicationID;
                lngReturn = objDbClient.ExecuteSql(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
            return lngReturn;
        }

        /// <summary>
        /// To Update External Application Status
        /// </summary>
        public long UpdateExternalApplicationStatus(long ExApplicationID, int Status)
        {
            long lngReturn;
            try
            {
                // Touches only the inactive flag of the given row; the instance fields are neither
                // read nor changed.
                string sql = "UPDATE EXTERNAL_APPLICATIONS SET EA_APPLICATION_INACTIVE = " + Status + " WHERE EA_APPLICATION_ID = " + ExApplicationID;
                lngReturn = objDbClient.ExecuteSql(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
            return lngReturn;
        }

        /// <summary>
        /// To Delete External Application 
        /// </summary>
        public long DeleteExternalApplication(long ExApplicationID)
        {
            long lngReturn;
            try
            {
                string sql = "DELETE FROM EXTERNAL_APPLICATIONS WHERE EA_APPLICATION_ID = " + ExApplicationID;
                lngReturn = objDbClient.ExecuteSql(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
            return lngReturn;
        }

        /// <summary>
        /// To Get Active External Applications 
        /// </summary>
        public DataTable GetActiveExternalApplications()
        {
            try
            {
                // Only rows whose inactive flag is 0 are returned, and without the application
                // string column.
                string sql = "SELECT EA_APPLICATION_ID, EA_APPLICATION_NAME, EA_APPLICATION_TYPE FROM EXTERNAL_APPLICATIONS WHERE EA_APPLICATION_INACTIVE = 0 ";
                return objDbClient.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// To Get Whole External Applications .
        /// </summary>
        public IDataReader GetAllExternalApplications()
        {
            try
            {
                string sql = "SELECT EA_APPLICATION_ID, EA_APPLICATION_NAME, EA_APPLICATION_TYPE, EA_APPLICATION_INACTIVE FROM EXTERNAL_APPLICATIONS";
                // The open reader is handed to the caller, who must close it; unlike the active
                // list it includes the inactive column.
                return objDbClient.GetDataReader(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Get External Application By Application ID
        /// </summary>
        public void GetExternalApplicationByApplicationID(long ExApplicationID)
        {
            try
            {
                // ExtApplicationID is not set by this method, so a caller that goes on to
                // UpdateExternalApplication must set that property itself.
                string sql = "SELECT EA_APPLICATION_NAME, EA_APPLICATION_TYPE, EA_APPLICATION_STRING,EA_APPLICATION_INACTIVE FROM EXTERNAL_APPLICATIONS WHERE EA_APPLICATION_ID = " + ExApplicationID;

                DataTable dtExAppTable = objDbClient.GetDataTable(sql);

                // If no row matches, Rows[0] throws IndexOutOfRangeException, which is rethrown; a
                // NULL name or string becomes an empty string through ToString, while a NULL type
                // or flag makes Convert.ToInt32 throw.
                strExtApplicationName = dtExAppTable.Rows[0]["EA_APPLICATION_NAME"].ToString();
                intExtApplicationType = Convert.ToInt32(dtExAppTable.Rows[0]["EA_APPLICATION_TYPE"]);
                strExtApplicationString = dtExAppTable.Rows[0]["EA_APPLICATION_STRING"].ToString();
                intExtApplicationInActive =Convert.ToInt32(dtExAppTable.Rows[0]["EA_APPLICATION_INACTIVE"]) ;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
