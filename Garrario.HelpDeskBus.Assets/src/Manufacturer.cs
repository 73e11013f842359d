/*
 * Manages manufacturer rows for assets: each instance holds one DbClient set up in the
 * constructor, and every method concatenates a SQL string from TableNames and the column constants
 * and runs it on that client. Inserts and updates read the first ASSET_MANUF row of an AssetDS,
 * return -2 when CheckValueExist reports the name, and write only columns that are not null in
 * that row. Deletion either removes the manufacturer together with its models or flags both
 * inactive, and the readers return name-ordered tables or a data reader.
 */
using System;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Tables = Garrario.HelpDesk.BusCommon.TableNames;


namespace Garrario.HelpDeskBus.Assets
{
	public class Manufacturer
	{
		/// <summary>
		/// Assigned once in the constructor; the field keeps whatever SetConnectionDetails returns
		/// for the new client, and every query below runs through it.
		/// </summary>
		private DbClient objDbClient;
		
		public Manufacturer()
		{
			try
			{
				objDbClient = new DbClient();
				objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Insert a new Manufacturer into the database
		/// </summary>
		/// <returns>-2 if there is a duplication.</returns>
		public long InsertManufacturer(AssetDS dsAsset)
		{
			try
			{
				String strSQL;
				StringBuilder strFields = new StringBuilder();
				StringBuilder strValues = new StringBuilder();

				long lngManufacturerID = 0;
				// Only the first row of ASSET_MANUF is used; an empty table makes Rows[0] throw,
				// and the exception is rethrown to the caller.
				AssetDS.ASSET_MANUFRow drManufacturer = (AssetDS.ASSET_MANUFRow)dsAsset.ASSET_MANUF.Rows[0];

				// Apostrophes are doubled before the check, e.g. O'Neil becomes O''Neil, so the
				// check is given the same escaped text the INSERT later writes.
				if (HelpDeskCommon.CheckValueExist(Tables.ASSET_MANUF, Asset_Manufacturer.AMF_MANUF_NAME, drManufacturer.AMF_MANUF_NAME.Replace("'","''"), objDbClient) == false)
				{
					// The key from GetNewID is both written as the first value and returned after
					// the INSERT, so the caller receives the new ID rather than an execution
					// result.
					lngManufacturerID = HelpDeskCommon.GetNewID(Asset_Manufacturer.AMF_MANUF_ID, Tables.ASSET_MANUF, objDbClient);

					strFields.Append(" " + Asset_Manufacturer.AMF_MANUF_ID);
					strValues.Append(lngManufacturerID);

				// A null name is left out of both lists, so the ID stays the only field that
				// starts without a comma.
				if (drManufacturer.IsAMF_MANUF_NAMENull() == false)
				{
					strFields.Append(", " + Asset_Manufacturer.AMF_MANUF_NAME);
					strValues.Append(",'" + drManufacturer.AMF_MANUF_NAME.Replace("'","''") + "'");
				}


					// Any non-null inactive value other than 1 is stored as 0, so this method only
					// ever writes 0 or 1 to that column.
					if (drManufacturer.IsAMF_INACTIVENull() == false)
					{
						strFields.Append(", " + Asset_Manufacturer.AMF_INACTIVE);
						if (drManufacturer.AMF_INACTIVE == 1)
						{
							strValues.Append(",1");
						}
						else
						{
							strValues.Append(",0");
						}
					}

					// For a new ID of 7, name Acme and inactive 0, the field list holds the ID,
					// name and inactive columns and the values read 7,'Acme',0.
					strSQL = "INSERT INTO " + Tables.ASSET_MANUF + " (" + strFields + ") VALUES (" + strValues + ")";
					objDbClient.ExecuteSql(strSQL);

					return lngManufacturerID;
				}
				else
				{
					// Nothing is written on this path; callers tell it apart from a real ID by the
					// -2.
					return -2;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Update a Manufacturer based on the variable passed in
		/// </summary>
		public long UpdateManufacturer(AssetDS dsAsset)
		{
			try
			{
				string strSQL;
				StringBuilder strSet = new StringBuilder();
				AssetDS.ASSET_MANUFRow drManufacturer = (AssetDS.ASSET_MANUFRow)dsAsset.ASSET_MANUF.Rows[0];

				// The extra condition excludes the row's own ID, so keeping a manufacturer's
				// current name is not seen as a clash; for ID 5 it reads " <id column> <> 5".
				if (HelpDeskCommon.CheckValueExist(Tables.ASSET_MANUF, Asset_Manufacturer.AMF_MANUF_NAME, drManufacturer.AMF_MANUF_NAME.Replace("'","''"), " " + Asset_Manufacturer.AMF_MANUF_ID + " <> " + drManufacturer.AMF_MANUF_ID, objDbClient) == false)
				{

				if (drManufacturer.IsAMF_MANUF_NAMENull() == false)
				{
					strSet.Append(" " + Asset_Manufacturer.AMF_MANUF_NAME + " = '" + drManufacturer.AMF_MANUF_NAME.Replace("'","''") + "'");
				}



					if (drManufacturer.IsAMF_INACTIVENull() == false)
					{
						// The inactive value is written as stored in the row, without the 0 or 1
						// normalization that InsertManufacturer applies.
						strSet.Append(", " + Asset_Manufacturer.AMF_INACTIVE + " = " + drManufacturer.AMF_INACTIVE);
					}

					// The WHERE clause names the AMF_MANUF_ID column literally, and the ExecuteSql
					// result is returned as is, unlike the insert path, which returns the ID.
					strSQL = "UPDATE " + Tables.ASSET_MANUF + " SET " + strSet + " WHERE AMF_MANUF_ID = " + drManufacturer.AMF_MANUF_ID;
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
		/// Delete a Manufacturer based on the boolean variable set
		/// </summary>
		/// <param name="lngManufacturerID"></param>
		/// <param name="blnDelete"></param>
		public long DeleteManufacturer(long lngManufacturerID, Boolean blnDelete)
		{
			try
			{
				string strSQL;

				// True deletes the manufacturer row and then its model rows; false sets the
				// inactive flag to 1 on both and keeps the data.
				if (blnDelete == true)
				{
					strSQL = "DELETE FROM " + Tables.ASSET_MANUF + " WHERE " + Asset_Manufacturer.AMF_MANUF_ID + " = " + lngManufacturerID;
					objDbClient.ExecuteSql(strSQL);
					strSQL = "DELETE FROM " + Tables.ASSET_MANUF_MODEL + " WHERE " + Asset_Manufacturer_Model.AML_MANUF_ID + " = " + lngManufacturerID;
					// Only the second statement's result is returned, so the value reflects the
					// model table, not the manufacturer table.
					return objDbClient.ExecuteSql(strSQL);
				}
				else
				{
					strSQL = "UPDATE " + Tables.ASSET_MANUF + " SET  " + Asset_Manufacturer.AMF_INACTIVE + " = 1 WHERE " + Asset_Manufacturer.AMF_MANUF_ID + " = " + lngManufacturerID;
					objDbClient.ExecuteSql(strSQL);
					strSQL = "UPDATE " + Tables.ASSET_MANUF_MODEL + " SET  " + Asset_Manufacturer_Model.AML_INACTIVE + " = 1 WHERE " + Asset_Manufacturer_Model.AML_MANUF_ID + " = " + lngManufacturerID;
					return objDbClient.ExecuteSql(strSQL);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Get a Manufacturer based on the ID
		/// </summary>
		/// <param name="lngManufacturerID"></param>
		public DataTable GetManufacturer(long lngManufacturerID)
		{
			try
			{
				string strSQL;
				strSQL = "SELECT * FROM " + Tables.ASSET_MANUF + " WHERE " + Asset_Manufacturer.AMF_MANUF_ID + " = " + lngManufacturerID + " ORDER BY " + Asset_Manufacturer.AMF_MANUF_NAME;
				return objDbClient.GetDataTable(strSQL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetAllManufacturers(Boolean blnActiveOnly)
		{
			try
			{
				string strSQL;
				if (blnActiveOnly == true)
				{
					// Same query as GetAllAssetManufacturers; this one returns a filled DataTable,
					// while that one returns the IDataReader from GetDataReader.
					strSQL = "SELECT * FROM " + Tables.ASSET_MANUF + " WHERE " + Asset_Manufacturer.AMF_INACTIVE + "= 0 ORDER BY " + Asset_Manufacturer.AMF_MANUF_NAME;
				}
				else
				{
					strSQL = "SELECT * FROM " + Tables.ASSET_MANUF + " ORDER BY " + Asset_Manufacturer.AMF_MANUF_NAME;
				}
				return objDbClient.GetDataTable(strSQL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public IDataReader GetAllAssetManufacturers(Boolean blnActiveOnly)
		{
			try
			{
				string strSQL;
				if (blnActiveOnly == true)
				{
					strSQL = "SELECT * FROM " + Tables.ASSET_MANUF + " WHERE " + Asset_Manufacturer.AMF_INACTIVE + "= 0 ORDER BY " + Asset_Manufacturer.AMF_MANUF_NAME;
				}
				else
				{
					strSQL = "SELECT * FROM " + Tables.ASSET_MANUF + " ORDER BY " + Asset_Manufacturer.AMF_MANUF_NAME;
				}
				// The caller receives the reader and must read and dispose of it; errors raised
				// while reading surface outside this try block.
				return objDbClient.GetDataReader(strSQL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public long GetManufacturerUseInAssets(long lngManufacturerID)
		{
			try
			{
				// The asset column name AT_MANUF_ID is passed as a literal, and the long result
				// comes back from GetEntityUseInAssets unchanged.
				return HelpDeskCommon.GetEntityUseInAssets("AT_MANUF_ID", lngManufacturerID, objDbClient);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetManufacturers(AssetDS dsAsset)
		{
			try
			{
				string strSQL;
				StringBuilder strWhere = new StringBuilder();
				AssetDS.ASSET_MANUFRow drManufacturer = (AssetDS.ASSET_MANUFRow)dsAsset.ASSET_MANUF.Rows[0];

				// The name search is a LIKE with wildcards on both sides, e.g. cme matches Acme; a
				// blank or whitespace name adds no condition.
				if (drManufacturer.AMF_MANUF_NAME.Trim() != "")
				{
					strWhere.Append(" " + Asset_Manufacturer.AMF_MANUF_NAME + " LIKE '%" + drManufacturer.AMF_MANUF_NAME.Replace("'","''") + "%'");
				}

				if (strWhere.Length != 0)
				{
					// WHERE is inserted only when a condition exists, so an empty search becomes a
					// plain SELECT with ORDER BY that returns every manufacturer.
					strWhere.Insert(0, " WHERE ");
				}

				strSQL = "SELECT * FROM " + Tables.ASSET_MANUF + " " + strWhere + " ORDER BY " + Asset_Manufacturer.AMF_MANUF_NAME;
				return objDbClient.GetDataTable(strSQL);

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
