/*
 * Reads and maintains report categories and reads the report descriptions filed under them, each
 * with one SQL string sent to a DbClient. Text values go through SqlText and numeric strings
 * through SqlNumber before being spliced into the SQL. AddCategory takes the new ID as an
 * argument, and GetCategoryId computes the next one as MAX plus one.
 */
using System;
using System.Data;
using System.Configuration;
using Garrario.Common.NativeData;
using System.Security.Cryptography;
namespace Garrario.HelpDeskBus.Reports
{
	public class CategoryDetails
	{
		private String mstrConnectionString;
		private String mstrDbType;
		DbClient	 objDbClient;
		
		public CategoryDetails(String ConnectionString,String DbType)
		{
			mstrConnectionString=ConnectionString;
			mstrDbType=DbType;
			objDbClient=new DbClient(mstrConnectionString,mstrDbType,ConfigurationSettings.AppSettings["EncryptMode"].ToLower ());
		}
		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal; for example,
		/// O'Neil becomes O''Neil. Null stays null.
		/// </summary>
		private static String SqlText(String Value)
		{
			return Value==null ? null : Value.Replace("'","''");
		}
		/// <summary>
		/// Passes null, empty and long-parsable strings through unchanged and turns anything else
		/// into NULL; for example, "42" stays 42 while "4x" becomes NULL.
		/// </summary>
		private static String SqlNumber(String Value)
		{
			long lngValue;
			if(String.IsNullOrEmpty(Value) || long.TryParse(Value,out lngValue))
			{
				return Value;
			}
			return "NULL";
		}
		/// <returns> A Datatable</returns>
		public DataTable GetCategories()
		{
			// The UNION adds a single 'Select........' row with an empty ID alongside the real
			// categories.
			return objDbClient.GetDataTable("\r\nSELECT\r\n\t'Select........'\tAS\tRC_CATEGORY_NAME\r\n\t,''\t\t\t\t\tAS\tRC_CATEGORY_ID\r\nFROM\r\n\t\t\tREPORT_CATEGORIES\r\n\tUNION\tSELECT\r\n\t\t\t\tRC_CATEGORY_NAME\r\n\t\t\t\t,RC_CATEGORY_ID\r\n\t\t\tFROM\r\n\t\t\t\tREPORT_CATEGORIES\r\n\t\t\tORDER BY\r\n\t\t\t\tRC_CATEGORY_ID");
		}
		public DataTable GetCategoriesId(string CategoryName)
		{
			return objDbClient.GetDataTable("\r\nSELECT\r\n\tRC_CATEGORY_ID\r\n\t,RC_CATEGORY_NAME\r\nFROM\r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\tRC_CATEGORY_NAME\t=\t'"
										+	SqlText(CategoryName)	+	"'"
										);
		}

		/// <summary>
		/// By this function we generate maximum ID.
		/// </summary>
		public long GetCategoryId()
		{
			Int64	lngCategoryId;				
			lngCategoryId=1;
			try
			{
				// The result is MAX plus one. A null scalar converts to 0 and so yields 1, and if
				// the query or the conversion throws, the preset 1 is returned.
				lngCategoryId=Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT\r\n\tMAX (RC_CATEGORY_ID)\r\nFROM\r\n\tREPORT_CATEGORIES"));
				lngCategoryId++;
			}
			catch{}
			return lngCategoryId;
		}
		public void AddCategory(String CategoryID,String CategoryName,long UserId)
		{
			// VALUES is positional, so the table's columns must run ID, name, user ID and a fourth
			// column that is set to 1 here.
			objDbClient.ExecuteSql(	"INSERT INTO REPORT_CATEGORIES VALUES ("+
										SqlNumber(CategoryID)        +",'"+ 
										SqlText(CategoryName)+"',"+
										UserId	+",1) "
				);


		}
		public void DeleteCategory(String CategoryID)
		{
			objDbClient.ExecuteSql("\r\nDELETE FROM \r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\tRC_CATEGORY_ID\t=\t"
										+	SqlNumber(CategoryID)
									);
		}
		public void RenameCategory(String CategoryID,String CategoryName)
		{
			objDbClient.ExecuteSql(		"\r\nUPDATE\r\n\tREPORT_CATEGORIES\r\nSET\r\n\tRC_CATEGORY_NAME\t=\t'"
										+SqlText(CategoryName)+"'"	+		"\r\nWHERE\r\n\tRC_CATEGORY_ID\t\t=\t"
										+	SqlNumber(CategoryID)

				);
		}
		public DataTable GetReportID(string CategoryID)
		{
			return objDbClient.GetDataTable("\r\nSELECT\r\n\tRD_REPORT_DESCRIPTION\r\n\t,RD_DESCRIPTION_ID\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_CATEGORY_ID\t=\t"
										+										SqlNumber(CategoryID)										
										);

		}
		public long GetUseridFromCategoryId(long CategoryId)
		{
			// Convert.ToInt64 turns a null scalar into 0.
			return Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT\r\n\tRC_CATEGORY_USERID\r\nFROM\r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\tRC_CATEGORY_ID\t=\t"+CategoryId));
		}
		

		
	}
}
