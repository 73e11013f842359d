/*
 * Manages per-user categories that group saved queries, stored as rows of SAVED_QUERY_CATEGORY.
 * Each static method builds its SQL as a string and runs it through a new DbClient. Read methods
 * convert every column through its text form, and wrap any failure in a new Exception that keeps
 * the original inside. Save and Rename first check through CategoryExists that the user has no
 * category of that name yet. Delete and DeletePrivateCategoryAndQuery remove a category's saved
 * queries and their criteria before the category rows. Delete does this through
 * SavedQuery.DeleteByCategory.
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
	///		Summary description for QueryCategory.
	/// </summary>
	public class QueryCategory
	{
		private string _description = "";
		private int _id;
		/// <summary>
		/// Starts at -1, and Load sets it back to -1 along with the other fields when it finds no
		/// matching row.
		/// </summary>
		private int _userId = -1;
		private int _sequenceNo;


        public QueryCategory()
        {
        }


        public QueryCategory(int id, string description, int userId, int sequenceNo)
        {
            _id          = id;
            _description = description;
			_userId      = userId;
            _sequenceNo  = sequenceNo;
        }


		virtual public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		virtual public string Description
		{
			get { return this._description; }
			set { this._description = value; }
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


		private static DbClient GetDbClient()
		{
			return new DbClient();
		}
		

		/// <summary>
		/// Returns every category row of the user as an object, sorted by description; a user with
		/// none gets an empty array, not null. Each column is read through ToString and then
		/// converted, so a NULL id or sequence number makes Convert.ToInt32 throw on the empty
		/// string, and the catch below wraps that error.
		/// </summary>
		public static QueryCategory[] GetCategoriesForUserId(int userId)
		{

			IDataReader dr = null;

			ArrayList queryCategories = new ArrayList();

			string sql = "SELECT " +
				" SQC_CAT_ID" 
				+ ",SQC_CAT_DSCR"
				+ ",SQC_USER_ID"
				+ ",SQC_SEQ_NO"
				+ " FROM SAVED_QUERY_CATEGORY"
				+ " WHERE SQC_USER_ID = " + userId
				+ " ORDER BY SQC_CAT_DSCR";



			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				while ( dr.Read() ) 
				{
					queryCategories.Add
					(
						new QueryCategory
							(
							Convert.ToInt32(dr["SQC_CAT_ID"].ToString()),
							dr["SQC_CAT_DSCR"].ToString(),
							Convert.ToInt32(dr["SQC_USER_ID"].ToString()),
							Convert.ToInt32(dr["SQC_SEQ_NO"].ToString())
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

			// Convert the arraylist to an array of QueryCategory objects
			QueryCategory[] allQueryCategories = new QueryCategory[queryCategories.Count];
			queryCategories.CopyTo(allQueryCategories, 0);

			return allQueryCategories;
		}


		/// <summary>
		/// Reloads this object from the row matching both the current UserId and Id, so both must
		/// be set first. When no row matches, Id, UserId and SequenceNo become -1 and Description
		/// becomes null, which callers can test to tell that the category is gone.
		/// </summary>
		public virtual void Load()
		{
			IDataReader dr = null;

			string sql = "SELECT " +
				" SQC_CAT_ID" 
				+",SQC_CAT_DSCR"
				+",SQC_USER_ID"
				+",SQC_SEQ_NO"
				+" FROM SAVED_QUERY_CATEGORY"
				+" WHERE SQC_USER_ID = "+_userId
				+" AND SQC_CAT_ID = '" + _id +"' ";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				if ( dr.Read() ) 
				{
					_id          = Convert.ToInt32(dr["SQC_CAT_ID"].ToString());
					_description = dr["SQC_CAT_DSCR"].ToString();
					_userId      = Convert.ToInt32(dr["SQC_USER_ID"].ToString());
                    _sequenceNo  = Convert.ToInt32(dr["SQC_SEQ_NO"].ToString());
				}
                else
                {
					_id          = -1;
					_description = null;
					_userId      = -1;
                    _sequenceNo  = -1;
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
		/// True only when the first row's description equals the given one under String.Equals,
		/// which is ordinal and case-sensitive, so a row the database matched under a looser
		/// collation still counts as absent. Single quotes are doubled only for the SQL literal;
		/// the comparison uses the text as passed.
		/// </summary>
		public static bool CategoryExists(int userId, string description)
		{
			IDataReader dr = null;

			bool retVal = false;

			string sql = "SELECT " +
				  " SQC_CAT_ID" 
				+ ",SQC_CAT_DSCR"
				+ ",SQC_USER_ID"
				+ ",SQC_SEQ_NO"
				+ " FROM SAVED_QUERY_CATEGORY"
				+ " WHERE SQC_USER_ID = " + userId
				+ " AND SQC_CAT_DSCR = '" + (description == null ? null : description.Replace("'", "''")) +"' ";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				if ( dr.Read() && description.Equals(dr["SQC_CAT_DSCR"]) ) 
				{
					retVal = true;
				}
				else
				{
					retVal = false;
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

			return retVal;
		}


		/// <summary>
		/// Looks the category id up under user id -999 only, and any such row gives true. catId
		/// passes through SavedQuery.SqlNumber, so non-numeric text becomes NULL, matches nothing
		/// and gives false.
		/// </summary>
		public static bool DeterminePublicQuery(string catId)
		{
			IDataReader dr = null;
			bool retVal = false;

			string sql = "SELECT " +
				  " SQC_CAT_ID" 
				+ ",SQC_CAT_DSCR"
				+ ",SQC_USER_ID"
				+ ",SQC_SEQ_NO"
				+ " FROM SAVED_QUERY_CATEGORY"
				+ " WHERE SQC_CAT_ID = " + SavedQuery.SqlNumber(catId)
				+ " AND  SQC_USER_ID = " + -999;

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				if ( dr.Read() ) 
				{
					retVal = true;
				} 
				else
				{
					retVal = false;
				}  
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while determining if this category is Public or Private.", ex );
			}
			finally
			{
				dr.Close();
			}

			return retVal;
		}

		/// <summary>
		/// The next id is the highest existing id plus one, e.g. 14 when the largest is 13. On an
		/// empty table MAX yields NULL and its text is empty, so Convert.ToInt64 throws and the
		/// inner catch turns that into 1.
		/// </summary>
		public static long GetNextCategoryId()
		{
			long retVal = -1;

			IDataReader dr = null;

			string sql = "SELECT " +
				" MAX(SQC_CAT_ID)+1 AS SQC_CAT_ID" 
				+" FROM SAVED_QUERY_CATEGORY ";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				if ( dr.Read() ) 
				{
					try
					{
						retVal = Convert.ToInt64(dr["SQC_CAT_ID"].ToString());
					}
					catch
					{
						retVal = 1;
					}
				} 
			}
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while getting next query id.", ex );
			}
			finally
			{
				dr.Close();
			}

			return retVal;
		}


		/// <summary>
		/// Returns -1 without writing when the user already has a category of that name; otherwise
		/// inserts it with sequence number 0 and returns the id it got from GetNextCategoryId.
		/// </summary>
		public static long Save(int userId, string newName)
		{
			long retVal = 0;

			if ( CategoryExists(userId,newName) ) return -1;
			// Quotes are doubled only after CategoryExists, which escapes its own copy and
			// compares against the raw text; escaping first would double them twice and miss an
			// existing name that contains an apostrophe.
			newName = newName.Replace("'", "''");

			retVal = GetNextCategoryId();

			string sql = "INSERT INTO SAVED_QUERY_CATEGORY (SQC_CAT_ID,SQC_USER_ID,SQC_CAT_DSCR,SQC_SEQ_NO) "+                
				" VALUES (" 
				+ retVal + "," 
				+ userId  + ",'" 
				+ newName + "',0)";

			try 
			{
				GetDbClient().ExecuteSql(sql);
			} 
			catch(Exception ex) 
			{
				throw new Exception( "An Error Ocurred while saving Query Category.", ex );
			}

			return retVal;
		}


		/// <summary>
		/// False when the user already has a category with the new name or the update throws, true
		/// otherwise. The check-then-escape order is the same as in Save.
		/// </summary>
		public static bool Rename(int userId, string id, string newName)
		{
			if ( CategoryExists(userId,newName) ) return false;
			newName = newName.Replace("'", "''");

			string sql = "UPDATE SAVED_QUERY_CATEGORY SET SQC_CAT_DSCR = '" + newName + "' " +     
				" WHERE SQC_USER_ID = " + userId + " AND SQC_CAT_ID = " + SavedQuery.SqlNumber(id) + " ";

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
		/// Removes the user's saved queries in the category, with their criteria, before the
		/// category row. DeleteByCategory returns true or throws, and its exceptions are not caught
		/// here, so only a failure of the final DELETE yields false.
		/// </summary>
		public static bool Delete(int userId,string catId)
		{
			string sql;

			if (SavedQuery.DeleteByCategory(userId,catId))
			{
				sql = "DELETE FROM SAVED_QUERY_CATEGORY WHERE SQC_USER_ID = " + userId + " AND SQC_CAT_ID = " + SavedQuery.SqlNumber(catId) + " ";

				try 
				{
					GetDbClient().ExecuteSql(sql);
				} 
				catch(Exception) 
				{
					return false;
				}
			}
			else
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// Removes everything a user owns with three statements in one transaction: criteria rows,
		/// then query rows, then categories. The order matters because the first two find their
		/// rows by joining to the category table; deleting categories first would leave their
		/// queries and details behind. Any failure returns false.
		/// </summary>
		public static bool DeletePrivateCategoryAndQuery(int userId)
		{
			string[] sql = new string[3];

			sql[0] = "DELETE FROM SAVED_QUERY_DETAIL WHERE SQD_QUERY_ID in (SELECT SQ_QUERY_ID FROM SAVED_QUERY,SAVED_QUERY_CATEGORY WHERE SQ_CAT_ID = SQC_CAT_ID AND SQC_USER_ID = " + userId + ") ";
			sql[1] = "DELETE FROM SAVED_QUERY WHERE SQ_QUERY_ID in (SELECT SQ_QUERY_ID FROM SAVED_QUERY,SAVED_QUERY_CATEGORY WHERE SQ_CAT_ID = SQC_CAT_ID AND SQC_USER_ID = " + userId + ") ";
			sql[2] = "DELETE FROM SAVED_QUERY_CATEGORY WHERE SQC_USER_ID = " + userId + " ";

			try 
			{
				GetDbClient().ExecuteSqlWithTransaction(sql);
			} 
			catch (Exception) 
			{
				return false;
			}

			return true;
		}
	}
}
