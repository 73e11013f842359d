/*
 * Opens a Microsoft Access database through DAO and rewrites the Format and DecimalPlaces
 * properties of date and time fields, writing progress to a text log. The connection string comes
 * from app settings, is decrypted if configured, and StartupTasks turns it into the path handed to
 * OpenDatabase. UpdatePropertiesOnStartup drives the run: it creates the log, updates a fixed list
 * of table and field pairs, then reads DateTime entries from CUSTOM_FIELDS through a separate
 * DbClient and updates each one, and finally closes the log and the database. All update methods
 * share the one database opened in the constructor, and PrintLog works only between CreateLogFile
 * and CloseLogFile.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace Garrario.HelpDesk.BusCommon
{
    public class DbProperties
    {

        DAO.DBEngine objDBEngine ;

        DAO.Workspace objWorkspace;

        /// <summary>
        /// The one open database that every update method reads TableDefs from; it is opened by the
        /// constructor and closed by UpdatePropertiesOnStartup or UpdateCustomFieldProperties.
        /// </summary>
        DAO.Database objDataBase;

        /// <summary>
        /// Used only to turn the connection string into the database path passed to OpenDatabase.
        /// </summary>
        StartupTasks objStartupTasks = new StartupTasks();

        /// <summary>
        /// Queries CUSTOM_FIELDS over its own connection, independent of the DAO database above.
        /// </summary>
        Garrario.Common.NativeData.DbClient objDbClient = new Garrario.Common.NativeData.DbClient();

        /// <summary>
        /// Log writer; null until CreateLogFile runs and again after CloseLogFile.
        /// </summary>
        StreamWriter objFile;

       /// <summary>
       /// Opening happens here, so building an instance fails with an exception if either the
       /// ConnectionString or the EncryptMode setting is missing, because ToString is called on the
       /// lookup result.
       /// </summary>
       public DbProperties()
		{
            // Fetch the connection String 
            string strTemp = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"].ToString ();

            // Only the exact lowercase text "true" turns on decryption; "True" or "1" leaves the
            // string as read.
            if (System.Configuration.ConfigurationSettings.AppSettings["EncryptMode"].ToString() == "true")
            {
                strTemp = Garrario.Common.Utilities.CryptTools.Crypting.Decrypt(strTemp);
            }

            strTemp = objStartupTasks.get_MSAccessDBPath_Plain(strTemp);

            objDBEngine  = new DAO.DBEngineClass ();

            // Uses the engine's default workspace, the first in its collection.
            objWorkspace = objDBEngine.Workspaces [0];

            // The database stays open for the life of the object until one of the closing methods
            // runs.
            objDataBase = objWorkspace.OpenDatabase (strTemp, null, null, null);

		}

        /// <summary>
        /// Run order matters: the log must exist before any PrintLog call, and the database is
        /// closed last, so this instance cannot run further updates afterwards.
        /// </summary>
        public void UpdatePropertiesOnStartup()
        {
            string strTableName = "";
            string strFieldName;

            // This call will Create a log File Which contains Information on which fields are being Updated
            CreateLogFile();

            PrintLog("Updating Field Properties Started.." + System.DateTime.Now.ToString()); 
 
            // Each call catches its own errors, so a missing table or field only writes an error
            // line and the remaining pairs are still processed.
            UpdateFieldProperties("ASSETS","AT_DATE_PURCHASED");
            UpdateFieldProperties("ASSETS","AT_DATE_ENTERED");
            UpdateFieldProperties("ASSETS","AT_DATE_CHANGED");
            UpdateFieldProperties("CUSTOMERS","CM_DATE_LAST_LOGON");
            UpdateFieldProperties("CUSTOMER_CONTRACTS","CC_START_DATE");
            UpdateFieldProperties("CUSTOMER_CONTRACTS","CC_END_DATE");
            UpdateFieldProperties("EMAIL_LOG","EL_DATETIME");
            UpdateFieldProperties("EMAIL_QUEUE","EQ_EMAIL_DATETIME");
            UpdateFieldProperties("EMAIL_TEMPLATES","ET_LAST_USED");
            UpdateFieldProperties("HOLIDAY_SCHEDULE","HS_HOLIDAY_START_DATE");
            UpdateFieldProperties("HOLIDAY_SCHEDULE","HS_HOLIDAY_END_DATE");
            UpdateFieldProperties("ISSUES","IS_RECEIVED_DATETIME");
            UpdateFieldProperties("ISSUES","IS_DUE_DATE");
            UpdateFieldProperties("ISSUES","IS_RESOLVED_DATETIME");
            UpdateFieldProperties("ISSUES","IS_CREATE_DATETIME");
            UpdateFieldProperties("ISSUES","IS_UPDATE_DATETIME");
            UpdateFieldProperties("ISSUE_ACTIVITIES","IAC_ACTIVITY_DATETIME");
            UpdateFieldProperties("ISSUE_TEMPLATES","IT_CREATE_DATETIME");
            UpdateFieldProperties("ISSUE_TEMPLATES","IT_UPDATE_DATETIME");
            UpdateFieldProperties("ISSUE_TEXT","ITX_ISSUE_DATETIME");
            UpdateFieldProperties("KB_ARTICLES","KBA_CREATE_DATETIME");
            UpdateFieldProperties("KB_ARTICLES","KBA_CHANGE_DATETIME");
            UpdateFieldProperties("KB_ARTICLES","KBA_REVIEW_DATE");
            UpdateFieldProperties("KB_ARTICLES","KBA_LAST_USED_DATE");
            UpdateFieldProperties("MESSAGE_BOARD_MSGS","MB_ENTER_DATETIME");
            UpdateFieldProperties("MESSAGE_BOARD_MSGS","MB_POST_DATETIME");
            UpdateFieldProperties("MESSAGE_BOARD_MSGS","MB_EXP_DATETIME");
            UpdateFieldProperties("NOTIFICATION_LOG","NL_NOTIFICATION_DATETIME");
            UpdateFieldProperties("NOTIFICATION_ACTIVITY_LOG","NAL_NOTIFICATION_DATETIME");
            UpdateFieldProperties("NOTIFICATION_RULES","NR_LAST_RUN");
            UpdateFieldProperties("NOTIFICATION_RULES","NR_NEXT_RUN");
            UpdateFieldProperties("NOTIFICATION_RULES","NS_START_TIME");
            UpdateFieldProperties("SAVED_QUERY","SQ_CREATE_DATETIME");
            UpdateFieldProperties("SAVED_QUERY","SQ_UPDATE_DATETIME");
            UpdateFieldProperties("SAVED_QUERY_DETAIL","SQD_DATE1");
            UpdateFieldProperties("SAVED_QUERY_DETAIL","SQD_DATE2");
            UpdateFieldProperties("USERS","US_LAST_LOGON_DATE");
            UpdateFieldProperties("USERS","US_LAST_PWD_CHG");
            
            DataTable objDataTable;
            // Custom date fields vary by installation, so they are read at run time instead of
            // being listed above.
            objDataTable = objDbClient.GetDataTable("SELECT CF_TABLE_NAME,CF_COLUMN_NAME FROM CUSTOM_FIELDS WHERE CF_COLUMN_TYPE='DateTime'");
            
            for (int intIndex = 0; intIndex < objDataTable.Rows.Count;intIndex++)
            {
                // Column 0 is the table name and column 1 the field name, in the order of the
                // SELECT list.
                strTableName = objDataTable.Rows [intIndex][0].ToString ();
                strFieldName = objDataTable.Rows [intIndex][1].ToString ();
                // Uses the startup variant because it writes to the log and leaves the database
                // open for the next row; UpdateCustomFieldProperties would close it after the
                // first row.
                UpdateCustomFieldPropertiesOnStartup(strTableName,strFieldName);
            }

            objDataTable = null;      

            PrintLog("Updating Field Properties Completed.." + System.DateTime.Now.ToString()); 
            // This Call Will Finish the Log File
            CloseLogFile();
            
            // A failure while closing is ignored, so it cannot surface after the log has already
            // been completed.
            try
            {
                objDataBase.Close ();
            }
            catch 
            {
            }
        }
        
        /// <summary>
        /// Format is deleted before being recreated because DAO rejects appending a property whose
        /// name already exists in the collection.
        /// </summary>
        public void UpdateFieldProperties(string TableName, string FieldName)
        {
            try
            {
                DAO.TableDef objTableDef = objDataBase.TableDefs [TableName];
                DAO.Field objField = objTableDef.Fields [FieldName];
                // Delete Format Property
                try
                {
                    // The field may not have a Format property yet, so a failed delete is ignored.
                    objField.Properties.Delete ("Format");
                }
                catch
                {
                }
                // DecimalPlaces is set through the indexer, so it must already exist on the field;
                // if it does not, the exception reaches the outer catch after Format has already
                // been replaced, and an error line is logged.
                DAO.Property objProperty;
                //Create  Format Property with dbText type
                objProperty = objField.CreateProperty ("Format", DAO.DataTypeEnum.dbText, Type .Missing , Type .Missing );
                // Set the Format Value to "Fixed"
                objProperty.Value = "Fixed";
                // Append the Format Property to the Field properties
                objField.Properties.Append (objProperty);
                // Set the Decimal Places Property value to 0
                objField.Properties ["DecimalPlaces"].Value = 0;
                // Refresh the properties
                objField.Properties.Refresh ();
                PrintLog(FieldName + " On " + TableName + " has been converted to New Format ");
            }
            catch(Exception ex)
            {					
                // Errors are written to the log with a timestamp and the full exception, and the
                // method returns normally.
                PrintLog("Error While Converting " + FieldName + " On " + TableName + "..." + System.DateTime.Now.ToString()  + ":" + ex.ToString());
            }
           
        }



        /// <summary>
        /// DecimalPlaces is deleted and recreated as a byte property, so this works whether or not
        /// the field already had it; DefaultValue is also set to 0, and errors go to ErrorLogger
        /// instead of the log file.
        /// </summary>
        public void UpdateCustomFieldProperties(string TableName, string FieldName)
        {
            try
            {
                DAO.TableDef objTableDef = objDataBase.TableDefs [TableName];
                DAO.Field objField = objTableDef.Fields [FieldName];
                try
                {
                    objField.Properties.Delete ("Format");
                }
                catch
                {
                }
                DAO.Property objProperty;
                objProperty = objField.CreateProperty ("Format", DAO.DataTypeEnum.dbText, Type .Missing , Type .Missing );
                objProperty.Value = "Fixed";
                objField.Properties.Append (objProperty);
                objField.Properties.Refresh ();
                // Delete the Decimal Places Property
                try
                {
                    objField.Properties.Delete ("DecimalPlaces");
                }
                catch
                {
                }
                DAO.Property objProperty1;
                objProperty1 =  objField.CreateProperty("DecimalPlaces", DAO.DataTypeEnum.dbByte, Type .Missing , Type .Missing );
                objProperty1.Value = 0;
                objField.Properties.Append (objProperty1);
                objField.DefaultValue = 0;
                objField.Properties.Refresh ();
            }
            catch(Exception ex)
            {
                ex.ToString();
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString() , "",""); 
            }
        
            // Runs outside the try, so the database is closed whether or not the update succeeded,
            // and this instance cannot be used for further updates; an exception from Close itself
            // propagates to the caller.
            objDataBase.Close ();
        }
        
        /// <summary>
        /// Lets the text field accept empty strings and clears Required; errors are reported to
        /// ErrorLogger, not to the log file, so no log needs to be open.
        /// </summary>
        public void UpdateAllowZeroLengthProperty(string TableName, string FieldName)
        {
            try
            {
                DAO.TableDef objTableDef = objDataBase.TableDefs [TableName];
                DAO.Field objField = objTableDef.Fields [FieldName];
                objField.AllowZeroLength = true;
                objField.Required  = false;
            }
            catch(Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError("Error While Setting Allow Zero Length Property to 'True' " + FieldName + " On " + TableName + "..." + System.DateTime.Now.ToString()  + ":" + ex.ToString(),"KSBusCommon.StartupTasks","UpdateAllowZeroLengthProperty()" );
            }
        }





        /// <summary>
        /// Same property sequence as UpdateCustomFieldProperties, but results go to the log file
        /// and the database stays open, so it can be called repeatedly from the CUSTOM_FIELDS loop;
        /// CreateLogFile must have run first.
        /// </summary>
        public void UpdateCustomFieldPropertiesOnStartup(string TableName, string FieldName)
        {
            try
            {
                DAO.TableDef objTableDef = objDataBase.TableDefs [TableName];
                DAO.Field objField = objTableDef.Fields [FieldName];
                try
                {
                    objField.Properties.Delete ("Format");
                }
                catch
                {
                }
                DAO.Property objProperty;
                objProperty = objField.CreateProperty ("Format", DAO.DataTypeEnum.dbText, Type.Missing, Type.Missing);
                objProperty.Value = "Fixed";
                objField.Properties.Append (objProperty);
                objField.Properties.Refresh ();
                // Delete the Decimal Places Property
                try
                {
                    objField.Properties.Delete ("DecimalPlaces");
                }
                catch
                {
                }
                DAO.Property objProperty1;
                objProperty1 =  objField.CreateProperty("DecimalPlaces", DAO.DataTypeEnum.dbByte, Type.Missing, Type.Missing);
                objProperty1.Value = 0;
                objField.Properties.Append (objProperty1);
                objField.DefaultValue = 0;
                objField.Properties.Refresh ();
                PrintLog(FieldName + " On " + TableName + " has been converted to New Format ");
            }
            catch(Exception ex)
            {					
                PrintLog("Error While Converting " + FieldName + " On " + TableName + "..." + System.DateTime.Now.ToString()  + ":" + ex.ToString());
            }
           
        }

        #region  Log file Writing

         void CreateLogFile()
        {
            //Getting the current folder from which the assembly is running.    
            System.Reflection.Assembly objAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string strPath = objAssembly.Location.ToString();
            // Lowercasing first lets the replacements below match the file name however its case
            // appears in the path.
            strPath = strPath.ToLower();
            // Both separators are handled; stripping the file name leaves the folder that holds
            // the assembly.
            strPath = strPath.Replace("\\dornerio.dll","");
            strPath = strPath.Replace("/dornerio.dll","");
            
            // Creating the Log File.
            objFile = File.CreateText(Path.Combine (strPath,"DBPropertyUpdateDetails.txt"));
            }
            //Prints Log Entries
            void  PrintLog(string strContent)
            {
            // Each entry is followed by a blank line so entries stay visually separate.
            objFile.Write(strContent + System.Environment.NewLine + System.Environment.NewLine) ;
        }
            void CloseLogFile()
            {
            objFile.Close();
            // Cleared so the writer cannot be reused after closing; a later PrintLog throws until
            // CreateLogFile runs again.
            objFile = null;
        }
        

        
        #endregion
    }
}
