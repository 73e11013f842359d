/*
 * Builds SELECT statements for product reports and runs each one through the single DbClient made
 * in the constructor. Every query method starts from a fixed base query. It appends WHERE or AND
 * clauses chosen by its id and Inactive arguments, then returns what GetDataTable gives back. The
 * connection string and database type are kept only so they can be passed to DbClient.
 */
using System;
using System.Data;
using System.Configuration;
using Garrario.Common.NativeData;
using System.Security.Cryptography;


namespace Garrario.HelpDeskBus.Reports
{
	/// <summary>
	/// Product report queries; each failure is rethrown as "Selection Failed" with the cause as
	/// inner exception.
	/// </summary>
	public class Products
	{
		private String mstrConnectionString;
		private String mstrDbType;
		DbClient objDbClient;		
		public Products(String ConnectionString,String DbType)
		{
			mstrConnectionString		=	ConnectionString;
			mstrDbType					=	DbType;
			// If the EncryptMode key is absent, AppSettings returns null and ToLower throws, so
			// the object is never constructed.
			objDbClient					=	new DbClient(mstrConnectionString,mstrDbType,ConfigurationSettings.AppSettings["EncryptMode"].ToLower());
		}
		public DataTable GetProductInfo(int Inactive)
		{
			DataTable dtProductQuery=null;
			string strQuery="";
			try
			{
				strQuery="SELECT PM_PRODUCT_NAME,PM_PRODUCT_MANUFACTURER,PM_PRODUCT_INFO FROM PRODUCT_MASTER";
				// Inactive 0 or 1 filters on that flag; any other value, e.g. 2, returns all
				// products.
				if (Inactive==0||Inactive==1)
				{
					strQuery=strQuery+" WHERE PM_INACTIVE="+Inactive;
				}
				
				dtProductQuery=objDbClient.GetDataTable(strQuery);
				return dtProductQuery;
			}
			catch(Exception ex)
			{
				throw new Exception("Selection Failed",ex);
			}

		}
		/// <summary>
		/// CUSTOMER_PRODUCTS drives the query, and the LEFT JOINs keep link rows whose company,
		/// customer or product is missing, with nulls in those columns. For example, CompanyId 5,
		/// CustomerId 0 and Inactive 1 yield "... WHERE CUSTOMER_PRODUCTS.CP_COMPANY_ID=5 AND
		/// PRODUCT_MASTER.PM_INACTIVE=1 ORDER BY CO_COMPANY_NAME,CM_FULL_NAME".
		/// </summary>
		public DataTable GetProductsByCompanyCustomer(long CompanyId,long CustomerId,int Inactive)
		{
			try
			{				
				DataTable dtProduct=null;
				string strQuery="";
				strQuery="SELECT COMPANIES.CO_COMPANY_NAME,CUSTOMERS.CM_FULL_NAME,CUSTOMERS.CM_CUSTOMER_CODE, CUSTOMER_PRODUCTS.CP_REF_NO,";
				strQuery=strQuery+"PRODUCT_MASTER.PM_PRODUCT_NAME,PRODUCT_MASTER.PM_PRODUCT_MANUFACTURER,PRODUCT_MASTER.PM_PRODUCT_INFO ";
				// The parentheses nest the joins, so each LEFT JOIN attaches to the result of the
				// one before it.
				strQuery=strQuery+"FROM (( (CUSTOMER_PRODUCTS LEFT JOIN  COMPANIES ON CUSTOMER_PRODUCTS.CP_COMPANY_ID=COMPANIES.CO_COMPANY_ID) ";
				strQuery=strQuery+"LEFT JOIN  CUSTOMERS ON CUSTOMER_PRODUCTS.CP_CUSTOMER_ID=CUSTOMERS.CM_CUSTOMER_ID) ";
				strQuery=strQuery+"LEFT JOIN  PRODUCT_MASTER ON CUSTOMER_PRODUCTS.CP_PRODUCT_ID=PRODUCT_MASTER.PM_PRODUCT_ID)";
				// A nonzero CustomerId with CompanyId 0 filters on the customer alone.
				if(CompanyId!=0 && CustomerId==0)
				{
					strQuery=strQuery+" WHERE CUSTOMER_PRODUCTS.CP_COMPANY_ID="+ CompanyId ;
				}
				else if(CompanyId!=0 && CustomerId!=0)
				{
					strQuery=strQuery+" WHERE CUSTOMER_PRODUCTS.CP_COMPANY_ID="+ CompanyId +" AND CUSTOMER_PRODUCTS.CP_CUSTOMER_ID=" + CustomerId ;
				}
				else if(CompanyId==0 && CustomerId!=0)
				{
					strQuery=strQuery+" WHERE CUSTOMER_PRODUCTS.CP_CUSTOMER_ID=" + CustomerId ;
				}
				// Only when both ids are 0 does the Inactive filter open its own WHERE; otherwise
				// it is joined to the company or customer filter with AND.
				if(CompanyId==0 && CustomerId==0)
				{
					// With both ids 0 and Inactive outside 0 and 1, no WHERE is added and every
					// link row is returned.
					if (Inactive==0||Inactive==1)
					{
						strQuery=strQuery+" WHERE PRODUCT_MASTER.PM_INACTIVE="+Inactive;
					}
				}
				else
				{
					if (Inactive==0||Inactive==1)
					{
						// Filtering on a PRODUCT_MASTER column drops link rows that found no
						// product, because their PM_INACTIVE is null and matches neither 0 nor 1.
						strQuery=strQuery+" AND PRODUCT_MASTER.PM_INACTIVE="+Inactive;
					}
				}
				// This must come last, after every WHERE and AND has been appended. Rows are
				// sorted by company name, then customer name.
				strQuery=strQuery+" ORDER BY CO_COMPANY_NAME,CM_FULL_NAME";							
				dtProduct=objDbClient.GetDataTable(strQuery);
				return dtProduct;							
			}
			catch(Exception ex)
			{
				throw new Exception("Selection Failed",ex);
			}

		}
		/// <summary>
		/// The tables are listed with commas and joined in the WHERE clause, so a row appears only
		/// when all six tables match.
		/// </summary>
		public DataTable GetProductsByContract(int Inactive)
		{
			try
			{				
				DataTable dtProduct=null;
				string strQuery="";
				// A customer matches a contract either through its company or directly, so one
				// product can appear more than once.
				strQuery="SELECT CO_COMPANY_NAME,CP_REF_NO, CM_FULL_NAME, CM_CUSTOMER_CODE, PM_PRODUCT_NAME, CTR_CONTRACT_DESC FROM COMPANIES, CUSTOMERS, PRODUCT_MASTER, CONTRACT_MASTER, CUSTOMER_PRODUCTS, CUSTOMER_CONTRACTS WHERE COMPANIES.CO_COMPANY_ID = CUSTOMERS.CM_COMPANY_ID AND( CUSTOMERS.CM_COMPANY_ID = CUSTOMER_CONTRACTS.CC_COMPANY_ID  OR  CUSTOMERS.CM_CUSTOMER_ID = CUSTOMER_CONTRACTS.CC_CUSTOMER_ID  )  AND CONTRACT_MASTER.CTR_CONTRACT_ID = CUSTOMER_CONTRACTS.CC_CONTRACT_ID   AND CUSTOMER_CONTRACTS.CC_CONTRACT_INSTANCE_ID = CUSTOMER_PRODUCTS.CP_CONTRACT_INSTANCE_ID AND CUSTOMER_PRODUCTS.CP_PRODUCT_ID = PRODUCT_MASTER.PM_PRODUCT_ID";
				if(Inactive==0 || Inactive==1)
				{
					// Here the Inactive flag filters contracts, not products.
					strQuery=strQuery+" AND CONTRACT_MASTER.CTR_INACTIVE="+Inactive;				
				}															
				// Sorting by product id keeps a product's repeated rows next to each other.
				strQuery=strQuery+" ORDER BY PRODUCT_MASTER.PM_PRODUCT_ID";
				dtProduct=objDbClient.GetDataTable(strQuery);
				return dtProduct;							
			}
			catch(Exception ex)
			{
				throw new Exception("Selection Failed",ex);
			}

		}
		/// <summary>
		/// This runs the same query as MasterTable.GetProduct. It is an inner join, so a customer
		/// with no linked products gives an empty table.
		/// </summary>
		public DataTable GetProduct(Int64 CustomerID)
		{
			DataTable dtProductQuery=null;
			string strQuery="";			
			try
			{								
				strQuery="SELECT CP_CUSTOMER_ID,CP_PRODUCT_ID,PM_PRODUCT_ID ,PM_PRODUCT_NAME ,PM_PRODUCT_MANUFACTURER FROM CUSTOMER_PRODUCTS ,PRODUCT_MASTER where CP_PRODUCT_ID=PM_PRODUCT_ID AND CP_CUSTOMER_ID="+CustomerID;
				dtProductQuery=objDbClient.GetDataTable(strQuery);				
				return dtProductQuery;
			}
			catch(Exception ex)
			{
				throw new Exception("Selection Failed",ex);
			}
		}
	}
	
}
