using System;
using System.Data;
using Garrario.Common.NativeData;
using System.Text;


namespace Garrario.HelpDesk.QueryManager
{
	///<summary>
	///Functions to work with the query filter items.
	///</summary>
	public class QueryFilter
	{
		/// <summary>Returns an new instance of the Database Client</summary>
		private DbClient GetDbClient() 
		{
			return new DbClient();
		}

		
		#region BEGIN - Search Methods
		/// <summary>
		/// This method Will find the Query Filter Items
		/// </summary>
		public IDataReader GetQueryAvailableList()	
		{
			IDataReader dr=null;
			string sql="SELECT  \r\n\t\t\tQF_FILTER_TYPE\r\n\t\t\t,QF_DATA_TABLE \r\n\t\t\t,QF_DATA_COLUMN \r\n\t\t\t,QF_DATA_TYPE \r\n\t\t\t,QF_PICK_LIST_TABLE \r\n\t\t\t,QF_PICK_LIST_COL \r\n\t\t\t,QF_PICK_LIST_WHERE\r\n\t\t\t,QF_DATA_LABEL  \r\n\t\t\tFROM QUERY_FILTER \r\n\t\t\tORDER BY 1";
			
			try
			{
				dr=this.GetDbClient().GetDataReader(sql);
			}
				
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while Searching for Workstations.",e);
			}
			return dr;

		}///END GetQueryAvailableList

		/// <summary>
		/// This method Will find the Query Filter Items
		/// </summary>
		public IDataReader GetQueryAvailableList(int intSortOrder)	
		{
			IDataReader dr=null;
			string sql="SELECT  \r\n\t\t\tQF_FILTER_TYPE\r\n\t\t\t,QF_DATA_TABLE \r\n\t\t\t,QF_DATA_COLUMN \r\n\t\t\t,QF_DATA_TYPE \r\n\t\t\t,QF_PICK_LIST_TABLE \r\n\t\t\t,QF_PICK_LIST_COL \r\n\t\t\t,QF_PICK_LIST_WHERE\r\n\t\t\t,QF_DATA_LABEL  \r\n\t\t\tFROM QUERY_FILTER \r\n\t\t\tORDER BY "+intSortOrder;
			
			try
			{
				dr=this.GetDbClient().GetDataReader(sql);
			}
				
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while Searching for Workstations.",e);
			}
			return dr;

		}///END GetQueryAvailableList

		/// <summary>
		/// This method Will find the Query Filter Items
		/// </summary>
		public IDataReader GetQueryAvailableList(string strQF_FILTER_TAG )	
		{
			IDataReader dr=null;
			string filterTag=(strQF_FILTER_TAG ?? "").Replace("'","''");
			string sql="SELECT  \r\n\t\t\tQF_DATA_TABLE \r\n\t\t\t,QF_DATA_COLUMN \r\n\t\t\t,QF_PICK_LIST_TABLE \r\n\t\t\t,QF_PICK_LIST_COL \r\n\t\t\t,QF_PICK_LIST_WHERE \r\n\t\t\t,QF_PICK_LIST_VALUE_COL \r\n\t\t\tFROM QUERY_FILTER \r\n\t\t\tWHERE QF_DATA_COLUMN = '"+ filterTag +"' \r\n\t\t\tORDER BY 1";
			
				try
			{
				dr=this.GetDbClient().GetDataReader(sql);
			}
				
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while Searching for Workstations.",e);
			}
			return dr;

		}///END GetQueryAvailableList

		/// <summary>
		/// This method returns the filtertype of the string that is passed in.
		/// </summary>
		public string GetFilterType(string strQF_FILTER_TAG )	
		{
			string strFilterType=null;
			IDataReader dr=null;
			string filterTag=(strQF_FILTER_TAG ?? "").Replace("'","''");
			string sql=""+
				"SELECT  \r\n\t\t\t"+
				"              QF_FILTER_TYPE \r\n\t\t\t"+
				"              FROM QUERY_FILTER \r\n\t\t\t"+
				"              WHERE QF_DATA_COLUMN = '"+ filterTag +"' ";

			try
			{
				dr=this.GetDbClient().GetDataReader(sql);
				dr.Read();
				strFilterType=dr["QF_FILTER_TYPE"].ToString();
			}
				
			catch(Exception ex)
			{
				throw new Exception("An Error Ocurred while Searching for Workstations.",ex);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			return strFilterType;

		}///END GetFilterType

		/// <summary>
		/// This method returns nothing and fills in the following parameters with the correct values
		/// </summary>
		public void GetDataColumn(string strQF_FILTER_TAG,out string strDataColumn, out string strDataTable, out string strPickTable,out string strPickWhere,out string strPickColumn)	
		{
			IDataReader dr=null;
			string filterTag=(strQF_FILTER_TAG ?? "").Replace("'","''");
			string sql=""
				+"SELECT  \r\n"
				+"\t\t\tQF_DATA_COLUMN \r\n"
				+"\t\t\t,QF_DATA_TABLE \r\n"
				+"\t\t\t,QF_PICK_LIST_TABLE \r\n"
				+"\t\t\t,QF_PICK_LIST_WHERE \r\n"
				+"\t\t\t,QF_PICK_LIST_COL \r\n"
				+"\t\t\tFROM QUERY_FILTER \r\n"
				+"\t\t\tWHERE QF_DATA_COLUMN = '"+ filterTag +"'";
			


			try
			{
				dr=this.GetDbClient().GetDataReader(sql);
				dr.Read();
				strDataColumn=dr["QF_DATA_COLUMN"].ToString();
				strDataTable=dr["QF_DATA_TABLE"].ToString();
				strPickColumn=dr["QF_PICK_LIST_COL"].ToString();
				strPickTable=dr["QF_PICK_LIST_TABLE"].ToString();
				strPickWhere=dr["QF_PICK_LIST_WHERE"].ToString();
			}
				
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while Searching for Workstations.",e);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}

		}///END GetDataColumn

		/// <summary>
		/// This method returns the pick list values for a given entry of the QUERY_FILTER table.
		/// </summary>
		public DataSet GetSelectedQueryItem (string strQFFilterTag)
		{
			IDataReader dr=null;
			DataSet ds=null;
			StringBuilder SQLQuery = new StringBuilder();
			string QFDataTable;
			string QFDataColumn;
			string QFPickTable;
			string QFPickColumn;
			string QFPickValueColumn;

			//Get the values of the fields associated with the given QUERY_FILTER.QF_DATA_COLUMN
			try
			{
				dr=this.GetQueryAvailableList(strQFFilterTag);
				dr.Read();
				
				QFDataTable=dr["QF_DATA_TABLE"].ToString();
				QFDataColumn=dr["QF_DATA_COLUMN"].ToString();
				QFPickTable=dr["QF_PICK_LIST_TABLE"].ToString();
				QFPickColumn=dr["QF_PICK_LIST_COL"].ToString();
				dr["QF_PICK_LIST_WHERE"].ToString();
				QFPickValueColumn=dr["QF_PICK_LIST_VALUE_COL"].ToString();
			}				
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while creating Sql for Query.",e);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			
			//Create the full SQl query
			if (QFPickTable != null && QFPickTable != "" && QFPickTable.ToLower() != "distinct")
			//create full query for filter items linked to pick tables
			{
				if (QFPickColumn != null && QFPickColumn != "")
				{
					SQLQuery.Append("SELECT DISTINCT "+ QFPickColumn +" AS DataValue,"+ QFPickValueColumn +" FROM "+ QFPickTable +"");
				} //END: if (strPickColumn != null && strPickColumn !="")
				else 
				{
					// create a select statement for the field
					SQLQuery.Append("SELECT "+ QFDataColumn +" AS DataValue FROM "+QFPickTable+" WHERE "+ QFDataColumn +" IS NOT NULL AND  "+ QFDataColumn +" <> ''");
				} //END: else - if (strPickColumn != null && strPickColumn !="")
			} //END: if (strPickTable != null && strPickTable !="" && strPickTable != "DISTINCT") 
			else 
			{
				//create full query for basic filter items
				if ((QFPickTable.ToLower()) == "distinct")
				{
					// create a select statement for the field
					SQLQuery.Append("SELECT DISTINCT "+ QFDataColumn +" AS DataValue FROM "+QFDataTable+" WHERE "+ QFDataColumn +" IS NOT NULL AND  "+ QFDataColumn +" <> ''");
				}
			} //END: else - if (strPickTable != null)
		
			SQLQuery.Append(" ORDER BY 1");

			try
			{
				ds=this.GetDbClient().GetDataSet(SQLQuery.ToString());
			}				
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while creating Sql for Query.",e);
			}
				
			return ds;

		}///END GetSelectedQueryItem

		#endregion
		//------------------------- END - Search Methods ---------------

		public bool IsCustomField(string FilterTag, out string FilterLabel)
		{
			string sql = "SELECT QF_DATA_LABEL FROM QUERY_FILTER WHERE QF_DATA_COLUMN='"+(FilterTag ?? "").Replace("'","''")+"'";

			string filterLabelTemp = Convert.ToString(this.GetDbClient().ExecuteScalar(sql)).Trim();

			if(filterLabelTemp == "")
			{
				FilterLabel = "";
				return false;
			}
			else
			{
				FilterLabel = filterLabelTemp;
				return true;
			}
		}
		
	
		
	} /// END Class QueryFilter
} ///END Namespace Garrario.HelpDesk.QueryManager
