namespace Garrario.HelpDeskBus.MessageBoard
{
		using System;
		using System.Data;
		using Garrario.Common.NativeData;
		using Garrario.Common.DateEngine;

		/// <summary>
		/// Handles all message board functions
		/// </summary>

		public class MessageBoard
		{
			//private variables
			private string mstrConnectionString;
			private string mstrDbType;
			DbClient objDbClient;

			public MessageBoard(string ConnectionString,string DbType)
			{
				try 
				{
					mstrConnectionString = ConnectionString;
					mstrDbType = DbType;
					objDbClient = new DbClient(mstrConnectionString, mstrDbType, System.Configuration.ConfigurationSettings.AppSettings["EncryptMode"]);
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			
			}//end function class constructor .ctor(string,string)

		#region Database Functions
			/// <summary>
			/// Checks for the existence of a title
			/// </summary>
			/// <param name="Title">Title to check for</param>
			/// <param name="OptionId">View Option(BridgeTrak = 1, BridgeAccess =2, Both =3)</param>
			public int TitleExists(string Title,string OptionId)
			{
				IDataReader objDataReader = null;
				try 
				{
					string sqlStr = "";
					if(OptionId=="3") //Both
					{
						sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGETRAK WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BT_MESSAGE_ID";
						objDataReader = objDbClient.GetDataReader(sqlStr);
						if(objDataReader.Read()) return 1; //Title Exists in BridgeTrak
						else 
						{
							objDataReader.Close();
							sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGEACCESS WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BA_MESSAGE_ID";
							objDataReader = objDbClient.GetDataReader(sqlStr);
							if(objDataReader.Read()) return 2; //Title Exists in BridgeAccess
							else return 0;
						}//end else
					}//end if
					else if(OptionId=="1") //BridgeTrak 
					{
						sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGETRAK WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BT_MESSAGE_ID";
					}//end else if
					else if(OptionId=="2") //BridgeAccess
					{
						sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGEACCESS WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BA_MESSAGE_ID";
					}//end else if
					objDataReader = objDbClient.GetDataReader(sqlStr);
					if(objDataReader.Read()) return 1;
					else return 0;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
				finally
				{
					objDataReader.Close();
				}//end finally
			}//end function TitleExists(string,string)

			public int TitleExists(string Title,string MessageID,string OptionId)
			{
				IDataReader objDataReader = null;
				try 
				{
					string sqlStr = "";
					int iTitleExists;
					if(MessageID!=null) MessageID = SqlReplace(MessageID);
					if(OptionId=="3") //Both
					{
						sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGETRAK WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BT_MESSAGE_ID AND MB_MESSAGE_ID<>'" + MessageID + "'";
						objDataReader = objDbClient.GetDataReader(sqlStr);
						if(objDataReader.Read()) iTitleExists = 1; //Title Exists in BridgeTrak
						else 
						{
							objDataReader.Close();
							sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGEACCESS WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BA_MESSAGE_ID AND MB_MESSAGE_ID<>'" + MessageID + "'";
							objDataReader = objDbClient.GetDataReader(sqlStr);
							if(objDataReader.Read()) iTitleExists = 2; //Title Exists in BridgeAccess
							else iTitleExists = 0; 
						}//end else
						return(iTitleExists);
					}//end if
					else if(OptionId=="1") //BridgeTrak 
					{
						sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGETRAK WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BT_MESSAGE_ID AND MB_MESSAGE_ID<>'" + MessageID + "'";
					}//end else if
					else if(OptionId=="2") //BridgeAccess
					{
						sqlStr = "SELECT MB_TITLE FROM MESSAGE_BOARD_MSGS,MESSAGE_BOARD_BRIDGEACCESS WHERE MB_TITLE='"+ SqlReplace(Title) +"' AND MB_MESSAGE_ID=MB_BA_MESSAGE_ID AND MB_MESSAGE_ID<>'" + MessageID + "'";
					}//end else if
					objDataReader = objDbClient.GetDataReader(sqlStr);
					if(objDataReader.Read()) iTitleExists = 1; 
					else iTitleExists = 0;
					return(iTitleExists);
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
				finally
				{
					objDataReader.Close();
				}//end finally
			}//end function TitleExists(string,string,string)

			/// <summary>
			/// Returns a list of all the Messages entered
			/// </summary>
			/// <returns>List of all records in MESSAGE_BOARD_MSGS table</returns>
			public DataTable GetMessages()
			{
				//create DataTable
				try 
				{
					DataTable objDataTable = null;
					string sqlStr = "SELECT MB_TITLE,MB_MESSAGE_ID,MB_ENTER_DATETIME,MB_SYSTEM,MB_POST_DATETIME,MB_EXP_DATETIME FROM MESSAGE_BOARD_MSGS";
					objDataTable = objDbClient.GetDataTable(sqlStr);
					return objDataTable;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetMessages()

			/// <summary>
			/// Returns a Data Table with of messages to display for BridgeTrak
			/// </summary>
			/// <returns>Data Table with messages to display for BridgeTrak</returns>
			public DataTable GetBridgeTrakMessages()
			{
				try 
				{
					DataTable objDataTable = null;
					DateParser objDateParser = new DateParser();
					
					string sqlStr = "SELECT MB_BT_HEADLINE,MB_BT_MESSAGE_ID,MB_BT_DISPLAY_SEQUENCE,MB_POST_DATETIME,MB_TITLE FROM "
						+ "MESSAGE_BOARD_BRIDGETRAK,MESSAGE_BOARD_MSGS WHERE MB_BT_MESSAGE_ID=MB_MESSAGE_ID AND "
						+ "MB_EXP_DATETIME>" + objDateParser.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ " ORDER BY MB_BT_DISPLAY_SEQUENCE";
					objDataTable = objDbClient.GetDataTable(sqlStr);
					return objDataTable;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetBridgeTrakMessages()

			/// <summary>
			/// Returns a data table of message for BridgeTrak which need to be displayed
			/// </summary>
			/// <returns>Data table with messages</returns>
			public DataTable GetBridgeTrakMessagesToDisplay()
			{
				try 
				{
					DateParser objDateParser = new DateParser();
					DataTable objDataTable = null;
					string sqlStr = "SELECT MB_POST_DATETIME,MB_BT_MESSAGE_ID,MB_TITLE,MB_BT_HEADLINE,MB_TEXT FROM "
						+ "MESSAGE_BOARD_BRIDGETRAK,MESSAGE_BOARD_MSGS WHERE MB_BT_MESSAGE_ID=MB_MESSAGE_ID AND "
						+ "(MB_POST_DATETIME<=" + objDateParser.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ " AND MB_EXP_DATETIME>=" + objDateParser.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ ") ORDER BY MB_BT_DISPLAY_SEQUENCE";
					
					objDataTable = objDbClient.GetDataTable(sqlStr);
					return objDataTable;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetBridgeTrakMessagesToDisplay()

			/// <summary>
			/// Returns a data table of message for BridgeAccess which need to be displayed
			/// </summary>
			/// <returns>Data table with messages</returns>
			public DataTable GetBridgeAccessMessagesToDisplay()
			{
				try 
				{
					DateParser objDateParser = new DateParser();
					DataTable objDataTable = null;
					string sqlStr = "SELECT MB_POST_DATETIME,MB_BA_MESSAGE_ID,MB_TITLE,MB_BA_HEADLINE,MB_TEXT FROM "
						+ "MESSAGE_BOARD_BRIDGEACCESS,MESSAGE_BOARD_MSGS WHERE MB_BA_MESSAGE_ID=MB_MESSAGE_ID AND "
						+ "(MB_POST_DATETIME<=" + objDateParser.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ " AND MB_EXP_DATETIME>=" + objDateParser.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ ") ORDER BY MB_BA_DISPLAY_SEQUENCE";
					
					objDataTable = objDbClient.GetDataTable(sqlStr);
					return objDataTable;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetBridgeAccessMessagesToDisplay()

			/// <summary>
			/// Returns a Data Table with of messages to display for BridgeAccess
			/// </summary>
			/// <returns>Data Table with messages to display for BridgeAccess</returns>
			public DataTable GetBridgeAccessMessages()
			{
				try 
				{
					DataTable objDataTable = null;
					DateParser objDateParser = new DateParser();
					string sqlStr = "SELECT MB_BA_HEADLINE,MB_BA_MESSAGE_ID,MB_BA_DISPLAY_SEQUENCE,MB_POST_DATETIME,MB_TITLE FROM "
						+ "MESSAGE_BOARD_BRIDGEACCESS,MESSAGE_BOARD_MSGS WHERE MB_BA_MESSAGE_ID=MB_MESSAGE_ID AND "
						+ "MB_EXP_DATETIME>" + objDateParser.GetNumberFromDate(System.DateTime.Now.ToString()) 
						+ " ORDER BY MB_BA_DISPLAY_SEQUENCE";
					objDataTable = objDbClient.GetDataTable(sqlStr);
					return objDataTable;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetBridgeAccessMessages()

			/// <summary>
			/// Deletes a message
			/// </summary>
			/// <param name="MessageId">Message ID of the message to be deleted</param>
			public long DeleteMessage(string MessageId)
			{
				try 
				{
					if(MessageId!=null) MessageId = SqlReplace(MessageId);
					string[] sqlStrArr = new string[3];
					sqlStrArr[0] = "DELETE FROM MESSAGE_BOARD_MSGS WHERE MB_MESSAGE_ID='" + MessageId + "'";
					sqlStrArr[1] = "DELETE FROM MESSAGE_BOARD_BRIDGETRAK WHERE MB_BT_MESSAGE_ID='" + MessageId + "'"; 
					sqlStrArr[2] = "DELETE FROM MESSAGE_BOARD_BRIDGEACCESS WHERE MB_BA_MESSAGE_ID='" + MessageId + "'"; 
					return objDbClient.ExecuteSqlWithTransaction(sqlStrArr);
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function DeleteMessage()

			/// <summary>
			/// Saves the display order and headline flag of the BridgeTrak messages
			/// </summary>
			/// <param name="Messages">Rows with MB_BT_HEADLINE, MB_BT_MESSAGE_ID and MB_BT_DISPLAY_SEQUENCE</param>
			public long SetBridgeTrakSequence(DataTable Messages)
			{
				return SetSequence(Messages, "MESSAGE_BOARD_BRIDGETRAK", "MB_BT_");
			}//end function SetBridgeTrakSequence(DataTable)

			/// <summary>
			/// Saves the display order and headline flag of the BridgeAccess messages
			/// </summary>
			/// <param name="Messages">Rows with MB_BA_HEADLINE, MB_BA_MESSAGE_ID and MB_BA_DISPLAY_SEQUENCE</param>
			public long SetBridgeAccessSequence(DataTable Messages)
			{
				return SetSequence(Messages, "MESSAGE_BOARD_BRIDGEACCESS", "MB_BA_");
			}//end function SetBridgeAccessSequence(DataTable)

			private long SetSequence(DataTable Messages, string TableName, string Prefix)
			{
				string[] sqlStrArr = new string[Messages.Rows.Count];
				for(int i = 0; i < Messages.Rows.Count; i++)
				{
					DataRow dr = Messages.Rows[i];
					sqlStrArr[i] = "UPDATE " + TableName + " SET " + Prefix + "DISPLAY_SEQUENCE=" + Convert.ToInt64(dr[Prefix + "DISPLAY_SEQUENCE"])
						+ "," + Prefix + "HEADLINE=" + Convert.ToInt64(dr[Prefix + "HEADLINE"])
						+ " WHERE " + Prefix + "MESSAGE_ID='" + SqlReplace(dr[Prefix + "MESSAGE_ID"].ToString()) + "'";
				}//end for
				return objDbClient.ExecuteSqlWithTransaction(sqlStrArr);
			}//end function SetSequence(DataTable,string,string)

			/// <summary>
			/// Returns the message from the Message ID
			/// </summary>
			/// <param name="MessageId">Message Id of message to return</param>
			public string GetMessageFromMessageId(string MessageId)
			{
				try 
				{
					if(MessageId!=null) MessageId = SqlReplace(MessageId);
					string sqlStr = "SELECT MB_TEXT FROM MESSAGE_BOARD_MSGS WHERE MB_MESSAGE_ID='" + MessageId + "'";
					return(Convert.ToString(objDbClient.ExecuteScalar(sqlStr)));
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetMessageFromMessageId(string)

			/// <summary>
			/// Returns the title and text of a message
			/// </summary>
			/// <param name="MessageId">Message to return</param>
			/// <returns>Data table with Title and Text</returns>
			public DataTable GetPopUpMessage(string MessageId)
			{
				try 
				{
					if(MessageId!=null) MessageId = SqlReplace(MessageId);
					string sqlStr = "SELECT MB_TITLE,MB_TEXT FROM MESSAGE_BOARD_MSGS WHERE MB_MESSAGE_ID='" + MessageId + "'";
					return objDbClient.GetDataTable(sqlStr);
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function GetPopUpMessage(string)

			/// <summary>
			/// Add the details of a Message to an Edit to the Database
			/// </summary>
			/// <param name="Title">Title of the message</param>
			/// <param name="Message">Message text</param>
			/// <param name="ViewOption">View type to edit (1=BridgeTrak,2=BridgeAccess,3=Both)</param>
			/// <param name="MessageId">Message to edit</param>
			/// <param name="StartDate">Start Date of message</param>
			/// <param name="EndDate">End Date of message</param>
			public long EditMessageDetails(string Title,string Message,string ViewOption,string MessageId,string StartDate,string EndDate)
			{
				try 
				{
					if(MessageId!=null) MessageId = SqlReplace(MessageId);
					string sqlStr = "SELECT MB_SYSTEM FROM MESSAGE_BOARD_MSGS WHERE MB_MESSAGE_ID='" + MessageId + "'";
					string CurrentViewOption = Convert.ToString(objDbClient.ExecuteScalar(sqlStr));
					long rowsAffected;
					DateParser objDateParser = new DateParser();
					
					Title = SqlReplace(Title);
					if(Message!="")
					{
						Message = SqlReplace(Message);
					}//end if
					else
					{
						Message=" ";
					}//end else

					sqlStr = "UPDATE MESSAGE_BOARD_MSGS SET MB_TITLE='" + Title + "',MB_TEXT='" + Message + "',"
						+ "MB_SYSTEM=" + Convert.ToInt64(ViewOption) + ",MB_POST_DATETIME=" 
						+ objDateParser.GetNumberFromDate(StartDate) + "," + "MB_EXP_DATETIME=" 
						+ objDateParser.GetNumberFromDate(EndDate) + " WHERE MB_MESSAGE_ID='" + MessageId + "'";
					rowsAffected = objDbClient.ExecuteSql(sqlStr);
					switch(ViewOption)
					{
						case "1":
						{
							if(CurrentViewOption=="2")
							{
								rowsAffected = AddBridgeTrakMessage(MessageId);
								sqlStr = "DELETE FROM MESSAGE_BOARD_BRIDGEACCESS WHERE MB_BA_MESSAGE_ID='" + MessageId + "'";	
								rowsAffected = objDbClient.ExecuteSql(sqlStr);
							}//end if
							else if(CurrentViewOption=="3")
							{
								sqlStr = "DELETE FROM MESSAGE_BOARD_BRIDGEACCESS WHERE MB_BA_MESSAGE_ID='" + MessageId + "'";	
								rowsAffected = objDbClient.ExecuteSql(sqlStr);
							}//end else if
							break;
						}//end case 1

						case "2":
						{
							if(CurrentViewOption=="1")
							{
								rowsAffected = AddBridgeAccessMessage(MessageId);
								sqlStr = "DELETE FROM MESSAGE_BOARD_BRIDGETRAK WHERE MB_BT_MESSAGE_ID='" + MessageId + "'";	
								rowsAffected = objDbClient.ExecuteSql(sqlStr);
							}//end if
							else if(CurrentViewOption=="3")
							{
								sqlStr = "DELETE FROM MESSAGE_BOARD_BRIDGETRAK WHERE MB_BT_MESSAGE_ID='" + MessageId + "'";	
								rowsAffected = objDbClient.ExecuteSql(sqlStr);
							}//end else if
							break;
						}//end case 2 
						
						case "3":
						{
							if(CurrentViewOption=="1")
							{
								rowsAffected = AddBridgeAccessMessage(MessageId);
							}//end if
							else if(CurrentViewOption=="2")
							{
								rowsAffected = AddBridgeTrakMessage(MessageId);
							}//end else if
							break;
						}//end case 3
					}//end switch
					
					return rowsAffected;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function EditMessageDetails(string,string,string,string,string,string)

			/// <summary>
			/// Adds a message to the database
			/// </summary>
			/// <param name="Title">Title of message</param>
			/// <param name="Message">Message Text</param>
			/// <param name="DateEntered">Date message entered</param>
			/// <param name="ViewOption">View type (1=BridgeTrak,2=BridgeAccess,3=Both)</param>
			/// <param name="StartDate">Message Start date</param>
			/// <param name="EndDate">Message End Date</param>
			/// <returns>Number of records affacted by the database query</returns>
			public long AddMessage(string Title,string Message,string DateEntered,string ViewOption,string StartDate,string EndDate)
			{
				try 
				{
					long rowsAffected;
					string sqlStr;
					object TempMessageId;
					string MessageId="";
					DateParser objDateParser = new DateParser();
					
					//This generates a MessageID: MessageID is the max plus one.If not exists, then its 1.
					TempMessageId = objDbClient.ExecuteScalar("SELECT MAX(MB_MESSAGE_ID) FROM MESSAGE_BOARD_MSGS");
					if(TempMessageId is DBNull) MessageId = "1";
					else MessageId = Convert.ToString(Convert.ToInt64(TempMessageId) + 1);
					
					Title = SqlReplace(Title);
					if(Message=="")
					{
						sqlStr =  "INSERT INTO MESSAGE_BOARD_MSGS(MB_MESSAGE_ID,MB_TITLE,MB_ENTER_DATETIME,MB_SYSTEM,MB_POST_DATETIME,MB_EXP_DATETIME) VALUES('" + MessageId + "','" + Title + "'," + objDateParser.GetNumberFromDate(DateEntered) + "," + Convert.ToInt64(ViewOption) + "," + objDateParser.GetNumberFromDate(StartDate) + "," + objDateParser.GetNumberFromDate(EndDate) + ")";
					}//end if
					else
					{
						Message = SqlReplace(Message);
						sqlStr =  "INSERT INTO MESSAGE_BOARD_MSGS(MB_MESSAGE_ID,MB_TITLE,MB_TEXT,MB_ENTER_DATETIME,MB_SYSTEM,MB_POST_DATETIME,MB_EXP_DATETIME) VALUES('" + MessageId + "','" + Title + "','" +  Message + "'," + objDateParser.GetNumberFromDate(DateEntered) + "," + Convert.ToInt64(ViewOption) + "," + objDateParser.GetNumberFromDate(StartDate) + "," + objDateParser.GetNumberFromDate(EndDate) + ")";
					}//end else
					
					rowsAffected = objDbClient.ExecuteSql(sqlStr);
					if(ViewOption=="1" || ViewOption=="3")
					{
						rowsAffected = AddBridgeTrakMessage(MessageId);
					}//end if
					if(ViewOption=="2" || ViewOption=="3")
					{
						rowsAffected = AddBridgeAccessMessage(MessageId);
					}//end if

					return rowsAffected;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function AddMessage(string,string,string,string,string,string)

			/// <summary>
			/// Adds a BridgeTrak message to the database
			/// </summary>
			/// <param name="MessageId">Message to add</param>
			private long AddBridgeTrakMessage(string MessageId)
			{
				try 
				{
					string sqlStr;
					object TempDisplaySequence;
					long DisplaySequence;
					long rowsAffected;
					
					//This generates a display sequence: Display sequence is the max plus one.If not exists, then its 1
					sqlStr = "SELECT MAX(MB_BT_DISPLAY_SEQUENCE) FROM MESSAGE_BOARD_BRIDGETRAK";
					TempDisplaySequence = objDbClient.ExecuteScalar(sqlStr);
					if(TempDisplaySequence is DBNull) DisplaySequence = 1;
					else DisplaySequence = Convert.ToInt64(TempDisplaySequence) + 1;
					
					sqlStr = "INSERT INTO MESSAGE_BOARD_BRIDGETRAK(MB_BT_MESSAGE_ID,MB_BT_HEADLINE,MB_BT_DISPLAY_SEQUENCE) VALUES('" + MessageId + "',0," + DisplaySequence + ")";
					rowsAffected = objDbClient.ExecuteSql(sqlStr);
					return rowsAffected;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function AddBridgeTrakMessage(string)

			/// <summary>
			/// Adds a BridgeAccess message to the database
			/// </summary>
			/// <param name="MessageId">Message to add</param>
			private long AddBridgeAccessMessage(string MessageId)
			{
				try 
				{
					string sqlStr;
					object TempDisplaySequence;
					long DisplaySequence;
					long rowsAffected;
					
					//This generates a display sequence: Display sequence is the max plus one.If not exists, then its 1
					sqlStr = "SELECT MAX(MB_BA_DISPLAY_SEQUENCE) FROM MESSAGE_BOARD_BRIDGEACCESS";
					TempDisplaySequence = objDbClient.ExecuteScalar(sqlStr);
					if(TempDisplaySequence is DBNull) DisplaySequence = 1;
					else DisplaySequence = Convert.ToInt64(TempDisplaySequence) + 1;

					sqlStr = "INSERT INTO MESSAGE_BOARD_BRIDGEACCESS(MB_BA_MESSAGE_ID,MB_BA_HEADLINE,MB_BA_DISPLAY_SEQUENCE) VALUES('" + MessageId + "',0," + DisplaySequence + ")";
					rowsAffected = objDbClient.ExecuteSql(sqlStr);
					return rowsAffected;
				}//end try
				catch(Exception exp)
				{
					throw(exp);
				}//end catch
			}//end function AddBridgeAccessMessage(string)

		#endregion Database Functions

		/// <summary>
		/// Replaces single quotes with two single quotes for successful insertion/updation
		/// </summary>
		/// <param name="strValue">string to replace</param>
		/// <returns>The modified string</returns>
		private string SqlReplace(string strValue)
		{
			strValue = strValue.Replace("'","''");
			return strValue;
		}//end function SqlReplace(string)
	}//end class MessageBoard
}//end namespace MessageBoard
