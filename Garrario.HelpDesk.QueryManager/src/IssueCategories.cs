/*
 * Holds one row of ISSUE_CATEGORIES and reads category rows from the database. An instance's Load
 * refills its four fields from the row matching CategoryId, so CategoryId must be set first. The
 * static GetAll overloads return categories sorted by name: top-level ones whose parent is 0, or
 * the children of a given parent. Each query gets a new DbClient, reads through a data reader
 * closed in finally, and wraps any failure in an Exception that keeps the original as the inner
 * exception.
 */
using System;
using System.Collections;
using System.Data;
using Garrario.Common.NativeData;


namespace Garrario.HelpDesk.QueryManager
{
	/// <summary>
	/// A category of an Issue.
	/// </summary>
	public class IssueCategories : System.Object
	{
		#region BEGIN - Constructors
		/// <summary>
		/// Constructor used for a new issue category
		/// </summary>
		public IssueCategories()
		{
		}

		/// <summary>
		/// Constructor used to fill all variables with the paramaters.
		/// </summary>
		public IssueCategories(int categoryId, string description,int parentId,int inactive)
		{
			_categoryId = categoryId;
			_description = description;
			_parentId = parentId;
			_inactive = inactive;
		}
		#endregion

		#region BEGIN - Member Variables
		private int _categoryId = 0;
		private string _description = "";
		/// <summary>
		/// Defaults to -1 rather than 0, and 0 is the parent value that GetAll() selects as top
		/// level.
		/// </summary>
		private int _parentId = -1;
		private int _inactive = 0;
		#endregion

		#region	BEGIN - Methods

		/// <summary>Returns an new instance of the Database Client</summary>
		private static DbClient GetDbClient() 
		{
			return new DbClient();
		}

		#region BEGIN - Load
		/// <summary>
		/// Loads the category properties.
		/// </summary>
		public virtual void Load()		
		{				

			IDataReader dr=null;
			ArrayList retVal=new ArrayList();
			// The id is an int, so the WHERE clause always holds a plain number literal.
			string sql= "SELECT  ICG_CATEGORY_ID,ICG_PARENT_ID,ICG_CATEGORY_NAME,ICG_INACTIVE "
				+"FROM ISSUE_CATEGORIES "				
				+"WHERE ICG_CATEGORY_ID = "+this._categoryId+" "
				;			
			
		


			try
			{
				dr=GetDbClient().GetDataReader(sql);
				// Only the first matching row is read.
				if(dr.Read())
				{
					// Each value goes through ToString before Convert.ToInt32, so a DBNull becomes
					// "" and throws FormatException, which the catch below wraps.
					_categoryId=Convert.ToInt32(dr["ICG_CATEGORY_ID"].ToString());
					_description=dr["ICG_CATEGORY_NAME"].ToString();
					_parentId=Convert.ToInt32(dr["ICG_PARENT_ID"].ToString());
					_inactive=Convert.ToInt32(dr["ICG_INACTIVE"].ToString());
				}
				else
				{
					// No match sets CategoryId to -1 and Description to null, so callers can test
					// CategoryId after Load to see whether the category exists.
					_categoryId=-1;
					_description=null;
					_parentId=-1;
					_inactive=0;
				}
				
				

			}
			
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while loading Issue Categories.",e);
			}
			finally
			{
				dr.Close();
			}
		}
		#endregion

		#region BEGIN - GetAll()
		/// <summary>
		/// Loads all array of categories
		/// </summary>
		public static IssueCategories[] GetAll()		
		{				

			IDataReader dr=null;
			ArrayList retVal=new ArrayList();
			string sql= "SELECT  ICG_CATEGORY_ID,ICG_PARENT_ID,ICG_CATEGORY_NAME,ICG_INACTIVE "
				+"FROM ISSUE_CATEGORIES "
				+"WHERE ICG_PARENT_ID = 0 "
				+"ORDER BY ICG_CATEGORY_NAME"
				;
					
			


			try
			{
				dr=GetDbClient().GetDataReader(sql);
				while(dr.Read())
				{
					// Rows become instances through the four-argument constructor in the query's
					// name order.
					retVal.Add(new IssueCategories(Convert.ToInt32(dr["ICG_CATEGORY_ID"].ToString()),dr["ICG_CATEGORY_NAME"].ToString(),Convert.ToInt32(dr["ICG_PARENT_ID"].ToString()),Convert.ToInt32(dr["ICG_INACTIVE"].ToString())));
				}
				

			}
			
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while loading issue categories.",e);
			}
			finally
			{
				dr.Close();
			}
			
			// An empty result gives a zero-length array, not null.
			IssueCategories[] array=new IssueCategories[retVal.Count];
			retVal.CopyTo(array,0);

			return array;

		}
		#endregion
		
		#region BEGIN - GetAll(int parentId)
		/// <summary>
		/// Loads all array of categories that are children of the parentId
		/// </summary>
		public static IssueCategories[] GetAll(int parentId)		
		{				

			IDataReader dr=null;
			ArrayList retVal=new ArrayList();
			string sql= "SELECT  ICG_CATEGORY_ID,ICG_PARENT_ID,ICG_CATEGORY_NAME,ICG_INACTIVE "
				+"FROM ISSUE_CATEGORIES "
				+"WHERE ICG_PARENT_ID = "+parentId+" "
				+"ORDER BY ICG_CATEGORY_NAME"
				;


			try
			{
				dr=GetDbClient().GetDataReader(sql);
				while(dr.Read())
				{
					retVal.Add(new IssueCategories(Convert.ToInt32(dr["ICG_CATEGORY_ID"].ToString()),dr["ICG_CATEGORY_NAME"].ToString(),Convert.ToInt32(dr["ICG_PARENT_ID"].ToString()),Convert.ToInt32(dr["ICG_INACTIVE"].ToString())));
				}
				

			}
			
			catch(Exception e)
			{
				throw new Exception("An Error Ocurred while loading issue categories.",e);
			}
			finally
			{
				dr.Close();
			}
			
			IssueCategories[] array=new IssueCategories[retVal.Count];
			retVal.CopyTo(array,0);

			return array;

		}
		#endregion
				

				
		
		public virtual int CategoryId
		{
			get	{ return _categoryId;	}
			set { _categoryId  = value;} 
		}

		public virtual string Description
		{
			get	{ return _description;	}
			set { _description  = value;} 
		}

		public virtual int ParentId
		{
			get	{ return _parentId;	}
			set { _parentId  = value;} 
		}
		
		public virtual int Inactive
		{
			get	{ return _inactive;	}
			set { _inactive  = value;} 
		}
		#endregion
		
	}
}
