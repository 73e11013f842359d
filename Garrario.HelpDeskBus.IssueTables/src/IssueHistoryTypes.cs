/*
 * Adds, edits and deletes rows of ISSUE_ACTIVITY_TYPES and reads them back as readers or a
 * DataTable, with SQL text run through a BusCommon helper. UpdateIssueHistoryTypes runs its
 * lookups first. It then either returns false with a message key in strErrorKey or executes a
 * single generated statement. The read methods are independent queries with no shared state.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Garrario.HelpDeskBus.IssueTables
{
	/// <summary>
	/// Summary description for IssueHistory.
	/// </summary>
	public class IssueHistoryTypes
	{
		#region Private Variable Declaration
		/// <summary>
		/// Assigned only inside UpdateIssueHistoryTypes; the read methods name the table directly.
		/// </summary>
		private string strTableName;
		private string strError;

		Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();

		#endregion
		#region Public Functions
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
		#endregion

		public IssueHistoryTypes()
		{
		}
		/// <summary>
		/// Action must be exactly "Add", "Modify" or "Delete"; other casing, such as "ADD", falls
		/// to default and fails with MSG_NOT_UPDATE. drDataRow is read by position, with column 0
		/// as the id and column 1 as the activity type name.
		/// </summary>
		public bool UpdateIssueHistoryTypes(DataRow drDataRow, string Action)
		{
			strTableName = "ISSUE_ACTIVITY_TYPES";
			string sSQL;
			string sQuery;
			bool result;
			
			DataTable issuedatatable,issuedatatable1,issuedatatable2,issuedatatable3, idt;

			try
			{
				

				switch(Action)
				{
					case "Add":

						// Activity type names must be unique across the whole table; apostrophes
						// are doubled to keep the quoted literal intact.
						sSQL = "Select * from ISSUE_ACTIVITY_TYPES where IAT_ACTIVITY_TYPE = '"+ drDataRow[1].ToString().Replace("'","''") +"'";


			
						issuedatatable = objBusCommon.GetDataTable(sSQL);

						if(issuedatatable.Rows.Count>=1)
						{
							strError = ("MSG_DUPLICATE");
							return false;
						}

						sSQL = "Select MAX(IAT_TYPE_ID) as ID from ISSUE_ACTIVITY_TYPES";

						issuedatatable3 = objBusCommon.GetDataTable(sSQL);

						// MAX over an empty table gives NULL, whose ToString is empty, so the
						// first id is 1. Otherwise the id is the maximum plus one, so a maximum of
						// 6 gives 7.
						if(issuedatatable3.Rows[0][0].ToString()=="")
						{
							drDataRow[0]=1;
						}
						else
						{
							drDataRow[0]=System.Convert.ToInt32(issuedatatable3.Rows[0][0])+1;
						}
						sQuery = objBusCommon.GenerateInsertExpression(strTableName,drDataRow);

						if(sQuery!="")
						{
							sSQL = sQuery;
						}
						else
						{
							return false;
						}

						break;

					case "Modify":

						sSQL = "Select * from ISSUE_ACTIVITY_TYPES where IAT_TYPE_ID = "+ drDataRow[0];

		
						issuedatatable1 = objBusCommon.GetDataTable(sSQL);
						
						if(issuedatatable1.Rows.Count==0)
						{
							strError = ("MSG_ISSUEHISTORYTYPESNOTEXIST");
							return false;
						}
						else
						{
							//check for the duplicate entries - while updating
							sSQL = "Select * from ISSUE_ACTIVITY_TYPES where IAT_ACTIVITY_TYPE = '"+ drDataRow[1].ToString().Replace("'","''") +"'";
							issuedatatable2 = objBusCommon.GetDataTable(sSQL);
							if(issuedatatable2.Rows.Count>=1)
							{    //Same issue name acutally exists
								// The change is allowed only when the row already holding this
								// name is the one being edited. Only the first matching row is
								// compared.
								if(issuedatatable2.Rows[0].ItemArray[0].ToString() == drDataRow[0].ToString())
								{   //update for the same data
									sQuery = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"IAT_TYPE_ID = "+drDataRow[0]);
								}
								else
								{//object result of duplication
									strError = ("MSG_DUPLICATE");
									return false;
								}
							}
							else
							{   //update new issue name
								sQuery = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"IAT_TYPE_ID = "+drDataRow[0]);
							}						
						}					
						if(sQuery!="")
						{
							sSQL = sQuery;
						}
						else
						{
							return false;
						}

						break;

					case "Delete":

            //Need to check dependencies
						sSQL = "Select * from ISSUE_ACTIVITIES where IAC_ACTIVITY_TYPE = '"+ drDataRow["IAT_ACTIVITY_TYPE"].ToString().Replace("'","''") +"'";
						// Dependencies are matched by the activity type's name text in
						// ISSUE_ACTIVITIES, not by its id, so drDataRow needs an IAT_ACTIVITY_TYPE
						// column holding the current name.
						idt = objBusCommon.GetDataTable(sSQL);

						if(idt.Rows.Count >= 1)
						{
							strError = "MSG_DEPENDENCY";
							return false;
						}							

						sQuery = objBusCommon.GenerateDeleteExpression(strTableName,"IAT_TYPE_ID = "+drDataRow[0]);

						if(sQuery!="")
						{
							sSQL = sQuery;
						}
						else
						{
							return false;
						}

						break;
				
					default:
						strError = ("MSG_NOT_UPDATE");
						return false;
				}

				// Shared exit for all three actions, returning the helper's execution result.
				result = objBusCommon.ExecuteSql(sSQL);

				return result;

			}

			catch(Exception ex)
			{
				throw ex;
			}
		}

		public IDataReader GetIssueHistoryTypes()
		{
			try
			{
				IDataReader objIDataReader;
				string sSQL;
				// The UNION appends one blank row with id 0 and an empty name. The second SELECT
				// produces that row once per table row, but UNION removes the duplicates, so with
				// 4 types the result has 5 rows. With an empty table there is no blank row. No
				// ORDER BY is given, so row order is left to the database.
				sSQL = "Select IAT_TYPE_ID, IAT_ACTIVITY_TYPE, IAT_INACTIVE, '' AS ISSUEACTIVITYTYPE_INACTIVE FROM ISSUE_ACTIVITY_TYPES UNION Select 0 AS IAT_TYPE_ID, '' AS IAT_ACTIVITY_TYPE, 0 AS IAT_INACTIVE, '' AS ISSUEACTIVITYTYPE_INACTIVE FROM ISSUE_ACTIVITY_TYPES ";
				objIDataReader = objBusCommon.GetReader(sSQL);
				
				return objIDataReader;
			}
			catch(Exception ex)
			{
				throw(ex);
			}

		}
		public IDataReader GetIssueHistoryTypeDetails(string sActivityType)
		{
			try
			{
				IDataReader objIDataReader;
				string sSQL;
				
				// Exact match on the name, with apostrophes doubled.
				sSQL = "SELECT * FROM ISSUE_ACTIVITY_TYPES WHERE IAT_ACTIVITY_TYPE= '" + sActivityType.Replace("'","''") + "'";
				
				objIDataReader = objBusCommon.GetReader(sSQL);
				
				return objIDataReader;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}
		public IDataReader GetIssueHistoryTypesGrid()
		{
			try
			{
				IDataReader objIDataReader;
				string sSQL;
				// Same columns as GetIssueHistoryTypes, but without the blank row and sorted by
				// name.
				sSQL = "Select IAT_TYPE_ID, IAT_ACTIVITY_TYPE, IAT_INACTIVE, '' AS ISSUEACTIVITYTYPE_INACTIVE FROM ISSUE_ACTIVITY_TYPES ORDER BY IAT_ACTIVITY_TYPE";
				objIDataReader = objBusCommon.GetReader(sSQL);
				
				return objIDataReader;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		public DataTable GetHistoryTypeDataTable()
		{
			try
			{
				string sSQL;
				DataTable ht = new DataTable();
				
				sSQL = "Select * FROM ISSUE_ACTIVITY_TYPES ";

        ht = objBusCommon.GetDataTable(sSQL);
				
				return ht;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
