/*
 * Keeps a help-desk ASSETS row, and its manufacturer, model, type and customer links, in line with
 * a DAAsset. The id-taking constructors load the current row, joined to its lookup tables, into
 * the public fields, which then act as the in-memory copy that every sync step reads and
 * overwrites. SyncDA first updates or inserts the ASSETS row, then resolves or creates
 * manufacturer and model rows, sets the asset type to id -2, optionally links a customer by last
 * logon name, and finally compares the fields with the DAAsset. The row step must come first,
 * because the later UPDATE statements find the row by AT_DA_WORKSTATION_ID. New ids are made as
 * the current MAX plus one.
 */
using System;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDeskBus.Assets
{
    /// <summary>
    /// Represents an asset in HD Native
    /// </summary>
    public class BTAsset
    {
        #region Data members/attributes
        /// <summary>
        /// Holds AT_ASSET_DESC; the sync steps compare and overwrite it with the DAAsset's
        /// strComputerName.
        /// </summary>
        public string strAssetDescription;
        public string strAssetOperatingSystem;
        public string strAssetManufacturer;
        public int intAssetManufacturerID;
        public string strAssetModel;
        public int intAssetModelID;
        public string strAssetType;
        public string strCustomerLogonName;
        public int intAssetTypeID;
        /// <summary>
        /// Zero means no ASSETS row is known for this object, so SyncDA inserts one instead of
        /// updating.
        /// </summary>
        public int intDAComputerID;
        public DbClient objDbClient;
        /// <summary>
        /// When true, SyncDA also sets AT_CUSTOMER_ID from the DAAsset's last logon user.
        /// </summary>
        public bool bSyncCustomer;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructs a new BTAsset object
        /// </summary>
        /// <param name="DBClient">An open DBclient object to the KSNative database</param>
        public BTAsset(DbClient DBClient)
        {
            // Runs no query, and intDAComputerID is 0, so a later SyncDA inserts a new ASSETS row;
            // strAssetType and strCustomerLogonName stay null here.
            objDbClient = DBClient;
            intDAComputerID = 0;
            strAssetDescription = "";
            strAssetOperatingSystem = "";
            strAssetManufacturer = "";
            strAssetModel = "";
        }
        /// <summary>
        /// Constructs a new BTAsset object
        /// </summary>
        /// <param name="DBClient">An open DBclient object to the KSNative database</param>
        /// <param name="SyncCustomer">if true syncs the asset with the customer</param>
        public BTAsset(DbClient DBClient,
            bool SyncCustomer) : 
            this(DBClient)     // Call Constructor 1
        {
            // The this(DBClient) chain has already set the client and the empty strings before
            // this runs.
            bSyncCustomer = SyncCustomer;
        }

        /// <summary>
        /// Constructs a new BTAsset object
        /// </summary>
        /// <param name="DBClient">An open DBclient object to the KSNative database</param>
        /// <param name="DAComputerID">The id of the "DA_Asset" record</param>
        public BTAsset(DbClient DBClient,
            int DAComputerID) :     
            this(DBClient,DAComputerID,false)
        {
        }

        /// <summary>
        /// Constructs a new BTAsset object
        /// </summary>
        /// <param name="DBClient">An open DBclient object to the KSNative database</param>
        /// <param name="DAComputerID">The id of the "DA_Asset" record</param>
        /// <param name="SyncCustomer">if true syncs the asset with the customer</param>
        public BTAsset(DbClient DBClient, int DAComputerID, bool SyncCustomer)
        {
            // The string fields start as "" so that they are non-empty defaults whenever a column
            // below comes back null.
            objDbClient = DBClient;
            strAssetDescription = "";
            strAssetOperatingSystem = "";
            strAssetManufacturer = "";
            strAssetModel = "";
            // The LEFT OUTER JOINs keep the asset row even when its manufacturer, model, type or
            // customer row is missing; those columns then come back as DBNull.
            string strSql = "SELECT AT_ASSET_DESC, AT_OPERATING_SYSTEM, AMF_MANUF_NAME, AML_MODEL_NAME, "; 
            strSql += "AT_MANUF_ID, AT_MODEL_ID, ATTY_ASSET_TYPE_NAME, ATTY_ASSET_TYPE_ID, CM_LOGON_NAME ";
            strSql += " FROM ASSETS ";
            strSql += "LEFT OUTER JOIN ASSET_MANUF ON AT_MANUF_ID = AMF_MANUF_ID ";
            // The model join matches on both manufacturer and model id, because model ids are
            // numbered separately under each manufacturer.
            strSql += "LEFT OUTER JOIN ASSET_MANUF_MODEL ON (AT_MANUF_ID = AML_MANUF_ID AND AT_MODEL_ID = AML_MODEL_ID)";
            strSql += " LEFT OUTER JOIN ASSET_TYPE ON AT_ASSET_TYPE_ID = ATTY_ASSET_TYPE_ID ";
            strSql += "LEFT OUTER JOIN CUSTOMERS ON AT_CUSTOMER_ID = CM_CUSTOMER_ID ";
            strSql += " WHERE AT_DA_WORKSTATION_ID = " + DAComputerID.ToString();
            // The id must match an ASSETS row, since every read below takes Rows[0] directly.
            System.Data.DataTable tbl = objDbClient.GetDataTable(strSql);
            // Description and operating system keep their "" default when the column is null or
            // only whitespace; the other text columns are just trimmed.
            if (tbl.Rows[0][0] != DBNull.Value && tbl.Rows[0][0].ToString().Trim() != "")
            {
                strAssetDescription = tbl.Rows[0][0].ToString().Trim();
            }
            if (tbl.Rows[0][1] != DBNull.Value && tbl.Rows[0][1].ToString().Trim() != "")
            {
                strAssetOperatingSystem = tbl.Rows[0][1].ToString().Trim();
            }
            if (tbl.Rows[0][2] == DBNull.Value)
            {
                strAssetManufacturer = "";
            }
            else
            {
                strAssetManufacturer = tbl.Rows[0][2].ToString().Trim();
            }
            if (tbl.Rows[0][3] == DBNull.Value)
            {
                strAssetModel = "";
            }
            else
            {
                strAssetModel = tbl.Rows[0][3].ToString().Trim();
            }
            if (tbl.Rows[0][4] == DBNull.Value)
            {
                intAssetTypeID = 0;
            }
            else
            {
                intAssetManufacturerID = Convert.ToInt32(tbl.Rows[0][4]);
            }
            if (tbl.Rows[0][5] == DBNull.Value)
            {
                intAssetModelID = 0;
            }
            else
            {
                // Column order follows the SELECT list: index 5 is AT_MODEL_ID, 6 the type name, 7
                // the type id and 8 the customer logon name.
                intAssetModelID = Convert.ToInt32(tbl.Rows[0][5]);
            }
            if (tbl.Rows[0][6] == DBNull.Value)
            {
                strAssetType = "";
            }
            else
            {
                strAssetType = tbl.Rows[0][6].ToString().Trim();
            }
            if (tbl.Rows[0][7] == DBNull.Value)
            {
                intAssetTypeID = 0;
            }
            else
            {
                intAssetTypeID = Convert.ToInt32(tbl.Rows[0][7]);
            }
            if (tbl.Rows[0][8] == DBNull.Value)
            {
                strCustomerLogonName = "";
            }
            else
            {
                strCustomerLogonName = tbl.Rows[0][8].ToString().Trim();
            }
            // Set last, after all reads, so a non-zero id means the row was loaded and SyncDA will
            // update it.
            intDAComputerID = DAComputerID;
            bSyncCustomer = SyncCustomer;
        }
        #endregion
        #region Public Functions
        /// <summary>
        /// This function will sync this BTAsset object with the <paramref name="objDAAsset"/> passed in
        /// it works by check and updating the appropriate tables to ensure that they are identical.
        /// </summary>
        /// <param name="objDAAsset"><see cref="DAAsset"/> object used for syncing</param>
        public bool SyncDA(DAAsset objDAAsset)
        {
            // Returns true only when the fields left after all the writes match objDAAsset by
            // isIdenticalTo; the type and customer links are not part of that check.
            bool blnCompletionStatus;
            blnCompletionStatus = false;
            if (intDAComputerID != 0)
            {
                // A non-zero id means a row already exists for this workstation.
                UpdateAssetsTable(objDAAsset);
            }
            else
            {
                InsertAssetsTable(objDAAsset);
            }
            // Must run after the insert or update, since its UPDATE finds the row by
            // objDAAsset.intComputerID.
            UpdateAssetManufacturersAndModelTable(objDAAsset);
            if (bSyncCustomer)
            {
                UpdateAssetCustomer(objDAAsset);
            }
            // Errors in the manufacturer and model step are logged there and the fields are
            // restored, so the comparison sees only values that were written without an exception.
            if(this.isIdenticalTo(objDAAsset))
            {
                blnCompletionStatus = true;
            }
            return blnCompletionStatus;
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            // Doubles single quotes, so Joe's PC becomes Joe''s PC inside a quoted literal; null
            // is returned as is, and concatenating it adds nothing, which leaves an empty literal.
            if (strValue == null)
            {
                return null;
            }
            return strValue.Replace("'", "''");
        }
        /// <summary>
        /// This function will update the Assets table if need.
        /// </summary>
        /// <param name="objDAAsset"><see cref="DAAsset"/> object used for syncing</param>
        private void UpdateAssetsTable(DAAsset objDAAsset)
        {
            string strSql="";
            strSql = "SELECT AT_OPERATING_SYSTEM FROM ASSETS WHERE AT_DA_WORKSTATION_ID = " + intDAComputerID.ToString();
            System.Data.DataTable tbl = objDbClient.GetDataTable(strSql);

            // Compares upper-cased values without trimming and writes only when the operating
            // system or the description differs from the cached fields.
            if (strAssetOperatingSystem.ToUpper() != objDAAsset.strOperatingSystem.ToUpper()
                || strAssetDescription.ToUpper() != objDAAsset.strComputerName.ToUpper())
            {
                strSql = "UPDATE ASSETS SET AT_OPERATING_SYSTEM = '" + EscapeSql(objDAAsset.strOperatingSystem);
                strSql += "', AT_ASSET_DESC = '" + EscapeSql(objDAAsset.strComputerName);
                // The row is found by the DAAsset's computer id, not by the cached
                // intDAComputerID.
                strSql += "' WHERE AT_DA_WORKSTATION_ID = " + objDAAsset.intComputerID.ToString();
                objDbClient.ExecuteSql(strSql);
                // Refreshing the cache lets isIdenticalTo see the new values without a reload.
                strAssetDescription = objDAAsset.strComputerName;
                strAssetOperatingSystem = objDAAsset.strOperatingSystem;
            }
        }
        /// <summary>
        /// This function will insert a record in the Assets table for an asset
        /// </summary>
        /// <param name="objDAAsset"><see cref="DAAsset"/> object used for syncing</param>
        private void InsertAssetsTable(DAAsset objDAAsset)
        {
            int intAssetItemNumber;
            int intAssetID;
            // The new AT_ASSET_ID is MAX plus one, e.g. 41 gives 42; MAX over an empty table is
            // NULL, which gives 1.
            string strSql = "SELECT MAX(AT_ASSET_ID) FROM ASSETS";
            object objReturn = objDbClient.ExecuteScalar(strSql);
            if (objReturn == DBNull.Value)
            {
                intAssetID = 1;
            }
            else
            {
                intAssetItemNumber = Convert.ToInt32(objReturn);
                intAssetID = intAssetItemNumber + 1;
            }
            strSql = "INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_DA_WORKSTATION_ID, ";
            strSql += "AT_OPERATING_SYSTEM, AT_ASSET_TAG, AT_SERIAL_NUMBER, AT_COMMENTS, ";
            strSql += "AT_PART_NO, AT_PO_NO, AT_INACTIVE, AT_TEMPLATE, AT_CUSTOMER_ID, AT_COMPANY_ID, AT_LOCATION_ID, ";
            strSql += "AT_ENTERED_BY_USER_ID, AT_CHANGED_BY_USER_ID, ";
            strSql += "AT_DEPARTMENT_ID, AT_REMOTE_CONTROL_ENABLED, AT_REMOTE_CONTROL_NAME ) ";
            strSql += " VALUES(" + intAssetID.ToString() + ", '";
            strSql += EscapeSql(objDAAsset.strComputerName) + "', ";
            strSql += objDAAsset.intComputerID.ToString() + ", '";
            // After the operating system come empty strings for asset tag, serial number,
            // comments, part number and PO number.
            strSql += EscapeSql(objDAAsset.strOperatingSystem) + "', '', '', ";
            // Eight zeros fill inactive, template, customer, company, location, entered-by,
            // changed-by and department; remote control is set to 1 and named after the computer.
            // Manufacturer, model and type are not set here; the next step of SyncDA sets them.
            strSql += "'','','', 0, 0, 0, 0, 0, 0, 0, 0, 1, '" + EscapeSql(objDAAsset.strComputerName) + "')";
            objDbClient.ExecuteSql(strSql);
            // Storing the id makes a second SyncDA on this object update this row instead of
            // inserting again.
            intDAComputerID = objDAAsset.intComputerID;
            strAssetDescription = objDAAsset.strComputerName;
            strAssetOperatingSystem = objDAAsset.strOperatingSystem;
        }
        /// <summary>
        /// This function will update the ASSET_MANUF and ASSET_MANUF_MODEL tables.
        /// </summary>
        /// <param name="objDAAsset"><see cref="DAAsset"/> object used for syncing</param>
        private void UpdateAssetManufacturersAndModelTable(DAAsset objDAAsset)
        {
            string strSql = "";
            bool blnUpdateAssetTable = false;
            bool blnAssetModelChanged = false;
            bool blnAssetTypeChanged = false;
            // Snapshot of the cached lookups, restored in the catch so that a failed write does
            // not leave the fields half changed.
            string strOldManufacturer = strAssetManufacturer;
            int intOldManufacturerID = intAssetManufacturerID;
            string strOldModel = strAssetModel;
            int intOldModelID = intAssetModelID;
            string strOldAssetType = strAssetType;
            int intOldAssetTypeID = intAssetTypeID;
            try
            {
                // The DAAsset side is upper-cased but not trimmed here, so surrounding spaces
                // count as a difference.
                if (strAssetManufacturer.ToUpper() != objDAAsset.strManufacturer.ToUpper())
                {
                    bool blnExistingManufacturer = false;
                    strSql = "SELECT AMF_MANUF_ID, AMF_MANUF_NAME FROM ASSET_MANUF";
                    // Loads all manufacturers and scans them in memory, matching on the trimmed,
                    // upper-cased name; the first match wins.
                    System.Data.DataTable tbl = objDbClient.GetDataTable(strSql);
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        //if this manufacturer already exist in assets
                        if (tbl.Rows[i][1].ToString().Trim().ToUpper() == objDAAsset.strManufacturer.ToUpper())
                        {
                            blnExistingManufacturer = true;
                            intAssetManufacturerID = Convert.ToInt32(tbl.Rows[i][0]);
                            strAssetManufacturer = objDAAsset.strManufacturer;
                            blnUpdateAssetTable = true;
                            break;
                        }
                    }
                    //if no existing manufacturer is found
                    if (!blnExistingManufacturer)
                    {
                        int intNewManufacturerID;
                        // No match, so a new manufacturer id is MAX plus one, or 1 when the table
                        // is empty, and it is inserted as active.
                        strSql = "SELECT MAX(AMF_MANUF_ID) FROM ASSET_MANUF";
                        System.Data.DataTable tbl2 = objDbClient.GetDataTable(strSql);
                        if (tbl2.Rows[0][0] == DBNull.Value)
                        {
                            intNewManufacturerID = 1;
                        }
                        else
                        {
                            int intAssetItemNumber;
                            intAssetItemNumber = Convert.ToInt32(tbl2.Rows[0][0]);
                            intNewManufacturerID = intAssetItemNumber + 1;
                        }
                        strSql = "INSERT INTO ASSET_MANUF (AMF_MANUF_ID, AMF_MANUF_NAME, AMF_INACTIVE) VALUES(";
                        strSql += intNewManufacturerID.ToString() + ", '" + EscapeSql(objDAAsset.strManufacturer) + "', 0)";
                        objDbClient.ExecuteSql(strSql);
                        intAssetManufacturerID = intNewManufacturerID;
                        strAssetManufacturer = objDAAsset.strManufacturer;
                        blnUpdateAssetTable = true;
                    }
                }
                // A manufacturer change forces the model lookup even when the model name is the
                // same, because model ids are scoped to the manufacturer id now cached.
                if (blnUpdateAssetTable || strAssetModel.ToUpper() != objDAAsset.strModel.ToUpper())
                {
                    bool blnExistingModel = false;
                    strSql = "SELECT AML_MODEL_ID, AML_MODEL_NAME FROM ASSET_MANUF_MODEL ";
                    strSql += "WHERE AML_MANUF_ID = " + intAssetManufacturerID.ToString();
                    // Only models under the current manufacturer are searched, matching by
                    // trimmed, upper-cased name.
                    System.Data.DataTable tbl = objDbClient.GetDataTable(strSql);
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        //if the model already exist
                        if (tbl.Rows[i][1].ToString().Trim().ToUpper() == objDAAsset.strModel.ToUpper())
                        {
                            blnExistingModel = true;
                            intAssetModelID = Convert.ToInt32(tbl.Rows[i][0]);
                            strAssetModel = objDAAsset.strModel;
                            blnAssetModelChanged = true;
                            break;
                        }
                    }
                    //if no existing model is found
                    if (!blnExistingModel)
                    {
                        int intNewModelID;
                        // Numbering is per manufacturer: if manufacturer 3 has models 1 to 4 the
                        // new one is 5, and the first model under a new manufacturer gets 1.
                        strSql = "SELECT MAX(AML_MODEL_ID) FROM ASSET_MANUF_MODEL WHERE AML_MANUF_ID = " + intAssetManufacturerID.ToString();
                        System.Data.DataTable tbl2 = objDbClient.GetDataTable(strSql);
                        if (tbl2.Rows[0][0] == DBNull.Value)
                        {
                            intNewModelID = 1;
                        }
                        else
                        {
                            int intAssetItemNumber;
                            intAssetItemNumber = Convert.ToInt32(tbl2.Rows[0][0]);
                            intNewModelID = intAssetItemNumber + 1;
                        }

                        strSql = "INSERT INTO ASSET_MANUF_MODEL (AML_MANUF_ID, AML_MODEL_ID, AML_MODEL_NAME, AML_INACTIVE) ";
                        strSql +=" VALUES(" + intAssetManufacturerID.ToString() + ", " + intNewModelID.ToString();
                        strSql += ", '" + EscapeSql(objDAAsset.strModel) + "', 0)";
                        objDbClient.ExecuteSql(strSql);
                        intAssetModelID = intNewModelID;
                        strAssetModel = objDAAsset.strModel;
                        blnAssetModelChanged = true;
                    }
                }
                // Each sync sets the type id to -2 unless it already holds -2, taking the name
                // from an existing ASSET_TYPE row.
                if (intAssetTypeID != -2)
                {
                    strSql = "SELECT ATTY_ASSET_TYPE_NAME FROM ASSET_TYPE WHERE ATTY_ASSET_TYPE_ID = -2 ";
                    System.Data.DataTable tbl = objDbClient.GetDataTable(strSql);
                    if (tbl.Rows.Count != 0)
                    {
                        strAssetType = Convert.ToString(tbl.Rows[0][0]);
                        intAssetTypeID = -2;
                        blnAssetTypeChanged = true;
                    }
                    //if standard DA asset doesn't exist then create it in ASSET_TYPE
                    else
                    {
                        int intDEfaultAssetTypeID;
                        intDEfaultAssetTypeID = -2;
                        strSql = "INSERT INTO ASSET_TYPE (ATTY_ASSET_TYPE_ID, ATTY_ASSET_TYPE_NAME, ATTY_INACTIVE, ";
                        strSql += "ATTY_REMOTE_CONTROL_CAPABLE)";
                        strSql += "  VALUES(" + intDEfaultAssetTypeID.ToString() + ", 'DA_Asset', 0, 1)";
                        objDbClient.ExecuteSql(strSql);
                        strAssetType = "DA_Asset";
                        intAssetTypeID = intDEfaultAssetTypeID;
                        blnAssetTypeChanged = true;
                    }
                }
                // Skips the UPDATE when nothing was resolved, e.g. manufacturer and model names
                // already matched and the type was already -2.
                if(!blnAssetModelChanged && !blnUpdateAssetTable && !blnAssetTypeChanged)
                {
                    return;
                }
                // Manufacturer, model and type ids are written together, so any single change
                // rewrites all three from the cache.
                strSql = "UPDATE ASSETS SET AT_MANUF_ID = " + intAssetManufacturerID.ToString();
                strSql +=  ", AT_MODEL_ID = " + intAssetModelID.ToString();
                strSql += ", AT_ASSET_TYPE_ID = " + intAssetTypeID.ToString();
                strSql +=" WHERE AT_DA_WORKSTATION_ID = " + objDAAsset.intComputerID.ToString();
                objDbClient.ExecuteSql(strSql);
            }
            catch (Exception ex)
            {
                // Logs the exception along with the last SQL string built, which is the statement
                // being run or prepared when it failed. No exception is rethrown, so SyncDA goes
                // on; rows inserted before the failure stay in the database while the fields go
                // back to their earlier values.
                ErrorLogger.LogError(ex.ToString() + "\n" + strSql,"da integration","child tables");
                strAssetManufacturer = strOldManufacturer;
                intAssetManufacturerID = intOldManufacturerID;
                strAssetModel = strOldModel;
                intAssetModelID = intOldModelID;
                strAssetType = strOldAssetType;
                intAssetTypeID = intOldAssetTypeID;
            }
        }

        /// <summary>
        /// This function will update Asset.AT_CUSTOMER_ID if the name in <param name="objDAAsset"></param> is not empty.
        /// </summary>
        /// <param name="objDAAsset"><see cref="DAAsset"/> object used for syncing</param>
        private void UpdateAssetCustomer(DAAsset objDAAsset)
        {
            // An empty last logon name leaves AT_CUSTOMER_ID untouched.
            if (objDAAsset.strLastLogonUser != "")
            {
                // Only customers flagged CM_AD_USER = 1 can match, and the first row returned is
                // used.
                string strSql = "SELECT CM_CUSTOMER_ID FROM CUSTOMERS  WHERE CM_AD_USER = 1 ";
                strSql += "AND CM_LOGON_NAME = '" + EscapeSql(objDAAsset.strLastLogonUser) + "'";
                int intCustomerID;
                System.Data.DataTable tbl = objDbClient.GetDataTable(strSql);
                // With no matching customer the asset keeps its current link; strCustomerLogonName
                // is not refreshed either way.
                if (tbl.Rows.Count > 0 && tbl.Rows[0][0] != DBNull.Value)
                {
                    intCustomerID = Convert.ToInt32(tbl.Rows[0][0]);
                    strSql = "UPDATE ASSETS ";
                    strSql += " SET AT_CUSTOMER_ID = " + intCustomerID.ToString();
                    strSql += " WHERE AT_DA_WORKSTATION_ID = " + objDAAsset.intComputerID.ToString();
                    objDbClient.ExecuteSql(strSql);
                }
            }
        }
        /// <summary>
        /// This function will compare this BTAsset with a passed in DAAsset and compare the elements and return true if identical
        /// </summary>
        /// <param name="objDAAsset"></param>
        /// <returns></returns>
        public bool isIdenticalTo(DAAsset objDAAsset)
        {
            // Both sides are trimmed and upper-cased, unlike the change checks before it, so
            // "Win10 " and "WIN10" count as identical here even though the update step would still
            // have written them.
            if (strAssetDescription.Trim().ToUpper() == objDAAsset.strComputerName.Trim().ToUpper()
                && strAssetOperatingSystem.Trim().ToUpper()==objDAAsset.strOperatingSystem.Trim().ToUpper()
                && strAssetManufacturer.Trim().ToUpper()==objDAAsset.strManufacturer.Trim().ToUpper()
                && strAssetModel.Trim().ToUpper() == objDAAsset.strModel.Trim().ToUpper()
               )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
