/*
 * Stores letter-template rows and reads the issue, customer, location, user and schema data used
 * to fill them, through SQL text assembled here and run by one DbClient created in the
 * constructor. The public properties hold a single template: AddLetterTemplate and
 * UpdateLetterTemplate write them, and GetLetterTemplateDetailsByTemplateID loads them back, so
 * they must be set or loaded before a write. GetIssueDetails passes a mapping table to
 * GenerateQuery, which calls GetReferenceTableName and GetJoinCondition for each mapping row and,
 * for a saved query, adds the condition text from GetQueryByQueryID. Text placed inside SQL
 * literals goes through EscapeSql, and table or column names through QuoteIdentifier. Failures
 * inside the data methods are caught and thrown again to the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.QueryManager;

namespace Garrario.HelpDeskBus.Issues
{
	public class LetterTemplates
	{
		/// <summary>
		/// Backing fields for the template columns; the data methods read and write them directly,
		/// so loading a template overwrites whatever the properties held.
		/// </summary>
		private int intQueryID,intActivityTypeID,intIsAttachmentSaved,intGenerateLetterType,intDateFormat;
		private long lngLetterTemplateID;
		private string strLetterTemplateName,strLetterTemplatePath,strMappingDetails;
		/// <summary>
		/// The single client used by every query in the class; it is created once per instance in
		/// the constructor.
		/// </summary>
		DbClient objDbClient;

		//Properties

		public long LetterTemplateID
		{
			get
			{
				return lngLetterTemplateID;
			}
			set
			{
				lngLetterTemplateID=value;
			}
		}
		
		public string LetterTemplateName
		{
			get
			{
				return strLetterTemplateName;
			}
			set
			{
				strLetterTemplateName=value;
			}
		}
		
		public string LetterTemplatePath
		{
			get
			{
				return strLetterTemplatePath;
			}
			set
			{
				strLetterTemplatePath=value;
			}
		}

		public int QueryID
		{
			get
			{
				return intQueryID;
			}
			set
			{
				intQueryID=value;
			}
		}
		
		public int ActivityTypeID
		{
			get
			{
				return intActivityTypeID;
			}
			set
			{
				intActivityTypeID=value;
			}
		}
        
		public int GenerateLetterType
		{
			get
			{
				return intGenerateLetterType;
			}
			set
			{
				intGenerateLetterType=value;
			}
		}

		public int IsAttachmentSaved
		{
			get
			{
				return intIsAttachmentSaved;
			}
			set
			{
				intIsAttachmentSaved=value;
			}
		}

		public int DateFormat
		{
			get
			{
				return intDateFormat;
			}
			set
			{
				intDateFormat=value;
			}
		}

		public string MappingDetails
		{
			get
			{
				return strMappingDetails;
			}
			set
			{
				strMappingDetails=value;
			}
		}


		//Constructor
		public LetterTemplates()
		{
			objDbClient =new DbClient();
		}


		//Method to add letter templates.
		public long AddLetterTemplate()
		{
			try
			{
				// The new ID is the table's current maximum plus one, and it is kept in
				// lngLetterTemplateID so LetterTemplateID reports it after the call. For example,
				// a maximum of 7 gives 8.
				string SQL = "SELECT MAX(LT_TEMPLATE_ID) FROM LETTER_TEMPLATES";
				object objMaxID = objDbClient.ExecuteScalar(SQL);
				
				// MAX over an empty table returns NULL, so the first template gets ID 1.
				if ( objMaxID == System.DBNull.Value ) 
				{
					lngLetterTemplateID = 1;
				}
				else 
				{
					lngLetterTemplateID = Convert.ToInt32(objMaxID) + 1;
				}

				SQL = "INSERT INTO LETTER_TEMPLATES(LT_TEMPLATE_ID, LT_TEMPLATE_NAME, LT_TEMPLATE_PATH, LT_QUERY_ID, LT_ACTIVITY_TYPE_ID, LT_MAPPING_TEXT, LT_ISATTACHMENT_SAVED, LT_GENERATE_LETTER_TYPE, LT_DATE_FORMAT)" + 
						"VALUES(" + lngLetterTemplateID + ", '" + EscapeSql(strLetterTemplateName) + "', '" + EscapeSql(strLetterTemplatePath) + "', " +intQueryID+ ", "+ intActivityTypeID + ", '" + EscapeSql(strMappingDetails) +"', " + intIsAttachmentSaved +" , "+ intGenerateLetterType + ", "+intDateFormat+")";

				// The result is whatever ExecuteSql returns, not the new ID; read LetterTemplateID
				// for the ID.
				return objDbClient.ExecuteSql(SQL);
			}
			catch(Exception exc)
			{	
				throw exc;
				
			}
		}

		//Method to update letter templates
		public long UpdateLetterTemplate()
		{
			try
			{
				// Changes every column except LT_TEMPLATE_PATH, which keeps its stored value. The
				// row is picked by lngLetterTemplateID, so LetterTemplateID must be set or loaded
				// first.
				string SQL = "UPDATE LETTER_TEMPLATES SET LT_TEMPLATE_NAME = '" + EscapeSql(strLetterTemplateName) + "', " +
						"LT_QUERY_ID = " +intQueryID+ ", "+
						"LT_ACTIVITY_TYPE_ID = " + intActivityTypeID + ", "+
						"LT_MAPPING_TEXT = '" + EscapeSql(strMappingDetails) + "', " +
						"LT_ISATTACHMENT_SAVED=" +intIsAttachmentSaved+ ", "+
						"LT_GENERATE_LETTER_TYPE = " + intGenerateLetterType + ", "+
						"LT_DATE_FORMAT = " +intDateFormat+
						" WHERE LT_TEMPLATE_ID = " +lngLetterTemplateID;	

				return objDbClient.ExecuteSql(SQL);
			}
			catch(Exception exc)
			{	
				throw exc;				
			}
		}

		//Method to delete letter templates
		public long DeleteLetterTemplate(long LetterTemplateID)
		{
			try
			{
				// Uses the parameter, not the LetterTemplateID property, so the loaded template is
				// not affected.
				string SQL = "DELETE FROM LETTER_TEMPLATES WHERE LT_TEMPLATE_ID = " +LetterTemplateID;

				return objDbClient.ExecuteSql(SQL);
			}
			catch(Exception exc)
			{				
				throw exc;
			}
		}

		//Method to get the Letter templates
		public IDataReader GetLetterTemplates()
		{
			try
			{
				// The LEFT JOIN keeps templates whose activity type has no match, with
				// IAT_ACTIVITY_TYPE returned as NULL for them.
				string SQL = "SELECT LT.LT_TEMPLATE_ID, LT.LT_TEMPLATE_NAME, IAT.IAT_ACTIVITY_TYPE, LT.LT_QUERY_ID FROM LETTER_TEMPLATES AS LT " + 
						"LEFT JOIN ISSUE_ACTIVITY_TYPES AS IAT ON LT.LT_ACTIVITY_TYPE_ID = IAT.IAT_TYPE_ID";
				// The reader goes to the caller, who must read it through; this class keeps no
				// reference to it.
				return objDbClient.GetDataReader(SQL);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}

		//Method to get the letter template details by templateid 		
		public void GetLetterTemplateDetailsByTemplateID(long LetterTemplateID)
		{
			try
			{
				// Fills the fields from the first row only. When no template has that ID,
				// dt.Rows[0] throws, and a NULL in any numeric column makes Convert.ToInt32 throw.
				string SQL = "SELECT LT_TEMPLATE_NAME, LT_TEMPLATE_PATH, LT_QUERY_ID, LT_ACTIVITY_TYPE_ID, LT_MAPPING_TEXT, LT_ISATTACHMENT_SAVED, LT_GENERATE_LETTER_TYPE, LT_DATE_FORMAT FROM LETTER_TEMPLATES WHERE LT_TEMPLATE_ID = " + LetterTemplateID;		
				
				DataTable dt= objDbClient.GetDataTable(SQL);
				// ToString on a DBNull gives an empty string, so NULL text columns load as "".
				strLetterTemplateName = dt.Rows[0]["LT_TEMPLATE_NAME"].ToString();
				strLetterTemplatePath = dt.Rows[0]["LT_TEMPLATE_PATH"].ToString();
				intQueryID = Convert.ToInt32(dt.Rows[0]["LT_QUERY_ID"]);
				intActivityTypeID = Convert.ToInt32(dt.Rows[0]["LT_ACTIVITY_TYPE_ID"]);
				strMappingDetails = dt.Rows[0]["LT_MAPPING_TEXT"].ToString();
				intIsAttachmentSaved = Convert.ToInt32(dt.Rows[0]["LT_ISATTACHMENT_SAVED"]);
				intGenerateLetterType = Convert.ToInt32(dt.Rows[0]["LT_GENERATE_LETTER_TYPE"]);
				intDateFormat = Convert.ToInt32(dt.Rows[0]["LT_DATE_FORMAT"]);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}

		//Method to get the Letter template details by activitytypeid		
		public DataTable GetLetterTemplatesByActivityTypeTemplateID(int ActivityTypeID, long LetterTemplateID)
		{
			try
			{
				string SQL;
				// A positive activity type ID selects every template of that type and ignores
				// LetterTemplateID; zero or less selects by template ID. For example, (3, 10)
				// returns all templates of type 3, while (0, 10) returns template 10 only.
				if(ActivityTypeID>0)
				{
					SQL = "SELECT LT_TEMPLATE_ID, LT_TEMPLATE_NAME, LT_TEMPLATE_PATH, LT_QUERY_ID, LT_MAPPING_TEXT, LT_ISATTACHMENT_SAVED, LT_GENERATE_LETTER_TYPE, LT_DATE_FORMAT FROM LETTER_TEMPLATES WHERE LT_ACTIVITY_TYPE_ID = " + ActivityTypeID;		
				}
					
				else
				{
					SQL = "SELECT LT_TEMPLATE_ID, LT_TEMPLATE_NAME, LT_TEMPLATE_PATH, LT_QUERY_ID, LT_MAPPING_TEXT, LT_ISATTACHMENT_SAVED, LT_GENERATE_LETTER_TYPE, LT_DATE_FORMAT FROM LETTER_TEMPLATES WHERE LT_TEMPLATE_ID = " + LetterTemplateID;		
				}
				return objDbClient.GetDataTable(SQL);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}

		//Method to get the letter template details by activitytype		
		public DataTable GetLetterTemplatesByActivityTypeTemplateID(string ActivityType, long LetterTemplateID)
		{
			try
			{
				string SQL;
				// An empty name selects by template ID; a non-empty name is resolved to its type
				// ID through the subquery. A null name throws at .Length.
				if(ActivityType.Length>0)
				{
					// Quotes in the name are doubled inline, the same escaping EscapeSql applies.
					SQL = "SELECT LT_TEMPLATE_ID, LT_TEMPLATE_NAME, LT_TEMPLATE_PATH, LT_QUERY_ID, LT_MAPPING_TEXT, LT_ISATTACHMENT_SAVED, LT_GENERATE_LETTER_TYPE, LT_DATE_FORMAT FROM LETTER_TEMPLATES "  + 
							"WHERE LT_ACTIVITY_TYPE_ID = (SELECT IAT_TYPE_ID FROM ISSUE_ACTIVITY_TYPES WHERE IAT_ACTIVITY_TYPE='" + ActivityType.Replace("'","''") + "')";		
				}
					
				else
				{
					SQL = "SELECT LT_TEMPLATE_ID, LT_TEMPLATE_NAME, LT_TEMPLATE_PATH, LT_QUERY_ID, LT_MAPPING_TEXT, LT_ISATTACHMENT_SAVED, LT_GENERATE_LETTER_TYPE, LT_DATE_FORMAT FROM LETTER_TEMPLATES WHERE LT_TEMPLATE_ID = " + LetterTemplateID;		
				}
				return objDbClient.GetDataTable(SQL);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}

		//Method to get the issue activity types
		public DataTable GetIssueActivityTypes()
		{
			try
			{
				string SQL = "SELECT IAT_TYPE_ID, IAT_ACTIVITY_TYPE FROM ISSUE_ACTIVITY_TYPES";
				return objDbClient.GetDataTable(SQL);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}		
				
		//Method to get the saved queries
		public DataTable GetSavedQueries()
		{
			try
			{
				string SQL = "SELECT SQ_QUERY_ID, SQ_QUERY_TITLE FROM SAVED_QUERY";
				return objDbClient.GetDataTable(SQL);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}

		//Method to get the Issue related Fields from LETTER_TEMPLATE_FIELDS table.
		public IDataReader GetIssueRelatedFields()
		{
			try
			{
				// TF_TABLE_FIELD is the key that GetReferenceTableName later matches to find a
				// field's TF_REF_TABLE.
				string SQL = "SELECT TF_ID, TF_TABLE_FIELD, TF_DISPLAY_TEXT FROM LETTER_TEMPLATE_FIELDS";
				return objDbClient.GetDataReader(SQL);
			}
			catch(Exception exc)
			{			
				throw exc;
			}
		}


		//Method to get the reference fields of the selected field refering to the issues table.
		public DataTable GetReferenceFields(string Field)
		{
			string TableName;
			DataTable dtReferenceTable = null;
			try
			{
				// If the field has no TF_REF_TABLE, the table name is "", and the SQL Server
				// branch of GetTableFields then returns an empty table.
				TableName = GetReferenceTableName(Field);
				dtReferenceTable = GetTableFields(TableName);
			}
			catch(Exception exc)
			{				
				throw exc;
			}

			return dtReferenceTable;
		}

		//Method to get the columns the selected table.
		public DataTable GetTableFields(string TableName)
		{
			string strSQL;
			DataTable dt=null;
			try
			{
				// DBType is compared exactly and case-sensitively; any value other than the two
				// handled strings leaves dt null, and null is returned.
				if (ConfigurationSettings.AppSettings["DBType"] == "microsoft access")
				{
					OleDbConnection objDbConnection = new OleDbConnection (ConfigurationSettings.AppSettings["ConnectionString"]);
					// The OLE DB "Columns" schema takes restrictions in the order catalog, schema,
					// table, column, so only the table name is filtered. Its result has a
					// COLUMN_NAME column.
					string[] restrictions = {null, null, TableName, null};
					objDbConnection.Open ();
					dt = objDbConnection.GetSchema ("Columns", restrictions);
					objDbConnection.Close ();
				}
			
				if (ConfigurationSettings.AppSettings["DBType"] == "microsoft sql server")
				{
					// The column is aliased COLUMN_NAME so callers read the same column name from
					// either database branch; type 'U' limits the match to user tables.
					strSQL = "SELECT [name] AS [COLUMN_NAME] " + 
							"FROM syscolumns "+
							"WHERE id = (SELECT id FROM sysobjects WHERE type = 'U' AND [NAME] = '" + EscapeSql(TableName) +"')";
					dt = objDbClient.GetDataTable(strSQL);
				}
			}
			catch(Exception exc)
			{			
				throw exc;
			}

			return dt;
		}


		//Method to find the datatype of the field.
		public string GetDataType(string TableName, string ColumnName)
		{
			string strSQL;
			string strreturnval="";
			try
			{
				// Only SQL Server is handled; for other databases the method returns "".
				if (ConfigurationSettings.AppSettings["DBType"] == "microsoft sql server")
				{
					strSQL = "SELECT [xtype] AS [DATA_TYPE_ENUM] " +
							 "FROM syscolumns " +
							"WHERE id = (SELECT id FROM sysobjects WHERE type = 'U' AND [NAME] = '" + EscapeSql(TableName) + "') AND name='"+ EscapeSql(ColumnName)	+"'";
					
					DataTable dt=objDbClient.GetDataTable(strSQL);
					if(dt.Rows.Count>0)
					{
						// The first cell holds the column's xtype code; the listed numeric codes
						// map to "Number" or "Date", and any other code gives "".
						switch(Convert.ToInt32(dt.Rows[0][0].ToString()))
						{
							case 56:  //int column
							case 62: //Float Column
							case 106: //decimal Column
							case 108: //numeric column
							
								// A numeric column whose name contains "DATE", in any case, is
								// reported as "Date". For example, an int column named
								// IS_OPEN_DATE gives "Date", while IS_PRIORITY_ID gives "Number".
								if(ColumnName.IndexOf("DATE",StringComparison.CurrentCultureIgnoreCase)>=0)
								{
									strreturnval = "Date";
								}
								else
								{
									strreturnval = "Number";
								}
								break;
							default:
								strreturnval = "";
								break;
						}
					}
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}

			return strreturnval;
		}
		
		//Method to get the value of a system parameter
		public string GetSysParamValue(string SysParam)
		{
			string strSQL; 
			string strreturnval="";
			try
			{
				strSQL = "SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID = '" + EscapeSql(SysParam) + "' ";
				object oVal =objDbClient.ExecuteScalar(strSQL);
				// A missing parameter row and a NULL value both give "".
				if(oVal!=System.DBNull.Value && oVal!=null)
				{
					strreturnval = oVal.ToString();
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}
			return strreturnval;
				
		}


		//Method to get the details of the issues according to the query builder.
		public DataTable GetIssueDetails(int QueryID,long IssueNo, DataTable Mapping)
		{		
			try
			{	
				// With QueryID 0 the result covers the single issue IssueNo; otherwise IssueNo is
				// ignored and every issue matching the saved query is returned.
				string sql = GenerateQuery(QueryID,IssueNo,Mapping);
				return objDbClient.GetDataTable(sql);
			}
			catch(Exception exc)
			{	
				throw exc;				
			}
		}
		

		//Method to get query using queryid
		private string GetQueryByQueryID(int QueryID)
		{
			string strQuery=string.Empty;
			string strTables=string.Empty;
			string strRelation=string.Empty;
			DataTable dt = null;
			try
			{
				AdHocQuery myAdHocQuery = new AdHocQuery();
				// Loads the saved query's rows; BuildSql turns them into condition text that
				// callers place after "WHERE". Its table and relation outputs are not used here.
				dt = myAdHocQuery.LoadAdHocQueryTable(QueryID.ToString()); 
			
				QueryGenerator objQry = new QueryGenerator();
				DataView myView = new DataView(dt);
				strQuery = objQry.BuildSql(myView,out strTables,out strRelation);
			}
			catch (Exception exc)
			{
				throw exc;
			}
			return strQuery;
		}

		
		//Method to add activity
		public long AddActivity(long IssueNo, string ActivityType, long ActivityDateTime, long UserID)
		{
			try
			{	
				// Activity sequence numbers count per issue, so the next one is that issue's
				// maximum plus one. For example, an issue with activities 1 to 3 gets 4.
				string SQL = "SELECT MAX(IAC_ISSUE_ACTIVITY_SEQ) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = " +IssueNo;
				object objMaxID = objDbClient.ExecuteScalar(SQL);
				int MaxActivityNo;

				// An issue with no activities yet starts at 1.
				if ( objMaxID == System.DBNull.Value ) 
				{
					MaxActivityNo = 1;
				}
				else 
				{
					MaxActivityNo = Convert.ToInt32(objMaxID) + 1;
				}

				// The activity type string fills both the type and the text column; time spent,
				// cost, billable, protected and rule ID are all written as 0.
				SQL = "INSERT INTO ISSUE_ACTIVITIES(IAC_ISSUE_NO, IAC_ISSUE_ACTIVITY_SEQ, IAC_ACTIVITY_DATETIME, IAC_ACTIVITY_TYPE, IAC_ISSUE_ACTIVITY_TEXT, IAC_USER_ID, IAC_TIME_SPENT, IAC_COST, IAC_BILLABLE, IAC_PROTECTED, IAC_RALNEREL_RULE_ID)" + 
						"VALUES(" + IssueNo + ", " + MaxActivityNo + ", " + ActivityDateTime + ", '" + EscapeSql(ActivityType) + "', '"+ EscapeSql(ActivityType) +"', " + UserID + ", 0, 0, 0, 0, 0 )";

				return objDbClient.ExecuteSql(SQL);
			}
			catch(Exception exc)
			{				
				throw exc;
			}
		}

		//Method to get the issue details by issueid
		public DataTable GetIssueDetailsByIssueID(long IssueNo)
		{
			try
			{	
				string sql = "SELECT * FROM ISSUES WHERE IS_ISSUE_NO =" +IssueNo;
				return objDbClient.GetDataTable(sql);
			}
			catch(Exception exc)
			{	
				throw exc;
				
			}
		}

		//Method to get the reference tables of the records selected in the issues table from Mapping control.
		public DataTable GetIssueRelatedTables()
		{
			try
			{				
				// DISTINCT gives each reference table once, however many ISSUES fields point at
				// it.
				string sql= "SELECT DISTINCT TF_REF_TABLE FROM LETTER_TEMPLATE_FIELDS WHERE TF_TABLE_NAME = 'ISSUES'";
				return objDbClient.GetDataTable(sql);
			}
			catch(Exception exc)
			{	
				throw exc;
			}
		}

		//Method to get the other customers of the issue's company
		public DataTable GetAssociatedCustomers(Int64 IssueNo)
		{
			string strSQL;
			DataTable dt = null;
			try
			{				
				// Lists the other customers of the company that the issue's customer belongs to,
				// leaving out that customer. If the issue has no customer, or the customer has no
				// company, the comparison with NULL matches nothing and the table is empty.
				strSQL = "SELECT CM_CUSTOMER_ID, CM_FULL_NAME FROM CUSTOMERS "+
						"WHERE CM_COMPANY_ID = (SELECT CM_COMPANY_ID FROM CUSTOMERS WHERE CM_CUSTOMER_ID = " +
						"(SELECT IS_CUSTOMER_ID FROM ISSUES WHERE IS_ISSUE_NO = " + IssueNo + ")) AND CM_CUSTOMER_ID NOT IN "+
						"(SELECT IS_CUSTOMER_ID FROM ISSUES WHERE IS_ISSUE_NO = " + IssueNo + ")";

				dt = objDbClient.GetDataTable(strSQL);
			}
			catch(Exception exc)
			{	
				throw exc;
			}

			return dt;
		}
		

		//Method to get the issue nos using querybuilder
		public DataTable GetIssueNumbers(int QueryID)
		{
			string strSQL,whereClause = "";
			DataTable dtViews = null;
			DataTable dtCustomers = null;

			try
			{
				strSQL = GetQueryByQueryID(QueryID);
				whereClause = "SELECT IS_ISSUE_NO FROM ";

				// The base table and the saved-query condition go to JoinMissingIssueTables, and
				// its result is used as the FROM list before "WHERE".
				string strJoinTables = QueryGenerator.JoinMissingIssueTables("ISSUES ", strSQL);
				strSQL = "WHERE " + strSQL;
				whereClause = whereClause + strJoinTables + strSQL;
					
				dtViews = objDbClient.GetDataTable(whereClause);
	                            
				// Keeps only issues whose customer's company has at least two other customers,
				// because GetAssociatedCustomers already leaves out the issue's own customer.
				for(int i=0;i<dtViews.Rows.Count;i++)
				{
					dtCustomers = GetAssociatedCustomers(Convert.ToInt64(dtViews.Rows[i]["IS_ISSUE_NO"]));
					if(dtCustomers.Rows.Count <= 1)
					{
						// Remove takes the row out of the table at once, so the next row moves
						// into index i; i-- makes the loop test it next. For example, with rows 5,
						// 6, 7 and issue 5 removed, i returns to 0 and issue 6 is checked.
						dtViews.Rows.Remove(dtViews.Rows[i]);
						i--;
					}
				}

			}
			catch(Exception exc)
			{	
				throw exc;
			}

			return dtViews;
		}

		
		//Method to get all the issue nos using querybuilder
		public DataTable GetAllIssueNumbers(int QueryID)
		{
			string strSQL,whereClause;
			DataTable dtViews = null;

			try
			{
				// Same statement as GetIssueNumbers, but without the associated-customer filter.
				strSQL = GetQueryByQueryID(QueryID);
				whereClause = "SELECT IS_ISSUE_NO FROM ";

				string strJoinTables = QueryGenerator.JoinMissingIssueTables("ISSUES ", strSQL);
				strSQL = "WHERE " + strSQL;
				whereClause = whereClause + strJoinTables + strSQL;
					
				dtViews = objDbClient.GetDataTable(whereClause);
	                            
			}
			catch(Exception exc)
			{	
				throw exc;
			}

			return dtViews;
		}

		//Method to get the associated customer details using customerid
		public string GetAssociatedCustomerDetails(long CustomerID, string TableField, string RefField)
		{
			string strSQL;
			string strreturnval="";
			try
			{
				// With no RefField, TableField is read straight from CUSTOMERS; otherwise RefField
				// is read through the joins below. The parameter order (TableField, RefField) is
				// the reverse of GetDefaultLocationDetails.
				if(RefField=="")
				{
					strSQL = "SELECT " + QuoteIdentifier(TableField) + " FROM CUSTOMERS WHERE CM_CUSTOMER_ID=" + CustomerID;
				}
				else
				{
					// The two opening parentheses are closed by the ISSUES join and by the
					// location or department join added next, the nested form used for chained
					// joins.
					strSQL = "SELECT " + QuoteIdentifier(RefField) + 
							" FROM ((CUSTOMERS LEFT OUTER JOIN ISSUES ON ISSUES.IS_CUSTOMER_ID = CUSTOMERS.CM_CUSTOMER_ID)";
					// The TableField value decides which reference table joins onto the customer.
					if(TableField=="CM_LOCATION_ID")
					{
						strSQL = strSQL + " LEFT OUTER JOIN LOCATIONS ON LOCATIONS.LC_LOCATION_ID=CUSTOMERS.CM_LOCATION_ID)";
					}
					if(TableField=="CM_DEPARTMENT_ID")
					{
						strSQL = strSQL + " LEFT OUTER JOIN DEPARTMENTS ON DEPARTMENTS.DP_DEPARTMENT_ID=CUSTOMERS.CM_DEPARTMENT_ID)";
					}			
					strSQL = strSQL + " WHERE CM_CUSTOMER_ID=" + CustomerID;
				}

				object oVal = objDbClient.ExecuteScalar(strSQL);
				if(oVal==System.DBNull.Value || oVal==null)
				{
					strreturnval = "";
				}
				else
				{
					strreturnval = oVal.ToString();
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}

			return strreturnval;
		}

		//Method to get the default location based on the company of the given issue
		public string GetDefaultLocationDetails(long IssueNo, string RefField, string TableField)
		{
			string strSQL;
			string strreturnval="";
			try
			{
				// An empty RefField reads TableField from the default location of the issue's
				// company; TOP 1 picks a single row if the company has several default locations.
				if(RefField=="")
				{
						strSQL = "SELECT TOP 1 "+ QuoteIdentifier(TableField) + 
							" FROM LOCATIONS" + 
							" WHERE LC_COMPANY_ID = (SELECT IS_COMPANY_ID FROM ISSUES WHERE IS_ISSUE_NO = " + IssueNo +
							") AND LOCATIONS.LC_DEFAULT_LOCATION = 1";
				}
				else if (TableField=="LC_COMPANY_ID")
				{
					// For LC_COMPANY_ID, COMPANIES is joined to the location so that RefField can
					// name a company column.
					strSQL = "SELECT TOP 1 "+ QuoteIdentifier(RefField) + 
							" FROM LOCATIONS, COMPANIES WHERE LC_COMPANY_ID = (SELECT IS_COMPANY_ID FROM ISSUES " +
							"WHERE IS_ISSUE_NO = " + IssueNo + ") AND LOCATIONS.LC_DEFAULT_LOCATION = 1 "+
							"AND COMPANIES.CO_COMPANY_ID = LC_COMPANY_ID";
				}
				else
				{
					strSQL = "SELECT TOP 1 "+ QuoteIdentifier(RefField) + 
							" FROM LOCATIONS" + 
							" WHERE LC_COMPANY_ID = (SELECT IS_COMPANY_ID FROM ISSUES WHERE IS_ISSUE_NO = " + IssueNo +
							") AND LOCATIONS.LC_DEFAULT_LOCATION = 1";
				}

				object oVal = objDbClient.ExecuteScalar(strSQL);
				if(oVal==System.DBNull.Value || oVal==null)
				{
					strreturnval = "";
				}
				else
				{
					strreturnval = oVal.ToString();
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}

			return strreturnval;
		}
		
		//Method to add file attachment 
		public long AddFileAttachment(string RecordType, string IssueNo, string FileName)
		{
			try
			{	
				long MaxFileNo;

				// Sequence numbers count per record type, across all issues, so the first
				// attachment of a type gets 1 and the next gets the maximum plus one.
				string sql = "SELECT MAX(FA_RECORD_SEQUENCE) FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE = '" +EscapeSql(RecordType) + "' ";
				object objMaxID = objDbClient.ExecuteScalar(sql);
				
				if ( objMaxID == System.DBNull.Value )
				{
					MaxFileNo = 1;
				}
				else
				{
					MaxFileNo = Convert.ToInt32(objMaxID) + 1;
				}

				// The issue number arrives as text and is stored as the record's first identifier.
				sql = "INSERT INTO FILE_ATTACHMENTS(FA_RECORD_TYPE, FA_RECORD_SEQUENCE, FA_RECORD_IDENTIFIER_1, FA_FILE_NAME)" +
						"VALUES('" + EscapeSql(RecordType) + "', " + MaxFileNo + ", '" + EscapeSql(IssueNo) + "', '" + EscapeSql(FileName) + "')";

				return objDbClient.ExecuteSql(sql);
			}
			catch(Exception exc)
			{				
				throw exc;			
			}
		}
		
		//Method to get User name	using UserID
		public string GetUserName(long UserID)
		{
			try
			{
				// An unknown user or a NULL name gives "".
				string sql =  "SELECT US_FULL_NAME FROM USERS WHERE US_USER_ID = " + UserID;
				object objVal = objDbClient.ExecuteScalar(sql);
				if(objVal==System.DBNull.Value || objVal==null)
				{
					return "";
				}
				else
				{
					return objVal.ToString();
				}
			}
			catch(Exception exc)
			{				
				throw exc;
			}
		}


		//Method to get the reference table of the selected field from LETTER_TEMPLATE_FIELDS
		private string GetReferenceTableName(string FieldName)
		{
			string strSQL;
			string strreturnval = "";
			try
			{
				// Returns "" when the field is not in LETTER_TEMPLATE_FIELDS or its TF_REF_TABLE
				// is NULL; GenerateQuery passes that on to GetJoinCondition, which then returns
				// "".
				strSQL = "SELECT TF_REF_TABLE FROM LETTER_TEMPLATE_FIELDS WHERE TF_TABLE_FIELD = '" + EscapeSql(FieldName) + "' ";


				object oVal = objDbClient.ExecuteScalar(strSQL);
				if(oVal!=System.DBNull.Value && oVal!=null)
				{
					strreturnval = oVal.ToString();
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}
			return strreturnval;
		}
		
		
		//Method to generate sql query using the  letter template details
		private string GenerateQuery(int QueryID, long IssueNo, DataTable Mapping)
		{
			// strSQL first gathers the join clauses and only at the end holds the finished
			// statement.
			string strSQL="",strCommands,strFrom,strWhere="";
			string OldTable="";
			string RefTable="";
			string TableField="";
			string RefField="";
			string ReturnFields="";
			string DefaultValue="";
			string TableName;
			string JoinString;

			try
			{

				// The statement is SELECT IS_ISSUE_NO plus one column per mapped field, FROM
				// ISSUES and its joins, WHERE either one issue or a saved-query condition.
				strCommands = "SELECT IS_ISSUE_NO, " ;
				strFrom = "ISSUES ";	
				strWhere = " WHERE ";
			
				// Each mapping row supplies TableField, RefField, Table and DefaultValue. Rows for
				// CUSTOMERS, or whose Table is a single space, add nothing.
				foreach(DataRow row in Mapping.Rows)
				{	
					TableField= row["TableField"].ToString();
					RefField = row["RefField"].ToString();
					TableName = row["Table"].ToString();

					if(TableName!="CUSTOMERS" && TableName!=" ")
					{
						if(RefField!="")
						{
							// The reference table comes from LETTER_TEMPLATE_FIELDS. For example,
							// if IS_PRIORITY_ID maps to ISSUE_PRIORITIES, the join aliases that
							// table as [IS_PRIORITY_ID].
							RefTable = GetReferenceTableName(TableField);
	
							// Only rows whose DefaultValue is "0" add a join or a column in this
							// branch.
							if(row["DefaultValue"].ToString()=="0")
							{
								JoinString = GetJoinCondition(TableName,RefTable,TableField);
							
								// The Contains check stops two rows that share a join from adding
								// it twice; an empty join string adds nothing.
								if(!strSQL.Contains(JoinString) && JoinString != "")
								{
									if(TableName=="ISSUES")
									{
										// Each join clause ends in ")". One "(" is prepended for
										// an ISSUES row and two for other tables, so the
										// parentheses close in order after ISSUES.
										strFrom = strFrom.Insert(0,"(");

									}
									else if(TableName!="ISSUES")
									{
										strFrom = strFrom.Insert(0,"((");
									}
									strSQL = strSQL + JoinString;								
									
								}

								// The column is read from the join alias and returned as
								// "TableField@RefField". For example, [IS_PRIORITY_ID].[IP_NAME]
								// is returned AS [IS_PRIORITY_ID@IP_NAME]; the trailing ", " is
								// cut off after the loop.
								ReturnFields = QuoteIdentifier(TableField) + "." + QuoteIdentifier(RefField) + " AS " + QuoteIdentifier(TableField + "@" + RefField) + ", ";

								if(!strCommands.Contains(ReturnFields))
								{
									strCommands = strCommands + ReturnFields;
								}
							}
						}
						else if(RefField=="")
						{
							// With no RefField, a field of another table is joined under its own
							// name and read from that alias; an ISSUES field is selected directly.
							if(TableName!="ISSUES")
							{
								JoinString = GetJoinCondition(TableName,TableName,TableField);

								// Unlike the RefField branch, a join string of "" still lets the
								// column be added here, as long as DefaultValue is "0".
								if(!strSQL.Contains(JoinString) && row["DefaultValue"].ToString()=="0")
								{
									if(JoinString!="")
									{
										strFrom = strFrom.Insert(0,"(");
										strSQL = strSQL + JoinString;
									}

									ReturnFields = QuoteIdentifier(TableField) + "." + QuoteIdentifier(TableField) + " AS " + QuoteIdentifier(TableField + "@" + TableField) + ", ";

									if(!strCommands.Contains(ReturnFields))
									{
										strCommands = strCommands + ReturnFields;
									}
								}
							}
							else
							{
								// Fields of ISSUES itself are added whatever their DefaultValue
								// is, since ISSUES is always in FROM.
								ReturnFields = QuoteIdentifier(row["TableField"].ToString()) + ", ";
								if(!strCommands.Contains(ReturnFields))
								{
									strCommands = strCommands + ReturnFields;
								}
							}
						}
					}
				}
				
				// The collected joins follow "ISSUES " and the parentheses prepended earlier.
				strFrom = strFrom + strSQL;

				// QueryID 0 limits the result to IssueNo; any other ID uses the saved query's
				// condition, and JoinMissingIssueTables then reworks the FROM list against that
				// condition.
				if(QueryID == 0)
				{
					strWhere= strWhere + " IS_ISSUE_NO =" + IssueNo;
				}
				else
				{
					strWhere = strWhere + GetQueryByQueryID(QueryID);
					strFrom = QueryGenerator.JoinMissingIssueTables(strFrom, strWhere);
				}

				// Removes the final ", ". With no mapped columns, "SELECT IS_ISSUE_NO, " becomes
				// "SELECT IS_ISSUE_NO".
				strCommands=strCommands.Remove(strCommands.Length-2);                                            
				strSQL = strCommands + " FROM " + strFrom + strWhere;
			}
			catch(Exception exc)
			{
				throw exc;
			}
			return strSQL;
		}


		//Method to generate join relation between the tables
		private string GetJoinCondition(string TableName,string RefTableName,string Field)
		{
			string strSQL = "";
			// Column keeps the raw name for building derived aliases such as "ASTU" + Column;
			// Field holds the bracketed form used as the join alias.
			string Column = Field;
			Field = QuoteIdentifier(Field);
			try
			{			
				// By default the reference table joins straight onto ISSUES. When TableName names
				// an intermediate table, the clause is replaced by two joins that go through it,
				// and each join ends in ")".
				switch (RefTableName)
				{
					case "CUSTOMERS":
						strSQL = " LEFT OUTER JOIN CUSTOMERS " + Field + " ON ISSUES.IS_CUSTOMER_ID = " + Field + ".CM_CUSTOMER_ID)";
						if(TableName=="ASSETS")
						{
							strSQL = " LEFT OUTER JOIN ASSETS ASTC ON ISSUES.IS_ASSET_ID = ASTC.AT_ASSET_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN CUSTOMERS " + Field + " ON ASTC.AT_CUSTOMER_ID = " + Field + ".CM_CUSTOMER_ID)";
						}
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES ITCUS ON ISSUES.IS_TEMPLATE_ID = ITCUS.IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN CUSTOMERS " + Field + " ON ITCUS.IT_CUSTOMER_ID = " + Field + ".CM_CUSTOMER_ID)";
						}
						break;
					case "ISSUE_PRIORITIES":
						strSQL = " LEFT OUTER JOIN ISSUE_PRIORITIES " + Field + " ON ISSUES.IS_PRIORITY_ID = " + Field + ".IP_PRIORITY_ID)";
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES ITIP ON ISSUES.IS_TEMPLATE_ID = ITIP.IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN ISSUE_PRIORITIES " + Field + " ON ITIP.IT_PRIORITY_ID = " + Field + ".IP_PRIORITY_ID)";
						}
						break;
					case "USERS":
						// Joins on the ISSUES column whose name equals the field, so the field
						// must exist under that name on ISSUES, or on ASSETS or ISSUE_TEMPLATES in
						// the cases below.
						strSQL = " LEFT OUTER JOIN USERS " + Field + " ON ISSUES." + Field + " = " + Field + ".US_USER_ID)";
						if(TableName=="ASSETS")
						{
							// The intermediate alias includes the column name, so several user
							// fields can each join ASSETS without clashing aliases.
							strSQL = " LEFT OUTER JOIN ASSETS " + QuoteIdentifier("ASTU" + Column) + " ON ISSUES.IS_ASSET_ID = " + QuoteIdentifier("ASTU" + Column) + ".AT_ASSET_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN USERS " + Field + " ON " + QuoteIdentifier("ASTU" + Column) + "." + Field + " = " + Field + ".US_USER_ID)";
						}
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES " + QuoteIdentifier("ITUS" + Column) + " ON ISSUES.IS_TEMPLATE_ID = " + QuoteIdentifier("ITUS" + Column) + ".IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN USERS " + Field + " ON " + QuoteIdentifier("ITUS" + Column) + "." + Field + " = " + Field + ".US_USER_ID)";
						}
						break;
					case "COMPANIES":
						strSQL = " LEFT OUTER JOIN COMPANIES " + Field + " ON ISSUES.IS_COMPANY_ID = " + Field + ".CO_COMPANY_ID)";
						if(TableName=="ASSETS")
						{
							strSQL = " LEFT OUTER JOIN ASSETS ASTCO ON ISSUES.IS_ASSET_ID = ASTCO.AT_ASSET_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN COMPANIES " + Field + " ON ASTCO.AT_COMPANY_ID = " + Field + ".CO_COMPANY_ID)";
						}
						if(TableName=="LOCATIONS")
						{
							strSQL = " LEFT OUTER JOIN LOCATIONS LCCO ON ISSUES.IS_LOCATION_ID = LCCO.LC_LOCATION_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN COMPANIES " + Field + " ON LCCO.LC_COMPANY_ID = " + Field + ".CO_COMPANY_ID)";
						}
						if(TableName=="DEPARTMENTS")
						{
							strSQL = " LEFT OUTER JOIN DEPARTMENTS DPCO ON ISSUES.IS_DEPARTMENT_ID = DPCO.DP_DEPARTMENT_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN COMPANIES " + Field + " ON DPCO.DP_COMPANY_ID = " + Field + ".CO_COMPANY_ID)";
						}
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES ISTCO ON ISSUES.IS_TEMPLATE_ID = ISTCO.IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN COMPANIES " + Field + " ON ISTCO.IT_COMPANY_ID = " + Field + ".CO_COMPANY_ID)";
						}

						break;
					case "ISSUE_SUBSTATUSES":
						strSQL = " LEFT OUTER JOIN ISSUE_SUBSTATUSES " + Field + " ON ISSUES.IS_SUBSTATUS_ID = " + Field + ".IST_SUBSTATUS_ID)";
						break;						
					case "SEC_GROUPS":
						strSQL = " LEFT OUTER JOIN SEC_GROUPS " + Field + " ON ISSUES.IS_ASSIGNED_GROUP_ID = " + Field + ".SG_GROUP_ID)";
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES " + QuoteIdentifier("ITSEC" + Column) + " ON ISSUES.IS_TEMPLATE_ID = " + QuoteIdentifier("ITSEC" + Column) + ".IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN SEC_GROUPS " + Field + " ON " + QuoteIdentifier("ITSEC" + Column) + "." + Field + " = " + Field + ".SG_GROUP_ID)";
						}
						break;						
					case "ISSUE_CATEGORIES":
						strSQL = " LEFT OUTER JOIN ISSUE_CATEGORIES " + Field + " ON ISSUES.IS_CATEGORY = " + Field + ".ICG_CATEGORY_ID)";
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES ITIC ON ISSUES.IS_TEMPLATE_ID = ITIC.IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN ISSUE_CATEGORIES " + Field + " ON ITIC.IT_CATEGORY_ID = " + Field + ".ICG_CATEGORY_ID)";
						}
						break;
					case "ISSUE_TYPES":
						strSQL = " LEFT OUTER JOIN ISSUE_TYPES " + Field + " ON ISSUES.IS_ISSUE_TYPE_ID = " + Field + ".ISTY_ISSUE_TYPE_ID)";
						if(TableName=="ISSUE_TEMPLATES")
						{
							strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES ITIT ON ISSUES.IS_TEMPLATE_ID = ITIT.IT_TEMPLATE_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN ISSUE_TYPES " + Field + " ON ITIT.IT_ISSUE_TYPE_ID = " + Field + ".ISTY_ISSUE_TYPE_ID)";
						}

						break;
					case "ASSETS":
						strSQL = " LEFT OUTER JOIN ASSETS " + Field + " ON ISSUES.IS_ASSET_ID = " + Field + ".AT_ASSET_ID)";
						break;
					case "LOCATIONS":
						strSQL = " LEFT OUTER JOIN LOCATIONS " + Field + " ON ISSUES.IS_LOCATION_ID = " + Field + ".LC_LOCATION_ID)";
						if(TableName=="ASSETS")
						{
							strSQL = " LEFT OUTER JOIN ASSETS ASTL ON ISSUES.IS_ASSET_ID = ASTL.AT_ASSET_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN LOCATIONS " + Field + " ON ASTL.AT_LOCATION_ID = " + Field + ".LC_LOCATION_ID)";
						}
						if(TableName=="CUSTOMERS")
						{
							strSQL = " LEFT OUTER JOIN CUSTOMERS CUSL ON ISSUES.IS_CUSTOMER_ID = CUSL.CM_CUSTOMER_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN LOCATIONS " + Field + " ON CUSL.CM_LOCATION_ID = " + Field + ".LC_LOCATION_ID)";
						}
						break;
					case "DEPARTMENTS":
						strSQL = "LEFT OUTER JOIN DEPARTMENTS " + Field + " ON ISSUES.IS_DEPARTMENT_ID = " + Field + ".DP_DEPARTMENT_ID)";
						if(TableName=="CUSTOMERS")
						{
							strSQL = " LEFT OUTER JOIN CUSTOMERS CUSD ON ISSUES.IS_CUSTOMER_ID = CUSD.CM_CUSTOMER_ID)";
							strSQL = strSQL + " LEFT OUTER JOIN DEPARTMENTS " + Field + " ON CUSD.CM_DEPARTMENT_ID = " + Field + ".DP_DEPARTMENT_ID)";
						}
						break;
					case "ISSUE_TEMPLATES":
						strSQL = " LEFT OUTER JOIN ISSUE_TEMPLATES " + Field + " ON ISSUES.IS_TEMPLATE_ID = " + Field + ".IT_TEMPLATE_ID)";
						break;
					case "LAYOUT_MASTER":
						strSQL = " LEFT OUTER JOIN LAYOUT_MASTER " + Field + " ON ISSUES.IS_LAYOUT_ID = " + Field + ".LM_LAYOUT_ID)";
						break;
					case "ASSET_TYPE":
						strSQL = " LEFT OUTER JOIN ASSETS ASTT ON ISSUES.IS_ASSET_ID = ASTT.AT_ASSET_ID)";
						strSQL = strSQL + " LEFT OUTER JOIN ASSET_TYPE " + Field + " ON ASTT.AT_ASSET_TYPE_ID = " + Field + ".ATTY_ASSET_TYPE_ID)";
						break;
					case "ASSET_MANUF":
						strSQL = " LEFT OUTER JOIN ASSETS ASTM ON ISSUES.IS_ASSET_ID = ASTM.AT_ASSET_ID)";
						strSQL = strSQL + " LEFT OUTER JOIN ASSET_MANUF " + Field + " ON ASTM.AT_MANUF_ID = " + Field + ".AMF_MANUF_ID)";
						break;
					case "ASSET_MANUF_MODEL":
						strSQL = " LEFT OUTER JOIN ASSETS ASTML ON ISSUES.IS_ASSET_ID = ASTML.AT_ASSET_ID)";
						strSQL = strSQL + " LEFT OUTER JOIN ASSET_MANUF_MODEL " + Field + " ON ASTML.AT_MANUF_ID = " + Field + ".AML_MANUF_ID AND ASTML.AT_MODEL_ID = " + Field + ".AML_MODEL_ID)";
						break;
					case "ASSET_VENDORS":
						strSQL = " LEFT OUTER JOIN ASSETS ASTV ON ISSUES.IS_ASSET_ID = ASTV.AT_ASSET_ID)";
						strSQL = strSQL + " LEFT OUTER JOIN ASSET_VENDORS " + Field + " ON ASTV.AT_VENDOR_ID = " + Field + ".AV_VENDOR_ID)";
						break;
					// An unknown reference table gives "", and GenerateQuery then adds no join for
					// that row.
					default:
						strSQL = "";
						break;
				}
			}
			catch(Exception exc)
			{
				throw exc;
			}

			return strSQL;
		}

		//Method to double the quotes of a value placed inside a sql string literal
		private static string EscapeSql(string Value)
		{
			// A null value is passed through; concatenating null yields an empty string, so the
			// literal becomes ''. For example, O'Neil becomes O''Neil.
			if(Value==null)
			{
				return Value;
			}
			return Value.Replace("'","''");
		}

		//Method to enclose a table or column name in brackets for use in a sql statement
		private static string QuoteIdentifier(string Name)
		{
			// Closing brackets inside the name are doubled so the name stays one identifier. For
			// example, A]B becomes [A]]B]. A null name throws.
			return "[" + Name.Replace("]","]]") + "]";
		}
	}
}
