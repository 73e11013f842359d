/*
 * Reads and writes rows of the asset vendors table through one shared DbClient, building each SQL
 * statement as text. InsertVendor and UpdateVendor take the first ASSET_VENDORS row of an AssetDS,
 * write only the columns whose values are not null, and return -2 without changing the table when
 * CheckValueExist returns true for the vendor name. DeleteVendor either removes a row or marks it
 * inactive. The read methods filter by ID, by partial matches on search fields, or by the inactive
 * flag. Text values are always spliced into the SQL with their single quotes doubled.
 */
using System;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Tables = Garrario.HelpDesk.BusCommon.TableNames;

namespace Garrario.HelpDeskBus.Assets
{
    public class Vendor
    {
        /// <summary>
        /// Set once in the constructor and used by every method, so all statements from one Vendor
        /// instance go through the same client settings.
        /// </summary>
        private DbClient objDbClient;

        public Vendor()
        {
            try
            {
                objDbClient = new DbClient();
                // The client is passed to SetConnectionDetails and replaced by what it returns, so
                // the field holds whatever that call hands back.
                objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns ExecuteSql's result for the INSERT, not the new vendor ID as
        /// AssetType.InsertAssetType does; it returns -2 when CheckValueExist returns true for the
        /// name.
        /// </summary>
        public long InsertVendor(AssetDS dsAsset)
        {
            try
            {
                string strSQL;
                StringBuilder strFields = new StringBuilder();
                StringBuilder strValues = new StringBuilder();

                // Only the first row of ASSET_VENDORS is read; any further rows are ignored.
                AssetDS.ASSET_VENDORSRow drVendor = (AssetDS.ASSET_VENDORSRow)dsAsset.ASSET_VENDORS.Rows[0];

                // The name is quote-doubled before the check so it matches the form in which it is
                // stored, e.g. Smith's becomes Smith''s.
                if (HelpDeskCommon.CheckValueExist(Tables.ASSET_VENDORS, HelpDeskCommon.AssetVendors.AV_VENDOR_NAME, drVendor.AV_VENDOR_NAME.Replace("'","''"), objDbClient) == false)
                {
                    // The ID column goes first with no leading comma; every later column adds ",
                    // name" to strFields and ",value" to strValues together, which keeps the two
                    // lists in the same order.
                    strFields.Append(HelpDeskCommon.AssetVendors.AV_VENDOR_ID + " ");
                    // The new ID comes from HelpDeskCommon.GetNewID; unlike InsertAssetType, no
                    // floor of 1 is applied when it returns zero or less.
                    strValues.Append(HelpDeskCommon.GetNewID(HelpDeskCommon.AssetVendors.AV_VENDOR_ID, Tables.ASSET_VENDORS, objDbClient));

                    if (drVendor.IsAV_VENDOR_NAMENull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME);
                        strValues.Append(",'" + drVendor.AV_VENDOR_NAME.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_ADDRESS_1Null() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_ADDRESS_1);
                        strValues.Append(",'" + drVendor.AV_ADDRESS_1.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_ADDRESS_2Null() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_ADDRESS_2);
                        strValues.Append(",'" + drVendor.AV_ADDRESS_2.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_CITYNull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_CITY);
                        strValues.Append(",'" + drVendor.AV_CITY.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_STATENull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_STATE);
                        strValues.Append(",'" + drVendor.AV_STATE.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_POSTAL_CODENull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_POSTAL_CODE);
                        strValues.Append(",'" + drVendor.AV_POSTAL_CODE.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_PHONE_NUMBERNull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_PHONE_NUMBER);
                        strValues.Append(",'" + drVendor.AV_PHONE_NUMBER.Replace("'","''") + "'");
                    }
                    
                    if (drVendor.IsAV_FAX_NUMBERNull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_FAX_NUMBER);
                        strValues.Append(",'" + drVendor.AV_FAX_NUMBER.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_WEB_URLNull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_WEB_URL);
                        strValues.Append(",'" + drVendor.AV_WEB_URL.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_MAIN_EMAILNull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_MAIN_EMAIL);
                        strValues.Append(",'" + drVendor.AV_MAIN_EMAIL.Replace("'","''") + "'");
                    }

                    if (drVendor.IsAV_COMMENTSNull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_COMMENTS);
                        strValues.Append(",'" + drVendor.AV_COMMENTS.Replace("'","''") + "'");
                    }

                    // AV_INACTIVE is written as 1 only when it equals 1; any other value, such as
                    // 2, is stored as 0.
                    if (drVendor.IsAV_INACTIVENull() == false)
                    {
                        strFields.Append(", " + HelpDeskCommon.AssetVendors.AV_INACTIVE);
                        if (drVendor.AV_INACTIVE == 1)
                        {
                            strValues.Append(",1");
                        }
                        else
                        {
                            strValues.Append(",0");
                        }
                    }

                    strSQL = "INSERT INTO " + Tables.ASSET_VENDORS + " (" + strFields + ") VALUES (" + strValues + ")";
                    return objDbClient.ExecuteSql(strSQL);
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates the vendor named by AV_VENDOR_ID in the first row and returns ExecuteSql's
        /// result, or -2 when the name check finds a match.
        /// </summary>
        public long UpdateVendor(AssetDS dsAsset)
        {
            try
            {
                string strSQL;
                StringBuilder strSet = new StringBuilder();
                AssetDS.ASSET_VENDORSRow drVendor = (AssetDS.ASSET_VENDORSRow)dsAsset.ASSET_VENDORS.Rows[0];

                // The extra condition AV_VENDOR_ID <> current ID excludes this vendor's own row,
                // so saving a vendor under its unchanged name does not count as a match.
                if (HelpDeskCommon.CheckValueExist(Tables.ASSET_VENDORS, HelpDeskCommon.AssetVendors.AV_VENDOR_NAME,drVendor.AV_VENDOR_NAME.Replace("'","''"), " " + HelpDeskCommon.AssetVendors.AV_VENDOR_ID + " <> " + drVendor.AV_VENDOR_ID, objDbClient) == false)
                {
                    // Each non-null column adds a fragment ending in "," or ", "; columns left
                    // null are not touched by the UPDATE.
                    if (drVendor.IsAV_VENDOR_NAMENull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME + " = '" + drVendor.AV_VENDOR_NAME.Replace("'","''") + "',");
                    }

                    if (drVendor.IsAV_ADDRESS_1Null() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_ADDRESS_1 + " = '" + drVendor.AV_ADDRESS_1.Replace("'","''") + "',");
                    }
                    
                    if (drVendor.IsAV_ADDRESS_2Null() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_ADDRESS_2 + " = '" + drVendor.AV_ADDRESS_2.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_CITYNull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_CITY + " = '" + drVendor.AV_CITY.Replace("'","''") + "', ");						
                    }

                    if (drVendor.IsAV_STATENull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_STATE + " = '" + drVendor.AV_STATE.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_POSTAL_CODENull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_POSTAL_CODE + " = '" + drVendor.AV_POSTAL_CODE.Replace("'","''") + "', ");
                    }
                    
                    if (drVendor.IsAV_PHONE_NUMBERNull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_PHONE_NUMBER + " = '" + drVendor.AV_PHONE_NUMBER.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_FAX_NUMBERNull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_FAX_NUMBER + " ='" + drVendor.AV_FAX_NUMBER.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_WEB_URLNull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_WEB_URL + " = '" + drVendor.AV_WEB_URL.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_MAIN_EMAILNull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_MAIN_EMAIL + " = '" + drVendor.AV_MAIN_EMAIL.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_COMMENTSNull() == false)
                    {
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_COMMENTS + " = '" + drVendor.AV_COMMENTS.Replace("'","''") + "', ");
                    }

                    if (drVendor.IsAV_INACTIVENull() == false)
                    {
                        // AV_INACTIVE is the last fragment and has no trailing comma; its value is
                        // written as it stands, without the 1-or-0 mapping InsertVendor uses.
                        strSet.Append(" " + HelpDeskCommon.AssetVendors.AV_INACTIVE + " = " + drVendor.AV_INACTIVE);
                    }

                    // TrimEnd drops the separator left by the last fragment when AV_INACTIVE is
                    // null, e.g. " AV_CITY = 'Leeds', " becomes " AV_CITY = 'Leeds'".
                    strSQL = "UPDATE " + Tables.ASSET_VENDORS + " SET " + strSet.ToString().TrimEnd(' ', ',') + " WHERE AV_VENDOR_ID = " + drVendor.AV_VENDOR_ID;
                    return objDbClient.ExecuteSql(strSQL);
                }
                else
                {
                    return -2;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// With blnDelete true the row is removed; with false it stays and AV_INACTIVE is set to 1,
        /// which hides it from GetAllVendors and GetAllAssetVendors when they are called with
        /// blnActiveOnly true.
        /// </summary>
        public long DeleteVendor(long lngVendorID, bool blnDelete)
        {
            try
            {
                string strSQL;

                if (blnDelete)
                {
                    strSQL = "DELETE FROM " + Tables.ASSET_VENDORS + " WHERE " + HelpDeskCommon.AssetVendors.AV_VENDOR_ID + " = " + lngVendorID;
                }
                else
                {
                    strSQL = "UPDATE " + Tables.ASSET_VENDORS + " SET " + HelpDeskCommon.AssetVendors.AV_INACTIVE + " = 1 WHERE " + HelpDeskCommon.AssetVendors.AV_VENDOR_ID + " = " + lngVendorID;
                }
                return objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }		
		
		/// <summary>
		/// Returns a DataTable of the rows with this vendor ID; the table is empty when no row has
		/// that ID.
		/// </summary>
		public DataTable GetVendor(long lngVendorID)
        {
            try
            {
                string strSQL;
                strSQL = "SELECT * FROM " + Tables.ASSET_VENDORS + " WHERE " + HelpDeskCommon.AssetVendors.AV_VENDOR_ID + " = " + lngVendorID + " ORDER BY " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME;
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
		/// Treats the first ASSET_VENDORS row as a search form: name, email, phone, city, state and
		/// postal code each narrow the result when not blank.
		/// </summary>
		public DataTable GetVendors(AssetDS dsAsset)
        {
            try
            {
                string strSQL;
                StringBuilder strWhere = new StringBuilder();
                AssetDS.ASSET_VENDORSRow drVendor = (AssetDS.ASSET_VENDORSRow)dsAsset.ASSET_VENDORS.Rows[0];

                // Blankness is tested on the trimmed value, but the untrimmed value goes into the
                // pattern, so surrounding spaces in the input stay part of the match.
                if (drVendor.AV_VENDOR_NAME.Trim() != "")
                {
                    // Each search value is wrapped as LIKE '%value%', so it matches anywhere in
                    // the column, e.g. "ac" matches any name containing "ac".
                    strWhere.Append(" " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME + " LIKE '%" + drVendor.AV_VENDOR_NAME.Replace("'","''") + "%'");
                }

                if (drVendor.AV_MAIN_EMAIL.Trim() != "")
                {
                    // AND is added only after a condition already exists, so the first condition
                    // has no leading AND; e.g. name "ac" and city "york" give AV_VENDOR_NAME LIKE
                    // '%ac%' AND AV_CITY LIKE '%york%'.
                    if (strWhere.Length != 0)
                    {
                        strWhere.Append(" AND ");
                    }
                    strWhere.Append(" " + HelpDeskCommon.AssetVendors.AV_MAIN_EMAIL + " LIKE '%" + drVendor.AV_MAIN_EMAIL.Replace("'","''") + "%'");
                }

                if (drVendor.AV_PHONE_NUMBER.Trim() != "")
                {
                    if (strWhere.Length != 0)
                    {
                        strWhere.Append(" AND ");
                    }
                    strWhere.Append(" " + HelpDeskCommon.AssetVendors.AV_PHONE_NUMBER + " LIKE '%" + drVendor.AV_PHONE_NUMBER.Replace("'","''") + "%'");
                }

                if (drVendor.AV_CITY.Trim() != "")
                {
                    if (strWhere.Length != 0)
                    {
                        strWhere.Append(" AND ");
                    }
                    strWhere.Append(" " + HelpDeskCommon.AssetVendors.AV_CITY + " LIKE '%" + drVendor.AV_CITY.Replace("'","''") + "%'");
                }

                if (drVendor.AV_STATE.Trim() != "")
                {
                    if (strWhere.Length != 0)
                    {
                        strWhere.Append(" AND ");
                    }
                    strWhere.Append(" " + HelpDeskCommon.AssetVendors.AV_STATE + " LIKE '%" + drVendor.AV_STATE.Replace("'","''") + "%'");
                }

                if (drVendor.AV_POSTAL_CODE.Trim() != "")
                {
                    if (strWhere.Length != 0)
                    {
                        strWhere.Append(" AND ");
                    }
                    strWhere.Append(" " + HelpDeskCommon.AssetVendors.AV_POSTAL_CODE + " LIKE '%" + drVendor.AV_POSTAL_CODE.Replace("'","''") + "%'");
                }


                // WHERE is prefixed only once at least one condition exists; with every field
                // blank the query returns all vendors, inactive ones included.
                if (strWhere.Length != 0)
                {
                    strWhere.Insert(0, " WHERE ");
                }

                strSQL = "SELECT * FROM " + Tables.ASSET_VENDORS + " " + strWhere + " ORDER BY " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME;
                return objDbClient.GetDataTable(strSQL);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// With blnActiveOnly true only rows with AV_INACTIVE = 0 are returned; both forms are
        /// sorted by vendor name.
        /// </summary>
        public DataTable GetAllVendors(bool blnActiveOnly)
        {
            try
            {
                string strSQL;
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM " + Tables.ASSET_VENDORS + " WHERE " + HelpDeskCommon.AssetVendors.AV_INACTIVE + " = 0 ORDER BY " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME;
                }
                else
                {
                    strSQL = "SELECT * FROM " + Tables.ASSET_VENDORS + " ORDER BY " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME;
                }

                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same query as GetAllVendors but returns an IDataReader instead of a filled
        /// DataTable, so rows are read forward one at a time and the caller disposes the reader
        /// when done.
        /// </summary>
        public IDataReader GetAllAssetVendors(bool blnActiveOnly)
        {
            try
            {
                string strSQL;
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM " + Tables.ASSET_VENDORS + " WHERE " + HelpDeskCommon.AssetVendors.AV_INACTIVE + " = 0 ORDER BY " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME;
                }
                else
                {
                    strSQL = "SELECT * FROM " + Tables.ASSET_VENDORS + " ORDER BY " + HelpDeskCommon.AssetVendors.AV_VENDOR_NAME;
                }

                return objDbClient.GetDataReader(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the AT_VENDOR_ID column to GetEntityUseInAssets, the same helper AssetType uses
        /// with AT_ASSET_TYPE_ID, to count the assets that reference this vendor.
        /// </summary>
        public long GetVendorUseInAssets(long lngVendorID)
        {
            try
            {
                return HelpDeskCommon.GetEntityUseInAssets("AT_VENDOR_ID", lngVendorID, objDbClient);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
