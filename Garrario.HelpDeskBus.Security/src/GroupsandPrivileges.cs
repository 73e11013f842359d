/*
 * Reads and writes security groups, privileges and group memberships by building SQL text and
 * passing it to a shared BusCommon helper, which returns DataTables or runs a statement array. The
 * read methods append a group or privilege ID to a fixed SELECT where one is needed. GetGroups
 * packs the groups and the active privileges into one DataSet whose tables are named "Group" and
 * "Priv". UpdateGroupandPriv replaces a group's privilege links and user memberships by deleting
 * them and inserting the supplied rows. Data-layer exceptions are rethrown, and a batch that
 * returns false is reported through strErrorKey as "MSG_NOT_UPDATE".
 */
using System;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

using System.Data;
namespace Garrario.HelpDeskBus.Security
{
	public class GroupsAndPrivileges
	{			
		/// <summary>
		/// All read methods go through this instance. UpdateGroupandPriv creates its own local
		/// instance instead.
		/// </summary>
		BusCommon.BusCommon 	objBusCommon	=	new BusCommon.BusCommon();
		private DbClient			objDbClient;
		private string	strError;
		/// <summary>
		/// Holds a message key rather than message text. In this class it is set only when
		/// UpdateGroupandPriv's batch returns false, and it is never cleared, so a key from an
		/// earlier failure stays after a later success.
		/// </summary>
		public string 	strErrorKey
		{
			get
			{
				return strError;
			}
			set
			{
				strError	=	value;
			}
		}	

		public GroupsAndPrivileges()
		{
			objDbClient = new DbClient();
			// The field keeps whatever client SetConnectionDetails returns, which replaces the one
			// created on the line above.
			objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
		}

		//To retreieve the Group and Privileges List
		public DataSet GetGroups()
		{		
			try
			{
				DataTable dtGroups = new DataTable();
				string strSql = "Select SG_GROUP_ID, SG_GROUP_NAME, SG_GROUP_DESC, SG_INACTIVE, SG_GROUP_PRIORITY FROM SEC_GROUPS ORDER BY SG_GROUP_NAME";
				dtGroups = objBusCommon.GetDataTable(strSql);

				// Groups are listed whether active or not, but only privileges with SP_INACTIVE=0
				// are returned.
				string PrivilegesSql = "Select SP_PRIV_ID, SP_PRIV_NAME, SP_INACTIVE FROM SEC_PRIV WHERE SP_INACTIVE=0  ORDER BY SP_PRIV_NAME";
				
				DataTable dtPrivilges = objBusCommon.GetDataTable(PrivilegesSql);
				
				// A DataTable can belong to only one DataSet at a time, so Tables.Add throws if
				// GetDataTable hands back a table that is already in another set.
				DataSet GroupPrivilegesDs = new DataSet();
				// Callers can reach the tables by index 0 and 1 or by the names set here, "Group"
				// and "Priv".
				GroupPrivilegesDs.Tables.Add(dtGroups);
				GroupPrivilegesDs.Tables[0].TableName ="Group";
				GroupPrivilegesDs.Tables.Add(dtPrivilges);
				GroupPrivilegesDs.Tables[1].TableName ="Priv";
				return  GroupPrivilegesDs;
			}
			catch(Exception e)
			{
				throw e;
			}		
		}
		//To retreieve the Group and Privileges List
		public DataSet GetGroups(string strPurpose)
		{		
			try
			{
				DataTable dtGroups = new DataTable();
				string strSql = "Select SG_GROUP_ID, SG_GROUP_NAME, SG_GROUP_DESC, SG_INACTIVE, SG_GROUP_PRIORITY FROM SEC_GROUPS";
				// A null strPurpose throws NullReferenceException at ToString. The match is exact
				// and case-sensitive, so "display" takes the unfiltered branch.
				if(strPurpose.ToString() == "Display")
				{
					// With "Display", every group with ID 1 or lower is left out. For example, IDs
					// 1, 2 and 5 give only 2 and 5.
					strSql = strSql + " WHERE SG_GROUP_ID > 1 ORDER BY SG_GROUP_NAME";
				}
				else
				{
					strSql = strSql + " ORDER BY SG_GROUP_NAME";
				}
				
				dtGroups = objBusCommon.GetDataTable(strSql);

				string PrivilegesSql = "Select SP_PRIV_ID, SP_PRIV_NAME, SP_INACTIVE FROM SEC_PRIV WHERE SP_INACTIVE=0  ORDER BY SP_PRIV_NAME";
				
				DataTable dtPrivilges = objBusCommon.GetDataTable(PrivilegesSql);
				
				DataSet GroupPrivilegesDs = new DataSet();
				GroupPrivilegesDs.Tables.Add(dtGroups);
				GroupPrivilegesDs.Tables[0].TableName ="Group";
				GroupPrivilegesDs.Tables.Add(dtPrivilges);
				GroupPrivilegesDs.Tables[1].TableName ="Priv";
				return  GroupPrivilegesDs;
			}
			catch(Exception e)
			{
				throw e;
			}		
		}
		public DataTable GetGroupsOrderByPriority()
		{		
			try
			{
				// Unlike GetGroups, the name column comes first, only three columns are returned,
				// and rows are sorted by SG_GROUP_PRIORITY.
				string strSql = "Select SG_GROUP_NAME, SG_GROUP_ID, SG_GROUP_PRIORITY FROM SEC_GROUPS ORDER BY SG_GROUP_PRIORITY";
				return objBusCommon.GetDataTable(strSql);
			}
			catch(Exception e)
			{
				throw e;
			}		
		}
		//To retrieve the privilges for the specific Group
		public DataTable GetPrivileges(string GorR,int GroupID)
		{
			try
			{
				DataTable dtPrivilges;
				string PrivilegesSql;
				// "R" returns every privilege, inactive ones included, and GroupID is ignored. Any
				// other value, null included, returns only the privileges linked to GroupID in
				// SEC_GROUP_PRIV. Neither branch filters on SP_INACTIVE.
				if(GorR == "R")
				{
					PrivilegesSql = "Select SP_PRIV_ID, SP_PRIV_NAME, SP_INACTIVE FROM SEC_PRIV  ORDER BY SP_PRIV_NAME";
				}
				else
				{
					PrivilegesSql = "Select SP_PRIV_ID, SP_PRIV_NAME, SP_INACTIVE FROM SEC_PRIV WHERE SP_PRIV_ID IN (SELECT SGP_PRIV_ID FROM SEC_GROUP_PRIV WHERE SGP_GROUP_ID=" + GroupID + ") ORDER BY SP_PRIV_NAME" ;
				}
				dtPrivilges = objBusCommon.GetDataTable(PrivilegesSql);
				return dtPrivilges;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		//To retreieve the user for the specific Group
		public DataTable GetUser(string InorNotIn,int GroupID)
		{
			try
			{
				DataTable dtUser;
				string UserSql;
				// Only the exact string "In" restricts the result to members of GroupID. Any other
				// value returns every user sorted by full name and ignores GroupID.
				if(InorNotIn == "In")
				{
					UserSql = "Select US_USER_ID,US_FULL_NAME FROM USERS WHERE US_USER_ID IN (SELECT SUG_USER_ID FROM SEC_USER_GROUP WHERE SUG_GROUP_ID=" + GroupID + ")ORDER BY US_FULL_NAME";
				}
				else
				{
					UserSql = "Select US_USER_ID,US_FULL_NAME FROM USERS ORDER BY US_FULL_NAME";
				}
				dtUser = objBusCommon.GetDataTable(UserSql);
				return dtUser;
			}
			catch(Exception e)
			{
				throw e;
			}	
		}
		//To retrieve the granted privilges to users(excluding user only)
		public DataTable GetRevokedPrivilegesUsers(int PrivID)
		{
			try
			{
				DataTable dtUserPriv;
				// Combines two sets. The first is users with a direct SEC_USER_PRIV row for the
				// privilege with override 0. The second is members of active groups linked to the
				// privilege, minus users holding an override 1 row for it. UNION drops rows that
				// appear in both sets, and the result has no fixed order.
				string UserPrivSql ="	Select US_USER_ID, US_FULL_NAME  FROM USERS "+
					" 	where US_USER_ID in "+
					" 	(SELECT "+ 
					" 	SUP_USER_ID FROM SEC_USER_PRIV WHERE  SUP_PRIV_ID=" + PrivID +
					" 	AND SUP_PRIV_OVERRIDE=0)"+
					" 	UNION "+
					" 	SELECT US_USER_ID, US_FULL_NAME  "+
					" 	FROM USERS " +
					" 	WHERE US_USER_ID IN ("+
					" 	SELECT SUG_USER_ID FROM SEC_USER_GROUP WHERE SUG_GROUP_ID IN "+
					" 	(SELECT SGP_GROUP_ID FROM SEC_GROUP_PRIV WHERE SGP_PRIV_ID="+ PrivID + 
					" 	AND SGP_GROUP_ID IN (SELECT SG_GROUP_ID FROM SEC_GROUPS WHERE SG_INACTIVE=0)) " +
					" 	AND SUG_USER_ID NOT IN " +
					" 	(SELECT SUP_USER_ID FROM SEC_USER_PRIV WHERE  SUP_PRIV_ID=" + PrivID +
					" 	AND SUP_PRIV_OVERRIDE=1)) ";
				dtUserPriv = objBusCommon.GetDataTable(UserPrivSql);
				return dtUserPriv;
			}
			catch(Exception e)
			{
				throw e;
			}	
		}

		//To retrieve the granted privilges to groups(excluding user only)
		public DataTable GetRevokedPrivilegesGroup(int PrivID)
		{
			try
			{
				DataTable dtGroupPriv;
				// Only groups with SG_INACTIVE=0 are returned, and rows come back in no fixed
				// order.
				string GroupPrivSql ="Select SG_GROUP_ID, SG_GROUP_NAME "+
					" FROM SEC_GROUPS where SG_GROUP_ID in "+
					"(SELECT SGP_GROUP_ID FROM SEC_GROUP_PRIV WHERE SGP_PRIV_ID=" + PrivID + ") "+
					" AND SG_INACTIVE=0 ";
				dtGroupPriv = objBusCommon.GetDataTable(GroupPrivSql);
				return dtGroupPriv;
			}
			catch(Exception e)
			{
				throw e;
			}	
		} 
		//To update the changes
		public bool UpdateGroupandPriv(DataRow[] drDataRowGroupPriv , DataRow[] drDataRowUserPriv , int GroupID)
		{
			try
			{
				// This local instance hides the field of the same name for the rest of the method.
				BusCommon.BusCommon 	objBusCommon	=	new BusCommon.BusCommon();	
				bool bStatus;	
				// The array holds one slot per privilege row and per user row, plus two for the
				// deletes. For example, 3 privileges and 2 users give 7 slots: delete at 0,
				// inserts at 1 to 3, delete at 4, inserts at 5 and 6. Passing a null array throws
				// here.
				string[] strSQL = new string[drDataRowGroupPriv.Length + drDataRowUserPriv.Length + 2];
				int Count = 0;
				// The group's links are deleted before any insert, so the supplied rows replace
				// the stored ones rather than merging with them. Nothing here stamps GroupID onto
				// the rows, so each row must already carry it.
				strSQL[0] = objBusCommon.GenerateDeleteExpression("SEC_GROUP_PRIV","SGP_GROUP_ID=" + GroupID);
				if(drDataRowGroupPriv.Length > 0)
				{
					for(Count = 0;Count <= drDataRowGroupPriv.Length - 1;Count ++)
					{
						strSQL[Count+1] =  objBusCommon.GenerateInsertExpression("SEC_GROUP_PRIV", drDataRowGroupPriv[Count] );
					}
				}
				// When the loop ends, Count equals the number of privilege rows. With none, Count
				// stays 0. Either way the membership delete lands just after the last privilege
				// insert.
				strSQL[Count+1] = objBusCommon.GenerateDeleteExpression("SEC_USER_GROUP","SUG_GROUP_ID=" + GroupID);
				if(drDataRowUserPriv.Length > 0)
				{
					for(int Count1 = 0;Count1 <= drDataRowUserPriv.Length - 1;Count1++)
					{
						// Membership inserts start at Count+2, one past the membership delete.
						// With 3 privilege rows, the first membership goes to slot 5.
						strSQL[Count1 + Count + 2] = objBusCommon.GenerateInsertExpression("SEC_USER_GROUP", drDataRowUserPriv[Count1] );
					}
				}

				bStatus = objBusCommon.ExecuteMultipleSql(strSQL);
				if(	bStatus)
				{
					return true;
				}
				else
				{
					strError=	"MSG_NOT_UPDATE";
					return false;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
