/*
 * Builds and runs SQL that returns issue numbers for dashboard gauges. The issues come either from
 * three built-in predefined queries or from a saved ad hoc query that QueryGenerator turns into a
 * where clause. Each lookup returns a DataTable through the DbClient that the constructor creates.
 * Dates arrive as Int64 numbers, and a FromDate of zero or less means no date filter.
 * GetPredefinedQueryByID dispatches on the query id, while GetBridgeTrakQueryByID combines
 * GetQueryByQueryID's condition with a received-date range.
 */
using System;
using System.Data;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Dashboard
{
    public class Query
    {
        private Int64 lngUserID;
        private DbClient objDbClient;

        public Query()
        {
            // Every lookup in this class goes through this one DbClient instance.
            objDbClient = new DbClient();
        }

        public Int64 UserID
        {
            get 
            {
                return this.lngUserID;
            }
            set
            {
                this.lngUserID = value;
            }
        }

        /// <summary>
        /// Lists each saved query with its title and the user id from its category. The inner join
        /// leaves out any saved query whose category row has no match.
        /// </summary>
        public DataTable GetAllBridgeTrackQuery()
        {
            DataTable tblBridgeTrackQuery = null;
            String strSql = @"SELECT [SQ_QUERY_ID],[SQ_QUERY_TITLE],[SQC_USER_ID] FROM [SAVED_QUERY] [SQ] INNER JOIN [SAVED_QUERY_CATEGORY] [SQC] ON [SQ].[SQ_CAT_ID] = [SQC].[SQC_CAT_ID]";
            tblBridgeTrackQuery = objDbClient.GetDataTable(strSql);
            return tblBridgeTrackQuery;
        }

        /// <summary>
        /// Returns IS_ISSUE_NO for issues that match the saved query's condition and, when FromDate
        /// is positive, also fall in the received-date range. For example, FromDate 100 and ToDate
        /// 200 with a saved condition C give the clause "C AND IS_RECEIVED_DATETIME &gt;= 100 AND
        /// IS_RECEIVED_DATETIME &lt;= 200".
        /// </summary>
        public DataTable GetBridgeTrakQueryByID(Int64 QueryID, Int64 FromDate, Int64 ToDate)
        {
            String strSql, strWhereCondition;
            DataTable tblResultIssues = null;
            strWhereCondition = GetQueryByQueryID(QueryID);
            if (FromDate > 0)
            {
                // The AND is added only when the saved query produced a condition; otherwise the
                // date range alone becomes the where clause.
                if (strWhereCondition != String.Empty)
                {
                    strWhereCondition += " AND ";
                }
                // ToDate is only applied together with a positive FromDate, so a zero FromDate
                // drops the whole range even when ToDate is set.
                strWhereCondition += " IS_RECEIVED_DATETIME >= " + FromDate + " AND IS_RECEIVED_DATETIME <= " + ToDate;
            }
            strSql = "SELECT IS_ISSUE_NO FROM ";
            String strTable = "ISSUES ";
            // This runs on the bare condition, before "WHERE " is prefixed, so the generator can
            // add any tables the condition refers to next to ISSUES.
            strTable = QueryGenerator.JoinMissingIssueTables(strTable, strWhereCondition);
            // An empty condition produces a SELECT with no WHERE, which returns every issue.
            strWhereCondition = (strWhereCondition != String.Empty) ? "WHERE " + strWhereCondition : String.Empty;
            strSql = strSql + strTable + strWhereCondition;
            tblResultIssues = objDbClient.GetDataTable(strSql);
            return tblResultIssues;
        }

        /// <summary>
        /// Loads the saved query's rows by id and wraps them in a DataView for BuildSql, which
        /// returns the condition text. The table lists it also returns through out parameters are
        /// discarded here.
        /// </summary>
        public String GetQueryByQueryID(Int64 QueryID)
        {
            DataTable tblQueryData = null;
            AdHocQuery objAdHoc;
            QueryGenerator objQueryGen;
            DataView dvQueryData;
            String strQuery = String.Empty;
            String strTables = String.Empty;
            String strListTables = String.Empty;
            objAdHoc = new AdHocQuery();
            tblQueryData = objAdHoc.LoadAdHocQueryTable(QueryID.ToString());
            objQueryGen = new QueryGenerator();
            dvQueryData = new DataView(tblQueryData);
            strQuery = objQueryGen.BuildSql(dvQueryData, out strTables, out strListTables);
			return strQuery;
		}

        /// <summary>
        /// Builds the list in memory, with no database call. Its ids 1 to 3 must stay in step with
        /// the switch in GetPredefinedQueryByID.
        /// </summary>
        public DataTable GetAllPredefinedQueries()
        {
            DataTable tblQuery = new DataTable();
            tblQuery.Columns.Add("QueryID", typeof(Int64));
            tblQuery.Columns.Add("Query", typeof(String));
            DataRow drNew = tblQuery.NewRow();
            drNew["QueryID"] = 1;
            drNew["Query"] = "Open and Closed Same Day";
            tblQuery.Rows.Add(drNew);
            drNew = tblQuery.NewRow();
            drNew["QueryID"] = 2;
            drNew["Query"] = "Issues Reassigned";
            tblQuery.Rows.Add(drNew);
            drNew = tblQuery.NewRow();
            drNew["QueryID"] = 3;
            drNew["Query"] = "Issue Reopened";
            tblQuery.Rows.Add(drNew);
            return tblQuery;
        }

        public DataTable GetPredefinedQueryByID(Int64 QueryID, Int64 FromDate, Int64 ToDate)
        {
            DataTable tblPreDefQuery = null;
            Int64 lngQueryID = QueryID;
            // An id outside 1 to 3 skips the switch and returns null rather than an empty table,
            // so callers must check for null.
            if (lngQueryID <= 3 && lngQueryID >= 1)
            {
                switch (lngQueryID)
                {
                    case 1:
                        tblPreDefQuery = GetIssuesOpenAndClosedSameDay(FromDate, ToDate);
                        break;
                    case 2:
                        tblPreDefQuery = GetIssuesReassigned(FromDate, ToDate);
                        break;
                    case 3:
                        tblPreDefQuery = GetIssuesReopened(FromDate, ToDate);
                        break;
                }
            }
            return tblPreDefQuery;
        }

        private DataTable GetIssuesOpenAndClosedSameDay(Int64 FromDate, Int64 ToDate)
        {
            DataTable tblResultIssues = null;
            String strSql;
            String strWhereCondition = String.Empty;
            if (FromDate > 0)
            {
                // The range starts with " AND " because it is appended after the fixed condition
                // of the query below.
                strWhereCondition = " AND IS_RECEIVED_DATETIME >= " + FromDate + " AND IS_RECEIVED_DATETIME <= " + ToDate;
            }
            // The provider name picks the SQL dialect: the first branch uses SUBSTRING and
            // CONVERT, while the other uses MID and CStr for the same comparison.
            if (objDbClient.Dbtype.ToUpper().Contains("SQL SERVER"))
            {
                // An issue counts when the first eight characters of its received and resolved
                // values, converted to text, are equal. An issue with no resolved value gives NULL
                // for that comparison and is left out.
                strSql = @"SELECT IS_ISSUE_NO FROM ISSUES WHERE SUBSTRING(CONVERT(CHAR,IS_RECEIVED_DATETIME), 1, 8)= SUBSTRING(CONVERT(CHAR,IS_RESOLVED_DATETIME), 1, 8)" + strWhereCondition;
            }
            else
            {
                strSql = @"SELECT IS_ISSUE_NO FROM ISSUES WHERE MID(CStr(IS_RECEIVED_DATETIME), 1, 8)= MID(CStr(IS_RESOLVED_DATETIME), 1, 8)" + strWhereCondition;
            }
            tblResultIssues = objDbClient.GetDataTable(strSql);
            return tblResultIssues;
        }
        private DataTable GetIssuesReassigned(Int64 FromDate, Int64 ToDate)
        {
            DataTable tblResultIssues = null;
            String strSql;
            String strSql1;
            String strWhereCondition = String.Empty;
            if (FromDate > 0)
            {
                // These two queries filter on when the activity happened, not on when the issue
                // was received.
                strWhereCondition = " AND IAC_ACTIVITY_DATETIME >= " + FromDate + " AND IAC_ACTIVITY_DATETIME <= " + ToDate;
            }
            // LIKE without wildcards matches this activity type exactly, and GROUP BY makes each
            // issue number appear once however many times it was reassigned.
            strSql1 = "SELECT IAC_ISSUE_NO FROM ISSUE_ACTIVITIES WHERE IAC_ACTIVITY_TYPE LIKE 'FLDCHG_IS_ASSIGNED_USER_ID'" + strWhereCondition + " GROUP BY IAC_ISSUE_NO";
            // The outer select returns only issue numbers that still exist in ISSUES.
            strSql = "SELECT IS_ISSUE_NO FROM ISSUES WHERE IS_ISSUE_NO IN (" + strSql1 + ")";
            tblResultIssues = objDbClient.GetDataTable(strSql);
            return tblResultIssues;
        }
        private DataTable GetIssuesReopened(Int64 FromDate, Int64 ToDate)
        {
            DataTable tblResultIssues = null;
            String strSql;
            String strSql1;
            String strWhereCondition = String.Empty;
            if (FromDate > 0)
            {
                strWhereCondition = " AND IAC_ACTIVITY_DATETIME >= " + FromDate + " AND IAC_ACTIVITY_DATETIME <= " + ToDate;
            }            
            // This is the same pattern as GetIssuesReassigned, keyed on the reopen activity type
            // instead.
            strSql1 = "SELECT IAC_ISSUE_NO FROM ISSUE_ACTIVITIES WHERE IAC_ACTIVITY_TYPE LIKE 'Issue Reopened'" + strWhereCondition + " GROUP BY IAC_ISSUE_NO";
            strSql = "SELECT IS_ISSUE_NO FROM ISSUES WHERE IS_ISSUE_NO IN (" + strSql1 + ")";
            tblResultIssues = objDbClient.GetDataTable(strSql);
            return tblResultIssues;
        }
        #region Based On Query
        /// <summary>
        /// This function will return the list of all saved queries in a Data Table.
        /// </summary>
        /// <returns>Returns Data Table containing the list of all saved queries.</returns>
        public DataTable GetBasedOnQuery()
        {
            // Returns the same result as GetAllBridgeTrackQuery, including the owning user id
            // column.
            return this.GetAllBridgeTrackQuery();
        }        
        
        #endregion
    }
}
