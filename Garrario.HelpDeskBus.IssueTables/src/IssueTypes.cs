/*
 * Adds, edits and deletes rows of ISSUE_TYPES and reads them back, with every statement built as
 * SQL text for a BusCommon helper. UpdateIssueTypes checks for duplicates, existence or
 * dependencies first. It then runs one generated statement, or returns false with a message key in
 * strErrorKey.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Garrario.HelpDeskBus.IssueTables
{
	/// <summary>
	/// Summary description for IssueTypes.
	/// </summary>
	public class IssueTypes
	{
		#region Private Variable Declaration
		private string strTableName;
		private string strError;

		/// <summary>
		/// Used by the read methods; UpdateIssueTypes creates its own local instance, which hides
		/// this one.
		/// </summary>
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

		public IssueTypes()
		{
		}
		/// <summary>
		/// Action must be exactly "Add", "Modify" or "Delete"; anything else fails with
		/// MSG_NOT_UPDATE. drDataRow column 0 is the type id and column 1 the type name.
		/// </summary>
		public bool UpdateIssueTypes(DataRow drDataRow, string Action)
		{

			strTableName = "ISSUE_TYPES";
			string sSQL;
			string sQuery;
			bool result;
			DataTable issuedatatable,issuedatatable1,issuedatatable2,issuedatatable3;
			DataTable idt;

			try
			{
				// This local shadows the field, so each update call works through a fresh helper.
				Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
				switch(Action)
				{
					case "Add":

						// Type names must be unique across the table; apostrophes are doubled for
						// the quoted literal.
						sSQL = "Select * from ISSUE_TYPES where ISTY_ISSUE_TYPE_NAME='"+ drDataRow[1].ToString().Replace("'","''") +"'";


			
						issuedatatable = objBusCommon.GetDataTable(sSQL);

						if(issuedatatable.Rows.Count>=1)
						{
							strError = ("MSG_DUPLICATE");
							return false;
						}

						sSQL = "Select MAX(ISTY_ISSUE_TYPE_ID) as ID from ISSUE_TYPES";

						issuedatatable3 = objBusCommon.GetDataTable(sSQL);

						// An empty MAX result means an empty table and gives id 1; otherwise the
						// maximum plus one is used, so a maximum of 4 gives 5.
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

						sSQL = "Select * from ISSUE_TYPES where ISTY_ISSUE_TYPE_ID="+ drDataRow[0];

		
						issuedatatable1 = objBusCommon.GetDataTable(sSQL);
						
						if(issuedatatable1.Rows.Count==0)
						{
							strError = ("MSG_ISSUETYPESNOTEXISTS");
							return false;
						}
						else
						{
							//check for the duplicate entries - while updating
							sSQL = "Select * from ISSUE_TYPES where ISTY_ISSUE_TYPE_NAME='"+ drDataRow[1].ToString().Replace("'","''") +"'";
							issuedatatable2 = objBusCommon.GetDataTable(sSQL);
							if(issuedatatable2.Rows.Count>=1)
							{    //Same issue name acutally exists
								// A name match is accepted only if it belongs to the type being
								// edited; any other id fails with MSG_DUPLICATE.
								if(issuedatatable2.Rows[0].ItemArray[0].ToString() == drDataRow[0].ToString())
								{   //update for the same data
									sQuery = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"ISTY_ISSUE_TYPE_ID="+drDataRow[0]);
								}
								else
								{//object result of duplication
									strError = ("MSG_DUPLICATE");
									return false;
								}
							}
							else
							{   //update new issue name
							     sQuery = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"ISTY_ISSUE_TYPE_ID="+drDataRow[0]);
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
						sSQL = "Select IS_ISSUE_NO from ISSUES where IS_ISSUE_TYPE_ID = " + drDataRow[0].ToString() + " UNION Select IT_TEMPLATE_ID from ISSUE_TEMPLATES where IT_ISSUE_TYPE_ID = " + drDataRow[0].ToString();
						// Any issue or issue template using this type id blocks the delete. UNION
						// may merge rows, but a single row is enough to stop it.
						idt = objBusCommon.GetDataTable(sSQL);

						if(idt.Rows.Count>=1)
						{
							strError = "MSG_DEPENDENCY";
							return false;
						}

						sQuery = objBusCommon.GenerateDeleteExpression(strTableName,"ISTY_ISSUE_TYPE_ID="+drDataRow[0]);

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

				result = objBusCommon.ExecuteSql(sSQL);

				return result;

			}

			catch(Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetIssueTypeDataTable()
		{
			try
			{

				string sSQL;
				DataTable ist = new DataTable();
				
				// Returns all types in database order, without the extra empty column.
				sSQL = "Select ISTY_ISSUE_TYPE_ID , ISTY_ISSUE_TYPE_NAME , ISTY_INACTIVE FROM ISSUE_TYPES ";

				ist = objBusCommon.GetDataTable(sSQL);
				
				return ist;
			}
			catch(Exception ex)
			{
				throw(ex);
			}

		}

		public IDataReader GetIssueTypes()
		{
			try
			{
				IDataReader objIDataReader;
				string sSQL;
				// Sorted by name, with a constant empty ISSUETYPE_INACTIVE column added to each
				// row.
				sSQL = "Select ISTY_ISSUE_TYPE_ID , ISTY_ISSUE_TYPE_NAME , ISTY_INACTIVE, '' AS ISSUETYPE_INACTIVE FROM ISSUE_TYPES ORDER BY ISTY_ISSUE_TYPE_NAME";

                objIDataReader = objBusCommon.GetReader(sSQL);
				
				return objIDataReader;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
