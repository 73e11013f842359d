/*
 * Maintains ISSUE_PRIORITIES through a shared BusCommon instance. UpdatePriority runs checks for
 * the chosen action, builds one insert, update or delete statement, and executes it only when
 * every check passed; failures leave a message key in strErrorKey. Two read methods return
 * priorities with their due-time columns, either as a reader ordered by name or as an unordered
 * DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Garrario.HelpDeskBus.BusCommon;

namespace Garrario.HelpDeskBus.IssueTables
{
	public class Priority
	{
		//Member variable Declaration Section
		private string strTableName;
		/// <summary>
		/// Set only when a check fails and never cleared, so it is meaningful only after a false
		/// return.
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

		public Priority()
		{
		}
		/// <param name="drDataRow"></param>
		/// This Method Update Priority in the table.
		public bool UpdatePriority(DataRow drDataRow,string Action)
		{
			// The Generate*Expression calls below receive this name.
			strTableName = "ISSUE_PRIORITIES";
			string strSQL = "";
			string Insert,Update;
			DataTable dtTempTable,dtTempTable1,dtTempTable2,dtTempTable3,dtTempTable4;
			bool Count;

			bool IsUpdated;

			try
			{
				// Matching is case-sensitive: "Add", "Modify" or "Delete"; anything else sets
				// MSG_NOT_UPDATE. Column 0 is the ID and column 1 the priority name.
				switch(Action)
				{
					case "Add":
						// Doubled single quotes let names with apostrophes match exactly.
						strSQL = "Select * from "+ strTableName +" where IP_PRIORITY_NAME ='"+drDataRow[1].ToString().Replace("'","''")+"'";
						dtTempTable = objBusCommon.GetDataTable(strSQL);

						if(dtTempTable.Rows.Count >=1)
						{
							strError = "MSG_DUPLICATE";
							IsUpdated = false;
							break;
						}
						else
						{
							strSQL = "Select MAX(IP_PRIORITY_ID) as ID from ISSUE_PRIORITIES";
							dtTempTable1 = objBusCommon.GetDataTable(strSQL);

							// An empty table yields a NULL MAX, which ToString renders as "", so
							// the first ID is 1; otherwise max+1, e.g. 4 gives 5, is written into
							// the caller's row.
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
						strSQL = "Select * from ISSUE_PRIORITIES where IP_PRIORITY_ID = " + drDataRow[0];
						dtTempTable3 = objBusCommon.GetDataTable(strSQL);
					
						if(dtTempTable3.Rows.Count == 0)
						{
							strError = "MSG_PRIORITYNOTEXIST";
							IsUpdated = false;
							break;
						}
						else
						{
							strSQL = "Select * from ISSUE_PRIORITIES where IP_PRIORITY_NAME ='"+drDataRow[1].ToString().Replace("'","''")+"'";
							dtTempTable4 = objBusCommon.GetDataTable(strSQL);

							if(dtTempTable4.Rows.Count >=1)
							{
								// A name match passes only if the first matching row has this
								// row's ID, i.e. the priority keeps its own name.
								if(dtTempTable4.Rows[0].ItemArray[0].ToString()== drDataRow[0].ToString())
								{
									Update = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"IP_PRIORITY_ID = " + drDataRow[0]);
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
								Update = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"IP_PRIORITY_ID = " + drDataRow[0]);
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
						// Issues and issue templates that reference the priority are combined; any
						// row blocks the delete with MSG_DEPENDENCY.
						strSQL = "Select IS_ISSUE_NO from ISSUES where IS_PRIORITY_ID = "+drDataRow[0].ToString()
							+ " UNION Select IT_TEMPLATE_ID from ISSUE_TEMPLATES where IT_PRIORITY_ID = "+drDataRow[0].ToString();
						dtTempTable2 = objBusCommon.GetDataTable(strSQL);

						if(dtTempTable2.Rows.Count >= 1)
						{
							strError = "MSG_DEPENDENCY";
							IsUpdated = false;
							break;
						}
						else
						{
							Insert = objBusCommon.GenerateDeleteExpression(strTableName ,"IP_PRIORITY_ID = " + drDataRow[0]);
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
				// The statement runs only when a case built one, and ExecuteSql's result is
				// returned.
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


		public IDataReader GetPriorities()
		{
			try
			{
				IDataReader dtrPriority;
				// Ordered by name, with a constant empty column PRIORITY_INACTIVE returned beside
				// IP_INACTIVE.
				string strSQL = "Select IP_PRIORITY_ID, IP_PRIORITY_NAME, IP_DUE_DAYS, IP_DUE_HOURS, IP_DUE_MINUTES, IP_HOURS_OVERRIDE, IP_INACTIVE, '' AS PRIORITY_INACTIVE FROM ISSUE_PRIORITIES ORDER BY IP_PRIORITY_NAME";
				dtrPriority = objBusCommon.GetReader(strSQL);
				return dtrPriority;
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
		public DataTable GetPriorityDataTable()
		{
			try
			{
				DataTable dtTempPriority= new DataTable();
				// Same columns without PRIORITY_INACTIVE and without ordering.
				string strSQL = "Select IP_PRIORITY_ID, IP_PRIORITY_NAME, IP_DUE_DAYS, IP_DUE_HOURS, IP_DUE_MINUTES, IP_HOURS_OVERRIDE, IP_INACTIVE  FROM ISSUE_PRIORITIES ";
				dtTempPriority = objBusCommon.GetDataTable(strSQL);
				return dtTempPriority;
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
	}
}
