/*
 * Reads and writes customer records in the CUSTOMERS table and a few linked tables. It builds SQL
 * text in memory, doubles single quotes in text values and hands the text to a DbClient. Queries
 * return DataTables or open IDataReaders, and writes go through ExecuteSql. The paged lookups
 * count matching rows first, then wrap a TOP query in two more TOP and ORDER BY layers to cut out
 * one page. Product and Contract objects are built on the same DbClient to list or remove a
 * customer's related rows, and the approval e-mail methods read their settings from SYSTEM_PARMS
 * before sending through System.Web.Mail.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.Products;


namespace Garrario.HelpDeskBus.Customers
{
	/// <summary>
	/// Holds no customer state of its own; every method works from its arguments and the two
	/// helpers below, so one instance can serve many customers.
	/// </summary>
	public class Customer
	{
		/// <summary>
		/// Database client behind every query here; it is also passed to each Product and Contract
		/// the methods create, so their work runs through the same client.
		/// </summary>
		DbClient objDbClient;
		/// <summary>
		/// Used in the shown code only by CheckEmailExists, for its ExecuteScalar call.
		/// </summary>
		BusCommon.BusCommon objBusCommon;

		/// <summary>
		/// Builds a new DbClient of its own, plus a BusCommon made with its parameterless
		/// constructor.
		/// </summary>
		public Customer()
		{
			objDbClient	= new DbClient();
			objBusCommon = new BusCommon.BusCommon();
		}
		
		/// <summary>
		/// Uses the caller's client and builds the BusCommon from that same client, so both helpers
		/// share it.
		/// </summary>
		public Customer(DbClient Client)
		{
			objDbClient	= Client;
			objBusCommon = new BusCommon.BusCommon(Client);
		}

        /// <summary>
        /// Turns a pending sign-up into an approved self-service customer. It overwrites name,
        /// company, phone, logon and the three view flags from the Hashtable, then sets
        /// CM_SELF_SVC_ACCESS to 1 and CM_TEMP_SELF_SVC_USER to 0, which drops the row out of
        /// GetRegisteredCustomers.
        /// </summary>
        public void ApproveCustomer(System.Collections.Hashtable CustomerDetails, int CustomerID)
        {
            StringBuilder strSql = new StringBuilder("UPDATE CUSTOMERS SET ");
            // The Hashtable keys must be spelled exactly as read here, including "PrimayPhone". A
            // missing text key gives null and ToString throws NullReferenceException, while a
            // missing numeric key passes null to Convert.ToInt64, which yields 0.
            strSql.Append(" CM_FULL_NAME = '").Append(CustomerDetails["FullName"].ToString().Replace("'", "''")).Append("'");
            strSql.Append(",CM_COMPANY_ID = ").Append(Convert.ToInt64(CustomerDetails["CompanyID"]));
            strSql.Append(",CM_PRIMARY_PHONE ='").Append(CustomerDetails["PrimayPhone"].ToString().Replace("'", "''") + "'");
            strSql.Append(",CM_LOGON_NAME = '").Append(CustomerDetails["LogonName"].ToString().Replace("'", "''") + "'");
            strSql.Append(",CM_VIEW_COMPANY_ISSUES = ").Append(Convert.ToInt64(CustomerDetails["ViewCompanyIssues"]));
            strSql.Append(",CM_VIEW_DEPT_ISSUES =").Append(Convert.ToInt64(CustomerDetails["ViewDepartmentIssues"]));
            strSql.Append(",CM_VIEW_LOCATION_ISSUES =").Append(Convert.ToInt64(CustomerDetails["ViewLocationIssues"]));
            strSql.Append(",CM_SELF_SVC_ACCESS = 1 ");
            strSql.Append(",CM_TEMP_SELF_SVC_USER = 0 ");
            strSql.Append(" WHERE CM_CUSTOMER_ID = ").Append(CustomerID);

            objDbClient.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// Changes only the company column, unlike UpdateCustomerCompany, which also blanks the
		/// address fields. The method returns whatever ExecuteSql returns.
		/// </summary>
		public long AssignCompanyToCustomer(long lngCustomerID, long lngCompanyID)
		{
			return(objDbClient.ExecuteSql("\r\nUPDATE\r\n\tCUSTOMERS \r\nSET \r\n\tCM_COMPANY_ID\t=\t" + lngCompanyID + "\r\nWHERE \r\n\tCM_CUSTOMER_ID\t=\t" + lngCustomerID));
		}
		

		public bool CheckEmailExists(bool Update, string EmailDomain, long CustomerID)
		{			
			bool booEmailExists = false;

			// The input is lower-cased and trimmed, but the stored value only loses its spaces, so
			// whether case differences match is left to the database's comparison rules.
			string strEmailDomain = EmailDomain.Replace("'", "''").ToLower().Trim();
            
			StringBuilder strSql = new StringBuilder("\r\nSELECT \r\n\t[CM_CUSTOMER_ID]\r\nFROM \r\n\t[CUSTOMERS]\r\nWHERE \r\n\t\t(\r\n\t\t\t\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'" + strEmailDomain + "'\r\n\t\t\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;" + strEmailDomain + "'\r\n\t\t\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'" + strEmailDomain + ";%'\r\n\t\t\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;" + strEmailDomain + ";%'\r\n\t\t)");


			// On update the customer's own row is left out, so keeping an unchanged address is not
			// reported as a clash.
			if(Update)
			{
				strSql.Append("\r\n\tAND\t[CM_CUSTOMER_ID]\t<>\t" + CustomerID.ToString());
			}

			
			// The query selects CM_CUSTOMER_ID, so the value tested is the ID of a matching row,
			// not a count; a match counts as existing when that ID is above zero.
			int intRecordExists = objBusCommon.ExecuteScalar(strSql.ToString());

			if( 0 < intRecordExists )
			{
				booEmailExists = true;
			}

			return(booEmailExists);
		}

		/// <summary>
		/// Same idea for logon names. On update the customer's own row is excluded through the
		/// extra condition; otherwise any row with that logon name counts. The comparison itself
		/// happens in HelpDeskCommon.CheckValueExist.
		/// </summary>
		public bool CheckLogonExists(bool Update, string LogonName, long CustomerID)
		{			
            bool booLogonExists = false;

			if(Update)
			{
				booLogonExists = HelpDeskCommon.CheckValueExist(TableNames.CUSTOMERS, "CM_LOGON_NAME", LogonName.Replace("'","''")," CM_CUSTOMER_ID <> " + CustomerID,objDbClient);
			}
			else
			{
				booLogonExists = HelpDeskCommon.CheckValueExist(TableNames.CUSTOMERS, "CM_LOGON_NAME", LogonName.Replace("'","''"), objDbClient);				
			}
		
			return(booLogonExists);
		}

		/// <summary>
		/// With Delete true the customer row is removed, then the file attachments keyed to the ID,
		/// then all the customer's products and contracts through Product and Contract on the same
		/// client. With Delete false the row is only marked CM_INACTIVE = 1, which hides it from
		/// every ActiveOnly query here. Both paths return 1.
		/// </summary>
		public long DeleteCustomer(long CustomerID, bool Delete)
		{			
			if(Delete)
			{
				objDbClient.ExecuteSql("\r\nDELETE FROM \r\n\tCUSTOMERS \r\nWHERE \r\n\tCM_CUSTOMER_ID = " + CustomerID);	
				// The attachment key is compared as quoted text, so the ID is written inside the
				// literal: customer 42 matches FA_RECORD_IDENTIFIER_1 = '42'.
				objDbClient.ExecuteSql("\r\nDELETE FROM \r\n\tFILE_ATTACHMENTS \r\nWHERE \r\n\tFA_RECORD_IDENTIFIER_1 = '" + CustomerID + "'");

				Product objProduct	= new Product(objDbClient);
				objProduct.DeleteAllCustomerProducts(CustomerID, true);

				Contract objContract	= new Contract(objDbClient);
				objContract.DeleteAllCustomerContracts(CustomerID, true);
			}
			else
			{
				objDbClient.ExecuteSql("\r\nUPDATE \r\n\tCUSTOMERS \r\nSET \r\n\tCM_INACTIVE = 1 \r\nWHERE \r\n\tCM_CUSTOMER_ID = " + CustomerID);
			}
			
			return(1);
		}

		/// <summary>
		/// Passes straight through to Contract on this object's client, handing Delete on
		/// unchanged.
		/// </summary>
		public void DeleteCustomerContract(long ContractInstanceID, bool Delete)
		{
			Contract objContract	= new Contract(objDbClient);
			objContract.DeleteCustomerContract(ContractInstanceID, Delete);
		}

		/// <summary>
		/// Lists the customer's assets ordered by description. The LEFT JOIN keeps assets that have
		/// no matching asset type, and their type name comes back null.
		/// </summary>
		public IDataReader GetAllAssets(long CustomerID)
		{		
			return(objDbClient.GetDataReader("\r\nSELECT \r\n\tASSETS.AT_ASSET_ID\r\n\t,ASSETS.AT_ASSET_TAG\r\n\t,ASSETS.AT_ASSET_DESC\r\n\t,ASSET_TYPE.ATTY_ASSET_TYPE_NAME \r\nFROM\t(\r\n\t\t\t\t\t\tASSETS \r\n\t\t\tLEFT JOIN\tASSET_TYPE\tON\tASSETS.AT_ASSET_TYPE_ID\t=\tASSET_TYPE.ATTY_ASSET_TYPE_ID\r\n\t\t) \r\nWHERE \r\n\tASSETS.AT_CUSTOMER_ID\t=\t" + CustomerID + "\r\nORDER BY \r\n\tASSETS.AT_ASSET_DESC"));
		}


		/// <summary>
		/// Returns customers as a filled DataTable with the company name joined in. Customers
		/// without a company still appear because of the LEFT JOIN, and ActiveOnly adds CM_INACTIVE
		/// = 0.
		/// </summary>
		public DataTable GetAllCustomers(bool ActiveOnly)
		{	
			string strSql = "\r\nSELECT \r\n\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t,CUSTOMERS.CM_FULL_NAME\r\n\t,COMPANIES.CO_COMPANY_NAME\r\n\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t,CUSTOMERS.CM_EMAIL\r\n\t,CUSTOMERS.CM_CITY\r\n\t,CUSTOMERS.CM_STATE\r\n\t,CUSTOMERS.CM_POSTAL_CODE\r\n\t,CUSTOMERS.CM_INACTIVE\r\n\t,CM_COMPANY_ID\r\n\t,CM_LOCATION_ID\r\n\t,CM_DEPARTMENT_ID \r\nFROM \r\n\t\t\t\tCUSTOMERS \r\n\tLEFT JOIN\tCOMPANIES\tON\tCUSTOMERS.CM_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID";

			if(ActiveOnly)
			{
				strSql += "\r\nWHERE\r\n\tCM_INACTIVE\t=\t0";
			}

			strSql += "\r\nORDER BY \r\n\tCUSTOMERS.CM_FULL_NAME";

			return(objDbClient.GetDataTable(strSql));
		}

		/// <summary>
		/// Delegates to Product on this object's client and returns its reader as is.
		/// </summary>
		public IDataReader GetAllProducts(long CustomerID)
		{
			Product objProduct	= new Product(objDbClient);
			return(objProduct.GetCustomerProducts(CustomerID));
		}

		/// <summary>
		/// Delegates to Contract on this object's client.
		/// </summary>
		public long GetContractUseInProducts(long ContractInstanceID)
		{
			Contract objContract	= new Contract(objDbClient);
			return(objContract.GetContractUseInProducts(ContractInstanceID));
		}

		/// <summary>
		/// Packs two tables into one Hashtable. "CustomerTable" holds the customer row and is empty
		/// if the ID is unknown. "IssueTable" holds that customer's issue counts per status from
		/// GetAllIssues. Callers must use these exact keys.
		/// </summary>
		public System.Collections.Hashtable GetCustomer(long CustomerID)
		{	
			DataTable dtblCustomer	= objDbClient.GetDataTable("\r\nSELECT \r\n\t* \r\nFROM \r\n\tCUSTOMERS \r\nWHERE \r\n\tCM_CUSTOMER_ID\t=\t" + CustomerID + "\r\nORDER BY \r\n\tCM_FULL_NAME");
            
			System.Collections.Hashtable htblCustomerValues	= new System.Collections.Hashtable();
			htblCustomerValues.Add("CustomerTable", dtblCustomer);

			dtblCustomer	= GetAllIssues(CustomerID);
			htblCustomerValues.Add("IssueTable", dtblCustomer);

			return(htblCustomerValues);
		}

		/// <summary>
		/// Returns the subject and body parameter rows together. It returns null, not an empty
		/// table, when the query gives no table or no rows, so callers must check for null.
		/// </summary>
		public DataTable GetCustomerApprovalEmailMessage()
		{
			DataTable dtblEmailMessage	= null;
			DataTable dtblEmailMessages	= objDbClient.GetDataTable("\r\nSELECT \r\n\tPARM_ID\r\n\t,PARM_VALUE\r\n\t,PARM_VALUE_LONG \r\nFROM \r\n\tSYSTEM_PARMS \r\nWHERE \r\n\t\tPARM_ID\t=\t'bac_customer_approval_msg'\r\n\tOR\tPARM_ID\t=\t'bac_customer_approval_subject'");

			if( dtblEmailMessages != null )
			{
				if( 0 < dtblEmailMessages.Rows.Count )
				{
					dtblEmailMessage	= dtblEmailMessages;
				}
			}

			return(dtblEmailMessage);
		}

		/// <summary>
		/// Same null-on-empty rule as the message lookup, but it also fetches the sender, signature
		/// and SMTP settings that SendApprovalMail walks through. The query sets no row order.
		/// </summary>
		public DataTable GetCustomerApprovalEmailSettings()
		{
			DataTable dtblEmailSettings	= null;
			DataTable dtblSettings		= objDbClient.GetDataTable("\r\nSELECT \r\n\tPARM_ID\r\n\t,PARM_VALUE\r\n\t,PARM_VALUE_LONG \r\nFROM \r\n\tSYSTEM_PARMS \r\nWHERE \r\n\t\tPARM_ID\t=\t'bac_customer_approval_msg'\r\n\tOR\tPARM_ID\t=\t'bac_customer_approval_subject'\r\n\tOR\tPARM_ID\t=\t'bac_email_fromaddress'\r\n\tOR\tPARM_ID\t=\t'bac_email_fromname'\r\n\tOR\tPARM_ID\t=\t'bac_email_signature'\r\n\tOR\tPARM_ID\t=\t'bac_email_smtpserver'\r\n\tOR\tPARM_ID\t=\t'bac_email_smtp_protected'\r\n\tOR\tPARM_ID\t=\t'bac_email_smtpuserid'\r\n\tOR\tPARM_ID\t=\t'bac_email_smtp_password'");

			if( dtblSettings != null )
			{
				if( 0 < dtblSettings.Rows.Count )
				{
					dtblEmailSettings	= dtblSettings;
				}
			}

			return(dtblEmailSettings);
		}

		/// <summary>
		/// Unpaged list as an open IDataReader. It adds country, the temporary self-service flag
		/// and the customer code to what GetAllCustomers returns, and the caller must close the
		/// reader.
		/// </summary>
		public IDataReader GetCustomers(bool ActiveOnly)
		{	
			string strSql = "\r\nSELECT \r\n\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t,CUSTOMERS.CM_FULL_NAME\r\n\t,COMPANIES.CO_COMPANY_NAME\r\n\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t,CUSTOMERS.CM_EMAIL\r\n\t,CUSTOMERS.CM_CITY\r\n\t,CUSTOMERS.CM_STATE\r\n\t,CUSTOMERS.CM_POSTAL_CODE\r\n\t,CUSTOMERS.CM_INACTIVE\r\n\t,CUSTOMERS.CM_COUNTRY\r\n\t,CUSTOMERS.CM_TEMP_SELF_SVC_USER\r\n\t,CM_COMPANY_ID\r\n\t,CM_LOCATION_ID\r\n\t,CM_DEPARTMENT_ID\r\n\t,CM_CUSTOMER_CODE \r\nFROM \r\n\t\t\t\tCUSTOMERS \r\n\tLEFT JOIN\tCOMPANIES\tON\tCUSTOMERS.CM_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID";

			if(ActiveOnly)
			{
				strSql += "\r\nWHERE \r\n\tCM_INACTIVE\t=\t0";
			}

			strSql += "\r\nORDER BY\r\n\tCUSTOMERS.CM_FULL_NAME";

			return(objDbClient.GetDataReader(strSql));
		
		}

		/// <summary>
		/// Cuts one page out of the sorted customer list with three nested SELECTs. The innermost
		/// takes the first PageIndex * PageSize rows in the requested order. The middle keeps the
		/// last PageSize of those by sorting them the other way, and the outer puts that page back
		/// in the requested order. PageIndex is counted from 1: PageIndex 2 with PageSize 10 takes
		/// rows 1 to 20, then keeps rows 11 to 20.
		/// </summary>
		public IDataReader GetCustomers(bool ActiveOnly, int PageIndex, int PageSize, out int TotalSize, string SortColumn, bool SortAscending)
		{
			StringBuilder strSql	= new StringBuilder("\r\nSELECT \r\n\tCOUNT(*) \r\nFROM \r\n\t\t\t\tCUSTOMERS \r\n\tLEFT JOIN\tCOMPANIES\tON\tCUSTOMERS.CM_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID");
			
			if(ActiveOnly)
			{
				strSql.Append("\r\nWHERE \r\n\tCM_INACTIVE\t=\t0 ");
			}
			
			// The count uses the same join and ActiveOnly filter as the page query, so the
			// last-page adjustment below works from the right total.
			TotalSize				= (int)objDbClient.ExecuteScalar(strSql.ToString());
			
			int intFirstRecord		= PageIndex * PageSize; // = last record of next page

			// Worked case: PageIndex 3, PageSize 10 and TotalSize 25 give intFirstRecord 30.
			// PageSize becomes 10 - (30 - 25) = 5, so the middle query keeps rows 21 to 25 instead
			// of repeating rows 16 to 20.
			if( intFirstRecord > TotalSize )
			{
				// adjust PageSize for last page
				PageSize -= intFirstRecord - TotalSize;
			}

			// Past the end the adjustment goes negative: PageIndex 5, PageSize 10 and TotalSize 25
			// give 10 - 25 = -15, which is clamped to 1, so the page holds only the last row.
			if(PageSize <= 0) PageSize = 1;

			string strColumns	= " CM_FULL_NAME";
			string strSort		= " ASC";

			// An empty SortColumn keeps CM_FULL_NAME as the sort column. The middle and outer
			// ORDER BY clauses below also read SortAscending, so the three sorts must keep
			// flipping direction together or the window picks the wrong rows.
			if( 0 < SortColumn.Length )
			{
				// GetSortColumn returns only one of its listed column names and throws
				// ArgumentException for anything else.
				strColumns	= GetSortColumn(SortColumn);
			}

			if( !SortAscending )
			{
				strSort	= " DESC";
			}

			strSql	= new StringBuilder("\r\nSELECT \r\n\t* \r\nFROM\t(\r\n\t\t\tSELECT TOP " + PageSize + "\r\n\t\t\t\t* \r\n\t\t\tFROM\t(\r\n\t\t\t\t\t\tSELECT TOP ");
			// The inner select list holds every name GetSortColumn can return, so the middle and
			// outer ORDER BY clauses, which see only the derived table's columns, can name any
			// accepted sort column.
			strSql.Append(intFirstRecord + " \r\n\t\t\t\t\t\t\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_FULL_NAME\r\n\t\t\t\t\t\t\t,COMPANIES.CO_COMPANY_NAME\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_EMAIL\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_CITY\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_STATE\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_POSTAL_CODE\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_INACTIVE\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_COUNTRY\r\n\t\t\t\t\t\t\t,CUSTOMERS.CM_TEMP_SELF_SVC_USER\r\n\t\t\t\t\t\t\t,CM_COMPANY_ID\r\n\t\t\t\t\t\t\t,CM_LOCATION_ID\r\n\t\t\t\t\t\t\t,CM_DEPARTMENT_ID\r\n\t\t\t\t\t\t\t,CM_CUSTOMER_CODE \r\n\t\t\t\t\t\tFROM \r\n\t\t\t\t\t\t\t\t\t\tCUSTOMERS \r\n\t\t\t\t\t\t\tLEFT JOIN\tCOMPANIES\tON\tCUSTOMERS.CM_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID");
						
			if(ActiveOnly)
			{
				strSql.Append("\r\n\t\t\t\t\t\tWHERE \r\n\t\t\t\t\t\t\tCM_INACTIVE\t=\t0");
			}

			strSql.Append("\r\n\t\t\t\t\t\tORDER BY\r\n\t\t\t\t\t\t\t" + strColumns + strSort);

			strSql.Append("\r\n\t\t\t\t\t)\tAS\tderivedtable1\r\n\t\t\tORDER BY \r\n\t\t\t\t" + strColumns);

			if(SortAscending)
			{
				strSql.Append(" DESC ");
			}

			strSql.Append("\r\n\t\t)\tAS\tderivedtable2\r\nORDER BY \r\n\t" + strColumns);

			if( !SortAscending )
			{
				strSql.Append(" DESC ");
			}

			return(objDbClient.GetDataReader(strSql.ToString()));
		
		}

		/// <summary>
		/// Prefix search on the full name, so "Sm" becomes LIKE 'Sm%'. A null Filter concatenates
		/// as empty text, giving LIKE '%', which matches every non-null name. The WHERE clause is
		/// always present, so ActiveOnly is joined with AND.
		/// </summary>
		public DataTable GetCustomers(bool ActiveOnly, string Filter)
		{	
			string strSql = "\r\nSELECT \r\n\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t,CUSTOMERS.CM_FULL_NAME\r\n\t,COMPANIES.CO_COMPANY_NAME\r\n\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t,CUSTOMERS.CM_EMAIL\r\n\t,CUSTOMERS.CM_CITY\r\n\t,CUSTOMERS.CM_STATE\r\n\t,CUSTOMERS.CM_POSTAL_CODE\r\n\t,CUSTOMERS.CM_INACTIVE\r\n\t,CUSTOMERS.CM_COUNTRY\r\n\t,CUSTOMERS.CM_TEMP_SELF_SVC_USER\r\n\t,CM_COMPANY_ID\r\n\t,CM_LOCATION_ID\r\n\t,CM_DEPARTMENT_ID\r\n\t,CM_CUSTOMER_CODE \r\nFROM \r\n\t\t\t\tCUSTOMERS \r\n\tLEFT JOIN\tCOMPANIES\tON\tCUSTOMERS.CM_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID" +
									"\r\nWHERE\r\n\tCM_FULL_NAME LIKE '" + (Filter == null ? Filter : Filter.Replace("'", "''")) + "%'";

			if(ActiveOnly)
			{
				strSql += "\r\n\tAND\tCM_INACTIVE\t=\t0 ";
			}

			strSql += "\r\nORDER BY \r\n\tCUSTOMERS.CM_FULL_NAME";

			return(objDbClient.GetDataTable(strSql));
		
		}

		/// <summary>
		/// Reads one customer by ID. With ActiveOnly, an inactive customer yields an empty reader
		/// rather than an error.
		/// </summary>
		public IDataReader GetSpecificCustomerRecord(long CustomerID, bool ActiveOnly)
		{	
			string strSql = "\r\nSELECT\r\n\t*\r\nFROM\r\n\tCUSTOMERS\r\nWHERE\r\n\tCM_CUSTOMER_ID\t=\t" + CustomerID;
			if(ActiveOnly)
			{
				strSql += "\r\n\tAND\tCM_INACTIVE\t=\t0";
			}

			strSql += "\r\nORDER BY \r\n\tCM_FULL_NAME";

			return(objDbClient.GetDataReader(strSql));
		
		}

		/// <summary>
		/// Exact match on the full name, not LIKE. Duplicate names all come back, and a null name
		/// becomes the empty literal ''.
		/// </summary>
		public DataTable GetCustomerByFullName(string CustomerFullName)
		{	
			string strSql = "SELECT * FROM CUSTOMERS WHERE CM_FULL_NAME = '"+(CustomerFullName == null ? CustomerFullName : CustomerFullName.Replace("'", "''"))+"'";
			return(objDbClient.GetDataTable(strSql));		
		}

		
		/// <summary>
		/// Lists one company's customers without the COMPANIES join, since the filter already fixes
		/// the company.
		/// </summary>
		public IDataReader GetCompanyCustomers(long CompanyID, bool ActiveOnly)
		{	
			string strSql = "\r\nSELECT \r\n\tCM_CUSTOMER_ID\r\n\t,CM_FULL_NAME\r\n\t,CM_PRIMARY_PHONE\r\n\t,CM_EMAIL\r\n\t,CM_CITY\r\n\t,CM_STATE\r\n\t,CM_POSTAL_CODE\r\n\t,CM_INACTIVE\r\nFROM\r\n\tCUSTOMERS\r\nWHERE\r\n\tCM_COMPANY_ID\t=\t" + CompanyID;

			if(ActiveOnly)
			{
				strSql += "\r\n\tAND\tCM_INACTIVE\t=\t0";
			}

			strSql += "\r\nORDER BY \r\n\tCM_FULL_NAME";

			return(objDbClient.GetDataReader(strSql));
		
		}

		/// <summary>
		/// Builds a search from the first row of the dataset's CUSTOMERS table, which must exist.
		/// Each non-empty text field becomes a contains match ('%value%'), and every criterion is
		/// written with a trailing " AND" so they chain without tracking which came first.
		/// </summary>
		public DataTable GetCustomers(AssetDS Asset, bool ActiveOnly)
		{	
			string strWhereCondition	= "";

			AssetDS.CUSTOMERSRow Customer	= (AssetDS.CUSTOMERSRow)Asset.CUSTOMERS.Rows[0];

			if(Customer.CM_FULL_NAME != "")
			{
				strWhereCondition	= strWhereCondition + " CM_FULL_NAME LIKE '%" + Customer.CM_FULL_NAME.Replace("'", "''") + "%' AND";
			}

			if ( Customer.CM_CUSTOMER_CODE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_CUSTOMER_CODE LIKE '%" + Customer.CM_CUSTOMER_CODE.Replace("'", "''") + "%' AND";
			}
            
			// A company ID of 0 is treated as no company criterion.
			if(Customer.CM_COMPANY_ID != 0)
			{
				strWhereCondition	= strWhereCondition + " CM_COMPANY_ID = " + Customer.CM_COMPANY_ID + " AND";
			}

			if(Customer.CM_EMAIL != "")
			{
				string strEmail	= Customer.CM_EMAIL.Replace("'", "''");
				strWhereCondition	= strWhereCondition + " CM_EMAIL LIKE '%" + strEmail + "%' AND";
			}

			if(Customer.CM_PRIMARY_PHONE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_PRIMARY_PHONE LIKE '%" + Customer.CM_PRIMARY_PHONE.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_CITY != "")
			{
				strWhereCondition	= strWhereCondition + " CM_CITY LIKE '%" + Customer.CM_CITY.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_STATE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_STATE LIKE '%" + Customer.CM_STATE.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_POSTAL_CODE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_POSTAL_CODE LIKE '%" + Customer.CM_POSTAL_CODE.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_COUNTRY != "")
			{
				strWhereCondition	= strWhereCondition + " CM_COUNTRY LIKE '%" + Customer.CM_COUNTRY.Replace("'", "''") + "%' AND";
			}

			// With at least one criterion, " WHERE " is prefixed and the last four characters, the
			// trailing " AND", are cut off, so " CM_CITY LIKE '%York%' AND" becomes " WHERE
			// CM_CITY LIKE '%York%'". With no criteria the clause stays empty and every customer
			// matches.
			if("" != strWhereCondition.Trim())
			{
				strWhereCondition	= " WHERE " + strWhereCondition;

				strWhereCondition	= strWhereCondition.Remove(strWhereCondition.Length-4, 4);
			}

			// ActiveOnly must choose between AND and WHERE because the criteria may have produced
			// no WHERE clause.
			if(ActiveOnly)
			{
				if("" != strWhereCondition.Trim())
				{
					strWhereCondition	+= " AND CM_INACTIVE = 0";
				}
				else
				{
					strWhereCondition	+= " WHERE CM_INACTIVE = 0";
				}
			}

			string strSql = "\r\nSELECT \r\n\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t,CUSTOMERS.CM_FULL_NAME\r\n\t,COMPANIES.CO_COMPANY_NAME\r\n\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t,CUSTOMERS.CM_EMAIL\r\n\t,CUSTOMERS.CM_CITY\r\n\t,CUSTOMERS.CM_STATE\r\n\t,CUSTOMERS.CM_POSTAL_CODE\r\n\t,CUSTOMERS.CM_INACTIVE\r\n\t,CUSTOMERS.CM_COUNTRY\r\n\t,CUSTOMERS.CM_TEMP_SELF_SVC_USER\r\n\t,CM_COMPANY_ID\r\n\t,CM_LOCATION_ID\r\n\t,CM_DEPARTMENT_ID \r\nFROM \r\n\t\t\t\tCUSTOMERS \r\n\tLEFT JOIN\tCOMPANIES\tON\tCUSTOMERS.CM_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID" + strWhereCondition + 
                "\r\nORDER BY \r\n\tCUSTOMERS.CM_FULL_NAME";

			return(objDbClient.GetDataTable(strSql));
		}

		/// <summary>
		/// Paged form of the dataset search that also reports totals. It builds the same criteria,
		/// except that the full name is matched without added wildcards and the e-mail uses the
		/// list-aware patterns of CheckEmailExists. It counts the matching rows, separately counts
		/// the matching inactive rows to set InactiveExists, then cuts the page with the same
		/// three-layer TOP query as the other paged GetCustomers.
		/// </summary>
		public IDataReader GetCustomers(AssetDS Asset, bool ActiveOnly, int PageIndex, int PageSize, out int TotalSize, string SortColumn, bool SortAscending, out bool InactiveExists)
		{	
			string strWhereCondition	= "";
			string strSql				= "";
			StringBuilder strSqlNew		= new StringBuilder();
			string strColumns			= " CM_FULL_NAME";
			string strSort				= " ASC";

			// Both out values are set up front, so they stay defined when the count query returns
			// no row.
			TotalSize					= 0;
			InactiveExists				= false;

			AssetDS.CUSTOMERSRow Customer	= (AssetDS.CUSTOMERSRow)Asset.CUSTOMERS.Rows[0];

			if(Customer.CM_FULL_NAME != "")
			{
				// Unlike the unpaged search, no % is added here, so the name matches as typed
				// unless the caller supplies its own wildcards.
				strWhereCondition	= strWhereCondition + " CM_FULL_NAME LIKE '" + Customer.CM_FULL_NAME.Replace("'", "''") +  "' AND";
			}
			if ( Customer.CM_CUSTOMER_CODE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_CUSTOMER_CODE LIKE '%" + Customer.CM_CUSTOMER_CODE.Replace("'", "''") + "%' AND";
			}
			if(Customer.CM_COMPANY_ID != 0)
			{
				strWhereCondition	= strWhereCondition + " CM_COMPANY_ID = " + Customer.CM_COMPANY_ID + " AND";
			}

			if(Customer.CM_EMAIL != "")
			{
				// The address is lowered and trimmed before use, as in CheckEmailExists.
				string strEmail				= Customer.CM_EMAIL.Replace("'", "''").ToLower().Trim();

				// This block ends with " AND" like the other criteria, so the 4-character trim
				// below removes it when e-mail is the last criterion.
				strWhereCondition			=	strWhereCondition + 
												"\r\n(" +
												"\r\n\t\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'" + strEmail + "'" + 
												"\r\n\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;" + strEmail + "'" + 
												"\r\n\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'" + strEmail + ";%'" + 
												"\r\n\tOR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;" + strEmail + ";%'" +
												"\r\n)" +
												" AND";
			}

			if(Customer.CM_PRIMARY_PHONE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_PRIMARY_PHONE LIKE '%" + Customer.CM_PRIMARY_PHONE.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_CITY != "")
			{
				strWhereCondition	= strWhereCondition + " CM_CITY LIKE '%" + Customer.CM_CITY.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_STATE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_STATE LIKE '%" + Customer.CM_STATE.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_POSTAL_CODE != "")
			{
				strWhereCondition	= strWhereCondition + " CM_POSTAL_CODE LIKE '%" + Customer.CM_POSTAL_CODE.Replace("'", "''") + "%' AND";
			}

			if(Customer.CM_COUNTRY != "")
			{
				strWhereCondition	= strWhereCondition + " CM_COUNTRY LIKE '%" + Customer.CM_COUNTRY.Replace("'", "''") + "%' AND";
			}
			
			if("" != strWhereCondition.Trim())
			{
				strWhereCondition	= " WHERE " + strWhereCondition;

				strWhereCondition	= strWhereCondition.Remove(strWhereCondition.Length-4, 4);
			}

			// Access gets two separate scalar counts, while other databases read both counts from
			// one row with two sub-selects. Dbtype is compared after ToLower, so its case does not
			// matter.
			if (objDbClient.Dbtype.ToLower() == "microsoft access")
			{
				#region Microsoft Access
				strSql = "select count (*) from customers left join companies on customers.cm_company_id = companies.co_company_id ";
				strSql +=  strWhereCondition;

				if(ActiveOnly)
				{
					
					if(strWhereCondition.Trim()!=string.Empty)
					{
						strSql += " AND CM_INACTIVE = 0";
					}
					else
					{
						strSql += " WHERE CM_INACTIVE = 0";
					}
				}
			
				TotalSize				=	int.Parse(objDbClient.ExecuteScalar(strSql).ToString());
				
				strSql = "select count(*) from customers left join companies on customers.cm_company_id = companies.co_company_id ";
				strSql +=  strWhereCondition;

				// On the Access path the inactive count is likewise always limited to
				// CM_INACTIVE = 1, whatever ActiveOnly is.
				{
					
					if(strWhereCondition.Trim()!=string.Empty)
					{
						strSql += " AND CM_INACTIVE = 1";
					}
					else
					{
						strSql += " WHERE CM_INACTIVE = 1";
					}
				}					
				
				InactiveExists			=	(int.Parse(objDbClient.ExecuteScalar(strSql).ToString()) > 0? true: false);

				#endregion Microsoft Access
			}
			else
			{
				#region Common SQL Queries
				// RecordCount honours ActiveOnly, but InactiveCount always filters on CM_INACTIVE
				// = 1. InactiveExists can therefore be true even when inactive rows are left out
				// of the page.
				strSqlNew.Append("select (select count(*) FROM CUSTOMERS LEFT JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID ");
				strSqlNew.Append( strWhereCondition );

				if(ActiveOnly)
				{
					if(strWhereCondition.Trim()!=string.Empty)
					{
						strSqlNew.Append(" AND CM_INACTIVE = 0");
					}
					else
					{
						strSqlNew.Append(" WHERE CM_INACTIVE = 0");
					}
				}

				strSqlNew.Append(") as RecordCount, (select count(*) FROM CUSTOMERS LEFT JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID ");
				strSqlNew.Append( strWhereCondition );
				if(strWhereCondition.Trim()!=string.Empty)
				{
					strSqlNew.Append(" AND CM_INACTIVE = 1");
				}
				else
				{
					strSqlNew.Append(" WHERE CM_INACTIVE = 1");
				}
				strSqlNew.Append(") as InactiveCount");
				
				DataTable dttblResult	=	objDbClient.GetDataTable(strSqlNew.ToString());
				// If the result has no rows, both out values keep their 0 and false defaults.
				if(dttblResult.Rows.Count>0)
				{
					TotalSize	=	int.Parse(dttblResult.Rows[0]["RecordCount"].ToString());
					InactiveExists			=	(int.Parse(dttblResult.Rows[0]["InactiveCount"].ToString()) > 0? true: false);
				}
				#endregion
			}

			// The ActiveOnly filter joins the shared condition only after both counts are built.
			// Adding it earlier would put CM_INACTIVE = 0 into the inactive count next to
			// CM_INACTIVE = 1, and that count would then always be zero.
			if(ActiveOnly)
			{
				if(strWhereCondition.Trim()!="")
				{
					strWhereCondition	+= " AND CM_INACTIVE = 0";
				}
				else
				{
					strWhereCondition	+= " WHERE CM_INACTIVE = 0";
				}
			}
	
			// Same paging rule as above; for example, PageIndex 1, PageSize 20 and TotalSize 8
			// give 20 > 8, so PageSize becomes 8.
			int intFirstRecord		= PageIndex * PageSize; // = last record of next page

			if( intFirstRecord > TotalSize )
			{
				// adjust PageSize for last page
				PageSize -= intFirstRecord - TotalSize;
			}

			strSqlNew	= new StringBuilder();
			// A named column is mapped through GetSortColumn, which throws ArgumentException for
			// names outside its list.
			if( 0 < SortColumn.Length )
			{
				strColumns	= GetSortColumn(SortColumn);
				
				if( SortAscending )
				{
					strSort	= " ASC";
				}
				else
				{
					strSort	= " DESC";
				}
			}

			if(PageSize <= 0) PageSize = 1; //We have to chk this, or it will throw error

			// This column list holds every name GetSortColumn accepts, so the outer ORDER BY
			// clauses can name any of them from the derived tables.
			strSql					= "SELECT TOP " + intFirstRecord + " CUSTOMERS.CM_CUSTOMER_ID, CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_INACTIVE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_TEMP_SELF_SVC_USER,CM_COMPANY_ID,CM_LOCATION_ID,CM_DEPARTMENT_ID, CM_CUSTOMER_CODE FROM CUSTOMERS LEFT JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID" + strWhereCondition + " ORDER BY " + strColumns + strSort;
			strSqlNew.Append("select * from (select top " + PageSize + " * from (");
			strSqlNew.Append( strSql );
			
			strSqlNew.Append(") as derivedtable1 order by " + strColumns );
			if(SortAscending)
			{
				strSqlNew.Append(" desc ");
			}
			strSqlNew.Append(") as derivedtable2 order by " + strColumns);
			if( !SortAscending )
			{
				strSqlNew.Append(" desc ");
			}
			
			return(objDbClient.GetDataReader(strSqlNew.ToString()));
		}

		/// <summary>
		/// Delegates to HelpDeskCommon with the customer column of ASSETS.
		/// </summary>
		public long GetCustomerUseInAssets(long CustomerID)
		{
			return(HelpDeskCommon.GetEntityUseInAssets("AT_CUSTOMER_ID", CustomerID, objDbClient));
		}

		/// <summary>
		/// Adds the count of assets owned by the customer to the count of issues raised for it, so
		/// 2 assets and 3 issues give 5. Zero means neither table refers to the customer.
		/// </summary>
		public long GetCustomerUseInAssetsIssues(long CustomerID)
		{
			long lngRecCount	= 0;
			lngRecCount	= Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT \r\n\tCOUNT(*) \r\nFROM \r\n\tASSETS \r\nWHERE \r\n\tAT_CUSTOMER_ID\t=\t" + CustomerID).ToString());

			lngRecCount	+= Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT \r\n\tCOUNT(*) \r\nFROM \r\n\tISSUES \r\nWHERE \r\n\tIS_CUSTOMER_ID = " + CustomerID).ToString());

			return(lngRecCount);
		}

		/// <summary>
		/// Lists pending self-service sign-ups (CM_TEMP_SELF_SVC_USER = 1) with their issue counts.
		/// Because of the LEFT JOIN, a sign-up with no issues still appears, and COUNT gives 0 for
		/// it since the joined issue number is null. Every selected customer column is repeated in
		/// GROUP BY, as grouping requires.
		/// </summary>
		public IDataReader GetRegisteredCustomers()
		{
			return(objDbClient.GetDataReader("\r\nSELECT \r\n\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t,CUSTOMERS.CM_FULL_NAME\r\n\t,CUSTOMERS.CM_TEMP_COMPANY_NAME\r\n\t,CUSTOMERS.CM_EMAIL\r\n\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t,CUSTOMERS.CM_LOGON_NAME\r\n\t,COUNT(ISSUES.IS_ISSUE_NO)\tAS\tISSUES_COUNT\r\n\t,CUSTOMERS.CM_DATE_LAST_LOGON \r\nFROM \r\n\t\t\t\tCUSTOMERS \r\n\tLEFT JOIN\tISSUES\tON\tCUSTOMERS.CM_CUSTOMER_ID\t=\tISSUES.IS_CUSTOMER_ID \r\nWHERE \r\n\tCUSTOMERS.CM_TEMP_SELF_SVC_USER\t=\t1 \r\nGROUP BY \r\n\tCUSTOMERS.CM_CUSTOMER_ID\r\n\t,CUSTOMERS.CM_FULL_NAME\r\n\t,CUSTOMERS.CM_TEMP_COMPANY_NAME\r\n\t,CUSTOMERS.CM_PRIMARY_PHONE\r\n\t,CUSTOMERS.CM_EMAIL\r\n\t,CUSTOMERS.CM_LOGON_NAME\r\n\t,CUSTOMERS.CM_DATE_LAST_LOGON"));
		}


		/// <summary>
		/// Only the exact text "Y" in CM_CUSTOM_AST_ACCESS grants rights; "y", "1" or an empty
		/// value all return false.
		/// </summary>
		public bool HasAssetRights(long CustomerId)
		{
			bool bAssetRights = false;
			
			if  ( "Y" ==  objDbClient.ExecuteScalar("SELECT CM_CUSTOM_AST_ACCESS FROM CUSTOMERS WHERE CM_CUSTOMER_ID=" + CustomerId).ToString())
			{
			 bAssetRights = true;
			}
			

			return (bAssetRights);
		}

		/// <summary>
		/// Builds the column list and the value list in step, adding a column only when the row's
		/// value is not null, so columns left out take the database's defaults. The new key from
		/// HelpDeskCommon.GetNewID is always the first column, which is why every later piece
		/// starts with a comma.
		/// </summary>
		public long InsertCustomer(AssetDS Asset)
		{			
			string strSql;
			
			StringBuilder strInsertFields	= new StringBuilder();
			StringBuilder strInsertValues	= new StringBuilder();
					 
			AssetDS.CUSTOMERSRow Customer	= (AssetDS.CUSTOMERSRow)Asset.CUSTOMERS.Rows[0];
			
			strInsertFields.Append("CM_CUSTOMER_ID ");
			strInsertValues.Append(HelpDeskCommon.GetNewID("CM_CUSTOMER_ID", "CUSTOMERS", objDbClient));

			if(!Customer.IsCM_FULL_NAMENull())
			{
				strInsertFields.Append(", CM_FULL_NAME");
				strInsertValues.Append(",'" + Customer.CM_FULL_NAME.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_TITLENull())
			{
				strInsertFields.Append(", CM_TITLE");
				strInsertValues.Append(",'" + Customer.CM_TITLE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_COMPANY_IDNull())
			{
				strInsertFields.Append(", CM_COMPANY_ID");
				// The three ID columns are written inside quotes here, whereas UpdateCustomer
				// writes them bare.
				strInsertValues.Append(",'" + Customer.CM_COMPANY_ID + "'");
			}

			if(!Customer.IsCM_LOCATION_IDNull())
			{
				strInsertFields.Append(", CM_LOCATION_ID");
				strInsertValues.Append(",'" + Customer.CM_LOCATION_ID + "'");
			}

			if(!Customer.IsCM_DEPARTMENT_IDNull())
			{
				strInsertFields.Append(", CM_DEPARTMENT_ID");
				strInsertValues.Append(",'" + Customer.CM_DEPARTMENT_ID + "'");
			}

			if(!Customer.IsCM_PRIMARY_PHONENull())
			{
				strInsertFields.Append(", CM_PRIMARY_PHONE");
				strInsertValues.Append(",'" + Customer.CM_PRIMARY_PHONE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_SECONDARY_PHONENull())
			{
				strInsertFields.Append(", CM_SECONDARY_PHONE");
				strInsertValues.Append(",'" + Customer.CM_SECONDARY_PHONE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_FAX_NUMBERNull())
			{
				strInsertFields.Append(", CM_FAX_NUMBER");
				strInsertValues.Append(",'" + Customer.CM_FAX_NUMBER.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_MOBILE_NUMBERNull())
			{
				strInsertFields.Append(", CM_MOBILE_NUMBER");
				strInsertValues.Append(",'" + Customer.CM_MOBILE_NUMBER.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_EMAILNull())
			{
				strInsertFields.Append(", CM_EMAIL");
				strInsertValues.Append(",'" + Customer.CM_EMAIL.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_ADDRESS_1Null())
			{
				strInsertFields.Append(", CM_ADDRESS_1");
				strInsertValues.Append(",'" + Customer.CM_ADDRESS_1.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_ADDRESS_2Null())
			{
				strInsertFields.Append(", CM_ADDRESS_2");
				strInsertValues.Append(",'" + Customer.CM_ADDRESS_2.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_CITYNull())
			{
				strInsertFields.Append(", CM_CITY");
				strInsertValues.Append(",'" + Customer.CM_CITY.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_STATENull())
			{
				strInsertFields.Append(", CM_STATE");
				strInsertValues.Append(",'" + Customer.CM_STATE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_POSTAL_CODENull())
			{
				strInsertFields.Append(", CM_POSTAL_CODE");
				strInsertValues.Append(",'" + Customer.CM_POSTAL_CODE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_COUNTRYNull())
			{
				strInsertFields.Append(", CM_COUNTRY");
				strInsertValues.Append(",'" + Customer.CM_COUNTRY.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_COMMENTSNull())
			{
				strInsertFields.Append(", CM_COMMENTS");
				strInsertValues.Append(",'" + Customer.CM_COMMENTS.Replace("'", "''") + "'");
			}

			// Any CM_INACTIVE other than 1 is stored as 0, so this method writes only 0 or 1 to
			// the column.
			if(!Customer.IsCM_INACTIVENull())
			{
				strInsertFields.Append(", CM_INACTIVE");

				if(Customer.CM_INACTIVE == 1)
				{
					strInsertValues.Append(",1");
				}
				else
				{
					strInsertValues.Append(",0");
				}
			}

			if(!Customer.IsCM_SELF_SVC_ACCESSNull())
			{
				strInsertFields.Append(", CM_SELF_SVC_ACCESS");
				strInsertValues.Append("," + Customer.CM_SELF_SVC_ACCESS);
			}

			if(!Customer.IsCM_LOGON_NAMENull())
			{
				strInsertFields.Append(", CM_LOGON_NAME");
				strInsertValues.Append(",'" + Customer.CM_LOGON_NAME.Replace("'", "''") + "'");
			}

			// This and the following columns are appended without quotes, as the plain ToString
			// text of their values.
			if(!Customer.IsCM_PASSWORD_HASHNull())
			{
				strInsertFields.Append(", CM_PASSWORD_HASH");
				
				strInsertValues.Append(","+ Customer.CM_PASSWORD_HASH);
			}

			if(!Customer.IsCM_CANNOT_CHG_PWDNull())
			{
				strInsertFields.Append(", CM_CANNOT_CHG_PWD");
				strInsertValues.Append("," + Customer.CM_CANNOT_CHG_PWD);
			}

			if(!Customer.IsCM_MUST_CHG_PWDNull())
			{
				strInsertFields.Append(", CM_MUST_CHG_PWD");
				strInsertValues.Append("," + Customer.CM_MUST_CHG_PWD);
			}

			if(!Customer.IsCM_DATE_LAST_LOGONNull())
			{
				strInsertFields.Append(", CM_DATE_LAST_LOGON");
				strInsertValues.Append("," + Customer.CM_DATE_LAST_LOGON);
			}

			if(!Customer.IsCM_SELF_SVC_LOGINSNull())
			{
				strInsertFields.Append(", CM_SELF_SVC_LOGINS");
				strInsertValues.Append("," + Customer.CM_SELF_SVC_LOGINS);
			}

			if(!Customer.IsCM_VIEW_COMPANY_ISSUESNull())
			{
				strInsertFields.Append(", CM_VIEW_COMPANY_ISSUES ");
				strInsertValues.Append("," + Customer.CM_VIEW_COMPANY_ISSUES);
			}

			if(!Customer.IsCM_VIEW_DEPT_ISSUESNull())
			{
				strInsertFields.Append(", CM_VIEW_DEPT_ISSUES");
				strInsertValues.Append("," + Customer.CM_VIEW_DEPT_ISSUES);
			}

			if(!Customer.IsCM_VIEW_LOCATION_ISSUESNull())
			{
				strInsertFields.Append(", CM_VIEW_LOCATION_ISSUES");
				strInsertValues.Append("," +Customer.CM_VIEW_LOCATION_ISSUES);
			}

			if(!Customer.IsCM_CUSTOMER_CODENull())
			{
				strInsertFields.Append(", CM_CUSTOMER_CODE");
				strInsertValues.Append(",'"+Customer.CM_CUSTOMER_CODE.Replace("'", "''")+"'");
			}

			strSql	= "INSERT INTO CUSTOMERS (" + strInsertFields + ") VALUES (" + strInsertValues + ")";

			objDbClient.ExecuteSql(strSql);

			// The value returned comes from a separate query for the largest CM_CUSTOMER_ID, not
			// from the ID written in the INSERT.
			return(HelpDeskCommon.GetMaxID("CM_CUSTOMER_ID", "CUSTOMERS", objDbClient));
		}

		/// <summary>
		/// Looks up the flag by logon name and returns true only when the first matching row holds
		/// "1"; no matching row gives false. The reader is closed in finally, so it is released
		/// even when Read or the comparison throws.
		/// </summary>
		public bool IsSingleSignonDisabled(string CustomerName)
		{
			bool blnSingleSignonDisabled = false;

			IDataReader dtrReader	= objDbClient.GetDataReader("\r\nSELECT \r\n\tCM_DISABLE_SINGLE_SIGNON \r\nFROM \r\n\tCUSTOMERS \r\nWHERE \r\n\tCM_LOGON_NAME\t=\t'" + (CustomerName == null ? CustomerName : CustomerName.Replace("'", "''")) + "'");

			try
			{
				if ( dtrReader.Read() )
				{
					if("1" == dtrReader[0].ToString())
					{
						blnSingleSignonDisabled = true;
					}	
				}

				dtrReader.Close();
			}
			finally
			{
				dtrReader.Close();
			}
			
			return blnSingleSignonDisabled;
		}

		/// <summary>
		/// Returns the ID of the company with exactly this name, or 0. Any exception from the query
		/// or the conversion is caught and also gives 0, so 0 covers both no match and failure.
		/// </summary>
		public long MatchCompany(string CompanyName)
		{
			long lngCompanyID	= 0;

			try
			{
				lngCompanyID = Convert.ToInt64(objDbClient.ExecuteScalar("\r\nSELECT \r\n\tCO_COMPANY_ID \r\nFROM \r\n\tCOMPANIES \r\nWHERE \r\n\tCO_COMPANY_NAME\t=\t'" + (CompanyName == null ? CompanyName : CompanyName.Replace("'", "''")) + "'"));
			}
			catch
			{
			}

			return(lngCompanyID);
		}

		/// <summary>
		/// Reverses a pending sign-up without approving it. The row stays as an ordinary customer,
		/// but self-service access is removed, the logon name blanked, the hash set to 0 and the
		/// temporary flag cleared, so the row leaves GetRegisteredCustomers.
		/// </summary>
		public void RetainCustomerWithoutSelfService(int RegisteredCustomerID)
		{
		
			objDbClient.ExecuteSql("\r\nUPDATE \r\n\tCUSTOMERS \r\nSET \r\n\tCM_SELF_SVC_ACCESS\t\t=\t0\r\n\t,CM_LOGON_NAME\t\t\t=\t''\r\n\t,CM_PASSWORD_HASH\t\t=\t0\r\n\t,CM_TEMP_SELF_SVC_USER\t=\t0\r\nWHERE \r\n\tCM_CUSTOMER_ID\t=\t" + RegisteredCustomerID);
		}		

		/// <summary>
		/// Returns an empty string on success, otherwise one of two error codes, because every
		/// exception is caught here. Settings rows can arrive in any order, so the helpers find the
		/// sender name, signature and credentials by PARM_ID rather than by their place in the
		/// loop.
		/// </summary>
		public string SendApprovalMail(string ToAddress)
		{
			string strApprovalMailError	= "";
			
			try
			{
				DataTable dtblMailSettings		= null;
				object objParameterID			= null;
				
				string strParameterID			= "";
				string strParameterValue		= "";

				System.Web.Mail.MailMessage objApprovalMail	= new System.Web.Mail.MailMessage();
				
				objApprovalMail.To				= ToAddress;

				// When no settings exist this returns null, the loop below throws
				// NullReferenceException, and the catch turns that into "SMTP_SERVER_ERROR".
				dtblMailSettings				= GetCustomerApprovalEmailSettings();

				for( int i = 0; i < dtblMailSettings.Rows.Count; i++ )
				{
					objParameterID		= dtblMailSettings.Rows[i]["PARM_ID"];
					strParameterID		= objParameterID.ToString();
					strParameterValue	= dtblMailSettings.Rows[i]["PARM_VALUE"].ToString();

					switch( strParameterID )
					{
						case "bac_email_fromaddress":
							// The sender is written as the name followed by the address in angle
							// brackets; with no name row it is just "<address>".
							objApprovalMail.From			= GetFromName(dtblMailSettings) + "<" + strParameterValue + ">";

							break; 
						case "bac_email_smtpserver":
							// SmtpMail.SmtpServer is a static property, so the server set here
							// stays in force for later sends in the same process.
							System.Web.Mail.SmtpMail.SmtpServer = strParameterValue;

							break;
						case "bac_customer_approval_subject":
							objApprovalMail.Subject			= strParameterValue;

							break; 
						case "bac_customer_approval_msg":
							// The body is the long value column, then a blank line, then the
							// signature.
							objApprovalMail.Body			= dtblMailSettings.Rows[i]["PARM_VALUE_LONG"] + "\r\n\r\n" + GetSignature(dtblMailSettings);

							break; 
						case "bac_email_smtp_protected":
							// Credentials are attached only when this setting is exactly "1".
							if("1" == strParameterValue)
							{
								GetAuthentication(dtblMailSettings,objApprovalMail);
							}
							
							break; 
					}
				}
            
				System.Web.Mail.SmtpMail.Send(objApprovalMail);
			}
			catch(Exception ex)
			{
				// Only this exact exception message maps to "CDO_ACCESS_ERROR"; every other
				// failure, including missing settings, reports "SMTP_SERVER_ERROR".
				if(ex.Message == "Could not access 'CDO.Message' object.")
				{
					strApprovalMailError	= "CDO_ACCESS_ERROR";
				}
				else
				{
					strApprovalMailError	= "SMTP_SERVER_ERROR";
				}
			}

			return(strApprovalMailError);
		}

		/// <summary>
		/// Writes every non-null column of the first dataset row and leaves null columns unchanged
		/// in the database. The row's CM_CUSTOMER_ID picks the target row and is also the return
		/// value.
		/// </summary>
		public long UpdateCustomer(AssetDS Asset)
		{
			string strSql;
				
			StringBuilder strUpdateFields	= new StringBuilder();
					 
			AssetDS.CUSTOMERSRow Customer	= (AssetDS.CUSTOMERSRow)Asset.CUSTOMERS.Rows[0];
			
			if(!Customer.IsCM_FULL_NAMENull())
			{
				strUpdateFields.Append(", CM_FULL_NAME ='" + Customer.CM_FULL_NAME.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_TITLENull())
			{
				strUpdateFields.Append(", CM_TITLE ='" + Customer.CM_TITLE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_COMPANY_IDNull())
			{
				strUpdateFields.Append(", CM_COMPANY_ID = " + Customer.CM_COMPANY_ID);
			}

			if(!Customer.IsCM_LOCATION_IDNull())
			{
				strUpdateFields.Append(", CM_LOCATION_ID = " + Customer.CM_LOCATION_ID);
			}

			if(!Customer.IsCM_DEPARTMENT_IDNull())
			{
				strUpdateFields.Append(", CM_DEPARTMENT_ID = " + Customer.CM_DEPARTMENT_ID);
			}

			if(!Customer.IsCM_PRIMARY_PHONENull())
			{
				strUpdateFields.Append(", CM_PRIMARY_PHONE = '" + Customer.CM_PRIMARY_PHONE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_SECONDARY_PHONENull())
			{
				strUpdateFields.Append(", CM_SECONDARY_PHONE = '" + Customer.CM_SECONDARY_PHONE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_FAX_NUMBERNull())
			{
				strUpdateFields.Append(", CM_FAX_NUMBER = '" + Customer.CM_FAX_NUMBER.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_MOBILE_NUMBERNull())
			{
				strUpdateFields.Append(", CM_MOBILE_NUMBER = '" + Customer.CM_MOBILE_NUMBER.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_EMAILNull())
			{
				strUpdateFields.Append(", CM_EMAIL = '" + Customer.CM_EMAIL.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_CUSTOMER_CODENull())
			{
				strUpdateFields.Append(", CM_CUSTOMER_CODE = '" + Customer.CM_CUSTOMER_CODE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_ADDRESS_1Null())
			{
				strUpdateFields.Append(", CM_ADDRESS_1 = '" + Customer.CM_ADDRESS_1.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_ADDRESS_2Null())
			{
				strUpdateFields.Append(", CM_ADDRESS_2 = '" + Customer.CM_ADDRESS_2.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_CITYNull())
			{
				strUpdateFields.Append(", CM_CITY = '" + Customer.CM_CITY.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_STATENull())
			{
				strUpdateFields.Append(", CM_STATE = '" + Customer.CM_STATE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_POSTAL_CODENull())
			{
				strUpdateFields.Append(", CM_POSTAL_CODE = '" + Customer.CM_POSTAL_CODE.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_COUNTRYNull())
			{
				strUpdateFields.Append(", CM_COUNTRY = '" + Customer.CM_COUNTRY.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_COMMENTSNull())
			{
				strUpdateFields.Append(", CM_COMMENTS = '" + Customer.CM_COMMENTS.Replace("'", "''") + "'");
			}

			// As in InsertCustomer, any value other than 1 is written as 0.
			if(!Customer.IsCM_INACTIVENull())
			{
				strUpdateFields.Append(", CM_INACTIVE");

				if(Customer.CM_INACTIVE == 1)
				{
					strUpdateFields.Append("=1");
				}
				else
				{
					strUpdateFields.Append("=0");
				}
			}

			if(!Customer.IsCM_SELF_SVC_ACCESSNull())
			{
				strUpdateFields.Append(", CM_SELF_SVC_ACCESS = " + Customer.CM_SELF_SVC_ACCESS);
			}

			if(!Customer.IsCM_LOGON_NAMENull())
			{
				strUpdateFields.Append(", CM_LOGON_NAME = '" + Customer.CM_LOGON_NAME.Replace("'", "''") + "'");
			}

			if(!Customer.IsCM_PASSWORD_HASHNull())
			{
				strUpdateFields.Append(", CM_PASSWORD_HASH = " + Customer.CM_PASSWORD_HASH);
			}

			if(!Customer.IsCM_CANNOT_CHG_PWDNull())
			{
				strUpdateFields.Append(", CM_CANNOT_CHG_PWD = " + Customer.CM_CANNOT_CHG_PWD);
			}

			if(!Customer.IsCM_MUST_CHG_PWDNull())
			{
				strUpdateFields.Append(", CM_MUST_CHG_PWD = " + Customer.CM_MUST_CHG_PWD);
			}

			if(!Customer.IsCM_DATE_LAST_LOGONNull())
			{
				strUpdateFields.Append(", CM_DATE_LAST_LOGON = " + Customer.CM_DATE_LAST_LOGON);
			}

			if(!Customer.IsCM_SELF_SVC_LOGINSNull())
			{
				strUpdateFields.Append(", CM_SELF_SVC_LOGINS = " + Customer.CM_SELF_SVC_LOGINS);
			}

			if(!Customer.IsCM_VIEW_COMPANY_ISSUESNull())
			{
				strUpdateFields.Append(", CM_VIEW_COMPANY_ISSUES = " + Customer.CM_VIEW_COMPANY_ISSUES);
			}

			if(!Customer.IsCM_VIEW_DEPT_ISSUESNull())
			{
				strUpdateFields.Append(", CM_VIEW_DEPT_ISSUES = " + Customer.CM_VIEW_DEPT_ISSUES);
			}

			if(!Customer.IsCM_VIEW_LOCATION_ISSUESNull())
			{
				strUpdateFields.Append(", CM_VIEW_LOCATION_ISSUES = " + Customer.CM_VIEW_LOCATION_ISSUES);
			}

			if(!Customer.IsCM_DISABLE_SINGLE_SIGNONNull())
			{
				strUpdateFields.Append(", CM_DISABLE_SINGLE_SIGNON = " + Customer.CM_DISABLE_SINGLE_SIGNON);
			}

			// Each piece starts with ", ", so removing the first character drops the leading
			// comma. At least one column must be non-null: with none, the builder is empty and
			// Remove throws ArgumentOutOfRangeException.
			strUpdateFields			= strUpdateFields.Remove(0,1);
			strSql					= "UPDATE CUSTOMERS SET " + strUpdateFields + " WHERE CM_CUSTOMER_ID = " + Customer.CM_CUSTOMER_ID;

			objDbClient.ExecuteSql(strSql);

			return(Customer.CM_CUSTOMER_ID);
		}

		/// <summary>
		/// Stores the body in PARM_VALUE_LONG and the subject in PARM_VALUE, the columns
		/// SendApprovalMail reads. Both parameter rows must already exist, since UPDATE adds no
		/// rows, and a null argument is written as an empty string.
		/// </summary>
		public void UpdateCustomerApprovalEmailMessage(string MailSubject, string MailMessage)
		{
			objDbClient.ExecuteSql("\r\nUPDATE \r\n\tSYSTEM_PARMS \r\nSET \r\n\tPARM_VALUE_LONG\t=\t'" + (MailMessage == null ? MailMessage : MailMessage.Replace("'", "''")) + "'\r\nWHERE \r\n\tPARM_ID\t=\t'bac_customer_approval_msg'");
			objDbClient.ExecuteSql("\r\nUPDATE \r\n\tSYSTEM_PARMS \r\nSET \r\n\tPARM_VALUE\t=\t'" + (MailSubject == null ? MailSubject : MailSubject.Replace("'", "''")) + "'\r\nWHERE \r\n\tPARM_ID\t=\t'bac_customer_approval_subject'");
		}

		/// <summary>
		/// Moves a customer to another company and blanks the six address fields in the same
		/// statement.
		/// </summary>
		public void UpdateCustomerCompany(long CustomerID, long CompanyID)
		{
			objDbClient.ExecuteSql("\r\nUPDATE \r\n\tCUSTOMERS \r\nSET \r\n\tCM_COMPANY_ID\t=\t" + CompanyID +"\r\n\t,CM_ADDRESS_1\t=\t''\r\n\t,CM_ADDRESS_2\t=\t''\r\n\t,CM_CITY\t\t=\t''\r\n\t,CM_STATE\t\t=\t''\r\n\t,CM_POSTAL_CODE\t=\t''\r\n\t,CM_COUNTRY\t\t=\t''\r\nWHERE\r\n\tCM_CUSTOMER_ID\t=\t" + CustomerID);
		}

		/// <summary>
		/// Stores the given hash as a number; the caller computes the hash.
		/// </summary>
		public void UpdatePassword(long CustomerID, long PasswordHash)
		{
			objDbClient.ExecuteSql("\r\nUPDATE \r\n\tCUSTOMERS \r\nSET \r\n\tCM_PASSWORD_HASH\t=\t" + PasswordHash + "\r\nWHERE\r\n\tCM_CUSTOMER_ID\t=\t" + CustomerID);
		}

		/// <summary>
		/// Returns one row per issue status with its count for the customer; GetCustomer stores it
		/// as "IssueTable".
		/// </summary>
		private DataTable GetAllIssues(long CustomerID)
		{
			return(objDbClient.GetDataTable("\r\nSELECT \r\n\tIS_STATUS\r\n\t,COUNT(IS_STATUS)\tAS\tSTATUSCOUNT \r\nFROM\r\n\tISSUES\r\nWHERE\r\n\tIS_CUSTOMER_ID\t=\t" + CustomerID + "\r\nGROUP BY\r\n\tIS_STATUS"));
		}

		/// <summary>
		/// Turns on SMTP authentication by adding CDO configuration fields to the message, where
		/// the value 1 selects basic authentication. It then adds the user name and password from
		/// the settings when their rows exist, and a missing row just leaves that field out.
		/// </summary>
		private void GetAuthentication(DataTable EmailSettings, System.Web.Mail.MailMessage objMail)
		{
			objMail.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", 1);
				

			DataRow[] drFind = EmailSettings.Select("PARM_ID ='bac_email_smtpuserid'");
			if (drFind.Length > 0)
			{
				objMail.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", drFind[0]["PARM_VALUE"].ToString());
			}

			DataRow[] drFindPwd = EmailSettings.Select("PARM_ID ='bac_email_smtp_password'");
			if (drFindPwd.Length > 0)
			{
				objMail.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword",drFindPwd[0]["PARM_VALUE"].ToString());
			}
			
		}

		private string GetFromName(DataTable EmailSettings)
		{
			string strFromName	= "";

			// DataTable.Select compares text using the table's CaseSensitive setting, so this
			// upper-case ID matches the lower-case 'bac_email_fromname' row only when that setting
			// is false. With no match the name is empty.
			DataRow[] drFind	= EmailSettings.Select("PARM_ID ='BAC_EMAIL_FROMNAME'");

			if(drFind.Length > 0)
			{
				strFromName		= drFind[0]["PARM_VALUE"].ToString();
			}

			return(strFromName);
		}

		private string GetSignature(DataTable EmailSettings)
		{
			string strSignature = "";

			// Same lookup as GetFromName; with no matching row the body ends in the blank line and
			// has no signature.
			DataRow[] drFind = EmailSettings.Select("PARM_ID ='BAC_EMAIL_SIGNATURE'");            
            
			if (drFind.Length > 0)
			{
				strSignature = drFind[0]["PARM_VALUE"].ToString();
			}

			return strSignature;
		}

		/// <summary>
		/// Maps a caller's column name, trimmed and compared without case, to its canonical
		/// spelling from a fixed list, so " cm_city " returns "CM_CITY". Any other name throws
		/// ArgumentException, so only listed columns reach an ORDER BY.
		/// </summary>
		private string GetSortColumn(string SortColumn)
		{
			string strColumn		= SortColumn.Trim();
			string[] arrColumns		= { "CM_CUSTOMER_ID", "CM_FULL_NAME", "CO_COMPANY_NAME", "CM_PRIMARY_PHONE", "CM_EMAIL", "CM_CITY", "CM_STATE", "CM_POSTAL_CODE", "CM_INACTIVE", "CM_COUNTRY", "CM_TEMP_SELF_SVC_USER", "CM_COMPANY_ID", "CM_LOCATION_ID", "CM_DEPARTMENT_ID", "CM_CUSTOMER_CODE" };

			foreach( string strKnownColumn in arrColumns )
			{
				if( 0 == string.Compare(strKnownColumn, strColumn, true) )
				{
					return(strKnownColumn);
				}
			}

			throw new ArgumentException("Unknown sort column.", "SortColumn");
		}
	}
}
