/*
 * Provides installer helpers that find SQL Server instances, create and check the application
 * database, and write its connection string into an INI file and .NET config files. SetupDatabase
 * chains the other steps in order: it trims the inputs at the first NUL, creates the database if
 * it is missing and runs the schema script, checks for the required tables, then loads initial or
 * sample data. SaveConnectionString and SaveMSAccessConnectionString first set the instance fields
 * strDbType and strProductName, which SaveIniFile and SaveConfigFile then read. Public methods
 * catch their own failures, log them, store the message for GetLastErrorMessage and return false,
 * an empty result or an empty array instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Garrario.Common.Utilities.CryptTools;
using Garrario.HelpDeskBus.InitData;
using Garrario.HelpDesk.BusCommon;
using System.Runtime.InteropServices;
using System.Text;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Management;
using Microsoft.Win32;
using Garrario.HelpDeskBus.ErrorHandling;
using System.IO;
using System.Xml;
using System.Configuration;

namespace BridgeTrak.Installation
{
    /// <summary>
    /// Instance state is shared across calls: the two string fields are set by the Save* methods
    /// and the last error message is set by catch blocks, so one instance should not be used for
    /// overlapping saves.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Separator used by GetStringFromNullTerminated: input is cut at the first character with
        /// code zero.
        /// </summary>
        private const char nullChar = '\0';
        /// <summary>
        /// GetSqlServers keeps only servers whose major version is strictly greater than this, so a
        /// major version of 9 itself is excluded.
        /// </summary>
        private const int sqlServer2005MajorVersion = 9;
        /// <summary>
        /// Value written as DBType for SQL Server connections and passed to InitDatabase as the
        /// database kind.
        /// </summary>
        private const string sqlDatabaseType = "microsoft sql server";
        /// <summary>
        /// Windows-authentication form; only placeholders {0} server and {1} database are used.
        /// </summary>
        private const string winAuthConnectionTemplate = "Data Source={0};Initial Catalog={1};Persist Security Info=False;Integrated Security=True";
        /// <summary>
        /// SQL-authentication form; the arguments are ordered {0} server, {1} database, {2} user,
        /// {3} password, which BuildConnectionString must match.
        /// </summary>
        private const string sqlAuthConnectionTemplate = "Data Source={0};User ID={2};Password={3};Initial Catalog={1};Persist Security Info=False;Integrated Security=False";

        //Product Names because of HDSM - allow installer to install all three services into Bridgetrak.ini
        private const string productNames = "hdauthority*hdservermodules*hdauthorityweb*hdaccess*";
        /// <summary>
        /// Thrown by ValidateDatabase when one of the required tables is missing; SetupDatabase
        /// turns it into a false result.
        /// </summary>
        private const string InvalidDatabaseMessage = "The specified database is not a valid Help Desk Authority database. Please specify a valid Help Desk Authority database name.";
        /// <summary>
        /// Placeholder that GetValidDatabaseList returns as the only entry when it connected but no
        /// database had the required tables.
        /// </summary>
        private const string NoValidDatabasesMessage = "<no valid databases>";
        /// <summary>
        /// Jet OLE DB form for an Access file; {0} is the database file path.
        /// </summary>
        private const string accessConnectionTemplate = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False";
        private const string accessDatabaseType = "microsoft access";
        /// <summary>
        /// Set by the Save* methods before SaveIniFile and SaveConfigFile run; both write it as the
        /// DB type.
        /// </summary>
        private string strDbType = "";
        /// <summary>
        /// Tag ending in '*' that SaveIniFile appends to the ProductNames list; the trailing '*'
        /// keeps "hdauthority*" from matching inside "hdauthorityweb*".
        /// </summary>
        private string strProductName = "";

        /// <summary>
        /// This DllImport members are for interact with Bridgetrak.ini which use 
        /// for storing Connection Sting. BridgeTrak Win Application use Ini file to connect SQL server.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,string val, string filePath);
        /// <summary>
        /// Copies the INI value into retVal, stopping at size characters, and returns the default
        /// when the key is absent.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        
        /// <summary>
        /// Holds the most recent caught exception message; nothing clears it after a success, so it
        /// may describe an earlier failure.
        /// </summary>
        private string lastErrorMessageValue = string.Empty;

        /// <summary>
        /// Returns data sources reachable with Windows authentication whose major version is above
        /// 9; servers that refuse the connection are skipped.
        /// </summary>
        public string[] GetSqlServers(bool localOnly)
        {
            //get list of all the localmathine computername and sqlservers names and instances.
            List<string> availableDataSource = new List<string>();
            // Enumeration depends on network discovery, so the list can miss servers and may take
            // several seconds.
            SqlDataSourceEnumerator sqlDataSourceEnumInstance = SqlDataSourceEnumerator.Instance;
            System.Data.DataTable dataSources = sqlDataSourceEnumInstance.GetDataSources();

            //build the connection string
            foreach (DataRow dataSourceRecord in dataSources.Select())
            {
                // The enumerator splits server and instance into two columns; they are joined into
                // a "server\instance" data source.
                string dbInstanceName = GetSQLServerInstanceName(dataSourceRecord);
                // Empty user name selects integrated security, so only servers the installing
                // account can log into are probed.
                string connectionString = BuildConnectionStringWithoutDatabase(dbInstanceName, "", "");
                string strSQLServerVersion;

                // attempt to get the version of the sql server
                try
                {
                    // A SqlException here means the server was unreachable or refused the login;
                    // other exception types are not caught and end the whole enumeration.
                    strSQLServerVersion = HelpDeskCommon.GetSqlServerVersion(connectionString);
                }
                catch (SqlException)
                {
                    // if this connection fails, just go to the next database
                    continue;
                }

                // if valid version number and number is greater than 9, add the datasource to the list
                if (strSQLServerVersion != "")
                {
                    // Only the part before the first dot is parsed, e.g. "10.50.1600.1" gives 10,
                    // which passes the check, while "9.00.5000.00" gives 9 and is dropped.
                    int dbMajorVersion = Convert.ToInt32(strSQLServerVersion.Split('.')[0]);
                    if (dbMajorVersion > sqlServer2005MajorVersion)
                    {
                        if (localOnly)  //filter the remote server
                        {
                            // Case-insensitive prefix match on the machine name, e.g. machine
                            // "HOST1" accepts "host1\SQLEXPRESS" and the default instance "HOST1".
                            if (dbInstanceName.ToUpper().IndexOf(Environment.MachineName.ToUpper()) == 0)
                            {
                                availableDataSource.Add(dbInstanceName);
                            }
                        }
                        else
                        {
                            availableDataSource.Add(dbInstanceName);
                        }
                    }
                }
            }
            return availableDataSource.ToArray();
        }
 
        /// <summary>
        /// Tries each local server in enumeration order with Windows authentication and sample
        /// data, and returns the first one where setup succeeded.
        /// </summary>
        public string SetupDatabaseLocally(string databaseName, string sqlScriptFile)
        {
            // Each failed attempt is logged and overwrites the last error message before the next
            // server is tried.
            foreach (string server in GetSqlServers(true))
            {
                if (SetupDatabase(server, databaseName, string.Empty, string.Empty, sqlScriptFile, true))
                {
                    return server;
                }
            }

            // Empty string means no local server qualified or every setup attempt failed;
            // GetLastErrorMessage then holds the last failure.
            return "";
        }

        /// <summary>
        /// Returns true only when the database exists, has the required tables and has its data
        /// initialized; every exception is logged and yields false.
        /// </summary>
        public bool SetupDatabase(string serverName, string databaseName, string userName, string password, string sqlScriptFile, bool bNeedSampleData)
        {
            // The steps are order-dependent: the database must exist before the catalog-specific
            // connection string can open it, and validation must pass before data is loaded.
            try
            {
                // The NUL trimming also turns null arguments into empty strings, so an empty
                // userName reliably selects Windows authentication below.
                serverName = GetStringFromNullTerminated(serverName);
                databaseName = GetStringFromNullTerminated(databaseName);
                userName = GetStringFromNullTerminated(userName);
                password = GetStringFromNullTerminated(password);
                sqlScriptFile = GetStringFromNullTerminated(sqlScriptFile);

                string connectionString = BuildConnectionStringWithoutDatabase(serverName, userName, password);
                // Does nothing if a database with this exact name already exists, so the schema
                // script runs only for a newly created database.
                CreateDatabase(connectionString, databaseName, sqlScriptFile);

                connectionString = BuildConnectionString(serverName, databaseName, userName, password);
                // Throws when any required table is missing, e.g. when an existing unrelated
                // database was named.
                ValidateDatabase(connectionString);

                InitDatabase databaseInitializator = new InitDatabase(connectionString, sqlDatabaseType);
                // Data is loaded only once; a database that already reports initialized data is
                // left as is on reruns.
                if (!databaseInitializator.IsDataInitialized())
                {
                    if (bNeedSampleData)
                    {
                        // The sample-data script is found by replacing the schema script's file
                        // name in the given path, so both files must sit in the same folder with
                        // those exact names.
                        InitializeSampleData(connectionString, sqlScriptFile.Replace("HDSQL81.sql", "HDAuthority_SampleData.sql"));
                    }
                    else
                    {
                        // Without sample data, the default initial data is inserted through
                        // InitDatabase.
                        databaseInitializator.InitializeDatabase();
                    }
                }
            }
            catch (Exception e)
            {
                // Stored for GetLastErrorMessage, while the full exception text goes to the error
                // log.
                lastErrorMessageValue = e.Message;
                ErrorLogger.LogError(e.ToString(), "HDAuthority8.1 Installer", "BTInstallationUtilities.SetupDatabase()");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Lists the databases on a server that have all the required tables; the result
        /// distinguishes an empty array for a connection failure from a single placeholder for
        /// "connected, none valid".
        /// </summary>
        public string[] GetValidDatabaseList(string serverName, string userName, string password)
        {
            serverName = GetStringFromNullTerminated(serverName);
            userName = GetStringFromNullTerminated(userName);
            password = GetStringFromNullTerminated(password);

            string connectionString = BuildConnectionStringWithoutDatabase(serverName, userName, password);
            // Connects without a catalog so the login's default database is used while listing all
            // databases.
            SqlConnection dbConnection = new SqlConnection(connectionString);
            try
            {
                dbConnection.Open();
                // The "Databases" schema collection returns one row per database with its name in
                // the database_name column.
                DataTable allDBs = dbConnection.GetSchema("Databases");
                List <string>validDBs = new List<string>();
                foreach (DataRow DBInformation in allDBs.Rows)
                {
                    string dbName = DBInformation["database_name"].ToString();
                    // Each candidate is tested with its own connection string, so databases the
                    // login cannot open simply fail the check.
                    string databaseConnectionString = BuildConnectionString(serverName, dbName, userName, password);
                    try
                    {
                        if (IsValidDatabase(databaseConnectionString))
                        {
                            validDBs.Add(dbName);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one database is recorded but the scan continues with the
                        // next.
                        lastErrorMessageValue = e.Message;
                    }
                }
                if (validDBs.Count == 0)
                {
                    // Keeps the returned list non-empty on success so the installer UI shows a
                    // visible entry.
                    validDBs.Add(NoValidDatabasesMessage);
                }
                return validDBs.ToArray();
            }
            catch (Exception e)
            {
                lastErrorMessageValue = e.Message;
                ErrorLogger.LogError(e.ToString(), "HDAuthority8.1 Installer", "BTInstallationUtilities.GetValidDatabaseList()");
                // Returned when the server connection or schema query failed; the reason is in
                // GetLastErrorMessage.
                return new string[0];
            }
            finally
            {
                // Closing in finally covers both the successful return and the error path.
                if (dbConnection.State == ConnectionState.Open)
                {
                    dbConnection.Close();
                }
            }
        }

        /// <summary>
        /// Creates the named database and runs the schema script in it, unless a database with that
        /// name is already listed.
        /// </summary>
        private void CreateDatabase(string ConnectionString, string databaseName, string sqlScriptFile)
        {
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            sqlConnection.Open();
            DataTable allDBs = sqlConnection.GetSchema("Databases");
            foreach (DataRow DBInformation in allDBs.Rows)
            {
                // Exact, case-sensitive comparison against the listed names; a match in another
                // letter case is not treated as existing and creation is attempted.
                if (DBInformation["database_name"].ToString() == databaseName)
                {
                    sqlConnection.Close();
                    return;
                }
            }
            // CREATE DATABASE copies the model database and needs an exclusive lock on it, so a
            // session using model is ended first.
            this.ClearLockOnSystemModelTable(sqlConnection);
            sqlConnection.Close();
            sqlConnection.Dispose();

            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                // Brackets quote the name and any ']' is doubled, e.g. "my]db" becomes "[my]]db]".
                string querystring = "CREATE DATABASE [" + databaseName.Replace("]", "]]") + "]";
                conn.Open();
                SqlCommand sqlCmd = new SqlCommand(querystring, conn);
                sqlCmd.ExecuteNonQuery();
                conn.Close();
                // Runs only after CREATE DATABASE succeeded, using the original server-level
                // connection string plus the new catalog.
                CreateDatabaseTables(ConnectionString, databaseName, sqlScriptFile);
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Runs sp_who on the given open connection and kills at most one session, the first listed
        /// whose current database is model.
        /// </summary>
        public void ClearLockOnSystemModelTable(SqlConnection SqlConnection)
        {
            SqlCommand whoCommand = new SqlCommand("sp_who", SqlConnection);
            whoCommand.CommandType = CommandType.StoredProcedure;
            SqlDataReader whoDataReader = whoCommand.ExecuteReader();
            while (whoDataReader.Read())
            {
                if (whoDataReader["dbname"].ToString() == "model")
                {
                    int id = Convert.ToInt32(whoDataReader["spid"]);
                    // The reader must be closed before another command runs on the same
                    // connection, which cannot have a second active result set here.
                    whoDataReader.Close();
                    String killString = "KILL " + id.ToString();
                    SqlCommand killCommand = new SqlCommand(killString, SqlConnection);
                    killCommand.CommandType = CommandType.Text;
                    // KILL ends the session with that spid; only this one session is ended even if
                    // several use model.
                    killCommand.ExecuteNonQuery(); //This executes the command, although no data is returned
                    break;
                }
            }

            // Covers the path where no session used model and the loop ended with the reader still
            // open.
            if (!whoDataReader.IsClosed)
            {
                whoDataReader.Close();
            }
        }

        /// <summary>
        /// Runs the whole schema script inside the given database by overriding the Initial Catalog
        /// of the server connection string.
        /// </summary>
        private void CreateDatabaseTables(string ConnectionString, string DatabaseName, string sqlScriptFile)
        {
            string script = File.ReadAllText(sqlScriptFile);
            // The builder keeps server and credential settings and only replaces the catalog,
            // quoting values as needed.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConnectionString);
            builder.InitialCatalog = DatabaseName;
            string databaseConnectionString = builder.ToString();
            ExecuteSQLScript(databaseConnectionString, script);
        }

        /// <summary>
        /// True only when the connection opens and all seven required tables exist; a SqlException
        /// on open yields false, other exceptions propagate.
        /// </summary>
        private bool IsValidDatabase(string ConnectionString)
        {
            bool isHdDatabase = false;
            SqlConnection dbConnection = new SqlConnection(ConnectionString);
            try
            {
                dbConnection.Open();
            }
            catch (SqlException)
            {
                return isHdDatabase;
            }

            // The "Tables" schema collection is read before closing so that the table list is
            // complete.
            DataTable schema = dbConnection.GetSchema("Tables");
            dbConnection.Close();
            List<string> tableNames = new List<string>();
            foreach (DataRow tableInfo in schema.Rows)
            {
                // Names are upper-cased so the check below ignores letter case, e.g. "Users"
                // matches "USERS".
                tableNames.Add(tableInfo["table_name"].ToString().ToUpper());
            }

            isHdDatabase = tableNames.Contains("USERS")
                        && tableNames.Contains("COMPANIES")
                        && tableNames.Contains("ASSET_ACTIVITIES")
                        && tableNames.Contains("DASHBOARD_LAYOUTS")
                        && tableNames.Contains("CUSTOMIZATION_CONTAINER_INSTANCE")
                        && tableNames.Contains("CI_APP_CATEGORIES")
                        && tableNames.Contains("QUERY_MODEL_TABLES");

            return isHdDatabase;
        }

        /// <summary>
        /// Converts a failed table check into an exception carrying the user-facing
        /// invalid-database message.
        /// </summary>
        private void ValidateDatabase(string ConnnectionString)
        {
            if (!IsValidDatabase(ConnnectionString))
            {
                throw new Exception(InvalidDatabaseMessage);
            }
        }

        /// <summary>
        /// Executes the sample-data script against the already-created database named in the
        /// connection string.
        /// </summary>
        private void InitializeSampleData(string ConnectionString, string sqlScriptFile)
        {
            string script = File.ReadAllText(sqlScriptFile);
            ExecuteSQLScript(ConnectionString, script);
        }

        /// <summary>
        /// Chooses SQL authentication when a user name is given, otherwise Windows authentication.
        /// </summary>
        private string BuildConnectionString(string serverName, string databaseName, string userName, string password)
        {
            // A non-empty user name picks the SQL-authentication template, e.g. user "sa" fills
            // User ID and Password; the values are inserted as given.
            if (userName != string.Empty)
            {
                return string.Format(sqlAuthConnectionTemplate, serverName, databaseName, userName, password);
            }
            else
            {
                return string.Format(winAuthConnectionTemplate, serverName, databaseName);
            }
        }

        /// <summary>
        /// Builds the SQL Server connection string, optionally encrypts it, and writes it to the
        /// INI file and one or more config files; returns false after logging any failure.
        /// </summary>
        public bool SaveConnectionString(string configFile, string iniFile, string serverName, string databaseName, string userName, string password, bool encrypt)
        {
            string connectionString = "";
            try
            {
                configFile = GetStringFromNullTerminated(configFile);
                iniFile = GetStringFromNullTerminated(iniFile);
                serverName = GetStringFromNullTerminated(serverName);
                databaseName = GetStringFromNullTerminated(databaseName);
                userName = GetStringFromNullTerminated(userName);
                password = GetStringFromNullTerminated(password);

                // These two fields must be set before SaveIniFile and SaveConfigFile, which read
                // them instead of taking parameters.
                strDbType = sqlDatabaseType;

                // IndexOf greater than 0 requires "web.config" to appear after the first
                // character, as in a path; a bare "web.config" does not match.
                if (configFile.IndexOf("web.config") > 0)
                {
                    strProductName = "hdauthorityweb*"; // Save config changes to the Product .exe to card the configfile type (hdauthoritywebconfig)
                }
                else
                {
                    //for all my DAs the configFile variable is the executable name
                    strProductName = "hdauthority*";
                }
 
                connectionString = BuildConnectionString(serverName, databaseName, userName, password);
                if (encrypt)
                {
                    // The whole connection string is encrypted, so the INI file and every config
                    // file below receive the same encrypted text.
                    connectionString = Crypting.Encrypt(connectionString);
                }
                SaveIniFile(iniFile, connectionString, encrypt);
                SaveConfigFile(configFile, connectionString, encrypt);
                //This is a cheat because we know the Database connection strings are the same across applications
                if (configFile.ToLower().IndexOf("hdservermodules.exe")>0)
                {
					// Each sibling executable's config is written with the same connection string,
					// e.g. "C:\App\HDServerModules.exe" becomes "C:\App\HDMailService.exe".
					SaveConfigFile(configFile.Replace("HDServerModules.exe", "HDAutoEscalateService.exe"), connectionString, encrypt);
					SaveConfigFile(configFile.Replace("HDServerModules.exe", "HDMailService.exe"), connectionString, encrypt);
					SaveConfigFile(configFile.Replace("HDServerModules.exe", "HDSearchService.exe"), connectionString, encrypt);
					SaveConfigFile(configFile.Replace("HDServerModules.exe", "HDSyncService.exe"), connectionString, encrypt);
                }
                // Same pattern for the main executable, which also updates two sibling services'
                // configs.
                if (configFile.ToLower().IndexOf("hdauthority.exe") > 0)
                {
                    SaveConfigFile(configFile.Replace("HDAuthority.exe", "DASyncService.exe"), connectionString, encrypt);
                    SaveConfigFile(configFile.Replace("HDAuthority.exe", "HDAuditService.exe"), connectionString, encrypt);
                }
            }
            catch (Exception ex)
            {
                lastErrorMessageValue = ex.Message;
                // HidePassword masks the plain password before logging; when encrypt is true the
                // logged string is the encrypted form.
                ErrorLogger.LogError(ex.ToString() + 
                    "\n configFile=" + configFile + 
                    "\n connectionString=" + HidePassword(connectionString, password), 
                    "HDAuthority8.1 Installer", 
                    "BTInstallationUtilities.SaveMSAccessConnectionString()");
                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a Jet OLE DB connection string for an Access file to the INI and config files,
        /// always unencrypted.
        /// </summary>
        public bool SaveMSAccessConnectionString(string configFile, string iniFile, string accessDB)
        {
            string connectionString = "";
            try
            {
                configFile = GetStringFromNullTerminated(configFile);
                iniFile = GetStringFromNullTerminated(iniFile);
                accessDB = GetStringFromNullTerminated(accessDB);
                // Set before the save calls because SaveIniFile and SaveConfigFile read strDbType
                // and strProductName.
                strDbType = accessDatabaseType;

                if (configFile.IndexOf("web.config") > 0)
                {
                    strProductName = "hdauthorityweb*"; // Save config changes to the Product .exe to card the configfile type (hdauthoritywebconfig)
                }
                else
                {
                    //for all my DAs the configFile variable is the executable name
                    strProductName = "hdauthority*";
                }

                // build connection string for this DB
                connectionString = string.Format(accessConnectionTemplate, accessDB);
                // save it into BridgeTrak.ini and ini.config in client side
                SaveIniFile(iniFile, connectionString, false);
                // The encrypt flag is false, so EncryptMode and Encrypted are written as "False".
                SaveConfigFile(configFile, connectionString, false);
            }
            catch (Exception ex)
            {
                lastErrorMessageValue = ex.Message;
                ErrorLogger.LogError(ex.ToString() +
                    "\n configFile=" + configFile +
                    "\n connectionString=" + connectionString,
                    "HDAuthority.1 Installer",
                    "BTInstallationUtilities.SaveMSAccessConnectionString()");

                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes DBType, EncryptMode, ConnectionString and DBProfileName either by editing
        /// web.config XML directly or through the configuration API for an executable.
        /// </summary>
        private void SaveConfigFile(string configFile, string connectionString, bool encrypt)
        {
            // Same position rule as in the callers: "web.config" must appear after the first
            // character.
            if (configFile.IndexOf("web.config") > 0)
            {
                // Each call loads and saves the file again, so four reads and writes happen for
                // one update.
                WriteToAppSettings("DBType", strDbType, configFile);
                WriteToAppSettings("EncryptMode", encrypt.ToString(), configFile);
                WriteToAppSettings("ConnectionString", connectionString, configFile);
                WriteToAppSettings("DBProfileName", "Default", configFile);
            }
            else
            {
                // Here configFile is the executable path; the API opens the matching
                // "<exe>.config" beside it.
                var exeConfiguration = ConfigurationManager.OpenExeConfiguration(configFile);
                // Removing each key first makes the following Add create a single fresh entry
                // instead of merging with an existing value.
                exeConfiguration.AppSettings.Settings.Remove("DBType");
                exeConfiguration.AppSettings.Settings.Remove("EncryptMode");
                exeConfiguration.AppSettings.Settings.Remove("ConnectionString");
                exeConfiguration.AppSettings.Settings.Remove("DBProfileName");
                exeConfiguration.AppSettings.Settings.Add("DBType", strDbType);
                exeConfiguration.AppSettings.Settings.Add("EncryptMode", encrypt.ToString());
                exeConfiguration.AppSettings.Settings.Add("ConnectionString", connectionString);
                exeConfiguration.AppSettings.Settings.Add("DBProfileName", "Default");
                // Modified mode saves only the changed settings to the file.
                exeConfiguration.Save(ConfigurationSaveMode.Modified);
                // Makes later ConfigurationManager reads in this process see the new appSettings
                // values.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        /// <summary>
        /// Writes connection details into the [Default] section of the INI file and adds the
        /// current product tag to ProductNames.
        /// </summary>
        private void SaveIniFile(string iniFile, string connectionString, bool encrypt)
        {
            // Call Unmanned codes to write to field to this ini file.
            WritePrivateProfileString("Default", "ConnectionString", connectionString, iniFile);
            // The DB type and product tag come from the instance fields set by the calling Save*
            // method.
            WritePrivateProfileString("Default", "DbType", strDbType, iniFile);
            // bool.ToString() stores "True" or "False".
            WritePrivateProfileString("Default", "Encrypted", encrypt.ToString(), iniFile);

            // Try to read ProductNames from this ini file. If there already is a product name
            // in the list, don't append the new one.
            StringBuilder retVal = new StringBuilder(200);
            // Reads at most 200 characters; an absent key yields an empty string, so the first
            // product tag starts a new list.
            GetPrivateProfileString("Default", "ProductNames", "", retVal, 200, iniFile);
            // Appends only when the tag is not already present, e.g. "hdservermodules*" plus
            // "hdauthority*" becomes "hdservermodules*hdauthority*", and a second run leaves it
            // unchanged.
            if (retVal.ToString().IndexOf(strProductName) < 0)
            {
                retVal = retVal.Append(strProductName);
            }
            WritePrivateProfileString("Default", "ProductNames", retVal.ToString(), iniFile);
        }

        /// <summary>
        /// Sets the value of an &lt;add&gt; entry with the given key in the file's appSettings,
        /// creating the entry if needed; without an appSettings element the file is left untouched.
        /// </summary>
        public static void WriteToAppSettings(string key, string value, string ConfigFile)
        {
            //Open the file
            //Load it into an XMLDocument object
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched
            // while loading.
            xmldoc.XmlResolver = null;
            xmldoc.Load(ConfigFile);
            //Find and edit the node you want to, update the search field appropriately
 
            XmlNode node = xmldoc.SelectSingleNode("//appSettings");
            if (node != null)
            {
                // The leading "//" searches the whole document, so the first <add> with this key
                // anywhere is updated; the key is inserted into the XPath as text.
                XmlElement oldElement = (XmlElement)node.SelectSingleNode(String.Format("//add[@key='{0}']", key));
                if (oldElement != null)
                {
                    oldElement.SetAttribute("value", value);
                }
                else
                {
                    // need to create a new <add> element
                    oldElement = xmldoc.CreateElement("add");
                    // A new entry is appended as the last child of the first appSettings element
                    // found.
                    oldElement.SetAttribute("key", key);
                    oldElement.SetAttribute("value", value);
                    node.AppendChild(oldElement);
                }
                // Saved only when appSettings exists, so an existing file is never rewritten
                // without changes.
                xmldoc.Save(ConfigFile);
            }
        }

        /// <summary>
        /// Cuts a string at its first NUL character, e.g. "SERVER\0xyz" becomes "SERVER"; null
        /// becomes an empty string and a string with no NUL is returned unchanged.
        /// </summary>
        private static string GetStringFromNullTerminated(string toProcess)
        {
            if (toProcess == null)
            {
                return string.Empty;
            }

            int index = toProcess.IndexOf(nullChar);

            if (index > -1)
            {
                return toProcess.Substring(0, index);
            }
            return toProcess;
        }

        /// <summary>
        /// Replaces every occurrence of the password text with "****" for logging; an empty string
        /// or empty password returns the string unchanged.
        /// </summary>
        private static string HidePassword(string connectionString, string password)
        {
            if (string.IsNullOrEmpty(connectionString) || string.IsNullOrEmpty(password))
            {
                return connectionString;
            }
            return connectionString.Replace(password, "****");
        }

        /// <summary>
        /// Returns the message stored by the most recent failure in any method that records one.
        /// </summary>
        public string GetLastErrorMessage()
        {
            return lastErrorMessageValue;
        }

        /// <summary>
        /// Runs a WMI query in the SQL Server management namespace and reports true when it returns
        /// at least one object; a WMI error is logged and reported as false.
        /// </summary>
        public bool IsSQLServerInstalled()
        {
            try
            {

                ManagementObjectSearcher mgmtObjSearcher = new ManagementObjectSearcher(@"root\Microsoft\SqlServer\ComputerManagement", "select * from SqlServiceAdvancedProperty where SQLServiceType = 1 ");

                if (mgmtObjSearcher.Get().Count > 0)
                {
                    return true;
                }
                else
                    return false;

            }
            catch (ManagementException ex)
            {
                ErrorLogger.LogError(ex.ToString(), "HDAuthority8.1 Installer", "BTInstallationUtilities.IsSQLServerInstalled()");
                return false;
            }
        }

        /// <summary>
        /// Reads PROCESSOR_ARCHITECTURE and reports true when "64" appears after its first
        /// character, e.g. "AMD64" gives index 3 and true, while "x86" gives -1 and false.
        /// </summary>
        public bool Is64BitProcessor()
        {
            string procArchitecture = "";
            bool iResultVal = false;
            try
            {
 
                // The variable reflects the architecture the running process sees, not necessarily
                // the hardware.
                procArchitecture = (System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE"));
                if ((procArchitecture.Length > 0) && (procArchitecture.IndexOf("64") > 0))
                {
                    iResultVal = true;
                }
            }
            catch (ManagementException ex)
            {
                ErrorLogger.LogError(ex.ToString(), "HDAuthority8.1 Installer", "BTInstallationUtilities.Is64BitProcessor()");
                iResultVal = false;
            }

            return iResultVal;
        }

        /// <summary>
        /// Replaces every literal, case-sensitive occurrence of FindString in the whole file and
        /// rewrites it; any failure is logged with the strings and path and returns false.
        /// </summary>
        public bool ReplaceValueInConfigFile(string ConfigFilePath, string FindString, string ReplaceString)
        {
            try
            {
                StreamReader sr;
                StreamWriter sw;
                string sFileContents;

                // The reader is closed before the file is recreated, because CreateText truncates
                // the same path and needs it released.
                sr = File.OpenText(ConfigFilePath);
                sFileContents = sr.ReadToEnd();
                sr.Close();

                sw = File.CreateText(ConfigFilePath);
                sw.Write(sFileContents.Replace(FindString, ReplaceString));
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError("Error While replacing " + FindString + " With " + ReplaceString + " In " + ConfigFilePath + "\n" + ex.ToString(), "HDAuthority8.1 Installer", "BTInstallationUtilities.ReplaceValueInConfigFile()");
                return false;
            }
        }

        /// <summary>
        /// Reports whether a subkey for the service name exists under the machine's services
        /// registry key; only the key's presence is checked.
        /// </summary>
        public bool IsServiceInstalled(string ServiceName)
        {
            bool isServiceInstalled = false;
            string baseKey = @"SYSTEM\CurrentControlSet\Services\" + ServiceName;
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(baseKey);
            if (rk != null)
            {
                isServiceInstalled = true;
            }
            return isServiceInstalled;
        }


        /// <summary>
        /// Joins the enumerator's ServerName and InstanceName columns, e.g. "HOST1" and
        /// "SQLEXPRESS" give "HOST1\SQLEXPRESS", while a blank instance gives "HOST1" for the
        /// default instance.
        /// </summary>
        private string GetSQLServerInstanceName(DataRow SQLServerInstance)
        {
            string serverName = SQLServerInstance["ServerName"].ToString();
            string instanceName = SQLServerInstance["InstanceName"].ToString();

            string dataSource = "";

            if (instanceName.Trim().Length != 0)
            {
                dataSource = serverName + @"\" + instanceName;
            }
            else
            {
                dataSource = serverName;
            }

            return dataSource;

        }

        /// <summary>
        /// Builds a connection string with no Initial Catalog, so the login's default database is
        /// used; an empty user name selects integrated security.
        /// </summary>
        private string BuildConnectionStringWithoutDatabase(string InstanceName, string UserName, string Password)
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();

            // If no data source is specified then the system will connect to the local instance
            connectionStringBuilder.DataSource = InstanceName;

            // Only an empty string selects Windows authentication; callers normalize null to empty
            // first.
            if (UserName == "")
            {
                connectionStringBuilder.IntegratedSecurity = true;
            }
            else
            {
                connectionStringBuilder.UserID = UserName;
                connectionStringBuilder.Password = Password;
                connectionStringBuilder.IntegratedSecurity = false;
            }

            return connectionStringBuilder.ToString();
        }

        /// <summary>
        /// Sends the whole script as a single batch after removing GO separators, which are
        /// client-side markers and not SQL statements.
        /// </summary>
        private void ExecuteSQLScript(string ConnectionString, string Script)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                //Remove GO's - not recognized by ADO.NET
                string strTmp1 = Script.Replace("\nGO", "");
                // Only the "GO", "go" and "Go" spellings at a line start are removed, e.g. "CREATE
                // TABLE a(x int)\nGO\nCREATE TABLE b(y int)" becomes "CREATE TABLE a(x
                // int)\n\nCREATE TABLE b(y int)".
                string strTmp2 = strTmp1.Replace("\ngo", "");
                string strTmp3 = strTmp2.Replace("\nGo", "");

                // Because everything runs as one batch, statements that must begin their own batch
                // cannot be in these scripts.
                SqlCommand executeCreateTableScript = new SqlCommand(strTmp3, conn);
                // Open the SQL connection
                executeCreateTableScript.Connection.Open();
                // Execute the SQL create statement
                executeCreateTableScript.ExecuteNonQuery();
                // Dispose the command object
                executeCreateTableScript.Dispose();
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original stack trace for the caller's
                // log.
                throw;
            }
            finally
            {
                // The connection is closed whether the script succeeded or failed.
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }
    }
}
