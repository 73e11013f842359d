/*
 * Reads named database connection profiles from an INI file next to an installed config editor and
 * turns them into database clients. Each lookup asks frmMain.IsAppInstalled for a config path,
 * then derives HDConn.ini from it. Each section of that file is one profile with ConnectionString,
 * DBType and Encrypted keys. GetAppMostRecentProfile reads another app's DBProfileName setting and
 * passes that name to GetProfile. The event-args class carries one profile to
 * ConnectionProfileChangedEventHandler handlers, and every lookup swallows exceptions.
 */
using System;
using System.Collections.Generic;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.CommonTools;

namespace Garrario.HelpDesk.Utilities.ConfigEditor
{
    public class ConnectionProfileChangedEventArgs : EventArgs
    {
        ConnectionProfile profile;

        public ConnectionProfileChangedEventArgs(ConnectionProfile Profile)
        {
            profile = Profile;
        }

        /// <summary>
        /// Builds the profile from raw strings, so ProfileEncrypted follows the same text rule as
        /// the ConnectionProfile constructor.
        /// </summary>
        public ConnectionProfileChangedEventArgs(string ProfileName, string ProfileConnectionString, string ProfileDBType, string ProfileEncrypted)
        {
            profile = new ConnectionProfile(ProfileName, ProfileConnectionString, ProfileDBType, ProfileEncrypted);
        }

        public ConnectionProfile Profile
        {
            get
            {
                return profile;
            }
        }
    }

    public class ConnectionProfile
    {
        string name;
        string connectionString;
        string dbType;
        Boolean encrypted = false;

        /// <summary>
        /// ProfileEncrypted must not be null, because ToLower on null throws. Only text equal to
        /// "true" in any case sets encrypted: "True" or "TRUE" gives true, while "yes", "1" or ""
        /// give false.
        /// </summary>
        public ConnectionProfile(string ProfileName, string ProfileConnectionString, string ProfileDBType, string ProfileEncrypted)
        {
            name = ProfileName;
            connectionString = ProfileConnectionString;
            dbType = ProfileDBType;
            if (Boolean.TrueString.ToLower() == ProfileEncrypted.ToLower())
            {
                encrypted = true;
            }
            else
            {
                encrypted = false;
            }
        }

        public string ConnectionString
        {
            get
            {
                return connectionString;
            }
            set
            {
                connectionString = value;
            }
        }

        public string DBType
        {
            get
            {
                return dbType;
            }
            set
            {
                dbType = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public Boolean Encrypted
        {
            get
            {
                return encrypted;
            }
            set
            {
                encrypted = value;
            }
        }

        /// <summary>
        /// Returns one profile per section name that IniReadSectionNames gives, in that order. If
        /// the editor is not installed the list is empty, and if a step throws the list keeps
        /// whatever was added before that point.
        /// </summary>
        public static List<ConnectionProfile> GetAllProfiles()
        {
            List<ConnectionProfile> lReturn = new List<ConnectionProfile>();

            try
            {
                frmMain appUtil = new frmMain();

                string ConfigFolder;
                if (appUtil.IsAppInstalled("HDCONFIGEDITOR", out ConfigFolder))
                {
                    // The INI path replaces the config file name in the returned path, so
                    // ...\HDConfigEditor.exe.config becomes ...\HDConn.ini. The match is
                    // case-sensitive, and if the name is absent the path is left unchanged.
                    IniFile ini = new IniFile(ConfigFolder.Replace("HDConfigEditor.exe.config", "HDConn.ini"));
                    String[] profileNames = ini.IniReadSectionNames();

                    for (int iCount = 0; iCount < profileNames.Length; iCount++)
                    {
                        // Blank section names are skipped so that no profile gets an empty name.
                        if (!String.IsNullOrEmpty(profileNames[iCount]))
                        {
                            String ConStr = ini.IniReadValue(profileNames[iCount], "ConnectionString");
                            String DBType = ini.IniReadValue(profileNames[iCount], "DBType");
                            String Encrypted = ini.IniReadValue(profileNames[iCount], "Encrypted");
                            ConnectionProfile conn = new ConnectionProfile(profileNames[iCount], ConStr, DBType, Encrypted);
                            lReturn.Add(conn);
                        }
                    }
                }
            }
            catch
            {
                // just ignore
            }
            return lReturn;
        }

        /// <summary>
        /// Does not check that the section exists, so an unknown name still yields a profile built
        /// from whatever IniReadValue returns. The result is null when the editor is not installed
        /// or a step throws.
        /// </summary>
        public static ConnectionProfile GetProfile(string ProfileName)
        {
            ConnectionProfile lReturn = null;
            try
            {
                frmMain appUtil = new frmMain();

                string ConfigFolder;
                if (appUtil.IsAppInstalled("HDCONFIGEDITOR", out ConfigFolder))
                {
                    IniFile ini = new IniFile(ConfigFolder.Replace("HDConfigEditor.exe.config", "HDConn.ini"));
                    String ConStr = ini.IniReadValue(ProfileName, "ConnectionString");
                    String DBType = ini.IniReadValue(ProfileName, "DBType");
                    String Encrypted = ini.IniReadValue(ProfileName, "Encrypted");
                    lReturn = new ConnectionProfile(ProfileName, ConStr, DBType, Encrypted);
                }
            }
            catch
            {
                // just ignore
            }
            return lReturn;
        }

        /// <summary>
        /// ConfigEditorAppKey selects whose config is read for the profile name, but the profile
        /// itself still comes from the editor's HDConn.ini through GetProfile.
        /// </summary>
        public static ConnectionProfile GetAppMostRecentProfile(String ConfigEditorAppKey)
        {
            ConnectionProfile lReturn = null;
            try
            {

                frmMain appUtil = new frmMain();

                string ConfigFolder;
                if (appUtil.IsAppInstalled(ConfigEditorAppKey, out ConfigFolder))
                {
                    // OpenExeConfiguration takes an exe path and adds .config itself, so the
                    // suffix is stripped first. Replace removes every occurrence of ".config" in
                    // the path.
                    ConfigFolder = ConfigFolder.Replace(".config", "");
                    System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigFolder);
                    // If the DBProfileName key is missing, the indexer yields null and reading
                    // Value throws; the catch then returns null.
                    string appMostRecentProfileName = config.AppSettings.Settings["DBProfileName"].Value;
                    if (!String.IsNullOrEmpty(appMostRecentProfileName))
                    {
                        lReturn = ConnectionProfile.GetProfile(appMostRecentProfileName);
                    }
                }
            }
            catch
            {
                // just ignore
            }
            return lReturn;
        }

        /// <summary>
        /// Passes the flag as the lowercase text "true" or "false", the same form the constructor
        /// parses back.
        /// </summary>
        public DbClient GetClient()
        {
            return new DbClient(connectionString, dbType, encrypted.ToString().ToLower());
        }
    }
}
