/*
 * Maintains the DEPARTMENTS table through one shared BusCommon instance, which runs every query
 * and statement. UpdateDepartments runs lookup queries for the chosen action, builds a single
 * insert, update or delete statement, and executes it only if every check passed. When a check
 * fails it leaves a message key in strErrorKey. The remaining methods read departments as a reader
 * or a DataTable, count how often a department is used, or run a direct soft or hard delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Garrario.HelpDeskBus.BusCommon;
namespace Garrario.HelpDeskBus.IssueTables
{
	public class Departments
	{
		//Declaration section
		private string strTableName;
		/// <summary>
		/// Message key from the last failed check in UpdateDepartments; it is never cleared on
		/// success, so read it only after a false return.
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

		public Departments()
		{}
		/// <param name="drDataRow"></param>
		/// This Method Update the Departments
		public bool UpdateDepartments(DataRow drDataRow,string Action)
		{
			// The Generate*Expression helpers receive this table name, so it must be set before
			// any case runs.
			strTableName = "Departments";
			string strSQL = "";
			string Insert,Update;
			DataTable dtTempTable,dtTempTable1,dtTempTable2,dtTempTable3,dtTempTable4;
			bool Count;
			
			bool IsUpdated;

			try
			{
				// Action is matched case-sensitively against "Add", "Modify" and "Delete"; any
				// other value sets MSG_NOT_UPDATE and nothing is executed. The row is read by
				// position: column 0 is the ID and column 1 is the name.
				switch(Action)
				{
					case "Add":
						// Single quotes are doubled so names with apostrophes still match, e.g.
						// O'Neil is sent as 'O''Neil'.
						strSQL = "Select * from DEPARTMENTS where DP_DEPARTMENT_NAME='"+drDataRow[1].ToString().Replace("'","''")+"'";
						dtTempTable = objBusCommon.GetDataTable(strSQL);
						if(dtTempTable.Rows.Count >=1)
						{
							strError = "MSG_DUPLICATE";
							IsUpdated = false;
							break;
						}
						else
						{
							strSQL = "Select MAX(DP_DEPARTMENT_ID) as ID from DEPARTMENTS";
							dtTempTable1 = objBusCommon.GetDataTable(strSQL);

							// MAX over an empty table comes back as NULL, which ToString renders
							// as "", so the first department gets ID 1; otherwise the next ID is
							// max+1, e.g. 7 gives 8. The caller's row is changed in place before
							// the insert is generated from it.
							if(dtTempTable1.Rows[0][0].ToString()== "")
							{
								drDataRow[0] = 1 ;
							}
							else
							{
								drDataRow[0] = Convert.ToInt32(dtTempTable1.Rows[0][0])+1;
							}
							Insert = objBusCommon.GenerateInsertExpression(strTableName,drDataRow);
							// An empty expression from the generator counts as failure, but no
							// error key is set.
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
						strSQL = "Select * from DEPARTMENTS where DP_DEPARTMENT_ID="+ drDataRow[0];
						dtTempTable3 = objBusCommon.GetDataTable(strSQL);
					
						if(dtTempTable3.Rows.Count == 0)
						{
							strError = "MSG_DepartmentNOTEXIST";
							IsUpdated = false;
							break;
						}
						else
						{
							strSQL = "Select * from DEPARTMENTS where DP_DEPARTMENT_NAME='"+drDataRow[1].ToString().Replace("'","''")+"'";
							dtTempTable4 = objBusCommon.GetDataTable(strSQL);
							if(dtTempTable4.Rows.Count >=1)
							{
								// A name match is allowed only when the first matching row's ID
								// equals this row's ID, i.e. the department keeps its own name;
								// any other match is a duplicate.
								if(dtTempTable4.Rows[0].ItemArray[0].ToString()== drDataRow[0].ToString())
								{
									Update = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"DP_DEPARTMENT_ID="+drDataRow[0]);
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
								Update = objBusCommon.GenerateUpdateExpression(strTableName,drDataRow,"DP_DEPARTMENT_ID="+drDataRow[0]);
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
						// Issue numbers and customer IDs that reference the department are
						// combined; any row at all blocks the delete with MSG_DEPENDENCY.
						strSQL = "Select IS_ISSUE_NO from ISSUES where IS_DEPARTMENT_ID = "+drDataRow[0].ToString()+
							" UNION Select CM_CUSTOMER_ID from CUSTOMERS where CM_DEPARTMENT_ID = "+drDataRow[0].ToString();
						dtTempTable2 = objBusCommon.GetDataTable(strSQL);

						if(dtTempTable2.Rows.Count >= 1)
						{
							strError = "MSG_DEPENDENCY";
							IsUpdated = false;
							break;
						}
						else
						{
							Insert = objBusCommon.GenerateDeleteExpression(strTableName ,"DP_DEPARTMENT_ID="+drDataRow[0]);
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
				// Only a case that produced a statement reaches here, and ExecuteSql's result
				// becomes the return value.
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

		public IDataReader GetDepartments()
		{
			try
			{
				IDataReader dtrDepartments;
				
				// A constant empty-string column named Department_INACTIVE is returned next to
				// DP_INACTIVE.
				string strSQL = "Select DP_DEPARTMENT_ID , DP_DEPARTMENT_NAME , DP_INACTIVE, '' AS Department_INACTIVE FROM DEPARTMENTS ";
				dtrDepartments = objBusCommon.GetReader(strSQL);
				return dtrDepartments;
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		public DataTable GetDepartmentsDataTable()
		{
			try
			{
				DataTable dtTempDepartments= new DataTable();
				string strSQL = "Select DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME, DP_INACTIVE FROM DEPARTMENTS";
					
				dtTempDepartments = objBusCommon.GetDataTable(strSQL);
				return dtTempDepartments;
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		// Departments of one company, for the company window's grid
		public IDataReader GetAllCompanyDepartments(long lngCompanyID)
		{
			string strSQL = "Select * FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + lngCompanyID + " ORDER BY DP_DEPARTMENT_NAME";
			return objBusCommon.GetReader(strSQL);
		}

		// Customers and issues in the department, counted together
		public long GetDepartmentUseInCustomerIssue(long lngDepartmentID)
		{
			// Customer and issue references are counted separately and then added, e.g. 3
			// customers + 2 issues gives 5; 0 means the department is unused.
			long lngCount = objBusCommon.ExecuteScalar("Select COUNT(*) FROM CUSTOMERS WHERE CM_DEPARTMENT_ID = " + lngDepartmentID);
			lngCount += objBusCommon.ExecuteScalar("Select COUNT(*) FROM ISSUES WHERE IS_DEPARTMENT_ID = " + lngDepartmentID);
			return lngCount;
		}

		// The company a department belongs to (CO_COMPANY_NAME), for the query criteria list
		public IDataReader GetCompanyNameForDeptID(int intDepartmentID)
		{
			// Uses a fresh DbClient with a bound @p0 parameter rather than objBusCommon.
			return new Garrario.Common.NativeData.DbClient().GetDataReader("Select CO_COMPANY_NAME FROM COMPANIES, DEPARTMENTS WHERE CO_COMPANY_ID = DP_COMPANY_ID AND DP_DEPARTMENT_ID = @p0", intDepartmentID);
		}

		public void SetDepartmentAsInactive(long lngDepartmentID)
		{
			// Soft removal: the row stays and only DP_INACTIVE is set to 1.
			objBusCommon.ExecuteSql("UPDATE DEPARTMENTS SET DP_INACTIVE = 1 WHERE DP_DEPARTMENT_ID = " + lngDepartmentID);
		}

		public void DeleteCompanyDepartment(long lngCompanyID, long lngDepartmentID)
		{
			// The row is removed only when both the company and the department ID match; this
			// method runs no dependency check, and GetDepartmentUseInCustomerIssue supplies that
			// count.
			objBusCommon.ExecuteSql("DELETE FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + lngCompanyID + " AND DP_DEPARTMENT_ID = " + lngDepartmentID);
		}
	}
}
