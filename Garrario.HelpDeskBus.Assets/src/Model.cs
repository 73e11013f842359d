/*
 * Reads and writes rows of the ASSET_MANUF_MODEL table, where each model is addressed by the pair
 * of its manufacturer ID and model ID. All methods share one DbClient that the constructor sets up
 * through HelpDeskCommon, so no call needs a connection argument. The write methods take the first
 * ASSET_MANUF_MODEL row of an AssetDS and build SQL text from it, doubling single quotes in names.
 * Insert and update first ask HelpDeskCommon whether the model name is already used under the same
 * manufacturer, and return -2 without writing if it is. The read methods return models filtered by
 * manufacturer and ordered by name, plus a count of assets using a model.
 */
using System;
using System.Data;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.ErrorHandling;

using System.Text;

namespace Garrario.HelpDeskBus.Assets
{
    public class Model
    {
        private DbClient objDbClient;

        public Model()
        {
            try
            {
                // The plain DbClient is passed to SetConnectionDetails, and the instance it
                // returns is the one every later query runs on.
                objDbClient = new DbClient();
                objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);

            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
        }

        #region Writing methods:


        /// <summary>
        /// Insert a new Model
        /// </summary>
        /// <param name="dsAsset"></param>
        /// <returns></returns>
		public long InsertModel(AssetDS dsAsset)
		{
			string strSQL;
            string strWhere;

			StringBuilder strSQLFieldSub = new StringBuilder();
			StringBuilder strSQLValuesSub = new StringBuilder();
            long lngReturn;
            try
            {
                strSQLFieldSub = new StringBuilder();
                strSQLValuesSub = new StringBuilder();
                // Only the first row is used, so the data set must hold at least one
                // ASSET_MANUF_MODEL row or this indexer throws.
                AssetDS.ASSET_MANUF_MODELRow objModel = (AssetDS.ASSET_MANUF_MODELRow)dsAsset.ASSET_MANUF_MODEL.Rows[0];

                // is there a identical already:
                if (HelpDeskCommon.CheckValueExist("ASSET_MANUF_MODEL",
                                                    "AML_MODEL_NAME",
                                                    objModel.AML_MODEL_NAME.Replace("'","''"),
                                                    " AML_MANUF_ID = " + objModel.AML_MANUF_ID,//whereclause
                                                    objDbClient))
                {

                    // -2 marks a rejected duplicate name; nothing is written in that case.
                    lngReturn = -2;
                    return lngReturn;
                }

                //set the manufacturer id and get the next id for the model:
                strSQLFieldSub.Append(" AML_MANUF_ID");
                strSQLValuesSub.Append(objModel.AML_MANUF_ID);
                strWhere = " WHERE AML_MANUF_ID = " + objModel.AML_MANUF_ID;

                strSQLFieldSub.Append(", AML_MODEL_ID");
                // The new model ID is requested with a filter on this manufacturer, so the ID
                // source only looks at this manufacturer's rows.
                strSQLValuesSub.Append("," + HelpDeskCommon.GetNewID("AML_MODEL_ID", "ASSET_MANUF_MODEL", strWhere, objDbClient));

                if (!objModel.IsAML_MODEL_NAMENull())
                {
                    strSQLFieldSub.Append(", AML_MODEL_NAME");
                    strSQLValuesSub.Append(",'" + objModel.AML_MODEL_NAME.Replace("'", "''") + "'");
                }

                // When set, the flag is stored as 1 only for the exact value 1, and any other
                // value is stored as 0. For example, a value of 2 is inserted as 0.
                if (!objModel.IsAML_INACTIVENull())
                {
                    strSQLFieldSub.Append(", AML_INACTIVE");
                    if (objModel.AML_INACTIVE == 1)
                        strSQLValuesSub.Append(",1");
                    else
                        strSQLValuesSub.Append(",0");
                }

                strSQL = "INSERT INTO ASSET_MANUF_MODEL (" + strSQLFieldSub +
                                    ") VALUES (" + strSQLValuesSub + ")";

                // The returned count is passed through unchanged, so callers get whatever
                // ExecuteSql returns rather than the new model ID.
                lngReturn = objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
            return lngReturn;
		}

        /// <summary>
        /// Updates a model. The target model is identified in the passed in ds
        /// </summary>
        /// <param name="dsAsset"></param>
        /// <returns></returns>
		public long UpdateModel(AssetDS dsAsset)
		{
			string strSQL;
            string strWhere;

			StringBuilder strSQLField = new StringBuilder();
			StringBuilder strSQLWhere = new StringBuilder();
            long lngReturn;
            try
            {
                strSQLField = new StringBuilder();
                strSQLWhere = new StringBuilder();
                AssetDS.ASSET_MANUF_MODELRow objModel = (AssetDS.ASSET_MANUF_MODELRow) dsAsset.ASSET_MANUF_MODEL.Rows[0];

                // The current model is left out of the duplicate check, so saving a model under
                // its own unchanged name is not rejected.
                strWhere = " AML_MODEL_ID <> " + objModel.AML_MODEL_ID + " AND AML_MANUF_ID = " + objModel.AML_MANUF_ID;

                if (HelpDeskCommon.CheckValueExist("ASSET_MANUF_MODEL", 
                                                    "AML_MODEL_NAME",
                                                    objModel.AML_MODEL_NAME.Replace("'","''"),
                                                    strWhere,
                                                    objDbClient))
                {

                    lngReturn = -2;
                    return lngReturn;
                }


                if (!objModel.IsAML_MODEL_NAMENull())
                {
                    // The name goes first with no leading comma, and the inactive clause that
                    // follows adds its own comma.
                    strSQLField.Append(" AML_MODEL_NAME = '" + objModel.AML_MODEL_NAME.Replace("'", "''") + "'");
                }

                if (!objModel.IsAML_INACTIVENull())
                {
                    // Unlike InsertModel, the inactive value is written as given here, without
                    // being mapped to 0 or 1.
                    strSQLField.Append(", AML_INACTIVE = " + objModel.AML_INACTIVE);
                }

                // Both IDs are matched, so the update only reaches the model under the
                // manufacturer named in the row.
                strSQLWhere.Append(" WHERE AML_MODEL_ID = " + objModel.AML_MODEL_ID);
                strSQLWhere.Append(" AND AML_MANUF_ID = " + objModel.AML_MANUF_ID);

                strSQL = " UPDATE ASSET_MANUF_MODEL SET " + strSQLField + strSQLWhere;

                lngReturn = objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
            return lngReturn;
		}

        /// <summary>
        /// Deletes a model, or marks it as being inactive:
        /// </summary>
        /// <param name="lngModelID"></param>
        /// <param name="lngManufacturerID"></param>
        /// <param name="blnDelete">If true then delete, otherwise mark as inactive</param>
        /// <returns></returns>
		public long DeleteModel(long lngModelID, long lngManufacturerID, bool blnDelete)
		{
			string strSQL;
            long lngReturn;
            try
            {
                // A hard delete removes the row. Otherwise the row is kept and only AML_INACTIVE
                // is set to 1, so it stays visible to readers that do not filter on that flag.
                if (blnDelete) // delete
                    strSQL = "DELETE FROM ASSET_MANUF_MODEL WHERE AML_MODEL_ID = " + lngModelID + 
                                                                " AND AML_MANUF_ID = " + lngManufacturerID;
                else // mark as inactive:
                    strSQL = "UPDATE ASSET_MANUF_MODEL SET AML_INACTIVE = 1 " + 
                                "WHERE AML_MANUF_ID = " + lngManufacturerID + " AND AML_MODEL_ID = " + lngModelID;

                lngReturn = objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
			return lngReturn;
		}
        #endregion

        #region Reading methods:

        /// <summary>
        /// Get manufacturer models
        /// </summary>
        /// <param name="lngManufacturerID"></param>
        /// <returns></returns>
		public DataTable GetManufacturerModels(long lngManufacturerID)
		{
			string strSQL;
            try
            {
                strSQL = "SELECT * FROM ASSET_MANUF_MODEL WHERE AML_MANUF_ID = " + lngManufacturerID + 
                    " ORDER BY AML_MODEL_NAME";

                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }

        }

        /// <summary>
        /// Get ALL manufacturer models
        /// </summary>
        /// <param name="lngManufacturerID"></param>
        /// <returns></returns>
		public IDataReader GetAllAssetManufacturerModels(long lngManufacturerID)
		{
			string strSQL;
            try
            {
                // This is the same query as GetManufacturerModels, but it returns an IDataReader
                // from the DbClient instead of a filled DataTable.
                strSQL = "SELECT * FROM ASSET_MANUF_MODEL WHERE AML_MANUF_ID = " + 
                    lngManufacturerID + " ORDER BY AML_MODEL_NAME";

                return objDbClient.GetDataReader(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
        }

        /// <summary>
        /// Get a single manufacturer model
        /// </summary>
        /// <param name="lngManufacturerID"></param>
        /// <param name="lngManufactureModelID"></param>
        /// <returns></returns>
		public DataTable GetManufacturerModel(long lngManufacturerID, long lngManufactureModelID)
		{
			string strSQL;
            DataTable dtbResults;
            try
            {
                // The manufacturer and model ID pair selects the model. The query returns a table
                // rather than a single row, so callers must look at its rows.
                strSQL = "SELECT * FROM ASSET_MANUF_MODEL  WHERE AML_MANUF_ID = " + 
                    lngManufacturerID + " AND AML_MODEL_ID = " + 
                    lngManufactureModelID + " ORDER BY AML_MODEL_NAME";

                dtbResults = objDbClient.GetDataTable(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
			return dtbResults;
		}

        /// <summary>
        /// Return active or all manufacturer models
        /// </summary>
        /// <param name="lngManufacturerID"></param>
        /// <param name="blnActiveOnly"></param>
        /// <returns></returns>
		public DataTable GetAllModels(long lngManufacturerID, bool blnActiveOnly)
		{
			string strSQL;
            try
            {
                // Active-only adds AML_INACTIVE = 0. Under SQL comparison rules, rows whose flag
                // is NULL fail that test and are dropped along with rows set to 1.
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM ASSET_MANUF_MODEL WHERE AML_MANUF_ID = " + 
                                        lngManufacturerID + " AND AML_INACTIVE = 0 ORDER BY AML_MODEL_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM ASSET_MANUF_MODEL WHERE AML_MANUF_ID = " + 
                                                lngManufacturerID + " ORDER BY AML_MODEL_NAME";
                }

                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
        }

        /// <summary>
        /// gets number of assets that use this model:
        /// </summary>
        /// <param name="lngModelID"></param>
        /// <param name="lngManufacturerID"></param>
		public long GetModelUseInAssets(long lngModelID, long lngManufacturerID)
		{

            try
            {
                // Assets are counted on AT_MODEL_ID together with AT_MANUF_ID, so an asset with
                // the same model ID under another manufacturer is not counted.
                return HelpDeskCommon.GetEntityUseInAssets("AT_MODEL_ID", lngModelID, " AT_MANUF_ID = " + lngManufacturerID, objDbClient);
            }
            catch (Exception oErr)
            {
                throw (oErr);
            }
		}

        #endregion

    }
}
