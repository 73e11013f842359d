/*
 * Maintains ISSUE_SUBSTATUSES through a shared BusCommon instance. UpdateIssueSubStatus runs
 * checks for the chosen action, builds one insert, update or delete statement, and executes it
 * only when every check passed; failures leave a message key in strErrorKey. Two read methods
 * return all sub statuses ordered by name, or one sub status by ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.Common.NativeData ;
namespace Garrario.HelpDeskBus.IssueTables
{
	public class IssueSubStatus
	{
		private string strTableName;
		/// <summary>
		/// Set only by failed checks and never cleared, so read it only after a false return.
		/// </summary>
		private string strError;
		private BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();

		public string strErrorKey
		{
			//set get for Error   Key
			get
			{
				return strError;
			}
			set
			{
				strError = value;
			}
		}

		public IssueSubStatus()
		{}
		/// <param name="drDataRow"></param>
		/// This Method Update the Issue Sub Statuses
		public bool UpdateIssueSubStatus(DataRow drDataRow,string Action)
		{
			// Must be set before the Generate*Expression calls below, which receive it.
			strTableName = "ISSUE_SUBSTATUSES";
			string strSQL = "";
			string Insert,Update;
			DataTable dtTempTable,dtTempTable1,dtTempTable2,dtTempTable3,dtTempTable4;
			bool Count;
			
			bool IsUpdated;

			try
			{
				// Matching is case-sensitive, and unknown actions set MSG_NOT_UPDATE. Column 0
				// holds the ID and column 2 holds IST_NAME, unlike Departments and Priority, where
				// the name is column 1.
				switch(Action)
				{
					case "Add":
						// Doubling single quotes keeps names with apostrophes valid inside the SQL
						// literal.
						strSQL = "Select * from ISSUE_SUBSTATUSES where IST_NAME='"+drDataRow[2].ToString().Replace("'","''")+"'";
						dtTempTable = objBusCommon.GetDataTable(strSQL);
						if(dtTempTable.Rows.Count >=1)
						{
							strError = "MSG_DUPLICATE";
							IsUpdated = false;
							break;
						}
						else
						{
							strSQL = "Select MAX(IST_SUBSTATUS_ID) as ID from ISSUE_SUBSTATUSES";
							dtTempTable1 = objBusCommon.GetDataTable(strSQL);

							// A NULL MAX on an empty table gives "", so the first ID is 1;
							// otherwise max+1 is written into the caller's row before the insert
							// is generated.
							if(dtTempTable1.Rows[0][0].ToString()== "")
							{
								drDataRow[0] = 1 ;
							}
							else
							{
								drDataRow[0] = Convert.ToInt32(dtTempTable1.Rows[0][0])+1;
							}

							Insert = objBusCommon.GenerateInsertExpression(strTableName,drDataRow);
							if(Insert != "")
								strSQL = Insert;
							else
							{
								IsUpdated = false;
								break;
							}				
							IsUpdated = true;
							break;
						}
					case "Modify":
						strSQL = "Select * from ISSUE_SUBSTATUSES where IST_SUBSTATUS_ID = "+drDataRow[0];
						dtTempTable3 = objBusCommon.GetDataTable(strSQL);
					
						if(dtTempTable3.Rows.Count == 0)
						{
							strError = "MSG_SUBSTATUSNOTEXIST";
							IsUpdated = false;
							break;
						}
						else
						{
							strSQL = "Select * from ISSUE_SUBSTATUSES where IST_NAME='"+drDataRow[2].ToString().Replace("'","''")+"'";
							dtTempTable4 = objBusCommon.GetDataTable(strSQL);
							if(dtTempTable4.Rows.Count >=1)
							{
								// A name match is accepted only if the first matching row's ID
								// equals this row's ID, so a sub status can keep its own name but
								// cannot take another's.
								if(dtTempTable4.Rows[0].ItemArray[0].ToString()== drDataRow[0].ToString())
								{
									Update = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"IST_SUBSTATUS_ID="+drDataRow[0]);
									if(Update != "")
										strSQL = Update;
									else
									{
										IsUpdated = false;
										break;
									}
									IsUpdated = true;
									break;
								}
								else
								{
									strError = "MSG_DUPLICATE";
									IsUpdated = false;
									break;
								}
							}
							else
							{
								Update = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"IST_SUBSTATUS_ID="+drDataRow[0]);
								if(Update != "")
									strSQL = Update;
								else
								{
									IsUpdated = false;
									break;
								}
							}
							IsUpdated = true;
							break;
						}
					case "Delete":
						// Any issue that still uses the sub status blocks the delete with
						// MSG_DEPENDENCY.
						strSQL = "Select * from ISSUES where IS_SUBSTATUS_ID = "+drDataRow[0].ToString();
						dtTempTable2 = objBusCommon.GetDataTable(strSQL);

						if(dtTempTable2.Rows.Count >= 1)
						{
							strError = "MSG_DEPENDENCY";
							IsUpdated = false;
							break;
						}
						else
						{
							Insert = objBusCommon.GenerateDeleteExpression(strTableName ,"IST_SUBSTATUS_ID="+drDataRow[0]);
							if(Insert != "")
								strSQL = Insert;
							else
							{
								IsUpdated = false;
								break;
							}
						}
						IsUpdated = true;
						break;
					default:
						strError = "MSG_NOT_UPDATE";
						IsUpdated = false;
						break;
				}
				// ExecuteSql runs only when a case built a statement, and its result becomes the
				// return value.
				if(IsUpdated)
				{
					Count = objBusCommon.ExecuteSql(strSQL);
					IsUpdated = Count;
				}
			}	
			catch(Exception e)
			{
				throw(e);
			}
			return IsUpdated;
		}	

		public DataTable  GetListDataTable() 
		{
             try
                {
					DataTable dtTemp= new DataTable();
					// Ordered by IST_NAME.
					string strsql = "Select IST_SUBSTATUS_ID ,IST_MAIN_STATUS, IST_NAME, IST_INACTIVE " + " FROM ISSUE_SUBSTATUSES ORDER BY IST_NAME ";
                    dtTemp = objBusCommon.GetDataTable(strsql);
                    return dtTemp;
             }
            catch (Exception e)
              {
                   throw (e);
              }
        }

		/// Getting a specific sub status by its ID
		public IDataReader GetSpecificSubStatus(int SubStatusID)
		{
			try
			{
				// The ID is an int, so only a number is placed in the SQL.
				string	strSql = "Select IST_SUBSTATUS_ID ,IST_MAIN_STATUS, IST_NAME, IST_INACTIVE " + 
					" FROM ISSUE_SUBSTATUSES WHERE IST_SUBSTATUS_ID=" + SubStatusID;
	    		return (objBusCommon.GetReader(strSql));
			} 
			catch(Exception e){throw(e);}
		}
	}
}
