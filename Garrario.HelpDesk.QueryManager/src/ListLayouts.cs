/*
 * Reads and writes saved list layouts. Each LIST_LAYOUTS row holds one field of a user's named
 * profile, with its layout id, sort order, sort direction and grid position. Queries join these
 * rows to QUERY_FILTER on field name to get labels and pick-list details. Every method builds its
 * SQL text and runs it through a new DbClient, so no state is kept between calls. Saving uses
 * several steps: GetNextLayoutID gives an id, SaveListFields inserts one row per field with it,
 * DeleteListFields removes a profile's earlier layout, and UpdateUserForDefaultLayout moves the
 * user's default.
 */
using System;
using System.Data;
using System.Globalization;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.QueryManager
{
	
	///<summary>
	///A list of Layouts with Functions to work with lists of stuff.
	///</summary>
	public class ListLayouts
	{

		/// <summary>Returns an new instance of the Database Client</summary>
		private DbClient GetDbClient() 
		{
			// Each call gets its own client, and nothing in this class closes the readers that
			// methods return, so the caller must dispose them.
			return new DbClient();
		}


		public ListLayouts()
		{
		}

		/// <summary>Returns the grid position as a numeric SQL literal (or null).</summary>
		private static string FormatGridPosition(string gridPosition)
		{
			// Null becomes empty before trimming, so " 3 " gives 3, and an empty value fails to
			// parse and throws FormatException.
			string value = (gridPosition ?? "").Trim();
			if (string.Equals(value, "null", StringComparison.OrdinalIgnoreCase))
			{
				return "null";
			}
			decimal position;
			// NumberStyles.Number with invariant culture accepts "1,250.5" as 1250.5 but rejects
			// "1.250,5".
			if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out position))
			{
				throw new FormatException("The grid position must be numeric.");
			}
			// Invariant formatting keeps a dot as the decimal separator on any server locale.
			return position.ToString(CultureInfo.InvariantCulture);
		}
		

		
	/// <summary>
	/// Gives one row per distinct title and layout id pair for the user.
	/// </summary>
	public DataSet GetSavedProfiles(int userid)
	{
		string sql = "";
		DataSet ds = null;
		
		sql = "SELECT DISTINCT LL_PROFILE_TITLE, LL_LAYOUT_ID " 
		+ "FROM LIST_LAYOUTS " 
		+ "WHERE LL_USER_ID = " + userid;

		
		try
		{
			ds = this.GetDbClient().GetDataSet(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading saved profiles.",e);
		}
			
		return ds;
	}
	
	public IDataReader GetDefaultLayoutForUserID(int userid)
	{
		string sql = "";
		IDataReader dr = null;
		
		try
		{
			// DISTINCT collapses the per-field rows of the default layout into one row per title.
			// A user whose US_LAYOUT_ID matches no layout gets an empty reader.
			sql = "SELECT DISTINCT US_LAYOUT_ID, LL_PROFILE_TITLE, LL_USER_ID " 
				  + "FROM USERS, LIST_LAYOUTS "
					+ "WHERE US_USER_ID = " + userid 
					+ " AND LL_LAYOUT_ID = US_LAYOUT_ID";
			
			dr = this.GetDbClient().GetDataReader(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading default layout.",e);
		}
			
		return dr;
	}
	
	public IDataReader CheckForCustomFieldLabel(string CustomFieldFieldName)
	{
		string sql = "";
		IDataReader dr = null;
		// A null name is treated as empty, and apostrophes are doubled so the name fits inside the
		// quoted literal.
		string fieldName = (CustomFieldFieldName ?? "").Replace("'","''");
		
		try
		{
			sql = "SELECT QF_DATA_LABEL FROM QUERY_FILTER WHERE QF_DATA_COLUMN = '"+ fieldName +"'";
			
			dr = this.GetDbClient().GetDataReader(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while finding the Custom Field field label.",e);
		}
			
		return dr;
	}

	public IDataReader GetCurrentDefaultLayoutIDForUserID(int userid)
	{
		string sql = "";
		IDataReader dr = null;
		
		try
		{
			sql = "SELECT US_LAYOUT_ID FROM USERS WHERE US_USER_ID = " + userid;
			
			dr = this.GetDbClient().GetDataReader(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading default layout.",e);
		}
			
		return dr;
	}

	public DataSet GetSavedProfiles(int userid,string profile)
	{
		string sql = "";
		DataSet ds = null;
		// A null profile throws here, before the try, so that exception is not wrapped.
		profile=profile.Replace("'","''");
		// Lists the profile's fields with their pick-list details, in grid order.
		sql = "SELECT QF_PICK_LIST_COL ,QF_PICK_LIST_TABLE ,QF_PICK_LIST_WHERE ,QF_DATA_TABLE  ,QF_DATA_COLUMN "
		+"FROM LIST_LAYOUTS  	,QUERY_FILTER"
		+" WHERE LL_USER_ID = "+userid+" "
		+"AND LL_PROFILE_TITLE = '"+profile+"' "  
		+"AND LIST_LAYOUTS.LL_FIELD_NAME = QUERY_FILTER.QF_DATA_COLUMN "
		+" ORDER BY LL_GRID_POSITION";
		
		try
		{
			ds = this.GetDbClient().GetDataSet(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading saved profiles.",e);
		}
			
		return ds;
	}

	public DataSet GetTablesInQuery(int userid,string profile)
	{
		string sql = "";
		DataSet ds = null;
		profile=profile.Replace("'","''");
		// Only the distinct pick-list tables and their where clauses are returned, not one row per
		// field.
		sql = "SELECT DISTINCT QF_PICK_LIST_TABLE ,QF_PICK_LIST_WHERE FROM LIST_LAYOUTS  	,QUERY_FILTER"
		+" WHERE LL_USER_ID = "+userid+" "
		+"AND LL_PROFILE_TITLE = '"+profile+"' "  
		+"AND LIST_LAYOUTS.LL_FIELD_NAME = QUERY_FILTER.QF_DATA_COLUMN ";
		
		try
		{
			ds = this.GetDbClient().GetDataSet(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading saved profiles.",e);
		}
			
		return ds;
	}

	public DataSet GetAvailableListFields()
	{
		string sql = "";
		DataSet ds = null;
		sql = "SELECT  QF_DATA_TABLE  ,QF_DATA_COLUMN, QF_DATA_LABEL FROM QUERY_FILTER";

		try
		{
			ds = this.GetDbClient().GetDataSet(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading saved profiles.",e);
		}
			
		return ds;
	}

	
	public int GetNextLayoutID()
	{
		string sql = null;
		int intMaxLayoutID=1;

		// If the maximum id is 7, this returns 8.
		sql = "SELECT MAX(LL_LAYOUT_ID)+1 AS MAX_ID FROM LIST_LAYOUTS";
		try
		{
			// On an empty table MAX gives NULL, and casting DBNull to int throws, so the catch
			// returns 1. A scalar that is not exactly an int also throws and gives 1.
			intMaxLayoutID = (int)this.GetDbClient().ExecuteScalar(sql);
		}
		catch
		{
			intMaxLayoutID = 1;
		}
		// A sum of 0, which happens when the maximum id is -1, is also turned into 1.
		if(intMaxLayoutID == 0)
		{
			intMaxLayoutID = 1;
		}
		
		return intMaxLayoutID;

	}

	public int GetCurrentLayoutId(int userid,string listName)
	{
		int intLayoutID = 0;
		string strSql;
		listName = (listName ?? "").Replace("'","''");

		strSql = "SELECT MAX(LL_LAYOUT_ID) FROM LIST_LAYOUTS "
			+"WHERE LL_USER_ID = "+ userid +" "
			+"AND LL_PROFILE_TITLE = '"+ listName +"' "
			+"";

		try
		{
			// If the title has no rows, or the query fails for any reason, the result is 0.
			intLayoutID = (int) this.GetDbClient().ExecuteScalar(strSql);
		}
		catch
		{
			intLayoutID = 0;
		}

		return intLayoutID;
		
	}

	public void DeleteListFields(int userId,string profileTitle, int intNewLayoutID)
	{


		
		string sql="";
		profileTitle=profileTitle.Replace("'","''");//apostrophe fix

		try
		{
			sql="SELECT LL_LAYOUT_ID FROM LIST_LAYOUTS WHERE LL_USER_ID = "+userId+" AND LL_PROFILE_TITLE = '"+profileTitle+"'";
			
			using (IDataReader dr = GetDbClient().GetDataReader(sql))
			{
			// Only the first matching row's layout id is used. If there is no row, nothing is
			// deleted or updated.
			if (dr.Read())
			{
				int intLayoutID;
				intLayoutID = Convert.ToInt32(dr["LL_LAYOUT_ID"]);
				
				// Delete the layout
				sql = "DELETE FROM LIST_LAYOUTS WHERE LL_LAYOUT_ID = " + intLayoutID;
				// Removes every row with that id, whatever its user or title.
				GetDbClient().ExecuteSql(sql);
				
				// Make sure that no users have this layout as their default.  If they do set them to the new one.
				sql = "UPDATE USERS SET US_LAYOUT_ID = " + intNewLayoutID + " WHERE US_LAYOUT_ID = " + intLayoutID;
				GetDbClient().ExecuteSql(sql);
			}
			}

		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while saving list fields.",e);
		}
	}

		public void SaveListFields(int userId,string profileTitle,string fieldName,int sortOrder,string sortDirection,string gridPosition,int LayoutID)
		{
			string sql="";
			string strSortOrder = "";
			profileTitle=profileTitle.Replace("'","''");//apostrophe fix
			fieldName=(fieldName ?? "").Replace("'","''");
			
			// Check for a sortorder
			// sortOrder = 0 if sortorder not set
			if( sortOrder == 0 )
			{
				strSortOrder = "null";
			}
			else
			{
				strSortOrder = sortOrder.ToString();
			}

			// Cut the desc or asc down to 1 letter (D or A)
			if( sortDirection != "" )
			{
				// A direction of "Desc" becomes "D". An empty direction stays empty, and a null
				// direction throws before the try.
				sortDirection = sortDirection.Substring(0,1);
			}
			sortDirection=sortDirection.Replace("'","''");
			try
			{
					// The position is formatted inside the try, so a non-numeric position reaches
					// the caller as the wrapped save error.
					string strGridPosition = FormatGridPosition(gridPosition);
					sql = "INSERT INTO LIST_LAYOUTS "
						+ "(LL_LAYOUT_ID,LL_USER_ID,LL_PROFILE_TITLE,LL_FIELD_NAME,LL_SORT_ORDER,LL_SORT_DIRECTION,LL_GRID_POSITION)"
						+ "VALUES ("+LayoutID+","+userId+",'"+profileTitle+"','"+fieldName+"',"+strSortOrder+",'"+sortDirection+"',"+strGridPosition+")";

				GetDbClient().ExecuteSql(sql);
			}
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while saving list fields.",e);
			}
			


		}

	/// <summary>
	/// There is no try here, so database errors reach the caller unwrapped. When the flag is false
	/// and CurrentLayoutID is 0 or less, nothing is written.
	/// </summary>
	public void UpdateUserForDefaultLayout(bool blnDefaultLayout,int NewLayoutID, int userId,int CurrentLayoutID)
	{
		string strSql = "";

		// If were making the current layout the default set the USERS table to point to it
		if( blnDefaultLayout )
		{
			strSql = "UPDATE USERS SET US_LAYOUT_ID=" + NewLayoutID + " WHERE US_USER_ID=" + userId;
			GetDbClient().ExecuteSql(strSql);
		}
		else
		{
			//If the current layout is the default layout and that is no longer desired, just set the default layout to 0.  0 means use everything
			if (CurrentLayoutID > 0) 
			{
				strSql = "UPDATE USERS SET US_LAYOUT_ID=0 WHERE US_USER_ID=" + userId;
				GetDbClient().ExecuteSql(strSql);
			}
		}

	}

	/// <summary>
	/// Returns the same join as GetSavedProfiles with a profile, but as a DataTable. It also
	/// carries the filter type, label, sort and grid columns and the layout id.
	/// </summary>
	public DataTable  GetSelectedListLayout(int userid,string listName)
	{
		string sql = "";
		DataTable dt = null;
		// A null list name throws here, outside the try.
		listName=listName.Replace("'","''");//apostrophe fix!

		sql = "SELECT QF_PICK_LIST_COL,QF_FILTER_TYPE,QF_DATA_LABEL,LL_FIELD_NAME,LL_SORT_ORDER "
		+",LL_SORT_DIRECTION,LL_GRID_POSITION,LL_LAYOUT_ID FROM QUERY_FILTER, LIST_LAYOUTS WHERE QF_DATA_COLUMN = LL_FIELD_NAME AND LL_USER_ID = "+userid+" ";
		sql = sql + " AND LL_PROFILE_TITLE = '" + listName + "' ";
		sql = sql + " ORDER BY LL_GRID_POSITION";

		try
		{
			dt = this.GetDbClient().GetDataTable(sql);
		}
		catch(Exception e)
		{
			throw new Exception("An Error Ocurred while loading saved profiles.",e);
		}
			
		return dt;
	}

	}
}
