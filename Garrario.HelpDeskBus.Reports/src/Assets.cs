/*
 * Builds help-desk asset reports over assets, companies, customers and asset types, and returns
 * each result as a DataTable from one DbClient. Each method assembles its SQL as a string, with
 * numeric IDs and the inactive flag appended directly, and runs it without keeping any other
 * state. The pick-list queries add a blank choice row. The asset queries join six lookup tables
 * and add WHERE and ORDER BY clauses according to which filters are nonzero.
 */
using System;
using System.Data;
using System.Configuration;
using Garrario.Common.NativeData;
using System.Security.Cryptography;


namespace Garrario.HelpDeskBus.Reports
{
	public class Assets
    {
		private String mstrConnectionString;
		private String mstrDbType;
		DbClient objDbClient=null;
		/// <summary>
		/// Leaves objDbClient null, so an instance built this way cannot run any query method; the
		/// two-argument constructor is needed for that.
		/// </summary>
		public Assets()
		{
		}
		public Assets(String ConnectionString,String DbType)
		{
			mstrConnectionString=ConnectionString;
			mstrDbType=DbType;
			// The EncryptMode app setting must exist, because its value is lowercased before being
			// passed to DbClient with the connection string and database type.
			objDbClient=new DbClient(mstrConnectionString,mstrDbType,ConfigurationSettings.AppSettings["EncryptMode"].ToLower());
		}
		/// <summary>
		/// This function fetches the list of companies
		/// </summary>
		public DataTable GetAllCompany()
		{
			return objDbClient.GetDataTable(
										"\r\nSELECT \r\n\tCO_COMPANY_ID\r\n\t,CO_COMPANY_NAME \r\nFROM \r\n\tCOMPANIES \r\nORDER BY \r\n\tCO_COMPANY_NAME"
										);
		}
		/// <summary>
		/// This function fetches the list of companies
		/// </summary>
		public DataTable GetAllCompany(string Query,string DateFilter,string StartDate,string EndDate,int Inactive)
		{
			// The first SELECT yields the constant '0'/empty row once per company, and UNION
			// collapses those copies into one. The blank choice therefore appears once, or not at
			// all when COMPANIES is empty.
			return objDbClient.GetDataTable(
										"\r\nSELECT \r\n\t'0'\tAS CO_COMPANY_ID\r\n\t,''\tAS CO_COMPANY_NAME\r\nFROM\r\n\t\t\tCOMPANIES\r\n\tUNION\tSELECT\r\n\t\t\t\tCO_COMPANY_ID\r\n\t\t\t\t,CO_COMPANY_NAME\r\n\t\t\tFROM\r\n\t\t\t\tCOMPANIES\r\n\t\t\tORDER BY\r\n\t\t\t\tCO_COMPANY_NAME"
				);
		}
		/// <summary>
		/// This function fetches the list of Customers for Selected Company
		/// </summary>
		public DataTable GetCustomerCompany(Int64 CompanyID)
		{
			// Uses the same blank-row UNION as the company list, with ID '0'. The blank row is
			// never filtered by company.
			string strCompanyCustomer="\r\nSELECT \r\n\t'0'\tAS CM_CUSTOMER_ID\r\n\t,''\tAS CM_FULL_NAME\r\nFROM\r\n\t\t\tCUSTOMERS\r\n\tUNION\tSELECT\r\n\t\t\t\tCM_CUSTOMER_ID\r\n\t\t\t\t,CM_FULL_NAME\r\n\t\t\tFROM\r\n\t\t\t\tCUSTOMERS";
			// A CompanyID of zero or below lists every customer; for example, 7 appends WHERE
			// CM_COMPANY_ID = 7 to the second SELECT only.
			if(CompanyID>0)
			{
				strCompanyCustomer=strCompanyCustomer+"\r\n\t\t\tWHERE\r\n\t\t\t\tCM_COMPANY_ID\t=\t"+CompanyID;
			}
			strCompanyCustomer=strCompanyCustomer+"\r\n\t\t\tORDER BY\r\n\t\t\t\tCM_FULL_NAME";
			return objDbClient.GetDataTable(strCompanyCustomer);
		}
		/// <summary>
		/// This function fetches the list of Assets for Selected Company and Customer
		/// </summary>
		public DataTable GetAssetsForCompanyCustomer(long CompanyID,long CustomerID,int Inactive)
		{
			// The LEFT JOINs keep every asset even when its type, vendor, manufacturer, location,
			// company or customer row is missing, leaving those name columns null.
			string sbrQuery="\r\nSELECT \r\n\tASSETS.AT_ASSET_ID\r\n\t,ASSETS.AT_ASSET_TAG\r\n\t,ASSETS.AT_ASSET_DESC\r\n\t,ASSET_TYPE.ATTY_ASSET_TYPE_NAME\r\n\t,LOCATIONS.LC_LOCATION_NAME\r\n\t,ASSET_MANUF.AMF_MANUF_NAME\r\n\t,ASSET_VENDORS.AV_VENDOR_NAME\r\n\t,COMPANIES.CO_COMPANY_NAME\r\n\t,CUSTOMERS.CM_FULL_NAME\r\nFROM\t(\r\n\t\t\t(\r\n\t\t\t\t(\r\n\t\t\t\t\t(\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\t\t\t\tASSETS\r\n\t\t\t\t\t\t\tLEFT JOIN\tASSET_TYPE\t\tON\tASSETS.AT_ASSET_TYPE_ID\t=\tASSET_TYPE.ATTY_ASSET_TYPE_ID\r\n\t\t\t\t\t\t)\tLEFT JOIN\tASSET_VENDORS\tON\tASSETS.AT_VENDOR_ID\t\t=\tASSET_VENDORS.AV_VENDOR_ID\r\n\t\t\t\t\t)\t\tLEFT JOIN\tASSET_MANUF\t\tON\tASSETS.AT_MANUF_ID\t\t=\tASSET_MANUF.AMF_MANUF_ID\r\n\t\t\t\t)\t\t\tLEFT JOIN\tLOCATIONS\t\tON\tASSETS.AT_LOCATION_ID\t=\tLOCATIONS.LC_LOCATION_ID\r\n\t\t\t)\t\t\t\tLEFT JOIN\tCOMPANIES\t\tON\tASSETS.AT_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID\r\n\t\t)\t\t\t\t\tLEFT JOIN\tCUSTOMERS\t\tON\tASSETS.AT_CUSTOMER_ID\t=\tCUSTOMERS.CM_CUSTOMER_ID";
			// A zero ID means no filter on that field. When both IDs are set, an asset matching
			// either one is returned; for example, 5 and 9 give (AT_COMPANY_ID = 5 OR
			// AT_CUSTOMER_ID = 9).
			if((CompanyID>0)	&& (CustomerID==0))
			{
				sbrQuery=sbrQuery+"\r\nWHERE\r\n\tASSETS.AT_COMPANY_ID\t=\t"+CompanyID;
			}
			else if((CompanyID==0)	&& (CustomerID>0))
			{
				sbrQuery=sbrQuery+"\r\nWHERE\r\n\tASSETS.AT_CUSTOMER_ID\t=\t"+CustomerID;
			}
			else if((CompanyID>0)	&& (CustomerID>0))
			{
				sbrQuery=	sbrQuery+
							"\r\nWHERE\r\n\t\t(ASSETS.AT_COMPANY_ID\t=\t"+CompanyID
							+			"\r\n\tOR\tASSETS.AT_CUSTOMER_ID\t=\t"+CustomerID+")";
			}
			// Only 0 and 1 filter on AT_INACTIVE, so any other value, such as 2, returns active
			// and inactive assets alike. With IDs 5 and 9 and Inactive 1, the query ends with AND
			// ASSETS.AT_INACTIVE = 1.
			if(Inactive==0 || Inactive==1)
			{
				// With both IDs zero no WHERE has been written yet, so one is opened; otherwise
				// the inactive test is joined with AND.
				if(CompanyID==0  && CustomerID==0)
				{
					// The OR filter is bracketed, so the appended AND makes the Inactive flag
					// limit both the company and the customer match.
					sbrQuery=sbrQuery+"\r\nWHERE\r\n\t";
				}
				else
				{
					sbrQuery=sbrQuery+"\r\n\tAND ";
				}
				sbrQuery=sbrQuery+"ASSETS.AT_INACTIVE\t=\t"+Inactive;
			}
			sbrQuery=sbrQuery+"\r\nORDER BY\r\n\tCO_COMPANY_NAME\r\n\t,CM_FULL_NAME\r\n\t,AT_ASSET_DESC";
			return objDbClient.GetDataTable(sbrQuery);						
		}
		/// <summary>
		/// This function fetches the list of AssetTypes
		/// </summary>
		public DataTable GetAssetTypes()
		{
			return objDbClient.GetDataTable(		"\r\nSELECT \r\n\t'0'\tAS ATTY_ASSET_TYPE_ID\r\n\t,''\tAS ATTY_ASSET_TYPE_NAME\r\nFROM\r\n\t\t\tASSET_TYPE\r\n\tUNION\tSELECT\r\n\t\t\t\tATTY_ASSET_TYPE_ID\r\n\t\t\t\t,ATTY_ASSET_TYPE_NAME\r\n\t\t\tFROM\r\n\t\t\t\tASSET_TYPE\r\n\t\t\tORDER BY\r\n\t\t\t\tATTY_ASSET_TYPE_NAME"
				);
		}
		/// <summary>
		/// This function fetches the list of Assets for Selected Asset Type
		/// </summary>
		public DataTable GetAssetsByType(Int64 AssetType,int Inactive)
		{
			// Uses the same joined column set as GetAssetsForCompanyCustomer, but filters by asset
			// type instead of company or customer.
			string strAssetType="\r\nSELECT\r\n\tASSETS.AT_ASSET_ID\r\n\t,ASSETS.AT_ASSET_TAG\r\n\t,ASSETS.AT_ASSET_DESC\r\n\t,ASSET_TYPE.ATTY_ASSET_TYPE_NAME\r\n\t,LOCATIONS.LC_LOCATION_NAME\r\n\t,ASSET_MANUF.AMF_MANUF_NAME\r\n\t,ASSET_VENDORS.AV_VENDOR_NAME\r\n\t,COMPANIES.CO_COMPANY_NAME\r\n\t,CUSTOMERS.CM_FULL_NAME\r\nFROM\t(\r\n\t\t\t(\r\n\t\t\t\t(\r\n\t\t\t\t\t(\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\t\t\t\tASSETS \r\n\t\t\t\t\t\t\tLEFT JOIN\tASSET_TYPE\t\tON\tASSETS.AT_ASSET_TYPE_ID\t=\tASSET_TYPE.ATTY_ASSET_TYPE_ID\r\n\t\t\t\t\t\t)\tLEFT JOIN\tASSET_VENDORS\tON\tASSETS.AT_VENDOR_ID\t\t=\tASSET_VENDORS.AV_VENDOR_ID\r\n\t\t\t\t\t)\t\tLEFT JOIN\tASSET_MANUF\t\tON\tASSETS.AT_MANUF_ID\t\t=\tASSET_MANUF.AMF_MANUF_ID\r\n\t\t\t\t)\t\t\tLEFT JOIN\tLOCATIONS\t\tON\tASSETS.AT_LOCATION_ID\t=\tLOCATIONS.LC_LOCATION_ID\r\n\t\t\t)\t\t\t\tLEFT JOIN\tCOMPANIES\t\tON\tASSETS.AT_COMPANY_ID\t=\tCOMPANIES.CO_COMPANY_ID\r\n\t\t)\t\t\t\t\tLEFT JOIN\tCUSTOMERS\t\tON\tASSETS.AT_CUSTOMER_ID\t=\tCUSTOMERS.CM_CUSTOMER_ID";
			// AssetType 0 covers all types. Inactive 2 turns off the AT_INACTIVE filter and any
			// other value is compared directly, whereas GetAssetsForCompanyCustomer filters only
			// on 0 and 1.
			if(AssetType==0)
			{
				if(Inactive  == 2)
				{
					strAssetType=strAssetType+"\r\nORDER BY\r\n\tATTY_ASSET_TYPE_NAME\r\n\t,AT_ASSET_DESC";
				}
				else
				{
					strAssetType=strAssetType+"\r\nWHERE\r\n\tASSETS.AT_INACTIVE\t=\t"+Inactive+"\r\nORDER BY\r\n\tASSETS.AT_ASSET_TYPE_ID";
				}
			}
			else
			{
				strAssetType=strAssetType+"\r\nWHERE\r\n\t\tASSETS.AT_ASSET_TYPE_ID\t=\t"+AssetType;
				if(Inactive == 2)
				{
					strAssetType=strAssetType+"\r\nORDER BY\r\n\tAT_ASSET_DESC";
				}
				else
				{
					// For example, AssetType 3 and Inactive 0 give WHERE ASSETS.AT_ASSET_TYPE_ID =
					// 3 AND ASSETS.AT_INACTIVE = 0 ORDER BY ASSETS.AT_ASSET_TYPE_ID.
					strAssetType=strAssetType+"\r\n\tAND\tASSETS.AT_INACTIVE\t\t=\t"+Inactive+"\r\nORDER BY\r\n\tASSETS.AT_ASSET_TYPE_ID";
				}
			}
			return objDbClient.GetDataTable(strAssetType);						
		}
	}
}
