using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;   
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Microsoft.Win32;

namespace Garrario.HelpDesk.Common
{
    /// <summary>
    /// Summary description for CommonUtils.
    /// </summary>
    public class CommonUtils

    {   
        #region Declarations

        /// <summary>
        /// An enum of common field placeholders.
        /// </summary>
        public enum GenericFields
        {
            /// <summary>
            /// Gets the system date, displayed in the short date format.
            /// </summary>
            SYSTEM_DATE,
            /// <summary>
            /// Gets the system date, displayed in the short time format.
            /// </summary>
            SYSTEM_TIME,
            /// <summary>
            /// Gets the user name of the user currently logged into the workstation.
            /// </summary>
            CURRENT_USER_NAME,
            /// <summary>
            /// Gets the machine name of the calling workstation.
            /// </summary>
            WORKSTATION_NAME
        }

        //declare variable for the Customer Product
        internal static long lngCustomerProductMaxID = 0;

        //declare xml variable to load the in memory Revoked Privilege for the 
        //currently logged in user
        public static XmlDocument XMLRevokedPriv;
        #endregion

        #region " Public Methods "
       
        /// <summary>
        /// This method checks the current buttons of controls on the form if it has any button 
        /// with "btnAdd", "btnModify", "btnEdit", "btnDelete", or "btnSearch" and then
        /// applies the priviliges to the button depending on the module name being 
        /// supplied in the parameter.
        /// </summary>
        /// <param name="sModule"></param>
        /// <returns></returns>
        public static bool CheckAddModDelSearchButtonPriv(object sender, string sModule)
        {
            string strButtonName;
            // sender must be a KSButton or the cast throws. The name is matched by substring and
            // only the first match in the order Add, Modify, Edit, Delete, Search is checked;
            // Modify and Edit both need ".Edit". A button matching none of them is always allowed.
            KSButton currentButton = (KSButton)sender;
                //programmatically add the module database name and dot(.) sign before the format privilege name.
                strButtonName = currentButton.Name;
                if (strButtonName.IndexOf("btnAdd", 0) > -1)
                {
                    if (!UserHasPermission(sModule + ".Add"))
                    {
                        return false;
                    }
                }
                else if (strButtonName.IndexOf("btnModify", 0) > -1)
                {
                    if (!UserHasPermission(sModule + ".Edit"))
                    {
                        return false;
                    }
                }
                else if (strButtonName.IndexOf("btnEdit", 0) > -1)
                {
                    if (!UserHasPermission(sModule + ".Edit"))
                    {
                        return false;
                    }
                }
                else if (strButtonName.IndexOf("btnDelete", 0) > -1)
                {
                    if (!UserHasPermission(sModule + ".Delete"))
                    {
                        return false;
                    }
                }
                else if (strButtonName.IndexOf("btnSearch", 0) > -1)
                {
                    if (!UserHasPermission(sModule + ".Search"))
                    {
                        return false;
                    }
                }
            return true;

        }

        /// <summary>
        /// Decides whether a typed character may be appended to strNumber, allowing one dot and at
        /// most intDecimalLength digits after it. E.g. "12.34" with a length of 2 has 5 - (2 + 1) =
        /// 2 digits after the dot, so a further digit is refused.
        /// </summary>
        public bool CheckStringFormat( string strNumber, char chrNextAppendingCharacter, int intDecimalLength )
        {
            // Backspace is checked first so it stays allowed even when the decimal places are
            // full.
            if( chrNextAppendingCharacter == (char)8 )
            {  // Backspace
                return true; 
            }

            // IsNumericBasedEntry also passes control characters 3, 22 and 24; they take the digit
            // branch below and are refused once the decimal places are full.
            if( IsNumericBasedEntry(chrNextAppendingCharacter) || chrNextAppendingCharacter == '.' )
            {
                if( chrNextAppendingCharacter == '.' )
                {  // start of floating point entry
                    // A dot that would be the second one falls through to the final false.
                    if( strNumber.IndexOf(".") < 0 )
                    {   // do not allow more than one dot
                        return true;   
                    }
                }
                else 
                {
                    if( strNumber.IndexOf(".") >= 0 )
                    {   // decimal exist
                        // Only equality is tested, so strNumber is expected to hold no more than
                        // intDecimalLength decimals already.
                        if( ( strNumber.Length - ( strNumber.IndexOf(".") + 1 ) ) == intDecimalLength )
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This will create the xml document based on the revoke privilege of the logged in user.
        /// The in memory xml document will then be used to check if the current logged in user 
        /// has privilege of the selected module.
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>      
        public static bool CreateSecurityPrivInMemoryXML(int UserID)
        {
            //I have to create the in memory xml of the revoked privilege
            //for the logged in user.  Instead of calling the datalayer
            //every time a new form loaded (which was the case for the existing
            //HD old design.
            try
            {
                //create dataset table to be filled by the IDataReader from bus layer
                DataTable dtTemp = new DataTable();
                // Columns are untyped strings and their order matters: UserHasPermission reads the
                // second child as the privilege name and the last as SP_INACTIVE.
                dtTemp.Columns.Add("SUP_USER_ID");  
                dtTemp.Columns.Add("SP_PRIV_NAME");
                dtTemp.Columns.Add("SP_INACTIVE");   
                Login login = new Login();
                // Every row returned for the user is later read as a revoked privilege; all values
                // are stored as text.
                IDataReader rdTemp=login.GetUserPrivileges(UserID);
                while(rdTemp.Read() == true)
                {
                    DataRow row = dtTemp.NewRow();
                    row[0] = rdTemp["SUP_USER_ID"].ToString();
                    row[1] = rdTemp["SP_PRIV_NAME"].ToString();
                    row[2] = rdTemp["SP_INACTIVE"].ToString();
                    dtTemp.Rows.Add(row);
                }
                rdTemp.Close();
                DataSet dstTemp = new DataSet();
                dstTemp.Tables.Add(dtTemp);
                if(dstTemp != null)
                {
                    // An unnamed table added to a DataSet is named "Table1", so GetXml yields one
                    // Table1 element per row, which UserHasPermission selects by that name.
                    XMLRevokedPriv = new XmlDocument();
                    XMLRevokedPriv.LoadXml(dstTemp.GetXml());
                    return true;
                }
            }
            catch(Exception ex)
            {
                // On any failure this logs with a message box and the method returns false.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
            }
            return false;
        }

        /// <summary>
        /// This method locates in the registry the installed location
        /// of the application identified by the given ProductTag.
        /// </summary>
        /// <param name="ProductTag"></param>
        /// <returns></returns>
        public static string GetAppInstalledPath(string ProductTag)
        {
            // ProductTag is matched case-insensitively; an unknown tag or a missing key gives "",
            // and a key without a "Path" value gives null. A null ProductTag throws at ToLower.
            RegistryKey regKey;
            string retString = "";

            // 64 bit additional redirect
            string strAppPathKeyAE95 = @"Software\Microsoft\Windows\CurrentVersion\App Paths\HDAutoEscalate";
            string strAppPathKeyMS95 = @"Software\Microsoft\Windows\CurrentVersion\App Paths\HDMail";
            string strAppPathKeyCID95 = @"Software\Microsoft\Windows\CurrentVersion\App Paths\CIDiscovery.exe";
            string strAppPathKey95 = @"Software\Microsoft\Windows\CurrentVersion\App Paths\HDAuthority";
            string strAppPathKeyWS95 = @"Software\Microsoft\Windows\CurrentVersion\App Paths\HDSync";

            // 64 bit check            
            if (HelpDeskGlobal.Is64BitProcessor())
            {
                // On a 64-bit processor the same keys are read from the Wow6432Node branch, where
                // the 32-bit registry view is kept.
                strAppPathKeyAE95 = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\HDAutoEscalate";
                strAppPathKeyMS95 = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\HDMail";
                strAppPathKeyCID95 = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\CIDiscovery.exe";
                strAppPathKey95 = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\HDAuthority";
                strAppPathKeyWS95 = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\HDSync";
            }

            switch (ProductTag.ToLower())
            {
                case "win":
                    regKey = Registry.LocalMachine.OpenSubKey(strAppPathKey95);
                    if (regKey != null)
                    {
                        string strValueName = "Path";
                        retString = (string)regKey.GetValue(strValueName);
                    }
                    break;

                case "ralnerel":
                    regKey = Registry.LocalMachine.OpenSubKey(strAppPathKeyAE95);
                    if (regKey != null)
                    {
                        string strValueName = "Path";
                        retString = (string)regKey.GetValue(strValueName);
                    }
                    break;

                case "brv":
                    regKey = Registry.LocalMachine.OpenSubKey(strAppPathKeyMS95);
                    if (regKey != null)
                    {
                        string strValueName = "Path";
                        retString = (string)regKey.GetValue(strValueName);
                    }
                    break;

				case "cid":
					regKey = Registry.LocalMachine.OpenSubKey(strAppPathKeyCID95);
					if (regKey != null)
					{
						string strValueName = "Path";
						retString = (string)regKey.GetValue(strValueName);
					}
					break;

				case "axd":
					regKey = Registry.LocalMachine.OpenSubKey(strAppPathKeyWS95);
					if (regKey != null)
					{
						string strValueName = "Path";
						retString = (string)regKey.GetValue(strValueName);
					}
					break;

            }
            return retString;
        }

        /// <summary>
        /// This method creates and returns a custom data table to reflect the table structure of TblCustomerProduct.
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCustomerProductTable()
        {
            // Returns an empty table; these names and types are the schema that rows added to it
            // must fit.
            DataTable dt = new DataTable();
            //create columns
            dt.Columns.Add("CP_PRODUCT_INSTANCE_ID", typeof(long));
            dt.Columns.Add("CP_CUSTOMER_ID", typeof(long));
            dt.Columns.Add("CP_COMPANY_ID", typeof(long));
            dt.Columns.Add("CP_CONTRACT_INSTANCE_ID", typeof(long));
            dt.Columns.Add("CP_PRODUCT_ID", typeof(long));
            dt.Columns.Add("CP_REF_NO", typeof(string));
            dt.Columns.Add("CP_COMMENTS", typeof(string));
            dt.Columns.Add("CP_INACTIVE", typeof(bool));
            return dt;
        }

        /// <summary>
        /// This method returns the next ID after the largest value found in the specified field,
        /// or 1 if no value larger than zero exists.
        /// </summary>
        /// <param name="tblSearch"></param>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public static long GetMaxID(System.Data.DataTable tblSearch, string strFieldName)
        {
            // Starting at 0 means zero and negative values never count. E.g. values 3, 7 and 5
            // give 8; an empty table or all values at or below zero give 1. A DBNull value throws
            // in Convert.ToInt64.
            long lngMaxID = 0;
            for (int i = 0; i < tblSearch.Rows.Count; i++)
            {
                if (lngMaxID < Convert.ToInt64(tblSearch.Rows[i][strFieldName]))
                    lngMaxID = Convert.ToInt64(tblSearch.Rows[i][strFieldName]);
            }

            if (lngMaxID != 0)
                return lngMaxID + 1;
            else
                return 1;
        }

        
        /// <summary>
        /// This function will take care of renaming the files to prevent
        /// overwriting the existing file names.
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="FileName"></param>
        /// <returns>New Rename filename</returns>
        public static string GetUniqueFileName(string FilePath, string FileName)
        {
            //check if the filename exists
            if (File.Exists(FilePath + "\\" + FileName))
            {
                // Both branches return a bare file name, not a path.
                return GetNewFileName(FilePath, FileName);
            }
            else
            {
                return FileName;
            }
        }

        /// <summary>
        /// Validates the KeyPress if the value is Decimal based
        /// Only decimal and back space allowed
        /// </summary>
        public static bool IsDecimalBasedEntry( string strValue, char chrValue )
        {
            // Only a second dot is refused; where the dot goes and how many digits follow it are
            // not limited. Besides digits, dot and backspace, control characters 3, 22 and 24 pass
            // too.
            if( strValue.IndexOf(".") >= 0 && chrValue == '.' )
            {   // only allow a single decimal value
                return false;
            }

            if( ( chrValue < '0' || chrValue > '9' ) )
            {
                if( chrValue != '.' && chrValue != (char)8 && chrValue != (char)3 && chrValue != (char)22 && chrValue != (char)24 )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the KeyPress if the value is Numeric based
        /// Only numbers and back space allowed
        /// </summary>
        public static bool IsNumericBasedEntry(char chrValue)
        {
            // Besides digits and backspace, control characters 3, 22 and 24 also pass, so true
            // does not mean a digit.
            if ((chrValue < '0' || chrValue > '9'))
            {
                if (chrValue != (char)8 && chrValue != (char)3 && chrValue != (char)22 && chrValue != (char)24)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Access the *.ini to determine what the last inactive status selected for the [parallam]
        /// form identified by the second parameter.
        /// If a value does not exist; return false - will not load inactive records.
        /// </summary>
        /// <returns></returns>
        public static bool ReadInactiveValue(string strFormName, string strInactiveControlName)
        {
            string strInactiveValue;

            //instanciate the inifile
            IniFile iniFile = null;
            // Section is the form name and key the control name, in the same file
            // WriteInactiveValue writes.
            iniFile = new IniFile("WinSettings.ini");

            //read the stored inactive status from the ini file
            strInactiveValue = iniFile.IniReadValue(strFormName, strInactiveControlName);
            // An absent or empty entry means false. A stored value must parse as a boolean, such
            // as the "True" or "False" written by WriteInactiveValue; any other text throws
            // FormatException.
            if (strInactiveValue == "")
            {
                return false; //no value found
            }
            else
            {
                //if value found, check if is true, ? load all records : active records;
                if (Convert.ToBoolean(iniFile.IniReadValue(strFormName, strInactiveControlName)) == true)
                {
                    return true; // load all
                }
                else
                {
                    return false; // load active records
                }

            }
        }

        /// <summary>
        /// This method checks if the user has PrivilegeToCheckFor
        /// </summary>
        /// <param Name="PrivilegeToCheckFor">
        ///		This is the privilege to check.  
        ///			e.g: "Projects.View" 
        ///		The method will return the Boolean value which this
        ///		that if the user has been found to have the 'Projects.View' privilege id
        ///		then this will return true.
        /// </param>
        /// <returns> Returns true if the user has the specified privilege else returns false.</returns>
        public static bool UserHasPermission(string PrivilegeToCheckFor)
        {
            // A null XMLRevokedPriv denies every privilege. Once it is loaded, everything is
            // allowed unless an active revoked row names the privilege.
            string strPriv;
            bool blnTemp = false;

            //if the xml document has been initialized then extract the
            //data to verify the revoked privilege of the user
            if (XMLRevokedPriv != null)
            {
                blnTemp = true;
                // Selects the Table1 row elements that have a SUP_USER_ID child, matching the
                // layout built by CreateSecurityPrivInMemoryXML.
                XmlNodeList xmlNodeList = XMLRevokedPriv.DocumentElement.SelectNodes("Table1[SUP_USER_ID]");

                //find and cross check the revoked privilege if not empty
                XmlNodeList xmlNodeList1 = XMLRevokedPriv.DocumentElement.SelectNodes("Table1[SUP_USER_ID]");

                // No rows means nothing is revoked, so the privilege is granted.
                if (xmlNodeList1.Count != 0)
                {
                    //iterate through the Nodes
                    for (int id = 0; id < xmlNodeList.Count; id++)
                    {
                        // InnerText joins all child texts, so a row is skipped only when every
                        // field is empty.
                        if (xmlNodeList.Item(id).InnerText != "")
                        {
                            //get the revoked priv and inactive values
                            string strChildSiblingInactive = xmlNodeList.Item(id).LastChild.InnerText;

                            //only consider active priv
                            if (strChildSiblingInactive != "1")
                            {
                                //get privilege
                                strPriv = xmlNodeList.Item(id).FirstChild.NextSibling.InnerText;
                                // Child positions follow the column order: SUP_USER_ID first, the
                                // privilege name second, SP_INACTIVE last, where "1" makes the row
                                // ignored. Names compare trimmed and case-insensitive, e.g. "
                                // projects.view" matches "Projects.View".
                                if (strPriv.Trim().ToLower() == PrivilegeToCheckFor.Trim().ToLower())
                                {
                                    //found revoked priv
                                    blnTemp = false;
                                }
                            }
                        }
                    }
                }
            }
            return blnTemp;
        }

        /// <summary>
        /// Access the *.ini to save what the last inactive status selected for the [parallam]
        /// form identified by the second parameter.
        /// If a value does not exist; will create entry in the *.ini file.
        /// </summary>
        public static void WriteInactiveValue(string strFormName, string strInactiveControlName, bool InactiveStatus)
        {
            //instanciate the inifile
            IniFile iniFile = null;
            // bool.ToString() writes "True" or "False", which ReadInactiveValue reads back with
            // Convert.ToBoolean.
            iniFile = new IniFile("WinSettings.ini");

            //write the inactive status to the ini file
            iniFile.IniWriteValue(strFormName, strInactiveControlName, InactiveStatus.ToString());
        }


        /// <summary>
        /// This will write a key value pair in the config.
        /// </summary>
        /// <param Name="key"></param>
        /// <param Name="value"></param>
        public static void WriteToAppSettings(string key, string value)
        {
            //write to execting Assembly
            string strConfigFile = Assembly.GetExecutingAssembly().Location + ".config";

            //some of the HelpDesk applications are install as windows NT service
            //if so, for that cannot use the AppSettings.Add, Set from System.Configuration
            //or System.Reflection write the value directly to the file via xmldocument object
            string strExeProcessName = Assembly.GetExecutingAssembly().GetName().Name.ToLower();

            //write the value to the app.config file irrespect if the file exists or not
            WriteToAppSettings(key, value, strConfigFile);

            //write to HDMail config file also therinstructed the nstalled payload application
            //to look for the value written to the HDMail Service.exe.xonfig instead of the config
            //file of the main application.
            if (strExeProcessName == "hdmail")
            {
                //write the value then instruct the application to pick that for default reading
                WriteToAppSettings(key, value, @"HDMailService.exe.config");
            }

			//write to HDAutoEscalate config file also so that the installed service
			//picks up the value written to HDAutoEscalateService.exe.config instead of the config
			//file of the main application.
			if (strExeProcessName == "hdautoescalate")
			{
				//write the value then instruct the application to pick that for default reading
				WriteToAppSettings(key, value, @"HDAutoEscalateService.exe.config");
			}

        }

        /// <summary>
        /// This will write a key value pair in the config file of the application.
        /// </summary>
        /// <param Name="key"></param>
        /// <param Name="value"></param>
        public static void WriteToAppSettings(string key, string value, string ConfigFile)
        {
            //open the config file and store it on an xml file and look for the appsetting
            //->section.  Update the query based on the passed parameter on the sub routine.
            System.Xml.XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched
            // during Load.
            doc.XmlResolver = null;
            // The file must already exist; Load throws if it does not, and nothing is created.
            doc.Load(ConfigFile);
            // Only the first appSettings element is used; without one the method returns without
            // saving.
            XmlNode node = doc.SelectSingleNode("//appSettings");

            // If the key exists in the node, it updates the value if not it creates a new key/value pair
            if (node != null)
            {
                // The first add element whose key matches exactly, case-sensitive, is updated; any
                // later duplicates keep their values.
                System.Xml.XmlElement element = FindAppSettingElement(node, key);

                if (element != null)
                {
                    element.SetAttribute("value", value);
                }
                else
                {
                    // A missing key is appended as the last child of appSettings.
                    element = doc.CreateElement("add");
                    element.SetAttribute("key", key);
                    element.SetAttribute("value", value);
                    node.AppendChild(element);
                }
                //save the xml to the default appsetting of the application.
                doc.Save(ConfigFile);
            }
        }

        /// <summary>
        /// Used to read the key value pair in the config file of the application
        /// </summary>
        public static string ReadAppSettings(string key, string ConfigFile)
        {
            //open the config file and store it on an xml file and look for the appsetting
            System.Xml.XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ConfigFile);
            // A missing appSettings section, a missing key and an empty value all return "".
            XmlNode node = doc.SelectSingleNode("//appSettings");
            string value = "";

            if (node != null)
            {
                System.Xml.XmlElement element = FindAppSettingElement(node, key);

                if (element != null)
                {
                    value = element.GetAttribute("value");
                }

            }
            return value;
        }

        #endregion

        #region " Private Methods " //////////////////////////////

        /// <summary>
        /// Finds the first "add" element whose key attribute matches the given key.
        /// </summary>
        private static XmlElement FindAppSettingElement(XmlNode node, string key)
        {
            // Elements without a key attribute are passed over; the first match in document order
            // wins.
            foreach (XmlNode child in node.SelectNodes("//add"))
            {
                XmlElement element = child as XmlElement;
                if (element != null && element.HasAttribute("key") && element.GetAttribute("key") == key)
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// This function will find a new filename without
        /// overwriting the existing completed file.
        /// It will return a complete filename that does not exists
        /// from the parameter supplied.
        /// </summary>
        /// <param Name="strPath">Path of the existing complted file</param>
        /// <param Name="strFileName">filename that has a completed file</param>
        /// <returns>new file name</returns>
        private static string GetNewFileName(string strPath, string strFileName)
        {
            string strChangeFile = "";
            string strOldFileName = "";
            string strExt = "";
            int intStart = 0;
            int intLoop = 1;

            strPath += "\\";

            strOldFileName = strFileName;

            // Walks past each dot to find the index of the last one. E.g. "report.v2.txt": the
            // dots add 6 + 1, then 2 + 1, giving 10, and the -1 below makes 9, the last dot's
            // index.
            while (strFileName.IndexOf(".") != -1)
            {
                intStart += strFileName.IndexOf(".");
                strFileName = strFileName.Substring(strFileName.IndexOf(".") + 1);
                intStart += 1;
            }
            intStart -= 1;

            // A name without a dot gives -1 here, so the extension becomes "" and the whole name
            // is the base. A leading dot, as in ".log", gives an empty base and ".log" as
            // extension.
            if (intStart < 0)
            {
                //no extension found; use the whole name
                intStart = strOldFileName.Length;
            }

            strFileName = strOldFileName.Remove(intStart, strOldFileName.Length - intStart);
            strChangeFile = strFileName;
            strExt = strOldFileName.Substring(intStart, strOldFileName.Length - intStart);

            // The first pass tests the original name; each retry rebuilds from the base so
            // prefixes never stack. E.g. with "a.txt" and "Copy (1) of a.txt" present, "Copy (2)
            // of a.txt" is returned.
            while (File.Exists(strPath + strChangeFile + strExt))
            {
                strChangeFile = "Copy (" + intLoop.ToString() + ") of " + strFileName;
                intLoop++;
            }

            strOldFileName = strChangeFile + strExt;

            return strOldFileName;
        }

        /// <summary>
        /// This method checks if a grid control has zero rows and sets the return value accordingly
        /// </summary>
        /// <returns></returns>
        private int GetGridActiveRow(KSDataGrid grdDisplay)
        {
            // -1 stands for a grid with no rows.
            if (grdDisplay.Rows.Count > 0)
            {
                return grdDisplay.ActiveRow.Index;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// This method encapsulates the procedures withing a Try-Catch block and handles displaying of the messages
        /// </summary>
        /// <param Name="ex"></param>
        private void LogError(Exception ex, string strFormName, string strMethodName)
        {
            string ErrorMessage;
            // Only one level of InnerException is unwrapped; its message replaces the outer one.
            if (ex.InnerException == null)
                ErrorMessage = ex.Message;
            else
                ErrorMessage = ex.InnerException.Message;
            ErrorLogger.LogErrorWithMsgBox(ErrorMessage, strFormName, strMethodName);

        }

        /// <summary>
        /// This method sets the active row in a grid
        /// </summary>
        private void SetGridActiveRow(KSDataGrid grdDisplay, int intActiveRow)
        {
            if (grdDisplay.Rows.Count > 0)
            {
                // An index at or past the row count falls back to the first row; ActiveRow then
                // follows the first selected row.
                if (grdDisplay.Rows.Count > intActiveRow)
                {
                    grdDisplay.Rows[intActiveRow].Selected = true;
                }
                else
                {
                    grdDisplay.Rows[0].Selected = true;
                }
                //Set active row to select row in grd
                grdDisplay.ActiveRow = grdDisplay.Selected.Rows[0];
            }
        }
        #endregion
    }
}
