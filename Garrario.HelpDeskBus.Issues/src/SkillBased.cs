using System;
using System.Data;
using Garrario.HelpDeskBus.BusCommon;


namespace Garrario.HelpDeskBus.Issues
{
	/// <summary>
	/// Summary description for SkillBased.
	/// </summary>
	public class SkillBased
	{
		#region class variable declaration
		BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();
		#endregion 
		
		public SkillBased()
		{
		}

        /// <summary>
        /// Function to get the user for the SkillBased Routing
        /// </summary>
        /// <param name="UserID">UserID (not used by the query)</param>
        /// <param name="CategoryID">CategoryID to filter the users</param>
        /// <param name="SkillName">SkillName to filter the users</param>
        /// <returns></returns>
		public IDataReader GetUserSkillAssignment(int UserID,int CategoryID, string SkillName)
		{
			try 
			{
                // to get the list of users for SkillBased Assignment
                string strSQL = " SELECT DISTINCT USERS.US_USER_ID, USERS.US_FULL_NAME, USERS.US_PRIMARY_EMAIL, ISSUE_CATEGORIES.ICG_CATEGORY_NAME, USER_SKILLS.SK_SKILL_LEVEL " +
                                " FROM (USERS INNER JOIN USER_SKILLS ON USERS.US_USER_ID = USER_SKILLS.SK_USER_ID) INNER JOIN ISSUE_CATEGORIES ON USER_SKILLS.SK_CATEGORY_ID = ISSUE_CATEGORIES.ICG_CATEGORY_ID " +
                                " WHERE  ISSUE_CATEGORIES.ICG_CATEGORY_ID=" + CategoryID +
                                " AND  USER_SKILLS.SK_SKILL_LEVEL IN ('" + QuoteLiteral(SkillName) +
                                "') AND USERS.US_INACTIVE=0";

                // The caller owns the returned reader and must close it.
                return objBusCommon.GetReader(strSQL);
			} 
			catch(Exception e) 
			{
				// Rethrowing the caught variable restarts the stack trace at this line.
				throw e;
			}
		}

		private static string QuoteLiteral(string value)
		{
			// A null SkillName becomes an empty literal and matches only empty skill levels. The
			// skill window joins several skills with "','"; each skill's own single quotes are
			// doubled, so "O'Neil" becomes 'O''Neil' and stays one literal.
			return string.Join("','", Array.ConvertAll((value ?? string.Empty).Split(new string[] { "','" }, StringSplitOptions.None), s => s.Replace("'", "''")));
		}
	}
}
