/*
 * Reads lookup and reference data for a help desk (departments, issue types, activity types,
 * substatuses, priorities, categories, customers, products and asset lists) and returns each
 * result as a DataTable. The constructor builds one DbClient from the connection string, the
 * database type and the EncryptMode app setting, and every query method sends its SQL text through
 * that shared client. Most methods take an int flag: 2 means no filter, and any other value is
 * concatenated into a WHERE test on the table's inactive column. Any failure while building or
 * running a query is rethrown as an Exception with the message "Selection Failed" and the original
 * exception as its inner exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security;
using System.Security.Permissions;

namespace Garrario.HelpDeskBus.Reports
{
    public class MasterTable
    {
        #region Declaration
        /// <summary>
        /// Kept only so the constructor can pass it to the DbClient; no query method reads it
        /// again.
        /// </summary>
        private string mstrConnectionString;
        /// <summary>
        /// Passed to the DbClient along with the connection string, so that client can choose how
        /// to connect.
        /// </summary>
        private string mstrDbType;
        /// <summary>
        /// The single client that every query method uses to run its SQL, created once in the
        /// constructor.
        /// </summary>
        private Garrario.Common.NativeData.DbClient objDbClient;
        #endregion
        //constructor...
        public MasterTable(string ConnectionString, String DbType)
        {
            mstrConnectionString = ConnectionString;
            mstrDbType = DbType;
            // The EncryptMode value is lower-cased before it is passed on, so the setting must
            // exist: a missing key gives null from AppSettings, and ToLower then throws before the
            // client is created.
            objDbClient = new Garrario.Common.NativeData.DbClient(mstrConnectionString, mstrDbType, System.Configuration.ConfigurationSettings.AppSettings["EncryptMode"].ToLower());
        }
        /// <summary>
        /// Returns department id, name and inactive flag. For example, Inactive=0 builds "... FROM
        /// DEPARTMENTS WHERE DP_INACTIVE=0", while Inactive=2 returns every row.
        /// </summary>
        public DataTable GetDepartments(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                // 2 is the value that means "all rows". Any other number, including values other
                // than 0 and 1, is used as a literal filter value.
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME,DP_INACTIVE FROM DEPARTMENTS";
                }
                else
                {
                    // The int is turned into text by string concatenation, so the WHERE clause
                    // compares DP_INACTIVE against that literal number.
                    lstrSQLString = "SELECT DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME,DP_INACTIVE FROM DEPARTMENTS WHERE DP_INACTIVE=" + Inactive;
                }
                // The finished SQL goes to the shared client, and its table is returned unchanged.
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                // Wrapping keeps the caller's message uniform, while the inner exception still
                // holds the real database or client error.
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Same flag rule as departments, applied to ISSUE_TYPES through ISTY_INACTIVE: 2 returns
        /// all rows, and any other value becomes the filter.
        /// </summary>
        public DataTable GetIssueTypes(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT ISTY_ISSUE_TYPE_ID,ISTY_ISSUE_TYPE_NAME,ISTY_INACTIVE FROM ISSUE_TYPES";
                }
                else
                {
                    lstrSQLString = "SELECT ISTY_ISSUE_TYPE_ID,ISTY_ISSUE_TYPE_NAME,ISTY_INACTIVE FROM ISSUE_TYPES WHERE ISTY_INACTIVE=" + Inactive;
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Activity types use the same pattern on IAT_INACTIVE, returning the type id, activity
        /// type and flag.
        /// </summary>
        public DataTable GetIssueActivityTypes(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT IAT_TYPE_ID,IAT_ACTIVITY_TYPE,IAT_INACTIVE FROM ISSUE_ACTIVITY_TYPES";
                }
                else
                {
                    lstrSQLString = "SELECT IAT_TYPE_ID,IAT_ACTIVITY_TYPE,IAT_INACTIVE FROM ISSUE_ACTIVITY_TYPES WHERE IAT_INACTIVE=" + Inactive;
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Both branches order by IST_MAIN_STATUS, so the substatuses that share a main status come
        /// back next to each other whether or not the inactive filter is applied.
        /// </summary>
        public DataTable GetSubStatus(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT IST_SUBSTATUS_ID,IST_MAIN_STATUS,IST_NAME,IST_INACTIVE FROM ISSUE_SUBSTATUSES ORDER BY IST_MAIN_STATUS";
                }
                else
                {
                    // ORDER BY must come after the WHERE test. The leading space in " ORDER BY"
                    // keeps the number from running into the keyword: Inactive=1 gives
                    // "...IST_INACTIVE=1 ORDER BY IST_MAIN_STATUS".
                    lstrSQLString = "SELECT IST_SUBSTATUS_ID,IST_MAIN_STATUS,IST_NAME,IST_INACTIVE FROM ISSUE_SUBSTATUSES WHERE IST_INACTIVE=" + Inactive + " ORDER BY IST_MAIN_STATUS";
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }

        }

        /// <summary>
        /// Returns each priority with its due days, hours and minutes, the hours override column
        /// and the inactive flag, filtered by the same 2-means-all rule.
        /// </summary>
        public DataTable GetIssuePriorities(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT IP_PRIORITY_ID,IP_PRIORITY_NAME,IP_DUE_DAYS,IP_DUE_HOURS,IP_DUE_MINUTES,IP_HOURS_OVERRIDE,IP_INACTIVE FROM ISSUE_PRIORITIES";
                }
                else
                {
                    lstrSQLString = "SELECT IP_PRIORITY_ID,IP_PRIORITY_NAME,IP_DUE_DAYS,IP_DUE_HOURS,IP_DUE_MINUTES,IP_HOURS_OVERRIDE,IP_INACTIVE FROM ISSUE_PRIORITIES WHERE IP_INACTIVE=" + Inactive;
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Builds a flat list from a self-referencing table by joining two queries with UNION. The
        /// first half takes top-level rows (ICG_PARENT_ID=0) and gives them a single space as
        /// PARENT. The second half joins each row to its parent row B to get the parent's name. A
        /// row whose parent id is neither 0 nor an existing category matches neither half and is
        /// left out. ORDER BY PARENT sorts the combined result.
        /// </summary>
        public DataTable GetIssueCategories(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString;
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT A.ICG_CATEGORY_ID AS ID, A.ICG_CATEGORY_NAME AS NAME, ' ' AS PARENT, A.ICG_INACTIVE AS INACTIVE,A.ICG_PARENT_ID AS PARENTID FROM ISSUE_CATEGORIES AS A WHERE A.ICG_PARENT_ID=0 UNION " +
                    "SELECT A.ICG_CATEGORY_ID AS ID, A.ICG_CATEGORY_NAME AS NAME, B.ICG_CATEGORY_NAME AS PARENT, A.ICG_INACTIVE AS INACTIVE,A.ICG_PARENT_ID AS PARENTID FROM ISSUE_CATEGORIES AS A, ISSUE_CATEGORIES AS B WHERE B.ICG_CATEGORY_ID=A.ICG_PARENT_ID ORDER BY PARENT";
                }
                else
                {
                    // The inactive test is applied to the row's own flag (A) in both halves, never
                    // to the parent's. An active child of an inactive parent is still returned
                    // with that parent's name when Inactive=0.
                    lstrSQLString = "SELECT A.ICG_CATEGORY_ID AS ID, A.ICG_CATEGORY_NAME AS NAME, ' ' AS PARENT, A.ICG_INACTIVE AS INACTIVE,A.ICG_PARENT_ID AS PARENTID FROM ISSUE_CATEGORIES AS A WHERE A.ICG_PARENT_ID=0 AND A.ICG_INACTIVE=" + Inactive + " UNION " +
                    "SELECT A.ICG_CATEGORY_ID AS ID, A.ICG_CATEGORY_NAME AS NAME, B.ICG_CATEGORY_NAME AS PARENT, A.ICG_INACTIVE AS INACTIVE,A.ICG_PARENT_ID AS PARENTID FROM ISSUE_CATEGORIES AS A, ISSUE_CATEGORIES AS B WHERE B.ICG_CATEGORY_ID=A.ICG_PARENT_ID AND A.ICG_INACTIVE=" + Inactive + " ORDER BY PARENT";
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Returns each distinct parent id once, in ascending order. The id 0 appears when at least
        /// one top-level category passes the filter.
        /// </summary>
        public DataTable GetParentCategoryIds(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString;
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT DISTINCT ICG_PARENT_ID FROM ISSUE_CATEGORIES ORDER BY ICG_PARENT_ID";
                }
                else
                {
                    lstrSQLString = "SELECT DISTINCT ICG_PARENT_ID FROM ISSUE_CATEGORIES WHERE ICG_INACTIVE=" + Inactive + " ORDER BY ICG_PARENT_ID";
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Chooses among nine SQL variants. CompanyId 0 lists customers of every company, ordered
        /// by company name and then full name; CustomerId is ignored in that case. A non-zero
        /// CompanyId with CustomerId 0 lists that company's customers ordered by name. Non-zero
        /// values for both select the matching customer within that company. Within each case,
        /// ExcludeInActiveCustomer and InActive decide the inactive filter.
        /// </summary>
        public DataTable GetCustomer(long CompanyId, long CustomerId, int ExcludeInActiveCustomer, int InActive)
        {
            try
            {
                string lstrSQLString;
                DataTable lObjDataTable = null;
                if (CompanyId == 0)
                {

                    // ExcludeInActiveCustomer=0 forces CM_INACTIVE=0 and ignores InActive.
                    // Otherwise InActive 0 or 1 becomes the filter, and any other InActive value
                    // drops the filter. For example, CompanyId=0, ExcludeInActiveCustomer=1 and
                    // InActive=1 returns only inactive customers across all companies.
                    if (ExcludeInActiveCustomer == 0)
                    {
                        lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE " +
                                        " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE CUSTOMERS.CM_INACTIVE=0 ORDER BY CO_COMPANY_NAME,CM_FULL_NAME ";

                    }
                    else if (InActive == 0 || InActive == 1)
                    {
                        // The InActive value is placed straight into the WHERE clause; this branch
                        // is only reached when it is 0 or 1.
                        lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE " +
                                      " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE CUSTOMERS.CM_INACTIVE=" + InActive + " ORDER BY CO_COMPANY_NAME,CM_FULL_NAME ";
                    }
                    else
                    {
                        // With no WHERE clause, customers are still limited to those whose company
                        // id matches a row in COMPANIES, because of the inner join.
                        lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE " +
                                      " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID ORDER BY CO_COMPANY_NAME,CM_FULL_NAME ";

                    }
                }
                else
                {
                    // CustomerId is tested only here, after a non-zero CompanyId has been
                    // confirmed.
                    if (CustomerId == 0)
                    {
                        if (ExcludeInActiveCustomer == 0)
                        {
                            // Company-scoped lists drop CO_COMPANY_NAME from the ORDER BY, because
                            // every row shares the same company.
                            lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE  " +
                                          " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND CUSTOMERS.CM_INACTIVE=0 ORDER BY CM_FULL_NAME ";
                        }
                        else if (InActive == 0 || InActive == 1)
                        {
                            lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE " +
                                          " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND CUSTOMERS.CM_INACTIVE=" + InActive + " ORDER BY CM_FULL_NAME ";
                        }
                        else
                        {
                            lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE  " +
                                           " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE COMPANIES.CO_COMPANY_ID=" + CompanyId + " ORDER BY CM_FULL_NAME ";

                        }

                    }
                    else
                    {

                        if (ExcludeInActiveCustomer == 0)
                        {
                            // The three single-customer queries have no ORDER BY. The trailing +
                            // "" adds nothing to the text.
                            lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE " +
                                            " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE CUSTOMERS.CM_INACTIVE=0 AND COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND  CUSTOMERS.CM_CUSTOMER_ID=" + CustomerId + "";

                        }
                        else if (InActive == 0 || InActive == 1)
                        {
                            // The order of the AND tests does not change the result. The customer
                            // must match the inactive value, the company and the customer id all
                            // at once.
                            lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE  " +
                                            " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE CUSTOMERS.CM_INACTIVE=" + InActive + " AND COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND  CUSTOMERS.CM_CUSTOMER_ID=" + CustomerId + "";


                        }
                        else
                        {
                            // Without an inactive test, the customer is returned whatever its
                            // flag, provided it belongs to the given company.
                            lstrSQLString = "SELECT CUSTOMERS.CM_FULL_NAME, COMPANIES.CO_COMPANY_NAME, CUSTOMERS.CM_EMAIL, CUSTOMERS.CM_ADDRESS_1,CUSTOMERS.CM_ADDRESS_2,CUSTOMERS.CM_CITY, CUSTOMERS.CM_STATE, CUSTOMERS.CM_COUNTRY, CUSTOMERS.CM_PRIMARY_PHONE, CUSTOMERS.CM_CUSTOMER_ID,CUSTOMERS.CM_MOBILE_NUMBER,CUSTOMERS.CM_FAX_NUMBER,CUSTOMERS.CM_POSTAL_CODE, CUSTOMERS.CM_CUSTOMER_CODE  " +
                                            " FROM CUSTOMERS INNER JOIN COMPANIES ON CUSTOMERS.CM_COMPANY_ID = COMPANIES.CO_COMPANY_ID WHERE COMPANIES.CO_COMPANY_ID=" + CompanyId + " AND  CUSTOMERS.CM_CUSTOMER_ID=" + CustomerId + "";

                        }

                    }
                }
                // Every branch above assigns lstrSQLString, which is why the local can be declared
                // without a starting value.
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Lists the products linked to one customer by joining CUSTOMER_PRODUCTS to PRODUCT_MASTER
        /// on the product id in the WHERE clause. A link whose product id has no master row does
        /// not appear.
        /// </summary>
        public DataTable GetProduct(long CustomerID)
        {
            DataTable lObjDataTable = null;
            try
            {
                // CustomerID is concatenated as a long literal. Both CP_PRODUCT_ID and
                // PM_PRODUCT_ID are selected, and they are equal on every returned row because of
                // the join condition.
                string lstrSQLString = "SELECT CP_CUSTOMER_ID,CP_PRODUCT_ID,PM_PRODUCT_ID ,PM_PRODUCT_NAME ,PM_PRODUCT_MANUFACTURER FROM CUSTOMER_PRODUCTS ,PRODUCT_MASTER where CP_PRODUCT_ID=PM_PRODUCT_ID AND CP_CUSTOMER_ID=" + CustomerID;
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Returns every product's name and manufacturer, with no inactive filter and no ORDER BY,
        /// so row order is whatever the database returns.
        /// </summary>
        public DataTable GetProductName()
        {
            DataTable lObjDataTable = null;
            try
            {

                string lstrSQLString = "SELECT PM_PRODUCT_NAME ,PM_PRODUCT_MANUFACTURER FROM PRODUCT_MASTER ";

                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }

        }

        /// <summary>
        /// Asset types follow the same rule on ATTY_INACTIVE: 2 returns all rows, and any other
        /// value filters.
        /// </summary>
        public DataTable GetAssetType(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT ATTY_ASSET_TYPE_ID,ATTY_ASSET_TYPE_NAME,ATTY_INACTIVE FROM ASSET_TYPE";
                }
                else
                {
                    lstrSQLString = "SELECT ATTY_ASSET_TYPE_ID,ATTY_ASSET_TYPE_NAME,ATTY_INACTIVE FROM ASSET_TYPE WHERE ATTY_INACTIVE=" + Inactive;
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Asset manufacturers use the same pattern on AMF_INACTIVE, returning the id, name and
        /// flag.
        /// </summary>
        public DataTable GetAssetManufact(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT AMF_MANUF_ID,AMF_MANUF_NAME,AMF_INACTIVE FROM ASSET_MANUF";
                }
                else
                {
                    lstrSQLString = "SELECT AMF_MANUF_ID,AMF_MANUF_NAME,AMF_INACTIVE FROM ASSET_MANUF WHERE AMF_INACTIVE=" + Inactive;
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }

        /// <summary>
        /// Vendors return full contact details (address, city, state, postal code, phone, fax, web
        /// address, email and comments) along with the inactive flag.
        /// </summary>
        public DataTable GetAssetVendor(int Inactive)
        {
            DataTable lObjDataTable = null;

            try
            {
                string lstrSQLString = "";
                // As in the other lookups, 2 skips the WHERE clause entirely, and any other value
                // is compared against AV_INACTIVE.
                if (Inactive == 2)
                {
                    lstrSQLString = "SELECT AV_VENDOR_ID,AV_VENDOR_NAME,AV_ADDRESS_1,AV_ADDRESS_2,AV_CITY,AV_STATE,AV_POSTAL_CODE,AV_PHONE_NUMBER,AV_FAX_NUMBER,AV_WEB_URL,AV_MAIN_EMAIL,AV_COMMENTS,AV_INACTIVE FROM ASSET_VENDORS";
                }
                else
                {
                    lstrSQLString = "SELECT AV_VENDOR_ID,AV_VENDOR_NAME,AV_ADDRESS_1,AV_ADDRESS_2,AV_CITY,AV_STATE,AV_POSTAL_CODE,AV_PHONE_NUMBER,AV_FAX_NUMBER,AV_WEB_URL,AV_MAIN_EMAIL,AV_COMMENTS,AV_INACTIVE FROM ASSET_VENDORS WHERE AV_INACTIVE=" + Inactive;
                }
                lObjDataTable = objDbClient.GetDataTable(lstrSQLString);
                return lObjDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Selection Failed", ex);
            }
        }
    }//end of cls
}//End of namespace 
