/*
 * Reads, writes and deletes rows of SYSTEM_PARMS, keyed by PARM_ID and PARM_ID_SEQ. Each value has
 * two columns, PARM_VALUE and PARM_VALUE_LONG, with separate getters and savers for each. Saving
 * looks for an existing row first and then updates it or inserts a new one. Every statement is
 * built as text, with single quotes doubled in string values, and runs through the one DbClient
 * held by the instance.
 */
using System;

namespace Garrario.HelpDesk.BusCommon
{
	public class SysParms
	{

		private Garrario.Common.NativeData.DbClient objDbClient;

		//Constructor.
		public SysParms()
		{
			this.objDbClient = new Garrario.Common.NativeData.DbClient();
		}

		/// <summary>
		/// Lets the caller share an existing client instead of opening a new one.
		/// </summary>
		public SysParms(Garrario.Common.NativeData.DbClient Client)
		{
			objDbClient = Client;
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside its SQL literal: O'Brien becomes O''Brien.
		/// A null stays null, which concatenates as empty text, so a null ParmID matches PARM_ID =
		/// ''.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		//This method is used when the client erases the SystemParameters.
		public bool DeleteSystemParm(string ParmID)
		{
			// Returns true whenever ExecuteSql does not throw, even if no row matched; any
			// exception is swallowed and gives false. Every sequence of the ID is removed.
			bool ReturnFlag = false;
			try
			{
				objDbClient.ExecuteSql(
					"\r\nDELETE FROM " +
					"\r\n\tSYSTEM_PARMS " +
					"\r\nWHERE " +
					"\r\n\tPARM_ID = '" + EscapeSqlText(ParmID) + "'"
					);

				ReturnFlag = true;
			}
			catch
			{
			}
			return ReturnFlag;
		}

		//This method is used when the client erases the SystemParameters.
		public void DeleteSystemParm(string ParmID, int ParmSeq)
		{
			// Removes only the one sequence, and exceptions reach the caller instead of becoming a
			// return value.
			this.objDbClient.ExecuteSql(
				"\r\nDELETE FROM " + 
				"\r\n\tSYSTEM_PARMS " + 
				"\r\nWHERE " + 
				"\r\n\t\tPARM_ID\t\t= '" + EscapeSqlText(ParmID) + "' " + 
				"\r\n\tAND PARM_ID_SEQ\t=" + ParmSeq
				);
		}

		//This method is used when editing the Parameter
		public string GetSystemParm(string ParmID)
		{
			// Reads sequence 1 only; if no row exists the result is an empty string, the same as a
			// stored empty value.
			string ReturnValue = "";
			System.Data.IDataReader objReader = objDbClient.GetDataReader(
				"\r\nSELECT " +
				"\r\n\tPARM_VALUE " +
				"\r\nFROM " +
				"\r\n\tSYSTEM_PARMS " +
				"\r\nWHERE" +
				"\t(" +
				"\r\n\t\t\t\tPARM_ID\t\t=\t'" + EscapeSqlText(ParmID) + "'" +
				"\r\n\t\t\tAND PARM_ID_SEQ\t=\t1\t" +
				"\r\n\t\t)"
				);

			if (objReader.Read())
			{
				// Only the first row read is used; a database null also becomes an empty string
				// through ToString.
				ReturnValue = objReader["PARM_VALUE"].ToString();
			}
			objReader.Close();
			
			return ReturnValue;

		}

		//This method is used when editing the Parameter
		public string GetSystemParm(string ParmID, int ParmSeq)
		{
			string ReturnValue = "";
			System.Data.IDataReader objReader = this.objDbClient.GetDataReader(
				"\r\nSELECT " + 
				"\r\n\tPARM_VALUE " + 
				"\r\nFROM " + 
				"\r\n\tSYSTEM_PARMS " + 
				"\r\nWHERE" + 
				"\t(" + 
				"\r\n\t\t\t\tPARM_ID\t\t=\t'" + EscapeSqlText(ParmID) + "'" + 
				"\r\n\t\t\tAND\tPARM_ID_SEQ\t=\t" + ParmSeq + 
				"\r\n\t\t)" 
				);

			if (objReader.Read())
			{
				ReturnValue = objReader["PARM_VALUE"].ToString();
			}
            objReader.Close();
			return ReturnValue;
		}


		//This method is used when editing the Parameter
		public string GetSystemParmLong(string ParmID, int ParmSeq)
		{
			string ReturnValue = "";
			System.Data.IDataReader objReader = this.objDbClient.GetDataReader(
				"\r\nSELECT " + 
				"\r\n\tPARM_VALUE_LONG " + 
				"\r\nFROM " + 
				"\r\n\tSYSTEM_PARMS " + 
				"\r\nWHERE" + 
				"\t(" + 
				"\r\n\t\t\t\tPARM_ID\t\t=\t'" + EscapeSqlText(ParmID) + "'" +
				"\r\n\t\t\tAND\tPARM_ID_SEQ\t=\t" + ParmSeq + 
				"\r\n\t\t)"
				);

			if (objReader.Read())
			{
				ReturnValue = objReader["PARM_VALUE_LONG"].ToString();
			}
			objReader.Close();
		
			return ReturnValue;
		}
		
		//This method is used when saving the System parameter.
		public void SaveSystemParm(string ParmID, int ParmSeq, string ParmValue)
		{
			// ParmValue must not be null, because it is escaped with Replace directly below.
			System.Data.DataTable adoDataTable = objDbClient.GetDataTable(
				"\r\nSELECT " + 
				"\r\n\t*" +
				"\r\nFROM " +
				"\r\n\tSYSTEM_PARMS " + 
				"\r\nWHERE " +
				"\r\n\t\tPARM_ID\t\t=\t'" + EscapeSqlText(ParmID) + "'" +
				"\r\n\tAND\tPARM_ID_SEQ\t=\t" + ParmSeq
				);

			if (0 < adoDataTable.Rows.Count)
			{
				this.objDbClient.ExecuteSql(
					"\r\nUPDATE " + 
					"\r\n\tSYSTEM_PARMS " + 
					"\r\nSET " + 
					"\r\n\tPARM_VALUE\t=\t'" + ParmValue.Replace("'", "''") + "'" + 
					"\r\nWHERE " + 
					"\r\n\t\tPARM_ID\t\t=\t '" + EscapeSqlText(ParmID) + "'" +
					"\r\n\tAND\tPARM_ID_SEQ\t=\t" + ParmSeq
					);
			}
			else
			{				
				// Inserts only PARM_VALUE, leaving PARM_VALUE_LONG at its column default.
				objDbClient.ExecuteSql(
					"\r\nINSERT INTO " +
					"\r\n\tSYSTEM_PARMS\t(PARM_ID, PARM_ID_SEQ, PARM_VALUE)" +
					"\r\n\tVALUES\t\t\t('" + EscapeSqlText(ParmID) + "', " + ParmSeq +
					", '" + ParmValue.Replace("'", "''") + "')"
					);
			}
		}

		//This method is used when saving the System parameter.
		public void SaveSystemParmLong(string ParmID, int ParmSeq, string ParmValue)
		{
			// Same select, then update or insert, as SaveSystemParm, but it targets
			// PARM_VALUE_LONG; ParmValue must not be null.
			System.Data.DataTable objDataTable = this.objDbClient.GetDataTable(
				"\r\nSELECT " +
				"\r\n\t* " +
				"\r\nFROM " +
				"\r\n\tSYSTEM_PARMS " +
				"\r\nWHERE " +
				"\r\n\t\tPARM_ID\t\t=\t'" + EscapeSqlText(ParmID) + "'" +
				"\r\n\tAND\tPARM_ID_SEQ\t=\t" + ParmSeq.ToString()
				);
			if (0 < objDataTable.Rows.Count)
            {
				this.objDbClient.ExecuteSql(
					"\r\nUPDATE " + 
					"\r\n\tSYSTEM_PARMS " + 
					"\r\nSET " + 
					"\r\n\tPARM_VALUE_LONG\t=\t'" + ParmValue.Replace("'", "''") +"'" + 
					"\r\nWHERE " + 
					"\r\n\t\tPARM_ID\t\t\t=\t'" + EscapeSqlText(ParmID) + "'" + 
					"\r\n\tAND\tPARM_ID_SEQ\t\t=\t" + ParmSeq
					);
			}
			else
            {
				this.objDbClient.ExecuteSql(
					"\r\nINSERT INTO " + 
					"\r\n\tSYSTEM_PARMS\t(PARM_ID, PARM_ID_SEQ, PARM_VALUE_LONG)" +
					"\r\n\tVALUES\t\t\t('" + EscapeSqlText(ParmID) + "', " + ParmSeq + 
					", '" + ParmValue.Replace("'", "''") + "')"
					);
			}
		}
		
	}
}
