using System;
using System.ServiceProcess;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;
using System.Collections.Generic;


using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.Resources;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using Garrario.Common.Utilities.CryptTools;

namespace Garrario.HelpDeskBus.InboundMail
{
	using BusCommon = global::Garrario.HelpDeskBus.BusCommon.BusCommon;

	/// <summary>
	/// EmailHandler is the primary class for receiving emails and creating
	/// issues.
	/// </summary>
	public class EmailHandler
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public EmailHandler(): this(new DbClient()) { }

		/// <summary>
		/// Constructor taking a DbClient
		/// </summary>
		/// <param name="Client">DbClient</param>
		public EmailHandler(DbClient Client)
		{
			// The passed client is used only for its connection string and type. This handler
			// builds its own DbClient instances from those.
			objDbClient = new DbClient(Client.ConnectionString, Client.Dbtype);
			// innerOperationsClient has its own DbClient on the same connection string. It runs
			// the attachment updates and deletes, separate from objBusCommon.
			innerOperationsClient = new BusCommon(new DbClient(Client.ConnectionString, Client.Dbtype));
			objBusCommon = new BusCommon(objDbClient);
			objSysParms = new SysParms(objDbClient);
			objDateParser = new DateParser();

			// attachdir is the issue attachment folder. SP_Attachment_Path is the folder where
			// mail attachments land before they are moved.
			issueAttachmentPath = objSysParms.GetSystemParm("attachdir");
			mailAttachmentPath = objSysParms.GetSystemParm("SP_Attachment_Path");

			// Store base email configurations
			emailHostName = objSysParms.GetSystemParm("SP_SendMail_HostName");
			// These settings are read once at construction. Later changes to them are not seen by
			// this instance, unlike the two bool properties, which read the database on every get.
			emailUserName = objSysParms.GetSystemParm("SP_SendMail_UserName");
			// The password is kept in the stored, encrypted form. EmailPassword decrypts it on
			// every read.
			emailPassword = objSysParms.GetSystemParm("SP_SendMail_Password");
			emailPortNumber = objSysParms.GetSystemParm("SP_SendMail_PortNumber");
			emailSMTPDomain = objSysParms.GetSystemParm("SP_SendMail_SMTPDomain");
			emailFromName = objSysParms.GetSystemParm("SP_SendMail_From");
			emailDisplayName = objSysParms.GetSystemParm("SP_SendMail_DisplayName");
			emailUseOutlook = objSysParms.GetSystemParm("SP_SendMail_UseOutlook");
			emailReceiveUser = objSysParms.GetSystemParm("SP_UserName");

			// Setup the in memory table for adding new mail recipients
			mailRecipientTable = new DataTable();
			// This table is used only as a row template for GenerateInsertExpression. Rows are
			// created from it but never added to it.
			mailRecipientTable.Columns.Add("MR_ISSUE_NUMBER", Type.GetType("System.Int32"));
			mailRecipientTable.Columns.Add("MR_RECIPIENT_ID", Type.GetType("System.Int32"));
			mailRecipientTable.Columns.Add("MR_RECIPIENT_TYPE", Type.GetType("System.Int32"));

			// Setup individual regex patterns for formatting incoming emails when creating new
			// issues and converting Emails to Issues.
			fieldMatchSummary = new Regex(
				"<@" + "IS_SUMMARY" + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);
			fieldMatchIssueNo = new Regex(
				"<@" + "IS_ISSUE_NO" + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);
			fieldMatchDescription = new Regex(
				"<@" + "IS_DESCRIPTION" + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);
			fieldMatchReceivedTime = new Regex(
				"<@" + "IS_RECEIVED_DATETIME" + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);
			fieldMatchCompanyID = new Regex(
				"<@" + "IS_COMPANY_ID" + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);
			fieldMatchCustomerID = new Regex(
				"<@" + "IS_CUSTOMER_ID" + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);
			// The response subject placeholder is built from the resolved label text, not from the
			// raw key. The body placeholders use the raw keys, so the subject template must
			// contain "<@" + label + ">".
			subjectMatchIssueNo = new Regex(
				"<@" + GetDBLabelText("IS_ISSUE_NO") + ">"
				, RegexOptions.Compiled | RegexOptions.Singleline |
				RegexOptions.CultureInvariant);

			// Set up the regex for searching email subjects for an existing issue number
			issueNoRegex = new Regex(@"[0-9]+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
			subjectRegex = new Regex(@"- " + GetDBLabelText("IS_ISSUE_NO") + @"\W*[0-9]+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
		}

		#region Properties
		/// <summary>
		/// The name to display in emails sent
		/// </summary>
		public string EmailDisplayName { get { return emailDisplayName; } }
		/// <summary>
		/// The name to use when sending emails
		/// </summary>
		public string EmailFromName { get { return emailFromName; } }
		/// <summary>
		/// Gets the email host name for Outgoing Smtp email
		/// </summary>
		public string EmailHostName { get { return emailHostName; } }
		/// <summary>
		/// The resourced password for Smtp email account
		/// </summary>
		public string EmailPassword { get { return Crypting.Decrypt(emailPassword); } }
		/// <summary>
		/// The port number for Smtp email account
		/// </summary>
		public string EmailPortNumber { get { return emailPortNumber; } }
		/// <summary>
		/// the semicolon delimited list of email addresses to receive emails
		/// </summary>
		public string EmailRecipientList { get { return emailReceiveUser; } }
		/// <summary>
		/// the SMTP domain to use for sending emails via smpt
		/// </summary>
		public string EmailSMTPDomain { get { return emailSMTPDomain; } }
		/// <summary>
		/// The boolean value for using outlook as the mail agent
		/// </summary>
		public string EmailUseOutlook { get { return emailUseOutlook; } }
		/// <summary>
		/// The name of the Smtp email account
		/// </summary>
		public string EmailUserName { get { return emailUserName; } }
		/// <summary>
		/// The setting to route all customer email through Bridge-IT mail
		/// </summary>
		public bool RouteThroughBridgeMail
		{
			get
			{
				bool SubscribeValue = false;
				// Only the exact string "1" counts as true. A missing, empty or any other value
				// reads as false.
				if ("1" == objSysParms.GetSystemParm("SP_Route_Through_BridgeMail"))
				{
					SubscribeValue = true;
				}
				return SubscribeValue;
			}
			set
			{
				string SubscribeValue = "1";
				if (!value)
				{
					SubscribeValue = "0";
				}
				// Writing false stores "0". The next get reads the database again, so the change
				// shows up at once.
				objSysParms.SaveSystemParm("SP_Route_Through_BridgeMail", 1, SubscribeValue);
			}
		}

		/// <summary>
		/// The setting to subscribe all email addresses in the To: and Cc: fields
		/// of customer emails to the resulting issue receiving update emails.
		/// </summary>
		public bool SubscribeCcAddresses
		{
			get
			{
				bool SubscribeValue = false;
				// Only the exact string "1" counts as true. Any other stored value reads as false.
				if ("1" == objSysParms.GetSystemParm("SP_SubscribeCcAddresses"))
				{
					SubscribeValue = true;
				}
				return SubscribeValue;
			}
			set
			{
				string SubscribeValue = "1";
				if (!value)
				{
					SubscribeValue = "0";
				}
				objSysParms.SaveSystemParm("SP_SubscribeCcAddresses", 1, SubscribeValue);
			}
		}

		#endregion

		#region Public Methods

		#region Subscriber Methods

		/// <summary>
		/// Adds the issue recipient into the MAIL_RECIPIENTS table if the recipient
		/// and issue are both valid and the recipient isn't already a MAIL_RECIPIENT
		/// for the issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue ISSUES table</param>
		/// <param name="ContactID">The primary key to the contact EMAIL_CONTACTS table</param>
		public void AddIssueSubscribedContact(int IssueNumber, int ContactID)
		{
			// Ensure safe modifications to the MAIL_RECIPIENTS table
			int CurrentIssueNumber = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[IS_ISSUE_NO] " +
				"\r\nFROM " +
				"\r\n\t[ISSUES] " +
				"\r\nWHERE " +
				"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber + ""
				);
			int CurrentContactID = objBusCommon.ExecuteScalar(
				"\r\nSELECT" +
				"\r\n\t[EC_CONTACT_ID]" +
				"\r\nFROM" +
				"\r\n\t[EMAIL_CONTACTS]" +
				"\r\nWHERE" +
				"\r\n\t[EC_CONTACT_ID]\t=\t" + ContactID + ""
				);

			// Add the contact if needed
			if (0 < CurrentIssueNumber && 0 < CurrentContactID)
			{
				//Check for existing recipient
				DataTable RecipientTable = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[MR_ISSUE_NUMBER]" +
					"\r\n\t,[MR_RECIPIENT_ID]" +
					"\r\n\t,[MR_RECIPIENT_TYPE]" +
					"\r\nFROM" +
					"\r\n\t[MAIL_RECIPIENTS]" +
					"\r\nWHERE" +
					"\r\n\t\t[MR_ISSUE_NUMBER]\t=\t" + IssueNumber + "" +
					"\r\n\tAND\t[MR_RECIPIENT_ID]\t=\t" + ContactID + "" +
					"\r\n\tAND\t[MR_RECIPIENT_TYPE]\t=\t" + ((int)SubscriptionType.Contact) + ""
					);

				//If no existing recipient, add the new one
				if (RecipientTable.Rows.Count == 0)
				{
					DataRow NewRecipient = mailRecipientTable.NewRow();
					NewRecipient["MR_ISSUE_NUMBER"] = IssueNumber;
					NewRecipient["MR_RECIPIENT_ID"] = ContactID;
					NewRecipient["MR_RECIPIENT_TYPE"] = (int)SubscriptionType.Contact;
					string GeneratedSql = objBusCommon.GenerateInsertExpression("MAIL_RECIPIENTS", NewRecipient);
					objBusCommon.ExecuteSql(GeneratedSql);
				}
			}
		}

		/// <summary>
		/// Adds the customer recipient into the MAIL_RECIPIENTS table if the
		/// customer and the issue are both valid and the customer isn't already a
		/// MAIL_RECIPIENT for the issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue ISSUES table</param>
		/// <param name="CustomerID">The primary key to the customer CUSTOMERS table</param>
		public void AddIssueSubscribedCustomer(int IssueNumber, int CustomerID)
		{
			// Ensure safe modifications to the MAIL_RECIPIENTS table
			int CurrentIssueNumber = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[IS_ISSUE_NO] " +
				"\r\nFROM " +
				"\r\n\t[ISSUES] " +
				"\r\nWHERE " +
				"\r\n\t[IS_ISSUE_NO] = " + IssueNumber + ""
				);
			int CurrentCustomerID = objBusCommon.ExecuteScalar(
				"\r\nSELECT" +
				"\r\n\t[CM_CUSTOMER_ID]" +
				"\r\nFROM" +
				"\r\n\t[CUSTOMERS]" +
				"\r\nWHERE" +
				"\r\n\t[CM_CUSTOMER_ID] = " + CustomerID + ""
				);

			// Add the customer if needed
			if (0 < CurrentIssueNumber && 0 < CurrentCustomerID)
			{
				DataTable RecipientTable = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[MR_ISSUE_NUMBER]" +
					"\r\n\t,[MR_RECIPIENT_ID]" +
					"\r\n\t,[MR_RECIPIENT_TYPE]" +
					"\r\nFROM" +
					"\r\n\t[MAIL_RECIPIENTS]" +
					"\r\nWHERE" +
					"\r\n\t\t[MR_ISSUE_NUMBER] = " + IssueNumber + "" +
					"\r\n\tAND\t[MR_RECIPIENT_ID] = " + CustomerID + "" +
					"\r\n\tAND\t[MR_RECIPIENT_TYPE] = " + ((int)SubscriptionType.Customer).ToString() + ""
					);
				//If no existing recipient, add the new one
				if (RecipientTable.Rows.Count == 0)
				{
					DataRow NewRecipient = mailRecipientTable.NewRow();
					NewRecipient["MR_ISSUE_NUMBER"] = IssueNumber;
					NewRecipient["MR_RECIPIENT_ID"] = CustomerID;
					NewRecipient["MR_RECIPIENT_TYPE"] = (int)SubscriptionType.Customer;
					string GeneratedSql = objBusCommon.GenerateInsertExpression("MAIL_RECIPIENTS", NewRecipient);

					objBusCommon.ExecuteSql(GeneratedSql);
				}
			}
		}

		/// <summary>
		/// Adds the user recipient into the MAIL_RECIPIENTS table if the user and
		/// the issue are both valid and the user isn't already a MAIL_RECIPIENT for
		/// the issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue ISSUES table</param>
		/// <param name="UserID">The primary key to the user USERS table</param>
		public void AddIssueSubscribedUser(int IssueNumber, int UserID)
		{
			// Ensure safe modifications to the MAIL_RECIPIENTS table
			int CurrentIssueNumber = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[IS_ISSUE_NO] " +
				"\r\nFROM " +
				"\r\n\t[ISSUES] " +
				"\r\nWHERE " +
				"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber + ""
				);
			int CurrentUserID = objBusCommon.ExecuteScalar(
				"\r\nSELECT" +
				"\r\n\t[US_USER_ID]" +
				"\r\nFROM" +
				"\r\n\t[USERS]" +
				"\r\nWHERE" +
				"\r\n\t[US_USER_ID]\t=\t" + UserID + ""
				);

			// Add the user if needed
			if (0 < CurrentIssueNumber && 0 < CurrentUserID)
			{
				DataTable RecipientTable = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[MR_ISSUE_NUMBER]" +
					"\r\n\t,[MR_RECIPIENT_ID]" +
					"\r\n\t,[MR_RECIPIENT_TYPE]" +
					"\r\nFROM" +
					"\r\n\t[MAIL_RECIPIENTS]" +
					"\r\nWHERE" +
					"\r\n\t\t[MR_ISSUE_NUMBER]\t=\t" + IssueNumber + "" +
					"\r\n\tAND\t[MR_RECIPIENT_ID]\t=\t" + UserID + "" +
					"\r\n\tAND\t[MR_RECIPIENT_TYPE]\t=\t" + ((int)SubscriptionType.User).ToString() + ""
					);
				//If no existing recipient, add the new one
				if (RecipientTable.Rows.Count == 0)
				{
					DataRow NewRecipient = mailRecipientTable.NewRow();
					NewRecipient["MR_ISSUE_NUMBER"] = IssueNumber;
					NewRecipient["MR_RECIPIENT_ID"] = UserID;
					NewRecipient["MR_RECIPIENT_TYPE"] = (int)SubscriptionType.User;
					string GeneratedSql = objBusCommon.GenerateInsertExpression("MAIL_RECIPIENTS", NewRecipient);

					objBusCommon.ExecuteSql(GeneratedSql);
				}
			}
		}

		/// <summary>
		/// Determines if the specifed contact is already a subscriber of the
		/// specified issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="ContactID">The primary key to the contact in the EMAIL_CONTACTS table</param>
		/// <returns>Whether the specified user is subscribed to the specified issue.</returns>
		public bool ContactSubscribed(int IssueNumber, int ContactID)
		{
			return SubscriberExists(IssueNumber, ContactID, ((int)SubscriptionType.Contact));
		}

		/// <summary>
		/// Inserts a new Contact into the EMAIL_CONTACTS table.
		/// </summary>
		/// <param name="ContactAddress">The email address of the contact</param>
		/// <returns>The ContactID of the new contact, or 0 if unable to create the new contact.</returns>
		/// <remarks>If an existing Contact with the specified e-mail address already exists, 
		/// it is returned instead of creating a duplicate contact.</remarks>
		public int CreateContact(string ContactAddress)
		{
			int NewContactID = 0;
			int ContactID = GetContactID(ContactAddress);
			// An existing contact with the same lower-cased, trimmed address is reused. The new
			// row, however, stores the address exactly as passed.
			if (0 != ContactID)
			{
				NewContactID = ContactID;
			}
			else
			{
				// The new id is one more than the current largest EC_CONTACT_ID, not a
				// database-generated key.
				int NewID = objBusCommon.ExecuteScalar(
					"\r\nSELECT" +
					"\r\n\tMAX([EC_CONTACT_ID])" +
					"\r\nFROM" +
					"\r\n\t[EMAIL_CONTACTS]") + 1;
				string SqlInsertExpression =
					"\r\nINSERT INTO" +
					"\r\n\t[EMAIL_CONTACTS]\t(" +
					"\r\n\t\t\t\t\t\t\t[EC_CONTACT_ID]" +
					"\r\n\t\t\t\t\t\t\t,[EC_CONTACT_ADDRESS]" +
					"\r\n\t\t\t\t\t\t)" +
					"\r\n\tVALUES\t\t\t\t(" +
					"\r\n\t\t\t\t\t\t\t" + NewID +
					"\r\n\t\t\t\t\t\t\t,'" + ContactAddress.Replace("'", "''") + "'" +
					"\r\n\t\t\t\t\t\t)";
				if (objBusCommon.ExecuteSql(SqlInsertExpression))
				{
					// If the insert fails, 0 is returned, which callers can tell apart from a real
					// contact id.
					NewContactID = NewID;
				}
			}
			return NewContactID;
		}

		/// <summary>
		/// Determines if the specifed customer is already a subscriber of the
		/// specified issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="CustomerID">The primary key to the customer in the CUSTOMERS table</param>
		/// <returns>Whether the specified user is subscribed to the specified issue.</returns>
		public bool CustomerSubscribed(int IssueNumber, int CustomerID)
		{
			return SubscriberExists(IssueNumber, CustomerID, ((int)SubscriptionType.Customer));
		}

		/// <summary>
		/// Decrements the total of the queued emails.
		/// </summary>
		/// <param name="LogID">The primary key to an email log file in the EMAIL_LOG table</param>
		public void DecrementLogTotalCount(int LogID)
		{
			DecrementLogValue("EL_TOTAL_ISSUE_EMAILQUEUE_COV", LogID);
		}

		/// <summary>
		/// Deletes an issue snapshot and its attachment references if existing
		/// </summary>
		/// <param name="EmailID">Identifier for the issue in EMAIL_QUEUE to delete</param>
		/// <returns>Whether the deletion was successful</returns>
		public bool DeleteEmail(int EmailID)
		{
			bool ExecutionResult = false;
			try
			{
				// Files are removed from disk first, then their FILE_ATTACHMENTS rows, then the
				// queue row. If something fails part-way, the earlier steps stay done.
				IDataReader r = objBusCommon.GetReader(
					"\r\nSELECT " +
					"\r\n\t[FA_FILE_NAME]" +
					"\r\nFROM " +
					"\r\n\t[FILE_ATTACHMENTS]" +
					"\r\nWHERE " +
					"\r\n\t\t[FA_RECORD_TYPE]\t\t\t= '" + ((int)AttachmentType.Email ) + "' " +
					"\r\n\tAND\t[FA_RECORD_IDENTIFIER_1]\t= '" + EmailID + "'");
				while (r.Read())
				{
					// File names are stored relative to the mail attachment folder.
					string Filename = Path.Combine(mailAttachmentPath, r["FA_FILE_NAME"].ToString());
					if (File.Exists(Filename))
					{
						File.Delete(Filename);
					}
				}
				r.Close();

				string SqlExpression = objBusCommon.GenerateDeleteExpression("FILE_ATTACHMENTS", "FA_RECORD_TYPE = '" + ((int)AttachmentType.Email ) + "' AND FA_RECORD_IDENTIFIER_1 = '" + EmailID + "'");
				objBusCommon.ExecuteSql(SqlExpression);

				SqlExpression = objBusCommon.GenerateDeleteExpression("EMAIL_QUEUE", "EQ_EMAIL_ID = " + EmailID);
				// The return value reflects only the EMAIL_QUEUE delete. Any exception from the
				// earlier steps leaves it false.
				ExecutionResult = objBusCommon.ExecuteSql(SqlExpression);
			}
			catch
			{
				// do nothing, all exceptions can be swallowed.
			}

			return ExecutionResult;
		}

		/// <summary>
		/// Retrieves the attachments associated with a specified issue if any exist
		/// </summary>
		/// <param name="IssueNumber">Identifier for the issue whose attachments to retrieve</param>
		/// <returns>An array containing the filenames of the attachments found</returns>
		public List<string> GetAttachmentsByIssueNumber(int IssueNumber)
		{
			return GetAttachmentsByPrincipalID(IssueNumber, ((int)AttachmentType.Issue ));
		}

		/// <summary>
		/// Retrieves the attachments associated with a specified email if any exist
		/// </summary>
		/// <param name="EmailID">Identifier for the email whose attachments to retrieve</param>
		/// <returns>An array containing the filenames of the attachments found</returns>
		public List<string> GetAttachmentsByEmailID(int EmailID)
		{
			return GetAttachmentsByPrincipalID(EmailID, ((int)AttachmentType.Email ));
		}

		/// <summary>
		/// Retrieves the COMPANY_ID for a customer.
		/// </summary>
		/// <param name="CustomerID">Unique identifier for the customer</param>
		/// <returns>Unique identifier for the associated company</returns>
		/// <remarks>This is useful when the CustomerID is known but a validation of 
		/// CompanyID and CustomerID association is needed.</remarks>
		public int GetCompanyIDByCustomerID(int CustomerID)
		{
			int CompanyID = 0;
			CompanyID = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[CM_COMPANY_ID]" +
				"\r\nFROM " +
				"\r\n\t[CUSTOMERS]" +
				"\r\nWHERE " +
				"\r\n\t[CM_CUSTOMER_ID]\t=\t" + CustomerID);
			return CompanyID;
		}

		/// <summary>
		/// Gets the COMPANY_ID of the email domain
		/// </summary>
		/// <param name="EmailAddress">the email address to match against the COMPANY_EMAIL_DOMAIN</param>
		/// <returns>CO_COMPANY_ID for the matching domain or 0 if not found</returns>
		public int GetCompanyIDByEmailDomain(string EmailAddress)
		{
			int CompanyID = 0;
			// The domain is everything after the first '@'. An address with no '@' returns 0
			// without querying.
			int Position = EmailAddress.IndexOf("@");
			if (-1 != Position)
			{
				CompanyID = objBusCommon.ExecuteScalar(
					"\r\nSELECT " +
					"\r\n\t[CO_COMPANY_ID]" +
					"\r\nFROM " +
					"\r\n\t[COMPANIES]" +
					"\r\nWHERE " +
					"\r\n\t[CO_EMAIL_DOMAIN]\t=\t'" + EmailAddress.Substring(Position + 1).Replace("'", "''") + "'");
			}
			return CompanyID;
		}

		/// <summary>
		/// Determines the email address of a specified ContactID.
		/// </summary>
		/// <param name="ContactID">Unique identifier for a ContactID</param>
		/// <returns>The ContactID's email address or an empty string if not found.</returns>
		public string GetContactEmail(int ContactID)
		{
			string ContactEmail = "";
			IDataReader r = null;
			try
			{
				r = objBusCommon.GetReader(
					"\r\nSELECT " +
					"\r\n\t[EC_CONTACT_ADDRESS]" +
					"\r\nFROM " +
					"\r\n\t[EMAIL_CONTACTS]" +
					"\r\nWHERE " +
					"\r\n\t[EC_CONTACT_ID]\t=\t" + ContactID + "");
				// The HasRows check needs the reader to be a DbDataReader, or the cast throws. A
				// missing row leaves the result as "".
				if (((DbDataReader)r).HasRows && r.Read() && (r["EC_CONTACT_ADDRESS"] != null))
				{
					ContactEmail = r["EC_CONTACT_ADDRESS"].ToString();
				}
			}
			finally
			{
				if ((r != null) && (!r.IsClosed))
				{
					r.Close();
				}
			}
			return ContactEmail;
		}

		/// <summary>
		/// Determines the EMAIL_CONTACT_ID the specified email address.
		/// </summary>
		/// <param name="EmailFrom">The email address to query for</param>
		/// <returns>The ContactID of an existing contact or 0 if the contact doesn't exist</returns>
		public int GetContactID(string EmailFrom)
		{
			int ContactID = 0;
			// The address is lower-cased and trimmed before the exact match, so stored addresses
			// need to be in that same form.
			ContactID = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[EC_CONTACT_ID]" +
				"\r\nFROM " +
				"\r\n\t[EMAIL_CONTACTS]" +
				"\r\nWHERE " +
				"\r\n\t[EC_CONTACT_ADDRESS]\t=\t'" + EmailFrom.ToLower().Trim().Replace("'", "''") + "'"
				);
			return ContactID;
		}

		/// <summary>
		/// Determines the email address of a specified CustomerID.
		/// </summary>
		/// <param name="CustomerID">Unique identifier for a CustomerID</param>
		/// <returns>The CustomerID's email address or an empty string if not found.</returns>
		public string GetCustomerEmail(int CustomerID)
		{
			string CustomerEmail = "";
			IDataReader r = null;
			try
			{
				r = objBusCommon.GetReader(
					"\r\nSELECT " +
					"\r\n\t[CM_EMAIL]" +
					"\r\nFROM " +
					"\r\n\t[CUSTOMERS]" +
					"\r\nWHERE " +
					"\r\n\t[CM_CUSTOMER_ID]\t=\t" + CustomerID + "");
				if (((DbDataReader)r).HasRows && r.Read() && (r["CM_EMAIL"] != null))
				{
					CustomerEmail = r["CM_EMAIL"].ToString();
				}
			}
			finally
			{
				if ((r != null) && (!r.IsClosed))
				{
					r.Close();
				}
			}
			return CustomerEmail;
		}

		/// <summary>
		/// Determines the CUSTOMER_ID the specified email address.
		/// </summary>
		/// <param name="EmailFrom">The email address to query for</param>
		/// <returns>The CUSTOMER_ID of an existing customer or 0 if the contact doesn't exist</returns>
		public int GetCustomerID(string EmailFrom)
		{
			int CustomerID = 0;
			// The address is lower-cased and trimmed before matching, so the match against the
			// stored value depends on the database's comparison rules for case.
			string EmailAddress = EmailFrom.ToLower().Trim().Replace("'", "''");
			CustomerID = objBusCommon.ExecuteScalar(
				new StringBuilder(
					"\r\nSELECT " +
					"\r\n\t[CM_CUSTOMER_ID]" +
					"\r\nFROM " +
					"\r\n\t[CUSTOMERS]" +
					"\r\nWHERE " +
					"\r\n\t\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'").Append(EmailAddress).Append("'" +
					"\r\n\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;").Append(EmailAddress).Append("'" +
					"\r\n\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'").Append(EmailAddress).Append(";%'" +
					"\r\n\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;").Append(EmailAddress).Append(";%'").ToString()
				);
			// When several customers match, ExecuteScalar gives back a single id. Which row wins
			// depends on the database.
			return CustomerID;
		}

		/// <summary>
		/// Returns the resourced value for the associated text value from the DB Labels
		/// </summary>
		/// <param name="ResourceKey">The text identifier such as 'IS_SUMMARY'</param>
		/// <returns>The resourced value for the specified key or the key itself if not found</returns>
		public string GetDBLabelText(string ResourceKey)
		{
			// Keys are upper-cased before lookup, so "is_issue_no" and "IS_ISSUE_NO" resolve the
			// same way. The lookup always uses the "en" resources.
			ResourceKey = ResourceKey.ToUpper();
			string ReturnValue = ResourceKey;

			// If the resource lookup throws, the upper-cased key is returned unchanged, and that
			// key then ends up in the subject regexes.
			try
			{
				ResourceStringRetriever ResourceManager = new ResourceStringRetriever("en");
				ReturnValue = ResourceManager.GetString(ResourceKey);
			}
			catch
			{
				// Just return the original value specified if unable to find the key
			}

			return ReturnValue;
		}

		/// <summary>
		/// Retrieves the DEPARTMENT_ID for a customer.
		/// </summary>
		/// <param name="CustomerID">Unique identifier for the customer</param>
		/// <returns>Unique identifier for the associated company's department</returns>
		/// <remarks>This is useful when the CustomerID is known but a validation of 
		/// DepartmentID and CustomerID association is needed.</remarks>
		public int GetDepartmentIDByCustomerID(int CustomerID)
		{
			int UserID = 0;
			UserID = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[CM_DEPARTMENT_ID]" +
				"\r\nFROM " +
				"\r\n\t[CUSTOMERS]" +
				"\r\nWHERE " +
				"\r\n\t[CM_CUSTOMER_ID]\t=\t" + CustomerID);
			return UserID;
		}

		/// <summary>
		/// Returns the snapshot fields from the EMAIL_QUEUE table
		/// </summary>
		/// <param name="EmailID">Identifier for the email to retrieve</param>
		/// <returns>The snapshot fields of EQ_EMAIL_FROM, EQ_EMAIL_SUBJECT,
		/// EQ_EMAIL_BODY, EQ_EMAIL_DATETIME if found</returns>
		public DataTable GetEmail(int EmailID)
		{
			return objBusCommon.GetDataTable(
				"\r\nSELECT " +
				"\r\n\t[EQ_EMAIL_FROM]" +
				"\r\n\t,[EQ_EMAIL_SUBJECT]" +
				"\r\n\t,[EQ_EMAIL_BODY]" +
				"\r\n\t,[EQ_EMAIL_DATETIME]" +
				"\r\n\t,[EQ_EMAIL_FROM_NAME]" +
				"\r\n\t,[EQ_EMAIL_CC]" +
				"\r\nFROM " +
				"\r\n\t[EMAIL_QUEUE]" +
				"\r\nWHERE " +
				"\r\n\t[EQ_EMAIL_ID]\t=\t" + EmailID);
		}

		/// <summary>
		/// Determines the associated log file id that an email was received in.
		/// </summary>
		/// <param name="EmailID">Identifier for the email to query for</param>
		/// <returns>The associated log object for the specified EmailID if found or 0</returns>
		public int GetEmailLogID(int EmailID)
		{
			return objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[EQ_EMAIL_LOG_ID]" +
				"\r\nFROM " +
				"\r\n\t[EMAIL_QUEUE]" +
				"\r\nWHERE " +
				"\r\n\t[EQ_EMAIL_ID]\t=\t" + EmailID);
		}

		/// <summary>
		/// Retrieves a table of received emails that haven't been converted to issues
		/// or have been received with the same subject already.
		/// </summary>
		/// <returns>A table of received emails that haven't been converted to issues
		/// or have been received with the same subject already.</returns>
		public DataTable GetEmailQueue()
		{
			// Each email can have multiple attachments, so the query groups the
			// emails with their attachment identifier and counts the rows per group.
			DataTable Queue = new DataTable();

			// This is the canonical list of accepted email fields.
			Queue.Columns.Add("EQ_EMAIL_ID", typeof(int));
			Queue.Columns.Add("EQ_EMAIL_FROM", typeof(string));
			Queue.Columns.Add("EQ_EMAIL_SUBJECT", typeof(string));
			// EQ_EMAIL_DATETIME is read as a double, so the query column must convert to double
			// when the row is loaded.
			Queue.Columns.Add("EQ_EMAIL_DATETIME", typeof(double));
			Queue.Columns.Add("EQ_EMAIL_FROM_NAME", typeof(string));
			Queue.Columns.Add("FA_RECORD_IDENTIFIER_1", typeof(string));
			Queue.Columns.Add("EQ_EMAIL_CC", typeof(string));
			Queue.Columns.Add("CNT", typeof(int));

			string Sql =
				"\r\nSELECT " +
				"\r\n\t[EQ_EMAIL_ID]" +
				"\r\n\t,[EQ_EMAIL_FROM]" +
				"\r\n\t,[EQ_EMAIL_SUBJECT]" +
				"\r\n\t,[EQ_EMAIL_DATETIME]" +
				"\r\n\t,[EQ_EMAIL_FROM_NAME]" +
				"\r\n\t,[FA_RECORD_IDENTIFIER_1]" +
				"\r\n\t,[EQ_EMAIL_CC]" +
				"\r\n\t,COUNT(*)\t\t\t\t\tAS\t[CNT] " +
				"\r\nFROM " +
				"\r\n\t\t\t\t\t[EMAIL_QUEUE]" +
				"\r\n\tLEFT OUTER JOIN ";
			// Under Access, the join goes through view_EMAIL_ATTACHMENTS, and CINT converts the
			// text identifier to a number so it compares with the integer EQ_EMAIL_ID.
			if ("microsoft access" == objDbClient.Dbtype.ToLower())
			{
				Sql +=
					"[view_EMAIL_ATTACHMENTS]" +
					"\tON\t[EMAIL_QUEUE].[EQ_EMAIL_ID]\t=\t" +
					"CINT([view_EMAIL_ATTACHMENTS].[FA_RECORD_IDENTIFIER_1])";
			}
			else
			{
				// Use an inline subquery in place of view_EMAIL_ATTACHMENTS.
				Sql +=
					"(" +
					"\r\n\t\t\t\t\t\tSELECT " +
					"\r\n\t\t\t\t\t\t\t[FA_RECORD_IDENTIFIER_1]" +
					"\r\n\t\t\t\t\t\tFROM " +
					"\r\n\t\t\t\t\t\t\t[FILE_ATTACHMENTS]" +
					"\r\n\t\t\t\t\t\tWHERE " +
					"\r\n\t\t\t\t\t\t\t[FA_RECORD_TYPE]\t=\t5" +
					"\r\n\t\t\t\t\t)\t" +
					"AS\t[viewEmailAttachments]" +
					"\tON\t[EMAIL_QUEUE].[EQ_EMAIL_ID]\t=\t" +
					"[viewEmailAttachments].[FA_RECORD_IDENTIFIER_1]";
			}
			// FA_RECORD_IDENTIFIER_1 equals the email id or is null, so grouping still gives one
			// row per email. With the left join, an email without attachments still comes back
			// once, with CNT 1 and a null identifier. An email with three attachments gets CNT 3.
			Sql +=
				"  " +
				"\r\nGROUP BY " +
				"\r\n\t[EQ_EMAIL_ID]" +
				"\r\n\t,[EQ_EMAIL_FROM]" +
				"\r\n\t,[EQ_EMAIL_FROM_NAME]" +
				"\r\n\t,[EQ_EMAIL_SUBJECT]" +
				"\r\n\t,[EQ_EMAIL_DATETIME]" +
				"\r\n\t,[FA_RECORD_IDENTIFIER_1]" +
				"\r\n\t,[EQ_EMAIL_CC]";
			// The reader runs on its own BusCommon and DbClient, built from the same connection
			// string, separate from objBusCommon.
			BusCommon Client = new BusCommon(
				new DbClient(objDbClient.ConnectionString, objDbClient.Dbtype)
				);
			IDataReader r = Client.GetReader(Sql);
			while (r.Read())
			{
				DataRow NewRow = Queue.NewRow();

				// Every pass writes the same eight columns, so the row holds the same values
				// however many fields the reader has.
				for (int i = 0; i < r.FieldCount; i++)
				{
					NewRow["EQ_EMAIL_ID"] = r["EQ_EMAIL_ID"];
					NewRow["EQ_EMAIL_FROM"] = r["EQ_EMAIL_FROM"];
					NewRow["EQ_EMAIL_SUBJECT"] = r["EQ_EMAIL_SUBJECT"];
					NewRow["EQ_EMAIL_DATETIME"] = r["EQ_EMAIL_DATETIME"];
					NewRow["EQ_EMAIL_FROM_NAME"] = r["EQ_EMAIL_FROM_NAME"];
					NewRow["FA_RECORD_IDENTIFIER_1"] = r["FA_RECORD_IDENTIFIER_1"];
					NewRow["EQ_EMAIL_CC"] = r["EQ_EMAIL_CC"];
					NewRow["CNT"] = r["CNT"];
				}

				Queue.Rows.Add(NewRow);
			}
			r.Close();
			return Queue;
		}

		/// <summary>
		/// Returns a formatted default string for the email body content to be filled with
		/// field values from the issue.
		/// </summary>
		/// <param name="IssueNumber">Defines the issue to search for the field values</param>
		/// <returns>Returns a formatted default string for the email body content to be filled with
		/// field values from the issue.</returns>
		public string GetFormattedResponseBody(int IssueNumber)
		{
			// Each placeholder is looked up only if the template contains it. Replacements run in
			// the order below, so a substituted value that itself contains a later tag is also
			// replaced.
			string ResponseEmailContent = objSysParms.GetSystemParmLong("SP_ResponseBody", 1);

			// Retrieve and replace the IS_SUMMARY value
			if (fieldMatchSummary.Match(ResponseEmailContent).Success)
			{
				DataTable SummaryWrapper = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[IS_SUMMARY]\tAS\t[Value]" +
					"\r\nFROM" +
					"\r\n\t[ISSUES]" +
					"\r\nWHERE" +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				string Summary = "";
				if (null != SummaryWrapper && 0 < SummaryWrapper.Rows.Count)
				{
					Summary = SummaryWrapper.Rows[0]["Value"].ToString();
				}
				ResponseEmailContent = fieldMatchSummary.Replace(ResponseEmailContent, Summary);
			}

			// Retrieve and replace the IS_ISSUE_NO value
			if (fieldMatchIssueNo.Match(ResponseEmailContent).Success)
			{
				ResponseEmailContent = fieldMatchIssueNo.Replace(ResponseEmailContent, IssueNumber.ToString());
			}

			// Retrieve and replace the IS_DESCRIPTION value
			if (fieldMatchDescription.Match(ResponseEmailContent).Success)
			{
				// Because of the inner join, an issue with no ISSUE_TEXT row gives an empty
				// description instead of failing.
				DataTable IssueTextWrapper = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[ITX_ISSUE_TEXT]\tAS\t[Value]" +
					"\r\nFROM" +
					"\r\n\t\t\t\t[ISSUES]" +
					"\r\n\tINNER JOIN\t[ISSUE_TEXT]\tON\t[ITX_ISSUE_NO]\t=\t[IS_ISSUE_NO]" +
					"\r\nWHERE" +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				string IssueText = "";
				if (null != IssueTextWrapper && 0 < IssueTextWrapper.Rows.Count)
				{
					IssueText = IssueTextWrapper.Rows[0]["Value"].ToString();
				}
				ResponseEmailContent = fieldMatchDescription.Replace(ResponseEmailContent, IssueText);
			}

			// Retrieve and replace the IS_RECEIVED_DATETIME value
			if (fieldMatchReceivedTime.Match(ResponseEmailContent).Success)
			{
				DataTable ReceivedDateTimeWrapper = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[IS_RECEIVED_DATETIME]\tAS\t[Value]" +
					"\r\nFROM" +
					"\r\n\t[ISSUES]" +
					"\r\nWHERE" +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				string ReceivedDateTime = "";
				if (null != ReceivedDateTimeWrapper && 0 < ReceivedDateTimeWrapper.Rows.Count)
				{
					ReceivedDateTime = ReceivedDateTimeWrapper.Rows[0]["Value"].ToString();
					if ("" != ReceivedDateTime)
					{
						// IS_RECEIVED_DATETIME is stored as a number. DateParser turns it into
						// display text. A null value stays as an empty string.
						ReceivedDateTime = objDateParser.GetDateFromNumber(Convert.ToInt64(ReceivedDateTime));
					}
				}
				ResponseEmailContent = fieldMatchReceivedTime.Replace(ResponseEmailContent, ReceivedDateTime);
			}

			// Retrieve and replace the IS_COMPANY_ID value
			if (fieldMatchCompanyID.Match(ResponseEmailContent).Success)
			{
				// The company and customer tags are replaced by names looked up through the issue,
				// not by the raw ids.
				DataTable CompanyNameWrapper = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[CO_COMPANY_NAME]\tAS\t[Value]" +
					"\r\nFROM" +
					"\r\n\t\t\t\t[COMPANIES]" +
					"\r\n\tINNER JOIN\t[ISSUES]\tON\t[IS_COMPANY_ID]\t=\t[CO_COMPANY_ID]" +
					"\r\nWHERE" +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				string CompanyName = "";
				if (null != CompanyNameWrapper && 0 < CompanyNameWrapper.Rows.Count)
				{
					CompanyName = CompanyNameWrapper.Rows[0]["Value"].ToString();
				}
				ResponseEmailContent = fieldMatchCompanyID.Replace(ResponseEmailContent, CompanyName);
			}

			// Retrieve and replace the IS_CUSTOMER_ID value
			if (fieldMatchCustomerID.Match(ResponseEmailContent).Success)
			{
				DataTable CustomerNameWrapper = objBusCommon.GetDataTable(
					"\r\nSELECT" +
					"\r\n\t[CM_FULL_NAME]\tAS\t[Value]" +
					"\r\nFROM" +
					"\r\n\t\t\t\t[CUSTOMERS]" +
					"\r\n\tINNER JOIN\t[ISSUES]\tON\t[IS_CUSTOMER_ID]\t=\t[CM_CUSTOMER_ID]" +
					"\r\nWHERE" +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				string CustomerName = "";
				if (null != CustomerNameWrapper && 0 < CustomerNameWrapper.Rows.Count)
				{
					CustomerName = CustomerNameWrapper.Rows[0]["Value"].ToString();
				}
				ResponseEmailContent = fieldMatchCustomerID.Replace(ResponseEmailContent, CustomerName);
			}

			// Return the final result
			return ResponseEmailContent;
		}

		/// <summary>
		/// Returns a formatted default string for the email subject content to be filled with
		/// field values from the issue.
		/// </summary>
		/// <param name="IssueNumber">Defines the issue to search for the field values</param>
		/// <returns>Returns a formatted default string for the email subject content to be filled with
		/// field values from the issue.</returns>
		public string GetFormattedResponseSubject(int IssueNumber)
		{
			// Only the issue-number tag is substituted in the subject template.
			string ResponseEmailSubject = objSysParms.GetSystemParmLong("SP_ResponseSubject", 1);

			// Retrieve and replace the IS_ISSUE_NO value
			return subjectMatchIssueNo.Replace(ResponseEmailSubject, IssueNumber.ToString());
		}

		/// <summary>
		/// Returns the currently assigned user for an issue or 0 if unassigned
		/// </summary>
		/// <param name="IssueNumber">Identifier for the issue whose userid to assign</param>
		/// <returns>The user id for the currently assigned user or 0 if no user is assigned</returns>
		public int GetIssueAssignedUserID(int IssueNumber)
		{
			int UserID = 0;

			IDataReader r = null;

			try
			{
				r = objBusCommon.GetReader(
					"\r\nSELECT " +
					"\r\n\t[IS_ASSIGNED_USER_ID]" +
					"\r\nFROM " +
					"\r\n\t[ISSUES]" +
					"\r\nWHERE " +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				// A null IS_ASSIGNED_USER_ID turns into "" and is treated as unassigned. Any other
				// value must be a boxed int for the cast.
				if (((DbDataReader)r).HasRows && r.Read() && ("" != r["IS_ASSIGNED_USER_ID"].ToString().Trim()))
				{
					UserID = (int)r["IS_ASSIGNED_USER_ID"];
				}
			}
			finally
			{
				if ((r != null) && (!r.IsClosed))
				{
					r.Close();
				}
			}
			return UserID;
		}

		/// <summary>
		/// Retrieves the email addresses of the issue's subscribed contacts.
		/// </summary>
		/// <param name="IssueNumber">The primary key of the issue</param>
		/// <returns>An array containing the email addresses of the issue's subscribed contacts.</returns>
		public List<String> GetIssueContactRecipients(int IssueNumber)
		{
			List<String> EmailRecipients = new List<String>();
			List<String> SubscriberIDs = new List<String>();

			foreach (int SubscriberID in GetIssueSubscribedContacts(IssueNumber))
			{
				SubscriberIDs.Add(SubscriberID.ToString());
			}

			// The query is skipped when there are no ids, because an empty IN () list is not valid
			// SQL. In that case an empty list is returned.
			if (0 < SubscriberIDs.Count)
			{
				IDataReader SubscriberRows = objBusCommon.GetReader(
					"\r\nSELECT" +
					"\r\n\t[EC_CONTACT_ADDRESS]" +
					"\r\nFROM" +
					"\r\n\t[EMAIL_CONTACTS]" +
					"\r\nWHERE" +
					"\r\n\t[EC_CONTACT_ID]\tIN\t(" + String.Join(", ", SubscriberIDs.ToArray()) + ")");
				while (SubscriberRows.Read())
				{
					EmailRecipients.Add(SubscriberRows["EC_CONTACT_ADDRESS"].ToString());
				}
				SubscriberRows.Close();
			}

			return EmailRecipients;
		}

		/// <summary>
		/// Retrieves the CUSTOMER_ID associated with a specified issue
		/// </summary>
		/// <param name="IssueNumber">Identifier for an Issue</param>
		/// <returns>The CUSTOMER_ID of the associated customer for an issue or 0 if not found.</returns>
		public int GetIssueCustomerID(int IssueNumber)
		{
			int CustomerID = 0;

			IDataReader r = null;
			try
			{
				r = objBusCommon.GetReader(
					"\r\nSELECT " +
					"\r\n\t[IS_CUSTOMER_ID]" +
					"\r\nFROM " +
					"\r\n\t[ISSUES]" +
					"\r\nWHERE " +
					"\r\n\t[IS_ISSUE_NO]\t=\t" + IssueNumber);
				// A null IS_CUSTOMER_ID is treated as no customer. Any other value must be a boxed
				// int for the cast.
				if (((DbDataReader)r).HasRows && r.Read() && ("" != r["IS_CUSTOMER_ID"].ToString().Trim()))
				{
					CustomerID = (int)r["IS_CUSTOMER_ID"];
				}
			}
			finally
			{
				if ((r != null) && (!r.IsClosed))
				{
					r.Close();
				}
			}
			return CustomerID;
		}

		/// <summary>
		/// Retrieves the email addresses of the specified issue's subscribed customers.
		/// </summary>
		/// <param name="IssueNumber">The primary key of the issue</param>
		/// <returns>An array containing the email addresses of the issue's subscribed customers.</returns>
		public List<String> GetIssueCustomerRecipients(int IssueNumber)
		{
			List<String> EmailRecipients = new List<String>();
			List<String> SubscriberIDs = new List<String>();

			foreach (int SubscriberID in GetIssueSubscribedCustomers(IssueNumber))
			{
				SubscriberIDs.Add(SubscriberID.ToString());
			}

			// The query is skipped when there are no customer ids, because an empty IN () list is
			// not valid SQL.
			if (0 < SubscriberIDs.Count)
			{
				IDataReader SubscriberRows = objBusCommon.GetReader(
					"\r\nSELECT" +
					"\r\n\t[CM_EMAIL]" +
					"\r\nFROM" +
					"\r\n\t[CUSTOMERS]" +
					"\r\nWHERE" +
					"\r\n\t[CM_CUSTOMER_ID]\tIN\t(" + String.Join(", ", SubscriberIDs.ToArray()) + ")");
				while (SubscriberRows.Read())
				{
					// A customer entry can hold several semicolon-separated addresses, and it is
					// added to the list as one string.
					EmailRecipients.Add(SubscriberRows["CM_EMAIL"].ToString());
				}
				SubscriberRows.Close();
			}

			return EmailRecipients;
		}

		/// <summary>
		/// Retrieves the ISSUE_NO that appears in an email subject or 0 if none found.
		/// </summary>
		/// <param name="MessageSubject">Defines the email subject to search for an existing issue number</param>
		/// <returns>The ISSUE_NO that appears in an email subject or 0 if none found.</returns>
		public int GetIssueNumber(string MessageSubject)
		{
			int IssueNumber = 0;

			Match SubjectMatch = subjectRegex.Match(MessageSubject);

			// A Match has one capture when it succeeds and none when it fails, so this is a
			// success test.
			if (0 < SubjectMatch.Captures.Count)
			{
				// Only the first digit run inside the subject capture is taken. If the resolved
				// label contains digits itself, those digits come first and are the ones returned.
				Match IssueMatch = issueNoRegex.Match(SubjectMatch.Captures[0].ToString());

				if (0 < IssueMatch.Captures.Count)
				{
					// Parse throws OverflowException when the digit run is larger than
					// Int32.MaxValue, because the pattern puts no limit on length.
					IssueNumber = Int32.Parse(IssueMatch.Captures[0].ToString());
				}
			}

			return IssueNumber;
		}

		/// <summary>
		/// Retrieves the ContactIDs of the issue's subscribed contacts.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <returns>An array containing the ContactIDs for each of the specified
		/// issue's subscribed contacts</returns>
		public List<int> GetIssueSubscribedContacts(int IssueNumber)
		{
			return GetIssueSubscriberIDs(IssueNumber, ((int)SubscriptionType.Contact));
		}

		/// <summary>
		/// Retrieves the CustomerIDs of the issue's subscribed customers.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <returns>An array containing the CustomerIDs for each of the specified
		/// issue's subscribed customers</returns>
		public List<int> GetIssueSubscribedCustomers(int IssueNumber)
		{
			return GetIssueSubscriberIDs(IssueNumber, ((int)SubscriptionType.Customer));
		}

		/// <summary>
		/// Retrieves the UserIDs of the issue's subscribed users.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <returns>An array containing the UserIDs for each of the specified
		/// issue's subscribed users</returns>
		public List<int> GetIssueSubscribedUsers(int IssueNumber)
		{
			return GetIssueSubscriberIDs(IssueNumber, ((int)SubscriptionType.User));
		}

		/// <summary>
		/// Retrieves the text for a specified issue if any exists.
		/// </summary>
		/// <param name="IssueNumber">Identifier for the issue to retrieve the text for.</param>
		/// <returns>The issue text for the specified issue number or an empty stirng if unable to find it.</returns>
		public string GetIssueText(int IssueNumber)
		{
			string IssueText = "";
			IDataReader r = objBusCommon.GetReader(
				"\r\nSELECT " +
				"\r\n\t[ITX_ISSUE_TEXT]" +
				"\r\nFROM " +
				"\r\n\t[ISSUE_TEXT]" +
				"\r\nWHERE " +
				"\r\n\t[ITX_ISSUE_NO]\t=\t" + IssueNumber);
			if
				(
					r.Read()
					&& ("" != r["ITX_ISSUE_TEXT"].ToString())
				)
			{
				// Quotes are doubled here, so the text comes back ready to embed in an SQL
				// literal, not as raw text.
				IssueText = r["ITX_ISSUE_TEXT"].ToString().Replace("'", "''");
			}
			r.Close();
			return IssueText;
		}

		/// <summary>
		/// Retrieves the email addresses of the issue's subscribed users.
		/// </summary>
		/// <param name="IssueNumber">The primary key of the issue</param>
		/// <returns>An array containing the email addresses of the issue's subscribed users.</returns>
		public List<String> GetIssueUserRecipients(int IssueNumber)
		{
			List<String> EmailRecipients = new List<String>();
			List<String> SubscriberIDs = new List<String>();

			foreach (int SubscriberID in GetIssueSubscribedUsers(IssueNumber))
			{
				SubscriberIDs.Add(SubscriberID.ToString());
			}

			// The query is skipped when there are no user ids, because an empty IN () list is not
			// valid SQL.
			if (0 < SubscriberIDs.Count)
			{
				IDataReader SubscriberRows = objBusCommon.GetReader(
					"\r\nSELECT" +
					"\r\n\t[US_PRIMARY_EMAIL]" +
					"\r\nFROM" +
					"\r\n\t[USERS]" +
					"\r\nWHERE" +
					"\r\n\t[US_USER_ID]\tIN\t(" + String.Join(", ", SubscriberIDs.ToArray()) + ")");
				while (SubscriberRows.Read())
				{
					EmailRecipients.Add(SubscriberRows["US_PRIMARY_EMAIL"].ToString());
				}
				SubscriberRows.Close();
			}

			return EmailRecipients;
		}

		/// <summary>
		/// Retrieves the US_LOCATION_ID for a customer.
		/// </summary>
		/// <param name="CustomerID">Unique identifier for the customer</param>
		/// <returns>Unique identifier for the associated company location</returns>
		/// <remarks>This is useful when the CustomerID is known but a validation of 
		/// LocationID and CustomerID association is needed.</remarks>
		public int GetLocationIDByCustomerID(int CustomerID)
		{
			int UserID = 0;
			UserID = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[CM_LOCATION_ID]" +
				"\r\nFROM " +
				"\r\n\t[CUSTOMERS]" +
				"\r\nWHERE " +
				"\r\n\t[CM_CUSTOMER_ID]\t=\t" + CustomerID);
			return UserID;
		}

		/// <summary>
		/// Returns the outgoing mail message footer as a string with indenting to delimit the appended text
		/// </summary>
		/// <returns>Returns the outgoing mail message footer as a string with indenting to delimit the appended text</returns>
		public string GetOutgoingMailHeader()
		{
			// This gives a blank line, 67 underscores, a line break and then the SP_MailAppendText
			// setting.
			return new StringBuilder(Environment.NewLine).Append(new String('_', 67)).Append(Environment.NewLine)
				.Append(objSysParms.GetSystemParm("SP_MailAppendText")).ToString();
		}

		/// <summary>
		/// Gets the phone number for a specified customer.
		/// </summary>
		/// <param name="CustomerID">Unique identifier for the customer</param>
		/// <returns>Customer's primary designated phone number.</returns>
		public string GetPrimaryPhoneByCustomerID(int CustomerID)
		{
			string SQL;

			// Empty string for phone number
			string Phone = "";

			SQL =
				"\r\nSELECT " +
				"\r\n\t[CM_PRIMARY_PHONE]" +
				"\r\nFROM " +
				"\r\n\t[CUSTOMERS]" +
				"\r\nWHERE " +
				"\r\n\t[CM_CUSTOMER_ID]\t=\t" + CustomerID;
			// USE READER, NOT EXECUTESCALAR!
			IDataReader r = null;
			try
			{
				r = objBusCommon.GetReader(SQL);
				// The loop keeps the last row's phone. A missing customer returns "". The reader
				// is used because ExecuteScalar here returns an int and cannot carry the phone
				// text.
				while (r.Read())
				{
					Phone = r["CM_PRIMARY_PHONE"].ToString();
				}
			}
			finally
			{
				if ((r != null) && (!r.IsClosed))
				{
					r.Close();
				}
			}
			return Phone;
		}

		/// <summary>
		/// Creates a new unique timestamp unique enough for renaming files
		/// </summary>
		/// <returns>A new timestamp that is unique enough for renaming files</returns>
		public int GetTimestamp()
		{
			DateTime Now = DateTime.Now;
			// The parts are joined without zero padding, so 9:05:07.042 gives "9"+"5"+"7"+"42" =
			// 95742. The largest result, 23:59:59.999, gives 235959999, which still fits in an
			// Int32. Different times can produce the same digits, for example 1:15:xx and 11:5:xx.
			string Timestamp = new StringBuilder(Now.Hour.ToString()).Append(
				Now.Minute.ToString()).Append(
				Now.Second.ToString()).Append(
				Now.Millisecond.ToString()).ToString();
			// Parse never overflows here because the joined string has at most nine digits.
			return Int32.Parse(Timestamp);
		}

		/// <summary>
		/// Determines the email address of an existing user.
		/// </summary>
		/// <param name="UserID">Unique identifier for a UserID</param>
		/// <returns>The UserID's email address.</returns>
		public string GetUserEmail(int UserID)
		{
			string ReturnValue = "";
			IDataReader r = null;
			try
			{
				r = objBusCommon.GetReader(
					"\r\nSELECT " +
					"\r\n\t[US_PRIMARY_EMAIL]" +
					"\r\nFROM " +
					"\r\n\t[USERS]" +
					"\r\nWHERE " +
					"\r\n\t[US_USER_ID]\t=\t" + UserID + "");
				if (((DbDataReader)r).HasRows && r.Read() && (r["US_PRIMARY_EMAIL"] != null))
				{
					ReturnValue = r["US_PRIMARY_EMAIL"].ToString();
				}
			}
			finally
			{
				if ((r != null) && (!r.IsClosed))
				{
					r.Close();
				}
			}
			return ReturnValue;
		}

		/// <summary>
		/// Determines the USER_ID the specified email address.
		/// </summary>
		/// <param name="EmailFrom">The email address to query for</param>
		/// <returns>The USER_ID of an existingk user or 0 if the user doesn't exist</returns>
		public int GetUserID(string EmailFrom)
		{
			int UserID = 0;
			// This is an exact match on the lower-cased, trimmed address, the same rule
			// GetContactID uses.
			UserID = objBusCommon.ExecuteScalar(
				"\r\nSELECT " +
				"\r\n\t[US_USER_ID]" +
				"\r\nFROM " +
				"\r\n\t[USERS]" +
				"\r\nWHERE " +
				"\r\n\t[US_PRIMARY_EMAIL]\t=\t'" + EmailFrom.ToLower().Trim().Replace("'", "''") + "'"
				);
			return UserID;
		}

		/// <summary>
		/// Increments the total of the appended emails.
		/// </summary>
		/// <param name="LogID">The primary key to an email log file in the EMAIL_LOG table</param>
		public void IncrementLogAppendedCount(int LogID)
		{
			IncrementLogValue("EL_TOTAL_ISSUE_APPEND_COV", LogID);
		}

		/// <summary>
		/// Increments the total of the converted emails.
		/// </summary>
		/// <param name="LogID">The primary key to an email log file in the EMAIL_LOG table</param>
		public void IncrementLogConvertedCount(int LogID)
		{
			IncrementLogValue("EL_TOTAL_ISSUE_COV", LogID);
		}

		/// <summary>
		/// Increments the total of the deleted emails.
		/// </summary>
		/// <param name="LogID">The primary key to an email log file in the EMAIL_LOG table</param>
		public void IncrementLogDeletedCount(int LogID)
		{
			IncrementLogValue("EL_DELETED_ISSUES", LogID);
		}

		/// <summary>
		/// Determines if the specified Issue ID already exists in the ISSUES table.
		/// </summary>
		/// <param name="IssueID">The primary key to issue in the ISSUES table</param>
		/// <returns>Whether the specified Issue ID already exists in the ISSUES table.</returns>
		public bool IssueExists(int IssueID)
		{
			bool FoundIssue = false;
			try
			{
				int CheckIssueID = objBusCommon.ExecuteScalar(
					"\r\nSELECT " +
					"\r\n\t[IS_ISSUE_NO]" +
					"\r\nFROM " +
					"\r\n\t[ISSUES]" +
					"\r\nWHERE " +
					"\r\n\t[IS_ISSUE_NO] = " + IssueID);
				// The issue counts as found only if the returned number equals the one asked for,
				// so a lookup that returns 0 reads as not found.
				if (CheckIssueID == IssueID)
				{
					FoundIssue = true;
				}
			}
			catch (ArgumentException)
			{
				// The issue is treated as not found when the lookup fails.
			}

			return FoundIssue;
		}

		/// <summary>
		/// Removes the specified contact from the specified issue's MAIL_RECIPIENTS list.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="ContactID">The primary key to the contact in the EMAIL_CONTACTS table.</param>
		public void RemoveIssueSubscribedContact(int IssueNumber, int ContactID)
		{
			RemoveIssueSubscriber(IssueNumber, ContactID, (int)SubscriptionType.Contact);

			// Clean up MAIL_RECIPIENT orphans so old unused address don't linger
			string Sql =
				"\r\nSELECT" +
				"\r\n\tCOUNT(*)" +
				"\r\nFROM" +
				"\r\n\t[MAIL_RECIPIENTS]" +
				"\r\nWHERE" +
				"\r\n\t\t[MR_RECIPIENT_ID]\t=\t" + ContactID +
				"\r\n\tAND\t[MR_RECIPIENT_TYPE]\t=\t" + (int)SubscriptionType.Contact;
			// The contact row is deleted only when no issue still lists it as a contact recipient.
			// Customers and users are never deleted here.
			if (0 == objBusCommon.ExecuteScalar(Sql))
			{
				Sql =
					"\r\nDELETE FROM" +
					"\r\n\t[EMAIL_CONTACTS]" +
					"\r\nWHERE" +
					"\r\n\t[EC_CONTACT_ID]\t=\t" + ContactID;
				objBusCommon.ExecuteSql(Sql);
			}
		}

		/// <summary>
		/// Removes the specified customer from the specified issue's MAIL_RECIPIENTS list.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="CustomerID">The primary key to the customer in the CUSTOMERS table.</param>
		public void RemoveIssueSubscribedCustomer(int IssueNumber, int CustomerID)
		{
			RemoveIssueSubscriber(IssueNumber, CustomerID, (int)SubscriptionType.Customer);
		}

		/// <summary>
		/// Removes the specified user from the specified issue's MAIL_RECIPIENTS list.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="UserID">The primary key to the user in the USERS table.</param>
		public void RemoveIssueSubscribedUser(int IssueNumber, int UserID)
		{
			RemoveIssueSubscriber(IssueNumber, UserID, (int)SubscriptionType.User);
		}

		/// <summary>
		/// Updates the FILE_ATTACHMENTS to reflect where attachments have been moved
		/// </summary>
		/// <param name="EmailID">Identifier for the email containing attachments</param>
		/// <param name="IssueID">Identifier for the assigned issue</param>
		/// <param name="Attachments">An array containing the attachment filenames</param>
		public void UpdateEmailQueueAttachments(int EmailID, int IssueID, List<String> Attachments)
		{
			// For all attachments from the email message
			foreach (String Attachment in GetAttachmentsByEmailID(EmailID))
			{
				// Do the filenames match and is the file physically still present
				if (Attachments.Contains(Attachment) && (File.Exists(Path.Combine(mailAttachmentPath, Attachment))))
				{
					// This starts from the name the attachment had in the mail folder. It is
					// renamed only when the issue folder already holds that name.
					String PhysicalFilename = Attachment;
					int RenameCounter = 1;
					// This loop picks the first free name in the issue folder. If "report.pdf"
					// exists, it tries "Copy(1) report.pdf". While that exists, it rewrites the
					// prefix to "Copy(2) report.pdf", then "Copy(3) ...", and so on.
					while (File.Exists(Path.Combine(issueAttachmentPath, PhysicalFilename)))
					{
						if (PhysicalFilename.StartsWith("Copy("))
						{
							// The text after the first ") " is kept as the base name. If a "Copy("
							// name has no ") ", Position stays 0 and the whole current name gets
							// the new prefix.
							int Position = PhysicalFilename.IndexOf(") ");

							if (-1 == Position)
							{
								Position = 0;
							}
							else
							{
								Position += 2;
							}
							PhysicalFilename = "Copy(" + RenameCounter + ") " + PhysicalFilename.Substring(Position);

						}
						else
						{
							// This branch only runs on the first collision, because every later
							// candidate starts with "Copy(".
							PhysicalFilename = "Copy(1) " + Attachment;
						}
						RenameCounter++;
					}
					// The move happens before the database update. If the update then fails, the
					// file is in the issue folder while its row still points to the email.
					File.Move(Path.Combine(mailAttachmentPath, Attachment), Path.Combine(issueAttachmentPath, PhysicalFilename));

					// Get the next record sequence number
					int MaxSequence = objBusCommon.ExecuteScalar(
						"\r\nSELECT" +
						"\r\n\tMAX([FA_RECORD_SEQUENCE])" +
						"\r\nFROM" +
						"\r\n\t[FILE_ATTACHMENTS]"
					) + 1;

					// Update the FILE_ATTACHMENTS row for this file so it can be part of the
					// issue rather than the email.
					innerOperationsClient.ExecuteSql(
						new StringBuilder(
							"\r\nUPDATE" +
							"\r\n\t[FILE_ATTACHMENTS]" +
							"\r\nSET" +
							"\r\n\t[FA_RECORD_TYPE]\t\t\t=\t'").Append(((int)AttachmentType.Issue ) + "'" +
							"\r\n\t,[FA_RECORD_IDENTIFIER_1]\t=\t" + IssueID + "" +
							"\r\n\t,[FA_FILE_NAME]\t\t\t\t=\t'" + PhysicalFilename.Replace("'", "''") + "'" +
							"\r\n\t,[FA_RECORD_SEQUENCE]\t\t=\t" + MaxSequence + "" +
							"\r\nWHERE" +
							"\r\n\t\t[FA_RECORD_TYPE]\t\t\t=\t'" + ((int)AttachmentType.Email ) + "'" +
							"\r\n\tAND\t[FA_RECORD_IDENTIFIER_1]\t=\t'" + EmailID + "'" +
							"\r\n\tAND\t[FA_FILE_NAME]\t\t\t\t=\t'" + Attachment.Replace("'", "''") + "'").ToString()
					);
				}
				else
				{
					// Attachments that are not in the supplied list, or whose file is gone from
					// the mail folder, lose their row and any remaining mail file. No attachment
					// of the email is left behind in the mail folder.
					innerOperationsClient.ExecuteSql(
						new StringBuilder(
							"\r\nDELETE FROM" +
							"\r\n\t[FILE_ATTACHMENTS]" +
							"\r\nWHERE" +
							"\r\n\t\t[FA_RECORD_TYPE]\t\t\t=\t'").Append(((int)AttachmentType.Email ) + "'" +
							"\r\n\tAND\t[FA_RECORD_IDENTIFIER_1]\t=\t'" + EmailID + "'" +
							"\r\n\tAND\t[FA_FILE_NAME]\t\t\t\t=\t'" + Attachment.Replace("'", "''") + "'"
						).ToString()
					);

					if (File.Exists(Path.Combine(mailAttachmentPath, Attachment)))
					{
						File.Delete(Path.Combine(mailAttachmentPath, Attachment));
					}
				}
			}
		}

		/// <summary>
		/// Determines if the specifed user is a subscriber of the specified issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="UserID">The primary key to the user in the USERS table.</param>
		/// <returns>Whether the specified user is subscribed to the specified issue.</returns>
		public bool UserSubscribed(int IssueNumber, int UserID)
		{
			return SubscriberExists(IssueNumber, UserID, ((int)SubscriptionType.User));
		}
		#endregion
		#endregion

		#region Private Methods
		/// <summary>
		/// Subtracts from the value of a mail log counter.
		/// </summary>
		/// <param name="ColumnName">The email log column to decrement from.</param>
		/// <param name="LogID">The email log table primary key to identify the email log to update.</param>
		private void DecrementLogValue(string ColumnName, int LogID)
		{
			// The counter is read and then written back as value - 1 in two statements. ColumnName
			// is placed into the SQL as-is, so it must be a real EMAIL_LOG column name.
			int DecrementedValue = GetLogValue(ColumnName, LogID) - 1;
			objBusCommon.ExecuteSql(
				new StringBuilder(
					"\r\nUPDATE" +
					"\r\n\t[EMAIL_LOG]" +
					"\r\nSET" +
					"\r\n\t").Append(ColumnName).Append(" = ").Append(DecrementedValue.ToString()).Append("" +
					"\r\nWHERE" +
					"\r\n\t[EL_EMAIL_LOGID]\t=\t").Append(LogID).ToString()
				);
		}

		/// <summary>
		/// Returns an string array containing the filenames associated with the record type & record identifier provided.
		/// </summary>
		/// <param name="ID">Identifier for an object in the application</param>
		/// <param name="RecordType">Object type for a record; can be any of the Attachments enumeration.</param>
		/// <returns>A list containing the filenames of the issues attachments</returns>
		private List<string> GetAttachmentsByPrincipalID(int ID, int RecordType)
		{
			List<string> IssueAttachments = new List<string>();
			// The record type and id are compared as quoted text literals, the same form the
			// attachment rows are written with elsewhere.
			IDataReader r = objBusCommon.GetReader(
				"\r\nSELECT " +
				"\r\n\t[FA_FILE_NAME] " +
				"\r\nFROM " +
				"\r\n\t[FILE_ATTACHMENTS] " +
				"\r\nWHERE " +
				"\r\n\t\t[FA_RECORD_TYPE]\t\t\t=\t'" + RecordType + "'" +
				"\r\n\tAND [FA_RECORD_IDENTIFIER_1]\t=\t'" + ID + "'");
			while (r.Read())
			{
				IssueAttachments.Add(r["FA_FILE_NAME"].ToString());
			}
			r.Close();
			return IssueAttachments;
		}

		/// <summary>
		/// Returns a listed array containing subscriber identities for a specified issue.
		/// </summary>
		/// <param name="IssueNumber">The primary key of an issue to return associated subscribers for</param>
		/// <param name="SubscriberType">The value of one of the following; 1=customers, 2=users, or 3=contacts</param>
		/// <returns>A listed array containing subscriber identities for a specified issue.</returns>
		private List<int> GetIssueSubscriberIDs(int IssueNumber, int SubscriberType)
		{
			List<int> SubscriberIDs = new List<int>();

			IDataReader SubscriberRows = objBusCommon.GetReader(
				"\r\nSELECT " +
				"\r\n\t[MR_RECIPIENT_ID]" +
				"\r\nFROM" +
				"\r\n\t[MAIL_RECIPIENTS]" +
				"\r\nWHERE" +
				"\r\n\t\t[MR_ISSUE_NUMBER]\t=\t" + IssueNumber +
				"\r\n\tAND\t[MR_RECIPIENT_TYPE]\t=\t" + SubscriberType);
			while (SubscriberRows.Read())
			{
				// Convert.ToInt32 accepts whatever numeric type the provider returns for
				// MR_RECIPIENT_ID.
				SubscriberIDs.Add(Convert.ToInt32(SubscriberRows["MR_RECIPIENT_ID"]));
			}
			SubscriberRows.Close();

			return SubscriberIDs;
		}

		/// <summary>
		/// Gets a value from the email log table.
		/// </summary>
		/// <param name="ColumnName">The column name to retrieve the value from.</param>
		/// <param name="LogID">The email log primary key to identify whcih record to retrieve.</param>
		/// <returns>The value from the email log.</returns>
		private int GetLogValue(string ColumnName, int LogID)
		{
			return objBusCommon.ExecuteScalar(
				new StringBuilder(
					"\r\nSELECT" +
					"\r\n\t").Append(ColumnName).Append("" +
					"\r\nFROM" +
					"\r\n\t[EMAIL_LOG]" +
					"\r\nWHERE" +
					"\r\n\t[EL_EMAIL_LOGID]\t=\t").Append(LogID.ToString()).ToString()
				);
		}

		/// <summary>
		/// Increases the value of a mail log counter.
		/// </summary>
		/// <param name="ColumnName">The email log column to increment from.</param>
		/// <param name="LogID">The email log table primary key to identify the email log to update.</param>
		private void IncrementLogValue(string ColumnName, int LogID)
		{
			// The counter is read and then written back as value + 1. A missing log row makes the
			// UPDATE change nothing.
			int IncrementedValue = GetLogValue(ColumnName, LogID) + 1;
			objBusCommon.ExecuteSql(
				new StringBuilder(
					"\r\nUPDATE" +
					"\r\n\t[EMAIL_LOG]" +
					"\r\nSET" +
					"\r\n\t").Append(ColumnName).Append(" = ").Append(IncrementedValue.ToString()).Append("" +
					"\r\nWHERE" +
					"\r\n\t[EL_EMAIL_LOGID]\t=\t").Append(LogID).ToString()
				);
		}

		/// <summary>
		/// Removes a subscriber from an issue if found.
		/// </summary>
		/// <param name="IssueNumber">The primary key to an issue in the ISSUES table.</param>
		/// <param name="SubscriberID">The primary key to a customer/user/contact in the customer, user or EMAIL_CONTACTS table depending on the subscriber type.</param>
		/// <param name="SubscriberType">The subscriber type from the SubscriptionType enumeration.</param>
		private void RemoveIssueSubscriber(int IssueNumber, int SubscriberID, int SubscriberType)
		{
			// A missing subscription deletes nothing and is not an error.
			objBusCommon.ExecuteSql(
				"\r\nDELETE FROM" +
				"\r\n\t[MAIL_RECIPIENTS]" +
				"\r\nWHERE" +
				"\r\n\t\t[MR_ISSUE_NUMBER]\t=\t" + IssueNumber +
				"\r\n\tAND\t[MR_RECIPIENT_ID]\t=\t" + SubscriberID +
				"\r\n\tAND\t[MR_RECIPIENT_TYPE]\t=\t" + SubscriberType
				);
		}

		/// <summary>
		/// Determines if a specified recipient exists in the specified issue's mail recipients
		/// </summary>
		/// <param name="IssueNumber">The primary key to the issue snapshot in the ISSUES table</param>
		/// <param name="SubscriberID">The primary key to the recipient. Could be either a ContactID or UserID depending on the SubscriberType</param>
		/// <param name="SubscriberType">Describes which type of recipient to check for: Contact, User, or Customer</param>
		/// <returns>Whether the recipient was found to be subscribed to the specified issue or not.</returns>
		private bool SubscriberExists(int IssueNumber, int SubscriberID, int SubscriberType)
		{
			bool SubscriberSubscribed = false;
			IDataReader r = objBusCommon.GetReader(
				"\r\nSELECT" +
				"\r\n\t[MR_RECIPIENT_ID]" +
				"\r\nFROM" +
				"\r\n\t[MAIL_RECIPIENTS]" +
				"\r\nWHERE" +
				"\r\n\t\t[MR_ISSUE_NUMBER]\t=\t" + IssueNumber +
				"\r\n\tAND\t[MR_RECIPIENT_ID]\t=\t" + SubscriberID +
				"\r\n\tAND\t[MR_RECIPIENT_TYPE]\t=\t" + SubscriberType
				);
			// One matching row is enough. Duplicate rows still return true.
			if (r.Read())
			{
				SubscriberSubscribed = true;
			}
			r.Close();
			return SubscriberSubscribed;
		}
		#endregion

		#region Private Members
		private BusCommon objBusCommon = null;
		private BusCommon innerOperationsClient = null;
		private SysParms objSysParms = null;
		private DbClient objDbClient = null;
		private DateParser objDateParser = null;

		private string emailHostName = null;
		private string emailUserName = null;
		private string emailPassword = null;
		private string emailPortNumber = null;
		private string emailSMTPDomain = null;
		private string emailFromName = null;
		private string emailDisplayName = null;
		private string emailUseOutlook = null;
		private string emailReceiveUser = null;
		private string issueAttachmentPath = null;
		private string mailAttachmentPath = null;

		private DataTable mailRecipientTable = null;

		private Regex subjectRegex = null;
		private Regex issueNoRegex = null;

		private Regex fieldMatchSummary = null;
		private Regex fieldMatchIssueNo = null;
		private Regex fieldMatchDescription = null;
		private Regex fieldMatchReceivedTime = null;
		private Regex fieldMatchCompanyID = null;
		private Regex fieldMatchCustomerID = null;
		private Regex subjectMatchIssueNo = null;

		#endregion
	}
}
