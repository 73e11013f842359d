/*
 * Loads, searches, creates, updates and deletes rows in the COMPANIES table, joining LOCATIONS for
 * searches and passing some contract and product work to Contract and Product objects. Each
 * instance holds one company's field values plus a DbClient set up in the constructor. GetCompany
 * fills those fields from the row matching CompanyID, and InsertCompany and UpdateCompany write
 * them back as SQL text built by concatenation, with single quotes doubled. Two of the search
 * overloads of GetAllCompanies overwrite the same fields with their criteria, so a search on an
 * instance changes what a later update on it would save. DeleteCompany either removes the company
 * with its contracts, customer products and locations, or only marks it inactive.
 */
using System;
using System.Text;
using Garrario.Common.NativeData;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using Garrario.HelpDesk.BusCommon;
using System.Runtime.CompilerServices;
using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.Products;
namespace Garrario.HelpDeskBus.Company
{
    /// <summary>
    /// Most methods read the instance fields rather than parameters, so callers set the properties
    /// first. CompanyID at least must be set before GetCompany, UpdateCompany or
    /// CheckEmailExists(true). Every query goes through objDbClient.
    /// </summary>
    public class Company
    {
        #region Class Variables

        /// <summary>
        /// Written to CO_BAC_LAYOUT_ID. GetCompany sets it to 0 when that column is NULL.
        /// </summary>
        private int intLayoutID;
        /// <summary>
        /// Written into SQL unquoted as a number by InsertCompany and UpdateCompany.
        /// </summary>
        private long lngBillable;
        /// <summary>
        /// Key of the current company, read by GetCompany, UpdateCompany and
        /// CheckEmailExists(true). The two Hashtable search overloads overwrite it, with 0 when
        /// their criteria have no CO_COMPANY_ID entry.
        /// </summary>
        private long lngCompanyID;
        /// <summary>
        /// DeleteCompany's soft path writes 1 to this column. Every active-only filter here keeps
        /// rows where it is 0.
        /// </summary>
        private long lngInactive;
        /// <summary>
        /// City, state and postal code have no properties. Only the search overloads set them, from
        /// the LC_ entries of the criteria, to filter on the joined LOCATIONS columns.
        /// </summary>
        private string strCity;
        private string strState;
        private string strPostalCode;		
        private string strCompanyName;
        private string strMainPhone;
        private string strMainFax;
        private string strEmailDomain;
        private string strComments;
        private string strCompanyCode;
        /// <summary>
        /// Client for every query in the class. Only the constructor assigns it.
        /// </summary>
        private DbClient objDbClient;

        #endregion

        #region Properties

        public long Billable
        {
            get
            {
                return lngBillable;
            }
            set
            {
                lngBillable = value;
            }
        }

        public string Comments
        {
            get
            {
                return strComments;
            }

            set
            {
                strComments = value;
            }
        }

        /// <summary>
        /// Matched with LIKE by the search overloads. InsertCompany turns null into an empty
        /// string, while UpdateCompany needs it non-null.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                return strCompanyCode;
            }
            set
            {
                strCompanyCode = value;
            }
        }

        public long CompanyID
        {
            get
            {
                return lngCompanyID;
            }

            set
            {
                lngCompanyID = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return strCompanyName;
            }
            set
            {
                strCompanyName = value;
            }
        }

        /// <summary>
        /// CheckEmailExists and UpdateCompany call Replace on this value, so it must not be null
        /// when they run.
        /// </summary>
        public string EmailDomain
        {
            get
            {
                return strEmailDomain;
            }
            set
            {
                strEmailDomain = value;
            }
        }

        /// <summary>
        /// 1 marks the company inactive, as DeleteCompany's soft path writes. Filters with
        /// blnActiveOnly compare the column with 0.
        /// </summary>
        public long Inactive
        {
            get
            {
                return lngInactive;
            }

            set
            {
                lngInactive = value;
            }
        }

        /// <summary>
        /// A value of 0 is what GetCompany gives a NULL column. GetAllLayoutsFromLayoutMaster lists
        /// only layout IDs above 0, so 0 never matches an entry there.
        /// </summary>
        public int LayoutID
        {
            get
            {
                return intLayoutID;
            }
            set
            {
                intLayoutID = value;
            }
        }

        public string MainFax
        {
            get
            {
                return strMainFax;
            }

            set
            {
                strMainFax = value;
            }
        }

        public string MainPhone
        {
            get
            {
                return strMainPhone;
            }
            set
            {
                strMainPhone = value;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Every query method depends on objDbClient, and only this constructor assigns it.
        /// </summary>
        public Company()
        {

            // The new client is handed to SetConnectionDetails, and that call's return value
            // replaces the field. The instance therefore keeps whatever client it returns.
            objDbClient = new DbClient();

            // Get the client/server DB connection details from the configuration file.
            objDbClient = HelpDesk.BusCommon.HelpDeskCommon.SetConnectionDetails(objDbClient);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Reports whether another COMPANIES row already uses this email domain, passing the value
        /// with single quotes doubled. A null EmailDomain throws at Replace before any query runs.
        /// </summary>
        public bool CheckEmailExists(bool Update)
        {
            if (Update == true)
            {
                // In update mode the extra condition leaves out the company's own row. A company
                // that keeps its domain while editing is therefore not counted as a clash with
                // itself.
                return HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist(TableNames.COMPANIES, "CO_EMAIL_DOMAIN", strEmailDomain.Replace("'", "''"), " CO_COMPANY_ID <> " + lngCompanyID, objDbClient);
            }
            else
            {
                return HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist(TableNames.COMPANIES, "CO_EMAIL_DOMAIN", strEmailDomain.Replace("'", "''"), objDbClient);
            }
        }

        /// <summary>
        /// The lngCompanyID parameter hides the field, so the instance's CompanyID is neither used
        /// nor changed here. Both paths return 0.
        /// </summary>
        public long DeleteCompany(long lngCompanyID, bool blnDelete)
        {
            string strSQLQuery;

            HelpDeskBus.Contracts.Contract objContract = new HelpDeskBus.Contracts.Contract();
            HelpDeskBus.Products.Product objProduct = new HelpDeskBus.Products.Product();
            Garrario.HelpDeskBus.IssueTables.Locations objLocations = new Garrario.HelpDeskBus.IssueTables.Locations();

            if (blnDelete == true)
            {
                // The company row is removed first, then its contracts through Contract, its
                // CUSTOMER_PRODUCTS rows, and its locations through Locations, in that order.
                strSQLQuery = "DELETE FROM COMPANIES WHERE  CO_COMPANY_ID = " + lngCompanyID;
                objDbClient.ExecuteSql(strSQLQuery);
                objContract.DeleteAllCompanyContracts(lngCompanyID, blnDelete);
                // Unlike the other statements here, this one passes the ID as parameter @p0 rather
                // than concatenating it into the SQL text.
                objDbClient.ExecuteSql("DELETE FROM CUSTOMER_PRODUCTS WHERE CP_COMPANY_ID = @p0", lngCompanyID);
                objLocations.DeleteAllCompanyLocations(lngCompanyID);
            }
            else
            {
                // The soft path only sets CO_INACTIVE to 1 and leaves every related row in place.
                // Active-only queries then stop returning the company.
                strSQLQuery = "UPDATE COMPANIES SET CO_INACTIVE = 1 WHERE CO_COMPANY_ID = " + lngCompanyID;
                objDbClient.ExecuteSql(strSQLQuery);
            }

            return 0;
        }

        public void DeleteCompanyContract(long lngContractInstanceID, bool blnDelete)
        {
            HelpDeskBus.Contracts.Contract objContract = new HelpDeskBus.Contracts.Contract();
            objContract.DeleteCompanyContract(lngContractInstanceID, blnDelete);
        }

        /// <summary>
        /// Returns the whole COMPANIES table, or only rows with CO_INACTIVE 0, sorted by company
        /// name.
        /// </summary>
        public DataTable GetAllCompanies(bool blnActiveOnly)
        {
            string strSQLQuery;

            if (blnActiveOnly == true)
            {
                strSQLQuery = "SELECT * FROM COMPANIES WHERE CO_INACTIVE = 0 ORDER BY CO_COMPANY_NAME";
            }
            else
            {
                strSQLQuery = "SELECT * FROM COMPANIES ORDER BY CO_COMPANY_NAME";
            }

            return objDbClient.GetDataTable(strSQLQuery);
        }

        /// <summary>
        /// Builds a contains search over company and location columns and returns the reader open;
        /// this method does not close it.
        /// </summary>
        public IDataReader GetAllCompanies(Hashtable htSearchCriteria, bool blnActiveOnly)
        {
            StringBuilder sbbSQLQuery = new StringBuilder();
            StringBuilder sbbWhereClause = new StringBuilder();

            // The LEFT OUTER JOIN gives one row per location, or one row with NULL location
            // columns for a company with none. A company can therefore appear more than once.
            sbbSQLQuery.Append("SELECT * FROM COMPANIES LEFT OUTER JOIN LOCATIONS ON COMPANIES.CO_COMPANY_ID = LOCATIONS.LC_COMPANY_ID");

            if (htSearchCriteria != null)
            {
                // A missing key yields null from the Hashtable. Convert.ToString turns that into
                // an empty string, and ToInt64 or ToInt32 into 0, so each check below sees a
                // non-null value. These assignments overwrite the instance's own fields, CompanyID
                // included.
                lngCompanyID = Convert.ToInt64(htSearchCriteria["CO_COMPANY_ID"]);
                strCompanyName = Convert.ToString(htSearchCriteria["CO_COMPANY_NAME"]);
                strCity = Convert.ToString(htSearchCriteria["LC_CITY"]);
                strState = Convert.ToString(htSearchCriteria["LC_STATE"]);
                strPostalCode = Convert.ToString(htSearchCriteria["LC_POSTAL_CODE"]);
                strMainPhone = Convert.ToString(htSearchCriteria["CO_MAIN_PHONE"]);
                strMainFax = Convert.ToString(htSearchCriteria["CO_MAIN_FAX"]);
                strEmailDomain = Convert.ToString(htSearchCriteria["CO_EMAIL_DOMAIN"]);
                lngInactive = Convert.ToInt64(htSearchCriteria["CO_INACTIVE"]);
                lngBillable = Convert.ToInt64(htSearchCriteria["CO_BILLABLE"]);
                intLayoutID = Convert.ToInt32(htSearchCriteria["CO_BAC_LAYOUT_ID"]);
                strCompanyCode = Convert.ToString(htSearchCriteria["CO_COMPANY_CODE"]);

                // Each non-blank criterion adds LIKE '%value%' with single quotes doubled, and '
                // AND ' goes in only when the clause already has text. A value of only spaces is
                // skipped, but a non-blank value is used untrimmed. Example: name Acme and city Ro
                // give CO_COMPANY_NAME LIKE '%Acme%' AND LC_CITY LIKE '%Ro%'.
                if (strCompanyName.Trim() != "")
                {
                    sbbWhereClause.Append(" CO_COMPANY_NAME LIKE '%" + strCompanyName.Replace("'", "''") + "%'");
                }
                if (strCompanyCode.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" CO_COMPANY_CODE LIKE '%" + strCompanyCode.Replace("'", "''") + "%'");
                }
                if (strCity.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" LC_CITY LIKE '%" + strCity.Replace("'", "''") + "%'");
                }
                if (strState.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" LC_STATE LIKE '%" + strState.Replace("'", "''") + "%'");
                }
                if (strPostalCode.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" LC_POSTAL_CODE LIKE '%" + strPostalCode.Replace("'", "''") + "%'");
                }
                if (strMainPhone.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" CO_MAIN_PHONE LIKE '%" + strMainPhone.Replace("'", "''") + "%'");
                }
                if (strMainFax.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" CO_MAIN_FAX LIKE '%" + strMainFax.Replace("'", "''") + "%'");
                }
                if (strEmailDomain.Trim() != "")
                {
                    if (sbbWhereClause.Length > 0)
                    {
                        sbbWhereClause.Append(" AND ");
                    }
                    sbbWhereClause.Append(" CO_EMAIL_DOMAIN LIKE '%" + strEmailDomain.Replace("'", "''") + "%'");
                }
            }

            // The active filter is added even when htSearchCriteria is null.
            if (blnActiveOnly == true)
            {
                if (sbbWhereClause.Length > 0)
                {
                    sbbWhereClause.Append(" AND ");
                }
                sbbWhereClause.Append(" CO_INACTIVE = 0");
            }

            // WHERE is written only if some condition was built. Null criteria with blnActiveOnly
            // false return the unfiltered join.
            if (sbbWhereClause.Length > 0)
            {
                sbbSQLQuery.Append(" WHERE " + sbbWhereClause);
            }

            sbbSQLQuery.Append(" ORDER BY CO_COMPANY_NAME");

            return objDbClient.GetDataReader(sbbSQLQuery.ToString());
        }


        /// <summary>
        /// Same as the two-argument search, except for blnWildCard. False gives contains matches
        /// ('%value%'); true gives prefix matches ('value%'). Example: city Lon with true matches
        /// London but not New London.
        /// </summary>
        public IDataReader GetAllCompanies(Hashtable htSearchCriteria, bool blnActiveOnly, bool blnWildCard)
        {
            StringBuilder sbbSQLQuery = new StringBuilder();
            StringBuilder strWhereClause = new StringBuilder();

            sbbSQLQuery.Append("SELECT * FROM COMPANIES LEFT OUTER JOIN LOCATIONS ON COMPANIES.CO_COMPANY_ID = LOCATIONS.LC_COMPANY_ID");

            if (htSearchCriteria != null)
            {
                // As in the other overload, these assignments replace the instance fields, with
                // empty strings or 0 for missing keys.
                lngCompanyID = Convert.ToInt64(htSearchCriteria["CO_COMPANY_ID"]);
                strCompanyName = Convert.ToString(htSearchCriteria["CO_COMPANY_NAME"]);
                strCity = Convert.ToString(htSearchCriteria["LC_CITY"]);
                strState = Convert.ToString(htSearchCriteria["LC_STATE"]);
                strPostalCode = Convert.ToString(htSearchCriteria["LC_POSTAL_CODE"]);
                strMainPhone = Convert.ToString(htSearchCriteria["CO_MAIN_PHONE"]);
                strMainFax = Convert.ToString(htSearchCriteria["CO_MAIN_FAX"]);
                strEmailDomain = Convert.ToString(htSearchCriteria["CO_EMAIL_DOMAIN"]);
                lngInactive = Convert.ToInt64(htSearchCriteria["CO_INACTIVE"]);
                lngBillable = Convert.ToInt64(htSearchCriteria["CO_BILLABLE"]);
                intLayoutID = Convert.ToInt32(htSearchCriteria["CO_BAC_LAYOUT_ID"]);
                strCompanyCode = Convert.ToString(htSearchCriteria["CO_COMPANY_CODE"]);

                if (strCompanyName.Trim() != "")
                {
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" CO_COMPANY_NAME LIKE '%" + strCompanyName.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" CO_COMPANY_NAME LIKE '" + strCompanyName.Replace("'", "''") + "%'");
                    }
                }
                if (strCompanyCode.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" CO_COMPANY_CODE LIKE '%" + strCompanyCode.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" CO_COMPANY_CODE LIKE '" + strCompanyCode.Replace("'", "''") + "%'");
                    }
                }
                if (strCity.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" LC_CITY LIKE '%" + strCity.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" LC_CITY LIKE '" + strCity.Replace("'", "''") + "%'");
                    }
                }
                if (strState.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" LC_STATE LIKE '%" + strState.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" LC_STATE LIKE '" + strState.Replace("'", "''") + "%'");
                    }
                }
                if (strPostalCode.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" LC_POSTAL_CODE LIKE '%" + strPostalCode.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" LC_POSTAL_CODE LIKE '" + strPostalCode.Replace("'", "''") + "%'");
                    }
                }
                if (strMainPhone.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" CO_MAIN_PHONE LIKE '%" + strMainPhone.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" CO_MAIN_PHONE LIKE '" + strMainPhone.Replace("'", "''") + "%'");
                    }
                }
                if (strMainFax.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" CO_MAIN_FAX LIKE '%" + strMainFax.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" CO_MAIN_FAX LIKE '" + strMainFax.Replace("'", "''") + "%'");
                    }
                }
                if (strEmailDomain.Trim() != "")
                {
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause.Append(" AND ");
                    }
                    if (blnWildCard == false)
                    {
                        strWhereClause.Append(" CO_EMAIL_DOMAIN LIKE '%" + strEmailDomain.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        strWhereClause.Append(" CO_EMAIL_DOMAIN LIKE '" + strEmailDomain.Replace("'", "''") + "%'");
                    }
                }
            }

            // Appended last, so it joins any criteria with AND or stands alone.
            if (blnActiveOnly == true)
            {
                if (strWhereClause.Length > 0)
                {
                    strWhereClause.Append(" AND ");
                }
                strWhereClause.Append(" CO_INACTIVE = 0");
            }

            if (strWhereClause.Length > 0)
            {
                sbbSQLQuery.Append(" WHERE " + strWhereClause);
            }

            sbbSQLQuery.Append(" ORDER BY CO_COMPANY_NAME");

            return objDbClient.GetDataReader(sbbSQLQuery.ToString());
        }


        /// <summary>
        /// Returns one page of matching companies and reports the total match count and whether
        /// inactive companies matched. It runs a count query first, then a nested TOP query for the
        /// page, and sorts the page by strSortColumn. It does not touch the instance fields.
        /// </summary>
        public IDataReader GetAllCompanies(Hashtable htSearchCriteria, bool blnActiveOnly, int intPageIndex, int intPageSize, out int intTotalSize,
                                           string strSortColumn, bool blnSortAscending, out bool blnInactiveExists)
        {
            // The out values start at 0 and false, so a failure in the count conversions below
            // leaves them at these values.
            blnInactiveExists = false;
            intTotalSize = 0;
            StringBuilder sbbWhereClause = new StringBuilder();
            StringBuilder sbbSQLQuery = new StringBuilder(@"
SELECT
	*
FROM
					COMPANIES
	LEFT OUTER JOIN	LOCATIONS	ON	COMPANIES.CO_COMPANY_ID	=	LOCATIONS.LC_COMPANY_ID");

            if (htSearchCriteria != null)
            {
                // Every entry becomes its own condition joined with AND. Hashtable order decides
                // the order of conditions but not which rows match.
                IDictionaryEnumerator htEnumerator = htSearchCriteria.GetEnumerator();

                while (htEnumerator.MoveNext())
                {
                    // Entries whose value trims to empty are skipped. A null value would throw at
                    // ToString.
                    if ("" != htEnumerator.Value.ToString().Trim())
                    {
                        switch(htEnumerator.Key.ToString())
                        {
                            // Any other key is treated as a column name, bracketed by
                            // QuoteColumnName and matched with LIKE '%value%'.
                            default:
                            {
                            if (0 < sbbWhereClause.Length)
                            {
                                sbbWhereClause.Append(" AND ");
                            }
                            sbbWhereClause.Append(" " + QuoteColumnName(htEnumerator.Key.ToString()) + " LIKE '%" + htEnumerator.Value.ToString().Replace("'", "''") + "%'");
                            }
                            break;

                            // The company name gets no added wildcards, so the caller supplies any
                            // % itself. Acme matches only names equal to Acme under the database's
                            // comparison, while Ac% gives a prefix match.
                            case "CO_COMPANY_NAME":
                            {
                            if (0 < sbbWhereClause.Length)
                            {
                                sbbWhereClause.Append(" AND ");
                            }
                            sbbWhereClause.Append(" " + QuoteColumnName(htEnumerator.Key.ToString()) + " LIKE '" + htEnumerator.Value.ToString().Replace("'", "''") + "'");
                            }
                            break;

                            // These numeric keys add no condition. The active filter comes only
                            // from blnActiveOnly.
                            case "CO_BILLABLE":
                            case "CO_INACTIVE":
                            case "CO_COMPANY_ID":
                            case "CO_BAC_LAYOUT_ID":
                            break;
                        }
                    }
                }

                // The WHERE keyword is prepended once, so the count query and the page query can
                // splice in the same text.
                if (0 < sbbWhereClause.Length)
                {
                    sbbWhereClause.Insert(0, " WHERE ");
                }
            }

            // Counting distinct (CO_COMPANY_ID, CO_INACTIVE) pairs counts a company with several
            // locations once. The SUM equals the number of inactive companies when the column
            // holds 0 or 1. Example: three companies, one inactive with two locations, give four
            // joined rows, three distinct pairs, RecordCount 3 and InactiveCount 1.
            StringBuilder sbbCountQuery = new StringBuilder(@"
SELECT
	SUM([R1].[CO_INACTIVE])	AS	[InactiveCount]
	,COUNT(*)				AS	[RecordCount]
FROM
	(
		SELECT DISTINCT
			[CO_COMPANY_ID]
			,[CO_INACTIVE]
		FROM
							[COMPANIES]
			LEFT OUTER JOIN	[LOCATIONS]	ON	[COMPANIES].[CO_COMPANY_ID]	=	[LOCATIONS].[LC_COMPANY_ID]
		" + sbbWhereClause + @"
	)	R1");

            IDataReader drdReader = objDbClient.GetDataReader(sbbCountQuery.ToString());
            // An aggregate without GROUP BY returns exactly one row, which this Read moves to.
            drdReader.Read();

            int inactiveCount = 0;
            // With no matching rows SUM gives NULL. Converting DBNull throws, the empty catch
            // swallows it, and the count stays 0 with blnInactiveExists false.
            try
            {
                inactiveCount = Convert.ToInt32(drdReader[0]);
                blnInactiveExists = (0 < inactiveCount);
            }
            catch { }

            // If the conversion fails, intTotalSize keeps its initial 0.
            try
            {
                intTotalSize = Convert.ToInt32(drdReader[1]);
            }
            catch { }

            drdReader.Close();

            // The active filter is applied after counting, so blnInactiveExists still reports
            // inactive matches and the total is reduced by them instead. Example: RecordCount 10
            // and InactiveCount 3 give intTotalSize 7, and CO_INACTIVE = 0 joins the clause.
            if (blnActiveOnly == true)
            {
                intTotalSize -= inactiveCount;
                if (0 < sbbWhereClause.Length)
                {
                    sbbWhereClause.Append(" AND CO_INACTIVE = 0");
                }
                else
                {
                    sbbWhereClause.Append(" WHERE CO_INACTIVE = 0");
                }
            }

            // reduce page size by the number of rows we aren't going to need
            int rowsToDrop = intPageIndex * intPageSize;
            // rowsToDrop counts rows through the end of the requested page. With intPageIndex 0
            // the inner TOP is 0 and nothing returns, so pages start at 1. Example: page 3, size
            // 10, total 25 gives rowsToDrop 30, which is 5 past the total, so the page size
            // becomes 5. A page wholly past the data drops to 0 through Math.Max.
            if (rowsToDrop > intTotalSize)
            {
                intPageSize = Math.Max(0, intPageSize - (rowsToDrop - intTotalSize));
            }

            // The inner query takes the first rowsToDrop rows by name, the middle query reverses
            // them and keeps intPageSize of them, and the outer query sorts that page by the
            // quoted strSortColumn. In the example, the inner query gives rows 1 to 25 and the
            // middle keeps 21 to 25. This join matches only locations with LC_DEFAULT_LOCATION =
            // 1.
            sbbSQLQuery = new StringBuilder(@"
SELECT
	*
FROM
	(
		SELECT TOP " + intPageSize + @"
			*
		FROM
			(
				SELECT TOP " + rowsToDrop + @"
					*
				FROM
									[COMPANIES]
					LEFT OUTER JOIN	[LOCATIONS]	ON	[COMPANIES].[CO_COMPANY_ID]			=	[LOCATIONS].[LC_COMPANY_ID]
												AND	[LOCATIONS].[LC_DEFAULT_LOCATION]	=	1
				" + sbbWhereClause + @"
				ORDER BY
					[COMPANIES].[CO_COMPANY_NAME]
			)	AS	[C1]
		ORDER BY
			[C1].[CO_COMPANY_NAME]	DESC
	)	AS	[C2]
ORDER BY
	" + QuoteColumnName(strSortColumn));

            // DESC follows the quoted sort column. Otherwise SQL's default ascending order
            // applies.
            if (false == blnSortAscending)
            {
                sbbSQLQuery.Append(" DESC ");
            }

            return objDbClient.GetDataReader(sbbSQLQuery.ToString());
        }


        /// <summary>
        /// Wraps a column name in square brackets and doubles any ] inside it, so the name is read
        /// as one identifier. Examples: CO_COMPANY_NAME gives [CO_COMPANY_NAME]; a]b gives [a]]b];
        /// null or blank gives [].
        /// </summary>
        private static string QuoteColumnName(string strColumnName)
        {
            string strName = (strColumnName ?? "").Trim();
            // One outer bracket pair is removed only when the sole ] is the last character.
            // [LC_CITY] therefore comes back as [LC_CITY], while [a]b] keeps its brackets and
            // becomes [[a]]b]]].
            if (strName.Length > 1 && strName.StartsWith("[") && strName.EndsWith("]") && strName.IndexOf(']') == strName.Length - 1)
            {
                strName = strName.Substring(1, strName.Length - 2);
            }
            return "[" + strName.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns whatever Contract.GetCompanyContracts gives for the company ID passed in.
        /// </summary>
        public IDataReader GetAllContracts(long lngCompanyID)
        {

            HelpDeskBus.Contracts.Contract objContract = new HelpDeskBus.Contracts.Contract();
            return objContract.GetCompanyContracts(lngCompanyID);
        }

        /// <summary>
        /// The LM_LAYOUT_ID &gt; 0 condition leaves out layout 0 and any lower IDs.
        /// </summary>
        public IDataReader GetAllLayoutsFromLayoutMaster()
        {

            string strSQLQuery = "SELECT * FROM LAYOUT_MASTER WHERE LM_LAYOUT_ID>0 ";


            return objDbClient.GetDataReader(strSQLQuery);
        }

        /// <summary>
        /// Returns whatever Product.GetCompanyProducts gives for the company ID passed in.
        /// </summary>
        public IDataReader GetAllProducts(long lngCompanyID)
        {

            HelpDeskBus.Products.Product objProduct = new HelpDeskBus.Products.Product();
            return objProduct.GetCompanyProducts(lngCompanyID);
        }

        /// <summary>
        /// Prefix search on company name: a null filter becomes empty, and LIKE '%' then matches
        /// every non-NULL name. The LEFT JOIN repeats a company once per location.
        /// </summary>
        public DataTable GetCompanies(bool blnActiveOnly, string strFilter)
        {
            string strSQLQuery;
            string strSafeFilter = (strFilter ?? "").Replace("'", "''");

            if (blnActiveOnly == true)
            {
                strSQLQuery = "SELECT COMPANIES.CO_COMPANY_ID, COMPANIES.CO_COMPANY_NAME,LOCATIONS.LC_CITY,COMPANIES.CO_MAIN_PHONE,COMPANIES.CO_EMAIL_DOMAIN,COMPANIES.CO_INACTIVE  FROM COMPANIES LEFT JOIN LOCATIONS ON COMPANIES.CO_COMPANY_ID = LOCATIONS.LC_COMPANY_ID  WHERE CO_INACTIVE = 0 AND CO_COMPANY_NAME LIKE '" + strSafeFilter + "%' ORDER BY CO_COMPANY_NAME";
            }
            else
            {
                strSQLQuery = "SELECT  COMPANIES.CO_COMPANY_ID, COMPANIES.CO_COMPANY_NAME,LOCATIONS.LC_CITY,COMPANIES.CO_MAIN_PHONE,COMPANIES.CO_EMAIL_DOMAIN,COMPANIES.CO_INACTIVE  FROM COMPANIES LEFT JOIN LOCATIONS ON COMPANIES.CO_COMPANY_ID = LOCATIONS.LC_COMPANY_ID WHERE CO_COMPANY_NAME LIKE '" + strSafeFilter + "%' ORDER BY CO_COMPANY_NAME";
            }

            return objDbClient.GetDataTable(strSQLQuery);

        }

        /// <summary>
        /// Loads the row for the instance's CompanyID into the fields. When no row matches, every
        /// field keeps its previous value.
        /// </summary>
        public void GetCompany()
        {
            string strSQLQuery;
            DataTable objDataTable;
            DataRow objDataRow;

            strSQLQuery = @"SELECT * FROM COMPANIES WHERE CO_COMPANY_ID = " + lngCompanyID;
            objDataTable = objDbClient.GetDataTable(strSQLQuery);
              
            if (objDataTable.Rows.Count > 0)
            {
                objDataRow = objDataTable.Rows[0];

                // A NULL column leaves the matching field as it was, so values from an earlier
                // company can remain. The layout ID is the exception and is reset to 0.
                if (objDataRow["CO_COMPANY_NAME"] != System.DBNull.Value)
                {
                    strCompanyName = objDataRow["CO_COMPANY_NAME"].ToString();
                }
                if (objDataRow["CO_MAIN_PHONE"] != System.DBNull.Value)
                {
                    strMainPhone = objDataRow["CO_MAIN_PHONE"].ToString();
                }
                if (objDataRow["CO_MAIN_FAX"] != System.DBNull.Value)
                {
                    strMainFax = objDataRow["CO_MAIN_FAX"].ToString();
                }
                if (objDataRow["CO_EMAIL_DOMAIN"] != System.DBNull.Value)
                {
                    strEmailDomain = objDataRow["CO_EMAIL_DOMAIN"].ToString();
                }
                if (objDataRow["CO_COMMENTS"] != System.DBNull.Value)
                {
                    strComments = objDataRow["CO_COMMENTS"].ToString();
                }
                if (objDataRow["CO_COMPANY_CODE"] != System.DBNull.Value)
                {
                    strCompanyCode = objDataRow["CO_COMPANY_CODE"].ToString();
                }
                if (objDataRow["CO_INACTIVE"] != System.DBNull.Value)
                {
                    lngInactive = Convert.ToInt64(objDataRow["CO_INACTIVE"]);
                }
                if (objDataRow["CO_BILLABLE"] != System.DBNull.Value)
                {
                    lngBillable = Convert.ToInt64(objDataRow["CO_BILLABLE"]);
                }
                if (objDataRow["CO_BAC_LAYOUT_ID"] != System.DBNull.Value)
                {
                    intLayoutID = Convert.ToInt32(objDataRow["CO_BAC_LAYOUT_ID"]);
                }
                else
                {
                    intLayoutID = 0;
                }
            }
        }

        /// <summary>
        /// Same query as GetCompanyRecordByCompanyID, but it takes an int ID.
        /// </summary>
        public IDataReader GetCompanyByCompanyID(int CompanyID)
        {
			string strSQLQuery;			

			strSQLQuery = "SELECT * FROM COMPANIES WHERE CO_COMPANY_ID = " + CompanyID;			
			return objDbClient.GetDataReader(strSQLQuery);
        }

        /// <summary>
        /// Exact match on CO_MAIN_PHONE, with a null phone treated as empty and single quotes
        /// doubled.
        /// </summary>
        public long GetCompanyIdByPhone(string PhoneNumber)
        {

            long lngCompanyID = 0;
            
            string strSQLQuery = "SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_MAIN_PHONE = '" + (PhoneNumber ?? "").Replace("'", "''") + "'";
            object objResult = objDbClient.ExecuteScalar(strSQLQuery);
            // A null scalar result, meaning no matching company, returns 0.
            if (objResult != null)
            {
                lngCompanyID = Convert.ToInt64(objResult.ToString());
            }
            return lngCompanyID;
        }


        public IDataReader GetCompanyRecordByCompanyID(long lngCompanyID)
        {
            string strSQLQuery;

            strSQLQuery = "SELECT * FROM COMPANIES WHERE CO_COMPANY_ID = " + lngCompanyID ;
            return objDbClient.GetDataReader(strSQLQuery);
        }

        /// <summary>
        /// Counts the CUSTOMERS rows pointing at the company.
        /// </summary>
        public long GetCompanyUseInCustomers(long lngCompanyID)
        {
            string strSQLQuery;
            long intCustomersForCompany;

            strSQLQuery = "SELECT COUNT(*) FROM CUSTOMERS WHERE CM_COMPANY_ID = " + lngCompanyID;
            intCustomersForCompany = Convert.ToInt64(objDbClient.ExecuteScalar(strSQLQuery).ToString());

            return intCustomersForCompany;
        }

        /// <summary>
        /// Adds the company's asset count to its customer count. Example: 2 assets and 3 customers
        /// return 5.
        /// </summary>
        public long GetCompanyUseInCustomersAndAssets(long lngCompanyID)
        {
            string strSQLQuery;
            long intCustomersForCompany;

            strSQLQuery = "SELECT COUNT(*) FROM ASSETS WHERE AT_COMPANY_ID = " + lngCompanyID;
            intCustomersForCompany = Convert.ToInt64(objDbClient.ExecuteScalar(strSQLQuery).ToString());

            strSQLQuery = "SELECT COUNT(*) FROM CUSTOMERS WHERE CM_COMPANY_ID = " + lngCompanyID;
            intCustomersForCompany += Convert.ToInt64(objDbClient.ExecuteScalar(strSQLQuery).ToString());

            return intCustomersForCompany;
        }

        public long GetCompanyUseInCustomersAndAssetsADRules(long lngCompanyID)
        {
            string strSQLQuery;
            long intCustomersForCompany;

            // The > 0 condition means an ID of 0 or less counts no sync rules, though its asset
            // and customer counts are still added.
            strSQLQuery = "SELECT COUNT(*) FROM AD_SYNC_RULES WHERE ADR_CUST_COMPANY_ID = " + lngCompanyID.ToString() + " AND ADR_CUST_COMPANY_ID > 0";
            intCustomersForCompany = Convert.ToInt64(objDbClient.ExecuteScalar(strSQLQuery).ToString());

            strSQLQuery = "SELECT COUNT(*) FROM ASSETS WHERE AT_COMPANY_ID = " + lngCompanyID;
            intCustomersForCompany += Convert.ToInt64(objDbClient.ExecuteScalar(strSQLQuery).ToString());

            strSQLQuery = "SELECT COUNT(*) FROM CUSTOMERS WHERE CM_COMPANY_ID = " + lngCompanyID;
            intCustomersForCompany += Convert.ToInt64(objDbClient.ExecuteScalar(strSQLQuery).ToString());

            return intCustomersForCompany;
        }

        /// <summary>
        /// Returns whatever Contract.GetContractUseInProducts reports for the contract instance.
        /// </summary>
        public long GetContractUseInProducts(long lngContractInstanceID)
        {
            HelpDeskBus.Contracts.Contract objContract = new HelpDeskBus.Contracts.Contract();
            return objContract.GetContractUseInProducts(lngContractInstanceID);
        }

        public DataTable GetTop3CustomersInCompany(long lngCompanyID)
        {
            string strSQLQuery;

            // Returns the full name and ID of every customer with this CM_COMPANY_ID. The query
            // applies no row limit.
            strSQLQuery = "SELECT  CM_FULL_NAME,CM_CUSTOMER_ID  FROM CUSTOMERS WHERE CM_COMPANY_ID = " + lngCompanyID;
            return objDbClient.GetDataTable(strSQLQuery);
        }
        /// <summary>
        /// Inserts the instance's fields as a new COMPANIES row and returns its ID, or -2 when the
        /// company name is already taken.
        /// </summary>
        public long InsertCompany()
        {
            long lngCompanyID;
            string strSQLQuery;

            StringBuilder sbbInsertFieldsPart;
            StringBuilder sbbInsertValuesPart;
            lngCompanyID = 0;

            // The name check calls Replace on CompanyName, so it must be non-null here.
            if (HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist(TableNames.COMPANIES, "CO_COMPANY_NAME",
                strCompanyName.Replace("'", "''"), objDbClient) == false)
            {
                sbbInsertFieldsPart = new StringBuilder();
                sbbInsertValuesPart = new StringBuilder();
                // Column names and values go into two builders in step. Any new column must be
                // added to both at the same position, or values will land in the wrong columns.
                sbbInsertFieldsPart.Append("CO_COMPANY_ID ");


                // The ID from GetNewID is written explicitly into CO_COMPANY_ID.
                sbbInsertValuesPart.Append(HelpDesk.BusCommon.HelpDeskCommon.GetNewID("CO_COMPANY_ID", TableNames.COMPANIES, objDbClient));


                sbbInsertFieldsPart.Append(",CO_COMPANY_NAME");
                // Null string fields become empty strings, and that change stays on the instance
                // after the insert.
                if (strCompanyName == null)
                {
                    strCompanyName = "";
                }
                sbbInsertValuesPart.Append(",'" + strCompanyName.Replace("'", "''") + "'");


                sbbInsertFieldsPart.Append(",CO_MAIN_PHONE");
                if (strMainPhone == null)
                {
                    strMainPhone = "";
                }
                sbbInsertValuesPart.Append(",'" + strMainPhone.Replace("'", "''") + "'");


                sbbInsertFieldsPart.Append(",CO_MAIN_FAX");
                if (strMainFax == null)
                {
                    strMainFax = "";
                }
                sbbInsertValuesPart.Append(",'" + strMainFax.Replace("'", "''") + "'");


                sbbInsertFieldsPart.Append(",CO_EMAIL_DOMAIN");
                if (strEmailDomain == null)
                {
                    strEmailDomain = "";
                }
                sbbInsertValuesPart.Append(",'" + strEmailDomain.Replace("'", "''") + "'");


                sbbInsertFieldsPart.Append(",CO_COMMENTS");
                if (strComments == null)
                {
                    strComments = "";
                }
                sbbInsertValuesPart.Append(",'" + strComments.Replace("'", "''") + "'");


                sbbInsertFieldsPart.Append(",CO_COMPANY_CODE");
                if (strCompanyCode == null)
                {
                    strCompanyCode = "";
                }
                sbbInsertValuesPart.Append(",'" + strCompanyCode.Replace("'", "''") + "'");


                // Numeric fields are appended unquoted, with their defaults of 0 if never set.
                sbbInsertFieldsPart.Append(",CO_INACTIVE");
                sbbInsertValuesPart.Append("," + lngInactive);

                sbbInsertFieldsPart.Append(",CO_BILLABLE");
                sbbInsertValuesPart.Append("," + lngBillable);


                sbbInsertFieldsPart.Append(",CO_BAC_LAYOUT_ID");
                sbbInsertValuesPart.Append("," + intLayoutID);

                

                strSQLQuery = "INSERT INTO COMPANIES (" + sbbInsertFieldsPart + ") VALUES (" + sbbInsertValuesPart + ")";
                objDbClient.ExecuteSql(strSQLQuery);
                // The returned ID is read back with GetMaxID after the insert rather than taken
                // from the value written into the row.
                lngCompanyID = HelpDesk.BusCommon.HelpDeskCommon.GetMaxID("CO_COMPANY_ID", "COMPANIES", objDbClient);
                return lngCompanyID;
            }
            else
            {
                //Company name already exists
                return -2;
            }
        }

        /// <summary>
        /// Writes every field to the row matching CompanyID and returns that ID, or -2 when another
        /// company already has this name. The usual sequence is to set CompanyID, call GetCompany,
        /// change properties, then call this.
        /// </summary>
        public long UpdateCompany()
        {
            string strSQLQuery;

            StringBuilder sbbUpdateFieldsPart = new StringBuilder();
            StringBuilder sbbQuery = new StringBuilder();

              
            // Excluding the company's own ID lets it keep its current name without counting as a
            // duplicate.
            if (HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist(TableNames.COMPANIES, "CO_COMPANY_NAME", strCompanyName.Replace("'", "''"), " CO_COMPANY_ID <> " + lngCompanyID, objDbClient) == false)
            {
                #region Code
                // There are no null guards here, unlike InsertCompany. Every string field must be
                // non-null, or Replace throws before any SQL runs.
                sbbUpdateFieldsPart.Append("CO_COMPANY_NAME = '" + strCompanyName.Replace("'", "''") + "'");
                sbbUpdateFieldsPart.Append(",CO_MAIN_PHONE = '" + strMainPhone.Replace("'", "''") + "'");
                sbbUpdateFieldsPart.Append(",CO_MAIN_FAX = '" + strMainFax.Replace("'", "''") + "'");
                sbbUpdateFieldsPart.Append(",CO_EMAIL_DOMAIN = '" + strEmailDomain.Replace("'", "''") + "'");
                sbbUpdateFieldsPart.Append(",CO_COMMENTS = '" + strComments.Replace("'", "''") + "'");
                sbbUpdateFieldsPart.Append(",CO_COMPANY_CODE = '" + strCompanyCode.Replace("'", "''") + "'");
                sbbUpdateFieldsPart.Append(",CO_INACTIVE = " + lngInactive);
                sbbUpdateFieldsPart.Append(",CO_BILLABLE = " + lngBillable);
                sbbUpdateFieldsPart.Append(",CO_BAC_LAYOUT_ID = " + intLayoutID);
                #endregion
                // An ID matching no row updates nothing, yet the method still returns that ID.
                strSQLQuery = "UPDATE COMPANIES SET " + sbbUpdateFieldsPart + " WHERE CO_COMPANY_ID = " + lngCompanyID;

                objDbClient.ExecuteSql(strSQLQuery);

                return lngCompanyID;
            }
            else
            {
                //Company Name already exists
                return -2;
            }
        }
        #endregion
    }
}
