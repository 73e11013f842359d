/*
 * Shared constants and static helpers for the helpdesk assemblies. The structs hold string names
 * for tables, custom field types, contract types and modules. HelpDeskCommon builds SQL text and
 * runs it through a DbClient, either one the caller passes in or one it creates itself, to count
 * matching rows, work out the next ID as the maximum plus one, read system settings, and map
 * custom field types to database column types. The "DBType" app setting picks the database family
 * for GetFieldDetails and for the HelpDeskGlobal checks. HelpDeskGlobal keeps the logged-in user's
 * ID in one static field shared by the whole process.
 */
namespace Garrario.HelpDesk.BusCommon { 

	using System;
	using System.Data;
	using System.Configuration;
	
	using Garrario.Common.NativeData;
	using Garrario.HelpDeskBus.ErrorHandling;
	/// <summary>
	/// Common Structures that can be used by all Helpdesk assemblies
	/// </summary>
	public struct TableNames {
		/// <summary>
		/// Each value is a physical table name; GetTablePrimaryFieldName uses the same strings as
		/// its keys.
		/// </summary>
		public static string ASSETS = "ASSETS";
		public static string ISSUES = "ISSUES";
		public static string CUSTOMERS = "CUSTOMERS";
		public static string ASSET_TYPE = "ASSET_TYPE";
		public static string COMPANIES = "COMPANIES";
		public static string CUSTOM_FIELDS = "CUSTOM_FIELDS";
		public static string CONTRACT_MASTER="CONTRACT_MASTER";
		public static string PRODUCT_MASTER="PRODUCT_MASTER";
		public static string CUSTOMER_CONTRACTS="CUSTOMER_CONTRACTS";
		public static string CUSTOMER_PRODUCTS="CUSTOMER_PRODUCTS";
		public static string KB_CATEGORIES = "KB_CATEGORIES";
		public static string CUSTOMIZATION="CUSTOMIZATION";
		/// <summary>
		/// The field name and the stored table name differ, so code that needs the table name must
		/// use the value, not the field name.
		/// </summary>
		public static string WORKSTATIONS="CI_WORKSTATIONS";
		public static string ASSET_MANUF = "ASSET_MANUF";
		public static string ASSET_MANUF_MODEL = "ASSET_MANUF_MODEL";
		public static string ASSET_VENDORS = "ASSET_VENDORS";
		public static string LOCATIONS = "LOCATIONS";
	}

	/// <summary>
	/// Custom Data Types
	/// </summary>
	public struct DataTypes {
		
		/// <summary>
		/// GetFieldDetails upper-cases these values to match its cases, so "Whole Number" matches
		/// "WHOLE NUMBER"; WebTextBox and WebTextArea have no case there and get empty results.
		/// </summary>
		public static string Text = "Text";
		public static string DateTime = "DateTime";
		public static string Decimal = "Decimal";
		public static string WholeNumber = "Whole Number";
		public static string Boolean = "Boolean";
		public static string WebTextBox = "TextBox";
		public static string WebTextArea = "TextArea";
	}

	public struct DataTypeReturnDetail {
		/// <summary>
		/// Selectors for GetFieldDetails; any other string makes it return an empty string.
		/// </summary>
		public static string DATATYPE = "DATATYPE";
		public static string MAXLENGTH = "MAXLENGTH";
	}

	public struct ContractTypes { public static string DURATIONBASED = "DURATIONBASED"; public static string SERVICEBASED = "SERVICEBASED"; public static string ISSUEBASED = "ISSUEBASED"; }

	/// <summary>
	/// Custom attachment modules 
	/// </summary>
	public struct AttachmentModules {
		public static String ISSUES = "ISSUES";
		public static String KBASE = "KBASE";
		public static String KBASE_SEARCH = "KBASE_SEARCH";
		public static String CUSTOMER = "CUSTOMER";
		public static String ASSET = "ASSET";
		public static String COMPANY = "COMPANY";
		public static String PRODUCT_MASTER = "PRODUCT_MASTER";
		public static String WORKSTATIONS = "WORKSTATIONS";
	}

	/// <summary>
	/// Custom modules 
	/// </summary>
	public struct Modules {
		public static String CUSTOMER = "CUSTOMER";
		public static String COMPANY = "COMPANY";
	}
	
	/// <summary>
	/// Common operation methods
	/// </summary>
	public class HelpDeskCommon {
		/// <summary>
		/// Column names of the ASSET_VENDORS table
		/// </summary>
		public struct AssetVendors {
			public static string AV_VENDOR_ID = "AV_VENDOR_ID";
			public static string AV_VENDOR_NAME = "AV_VENDOR_NAME";
			public static string AV_ADDRESS_1 = "AV_ADDRESS_1";
			public static string AV_ADDRESS_2 = "AV_ADDRESS_2";
			public static string AV_CITY = "AV_CITY";
			public static string AV_STATE = "AV_STATE";
			public static string AV_POSTAL_CODE = "AV_POSTAL_CODE";
			public static string AV_PHONE_NUMBER = "AV_PHONE_NUMBER";
			public static string AV_FAX_NUMBER = "AV_FAX_NUMBER";
			public static string AV_WEB_URL = "AV_WEB_URL";
			public static string AV_MAIN_EMAIL = "AV_MAIN_EMAIL";
			public static string AV_COMMENTS = "AV_COMMENTS";
			public static string AV_INACTIVE = "AV_INACTIVE";
		}

		public HelpDeskCommon() {
		}
		
		// check to find whether the field value being entered already exists in the specified table
		public static bool CheckValueExist(String TableName, String FieldName, String FieldValue, DbClient Client) {
			// An empty condition adds no extra filter.
			return CheckValueExist(TableName,FieldName,FieldValue,"",Client);
		}

		public static bool CheckValueExist(String TableName, String FieldName, String FieldValue, String Condition, DbClient Client) {
			
			// A non-empty Condition is joined with AND, so callers pass only the clause body, for
			// example "CM_INACTIVE = 0".
			if(Condition.Length>0) {
				Condition =" AND " + Condition;
			}

			// Single quotes in the value are doubled so it stays inside the SQL literal; O'Brien
			// becomes 'O''Brien'.
			String strSQL="SELECT COUNT(*) FROM " + TableName + " WHERE " + FieldName + " = '" + FieldValue.Replace("'","''") + "' " + Condition;
			
			object outcome = Client.ExecuteScalar(strSQL);
			// A DBNull result counts as zero rows, so the method returns false.
			long rowCount = (outcome == DBNull.Value) ? 0 : Convert.ToInt64(outcome);

			if(rowCount!=0)
				return true;
			return false;		
		}
		/// <summary>
		/// Function to Get the Attachment path
		/// </summary>
		/// <returns>Attachment path</returns>
		public static String GetAttachmentPath() {
			DataTable dt;
			String strSQL;
			String strAttachmentPath = "";
			DbClient Client = new DbClient();
			// The attachment folder is stored as a row in SYSTEM_PARMS rather than in app
			// settings, and this method opens its own DbClient instead of taking one.
			strSQL = "SELECT * FROM SYSTEM_PARMS WHERE PARM_ID = 'attachdir'";
			dt = Client.GetDataTable(strSQL);
			if (dt.Rows.Count>0) {
				// Only the first matching row is read; when no row exists the caller gets an empty
				// string.
				strAttachmentPath = dt.Rows[0]["PARM_VALUE"].ToString();
			}
			else { strAttachmentPath=""; }
			Client = null;
			return strAttachmentPath;		
		}
		
		/// <summary>
		/// Function to Get the data type of the DB
		/// </summary>
		/// <returns>Database Type</returns>
		public static String GetDBType() {
			System.Configuration.AppSettingsReader ar = new System.Configuration.AppSettingsReader();
			// The same "DBType" setting drives GetFieldDetails and the IsMSSQLServer, IsMSAccess
			// and IsOracle checks.
			return ar.GetValue("DBType",typeof(String)).ToString();

		}
		
		/// <summary>
		/// Function to find whether the fieldname , field_value specified is being used in the Assets Table
		/// </summary>
		/// <param name="FieldName">Field Name</param>
		/// <param name="FieldID">Field ID</param>
		public static long GetEntityUseInAssets(String FieldName, long FieldID, DbClient Client) {
			return GetEntityUseInAssets(FieldName,FieldID,"", Client);
		}
		
		public static long GetEntityUseInAssets(String FieldName, long FieldID, String Condition, DbClient Client) {

			if(Condition.Length>0) {
				Condition =" AND " + Condition;
			}

			// The ID is placed in the SQL as a bare number with no quotes, so FieldName must name
			// a numeric column.
			String strSQL="SELECT COUNT(*) FROM ASSETS WHERE " + FieldName + " = " + FieldID + Condition;
			object outcome = Client.ExecuteScalar(strSQL);
			
			// The result is the number of assets that reference the entity, and 0 when there are
			// none, so callers can block deleting a value that is still in use.
			if (outcome!=DBNull.Value)
				return Convert.ToInt64(outcome);
			return 0;
		}
		
		public static String GetFieldDetails(String TypeName, String ReturnDetail) {

			string strTypeName = "";
			string strMaxLength = "";
			string strRet = "";

			// The database family and the type name are both upper-cased before matching. If
			// either does not match, both results stay empty. For example, with SQL Server, "Whole
			// Number" and MAXLENGTH the method returns "9".
			switch (GetDBType().ToUpper())
			{
				case "MICROSOFT ACCESS":
				{
					switch (TypeName.ToUpper())
					{
						// The names returned here are Access column types. Date and time values
						// map to Number, so they are stored as numbers rather than as a date type.
						case "TEXT":
							strTypeName = "Text";
							strMaxLength = "3";
							break;
						case "DATETIME":
							strTypeName = "Number";
							break;
						case "DECIMAL":
							strTypeName = "Double";
							strMaxLength = "8";
							break;
						case "WHOLE NUMBER":
							strTypeName = "Long";
							strMaxLength = "10";
							break;
						case "BOOLEAN":
							strTypeName = "Number";
							strMaxLength = "1";
							break;
					}
					break;
				}
				case "ORACLE":
				{
					switch (TypeName.ToUpper())
					{
						// For Oracle, only Decimal and Whole Number produce values; Text, DateTime
						// and Boolean return empty strings.
						case "TEXT":
							strTypeName = "";
							strMaxLength = "";
							break;
						case "DATETIME":
							strTypeName = "";
							strMaxLength = "";
							break;
						case "DECIMAL":
							strTypeName = "Double";
							strMaxLength = "16";
							break;
						case "WHOLE NUMBER":
							strTypeName = "Number";
							strMaxLength = "10";
							break;
						case "BOOLEAN":
							strTypeName = "";
							strMaxLength = "";
							break;
					}
					break;
				}
				case "MICROSOFT SQL SERVER":
				{
					switch (TypeName.ToUpper())
					{
						case "TEXT":
							strTypeName = "varchar";
							strMaxLength = "3";
							break;
						case "DATETIME":
							strTypeName = "float";
							strMaxLength = "";
							break;
						case "DECIMAL":
							strTypeName = "real";
							strMaxLength = "8";
							break;
						case "WHOLE NUMBER":
							strTypeName = "int";
							strMaxLength = "9";
							break;
						case "BOOLEAN":
							strTypeName = "int";
							strMaxLength = "1";
							break;				
					}
					break;
				}
			}

			// ReturnDetail is compared exactly and is case-sensitive, so only the
			// DataTypeReturnDetail constants select a result.
			if (ReturnDetail == DataTypeReturnDetail.DATATYPE)
				strRet = strTypeName;
			else if (ReturnDetail == DataTypeReturnDetail.MAXLENGTH)
				strRet = strMaxLength;

			return strRet;
		}

		public static long GetMaxID(String FieldName, String TableName, DbClient Client) {
			return GetMaxID(FieldName,TableName,"",Client);
		}

		public static long GetMaxID(String FieldName, String TableName, String Condition, DbClient Client) {
			
			// Unlike the other helpers, Condition is added as it stands after the table name, so
			// callers must include their own WHERE keyword.
			String strSQL="SELECT MAX(" + FieldName + ") FROM " + TableName + " " + Condition;

			object outcome = Client.ExecuteScalar(strSQL);

			// An empty table gives a NULL maximum, which becomes 0.
			if (outcome == DBNull.Value)
				return 0;
			return Convert.ToInt64(outcome);
		}
		
		public static long GetNewID(String FieldName, String TableName, DbClient Client) {
			return GetNewID(FieldName,TableName,"",Client);
		}
		
		public static long GetNewID(String FieldName, String TableName, String Condition, DbClient Client) {
			// The new ID is the current maximum plus one. An empty table gives 1, and a maximum of
			// 41 gives 42. The value is read and incremented in two separate steps, so two callers
			// running at the same time can get the same ID.
			return GetMaxID(FieldName,TableName,Condition, Client) + 1;
		}

		public static String GetTablePrimaryFieldName(String TableName) {
			String strReturnValue=null;
			// The match is case-sensitive on the physical table names. Any table not listed
			// returns null, so callers must check for null before using the result.
			switch (TableName) {
					case "ASSETS":
						strReturnValue = "AT_ASSET_ID";
						break;
					case "ASSET_TYPE":
						strReturnValue = "ATTY_ASSET_TYPE_ID";
						break;
					case "ISSUES":
						strReturnValue = "IS_ISSUE_NO";
						break;
					case "CUSTOMERS":
						strReturnValue = "CM_CUSTOMER_ID";
						break;
					case "COMPANIES":
						strReturnValue = "CO_COMPANY_ID";
						break;
					case "CI_WORKSTATIONS":
						strReturnValue = "WKS_ID";
						break;
			}
			return strReturnValue;
		}

		public static bool IsDBUpToDate() {
			bool blnRet=false;
			try {
				DbClient Client = new DbClient();
				// The query result is ignored. The method only checks whether the statement runs
				// without an error. Any exception, such as one caused by a missing IS_LAYOUT_ID
				// column, is logged and the method returns false.
				object recCount = Client.ExecuteScalar("SELECT IS_LAYOUT_ID FROM ISSUES WHERE IS_LAYOUT_ID > 0");
				blnRet = true;
			}
			catch (Exception ex) {
				ErrorLogger.LogError(ex.ToString(), "HelpDeskCommon", "IsDBUpToDate");
			}
			return blnRet;
		}

		public static DbClient SetConnectionDetails(DbClient Client) {
			return Client;			
		}

		public static string GetSqlServerVersion(String ConnectionString) {
			// This client uses the given connection string instead of the default connection, so
			// it can query a server before the configuration points to it.
			DbClient Client = new DbClient(ConnectionString, "microsoft sql server");
			DataTable dt;
			String strVersion = "";
			// SERVERPROPERTY('productversion') returns the version as text in the form
			// major.minor.build.
			String strSQL = "SELECT SERVERPROPERTY('productversion')";
			try {
				dt = Client.GetDataTable(strSQL);
				strVersion = dt.Rows[0][0].ToString();
			}
			catch (Exception) {}
			return strVersion;
		}
	}

	/// <summary>
	/// Helpdesk global Variables declaration
	/// </summary>
	public class HelpDeskGlobal {
	
		/// <summary>
		/// The field is static, so every instance and caller in the process shares one login ID.
		/// </summary>
		private static long glngLoginUserID;

		/// <summary>
		/// Creating an instance resets the shared login ID to 0 for the whole process.
		/// </summary>
		public HelpDeskGlobal() {
			glngLoginUserID = 0;
		}
		
		public static long LoginUserID {
			get {
				return glngLoginUserID;
			}
			set {
				glngLoginUserID = value;
			}
		}

		public static bool IsMSSQLServer() {
			// The lower-cased setting is compared with the same family names GetFieldDetails
			// matches in upper case.
			if (System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "microsoft sql server")
				return true;
			return false;
		}

		public static bool IsMSAccess() {
			if (System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "microsoft access")
				return true;
			return false;
		}

		public static bool IsOracle() {
			if (System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "oracle")
				return true;
			return false;
		}

		public static bool Is64BitProcessor() {
			var retval = false;
			bool bIs64BitOS = false;
			String strRetValue = "";

			strRetValue  = System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
			// Windows sets PROCESSOR_ARCHITEW6432 only for a 32-bit process running on 64-bit
			// Windows. Checking it makes the method report a 64-bit system in that case too.
			var processorArchiW6432 = System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432");  
			// IndexOf must be greater than 0, so "64" counts only after the first character;
			// "AMD64" passes and "x86" does not.
			if (!String.IsNullOrEmpty(processorArchiW6432) && processorArchiW6432.IndexOf("64") > 0)
				bIs64BitOS = true;
			if (strRetValue.Length > 0 && strRetValue.IndexOf("64") > 0) 
				retval = true;
			// The method returns true when either variable shows a 64-bit architecture.
			if ( retval || bIs64BitOS )
				return true;
			else
				return false;
		}
	}
}
