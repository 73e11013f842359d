/*
 * Reads user login data and effective privileges, and saves privilege definitions and user login
 * rows, all as SQL text run through a shared BusCommon. The login and privilege reads return
 * IDataReader objects, which the caller reads and disposes. UpdateSecurity calls
 * ResynchronizePrivileges to compare the screen's privilege table with SEC_PRIV. It turns the
 * differences into update and insert statements plus one statement for group 1, and runs them
 * together with ExecuteMultipleSql. Exceptions from the data layer are rethrown to the caller.
 */
using System;
using Garrario.HelpDeskBus.BusCommon;
using System.Data;
namespace Garrario.HelpDeskBus.Security
{
    public class Login
    {
        string strError;
        BusCommon.BusCommon 	objBusCommon	=	new BusCommon.BusCommon();
        public Login()
        {
        }
        public string strErrorKey
        {
            get
            {
                return strError;
            }
            set
            {
                strError = value;
            }
        }
        //To Retrieve the Users Login Details
        public IDataReader GetUserLoginDetails(string UserName)
        {		
            try
            {
                IDataReader LoginDetails;
                // The name is matched exactly, with single quotes doubled. A null name adds
                // nothing to the concatenated text, so the query then matches only a blank logon
                // name.
                string strSql= "Select US_USER_ID ,US_LOGON_NAME ,US_PASSWORD_HASH,US_APP_ACCESS,US_ACCT_LOCKED,US_INACTIVE,US_LAST_LOGON_DATE,US_CHG_PWD_NEXT_USE,US_FULL_NAME,US_AD_USER FROM USERS where US_LOGON_NAME='"+(UserName == null ? null : UserName.Replace("'", "''"))+"' ";
                LoginDetails = objBusCommon.GetReader(strSql);
                return LoginDetails;
            }
            catch(Exception e)
            {
                throw e ;
            }		
        }
        //To Count the Total No of Privileges in the Database
        public int GetPrivilegesDetailCount()
        {
            try
            {
                int PrivilegeCount;
                string strSql = "Select Count(*) from SEC_PRIV";
                // The scalar result is the total number of SEC_PRIV rows, inactive ones included.
                PrivilegeCount = objBusCommon.ExecuteScalar(strSql);
                return PrivilegeCount;
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        //To Get the Privileges granted for the User
        public IDataReader GetUserPrivileges(int UserID)
        {
            IDataReader Privileges;
            string strSql ;
            try
            {
                // The result is the union of three sets, each row being (user ID, privilege name,
                // inactive flag). The first set is the privileges granted directly with
                // SUP_PRIV_OVERRIDE 0. The second is the privileges of the user's active groups
                // whose SG_GROUP_PRIORITY equals the lowest priority among all the user's groups,
                // minus those the user holds with override 1. The third is every inactive
                // privilege. For a user in groups of priority 2 and 5, only the priority-2 group
                // contributes. UNION drops duplicate rows, so a privilege reached from two sources
                // appears once.
                strSql = "SELECT SEC_USER_PRIV.SUP_USER_ID, SEC_PRIV.SP_PRIV_NAME, SEC_PRIV.SP_INACTIVE FROM SEC_USER_PRIV INNER JOIN SEC_PRIV ON SEC_USER_PRIV.SUP_PRIV_ID = SEC_PRIV.SP_PRIV_ID WHERE ((SUP_USER_ID=" + UserID + ")) AND ((SUP_PRIV_OVERRIDE=0)) UNION SELECT " + UserID + ", SP_PRIV_NAME, SP_INACTIVE FROM SEC_PRIV WHERE SP_PRIV_ID IN (SELECT SGP_PRIV_ID FROM SEC_GROUP_PRIV WHERE SGP_GROUP_ID IN (SELECT SG_GROUP_ID FROM SEC_GROUPS WHERE SG_INACTIVE=0 AND (SG_GROUP_PRIORITY = (SELECT MIN (SG_GROUP_PRIORITY) FROM SEC_GROUPS LEFT JOIN SEC_USER_GROUP ON SEC_GROUPS.SG_GROUP_ID=SEC_USER_GROUP.SUG_GROUP_ID WHERE SEC_USER_GROUP.SUG_USER_ID=" + UserID + ")) AND SG_GROUP_ID IN (SELECT SUG_GROUP_ID FROM SEC_USER_GROUP WHERE ((SUG_USER_ID=" + UserID + "))))) AND SP_PRIV_ID NOT IN (SELECT SUP_PRIV_ID FROM SEC_USER_PRIV WHERE ((SUP_USER_ID=" + UserID + ")) AND ((SUP_PRIV_OVERRIDE=1))) UNION SELECT " + UserID.ToString() + ", SP_PRIV_NAME, SP_INACTIVE FROM SEC_PRIV WHERE SP_INACTIVE=1 ";
                Privileges = objBusCommon.GetReader(strSql);
                return Privileges;
            }
            catch(Exception e)
            {
                throw e;
            }		
        }
        //To Update the change in the Security Management
        public bool UpdateSecurity(DataTable dtSecurity,string strGroupName)
        {
            bool bStatus;		
            try
            {
                BusCommon.BusCommon 	objBusCommon	=	new BusCommon.BusCommon();
                // ResynchronizePrivileges returns the edited rows in table 0 and the new rows in
                // table 1; the index lookups below rely on this order.
                DataSet ds =  this.ResynchronizePrivileges(dtSecurity);
                DataTable dtSecurityEdit = ds.Tables[0];
                DataTable dtSecurityAdd = ds.Tables[1];
                // The array has one slot per edited row, one per new row and a last slot for the
                // SEC_GROUPS statement. With 2 edits and 3 additions it holds 6 slots: updates at
                // 0 and 1, inserts at 2 to 4 and the group statement at 5.
                string[] sSQLArray = new string[dtSecurityEdit.Rows.Count + dtSecurityAdd.Rows.Count + 1];				
                // With nothing changed the method reports success without writing anything, not
                // even the group row.
                if(dtSecurityEdit.Rows.Count == 0 && dtSecurityAdd.Rows.Count == 0 )
                    return true;
                else if(dtSecurityEdit.Rows.Count > 0 && dtSecurityAdd.Rows.Count > 0 )
                {
                    for(int i = 0;i <= dtSecurityEdit.Rows.Count - 1;i++)
                    {
                        DataRow drDataRow = dtSecurityEdit.Rows[i];
                        sSQLArray[i] =  objBusCommon.GenerateUpdateExpression("SEC_PRIV",drDataRow,"SP_PRIV_ID = "+ Convert.ToInt32(drDataRow["SP_PRIV_ID"])); 
                    }
                    for(int i = 0;i <= dtSecurityAdd.Rows.Count - 1;i++)
                    {
                        DataRow drDataRow = dtSecurityAdd.Rows[i];
                        sSQLArray[dtSecurityEdit.Rows.Count +i] = objBusCommon.GenerateInsertExpression("SEC_PRIV" ,drDataRow);
                    }
                    // The group row is a new row with the SEC_GROUPS columns, set to ID 1, the
                    // given name and active. It is never added to the fetched table and only
                    // serves to generate the statement for group 1.
                    DataTable dtBusManager =  this.objBusCommon.GetDataTable("Select * from SEC_GROUPS");
                    DataRow   drBusManager = dtBusManager.NewRow();
                    drBusManager["SG_GROUP_ID"] = 1;
                    drBusManager["SG_GROUP_NAME"] = strGroupName;
                    drBusManager["SG_INACTIVE"] = 0;
                    sSQLArray[dtSecurityEdit.Rows.Count + dtSecurityAdd.Rows.Count] = objBusCommon.GenerateUpdateExpression("SEC_GROUPS" , drBusManager , "SG_GROUP_ID = " + drBusManager["SG_GROUP_ID"]);                    
                }
                else if(dtSecurityEdit.Rows.Count > 0 )
                {
                    for(int i = 0;i <= dtSecurityEdit.Rows.Count - 1;i++)
                    {
                        DataRow drDataRow = dtSecurityEdit.Rows[i];
                        sSQLArray[i] =  objBusCommon.GenerateUpdateExpression("SEC_PRIV",drDataRow,"SP_PRIV_ID = "+ Convert.ToInt32(drDataRow["SP_PRIV_ID"])); 
                    }
                    DataTable dtBusManager =  this.objBusCommon.GetDataTable("Select * from SEC_GROUPS");
                    DataRow   drBusManager = dtBusManager.NewRow();
                    drBusManager["SG_GROUP_ID"] = 1;
                    drBusManager["SG_GROUP_NAME"] = strGroupName;
                    drBusManager["SG_INACTIVE"] = 0;
                    sSQLArray[dtSecurityEdit.Rows.Count + dtSecurityAdd.Rows.Count] = objBusCommon.GenerateUpdateExpression("SEC_GROUPS" , drBusManager , "SG_GROUP_ID = " + drBusManager["SG_GROUP_ID"]);                    
                }
                else if(dtSecurityAdd.Rows.Count > 0)
                {
                    for(int i = 0;i <= dtSecurityAdd.Rows.Count - 1;i++)
                    {
                        DataRow drDataRow = dtSecurityAdd.Rows[i];
                        sSQLArray[i] = objBusCommon.GenerateInsertExpression("SEC_PRIV" ,drDataRow);                        
                    }
                    // Only the add-only branch looks group 1 up and generates an insert when it is
                    // missing; the other branches always generate an update for it.
                    DataTable dtBusManager =  this.objBusCommon.GetDataTable("Select * from SEC_GROUPS WHERE SG_GROUP_ID="+1);
                    DataRow   drBusManager = dtBusManager.NewRow();					
                    drBusManager["SG_GROUP_ID"] = 1;
                    drBusManager["SG_GROUP_NAME"] = strGroupName;
                    drBusManager["SG_INACTIVE"] = 0;
                    if(dtBusManager.Rows.Count > 0)
                    {
                        sSQLArray[dtSecurityEdit.Rows.Count + dtSecurityAdd.Rows.Count] = objBusCommon.GenerateUpdateExpression("SEC_GROUPS" , drBusManager , "SG_GROUP_ID = " + drBusManager["SG_GROUP_ID"]);
                    }
                    else
                    {
                        sSQLArray[dtSecurityEdit.Rows.Count + dtSecurityAdd.Rows.Count] = objBusCommon.GenerateInsertExpression("SEC_GROUPS" , drBusManager);
                    }
                }

                // Whenever any change exists, slot 0 holds the first generated update or insert,
                // so an empty string there means that expression came back empty.
                if(sSQLArray[0] == "")
                {
                    return false;
                }
                // All statements go to ExecuteMultipleSql in array order, and its result is
                // returned unchanged.
                bStatus  = objBusCommon.ExecuteMultipleSql(sSQLArray);
                if(bStatus)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception e)
            {
                throw e;
            }		
        }
        //This gives two tables PrivilegesEdit table for editing,PrivilegesInsert table for adding
        private DataSet ResynchronizePrivileges(DataTable dtSecurity)
        {
            try
            {
                string strSql;                
                int addedSecurity = 0 , modifiedSecurity = 0;
                bool recordFound = false;
                DataSet modifiedDs = new DataSet();
                // Incoming rows are compared with SEC_PRIV by position: column 0 is the ID and
                // columns 1 and 2 are the name and inactive flag, so dtSecurity must keep that
                // column order.
                strSql = "Select SP_PRIV_ID,SP_PRIV_NAME,SP_INACTIVE from SEC_PRIV" ;
                DataTable dtDatabase =  objBusCommon.GetDataTable(strSql);

                // Clone copies only the schema, so both result tables start empty with SEC_PRIV's
                // three columns.
                DataTable modifiedDt = dtDatabase.Clone();
                DataTable addedDt = dtDatabase.Clone();

                // Check this datatable with database for modified/new records,
                if(dtDatabase.Rows.Count >0)
                {
                    for(int RecCount=0;RecCount <= dtSecurity.Rows.Count - 1;RecCount++)
                    {
                        for(int RecNum=0;RecNum <=  dtDatabase.Rows.Count-1;RecNum++)
                        {
                            // Values are compared as text through ToString. A matching ID with a
                            // changed name or flag goes to the edit table, an unchanged one is
                            // skipped, and the break ends the scan at the first match. With
                            // database row (5, X, 0), incoming (5, X, 1) becomes an edit, and
                            // incoming (9, Y, 0) becomes an addition because no ID 9 exists.
                            if(dtSecurity.Rows[RecCount].ItemArray[0].ToString().CompareTo(dtDatabase.Rows[RecNum].ItemArray[0].ToString()) == 0)
                            {
                                if(dtSecurity.Rows[RecCount].ItemArray[1].ToString().CompareTo
                                    (dtDatabase.Rows[RecNum].ItemArray[1].ToString()) != 0 ||
                                    dtSecurity.Rows[RecCount].ItemArray[2].ToString().CompareTo
                                    (dtDatabase.Rows[RecNum].ItemArray[2].ToString()) != 0)
                                {
                                    DataRow drTemp = modifiedDt.NewRow();
                                    drTemp[0] = dtSecurity.Rows[RecCount].ItemArray[0];
                                    drTemp[1] = dtSecurity.Rows[RecCount].ItemArray[1];
                                    drTemp[2] = dtSecurity.Rows[RecCount].ItemArray[2];
                                    modifiedDt.Rows.Add(drTemp);
                                    modifiedSecurity ++;
                                    recordFound=true;
                                    break;
                                }
                                else
                                {
                                    recordFound=true;
                                    break;
                                }

                            }
                            else
                                recordFound=false;
                        }
                        if(recordFound==false)
                        {
                            DataRow drTemp = addedDt.NewRow();
                            drTemp[0] = dtSecurity.Rows[RecCount].ItemArray[0];
                            drTemp[1] = dtSecurity.Rows[RecCount].ItemArray[1];
                            drTemp[2] = dtSecurity.Rows[RecCount].ItemArray[2];
                            addedDt.Rows.Add(drTemp);
                            addedSecurity ++;
                        }
                    }
                }
                else
                {
                    // With SEC_PRIV empty, every incoming row is an addition.
                    for(int RecNum=0;RecNum <= dtSecurity.Rows.Count - 1;RecNum++)
                    {
                        DataRow drTemp = addedDt.NewRow();
                        drTemp[0] = dtSecurity.Rows[RecNum].ItemArray[0];
                        drTemp[1] = dtSecurity.Rows[RecNum].ItemArray[1];
                        drTemp[2] = dtSecurity.Rows[RecNum].ItemArray[2];
                        addedDt.Rows.Add(drTemp);
                        addedSecurity ++;
                    }
                }
                // The edit table is added first, so UpdateSecurity reads it as Tables[0] and the
                // additions as Tables[1].
                modifiedDs.Tables.Add(modifiedDt);
                modifiedDs.Tables[0].TableName = "PrivilegesEdit";
                modifiedDs.Tables.Add(addedDt);
                modifiedDs.Tables[1].TableName = "PrivilegesInsert";
                return modifiedDs;
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        //To Update the Logins.
        public bool UpdateUserLoginInfo(DataRow drDataRow)
        {
            try
            {
                string strExpression;
                bool bStatus;
                BusCommon.BusCommon 	objBusCommon	=	new BusCommon.BusCommon();
                // The whole row becomes an update of USERS limited to its own US_USER_ID; an empty
                // expression returns false without touching the database.
                strExpression = objBusCommon.GenerateUpdateExpression("USERS" , drDataRow , "US_USER_ID = " + Convert.ToInt32(drDataRow["US_USER_ID"]));				
                if(strExpression != "")
                {
                    bStatus = objBusCommon.ExecuteSql(strExpression);
                    return bStatus;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        public IDataReader GetUserAllDetail()
        {		
            try
            {
                IDataReader LoginDetails;
                // Lists every user ordered by ID, with a constant empty USER_INACTIVE column added
                // next to US_INACTIVE.
                string strSql= "Select US_USER_ID,US_FULL_NAME,US_PRIMARY_EMAIL,US_PRIMARY_PHONE,US_LOGON_NAME, US_INACTIVE , '' AS USER_INACTIVE  FROM USERS order by US_USER_ID ";
                LoginDetails = objBusCommon.GetReader(strSql);
                return LoginDetails;
            }
            catch(Exception e)
            {
                throw e ;
            }		
        }
    }
}
