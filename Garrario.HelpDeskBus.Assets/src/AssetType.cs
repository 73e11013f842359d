using System;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Tables = Garrario.HelpDesk.BusCommon.TableNames;
using Garrario.HelpDeskBus.CustomFields;

namespace Garrario.HelpDeskBus.Assets
{
    public class AssetType
    {
        private DbClient objDbClient;

        public AssetType()
        {
            objDbClient = new DbClient();
            objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
        }

        /// <summary>
        /// Delete an assset type.
        /// </summary>
        /// <param name="lngAssetTypeID">The ID of the asset type to delete.</param>
        /// <param name="blnDelete">Specifies whether to delete the asset type or just make it 'inactive'.</param>
        /// <returns>Long: The number of records affected.</returns>
        public long DeleteAssetType(long lngAssetTypeID, bool blnDelete)
        {
            string strSQL;

            if (blnDelete == true)
            {
                strSQL = "\r\nDELETE FROM " +
                    "\r\n\t" + Tables.ASSET_TYPE + " " +
                    "\r\nWHERE " +
                    "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_ID + " = " + lngAssetTypeID + "";

                //custom fields - delete any custom fields just for this asset type
                DeleteAssetTypeCustomFields(lngAssetTypeID);
            }
            else
            {
                strSQL = "\r\nUPDATE " +
                    "\r\n\t" + Tables.ASSET_TYPE + " " +
                    "\r\nSET " +
                    "\r\n\t" + AssetTypes.ATTY_INACTIVE + " = 1 " +
                    "\r\nWHERE " +
                    "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_ID + " = " + lngAssetTypeID + "";
            }

            return objDbClient.ExecuteSql(strSQL);
        }

        /// <summary>
        /// Delete an assset type's custom fields.
        /// </summary>
        /// <param name="lngAssetTypeID">The ID of the asset type whose custom fields to delete.</param>
        public void DeleteAssetTypeCustomFields(long lngAssetTypeID)
        {
            CustomField objCustomField = new CustomField();
            objCustomField.DeleteAssetTypeCustomFields(lngAssetTypeID);
        }

        /// <summary>
        /// Gets a list of asset types.
        /// </summary>
        /// <param name="blnActiveOnly">Specify whether to return all asset types or just the active ones.</param>
        /// <returns>A DataTable with all the information about the asset types matching the parameter.</returns>
        public DataTable GetAllAssetTypes(bool blnActiveOnly)
        {
            const string COMMA = ",";

            #region SQL code
            string strSQL = "" +
                "\r\nSELECT";
            // use IIF for MS Access queries
            if ("microsoft access" == objDbClient.Dbtype.ToLower().Trim())
            {
                strSQL += "" +
                    "\r\n\tIIF([" + AssetTypes.ATTY_ASSET_TYPE_ID + "] = -1, 0, (IIF([" + AssetTypes.ATTY_ASSET_TYPE_ID + "] = -2, 1, 2))) as [SortOrder]";
            }
            // use CASE for MS Sql queries
            else
            {
                strSQL += "" +
                    "\r\n\tCASE" +
                    "\r\n\t\tWHEN [" + AssetTypes.ATTY_ASSET_TYPE_ID + "] = -1 THEN 0" +
                    "\r\n\t\tWHEN [" + AssetTypes.ATTY_ASSET_TYPE_ID + "] = -2 THEN 1" +
                    "\r\n\t\tELSE 2" +
                    "\r\n\tEND AS [SortOrder]";
            }
            strSQL += "" +
                "\r\n\t,*" +
                "\r\nFROM" +
                "\r\n\t[" + Tables.ASSET_TYPE + "]";
            if (blnActiveOnly == true)
            {
                strSQL += "" +
                    "\r\nWHERE " +
                    "\r\n\t[" + AssetTypes.ATTY_INACTIVE + "] = 0";
            }
            strSQL += "" +
                "\r\nORDER BY" +
                "\r\n\t1" +
                "\r\n\t" + COMMA + "[" + AssetTypes.ATTY_ASSET_TYPE_NAME + "]";
            #endregion

            return objDbClient.GetDataTable(strSQL);
        }

        /// <summary>
        /// Gets the information about the asset type associated with the asset type ID.
        /// </summary>
        /// <param name="lngAssetTypeID">The asset type ID of the asset.</param>
        /// <returns>A DataTable of an asset type detail matching assetTypeID</returns>
        public DataTable GetAssetType(long lngAssetTypeID)
        {
            string strSQL = "" +
                "\r\nSELECT " +
                "\r\n\t* " +
                "\r\nFROM " +
                "\r\n\t" + Tables.ASSET_TYPE + " " +
                "\r\nWHERE " +
                "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_ID + " = " + lngAssetTypeID + "" +
                "\r\nORDER BY " +
                "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_NAME + "";
            return objDbClient.GetDataTable(strSQL);
        }

        /// <summary>
        /// Gets a list of asset types.
        /// </summary>
        /// <param name="blnActiveOnly">Specify whether to return all asset types or just the active ones.</param>
        /// <returns>A Data reader with all the information about the asset types matching the parameter.</returns>
        public IDataReader GetAssetTypes(bool blnActiveOnly)
        {
            string strSQL = "" +
                "\r\nSELECT" +
                "\r\n\t*" +
                "\r\nFROM" +
                "\r\n\t" + Tables.ASSET_TYPE + "";
            if (blnActiveOnly == true)
            {
                strSQL += "" +
                    "\r\nWHERE " +
                    "\r\n\t" + AssetTypes.ATTY_INACTIVE + " = 0";
            }
            strSQL += "" +
                "\r\nORDER BY" +
                "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_NAME + "";

            return objDbClient.GetDataReader(strSQL);
        }

        /// <summary>
        /// Gets the number of assets that use this asset type.
        /// </summary>
        /// <param name="lngAssetTypeID">The Asset Type ID.</param>
        /// <returns>Long: The number of assets using this asset type.</returns>
        public long GetAssetTypeUseInAssets(long lngAssetTypeID)
        {
            return HelpDeskCommon.GetEntityUseInAssets("AT_ASSET_TYPE_ID", lngAssetTypeID, objDbClient);
        }

        /// <summary>
        /// Inserts an asset type
        /// </summary>
        /// <param name="dsAsset">AssetDS DataSet object containing the asset type information.</param>
        /// <returns>The primary key of the inserted record. -2 if there is a duplication.</returns>
        public long InsertAssetType(AssetDS dsAsset)
        {
            long lngReturnValue = -2;
            int intRemoteCapable = 0;

            AssetDS.ASSET_TYPERow drAssetType = (AssetDS.ASSET_TYPERow)dsAsset.ASSET_TYPE.Rows[0];

            if (HelpDeskCommon.CheckValueExist(Tables.ASSET_TYPE, AssetTypes.ATTY_ASSET_TYPE_NAME, drAssetType.ATTY_ASSET_TYPE_NAME.Replace("'", "''"), objDbClient) == false)
            {
                long lngAssetTypeID = HelpDeskCommon.GetNewID(AssetTypes.ATTY_ASSET_TYPE_ID, Tables.ASSET_TYPE, objDbClient);

                if (lngAssetTypeID <= 0)
                {
                    lngAssetTypeID = 1;
                }

                StringBuilder strFields = new StringBuilder(" " + AssetTypes.ATTY_ASSET_TYPE_ID);
                StringBuilder strValues = new StringBuilder(lngAssetTypeID.ToString());

                if (drAssetType.IsATTY_ASSET_TYPE_NAMENull() == false)
                {
                    strFields.Append(", " + AssetTypes.ATTY_ASSET_TYPE_NAME);
                    strValues.Append(", '").Append(drAssetType.ATTY_ASSET_TYPE_NAME.Replace("'", "''")).Append("'");
                }

                if (drAssetType.IsATTY_INACTIVENull() == false)
                {
                    strFields.Append(", " + AssetTypes.ATTY_INACTIVE);
                    if (1 == drAssetType.ATTY_INACTIVE)
                    {
                        strValues.Append(",1");
                    }
                    else
                    {
                        strValues.Append(",0");
                    }
                }

                if (drAssetType.IsATTY_REMOTE_CONTROL_CAPABLENull() == false)
                {
                    if (drAssetType.ATTY_REMOTE_CONTROL_CAPABLE == true)
                    {
                        intRemoteCapable = 1;
                    }

                    strFields.Append(", " + AssetTypes.ATTY_REMOTE_CONTROL_CAPABLE);
                    strValues.Append(", " + intRemoteCapable + "");
                }

                string strSql = "INSERT INTO " + Tables.ASSET_TYPE + " (" + strFields.ToString() + ") VALUES (" + strValues.ToString() + ")";
                objDbClient.ExecuteSql(strSql);

                lngReturnValue = lngAssetTypeID;
            }

            return lngReturnValue;
        }

        /// <summary>
        /// Checks if the at is remote control capable.
        /// </summary>
        /// <param name="AssetTypeID">The at id.</param>
        public bool IsRemoteControlCapable(long AssetTypeID)
        {
            bool rtnCapable = false;
            DataTable dt = objDbClient.GetDataTable(
                "\r\nSELECT" +
                "\r\n\t" + AssetTypes.ATTY_REMOTE_CONTROL_CAPABLE + "" +
                "\r\nFROM" +
                "\r\n\t" + Tables.ASSET_TYPE + "" +
                "\r\nWHERE" +
                "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_ID + " = " + AssetTypeID.ToString());

            if (0 < dt.Rows.Count)
            {
                rtnCapable = Convert.ToBoolean(dt.Rows[0][AssetTypes.ATTY_REMOTE_CONTROL_CAPABLE]);
            }

            return rtnCapable;
        }

        /// <summary>
        /// Sets the remote control capable field on an asset type, including cascade to assets
        /// </summary>
        /// <param name="AssetTypeID">The at id.</param>
        /// <param name="Capable">if set to <c>true</c> [capable].</param>
        /// <param name="CascadeToAssets">if set to <c>true</c> to cascabe capable setting to all assets.</param>
        public void SetRemoteControlCapable(long AssetTypeID, bool Capable, bool CascadeToAssets)
        {
            int intCapable = 0;
            if (Capable == true)
            {
                intCapable = 1;
            }

            objDbClient.ExecuteSql(
                "\r\nUPDATE" +
                "\r\n\t" + Tables.ASSET_TYPE + "" +
                "\r\nSET" +
                "\r\n\t" + AssetTypes.ATTY_REMOTE_CONTROL_CAPABLE + " = " + intCapable.ToString() + "" +
                "\r\nWHERE" +
                "\r\n\t" + AssetTypes.ATTY_ASSET_TYPE_ID + " = " + AssetTypeID.ToString());

            if (CascadeToAssets == true)
            {
                objDbClient.ExecuteSql(
                    "\r\nUPDATE" +
                    "\r\n\t" + Tables.ASSETS + "" +
                    "\r\nSET" +
                    "\r\n\tAT_REMOTE_CONTROL_ENABLED = " + intCapable.ToString() + "" +
                    "\r\nWHERE" +
                    "\r\n\tAT_ASSET_TYPE_ID = " + AssetTypeID.ToString());
            }
        }

        /// <summary>
        /// Update an asset type.
        /// </summary>
        /// <param name="dsAsset">AssetDS DataSet object containing the asset type information.</param>
        /// <returns>The number of rows affected.</returns>
        public long UpdateAssetType(AssetDS dsAsset)
        {
            long lngReturnValue = -2; //long of -2 means duplicate
            StringBuilder strSet;
            AssetDS.ASSET_TYPERow drAssetType = (AssetDS.ASSET_TYPERow)dsAsset.ASSET_TYPE.Rows[0];

            if (HelpDeskCommon.CheckValueExist(Tables.ASSET_TYPE, AssetTypes.ATTY_ASSET_TYPE_NAME, drAssetType.ATTY_ASSET_TYPE_NAME.Replace("'", "''"), " " + AssetTypes.ATTY_ASSET_TYPE_ID + " <> " + drAssetType.ATTY_ASSET_TYPE_ID, objDbClient) == false)
            {
                strSet = new StringBuilder("UPDATE " + Tables.ASSET_TYPE + " SET ");

                if (drAssetType.IsATTY_ASSET_TYPE_NAMENull() == false)
                {
                    strSet.Append(" " + AssetTypes.ATTY_ASSET_TYPE_NAME + " = '").Append(drAssetType.ATTY_ASSET_TYPE_NAME.Replace("'", "''")).Append("',");
                }

                if (drAssetType.IsATTY_INACTIVENull() == false)
                {
                    strSet.Append(" " + AssetTypes.ATTY_INACTIVE + " = ").Append(drAssetType.ATTY_INACTIVE + ",");
                }

                if (drAssetType.IsATTY_REMOTE_CONTROL_CAPABLENull() == false && drAssetType.ATTY_REMOTE_CONTROL_CAPABLE)
                {
                    strSet.Append(" " + AssetTypes.ATTY_REMOTE_CONTROL_CAPABLE + " = 1");
                }
                else
                {
                    strSet.Append(" " + AssetTypes.ATTY_REMOTE_CONTROL_CAPABLE + " = 0");
                }

                strSet.Append(" WHERE " + AssetTypes.ATTY_ASSET_TYPE_ID + " = ").Append(drAssetType.ATTY_ASSET_TYPE_ID);
                lngReturnValue = objDbClient.ExecuteSql(strSet.ToString());
            }
            return lngReturnValue;
        }
    }
}
