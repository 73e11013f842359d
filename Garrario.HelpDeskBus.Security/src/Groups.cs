/*
 * Adds, modifies or deletes SEC_GROUPS rows through BusCommon, and signals a refusal by returning
 * false with a message key in strErrorKey. UpdateGroup picks its branch from Action without regard
 * to case. It runs duplicate-name, existence or dependency checks first, and the dependency checks
 * use CheckDependency and CheckDependencyAD. It then has BusCommon build an insert, update or
 * delete statement and executes it.
 */
using System;
using Garrario.HelpDeskBus.BusCommon;
using System.Data;
namespace Garrario.HelpDeskBus.Security
{
	public class Groups
	{						
		private string strTableName;		
		private string	strError;
		/// <summary>
		/// Only refusals set this key, and nothing clears it. After a successful call it still
		/// holds whatever key was set before.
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
		BusCommon.BusCommon	objBusCommon	=	new BusCommon.BusCommon();
		public Groups()
		{
		}
		public bool UpdateGroup(DataRow drDataRow , string Action)
		{
			try
			{
				// This local shadows the field. Calls written with this.objBusCommon use the
				// field, while the unqualified Generate and ExecuteSql calls use this local.
				BusCommon.BusCommon 	objBusCommon = new BusCommon.BusCommon();
				strTableName ="SEC_GROUPS";
				String strExpression;
				string strSQL;
				bool bStatus;
				switch(Action.ToUpper())
				{
					case "ADD":
					{
						// Single quotes are doubled so the name stays a literal, for example Bob's
						// becomes 'Bob''s'.
						strSQL = "Select * from " + strTableName + " where SG_GROUP_NAME ='"+drDataRow["SG_GROUP_NAME"].ToString().Replace("'", "''")+"'";
						DataTable dt = this.objBusCommon.GetDataTable(strSQL);
						if(dt.Rows.Count > 0)
						{
							strError	=	"MSG_DUPLICATE";
							return false;
						}
						// The new id is MAX+1, or 1 on an empty table, so a current maximum of 7
						// gives 8. It is written into column 0.
						strSQL = "Select MAX(SG_GROUP_ID) as ID from " + strTableName;
						DataTable dt1 = this.objBusCommon.GetDataTable(strSQL);
						if(dt1.Rows[0][0] == System.DBNull.Value)
						{
							drDataRow[0] = 1;
						}
						else
						{
							drDataRow[0] = Convert.ToInt32(dt1.Rows[0][0]) + 1;
						}
						// Priority follows the same rule, so the new group ranks after all
						// existing ones. It is written into column 4.
						strSQL = "Select MAX(SG_GROUP_PRIORITY) as PRIORITYID from " + strTableName;
						DataTable dt2 = this.objBusCommon.GetDataTable(strSQL);
						if(dt2.Rows[0][0] == System.DBNull.Value)
						{
							drDataRow[4] = 1;
						}
						else
						{
							drDataRow[4] = Convert.ToInt32(dt2.Rows[0][0]) + 1;
						}
						strExpression = objBusCommon.GenerateInsertExpression(strTableName, drDataRow );
						break;
					}
					case "MODIFY":
					{
						strSQL = "Select * from " + strTableName + " where SG_GROUP_ID = " + Convert.ToInt32(drDataRow["SG_GROUP_ID"]);
						DataTable dt = this.objBusCommon.GetDataTable(strSQL);
						if(dt.Rows.Count != 0)
						{
							strSQL = "Select * from " + strTableName + " where SG_GROUP_NAME ='"+drDataRow[1].ToString().Replace("'", "''")+"'";
							DataTable dt1 = this.objBusCommon.GetDataTable(strSQL);
							if(dt1.Rows.Count >= 1)
							{
								// A row with the same name is allowed only if it is this same
								// group, compared by the string form of the first column. Only the
								// first matching row is checked.
								if(dt1.Rows[0].ItemArray[0].ToString() == drDataRow[0].ToString())
								{
									strExpression = objBusCommon.GenerateUpdateExpression(strTableName, drDataRow , "SG_GROUP_ID = " + Convert.ToInt32(drDataRow["SG_GROUP_ID"]) );
									break;
								}
								else
								{
									strError	=	"MSG_DUPLICATE";
									return false;
								}
							}
							else
							{
								strExpression = objBusCommon.GenerateUpdateExpression(strTableName, drDataRow , "SG_GROUP_ID = " + Convert.ToInt32(drDataRow["SG_GROUP_ID"]) );
								break;
							}
						}
						else
						{	
							strError	=	"MSG_GROUPNOTEXIST";
							return false;
						}
					}
					case "DELETE":
					{
						// A group is blocked from deletion while users, privileges, issues or
						// templates refer to it. AD sync rules are checked next.
						if(this.CheckDependency(Convert.ToInt32(drDataRow["SG_GROUP_ID"]))>0)
						{
							strError	=	"MSG_DEPENDENCY";
							return false;
						}
						else
						{
							
							if  (  this.CheckDependencyAD(Convert.ToInt32(drDataRow["SG_GROUP_ID"]))>0  )
							{
								strError	=	"MSG_DEPENDENCY_AD_RULE";
								return false;
							}

							strExpression = objBusCommon.GenerateDeleteExpression( strTableName , "SG_GROUP_ID = " + Convert.ToInt32(drDataRow["SG_GROUP_ID"]).ToString());
							break;
						}
					}
					default:
					{
						strError	=	"MSG_NOT_UPDATE";
						return false;
					}
				}
				// An empty expression returns false without setting strError.
				if(strExpression != "")
				{
					strSQL = strExpression;
				}
				else
				{
					return false;
				}
				bStatus = objBusCommon.ExecuteSql(strSQL);
				return bStatus;
			}
			catch(Exception e)
			{
				throw e;
			}

		}
		/// <summary>
		/// The four tables are checked in order, and the row count of the first non-empty one is
		/// returned rather than a total. For example, 2 user links and 3 issues return 2, and 0
		/// means nothing refers to the group.
		/// </summary>
		private int CheckDependency(int GroupID)
		{
			try
			{
				string strSql;
				strSql = "SELECT * FROM SEC_USER_GROUP WHERE SUG_GROUP_ID = "+GroupID;
				DataTable dt=  objBusCommon.GetDataTable(strSql);
				if(dt.Rows.Count > 0)
				{
					return dt.Rows.Count;
				}
				strSql = "SELECT * FROM SEC_GROUP_PRIV WHERE SGP_GROUP_ID = "+GroupID;
				dt = objBusCommon.GetDataTable(strSql);
				if(dt.Rows.Count > 0)
				{
					return dt.Rows.Count;
				}
				strSql = "SELECT IS_ISSUE_NO from ISSUES " + 
						" WHERE IS_ASSIGNED_GROUP_ID = " + GroupID; 
				dt = objBusCommon.GetDataTable(strSql);
				if(dt.Rows.Count > 0)
				{
					return dt.Rows.Count;
				}
				strSql = "SELECT IT_TEMPLATE_ID from ISSUE_TEMPLATES " + 
						" WHERE IT_ASSIGNED_GROUP_ID = " + GroupID; 
				dt = objBusCommon.GetDataTable(strSql);
				if(dt.Rows.Count > 0)
				{
					return dt.Rows.Count;
				}
				return 0;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// The square brackets are SQL Server identifier quoting. COUNT(*) comes back through
		/// ExecuteScalar as an int.
		/// </summary>
		private int CheckDependencyAD(int GroupID)
			{
			string strSql="\r\nSELECT\r\n\tCOUNT(*)\r\nFROM\r\n\t[AD_SYNC_RULE_SECURITY_GROUPS]" +
				"\r\nWHERE\r\n\t[RG_GROUP_ID]\t=\t"+GroupID;
			
			return objBusCommon.ExecuteScalar(strSql);

			}
	}
}
