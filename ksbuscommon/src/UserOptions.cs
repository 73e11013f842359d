/*
 * Stores per-user option strings in USER_OPTIONS, keyed by section ID, option ID and user ID.
 * Option IDs are written as quoted text, so the number 2 is stored and matched as '2'. Getters
 * return an empty string when no row exists, deletes report success unless an exception occurs,
 * and saving looks for a row first and then updates it or inserts one.
 */
using System;

namespace Garrario.HelpDesk.BusCommon
{
	public class UserOptions
	{
		private Garrario.Common.NativeData.DbClient objDbClient;
		
		public UserOptions()
		{
			this.objDbClient = new Garrario.Common.NativeData.DbClient();
		}

		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		//This method returns the user option value
		public string GetUserOption(string argParmId, int UserID)
		{
			string strReturnValue;
			string strSql;
			System.Data.IDataReader objReader;
			// Option ID is fixed at '1', so this is the same as the three-argument overload called
			// with 1.
			strSql = "SELECT UO_VALUE FROM USER_OPTIONS WHERE UO_SECTION_ID = '" + 
				EscapeSqlText(argParmId) + 
				"' AND UO_OPTION_ID = '1' AND UO_USER_ID = " + UserID ;

          	objReader = null;
			objReader = objDbClient.GetDataReader(strSql);
			// Only the first matching row is read; with no row the result is an empty string.
			if(objReader.Read())
            {
				strReturnValue = objReader["UO_VALUE"].ToString();
			}
			else
            {
				strReturnValue = "";
			}
            objReader.Close();
			return strReturnValue;
		}


		//This method returns the user option value
		public string GetUserOption(string argParmId, int argParmIdSeq, int UserID)
		{
			string strReturnValue;
			string strSql;
			System.Data.IDataReader objReader;
			strSql = "SELECT UO_VALUE FROM USER_OPTIONS WHERE UO_SECTION_ID = '" + EscapeSqlText(argParmId) + "' AND UO_OPTION_ID = '" + argParmIdSeq.ToString () + "' AND UO_USER_ID = " + UserID.ToString () ;

			objReader = null;

			objReader = objDbClient.GetDataReader(strSql);

            if (objReader.Read())
            {
				strReturnValue = objReader["UO_VALUE"].ToString();
			}
			else
            {
				strReturnValue = "";
			}
            objReader.Close();
			return strReturnValue;
		}

		//This method is used to delete userOption entry.
		public bool DeleteUserOptions(string argParmId, int UserID)
		{
			string strSql;
			bool Retvalue ;
			try
			{
				// Deletes every option ID in the section for this user; true only means no
				// exception, not that any row existed.
				strSql = "DELETE FROM USER_OPTIONS WHERE UO_SECTION_ID = '" + EscapeSqlText(argParmId) + "' AND UO_USER_ID = " + UserID.ToString ();
				objDbClient.ExecuteSql(strSql);
				Retvalue = true;
			}
			catch(Exception)
			{
				Retvalue = false;
			}
			return Retvalue ;
		}
		
		public bool DeleteAllOptionsForUserID(int UserID)
        {
			try
            {
				// Removes every option for the user across all sections.
				string strSql = "DELETE FROM USER_OPTIONS WHERE UO_USER_ID = " + UserID.ToString () ;
				objDbClient.ExecuteSql(strSql);
				return true;
			}
			catch(Exception)
            {
				return false;
			}
		}

		//This methods saves the section 
		public void SaveUserOption(string argParmId, int argParmIdSeq, string argParmValue, int UserID)
		{
			string strSql;
			System.Data.DataTable ObjDataTable;
			// argParmValue must not be null, since it is escaped with Replace directly; an
			// existing row is updated, otherwise a new one is inserted.
			strSql = "SELECT * FROM USER_OPTIONS WHERE UO_SECTION_ID = '" + EscapeSqlText(argParmId) + "' AND UO_OPTION_ID = '" + argParmIdSeq.ToString () + "' AND UO_USER_ID = " + UserID ;
			ObjDataTable = null ;
			ObjDataTable = objDbClient.GetDataTable(strSql);
			if(0 < ObjDataTable.Rows.Count)
            {
				strSql = "UPDATE USER_OPTIONS SET UO_VALUE = '" + argParmValue.Replace("'", "''") +  "' WHERE UO_SECTION_ID =  '" + EscapeSqlText(argParmId) + "' AND UO_OPTION_ID = '" + argParmIdSeq.ToString () + "' AND UO_USER_ID = " + UserID.ToString () ;
				objDbClient.ExecuteSql(strSql);
			}
			else
            {
				strSql = "INSERT INTO USER_OPTIONS (UO_SECTION_ID, UO_OPTION_ID, UO_VALUE, UO_USER_ID) VALUES(" + "'" + EscapeSqlText(argParmId) + "', '" + argParmIdSeq + "', '" +  argParmValue.Replace("'", "''") + "', " + UserID + ")";
				objDbClient.ExecuteSql(strSql);
			}
		}
		
	}
}
