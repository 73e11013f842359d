/*
 * Turns saved issue-query criteria rows and saved list-layout rows into SQL text over the ISSUES
 * table, and can run that text through a new DbClient. BuildSql walks the criteria rows in
 * ListIndex order, writes one condition per row, and returns extra FROM-list and WHERE fragments
 * through its out parameters. The BuildQueryString overloads wrap that condition in a SELECT
 * DISTINCT IS_ISSUE_NO subquery, while the BuildIssueListSQLString overloads match the issue
 * numbers filed in one folder instead. GetQuerySelect supplies the outer column list and opens the
 * inner derived-table SELECT from the layout rows. Relative date filters store their range in
 * instance fields through GetRelativeDate, which BuildSql reads right afterwards, so calls on one
 * instance must not interleave.
 */
using System;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
namespace Garrario.HelpDesk.QueryManager
{
	/// <summary>
	/// Builds the SQL for issue queries and issue folder lists.
	/// </summary>
	public class QueryGenerator
	{
		/// <summary>
		/// Quarter bounds are filled by GetQuarterStartEnd and read by GetRelativeDate codes 7 and
		/// 8. Until that runs they hold the default DateTime.
		/// </summary>
		DateTime dteStartThisQuarter = new DateTime();
		DateTime dteStartLastQuarter = new DateTime();
		DateTime dteEndThisQuarter = new DateTime();
		DateTime dteEndLastQuarter = new DateTime();

		/// <summary>
		/// GetRelativeDate writes this range, and BuildSql's DateTime case reads it straight after
		/// the call. Both ends are whole days, widened later to start and end of day by DateParser.
		/// </summary>
		DateTime dteFromDate = new DateTime();
		DateTime dteToDate = new DateTime();

		/// <summary>
		/// Set by every overload that takes a userId, and read by GetColumnsForQuery,
		/// GetTablesForQuery and GetJoinForQuery. It stays -1 until one of those overloads runs.
		/// </summary>
		private int _userId = -1;
		/// <summary>
		/// Each call makes a new DbClient, so the instance holds no connection between calls.
		/// </summary>
		private DbClient GetDbClient()
		{
			return new DbClient();
		}
		#region BuildQueryString
		/// <summary>
		/// Adds LEFT OUTER JOINs to a FROM text when the where clause names a column from a table
		/// the FROM text lacks. Each added join wraps the running text in a new pair of
		/// parentheses, so joins nest from the left. Example: tables "ISSUES" and where
		/// "(CP_PRODUCT_ID=5)" give "(ISSUES LEFT OUTER JOIN CUSTOMER_PRODUCTS ON ... ) ". The
		/// where test uses IndexOf &gt; 0, so a name found only at index 0 is not counted.
		/// </summary>
		public static string JoinMissingIssueTables(string currentTables, string whereClause)
		{
	
			StringBuilder joinedString=new StringBuilder(currentTables);
			string  tablenameLowerCase=currentTables.Trim().ToLower();
			// A bare ISSUES or [ISSUES], or text already ending in ")", is left as is. Anything
			// else is put in parentheses before any join is added.
			if (!tablenameLowerCase.EndsWith(")") && !tablenameLowerCase.Equals("issues") && !tablenameLowerCase.Equals("[issues]"))
			{
				joinedString.Insert(0,'(').Append(')');
			}
			//CP_PRODUCT_ID
			if (whereClause.IndexOf("CP_PRODUCT_ID",StringComparison.CurrentCultureIgnoreCase)>0 && currentTables.IndexOf("CUSTOMER_PRODUCTS",StringComparison.CurrentCultureIgnoreCase)<0)
			{
				joinedString.Insert(0,"(").Append(" LEFT OUTER JOIN CUSTOMER_PRODUCTS ON ISSUES.IS_PRODUCT_INSTANCE_ID = CUSTOMER_PRODUCTS.CP_PRODUCT_INSTANCE_ID) ");
			}
			//ITX_ISSUE_TEXT_TYPE
			if (whereClause.IndexOf("ITX_ISSUE_TEXT_TYPE",StringComparison.CurrentCultureIgnoreCase)>0 && currentTables.IndexOf("ISSUE_TEXT",StringComparison.CurrentCultureIgnoreCase)<0)
			{
				joinedString.Insert(0,"(").Append(" LEFT OUTER JOIN ISSUE_TEXT ON ISSUES.IS_ISSUE_NO = ISSUE_TEXT.ITX_ISSUE_NO) ");
			}
			return joinedString.ToString();
		}
		/// <summary>
		/// Builds the fixed form of the query. The outer SELECT * FROM [ISSUES] is filtered by an
		/// IN subquery that always joins CUSTOMER_PRODUCTS and CUSTOMER_CONTRACTS. Its WHERE is the
		/// BuildSql text plus the extra fragments that BuildSql returns. This form uses no list
		/// layout and does not touch _userId.
		/// </summary>
		public string BuildQueryString(DataView dvQuery,string strOrderBy)
		{
			StringBuilder strBuilder = new StringBuilder("\r\nSELECT\r\n\t*\r\nFROM\r\n\t[ISSUES]\r\nWHERE\r\n\t[IS_ISSUE_NO]\tIN\t(\r\n\t\t\t\t\t\t\tSELECT DISTINCT\r\n\t\t\t\t\t\t\t\t[IS_ISSUE_NO]\r\n\t\t\t\t\t\t\tFROM\r\n\t\t\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t[ISSUES]\r\n\t\t\t\t\t\t\t\t\tLEFT OUTER JOIN\t[CUSTOMER_PRODUCTS]\tON\t[ISSUES].[IS_PRODUCT_INSTANCE_ID]\t=\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_INSTANCE_ID]\r\n\t\t\t\t\t\t\t\t)\r\n\t\t\t\t\t\t\t\tLEFT OUTER JOIN\t[CUSTOMER_CONTRACTS]\tON\t[ISSUES].[IS_CONTRACT_INSTANCE_ID]\t=\t[CUSTOMER_CONTRACTS].[CC_CONTRACT_INSTANCE_ID]\r\n");
			string strWhereTable = null;
			string strWhere = null;

			// The table fragment comes back as " ,TABLE " pieces. Appended after the join text,
			// those pieces add comma-joined tables to the subquery's FROM.
			string strBuildSQL = BuildSql(dvQuery,out strWhereTable,out strWhere);
			
			if (!string.IsNullOrEmpty(strWhereTable))
			{
				strBuilder.Append(strWhereTable);
			}
			// With no criteria rows BuildSql returns an empty string, and these parentheses are
			// left empty.
			strBuilder.Append("\r\n\t\t\t\t\t\t\tWHERE\t( ").Append(strBuildSQL).Append(")\t");
			if (!string.IsNullOrEmpty(strWhere))
			{
				// The where fragment starts with " AND ", so it continues the parenthesised
				// condition.
				strBuilder.Append("\r\n").Append(strWhere);
			}
			strBuilder.Append("\r\n\t\t\t\t\t\t\t\t\t)");
			strBuilder.Append("\r\nORDER BY");
			if (!string.IsNullOrEmpty(strOrderBy))
			{
				strBuilder.Append("\r\n\t").Append(strOrderBy);
			}
			else 
			{
				strBuilder.Append("\r\n\t[IS_ISSUE_NO] ASC ");
			}
			return strBuilder.ToString();
		}

		/// <summary>
		/// Builds SELECT outerCols FROM (SELECT innerCols FROM ISSUES WHERE IS_ISSUE_NO IN (SELECT
		/// DISTINCT IS_ISSUE_NO FROM ... WHERE (criteria) extra) ) [AS ISSUE_LIST_VIEW] ORDER BY.
		/// GetQuerySelect opens the derived-table parenthesis. The first ") " below closes the IN
		/// subquery and the second closes the derived table.
		/// </summary>
		public string BuildQueryString(int userId, int listLayoutUserId,string strListName, DataView dvQuery,string strOrderBy)
		{
			// The caller's id goes to the helpers that read _userId, while the layout lookup below
			// uses listLayoutUserId.
			_userId = userId;
			string strAddTable = null;
			string strAddWhere = null;

			StringBuilder strBuilder =new StringBuilder();


			string  strSelectColumns = GetQuerySelect(listLayoutUserId, strListName);
			strBuilder.Append("SELECT ");
			strBuilder.Append(strSelectColumns + " FROM ISSUES ");
			strBuilder.Append(" WHERE IS_ISSUE_NO IN ( ");
			string strBuildSQL = BuildSql(dvQuery,out strAddTable,out strAddWhere);
			strBuilder.Append("SELECT DISTINCT IS_ISSUE_NO FROM ");
			// Only one join is added, and CUSTOMER_PRODUCTS wins when both tables would qualify.
			// These IndexOf checks are case-sensitive. BuildSql's table case writes CP_PRODUCT_ID=
			// or CC_CONTRACT_ID= for product and contract filters, and that text triggers the
			// matching join here.
			if (strSelectColumns.IndexOf("CUSTOMER_PRODUCTS") != -1 || strBuildSQL.IndexOf("CP_PRODUCT_INSTANCE_ID") != -1 || strBuildSQL.IndexOf("CP_PRODUCT_ID") != -1 )
			{
				strBuilder.Append("ISSUES LEFT OUTER JOIN CUSTOMER_PRODUCTS ON ISSUES.IS_PRODUCT_INSTANCE_ID = CUSTOMER_PRODUCTS.CP_PRODUCT_INSTANCE_ID ");
			}
			else if (strSelectColumns.IndexOf("CUSTOMER_CONTRACTS") != -1 || strBuildSQL.IndexOf("CC_CONTRACT_INSTANCE_ID") != -1 ||  strBuildSQL.IndexOf("CC_CONTRACT_ID") != -1 )
			{
				strBuilder.Append("ISSUES LEFT OUTER JOIN CUSTOMER_CONTRACTS ON ISSUES.IS_CONTRACT_INSTANCE_ID = CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID ");
			}
			else
			{
				strBuilder.Append("ISSUES ");
			}
			// BuildSql builds this fragment as " ,TABLE ", so appending it turns the FROM into a
			// comma join.
			if ( strAddTable != null )
			{
				strBuilder.Append( strAddTable + " ");
			}
			strBuilder.Append("WHERE ");
			strBuilder.Append("( ");
			strBuilder.Append(strBuildSQL);
			strBuilder.Append(" ) ");
			
			// The fragment begins with " AND " and extends the criteria inside the subquery.
			if( strAddWhere != null )
			{
				strBuilder.Append(" " + strAddWhere + " ");
			}

			strBuilder.Append(" ) ");
			strBuilder.Append(" ) ");

			// Only a DBType of "microsoft sql server", in any letter case, gets the derived-table
			// alias. The setting must exist, or calling ToString on it throws.
			if( System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "microsoft sql server" )
			{
				strBuilder.Append(" AS ISSUE_LIST_VIEW ");
			}

			// strOrderBy must not be null because its Length is read. It is appended as given.
			if (strOrderBy.Length > 0)
			{
				strBuilder.Append(" ORDER BY " + strOrderBy);
			}
			else 
			{
				strBuilder.Append(" ORDER BY IS_ISSUE_NO ASC ");
			}

			return strBuilder.ToString();
		}

		/// <summary>
		/// Same shape as the layout overload. Status, priority and received-date filters are added
		/// inside the IN subquery after the criteria, and the IN parenthesis is closed by the date
		/// branch below.
		/// </summary>
		public string BuildQueryString(int userId, int listLayoutUserId, string strListName, DataView dvQuery, string strOrderBy, string strStatus, int intPriority, object objDateReceived)
		{
			_userId = userId;
			string strAddTable = null;
			string strAddWhere = null;

			StringBuilder strBuilder =new StringBuilder();


			string  strSelectColumns = GetQuerySelect(listLayoutUserId, strListName);
			strBuilder.Append("SELECT ");
			strBuilder.Append(strSelectColumns + " FROM ISSUES ");
			strBuilder.Append(" WHERE IS_ISSUE_NO IN ( ");
			string strBuildSQL = BuildSql(dvQuery,out strAddTable,out strAddWhere);
			strBuilder.Append("SELECT DISTINCT IS_ISSUE_NO FROM ");
			if (strSelectColumns.IndexOf("CUSTOMER_PRODUCTS") != -1 || strBuildSQL.IndexOf("CP_PRODUCT_INSTANCE_ID") != -1 || strBuildSQL.IndexOf("CP_PRODUCT_ID") != -1 )
			{
				strBuilder.Append("ISSUES LEFT OUTER JOIN CUSTOMER_PRODUCTS ON ISSUES.IS_PRODUCT_INSTANCE_ID = CUSTOMER_PRODUCTS.CP_PRODUCT_INSTANCE_ID ");
			}
			else if (strSelectColumns.IndexOf("CUSTOMER_CONTRACTS") != -1 || strBuildSQL.IndexOf("CC_CONTRACT_INSTANCE_ID") != -1 ||  strBuildSQL.IndexOf("CC_CONTRACT_ID") != -1 )
			{
				strBuilder.Append("ISSUES LEFT OUTER JOIN CUSTOMER_CONTRACTS ON ISSUES.IS_CONTRACT_INSTANCE_ID = CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID ");
			}
			else
			{
				strBuilder.Append("ISSUES ");
			}
			if ( strAddTable != null )
			{
				strBuilder.Append( strAddTable + " ");
			}
			strBuilder.Append("WHERE ");
			strBuilder.Append("( ");
			strBuilder.Append(strBuildSQL);
			strBuilder.Append(" ) ");
			
			if( strAddWhere != null )
			{
				strBuilder.Append(" " + strAddWhere + " ");
			}
			// Only the exact, case-sensitive value "All" skips the status filter. Any other value
			// is compared as a quoted string.
			if(strStatus != "All")
			{
				strBuilder.Append(" and IS_STATUS='");
				strBuilder.Append(ParseSingleQuote(strStatus));
				strBuilder.Append("' ");
			}

			DateParser oDateParser = new DateParser();
			// Zero or negative priority adds no filter.
			if(intPriority > 0)
			{
				strBuilder.Append(" and IS_PRIORITY_ID=");
				strBuilder.Append(intPriority);
			}

			DateParser oParser = new DateParser();
			// A non-null, non-DBNull value must be a DateTime, or the cast throws
			// InvalidCastException. It is passed to DateParser as a current-culture short date,
			// and the filter covers that whole day from start to end.
			if(objDateReceived != null && objDateReceived != System.DBNull.Value)
			{
				strBuilder.Append(" and IS_RECEIVED_DATETIME >= ");
				strBuilder.Append(oParser.GetNumberFromStartOfDate(((DateTime) objDateReceived).ToShortDateString()));
				strBuilder.Append(" and IS_RECEIVED_DATETIME <= ");
				strBuilder.Append(oParser.GetNumberFromEndOfDate(((DateTime) objDateReceived).ToShortDateString()));
				// Both branches close the IN subquery, and they differ only in spacing.
				strBuilder.Append(")");
			}
			else
			{
				strBuilder.Append(" )");
			}
			// This closes the derived table that GetQuerySelect opened.
			strBuilder.Append(" ) ");

			if( System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "microsoft sql server" )
			{
				strBuilder.Append(" AS ISSUE_LIST_VIEW ");
			}

			if (strOrderBy.Length > 0)
			{
				strBuilder.Append(" ORDER BY " + strOrderBy);
			}
			else 
			{
				strBuilder.Append(" ORDER BY IS_ISSUE_NO ASC ");
			}

			return strBuilder.ToString();
		}

		#endregion BuildQueryString
		
		#region Execute
		/// <summary>
		/// Any failure from the database client is rethrown as a plain Exception, with the original
		/// error as InnerException.
		/// </summary>
		public DataTable Execute(string querySql)
		{
			DataTable dtQueryResult = null;
			try
			{
				dtQueryResult = GetDbClient().GetDataTable(querySql);
			}
			catch(Exception ex)
			{
				throw new Exception("An Error Ocurred while executing the query.",ex);
			}
			return dtQueryResult;
		}

		#endregion Execute
    
        #region GetColsAndTables
		/// <summary>
		/// Returns "outerCols FROM (SELECT innerCols", built from the saved layout rows. The outer
		/// list holds plain column names, and the inner list holds the expressions aliased to those
		/// names. Example: rows IS_ISSUE_NO (pick column equals data column) and IS_PRIORITY_ID
		/// with pick table PRIORITIES, column PR_NAME and where PR_ID=IS_PRIORITY_ID. These give
		/// "IS_ISSUE_NO,IS_PRIORITY_ID FROM (SELECT IS_ISSUE_NO,(SELECT PR_NAME FROM PRIORITIES
		/// WHERE PR_ID=IS_PRIORITY_ID) AS IS_PRIORITY_ID".
		/// </summary>
		private string GetQuerySelect(int userid, string strListName)
		{
			bool IssueNoPresent = false;
			string strAddCols = "";
			string query = "";

			ListLayouts ListLays = new ListLayouts();
			// A list named DEFAULT, in any letter case, is loaded with user id -999 in place of
			// the given id.
			if(strListName.ToUpper() == "DEFAULT")
			{
				userid = -999;
			}
			// Rows are read from the first table in their returned order, and that order sets the
			// column order.
			DataSet dstQueryProf = ListLays.GetSavedProfiles(userid, strListName);
			int tempInt = -1;
			foreach(DataRow datarow in dstQueryProf.Tables[0].Rows)
			{
				tempInt = tempInt + 1;
				// Both lists get a comma before every row except the first, so they stay in step
				// column for column.
				if(tempInt > 0)
				{
					query = query + ",";
					strAddCols = strAddCols + ",";
				}
				// An empty pick-list WHERE means the value is read from ISSUES itself or from one
				// of the fixed lookups below.
				if(datarow["QF_PICK_LIST_WHERE"].ToString() == "")
				{
					// Instance ids are replaced by the product name or contract description
					// through a correlated subselect. The subselect is aliased back to the
					// original column name so the outer list still resolves.
					if(datarow["QF_DATA_COLUMN"].ToString()=="IS_PRODUCT_INSTANCE_ID")
					{
						strAddCols=strAddCols+"(SELECT PM_PRODUCT_NAME FROM PRODUCT_MASTER WHERE PM_PRODUCT_ID IN (SELECT CP_PRODUCT_ID FROM CUSTOMER_PRODUCTS WHERE CP_PRODUCT_INSTANCE_ID=IS_PRODUCT_INSTANCE_ID)) AS IS_PRODUCT_INSTANCE_ID";
					}
					else if(datarow["QF_DATA_COLUMN"].ToString()=="IS_CONTRACT_INSTANCE_ID")
					{
						strAddCols=strAddCols+"(SELECT CTR_CONTRACT_DESC FROM CONTRACT_MASTER WHERE CTR_CONTRACT_ID IN (SELECT CC_CONTRACT_ID FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_INSTANCE_ID=IS_CONTRACT_INSTANCE_ID)) AS IS_CONTRACT_INSTANCE_ID";
					}
					else if(datarow["QF_PICK_LIST_COL"].ToString() == datarow["QF_DATA_COLUMN"].ToString())
					{
						strAddCols = strAddCols + datarow["QF_PICK_LIST_COL"].ToString() ;
					}
					else
					{
						// If the lookup returns a row with a non-empty QF_DATA_LABEL, the data
						// column is selected as is. If it returns no row, the pick-list column is
						// aliased to the data column.
						IDataReader reader = ListLays.CheckForCustomFieldLabel(datarow["QF_DATA_COLUMN"].ToString());
						if(reader.Read())
						{
							if(reader["QF_DATA_LABEL"] != System.DBNull.Value && reader["QF_DATA_LABEL"].ToString() != "") // custom field
							{
								strAddCols = strAddCols  + datarow["QF_DATA_COLUMN"].ToString() ;
							}
						}
						else
						{
							strAddCols = strAddCols + datarow["QF_PICK_LIST_COL"].ToString() + " AS " + datarow["QF_DATA_COLUMN"].ToString() ;
						}
						reader.Close();
					}
				}
				else
				{
					// A pick-list WHERE turns the column into a correlated scalar subselect on the
					// pick-list table, aliased to the data column.
					strAddCols = strAddCols + "(SELECT " +datarow["QF_PICK_LIST_COL"].ToString() + " FROM " + datarow["QF_PICK_LIST_TABLE"].ToString() + " WHERE " + datarow["QF_PICK_LIST_WHERE"].ToString() + ") AS " + datarow["QF_DATA_COLUMN"].ToString() ;
				}
				// For description and resolution, the outer list asks for ITX_ISSUE_TEXT instead
				// of the data column name.
				if(datarow["QF_DATA_COLUMN"].ToString() == "IS_DESCRIPTION" || datarow["QF_DATA_COLUMN"].ToString() == "IS_RESOLUTION")
				{
					query = query + "ITX_ISSUE_TEXT";
				}
				else
				{
					query = query + datarow["QF_DATA_COLUMN"].ToString();
				}
				
				if(datarow["QF_DATA_COLUMN"].ToString() == "IS_ISSUE_NO")
				{
					IssueNoPresent = true;
				}
			}
			// IS_ISSUE_NO is added to both lists when no row supplied it, so the outer query and
			// the default ORDER BY IS_ISSUE_NO can resolve. With no rows at all, the result is "
			// IS_ISSUE_NO FROM (SELECT IS_ISSUE_NO ".
			if(IssueNoPresent == false)
			{
				if( query != "")
				{
					query = query + ",IS_ISSUE_NO";
				}
				else
				{
					query = query + " IS_ISSUE_NO" ;
				}
				if( strAddCols != "")
				{
					return query + " FROM (SELECT IS_ISSUE_NO," + strAddCols ;
				}
				else
				{
					return query + " FROM (SELECT IS_ISSUE_NO " ;
				}
			}
			else
			{
				return query + " FROM (SELECT " + strAddCols ;
			}
		}
	
	
		/// <summary>
		/// Builds a plain "pickCol AS dataCol" comma list for the user in _userId, without the
		/// lookups GetQuerySelect applies.
		/// </summary>
		private string GetColumnsForQuery(string strListName)
		{
			string strAddCols = "";
			ListLayouts ListLays = new ListLayouts();

			int tempUserId = _userId;
			if(strListName.ToUpper() == "DEFAULT")
			{
				tempUserId = -999;
			}
			DataSet dstQueryProf = ListLays.GetSavedProfiles(tempUserId, strListName);
			int tempInt = -1;
			foreach(DataRow datarow in dstQueryProf.Tables[0].Rows)
			{
				tempInt = tempInt + 1;
				if(tempInt > 0)
				{
					strAddCols = strAddCols + ",";
				}
				strAddCols = strAddCols + datarow["QF_PICK_LIST_COL"].ToString() + " AS " + datarow["QF_DATA_COLUMN"].ToString();
			}
			return strAddCols;
		}
		/// <summary>
		/// Builds a comma list of the pick-list tables that the layout uses, with the same DEFAULT
		/// user rule.
		/// </summary>
		private string GetTablesForQuery(string strListName)
		{
			string strAddTables= "";
			ListLayouts oListLayout = new ListLayouts();
			int tempUserId = _userId;
			if(strListName.ToUpper() == "DEFAULT")
			{
				tempUserId = -999;
			}
			DataSet dstTables = oListLayout.GetTablesInQuery(tempUserId, strListName);
			int tempIndex = -1;
			foreach(DataRow oRow in dstTables.Tables[0].Rows)
			{
				tempIndex = tempIndex + 1;
				if(tempIndex > 0)
				{
					strAddTables = strAddTables + ",";
				}
				strAddTables = strAddTables +  oRow["QF_PICK_LIST_TABLE"].ToString() ;
			}
			return strAddTables;
		}
		/// <summary>
		/// Joins the non-empty QF_PICK_LIST_WHERE values with AND. tempIndex counts only non-empty
		/// rows and starts at -1, so the first non-empty value gets no AND. Example: rows "",
		/// "A=B", "C=D" give "A=B AND C=D ".
		/// </summary>
		private string GetJoinForQuery(string strListName)
		{
			string strJoinCols= "";
			ListLayouts oListLayout = new ListLayouts();
			int tempUserId = _userId;
			if(strListName.ToUpper() == "DEFAULT")
			{
				tempUserId = -999;
			}
			DataSet dstTables = oListLayout.GetTablesInQuery(tempUserId, strListName);
			int tempIndex = -1;
			foreach(DataRow oRow in dstTables.Tables[0].Rows)
			{
				if(oRow["QF_PICK_LIST_WHERE"].ToString() != "")
				{
					tempIndex = tempIndex + 1;
				}
				if(tempIndex > 0 && oRow["QF_PICK_LIST_WHERE"].ToString() != null && oRow["QF_PICK_LIST_WHERE"].ToString() != "")
				{
					strJoinCols = strJoinCols + " AND ";
				}
				if(oRow["QF_PICK_LIST_WHERE"].ToString() != "")
				{
					strJoinCols = strJoinCols + oRow["QF_PICK_LIST_WHERE"].ToString() + " ";
				}
			}
			return strJoinCols;
		}
		#endregion GetColsAndTables

		#region BuildSql
		/// <summary>
		/// Writes one condition per criteria row. Rows that share a ListIndex form a group: the
		/// group's first row opens with SQD_NOT and SQD_LEFT_PAREN. Table, substatus and category
		/// rows inside one group are joined with OR and closed with ")". Between rows,
		/// SQD_RIGHT_PAREN and SQD_AND_OR are appended, with AND used when SQD_AND_OR is empty.
		/// Extra tables and WHERE text needed by some filters are returned through the out
		/// parameters rather than written inline.
		/// </summary>
		public string BuildSql( DataView dvQuery, out string strAddTable, out string strAddWhere )
		{
			strAddTable = null;
			strAddWhere = null;

			string strListIndex = null;
			String strColumnName = null;
			String strOperator = null;

			string strTable = null;
			string strWhere = null;

			string strGroupIndex = null;
			string strDataType = null;
			bool blnIndexNotSame = false;

			StringBuilder strBuildSql = new StringBuilder() ;

			// Rows are taken from the view's underlying table and sorted by ListIndex, so a row
			// filter or sort on the view itself is not applied.
			DataRow[] dtrRow = dvQuery.Table.Select( "" , "ListIndex Asc" );
			
			for( int i = 0 ; i < dtrRow.Length; i++ )
			{
				strListIndex = dtrRow[i]["ListIndex"].ToString();

				// strGroupIndex holds the previous row's ListIndex and starts null, so the first
				// row always opens a group.
				if( strGroupIndex != strListIndex )
				{
					strBuildSql.Append(" " + dtrRow[i]["SQD_NOT"].ToString() + " " );
					strBuildSql.Append(" " + dtrRow[i]["SQD_LEFT_PAREN"].ToString() + " " );
					blnIndexNotSame = true;
				}
				else
				{
					blnIndexNotSame = false;
				}
				QueryFilter oFilter = new QueryFilter();

				// QueryFilter maps the row's FilterTag to its column, data type, extra table,
				// extra WHERE and operator. Those values drive the cases below.
				oFilter.GetDataColumn( dtrRow[i]["FilterTag"].ToString() ,out strColumnName, out strDataType  ,out strTable, out strWhere, out strOperator );
				string tempStr;
				string [] InTermArr ;
				int intTemp ;
				string tempStr1;
				string [] InTermArr1;
				int intTemp1;
				string tempStr2;
				string [] InTermArr2;
				int intTemp2;
				string query;
				int intValue;
				string strField;
				DateParser oDateParser;

				// An unknown FilterType writes no condition, but its parenthesis and connector are
				// still appended below.
				switch(dtrRow[i]["FilterType"].ToString())
				{
					case "text":
						// Operator "N" matches an empty or NULL value.
						if(dtrRow[i]["SQD_OPERATOR"].ToString() == "N")
						{
							strBuildSql.Append(" ( " + strColumnName +" LIKE '' OR " + strColumnName + " IS NULL ) ");
						}
						else
						{
							// The value is split on single spaces into at most 20 parts, the last
							// holding the remainder. Each part becomes a LIKE '%part%' test, and
							// the tests are joined with OR. Example: "disk full" gives "( COL LIKE
							// '%disk%'  OR COL LIKE '%full%'  )". Two spaces in a row produce an
							// empty part, which becomes LIKE '%%'.
							if (dtrRow[i]["SQD_OPERATOR"].ToString() == "A")//And operator
							{
								tempStr = dtrRow[i]["SQD_STRING_VALUE1"].ToString();

								InTermArr = tempStr.Split(new char[] {' '}, 20);
								strBuildSql.Append(" ( ");
								for (intTemp=0;intTemp<InTermArr.Length;intTemp++)
								{
									if (intTemp>0)
										strBuildSql.Append(" OR ");

									strBuildSql.Append(strColumnName + " LIKE '%" + ParseSingleQuote(InTermArr[intTemp]) + "%' ");
								}
								strBuildSql.Append(" ) ");

							}
							else if ((dtrRow[i]["SQD_OPERATOR"].ToString() == "L"))
							{
								// Operator "L" splits the value the same way, but joins the parts
								// with AND, so every word must appear.
								tempStr = dtrRow[i]["SQD_STRING_VALUE1"].ToString();

								InTermArr = tempStr.Split(new char[] {' '}, 20);

								strBuildSql.Append(" ( ");
								for (intTemp=0;intTemp<InTermArr.Length;intTemp++)
								{
									if (intTemp>0)
										strBuildSql.Append(" AND ");

									strBuildSql.Append(strColumnName + " LIKE '%" + ParseSingleQuote(InTermArr[intTemp]) + "%' ");
								}
								strBuildSql.Append(" ) ");
							}

							else	
							{
								// Any other operator does one substring match on the whole value.
								strBuildSql.Append("(" + strColumnName +" LIKE '%" + ParseSingleQuote(dtrRow[i]["SQD_STRING_VALUE1"].ToString()) + "%' )");
							}
						}
						break;

					// Matches text of type 1 in ISSUE_TEXT. The join condition is written inline,
					// and the ISSUE_TEXT table itself reaches the FROM list through the
					// strAddTable step below. In every branch except "N", the filter's extra WHERE
					// is ANDed inside the group.
					case "IssueText1":

						// These prefixes end in AND, so the operator branch that follows completes
						// the expression.
						strBuildSql.Append(" (ISSUES.IS_ISSUE_NO = ISSUE_TEXT.ITX_ISSUE_NO) AND ");
						strBuildSql.Append(" (ISSUE_TEXT.ITX_ISSUE_TEXT_TYPE = 1) AND ");
						if(dtrRow[i]["SQD_OPERATOR"].ToString() == "N")
						{
							strBuildSql.Append(" ( ITX_ISSUE_TEXT LIKE '' OR ITX_ISSUE_TEXT IS NULL ) ");
						}
						else
						{
							if (dtrRow[i]["SQD_OPERATOR"].ToString() == "A")//And operator
							{
								tempStr1=dtrRow[i]["SQD_STRING_VALUE1"].ToString();
								InTermArr1 = tempStr1.Split(new char[] {' '}, 20);
								strBuildSql.Append(" ( ");
								strBuildSql.Append(" ( ");
								for (intTemp1=0;intTemp1<InTermArr1.Length;intTemp1++)
								{
									if (intTemp1>0)
										strBuildSql.Append(" OR ");

									strBuildSql.Append("ITX_ISSUE_TEXT LIKE '%" + ParseSingleQuote(InTermArr1[intTemp1]) + "%' ");
								}
								strBuildSql.Append(" ) ");
								strBuildSql.Append(" AND " + strWhere);
								strBuildSql.Append(" ) ");

							}
							else if ((dtrRow[i]["SQD_OPERATOR"].ToString() == "L"))
							{
								tempStr1=dtrRow[i]["SQD_STRING_VALUE1"].ToString();
								InTermArr1 = tempStr1.Split(new char[] {' '}, 20);

								strBuildSql.Append(" ( ");
								for (intTemp1=0;intTemp1<InTermArr1.Length;intTemp1++)
								{
									if (intTemp1>0)
										strBuildSql.Append(" AND ");

									strBuildSql.Append("ITX_ISSUE_TEXT LIKE '%" + ParseSingleQuote(InTermArr1[intTemp1]) + "%' ");
								}
								strBuildSql.Append(" AND " + strWhere);
								strBuildSql.Append(" ) ");
							}

							else	
							{
								strBuildSql.Append("(ITX_ISSUE_TEXT LIKE '%" + ParseSingleQuote(dtrRow[i]["SQD_STRING_VALUE1"].ToString()) + "%' ");
								strBuildSql.Append(" AND " + strWhere);
								strBuildSql.Append(" ) ");
							}
						}
						// to ensure ordering in the tables
						if ( strGroupIndex != strListIndex && strTable != null)
						{
							// The table is added only on a group's first row, and skipped when
							// empty or "distinct". Duplicates are found by searching for the "
							// ,TABLE " form. Example: the first add turns null into " ,ISSUE_TEXT
							// ", and a later row finds that text and adds nothing.
							if ( strTable != "" && strTable != "distinct")
							{ 
								if ( strAddTable != null )
								{
									if ( strAddTable.IndexOf(" ," + strTable + " ") == -1 ) 
									{
										strAddTable =strAddTable + " ," + strTable + " ";
									}
									
								}
								else
								{
									// Concatenating null with a string in C# gives the string
									// alone.
									strAddTable =strAddTable + " ," + strTable + " ";
								}
							}
						}
						break;
					
					// Same as IssueText1, but for text type 2.
					case "IssueText2":

						strBuildSql.Append(" (ISSUES.IS_ISSUE_NO = ISSUE_TEXT.ITX_ISSUE_NO) AND ");
						strBuildSql.Append(" (ISSUE_TEXT.ITX_ISSUE_TEXT_TYPE = 2) AND ");
						if(dtrRow[i]["SQD_OPERATOR"].ToString() == "N")
						{
							strBuildSql.Append(" ( ITX_ISSUE_TEXT LIKE '' OR ITX_ISSUE_TEXT IS NULL ) ");
						}
						else
						{
							if (dtrRow[i]["SQD_OPERATOR"].ToString() == "A")//And operator
							{
								tempStr2=dtrRow[i]["SQD_STRING_VALUE1"].ToString();
								InTermArr2 = tempStr2.Split(new char[] {' '}, 20);
								strBuildSql.Append(" ( ");
								strBuildSql.Append(" ( ");
								for (intTemp2=0;intTemp2<InTermArr2.Length;intTemp2++)
								{
									if (intTemp2>0)
										strBuildSql.Append(" OR ");

									strBuildSql.Append("ITX_ISSUE_TEXT LIKE '%" + ParseSingleQuote(InTermArr2[intTemp2]) + "%' ");
								}
								strBuildSql.Append(" ) ");
								strBuildSql.Append(" AND " + strWhere);
								strBuildSql.Append(" ) ");

							}
							else if ((dtrRow[i]["SQD_OPERATOR"].ToString() == "L"))
							{
								tempStr2=dtrRow[i]["SQD_STRING_VALUE1"].ToString();
								InTermArr2 = tempStr2.Split(new char[] {' '}, 20);

								strBuildSql.Append(" ( ");
								for (intTemp2=0;intTemp2<InTermArr2.Length;intTemp2++)
								{
									if (intTemp2>0)
										strBuildSql.Append(" AND ");

									strBuildSql.Append("ITX_ISSUE_TEXT LIKE '%" + ParseSingleQuote(InTermArr2[intTemp2]) + "%' ");
								}
								strBuildSql.Append(" AND " + strWhere);
								strBuildSql.Append(" ) ");
							}

							else	
							{
								strBuildSql.Append("(ITX_ISSUE_TEXT LIKE '%" + ParseSingleQuote(dtrRow[i]["SQD_STRING_VALUE1"].ToString()) + "%' ");
								strBuildSql.Append(" AND " + strWhere);
								strBuildSql.Append(" ) ");
							}	
						}
						// to ensure ordering in the tables
						if ( strGroupIndex != strListIndex && strTable != null)
						{
							if ( strTable != "" && strTable != "distinct")
							{ 
								if ( strAddTable != null )
								{
									if ( strAddTable.IndexOf(" ," + strTable + " ") == -1 ) 
									{
										strAddTable =strAddTable + " ," + strTable + " ";
									}
									
								}
								else
								{
									strAddTable =strAddTable + " ," + strTable + " ";
								}
							}
						}
						break;
					// SQD_STRING_VALUE1 holds the picked value, which is either numeric or text.
					case "table":
						query = dtrRow[i]["SQD_STRING_VALUE1"].ToString() ;

						// Only the group's first row registers the table and opens the group's
						// parenthesis.
						if ( strGroupIndex != strListIndex )
						{
							// to ensure ordering in the tables
							if ( strColumnName != "IS_PRODUCT_INSTANCE_ID" &&
								 strColumnName != "IS_CONTRACT_INSTANCE_ID" )
							{
								// Product and contract instance filters do not add their table.
								// They are rewritten below to CP_PRODUCT_ID or CC_CONTRACT_ID,
								// which the caller's join supplies.
								if ( strTable != null )
								{
									if ( strTable != "" && strTable != "distinct")
									{ 
										if ( strAddTable != null )
										{
											if ( strAddTable.IndexOf(" ," + strTable + " ") == -1 ) 
											{
												strAddTable =strAddTable + " ," + strTable + " ";
											}
									
										}
										else
										{
											strAddTable =strAddTable + " ," + strTable + " ";
										}
									}
								}
							}

							if ( strWhere != null && strWhere != "" && !blnIndexNotSame )
							{ 
								strAddWhere = strAddWhere + " AND ";
								strAddWhere = strAddWhere + strWhere ;
							}

							strBuildSql.Append("(");
							try
							{
								// Values that fail to parse, including the empty string, fall to
								// the catch and are compared as quoted text. Examples: "-1" gives
								// "( COL = 0  OR COL IS NULL ", and "42" on IS_PRODUCT_INSTANCE_ID
								// gives "(CP_PRODUCT_ID=42 ". "abc" gives "(COL = 'abc' ", and ""
								// gives "(COL = ''  OR COL IS NULL ".
								intValue = Int32.Parse(query);
								if ( "" == query || "-1" == query  )
								{
									strBuildSql.Append(" " + strColumnName + " = 0 ");
									strBuildSql.Append(" OR " + strColumnName + " IS NULL ");
								}
								else
								{
									if ( strColumnName == "IS_PRODUCT_INSTANCE_ID" )
									{
										strBuildSql.Append("CP_PRODUCT_ID=" + query + " ");
									}
									else if ( strColumnName == "IS_CONTRACT_INSTANCE_ID" )
									{
										strBuildSql.Append("CC_CONTRACT_ID=" + query + " ");
									}
									else
									{
										strBuildSql.Append(strColumnName + " = " + query + " ");
									}
								}
							}
							catch
							{
								strBuildSql.Append(strColumnName + " = '" + ParseSingleQuote(query) + "' ");
								if ( "" == query || "-1" == query )
								{
									strBuildSql.Append(" OR " + strColumnName + " IS NULL ");
								}
							}
						}
						else
						{
							// Later rows of a group compare the column directly. They skip the = 0
							// test and the product and contract rewrite.
							try
							{
								Convert.ToInt32(query);
								strBuildSql.Append(strColumnName + " = " + query + " ");
							}
							catch
							{
								strBuildSql.Append(strColumnName + " = '" + ParseSingleQuote(query) + "' ");
							}
							if ( "" == query || "-1" == query )
							{
								strBuildSql.Append(" OR " + strColumnName + " IS NULL ");
							}
						}

						// Looking ahead one row: if the next row is in the same group, " OR " is
						// written, which makes the step after the switch skip the connector.
						// Otherwise ")" closes the group. Example: values 5 and 7 in one group
						// give "(COL = 5  OR COL = 7 )".
						if( i < dtrRow.Length -1 )
						{	
							if( strListIndex == dtrRow[i+1]["ListIndex"].ToString() )
							{
								strBuildSql.Append(" OR ") ;
							}
							else
							{
								strBuildSql.Append(")") ;
							}
						}
						else
						{
							strBuildSql.Append(")") ;
						}
						break;
						
					// An empty origin matches '' or NULL, written without its own parentheses.
					case "origin":
						if ("" == dtrRow[i]["SQD_STRING_VALUE1"].ToString())
						{
							strBuildSql.Append(" IS_ORIGIN = '' OR IS_ORIGIN IS NULL ");
						}
						else
						{
							strBuildSql.Append("IS_ORIGIN = '" + ParseSingleQuote(dtrRow[i]["SQD_STRING_VALUE1"].ToString()) + "' ");
						}
						break;
					
					case "status":
						// An empty status also matches NULL.
						strBuildSql.Append("IS_STATUS = '" + ParseSingleQuote(dtrRow[i]["SQD_STRING_VALUE1"].ToString()) + "' ");
						if ("" == dtrRow[i]["SQD_STRING_VALUE1"].ToString())
						{
							strBuildSql.Append(" OR IS_STATUS IS NULL ");
						}
						break;

					case "substatus":
						// The substatus id is read from SQD_STRING_VALUE2 and converted to int, so
						// a non-numeric or empty value throws FormatException. A value of "0" also
						// matches NULL.
						if( strGroupIndex != strListIndex)
						{
							strBuildSql.Append("(");
						}

						strBuildSql.Append("IS_SUBSTATUS_ID = " + Convert.ToInt32(dtrRow[i]["SQD_STRING_VALUE2"].ToString()) + " ");
						
						if( "0" == dtrRow[i]["SQD_STRING_VALUE2"].ToString())
						{
							strBuildSql.Append(" OR IS_SUBSTATUS_ID IS NULL ");
						}
						if( i < dtrRow.Length -1 )
						{	
							if( strListIndex == dtrRow[i+1]["ListIndex"].ToString() )
							{
								strBuildSql.Append(" OR ") ;
							}
							else
							{
								strBuildSql.Append(")") ;
							}
						}
						else
						{
							strBuildSql.Append(")") ;
						}
						break;
						
					case "category":
						if( strGroupIndex != strListIndex)
						{
							strBuildSql.Append("(");
						}

						// The numeric value is inserted as unquoted text.
						strBuildSql.Append("IS_CATEGORY = " + dtrRow[i]["SQD_NUMERIC_VALUE1"].ToString() + " ");
						
						if( i < dtrRow.Length -1 )
						{	
							if( strListIndex == dtrRow[i+1]["ListIndex"].ToString() )
							{
								strBuildSql.Append(" OR ") ;
							}
							else
							{
								strBuildSql.Append(")") ;
							}
						}
						else
						{
							strBuildSql.Append(")") ;
						}
						break;
					
					case "numeric":
					case "decimal":
						
						// For numbers the null test uses a lowercase "n", while the text and
						// boolean cases use "N".
						if ( dtrRow[i]["SQD_OPERATOR"].ToString() == "n" )
						{
							strBuildSql.Append(" " + strColumnName + " IS NULL ");
							break;	
						}
						
						// An empty operator means a range, BETWEEN value1 AND value2. Otherwise
						// the operator text is inserted as is: ">" with 5 gives " COL > 5 ".
						if( dtrRow[i]["SQD_OPERATOR"].ToString() == null || dtrRow[i]["SQD_OPERATOR"].ToString() == "" )
						{
							strBuildSql.Append(" " + strColumnName + " BETWEEN " + dtrRow[i]["SQD_NuMERIC_VALUE1"] + " AND " +
								 dtrRow[i]["SQD_NUMERIC_VALUE2"] + " " );
						}
						else
						{
							strBuildSql.Append(" " + strColumnName + " " + dtrRow[i]["SQD_OPERATOR"] + " " +
								 dtrRow[i]["SQD_NUMERIC_VALUE1"] + " ");
						}	
						break;

					case "boolean":
						
						if ( "N" == dtrRow[i]["SQD_OPERATOR"].ToString() )
						{
							strBuildSql.Append(" " + strColumnName + " IS NULL ");
							break;	
						}

						// The stored value is converted to an int, so non-numeric text throws
						// FormatException.
						intValue = Convert.ToInt32(dtrRow[i]["SQD_STRING_VALUE1"].ToString());
						strBuildSql.Append(strColumnName + " = " + intValue + " ");
						break;

					// Dates are compared as numbers produced by DateParser. With an empty operator
					// the test is strictly after the start of DATE1 and before the end of DATE2.
					// The operator "n" matches NULL or 0.
					case "DateTime":

						strField = strColumnName;

						oDateParser = new DateParser();
						if(dtrRow[i]["SQD_OPERATOR"].ToString()==null || dtrRow[i]["SQD_OPERATOR"].ToString()=="")
						{
							strBuildSql.Append(" " + strField + " > " + oDateParser.GetNumberFromStartOfDate(dtrRow[i]["SQD_DATE1"].ToString()) + 
								" AND " + strField + " < " + oDateParser.GetNumberFromEndOfDate(dtrRow[i]["SQD_DATE2"].ToString()) + " " );
						}
						
							else if ( dtrRow[i]["SQD_OPERATOR"].ToString() == "n" )
						{
							strBuildSql.Append(" (" + strField + " is null OR " + strField + " = 0) ");
						}
						else
						{
							// An empty SQD_DATE1 means a relative range. GetRelativeDate fills
							// dteFromDate and dteToDate from SQD_STRING_VALUE1. "=" then tests
							// inside that range, "<" tests before its start, and any other
							// operator tests after its end.
							if(dtrRow[i]["SQD_DATE1"].ToString()==null || dtrRow[i]["SQD_DATE1"].ToString()=="")
							{
								GetRelativeDate(dtrRow[i]["SQD_STRING_VALUE1"].ToString());
								if(dtrRow[i]["SQD_OPERATOR"].ToString()=="=")
								{
									strBuildSql.Append(" " + strField + " > " +oDateParser.GetNumberFromStartOfDate(dteFromDate.ToShortDateString()) + 
										" AND " +  strField + " < " + oDateParser.GetNumberFromEndOfDate(dteToDate.ToShortDateString()) + " " );
								}
								else if(dtrRow[i]["SQD_OPERATOR"].ToString()=="<")
								{
									strBuildSql.Append(" " + strField + " < " + oDateParser.GetNumberFromStartOfDate(dteFromDate.ToShortDateString()) + " " );
								}
								else
								{
									strBuildSql.Append(" " + strField + " > " + oDateParser.GetNumberFromEndOfDate(dteToDate.ToShortDateString()) + " " );
								}
							}
							else if(dtrRow[i]["SQD_OPERATOR"].ToString()=="=")
							{
								// With a fixed date, "=" covers the whole day of DATE1.
								strBuildSql.Append(" " + strField + " > " + oDateParser.GetNumberFromStartOfDate(dtrRow[i]["SQD_DATE1"].ToString()) + 
									" AND " + strField  + " < " + oDateParser.GetNumberFromEndOfDate(dtrRow[i]["SQD_DATE1"].ToString()) + " " );
							}
							else if(dtrRow[i]["SQD_OPERATOR"].ToString()=="<")
							{
								strBuildSql.Append(" " + strField + " < " + oDateParser.GetNumberFromStartOfDate(dtrRow[i]["SQD_DATE1"].ToString()) + " " );
							}
							else if(dtrRow[i]["SQD_OPERATOR"].ToString()=="<=")
							{
								// The "<=" and ">=" operators use GetNumberFromDate rather than
								// the start-of-day or end-of-day forms.
								strBuildSql.Append(" " + strField + " <= " + oDateParser.GetNumberFromDate(dtrRow[i]["SQD_DATE1"].ToString()) + " " );
							}
							else if(dtrRow[i]["SQD_OPERATOR"].ToString()==">=")
							{
								strBuildSql.Append(" " + strField + " >= " + oDateParser.GetNumberFromDate(dtrRow[i]["SQD_DATE1"].ToString()) + " " );
							}
							else
							{
								// Any remaining operator means after the end of DATE1's day.
								strBuildSql.Append(" " + strField + " > " + oDateParser.GetNumberFromEndOfDate(dtrRow[i]["SQD_DATE1"].ToString()) + " " );
							}
						}
						break;

					default:
						break;
				}

				// A trailing "OR " marks the middle of a group. The right parenthesis and
				// connector are held back until the group's last row.
				if(!strBuildSql.ToString().EndsWith("OR "))
				{	
					strBuildSql.Append(" " + dtrRow[i]["SQD_RIGHT_PAREN"].ToString() + " ");
					strBuildSql.Append(" " + dtrRow[i]["SQD_AND_OR"].ToString() + " ");
					// When no connector is stored and more rows follow, AND is used so adjacent
					// conditions are not run together.
					if(dtrRow[i]["SQD_AND_OR"].ToString() == "" && i < dtrRow.Length-1)
					{
						strBuildSql.Append(" AND ");
					}
				}

				strGroupIndex = strListIndex ;
			}

			// Any non-empty result also requires a positive received date. This is appended after
			// the last row's connector.
			if(strBuildSql.Length>0)
			{
				strBuildSql.Append(" AND IS_RECEIVED_DATETIME>0 ");
			}

			return strBuildSql.ToString() ;
		}
		#endregion  BuildSql
		#region "Get Relative Date"

		/// <summary>
		/// Only the text before the first ":" picks the range. A code not listed leaves dteFromDate
		/// and dteToDate as the last call set them. An empty code sets both to 1/1/1901, which
		/// reads the same in month-first and day-first cultures.
		/// </summary>
		public void GetRelativeDate( string strDateName)
		{
			string s = ":";
			char[] delimiter = s.ToCharArray();
			string[] arrParams = strDateName.Split(delimiter);
			string a = arrParams[0];
			DateTime dteCurrent = new DateTime();
			double intDaysInMonth=0;
		
			/***********Set Current Date******************/
			dteCurrent = DateTime.Now;
			/*********************************************/
		
			switch(a)
			{
				case "1"://Today
					dteFromDate = GetTodaysDate();
					dteToDate = dteFromDate;
					break;
			
				case "2"://Yesterday
					dteFromDate = GetYesterdaysDate();
					dteToDate = dteFromDate;
					break;
				
				case "3"://This Week
					dteFromDate = GetThisWeekFromDate();
					dteToDate = GetThisWeekToDate();
					break;

				case "4"://Last Week
					dteFromDate = GetLastWeekFromDate();
					dteToDate = GetLastWeekToDate();
					break;
				
				case "5"://This Month
					// Example: in March there are 31 days, so the range is 1 March to 1 March + 30
					// days, which is 31 March.
					intDaysInMonth = DateTime.DaysInMonth(dteCurrent.Year,dteCurrent.Month);
					DateTime dteDateTemp = new DateTime(dteCurrent.Year,dteCurrent.Month,1,0,0,0);
					dteFromDate = dteDateTemp;
					dteToDate = dteFromDate.AddDays(intDaysInMonth - 1);
					break;
			
				case "6"://Last Month
					// AddMonths(-1) from January lands in December of the previous year, so the
					// year rolls back with it.
					dteCurrent = dteCurrent.AddMonths(-1);
					intDaysInMonth = DateTime.DaysInMonth(dteCurrent.Year,dteCurrent.Month);
					DateTime dteTempDate = new DateTime(dteCurrent.Year,dteCurrent.Month,1,0,0,0);
					dteFromDate = dteTempDate;
					dteToDate = dteFromDate.AddDays(intDaysInMonth - 1);
					break;;

				case "7"://This Quarter
					// Quarter bounds are recomputed from today on every call.
					GetQuarterStartEnd();
					dteFromDate = dteStartThisQuarter;
					dteToDate = dteEndThisQuarter;
					break;
			
				case "8"://Last Quarter
					GetQuarterStartEnd();
					dteFromDate = dteStartLastQuarter;
					dteToDate = dteEndLastQuarter;
					break;
				
				case "9"://This Year
					DateTime dteFirstOfYear = new DateTime(dteCurrent.Year,1,1,0,0,0);
					dteFromDate = dteFirstOfYear;
					dteToDate = new DateTime(dteCurrent.Year,12,31,0,0,0);
					break;
				
				case "10"://Last Year
					// 1 January of last year, plus one year, minus one day, gives 31 December of
					// last year.
					dteCurrent = dteCurrent.AddYears(-1);
					DateTime dteFirstOfYear1 = new DateTime(dteCurrent.Year,1,1,0,0,0);
					dteFromDate = dteFirstOfYear1;
					dteToDate = dteFirstOfYear1.AddYears(1);
					dteToDate = dteToDate.AddDays(-1);
					break;
				
				case "11"://Tomorrow
					dteFromDate = GetTomorrowsDate();
					dteToDate = dteFromDate;
					break;
				
				case "12"://Next Week
					dteFromDate = GetNextWeekFromDate();
					dteToDate = GetNextWeekToDate();
					break;

				case "":
					dteFromDate = Convert.ToDateTime("1/1/1901");
					dteToDate = Convert.ToDateTime("1/1/1901");
					break;
            }
		}

		/// <summary>
		/// Today is at midnight. Yesterday and tomorrow come from Now and keep the time of day, but
		/// BuildSql passes only their short date on.
		/// </summary>
		public static DateTime GetTodaysDate()
		{
			return DateTime.Today;
		}

		public static DateTime GetYesterdaysDate()
		{
			return DateTime.Now.AddDays(-1);
		}

		public static DateTime GetTomorrowsDate()
		{
			return DateTime.Now.AddDays(1);
		}

		/// <summary>
		/// Weeks start on Sunday because DayOfWeek.Sunday is 0. Example: on a Wednesday (3) this
		/// goes back 3 days to Sunday, and GetThisWeekToDate adds 6 to reach Saturday.
		/// </summary>
		public static DateTime GetThisWeekFromDate()
		{
			DateTime dteCurrent = DateTime.Now;
			double intWeekDay=(int) dteCurrent.DayOfWeek * -1;
			return dteCurrent.AddDays(intWeekDay);
		}

		public static DateTime GetThisWeekToDate()
		{
			return GetThisWeekFromDate().AddDays(6);
		}

		public static DateTime GetLastWeekFromDate()
		{
			DateTime dteCurrent = DateTime.Now;
			// Adding 7 to the weekday reaches the Sunday before this week's. A Wednesday goes back
			// 10 days.
			double intWeekDay=((int) dteCurrent.DayOfWeek + 7) * -1;
			return dteCurrent.AddDays(intWeekDay);
		}

		public static DateTime GetLastWeekToDate()
		{
			return GetLastWeekFromDate().AddDays(6);
		}

		public static DateTime GetNextWeekFromDate()
		{
			DateTime dteCurrent = DateTime.Now;
			// Goes forward to next Sunday: a Wednesday moves 4 days, and a Sunday moves 7.
			double intWeekDay=7 - (int) dteCurrent.DayOfWeek;
			return dteCurrent.AddDays(intWeekDay);
		}

		public static DateTime GetNextWeekToDate()
		{
			return GetNextWeekFromDate().AddDays(6);
		}


		/// <summary>
		/// Sets calendar quarters from today's month. In January to March, the previous quarter
		/// falls in the prior year, October to December.
		/// </summary>
		private void GetQuarterStartEnd()
		{
			int intCurrentMonth=0;
			DateTime dteCurrent = new DateTime();

			dteCurrent = DateTime.Today;
			intCurrentMonth = DateTime.Today.Month;

			if(intCurrentMonth == 1 || intCurrentMonth == 2 || intCurrentMonth == 3)
			{
				dteStartThisQuarter = new DateTime(dteCurrent.Year,1,1,0,0,0);
				dteEndThisQuarter = new DateTime(dteCurrent.Year,3,31,0,0,0);
				dteStartLastQuarter = new DateTime(dteCurrent.Year - 1, 10, 1, 0,0,0);
				dteEndLastQuarter = new DateTime(dteCurrent.Year - 1,12,31,0,0,0);
			}
			if(intCurrentMonth == 4 || intCurrentMonth == 5 || intCurrentMonth == 6)
			{
				dteStartThisQuarter = new DateTime(dteCurrent.Year,4,1,0,0,0);
				dteEndThisQuarter = new DateTime(dteCurrent.Year,6,30,0,0,0);
				dteStartLastQuarter = new DateTime(dteCurrent.Year,1,1,0,0,0);
				dteEndLastQuarter = new DateTime(dteCurrent.Year,3,31,0,0,0);
			}
			if(intCurrentMonth == 7 || intCurrentMonth == 8 || intCurrentMonth == 9)
			{
				dteStartThisQuarter = new DateTime(dteCurrent.Year,7,1,0,0,0);
				dteEndThisQuarter = new DateTime(dteCurrent.Year,9,30,0,0,0);
				dteStartLastQuarter = new DateTime(dteCurrent.Year,4,1,0,0,0);
				dteEndLastQuarter = new DateTime(dteCurrent.Year,6,30,0,0,0);;
			}
			if(intCurrentMonth == 10 || intCurrentMonth == 11 || intCurrentMonth == 12)
			{
				dteStartThisQuarter = new DateTime(dteCurrent.Year,10,1,0,0,0);
				dteEndThisQuarter = new DateTime(dteCurrent.Year,12,31,0,0,0);
				dteStartLastQuarter = new DateTime(dteCurrent.Year,7,1,0,0,0);
				dteEndLastQuarter = new DateTime(dteCurrent.Year,9,30,0,0,0);;
			}
		}

		#endregion
		#region  BuildIssueListSQLString by FOLDER ID
		/// <summary>
		/// Builds the layout query, but filters by folder membership instead of criteria. Each
		/// issue number from ISSUE_FOLDER_ISSUES becomes "(IS_ISSUE_NO=n)", joined with OR. The
		/// same userId is used for the layout lookup and for _userId.
		/// </summary>
		public string BuildIssueListSQLString(long lngIssueFolder, int userId, string strListName, string strOrderBy)
		{
			_userId = userId;
			string strAddWhere = null;

			StringBuilder strBuilder =new StringBuilder();


			string  strSelectColumns = GetQuerySelect(userId,strListName);
			strBuilder.Append("SELECT ");
			strBuilder.Append(strSelectColumns + " FROM ISSUES ");
			strBuilder.Append(" WHERE ");
			IDataReader idataReader = GetIssuesInIssueFolder(lngIssueFolder);
			while(idataReader.Read())
			{
				strAddWhere = strAddWhere + " (IS_ISSUE_NO";
				strAddWhere = strAddWhere + "=";
				strAddWhere = strAddWhere +  Convert.ToInt64(idataReader["IFI_ISSUE_NO"]);
				strAddWhere = strAddWhere + ") OR";
			}
			idataReader.Close();
			if(strAddWhere != null)
			{
				int intLen = strAddWhere.Length;
				// Each entry ends in ") OR", and cutting the last three characters removes the
				// final " OR". Example: " (IS_ISSUE_NO=5) OR" becomes " (IS_ISSUE_NO=5)".
				if(strAddWhere.EndsWith("OR"))
				{
					strAddWhere = strAddWhere.Substring(0,intLen-3);
				}
				strBuilder.Append(" " + strAddWhere + " ");
				// This closes the derived table opened by GetQuerySelect.
				strBuilder.Append(" ) ");
			}
			else
			{
				// An empty folder produces the condition IS_ISSUE_NO=0, and the same text closes
				// the derived table.
				strBuilder.Append(" (IS_ISSUE_NO=0)) ");
			}
			if( System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "microsoft sql server" )
			{
				strBuilder.Append(" AS ISSUE_LIST_VIEW ");
			}
			if (strOrderBy.Length > 0)
			{
				strBuilder.Append(" ORDER BY " + strOrderBy);
			}
			else 
			{
				strBuilder.Append(" ORDER BY IS_ISSUE_NO ASC ");
			}

			return strBuilder.ToString();
		}

		/// <summary>
		/// Like the folder overload, but " WHERE (" groups the OR chain so the status, priority and
		/// date filters apply to all of it. The group closes after the chain, and the derived table
		/// closes in the date branch below.
		/// </summary>
		public string BuildIssueListSQLString(long lngIssueFolder, int userId, string strListName, string strOrderBy,string strStatus,int intPriority,object objDateReceived)
		{
			_userId = userId;
			string strAddWhere = null;

			StringBuilder strBuilder =new StringBuilder();


			string  strSelectColumns = GetQuerySelect(userId,strListName);
			strBuilder.Append("SELECT ");
			strBuilder.Append(strSelectColumns + " FROM ISSUES ");
			strBuilder.Append(" WHERE (");
			IDataReader idataReader = GetIssuesInIssueFolder(lngIssueFolder);
			while(idataReader.Read())
			{
				strAddWhere = strAddWhere + " (IS_ISSUE_NO";
				strAddWhere = strAddWhere + "=";
				strAddWhere = strAddWhere +  Convert.ToInt64(idataReader["IFI_ISSUE_NO"]);
				strAddWhere = strAddWhere + ") OR";
			}
			idataReader.Close();
			if(strAddWhere != null)
			{
				int intLen = strAddWhere.Length;
				if(strAddWhere.EndsWith("OR"))
				{
					strAddWhere = strAddWhere.Substring(0,intLen-3);
				}
				strBuilder.Append(" " + strAddWhere + ") ");
			}
			else
			{
				// The first ")" closes the WHERE group, and the derived table is closed further
				// down.
				strBuilder.Append(" (IS_ISSUE_NO=0)) ");
			}

			// Only the exact value "All" skips the status filter.
			if(strStatus != "All")
			{
				strBuilder.Append(" and IS_STATUS='");
				strBuilder.Append(ParseSingleQuote(strStatus));
				strBuilder.Append("' ");
			}

			DateParser oDateParser = new DateParser();
			if(intPriority > 0)
			{
				strBuilder.Append(" and IS_PRIORITY_ID=");
				strBuilder.Append(intPriority);
			}
			
			DateParser oParser = new DateParser();
			// The value must be a DateTime when not null or DBNull. The filter covers that whole
			// day.
			if(objDateReceived != null && objDateReceived != System.DBNull.Value)
			{
				strBuilder.Append(" and IS_RECEIVED_DATETIME >= ");
				strBuilder.Append(oParser.GetNumberFromStartOfDate(((DateTime) objDateReceived).ToShortDateString()));
				strBuilder.Append(" and IS_RECEIVED_DATETIME <= ");
				strBuilder.Append(oParser.GetNumberFromEndOfDate(((DateTime) objDateReceived).ToShortDateString()));
				strBuilder.Append(")");
			}
			else
			{
				strBuilder.Append(" )");
			}
			if( System.Configuration.ConfigurationSettings.AppSettings["DBType"].ToString().ToLower() == "microsoft sql server" )
			{
				strBuilder.Append(" AS ISSUE_LIST_VIEW ");
			}
			if (strOrderBy.Length > 0)
			{
				strBuilder.Append(" ORDER BY " + strOrderBy);
			}
			else 
			{
				strBuilder.Append(" ORDER BY IS_ISSUE_NO ASC ");
			}

			return strBuilder.ToString();
		}

		/// <summary>
		/// Returns an open reader that the caller must Close. The folder id is a long, so only its
		/// digits enter the query text.
		/// </summary>
		public IDataReader GetIssuesInIssueFolder(long FolderId)
		{
			try
			{
				return GetDbClient().GetDataReader("SELECT * FROM ISSUE_FOLDER_ISSUES WHERE IFI_FOLDER_ID=" + FolderId);
			}
			catch(Exception ex)
			{
				throw new Exception("GetIssuesInIssueFolder:",ex);
			}
		}
		#endregion BuildIssueListSQLString
		#region Common subroutines
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal. Example:
		/// O'Brien becomes O''Brien. Null and empty input are returned unchanged.
		/// </summary>
		private string ParseSingleQuote(string StringValue)
		{
			if(StringValue==null || StringValue=="")
				return StringValue;
			return StringValue.Replace("'","''");
		}
		#endregion
	}
}
