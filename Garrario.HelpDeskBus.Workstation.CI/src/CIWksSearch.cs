using System;
using System.Text;
using Garrario.Common;

namespace Garrario.HelpDeskBus.Workstation
{
	/// <summary>
	/// CIWksSearch - Base class to filter Workstation records.
	/// </summary>
	public class CIWksSearch
	{
		#region -Private Properties-

		/// <summary>
		/// Property to store Workstation Name.  
		/// </summary>
		private string gstrWorkstationName		= System.String.Empty;
		
		/// <summary>
		/// Property to store IP Address.  
		/// </summary>
		private string gstrIPAddress			= System.String.Empty;

		/// <summary>
		/// Property to store Operating System.  
		/// </summary>
		private string gstrOperatingSystem		= System.String.Empty;

		/// <summary>
		/// Property to store Operating System version.  
		/// </summary>
		private string gstrOSVersion			= System.String.Empty;

		/// <summary>
		/// Property to store Domain Name.  
		/// </summary>
		private string gstrDomainName			= System.String.Empty;

		/// <summary>
		/// Property to store Company Name. Company name to which the Workstation belongs.
		/// </summary>
		private string gstrCompanyName			= System.String.Empty;

		/// <summary>
		/// Property to store Customer Name. This will be the name of the Customer to whom the Workstation is assigned.
		/// </summary>
		private string gstrCustomerName			= System.String.Empty;

		/// <summary>
		/// Property to store customer phone number.
		/// </summary>
		private string gstrCustomerPhone		= System.String.Empty;

		/// <summary>
		/// Property to store customer Email. This will be the email of the Customer to whom the Workstation is assigned.
		/// </summary>
		private string gstrCustomerEmail		= System.String.Empty;

		/// <summary>
		/// Property to store asset description.
		/// </summary>
		private string gstrAssetDescription		= System.String.Empty;

		/// <summary>
		/// Property to store Department.
		/// </summary>
		private string gstrDepartment			= System.String.Empty;

		/// <summary>
		/// Property to store Location.
		/// </summary>
		private string gstrLocation				= System.String.Empty;

		/// <summary>
		/// Property to store UserId (login name). This will be the name of the Customer to whom the Workstation is assigned.
		/// </summary>
		private string gstrUserId               = System.String.Empty;

		#endregion

		#region -Public Methods/Properties-

		/// <summary>
		/// Name of the Workstation
		/// </summary>
		public string WorkstationName
		{
			set	{gstrWorkstationName= value;}
			get {return gstrWorkstationName;}
		}

		/// <summary>
		/// IP Address assigned to Workstation. 
		/// </summary>
		public string IPAddress
		{
			set	{gstrIPAddress= value;}
			get {return gstrIPAddress;}
		}

		/// <summary>
		/// Operating System of the Workstation.
		/// </summary>
		public string OperatingSystem
		{
			set	{gstrOperatingSystem = value;}
			get {return gstrOperatingSystem;}
		}

		/// <summary>
		/// OS Service Pack operating System.
		/// </summary>
		public string OSVersion
		{
			set	{gstrOSVersion = value;}
			get {return gstrOSVersion;}
		}

		/// <summary>
		/// Domain Name of the Workstation. 
		/// </summary>
		public string DomainName
		{
			set	{gstrDomainName = value;}
			get {return gstrDomainName;}
		}

		/// <summary>
		/// Company Name of the Workstation. Company name to which the Workstation belongs.
		/// </summary>
		public string CompanyName
		{
			set	{gstrCompanyName = value;}
			get	{return gstrCompanyName;}
		}

		/// <summary>
		/// Customer Name. This will be the name of the Customer to whom the Workstation is assigned.
		/// </summary>
		public string CustomerName
		{
			set	{gstrCustomerName = value;}
			get	{return gstrCustomerName;}
		}

		/// <summary>
		/// Customer phone number.
		/// </summary>
		public string CustomerPhone
		{
			set	{gstrCustomerPhone = value;}
			get	{return gstrCustomerPhone;}
		}

		/// <summary>
		/// Customer Email. This will be the email of the Customer to whom the Workstation is assigned.
		/// </summary>
		public string CustomerEmail
		{
			set	{gstrCustomerEmail = value;}
			get	{return gstrCustomerEmail;}
		}

		/// <summary>
		/// Asset description.
		/// </summary>
		public string AssetDescription
		{
			set	{gstrAssetDescription = value;}
			get	{return gstrAssetDescription;}
		}

		/// <summary>
		/// Department.
		/// </summary>
		public string Department
		{
			set	{gstrDepartment = value;}
			get	{return gstrDepartment;}
		}

		/// <summary>
		/// Location.
		/// </summary>
		public string Location
		{
			set	{gstrLocation = value;}
			get	{return gstrLocation;}
		}

		/// <summary>
		/// UserId (login name). This will be the name of the Customer to whom the Workstation is assigned.
		/// </summary>
		public string UserID
		{
			set	{gstrUserId = value;}
			get	{return gstrUserId;}
		}

        /// <summary>
        /// Builds a filter expression that starts with "1=1", so every filled field can be added
        /// with a plain " AND" prefix. With no fields filled, the result is just "1=1" and matches
        /// every row. Each field is trimmed and skipped when empty, and single quotes are doubled
        /// so the text stays inside its quoted literal. The properties start as empty strings, and
        /// none of them may be set to null, because Trim is called on each one.
        /// </summary>
        public StringBuilder FilterGridRecords()
		{
			try 
			{
				StringBuilder strFilter	= new StringBuilder();
				strFilter.Append("1=1");

				// The asset description filters the AT_COMMENTS column, while the workstation
				// name filters AT_ASSET_DESC further down.
				if (this.AssetDescription.Trim() != string.Empty)
				{
					strFilter.Append(" AND AT_COMMENTS LIKE '%");
					strFilter.Append(this.AssetDescription.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.CompanyName.Trim() != string.Empty)
				{
					strFilter.Append(" AND CO_COMPANY_NAME LIKE '%");
					strFilter.Append(this.CompanyName.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.CustomerEmail.Trim() != string.Empty)
				{
					string strEmail = this.CustomerEmail.Replace("'", "''").ToLower().Trim();
					strFilter.Append("\r\nAND\t(\r\n\t\t\t");                        
					strFilter.Append("REPLACE([CM_EMAIL], ' ', '')\tLIKE\t'" + strEmail + "'\r\n\t\t");    
					strFilter.Append("OR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;" + strEmail + "'\r\n\t\t");
					strFilter.Append("OR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'" + strEmail + ";%'\r\n\t\t");
					strFilter.Append("OR\tREPLACE([CM_EMAIL], ' ', '')\tLIKE\t'%;" + strEmail + ";%'\r\n\t)");
				}
				if (this.CustomerName.Trim() != string.Empty)
				{
					strFilter.Append(" AND CM_FULL_NAME LIKE '%");
					strFilter.Append(this.CustomerName.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.CustomerPhone.Trim() != string.Empty)
				{
					strFilter.Append(" AND CM_PRIMARY_PHONE LIKE '%");
					strFilter.Append(this.CustomerPhone.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				// Department and location are matched as text against the ID columns, using the
				// same substring LIKE as the other fields.
				if (this.Department.Trim() != string.Empty)
				{
					strFilter.Append(" AND AT_DEPARTMENT_ID LIKE '%");
					strFilter.Append(this.Department.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.DomainName.Trim() != string.Empty)
				{
					strFilter.Append(" AND WAD_DOMAIN_NAME LIKE '%");
					strFilter.Append(this.DomainName.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.IPAddress.Trim() != string.Empty)
				{
					strFilter.Append(" AND WAD_NET_IP_ADDRESS LIKE '%");
					strFilter.Append(this.IPAddress.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.Location.Trim() != string.Empty)
				{
					strFilter.Append(" AND AT_LOCATION_ID LIKE '%");
					strFilter.Append(this.Location.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.OperatingSystem.Trim() != string.Empty)
				{
					strFilter.Append(" AND WAD_OS LIKE '%");
					strFilter.Append(this.OperatingSystem.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.OSVersion.Trim() != string.Empty)
				{
					strFilter.Append(" AND WAD_OS_VER LIKE '%");
					strFilter.Append(this.OSVersion.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.UserID.Trim() != string.Empty)
				{
					strFilter.Append(" AND WAD_USER_ID LIKE '%");
					strFilter.Append(this.UserID.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				if (this.WorkstationName.Trim() != string.Empty)
				{
					strFilter.Append(" AND AT_ASSET_DESC LIKE '%");
					strFilter.Append(this.WorkstationName.Trim().Replace("'", "''"));
					strFilter.Append("%'");
				}
				return strFilter;
			}
			catch (Exception E) 
			{
				throw E;
			}
		}

		#endregion 
	}
}
