/*
 * Looks up workstation audit records and links them to assets by building SQL text and running it
 * through a DbClient. The constructor stores the application path first, because GetAppSetting
 * builds the path to cidiscovery.exe.config from it, and the connection string, database type and
 * encryption mode come from that file. SearchWorkstation joins each workstation to its newest
 * audit row and ORs together LIKE filters. The other methods list workstations or set and clear
 * one workstation's asset ID.
 */
using System;
using System.Collections;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;


namespace Garrario.HelpDeskBus.Workstation
{
	public class WorkstationSearch
	{


		/// <summary>
		/// Folder holding cidiscovery.exe.config. It must be set before any setting is read.
		/// </summary>
		private string strCIDiscoveryPath="";
		public string CIPath
		{
			get
			{
				return strCIDiscoveryPath;
			}
			set
			{
				strCIDiscoveryPath = value;
			}
		}
		private DbClient  objDbClient;

		public WorkstationSearch(string appPath)
		{
			try
			{

				CIPath = appPath.ToString();

				objDbClient = new DbClient(GetAppSetting("ConnectionString"),GetAppSetting("DBType"),GetAppSetting("EncryptMode"));
				// The client returned by HelpDeskCommon.SetConnectionDetails replaces the one just
				// built.
				objDbClient =  HelpDeskCommon.SetConnectionDetails(objDbClient);
			}
			catch(Exception ex)
			{
				throw ex;
			}


		}

		/// <summary>
		/// Fields and values are paired by position, and each field step also advances the value
		/// enumerator. The value list must therefore be at least as long as the field list.
		/// </summary>
		public IDataReader SearchWorkstation(IEnumerable alSearchField,IEnumerable alSearchValue,string strOrderBy)
		{

			// Wrapped around each value so LIKE matches it anywhere in the column; for example,
			// LAB becomes '%LAB%'.
			string strNullable="%";




			IDataReader objDataReader =null;

			IEnumerator objSearchField=alSearchField.GetEnumerator();
			IEnumerator objSearchValue=alSearchValue.GetEnumerator();

			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			System.Text.StringBuilder strWhere =new System.Text.StringBuilder();
			System.Text.StringBuilder strWhereCondition =new System.Text.StringBuilder();


			int intFieldCount =0;


			while(objSearchField.MoveNext())
			{
				objSearchValue.MoveNext();
				string strField = objSearchField.Current.ToString();
				string strValue	= objSearchValue.Current.ToString();
				// Pairs with blank values add nothing. For example, fields with values PC1 and an
				// empty string give one condition.
				if(strValue != null && strValue.Trim() != "")
				{
					intFieldCount++;

					// Field names go into the SQL unquoted and so are checked by IsSafeSqlName.
					// Values are quoted, with single quotes doubled.
					if(!IsSafeSqlName(strField, false))
					{
						throw new ArgumentException("Invalid search field name.", "alSearchField");
					}

					string strNdatatype = GetFieldType(strField);

					// A row matches if any one field matches. OR goes before every condition
					// except the first.
					if(intFieldCount>1)
					{
						strWhereCondition.Append(" OR ");
					}

					if(strNdatatype=="string")
					{
						strWhereCondition.Append(strField + " LIKE '" + strNullable + strValue.ToString().Replace("'", "''") + strNullable + "' ");
					}
					else if(strNdatatype=="number")
					{
						strWhereCondition.Append(" OR " + strField + " LIKE '" + strNullable + strValue.Replace("'", "''") + strNullable + "' ");
					}

				}
			}

			// With no non-blank values there is no filter, and every workstation's newest audit is
			// returned.
			if(strWhereCondition.ToString()!="")
			{
				strWhere.Append(" AND (");
				strWhere.Append(strWhereCondition.ToString());
				strWhere.Append(") ");
			}


			strSql.Append("SELECT  ");
			strSql.Append("A.AD_WKS_ID,AD_COMPUTER_NAME");
			strSql.Append(",AD_CUSTOMER_NAME");
			strSql.Append(",AD_AUDIT_DATE, AD_CONTACT_NAME,AD_OWNER,AD_OS, AD_USER_ID ");

			strSql.Append("FROM AD_WKS A ,AD_WKS_AUDIT B ");

			// The department and location tables are joined only when a filter names their
			// description columns.
			if(strWhere.ToString().IndexOf("AD_DEPARTMENT_DESC")>0)
				strSql.Append(",AD_DEPARTMENTS ");

			if(strWhere.ToString().IndexOf("AD_LOCATION_DESC")>0)
				strSql.Append(",AD_LOCATIONS ");


			strSql.Append("WHERE A.AD_WKS_ID = B.AD_WKS_ID " );
			strSql.Append(strWhere.ToString());
			if(strWhere.ToString().IndexOf("AD_DEPARTMENT_DESC")>0)
				strSql.Append(" AND A.AD_DEPARTMENT_ID = AD_DEPARTMENTS.AD_DEPARTMENT_ID " );
			if(strWhere.ToString().IndexOf("AD_LOCATION_DESC")>0)
				strSql.Append(" AND A.AD_LOCATION_ID = AD_LOCATIONS.AD_LOCATION_ID " );


			strSql.Append(" AND B.AD_AUDIT_DATE = ");
			strSql.Append("    (SELECT MAX(C.AD_AUDIT_DATE) ");
			strSql.Append("     FROM AD_WKS_AUDIT C ");
			strSql.Append("     WHERE C.AD_WKS_ID = A.AD_WKS_ID) ");

			// The sort expression may also hold commas and spaces, e.g. AD_OWNER, AD_OS DESC.
			if(!IsSafeSqlName(strOrderBy, true))
			{
				throw new ArgumentException("Invalid sort expression.", "strOrderBy");
			}
			strSql.Append("ORDER BY " + strOrderBy);



			try
			{
				objDataReader = objDbClient.GetDataReader(strSql.ToString());
			}
			catch (Exception ex)
			{
				throw new Exception("An Error Ocurred while Searching for Workstations." , ex);
			}

			return objDataReader;
		}



		/// <summary>
		/// Returns "string" for every name, so SearchWorkstation always takes the first LIKE form.
		/// </summary>
		public string GetFieldType(string strFieldName)
		{
			return "string";


		}


		/// <summary>
		/// Lists the newest audit of each workstation linked to the asset. The ID is a long, so it
		/// is appended unquoted.
		/// </summary>
		public IDataReader GetAllWorskatations(long intAssetID)
		{


			string strSqlquery = "";
			try
			{
				strSqlquery = "SELECT A.AD_WKS_ID, A." + "AD_OWNER, " + "A." + "AD_COMPANY, " + "A." + "AD_COMPUTER_NAME, " + "C." + "AD_CUSTOMER_NAME, " + "C." + "AD_CONTACT_NAME " + "FROM AD_WKS_AUDIT A,AD_WKS C " + "WHERE A." + "AD_AUDIT_DATE" + " =" + "(SELECT MAX(B." + "AD_AUDIT_DATE" + ") " + "FROM AD_WKS_AUDIT B  " + "WHERE A."+ "AD_WKS_ID" + " = B."+ "AD_WKS_ID" +") " + "AND A." + "AD_WKS_ID" + "=" + "C." + "AD_WKS_ID" +" " + "AND C." + "AD_ASSET_ID"+ "= " + intAssetID;
				return objDbClient.GetDataReader (strSqlquery);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Unlike the overload, this gives one row per audit record, with no newest-date or asset
		/// filter.
		/// </summary>
		public IDataReader GetAllWorskatations()
		{


			string strSqlquery = "";
			try
			{
				strSqlquery = "SELECT A.AD_WKS_ID, B.AD_OWNER, B.AD_COMPANY, B.AD_COMPUTER_NAME, A.AD_CUSTOMER_NAME, A.AD_CONTACT_NAME FROM AD_WKS A, AD_WKS_AUDIT B WHERE B.AD_WKS_ID = A.AD_WKS_ID";
				return objDbClient.GetDataReader (strSqlquery);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		public long LinkAuditedWorkstation(long lngAssetID ,long lngWKSID)
		{


			string strSqlquery = "";
			long lngRecordsAffected;
			try
			{
				strSqlquery = "UPDATE AD_WKS SET AD_ASSET_ID = " +  lngAssetID + " WHERE AD_WKS_ID = " + lngWKSID + "";
				lngRecordsAffected=objDbClient.ExecuteSql (strSqlquery);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return lngRecordsAffected;
		}


		/// <summary>
		/// Reverses LinkAuditedWorkstation by setting AD_ASSET_ID to 0.
		/// </summary>
		public long RemoveAuditedWorstation(long lngWKSID)
		{
			string strSqlquery = "";
			try
			{
				strSqlquery = "UPDATE AD_WKS SET AD_ASSET_ID = 0 WHERE AD_WKS_ID = " + lngWKSID + "";
				return objDbClient.ExecuteSql (strSqlquery);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private int Connect2CIDatabase(string strAppPath)
		{

			return 0;

		}

		/// <summary>
		/// Null fails and an empty string passes. With blnAllowList true, commas and spaces are
		/// also accepted.
		/// </summary>
		private static bool IsSafeSqlName(string strText, bool blnAllowList)
		{
			if(strText == null)
				return false;
			foreach(char c in strText)
			{
				if(char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '[' || c == ']')
					continue;
				if(blnAllowList && (c == ',' || c == ' '))
					continue;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reloads the file on every call and compares keys without regard to case. If a key
		/// repeats, the last value wins; a missing key gives an empty string.
		/// </summary>
		private string GetAppSetting(string AppKey)
		{
			string AppValue="";

			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.XmlResolver = null;
			string strConfgPath=strCIDiscoveryPath.ToString()+"/cidiscovery.exe.config";
			doc.Load(strConfgPath);
			System.Xml.XmlNode node =doc.SelectSingleNode("//appSettings");
			System.Xml.XmlNodeList nodeList;
			int i;
			nodeList=node.ChildNodes;
			for (i=0; i<=nodeList.Count-1; i++)
			{
				string str=nodeList[i].NodeType.ToString();

				// Comment nodes have no key attribute, so they are skipped.
				if(str.ToUpper()!="COMMENT")
				{
					string key=nodeList[i].Attributes.GetNamedItem("key").Value.ToString();
					if(key.ToUpper()==AppKey.ToUpper())
					{
						AppValue=nodeList[i].Attributes.GetNamedItem("value").Value;
					}

				}

			}
			return AppValue;

		}
	}
}
