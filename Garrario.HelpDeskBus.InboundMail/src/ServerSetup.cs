/*
 * Reads and maintains the mail service's SYSTEM_PARMS settings and its EMAIL_LOG history through a
 * BusCommon built on a single DbClient. Each method builds a SQL string and runs it through
 * GetReader, GetDataTable, ExecuteScalar, ExecuteSql or ExecuteMultipleSql. Whenever EMAIL_LOG
 * rows are removed, the matching EMAIL_QUEUE and ISSUES rows have their log id reset to 0, so no
 * row keeps pointing at a deleted log. Readers opened inside a method are closed there, but the
 * GetHistoryLogDetail overloads hand the open reader to the caller, who must close it.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using System.Collections.Generic;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.InboundMail
{
	public class ServerSetup
	{
		#region Declare Variables

		private string strError;

		private BusCommon.BusCommon objBusCommon;

        private SysParms objSysParms;

		private DateParser objDateParser;

		private DbClient objDbClient;

		#endregion Declare Variables 

		#region IntializeComponent	

		/// <summary>
		/// Initializes a new instance of the <see cref="ServerSetup"/> class.
		/// </summary>
		public ServerSetup():this(new DbClient())
		{			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServerSetup"/> class.
		/// </summary>
		/// <param name="Client">The client.</param>
		public ServerSetup(DbClient Client)
		{
			// The same client is passed to BusCommon and SysParms, so the Dbtype checks in
			// GetHistoryLogDetail describe the database that the queries actually hit.
			objDbClient = Client;
			objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon(Client);  
            objSysParms = new SysParms(Client); 
			objDateParser = new DateParser();
		}
		#endregion IntializeComponent

		/// <summary>
		/// Gets or sets the STR error key.
		/// </summary>
		/// <value>The STR error key.</value>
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

		/// <summary>
		/// Checks the service required info.
		/// </summary>
		/// <returns></returns>
		public bool CheckServiceRequiredInfo()
		{
			// Starts as true and turns false only when one of the five listed parameters has a
			// blank or whitespace value. A parameter with no row at all does not make it false, so
			// an empty SYSTEM_PARMS table returns true.
			bool blnReturn = true;
			IDataReader objReader = null;
				
			try
			{
				string strSql = @"
SELECT 
	PARM_ID
	,PARM_VALUE 
FROM 
	SYSTEM_PARMS 
WHERE 
	PARM_ID IN	(
					'SP_Protocol'
					,'SP_UserName'
					,'SP_IsAutoReceive_Mail'
					,'SP_ServiceTimeInterval'
					,'SP_SendMail_Protocol'
				)";


				objReader = objBusCommon.GetReader(strSql);
				while(objReader.Read())
				{
					if(""==objReader["PARM_VALUE"].ToString().Trim())
					{
						blnReturn = false;
					}
				}
			}
			finally
			{
				// Closing in finally releases the reader even when Read or the value check throws.
				if(objReader != null)
				{
					objReader.Close();
				}
			}
			return blnReturn;
		}

		/// <summary>
		/// Deletes the history log detail.
		/// </summary>
		/// <param name="intDateTime">The int date time.</param>
		/// <returns></returns>
		public bool DeleteHistoryLogDetail(long intDateTime)
		{
			bool blnReturn = false;

			// intDateTime is compared numerically with EL_DATETIME, so the caller must pass a
			// value in the same numeric date format that the column stores.
			IDataReader objReader = objBusCommon.GetReader(@"
SELECT 
	EL_EMAIL_LOGID 
FROM 
	EMAIL_LOG 
WHERE 
	EL_DATETIME < " + intDateTime);

			List<string> strIDs = new List<string>();

			// The list is seeded with "0" so the IN list is never empty. With no old logs it
			// becomes "(0)", which is still valid SQL. With ids 12 and 15 it becomes "(0, 12,
			// 15)". Matching id 0 in the updates only sets 0 to 0 again.
			strIDs.Add("0");

			while (objReader.Read())
			{
				strIDs.Add(objReader["EL_EMAIL_LOGID"].ToString());
            }
			objReader.Close();

            string strQueryBuilder = "(" + String.Join(", ", strIDs.ToArray()) + ")";	

            List<string> strSqlColl = new List<string>();

			strSqlColl.Add(objBusCommon.GenerateDeleteExpression("EMAIL_LOG", "EL_EMAIL_LOGID IN " + strQueryBuilder));

			// An empty delete expression means no statement was generated, so nothing runs and
			// false is returned. Otherwise the delete and both resets go together in one
			// ExecuteMultipleSql call.
			if("" != strSqlColl[0])
			{
				strSqlColl.Add(@"
UPDATE 
	EMAIL_QUEUE 
SET 
	EQ_EMAIL_LOG_ID	=	0 
WHERE 
	EQ_EMAIL_LOG_ID	IN	" + strQueryBuilder );

				strSqlColl.Add(@"
UPDATE 
	ISSUES 
SET 
	IS_EMAIL_LOG_ID	=	0
WHERE 
	IS_EMAIL_LOG_ID	IN	" + strQueryBuilder);
				
				blnReturn = objBusCommon.ExecuteMultipleSql(strSqlColl.ToArray());
			}
			return blnReturn;
		}

		/// <summary>
		/// Deletes the history log detail.
		/// </summary>
		/// <param name="EmailLogID">The email log ID.</param>
		/// <returns></returns>
		public bool DeleteHistoryLogDetail(int EmailLogID)
		{			
			bool blnReturn = false;
			List<string> strSqlColl = new List<string>();

			strSqlColl.Add(objBusCommon.GenerateDeleteExpression("EMAIL_LOG","EL_EMAIL_LOGID = " + EmailLogID.ToString()));

			if("" != strSqlColl[0])
			{
				strSqlColl.Add(@"
UPDATE 
	EMAIL_QUEUE 
SET 
	EQ_EMAIL_LOG_ID	=	0 
WHERE 
	EQ_EMAIL_LOG_ID	=	" + EmailLogID.ToString());

				strSqlColl.Add(@"
UPDATE 
	ISSUES 
SET 
	IS_EMAIL_LOG_ID	=	0 
WHERE 
	IS_EMAIL_LOG_ID	=	" + EmailLogID.ToString());
				
				blnReturn = objBusCommon.ExecuteMultipleSql(strSqlColl.ToArray());
			}
			return blnReturn; 
		}

		/// <summary>
		/// Deletes the history log detail.
		/// </summary>
		/// <param name="EmailID">The email ID.</param>
		/// <param name="EmailLogID">The email log ID.</param>
		/// <returns></returns>
		public bool DeleteHistoryLogDetail(int EmailID, int EmailLogID)
		{			
			// Only detaches one queued email from its log. The EMAIL_LOG row and any ISSUES rows
			// are left unchanged.
			return objBusCommon.ExecuteSql(@"
UPDATE 
	EMAIL_QUEUE 
SET 
	EQ_EMAIL_LOG_ID	=	0 
WHERE 
		EQ_EMAIL_LOG_ID	=	" + EmailLogID.ToString() + @" 
	AND EQ_EMAIL_ID		=	" + EmailID.ToString() );
		}

		/// <summary>
		/// Emails the status.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> EmailsStatus()
		{
			Dictionary<string, string> ObjdictionaryStatus = new Dictionary<string, string>();
			IDataReader objReader = null;
			
			try
			{
				//For getting the Service Status
				string strSql = @"
SELECT 
	PARM_ID
	,PARM_VALUE 
FROM 
	SYSTEM_PARMS 
WHERE 
	PARM_ID IN
			(
				'SP_IsServiceBusy'
				,'SP_TotalNewEmails'
				,'SP_TotalIssueCreated'
				,'SP_TotalEmailQueue'
				,'SP_TotalIssue_Appended'
			)";

				objReader = objBusCommon.GetReader(strSql);
				while(objReader.Read())
				{
					// Keys are PARM_ID values, so a parameter with no row is simply missing from
					// the result. Dictionary.Add throws if the reader returns the same PARM_ID
					// twice.
					ObjdictionaryStatus.Add(objReader["PARM_ID"].ToString(),objReader["PARM_VALUE"].ToString());										
				}
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
			}
			
			return ObjdictionaryStatus;
		}
		
		/// <summary>
		/// Gets the column fields.
		/// </summary>
		/// <returns></returns>
		public DataTable GetColumnFields()
		{
			return objBusCommon.GetDataTable(@"
SELECT 
	QF_DATA_COLUMN 
FROM 
	QUERY_FILTER");
		}

		/// <summary>
		/// Gets the history log detail.
		/// </summary>
		/// <returns></returns>
		public IDataReader GetHistoryLogDetail()
		{
			// The caller owns the returned reader and must close it, because nothing here does.
			return objBusCommon.GetReader(@"
SELECT 
	EL_EMAIL_LOGID
	,EL_DATETIME
	,EL_TOTAL_EMAIL
	,EL_TOTAL_ISSUE_COV
	,EL_TOTAL_ISSUE_EMAILQUEUE_COV
	,EL_TOTAL_ISSUE_APPEND_COV
	,EL_DELETED_ISSUES 
FROM 
	EMAIL_LOG 
ORDER BY 
	EL_DATETIME DESC");
		}

		/// <summary>
		/// Gets the history log detail.
		/// </summary>
		/// <param name="LogID">The log ID.</param>
		/// <returns></returns>
		public IDataReader GetHistoryLogDetail(int LogID)
		{
			string strSql = @"
(
	SELECT 
		EQ_EMAIL_ID			AS	MAILID
		,EQ_EMAIL_DATETIME	AS	EDATETIME
		,EQ_EMAIL_FROM		AS	EFROM 
		,EQ_EMAIL_SUBJECT	AS	SUBJECT
		,'Queue'			AS	EMAILORISSUE 
	FROM 
		EMAIL_QUEUE 
	WHERE 
		EQ_EMAIL_LOG_ID	=	" + LogID;

			// For Microsoft Access, each half of the UNION gets its own ORDER BY inside its
			// parentheses. For other database types neither half is ordered. ToLower makes the
			// Dbtype match case-insensitive.
			if("microsoft access" == objDbClient.Dbtype.ToLower() )
            {
                strSql += @"
	ORDER BY 
		EQ_EMAIL_DATETIME	DESC";
            }
            strSql +=  @"
)
UNION 
(
	SELECT 
		ISSUES.IS_ISSUE_NO						  AS MAILID
		,ISSUES.IS_RECEIVED_DATETIME			  AS EDATETIME
		,ISSUES.IS_UNRGNZ_EMAIL					  AS EFROM 
		,ISSUES.IS_SUMMARY						  AS SUBJECT";

            if("microsoft access" == objDbClient.Dbtype.ToLower() )
            {
				strSql +=  @"
		,ISSUES.IS_ISSUE_NO						  AS EMAILORISSUE";
			}
			else  
			{
                // Outside Access, the issue number is converted to nvarchar(50) so that
                // EMAILORISSUE is a string in both halves of the UNION, matching the literal
                // 'Queue' in the first SELECT.
                strSql +=  @"
		,CONVERT(nvarchar(50), ISSUES.IS_ISSUE_NO) AS EMAILORISSUE";
			}
            strSql +=  @"
	FROM 
					ISSUES 
		INNER JOIN	ISSUE_TEXT	ON	ISSUES.IS_ISSUE_NO	=	ISSUE_TEXT.ITX_ISSUE_NO 
	WHERE 
		ISSUES.IS_EMAIL_LOG_ID	=	" + LogID;
	
		if("microsoft access" == objDbClient.Dbtype.ToLower() )
		{
			strSql +=  @"
	ORDER BY 
		ISSUES.IS_RECEIVED_DATETIME	DESC
)";
		}
		else
		{
			strSql +=  @"
)";
		}

			return objBusCommon.GetReader(strSql);
		}

		/// <summary>
		/// Gets the service time interval.
		/// </summary>
		/// <returns></returns>
		public DataTable GetServiceTimeInterval()
		{
			return objBusCommon.GetDataTable(@"
SELECT 
	PARM_ID
	,PARM_VALUE 
FROM 
	SYSTEM_PARMS 
WHERE 
	PARM_ID = 'SP_ServiceTimeInterval'");
		}

		/// <summary>
		/// Gets the system parms single value.
		/// </summary>
		/// <param name="strVal">The STR val.</param>
		/// <returns></returns>
		public string GetSystemParmsSingleValue(string strVal)
		{
			string strReturn = "";
			DataTable dtResult = objBusCommon.GetDataTable(@"
SELECT 
	PARM_VALUE 
FROM 
	SYSTEM_PARMS 
WHERE 
	PARM_ID = '" + (strVal ?? "").Replace("'", "''") + "'");

			// Returns "" when no row matches, which looks the same to the caller as a parameter
			// stored with an empty value.
			if(0 < dtResult.Rows.Count)
			{
				strReturn = dtResult.Rows[0].ItemArray[0].ToString();
			}
			return strReturn ;		
		}

		/// <summary>
		/// Purges the error log.
		/// </summary>
		public void PurgeErrorLog()
		{
			//get ErrorLog Limit

			Int64 int64ErrorCount = 0;
			// The limit defaults to 5000 when SP_BRV_ErrorLog_Limit is missing or empty. A
			// non-numeric value makes Int64.Parse throw.
			Int64 int64ErrorLimit = 5000;
			string strLimitSysParm = objSysParms.GetSystemParm("SP_BRV_ErrorLog_Limit");
			if (!String.IsNullOrEmpty(strLimitSysParm))
				int64ErrorLimit = Int64.Parse(strLimitSysParm);

			// Check for overflow
			object objResult = objBusCommon.ExecuteScalar(@"SELECT COUNT(*) FROM EMAIL_LOG");
			if(null != objResult)
			{
				int64ErrorCount = Int64.Parse(objResult.ToString());

				if (int64ErrorCount > int64ErrorLimit)
				{
					// Example: with 5200 rows and a limit of 5000, the inner query takes TOP 200
					// ids and their MAX becomes the cutoff id. Every log at or below that id and
					// dated before the start of today is then selected. Rows from today are kept
					// even when the count is still over the limit.
					DataTable dtBeforeToday = objBusCommon.GetDataTable(

@"
SELECT 
	EL_EMAIL_LOGID 
FROM 
	EMAIL_LOG 
WHERE
	( 
			EL_EMAIL_LOGID	<=	( 
									SELECT 
										MAX(EL_EMAIL_LOGID) 
									FROM
										EMAIL_LOG 
									WHERE 
										EL_EMAIL_LOGID IN	(
																	SELECT 
																		TOP " + (int64ErrorCount - int64ErrorLimit) + @" EL_EMAIL_LOGID 
																	FROM 
																		EMAIL_LOG
															) 
							)
	) AND EL_DATETIME	<	" + objDateParser.GetNumberFromStartOfDate(DateTime.Today.ToString()));

					// Delete rows from result
					foreach(DataRow dr in dtBeforeToday.Rows)
					{
						// for each row delete all entries that match result
						int intLogID = Convert.ToInt32(dr["EL_EMAIL_LOGID"]);
						// Each log id is handled by three separate ExecuteSql calls. This differs
						// from DeleteHistoryLogDetail, which sends its statements in one batch,
						// and a failure part way leaves the earlier statements applied.
						objBusCommon.ExecuteSql(@"
DELETE FROM 
	EMAIL_LOG 
WHERE 
	EL_EMAIL_LOGID	=	" + intLogID);

						objBusCommon.ExecuteSql(@"
UPDATE 
	EMAIL_QUEUE 
SET 
	EQ_EMAIL_LOG_ID	=	0
WHERE 
	EQ_EMAIL_LOG_ID	=	" + intLogID);

						objBusCommon.ExecuteSql(@"
UPDATE 
	ISSUES 
SET 
	IS_EMAIL_LOG_ID	=	0 
WHERE 
	IS_EMAIL_LOG_ID	=	" + intLogID);
					}
				}
			}
		}

		/// <summary>
		/// Updates the service params.
		/// </summary>
		/// <param name="Row">The row.</param>
		/// <returns></returns>
		public bool UpdateServiceParams(DataRow Row)
		{
			bool blnReturn = false;
			// The first column of Row is taken as the PARM_ID key, with single quotes doubled. If
			// GenerateUpdateExpression returns an empty string, nothing runs and false is
			// returned.
			string strSql = objBusCommon.GenerateUpdateExpression("SYSTEM_PARMS", Row, "PARM_ID='" + Convert.ToString(Row.ItemArray[0]).Replace("'", "''") + "'");

			if("" != strSql)
			{
				blnReturn = objBusCommon.ExecuteSql(strSql); 
			}
			return blnReturn;
		}
	}
}
