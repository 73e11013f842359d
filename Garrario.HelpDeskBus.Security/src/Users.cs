/*
 * Data access for help desk users, covering queries over USERS and the SEC_USER_GROUP,
 * SEC_USER_PRIV and USER_SKILLS rows that refer to a user, plus writes that add, modify and delete
 * users. Most reads pass SQL to a BusCommon instance and return a DataTable or an open
 * IDataReader. The filter, count and sign-on methods use the DbClient field directly.
 * UpdateMultipleUser builds an ordered array of insert, update and delete statements for a user
 * and the user's groups, privileges and skills, then runs it through ExecuteMultipleSql.
 * UpdateUsers writes the USERS row alone, or deletes a user together with the child rows. Failures
 * that are not exceptions come back as false, sometimes with a message key left in strErrorKey.
 */
using System;
using System.Data;
namespace Garrario.HelpDeskBus.Security
{
	public class Users
	{
		/// <summary>
		/// UpdateUsers sets this to "USERS" and uses it as the target of the generated insert and
		/// update.
		/// </summary>
		private string strTableName;
		/// <summary>
		/// Holds the message keys MSG_DUPLICATE, MSG_USERNOTEXIST or MSG_DEPENDENCY after a failed
		/// write. It is never reset, so it keeps its value until the next failure overwrites it.
		/// </summary>
		private string strError;
		private Garrario.Common.NativeData.DbClient objDbClient;
        /// <summary>
        /// Runs the read queries. The write methods create a separate local BusCommon to generate
        /// and execute their statements.
        /// </summary>
        Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
		public Users()
		{
			// The client is created with its default settings. No connection details are applied
			// to it in this class.
			objDbClient = new Garrario.Common.NativeData.DbClient();
		}
		#region Public
		public string strErrorKey
		{
			get{return strError;}
			set{strError = value;}
		}
		/// <summary>
		/// The query has no WHERE clause, so the returned table holds every user row as well as the
		/// column layout.
		/// </summary>
		public DataTable GetUserSchema()
		{
			try
			{
				DataTable dtUsers = new DataTable();
				string strSQL = "Select US_USER_ID,US_FULL_NAME,US_IM_SYSTEM,US_PRIMARY_EMAIL,US_PRIMARY_PHONE"
                    + ",US_IM_ADDRESS, US_INACTIVE,US_ALT_NOTIFY_EMAIL, US_SECONDARY_PHONE, US_MOBILE_NUMBER"
                    + ",US_FAX_NUMBER,US_LOCATION_ID,   US_APP_ACCESS,US_LOGON_NAME,US_PASSWORD_HASH"
                    + ",US_ACCT_LOCKED    FROM USERS";
                dtUsers = objBusCommon.GetDataTable(strSQL);
				return dtUsers;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
		/// <summary>
		/// Like the other schema methods, this returns every row of the table, not just its
		/// columns.
		/// </summary>
		public DataTable GetUserGroupSchema()
		{
			try
			{
				DataTable dtUserGroup = new DataTable();
				string strSQL = "Select SUG_USER_ID,SUG_GROUP_ID FROM SEC_USER_GROUP";
                dtUserGroup = objBusCommon.GetDataTable(strSQL);
				return dtUserGroup;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
		public DataTable GetUserPrivSchema()
		{
			try
			{
				DataTable dtUserPriv = new DataTable();
				string strSQL = "Select SUP_USER_ID, SUP_PRIV_ID, SUP_PRIV_OVERRIDE FROM SEC_USER_PRIV";
                dtUserPriv = objBusCommon.GetDataTable(strSQL);
				return dtUserPriv;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
		/// <summary>
		/// The caller owns the returned reader and has to close it. USER_INACTIVE is an empty
		/// placeholder column here, whereas GetUserDetails fills it with Yes or No.
		/// </summary>
		public IDataReader GetUserAllDetail()
		{
			try
			{
				IDataReader idrUser;
				string strSQL = "Select US_USER_ID,US_FULL_NAME,US_PRIMARY_EMAIL,US_PRIMARY_PHONE,US_LOGON_NAME"
                                + ", US_INACTIVE , '' AS USER_INACTIVE " + 
								" FROM USERS order by US_USER_ID ";
				idrUser = objBusCommon.GetReader(strSQL);
				return idrUser;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}

        /// <summary>
        /// Same columns as GetUserAllDetail, with rows sorted by full name instead of by user ID.
        /// </summary>
        public IDataReader GetUserAllDetailOrderByName()
        {
            try
            {
                IDataReader idrUser;
                string strSQL = "SELECT US_USER_ID,US_FULL_NAME,US_PRIMARY_EMAIL,US_PRIMARY_PHONE,US_LOGON_NAME"
                                + ", US_INACTIVE , '' AS USER_INACTIVE " +
                                " FROM USERS ORDER BY US_FULL_NAME ";
                idrUser = objBusCommon.GetReader(strSQL);
                return idrUser;
            }
            catch (Exception objException)
            {
                throw (objException);
            }
        }

		public DataTable GetUserDetails(int UserID)
		{
			try
			{
                string strSQL;
                DataTable dtbl;
                // A zero or negative ID returns every user, for the user list export.
                if (UserID > 0)//get one user
                {
                    strSQL = "Select US_USER_ID,US_FULL_NAME,US_IM_SYSTEM,US_PRIMARY_EMAIL,US_PRIMARY_PHONE"
                              + ",US_IM_ADDRESS, US_INACTIVE,US_ALT_NOTIFY_EMAIL, US_SECONDARY_PHONE"
                              + ", US_MOBILE_NUMBER,US_FAX_NUMBER, US_APP_ACCESS,US_LOGON_NAME,US_PASSWORD_HASH"
                              + ",US_ACCT_LOCKED,US_CHG_PWD_NEXT_USE "
                              + ",US_COMMENTS,US_AD_USER, US_LAST_LOGON_DATE,US_DISABLE_SIGNON "
                              + " FROM USERS WHERE US_USER_ID=" + UserID + " ";
                }
                else//get all users,for user list export
                {
                    strSQL = "Select US_USER_ID,US_FULL_NAME,US_IM_SYSTEM,US_PRIMARY_EMAIL,US_PRIMARY_PHONE"
                              + ",US_IM_ADDRESS, US_INACTIVE,US_ALT_NOTIFY_EMAIL, US_SECONDARY_PHONE"
                              + ", US_MOBILE_NUMBER,US_FAX_NUMBER, US_APP_ACCESS,US_LOGON_NAME,US_PASSWORD_HASH"
                              + ",US_ACCT_LOCKED,US_CHG_PWD_NEXT_USE "
                              + ",US_COMMENTS,US_AD_USER, US_LAST_LOGON_DATE,US_DISABLE_SIGNON "
                              + " FROM USERS ";
                }
                dtbl = objBusCommon.GetDataTable(strSQL);
                // add a column 'USER_INACTIVE'
                dtbl.Columns.Add("USER_INACTIVE", System.Type.GetType("System.String"));
                // Convert.ToInt64 throws InvalidCastException when US_INACTIVE is DBNull. A stored
                // 1 gives "Yes" and any other number, 0 or 2 for example, gives "No".
                foreach (DataRow drw in dtbl.Rows)
                {
                    // set the value of new column
                    drw["USER_INACTIVE"] = Convert.ToInt64(drw["US_INACTIVE"]) == 1 ? "Yes" : "No";
                }
                return dtbl;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
        /// <summary>
        /// Same as GetUserDetails, with US_WEIGHT and US_HOURLY added to the selected columns, and
        /// the same rule that an ID of zero or below returns every user.
        /// </summary>
        public DataTable GetCPSUserDetails(int UserID)
        {
            try
            {
                string strSQL;
                DataTable dtbl;
                if (UserID > 0)//get one user
                {
                    strSQL = "Select US_USER_ID,US_FULL_NAME,US_IM_SYSTEM,US_PRIMARY_EMAIL,US_PRIMARY_PHONE"
                              + ",US_IM_ADDRESS, US_INACTIVE,US_ALT_NOTIFY_EMAIL, US_SECONDARY_PHONE"
                              + ", US_MOBILE_NUMBER,US_FAX_NUMBER, US_APP_ACCESS,US_LOGON_NAME,US_PASSWORD_HASH"
                              + ",US_ACCT_LOCKED,US_CHG_PWD_NEXT_USE "
                              + ",US_COMMENTS,US_AD_USER, US_LAST_LOGON_DATE, US_WEIGHT, US_HOURLY"
                              + ",US_DISABLE_SIGNON "
                              + " FROM USERS WHERE US_USER_ID=" + UserID + " ";
                }
                else//get all users,for user list export
                {
                    strSQL = "Select US_USER_ID,US_FULL_NAME,US_IM_SYSTEM,US_PRIMARY_EMAIL,US_PRIMARY_PHONE"
                              + ",US_IM_ADDRESS, US_INACTIVE,US_ALT_NOTIFY_EMAIL, US_SECONDARY_PHONE"
                              + ", US_MOBILE_NUMBER,US_FAX_NUMBER, US_APP_ACCESS,US_LOGON_NAME,US_PASSWORD_HASH"
                              + ",US_ACCT_LOCKED,US_CHG_PWD_NEXT_USE "
                              + ",US_COMMENTS,US_AD_USER, US_LAST_LOGON_DATE, US_WEIGHT, US_HOURLY"
                              + ",US_DISABLE_SIGNON "
                              + " FROM USERS ";
                }
                dtbl = objBusCommon.GetDataTable(strSQL);
                // add a column 'USER_INACTIVE'
                dtbl.Columns.Add("USER_INACTIVE", System.Type.GetType("System.String"));
                // As in GetUserDetails, only a US_INACTIVE value of 1 is shown as "Yes", and a
                // DBNull value makes the conversion throw.
                foreach (DataRow drw in dtbl.Rows)
                {
                    // set the value of new column
                    drw["USER_INACTIVE"] = Convert.ToInt64(drw["US_INACTIVE"]) == 1 ? "Yes" : "No";
                }
                return dtbl;
            }
            catch (Exception objException)
            {
                throw (objException);
            }
        }

		/// <summary>
		/// The condition 1=2 never holds, so the result is an empty table with the skill and
		/// category-name columns, ready for rows to be added.
		/// </summary>
		public DataTable GetDataTableSkills()
		{
			try
			{
				DataTable dtSkill = new DataTable();
				string strSQL = "Select SK_CATEGORY_ID,ICG_CATEGORY_NAME,SK_USER_ID,SK_SKILL_LEVEL "+
					" FROM USER_SKILLS,ISSUE_CATEGORIES "+
					" where 1=2";
				dtSkill = objBusCommon.GetDataTable(strSQL);
				return dtSkill;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Returns a reader that yields no rows. Only its column layout is useful, and the caller
		/// still has to close it.
		/// </summary>
		public IDataReader GetSkillReader()
		{
			try
			{
				IDataReader idrSkill;
				string strSQL = "Select SK_CATEGORY_ID,ICG_CATEGORY_NAME,SK_USER_ID,SK_SKILL_LEVEL "+
					" FROM USER_SKILLS,ISSUE_CATEGORIES "+
					" where 1=2";
				idrSkill = objBusCommon.GetReader(strSQL);
				return idrSkill;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
		/// <summary>
		/// The inner join drops any skill whose SK_CATEGORY_ID has no match in ISSUE_CATEGORIES.
		/// </summary>
		public IDataReader GetSkillReader(int UserID)
		{
			try
			{
				IDataReader idrSkill;
				string strSQL = "Select USER_SKILLS.SK_CATEGORY_ID,ISSUE_CATEGORIES.ICG_CATEGORY_NAME,"+
					"USER_SKILLS.SK_USER_ID,USER_SKILLS.SK_SKILL_LEVEL "+
					"FROM USER_SKILLS inner join ISSUE_CATEGORIES "+
					"on USER_SKILLS.SK_CATEGORY_ID=ISSUE_CATEGORIES.ICG_CATEGORY_ID "+
					"Where USER_SKILLS.SK_USER_ID="+ UserID;
				idrSkill = objBusCommon.GetReader(strSQL);
				return idrSkill;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
        public IDataReader GetUserByFullName(string strFullName)
        {
            try
            {
                IDataReader idrUserByFullName;
                // The match is exact, not LIKE. Because EscapeSqlValue passes null through and a
                // null adds nothing to the string, a null name matches only users whose full name
                // is an empty string.
                string strSQL = "SELECT * FROM USERS WHERE US_FULL_NAME = '" + EscapeSqlValue(strFullName) + "'";
                idrUserByFullName = objBusCommon.GetReader(strSQL);
                return idrUserByFullName;
            }
            catch (Exception objException)
            {
                throw(objException);
            }
        }
		/// <summary>
		/// Table form of GetSkillReader(int), with the same inner join, so skills whose category is
		/// missing are left out.
		/// </summary>
		public DataTable GetDataTableSkills(int UserID)
		{
			try
			{
				DataTable dtSkills = new DataTable();
				string strSQL = "Select USER_SKILLS.SK_CATEGORY_ID,ISSUE_CATEGORIES.ICG_CATEGORY_NAME,"+
					"USER_SKILLS.SK_USER_ID,USER_SKILLS.SK_SKILL_LEVEL "+
					"FROM USER_SKILLS inner join ISSUE_CATEGORIES "+
					"on USER_SKILLS.SK_CATEGORY_ID=ISSUE_CATEGORIES.ICG_CATEGORY_ID "+
					"Where USER_SKILLS.SK_USER_ID="+ UserID;
				dtSkills = objBusCommon.GetDataTable(strSQL);
				return dtSkills;
			}
			catch(Exception objException)
			{
				throw(objException);
			}
		}
		/// <summary>
		/// Returns every group, inactive ones included, in no fixed order.
		/// </summary>
		public DataTable GetDataTableGroup()
		{
			try
			{
				DataTable dtGroup = new DataTable();
				string strSQL = "Select SG_GROUP_ID,SG_GROUP_NAME,SG_GROUP_DESC,SG_INACTIVE "+
					"FROM SEC_GROUPS";
                dtGroup = objBusCommon.GetDataTable(strSQL);
				return dtGroup;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Only groups with SG_INACTIVE=0 are returned, sorted by name.
		/// </summary>
		public IDataReader GetGroupReader()
		{
			try
			{
				IDataReader idrGroup;
				string strSQL = "Select SG_GROUP_ID,SG_GROUP_NAME FROM SEC_GROUPS "+
                    " WHERE SG_INACTIVE=0 "+
                    "ORDER BY SG_GROUP_NAME ASC";
				idrGroup = objBusCommon.GetReader(strSQL);
				return idrGroup;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Memberships in inactive groups are hidden, so this can return fewer groups than
		/// GetUserGroup for the same user.
		/// </summary>
		public IDataReader GetGroupReader(int UserID)
		{
			try
			{
				IDataReader idrGroup;
				string strSQL = "Select SG_GROUP_ID,SG_GROUP_NAME "+
					"FROM SEC_GROUPS "+
					"where SG_INACTIVE=0 "+
					"AND SG_GROUP_ID in "+
					"(Select SUG_GROUP_ID "+
					"FROM SEC_USER_GROUP "+
					"WHERE SUG_USER_ID="+UserID+")" +
                    " ORDER BY SG_GROUP_NAME ASC";
				idrGroup = objBusCommon.GetReader(strSQL);
				return idrGroup;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}

		/// <summary>
		/// Inactive privileges are included, and rows are sorted by ID.
		/// </summary>
		public DataTable GetDataTablePrivileges()
		{
			try
			{
				DataTable dtPrivileges = new DataTable();
				string strSQL = "Select  SP_PRIV_ID,SP_PRIV_NAME "+
					"FROM SEC_PRIV " +
                    "ORDER BY SP_PRIV_ID ASC";
				dtPrivileges = objBusCommon.GetDataTable(strSQL);
				return dtPrivileges;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// True restricts the result to privileges with SP_INACTIVE=0. False returns all of them.
		/// Both are sorted by ID.
		/// </summary>
		public IDataReader GetPrivilegesReader(bool ActiveOnly)
		{
			try
			{
				IDataReader idrPrivileges;
                string strSQL;
                if (ActiveOnly)
                {
                    strSQL = "Select  SP_PRIV_ID,SP_PRIV_NAME "+
					"FROM SEC_PRIV WHERE SP_INACTIVE=0 " +
                    "ORDER BY SP_PRIV_ID ASC";
                }
                else
                {
                    strSQL = "Select  SP_PRIV_ID,SP_PRIV_NAME "+
					"FROM SEC_PRIV " +
                    "ORDER BY SP_PRIV_ID ASC";
                }
				idrPrivileges = objBusCommon.GetReader(strSQL);
				return idrPrivileges;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Reads only the user's own SEC_USER_PRIV rows with override 1. Privileges the user gets
		/// through group membership are not included.
		/// </summary>
		public IDataReader GetPrivilegesReader(int UserID)
		{
			try
			{
				IDataReader idrPrivileges;
				string strSQL = "Select SP_PRIV_ID,SP_PRIV_NAME "+
					"FROM SEC_PRIV "+
                    "where SP_PRIV_ID in "+
                    "(Select SUP_PRIV_ID FROM SEC_USER_PRIV "+
                    "WHERE SUP_USER_ID="+UserID+" and SUP_PRIV_OVERRIDE=1) "+
                    "ORDER BY SP_PRIV_ID " ;
				idrPrivileges = objBusCommon.GetReader(strSQL);
				return idrPrivileges;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Override 0 rows mark privileges withheld from this user directly. The list is sorted by
		/// ID like the granted list.
		/// </summary>
		public IDataReader GetRevokedPrivilegesReader(int UserID)
		{
			try
			{
				IDataReader idrPrivileges;
				string strSQL = "Select SP_PRIV_ID,SP_PRIV_NAME "+
					"FROM SEC_PRIV "+
					"where  SP_PRIV_ID in "+
                    "(Select SUP_PRIV_ID FROM SEC_USER_PRIV "+
                    "WHERE SUP_USER_ID="+UserID+" and SUP_PRIV_OVERRIDE=0) "+
                    "ORDER BY SP_PRIV_ID" ;
				idrPrivileges = objBusCommon.GetReader(strSQL);
				return idrPrivileges;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Table form of the granted list (override 1), without a sort order.
		/// </summary>
		public DataTable GetUserPrivileges(int UserID)
		{
			try
			{
				DataTable dtPrivileges = new DataTable();
                string strSQL = "Select SP_PRIV_ID,SP_PRIV_NAME "
                    + "FROM SEC_PRIV where SP_PRIV_ID in "
                    + "(Select SUP_PRIV_ID FROM SEC_USER_PRIV "
                    + "WHERE SUP_USER_ID=" + UserID + " and SUP_PRIV_OVERRIDE=1) ";
				dtPrivileges = objBusCommon.GetDataTable(strSQL);
				return dtPrivileges;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
		/// <summary>
		/// Table form of the withheld list (override 0), without a sort order.
		/// </summary>
		public DataTable GetUserRevokedPrivileges(int UserID)
		{
			try
			{
				DataTable dtPrivileges = new DataTable();
				string strSQL = "Select SP_PRIV_ID,SP_PRIV_NAME "+
					"FROM SEC_PRIV "+
					"where  SP_PRIV_ID in "+
                    "(Select SUP_PRIV_ID FROM SEC_USER_PRIV "+
                    "WHERE SUP_USER_ID="+UserID+" and SUP_PRIV_OVERRIDE=0) " ;
				dtPrivileges = objBusCommon.GetDataTable(strSQL);
				return dtPrivileges;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}

		/// <summary>
		/// Unlike GetGroupReader(int), this also returns inactive groups the user belongs to.
		/// </summary>
		public DataTable GetUserGroup(int UserID)
		{
			try
			{
				DataTable dtGroup = new DataTable();
				string strSQL = "Select SG_GROUP_ID,SG_GROUP_NAME "+
					"FROM SEC_GROUPS "+
					"where SG_GROUP_ID in "+
					"(Select SUG_GROUP_ID "+
					"FROM SEC_USER_GROUP "+
                    "WHERE SUG_USER_ID="+UserID+") " ;
				dtGroup = objBusCommon.GetDataTable(strSQL);
				return dtGroup;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}
        /// <summary>
        /// Action is matched after ToUpper, so "add" and "Add" both work, and a null Action throws.
        /// An unknown action returns false without setting strErrorKey. The arrays and dtSkill must
        /// not be null, because their lengths size the statement array.
        /// </summary>
        public bool UpdateMultipleUser(DataRow drDataRowUser, DataRow[] drDataRowUserGroup, DataRow[] drDataRowUserPriv, DataRow[] drDataRowUserRevokePriv, DataTable dtSkill, string Action)
        {
            try
            {
                Garrario.HelpDeskBus.BusCommon.BusCommon objLocalBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
                bool BlnVal;
                string strSql;
                string[] strSQLExpression;

                int numRowsAffected = 0;
                switch (Action.ToUpper())
                {
                    case "ADD":
                        // The slot count is one USERS insert, one slot per group, granted
                        // privilege, withheld privilege and skill row, plus one trailing
                        // default-group insert; for example 2 groups, 1 grant, 0 withholds and 3
                        // skills give 2+1+0+3+2 = 8 statements.
                        strSQLExpression = new string[drDataRowUserGroup.Length + drDataRowUserPriv.Length + drDataRowUserRevokePriv.Length + dtSkill.Rows.Count + 2];
                        DataTable dtCheckUser;
                        // An empty logon name skips the duplicate check. The 1=2 query returns an
                        // empty table, so the add goes ahead.
                        if (drDataRowUser["US_LOGON_NAME"].ToString() != "")
                        {
                            strSql = "Select * from USERS where US_LOGON_NAME='" + EscapeSqlValue(drDataRowUser["US_LOGON_NAME"].ToString()) + "'";
                            dtCheckUser = objBusCommon.GetDataTable(strSql);
                        }
                        else
                        {
                            dtCheckUser = objBusCommon.GetDataTable("Select * from USERS where 1=2");
                        }

                        // Any existing row with the same logon name blocks the add, whether that
                        // user is active or not.
                        if (dtCheckUser.Rows.Count >= 1)
                        {
                            strError = "MSG_DUPLICATE";
                            return false;

                        }
                        else
                        {
                            // The new ID is the current maximum plus one, read before the insert,
                            // so two adds running at the same moment can compute the same ID.
                            strSql = "Select MAX(US_USER_ID)as ID from USERS";
                            DataTable dtbl = objBusCommon.GetDataTable(strSql);
                            int intUserID;
                            // An aggregate query returns one row even on an empty table, so this
                            // branch only runs if the query yields no rows at all; it sets the ID
                            // but returns false without saving anything.
                            if (dtbl.Rows.Count < 1)
                            {
                                drDataRowUser[0] = 1;
                                return false;
                            }
                            // MAX over an empty USERS table returns NULL, which prints as an empty
                            // string, so the first user gets ID 1.
                            if (dtbl.Rows[0][0].ToString() == "")
                            {
                                drDataRowUser[0] = 1;
                                intUserID = 1;
                            }
                            else
                            {
                                // With a current maximum of 41, the new user and every child row
                                // get ID 42. The ID is written into column 0 of the caller's row.
                                drDataRowUser[0] = Convert.ToInt32(dtbl.Rows[0][0]) + 1;
                                intUserID = Convert.ToInt32(dtbl.Rows[0][0]) + 1;
                            }
                            // Slot 0 holds the USERS insert, so the group, privilege and skill
                            // rows that refer to the new ID follow it in the batch.
                            strSQLExpression[0] = objLocalBusCommon.GenerateInsertExpression("USERS", drDataRowUser);
                            for (int i = 0; i <= drDataRowUserGroup.Length - 1; i++)
                            {
                                // Each child row is stamped with the new ID here, so the caller's
                                // rows are changed even if the batch later fails.
                                drDataRowUserGroup[i]["SUG_USER_ID"] = intUserID;
                                strSQLExpression[i + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_GROUP", drDataRowUserGroup[i]);
                            }
                            for (int j = 0; j <= drDataRowUserPriv.Length - 1; j++)
                            {
                                drDataRowUserPriv[j]["SUP_USER_ID"] = intUserID;
                                strSQLExpression[j + drDataRowUserGroup.Length + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_PRIV", drDataRowUserPriv[j]);
                            }
                            for (int k = 0; k <= drDataRowUserRevokePriv.Length - 1; k++)
                            {
                                drDataRowUserRevokePriv[k]["SUP_USER_ID"] = intUserID;
                                strSQLExpression[k + drDataRowUserGroup.Length + drDataRowUserPriv.Length + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_PRIV", drDataRowUserRevokePriv[k]);
                            }
                            if (dtSkill.Rows.Count > 0)
                            {
                                // The category name is only for display and is not a USER_SKILLS
                                // column, so it is dropped before the insert is built; the
                                // caller's table loses this column for good.
                                dtSkill.Columns.Remove("ICG_CATEGORY_NAME");
                                for (int l = 0; l <= dtSkill.Rows.Count - 1; l++)
                                {
                                    DataRow drSkill = dtSkill.Rows[l];
                                    drSkill["SK_USER_ID"] = intUserID;
                                    // Skill statements start after groups, grants and withholds;
                                    // with 2 groups, 1 grant and 0 withholds the first skill goes
                                    // to slot 2+1+0+1 = 4.
                                    strSQLExpression[l + drDataRowUserGroup.Length + drDataRowUserPriv.Length + drDataRowUserRevokePriv.Length + 1] = objLocalBusCommon.GenerateInsertExpression("USER_SKILLS", drSkill);
                                }
                            }
                            // This SELECT is only used to get a row with the SEC_USER_GROUP
                            // columns for the default membership below.
                            DataTable dtbl2 = objBusCommon.GetDataTable("Select * from SEC_USER_GROUP");
                            // NewRow gives a detached row shaped like SEC_USER_GROUP. It is never
                            // added to dtbl2 and only feeds the insert generator.
                            DataRow drSecUserGrp = dtbl2.NewRow();
                            // Uses the ID just stored in column 0 of the user row, which equals
                            // intUserID.
                            drSecUserGrp["SUG_USER_ID"] = drDataRowUser[0];
                            // Every new user is also put in group 1, even when the supplied groups
                            // already include it.
                            drSecUserGrp["SUG_GROUP_ID"] = 1;
                            // This is the last slot of the array sized above; with 2 groups, 1
                            // grant, 0 withholds and 3 skills it is index 7 of 8.
                            strSQLExpression[dtSkill.Rows.Count + drDataRowUserGroup.Length + drDataRowUserPriv.Length + drDataRowUserRevokePriv.Length + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_GROUP", drSecUserGrp);

                        }
                        break;
                    case "MODIFY":

                        //validate if userId exists before continuing
                        string strsqlCheckModify = "SELECT * from USERS WHERE US_USER_ID=" + Convert.ToInt32(drDataRowUser[0]);
                        DataTable dtModify = objBusCommon.GetDataTable(strsqlCheckModify);
                        // When the user ID does not exist, the batch holds one empty statement and
                        // the result depends on how ExecuteMultipleSql treats it.
                        if (dtModify.Rows.Count <= 0)
                        {
                            //no records for this userId
                            string[] strsqlUpdateNothing = { "" };
                            strSQLExpression = strsqlUpdateNothing;
                            break;
                        }

                        // numRowsAffected counts the group delete plus one insert per supplied
                        // group, so 2 groups give 3.
                        if (drDataRowUserGroup.Length > 0)
                        {
                            numRowsAffected = drDataRowUserGroup.Length + 1;
                        }
                        else
                        {
                            numRowsAffected = 1;
                        }
                        // The array is sized for the update, the group delete and inserts, the
                        // privilege delete and inserts, the skill delete and inserts, and one
                        // spare. For example 2 groups, 1 grant, 1 withhold and 3 skills give (2+1)
                        // + (1+1+1) + 3 + 2 = 11 slots.
                        strSQLExpression = new string[numRowsAffected + ((drDataRowUserPriv.Length > 0 && drDataRowUserRevokePriv.Length > 0) ? (drDataRowUserPriv.Length + drDataRowUserRevokePriv.Length) + 1 : (drDataRowUserRevokePriv.Length > 0 ? drDataRowUserRevokePriv.Length + 1 :
                            ((drDataRowUserPriv.Length > 0) ? drDataRowUserPriv.Length + 1 : 1))) + dtSkill.Rows.Count + 1 + 1];

                        DataTable dtCheckUpdate;
                        if (drDataRowUser["US_LOGON_NAME"].ToString() != "")
                        {
                            strSql = "Select US_USER_ID,US_LOGON_NAME from USERS where US_LOGON_NAME='" + EscapeSqlValue(drDataRowUser["US_LOGON_NAME"].ToString()) + "'";
                            dtCheckUpdate = objBusCommon.GetDataTable(strSql);
                        }
                        else
                        {
                            // With no logon name, the duplicate check falls back to looking up the
                            // user's own row, so it can only match itself.
                            dtCheckUpdate = objBusCommon.GetDataTable("Select US_USER_ID,US_LOGON_NAME from USERS " +
                                " where US_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                        }
                        if (dtCheckUpdate.Rows.Count >= 1)
                        {
                            // Only the first matching row is compared; the name counts as a
                            // duplicate when it belongs to a different user ID.
                            if (dtCheckUpdate.Rows[0].ItemArray[0].ToString() != drDataRowUser["US_USER_ID"].ToString())
                            {
                                strError = "MSG_DUPLICATE";
                                return false;
                            }
                            else
                            {
                                // The WHERE clause uses column 0 of the supplied row as the user
                                // ID, and the duplicate check above compared US_USER_ID, so both
                                // columns must hold the same ID.
                                strSQLExpression[0] = objLocalBusCommon.GenerateUpdateExpression("USERS", drDataRowUser,
                                    "US_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                                
                                // j counts the group delete and group inserts, k the privilege
                                // delete, l the granted privileges, m the withheld ones and n the
                                // skill delete. With 2 groups, 1 grant, 1 withhold and 3 skills,
                                // the statements go to slots: update 0, group delete 1, groups 2
                                // and 3, privilege delete 4, grant 5, withhold 6, skill delete 7,
                                // skills 8 to 10.
                                int i = 0;
                                int j = 0;
                                int k = 0;
                                int l = 0;
                                int m = 0;
                                int n = 0;
                                strSql = "Select SUG_USER_ID,SUG_GROUP_ID from SEC_USER_GROUP where SUG_USER_ID=" + Convert.ToInt32(drDataRowUser[0]);
                                DataTable dtSecUserGrpModify = objBusCommon.GetDataTable(strSql);
                                // The user's memberships, privileges and skills are each deleted
                                // and then rebuilt from the supplied rows, so anything not passed
                                // in is removed.
                                strSQLExpression[1] = objLocalBusCommon.GenerateDeleteExpression("SEC_USER_GROUP", "SUG_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                                j = j + 1;
                                if (drDataRowUserGroup.Length > 0)
                                {
                                    i = 0;
                                    for (; i <= drDataRowUserGroup.Length - 1; i++)
                                    {
                                        // Group inserts fill slots 2 onward; j ends at one plus
                                        // the number of groups, so the privilege delete lands
                                        // right after them.
                                        strSQLExpression[i + 1 + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_GROUP", drDataRowUserGroup[i]);
                                        j = j + 1;
                                    }
                                }
                                strSql = "Select SUP_USER_ID,SUP_PRIV_ID,SUP_PRIV_OVERRIDE from SEC_USER_PRIV where SUP_USER_ID=" + Convert.ToInt32(drDataRowUser[0]);
                                DataTable dtSecUserPrivModify = objBusCommon.GetDataTable(strSql);
                                // Unlike the add path, the supplied group and privilege rows are
                                // inserted as given, so they must already carry this user's ID.
                                strSQLExpression[j + 1] = objLocalBusCommon.GenerateDeleteExpression("SEC_USER_PRIV", "SUP_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                                k = k + 1;
                                if (drDataRowUserPriv.Length > 0 || drDataRowUserRevokePriv.Length > 0)
                                {
                                    for (int ii = 0; ii <= drDataRowUserPriv.Length - 1; ii++)
                                    {
                                        // With 2 groups, j is 3 and k is 1, so the first granted
                                        // privilege goes to slot 5, right after the privilege
                                        // delete at slot 4.
                                        strSQLExpression[ii + j + k + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_PRIV", drDataRowUserPriv[ii]);
                                        l = l + 1;
                                    }
                                    for (int jj = 0; jj <= drDataRowUserRevokePriv.Length - 1; jj++)
                                    {
                                        // Withheld privileges follow the granted ones; l holds the
                                        // count of grants written so far.
                                        strSQLExpression[jj + j + k + l + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_PRIV", drDataRowUserRevokePriv[jj]);
                                        m = m + 1;
                                    }
                                }
                                // The skill delete goes after all privilege statements, at slot
                                // j+k+l+m+1.
                                strSQLExpression[j + k + l + m + 1] = objLocalBusCommon.GenerateDeleteExpression("USER_SKILLS", "SK_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                                n = n + 1;
                                // Remove throws if the table has no ICG_CATEGORY_NAME column, so
                                // the caller must pass the table with the name column still in
                                // place.
                                dtSkill.Columns.Remove("ICG_CATEGORY_NAME");
                                for (int kk = 0; kk <= dtSkill.Rows.Count - 1; kk++)
                                {
                                    DataRow drSkill = dtSkill.Rows[kk];
                                    // Every skill row takes the user ID from the first skill row,
                                    // so the first row must already hold the target user ID.
                                    drSkill["SK_USER_ID"] = dtSkill.Rows[0]["SK_USER_ID"];
                                    // Skill inserts start one past the skill delete. In the
                                    // 2-group example, the first skill goes to slot 8.
                                    strSQLExpression[kk + j + k + l + m + n + 1] = objLocalBusCommon.GenerateInsertExpression("USER_SKILLS", drSkill);
                                }

                            }
                        }
                        else
                        {
                            // Reached when no row carries the supplied logon name, so the name is
                            // free. The statements built here match the branch above slot for
                            // slot.
                            strSQLExpression[0] = objLocalBusCommon.GenerateUpdateExpression("USERS", drDataRowUser,
                                "US_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                            
                            
                            int i = 0;
                            int j = 0;
                            int k = 0;
                            int l = 0;
                            int m = 0;
                            int n = 0;
                            strSql = "Select SUG_USER_ID,SUG_GROUP_ID from SEC_USER_GROUP where SUG_USER_ID=" + Convert.ToInt32(drDataRowUser[0]);
                            DataTable dtSecUserGrpModify = objBusCommon.GetDataTable(strSql);
                            strSQLExpression[1] = objLocalBusCommon.GenerateDeleteExpression("SEC_USER_GROUP", "SUG_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                            j = j + 1;
                            if (drDataRowUserGroup.Length > 0)
                            {
                                i = 0;
                                for (; i <= drDataRowUserGroup.Length - 1; i++)
                                {
                                    strSQLExpression[i + 1 + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_GROUP", drDataRowUserGroup[i]);
                                    j = j + 1;
                                }
                            }
                            strSql = "Select SUP_USER_ID,SUP_PRIV_ID,SUP_PRIV_OVERRIDE from SEC_USER_PRIV where SUP_USER_ID=" + Convert.ToInt32(drDataRowUser[0]);
                            DataTable dtSecUserPrivModify = objBusCommon.GetDataTable(strSql);
                            strSQLExpression[j + 1] = objLocalBusCommon.GenerateDeleteExpression("SEC_USER_PRIV", "SUP_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                            k = k + 1;
                            if (drDataRowUserPriv.Length > 0 || drDataRowUserRevokePriv.Length > 0)
                            {
                                for (int ii = 0; ii <= drDataRowUserPriv.Length - 1; ii++)
                                {
                                    strSQLExpression[ii + j + k + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_PRIV", drDataRowUserPriv[ii]);
                                    l = l + 1;
                                }
                                for (int jj = 0; jj <= drDataRowUserRevokePriv.Length - 1; jj++)
                                {
                                    strSQLExpression[jj + j + k + l + 1] = objLocalBusCommon.GenerateInsertExpression("SEC_USER_PRIV", drDataRowUserRevokePriv[jj]);
                                    m = m + 1;
                                }
                            }
                            // Same placement as above, at slot j+k+l+m+1 after all privilege
                            // inserts.
                            strSQLExpression[j + k + l + m + 1] = objLocalBusCommon.GenerateDeleteExpression("USER_SKILLS", "SK_USER_ID=" + Convert.ToInt32(drDataRowUser[0]));
                            n = n + 1;
                            // As in the branch above, this throws if the table has no
                            // ICG_CATEGORY_NAME column.
                            dtSkill.Columns.Remove("ICG_CATEGORY_NAME");
                            for (int kk = 0; kk <= dtSkill.Rows.Count - 1; kk++)
                            {
                                DataRow drSkill = dtSkill.Rows[kk];
                                drSkill["SK_USER_ID"] = dtSkill.Rows[0]["SK_USER_ID"];
                                strSQLExpression[kk + j + k + l + m + n + 1] = objLocalBusCommon.GenerateInsertExpression("USER_SKILLS", drSkill);
                            }

                        }
                        break;
                    default:
                        return false;
                }
               
                // The statements run in array order, so each delete comes before the inserts it
                // makes room for.
                BlnVal = objLocalBusCommon.ExecuteMultipleSql(strSQLExpression);
                if (BlnVal)
                {
                    return true;
                }
                else
                {
                    // Any failure of the batch is reported as the user not existing, whatever the
                    // real cause.
                    strError = "MSG_USERNOTEXIST";
                    return false;
                }

            }
            catch (Exception objException)
            {
                throw (objException);
            }
        }

		/// <summary>
		/// Unlike UpdateMultipleUser, Action is matched case-sensitively, so only "Add", "Modify"
		/// and "Delete" are accepted. Any other value returns false.
		/// </summary>
		public bool UpdateUsers(DataRow drDataRow,string Action)
		{
			string strSQLExpression;
            string strSql;
			bool IsOK = false;
            bool blnRetVal = false;
			strTableName = "USERS";
			try
			{
                Garrario.HelpDeskBus.BusCommon.BusCommon objLocalBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
				switch (Action)
				{
					// Here the caller supplies the new ID in column 0, and no ID is computed from
					// MAX as UpdateMultipleUser does.
					case "Add":
                        //USER_ID is user-generated - value must be checked for uniqueness
                        strSql = "Select * from USERS where US_USER_ID=" + Convert.ToInt32(drDataRow[0]);
                        DataTable dtCheckAdd = objBusCommon.GetDataTable(strSql);
                        // A taken ID returns false without setting strErrorKey.
                        if (dtCheckAdd.Rows.Count >= 1)
                        {
                            return false;
                        }
                        strSQLExpression = objLocalBusCommon.GenerateInsertExpression(strTableName, drDataRow);
                        // An empty generated statement is treated as a failure and nothing is
                        // executed.
                        if (strSQLExpression != "")
                        {
                            strSql = strSQLExpression;
                        }
                        else
                        {
                            return false;
                        }
                        break;
					case "Modify":
                        // The lookup result serves only the check below. A missing user is not
                        // rejected here, and the update then simply matches no row.
                        strSql = "Select * from USERS where US_USER_ID=" + Convert.ToInt32(drDataRow[0]);
                        DataTable dtCheckModif = objBusCommon.GetDataTable(strSql);
                        // A lookup by ID returns only rows with that ID, so this check does not
                        // reject a row when the user exists.
                        if (dtCheckModif.Rows.Count >= 1 && dtCheckModif.Rows[0].ItemArray[0].ToString() != drDataRow[0].ToString())
                        {
                            return false;
                        }
                        // Only the USERS row is updated. Groups, privileges and skills are left as
                        // they are.
                        strSQLExpression = objLocalBusCommon.GenerateUpdateExpression(strTableName, drDataRow,
                            "US_USER_ID=" + Convert.ToInt32(drDataRow[0]));
                        if (strSQLExpression != "")
                        {
                            strSql = strSQLExpression;
                        }
                        else
                        {
                            return false;
                        }
						break;
					case "Delete":
						// A user still assigned to any issue or template cannot be deleted.
						if (CheckDependency(Convert.ToInt32(drDataRow["US_USER_ID"])) > 0)
						{
							strError = "MSG_DEPENDENCY";
                            return false;
						}
                        // Child rows in skills, groups and privileges are deleted before the USERS
                        // row.
                        string[] strSqlDeleteQueries = new string[4];
                        strSqlDeleteQueries[0] = objLocalBusCommon.GenerateDeleteExpression("USER_SKILLS", "SK_USER_ID=" + Convert.ToInt32(drDataRow[0]));
                        strSqlDeleteQueries[1] = objLocalBusCommon.GenerateDeleteExpression("SEC_USER_GROUP", "SUG_USER_ID=" + Convert.ToInt32(drDataRow[0]));
                        strSqlDeleteQueries[2] = objLocalBusCommon.GenerateDeleteExpression("SEC_USER_PRIV", "SUP_USER_ID=" + Convert.ToInt32(drDataRow[0]));
                        strSqlDeleteQueries[3] = objLocalBusCommon.GenerateDeleteExpression("USERS", "US_USER_ID=" + Convert.ToInt32(drDataRow[0]));
                        // The result of the delete batch is returned as it is, with no message key
                        // set on failure.
                        blnRetVal = objLocalBusCommon.ExecuteMultipleSql(strSqlDeleteQueries);
                        return blnRetVal;
					default:
                        return false;
				}
                // blnRetVal is still false whenever control gets here, so the add or modify
                // statement always runs.
                if (!blnRetVal){ IsOK = objLocalBusCommon.ExecuteSql(strSql); }
                return IsOK;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}

		public long GetNumberofUsers(string strTag)
		{
			try
			{
				long lngRetVal = 0;
				string strSQL;

				// Tags are compared case-sensitively.
				switch (strTag)
				{
					case "WIN":  //Windows access
						// Windows users are counted by an access value that begins with WIN; web
						// users below by WEB appearing anywhere in it. Inactive users are not
						// counted.
						strSQL="SELECT COUNT(*) FROM USERS WHERE US_APP_ACCESS LIKE '" + strTag + "%' AND US_INACTIVE=0";
						lngRetVal = Convert.ToInt64(objDbClient.ExecuteScalar(strSQL));
						break;

					case "WEB": //Web access
						// The two patterns overlap, so an access value of "WINWEB" is counted
						// under both "WIN" and "WEB".
						strSQL="SELECT COUNT(*) FROM USERS WHERE US_APP_ACCESS LIKE '%" + strTag + "%' AND US_INACTIVE=0";
						lngRetVal = Convert.ToInt64(objDbClient.ExecuteScalar(strSQL));
						break;
						
					// This tag always counts zero; any tag not listed also returns zero.
					case "BWL": //BWL access
                        lngRetVal = 0;
						break;
				}
				
				return lngRetVal;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
		}

        public long GetNumberOfGenericUsers()
        {
            try
            {
                long lrnCount = 0;
                // Counts active users with any non-empty access value, whatever kind it is.
                string strSql = "SELECT COUNT(*) FROM USERS WHERE US_APP_ACCESS IS NOT NULL AND US_APP_ACCESS <> '' AND US_INACTIVE = 0";
                // ToString is called on the scalar result, so a null result throws instead of
                // giving zero.
                lrnCount = Convert.ToInt64(objDbClient.ExecuteScalar(strSql).ToString());
                return lrnCount;
            }
            catch (Exception objException)
            {
                throw (objException);
            }
        }

		#endregion
		#region Private
		/// <summary>
		/// Returns the number of issues plus templates assigned to the user. UNION ALL keeps every
		/// row, so 2 issues and 1 template give 3.
		/// </summary>
		private int CheckDependency(int UserID)
		{
			string strSQL;
			DataTable dtTmp;
			int intExistencePlaces;
			try
			{
				// Each table is checked on its own and the matching rows are combined; the
				// returned count is only useful as zero versus more than zero.
				strSQL = "SELECT 1 AS DEP_ROW from ISSUES "+
                    " WHERE IS_ASSIGNED_USER_ID = "+UserID+
					" UNION ALL SELECT 1 AS DEP_ROW from ISSUE_TEMPLATES WHERE IT_ASSIGNED_USER_ID = "+UserID;
				dtTmp = objBusCommon.GetDataTable(strSQL);
				if (dtTmp.Rows.Count >0)
					intExistencePlaces =dtTmp.Rows.Count;
				else
					intExistencePlaces = 0;
			}
			catch(Exception objException)
			{
				throw (objException);
			}
			return intExistencePlaces;
		}
		private static string EscapeSqlValue(string strValue)
		{
			// Single quotes are doubled so a value can sit inside a SQL string literal; null stays
			// null and then adds nothing to the concatenated SQL.
			return strValue == null ? null : strValue.Replace("'", "''");
		}
		#endregion
        /// <summary>
        /// The filter may appear anywhere in the full name. Only quotes are escaped, so % or _ in
        /// the filter act as wildcards, and an empty filter matches every non-null name.
        /// </summary>
        public DataTable GetAllUsersbyFullText(bool blnActiveOnly,string strFilter)
        {
            try
            {
                string strSQL;
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM USERS WHERE US_INACTIVE = 0 " +
                    " AND US_FULL_NAME LIKE '%" + EscapeSqlValue(strFilter) + "%' ORDER BY US_FULL_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM USERS WHERE US_FULL_NAME LIKE '%" + EscapeSqlValue(strFilter) + "%' ORDER BY US_FULL_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception objException)
            {
                throw (objException);
            }
        }
        /// <summary>
        /// The filter must match the start of the full name. For example, "An" matches "Ann Lee"
        /// here, while "Joan" is found only by GetAllUsersbyFullText.
        /// </summary>
        public DataTable GetUsersbyFilter(bool blnActiveOnly, string strFilter)
        {
            try
            {
                string strSQL;
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM USERS WHERE US_INACTIVE = 0 " +
                    " AND US_FULL_NAME LIKE '" + EscapeSqlValue(strFilter) + "%' ORDER BY US_FULL_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM USERS WHERE US_FULL_NAME LIKE '" + EscapeSqlValue(strFilter) + "%' ORDER BY US_FULL_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception objException)
            {
                throw (objException);
            }
        }
        public bool IsSingleSignOnDisabled(string UserLogonName)
        {
            bool ret = false;
            string strSql= "SELECT US_DISABLE_SIGNON FROM USERS WHERE US_LOGON_NAME='" + EscapeSqlValue(UserLogonName) + "'";
            // When the logon name is duplicated, only the first row the reader returns is checked.
            IDataReader dr = objDbClient.GetDataReader(strSql);
            // An unknown logon name gives false, and only the stored value 1 counts as disabled.
            if (dr.Read())
            {
                if (dr[0].ToString() == "1")
                {
                    ret = true;
                }
            }
            // The reader is not closed if Read or the value check throws.
            dr.Close();
            return ret;
        }
	}
}
