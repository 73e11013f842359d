/*
 * Reads and writes a user's dashboard: which widgets are placed and in what order, how many fit in
 * a row, and each widget's gauge or graph settings and issue data. Saving a layout replaces all of
 * the user's layout rows in one transaction and takes new ids from the current maximum in each
 * table. A graph widget reads its axes, dates and saved query from WIDGET_GRAPHS and passes them
 * to GetIssuesByAxisDateQuery, which returns a DataSet of grouped counts plus matching issue
 * numbers. A gauge widget reads WIDGET_GAUGES and goes through GetIssuesByQueryTypeAndQueryID into
 * the Query class. SaveDashboardWidgets reads the UserID and WidgetsPerRow values, so both must be
 * set before it is called.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.QueryManager;

namespace Garrario.HelpDeskBus.Dashboard
{
    public class Dashboard
    {
        /// <summary>
        /// Variable to store user id
        /// </summary>
        public Int64 lngUserID;
        /// <summary>
        /// private variable to store the dashboard layout
        /// </summary>
        private Int32 intDashboardLayout;
        ///     private variable to store number of widget per row
        private Int32 intWidgetsPerRow;
        /// private variable to hold DB Client object.
        private DbClient objDbClient;
        /// private variable to hold Date parser object
        private DateParser objDateParser;

        public Int64 UserID
        {
            get
            {
                return lngUserID;
            }
            set
            {
                lngUserID = value;
            }
        }
        public Int32 DashboardLayout
        {
            get
            {
                return intDashboardLayout;
            }
            set
            {
                intDashboardLayout = value;
            }
        }
        public Int32 WidgetsPerRow
        {
            get
            {
                return intWidgetsPerRow;
            }
            set
            {
                intWidgetsPerRow = value;
            }
        }
        /// <summary>
        /// This function call constructor in DB and Date 
        /// </summary>
        public Dashboard()
        {
            objDbClient = new DbClient();
            objDateParser = new DateParser();
        }
        /// <summary>
        /// This function will get all added widgets data from the db.
        /// </summary>
        /// <returns>returns the data table in all widgets added.</returns>
        public DataTable GetDashboardWidgetsByUserID(Int64 UserID)
        {
            DataTable tblDashboardWidgets;
            String strSql = @"SELECT WGL.WGL_ID,WGL.WGL_USER_ID,WGL.WGL_WIDGET_TYPE,WGL.WGL_WIDGET_ID,WGL.WGL_HEIGHT,WGL.WGL_WIDTH,WGL.WGL_SEQ_NO,WG.WG_WIDGET_TITLE FROM WIDGET_LAYOUTS WGL, WIDGETS WG WHERE WGL.WGL_WIDGET_ID = WG_WIDGET_ID AND WGL.WGL_USER_ID=" + UserID + " ORDER BY WGL_SEQ_NO ASC";
            tblDashboardWidgets = objDbClient.GetDataTable(strSql);
            return (tblDashboardWidgets);
        }

        /// <summary>
        /// The table must have the columns WGL_WIDGET_TYPE, WGL_WIDGET_ID, WGL_HEIGHT, WGL_WIDTH
        /// and WGL_SEQ_NO. The method returns 1 whenever ExecuteSqlWithTransaction returns without
        /// throwing.
        /// </summary>
        public Int64 SaveDashboardWidgets(DataTable tblWidgets)
        {
            Int64 lngDashboardID;
            Int64 lngDashboardLayoutID;
            String strSql;
            String[] arQueryString = new String[2];
            arQueryString[0] = "DELETE FROM WIDGET_LAYOUTS WHERE WGL_USER_ID=" + lngUserID;
            arQueryString[1] = "DELETE FROM DASHBOARD_LAYOUTS WHERE DBL_USER_ID=" + lngUserID;
            // The old rows are removed first so the inserts below never duplicate earlier entries.
            // The inserts run in the same transaction, so a failure part way keeps the old layout.
            List<String> lstQueries = new List<String>(arQueryString);
            // New ids continue from the highest WGL_ID of all users, read before the deletes run.
            // For example, if that maximum is 40 and there are three rows, they get 41, 42 and 43.
            lngDashboardID = GetMaxDashboardID() + 1;
            for (Int32 index = 0; index <= tblWidgets.Rows.Count - 1; index++)
            {
                strSql = "INSERT INTO WIDGET_LAYOUTS(WGL_ID,WGL_USER_ID,WGL_WIDGET_TYPE,WGL_WIDGET_ID,";
                strSql += "WGL_HEIGHT,WGL_WIDTH,WGL_SEQ_NO)";
                strSql += "VALUES(" + lngDashboardID;
                strSql += "," + lngUserID;
                // A null or non-numeric cell makes Convert throw here, while the SQL is still
                // being built, so nothing reaches the database.
                strSql += "," + Convert.ToInt32(tblWidgets.Rows[index]["WGL_WIDGET_TYPE"]);
                strSql += "," + Convert.ToInt64(tblWidgets.Rows[index]["WGL_WIDGET_ID"]);
                strSql += "," + Convert.ToInt64(tblWidgets.Rows[index]["WGL_HEIGHT"]);
                strSql += "," + Convert.ToInt64(tblWidgets.Rows[index]["WGL_WIDTH"]);
                strSql += "," + Convert.ToInt64(tblWidgets.Rows[index]["WGL_SEQ_NO"]) + ")";
                lstQueries.Add(strSql);
                lngDashboardID = lngDashboardID + 1;
            }
            // Each save writes exactly one layout row for the user, with an id one above the
            // current table maximum.
            lngDashboardLayoutID = GetMaxDashboardLayoutID() + 1;
            strSql = "INSERT INTO DASHBOARD_LAYOUTS(DBL_LAYOUT_ID,DBL_USER_ID,DBL_WIDGETS_PER_ROW)VALUES(";
            strSql = strSql + lngDashboardLayoutID + "," + lngUserID + "," + intWidgetsPerRow + ")";
            lstQueries.Add(strSql);
            objDbClient.ExecuteSqlWithTransaction(lstQueries.ToArray());
            return 1;
        }

        /// <summary>
        /// Each entry in the list must be a boxed Int64, because the foreach casts to Int64. An
        /// empty list leaves the string empty, and Remove(-1) then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IDataReader GetIssues(ArrayList IssueNumbers)
        {
            String strSql;
            IDataReader idbrList;           
            String strIssueno = string.Empty;
            foreach (Int64 iIssueno in IssueNumbers)
            {
                 strIssueno = strIssueno + iIssueno + ",";
            }
            // This strips the trailing comma; for example, 7 and 9 build "7,9," which becomes
            // "7,9".
            strIssueno = strIssueno.Remove(strIssueno.Length - 1);
            // The LEFT JOIN keeps unassigned issues, giving them a null Assigned User. The caller
            // must close the returned reader.
            strSql = "SELECT ISS.IS_ISSUE_NO AS [Issue Number],ISS.IS_STATUS AS Status,ISS.IS_SUMMARY AS [Summary]," +
                     "US.US_LOGON_NAME AS [Assigned User] " +
                     "FROM ISSUES ISS LEFT JOIN USERS US ON ISS.IS_ASSIGNED_USER_ID=US.US_USER_ID WHERE ISS.IS_ISSUE_NO IN (" + strIssueno + ")";

            idbrList = objDbClient.GetDataReader(strSql);
            return (idbrList);
        }

        /// <summary>
        /// Counts the widgets in categories owned by either user id, leaving out the ids in
        /// WidgetsId, and returns true if any are left to add.
        /// </summary>
        public Boolean HasAddedWidget(String WidgetsId,Int64 UserID,Int64 DefaultUserID)
        {
            DataTable tblWidgets;
            String strSql;
            Boolean hasWidgets;
            // BuildIdList keeps only numeric ids. If none remain, the NOT IN clause is skipped and
            // every widget in those categories is counted.
            String strIdList = BuildIdList(WidgetsId);
            strSql = "SELECT COUNT(*) AS [Widgets Count] FROM WIDGETS WG,WIDGETS_CATEGORY WCG WHERE WCG.WCG_CATEGORY_ID= WG.WG_CATEGORY_ID AND WCG.WCG_USER_ID IN (" + DefaultUserID + "," + UserID + ")";
            if (strIdList != "")
            {
                strSql += " AND WG.WG_WIDGET_ID NOT IN (" + strIdList + ")";
            }
            tblWidgets = objDbClient.GetDataTable(strSql);            
            // COUNT(*) always returns exactly one row, so Rows[0] is always there.
            if (Convert.ToInt32(tblWidgets.Rows[0]["Widgets Count"]) > 0)
            {
                hasWidgets = true;
            }
            else
            {
                hasWidgets = false;
            }
            return (hasWidgets);
           
        }

        /// <summary>
        /// This is the same count as HasAddedWidget, with no exclusion list.
        /// </summary>
        public Boolean HasWidgetsbyUserID(Int64 UserID, Int64 DefaultUserID)
        {
            DataTable tblWidgets;
            String strSql;
            Boolean hasWidgets;
            strSql = "SELECT COUNT(*) AS [Widgets Count] FROM WIDGETS WG,WIDGETS_CATEGORY WCG WHERE WCG.WCG_CATEGORY_ID= WG.WG_CATEGORY_ID AND WCG.WCG_USER_ID IN (" + DefaultUserID + "," + UserID + ")";
            tblWidgets = objDbClient.GetDataTable(strSql);
            if (Convert.ToInt32(tblWidgets.Rows[0]["Widgets Count"]) > 0)
            {
                hasWidgets = true;
            }
            else
            {
                hasWidgets = false;
            }
            return (hasWidgets);

        }

        /// <summary>
        /// Returns no rows for a user who has never saved a layout.
        /// </summary>
        public DataTable GetLayoutDetailsByUserID(Int64 UserID)
        {
            DataTable tblLayout;
            String strSql = "SELECT DBL_WIDGETS_PER_ROW FROM DASHBOARD_LAYOUTS WHERE DBL_USER_ID=" + UserID;
            tblLayout = objDbClient.GetDataTable(strSql);
            return tblLayout;
        }

        public DataTable GetGaugeDetailsByWidgetID(Int64 WidgetID)
        {
            DataTable tblResult;
            string strSql = "SELECT WGA_GAUGE_TYPE,WGA_LINEAR_GAUGE_TYPE,WGA_GREEN_ZONE,WGA_YELLOW_ZONE FROM WIDGET_GAUGES WHERE WGA_WIDGET_ID=" + WidgetID;
            tblResult = objDbClient.GetDataTable(strSql);
            return tblResult;
        }

        public DataTable GetGraphDetailsbyWidgetID(Int64 WidgetID)
        {
            DataTable tblResult;
            string strSql = "SELECT WGR_GRAPH_TYPE,WGR_IS_3D,WGR_NEED_AXIS_ROTATION FROM WIDGET_GRAPHS WHERE WGR_WIDGET_ID=" + WidgetID;
            tblResult = objDbClient.GetDataTable(strSql);
            return tblResult;
        }

        public DataSet GetIssuesByGraphWidgetID(Int64 WidgetID)
        {
            DataSet dsGraphData = null;
            string strSql = "SELECT WGR_X_AXIS, WGR_Y_AXIS, WGR_Z_AXIS, WGR_ISSUE_FROM_DATE, WGR_ISSUE_TO_DATE, WGR_QUERY_ID FROM WIDGET_GRAPHS WHERE WGR_WIDGET_ID=" + WidgetID;
            DataTable tblGraph = objDbClient.GetDataTable(strSql);
            // The widget must have a WIDGET_GRAPHS row with non-null dates and query id, or these
            // reads throw. A null Z axis becomes "" through ToString and is treated as no Z axis.
            Int64 lngFromDate = Convert.ToInt64(tblGraph.Rows[0]["WGR_ISSUE_FROM_DATE"]);
            Int64 lngToDate = Convert.ToInt64(tblGraph.Rows[0]["WGR_ISSUE_TO_DATE"]);
            Int64 lngFilterQueryID = Convert.ToInt64(tblGraph.Rows[0]["WGR_QUERY_ID"]);
            string strXAxis = tblGraph.Rows[0]["WGR_X_AXIS"].ToString();
            string strYAxis = tblGraph.Rows[0]["WGR_Y_AXIS"].ToString();
            string strZAxis = tblGraph.Rows[0]["WGR_Z_AXIS"].ToString();
            dsGraphData = this.GetIssuesByAxisDateQuery(strXAxis, strYAxis, strZAxis, lngFromDate, lngToDate, lngFilterQueryID);
            return dsGraphData;
        }

        /// <summary>
        /// Returns a DataSet holding two tables: ISSUE_COUNT, which has a count per group of the
        /// chosen fields, and ISSUE, which has every matching issue number with its group values. A
        /// FromDate or QueryID of 0 turns that filter off.
        /// </summary>
        public DataSet GetIssuesByAxisDateQuery(string XAxis, string YAxis, string ZAxis, Int64 FromDate, Int64 ToDate, Int64 QueryID)
        {
            DataSet ds = new DataSet();
            string dateFilter = "";
            if (FromDate != 0)
            {
                dateFilter = " IS_RECEIVED_DATETIME >= " + FromDate;
                string strToDate = ToDate.ToString();
                // The part of ToDate from its last "000000" onward is replaced by "235959". For
                // example, 1234000000 becomes 1234235959. A ToDate with no "000000" makes lastZero
                // -1, and Substring then throws ArgumentOutOfRangeException.
                int lastZero = strToDate.LastIndexOf("000000");
                string strIssueToDateSuffix = strToDate.Substring(0, lastZero) + "235959";
                dateFilter = dateFilter + " AND IS_RECEIVED_DATETIME <=" + strIssueToDateSuffix;
            }

            //issues filter by query
            string queryFilter = "";
            if (QueryID != 0)
            {
                AdHocQuery adHocQuery = new AdHocQuery();

                DataTable dtQuery = adHocQuery.LoadAdHocQueryTable(QueryID.ToString());
                // If the saved query cannot be loaded, no query filter is applied.
                if (dtQuery != null)
                {
                    DataView dvQuery = new DataView(dtQuery);
                    // The rows are sorted by ListIndex before BuildQueryString, so the query's
                    // condition lines are combined in their stored order.
                    dvQuery.Sort = "ListIndex ASC";

                    QueryGenerator queryGen = new QueryGenerator();
                    string query = queryGen.BuildQueryString(dvQuery, "");
                    // Runs the saved query and collects its IS_ISSUE_NO column into a literal IN
                    // list.
                    DataTable dtIssueQuery = queryGen.Execute(query);

                    List<string> issueNums = new List<string>();
                    foreach (DataRow dr in dtIssueQuery.Rows)
                    {
                        issueNums.Add(dr["IS_ISSUE_NO"].ToString());
                    }

                    // If the query matches no issues the filter matches nothing, so the chart
                    // counts none.
                    if (0 < issueNums.Count)
                    {
                        queryFilter = "	[IS_ISSUE_NO]	IN	(" + string.Join(",", issueNums.ToArray()) + ")";
                    }
                    else
                    {
                        queryFilter = " 1 = 0";
                    }
                }
            }



            // GetIssueFields returns one or two field names, and every later step loops over that
            // same list.
            ArrayList alIssueFields = GetIssueFields(XAxis, YAxis, ZAxis);

            // The names are quoted as SQL string literals, with each single quote doubled.
            string columns = "'" + alIssueFields[0].ToString().Replace("'", "''") + "'";
            if (alIssueFields.Count > 1)
            {
                columns = columns + ", '" + alIssueFields[1].ToString().Replace("'", "''") + "'";
            }

            String strSql = "SELECT QF_DATA_COLUMN, QF_PICK_LIST_COL, QF_PICK_LIST_VALUE_COL, QF_PICK_LIST_TABLE FROM QUERY_FILTER WHERE QF_DATA_COLUMN IN (" + columns + ")";
            DataTable tblFields = objDbClient.GetDataTable(strSql);


            string strWhereCondition = "";
            string strColName = "";
            string strListsTables = "";
            for (int counter = 0; counter < alIssueFields.Count; counter++)
            {
                //get field values from query filter.
                string fieldName = alIssueFields[counter].ToString();
                // Each field must have a QUERY_FILTER row, or indexing [0] on the empty Select
                // result throws IndexOutOfRangeException.
                DataRow drTableRow = tblFields.Select("QF_DATA_COLUMN = '" + fieldName + "'")[0];
                string dataColumn = drTableRow["QF_DATA_COLUMN"].ToString();
                string listColumn = drTableRow["QF_PICK_LIST_COL"].ToString();
                string rptDataTable = drTableRow["QF_PICK_LIST_TABLE"].ToString();
                string rptDataValue = drTableRow["QF_PICK_LIST_VALUE_COL"].ToString();
                // Each field gets its own alias, Table0 or Table1, so two fields can use the same
                // pick-list table without a name clash.
                string listTableAlias = "Table" + counter;

                if (counter > 0)
                {
                    strColName = strColName + ",";
                    strWhereCondition = strWhereCondition + " AND";
                }

                // A pick-list field groups on the display column of its joined table, matched
                // through the value column. Any other field groups on its list column directly and
                // drops rows whose data column is empty. For example, a pick-list field D with
                // table T, value V and list L, followed by a plain field E with list column F,
                // gives the columns "Table0.L,F", the condition "D = Table0.V AND E<>''" and the
                // extra tables ",T Table0".
                if (rptDataTable != "")
                {
                    strColName = strColName + listTableAlias + "." + listColumn;
                    strWhereCondition = strWhereCondition + " " + dataColumn + " = " + listTableAlias + "." + rptDataValue;
                    strListsTables = strListsTables + "," + rptDataTable + " " + listTableAlias;
                }
                else
                {
                    strColName = strColName + listColumn;
                    strWhereCondition = strWhereCondition + " " + dataColumn + "<>''";
                }
            }

            // The date filter, then the query filter, are joined to the field conditions with AND.
            if (dateFilter != "")
            {
                if (strWhereCondition == "")
                {
                    strWhereCondition = dateFilter;
                }
                else
                {
                    strWhereCondition = strWhereCondition + " AND " + dateFilter;
                }
            }

            if (queryFilter != "")
            {
                if (strWhereCondition == "")
                {
                    strWhereCondition = queryFilter;
                }
                else
                {
                    strWhereCondition = strWhereCondition + " AND " + queryFilter;
                }
            }

            if(strWhereCondition != "")
            {
                strWhereCondition = " WHERE " + strWhereCondition;
            }

            //get issues.
            strSql = "SELECT COUNT(*) AS [Issue count], " + strColName + " FROM ISSUES" + strListsTables + strWhereCondition +
                     " GROUP BY " + strColName + " ORDER BY " + strColName;

            DataTable issueCount = objDbClient.GetDataTable(strSql);
            // Naming the two tables lets a caller find them by name in the returned DataSet.
            issueCount.TableName = "ISSUE_COUNT";
            ds.Tables.Add(issueCount);

            //get issue numbers.
            strSql = "SELECT IS_ISSUE_NO, " + strColName + " FROM ISSUES" + strListsTables + strWhereCondition;

            DataTable issues = objDbClient.GetDataTable(strSql);
            issues.TableName = "ISSUE";
            ds.Tables.Add(issues);

            return ds;
        }

        public DataTable GetIssuesByGaugeWidgetID(Int64 WidgetID)
        {
            Int32 intQueryType = 0;
            Int64 lngQueryID = 0;
            Int32 intFilterDays;
            DataTable tblIssues = null;
            // The gauge must have a WIDGET_GAUGES row with non-null values, or the reads below
            // throw.
            String strSql = "SELECT WGA_QUERY_TYPE, WGA_QUERY_ID, WGA_FILTER_DAYS FROM WIDGET_GAUGES WHERE WGA_WIDGET_ID=" + WidgetID;
            DataTable tblQuery = objDbClient.GetDataTable(strSql);
            lngQueryID = Convert.ToInt64(tblQuery.Rows[0]["WGA_QUERY_ID"]);
            intQueryType = Convert.ToInt32(tblQuery.Rows[0]["WGA_QUERY_TYPE"]);
            intFilterDays = Convert.ToInt32(tblQuery.Rows[0]["WGA_FILTER_DAYS"]);
            tblIssues = GetIssuesByQueryTypeAndQueryID(intQueryType, lngQueryID, intFilterDays);
            return tblIssues;
        }

        /// <summary>
        /// With FilterDays above zero, the window runs from now minus that many days up to now.
        /// Otherwise both dates stay 0 and Query applies no date filter. A QueryType other than 1
        /// or 2 returns null.
        /// </summary>
        public DataTable GetIssuesByQueryTypeAndQueryID(Int32 QueryType, Int64 QueryID, Int32 FilterDays)
        {
            Int64 lngFromDate = 0;
            Int64 lngToDate = 0;
            DateTime dtFrom;
            DateTime dtTo;
            Query objQuery;
            DataTable tblResultIssues = null;
            objQuery = new Query();
            if (FilterDays > 0)
            {
                DateParser objDateParser;
                objDateParser = new DateParser();
                TimeSpan timeSpanFrom = new TimeSpan(FilterDays, 0, 0, 0);
                dtTo = DateTime.Now;
                dtFrom = dtTo.Subtract(timeSpanFrom);
                // The bounds come from DateParser reading the text that DateTime.ToString()
                // produces in the current culture. The end bound is the current time, not the end
                // of the day.
                lngFromDate = objDateParser.GetNumberFromDate(dtFrom.ToString());
                lngToDate = objDateParser.GetNumberFromDate(dtTo.ToString());
            }

            if (QueryType == Convert.ToInt32(DashboardConstants.QueryType.PredefinedQuery))
            {
                tblResultIssues = objQuery.GetPredefinedQueryByID(QueryID, lngFromDate, lngToDate);
            }
            else if (QueryType == Convert.ToInt32(DashboardConstants.QueryType.BridgeTrakQuery))
            {
                tblResultIssues = objQuery.GetBridgeTrakQueryByID(QueryID, lngFromDate, lngToDate);
            }
            return tblResultIssues;
        }

        /// <summary>
        /// Picks the fields to group on. When one axis is the issue number it only gives the count,
        /// so the other axis and the optional Z axis are used; otherwise Y and the optional Z
        /// axis are used.
        /// </summary>
        private ArrayList GetIssueFields(string XAxis, string YAxis, string ZAxis)
        {
            ArrayList arIssueFields = new ArrayList();
            if (XAxis == "IS_ISSUE_NO")
            {
                arIssueFields.Add(YAxis);
                if (ZAxis != "")
                {
                    arIssueFields.Add(ZAxis);
                }
            }
            else if (YAxis == "IS_ISSUE_NO")
            {
                arIssueFields.Add(XAxis);
                if (ZAxis != "")
                {
                    arIssueFields.Add(ZAxis);
                }
            }
            else
            {
                arIssueFields.Add(YAxis);
                if (ZAxis != "")
                {
                    arIssueFields.Add(ZAxis);
                }
            }
            return arIssueFields;
        }

        /// <summary>
        /// Returns the highest WGL_ID across all users. MAX on an empty table gives DBNull, which
        /// becomes 0, so the first id is 1.
        /// </summary>
        private Int64 GetMaxDashboardID()
        {
            Int64 lngDashboardWidgetID = 0;
            String strSql = "SELECT MAX(WGL_ID) FROM WIDGET_LAYOUTS";
            Object objDashboardWidgetID;
            objDashboardWidgetID = objDbClient.ExecuteScalar(strSql);
            if (objDashboardWidgetID == System.DBNull.Value)
            {
                lngDashboardWidgetID = 0;
            }
            else
            {
                lngDashboardWidgetID = Convert.ToInt64(objDashboardWidgetID);
            }
            return lngDashboardWidgetID;
        }

        /// <summary>
        /// This works the same way as GetMaxDashboardID, for DBL_LAYOUT_ID.
        /// </summary>
        private Int64 GetMaxDashboardLayoutID()
        {
            Int64 lngDashboardLayoutID = 0;
            String strSql = "SELECT MAX(DBL_LAYOUT_ID) FROM DASHBOARD_LAYOUTS";
            Object objDashboardLayoutID;
            objDashboardLayoutID = objDbClient.ExecuteScalar(strSql);
            if (objDashboardLayoutID == System.DBNull.Value)
            {
                lngDashboardLayoutID = 0;
            }
            else
            {
                lngDashboardLayoutID = Convert.ToInt64(objDashboardLayoutID);
            }
            return lngDashboardLayoutID;
        }

        /// <summary>
        /// Lists the widgets from either user's categories that are not already in WidgetsId, with
        /// the same filter as HasAddedWidget. The caller must close the reader.
        /// </summary>
        public IDataReader GetWidgetsBasedOnUserID(String WidgetsId,Int64 UserID,Int64 DefaultUserID)
        {
            IDataReader idbrWidgets;
            String strSql;
            String strIdList = BuildIdList(WidgetsId);
            strSql = "SELECT WG.WG_WIDGET_ID AS ID,WG.WG_WIDGET_TITLE AS Widgets,WG_WIDGET_TYPE AS WidgetType FROM WIDGETS WG,WIDGETS_CATEGORY WCG WHERE WCG.WCG_CATEGORY_ID= WG.WG_CATEGORY_ID AND WCG.WCG_USER_ID IN (" + DefaultUserID + "," + UserID + ")";
            if (strIdList != "")
            {
                strSql += "  AND WG.WG_WIDGET_ID NOT IN (" + strIdList + ")";
            }
            idbrWidgets = objDbClient.GetDataReader(strSql);
            return idbrWidgets;
        }

        /// <summary>
        /// Rebuilds a comma separated list of ids keeping only numeric values.
        /// </summary>
        private String BuildIdList(String Ids)
        {
            if (Ids == null)
            {
                return String.Empty;
            }
            List<String> lstIds = new List<String>();
            foreach (String strId in Ids.Split(','))
            {
                Int64 lngId;
                // Blank and non-numeric entries are dropped, and numbers are rewritten through
                // ToString. For example, " 3, x,007" becomes "3,7". A null input returns an empty
                // string, so callers skip their NOT IN clause.
                if (Int64.TryParse(strId.Trim(), out lngId))
                {
                    lstIds.Add(lngId.ToString());
                }
            }
            return String.Join(",", lstIds.ToArray());
        }

    }
}
