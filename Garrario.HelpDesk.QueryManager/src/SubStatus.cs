/*
 * Reads issue substatuses from ISSUE_SUBSTATUSES, where each row is keyed by a main status and a
 * substatus id. Load refreshes one instance from the pair already set on it, while GetAll builds
 * an array of every substatus under one main status, sorted by name. Each call opens its own
 * DbClient, and reader errors come back wrapped in a new Exception with the original inside.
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
	///		Summary description for SubStatus.
	/// </summary>
	public class SubStatus
	{


		public SubStatus()
		{
		}


        public SubStatus(int statusId, String description, int subStatusId)
        {
            this._statusId    = statusId;
            this._description = description;
            this._subStatusId = subStatusId;
        }


		virtual public int StatusId
		{
			get { return this._statusId; }
			set { this._statusId = value; }
		}

		virtual public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		virtual public int SubStatusId
		{
			get { return this._subStatusId; }
			set { this._subStatusId = value; }
		}


        private int    _statusId;
		private string _description = "";
        /// <summary>
        /// Defaults to -1, which is also the value Load writes back when no row matches.
        /// </summary>
        private int    _subStatusId = -1;


		private static DbClient GetDbClient()
		{
			return new DbClient();
		}


		/// <summary>
		/// SubStatusId and StatusId must both be set before calling, because the row is looked up
		/// by that pair. With no match, both ids become -1 and Description becomes null.
		/// </summary>
		public virtual void Load()
		{
            IDataReader dr = null;

		    string sql = "SELECT " +
		        " IST_SUBSTATUS_ID"                       +
		        ",IST_MAIN_STATUS"                        +
		        ",IST_NAME"                               +
		        ",IST_INACTIVE "                          +
		        "FROM ISSUE_SUBSTATUSES "                 +
		        "WHERE IST_SUBSTATUS_ID = " + _subStatusId + 
		        " AND IST_MAIN_STATUS = " + _statusId     +
		        " ";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				if ( dr.Read() ) 
				{
                    _statusId    = Convert.ToInt32(dr["IST_MAIN_STATUS"].ToString());
					_description = dr["IST_NAME"].ToString();
                    _subStatusId = Convert.ToInt32(dr["IST_SUBSTATUS_ID"].ToString());
				} 
                else
                {
                    _statusId    = -1;
					_description = null;
                    _subStatusId = -1;
                }  
			} 
			catch( Exception ex ) 
			{
				throw new Exception( "An Error Ocurred while loading substatus.", ex );
			}
			finally
			{
				dr.Close();
			}
		}


        /// <summary>
        /// Returns an empty array, not null, when the main status has no substatuses. IST_INACTIVE
        /// is not filtered on, so inactive substatuses are included. A NULL id column makes
        /// Convert.ToInt32 throw on its empty text, and the catch wraps that error.
        /// </summary>
        public static SubStatus[] GetAll(int statusId)
        {

            IDataReader dr = null;

            ArrayList subStatuses = new ArrayList();

            string sql = "SELECT "                       +
                "IST_SUBSTATUS_ID"                       +
		        ",IST_MAIN_STATUS"                       +
		        ",IST_NAME"                              +
		        ",IST_INACTIVE "                         +
                "FROM ISSUE_SUBSTATUSES "                +
                "WHERE IST_MAIN_STATUS = " + statusId    + 
                " ORDER BY IST_NAME";

			try 
			{
				dr = GetDbClient().GetDataReader(sql); 
						
				while ( dr.Read() ) 
				{
                    subStatuses.Add
					(
                        new SubStatus
							(
							Convert.ToInt32(dr["IST_MAIN_STATUS"].ToString()),
							dr["IST_NAME"].ToString(),
                            Convert.ToInt32(dr["IST_SUBSTATUS_ID"].ToString())
							)
					);
				}
			}
			catch( Exception ex ) 
			{
                throw new Exception( "An Error Ocurred while loading issue Sub Statuses.", ex );
			}
			finally
			{
				dr.Close();
			}

			// Convert the arraylist to an array of SubStatus objects
			SubStatus[] allSubStatuses = new SubStatus[subStatuses.Count];
			subStatuses.CopyTo(allSubStatuses, 0);

			return allSubStatuses;
        }
    }
}
