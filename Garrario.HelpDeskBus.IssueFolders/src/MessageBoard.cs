/*
 * Reads and saves the logged-in user's message board display choice through UserOptions under the
 * key "showmessageboard". It also reads the header text and scroll speed from SYSTEM_PARMS through
 * a DbClient.
 */
using System;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.IssueFolders
{
	public class MessageBoard
	{
		private string mstrConnectionString;				//To Store Connection String
		private string mstrDbType;							//To Store the Database Type
		private string mstrEncType;							//To Store the Encryption Type

		private DbClient objDbClient;
		private UserOptions objUserOptions;

		//Constructor
		public MessageBoard(String ConnectionString,string DbType,string EncType)
		{
			mstrConnectionString = ConnectionString;
			mstrDbType=DbType;
			mstrEncType=EncType;

			objDbClient = new DbClient();
			objUserOptions = new UserOptions();
		}
		public void SetMessageBoardSetting(string strSetting)
		{
			try
			{
				// Saves the option for the user in HelpDeskGlobal.LoginUserID, the same user and
				// key that GetMessageBoardSetting reads.
				objUserOptions.SaveUserOption("showmessageboard",(int)HelpDeskenums.USEROPTIONS.DISPLAY_MESSAGEBOARD,strSetting,System.Convert.ToInt32(HelpDeskGlobal.LoginUserID));
			}
			catch (Exception ex)
			{
				throw new Exception("Set Message Board Setting",ex);
			}
		}

		public string GetMessageBoardSetting()
		{
			string strUserOption=null;
			try
			{
				strUserOption=objUserOptions.GetUserOption("showmessageboard",System.Convert.ToInt32(HelpDeskGlobal.LoginUserID));
				// An unset option defaults to "Y", and the result is uppercased so "y" and "Y"
				// match.
				if (strUserOption=="")
				{
					strUserOption="Y";
				}
				strUserOption=strUserOption.ToUpper();
				return strUserOption;
			}
			catch(Exception ex)
			{
				throw new Exception("Message Board",ex) ;
			}
		}

		public string GetHeaderText()
		{
			string strSql=null;
			string strMessage=null;
			try
			{
				strSql="SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID='headertext'";
				strMessage=objDbClient.ExecuteScalar(strSql).ToString();
				// The header text is returned in upper case.
				strMessage=strMessage.ToUpper();
				return strMessage;
			}
			catch(Exception ex)
			{
				throw new Exception("Header Text",ex) ;
			}
		}

		public int GetMessageScrollSpeed()
		{
			string strMessageScrollSpeed=null;
			try
			{
				strMessageScrollSpeed="SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID='MessageScrollSpeed'";
				// The value is read as a 16-bit number and widened to int, so "40" gives 40.
				// Values outside the Int16 range throw and are wrapped below, and a missing row
				// gives 0.
				return System.Convert.ToInt16(objDbClient.ExecuteScalar(strMessageScrollSpeed));
			}
			catch(Exception ex)
			{
				throw new Exception("Message Scroll Speed",ex) ;
			}
		}
	}
}
