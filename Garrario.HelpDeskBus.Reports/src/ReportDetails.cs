using System;
using System.Data;
using System.Configuration;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Resources;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Reports
{
	/// <summary>
	/// Data access for report descriptions and report categories.
	/// </summary>
	public class ReportDetails
	{
		#region private variables
		private string mstrConnectionString;
		private string mstrDbType;
		private DbClient objDbClient;
		private ResourceStringRetriever retriever;
        public static int Inactive1;
		public string strGetTypeShort;
		#endregion private variables
	
		/// <summary>
		/// Constructor of ReportDetails Class
		/// </summary>
		public ReportDetails()
		{
			// This constructor leaves objDbClient unset, so only GetDBLabelText and checkUserId
			// work on instances made with it.
			retriever = new ResourceStringRetriever("en");
		}
		public ReportDetails(string ConnectionString, string DbType)
		{
			mstrConnectionString = ConnectionString;
			mstrDbType = DbType;
			// Needs an "EncryptMode" app setting; without it, ToLower on null throws here.
			objDbClient = new DbClient(mstrConnectionString, mstrDbType, ConfigurationSettings.AppSettings["EncryptMode"].ToLower());
			retriever = new ResourceStringRetriever("en");
		}
		#region Methods

		/// <summary>
		/// Escapes single quotes for use inside an SQL string literal
		/// </summary>
		/// <param name="Value"></param>
		/// <returns></returns>
		private static string EscapeSql(string Value)
		{
			// Doubling single quotes keeps the text inside the SQL string literal; null is passed
			// through unchanged.
			return Value == null ? null : Value.Replace("'", "''");
		}

		#region ADD, EDIT, DELETE METHODS

		/// <summary>
		/// Add Report Description
		/// </summary>
		/// <param name="Description"></param>
		/// <param name="CategoryId"></param>
		/// <param name="UserId"></param>
		/// <param name="Path"></param>
		/// <returns></returns>
		public long AddReportDescription(string Description, long CategoryId, long UserId, string Path)
		{
			// The next id is MAX(RD_DESCRIPTION_ID) + 1, read by the insert itself, not in a
			// statement of its own before it; an empty table gives 1. Example: ids 3 and 7 present
			// gives 8.
			string strMaxReportId = "ISNULL(MAX(RD_DESCRIPTION_ID), 0)";
			if(HelpDeskGlobal.IsMSAccess())
			{
				strMaxReportId = "IIF(MAX(RD_DESCRIPTION_ID) IS NULL, 0, MAX(RD_DESCRIPTION_ID))";
			}
			// New entries made here always get RD_RIGHTS = 1 and leave RC_QUERY_ELIGIBLE unset,
			// unlike InsertReportRecord, which takes both from the caller.
			return objDbClient.ExecuteSql("\r\nINSERT INTO \r\n\tREPORT_DESCRIPTION\t(RD_DESCRIPTION_ID, RD_CATEGORY_ID, RD_REPORT_DESCRIPTION, RD_USER_ID, RD_LOCATION, RD_RIGHTS)\r\nSELECT \r\n\t" + strMaxReportId + " + 1, @p0, @p1, @p2, @p3, 1\r\nFROM \r\n\tREPORT_DESCRIPTION", CategoryId, Description, UserId, Path);
		}

        /// <summary>
        /// Check User ID
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public bool checkUserId(string UserId)
        {
            bool blnFlag = false;
            // Only the exact string "1" passes; " 1" or "01" do not.
            if ("1" == UserId)
            {
                blnFlag = true;
            }
            return blnFlag;
        }

		/// <summary>
		/// Delete Report Description
		/// </summary>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		public long DeleteReportDescription(long ReportId)
		{
			return objDbClient.ExecuteSql("\r\nDELETE FROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportId);
		}

		/// <summary>
		/// Delete Reports
		/// </summary>
		/// <param name="CategoryId"></param>
		/// <returns></returns>
		public long DeleteReportDescriptionByCategory(long CategoryId)
		{
			// Removes every report in the category regardless of owner.
			return objDbClient.ExecuteSql("\r\nDELETE FROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_CATEGORY_ID\t=\t" + CategoryId);
		}

		/// <summary>
		/// Edit Report Description
		/// </summary>
		/// <param name="Description"></param>
		/// <param name="CategoryId"></param>
		/// <param name="UserId"></param>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		public long EditReportDescription(string Description, long CategoryId, long UserId, long ReportId)
		{
			return objDbClient.ExecuteSql("\r\nUPDATE \r\n\tREPORT_DESCRIPTION \r\nSET \r\n\tRD_REPORT_DESCRIPTION\t=\t'"+ EscapeSql(Description) +"'\r\n\t,RD_CATEGORY_ID\t\t\t=\t"+ CategoryId +"\r\n\t,RD_USER_ID\t\t\t\t=\t"+ UserId +"\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t"+ ReportId);
		}
		#endregion ADD, EDIT, DELETE METHODS

		/// <summary>
		/// Get Categories
		/// </summary>
		/// <returns></returns>
		public DataTable GetCategories(long Userid)
		{
			// Rows owned by -999 are returned to every user alongside the user's own categories,
			// ordered by id.
			return objDbClient.GetDataTable("\r\nSELECT \r\n\tRC_CATEGORY_NAME\r\n\t,RC_CATEGORY_ID\r\n\t,RC_CATEGORY_USERID\r\n\t,RC_RIGHTS\r\nFROM\r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\t\tRC_CATEGORY_USERID\t=\t" + Userid + "\r\n\tOR\tRC_CATEGORY_USERID\t=\t" + "-999" + "\r\nORDER BY\r\n\tRC_CATEGORY_ID");		
		}

		public DataTable GetCategoriesPerUser()
		{
			// Returns categories of all users whose rights are non-zero; no user filter is
			// applied.
			return objDbClient.GetDataTable("\r\nSELECT\r\n\tRC_CATEGORY_NAME\r\n\t,RC_CATEGORY_ID\r\n\t,RC_CATEGORY_USERID\r\nFROM\r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\tRC_RIGHTS\t<>\t0\r\nORDER BY\r\n\tRC_CATEGORY_ID");
		}

		/// <summary>
		/// Get Category Right
		/// </summary>
		/// <param name="CategoryId"></param>
		/// <returns></returns>
		public bool GetCategoryRight(long CategoryId)
		{
			bool blnReturn = false;
			// Any non-zero RC_RIGHTS means granted. A missing category makes ExecuteScalar return
			// null, which Convert.ToInt64 turns into 0, so the result is false.
			if ( 0 != Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT\r\n\tRC_RIGHTS\r\nFROM\r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\tRC_CATEGORY_ID\t=\t" + CategoryId)))
			{
				blnReturn = true;
			}
			return blnReturn;
		}

		/// <summary>
		/// GetDBLabelText
		/// </summary>
		/// <param name="ResourceKey"></param>
		/// <returns></returns>
		public string GetDBLabelText (string ResourceKey)
		{
			// convert to uppercase, since the .res files isn't case sensitive
			string resourceKey = ResourceKey.ToUpper();
			// Any failure in the lookup is swallowed so a missing resource still yields a
			// displayable text.
			try
			{
				resourceKey = retriever.GetString(resourceKey);
			}
			catch (Exception)
			{
			}
			return resourceKey;
		}

		/// <summary>
		/// Get Report Category
		/// </summary>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		public long GetReportCategory(long ReportId)
		{		
			// Convert.ToInt64 turns a null result into 0, so a missing report reads as category 0.
			return Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT \r\n\tRD_CATEGORY_ID\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportId));			
		}

		/// <summary>
		/// Get Report class from the report description table for the selected report
		/// </summary>
		/// <param name="ReportDescId"></param>
		/// <returns></returns>
		public string GetReportClass(long ReportDescId)
		{
			string strReportClass = "";
			IDataReader dtrdr = objDbClient.GetDataReader("\r\nSELECT\r\n\tRD_LOCATION\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportDescId + "");
			try
			{
				// Only the first row is read; a missing report yields an empty string.
				if (dtrdr.Read())
				{
					strReportClass = dtrdr["RD_LOCATION"].ToString();
				}
			}
			finally
			{
				dtrdr.Close();
			}
			return strReportClass;
		}

		/// <summary>
		/// Get Report Desriptions
		/// </summary>
		/// <param name="CategoryId"></param>
		/// <param name="UserId"></param>
		/// <returns></returns>
		public DataTable GetReportDescriptions(long CategoryId, long UserId)
		{
			// As with categories, reports owned by -999 are visible to every user; only reports in
			// the given category are returned.
			return objDbClient.GetDataTable("\r\nSELECT\r\n\tRD_REPORT_DESCRIPTION\r\n\t,RD_DESCRIPTION_ID\r\n\t,RD_LOCATION\r\n\t,RC_QUERY_ELIGIBLE\r\n\t,RD_RIGHTS\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\t\t\tRD_CATEGORY_ID\t=\t" + CategoryId + "\r\n\tAND\t(\r\n\t\t\t\tRD_USER_ID\t=\t-999\r\n\t\t\tOR\tRD_USER_ID\t=\t" + UserId + "\r\n\t\t)");		
		}

		/// <summary>
		/// Get Report Details
		/// </summary>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		public DataTable GetReportDetails(long ReportId)
		{
			return objDbClient.GetDataTable("\r\nSELECT\r\n\tRD_REPORT_DESCRIPTION\r\n\t,RD_CATEGORY_ID\r\n\t,RD_LOCATION\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportId);
		}

		/// <summary>
		/// Get Report Right
		/// </summary>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		public bool GetReportRight(long ReportId)
		{
			bool blnReturn = false;
			// Same rule as GetCategoryRight: non-zero RD_RIGHTS means granted, and a missing
			// report gives false.
			if (0 != Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT\r\n\tRD_RIGHTS\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportId)))
			{
				blnReturn = true;
			}			
			return blnReturn;
		}

		/// <summary>
		/// Insert Report Record
		/// </summary>
		/// <param name="ReportID"></param>
		/// <param name="Description"></param>
		/// <param name="CategoryId"></param>
		/// <param name="UserId"></param>
		/// <param name="Path"></param>
		/// <param name="lngQueryEligible"></param>
		/// <param name="lngRights"></param>
		/// <returns></returns>
		public long InsertReportRecord(long ReportID, string Description, long CategoryId, long UserId, string Path, long lngQueryEligible, long lngRights)
		{
			BusCommon.BusCommon BusCommon = new BusCommon.BusCommon();
			long lngStatus = -1;
			DataTable oItems;
	        // The existence check runs through a new BusCommon instance, not objDbClient, so it
	        // may read a different connection than the insert below.
	        oItems = BusCommon.GetDataTable("\r\nSELECT\r\n\tRD_DESCRIPTION_ID\r\n\t,RD_LOCATION\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportID);
			// Returns -1 when the lookup yields no table, 0 when the id already exists (nothing is
			// inserted), otherwise the ExecuteSql result.
			if (oItems != null)
			{
				if (0 < oItems.Rows.Count )
				{
					lngStatus = 0;
				}
				else
				{
					lngStatus = objDbClient.ExecuteSql("\r\nINSERT INTO\r\n\tREPORT_DESCRIPTION\t(RD_DESCRIPTION_ID, RD_CATEGORY_ID, RD_REPORT_DESCRIPTION, RD_USER_ID, RD_LOCATION, RC_QUERY_ELIGIBLE, RD_RIGHTS)\r\n\t\t\t\tVALUES (" + ReportID + "," + CategoryId + ",'" + EscapeSql(Description) + "'," + UserId + ",'" + EscapeSql(Path) + "'," + lngQueryEligible + "," + lngRights + ")");
				}
			}
			return lngStatus;
		}
		
		/// <summary>
		/// Query Eligible
		/// </summary>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		public bool IsQueryEligible(long ReportId)
		{
			bool blnReturn= false;
			IDataReader dtrdr = objDbClient.GetDataReader("\r\nSELECT\r\n\tRC_QUERY_ELIGIBLE\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\tRD_DESCRIPTION_ID\t=\t" + ReportId);
			try
			{
				if(dtrdr.Read())
				{
					// Compared as text, so only a value whose string form is exactly "1" counts as
					// eligible; NULL or a missing row gives false.
					if("1" == dtrdr["RC_QUERY_ELIGIBLE"].ToString())
					{
						blnReturn = true;
					}
				}
			}
			finally
			{
				dtrdr.Close();
			}			
			return blnReturn;
		}
        /// <summary>
        /// Check whether users been added to a report or not
        /// </summary>
        /// <param name="ReportId"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public bool IsUserAdded(long ReportId, long UserId)
        {
            bool blnAvailable = false;
            IDataReader dtrdr;
            // True only if this exact report id is owned by this user; rows owned by -999 do not
            // match.
            dtrdr = objDbClient.GetDataReader("\r\nSELECT\r\n\tRD_DESCRIPTION_ID\r\nFROM\r\n\tREPORT_DESCRIPTION\r\nWHERE\r\n\t\tRD_DESCRIPTION_ID\t=\t" + ReportId + "\r\n\tAND\tRD_USER_ID\t\t\t=\t" + UserId);
            try
            {
                if (dtrdr.Read())
                {
                    blnAvailable = true;
                }
            }
            finally
            {
                dtrdr.Close();
            }
            return blnAvailable;
        }

		/// <summary>
		/// User has rights for atleast one Category
		/// </summary>
		/// <param name="UserId"></param>
		/// <returns></returns>
		public bool IsUserCategoryExists(long UserId)
		{
			bool blnReturn = false;
			// Counts only categories whose RC_RIGHTS is exactly 1, so any other non-zero rights
			// value does not count here, although GetCategoryRight treats every non-zero value as
			// granted.
			if (0 != Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT\r\n\tCOUNT (RC_RIGHTS)\r\nFROM\r\n\tREPORT_CATEGORIES\r\nWHERE\r\n\t\tRC_RIGHTS\t=\t1\r\n\tAND\t(\r\n\t\t\t\tRC_CATEGORY_USERID\t=\t" + UserId + "\r\n\t\t\tOR\tRC_CATEGORY_USERID\t=\t-999\r\n\t\t)")))
			{
				blnReturn = true;
			}			
			return blnReturn;
		}
		#endregion Methods
	}
}
