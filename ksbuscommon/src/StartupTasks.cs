/*
 * Runs startup checks and schema upgrades for the help desk database, which is either a Microsoft
 * Access (Jet) file or a SQL Server database. It does this by reading the application config,
 * testing the connection, and probing tables and columns with throwaway queries. When a probe
 * fails, it issues ALTER, UPDATE or INSERT statements through DbClient.
 * SynchronizeDataModelChanges is the main upgrade pass and is gated by the LastDBSyncDate system
 * parameter; its first CreateFieldIfNotExist call assigns the shared objDbClient, and every later
 * step reuses it. Date values are rewritten once, gated by DB_DATES_CONVERTED, by decoding each
 * stored number to a DateTime and re-encoding it through DateParser.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;
using System.Configuration;
using System.Data;
using System.Text;
using System.Runtime.InteropServices;

using Garrario.Common.Utilities.CryptTools;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk;

namespace Garrario.HelpDesk.BusCommon
{
	public class StartupTasks
	{
		/// <summary>
		/// Multiplier from whole seconds to DateTime ticks: a tick is 100 ns, so 10,000,000 ticks
		/// make one second.
		/// </summary>
		private const long DividerConstant = 10000000;
		/// <summary>
		/// Years added after decoding, so an old stored value counts its seconds from year 1 and is
		/// then shifted forward by this many years.
		/// </summary>
		private const int DifferentialConstant = 1900;

		/// <summary>
		/// Shared database client. CreateFieldIfNotExist, Check_NOTIFICATION_LOGTable,
		/// TestUpdatePermissions and IsValid81Database each assign a new DbClient here. Most other
		/// methods use whatever instance is already present, so one of those must have run first.
		/// </summary>
		private DbClient objDbClient;
		/// <summary>
		/// Encodes DateTime strings into the stored numeric date format, both for migrated date
		/// columns and for the LastDBSyncDate stamp.
		/// </summary>
		private DateParser objDateParser = new DateParser();

		public StartupTasks ()
		{
		}

		/// <summary>
		/// Builds a Jet OLE DB connection string to the sample database under the Database folder
		/// of the given path. For "C:\App" the result is "Provider=Microsoft.Jet.OLEDB.4.0;Data
		/// Source=C:\App\Database\KSSamp70.mdb;Persist Security Info=False".
		/// </summary>
		private string BuildConString(string ConfigFilePath)
		{
			string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" + 
				"Data Source=ReplaceAccessConn\\Database\\KSSamp70.mdb;";

			string strActualCon = "";
			
			// The placeholder token in the template is replaced by the application folder, so the
			// path is absolute with no separator checks.
			strCon = strCon.Replace("ReplaceAccessConn",ConfigFilePath.ToString());
				
			strCon += "Persist Security Info=False" ;   

			strActualCon = strCon;
			
			return strActualCon;
		}

		/// <summary>
		/// Fills in empty ConnectionString and DBProfileName entries in the appSettings of the
		/// given config file, leaving non-empty values untouched. It returns "" on success and the
		/// exception message on any load, lookup or save failure; callers treat a non-empty result
		/// as an error.
		/// </summary>
		public string UpdateConfig (string Application_Path,string ConfigFileName)
		{
			string strMsg="";
			string strMsgExt="";			
			string strConfigPath = Application_Path + "\\" + ConfigFileName;
			XmlDocument objXmlDoc = new XmlDocument();

			try
			{
				objXmlDoc.Load(Application_Path + "\\" + ConfigFileName);
			}
			catch (Exception e)
			{
				// strMsg is always empty here, so the returned text is just the exception message.
				strMsgExt = strMsg + e.Message.ToString() ;
				return strMsgExt;
			}

			try
			{
				// Only the first appSettings element in the document is processed; if none exists,
				// ChildNodes throws and the catch below returns the message.
				XmlNode objNodeAppSettings = objXmlDoc.SelectSingleNode("//appSettings");				
				XmlNodeList objNodeList = objNodeAppSettings.ChildNodes ;

				for (int i=0; i < objNodeList.Count; i++ )
				{

					string strNodeType = objNodeList[i].NodeType.ToString();	
				
					// XML comments inside appSettings carry no attributes and are skipped. Any
					// other node lacking a key or value attribute makes GetNamedItem return null,
					// which ends the whole method through the catch.
					if (strNodeType.ToUpper() != "COMMENT")
					{
						string strKeyName = objNodeList[i].Attributes.GetNamedItem("key").Value.ToString() ;
												
						// Key matching is case-insensitive because both sides are upper-cased.
						if (strKeyName.ToUpper() == "CONNECTIONSTRING")
						{
							if (objNodeList[i].Attributes.GetNamedItem("value").Value.Length == 0)
							{
								objNodeList[i].Attributes.GetNamedItem("value").Value =  BuildConString(Application_Path);
							}						
						}

						if (strKeyName.ToUpper() == "DBPROFILENAME")
						{
							if (objNodeList[i].Attributes.GetNamedItem("value").Value.Length == 0)
							{
								objNodeList[i].Attributes.GetNamedItem("value").Value = "Sample Database (KSSamp70)";				
							}	
						}
					}

					// The save sits inside the loop, so the file is rewritten once per child node;
					// a save failure on any pass stops the loop and returns its message.
					objXmlDoc.Save(strConfigPath);
				}

				return strMsgExt;
			}
			catch (Exception e)
			{
				strMsgExt = strMsg + e.Message.ToString() ;
				return strMsgExt;
			}
		}

		/// <summary>
		/// Extracts the Data Source path from a Jet connection string and prefixes it with
		/// "Database: ". For "...Data Source=C:\db.mdb;Persist Security Info=False" it returns
		/// "Database: C:\db.mdb".
		/// </summary>
		public string get_MSAccessDBPath(string strConnString)
		{
			try
			{
				string strTemp = strConnString;
				int idxStart = strTemp.IndexOf("Source=", 0);
				int idxEnd = strTemp.IndexOf("Persist",0);
				// 7 is the length of "Source=". The text is taken up to "Persist"; if "Persist" is
				// absent, idxEnd is -1, the length goes negative, and the catch returns "".
				strTemp = strTemp.Substring(idxStart + 7,idxEnd - (idxStart + 7));
				// Cuts at the first semicolon, so the path must be followed by one, as
				// BuildConString produces.
				strTemp = strTemp.Substring(0,strTemp.IndexOf(";",0));

				string strDetails = "";

				strDetails =  strDetails + "Database: " + strTemp;

				return strDetails;
			}
			catch (Exception)
			{
				return "";
			}
		}
	
		/// <summary>
		/// Same extraction as get_MSAccessDBPath but without the label; the returned bare path is
		/// handed to DAO OpenDatabase in SynchronizeDataModelChanges.
		/// </summary>
		public string get_MSAccessDBPath_Plain(string strConnString)
		{
			try
			{
				string strTemp = strConnString;
				int idxStart = strTemp.IndexOf("Source=", 0);
				int idxEnd = strTemp.IndexOf("Persist",0);
				strTemp = strTemp.Substring(idxStart + 7,idxEnd - (idxStart + 7));
				strTemp = strTemp.Substring(0,strTemp.IndexOf(";",0));
				return strTemp;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Summarises a SQL Server connection string as labelled lines. "Data Source=srv;Initial
		/// Catalog=hd;User ID=sa;Password=x;" yields "Server Name: srv\r\nDefault Database:
		/// hd\r\nUser Name: sa". Each value must end with ';', otherwise Substring gets a negative
		/// length and the method returns "".
		/// </summary>
		public string get_MSSqlSvrDetails(string strConnString)
		{
			string strTemp = strConnString;
			string strServerName = "";
			string strDatabaseName = "";
			string strUser = "";
			int idxStart;
			int idxEnd;
			string strDetails = "";

			try
			{

				// Empty or null input skips parsing and still produces "Server Name: \r\nUser
				// Name: ".
				if ((strTemp == "") || (strTemp == null))
				{
					strServerName  = "";
					strDatabaseName = "";
					strUser  = "";
				}
				else
				{

					idxStart = strTemp.IndexOf("Source=",0) + 7;
					idxEnd = strTemp.IndexOf(";",idxStart);
					
					strServerName  = strTemp.Substring(idxStart,idxEnd - idxStart);

					// Catalog is optional; without it the Default Database line is omitted.
					if (strTemp.IndexOf("Catalog=",0) != -1)
					{
						idxStart = strTemp.IndexOf("Catalog=",0) + 8 ;
						idxEnd = strTemp.IndexOf(";",idxStart);
						strDatabaseName = strTemp.Substring(idxStart,idxEnd - idxStart);
					}
					else
					{
						strDatabaseName = "";
					}

					// Takes the first "ID=" in the string, so keys are assumed to appear in the
					// usual order with User ID before any other key ending in ID.
					idxStart = strTemp.IndexOf("ID=",0) + 3 ;
					idxEnd = strTemp.IndexOf(";",idxStart);
					strUser = strTemp.Substring(idxStart,idxEnd - idxStart);

					idxStart = strTemp.IndexOf("Password=",0) + 9 ;
					idxEnd = strTemp.IndexOf(";",idxStart);
					strTemp.Substring(idxStart,idxEnd - idxStart);
				}

				strDetails = strDetails + "Server Name: " + strServerName + "\r\n";	

				if (strDatabaseName != "")
				{				
					strDetails = strDetails + "Default Database: " + strDatabaseName + "\r\n";
				}

				strDetails = strDetails + "User Name: " + strUser;

				return strDetails;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Opens a connection built from the config's ConnectionString and DBType and returns true
		/// if it reaches the open state. On failure it fills the three ref arguments with a display
		/// name, parsed details and the exception message, logs the error and returns false; on
		/// success the ref arguments are not touched.
		/// </summary>
		public bool TestConnection(ref string refDbType, ref string refDbDetails,ref string refDbException)
		{
			string strAccess = "Microsoft Access";
            string strSqlSvr =  "Microsoft SQL Server";

			string strCon = ConfigurationSettings.AppSettings["ConnectionString"];
			string strDbType = ConfigurationSettings.AppSettings["DBType"];
			string strEncrypt = ConfigurationSettings.AppSettings["EncryptMode"];			

			// EncryptMode is compared case-insensitively, so "True" also triggers decryption.
			if (strEncrypt.ToLower() == "true")
			{
				strCon = Crypting.Decrypt(strCon);
			}
			
			IDbConnection conn = null ;

			try
			{
				// DBType must equal one of the two display names ignoring case. Anything else
				// leaves conn null, Open throws, and the catch returns false without setting
				// refDbType or refDbDetails.
				if (strDbType.ToLower() == strAccess.ToLower())
				{
					conn = new OleDbConnection(strCon);
				}

				if (strDbType.ToLower() == strSqlSvr.ToLower())
				{
					conn = new SqlConnection(strCon);
				}				

				conn.Open();

				if (conn.State.ToString().ToLower() == "open")
				{
					return true;
				}
				else
				{
					// Any state other than Open is funnelled into the same failure path as a
					// thrown error.
					throw new Exception();
				}
			}
			catch (Exception ex)
			{
				refDbException = ex.Message.ToString();

				if (strDbType.ToLower() == strAccess.ToLower())
				{
					refDbType = strAccess;
					refDbDetails = get_MSAccessDBPath (strCon);
				}
		
				if (strDbType.ToLower() == strSqlSvr.ToLower())
				{
					refDbType = strSqlSvr;
					refDbDetails = get_MSSqlSvrDetails(strCon);
				}

				ErrorLogger.LogError(ex.ToString(), "KSBusCommon.StartupTasks","TestConnection") ;
			
				return false;
			}			
		}
		
		/// <summary>
		/// Converts NOTIFICATION_ACTIVITY_LOG.NAL_NOTIFICATION_DATETIME to float on SQL Server,
		/// keeping a default of 0. It returns early when the schema cannot be read, when the column
		/// already maps to a floating or decimal .NET type, or when its default constraint name
		/// cannot be found.
		/// </summary>
		public void Check_NOTIFICATION_LOGTable()
		{
			objDbClient = new DbClient();
			string strSql = "SELECT NAL_NOTIFICATION_DATETIME FROM NOTIFICATION_ACTIVITY_LOG";
			DataSet objDs = objDbClient.GetDataSetWithSchema(strSql); 

			if (objDs == null)
			{
				return;
			}

			// The .NET type mapped from the column schema decides whether work is needed;
			// "system.double" means it is already float.
			strSql = objDs.Tables[0].Columns[0].DataType.ToString().ToLower() ; 
			objDs.Dispose();

			if (strSql == "system.double" || strSql == "system.single" || strSql == "system.decimal")
			{
				return;
			}

			// Looks up the name of the default object bound to the column through the SQL Server
			// sysobjects/syscolumns cdefault link, because the generated name differs per
			// database.
			strSql = "Select name from sysobjects where id in ( select B.cdefault from sysobjects A Inner Join syscolumns B ON B.id = A.id and B.name = 'NAL_NOTIFICATION_DATETIME' and A.name = 'NOTIFICATION_ACTIVITY_LOG' and A.type = 'U')";
			string strOpt = "" ;
			
			IDataReader objReader = objDbClient.GetDataReader(strSql);

			if (objReader != null && objReader.Read() )
			{			
				strOpt = objReader[0].ToString() ;					
			}
			
			objReader.Close();			
			objReader = null ;

			if (strOpt == "")
			{
				ErrorLogger.LogError("Could Not Get the Constraint Name for NAL_NOTIFICATION_DATETIME Field", "KSBusCommon.StartupTasks","Check_NOTIFICATION_LOGTable()")   ;				
				return;
			}

			try
			{
				// The default must be dropped before ALTER COLUMN, because SQL Server rejects
				// altering a column that has a default bound to it. The new default is then
				// re-added under a fixed name, and all three statements are passed together to
				// ExecuteSqlWithTransaction.
				string[] arrSql = new string[3];
				arrSql[0] = "ALTER TABLE NOTIFICATION_ACTIVITY_LOG DROP CONSTRAINT " + strOpt;
				arrSql[1] = "ALTER TABLE NOTIFICATION_ACTIVITY_LOG ALTER COLUMN NAL_NOTIFICATION_DATETIME float";
				arrSql[2] = "ALTER TABLE NOTIFICATION_ACTIVITY_LOG ADD CONSTRAINT dft_NAL_NOTIFICATION_DATETIME DEFAULT 0 FOR NAL_NOTIFICATION_DATETIME";
				objDbClient.ExecuteSqlWithTransaction(arrSql);			
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to ALTER the Column NAL_NOTIFICATION_DATETIME. \n" + e.ToString(), "KSBusCommon.StartupTasks","Check_NOTIFICATION_LOGTable()")   ;			
				return;
			}

			ErrorLogger.LogError("NAL_NOTIFICATION_DATETIME was successfully altered.", "KSBusCommon.StartupTasks","Check_NOTIFICATION_LOGTable()")   ;
		}

		/// <summary>
		/// Adds a column only when a probe SELECT of it fails; any probe failure, not just a
		/// missing column, leads into the add path. Exactly one of the three type flags must be
		/// true, otherwise no statement is built and nothing runs.
		/// </summary>
		public void CreateFieldIfNotExist(string TableName, string FieldName, bool IsFieldVarChar,bool IsFieldInt, bool IsFieldFloat,int VarCharSize)
		{
			string strSql = "";

			try
			{
				// Assigning the shared client here is what makes objDbClient available to later
				// steps of SynchronizeDataModelChanges.
				objDbClient =  new DbClient();
				strSql = "SELECT " +  FieldName + " FROM " + TableName;
				objDbClient.ExecuteScalar(strSql);
			}
			catch (Exception)
			{
				strSql = "";
				string strAccess = "Microsoft Access";
				string strSqlSvr =  "Microsoft SQL Server";		
				string strDbType = System.Configuration.ConfigurationSettings.AppSettings["DBType"];
				DbProperties objDbProperties;
			
				if (strDbType.ToLower() == strSqlSvr.ToLower())
				{				
					if (IsFieldVarChar && !IsFieldInt && !IsFieldFloat)
					{
						// SQL Server varchar tops out at 8000, so larger sizes fall back to text.
						// For example, EQ_EMAIL_CC with 7000 becomes VARCHAR(7000).
						if (VarCharSize <= 8000)
						{
							strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " VARCHAR(" + VarCharSize + ") null";
						}
						else
						{
							strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " text null";
						}
					}
					if (IsFieldInt && !IsFieldVarChar && !IsFieldFloat)
					{
						strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " int DEFAULT 0";
					}
					if (IsFieldFloat && !IsFieldInt && !IsFieldVarChar)
					{
						strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " float DEFAULT 0";
					}
				}
				else if (strDbType.ToLower() == strAccess.ToLower())
				{
					if (IsFieldVarChar && !IsFieldInt && !IsFieldFloat)
					{
						// Jet TEXT tops out at 255, so larger sizes become Memo. EQ_EMAIL_CC with
						// 7000 becomes Memo on Access.
						if (VarCharSize <= 255)
						{
							strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " TEXT(" + VarCharSize + ")" ;
						}
						else
						{
							strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " Memo " ;
						}
					}

					if (IsFieldInt && !IsFieldVarChar && !IsFieldFloat)
					{
						strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " Long Integer";
					}

					if (IsFieldFloat && !IsFieldInt && !IsFieldVarChar)
					{
						strSql = "ALTER TABLE " + TableName + " ADD " + FieldName + " Number" ;
					}
				}

				// strSql stays empty when DBType matches neither engine or the flags are not
				// exactly one, and then no ALTER is sent.
				if (strSql != "")
				{
					objDbClient.ExecuteSql(strSql);
				}

				// For Access text columns, the field's AllowZeroLength property is updated after
				// creation through DbProperties. This runs even if no ALTER was built, as long as
				// the type flags select varchar.
				if (strDbType.ToLower() == strAccess.ToLower())
				{
					if (IsFieldVarChar && !IsFieldInt && !IsFieldFloat)
					{
						objDbProperties = new DbProperties();
						objDbProperties.UpdateAllowZeroLengthProperty(TableName, FieldName);
					}
				}		
			}
		}
		
		public void SynchronizeDataModelChanges()
		{
			SysParms mySysParms = new SysParms();
			string strTemp = mySysParms.GetSystemParm("LastDBSyncDate");
			// The stored value is produced by DateParser.GetNumberFromDate at the end of this
			// method and is compared as a long; an empty value means the upgrade pass has never
			// run.
			if (!string.IsNullOrEmpty(strTemp) && long.Parse(strTemp) > 20090327133000) return;

			try 
			{
				// This first call also creates objDbClient, which every later step in this method
				// depends on.
				CreateFieldIfNotExist("EMAIL_QUEUE","EQ_EMAIL_FROM_NAME",true, false, false, 50);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to create the Column EQ_EMAIL_FROM_NAME. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()")   ;
			}

			try
			{
				AlterTextFieldLength("EMAIL_QUEUE", "EQ_EMAIL_FROM",96);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to alter length of the Column EQ_EMAIL_FROM. \n" + e.ToString() , "HDMail.MdiMain", "MdiMain_Load()");
			}

			try
			{
				AlterTextFieldLength("EMAIL_QUEUE", "EQ_EMAIL_FROM_NAME",128);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to alter length of the Column EQ_EMAIL_FROM_NAME. \n" + e.ToString() , "HDMail.MdiMain", "MdiMain_Load()");
			}

			try
			{
				AlterTextFieldLength("EMAIL_QUEUE", "EQ_EMAIL_SUBJECT",255);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to alter length of the Column EQ_EMAIL_SUBJECT. \n" + e.ToString() , "HDMail.MdiMain", "MdiMain_Load()");
			}

			try 
			{
				CreateFieldIfNotExist("CUSTOMIZATION","CZ_WEB",false, true, false, 0);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to create the Column EQ_EMAIL_FROM_NAME. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()")   ;
			}

			try 
			{
				CreateFieldIfNotExist("SEC_GROUPS","SG_LAYOUT_WEB_ID",false, true, false, 0);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to create the Column EQ_EMAIL_FROM_NAME. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()")   ;
			}

			try
			{
				ConvertDateFieldValues();
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to convert existing Date Numbers to new Format \n" + e.ToString(), "KSBusCommon.StartupTasks","ConvertDateFieldValues()")   ;			
			}

			try
			{
				AlterTextFieldLength("ASSETS", "AT_ASSET_DESC",250);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to alter length of the Column AT_ASSET_DESC. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

			try
			{
				AlterTextFieldLength("ASSET_MANUF_MODEL", "AML_MODEL_NAME",250);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to alter length of the Column AML_MODEL_NAME. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}
			
			try
			{
				SetKBACreateUser();
			}
			catch (Exception e)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError("An Error occurred while trying to populate KBA_CREATE_USER_ID. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

			try
			{
				// The float conversion of IAT_COST uses SQL Server system tables, so it is
				// attempted only when the client reports that engine.
				if (objDbClient.Dbtype.ToLower() == "microsoft sql server")
				{
					ChangeSqlDataType("ISSUE_ACTIVITY_TYPES", "IAT_COST", "float", 0);
				}
			}
			catch (Exception e)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError("An Error occurred while trying to change datatype on issue_activity_types.iat_cost. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

			try
			{
				UpdateDecimalCustomFieldQueryTable();
			}
			catch (Exception e)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError("An Error occurred while trying to change datatype on issue_activity_types.iat_cost. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}
			try 
			{
				CreateFieldIfNotExist("CUSTOMER_PRODUCTS", "CP_PO_NO", true, false, false, 128);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to create the Column CP_PO_NO. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()")   ;
			}
			
			try
			{
				InsertDefaultIssueTicket();
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying insert default issue ticket.\n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()")   ;
			}

			try 
			{
				CreateFieldIfNotExist("EMAIL_QUEUE","EQ_EMAIL_CC",true,false,false,7000);
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to create the Column EQ_EMAIL_CC. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()")   ;
			}

			/* - Make KBA_ARTICLE_ID Field in KB_ARTICLES Table longer and limit KBPrefix values */
			string strFieldName = "KBPrefix";
			string strReference = "KB_ARTICLES";
			int intColumnLength = 32;

			// change length on table def.
			try
			{
				// KBA_ARTICLE_ID is widened to the prefix limit plus 10, which is 42 characters.
				AlterTextFieldLength(strReference, "KBA_ARTICLE_ID", (intColumnLength + 10));
			}
			catch(Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to alter length of the Column " + "KBA_ARTICLE_ID"  + " on Table " + strReference + ". \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

			// truncate data to proper length.
			try
			{
				// Trims any KBPrefix system parameter longer than 32 characters down to its first
				// 32. Jet lacks SUBSTRING, so Access uses MID with the same 1-based start and
				// length.
				string strSql = "UPDATE SYSTEM_PARMS SET PARM_VALUE = SUBSTRING(PARM_VALUE, 1, " + intColumnLength + ") WHERE PARM_ID = '" + strFieldName + "' AND LEN(PARM_VALUE) > " + intColumnLength;
				if (HelpDeskGlobal.IsMSAccess())
				{
					strSql = "UPDATE SYSTEM_PARMS SET PARM_VALUE = MID(PARM_VALUE, 1, " + intColumnLength + ") WHERE PARM_ID = '" + strFieldName + "' AND LEN(PARM_VALUE) > " + intColumnLength;
				}

				objDbClient.ExecuteSql(strSql);
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to truncate " + strFieldName + " values which are longer than " + intColumnLength + " characters. \n" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

			/* - Add New fields to EMAIL_UIDL */
			try
			{
				// The WHERE clause only limits rows; the column count comes from the schema even
				// when no row matches. A count other than 3 means the two new EMAIL_UIDL columns
				// are missing.
				DataTable dtUIDL = objDbClient.GetDataTable(@"
SELECT
	*
FROM
	EMAIL_UIDL
WHERE
	EU_EMAIL_UIDL LIKE 'BT80VERSIONTESTUIDL'");

				if (3 != dtUIDL.Columns.Count)
				{
					if ("microsoft sql server" == objDbClient.Dbtype.ToLower().Trim())
					{
						// SQL Server adds both columns in one batch as NOT NULL with named
						// defaults, so existing rows are filled with the default values.
						objDbClient.ExecuteSql(@"
ALTER TABLE [EMAIL_UIDL]	ADD	[EU_READ]			[int]	NOT NULL	CONSTRAINT	[DF_EMAIL_UIDL_EU_READ]			DEFAULT	((0))
ALTER TABLE [EMAIL_UIDL]	ADD	[EU_EXPIRY_BEGIN]	[float]	NOT NULL	CONSTRAINT	[DF_EMAIL_UIDL_EU_EXPIRY_BEGIN]	DEFAULT	((20080101100000.))
");
					}
					else
					{
						// On Access the columns are added without defaults. The defaults are then
						// set through DAO on the table definition, opened from the bare file path
						// parsed out of the client's connection string.
						objDbClient.ExecuteSql("ALTER TABLE EMAIL_UIDL ADD COLUMN EU_READ Long Integer");
						objDbClient.ExecuteSql("ALTER TABLE EMAIL_UIDL ADD COLUMN EU_EXPIRY_BEGIN Number");
                        
						//set default values
						DAO.DBEngineClass objDbEngine = new DAO.DBEngineClass();
						DAO.Workspace objWorkspace = objDbEngine.Workspaces[0];
						// open the database
						DAO.Database objDb = objWorkspace.OpenDatabase(this.get_MSAccessDBPath_Plain(objDbClient.ConnectionString));

						DAO.TableDef objTableDef = objDb.TableDefs["EMAIL_UIDL"];

						DAO.Field objField = objTableDef.Fields["EU_READ"];
						objField.DefaultValue = "0";
						// The new DefaultValue is set on the DAO Field object, and its Properties
						// collection is refreshed afterwards.
						objField.Properties.Refresh();

						objField = objTableDef.Fields["EU_EXPIRY_BEGIN"];
						objField.DefaultValue = "20080101100000";
						objField.Properties.Refresh();
					}
				}
			}
			catch
			{
				ErrorLogger.LogError("An error occurred while attempting to add new fields to EMAIL_UIDL table", "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

            // clear orphan rows in issue activities table
			try
			{
				// Removes ISSUE_ACTIVITIES rows whose issue number is 0.
				CleanupOrphanRows("ISSUE_ACTIVITIES","IAC_ISSUE_NO", 0);
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An error occurred while attempting to clear redundant Issue Activity Rows" + e.ToString(), "KSBusCommon.StartupTasks","SynchronizeDataModelChanges()");
			}

			// add the asset workstation and operating system
			try
			{
				CreateFieldIfNotExist("ASSETS","AT_DA_WORKSTATION_ID", false, true, false, 0);
				CreateFieldIfNotExist("ASSETS","AT_OPERATING_SYSTEM", true, false, false, 128);
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An Error occurred while trying to create the Columns AT_DA_WORKSTATION_ID and AT_OPERATING_SYSTEM. " + Environment.NewLine + e.ToString(), "KSBusCommon.StartupTasks", "SynchronizeDataModelChanges()");
			}

			// create query model field QMT_ALIAS
			try
			{
				CreateFieldIfNotExist("QUERY_MODEL_TABLES", "QMT_ALIAS", true, false, false, 255);
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An error occurred while trying to create the column QMT_ALIAS. " + Environment.NewLine + e.ToString(), "KSBusCommon.StartupTasks", "SynchronizeDataModelChanges()");
			}

			// create the new Query Model Field - QMX_PREFILTER_EXPRESSION_ID
			try
			{
				CreateFieldIfNotExist("QUERY_MODEL_CONTEXTS", "QMX_PREFILTER_EXPRESSION_ID", false, true, false, 0);
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("An error occurred while trying to create the column QMX_PREFILTER_EXPRESSION." + Environment.NewLine + e.ToString(), "KSBusCommon.StartupTasks", "SynchronizeDataModelChanges()");
			}

			// The stamp is written even when individual steps above failed and were only logged.
			mySysParms.SaveSystemParm("LastDBSyncDate", 1, objDateParser.GetNumberFromDate(DateTime.Now.ToString()).ToString());
		}	

		/// <summary>
		/// Inserts the IssueTicket system parameter only when no row with that PARM_ID exists; the
		/// scalar count is compared as the text "0".
		/// </summary>
		private void InsertDefaultIssueTicket()
		{
			string strSql = "SELECT COUNT(*) FROM SYSTEM_PARMS WHERE PARM_ID = 'IssueTicket'";	

			if (objDbClient.ExecuteScalar(strSql).ToString() == "0")
			{
				strSql = "INSERT INTO SYSTEM_PARMS (PARM_ID, PARM_ID_SEQ, PARM_VALUE, PARM_VALUE_LONG) VALUES ('IssueTicket', 1, 'Default Issue Report;{default}', '1')" ;
				objDbClient.ExecuteSql(strSql);
			}
		}

		/// <summary>
		/// Back-fills KBA_CREATE_USER_ID from KBA_CHANGE_USER_ID on articles where it is still 0.
		/// </summary>
		public void SetKBACreateUser()
		{
			string strSql = "UPDATE KB_ARTICLES SET KBA_CREATE_USER_ID = KBA_CHANGE_USER_ID WHERE (KBA_CREATE_USER_ID = 0)";
			objDbClient.ExecuteSql(strSql);						
		}

		/// <summary>
		/// Changes a SQL Server column's type, dropping and re-creating its constraint when one
		/// exists. The type check always reads IAT_COST of ISSUE_ACTIVITY_TYPES; if that column
		/// already maps to double, single or decimal, nothing is altered.
		/// </summary>
		public void ChangeSqlDataType(string strTableName, string strColumnName, string strSqlDataType, int intDefaultValue)
		{
			// the following block of code checks to see if the data type is different then the proposed type.
			// if its the same, then do not attempt to alter the column.
			string sqlDataType = "SELECT TOP 1 IAT_COST FROM ISSUE_ACTIVITY_TYPES";
			System.Data.DataSet dsDataType = objDbClient.GetDataSetWithSchema(sqlDataType); 
			if (dsDataType == null)
			{	
				return;
			}
			
			sqlDataType = dsDataType.Tables[0].Columns[0].DataType.ToString().ToLower() ; 
			dsDataType.Dispose();

			if (sqlDataType == "system.double" || sqlDataType == "system.single" || sqlDataType == "system.decimal")
			{
				return;
			}

			// Find out any constraints are assosiated with this column.
			StringBuilder objSql = new StringBuilder();
			// Finds a constraint object on the named column by joining sysconstraints to
			// syscolumns; ExecuteScalar gives the first name found or null when there is none.
			objSql.Append("select c_obj.name from sysobjects c_obj join sysobjects t_obj on c_obj.parent_obj = t_obj.id join sysconstraints con on c_obj.id = con.constid join syscolumns col on t_obj.id = col.id and con.colid = col.colid where col.name = '");
			objSql.Append(strColumnName);
			objSql.Append("' and t_obj.name = '");
			objSql.Append(strTableName);
			objSql.Append("'");

			string strConstrainName =  (string)objDbClient.ExecuteScalar(objSql.ToString());

			objSql = new StringBuilder();
			if (strConstrainName != null)
			{
				// drop the constraint
				objSql.Append("alter table ");
				objSql.Append(strTableName);
				objSql.Append(" drop constraint ");
				objSql.Append(strConstrainName);
				objDbClient.ExecuteSql(objSql.ToString());
				
				// alter the table
				objSql = new StringBuilder();
				objSql.Append("alter table ");
				objSql.Append(strTableName);
				objSql.Append(" alter column ");
				objSql.Append(strColumnName);
				objSql.Append(" ");
				objSql.Append(strSqlDataType);
				objDbClient.ExecuteSql(objSql.ToString());

				// replace the constraint
				objSql = new StringBuilder();
				// The replacement default is named DF_table_column. For ("ISSUE_ACTIVITY_TYPES",
				// "IAT_COST", "float", 0) this yields "alter table ISSUE_ACTIVITY_TYPES add
				// constraint DF_ISSUE_ACTIVITY_TYPES_IAT_COST default 0 for IAT_COST".
				objSql.Append("alter table ");
				objSql.Append(strTableName);
				objSql.Append(" add constraint ");
				objSql.Append("DF_");
				objSql.Append(strTableName);
				objSql.Append("_");
				objSql.Append(strColumnName);
				objSql.Append(" default ");
				objSql.Append(intDefaultValue);
				objSql.Append(" for ");
				objSql.Append(strColumnName);
				objDbClient.ExecuteSql(objSql.ToString());

				return;
			}
			else
			{
				// alter the table
				objSql.Append("alter table ");
				objSql.Append(strTableName);
				objSql.Append(" alter column ");
				objSql.Append(strColumnName);
				objSql.Append(" ");
				objSql.Append(strSqlDataType);
				objDbClient.ExecuteSql(objSql.ToString());
			}
		}

		/// <summary>
		/// Marks QUERY_FILTER rows as 'decimal' when their data column matches a custom field of
		/// type Decimal on the same table. Only rows whose filter and data types are still empty
		/// strings are changed, so rows with values already set are left alone.
		/// </summary>
		private void UpdateDecimalCustomFieldQueryTable()
		{
			StringBuilder objSql = new StringBuilder();
			objSql.Append("UPDATE QUERY_FILTER SET QF_FILTER_TYPE = 'decimal', QF_DATA_TYPE = 'decimal' ");
			objSql.Append("WHERE (QF_DATA_COLUMN IN (SELECT QUERY_FILTER_1.QF_DATA_COLUMN FROM QUERY_FILTER AS ");
			objSql.Append("QUERY_FILTER_1 INNER JOIN CUSTOM_FIELDS ON QUERY_FILTER_1.QF_DATA_COLUMN = ");
			objSql.Append("CUSTOM_FIELDS.CF_COLUMN_NAME AND QUERY_FILTER_1.QF_DATA_TABLE = CUSTOM_FIELDS.CF_TABLE_NAME ");
			objSql.Append("WHERE (CUSTOM_FIELDS.CF_COLUMN_TYPE = 'Decimal'))) AND (QF_FILTER_TYPE = '') AND (QF_DATA_TYPE = '')");

			objDbClient.ExecuteSql(objSql.ToString());
		}
		
		/// <summary>
		/// Widens a text column only when the current schema length is smaller, so it never shrinks
		/// a column. For example, a 64-character column asked for 96 is altered to varchar(96),
		/// while a request for 50 changes nothing.
		/// </summary>
		public void AlterTextFieldLength(string TableName, string FieldName, int FieldLength)
		{
			string strSql = "ALTER TABLE " + TableName + " ALTER COLUMN " + FieldName + " varchar(" + FieldLength + ")" ;
			// The dummy-text filter keeps the result small; only the column schema, including
			// MaxLength, is needed.
			string strSql2 = "SELECT " + FieldName + " FROM " + TableName + " WHERE " + FieldName + "='Dummy Text'";
			DataSet objDs = objDbClient.GetDataSetWithSchema(strSql2);

			if (objDs.Tables[0].Columns[FieldName].MaxLength >= FieldLength)
			{
				objDs.Dispose();
				return;
			}

			objDbClient.ExecuteSql(strSql);
		}

		/// <summary>
		/// Deletes every row whose given field equals the id; the id is spliced unquoted, so the
		/// field must be numeric.
		/// </summary>
		private void CleanupOrphanRows(string TableName, string FieldName, int FieldId)
		{
			string strSql = "DELETE FROM " + TableName + " WHERE " + FieldName + "=" + FieldId;
			objDbClient.ExecuteSql(strSql);						
		}

		/// <summary>
		/// Rewrites old numeric date values in every listed table exactly once, tracked by
		/// DB_DATES_CONVERTED. In each field list, the leading key columns come first and the date
		/// columns follow. The flag is saved only after all tables succeed; an exception from any
		/// TransferDates skips the save, and the whole set runs again next time.
		/// </summary>
		private void ConvertDateFieldValues()
		{
			SysParms mySysParms = new SysParms();

			if (mySysParms.GetSystemParm("DB_DATES_CONVERTED")== "1")
			{
				return;
			}

			// Custom DateTime columns defined in CUSTOM_FIELDS are appended to the fixed lists for
			// the four tables that support them.
			string strCustomDateFields_ASSETS = GetCustomDateFields("ASSETS");
			string strCustomDateFields_CUSTOMERS = GetCustomDateFields("CUSTOMERS");
			string strCustomDateFields_COMPANIES = GetCustomDateFields("COMPANIES");
			string strCustomDateFields_ISSUES = GetCustomDateFields("ISSUES");

			TransferDates("ASSETS", "AT_ASSET_ID,AT_DATE_PURCHASED,AT_DATE_ENTERED,AT_DATE_CHANGED" + strCustomDateFields_ASSETS, false);
			TransferDates("CUSTOMERS", "CM_CUSTOMER_ID,CM_DATE_LAST_LOGON" + strCustomDateFields_CUSTOMERS, false);
			TransferDates("CUSTOMER_CONTRACTS", "CC_CONTRACT_INSTANCE_ID,CC_START_DATE,CC_END_DATE", false);
			TransferDates("COMPANIES", "CO_COMPANY_ID" + strCustomDateFields_COMPANIES, false);
			TransferDates("EMAIL_LOG", "EL_EMAIL_LOGID,EL_DATETIME", false);
			TransferDates("EMAIL_QUEUE", "EQ_EMAIL_ID,EQ_EMAIL_DATETIME", false);
			TransferDates("EMAIL_TEMPLATES", "ET_TEMPLATE_ID,ET_LAST_USED", false);
			TransferDates("HOLIDAY_SCHEDULE", "HS_HOLIDAY_NAME,HS_HOLIDAY_START_DATE,HS_HOLIDAY_END_DATE", false);
			TransferDates("ISSUES", "IS_ISSUE_NO,IS_RECEIVED_DATETIME,IS_DUE_DATE,IS_RESOLVED_DATETIME,IS_CREATE_DATETIME,IS_UPDATE_DATETIME" + strCustomDateFields_ISSUES, false);
			TransferDates("ISSUE_ACTIVITIES", "IAC_ISSUE_NO,IAC_ISSUE_ACTIVITY_SEQ,IAC_ACTIVITY_DATETIME", true);
			TransferDates("ISSUE_TEMPLATES", "IT_TEMPLATE_ID,IT_CREATE_DATETIME,IT_UPDATE_DATETIME", false);
			TransferDates("ISSUE_TEXT", "ITX_ISSUE_NO,ITX_ISSUE_TEXT_TYPE,ITX_ISSUE_TEXT_SEQ,ITX_ISSUE_DATETIME", true);
			TransferDates("KB_ARTICLES", "KBA_RECORD_ID,KBA_CREATE_DATETIME,KBA_CHANGE_DATETIME,KBA_REVIEW_DATE,KBA_LAST_USED_DATE", false);
			TransferDates("MESSAGE_BOARD_MSGS", "MB_MESSAGE_ID,MB_ENTER_DATETIME,MB_POST_DATETIME,MB_EXP_DATETIME", false);
			TransferDates("NOTIFICATION_ACTIVITY_LOG", "NAL_RULEID,NAL_ISSUE_NO,NAL_SEQUENCE,NAL_NOTIFICATION_DATETIME", true);
			TransferDates("NOTIFICATION_LOG", "NL_RULEID,NL_ISSUE_NO,NL_SEQUENCE,NL_NOTIFICATION_DATETIME", true);
			TransferDates("NOTIFICATION_RULES", "NR_RULE_ID,NR_LAST_RUN,NR_NEXT_RUN,NS_START_TIME", false);
			TransferDates("SAVED_QUERY", "SQ_QUERY_ID,SQ_CREATE_DATETIME,SQ_UPDATE_DATETIME", false);
			TransferDates("SAVED_QUERY_DETAIL", "SQD_QUERY_ID,SQD_QUERY_SEQ,SQD_DATE1,SQD_DATE2", true);
			TransferDates("USERS", "US_USER_ID,US_LAST_LOGON_DATE,US_LAST_PWD_CHG", false);
			mySysParms.SaveSystemParm("DB_DATES_CONVERTED", 1, "1");
		}

		/// <summary>
		/// Returns the DateTime custom columns of one table as ",COL1,COL2", ready to append to a
		/// field list, or "" when there are none. All DateTime custom fields are fetched, and
		/// DataTable.Select filters them by table name.
		/// </summary>
		private string GetCustomDateFields(string TableName)
		{
			string strCustomFields = "";

			DataTable objDt = objDbClient.GetDataTable("SELECT CF_TABLE_NAME,CF_COLUMN_NAME FROM CUSTOM_FIELDS WHERE CF_COLUMN_TYPE='DateTime'");

			if (objDt.Rows.Count > 0)
			{
				DataRow[] objRows = objDt.Select("CF_TABLE_NAME='" + TableName + "'");

				foreach (DataRow objRow in objRows)
				{
					strCustomFields = strCustomFields + objRow[1].ToString() + ",";
				}

				if(strCustomFields.Length > 0 && strCustomFields.EndsWith(",")) 
				{
					strCustomFields = strCustomFields.Remove(strCustomFields.Length - 1,1);
				}
			}

			objDt = null;

			// The leading comma is added only for non-empty results, so a table without custom
			// dates leaves the caller's list unchanged.
			if (strCustomFields.Length > 1)
			{
				strCustomFields = "," + strCustomFields;
			}

			return strCustomFields;
		}

		/// <summary>
		/// Reads the key and date columns of a table and issues one UPDATE per row, replacing each
		/// convertible date value with its re-encoded form. Rows with nothing to convert get no
		/// statement.
		/// </summary>
		private void TransferDates(string TableName, string FieldNames, bool IsCompositeKey)
		{
			DataTable objDt;
			string strSql;

			strSql =  "SELECT " + FieldNames + " FROM " + TableName;			
			objDt = objDbClient.GetDataTable(strSql);

			string strUpdateStr = "";
			string strWhereStr = "";
			string strQuery = "";
			int KeyStart = 0;

			if (IsCompositeKey)
			{
				// KeyStart is the number of leading key columns and matches the field lists passed
				// in: 1 for single keys, 3 for ISSUE_TEXT and the two notification logs, and 2 for
				// the other composite keys.
				if (TableName == "ISSUE_TEXT" || TableName == "NOTIFICATION_ACTIVITY_LOG" || TableName == "NOTIFICATION_LOG")
				{
					KeyStart = 3;
				}
				else
				{
					KeyStart = 2;
				}
			}
			else
			{
				KeyStart = 1;
			}

			for (int i=0;i<objDt.Rows.Count;i++)
			{
				strQuery = "";
				strUpdateStr = "";

				if (!IsCompositeKey)
				{					
					if (TableName != "HOLIDAY_SCHEDULE")
					{
						strWhereStr = " WHERE " + objDt.Columns[0].ColumnName + "=" + (objDt.Rows[i][0]);
					}
					else
					{
						// HOLIDAY_SCHEDULE is keyed by a name, so its key is quoted with embedded
						// apostrophes doubled; all other keys are spliced as bare numbers.
						strWhereStr = " WHERE " + objDt.Columns[0].ColumnName + "='" + (objDt.Rows[i][0]).ToString().Replace("'", "''") + "'";
					}
				}
				else
				{
					if (KeyStart == 2)
					{
						strWhereStr = " WHERE " + objDt.Columns[0].ColumnName + "=" + (objDt.Rows[i][0]) + " AND " + objDt.Columns[1].ColumnName + "=" + (objDt.Rows[i][1]);
					}
					else
					{
						strWhereStr = " WHERE " + objDt.Columns[0].ColumnName + "=" + (objDt.Rows[i][0]) + " AND " + objDt.Columns[1].ColumnName + "=" + (objDt.Rows[i][1]) + " AND " + objDt.Columns[2].ColumnName + "=" + (objDt.Rows[i][2]);
					}
				}

				for (int j=KeyStart; j < objDt.Columns.Count;j++)
				{
					// A value is converted only when it is non-empty, non-zero and under 12
					// characters; longer values are left as they are. A non-numeric value makes
					// long.Parse throw out of the method.
					if (objDt.Rows[i][j].ToString() != "" && long.Parse(objDt.Rows[i][j].ToString()) != 0 && objDt.Rows[i][j].ToString().Length < 12)
					{
						// For example, a row with AT_ASSET_ID 5 and AT_DATE_PURCHASED 86400
						// produces "UPDATE ASSETS SET AT_DATE_PURCHASED=<GetJulianDate(86400)>
						// WHERE AT_ASSET_ID=5".
						strUpdateStr = strUpdateStr + objDt.Columns[j].ColumnName + "=" + GetJulianDate(long.Parse(objDt.Rows[i][j].ToString())) + ",";
					}
				}

				if (strUpdateStr.Length > 0)
				{
					if (strUpdateStr.EndsWith(","))
					{
						strUpdateStr = strUpdateStr.Remove(strUpdateStr.Length - 1,1);
					}

					strQuery = "UPDATE " + TableName + " SET " + strUpdateStr + strWhereStr;
					objDbClient.ExecuteSql(strQuery);
				}
			}
		}

		/// <summary>
		/// Re-encodes an old date number: it is decoded to a DateTime string by GetDateFromNumber
		/// and then turned back into a number by DateParser. Zero maps to zero without decoding.
		/// </summary>
		private long GetJulianDate(long NumberValue)
		{
			long lngJulian = 0;

			if(NumberValue == 0)
			{
				return NumberValue;
			}

			string strDate = GetDateFromNumber(NumberValue);
			lngJulian = objDateParser.GetNumberFromDate(strDate);
			return lngJulian;
		}

		/// <summary>
		/// Treats the value as seconds, converts them to ticks and shifts the result by 1900 years.
		/// For example, 86400 seconds becomes 864,000,000,000 ticks, which is 2 Jan 0001, and then
		/// 2 Jan 1901 after AddYears. The result is formatted with the current culture's default
		/// DateTime format.
		/// </summary>
		private string GetDateFromNumber(long NumberValue)
		{
			DateTime objDt = new DateTime(NumberValue * DividerConstant);
			objDt = objDt.AddYears(DifferentialConstant);
			
			return objDt.ToString();
		}

		/// <summary>
		/// Checks write permission with an UPDATE that sets EL_DATETIME to itself on the row with
		/// id 0, leaving data unchanged. Any failure is rethrown, so the caller learns about it
		/// through the exception.
		/// </summary>
		public void TestUpdatePermissions()
		{
			try
			{
				objDbClient = new DbClient();
				string strSql = null ;
			
				strSql = "UPDATE EMAIL_LOG SET EL_DATETIME=EL_DATETIME WHERE EL_EMAIL_LOGID=0";
				objDbClient.ExecuteSql(strSql); 
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Reports whether the newer tables CI_APP_CATEGORIES and QUERY_MODEL_TABLES and their key
		/// columns exist. Both probes filter on -1, and only an exception counts as absence; the
		/// failure is logged and false is returned.
		/// </summary>
		public bool IsValid81Database()
		{
			bool valid;
			string sql = "";

			objDbClient = new DbClient();
			try
			{	
				// check for the existance of 81 objects.
				sql = "SELECT ACG_CATEGORY_ID FROM CI_APP_CATEGORIES WHERE ACG_CATEGORY_ID = -1"; 
				objDbClient.ExecuteScalar(sql);

				sql = "SELECT QMT_TABLE_ID FROM QUERY_MODEL_TABLES WHERE QMT_TABLE_ID = -1";
				objDbClient.ExecuteScalar(sql);
				valid = true;
			}
			catch (Exception e)
			{
				ErrorLogger.LogError("Check for 8.1 database objects failed.\n" + e.ToString(), "KSBusCommon.StartupTasks", "IsValid81Database()");
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// On SQL Server, runs the upgrade script stored next to this assembly, then seeds the
		/// discovery tables if QUERY_MODEL_TABLES has no rows. It returns false if either step
		/// failed. On Access, nothing runs and true is returned.
		/// </summary>
		public bool Create81Tables()
		{
			bool success = true;
			SqlConnection objCon = null;

			if (HelpDeskGlobal.IsMSSQLServer())
			{
				string strCon = ConfigurationSettings.AppSettings["ConnectionString"];
				if (string.Compare(ConfigurationSettings.AppSettings["EncryptMode"], "true", true) == 0)
				{
					strCon = Crypting.Decrypt(strCon);
				}
				objCon = new SqlConnection(strCon);

				try
				{
					SqlCommand objSqlCmd;
					Assembly objExecAsm = Assembly.GetExecutingAssembly();
					StreamReader objStreamReader;
					// The script path is the lower-cased assembly location with the DLL file name
					// swapped, so the script must sit in the same folder as ksbuscommon.dll.
					string fileToOpen = objExecAsm.Location.ToLower().Replace("ksbuscommon.dll", "HDSQL80_Upgrade81.sql");
					
					objStreamReader = new StreamReader(fileToOpen);
					string strSql = objStreamReader.ReadToEnd();
					// GO is a batch separator understood by client tools, not by SqlCommand, so
					// lines starting with GO in upper, lower or title case are stripped and the
					// whole script runs as a single batch.
					string strFinalSql = strSql.Replace("\nGO","");
					string strSql1 = strFinalSql.Replace("\ngo","");
					string strSql2 = strSql1.Replace("\nGo","");

					objSqlCmd = new SqlCommand(strSql2, objCon);
					objSqlCmd.Connection.Open();
					objSqlCmd.ExecuteNonQuery();
					objSqlCmd.Dispose();
				}
				catch (Exception ex)
				{
					ErrorLogger.LogError("An Error running script for creating HDAsset related tables.\n" + ex.ToString(), "KSBusCommon.StartupTasks", "Create81Tables()");
					success = false;
				}
				finally 
				{
					if (objCon.State == ConnectionState.Open)
					{
						objCon.Close();
					}
				}

				// Seeding is attempted even when the script failed above; it uses the shared
				// objDbClient through IsCIDiscoveryDataInitialized.
				if (!IsCIDiscoveryDataInitialized())
				{
					try
					{
						Garrario.HelpDeskBus.InitData.InitDatabase objInitDB = new Garrario.HelpDeskBus.InitData.InitDatabase();
						objInitDB.Initialize_CIDTables();
					}
					catch (Exception ex)
					{
						ErrorLogger.LogError("An Error initializing HDAsset related tables.\n" + ex.ToString(), "KSBusCommon.StartupTasks", "Create81Tables()");
						success = false;
					}
				}
			}

			return success;
		}

		/// <summary>
		/// Returns true only when QUERY_MODEL_TABLES has at least one row. Any exception, such as a
		/// missing table or an unassigned client, is swallowed and yields false.
		/// </summary>
		public bool IsCIDiscoveryDataInitialized()
		{
			bool initialized = false;
			object obResult = null;
			try
			{
				obResult = objDbClient.ExecuteScalar("SELECT COUNT(QMT_TABLE_ID) FROM QUERY_MODEL_TABLES ");
				if (obResult != null && int.Parse(obResult.ToString()) > 0)
				{
					initialized = true;
				}
			}
			catch (Exception)
			{
			}
			return initialized;

		}
	}
}
