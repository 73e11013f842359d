using System;
using System.Data;
using System.Collections;
using System.Text;
using Garrario.Common;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.Contracts
{
	/// <summary>
	/// Class <B>Contract</B> contains the core structures, properties and methods that act
	/// upon contract information.
	/// </summary>
	public class Contract
	{
		long lngContractInstanceID;
		long lngCustomerID;
		long lngCompanyID;
		long lngContractID;
		string strReferenceNo = "";
		long lngStartDate;
		long lngEndDate;
		double dblCost;
		long lngServiceMinutes;
		long lngContractIssues;
		long lngIsWarranty;
		long lngWarningPercentage;
		string strComments = "";
		long lngInactive;
		DbClient objDbClient;
		string strContractDescription = "";
		long lngDurationMinutes;
		long lngContractType;

		/// <summary>
		/// Constructor
		/// </summary>
		public Contract()
		{
			// This constructor makes its own DbClient. The other one uses the client that the
			// caller gives it.
			objDbClient = new DbClient();
		}

		/// <summary>
		/// Constructor with an <B>DbClient</B> passed in for connection to the host's database
		/// </summary>
		/// <param name="Client">The <B>DbClient</B> of the host's database</param>
		public Contract(DbClient Client)
		{
			this.objDbClient = Client;
		}

		/// <summary>
		/// <B>Comments</B> property provides the comments regarding the contract. (Default "")
		/// </summary>
		public string Comments
		{
			get{return strComments;}
			set{strComments = value;}
		}

		/// <summary>
		/// <B>ContractDescription</B> property provides the Contract description.
		/// </summary>
		public string ContractDescription
		{
			get{return strContractDescription;}
			set{strContractDescription = value;}
		}

		/// <summary>
		/// <B>CompanyID</B> property provides the company identification for this contract.
		/// </summary>
		public long CompanyID
		{
			get{return lngCompanyID;}
			set{lngCompanyID = value;}
		}

		/// <summary>
		/// <B>ContractID</B> property provides the contract identification.
		/// </summary>
		public long ContractID
		{
			get{return lngContractID;}
			set{lngContractID = value;}
		}

		/// <summary>
		/// <B>ContractInstanceID</B> property provides the Customer Contract identification.
		/// </summary>
		public long ContractInstanceID
		{
			get{return lngContractInstanceID;}
			set{lngContractInstanceID = value;}
		}

		/// <summary>
		/// <B>ContractIssues</B> property provides the total number of issues allowed with the
		/// contract. This property is only populated where the ContractType = CONTRACTTYPEISSUES
		/// </summary>
		public long ContractIssues
		{
			get{return lngContractIssues;}
			set{lngContractIssues = value;}
		}

		/// <summary>
		/// <B>ContractType</B> property provides the type of contract (see
		/// <A HREF="BusCommon.HelpDeskCommon.html#CONTRACTTYPEDURATIONSONLY">HelpDeskCommon</A>
		/// CONTRACTTYPEDURATIONSONLY, CONTRACTTYPEISSUES, CONTRACTTYPESRVMINUTES)
		/// </summary>
		public long ContractType
		{
			get{return lngContractType;}
			set{lngContractType = value;}
		}

		/// <summary>
		/// <B>Cost</B> property provides the cost of the contract (default: zero)
		/// </summary>
		public double Cost
		{
			get{return dblCost;}
			set{dblCost = value;}
		}

		/// <summary>
		/// <B>CustomerID</B> property provides the Customer identification for which this contract
		/// applies.
		/// </summary>
		public long CustomerID
		{
			get{return lngCustomerID;}
			set{lngCustomerID = value;}
		}

		/// <summary>
		/// <B>DurationMinutes</B> provides the duration for which this contract applies. This
		/// property is only populated where the ContractType = CONTRACTTYPEDURATIONSONLY
		/// </summary>
		public long DurationMinutes
		{
			get{return lngDurationMinutes;}
			set{lngDurationMinutes = value;}
		}

		/// <summary>
		/// <B>EndDate</B> property provides the end date for which this contract applies.
		/// </summary>
		public long EndDate
		{
			get{return lngEndDate;}
			set{lngEndDate = value;}
		}

		/// <summary>
		/// <B>Inactive</B> provides the state of inactivity on the contract
		/// (see <A HREF="BusCommon.HelpDeskCommon.html#INACTIVE">HelpDeskCommon.INACTIVE)
		/// </summary>
		public long Inactive
		{
			get{return lngInactive;}
			set{lngInactive = value;}
		}

		/// <summary>
		/// <B>IsWarranty</B> provides the state that the contract actually issues a Warranty to
		/// the product. <BR>
		/// See <A HREF="BusCommon.HelpDeskCommon.html#ISWARRANTYTRUE">HelpDeskCommon.ISWARRANTYTRUE
		/// or ISWARRANTYFALSE)
		/// </summary>
		public long IsWarranty
		{
			get{return lngIsWarranty;}
			set{lngIsWarranty = value;}
		}

		/// <summary>
		/// <B>ReferenceNo</B> provides a reference property (default: "")
		/// </summary>
		public string ReferenceNo
		{
			get{return strReferenceNo;}
			set{strReferenceNo = value;}
		}

		/// <summary>
		/// <B>ServiceMinutes</B> provides the number of service minutes agreed to undertake by
		/// contract. <BR>
		/// This property is only populated where the ContractType = CONTRACTTYPESRVMINUTES
		/// </summary>
		public long ServiceMinutes
		{
			get{return lngServiceMinutes;}
			set{lngServiceMinutes = value;}
		}

		/// <summary>
		/// <B>StartDate</B> property provides the start date for which this contract applies.
		/// </summary>
		public long StartDate
		{
			get{return lngStartDate;}
			set{lngStartDate = value;}
		}

		/// <summary>
		/// <B>WarningPercentage</B> provides the warning percentage level value at which
		/// time a warning applies if the contract nears a boundary as determined by its
		/// contract type.
		/// </summary>
		public long WarningPercentage
		{
			get{return lngWarningPercentage;}
			set{lngWarningPercentage = value;}
		}
		

		/// <summary>
		/// <B>DeleteAllCompanyContracts</B> removes or inactivates all contracts from a given
		/// company. (See <A HREF="#DeleteAllCustomerContracts">DeleteAllCustomerContracts</A>)
		/// </summary>
		/// <param name="lngDeleteCompanyID">The nominal Company ID identifier</param>
		/// <param name="blnDelete">If true then contracts are removed else they are inactivated.
		/// </param>
		/// <returns>A Long with the number of contracts deleted</returns>
		public long DeleteAllCompanyContracts(long lngDeleteCompanyID, bool blnDelete)
		{
			// This works as the customer method, but its filter is on CC_COMPANY_ID.
			string strSql;
			if (blnDelete == true)
			{
				strSql = "DELETE FROM CUSTOMER_CONTRACTS " +
					"WHERE  CC_COMPANY_ID = @p0";
			}
			else
			{
				strSql = "UPDATE CUSTOMER_CONTRACTS " +
					"SET CC_INACTIVE = 1 " +
					"WHERE CC_COMPANY_ID = @p0";
			}
			return objDbClient.ExecuteSql(strSql, lngDeleteCompanyID);
		}
		

		/// <summary>
		/// <B>DeleteAllCustomerContracts</B> undertakes one of two operations; removing all
		/// contracts relating to a given customer or inactivates those contracts.
		/// </summary>
		/// <param name="lngDeleteCustomerID">The nominal customer ID identifer representing the
		/// company whose contracts are to be impacted.</param>
		/// <param name="blnDelete">If true then contracts are removed else they are inactivated.
		/// </param>
		/// <returns>Long, the number of contracts impacted.</returns>
		public long DeleteAllCustomerContracts(long lngDeleteCustomerID, bool blnDelete)
		{
			// When blnDelete is true the rows are removed. Otherwise they are kept with the
			// inactive flag set to 1. The value returned is what ExecuteSql returns.
			string strSql;
			if (blnDelete == true)
			{
				strSql = "DELETE FROM CUSTOMER_CONTRACTS " +
					"WHERE  CC_CUSTOMER_ID = " + lngDeleteCustomerID;
			}
			else
			{
				strSql = "UPDATE CUSTOMER_CONTRACTS " +
					"SET CC_INACTIVE = 1 " +
					"WHERE CC_CUSTOMER_ID = " + lngDeleteCustomerID;
			}
			return objDbClient.ExecuteSql(strSql);
		}

		/// <summary>
		/// <B>DeleteCompanyContract</B> disconnects a contract from a given company.
		/// </summary>
		/// <param name="lngContractInstanceID">The Contract Instance ID for the sought contract.
		/// </param>
		/// <param name="blnDelete">Boolean value. True, if the contract is being deleted; False
		/// otherwise.</param>
		public void DeleteCompanyContract(long lngContractInstanceID, bool blnDelete)
		{
			DeleteContractInstance(lngContractInstanceID, blnDelete);
		}

		/// <summary>
		/// <B>DeleteContract</B> purges the database of a given contract or place the contract
		/// in an inactive state.
		/// </summary>
		/// <param name="lngDeleteContractID">The nominal contract ID to impact upon.</param>
		/// <param name="blnDelete">TRUE if contract to be removed otherwise the contract is
		/// simply placed in an inactive state.</param>
		/// <returns>Long how many records impacted (1 or 0).</returns>
		public long DeleteContract(long lngDeleteContractID, bool blnDelete)
		{
			// When blnDelete is true the template is removed. Otherwise it is flagged as inactive,
			// and the customer instances that use it are not touched in either case.
			string strSql;
			if(blnDelete == true)
			{
				strSql = "DELETE FROM CONTRACT_MASTER " +
					"WHERE  CTR_CONTRACT_ID = " + lngDeleteContractID;
			}
			else
			{
				strSql = "UPDATE CONTRACT_MASTER " +
					"SET CTR_INACTIVE = 1 " +
					"WHERE CTR_CONTRACT_ID = " + lngDeleteContractID;
			}
			return objDbClient.ExecuteSql(strSql);
		}
		
		/// <summary>
		/// <B>DeleteCustomerContract</B> disconnects a contract from a given customer.
		/// </summary>
		/// <param name="lngContractInstanceID">The Contract Instance ID for the sought contract.
		/// </param>
		/// <param name="blnDelete">Boolean value. True, if the contract is being deleted; False
		/// otherwise.</param>
		public void DeleteCustomerContract(long lngContractInstanceID, bool blnDelete)
		{
			DeleteContractInstance(lngContractInstanceID,blnDelete);
		}
		
		/// <summary>
		/// <B>GetAllContracts</B> retrieves all the contracts that are currently active.
		/// </summary>
		/// <returns>An <B>IDataReader</B> as a forward only cursor to the query results set.
		/// </returns>
		public IDataReader GetAllContracts()
		{
			// In this method and in the other lists, active means that the inactive flag is 0.
			return objDbClient.GetDataReader("SELECT * FROM CONTRACT_MASTER WHERE CTR_INACTIVE = 0");
		}
		/// <summary>
		/// <B>GetAllContracts</B> retrieves contract details based upon the module; either
		/// through a customer or a company.
		/// </summary>
		/// <param name="lngID">The nominal customer or company key ID for the data item being
		/// sought.</param>
		/// <param name="strModule">The module of interrogation; either Modules.CUSTOMER or
		/// Modules.COMPANY</param>
		/// <returns>An <B>IDataReader</B> as a forward only cursor to the query results set.
		/// </returns>
		public IDataReader GetAllContracts(long lngID, string strModule)
		{
			string strSql = "";
			
            // A module other than CUSTOMER or COMPANY leaves strSql empty, and the empty string is
            // passed to GetDataReader as it is.
            if (strModule == Garrario.HelpDesk.BusCommon.Modules.CUSTOMER)
            {
                strSql = "SELECT CONTRACT_MASTER.CTR_CONTRACT_TYPE, " +
                    "CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID, " +
                    "CUSTOMER_CONTRACTS.CC_CONTRACT_ID, " +
                    "CONTRACT_MASTER.CTR_CONTRACT_DESC, " +
                    "CUSTOMER_CONTRACTS.CC_REF_NO, " +
                    "CUSTOMER_CONTRACTS.CC_START_DATE, " +
                    "CUSTOMER_CONTRACTS.CC_END_DATE, " +
                    "CUSTOMER_CONTRACTS.CC_COST, " +
                    "CUSTOMER_CONTRACTS.CC_SERVICE_MINUTES, " +
                    "CUSTOMER_CONTRACTS.CC_CONTRACT_ISSUES, " +
                    "CUSTOMER_CONTRACTS.CC_IS_WARRANTY, " +
                    "CUSTOMER_CONTRACTS.CC_WARNING_PERCENTAGE, " +
                    "CUSTOMER_CONTRACTS.CC_COMMENTS, " +
                    "CUSTOMER_CONTRACTS.CC_INACTIVE, " +
                    "CUSTOMER_CONTRACTS.CC_COMPANY_ID, " +
                    "CUSTOMER_CONTRACTS.CC_CUSTOMER_ID " +
                    "FROM CUSTOMER_CONTRACTS INNER JOIN CONTRACT_MASTER " +
                    "ON CUSTOMER_CONTRACTS.CC_CONTRACT_ID = CONTRACT_MASTER.CTR_CONTRACT_ID " +
                    "WHERE CUSTOMER_CONTRACTS.CC_CUSTOMER_ID = " + lngID;
			}
			else if (strModule == Garrario.HelpDesk.BusCommon.Modules.COMPANY)
            {
                strSql = "SELECT CONTRACT_MASTER.CTR_CONTRACT_TYPE, " +
                    "CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID, " +
                    "CUSTOMER_CONTRACTS.CC_CONTRACT_ID, " +
                    "CONTRACT_MASTER.CTR_CONTRACT_DESC, " +
                    "CUSTOMER_CONTRACTS.CC_REF_NO, " +
                    "CUSTOMER_CONTRACTS.CC_START_DATE, " +
                    "CUSTOMER_CONTRACTS.CC_END_DATE, " +
                    "CUSTOMER_CONTRACTS.CC_COST, " +
                    "CUSTOMER_CONTRACTS.CC_SERVICE_MINUTES, " +
                    "CUSTOMER_CONTRACTS.CC_CONTRACT_ISSUES, " +
                    "CUSTOMER_CONTRACTS.CC_IS_WARRANTY, " +
                    "CUSTOMER_CONTRACTS.CC_WARNING_PERCENTAGE, " +
                    "CUSTOMER_CONTRACTS.CC_COMMENTS, " +
                    "CUSTOMER_CONTRACTS.CC_INACTIVE, " +
                    "CUSTOMER_CONTRACTS.CC_COMPANY_ID, " +
                    "CUSTOMER_CONTRACTS.CC_CUSTOMER_ID " +
                    "FROM CUSTOMER_CONTRACTS INNER JOIN CONTRACT_MASTER " +
                    "ON CUSTOMER_CONTRACTS.CC_CONTRACT_ID = CONTRACT_MASTER.CTR_CONTRACT_ID " +
                    "WHERE CUSTOMER_CONTRACTS.CC_COMPANY_ID = " + lngID;
			}
			return objDbClient.GetDataReader(strSql);
		}
		/// <summary>
		/// <B>GetAllContracts</B> retrieves a set of contracts based upon a passed in hashtable.
		/// </summary>
		/// <param name="htSearchCriteria">A <B>Hashtable</B> containing call criteria.</param>
		/// <param name="blnActiveOnly">True if to only provide active contracts.</param>
		/// <returns>An <B>IDataReader</B> as a forward only cursor to the query results set.
		/// </returns>
		public IDataReader GetAllContracts(Hashtable htSearchCriteria, bool blnActiveOnly)
		{
			StringBuilder sbSQL = new StringBuilder();
			StringBuilder sbWhere = new StringBuilder();
			sbSQL.Append("SELECT * FROM CONTRACT_MASTER ");
			if (htSearchCriteria != null)
			{
				// The criteria table must contain the key CTR_CONTRACT_DESC. Its value also
				// overwrites this object's ContractDescription.
				strContractDescription = htSearchCriteria["CTR_CONTRACT_DESC"].ToString();
				if (strContractDescription.Trim() != "")
				{
					// The description is matched as a substring. Blank or whitespace-only text
					// adds no filter.
					sbWhere.Append(" CTR_CONTRACT_DESC LIKE '%" + strContractDescription.Replace("'","''") + "%'");
				}
			}
			if (blnActiveOnly)
			{
				// AND is placed between the filters only when a description filter already exists,
				// so a lone active-only filter still forms a valid WHERE clause.
				if (sbWhere.Length > 0)
				{
					sbWhere.Append(" AND ");
				}
				sbWhere.Append(" CTR_INACTIVE = 0");
			}
			if(sbWhere.Length > 0)
			{
				sbSQL.Append(" WHERE " + sbWhere);
			}
			sbSQL.Append(" ORDER BY CTR_CONTRACT_DESC");
			return objDbClient.GetDataReader(sbSQL.ToString());
		}

		/// <summary>
		/// <B>GetAllContractsDataTable</B> retrieves all active contracts ordered by their
		/// description.
		/// </summary>
		/// <returns>A <B>DataTable</B> with all the results from the query.</returns>
		public DataTable GetAllContractsDataTable()
		{
			string strSql;
			strSql = "SELECT * FROM CONTRACT_MASTER WHERE CTR_INACTIVE = 0 ORDER BY CTR_CONTRACT_DESC";
			return objDbClient.GetDataTable(strSql);
		}

		/// <summary>
		/// <B>GetAllCustomerContracts</B> retrieves the customer contracts for a given
		/// contract ID.
		/// </summary>
		/// <param name="lngContractID">The nominal contract ID to extract customer contracts
		/// on.</param>
		/// <returns>An <B>IDataReader</B> as a forward only cursor to the query results set.
		/// </returns>
		public IDataReader GetAllCustomerContracts(long lngContractID)
		{
			// This returns only the instance IDs that refer to the given template.
			return objDbClient.GetDataReader("SELECT CC_CONTRACT_INSTANCE_ID FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_ID = " + lngContractID);
		}

		/// <summary>
		/// <B>GetCompanyContracts</B> retrieves a list of contracts for a given company.
		/// </summary>
		/// <param name="lngCompanyID">The nominal Company ID to evaluate.</param>
		/// <returns>An <B>IDataReader</B> as a forward only cursor to the query results set.
		/// </returns>
		public IDataReader GetCompanyContracts(long lngCompanyID)
		{
			string strSql;
			strSql = "SELECT CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID, " +
				"CUSTOMER_CONTRACTS.CC_CONTRACT_ID, " +
				"CONTRACT_MASTER.CTR_CONTRACT_DESC, " +
				"CUSTOMER_CONTRACTS.CC_REF_NO, " +
				"CUSTOMER_CONTRACTS.CC_COST, " +
				"CUSTOMER_CONTRACTS.CC_INACTIVE " +
				"FROM CUSTOMER_CONTRACTS INNER JOIN CONTRACT_MASTER " +
				"ON CUSTOMER_CONTRACTS.CC_CONTRACT_ID = CONTRACT_MASTER.CTR_CONTRACT_ID " +
				"WHERE CUSTOMER_CONTRACTS.CC_COMPANY_ID = " + lngCompanyID;
			return objDbClient.GetDataReader(strSql);
		}

		/// <summary>
		/// <B>GetContract</B> retrieves information relating to the public contract database
		/// values (notionally master values) for the current contract ID.
		/// </summary>
		/// <returns>A <B>DataTable</B> containing the results of the query.</returns>
		public DataTable GetContract()
		{
			string strWhere;
			strWhere = "SELECT * FROM CONTRACT_MASTER WHERE CTR_CONTRACT_ID = " + lngContractID;
			return objDbClient.GetDataTable(strWhere);
		}

		/// <summary>
		/// <B>GetContract</B> retrieves information relating to the public contract database
		/// values (notionally master values).<BR>
		/// This method also allows the developer to set parameters in the public scope for
		/// the database record.
		/// </summary>
		/// <param name="lngSelectedContractID">The nominal contract ID to evaluate</param>
		public void GetContract(long lngSelectedContractID)
		{
			string strWhere="";
			strWhere = "SELECT * FROM CONTRACT_MASTER " +
					"WHERE CTR_CONTRACT_ID = " + lngSelectedContractID;
			DataTable tblContract = objDbClient.GetDataTable(strWhere);
			// With no matching row, every field keeps its earlier value. This method does not set
			// ContractID or ContractType.
			if(tblContract.Rows.Count > 0)
			{
				strContractDescription  = tblContract.Rows[0]["CTR_CONTRACT_DESC"].ToString();
				dblCost = Convert.ToDouble(tblContract.Rows[0]["CTR_STANDARD_COST"].ToString());
				lngWarningPercentage = Convert.ToInt64(tblContract.Rows[0]["CTR_WARNING_PERCENTAGE"]);
				lngIsWarranty = Convert.ToInt64(tblContract.Rows[0]["CTR_IS_WARRANTY"]);
				strComments = tblContract.Rows[0]["CTR_COMMENTS"].ToString();
				lngInactive = Convert.ToInt64(tblContract.Rows[0]["CTR_INACTIVE"]);
				// The limit columns are read only when they are not null. A null column leaves the
				// field as it was, e.g. from an earlier contract.
				if (tblContract.Rows[0]["CTR_CONTRACT_ISSUES"] != System.DBNull.Value)
                {
				    lngContractIssues = Convert.ToInt64(tblContract.Rows[0]["CTR_CONTRACT_ISSUES"]);
                }
                if (tblContract.Rows[0]["CTR_SRV_MINUTES"] != System.DBNull.Value)
                {
                    lngServiceMinutes = Convert.ToInt64(tblContract.Rows[0]["CTR_SRV_MINUTES"]);
                }
                if (tblContract.Rows[0]["CTR_DURATION_MINUTES"] != System.DBNull.Value)
                {
                    lngDurationMinutes = Convert.ToInt64(tblContract.Rows[0]["CTR_DURATION_MINUTES"]);
                }
            }
		}

		/// <summary>
		/// <B>GetContractUse</B> determines how many contracts within the helpdesk footprint
		/// are connected to a given contract identification.
		/// </summary>
		/// <param name="lngContractIDInUse">The nominal contract identification number to check
		/// against.</param>
		/// <returns>Long, the nominal number of connections</returns>
		public long GetContractUse(long lngContractIDInUse)
		{
			long contractUse = 0;
			object record = null;
			// This counts every instance that refers to the contract, whether it is linked to a
			// customer, a company or neither. A non-zero count means the template is in use.
			record = objDbClient.ExecuteScalar("SELECT COUNT(*) "+
				"FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_ID = " + lngContractIDInUse);
			// When the result is DBNull the count stays 0.
			if (record!=System.DBNull.Value)
			{
				contractUse = Convert.ToInt64(record);
			}
			return contractUse;
		}

		/// <summary>
		/// <B>GetContractUseInCompany</B> determines how many contracts within the company
		/// are connected to a given contract identification.
		/// </summary>
		/// <param name="lngContractIDInUse">The nominal contract identification number to check
		/// against.</param>
		/// <returns>Long, the nominal number of connections</returns>
		public long GetContractUseInCompany(long lngContractIDInUse)
		{
			long lngContractUse = 0;
			object objValue = null;
			objValue = objDbClient.ExecuteScalar("SELECT COUNT(*) " +
				"FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_ID = " + lngContractIDInUse +
				" AND CC_COMPANY_ID <> 0");
			if (objValue != System.DBNull.Value)
			{
				lngContractUse = Convert.ToInt64(objValue);
			}
			return lngContractUse;
		}

		/// <summary>
		/// <B>GetContractUseInCustomer</B> determines how many contracts registered to customers
		/// are connected to a given contract identification.
		/// </summary>
		/// <param name="lngContractIDInUse">The nominal contract identification number to check
		/// against.</param>
		/// <returns>Long, the nominal number of connections in customer remit.</returns>
		public long GetContractUseInCustomer(long lngContractIDInUse)
		{
			long lngContractUse = 0;
			object objValue = null;
			objValue = objDbClient.ExecuteScalar("SELECT COUNT(*) " +
				"FROM CUSTOMER_CONTRACTS WHERE CC_CONTRACT_ID = " + lngContractIDInUse +
				" AND CC_CUSTOMER_ID <> 0");
			if (objValue != System.DBNull.Value)
			{
				lngContractUse = Convert.ToInt64(objValue);
			}
			return lngContractUse;
		}

		/// <summary>
		/// <B>GetContractUseInProducts</B> determines how many contracts are used within
		/// the entitlement of the product remit.
		/// </summary>
		/// <param name="lngContractInstanceID">The contract instance ID</param>
		/// <returns>Long with the number of contract entitlements to a product.</returns>
		public long GetContractUseInProducts(long lngContractInstanceID)
		{
			// Unlike the other counters, this one takes an instance ID, not a contract ID, and it
			// has no DBNull check.
			return Convert.ToInt64(objDbClient.ExecuteScalar("SELECT COUNT(*) " +
				"FROM CUSTOMER_PRODUCTS WHERE CP_CONTRACT_INSTANCE_ID = " + lngContractInstanceID));
		}

		/// <summary>
		/// <B>GetCustomerContract</B> imports the customer contract values and the contract
		/// master details and stores them in the shared namespace.
		/// </summary>
		public void GetCustomerContract()
		{
			// The instance with lngContractInstanceID must exist, because the assignment reads row
			// 0 without checking.
			DataTable tblContract = objDbClient.GetDataTable("SELECT * FROM CUSTOMER_CONTRACTS " +
										"WHERE CC_CONTRACT_INSTANCE_ID = " + lngContractInstanceID);
			AssignCustomerContractValues(tblContract);
			// This must run after AssignCustomerContractValues, since the master row is found by
			// the lngContractID that it sets.
			AssignContractMasterDetails();
		}
		
		/// <summary>
		/// <B>GetNewContractID</B> provides a new contract key ID.
		/// </summary>
		public long GetNewContractID()
		{
			// The key is taken from CUSTOMER_CONTRACTS instance IDs, not from contract master IDs.
			return HelpDeskCommon.GetNewID("CC_CONTRACT_INSTANCE_ID",
										   TableNames.CUSTOMER_CONTRACTS,
										   objDbClient);
		}  
		
		/// <summary>
		/// <B>GetProducts</B> provides a dataset of products contained within a customer or
		/// company.
		/// </summary>
		/// <param name="lngID">The nominal customer or company ID key</param>
		/// <param name="strModule">The parent remit (either Modules.CUSTOMER or
		/// Modules.COMPANY)</param>
		/// <returns>IDataReader interface to a dataset</returns>
		public IDataReader GetProducts(long lngID, string strModule)
		{
			// A product whose CP_CONTRACT_INSTANCE_ID is 0 is not covered by any contract, so this
			// lists the owner's products that are still free to assign.
			string strSql = "SELECT PM_PRODUCT_ID, PM_PRODUCT_NAME FROM PRODUCT_MASTER " +
							"WHERE PM_PRODUCT_ID IN (SELECT CP_PRODUCT_ID FROM CUSTOMER_PRODUCTS " +
							"WHERE CP_CONTRACT_INSTANCE_ID = 0 AND ";
			if(strModule == Modules.CUSTOMER)
            {
				strSql = strSql + "CP_CUSTOMER_ID = ";
            }
            else if(strModule == Modules.COMPANY)
			{
				strSql = strSql + "CP_COMPANY_ID = ";
            }
			strSql = strSql + lngID + ")";
			return objDbClient.GetDataReader(strSql);
		}

		/// <summary>
		/// <B>GetProductsByContract</B> provides a dataset of products attached to a corporate
		/// or customer remit.
		/// </summary>
		/// <param name="lngID">The nominal customer or company ID key</param>
		/// <param name="lngContractID">The seed contract ID</param>
		/// <param name="strModule">The parent remit (either Modules.CUSTOMER or
		/// Modules.COMPANY)</param>
		/// <returns>IDataReader interface to a dataset</returns>
		public IDataReader GetProductsByContract(long lngID, long lngContractID, string strModule)
		{
			// This lists the products attached to any instance of the given contract template held
			// by the owner.
			string strSql = "SELECT PRODUCT_MASTER.PM_PRODUCT_ID, PRODUCT_MASTER.PM_PRODUCT_NAME " +
							"FROM CUSTOMER_PRODUCTS " +
							"INNER JOIN PRODUCT_MASTER ON CUSTOMER_PRODUCTS.CP_PRODUCT_ID = PRODUCT_MASTER.PM_PRODUCT_ID " +
							"WHERE CUSTOMER_PRODUCTS.CP_CONTRACT_INSTANCE_ID IN ( " +
							"SELECT CC_CONTRACT_INSTANCE_ID FROM CUSTOMER_CONTRACTS WHERE ";
			if(strModule == Modules.CUSTOMER)
            {
				strSql = strSql + "CC_CUSTOMER_ID = ";
            }
            else if(strModule == Modules.COMPANY)
			{
				strSql = strSql + "CC_COMPANY_ID = ";
            }
			strSql = strSql + lngID + " AND CC_CONTRACT_ID = " + lngContractID + " )";
			return objDbClient.GetDataReader(strSql);
		}
		
		/// <summary>
		/// <B>InsertCompanyContract</B> is reserved for inserting a company contract; it
		/// currently performs no action.
		/// </summary>
		/// <param name="arlProductID">The array of products to manipulate as entitlements of the
		/// contract.</param>
		/// <returns>Always zero.</returns>
		public long InsertCompanyContract(ArrayList arlProductID)
		{
			return 0;
		}
		
		/// <summary>
		/// <B>InsertContract</B> adds a new contract to the system based upon a set of parameters.
		/// </summary>
		/// <returns>The nominal contract ID, or -2 if the contract already exists</returns>
		public long InsertContract()
		{
			string strSql;
			StringBuilder sbCols = new StringBuilder();
			StringBuilder sbValues = new StringBuilder();
			// The description must be unique across CONTRACT_MASTER. The value passed is the
			// quote-doubled form, the same text that is written below.
			if (HelpDeskCommon.CheckValueExist("CONTRACT_MASTER",
				"CTR_CONTRACT_DESC",
				strContractDescription.Replace("'","''"),
				objDbClient) == false)
			{
				sbCols.Append("CTR_CONTRACT_ID ");
				// The new key comes from GetNewID before the insert, but the value returned later
				// is read back with GetMaxID after the insert.
				sbValues.Append(HelpDeskCommon.GetNewID("CTR_CONTRACT_ID",
														TableNames.CONTRACT_MASTER,
														objDbClient));
				sbCols.Append(",CTR_CONTRACT_DESC");
				sbValues.Append(",'" + strContractDescription.Replace("'","''") + "'");
				sbCols.Append(",CTR_STANDARD_COST");
				sbValues.Append("," + dblCost.ToString(System.Globalization.CultureInfo.InvariantCulture));
				sbCols.Append(",CTR_IS_WARRANTY");
				sbValues.Append("," + lngIsWarranty);
				sbCols.Append(",CTR_WARNING_PERCENTAGE");
				sbValues.Append("," + lngWarningPercentage);
				sbCols.Append(",CTR_COMMENTS");
				sbValues.Append(",'" + strComments.Replace("'","''") + "'");
				sbCols.Append(",CTR_CONTRACT_TYPE");
				sbValues.Append("," + lngContractType);
				// Only the limit column that matches the contract type is written: 1 for issues, 2
				// for duration minutes, 3 for service minutes. Any other type writes none of the
				// three.
				if(lngContractType == 1)
                {

					sbCols.Append(",CTR_CONTRACT_ISSUES");
					sbValues.Append("," + lngContractIssues);
                }
                else if(lngContractType == 2)
				{
					sbCols.Append(",CTR_DURATION_MINUTES");
					sbValues.Append("," + lngDurationMinutes);
				}
                else if(lngContractType == 3)
				{
					sbCols.Append(",CTR_SRV_MINUTES");
					sbValues.Append("," + lngServiceMinutes);
				}
				sbCols.Append(",CTR_INACTIVE");
				sbValues.Append("," + lngInactive);
				strSql = "INSERT INTO CONTRACT_MASTER (" + sbCols + ") VALUES (" + sbValues + ")";
				objDbClient.ExecuteSql(strSql);
				// The ID is also stored in lngContractID, so later calls such as GetContract() act
				// on the new contract.
				lngContractID = HelpDeskCommon.GetMaxID("CTR_CONTRACT_ID",
														TableNames.CONTRACT_MASTER,
														objDbClient);
				return lngContractID;
			}
			// If contract already exist
			return -2;
		}

		/// <summary>
		/// <B>InsertEntityContract</B> determines nominal entity remit (either customer or
		/// company) and imports the contracts defined within the customer.
		/// </summary>
		/// <param name="tblContracts">In this case a simple data table defining the contract
		/// parameters to import</param>
		/// <param name="lngInsertID">The nominal Customer or Company ID key for the insert</param>
		/// <param name="strModule">The entity remit (either Modules.CUSTOMER or
		/// Modules.COMPANY)</param>
		/// <returns>Long - For future use</returns>
		public long InsertEntityContract(DataTable tblContracts, long lngInsertID, string strModule)
		{
			string strSQL;
			StringBuilder sbCols = new StringBuilder();
			StringBuilder sbValues = new StringBuilder();
			long lngOldContractInstanceID = 0;
			long lngNewContractInstanceID = 0;
			// Any module other than Modules.CUSTOMER is handled as a company, both in this delete
			// and in the ID columns below.
			if (strModule == Modules.CUSTOMER)
			{
				// Every existing contract instance of the customer or company is deleted before
				// the table is re-inserted, so the table is the complete new set, not a change
				// list. Rows missing from the table are gone afterwards.
				strSQL = "DELETE FROM CUSTOMER_CONTRACTS WHERE CC_CUSTOMER_ID = " + lngInsertID;
			}
			else
			{
				strSQL = "DELETE FROM CUSTOMER_CONTRACTS WHERE CC_COMPANY_ID = " + lngInsertID;
			}
			objDbClient.ExecuteSql(strSQL);
			// Only the first row generates a new key ID; the following rows increment it
			for(int i = 0; i < tblContracts.Rows.Count; i++)
			{
				sbCols.Remove(0, sbCols.Length);
				sbValues.Remove(0, sbValues.Length);
				// The row's previous instance ID is kept so that issues and products pointing at
				// it can be moved to the new key below.
				lngOldContractInstanceID = Convert.ToInt64(tblContracts.Rows[i]["CC_CONTRACT_INSTANCE_ID"]);
				if (i == 0)
				{
					lngNewContractInstanceID = HelpDeskCommon.GetNewID("CC_CONTRACT_INSTANCE_ID",
						TableNames.CUSTOMER_CONTRACTS,
						objDbClient);
				}
				else
				{
					lngNewContractInstanceID++;
				}
				sbCols.Append("CC_CONTRACT_INSTANCE_ID ");
				sbValues.Append(lngNewContractInstanceID);
				sbCols.Append(",CC_CUSTOMER_ID ");
				// Exactly one of CC_CUSTOMER_ID and CC_COMPANY_ID holds the entity key and the
				// other is written as 0. The use counters and DisconnectEntityContract read 0 as
				// "not linked".
				if (strModule == Modules.CUSTOMER)
				{
					sbValues.Append("," + lngInsertID);
				}
				else
				{
					sbValues.Append("," + 0);
				}
				sbCols.Append(",CC_COMPANY_ID ");
				if (strModule == Modules.CUSTOMER)
				{
					sbValues.Append("," + 0);
				}
				else
				{
					sbValues.Append("," + lngInsertID);
				}
				sbCols.Append(",CC_CONTRACT_ID");
				sbValues.Append("," + Convert.ToInt64(tblContracts.Rows[i]["CC_CONTRACT_ID"]));
				sbCols.Append(",CC_REF_NO");
				// Single quotes are doubled so the text stays inside its SQL string literal, e.g.
				// O'Neil is written as 'O''Neil'.
				sbValues.Append(",'" + tblContracts.Rows[i]["CC_REF_NO"].ToString().Replace("'","''") + "'");
				sbCols.Append(",CC_START_DATE");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_START_DATE"]));
				sbCols.Append(",CC_END_DATE");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_END_DATE"]));
				sbCols.Append(",CC_COST");
				sbValues.Append("," + ToDoubleOrZero(tblContracts.Rows[i]["CC_COST"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
				sbCols.Append(",CC_SERVICE_MINUTES");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_SERVICE_MINUTES"]));
				sbCols.Append(",CC_CONTRACT_ISSUES");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_CONTRACT_ISSUES"]));
				sbCols.Append(",CC_IS_WARRANTY");
				sbValues.Append("," + Convert.ToInt64(tblContracts.Rows[i]["CC_IS_WARRANTY"]));
				sbCols.Append(",CC_WARNING_PERCENTAGE");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_WARNING_PERCENTAGE"]));
				sbCols.Append(",CC_COMMENTS");
				sbValues.Append(",'" + tblContracts.Rows[i]["CC_COMMENTS"].ToString().Replace("'", "''") + "'");
				sbCols.Append(",CC_INACTIVE");
				sbValues.Append("," + Convert.ToInt64(tblContracts.Rows[i]["CC_INACTIVE"]));
				strSQL = "INSERT INTO CUSTOMER_CONTRACTS (" + sbCols + ") VALUES (" + sbValues + ")";
				objDbClient.ExecuteSql(strSQL);
				// This re-points issues and products from the old instance ID to the negated new
				// one; the sign is restored after the loop. It
				// has to run after the insert, once per row, while lngOldContractInstanceID still
				// holds this row's previous key.
				strSQL = "UPDATE ISSUES SET IS_CONTRACT_INSTANCE_ID = " + (-lngNewContractInstanceID) +
					" WHERE IS_CONTRACT_INSTANCE_ID = " + lngOldContractInstanceID;
				objDbClient.ExecuteSql(strSQL);
				strSQL = "UPDATE CUSTOMER_PRODUCTS SET CP_CONTRACT_INSTANCE_ID = " + (-lngNewContractInstanceID) +
					" WHERE CP_CONTRACT_INSTANCE_ID = " + lngOldContractInstanceID;
				objDbClient.ExecuteSql(strSQL);
			}
			strSQL = "UPDATE ISSUES SET IS_CONTRACT_INSTANCE_ID = -IS_CONTRACT_INSTANCE_ID WHERE IS_CONTRACT_INSTANCE_ID < 0";
			objDbClient.ExecuteSql(strSQL);
			strSQL = "UPDATE CUSTOMER_PRODUCTS SET CP_CONTRACT_INSTANCE_ID = -CP_CONTRACT_INSTANCE_ID WHERE CP_CONTRACT_INSTANCE_ID < 0";
			objDbClient.ExecuteSql(strSQL);
			// The return value is always 1, whatever number of rows was processed.
			return 1;
		}

		/// <summary>
		/// <B>InsertEntityContractWeb</B> determines nominal entity remit (either customer or
		/// company) and imports the contracts defined within the customer.
		/// </summary>
		/// <param name="tblContracts">In this case a simple data table defining the contract
		/// parameters to import</param>
		/// <param name="lngInsertID">The nominal Customer or Company ID key for the insert</param>
		/// <param name="strModule">The entity remit (either Modules.CUSTOMER or
		/// Modules.COMPANY)</param>
		/// <returns>Long - For future use</returns>
		public long InsertEntityContractWeb(DataTable tblContracts, long lngInsertID, string strModule)
		{
			string strSQL;
			StringBuilder sbCols = new StringBuilder();
			StringBuilder sbValues = new StringBuilder();
			long lngOldContractInstanceID = 0;
			long lngNewContractInstanceID = 0;
			// Unlike InsertEntityContract, this method deletes no existing instances first and
			// re-points only CUSTOMER_PRODUCTS, not ISSUES. Key numbering is the same: GetNewID
			// for the first row, then plus one per row.
			for(int i = 0; i < tblContracts.Rows.Count; i++)
			{
				sbCols.Remove(0, sbCols.Length);
				sbValues.Remove(0, sbValues.Length);
				lngOldContractInstanceID = Convert.ToInt64(tblContracts.Rows[i]["CC_CONTRACT_INSTANCE_ID"]);
				if (i == 0)
				{
					lngNewContractInstanceID = HelpDeskCommon.GetNewID("CC_CONTRACT_INSTANCE_ID",
						TableNames.CUSTOMER_CONTRACTS,
						objDbClient);
				}
				else
				{
					lngNewContractInstanceID++;
				}
				sbCols.Append("CC_CONTRACT_INSTANCE_ID ");
				sbValues.Append(lngNewContractInstanceID);
				sbCols.Append(",CC_CUSTOMER_ID ");
				if (strModule == Modules.CUSTOMER)
				{
					sbValues.Append("," + lngInsertID);
				}
				else
				{
					sbValues.Append("," + 0);
				}
				sbCols.Append(",CC_COMPANY_ID ");
				if (strModule == Modules.CUSTOMER)
				{
					sbValues.Append("," + 0);
				}
				else
				{
					sbValues.Append("," + lngInsertID);
				}
				sbCols.Append(",CC_CONTRACT_ID");
				sbValues.Append("," + Convert.ToInt64(tblContracts.Rows[i]["CC_CONTRACT_ID"]));
				sbCols.Append(",CC_REF_NO");
				sbValues.Append(",'" + tblContracts.Rows[i]["CC_REF_NO"].ToString().Replace("'","''") + "'");
				sbCols.Append(",CC_START_DATE");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_START_DATE"]));
				sbCols.Append(",CC_END_DATE");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_END_DATE"]));
				sbCols.Append(",CC_COST");
				sbValues.Append("," + ToDoubleOrZero(tblContracts.Rows[i]["CC_COST"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
				sbCols.Append(",CC_SERVICE_MINUTES");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_SERVICE_MINUTES"]));
				sbCols.Append(",CC_CONTRACT_ISSUES");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_CONTRACT_ISSUES"]));
				sbCols.Append(",CC_IS_WARRANTY");
				sbValues.Append("," + Convert.ToInt64(tblContracts.Rows[i]["CC_IS_WARRANTY"]));
				sbCols.Append(",CC_WARNING_PERCENTAGE");
				sbValues.Append("," + ToInt64OrZero(tblContracts.Rows[i]["CC_WARNING_PERCENTAGE"]));
				sbCols.Append(",CC_COMMENTS");
				sbValues.Append(",'" + tblContracts.Rows[i]["CC_COMMENTS"].ToString().Replace("'", "''") + "'");
				sbCols.Append(",CC_INACTIVE");
				sbValues.Append("," + Convert.ToInt64(tblContracts.Rows[i]["CC_INACTIVE"]));
				strSQL = "INSERT INTO CUSTOMER_CONTRACTS (" + sbCols + ") VALUES (" + sbValues + ")";
				objDbClient.ExecuteSql(strSQL);

				strSQL = "UPDATE CUSTOMER_PRODUCTS SET CP_CONTRACT_INSTANCE_ID = " + lngNewContractInstanceID +
					" WHERE CP_CONTRACT_INSTANCE_ID = " + lngOldContractInstanceID;
				objDbClient.ExecuteSql(strSQL);
			}

			// The return value is always 1.
			return 1;
		}

		/// <summary>
		/// <B>UpdateCompanyContract</B> adds or modifies a company contract based upon a
		/// series of parameters.
		/// </summary>
		/// <param name="arlProductID">The product collection that are associated with this
		/// contract.</param>
		/// <returns>The nominal customer contract ID.</returns>
		public long UpdateCompanyContract(ArrayList arlProductID)
		{
			return UpdateEntityContract(arlProductID, Modules.COMPANY);
		}
		
		/// <summary>
		/// <B>UpdateContract</B> modifies the contract content held in the server based upon the
		/// current conent listed in the public variables.
		/// </summary>
		/// <returns>Long with the number of records processed, or -2 if the description is
		/// already used by another contract.</returns>
		public long UpdateContract()
		{
			string strSql;
			StringBuilder sbCols = new StringBuilder();
			// The check for duplicates skips this contract's own row, so saving without renaming
			// the description does not return -2.
			if (HelpDeskCommon.CheckValueExist("CONTRACT_MASTER",
				"CTR_CONTRACT_DESC",
				strContractDescription.Replace("'","''"),
				"CTR_CONTRACT_ID <> " + lngContractID,
				objDbClient) == false)
			{
				sbCols.Append("CTR_CONTRACT_DESC = '" + strContractDescription.Replace("'","''") + "'");
				sbCols.Append(",CTR_STANDARD_COST = " + dblCost.ToString(System.Globalization.CultureInfo.InvariantCulture));
				// All three limit columns are written whatever the type, and CTR_CONTRACT_TYPE
				// itself is not updated here.
				sbCols.Append(",CTR_DURATION_MINUTES= " + lngDurationMinutes);
				sbCols.Append(",CTR_SRV_MINUTES\t = " + lngServiceMinutes);
				sbCols.Append(",CTR_CONTRACT_ISSUES = " + lngContractIssues);
				sbCols.Append(",CTR_IS_WARRANTY = " + lngIsWarranty);
				sbCols.Append(",CTR_WARNING_PERCENTAGE = " + lngWarningPercentage);
				sbCols.Append(",CTR_COMMENTS = '" + strComments.Replace("'","''") + "'");
				sbCols.Append(",CTR_INACTIVE = " + lngInactive);
				strSql = "UPDATE CONTRACT_MASTER SET " + sbCols +
					" WHERE CTR_CONTRACT_ID = " + lngContractID;
				return objDbClient.ExecuteSql(strSql);
			}
			return -2;
		}


		/// <summary>
		/// <B>UpdateCustomerContract</B> adds or modifies a customer contract based upon a
		/// series of parameters.
		/// </summary>
		/// <param name="arlProductID">The product collection that are associated with this
		/// contract.</param>
		/// <returns>The nominal customer contract ID.</returns>
		public long UpdateCustomerContract(ArrayList arlProductID)
		{
			return UpdateEntityContract(arlProductID, Modules.CUSTOMER);
		}
		
		/// <summary>
		/// This needs at least one row, and each column read here must be non-null. Comments,
		/// description and contract type are not set here.
		/// </summary>
		private void AssignCustomerContractValues(DataTable tblContracts)
		{
			lngCustomerID = Convert.ToInt64(tblContracts.Rows[0]["CC_CUSTOMER_ID"]);
			lngCompanyID = Convert.ToInt64(tblContracts.Rows[0]["CC_COMPANY_ID"]);
			lngContractID = Convert.ToInt64(tblContracts.Rows[0]["CC_CONTRACT_ID"]);
			strReferenceNo = tblContracts.Rows[0]["CC_REF_NO"].ToString();
			lngStartDate = Convert.ToInt64(tblContracts.Rows[0]["CC_START_DATE"]);
			lngEndDate = Convert.ToInt64(tblContracts.Rows[0]["CC_END_DATE"]);
			dblCost = Convert.ToDouble(tblContracts.Rows[0]["CC_COST"]);
			lngServiceMinutes = Convert.ToInt64(tblContracts.Rows[0]["CC_SERVICE_MINUTES"]);
			lngContractIssues = Convert.ToInt64(tblContracts.Rows[0]["CC_CONTRACT_ISSUES"]);
			lngIsWarranty = Convert.ToInt64(tblContracts.Rows[0]["CC_IS_WARRANTY"]);
			lngWarningPercentage = Convert.ToInt64(tblContracts.Rows[0]["CC_WARNING_PERCENTAGE"]);
			lngInactive = Convert.ToInt64(tblContracts.Rows[0]["CC_INACTIVE"]);
		}

		/// <summary>
		/// This fills the description and type from the master row of lngContractID. That row must
		/// exist.
		/// </summary>
		private void AssignContractMasterDetails()
		{
			string strWhere="";
			strWhere = "SELECT * FROM CONTRACT_MASTER " +
				"WHERE CTR_CONTRACT_ID = " + lngContractID;
			DataTable tblContract = objDbClient.GetDataTable(strWhere);
			strContractDescription  = tblContract.Rows[0]["CTR_CONTRACT_DESC"].ToString();
			lngContractType = Convert.ToInt64(tblContract.Rows[0]["CTR_CONTRACT_TYPE"]);
		}

		/// <summary>
		/// A DBNull cell becomes 0. Any other value goes through Convert.ToInt64.
		/// </summary>
		private static long ToInt64OrZero(object value)
		{
			return System.DBNull.Value.Equals(value) ? 0 : Convert.ToInt64(value);
		}

		private static double ToDoubleOrZero(object value)
		{
			return System.DBNull.Value.Equals(value) ? 0 : Convert.ToDouble(value);
		}

		/// <summary>
		/// When Delete is true the instance row is removed. Otherwise only CC_INACTIVE is set to 1,
		/// and products and issues that point at the instance are left untouched.
		/// </summary>
		private void DeleteContractInstance(long ContractInstanceID, bool Delete)
		{
			if(Delete == true)
			{
				objDbClient.ExecuteSql("DELETE FROM CUSTOMER_CONTRACTS WHERE " +
					"CC_CONTRACT_INSTANCE_ID = " + ContractInstanceID);
			}
			else
			{
				objDbClient.ExecuteSql("UPDATE CUSTOMER_CONTRACTS " +
					"SET CC_INACTIVE = 1 " +
					"WHERE CC_CONTRACT_INSTANCE_ID = " + ContractInstanceID);
			}
		}


		
		private void InsertContractProduct(ArrayList arlProductID, string strModule)
		{
			// Every product attached to this instance is first released by setting it back to 0,
			// and then only the listed products are attached again. An empty list therefore leaves
			// the instance with no products.
			string strSql = "UPDATE CUSTOMER_PRODUCTS " +
							"SET CP_CONTRACT_INSTANCE_ID = 0 " +
							"WHERE CP_CONTRACT_INSTANCE_ID = " + lngContractInstanceID;
			objDbClient.ExecuteSql(strSql);

			// The products are matched by both the owner (customer or company) and the product ID,
			// so a listed product is attached only if it belongs to that owner.
			if (arlProductID.Count > 0)
			{
				strSql = "UPDATE CUSTOMER_PRODUCTS " +
					"SET CP_CONTRACT_INSTANCE_ID = " + lngContractInstanceID + " WHERE ";
				if(strModule == Modules.CUSTOMER)
                {
					strSql = strSql + " CP_CUSTOMER_ID = " + lngCustomerID;
                }
                else if(strModule == Modules.COMPANY)
				{
					strSql = strSql + " CP_COMPANY_ID = " + lngCompanyID;
				}
				strSql = strSql + " AND CP_PRODUCT_ID IN (";
				// Each ID is followed by a comma and the last comma is cut off afterwards, e.g.
				// [5, 7] gives "IN (5,7," and then "IN (5,7)". Convert.ToInt64 makes every element
				// be written as a number.
				for (int i = 0; i <= arlProductID.Count - 1; i++)
				{
					strSql = strSql + Convert.ToInt64(arlProductID[i]) + ",";
				}
				//Remove the last "," of product id
				strSql = strSql.Remove(strSql.Length - 1, 1);
				strSql = strSql + ")";
				objDbClient.ExecuteSql(strSql);
			}
		}

		/// <summary>
		/// This writes the instance columns from the fields, then rebuilds the product links.
		/// CC_COMMENTS, the owner IDs and CC_CONTRACT_ID are not changed here. It returns the
		/// unchanged lngContractInstanceID, not a row count.
		/// </summary>
		private long UpdateEntityContract(ArrayList arlProductID, string strModule)
		{
			string strSql;
			StringBuilder sbCols = new StringBuilder();

			sbCols.Append("CC_REF_NO = '" + strReferenceNo.Replace("'","''") + "'");
			sbCols.Append(",CC_START_DATE = " + lngStartDate);
			sbCols.Append(",CC_END_DATE = " + lngEndDate);
			sbCols.Append(",CC_COST = " + dblCost.ToString(System.Globalization.CultureInfo.InvariantCulture));
			sbCols.Append(",CC_SERVICE_MINUTES = " + lngServiceMinutes);
			sbCols.Append(",CC_CONTRACT_ISSUES = " + lngContractIssues);
			sbCols.Append(",CC_IS_WARRANTY = " + lngIsWarranty);
			sbCols.Append(",CC_WARNING_PERCENTAGE = " + lngWarningPercentage);
			sbCols.Append(",CC_INACTIVE = " + lngInactive);
			strSql = "UPDATE CUSTOMER_CONTRACTS SET " + sbCols +
				" WHERE CC_CONTRACT_INSTANCE_ID = " + lngContractInstanceID;
			objDbClient.ExecuteSql(strSql);
			// This must come after the update. It uses lngCustomerID or lngCompanyID from the
			// fields, so these must already be set for the owner.
			InsertContractProduct(arlProductID, strModule);
			return lngContractInstanceID;
		}
		/// <summary>
		/// <B>DisconnectEntityContract</B> removes a contract instance from a customer or contract
		/// remit.
		/// </summary>
		/// <param name="lngDisconnectID">The nominal contract instance ID to kill.</param>
		/// <param name="strModule">The entity remit (either Modules.CUSTOMER or Modules.COMPANY)
		/// to disconnect.</param>
		/// <returns>Boolean status confirming the disconnect procedure completed true.</returns>
		public bool DisconnectEntityContract(long lngDisconnectID, string strModule)
		{
			string strSql;
			if(strModule == Modules.COMPANY)
			{
				// Only the chosen owner column is set to 0. The instance row itself is kept, along
				// with its other owner link and any products.
				strSql = "UPDATE CUSTOMER_CONTRACTS SET CC_COMPANY_ID = 0 WHERE CC_CONTRACT_INSTANCE_ID = "
					+ lngDisconnectID;
			}
			else
			{
				strSql = "UPDATE CUSTOMER_CONTRACTS SET CC_CUSTOMER_ID = 0 WHERE CC_CONTRACT_INSTANCE_ID = "
					+ lngDisconnectID;
			}
			// This returns true when at least one row was changed, and false for an unknown
			// instance ID.
			if (objDbClient.ExecuteSql(strSql) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
