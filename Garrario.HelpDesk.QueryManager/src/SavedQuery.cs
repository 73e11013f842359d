/*
 * Reads and writes saved queries, whose header rows live in SAVED_QUERY and whose criteria rows
 * live in SAVED_QUERY_DETAIL, joined to SAVED_QUERY_CATEGORY through the category id. Load and the
 * GetQueriesFor methods turn joined rows into objects. GetQueryTitle, GetQueryID and
 * GetQueryDetail instead hand back open readers that the caller must close. SaveQuery writes one
 * header row and then one detail row for each row of a criteria table. The delete methods always
 * remove detail rows before header rows inside a transaction. SqlNumber turns id text into a
 * numeric SQL literal and is also used by QueryCategory.
 */
namespace Garrario.HelpDesk.QueryManager
{
	using System;
	using System.Collections;
	using Garrario.Common.NativeData;
	using System.Web;
	using System.Web.UI; 
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data;   
	

	/// <summary>
	///		Summary description for SavedQuery.
	/// </summary>
	public class SavedQuery
	{
		private string _categoryDescription = "";
		private int _categoryId;
		private int _userId = -1;
		private int _queryId;
		private int _sequenceNo;
		private string _queryTitle = "";
		/// <summary>
		/// Creation and update times hold the numeric date form that SaveQuery gets from
		/// DateParser.GetNumberFromDate, not DateTime values.
		/// </summary>
		private long _createDateTime;
		private long _updateDateTime;


        public SavedQuery()
        {
        }


        public SavedQuery(int categoryId, string categoryDescription, int userId, int sequenceNo, int queryId, string queryTitle, long createDateTime, long updateDateTime)
        {
            _categoryId          = categoryId;
            _categoryDescription = categoryDescription;
            _userId              = userId;
            _sequenceNo          = sequenceNo;
            _queryId             = queryId;
			_queryTitle          = queryTitle;
			_createDateTime      = createDateTime;
			_updateDateTime      = updateDateTime;
        }


		virtual public int CateogryId
		{
			get { return this._categoryId; }
			set { this._categoryId = value; }
		}

		virtual public string CategoryDescription
		{
			get { return this._categoryDescription; }
			set { this._categoryDescription = value; }
		}

		virtual public int UserId
		{
			get { return this._userId; }
			set { this._userId = value; }
		}

		virtual public int SequenceNo
		{
			get { return this._sequenceNo; }
			set { this._sequenceNo = value; }
		}

		virtual public int QueryId
		{
			get { return this._queryId; }
			set { this._queryId = value; }
		}

		virtual public string QueryTitle
		{
			get { return this._queryTitle; }
			set { this._queryTitle = value; }
		}

		virtual public long CreateDateTime
		{
			get { return this._createDateTime; }
			set { this._createDateTime = value; }
		}

		virtual public long UpdateDateTime
		{
			get { return this._updateDateTime; }
			set { this._updateDateTime = value; }
		}


		private static DbClient GetDbClient()
		{
			return new DbClient();
		}


		/// <summary>
		/// Fills this object from the query and its category. Fields are overwritten once per
		/// returned row, so the last row wins. When no row matches, including a non-numeric id that
		/// SqlNumber turns into NULL, every field keeps its previous value and no error is raised.
		/// </summary>
		public virtual void Load(string queryId)
		{
			IDataReader dr = null;

			string sql = "SELECT " +
				" SQC_CAT_ID" 
				+",SQC_CAT_DSCR"
				+",SQC_USER_ID"
				+",SQC_SEQ_NO"
				+",SQ_QUERY_ID"
				+",SQ_QUERY_TITLE"
				+",SQ_CREATE_DATETIME"
				+",SQ_UPDATE_DATETIME"
				+" FROM SAVED_QUERY,SAVED_QUERY_CATEGORY"
				+" WHERE SQ_CAT_ID = SQC_CAT_ID"                                           
				+ " AND SQ_QUERY_ID = " + SqlNumber(queryId)
				+ " ";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				while ( dr.Read() ) 
				{
                    _categoryId          = Convert.ToInt32(dr["SQC_CAT_ID"].ToString()); 
					_categoryDescription = dr["SQC_CAT_DSCR"].ToString();
					_userId              = Convert.ToInt32(dr["SQC_USER_ID"].ToString());     
                    _sequenceNo          = Convert.ToInt32(dr["SQC_SEQ_NO"].ToString()); 
                    _queryId             = Convert.ToInt32(dr["SQ_QUERY_ID"].ToString());
                    _queryTitle          = dr["SQ_QUERY_TITLE"].ToString(); 
                    _createDateTime      = Convert.ToInt64(dr["SQ_CREATE_DATETIME"].ToString());
                    _updateDateTime      = Convert.ToInt64(dr["SQ_UPDATE_DATETIME"].ToString());
				}
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while loading query names.", ex );
			}
			finally
			{
				dr.Close();
			}
		}
		

		/// <summary>
		/// Returns all saved queries of a user for a specified category.
		/// </summary>
		public static SavedQuery[] GetQueriesForCategory(int userId, string catId)
		{
			IDataReader dr = null;

			ArrayList savedQueryItems = new ArrayList();

			// Rows come sorted by category sequence number and then title; a non-numeric catId
			// matches nothing and yields an empty array.
			string sql = "SELECT " +
				" SQC_CAT_ID" 
				+",SQC_CAT_DSCR"
				+",SQC_USER_ID"
				+",SQC_SEQ_NO"
				+",SQ_QUERY_ID"
				+",SQ_QUERY_TITLE"
				+",SQ_CREATE_DATETIME"
				+",SQ_UPDATE_DATETIME"
				+" FROM SAVED_QUERY,SAVED_QUERY_CATEGORY"
				+" WHERE SQ_CAT_ID = SQC_CAT_ID"                                           
				+ " AND SQC_USER_ID = " + userId
				+ " AND SQC_CAT_ID = " + SqlNumber(catId)
				+"  ORDER BY SQC_SEQ_NO,SQ_QUERY_TITLE";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				while ( dr.Read() ) 
				{
					savedQueryItems.Add
					(
						new SavedQuery
						(
							Convert.ToInt32(dr["SQC_CAT_ID"].ToString()),
							dr["SQC_CAT_DSCR"].ToString(),
							Convert.ToInt32(dr["SQC_USER_ID"].ToString()),
							Convert.ToInt32(dr["SQC_SEQ_NO"].ToString()),
							Convert.ToInt32(dr["SQ_QUERY_ID"].ToString()),
							dr["SQ_QUERY_TITLE"].ToString(),
							Convert.ToInt64(dr["SQ_CREATE_DATETIME"].ToString()),
							Convert.ToInt64(dr["SQ_UPDATE_DATETIME"].ToString())
						)
					);
				}
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while loading query names.", ex );
			}
			finally
			{
				dr.Close();
			}

			// Convert the arraylist to an array of SavedQuery objects
			SavedQuery[] savedQueryItemArray = new SavedQuery[savedQueryItems.Count];
			savedQueryItems.CopyTo(savedQueryItemArray, 0);

			return savedQueryItemArray;
		}


		/// <summary>
		/// Returns all of the user's saved queries across categories, ordered by category sequence
		/// number and then title; the result is an empty array, not null, when there are none.
		/// </summary>
		public static SavedQuery[] GetQueriesForUser(int userId)
		{
			IDataReader dr = null;

			ArrayList savedQueryItems = new ArrayList();

			string sql = "SELECT " +
				" SQC_CAT_ID" 
				+",SQC_CAT_DSCR"
				+",SQC_USER_ID"
				+",SQC_SEQ_NO"
				+",SQ_QUERY_ID"
				+",SQ_QUERY_TITLE"
				+",SQ_CREATE_DATETIME"
				+",SQ_UPDATE_DATETIME"
				+" FROM SAVED_QUERY,SAVED_QUERY_CATEGORY"
				+" WHERE SQ_CAT_ID = SQC_CAT_ID"                                           
				+ " AND SQC_USER_ID = " + userId
				+"  ORDER BY SQC_SEQ_NO,SQ_QUERY_TITLE";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				while ( dr.Read() ) 
				{
					savedQueryItems.Add
					(
						new SavedQuery
							(
							Convert.ToInt32(dr["SQC_CAT_ID"].ToString()),
							dr["SQC_CAT_DSCR"].ToString(),
							Convert.ToInt32(dr["SQC_USER_ID"].ToString()),
							Convert.ToInt32(dr["SQC_SEQ_NO"].ToString()),
							Convert.ToInt32(dr["SQ_QUERY_ID"].ToString()),
							dr["SQ_QUERY_TITLE"].ToString(),
							Convert.ToInt64(dr["SQ_CREATE_DATETIME"].ToString()),
							Convert.ToInt64(dr["SQ_UPDATE_DATETIME"].ToString())
							)
						);
				}
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while loading query names.", ex );
			}
			finally
			{
				dr.Close();
			}

			// Convert the arraylist to an array of SavedQuery objects
			SavedQuery[] savedQueryItemArray = new SavedQuery[savedQueryItems.Count];
			savedQueryItems.CopyTo(savedQueryItemArray, 0);

			return savedQueryItemArray;
		}


		/// <summary>
		/// True when any query of the user in the given category has exactly this title, as the
		/// database's collation compares it. It does not set aside a query being renamed; the
		/// overload that takes an id does that.
		/// </summary>
		public static bool QueryExists(int userId,string description,string categoryId)
		{
			IDataReader dr = null;
			
			bool retVal = false;

			description = description.Replace("'", "''");

			string sql = "SELECT " +
				" SQC_CAT_DSCR"     
				+", SQ_QUERY_TITLE"
				+" FROM SAVED_QUERY"
				+" ,SAVED_QUERY_CATEGORY"
				+" WHERE SQC_USER_ID = " + userId                                         
				+ " AND SQ_CAT_ID = SQC_CAT_ID"                                           
				+ " AND SQ_QUERY_TITLE = '" + description + "'"                                     
				+ " AND SQ_CAT_ID = " + SqlNumber(categoryId);

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				if ( dr.Read() ) 
				{
					retVal = true;
				}
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred Query Exists.", ex );
			}
			finally
			{
				dr.Close();
			}

			return retVal;

		}


		/// <summary>
		/// Used for renames: it reads the current title of query strId, and if the new description
		/// equals it ignoring case it returns false without searching. So renaming a query to its
		/// own name, or changing only its capitalization, is allowed. Otherwise it runs the same
		/// title search as the three-argument overload. A non-numeric strId makes Int32.Parse
		/// throw, and that error is wrapped like the others.
		/// </summary>
		public static bool QueryExists(int userId,string description,string categoryId,string strId)
		{
			IDataReader dr = null;
			IDataReader dr_tmp = null;
			bool retVal = false;
			string comparedDescription="";

			try
			{
				dr_tmp=GetQueryTitle(Int32.Parse(strId));

				if (dr_tmp.Read()) comparedDescription=dr_tmp[0].ToString();
				// The title reader is closed before the second query opens its own reader.
				dr_tmp.Close();

				if (comparedDescription.ToLower()!=description.ToLower())
				{
					description = description.Replace("'", "''");

					string sql = "SELECT " +
						" SQC_CAT_DSCR"     
						+", SQ_QUERY_TITLE"
						+" FROM SAVED_QUERY"
						+" ,SAVED_QUERY_CATEGORY"
						+" WHERE SQC_USER_ID = " + userId                                         
						+ " AND SQ_CAT_ID = SQC_CAT_ID"                                           
						+ " AND SQ_QUERY_TITLE = '" + description + "'"                                     
						+ " AND SQ_CAT_ID = " + SqlNumber(categoryId);
				
					dr = GetDbClient().GetDataReader(sql); 
						
					if ( dr.Read() ) 
					{
						retVal = true;
					}
				
				}
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred Query Exists.", ex );
			}
			finally
			{
				if (dr!=null) { dr.Close(); }
				if (dr_tmp!=null) { dr_tmp.Close(); }
			}

			return retVal;
		}


		private string ParseSingleQuote(string StringValue)
		{
			if (StringValue==null || StringValue=="") return StringValue;
			return StringValue.Replace("'","''");
		}


		/// <summary>
		/// Turns id text into a numeric SQL literal: surrounding whitespace is trimmed and the
		/// number printed again, e.g. " 042 " becomes "42". Null or non-numeric text gives NULL,
		/// and a comparison with NULL matches no row, so such ids select and delete nothing.
		/// </summary>
		internal static string SqlNumber(string value)
		{
			long number;
			if (value != null && Int64.TryParse(value.Trim(), out number)) return number.ToString();
			return "NULL";
		}


		/// <summary>
		/// Returns an open reader over the title column; the caller reads it and must close it, as
		/// QueryExists does.
		/// </summary>
		public static IDataReader GetQueryTitle(int queryID)
		{
			try 
			{
				string sql="SELECT SQ_QUERY_TITLE FROM SAVED_QUERY WHERE SQ_QUERY_ID=" + queryID;
				return GetDbClient().GetDataReader(sql);
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred GetQueryID.", ex );
			}
		}


		/// <summary>
		/// Returns an open reader of the ids of the user's queries with this exact title in the
		/// category, and the caller must close it. A null description throws inside the try and
		/// comes back wrapped.
		/// </summary>
		public static IDataReader GetQueryID(int userId,string description,string categoryId)
		{
			try 
			{
				string sql = "SELECT " +
					" SQ_QUERY_ID"
					+" FROM SAVED_QUERY"
					+" ,SAVED_QUERY_CATEGORY"
					+" WHERE SQC_USER_ID = " + userId                                         
					+ " AND SQ_CAT_ID = SQC_CAT_ID"                                           
					+ " AND SQ_QUERY_TITLE = '" + description.Replace("'","''") + "'"                                     
					+ " AND SQ_CAT_ID = " + SqlNumber(categoryId);

				return GetDbClient().GetDataReader(sql);
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred GetQueryID.", ex );
			}
		}


		/// <summary>
		/// Counts the NOTIFICATION_RULES rows that point at the query; zero means no rule refers to
		/// it.
		/// </summary>
		public static int CheckQueryInUseByRALNERELNotificationRules(int QueryID)
		{
			try 
			{
				string sql = "SELECT COUNT(*) FROM NOTIFICATION_RULES WHERE NR_QUERY_ID = " + QueryID;

				return Convert.ToInt32(GetDbClient().ExecuteScalar(sql));
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred GetQueryID.", ex );
			}
		}


		/// <summary>
		/// False when another query in the category already has the new title, or when the update
		/// throws. The title is escaped only after the existence check, which escapes its own copy.
		/// </summary>
		public static bool Rename(int userId, string id,string newName,string categoryId)
		{

			if ( QueryExists(userId,newName,categoryId,id) ) return false;

			newName = newName.Replace("'", "''");
			string sql = "UPDATE SAVED_QUERY SET SQ_QUERY_TITLE = '" 
				+ newName + "' WHERE SQ_QUERY_ID = " 
				+ id + " ";

			try 
			{
				GetDbClient().ExecuteSql(sql);
			} 
			catch(Exception) 
			{
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Deletes criteria rows before query rows in one transaction, both limited to the category
		/// and the user who owns it. Returns true or throws, never false.
		/// </summary>
		public static bool DeleteByCategory(int userId,string catId)
		{
			string[] sql = new string[2];

			sql[0] = "DELETE FROM SAVED_QUERY_DETAIL WHERE SQD_QUERY_ID in (SELECT SQ_QUERY_ID FROM SAVED_QUERY,SAVED_QUERY_CATEGORY WHERE SQ_CAT_ID = SQC_CAT_ID AND SQ_CAT_ID = " + SqlNumber(catId) + " AND SQC_USER_ID = " + userId + ") ";
			sql[1] = "DELETE FROM SAVED_QUERY WHERE SQ_QUERY_ID in (SELECT SQ_QUERY_ID FROM SAVED_QUERY,SAVED_QUERY_CATEGORY WHERE SQ_CAT_ID = SQC_CAT_ID AND SQ_CAT_ID = " + SqlNumber(catId) + " AND SQC_USER_ID = " + userId + ") ";

			try 
			{
				GetDbClient().ExecuteSqlWithTransaction(sql);
			} 
			catch (Exception ex) 
			{
				throw new Exception( "An Error Ocurred while deleting from SAVED_QUERY.", ex );
			}

			return true;
		}
		

		/// <summary>
		/// Removes one query's criteria rows and then its header row in one transaction; any
		/// failure is rethrown wrapped.
		/// </summary>
		public static void DeleteQuery(int queryId)
		{
			string[] sql = new string[2];

			sql[0] = "DELETE FROM SAVED_QUERY_DETAIL WHERE SQD_QUERY_ID = " + queryId;
			sql[1] = "DELETE FROM SAVED_QUERY WHERE SQ_QUERY_ID = " + queryId;

			try 
			{
				GetDbClient().ExecuteSqlWithTransaction(sql);
			} 
			catch (Exception ex) 
			{
				throw new Exception( "An Error Ocurred while deleting from SAVED_QUERY.", ex );
			}
		}


        /// <summary>
        /// Resets status-bar options whose value starts with the query id followed by ~, so their
        /// value becomes a lone ~. For id 12 the pattern 12~% matches 12~x but not 123~x, because
        /// the third character must be ~.
        /// </summary>
        public static void RemoveQueryFromStatusBar(int queryId)
        {
            string sqlStatement = "UPDATE USER_OPTIONS SET UO_VALUE = '~' WHERE UO_VALUE " +
                "LIKE '" + queryId.ToString() + "~%' AND UO_SECTION_ID = 'StatusBarQuery'";

            GetDbClient().ExecuteSql(sqlStatement);
        }


        /// <summary>
        /// Empties startup options whose whole value equals the query id.
        /// </summary>
        public static void RemoveQueryFromStartup(int queryId)
        {
            string sqlStatement = "UPDATE USER_OPTIONS SET UO_VALUE = '' WHERE UO_VALUE " +
                "= '" + queryId.ToString() + "' AND UO_SECTION_ID = 'StartupQuery'";

            GetDbClient().ExecuteSql(sqlStatement);
        }

		/// <summary>
		/// Saves the criteria rows of an ad-hoc query table (see AdHocQuery) as a query of this
		/// object's user in the category and returns its id. A new query always gets the next free
		/// id; otherwise the query keeps QueryId when that id is free (its old rows were deleted
		/// first).
		/// </summary>
		public int SaveQuery(string categoryId, string queryTitle, DataTable dtQuery, bool isNewQuery)
		{
			DbClient dbc = GetDbClient();
			Garrario.Common.DateEngine.DateParser dp = new Garrario.Common.DateEngine.DateParser();
			// A single timestamp, taken once, serves as both the create and the update time of the
			// saved query.
			long lngNow = dp.GetNumberFromDate(DateTime.Now.ToString());

			// E.g. saving query 7 after its old rows were deleted finds a count of 0 and keeps 7,
			// while saving while 7 is still present takes a new id.
			if (isNewQuery || 0 >= _queryId || 0 < Convert.ToInt32(dbc.ExecuteScalar("SELECT COUNT(*) FROM SAVED_QUERY WHERE SQ_QUERY_ID = @p0", _queryId)))
			{
				object maxId = dbc.ExecuteScalar("SELECT MAX(SQ_QUERY_ID) FROM SAVED_QUERY");
				// An empty table gives NULL from MAX, so the first id is 1; otherwise a MAX of 41
				// gives 42.
				_queryId = (null == maxId || DBNull.Value == maxId) ? 1 : Convert.ToInt32(maxId) + 1;
			}
			// A non-numeric categoryId throws FormatException here, before anything is written.
			_categoryId = Convert.ToInt32(categoryId);
			_queryTitle = queryTitle;
			_createDateTime = lngNow;
			_updateDateTime = lngNow;

			// The header row takes this object's UserId, so it must be set before the call;
			// otherwise it stays at its default of -1.
			dbc.ExecuteSql("INSERT INTO SAVED_QUERY (SQ_QUERY_ID,SQ_CAT_ID,SQ_USER_ID,SQ_QUERY_TITLE,SQ_CREATE_DATETIME,SQ_UPDATE_DATETIME) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
				_queryId, _categoryId, _userId, _queryTitle, lngNow, lngNow);

			// Each criteria row becomes one detail row whose SQD_QUERY_SEQ is its 1-based
			// position, so the table's row order is the order GetQueryDetail later returns.
			for (int i = 0; i < dtQuery.Rows.Count; i++)
			{
				DataRow dr = dtQuery.Rows[i];
				dbc.ExecuteSql("INSERT INTO SAVED_QUERY_DETAIL (SQD_QUERY_ID,SQD_QUERY_SEQ,SQD_QUERY_INDEX,SQD_FILTER_TAG,SQD_STRING_VALUE1,SQD_STRING_VALUE2,SQD_NUMERIC_VALUE1,SQD_NUMERIC_VALUE2,SQD_OPERATOR,SQD_DATE1,SQD_DATE2,SQD_LEFT_PAREN,SQD_RIGHT_PAREN,SQD_AND_OR,SQD_NOT)"
					+ " VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14)",
					_queryId, i + 1, Convert.ToInt32(dr["ListIndex"]), dr["FilterTag"], dr["SQD_STRING_VALUE1"], dr["SQD_STRING_VALUE2"],
					DetailNumber(dr["SQD_NUMERIC_VALUE1"]), DetailNumber(dr["SQD_NUMERIC_VALUE2"]), dr["SQD_OPERATOR"],
					DetailDate(dp, dr["SQD_DATE1"]), DetailDate(dp, dr["SQD_DATE2"]),
					dr["SQD_LEFT_PAREN"], dr["SQD_RIGHT_PAREN"], dr["SQD_AND_OR"], dr["SQD_NOT"]);
			}

			return _queryId;
		}

		// The criteria table holds numbers and dates as text; empty text is stored as NULL and
		// dates as the database's date numbers, which LoadAdHocQueryTable turns back into dates.
		private static object DetailNumber(object value)
		{
			// E.g. "" gives DBNull and "2.5" gives 2.5 as a double; other non-numeric text throws.
			return "" == value.ToString() ? (object)DBNull.Value : Convert.ToDouble(value.ToString());
		}

		private static object DetailDate(Garrario.Common.DateEngine.DateParser dp, object value)
		{
			// Empty text gives DBNull; any other text goes through the same DateParser that
			// produced the timestamps.
			return "" == value.ToString() ? (object)DBNull.Value : dp.GetNumberFromDate(value.ToString());
		}


		/// <summary>
		/// Returns an open reader over the criteria of the current QueryId, ordered by
		/// SQD_QUERY_SEQ, so QueryId must be set or loaded first, and the caller must close the
		/// reader. Each row is joined to QUERY_FILTER on its filter tag to add the filter type, so
		/// a detail row whose tag has no QUERY_FILTER entry is left out.
		/// </summary>
		public IDataReader GetQueryDetail() 
		{

			string sql = null; 
			
			IDataReader dr = null;

			sql = "SELECT ";
			sql += "C.QF_FILTER_TYPE,A.SQ_QUERY_ID,SQD_QUERY_SEQ,SQD_QUERY_INDEX,SQD_FILTER_TAG";
			sql += ",SQD_STRING_VALUE1,SQD_STRING_VALUE2,SQD_NUMERIC_VALUE1,SQD_NUMERIC_VALUE2,SQD_OPERATOR";
			sql += ",SQD_DATE1,SQD_DATE2,SQD_LEFT_PAREN,SQD_RIGHT_PAREN,SQ_CREATE_DATETIME,SQ_UPDATE_DATETIME ";
			sql += ",SQD_AND_OR,SQD_NOT ";
			sql += "FROM SAVED_QUERY A";
			sql += "    ,SAVED_QUERY_DETAIL B";
			sql += "    ,QUERY_FILTER C ";
			sql += "WHERE C.QF_DATA_COLUMN = B.SQD_FILTER_TAG ";
			sql += "AND A.SQ_QUERY_ID = B.SQD_QUERY_ID ";
			sql += "AND A.SQ_QUERY_ID = " + this._queryId + " ";
			sql += "ORDER BY SQD_QUERY_SEQ";  

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while loading query names.", ex );
			}
		
			return dr;
		}
	}
}
