using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.CustomFields
{
	/// <summary>
	/// Summary description for CustomFieldValue.
	/// </summary>
	public class CustomFieldValue
	{
		private DbClient	objDbClient;

		public CustomFieldValue()
		{
			objDbClient = new DbClient();
		}

		public bool CheckDuplicateCustomFieldValue(string strCodeTableName, string strCustomFieldName, string strCustomFieldValue)
		{
			// The value is compared against the CT_DATA column of the code table.
			return Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist(strCodeTableName, "[CT_DATA]", strCustomFieldValue, this.objDbClient);
		}


		public bool CheckDuplicateCustomFieldValue(string strCodeTableName, string strCustomFieldName, string strCustomFieldValue, long lngCustomFieldID)
		{
			// Rows whose CT_CODE equals the given id are left out, so a value being edited is not
			// reported as a duplicate of itself.
			return Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist(strCodeTableName, "[CT_DATA]", strCustomFieldValue, " [CT_CODE] <> " + lngCustomFieldID, this.objDbClient);
		}


		public long CreateCodeTable(string strTableName, string strColumnName, long FieldLength)
		{
			string strSQL="";

			string strDBType = Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetDBType();
			// Only the column types differ between the two engines: Number for Access, int
			// otherwise; the table name and the three columns are the same in both.
			if("MICROSOFT ACCESS"==strDBType.ToUpper())
			{
				strSQL = "CREATE TABLE " 
						+ QuoteIdentifier("CDTBL_" + strTableName + "_" 
						+ strColumnName) + " ([CT_CODE] Number, [CT_DATA] varchar (" 
						+ FieldLength + "), [CT_INACTIVE] Number)";
			}
			else
			{
				strSQL = "CREATE TABLE " 
						+ QuoteIdentifier("CDTBL_" + strTableName + "_" 
						+ strColumnName) + " ([CT_CODE] int, [CT_DATA] varchar (" 
						+ FieldLength + "), [CT_INACTIVE] int)";
			}
			return this.objDbClient.ExecuteSql(strSQL);
		}


		public long DropCodeTable(string strTableName, string strColumnName)
		{
			string strSQL;

			strSQL = @"
DROP TABLE
	" + QuoteIdentifier("CDTBL_" + strTableName + "_" 
		+ strColumnName);
			return this.objDbClient.ExecuteSql(strSQL);
		}


		private static string QuoteIdentifier(string strName)
		{
			// Square brackets delimit the name, and a closing bracket inside it is doubled so it
			// stays part of the name, e.g. a]b becomes [a]]b]; null gives [].
			return "[" + (strName ?? String.Empty).Replace("]", "]]") + "]";
		}


		/// <summary>
		/// get all value defined
		/// </summary>
		/// <param name="strTableName">this is the name of the source table of custom field, eg. CUSTOMERS</param>
		/// <param name="strCustomFieldName">this is the name of the custom field, eg. CUST_OFFICE</param>
		/// <returns>datatable with all value defined for a custom field</returns>
		public DataTable GetAllCustomFieldValues(string strTableName, string strCustomFieldName)
		{
			// The code table name is CDTBL_, the source table, an underscore and the field, e.g.
			// CUSTOMERS and CUST_OFFICE give CDTBL_CUSTOMERS_CUST_OFFICE.
			string strCodeTableName = "CDTBL_" + strTableName + "_" + strCustomFieldName;
			// This overload always returns active values only.
			return GetAllCustomFieldValues(strCodeTableName, true);
		}

		/// <summary>
		/// get all value defined
		/// </summary>
		/// <param name="strCodeTableName">this is the name of the code table of custom field, eg. CDTBL_CUSTOMERS_CUST_OFFICE</param>
		/// <param name="bActiveOnly">true to return active values only</param>
		/// <returns>datatable with all value defined for a custom field</returns>
		public DataTable GetAllCustomFieldValues(string strCodeTableName, bool bActiveOnly)
		{
			string strSQL = @"
SELECT
	*
FROM
	" + QuoteIdentifier(strCodeTableName);
			// A value is active when CT_INACTIVE is 0; any other number hides it here.
			if (bActiveOnly)
			{
				strSQL += @"
WHERE
	[CT_INACTIVE]	=	0";
			}
			strSQL += @"
ORDER BY
	[CT_DATA]";

			return this.objDbClient.GetDataTable(strSQL);
		}


		/// <summary>
		/// get all customfield values with reader
		/// </summary>
		/// <param name="strTableName">this is the name of the source table of custom field, eg. CUSTOMERS</param>
		/// <param name="strCustomFieldName">this is the name of the custom field, eg. CUST_OFFICE</param>
		/// <returns>datareader of all customfield values</returns>
		public IDataReader GetCustomFieldValues(string strTableName, string strCustomFieldName)
		{
			string strSQL;
			strSQL = @"
SELECT
	*
FROM
	" + QuoteIdentifier("CDTBL_"+strTableName+"_"+strCustomFieldName) + "\r\nORDER BY\r\n\t[CT_DATA]";

			// Unlike the DataTable overloads this returns inactive values too, sorted by CT_DATA.
			return this.objDbClient.GetDataReader(strSQL);
		}


		/// <summary>
		/// Check if the customfield value is used in any table
		/// </summary>
		/// <param name="strTableName">this is the name of the source table of custom field, eg. CUSTOMERS</param>
		/// <param name="lngCutomFieldValueID">CT_CODE of the customfield</param>
		/// <returns>number of rows using that value,
		//			 0 then the customfield value is not being used in any tables</returns>
		public long GetCustomFieldValueUseInTables(string strTableName, string strCustomFieldName, long lngCutomFieldValueID)
		{
			long lngReturn = 0;
			// Values of the ASSET_TYPE field are counted against the ASSETS table instead of a
			// table of that name.
			if (strTableName=="ASSET_TYPE")
			{
				strTableName = "ASSETS";
			}

			string strSQL;
			strSQL = @"
SELECT
	COUNT(*)
FROM
	" + QuoteIdentifier(strTableName) + @"
WHERE
	" + QuoteIdentifier(strCustomFieldName) + @"	=	" + lngCutomFieldValueID;

			object objReturn = this.objDbClient.ExecuteScalar(strSQL);
			if (null!=objReturn)
			{
				// A missing scalar leaves the count at 0, which callers read as the value not
				// being in use.
				lngReturn = Convert.ToInt64(objReturn.ToString());
			}
			return lngReturn;
		}


		/// <summary>
		/// update all customfield values 
		/// </summary>
		/// <param name="strTableName">this is the name of the source table of custom field, eg. CUSTOMERS</param>
		/// <param name="strColumnName">this is the name of the custom field, eg. CUST_OFFICE</param>
		/// <param name="dsCustomFieldValue">data set of all customfield values</param>
		/// <returns>1</returns>
		public long UpdateAllCustomFieldValues(string strTableName, string strColumnName, CustomFieldDS dsCustomFieldValue)
		{
			// An empty set leaves the stored values untouched rather than clearing the table;
			// otherwise all rows are deleted and each edited row is inserted again, so the table
			// ends up holding exactly the rows passed in.
			if (0 < dsCustomFieldValue.CUSTOM_FIELD_VALUES.Rows.Count)
			{
				string strSourceTable = QuoteIdentifier("CDTBL_" + strTableName + "_" + strColumnName);

				//---initialize parameter class
				CustomFieldDS.CUSTOM_FIELD_VALUESRow drCustomField
					= (CustomFieldDS.CUSTOM_FIELD_VALUESRow)dsCustomFieldValue.CUSTOM_FIELD_VALUES.Rows[0];

				//---first, delete existing table records
				string strSQL = "DELETE FROM " + strSourceTable;
				// The delete and the inserts run in one transaction, so if an insert fails the
				// table keeps the values it held before.
				string[] arrSql = new string[dsCustomFieldValue.CUSTOM_FIELD_VALUES.Rows.Count + 1];
				arrSql[0] = strSQL;

				//---add each row
				for (int i=0; i<dsCustomFieldValue.CUSTOM_FIELD_VALUES.Rows.Count; i++)
				{
					//---reset parameters
					drCustomField = 
						(CustomFieldDS.CUSTOM_FIELD_VALUESRow)dsCustomFieldValue.CUSTOM_FIELD_VALUES.Rows[i];
					strSQL = @"
INSERT INTO
	" + strSourceTable +
	@"	(
									[CT_CODE]
									,[CT_DATA]
									,[CT_INACTIVE]
								)
	VALUES						(
									" + drCustomField.CT_CODE +
	@"
									,'" + drCustomField.CT_DATA.Replace("'","''") +
	@"'
									," + drCustomField.CT_INACTIVE +
	@"								)";

					arrSql[i + 1] = strSQL;
				}
				this.objDbClient.ExecuteSqlWithTransaction(arrSql);
			}
			// The result is always 1, whether rows were written or the set was empty.
			return 1;
		}
	}
}
