using System;
using System.Collections;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Assets
{
	/// <summary>
	/// Business class for the ASSETS rows (asset templates are ASSETS rows with AT_TEMPLATE = 1):
	/// saving an asset, reading it, linking it to a company or a customer, and its remote control
	/// settings. Values reach the SQL as parameters.
	/// </summary>
	public class Asset
	{
		private DbClient objDbClient;

		public Asset()
		{
			objDbClient = new DbClient();
			objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
		}

		#region Public Methods

		/// <summary>
		/// Links an asset to a company ("Company") or a customer ("Customer"). An object id of 0
		/// unlinks it; the asset itself stays.
		/// </summary>
		public long AssignAssetToObject(long lngAssetID, long lngObjectID, string strObjectType)
		{
			string strColumn = "AT_CUSTOMER_ID";
			if ("Company" == strObjectType)
			{
				strColumn = "AT_COMPANY_ID";
			}

			return objDbClient.ExecuteSql("UPDATE ASSETS SET " + strColumn + " = @p0 WHERE AT_ASSET_ID = @p1", lngObjectID, lngAssetID);
		}

		/// <summary>
		/// Deletes an asset template; an ordinary asset with that id is left alone.
		/// </summary>
		public long DeleteAssetTemplate(long lngAssetTemplateID)
		{
			return objDbClient.ExecuteSql("DELETE FROM ASSETS WHERE AT_ASSET_ID = @p0 AND AT_TEMPLATE = 1", lngAssetTemplateID);
		}

		/// <summary>
		/// Removes an asset no issue names; an asset an issue names is made inactive instead.
		/// </summary>
		public long DeleteAsset(long lngAssetID)
		{
			if (Convert.ToInt64(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM ISSUES WHERE IS_ASSET_ID = @p0", lngAssetID)) > 0)
			{
				return objDbClient.ExecuteSql("UPDATE ASSETS SET AT_INACTIVE = 1 WHERE AT_ASSET_ID = @p0", lngAssetID);
			}
			return objDbClient.ExecuteSql("DELETE FROM ASSETS WHERE AT_ASSET_ID = @p0 AND (AT_TEMPLATE = 0 OR AT_TEMPLATE IS NULL)", lngAssetID);
		}

		/// <summary>
		/// The assets (not templates) with their type, customer and company names.
		/// </summary>
		public DataTable GetAllAssets()
		{
			return objDbClient.GetDataTable(
				"SELECT ASSETS.AT_ASSET_ID, ASSETS.AT_ASSET_DESC, ASSET_TYPE.ATTY_ASSET_TYPE_NAME, ASSETS.AT_ASSET_TAG, ASSETS.AT_SERIAL_NUMBER, " +
				"CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, ASSETS.AT_INACTIVE FROM ASSETS " +
				"LEFT JOIN ASSET_TYPE ON ASSETS.AT_ASSET_TYPE_ID = ASSET_TYPE.ATTY_ASSET_TYPE_ID " +
				"LEFT JOIN CUSTOMERS ON ASSETS.AT_CUSTOMER_ID = CUSTOMERS.CM_CUSTOMER_ID " +
				"LEFT JOIN COMPANIES ON ASSETS.AT_COMPANY_ID = COMPANIES.CO_COMPANY_ID " +
				"WHERE (ASSETS.AT_TEMPLATE = 0 OR ASSETS.AT_TEMPLATE IS NULL) ORDER BY ASSETS.AT_ASSET_DESC");
		}

		public IDataReader GetAllCompanyAssets(long lngCompanyID)
		{
			return objDbClient.GetDataReader(
				"SELECT ASSETS.*, ASSET_TYPE.ATTY_ASSET_TYPE_NAME FROM ASSETS " +
				"LEFT JOIN ASSET_TYPE ON ASSETS.AT_ASSET_TYPE_ID = ASSET_TYPE.ATTY_ASSET_TYPE_ID " +
				"WHERE ASSETS.AT_COMPANY_ID = @p0 ORDER BY ASSETS.AT_ASSET_DESC", lngCompanyID);
		}

		public IDataReader GetAllCustomerAssets(long lngCustomerID)
		{
			return objDbClient.GetDataReader(
				"SELECT ASSETS.*, ASSET_TYPE.ATTY_ASSET_TYPE_NAME FROM ASSETS " +
				"LEFT JOIN ASSET_TYPE ON ASSETS.AT_ASSET_TYPE_ID = ASSET_TYPE.ATTY_ASSET_TYPE_ID " +
				"WHERE ASSETS.AT_CUSTOMER_ID = @p0 ORDER BY ASSETS.AT_ASSET_DESC", lngCustomerID);
		}

		/// <summary>
		/// Returns the ASSETS row of an asset, or null when there is none.
		/// </summary>
		public DataRow GetAsset(long lngAssetID)
		{
			DataTable dtAsset = objDbClient.GetDataTable("SELECT * FROM ASSETS WHERE AT_ASSET_ID = @p0", lngAssetID);
			if (0 == dtAsset.Rows.Count)
			{
				return null;
			}
			return dtAsset.Rows[0];
		}

		public IDataReader GetAssetTemplates()
		{
			return objDbClient.GetDataReader("SELECT AT_ASSET_ID, AT_ASSET_DESC, AT_COMMENTS FROM ASSETS WHERE AT_TEMPLATE = 1 ORDER BY AT_ASSET_DESC");
		}

		/// <summary>
		/// The name the remote control tool reaches the asset by; "" when none is stored.
		/// </summary>
		public string GetRemoteControlName(long lngAssetID)
		{
			object objName = objDbClient.ExecuteScalar("SELECT AT_REMOTE_CONTROL_NAME FROM ASSETS WHERE AT_ASSET_ID = @p0", lngAssetID);
			if (null == objName || DBNull.Value == objName)
			{
				return "";
			}
			return objName.ToString();
		}

		/// <summary>
		/// Inserts the first row of dsAsset.ASSETS under a new id.
		/// </summary>
		/// <returns>The new asset id; -2 if an asset (or template) of that description exists.</returns>
		public long InsertAsset(AssetDS dsAsset)
		{
			AssetDS.ASSETSRow drAsset = (AssetDS.ASSETSRow)dsAsset.ASSETS.Rows[0];

			if (IsDescriptionUsed(drAsset, ""))
			{
				return -2;
			}

			drAsset.AT_ASSET_ID = HelpDeskCommon.GetNewID("AT_ASSET_ID", TableNames.ASSETS, objDbClient);

			StringBuilder strFields = new StringBuilder();
			StringBuilder strValues = new StringBuilder();
			ArrayList arrValues = GetColumnValues(drAsset, true);
			for (int i = 0; i < arrValues.Count; i += 2)
			{
				strFields.Append(0 == i ? "" : ", ").Append(arrValues[i]);
				strValues.Append(0 == i ? "" : ", ").Append("@p" + (i / 2));
			}

			objDbClient.ExecuteSql("INSERT INTO ASSETS (" + strFields + ") VALUES (" + strValues + ")", ValuesOf(arrValues));
			return drAsset.AT_ASSET_ID;
		}

		public bool IsRemoteControlEnabled(long lngAssetID)
		{
			object objEnabled = objDbClient.ExecuteScalar("SELECT AT_REMOTE_CONTROL_ENABLED FROM ASSETS WHERE AT_ASSET_ID = @p0", lngAssetID);
			return (null != objEnabled && DBNull.Value != objEnabled && Convert.ToBoolean(objEnabled));
		}

		/// <summary>
		/// Updates the asset of the first row of dsAsset.ASSETS. Who entered it and when, and its
		/// audit workstation link, stay as stored.
		/// </summary>
		/// <returns>The asset id; -2 if another asset (or template) has that description.</returns>
		public long UpdateAsset(AssetDS dsAsset)
		{
			AssetDS.ASSETSRow drAsset = (AssetDS.ASSETSRow)dsAsset.ASSETS.Rows[0];

			if (IsDescriptionUsed(drAsset, " AND AT_ASSET_ID <> " + drAsset.AT_ASSET_ID))
			{
				return -2;
			}

			StringBuilder strSet = new StringBuilder();
			ArrayList arrValues = GetColumnValues(drAsset, false);
			for (int i = 0; i < arrValues.Count; i += 2)
			{
				strSet.Append(0 == i ? "" : ", ").Append(arrValues[i]).Append(" = @p" + (i / 2));
			}
			arrValues.Add("AT_ASSET_ID");
			arrValues.Add(drAsset.AT_ASSET_ID);

			objDbClient.ExecuteSql("UPDATE ASSETS SET " + strSet + " WHERE AT_ASSET_ID = @p" + (arrValues.Count / 2 - 1), ValuesOf(arrValues));
			return drAsset.AT_ASSET_ID;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Whether another asset of the same kind (asset or template) has this description.
		/// </summary>
		private bool IsDescriptionUsed(AssetDS.ASSETSRow drAsset, string strCondition)
		{
			string strTemplate = "1" == Convert.ToString(drAsset["AT_TEMPLATE"]) ? "1" : "0";
			return HelpDeskCommon.CheckValueExist(TableNames.ASSETS, "AT_ASSET_DESC", drAsset.AT_ASSET_DESC, "AT_TEMPLATE = " + strTemplate + strCondition, objDbClient);
		}

		/// <summary>
		/// Column names and values (name, value, name, value...) of the row's set ASSETS columns.
		/// The customer and company names are display columns of the joins, not ASSETS columns.
		/// </summary>
		private ArrayList GetColumnValues(AssetDS.ASSETSRow drAsset, bool blnInsert)
		{
			ArrayList arrValues = new ArrayList();
			foreach (DataColumn dcColumn in drAsset.Table.Columns)
			{
				string strColumn = dcColumn.ColumnName;
				if (drAsset.IsNull(dcColumn) || "CM_FULL_NAME" == strColumn || "CO_COMPANY_NAME" == strColumn)
				{
					continue;
				}
				if (!blnInsert && ("AT_ASSET_ID" == strColumn || "AT_ENTERED_BY_USER_ID" == strColumn
					|| "AT_DATE_ENTERED" == strColumn || "AT_DA_WORKSTATION_ID" == strColumn))
				{
					continue;
				}

				object objValue = drAsset[dcColumn];
				if (objValue is bool)
				{
					objValue = (bool)objValue ? 1 : 0;
				}
				arrValues.Add(strColumn);
				arrValues.Add(objValue);
			}
			return arrValues;
		}

		private static object[] ValuesOf(ArrayList arrNamesAndValues)
		{
			object[] arrValues = new object[arrNamesAndValues.Count / 2];
			for (int i = 0; i < arrValues.Length; i++)
			{
				arrValues[i] = arrNamesAndValues[2 * i + 1];
			}
			return arrValues;
		}

		#endregion
	}
}
