using System;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.Common.Utilities.CryptTools;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.Resources;
using MailBee.SmtpMail;

namespace Garrario.HelpDeskBus.SendMail
{
	///<summary>
	///	Description for Mail, for handling all mail control.
	///</summary>
	public class Mail
	{
		/**************************************
		'	Constructors
		'**************************************/
		public Mail()
		{
		}

		/**************************************
		'	Static Methods
		'**************************************/

		/// <summary>	Return true or false if connects to MailServer</summary>
		public static bool CheckSendMailConnection(string ServerName, string UserId, string Password, int PortNumber, string EmailAddress)
		{
			bool IsSucessfullConnection = false;

			Smtp objSmtpMail = new Smtp();
			SmtpServer objSmtpServer;
			if ("" != Password.Trim())
			{
				objSmtpServer = new SmtpServer(ServerName.Trim(), UserId.Trim(), Password.Trim());
			}
				//if Password is none.
			else
			{
				objSmtpServer = new SmtpServer(ServerName.Trim());
			}
			objSmtpServer.Port = PortNumber;
			objSmtpMail.SmtpServers.Add(objSmtpServer);
			objSmtpMail.Connect();
			objSmtpMail.Hello();
			objSmtpMail.Login();
			IsSucessfullConnection = true;
			objSmtpMail.From.Email = EmailAddress.Trim();
			objSmtpMail.To.Add(EmailAddress.Trim());
			SendFailureThreshold sendFailureThreshold = SendFailureThreshold.AbortOnFirstRecipientError;
			TestSendResult testSendResult = objSmtpMail.TestSend(sendFailureThreshold);
			if (testSendResult != TestSendResult.OK)
			{
				IsSucessfullConnection = false;
				throw (new Exception(EmailAddress + " is not a valid email address"));
			}
			objSmtpMail.Disconnect();

			return IsSucessfullConnection;
		}

		///<summary>
		///	Delete an Email Template from the database
		///</summary>
		///<param name="EmailTemplateID">Template id to delete</param>
		///<returns>None</returns>
		public static void DeleteEmailTemplate(int EmailTemplateID)
		{
			if (0 < EmailTemplateID)
			{
				string[] sqlCommands = new string[2];
				sqlCommands[0] = "\r\nDELETE FROM \r\n\tEMAIL_FIELDS \r\nWHERE \r\n\tEF_TEMPLATE_ID = " + EmailTemplateID;
				sqlCommands[1] = "\r\nDELETE FROM \r\n\tEMAIL_TEMPLATES \r\nWHERE \r\n\tET_TEMPLATE_ID = " + EmailTemplateID;
				DbClient client = new DbClient();
				client.ExecuteSqlWithTransaction(sqlCommands);
			}
			else
			{
				throw new Exception("Error deleting Email Template. Invalid Template ID provided.");
			}
		}//			END DeleteEmailTemplate

		/// <summary>	Converts an Activity value to a more fromatted string value.	</summary>
		public static string FormatActivityValue(string FieldName, string FieldValue)
		{
			DateParser dp = new DateParser();
			if ("IAC_ACTIVITY_DATETIME" == FieldName)
			{
				FieldValue = dp.GetDateFromNumber(Convert.ToInt64(FieldValue));
			}
			else if ("IAC_TIME_SPENT" == FieldName)
			{
				string Day, Hour, Minute;
				Day = dp.CalculateActionTime(Convert.ToInt64(FieldValue), DatePart.Day);
				Hour = dp.CalculateActionTime(Convert.ToInt64(FieldValue), DatePart.Hour);
				Minute = dp.CalculateActionTime(Convert.ToInt64(FieldValue), DatePart.Minute);

				FieldValue = Day + " " + GetDBLabelText("TIME_DAYS_ABREV") + ", "
							 + Hour + " " + GetDBLabelText("TIME_HOURS_ABREV") + ", "
							 + Minute + " " + GetDBLabelText("TIME_MINUTES_ABREV");
			}
			else if ("IAC_USER_ID" == FieldName)
			{
				Users auUserAdmin = new Users();
				DataTable dtUser = auUserAdmin.GetUserDetails(Convert.ToInt32(FieldValue));
				if (0 < dtUser.Rows.Count)
				{
					FieldValue = dtUser.Rows[0]["US_FULL_NAME"].ToString();
				}
			}
			else if ("IAC_BILLABLE" == FieldName)
			{
				if ("1" == FieldValue)
				{
					FieldValue = "Yes";
				}
				else
				{
					FieldValue = "No";
				}
			}

			return FieldValue;
		}	//			END FormatActivityValue


		///<summary>
		///	Extract list of available fields to build a template
		///	from the QUERY_FILTER table that the user has rights to 
		///</summary>
		///<returns>Data reader of available fields</returns>
		public static IDataReader GetAvailableFields()
		{
			DbClient client = new DbClient();
			return client.GetDataReader("\r\nSELECT \r\n\tQF_DATA_COLUMN\r\n\t,QF_DATA_LABEL " + "\r\nFROM \r\n\tQUERY_FILTER" );
		}//			END GetAvailableFields

		//
		// Get Customer Information.
		//
		public static string GetCustomerInfo(long CustomerID)
		{
			StringBuilder CustomerInfo = new StringBuilder();
			string TabSpace = "   ";
			DbClient client = new DbClient();

			//Get Customer Information
			DataTable CustomerTable = client.GetDataTable("SELECT * FROM CUSTOMERS WHERE CM_CUSTOMER_ID = " + CustomerID);
			DataRow[] CustomerRow = CustomerTable.Select("CM_CUSTOMER_ID = " + CustomerID);
			if( "" != CustomerRow[0]["CM_FULL_NAME"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Customer Name: ").Append(CustomerRow[0]["CM_FULL_NAME"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Customer Name:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Company Name
			//
			long CompanyId = Convert.ToInt64( CustomerRow[0]["CM_COMPANY_ID"] );
			if( 0 < CompanyId )
			{
				IDataReader companyReader = client.GetDataReader("SELECT CO_COMPANY_NAME FROM COMPANIES WHERE CO_COMPANY_ID = " + CompanyId);
				if( companyReader.Read() )
				{
					if( "" != companyReader["CO_COMPANY_NAME"].ToString() )
					{
						CustomerInfo.Append(TabSpace).Append("Company: ").Append(companyReader["CO_COMPANY_NAME"].ToString()).Append("");
					}
					else
					{
						CustomerInfo.Append(TabSpace).Append("Company:");
					}
					CustomerInfo.Append( System.Environment.NewLine );
				}
				companyReader.Close();
			}

			//
			// Get Title
			//
			if( "" != CustomerRow[0]["CM_TITLE"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Title: ").Append(CustomerRow[0]["CM_TITLE"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Title:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Address 1
			//
			if( "" != CustomerRow[0]["CM_ADDRESS_1"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Address 1: ").Append(CustomerRow[0]["CM_ADDRESS_1"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Address 1:");
			}
			CustomerInfo.Append( System.Environment.NewLine );
			
			//
			// Get City
			//
			if( "" != CustomerRow[0]["CM_CITY"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("City: ").Append(CustomerRow[0]["CM_CITY"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("City:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get State/Province
			//
			if( "" != CustomerRow[0]["CM_STATE"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("State/Province: ").Append(CustomerRow[0]["CM_STATE"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("State/Province:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Postal Code
			//
			if( "" != CustomerRow[0]["CM_POSTAL_CODE"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Postal Code: ").Append(CustomerRow[0]["CM_POSTAL_CODE"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Postal Code:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Primary Phone
			//
			if( "" != CustomerRow[0]["CM_PRIMARY_PHONE"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Primary Phone: ").Append(CustomerRow[0]["CM_PRIMARY_PHONE"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Primary Phone:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Fax
			//
			if( "" != CustomerRow[0]["CM_FAX_NUMBER"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Fax: ").Append(CustomerRow[0]["CM_FAX_NUMBER"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Fax:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Mobile Phone
			//
			if( "" != CustomerRow[0]["CM_MOBILE_NUMBER"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Mobile Phone: ").Append(CustomerRow[0]["CM_MOBILE_NUMBER"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Mobile Phone:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			//
			// Get Email
			//
			if( "" != CustomerRow[0]["CM_EMAIL"].ToString() )
			{
				CustomerInfo.Append(TabSpace).Append("Email: ").Append(CustomerRow[0]["CM_EMAIL"].ToString()).Append("");
			}
			else
			{
				CustomerInfo.Append(TabSpace).Append("Email:");
			}
			CustomerInfo.Append( System.Environment.NewLine );

			return CustomerInfo.ToString();
		}// End GetCustomerInfo

		///<summary>
		///
		///	Gets database for specified text/resource key.
		///
		///</summary>
		///<param name="ResourceKey">key of resource string to find </param>
		///<returns> Label for specified label</returns>
		public static string GetDBLabelText(string ResourceKey)
		{
			string ReturnLabel = ResourceKey.ToUpper();
			try
			{
				ResourceStringRetriever resRetriever = new ResourceStringRetriever("en");
				ReturnLabel = resRetriever.GetString(ReturnLabel);
			}
			catch(Exception)
			{
			}
			return ReturnLabel;
		}

		///<summary>
		///	Create the default templated email message body using 
		///	the old style for creating templated emails.
		///</summary>
		///<param name="IssueNo">Issue Number to create email for</param> 
		///<returns>Byte template Email</returns>
		public static string GetDefaultTemplatedEmailBody(int IssueNo)
		{
			DbClient client = new DbClient();
			return GetDefaultTemplatedEmailBody(IssueNo, client);
		}//			END GetDefaultTemplatedEmailBody(2)

		///<summary>	Create the default templated email message body using 	the old style for creating templated emails.	</summary>
		///<param name="IssueNo">Issue Number to create email for</param> 
		///<param name="Client">DB client to use for connections</param> 
		///<returns>Byte template Email</returns>
		public static string GetDefaultTemplatedEmailBody(int IssueNo, DbClient Client)
		{
			string ReturnText = "";

			if( 0 < IssueNo )
			{
				string[] SelectFieldsArray = new string[]{
					"IS_ISSUE_NO"
					, "IS_RECEIVED_DATETIME"
					, "IS_STATUS"
					, "IS_PRIORITY_ID"
					, "IS_SUMMARY"
					, "IS_DESCRIPTION"
				};

				DateParser dpDateParserObj = new DateParser();
				DataTable dtIssue = Client.GetDataTable( "SELECT * FROM ISSUES WHERE IS_ISSUE_NO=" + IssueNo );
				if( 0 < dtIssue.Rows.Count )
				{
					DataRow IssueRow = dtIssue.Rows[0];
					int i;
					for( i = 0; i < SelectFieldsArray.Length; i++ )
					{
						ReturnText += GetDBLabelText(SelectFieldsArray[i]) + ": ";

						IDataReader pickListReader = 
							Client.GetDataReader( "SELECT * FROM QUERY_FILTER WHERE QF_DATA_COLUMN='" + SelectFieldsArray[i] + "' AND QF_PICK_LIST_COL = '" + SelectFieldsArray[i] + "'" );
					
						if( pickListReader.Read() 
							&& "IS_PRODUCT_INSTANCE_ID" != SelectFieldsArray[i] 
							&& "IS_CONTRACT_INSTANCE_ID" != SelectFieldsArray[i] 
							)
						{
							// Primary Key Displays

							string ScalarAnswer = IssueRow[ SelectFieldsArray[i] ].ToString();

							if( string.IsNullOrEmpty(ScalarAnswer) || "0" == ScalarAnswer )
							{
								ScalarAnswer = "";
							}
							// Clean up date/time entries
							else if( "DateTime" == pickListReader["QF_DATA_TYPE"].ToString() )
							{
								ScalarAnswer = dpDateParserObj.GetDateFromNumber( Convert.ToInt64( ScalarAnswer ) );
							}

							ReturnText += ScalarAnswer + System.Environment.NewLine;
						}
						else if( 
							"IS_DESCRIPTION" != SelectFieldsArray[i] 
							&& "IS_RESOLUTION" != SelectFieldsArray[i] 
							)
						{
							// Looks up foreign key items
							string ScalarAnswer = IssueRow[ SelectFieldsArray[i] ].ToString();
							if( !string.IsNullOrEmpty(ScalarAnswer) && "0" != ScalarAnswer )
							{
								// Look up Foreign Key Description
								if( "IS_CUSTOMER_ID" == SelectFieldsArray[i] )
								{
									ReturnText += System.Environment.NewLine;

									if( 0 < Convert.ToInt64(ScalarAnswer) )
									{
										ReturnText += GetCustomerInfo(Convert.ToInt64( ScalarAnswer ));
									}
								}
								else
								{
									ReturnText += LookupForeignKeyTextValue(
										SelectFieldsArray[i]
										, Convert.ToInt64( ScalarAnswer )
										, new DbClient(Client.ConnectionString, Client.Dbtype)
										) + System.Environment.NewLine;
								}
							}
							else
							{
								ReturnText += System.Environment.NewLine;
							}
						}
						else
						{
							string JoinDescription = LookupForeignKeyTextValue(
								SelectFieldsArray[i]
								, (long)IssueNo
								, new DbClient(Client.ConnectionString, Client.Dbtype)
								);

							if( "" != JoinDescription )
							{
								ReturnText += JoinDescription;
							}

							ReturnText += System.Environment.NewLine;
						}

						pickListReader.Close();
					}
				}
				else
				{
					throw new Exception("Error composing mail. Issue #" + Convert.ToString(IssueNo) + " does not exist.\r" );
				}
			}

			return ReturnText;
		}//				END GetDefaultTemplatedEmailBody(2)

		///<summary>
		///	Extracts options available for emailing.
		///</summary>
		///<returns>Data Reader of Email Options</returns>
		public static IDataReader GetEmailOptions()
		{
			DbClient client = new DbClient();
			IDataReader reader = client
				.GetDataReader("\r\nSELECT\r\n\t[PARM_ID]\r\n\t,[PARM_ID_SEQ]\r\n\t,[PARM_VALUE]\r\nFROM\r\n\t[SYSTEM_PARMS]\r\nWHERE\r\n\t[PARM_ID] = 'EmailSetting'\r\nORDER BY\r\n\t[PARM_ID_SEQ]");
			return reader;
		}//					END GetEmailOptions

		///<summary>
		///	Returns the available email template text
		///</summary>
		///<param name="TemplateID">Email template ID to get</param>
		///<returns>Data reader for specified Template</returns>
		public static IDataReader GetEmailTemplate(int TemplateID)
		{
			DbClient client = new DbClient();
			return GetEmailTemplate( TemplateID, client );
		}//				END GetEmailTemplate

		///<summary>
		///	Returns the available email template text
		///</summary>
		///<param name="TemplateID">Email template ID to get</param>
		///<returns>Data reader for specified Template</returns>
		public static IDataReader GetEmailTemplate(int TemplateID, DbClient Client)
		{
			IDataReader reader = Client.GetDataReader(
				"\r\nSELECT \r\n\tET_TEMPLATE_ID\r\n\t,ET_TEMPLATE_NAME\r\n\t,ET_TEMPLATE_TEXT\r\n\t,ET_SUBJECT_ISSUE_NO " +
				"\r\nFROM \r\n\tEMAIL_TEMPLATES " +
				"\r\nWHERE \r\n\tET_TEMPLATE_ID = " + TemplateID );
			return reader;
		}//					END GetEmailTemplate


		///<summary>
		///	Get List of existing Templates for an account
		///</summary>
		///<returns>List of All Templates as DataTable</returns>
		public static DataTable GetEmailTemplates()
		{
			DbClient Client = new DbClient();
			DataTable ReturnTable = new DataTable();
			ReturnTable.Columns.Add( "ET_TEMPLATE_ID", Type.GetType("System.String") );
			ReturnTable.Columns.Add( "ET_TEMPLATE_NAME", Type.GetType("System.String") );
			DataRow ReturnRow;
			IDataReader TemplateReader = Client.GetDataReader("SELECT ET_TEMPLATE_ID,ET_TEMPLATE_NAME FROM EMAIL_TEMPLATES");
			while(TemplateReader.Read())
			{
				ReturnRow = ReturnTable.NewRow();
				ReturnRow[0] = TemplateReader.GetInt32(0).ToString();
				ReturnRow[1] = TemplateReader.GetString(1);
				ReturnTable.Rows.Add(ReturnRow);
			}
			TemplateReader.Close();
			return ReturnTable;
		}//			END GetEmailTemplates

		///<summary>
		///	Extract list of available fields to build a template
		///	from the QUERY_FILTER table that the user has rights to 
		///	along with available Issue Activty fields
		///</summary>
		///<returns>DataTable of available fields</returns>
		public static DataTable GetIssueReportAvailableFields()
		{
			DataTable ReturnTable = new DataTable();
			ReturnTable.Columns.Add("ISSUE_FIELD", Type.GetType("System.String"));
			ReturnTable.Columns.Add("QF_DATA_LABEL", Type.GetType("System.String"));
			DataRow NewRow;

			IDataReader FieldsReader = GetAvailableFields();
			while(FieldsReader.Read())
			{
				NewRow = ReturnTable.NewRow();
				NewRow[0] = FieldsReader[0].ToString();
				NewRow[1] = FieldsReader[1].ToString();

				ReturnTable.Rows.Add( NewRow );
			}
			FieldsReader.Close();

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_BILLABLE";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_ISSUE_ACTIVITY_TEXT";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_ACTIVITY_TYPE";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_COST";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_ACTIVITY_DATETIME";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_USER_ID";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			NewRow = ReturnTable.NewRow();
			NewRow[0] = "IAC_TIME_SPENT";
			NewRow[1] = "";
			ReturnTable.Rows.Add(NewRow);

			return ReturnTable;
		}//				END GetIssueReportAvailableFields


		///<summary>
		///	Extract list of fields available to be used in templated email from the
		///	EMAIL_FIELDS table
		///</summary>
		///<param name="TemplateID">Get fields for this template</param>
		///<returns>DataTable of available fields</returns>
		public static DataTable GetIssueReportSelectedFields(int TemplateID)
		{
			DbClient client = new DbClient();
			DataTable dtbTemp = new DataTable();
			dtbTemp.Columns.Add("ISSUE_FIELD", Type.GetType("System.String"));
			IDataReader FieldVals = client.GetDataReader("SELECT EF_TABLE_FIELD FROM EMAIL_FIELDS WHERE EF_TEMPLATE_ID = " + TemplateID );
			while(FieldVals.Read())
			{
				DataRow NewRow = dtbTemp.NewRow();
				NewRow["ISSUE_FIELD"] = FieldVals.GetString(0);
				dtbTemp.Rows.Add( NewRow );
			}
			FieldVals.Close();
			return dtbTemp;
		}//						GetIssueReportSelectedFields

		///<summary>
		///	Extract the label for a specific available field from the QUERY_FILTER table that the user has rights to
		///</summary>
		///<returns>Data reader of available fields</returns>
		public static IDataReader GetSpecificAvailableFields(string FieldName)
		{
			DbClient client = new DbClient();
			return client.GetDataReader("SELECT QF_DATA_LABEL FROM QUERY_FILTER WHERE QF_DATA_COLUMN = '" + EscapeSql(FieldName) + "' AND QF_DATA_LABEL <> ''");
		}//						GetSpecificAvailableFields
		///<summary>
		///	Get Email Settings For Server
		///</summary>
		///<returns>An array of string containing email settings results</returns>
		public static string[] GetSystemMailPreference()
		{
			DbClient client = new DbClient();
			IDataReader Settings = client.GetDataReader(
				"SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID = 'EmailSetting' ORDER BY PARM_ID_SEQ"
				);
			string[] MailPref = new string[8];
			int i = 0;
			while(Settings.Read())
			{
				MailPref[i] = Settings[0].ToString();
				i++;
			}
			Settings.Close();
			return MailPref;
		}//							END GetSystemMailPreference

		///<summary>	Create the templated email message body using the defaults
		///	selected from the EMAIL_FIELDS table.</summary>
		///<param name="IssueNo">Issue Number to create email for</param> 
		///<param name="EmailTemplateID">Email Template to use</param> 
		///<returns>Template Email</returns>
		public static string GetTemplatedEmailBody(int IssueNo, int EmailTemplateID)
		{
			string IssueReportBody = "";

			if( EmailTemplateID == 0 )
			{
				IssueReportBody = GetDefaultTemplatedEmailBody(IssueNo);
			}
			else
			{
				//Create the new message body based on selected template.
				//Get the templated message from the IssueReports table
				string TemplateMailbody = "";
				IDataReader TemplateBodyData;
				TemplateBodyData = GetEmailTemplate( EmailTemplateID );
				if( TemplateBodyData.Read() )
				{
					TemplateMailbody = TemplateBodyData.GetString(2);
				}
				else
				{
					throw new Exception( "This Email Template ID doesn't exist. Please provide a different Template ID." );
				}
				TemplateBodyData.Close();


				if( 0 < IssueNo )
				{
					DbClient client = new DbClient();
					DateParser dp = new DateParser();

					DataTable basicfields = GetIssueReportAvailableFields();
					DataTable dtbTemp = client.GetDataTable("SELECT * FROM ISSUES WHERE IS_ISSUE_NO=" + IssueNo );

					if( 0 < dtbTemp.Rows.Count )
					{
						DataRow IssueRow = dtbTemp.Rows[0];

						string strActivityFields = "Activity Information: " + System.Environment.NewLine;
						for( int i = 0; i < basicfields.Rows.Count; i++)
						{
							string CurrentField = basicfields.Rows[i][0].ToString();
							if(!CurrentField.StartsWith("IAC_"))
							{
								//replace the json strings with the values from the issue
								string DisplayValue = "";
								if("IS_DESCRIPTION" == CurrentField || "IS_RESOLUTION" == CurrentField)
								{
									DisplayValue = LookupForeignKeyTextValue(CurrentField, IssueNo);
								}
								else
								{
									DisplayValue = IssueRow[CurrentField].ToString();
									if(string.IsNullOrEmpty(DisplayValue) || "0" == DisplayValue)
									{
										DisplayValue = "";
									}
									else if ( 
										"IS_PRODUCT_INSTANCE_ID" == CurrentField 
										|| "IS_CONTRACT_INSTANCE_ID" == CurrentField 
										|| "IS_SUBSTATUS_ID" == CurrentField 
										|| "IS_UPDATE_USER_ID" == CurrentField 
										|| "IS_ASSET_ID" == CurrentField 
										|| "IS_ASSIGNED_GROUP_ID" == CurrentField 
										|| "IS_ASSIGNED_USER_ID" == CurrentField 
										|| "IS_CATEGORY" == CurrentField 
										|| "IS_COMPANY_ID" == CurrentField 
										|| "IS_CREATE_USER_ID" == CurrentField 
										|| "IS_CUSTOMER_ID" == CurrentField 
										|| "IS_DEPARTMENT_ID" == CurrentField 
										|| "IS_ISSUE_TYPE_ID" == CurrentField 
										|| "IS_LOCATION_ID" == CurrentField 
										|| "IS_PRIORITY_ID" == CurrentField 
										|| "IS_RESOLVED_BY_USER_ID" == CurrentField 
										)
									{
										DisplayValue = LookupForeignKeyTextValue(CurrentField, Convert.ToInt64(DisplayValue));
									}
									else
									{
										string DataType = "";
										string CurrentFieldPickListColumn = "";
										string CurrentFieldPickListDisplayValueColumn = "";
										string CurrentFieldPickListTable = "";
										IDataReader FieldInfo = client.GetDataReader("SELECT * FROM QUERY_FILTER WHERE QF_DATA_COLUMN='" + EscapeSql(CurrentField) + "'");

										try
										{
											if(FieldInfo.Read())
											{
												int Ordinal = FieldInfo.GetOrdinal("QF_DATA_TYPE");
												if(!FieldInfo.IsDBNull(Ordinal))
													DataType = FieldInfo.GetString(Ordinal);
												Ordinal = FieldInfo.GetOrdinal("QF_PICK_LIST_COL");
												if(!FieldInfo.IsDBNull(Ordinal))
													CurrentFieldPickListColumn = FieldInfo.GetString(Ordinal);
												Ordinal = FieldInfo.GetOrdinal("QF_PICK_LIST_VALUE_COL");
												if(!FieldInfo.IsDBNull(Ordinal))
													CurrentFieldPickListDisplayValueColumn = FieldInfo.GetString(Ordinal);
												Ordinal = FieldInfo.GetOrdinal("QF_PICK_LIST_TABLE");
												if(!FieldInfo.IsDBNull(Ordinal))
													CurrentFieldPickListTable = FieldInfo.GetString(Ordinal);
											}
										}
										finally
										{
											FieldInfo.Close();
										}

										if(!string.IsNullOrEmpty(CurrentFieldPickListColumn) && !string.IsNullOrEmpty(CurrentFieldPickListTable) && !string.IsNullOrEmpty(CurrentFieldPickListDisplayValueColumn))
										{
											object PickListValue = client.ExecuteScalar(
                        "SELECT [" + CurrentFieldPickListColumn + "] FROM [" + CurrentFieldPickListTable + "] WHERE [" + CurrentFieldPickListDisplayValueColumn
												+ "] = '" + EscapeSql(DisplayValue) + "'");
											if( PickListValue != null && System.DBNull.Value != PickListValue)
												DisplayValue = PickListValue.ToString();
										}
										else if("DateTime" == DataType)
										{
											DisplayValue = dp.GetDateFromNumber(Convert.ToInt64(DisplayValue));
										}
									}
								}
								TemplateMailbody = TemplateMailbody.Replace("<@" + CurrentField + ">", DisplayValue);
							}
						}
						TemplateMailbody = TemplateMailbody + System.Environment.NewLine + System.Environment.NewLine;

						DataTable issuereportselectedfields = GetIssueReportSelectedFields(EmailTemplateID);
						for( int i = 0; i < issuereportselectedfields.Rows.Count; i++)
						{
							//replace the json strings with the values from the issue
							string CurrentField = issuereportselectedfields.Rows[i][0].ToString();
							string FieldLabel = "";
							string DisplayValue = "";
							if(CurrentField.StartsWith("IAC_"))
							{
								FieldLabel = GetDBLabelText("ISSUEACTIVITY");
							}
							else if ("IS_DESCRIPTION" != CurrentField && "IS_RESOLUTION" != CurrentField )
							{
								DisplayValue = IssueRow[ CurrentField ].ToString() ;
							}

							FieldLabel += GetDBLabelText( CurrentField );

							if(FieldLabel == "")
								FieldLabel = GetCustomFieldLabel("ISSUES", CurrentField);

							IDataReader FieldNameReader = client.GetDataReader("SELECT * FROM QUERY_FILTER WHERE QF_DATA_COLUMN='" + EscapeSql(CurrentField) + "' AND (QF_PICK_LIST_COL = '" + EscapeSql(CurrentField) + "' OR QF_PICK_LIST_COL = '" + EscapeSql(CurrentField) + "_Date')" );
							if( FieldNameReader.Read() 
								&& "IS_PRODUCT_INSTANCE_ID" != CurrentField 
								&& "IS_CONTRACT_INSTANCE_ID" != CurrentField 
								&& !CurrentField.StartsWith("IAC_")
								)
							{
								// Primary Key Displays
								TemplateMailbody = TemplateMailbody + FieldLabel + ": ";
								if( string.IsNullOrEmpty(DisplayValue) || "0" == DisplayValue)
								{
									DisplayValue = "";
								}
								else if( "DateTime" == FieldNameReader["QF_DATA_TYPE"].ToString() )
								{
									DisplayValue = dp.GetDateFromNumber(Convert.ToInt64(IssueRow[ CurrentField ]));
								}
								TemplateMailbody = TemplateMailbody + DisplayValue + System.Environment.NewLine;
							}
							else if( "IS_DESCRIPTION" != CurrentField 
								&& "IS_RESOLUTION" != CurrentField 
								&& !CurrentField.StartsWith("IAC_") )
							{
								// Looks up foreign key items
								TemplateMailbody = TemplateMailbody + FieldLabel + ": ";
								if( !string.IsNullOrEmpty(DisplayValue) && "0" != DisplayValue.ToString())
								{
									// Look up Foreign Key Description
									if("IS_CUSTOMER_ID" == CurrentField)
									{
										TemplateMailbody += System.Environment.NewLine;
										if( 0 < Convert.ToInt64(DisplayValue) )
										{
											TemplateMailbody += GetCustomerInfo(Convert.ToInt64( DisplayValue ));
										}
									}
									else
									{
										TemplateMailbody = TemplateMailbody + LookupForeignKeyTextValue(CurrentField, Convert.ToInt64( DisplayValue )) + System.Environment.NewLine;
									}
								}
								else
								{
									TemplateMailbody += System.Environment.NewLine;
								}
								
							}
							else if(!CurrentField.StartsWith("IAC_"))
							{
								TemplateMailbody = TemplateMailbody + FieldLabel + ": ";
								string JoinDescription = LookupForeignKeyTextValue(CurrentField, (long)IssueNo);
								if( "" != JoinDescription )
								{
									TemplateMailbody += JoinDescription;
								}
								TemplateMailbody += System.Environment.NewLine;
							}
							// if field starts with "IAC_" then append the text to the strActivityFields string which is
							// to be displayed after all the primary fields
							else
							{
								Issue issue = new Issue();
								IDataReader drHistory = issue.GetHistoryByIssueID(IssueNo);

								while(drHistory.Read())
								{
									if( "Email Sent" != drHistory["IAC_ACTIVITY_TYPE"].ToString() )
									{
										string FieldValue = drHistory[CurrentField].ToString(); 

										strActivityFields = strActivityFields + "   " + GetDBLabelText("ISSUEACTIVITY") + GetDBLabelText( CurrentField ) + ": ";

										if(!string.IsNullOrEmpty(FieldValue))
										{
											string NewFieldValue = FormatActivityValue(CurrentField, FieldValue);
											if(!string.IsNullOrEmpty(NewFieldValue))
											{
												strActivityFields += NewFieldValue;
											}
										}

										strActivityFields += System.Environment.NewLine;
									}
								}
								drHistory.Close();
							}

							FieldNameReader.Close();
						}
		

						// check if the strActivityFields string has changed and if it has add it to the templated email
						if( ("Activity Information: " + System.Environment.NewLine) != strActivityFields)
						{
							TemplateMailbody += strActivityFields;
						}
					}
					else
					{
						throw new Exception("Error composing mail. Issue #" + Convert.ToString(IssueNo) + " does not exist.\r" );
					}
				}
				
				IssueReportBody=TemplateMailbody;
			}
			return IssueReportBody;
		}//	END GetTemplatedEmailBody

		///<summary>
		///	Get subject of templated email
		///</summary>
		///<param name="IssueNumber">Related Issue Number</param>
		///<param name="TemplateID">ID of email template to use</param>
		///<returns>Subject of templated email</returns>
		public static string GetTemplatedEmailSubject(int IssueNumber, int TemplateID)
		{
			DbClient client = new DbClient();
			return GetTemplatedEmailSubject( IssueNumber, TemplateID, client );
		}//				END GetTemplatedEmailSubject

		///<summary>
		///	Get subject of templated email
		///</summary>
		///<param name="IssueNumber">Related Issue Number</param>
		///<param name="TemplateID">ID of email template to use</param>
		///<returns>Subject of templated email</returns>
		public static string GetTemplatedEmailSubject(int IssueNumber, int TemplateID, DbClient Client)
		{
			string TemplatedSubject = "";

			if( 0 < TemplateID )
			{
				//Get the templated subject from EMAIL_TEMPLATES table
				IDataReader reader = GetEmailTemplate( TemplateID, Client );
				if( reader.Read() )
				{
					TemplatedSubject = reader.GetString(1);
					if( 0 < IssueNumber )
					{
						TemplatedSubject = TemplatedSubject.Replace("<@Issue No>", IssueNumber.ToString());
					}
				}
				else
				{
					throw new Exception("This Email Template ID does not exist. Please provide a different Template ID.");
				}
				reader.Close();
			}
			else
			{
				TemplatedSubject = " - Issue No " + IssueNumber.ToString();
			}

			return TemplatedSubject;
		}//				END GetTemplatedEmailSubject


		///<summary>	Extracts User Settings for Emailing	</summary>
		///<returns>Data Reader of User Options</returns>
		public static IDataReader GetUserEmailOptions(int UserID)
		{
			DbClient client = new DbClient();
			IDataReader reader = client.GetDataReader(
				"Select UO_SECTION_ID,UO_OPTION_ID,UO_VALUE FROM USER_OPTIONS " + 
				"Where UO_SECTION_ID = 'EmailSetting' " +
				"AND UO_USER_ID =" + UserID +
				" Order By UO_OPTION_ID"
				);
			return reader;
		}//					END GetUserEmailOptions

		///<summary>
		///	Get Email Settings For User
		///</summary>
		///<returns>An array of string containing email settings results</returns>
		public static string[] GetUserMailPreference(int UserID)
		{
			DbClient client = new DbClient();
			IDataReader Settings = client.GetDataReader(
				"SELECT UO_VALUE FROM USER_OPTIONS WHERE UO_SECTION_ID = 'EmailSetting' AND UO_USER_ID=" + UserID + " ORDER BY UO_OPTION_ID"
				);
			string[] returnStr = new string[9];
			int i = 0;
			while(Settings.Read())
			{
				returnStr[i] = Settings[0].ToString();
				i++;
			}
			Settings.Close();
			return returnStr;
		}//							END GetUserMailPreference



		/// <summary>	This returns a string from a foreign key table, made safe for the templated email.	</summary>
		///	<param name="IssueJoinFieldName">Issue Name of join column</param>
		///	<param name="JoinIDValue">Value of Join Column to get</param>
		///	<returns>String value of text field to use in templated email</returns>
		public static string LookupForeignKeyTextValue(string IssueJoinFieldName, long JoinIDValue)
		{
			DbClient client = new DbClient();
			return LookupForeignKeyTextValue(IssueJoinFieldName, JoinIDValue, client);
		}

		/// <summary>	This returns a string from a foreign key table, made safe for the templated email.	</summary>
		///	<param name="IssueJoinFieldName">Issue Name of join column</param>
		///	<param name="JoinIDValue">Value of Join Column to get</param>
		///	<param name="Client">DB client to use for connections</param>
		///	<returns>String value of text field to use in templated email</returns>
		public static string LookupForeignKeyTextValue(string IssueJoinFieldName, long JoinIDValue, DbClient Client)
		{
			string ReturnText = "";

			// Get Join Information.
			string FKTableName = "";
			string FKTableColumn = "";
			string FKDisplayTextColumn = "";

			if( IssueJoinFieldName == "IS_PRODUCT_INSTANCE_ID" )
			{
				IDataReader CustomerProduct = Client
					.GetDataReader("SELECT CP_PRODUCT_ID FROM CUSTOMER_PRODUCTS WHERE CP_PRODUCT_INSTANCE_ID = " + JoinIDValue);
				if( CustomerProduct.Read() )
				{
					long ProductID = Convert.ToInt64( CustomerProduct["CP_PRODUCT_ID"] );
					CustomerProduct.Close();

					CustomerProduct = Client.GetDataReader("SELECT PM_PRODUCT_NAME FROM PRODUCT_MASTER WHERE PM_PRODUCT_ID = " + ProductID);
					if( CustomerProduct.Read() )
					{
						ReturnText = CustomerProduct["PM_PRODUCT_NAME"].ToString();
					}
				}
				CustomerProduct.Close();
			}
			else if( "IS_CONTRACT_INSTANCE_ID" == IssueJoinFieldName )
			{
				IDataReader CustomerContract = Client
					.GetDataReader( "SELECT CC_CONTRACT_ID FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_INSTANCE_ID = " + JoinIDValue );
				if( CustomerContract.Read() )
				{
					long ContractID = Convert.ToInt64( CustomerContract["CC_CONTRACT_ID"] );
					CustomerContract.Close();

					CustomerContract = Client.GetDataReader("SELECT CTR_CONTRACT_DESC FROM CONTRACT_MASTER WHERE CTR_CONTRACT_ID = " + ContractID);
					if( CustomerContract.Read() )
					{
						ReturnText = CustomerContract["CTR_CONTRACT_DESC"].ToString();
					}
				}
				CustomerContract.Close();
			}
			else
			{
				IDataReader JoinReader = Client.GetDataReader( "SELECT * FROM QUERY_FILTER WHERE QF_DATA_COLUMN = '" + EscapeSql(IssueJoinFieldName) + "'" );
				if( JoinReader.Read() )
				{
					FKTableName = JoinReader["QF_PICK_LIST_TABLE"].ToString();
					FKTableColumn = JoinReader["QF_PICK_LIST_COL"].ToString();
					FKDisplayTextColumn = JoinReader["QF_PICK_LIST_VALUE_COL"].ToString();
					JoinReader.Close();

					if( "" != FKTableName && "" != FKTableColumn && "" != FKDisplayTextColumn )
					{
						StringBuilder SqlCommand = new StringBuilder( "SELECT " ).Append( FKTableColumn ).Append( " FROM " ).Append( FKTableName ).Append( " WHERE " ).Append( FKDisplayTextColumn );
						SqlCommand.Append(" = ").Append(JoinIDValue);

						if("IS_DESCRIPTION" == IssueJoinFieldName )
						{
							SqlCommand.Append( " AND ITX_ISSUE_TEXT_TYPE = 1 ORDER BY ITX_ISSUE_TEXT_SEQ" );
						}
						else if( IssueJoinFieldName == "IS_RESOLUTION" )
						{
							SqlCommand.Append( " AND ITX_ISSUE_TEXT_TYPE = 2 ORDER BY ITX_ISSUE_TEXT_SEQ" );
						}

						IDataReader JoinText = Client.GetDataReader(SqlCommand.ToString());
						while( JoinText.Read() )
						{
							ReturnText += JoinText[0].ToString();
						}
						JoinText.Close();
					}
				}
				else
				{
					JoinReader.Close();
				}
			}

			return ReturnText;
		}		//									END LookupForeignKeyTextValue

		/// <summary>	This function returns the label of the custom field  </summary>
		///	<para>This field takes two parameters - Table name , Column name.</para>
		///	<param name="Table">This is Table name from the database</param>
		///	<param name="ColumnName">Name of the field</param>
		///	<returns>This function returns the label of the specified column.</returns>
		private static string GetCustomFieldLabel(string Table ,string ColumnName)
		{
			string textlabel = "";

			DbClient client = new DbClient();
			string sqlstring =  "SELECT [CF_COLUMN_LABEL] FROM [CUSTOM_FIELDS]  WHERE [CF_TABLE_NAME] = '" + EscapeSql(Table) + "' AND [CF_COLUMN_NAME] = '" + EscapeSql(ColumnName) + "'";
			DataTable dttable = client.GetDataTable(sqlstring);
			if(dttable.Rows.Count>0)
			{
				if(dttable.Rows[0][0] != System.DBNull.Value)
				{
					textlabel = Convert.ToString(dttable.Rows[0][0]);
				}
			} 
			return textlabel;

		}//				END GetCustomFieldLabel

		///<summary>
		///	Saves the email configuration options
		///</summary>
		///<param name="DefaultSetting">Default Setting To Save</param>
		///<param name="SMTPServerName">SMTP Email Server</param>
		///<param name="PortNumber">Port Number of SMTP Email Server</param>
		///<returns> None </returns>
		public static void SaveEmailOptions(string DefaultSetting, string SMTPServerName, string PortNumber, string EmailAddress, string DisplayEmailAddress, string SMTPUserName, string SMTPPassword, string DefaultTemplateID)
		{
			DbClient client = new DbClient();

			DefaultSetting = EscapeSql(DefaultSetting);
			SMTPServerName = EscapeSql(SMTPServerName);
			PortNumber = EscapeSql(PortNumber);
			EmailAddress = EscapeSql(EmailAddress);
			DisplayEmailAddress = EscapeSql(DisplayEmailAddress);
			SMTPUserName = EscapeSql(SMTPUserName);
			SMTPPassword = EscapeSql(SMTPPassword);
			DefaultTemplateID = EscapeSql(DefaultTemplateID);

			int CheckExistance = (int)client.ExecuteScalar("Select Count(*) From SYSTEM_PARMS Where PARM_ID  = 'EmailSetting' And PARM_ID_SEQ = 1");

			if( CheckExistance == 0 )
			{
				string[] sqlCommand = new string[9];
				sqlCommand[0] = "Delete From SYSTEM_PARMS Where PARM_ID = 'EmailSetting'"; 
				sqlCommand[1] = "Insert Into SYSTEM_PARMS Values('EmailSetting',1,'" + DefaultSetting +"', '')"; 
				sqlCommand[2] = "Insert Into SYSTEM_PARMS Values('EmailSetting',2,'" + SMTPServerName + "', '')";
				sqlCommand[3] = "Insert Into SYSTEM_PARMS Values('EmailSetting',3,'" + PortNumber + "', '')";
				sqlCommand[4] = "Insert Into SYSTEM_PARMS Values('EmailSetting',4,'" + EmailAddress + "', '')";
				sqlCommand[5] = "Insert Into SYSTEM_PARMS Values('EmailSetting',5,'" + DisplayEmailAddress + "', '')";
				sqlCommand[6] = "Insert Into SYSTEM_PARMS Values('EmailSetting',6,'" + SMTPUserName + "', '')";
				sqlCommand[7] = "Insert Into SYSTEM_PARMS Values('EmailSetting',7,'" + SMTPPassword + "', '')";
				sqlCommand[8] = "Insert Into SYSTEM_PARMS Values('EmailSetting',8,'" + DefaultTemplateID + "', '')";
				client.ExecuteSqlWithTransaction(sqlCommand);
			}
			else
			{
				string[] sqlCommand = new string[8];
				sqlCommand[0] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + DefaultSetting + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 1";
				sqlCommand[1] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + SMTPServerName + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 2";
				sqlCommand[2] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + PortNumber + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 3";
				sqlCommand[3] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + EmailAddress + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 4";
				sqlCommand[4] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + DisplayEmailAddress + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 5";
				sqlCommand[5] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + SMTPUserName + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 6";
				sqlCommand[6] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + SMTPPassword + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 7";
				sqlCommand[7] = "Update SYSTEM_PARMS SET PARM_VALUE = '" + DefaultTemplateID + "' Where PARM_ID = 'EmailSetting' And PARM_ID_SEQ = 8";
				client.ExecuteSqlWithTransaction(sqlCommand);
			}
		}//				END SaveEmailOptions

		///<summary>	function added for portal. send mail using the SMTP configuration.	</summary>
		///<param name="ToAddress">A string representing mail address TO</param>
		///<param name="CcAddress">A string representing mail address CC</param>
		///<param name="Subject">The subject of the mail</param>
		///<param name="Body">Body for the mail</param>
		///<returns>bool - True if success, false if failed</returns>
		public static bool SendSmtpMailWeb(string ToAddress, string CcAddress, string Subject, string Body, int UserID)
		{
			return SendSmtpMailWeb( ToAddress, CcAddress, Subject, Body, UserID, null);
		}

		///<summary>	function added for portal. send mail using the SMTP configuration.	</summary>
		///<param name="ToAddress">A string representing mail address TO</param>
		///<param name="CcAddress">A string representing mail address CC</param>
		///<param name="Subject">The subject of the mail</param>
		///<param name="Body">Body for the mail</param>
		///<returns>bool - True if success, false if failed</returns>
		public static bool SendSmtpMailWeb(string ToAddress, string CcAddress, string Subject, string Body, int UserID, string AttachmentPath)
		{
			bool Successful = false;
			string[] UserPref = GetUserMailPreference(UserID);
			if(string.IsNullOrEmpty(UserPref[0]))
			{
				UserPref = GetSystemMailPreference();
			}

			if(!string.IsNullOrEmpty(UserPref[0]))
			{
				Smtp objSmtpMail = new Smtp();
				SmtpServer objSmtpServer;
				if("" != UserPref[5])
				{
					objSmtpServer = new SmtpServer(UserPref[1],UserPref[5], Crypting.Decrypt( UserPref[6] ));
				}
				else
				{
					objSmtpServer = new SmtpServer(UserPref[1]);
				}
				objSmtpServer.Port = Convert.ToInt32(UserPref[2]);
				objSmtpMail.SmtpServers.Add(objSmtpServer);
				objSmtpMail.Message.From.Email =UserPref[3];
				objSmtpMail.Message.From.DisplayName =UserPref[4];
				objSmtpMail.Message.To.Add(ToAddress.Replace(';',','));
				if(0 < CcAddress.Length)
				{
					objSmtpMail.Message.Cc.Add(CcAddress.Replace(';',','));
				}
				objSmtpMail.Message.Subject = Subject;
				objSmtpMail.Message.BodyPlainText = Body;
				if(!string.IsNullOrEmpty(AttachmentPath))
				{
					string[] attachmentArray = AttachmentPath.Split(';');
					for(int i = 0; i < attachmentArray.Length; i++)
					{
						objSmtpMail.Message.Attachments.Add(attachmentArray[i]);
					}
				}
				objSmtpMail.Send();
				objSmtpMail.Dispose();
				Successful = true;
			}
			return Successful;
		}//			END SendSmtpMailWeb

		/// <summary>Sends an smtp mail with the specified settings</summary>
		///	<param name="ServerName">The SMTP Server</param>
		///	<param name="UserId">The User Id parameter of the request</param>
		///	<param name="Password">Password parameteer of the request</param>
		///	<param name="PortNumber">The port number of the SMTP Server</param>
		///	<param name="FromName">The DisplayName of sender</param>
		///	<param name="ToAddress">The address of recipient</param>
		///	<param name="CcAddress">The Cc Address</param>
		///	<param name="Subject">The Subject of the mail message</param>
		///	<param name="Body">The body of the mail message</param>
		///	<param name="Attachments">The attachements string array</param>		
		///	<param name="IsHtmlMail">True makes the mail string HTML(Essentially for Prog Notes)</param>
		public static void SendSmtpGenericMail(string ServerName, string UserId, string Password, int PortNumber, string FromAddress, string FromName, string ToAddress, string CcAddress, string Subject, string Body, string[] Attachments, bool IsHtmlMail)
		{
			Smtp objSmtpMail = new Smtp();
			SmtpServer objSmtpServer = null;
			if (Password != "") 
			{
				objSmtpServer = new SmtpServer(ServerName, UserId, Password);
			} 
			else 
			{
				objSmtpServer = new SmtpServer(ServerName);
			}
			objSmtpServer.Port = PortNumber;
			objSmtpMail.SmtpServers.Add(objSmtpServer);
			objSmtpMail.Message.From.Email = FromAddress;
			objSmtpMail.Message.From.DisplayName = FromName;
			objSmtpMail.Message.To.Add(ToAddress);
			if (0 < CcAddress.Length) 
			{
				objSmtpMail.Message.Cc.Add(CcAddress);
			}
			objSmtpMail.Message.Subject = Subject;
			if (IsHtmlMail) 
			{
				objSmtpMail.Message.BodyHtmlText = Body;
			} 
			else 
			{
				objSmtpMail.Message.BodyPlainText = Body;
			}
			if (Attachments != null) 
			{
				for (int i = 0; i < Attachments.Length; i ++) 
				{
					objSmtpMail.Message.Attachments.Add(Attachments[i].ToString());
				}
			}
			objSmtpMail.Send();
			objSmtpMail.Dispose();
		}//			END SendSmtpGenericMail

		///<summary>	function added for portal. send mail using the SMTP configuration.	</summary>
		///<param name="Message">An Email message object containing sender, subject, message, recipients, cc's, bcc's and attachments</param>
		public static void SendSmtpMail(Email Message, int UserID)
		{
			string[] UserPref = GetUserMailPreference(UserID);
			if(string.IsNullOrEmpty(UserPref[0]))
				UserPref = GetSystemMailPreference();

			Smtp objSmtpMail = new Smtp();
			SmtpServer objSmtpServer = null;
			if("" != UserPref[5])
			{
				objSmtpServer = new SmtpServer(UserPref[1],UserPref[5], Crypting.Decrypt( UserPref[6] ));
			}
			else
			{
				objSmtpServer = new SmtpServer(UserPref[1]);
			}
			objSmtpServer.Port = Convert.ToInt32(UserPref[2]);
			objSmtpMail.SmtpServers.Add(objSmtpServer);
			objSmtpMail.Message.From.Email = Message.FromAddress;
			objSmtpMail.Message.From.DisplayName = Message.FromName;
			objSmtpMail.Message.Subject = Message.Subject;
			objSmtpMail.Message.BodyPlainText = Message.Body;

			foreach(string Addy in Message.To)
				objSmtpMail.Message.To.Add(Addy);

			foreach(string Addy in Message.CC)
				objSmtpMail.Message.Cc.Add(Addy);

			foreach(string Addy in Message.BCC)
				objSmtpMail.Message.Bcc.Add(Addy);

			foreach(string Addy in Message.Attachments)
				objSmtpMail.Message.Attachments.Add(Addy);

			objSmtpMail.Send();
			objSmtpMail.Dispose();
		}//				END SendSmtpMail

		/// <summary>function to send mail using the SMTP configuration.</summary>
		///<param name="ToAddress">A string representing mail address TO</param>
		///<param name="CcAddress">A string representing mail address CC</param>
		///<param name="Subject">The subject of the mail </param>
		///<param name="Body">Body for the mail</param>
		///<param name="Attachments">collection of files that are to be sent</param>
		public static void SendSmtpMail(string ToAddress, string CcAddress, string Subject, string Body, string[,] Attachments, int UserID)
		{
			string[] UserPref = GetUserMailPreference(UserID);
			if(string.IsNullOrEmpty(UserPref[0]))
			{
				UserPref = GetSystemMailPreference();
			}

			Smtp objSmtpMail = new Smtp();
			SmtpServer objSmtpServer = null;
			if(UserPref[5] != "")
			{
				objSmtpServer = new SmtpServer(UserPref[1],UserPref[5], Crypting.Decrypt( UserPref[6] ));
			}
			else
			{
				objSmtpServer = new SmtpServer(UserPref[1]);
			}

			objSmtpServer.Port = Convert.ToInt32(UserPref[2]);
			objSmtpMail.SmtpServers.Add(objSmtpServer);
			objSmtpMail.Message.From.Email =UserPref[3];
			objSmtpMail.Message.From.DisplayName =UserPref[4];
			objSmtpMail.Message.To.Add(ToAddress.Replace(';',','));
			if(0 < CcAddress.Length)
			{
				objSmtpMail.Message.Cc.Add(CcAddress.Replace(';',','));
			}
			objSmtpMail.Message.Subject = Subject;
			objSmtpMail.Message.BodyPlainText = Body;
			if(null != Attachments)
			{
				for(int i=0; i<=Attachments.GetUpperBound(0); i++)
				{
					objSmtpMail.Message.Attachments.Add(Attachments[i,0].ToString() + "\\" + Attachments[i,1].ToString());
				}
			}
			objSmtpMail.Send();
			objSmtpMail.Dispose();
		}//			END SendSmtpMail

		/// <summary>function to send mail using the SMTP configuration, overload for one attachment</summary>
		///<param name="ToAddress">A string representing mail address TO</param>
		///<param name="CcAddress">A string representing mail address CC</param>
		///<param name="Subject">The subject of the mail </param>
		///<param name="Body">Body for the mail</param>
		///<param name="AttachmentPath">file that is to be sent</param>
		public static void SendSmtpMail(string ToAddress, string CcAddress, string Subject, string Body, int UserID, string AttachmentPath)
		{
			string[] UserPref = GetUserMailPreference(UserID);
			if(string.IsNullOrEmpty(UserPref[0]))
			{
				UserPref = GetSystemMailPreference();
			}

			Smtp objSmtpMail = new Smtp();
			SmtpServer objSmtpServer;
			if("" != UserPref[5])
			{
				objSmtpServer = new SmtpServer(UserPref[1],UserPref[5], Crypting.Decrypt( UserPref[6] ));
			}
			else
			{
				objSmtpServer = new SmtpServer(UserPref[1]);
			}

			objSmtpServer.Port = Convert.ToInt32(UserPref[2]);
			objSmtpMail.SmtpServers.Add(objSmtpServer);
			objSmtpMail.Message.From.Email =UserPref[3];
			objSmtpMail.Message.From.DisplayName =UserPref[4];
			objSmtpMail.Message.To.Add(ToAddress.Replace(';',','));
			if(0 < CcAddress.Length)
			{
				objSmtpMail.Message.Cc.Add(CcAddress.Replace(';',','));
			}
			objSmtpMail.Message.Subject = Subject;
			objSmtpMail.Message.BodyPlainText = Body;
			objSmtpMail.Message.Attachments.Add(AttachmentPath);
			objSmtpMail.Send();
			objSmtpMail.Dispose();
		}//			END SendSmtpMail

		/// <summary>	This saves the ISSUE_REPORT template and field list information</summary>
		///	<param name="TemplateID">Id of template to save</param> 
		///	<param name="TemplateName">Name of template to save</param> 
		///	<param name="TemplateText">Text of template to save</param> 
		///	<param name="IssueReportsFields">Array of fields to save</param> 
		///	<param name="ShowIssNumInSubject">Flag to show issue # in subject</param> 
		public static void SaveTemplate(int TemplateID, string TemplateName, string TemplateText, string[] IssueReportsFields, bool ShowIssNumInSubject)
		{
			string FkTable;
			string strReportField;
			string sqlCommand = null;
			string[] sqlCommands = null;
			int TemplateIDInt;
			int intColumnState=0;			//Whether to include issue # in subject of email.
			object ObjScalar = null;
			DbClient client = new DbClient();
			DateParser dpDateParserObj = new DateParser();
			long lngLastUsed = dpDateParserObj.GetNumberFromDate(System.DateTime.Now.ToString());

			TemplateName = TemplateName.Replace("'", "''");
			TemplateText = TemplateText.Replace("'", "''");

			if( ShowIssNumInSubject )
			{
				intColumnState = 1;
			}

			if( 0 == TemplateID )
			{
				 //It's a new template.
				 //Create a template ID
				sqlCommand = "SELECT MAX(ET_TEMPLATE_ID)+1 FROM EMAIL_TEMPLATES";
				ObjScalar = client.ExecuteScalar(sqlCommand);
			
				if((System.Type.GetType("System.DBNull") == ObjScalar.GetType()))
				{
					TemplateIDInt = 1;
				}
				else
				{
					TemplateIDInt = (int)ObjScalar;
				}
				
				sqlCommand = "\r\nINSERT INTO\r\n\tEMAIL_TEMPLATES\t(" + 
					"\r\n\t\t\t\t\t\t[ET_TEMPLATE_ID]" + 
					"\r\n\t\t\t\t\t\t,[ET_TEMPLATE_NAME]" + 
					"\r\n\t\t\t\t\t\t,[ET_TEMPLATE_TEXT]" +
					"\r\n\t\t\t\t\t\t,[ET_LAST_USED]" +
					"\r\n\t\t\t\t\t\t,[ET_SUBJECT_ISSUE_NO]" +
					"\r\n\t\t\t\t\t)" + 
					"\r\n\tVALUES\t\t\t(" + 
					"\r\n\t\t\t\t\t\t" + TemplateIDInt +
					"\r\n\t\t\t\t\t\t,'" + TemplateName + "'" + 
					"\r\n\t\t\t\t\t\t,'" + TemplateText + "'" + 
					"\r\n\t\t\t\t\t\t,";
				if( 0 < lngLastUsed )
				{
					sqlCommand += lngLastUsed;
				}
				else
				{
					sqlCommand += "NULL";
				}
				sqlCommand += "\r\n\t\t\t\t\t\t," + intColumnState +
					"\r\n\t\t\t\t\t)" ;
	
				sqlCommands = new string[IssueReportsFields.GetLength(0) + 1];
				sqlCommands[0] = sqlCommand;

				for(int i = 0; i < IssueReportsFields.GetLength(0); i++)
				{
					FkTable = "";
					strReportField = "";
	
					if(IssueReportsFields[i].ToString().IndexOf("IS_") == 0)
					{	FkTable = "ISSUES";	}
					if(IssueReportsFields[i].ToString().IndexOf("US_") == 0)
					{	FkTable = "USERS";	}
	
					strReportField = EscapeSql(IssueReportsFields[i].ToString());

					sqlCommands[ i + 1 ] = new StringBuilder(
						"\r\nINSERT INTO\r\n\t[EMAIL_FIELDS]" +
						"\r\nVALUES\t(" +
						"\r\n\t\t\t").Append( TemplateIDInt ).Append(
						"\r\n\t\t\t," ).Append( i + 1 ).Append(
						"\r\n\t\t\t,'" ).Append(FkTable).Append( "'" +
						"\r\n\t\t\t,'" ).Append(strReportField).Append( "'" +
						"\r\n\t\t)").ToString();
				}
				
				client.ExecuteSqlWithTransaction(sqlCommands);
			}
			else
			{
				sqlCommands = new string[IssueReportsFields.GetLength(0) + 2];
				sqlCommands[0] = "\r\nDELETE FROM\r\n\t[EMAIL_FIELDS]\r\nWHERE\r\n\t[EF_TEMPLATE_ID]\t=\t" + TemplateID;
				sqlCommands[1] = new StringBuilder(
					"\r\nUPDATE\r\n\t[EMAIL_TEMPLATES]" +
					"\r\nSET\r\n\t[ET_TEMPLATE_NAME]\t\t=\t'").Append(TemplateName).Append("'" +
					"\r\n\t,[ET_TEMPLATE_TEXT]\t\t=\t'").Append(TemplateText).Append("'" +
					"\r\n\t,[ET_LAST_USED]\t\t\t=\t").Append(lngLastUsed).Append(
					"\r\n\t,[ET_SUBJECT_ISSUE_NO]\t=\t").Append(intColumnState).Append(
					"\r\nWHERE\r\n\t[ET_TEMPLATE_ID]\t=\t").Append(TemplateID).ToString();
	
				for(int i = 0; i < IssueReportsFields.GetLength(0); i++)
				{
					FkTable = "";
					strReportField = "";
	
					if(IssueReportsFields[i].IndexOf("IS_") == 0)
					{	FkTable = "ISSUES";	}
					if(IssueReportsFields[i].IndexOf("US_") == 0)
					{	FkTable = "USERS";	}
	
					strReportField = EscapeSql(IssueReportsFields[i]);
					
					sqlCommands[ i +2] = new StringBuilder(
						"\r\nINSERT INTO" +
						"\r\n\t[EMAIL_FIELDS]" +
						"\r\nVALUES\t(" +
						"\r\n\t\t\t").Append( TemplateID ).Append(
						"\r\n\t\t\t,").Append(i).Append(
						"\r\n\t\t\t,'").Append( FkTable ).Append( "'" +
						"\r\n\t\t\t,'").Append(strReportField).Append( "'" +
						"\r\n\t\t)").ToString();
				}
				client.ExecuteSqlWithTransaction(sqlCommands);
			}
		}//							END SaveTemplate()

		///<summary>
		///	Saves the email configuration options
		///</summary>
		///<param name="DefaultSetting">Default Setting To Save</param>
		///<param name="SMTPServerName">SMTP Email Server</param>
		///<param name="PortNumber">Port Number of SMTP Email Server</param>
		///<returns> None </returns>
		public static void SaveUserEmailOptions(string DefaultSetting, string SMTPServerName, string PortNumber, string EmailAddress, string DisplayEmailAddress, string SMTPUserName, string SMTPPassword, string DefaultTemplateID, string Profile, int UserID)
		{
			DbClient client = new DbClient();

			DefaultSetting = EscapeSql(DefaultSetting);
			SMTPServerName = EscapeSql(SMTPServerName);
			PortNumber = EscapeSql(PortNumber);
			EmailAddress = EscapeSql(EmailAddress);
			DisplayEmailAddress = EscapeSql(DisplayEmailAddress);
			SMTPUserName = EscapeSql(SMTPUserName);
			SMTPPassword = EscapeSql(SMTPPassword);
			DefaultTemplateID = EscapeSql(DefaultTemplateID);
			Profile = EscapeSql(Profile);

			int CheckExistance = (int)client.ExecuteScalar(
				"\r\nSELECT\r\n\tCOUNT(*)\r\nFROM\r\n\t[USER_OPTIONS]\r\nWHERE\r\n\t\t" +
				"[UO_SECTION_ID]\t=\t'EmailSetting'\r\n\tAND\t[UO_OPTION_ID]\t=\t'1'" +
				"\r\n\tAND\t[UO_USER_ID]\t=\t" + UserID );

			if( CheckExistance == 0 )
			{
				string[] sqlCommand = new string[10];
				sqlCommand[0] = "\r\nDELETE FROM\r\n\t[USER_OPTIONS]\r\nWHERE\r\n\t\t[UO_SECTION_ID]\t=\t'EmailSetting'\r\n\tAND\t[UO_USER_ID]\t=\t" + UserID; 

				string Iprefix = 
					"\r\nINSERT INTO\r\n\tUSER_OPTIONS\t(" +
					"\r\n\t\t\t\t\t\t[UO_USER_ID]" +
					"\r\n\t\t\t\t\t\t,[UO_SECTION_ID]" +
					"\r\n\t\t\t\t\t\t,[UO_OPTION_ID]" +
					"\r\n\t\t\t\t\t\t,[UO_VALUE]" +
					"\r\n\t\t\t\t\t)" +
					"\r\n\tVALUES\t\t\t(" +
					"\r\n\t\t\t\t\t\t" + UserID +
					"\r\n\t\t\t\t\t\t,'EmailSetting'" +
					"\r\n\t\t\t\t\t\t,'";
				string Isuffix = 
					"'\r\n\t\t\t\t\t)" ;

				sqlCommand[1] = Iprefix + "1','" + DefaultSetting + Isuffix; 
				sqlCommand[2] = Iprefix + "2','" + SMTPServerName + Isuffix;
				sqlCommand[3] = Iprefix + "3','" + PortNumber + Isuffix;
				sqlCommand[4] = Iprefix + "4','" + EmailAddress + Isuffix;
				sqlCommand[5] = Iprefix + "5','" + DisplayEmailAddress + Isuffix;
				sqlCommand[6] = Iprefix + "6','" + SMTPUserName + Isuffix;
				sqlCommand[7] = Iprefix + "7','" + SMTPPassword + Isuffix;
				sqlCommand[8] = Iprefix + "8','" + DefaultTemplateID + Isuffix;
				sqlCommand[9] = Iprefix + "9','" + Profile + Isuffix;

				client.ExecuteSqlWithTransaction(sqlCommand);
			}
			else
			{
				string updPrefix = 
					"\r\nUPDATE\r\n\t[USER_OPTIONS]" +
					"\r\nSET\r\n\t[UO_VALUE]\t=\t'";
				string updMiddle =
					"'\r\nWHERE\r\n\t\t[UO_SECTION_ID]\t=\t'EmailSetting'" +
					"\r\n\tAND\t[UO_OPTION_ID]\t=\t'";
				string updSuffix =
					"'\r\n\tAND\t[UO_USER_ID]\t=\t" + UserID;

				string[] sqlCommand = new string[9];
				sqlCommand[0] = updPrefix + DefaultSetting + updMiddle + "1" + updSuffix; 
				sqlCommand[1] = updPrefix + SMTPServerName + updMiddle + "2" + updSuffix;
				sqlCommand[2] = updPrefix + PortNumber + updMiddle + "3" + updSuffix;
				sqlCommand[3] = updPrefix + EmailAddress + updMiddle + "4" + updSuffix;
				sqlCommand[4] = updPrefix + DisplayEmailAddress + updMiddle + "5" + updSuffix;
				sqlCommand[5] = updPrefix + SMTPUserName + updMiddle + "6" + updSuffix;
				sqlCommand[6] = updPrefix + SMTPPassword + updMiddle + "7" + updSuffix;
				sqlCommand[7] = updPrefix + DefaultTemplateID + updMiddle + "8" + updSuffix;
				sqlCommand[8] = updPrefix + Profile + updMiddle + "9" + updSuffix;
				
				client.ExecuteSqlWithTransaction(sqlCommand);
			}
		}//				END SaveUserEmailOptions

		/// <summary>	Doubles single quotes so a value can be placed in a SQL string literal.	</summary>
		private static string EscapeSql(string Value)
		{
			return null == Value ? Value : Value.Replace("'", "''");
		}
	}//					END class Mail

}//							END namespace
