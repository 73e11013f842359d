using System;
using System.Data;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.BusCommon
{
	/// <summary>
	/// Common database helper for building and executing SQL statements.
	/// </summary>
	public class BusCommon
	{

		#region Variable Declarations

		private DbClient objDbClient;

		/// <summary>
		/// This method initializes the BusCommon class.
		/// </summary>
		public BusCommon()
		{

			objDbClient = new DbClient();
		}

		/// <summary>
		/// This method initializes the BusCommon class.
		/// </summary>
		public BusCommon(DbClient Client)
		{
			objDbClient = Client;
		}

		#endregion

		#region Specific Methods

		/// <summary>
		/// This method determines the database type in currently associated with
		/// DbClient instance of the BusCommon class.
		/// </summary>
		public string DbType
		{
			get
			{
				return objDbClient.Dbtype.ToLower().Trim();
			}
		}

		/// <summary>
		/// The database client this instance runs its statements on.
		/// </summary>
		public DbClient Client
		{
			get
			{
				return objDbClient;
			}
		}

		/// <summary>
		/// Converts a value to text suitable for use inside a quoted SQL literal.
		/// </summary>
		private static string EscapeSqlString(object value)
		{
			return System.Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// This method generates an insert expression string based on the data given.
		/// </summary>
		public string GenerateInsertExpression(string strTablename, DataRow drDataRow)
		{
			string strResult = "";
			
			try
			{
				DataTable dtDataTable = drDataRow.Table;
				DataColumn dcColumn;
				strResult = " (";
				
				for(int i=0;i < dtDataTable.Columns.Count;i++)
				{
					dcColumn =  dtDataTable.Columns[i];
					strResult = strResult + dtDataTable.Columns[i].ColumnName.ToString() + ", ";
				}
				
				strResult =  strResult.Remove(strResult.LastIndexOf(","), 1) + ") Values(";
				
				for(int i = 0;i < dtDataTable.Columns.Count;i++)
				{
					dcColumn =  dtDataTable.Columns[i];
					if(System.DBNull.Value != drDataRow[i])
					{
						if(System.Type.GetType("System.DateTime") == dcColumn.DataType ||
							System.Type.GetType("System.String") == dcColumn.DataType)
							strResult = strResult + "'" + 
								EscapeSqlString(System.Convert.ChangeType(drDataRow[i], 
								dtDataTable.Columns[i].DataType)) + "', ";
						else
							strResult = strResult +
								System.Convert.ChangeType(drDataRow[i], 
								dtDataTable.Columns[i].DataType).ToString() + ", ";
					}
					else
					{
						strResult += "Null, ";
					}
				}
				
				strResult = "INSERT INTO " + strTablename + 
					strResult.Remove(strResult.LastIndexOf(","), 1) + ")";
			}
			catch
			{
			}
			
			return strResult;
		}

		/// <summary>
		/// This method generates an update expression string based on the data given.
		/// </summary>
		public string GenerateUpdateExpression(
			string strTableName,
			DataRow drDataRow,
			string strCriteria)
		{
			string strResult = "";
			
			try
			{
				DataTable dtDataTable = drDataRow.Table;
				DataColumn dcColumn;
				
				for(int i=0;i < dtDataTable.Columns.Count;i++)
				{
					dcColumn =  dtDataTable.Columns[i];
					System.Type dtType = dcColumn.DataType;
					
					if(System.Type.GetType("System.DateTime") == dtType)
					{
						if(System.DBNull.Value != drDataRow[i])
							strResult = strResult + dcColumn.ColumnName
								+ " = (SELECT CONVERT(DATETIME,'" 
								+ EscapeSqlString(drDataRow[i])
								+"')),";
					}
					else if(System.Type.GetType("System.Boolean") == dtType)
					{
						if(System.DBNull.Value == drDataRow[i])
						{
							strResult =  strResult + dcColumn.ColumnName
								+ " = 0,";
						}
						else if(System.Convert.ToBoolean(drDataRow[i]))
						{
							strResult =  strResult + dcColumn.ColumnName
								+ " = 1,";
						}
						else
						{
							strResult =  strResult + dcColumn.ColumnName
								+ " = 0,";
						}
					}
					else if(System.Type.GetType("System.String") == dtType)
					{
						if(System.DBNull.Value != drDataRow[i])
							strResult = strResult + dcColumn.ColumnName
								+ " = '"
								+ EscapeSqlString(System.Convert.ChangeType(drDataRow[i], 
								dtDataTable.Columns[i].DataType)) + "', ";
						else
							strResult = strResult + dcColumn.ColumnName
								+ " = NULL,";
					}
					else
					{
						if(System.DBNull.Value != drDataRow[i])
							strResult = strResult + dcColumn.ColumnName
								+ " = "
								+ System.Convert.ChangeType(drDataRow[i], 
								dtDataTable.Columns[i].DataType).ToString()
								+ ",";
					}
				}
				
				strResult = "UPDATE " + strTableName + " SET " 
					+ strResult.Remove(strResult.LastIndexOf(","), 1)
					+ " WHERE " + strCriteria;
			}
			catch
			{
			}

			return strResult;
		}

		/// <summary>
		/// This method generates a delete expression string based on the data given.
		/// </summary>
		public string GenerateDeleteExpression(string strTableName, string strCriteria)
		{
			return "DELETE FROM " + strTableName + " WHERE " + strCriteria;
		}

		/// <summary>
		/// This method executes the given sql query.
		/// </summary>
		public bool ExecuteSql(string strQuery)
		{
			bool bResult = false;
			try
			{
				if(0 != objDbClient.ExecuteSql(strQuery))
					bResult = true;
			}
			catch
			{
			}
			
			return bResult;
		}

		/// <summary>
		/// This method gets a reader based on the given sql query.
		/// </summary>
		public IDataReader GetReader(string strSql)
		{
			return objDbClient.GetDataReader(strSql);
		}

		/// <summary>
		/// This method gets a DataTable based on the given sql query.
		/// </summary>
		public DataTable GetDataTable(string strSql)
		{
			return objDbClient.GetDataTable(strSql);
		}

		/// <summary>
		/// This method executes the multiple sql queries in the given string array.
		/// </summary>
		public bool ExecuteMultipleSql(string[] strQuery)
		{
			bool bResult = false;
			
			if(0 != objDbClient.ExecuteSqlWithTransaction(strQuery))
				bResult = true;

			return bResult;
		}

		/// <summary>
		/// This method executes the given query to retrieve a value.
		/// </summary>
		public int ExecuteScalar(string strSql)
		{
			int RetVal = 0;
			try
			{
				RetVal = Convert.ToInt32(objDbClient.ExecuteScalar(strSql));
			}
			catch
			{}
			return RetVal;
		}

		#endregion
	}
}
