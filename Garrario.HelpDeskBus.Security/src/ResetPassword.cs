/*
 * Updates rows of the USERS table for password reset and change, and lists users. Both update
 * methods take the user id from column 0 of the given row, build an UPDATE through
 * GenerateUpdateExpression and run it with ExecuteSql. On failure they return false and leave a
 * message key readable through strErrorKey.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.BusCommon;
namespace Garrario.HelpDeskBus.Security
{
	/// <summary>
	/// Summary description for ResetPassword.
	/// </summary>
	public class ResetPassword
	{
		private string strError;
		/// <summary>
		/// Holds the message key of the last failed update; it is only set and never cleared, so it
		/// means something only after a false return.
		/// </summary>
		public string strErrorKey
		{
			get
			{
				return strError;
			}
			set
			{
				strError=value;
			}
		}
		BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();
		public ResetPassword()
		{
		}
		public	bool UpdateResetPassword(DataRow drDataRow)
		{
			try
			{
				string strFilterExpression;
				string UpdateExpression;
				bool IsSucess;
				BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();
				long lngUserId;
				if(!long.TryParse(Convert.ToString(drDataRow[0]), out lngUserId))
				{
					strError="MSG_USERNOTEXIST";
					return false;
				}
				// Confirms the user exists, using the class-level objBusCommon rather than the
				// local one declared above.
				string strSQL="SELECT * from USERS WHERE US_USER_ID="+lngUserId;
				DataTable dtTable=this.objBusCommon.GetDataTable(strSQL);				

				if(dtTable.Rows.Count<=0)
				{
					strError="MSG_USERNOTEXIST";
					return false;
				}

				UpdateExpression=objBusCommon.GenerateUpdateExpression("USERS",drDataRow,"US_USER_ID="+lngUserId);

				// An empty expression is treated as an unknown user.
				if(UpdateExpression!="")
					strFilterExpression=UpdateExpression;
				else
				{
					strError="MSG_USERNOTEXIST";
                    return false;
				}

				IsSucess=objBusCommon.ExecuteSql(strFilterExpression);

				return IsSucess;
			}
				
			catch(Exception exp)	
			{
				throw exp;
			}
		}

		public	bool UpdateChangePassword(DataRow drDataRow, int ExistingPassword)
		{
			try
			{
				string strFilterExpression;
				string UpdateExpression;
				bool IsSucess;
				BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();
				long lngUserId;
				if(!long.TryParse(Convert.ToString(drDataRow[0]), out lngUserId))
				{
					strError="MSG_USERNOTEXIST";
					return false;
				}

				// Putting the stored hash in the WHERE clause ties the update to ExistingPassword;
				// a false ExecuteSql result is then reported as a password mismatch.
				UpdateExpression=objBusCommon.GenerateUpdateExpression("USERS",drDataRow,"US_USER_ID="+lngUserId+" AND US_PASSWORD_HASH="+ExistingPassword);

				if(UpdateExpression!="")
					strFilterExpression=UpdateExpression;
				else
				{
					strError="MSG_USERNOTEXIST";
					return false;
				}

				IsSucess=objBusCommon.ExecuteSql(strFilterExpression);

				if(IsSucess)
				{
					return true;
				}
				else
				{
					strErrorKey="MSG_USEREXISTPASSWORDNOTMATCH";
					return false;
				}
			}
				
			catch(Exception exp)	
			{
				throw exp;
			}
		}
		public	DataTable GetUsers()
		{
			try
			{
				DataTable dtTable;
				string strSQL="SELECT US_USER_ID, US_LOGON_NAME FROM USERS";

				dtTable=objBusCommon.GetDataTable(strSQL);
				
				return dtTable;
			}
				
			catch(Exception exp)	
			{
				throw exp;
			}
		}
	}
}
