/*
 * Builds and fills DataTables of query criteria, where each row is one filter with a tag, a type,
 * a list position, values, an operator, dates, parentheses and AND/OR/NOT markers.
 * CreateAdHocQueryTable defines the fourteen text columns, and every other method writes into or
 * reads from that schema by column name. LoadAdHocQueryTable fills the table from saved query
 * detail records read through SavedQuery and turns stored date numbers into dates with DateParser.
 * HardCodedQueryValues instead picks one of four private loaders by calling form name and query
 * index; each loader appends preset rows numbered from "0". ValidateQuery only checks that the "("
 * and ")" markers across all rows are equal in number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.QueryManager
{
	/// <summary>
	/// Has no fields and keeps no state between calls. Each method works only on the table it
	/// creates or is given, so instances can be made freely per call.
	/// </summary>
	public class AdHocQuery
	{
		/// <summary>
		/// Creates Datatable structure for Datatable used for ad-hoc query criteria
		/// </summary>
		public DataTable CreateAdHocQueryTable()
		{
			// Every column is typed as string, including the numeric and date columns, so numbers
			// and dates travel through these tables as text. The column names must stay in step
			// with the names written by the loaders, read by ValidateQuery and matched against the
			// reader columns in LoadAdHocQueryTable.
			DataTable dtQuery = new DataTable("AdHocQuery");
			dtQuery.Columns.Add("FilterTag",Type.GetType("System.String"));
			dtQuery.Columns.Add("FilterType",Type.GetType("System.String"));
			dtQuery.Columns.Add("ListIndex",Type.GetType("System.String"));
			// The SQD_ column names are the same as the reader field names copied in
			// LoadAdHocQueryTable, so each value moves across under an identical name.
			dtQuery.Columns.Add("SQD_STRING_VALUE1",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_STRING_VALUE2",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_NUMERIC_VALUE1",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_NUMERIC_VALUE2",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_OPERATOR",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_DATE1",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_DATE2",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_LEFT_PAREN",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_RIGHT_PAREN",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_AND_OR",Type.GetType("System.String"));
			dtQuery.Columns.Add("SQD_NOT",Type.GetType("System.String"));
			return dtQuery;
		}
		/// <summary>
		/// Load ad-hoc query criteria that meet the query Id into datatable.
		/// </summary>
		/// <param name="queryId">Query Id</param>
		/// <returns>Datatable containing the mentioned criteria.</returns>
		public DataTable LoadAdHocQueryTable(string queryId)
		{
			int i = 0;
			DataRow dr;
			IDataReader idrQueryDetail = null;
			DataTable dtQuery = new DataTable("AdHocQuery");
			// Takes its schema from CreateAdHocQueryTable, so loaded criteria have exactly the
			// same columns as the hard-coded criteria built further down.
			dtQuery = CreateAdHocQueryTable();
			SavedQuery SqQuery = new SavedQuery();
			// Convert.ToInt32 throws FormatException for text that is not an integer and
			// OverflowException for values outside the Int32 range. A null queryId becomes 0.
			SqQuery.QueryId = Convert.ToInt32(queryId);
			
			// The reader must expose every field read in the loop, including QF_FILTER_TYPE, which
			// is the one field not prefixed SQD_. Rows are added in the order the reader returns
			// them.
			idrQueryDetail = SqQuery.GetQueryDetail();
			while(idrQueryDetail.Read())
			{
				// Each reader record becomes one new row. The detail fields map one to one onto
				// the table columns, except that SQD_FILTER_TAG and QF_FILTER_TYPE map to
				// FilterTag and FilterType, and SQD_QUERY_INDEX maps to ListIndex.
				dr = dtQuery.NewRow();
				dr["FilterTag"] = idrQueryDetail["SQD_FILTER_TAG"];
				dr["FilterType"] = idrQueryDetail["QF_FILTER_TYPE"];
				// ListIndex is converted to a string explicitly. A database null gives "" here,
				// because DBNull.ToString() returns an empty string.
				dr["ListIndex"] = idrQueryDetail["SQD_QUERY_INDEX"].ToString();
				dr["SQD_STRING_VALUE1"] = idrQueryDetail["SQD_STRING_VALUE1"];
				dr["SQD_STRING_VALUE2"] = idrQueryDetail["SQD_STRING_VALUE2"];
				dr["SQD_NUMERIC_VALUE1"] = idrQueryDetail["SQD_NUMERIC_VALUE1"];
				dr["SQD_NUMERIC_VALUE2"] = idrQueryDetail["SQD_NUMERIC_VALUE2"];
				dr["SQD_OPERATOR"] = idrQueryDetail["SQD_OPERATOR"];			
				// A new DateParser is created for each record and is used for both date fields of
				// that record.
				DateParser dp = new DateParser();
				// DBNull.ToString() is "", so both null and empty stored dates skip parsing. Any
				// other value must be integer text: Int64.Parse throws FormatException or
				// OverflowException otherwise. GetDateFromNumber then turns that number into the
				// value stored in the column.
				if(idrQueryDetail["SQD_DATE1"].ToString() != "")
				{
					dr["SQD_DATE1"] = dp.GetDateFromNumber(Int64.Parse(idrQueryDetail["SQD_DATE1"].ToString()));
				}
				else
				{
					// A null or empty stored date is copied unchanged, so the column may hold
					// DBNull or "" rather than a date.
					dr["SQD_DATE1"] = idrQueryDetail["SQD_DATE1"];
				}
				// The second date follows the same rule as the first. A non-empty value must parse
				// as an Int64 before it is converted; a null or empty value is copied as it is.
				if(idrQueryDetail["SQD_DATE2"].ToString() != "")
				{
					dr["SQD_DATE2"] = dp.GetDateFromNumber(Int64.Parse(idrQueryDetail["SQD_DATE2"].ToString()));
				}
				else
				{
					dr["SQD_DATE2"] = idrQueryDetail["SQD_DATE2"];
				}
				dr["SQD_LEFT_PAREN"] = idrQueryDetail["SQD_LEFT_PAREN"];
				dr["SQD_RIGHT_PAREN"] = idrQueryDetail["SQD_RIGHT_PAREN"];
				dr["SQD_AND_OR"] = idrQueryDetail["SQD_AND_OR"];
				dr["SQD_NOT"] = idrQueryDetail["SQD_NOT"];
				dtQuery.Rows.Add(dr);
				i++;
			}
			// The reader is closed only after every record has been read. The IsClosed check
			// prevents a second Close on a reader that has already been closed.
			if(!idrQueryDetail.IsClosed)
			{
				idrQueryDetail.Close();
			}

			// The table has one row per detail record. A query with no detail records gives an
			// empty table that still has the full schema.
			return dtQuery;
		}
		/// <summary>
		/// Loads ad-hoc query criteria of Main and Quick Links queries of Help Desk Action module.
		/// </summary>
		/// <param name="dtQuery">DataTable containing Query criteria alone.</param>
		/// <param name="QueryIndexNumber">Specifies the query in Main and Quick Link.</param>
		/// <returns>DataTable containing query criteria alone.</returns>
		private DataTable LoadHelpDeskMainCriteria(DataTable dtQuery, int QueryIndexNumber, int queryUserId)
		{
			// Appends rows to the table it is given and returns that same table. QueryIndexNumber
			// 0 to 4 each add a preset set of rows, and any other value adds nothing. Every row
			// sets all fourteen columns, with "" in the unused ones. ListIndex restarts at "0" in
			// each case, so the numbering lines up only when the table starts empty, as it does
			// when HardCodedQueryValues calls this method.
			DataRow udrQuery;
			switch(QueryIndexNumber)
			{
				// Case 0 adds two rows: status "Open" at ListIndex 0, and assigned user equal to
				// queryUserId at ListIndex 1. SQD_AND_OR and the parentheses are left empty.
				case 0:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					//Assigned To			
					udrQuery["FilterTag"] = "IS_ASSIGNED_USER_ID";
					udrQuery["FilterType"] = "table";
					// The user id is stored as text in the string value column. For example,
					// queryUserId 42 becomes "42".
					udrQuery["SQD_STRING_VALUE1"] = queryUserId.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 1 adds four rows: due date "<=" the end of today (ListIndex 0), due date
				// ">" with no date set (1), assigned user (2) and status "Open" (3).
				case 1:
					udrQuery = dtQuery.NewRow();			
					//Lapsed
					udrQuery["FilterTag"] = "IS_DUE_DATE";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = "<=";			
					// DateTime.Today is midnight, and TimeSpan(0,23,59,59,0) adds 23 h 59 m 59 s,
					// giving the last whole second of today, for example 23:59:59 on the current
					// date. ToString uses the current culture's format, so the stored text depends
					// on that culture.
					udrQuery["SQD_DATE1"] = DateTime.Today.Add(new System.TimeSpan(0,23,59,59,0)).ToString();
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					//Upcoming
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_DUE_DATE";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					// This row carries only the operator ">" and leaves SQD_DATE1 as "", so the
					// row itself supplies no comparison date.
					udrQuery["SQD_OPERATOR"] = ">";
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					//Assigned To			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_ASSIGNED_USER_ID";
					udrQuery["FilterType"] = "table";
					// Same assigned-user row as in case 0, but placed at ListIndex 2 because two
					// due-date rows come before it.
					udrQuery["SQD_STRING_VALUE1"] = queryUserId.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "2";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					//Status
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "3";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 2 adds three rows: received date ">=" today at midnight (0), received date
				// "<=" today at 23:59:59 (1), and assigned user (2). The two date rows together
				// cover the whole of the current day.
				case 2:
					udrQuery = dtQuery.NewRow();				
					//Today 
					udrQuery["FilterTag"] = "IS_RECEIVED_DATETIME";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = ">=";
					// DateTime.Today has no time part, so this text is midnight at the start of
					// today, in the current culture's format.
					udrQuery["SQD_DATE1"] = DateTime.Today.ToString();
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);			

					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_RECEIVED_DATETIME";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = "<=";			
					// Upper bound of the same day. For example, with today at 00:00:00, the two
					// rows span 00:00:00 to 23:59:59 inclusive.
					udrQuery["SQD_DATE1"] = DateTime.Today.Add(new System.TimeSpan(0,23,59,59,0)).ToString();
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					//Assigned To			
					udrQuery["FilterTag"] = "IS_ASSIGNED_USER_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = queryUserId.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "2";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 3 matches case 1 without the assigned-user row. Status "Open" therefore
				// moves up to ListIndex 2, and the query is not limited to one user.
				case 3:
					udrQuery = dtQuery.NewRow();			
					//Lapsed
					udrQuery["FilterTag"] = "IS_DUE_DATE";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = "<=";			
					udrQuery["SQD_DATE1"] = DateTime.Today.Add(new System.TimeSpan(0,23,59,59,0)).ToString();
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);			
					//Upcoming
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_DUE_DATE";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = ">";
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					//Status
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "2";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 4 matches case 2 without the assigned-user row. It adds only the two
				// received-date bounds for today, at ListIndex 0 and 1.
				case 4:
					udrQuery = dtQuery.NewRow();				
					//Today 
					udrQuery["FilterTag"] = "IS_RECEIVED_DATETIME";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = ">=";
					udrQuery["SQD_DATE1"] = DateTime.Today.ToString();
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);			

					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_RECEIVED_DATETIME";
					udrQuery["FilterType"] = "DateTime";
					udrQuery["SQD_STRING_VALUE1"] = "";
					udrQuery["SQD_OPERATOR"] = "<=";			
					udrQuery["SQD_DATE1"] = DateTime.Today.Add(new System.TimeSpan(0,23,59,59,0)).ToString();
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";			
					dtQuery.Rows.Add(udrQuery);			
					break;
			}
			// Returns the same table object that was passed in, now with any appended rows. An
			// unmatched index returns it unchanged.
			return dtQuery;
		}

		/// <summary>
		/// Loads ad-hoc query criteria of Issue Management module and Paste feature.
		/// </summary>
		/// <param name="dtQuery">DataTable containing Query criteria alone.</param>
		/// <param name="QueryIndexNumber">Specifies the query in various modules.</param>
		/// <returns>DataTable containing query criteria alone.</returns>

		private DataTable LoadIssueManagementCriteria(DataTable dtQuery, int QueryIndexNumber, long ObjectID)
		{
			// Appends preset rows for indexes 1 to 5, which use IS_CUSTOMER_ID, and 8 to 12, which
			// use IS_COMPANY_ID. Indexes 0, 6, 7 and all others add nothing. Where a status row is
			// added, it comes first at ListIndex 0, and the id row follows at ListIndex 1.
			DataRow udrQuery;
			switch(QueryIndexNumber)
			{
				// Case 1 adds only the customer id row, with ObjectID as its value, at ListIndex
				// 0.
				case 1:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_CUSTOMER_ID";
					udrQuery["FilterType"] = "table";
					// The long id is stored as text. For example, ObjectID 1005 becomes "1005".
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Cases 2 to 5 each add a status row followed by the customer id row. The status
				// values are "Open" (2), "Closed" (3), "Pending" (4) and "Suspended" (5).
				case 2:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_CUSTOMER_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 3 adds status "Closed" together with the customer id.
				case 3:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Closed";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_CUSTOMER_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 4 adds status "Pending" together with the customer id.
				case 4:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Pending";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_CUSTOMER_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 5 adds status "Suspended" together with the customer id.
				case 5:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Suspended";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_CUSTOMER_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Cases 8 to 12 repeat the pattern of cases 1 to 5 with IS_COMPANY_ID in place of
				// IS_CUSTOMER_ID. The same ObjectID parameter supplies the company id.
				case 8:
					//NOTE: this is not a bug, company queries are built on the Customer table!
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 9 adds status "Open" together with the company id.
				case 9:
					//NOTE: this is not a bug, company queries are built on the Customer table!
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 10 adds status "Closed" together with the company id.
				case 10:
					//NOTE: this is not a bug, company queries are built on the Customer table!
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Closed";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 11 adds status "Pending" together with the company id.
				case 11:
					//NOTE: this is not a bug, company queries are built on the Customer table!
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Pending";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 12 adds status "Suspended" together with the company id.
				case 12:
					//NOTE: this is not a bug, company queries are built on the Customer table!
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Suspended";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = ObjectID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
			}
			// Returns the table that was passed in. Indexes without a case come back with no rows
			// added.
			return dtQuery;
		}

		/// <summary>
		/// Loads ad-hoc query criteria of Children in Asset and 1 in Paste feature.
		/// </summary>
		/// <param name="dtQuery">DataTable containing Query criteria alone.</param>
		/// <param name="QueryIndexNumber">Specifies the query in various modules.</param>
		/// <returns>DataTable containing query criteria alone.</returns>

		private DataTable LoadAssetCriteria(DataTable dtQuery, int QueryIndexNumber, long AssetID)
		{
			// Indexes 0 to 4 add IS_ASSET_ID rows carrying AssetID. Case 0 adds only the asset
			// row. Cases 1 to 4 add a status row ("Open", "Closed", "Pending", "Suspended") at
			// ListIndex 0 and then the asset row at ListIndex 1. Other indexes add nothing.
			DataRow udrQuery;
			switch(QueryIndexNumber)
			{
				// Case 0 filters on the asset id alone, stored as text in SQD_STRING_VALUE1.
				case 0:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_ASSET_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = AssetID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 1 adds status "Open" plus the asset id.
				case 1:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_ASSET_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = AssetID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 2 adds status "Closed" plus the asset id.
				case 2:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Closed";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_ASSET_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = AssetID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 3 adds status "Pending" plus the asset id.
				case 3:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Pending";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_ASSET_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = AssetID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 4 adds status "Suspended" plus the asset id.
				case 4:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Suspended";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_ASSET_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = AssetID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
			}
			// Returns the table that was passed in, with zero, one or two rows appended depending
			// on the index.
			return dtQuery;
		}

		/// <summary>
		/// Loads ad-hoc query criteria of Issues for a Company in Asset feature.
		/// </summary>
		/// <param name="dtQuery">DataTable containing Query criteria alone.</param>
		/// <param name="QueryIndexNumber">Specifies the query in various modules.</param>
		/// <returns>DataTable containing query criteria alone.</returns>

		private DataTable LoadCompanyCriteria(DataTable dtQuery, int QueryIndexNumber, long CompanyID)
		{
			// Same shape as LoadAssetCriteria, with IS_COMPANY_ID and CompanyID. Case 0 is the
			// company id alone. Cases 1 to 4 add a status row first and the company id row second.
			// Other indexes add nothing.
			DataRow udrQuery;
			switch(QueryIndexNumber)
			{
				// Case 0 filters on the company id alone, stored as text at ListIndex 0.
				case 0:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = CompanyID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 1 adds status "Open" plus the company id.
				case 1:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Open";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = CompanyID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 2 adds status "Closed" plus the company id.
				case 2:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Closed";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = CompanyID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 3 adds status "Pending" plus the company id.
				case 3:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Pending";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = CompanyID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
				// Case 4 adds status "Suspended" plus the company id.
				case 4:
					udrQuery = dtQuery.NewRow();				
					udrQuery["FilterTag"] = "IS_STATUS";
					udrQuery["FilterType"] = "status";
					udrQuery["SQD_STRING_VALUE1"] = "Suspended";
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "0";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);			
					udrQuery = dtQuery.NewRow();			
					udrQuery["FilterTag"] = "IS_COMPANY_ID";
					udrQuery["FilterType"] = "table";
					udrQuery["SQD_STRING_VALUE1"] = CompanyID.ToString();
					udrQuery["SQD_OPERATOR"] = "";			
					udrQuery["SQD_DATE1"] = "";
					udrQuery["ListIndex"] = "1";
					udrQuery["SQD_STRING_VALUE2"] = "";
					udrQuery["SQD_NUMERIC_VALUE1"] = "";
					udrQuery["SQD_NUMERIC_VALUE2"] = "";
					udrQuery["SQD_DATE2"] = "";
					udrQuery["SQD_LEFT_PAREN"] = "";
					udrQuery["SQD_RIGHT_PAREN"] = "";
					udrQuery["SQD_AND_OR"] = "";
					udrQuery["SQD_NOT"] = "";							
					dtQuery.Rows.Add(udrQuery);
					break;
			}
			// Returns the table that was passed in, with the rows for the chosen index appended.
			return dtQuery;
		}
		/// <summary>
		/// This is the method for getting Help desk main, Quicklinks, Issue Management, Asset, and Company queries.
		/// </summary>
		/// <param name="QueryIndexNumber">Specifies the query.</param>
		/// <param name="strCallingForm">Calling modules.</param>
		/// <returns>DataTable containing query criteria.</returns>
		public DataTable HardCodedQueryValues(int QueryIndexNumber, string strCallingForm, string queryName, int queryUserId, long ObjectID)
		{
			DataTable dtQuery = new DataTable("HardCodedQuery");
			// Starts from an empty table with the shared schema, so each loader's ListIndex
			// numbering begins at "0" as its rows expect.
			dtQuery = CreateAdHocQueryTable();
			// The form name must match one of the listed strings exactly, since the switch is
			// case-sensitive. Any other name, or an index that the chosen loader does not handle,
			// returns the empty table. Only the help desk path uses queryUserId; the other three
			// paths pass ObjectID as the customer, company or asset id.
			switch(strCallingForm)
			{
				// "frmRelatedIssues" falls through to the same help desk loader as "HelpDeskMain",
				// so both forms get identical criteria for the same index.
				case "frmRelatedIssues":
				case "HelpDeskMain":
					dtQuery = LoadHelpDeskMainCriteria(dtQuery, QueryIndexNumber, queryUserId);
					break;
				// "frmCustomerPopup" shares the issue management loader. There, the index alone
				// decides whether ObjectID is used as a customer id (1 to 5) or as a company id (8
				// to 12).
				case "IssueManagement":
				case "frmCustomerPopup":
					dtQuery = LoadIssueManagementCriteria(dtQuery, QueryIndexNumber, ObjectID);
					break;
				case "frmAssetPopup":
					dtQuery = LoadAssetCriteria(dtQuery, QueryIndexNumber, ObjectID);
					break;
				case "frmCompanyPopup":
					dtQuery = LoadCompanyCriteria(dtQuery, QueryIndexNumber, ObjectID);
					break;
			}		
			// The returned table is separate for each call; nothing is cached between calls.
			return dtQuery;
		}

		/// <summary>
		/// Method to validate whether the open parenthesis count and close paranthesis count are equal
		/// </summary>
		/// <param name="dtQuery"></param>
		/// <returns></returns>
		public static bool ValidateQuery(DataTable dtQuery)
		{
			int openParenthesisCount = 0;
			int closeParenthesisCount = 0;
			int rowCount = -1;
			DataRow[] dataRows;
			// The empty filter selects every row. The "LISTINDEX ASC" sort resolves to the
			// ListIndex column, and because that column is a string the order is textual ("10"
			// before "2"). Only the two counts affect the result, so the order does not change it.
			dataRows = dtQuery.Select("", "LISTINDEX ASC");

			//Count Open parenthesis and close parenthesis in each row.
			foreach (DataRow dataRow in dataRows)
			{
				// Only a field equal to exactly "(" is counted. Null (ToString gives ""), empty,
				// or "((" count as zero, so each row adds at most one open and at most one close.
				if(dataRow["SQD_LEFT_PAREN"].ToString() == "(")
				{
					openParenthesisCount = openParenthesisCount + 1;
				}
				// Right parentheses are counted under the same exact-match rule, using ")".
				if(dataRow["SQD_RIGHT_PAREN"].ToString() == ")")
				{
					closeParenthesisCount = closeParenthesisCount + 1;
				}
				rowCount = rowCount + 1;
			}
			// Only the totals are compared, not their nesting. For example, rows with ")" then "("
			// pass (1 and 1), while "(", ")", "(" fail (2 against 1). An empty table gives 0 and 0
			// and passes.
			if(openParenthesisCount != closeParenthesisCount)
			{
				return false;
			}
			return true;
		}
	}
}
