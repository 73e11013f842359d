/*
 * Provides data access for a help desk knowledge base: articles, their keywords, related-article
 * links, attachment file names, categories, products and the article ID prefix settings kept in
 * SYSTEM_PARMS. A KnowledgeBase instance holds one article's fields and one category's fields as
 * state. Loaders such as GetArticle and GetKBCategory fill that state from the database, and
 * InsertArticle, UpdateArticle, InsertKBCategory and similar writers read it back, so callers set
 * or load the properties before a write. Queries are built as SQL strings with text values quoted
 * after doubling any single quote, and most run through the DbClient the constructor configures.
 * The word search in GetKnowledgeBase assembles a base query from category, sub category, product
 * and article ID filters, then hands it to one of three private builders that add the word
 * conditions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.BusCommon;

namespace Garrario.HelpDeskBus.KnowledgeBase
{
    /// <summary>
    /// Holds state for one article and one category at a time. Create an instance, set or load the
    /// properties, then call the write methods, which read the backing fields directly instead of
    /// taking parameters. The article, keyword, prefix and category members each work on their own
    /// group of fields, so one instance can serve several of these tasks in turn.
    /// </summary>
    public class KnowledgeBase
    {
        //work with Native Data layer
        private DbClient objDbClient;
        /// <summary>
        /// Converts between the date strings kept in the properties and the numeric date values
        /// stored in KB_ARTICLES; IncrementRead replaces it with a fresh instance on each call.
        /// </summary>
        private DateParser objDateParser;

        // Properties
        private long lngRecordID;
        /// <summary>
        /// Read from and written to the KBA_INTERNAL column by GetArticle, InsertArticle and
        /// UpdateArticle.
        /// </summary>
        private long lngApprovedFor;
        /// <summary>
        /// Category of the loaded article. GetArticle maps a null KBA_CATEGORY_ID to 0, and
        /// InsertArticle and UpdateArticle write the column only when the value is zero or more, so
        /// a negative value leaves the column out of the statement.
        /// </summary>
        private long lngCategory;
        private long lngCreateUserID;
        /// <summary>
        /// A change user of 0 means none: GetArticle sets it to 0 when KBA_CHANGE_USER_ID is null,
        /// and the writers include that column only when the value is above 0.
        /// </summary>
        private long lngChangeUserID;
        /// <summary>
        /// Read, useful and not-useful counters copied from KB_ARTICLES by GetArticle, with nulls
        /// read as 0; InsertArticle and UpdateArticle write all three back as they stand.
        /// </summary>
        private long lngReadCount;
        private long lngUsefulCount;
        private long lngNotUsefulCount;
        /// <summary>
        /// Product of the loaded article, null read as 0; follows the same rule as the category,
        /// where a negative value keeps the column out of inserts and updates.
        /// </summary>
        private long lngProduct;

        /// <summary>
        /// Text article key matched against KBA_ARTICLE_ID; distinct from the numeric record ID,
        /// which keys related-article links and keywords.
        /// </summary>
        private string strArticleID = "";
        /// <summary>
        /// Article ID the row held when it was loaded; UpdateArticle locates the row by this value,
        /// which lets the same call change KBA_ARTICLE_ID to the value in strArticleID.
        /// </summary>
        private string strOldArticleID = "";
        private string strTitle = "";
        private string strDescription = "";
        private string strCause = "";
        private string strResolution = "";
        private string strStatus = "";
        private string strURLs = "";
        private string strChangeUserName = "";
        private string strCreateUserName = "";
        /// <summary>
        /// Date strings where an empty string stands for a null or 0 column. GetArticle fills them
        /// through DateParser.GetDateFromNumber, and the writers turn them back into numbers with
        /// GetNumberFromDate.
        /// </summary>
        private string strCreateDateTime = "";
        private string strChangeDateTime = "";
        private string strLastUsedDate = "";
        /// <summary>
        /// Keyword rows consumed by UpdateKeywordTable, which reads the keyword text from column
        /// index 1 of each row.
        /// </summary>
        private DataTable dtKBKeywordTable;
        private string strKBKeyword = "";
        /// <summary>
        /// KBKY_SEQUENCE of the single keyword that UpdateKeyword and DeleteKeyword act on.
        /// </summary>
        private long lngKBKeywordID;
        /// <summary>
        /// Starting number and prefix letter are written as text to SYSTEM_PARMS by
        /// InsertArticleIDFormat; an empty value skips its own write.
        /// </summary>
        private string strStartingNumber = "";
        private string strPrefixLetter = "";
        /// <summary>
        /// Category fields used by GetKBCategory, InsertKBCategory, UpdateKBCategory,
        /// DeleteKBCategory, IsKBCategoryParent and GetKBCategoryInUse, where lngKBCategoryID
        /// selects the row.
        /// </summary>
        private long lngKBCategoryID;
        private long lngKBParentCategoryID;
        /// <summary>
        /// Stored in KBCG_INACTIVE; every active-only query here treats 0 as active, and
        /// DeleteKBCategory(false) sets the column to 1.
        /// </summary>
        private long lngKBCagtegoryInactive;
        private string strKBCategoryName = "";

        // maximum length of a KB prefix
        public static int MaxKBPrefixLength
        {
            // SaveKBPrefixLetters and SaveNewKBPrefixLetterDontDelete cut longer prefixes to their
            // first 32 characters before storing them.
            get { return 32; }
        }
        public long KBCategoryID
        {
            get
            {
                return lngKBCategoryID;
            }
            set
            {
                lngKBCategoryID = value;
            }
        }
        public long KBCagtegoryInactive
        {
            get
            {
                return lngKBCagtegoryInactive;
            }
            set
            {
                lngKBCagtegoryInactive = value;
            }
        }
		public string KBCategoryName
		{
			get
			{
				return strKBCategoryName;
			}
			set
			{
				strKBCategoryName = value;
			}
		}
        public long KBParentCategoryID
        {
            get
            {
                return lngKBParentCategoryID;
            }
            set
            {
                lngKBParentCategoryID = value;
            }
        }
        public string ArticleID
        {
            get
            {
                return strArticleID;
            }
            set
            {
                strArticleID = value;
            }
        }
        public string OldArticleID
        {
            get
            {
                return strOldArticleID;
            }
            set
            {
                strOldArticleID = value;
            }
        }
        public string Title
        {
            get
            {
                return strTitle;
            }
            set
            {
                strTitle = value;
            }
        }
        public long ApprovedFor
        {
            get
            {
                return lngApprovedFor;
            }
            set
            {
                lngApprovedFor = value;
            }
        }
        public string Description
        {
            get
            {
                return strDescription;
            }
            set
            {
                strDescription = value;
            }
        }
        public string Cause
        {
            get
            {
                return strCause;
            }
            set
            {
                strCause = value;
            }
        }
        public string Resolution
        {
            get
            {
                return strResolution;
            }
            set
            {
                strResolution = value;
            }
        }
        public string URLs
        {
            get
            {
                return strURLs;
            }
            set
            {
                strURLs = value;
            }
        }
        public string Status
        {
            get
            {
                return strStatus;
            }
            set
            {
                strStatus = value;
            }
        }
        public long Category
        {
            get
            {
                return lngCategory;
            }
            set
            {
                lngCategory = value;
            }
        }
        public string CreateDateTime
        {
            get
            {
                return strCreateDateTime;
            }
            set
            {
                strCreateDateTime = value;
            }
        }
        public long CreateUserID
        {
            get
            {
                return lngCreateUserID;
            }
            set
            {
                lngCreateUserID = value;
            }
        }
        public string CreateUserName
        {
            get
            {
                return strCreateUserName;
            }
            set
            {
                strCreateUserName = value;
            }
        }
        public string ChangeDateTime
        {
            get
            {
                return strChangeDateTime;
            }
            set
            {
                strChangeDateTime = value;
            }
        }
        public long ChangeUserID
        {
            get
            {
                return lngChangeUserID;
            }
            set
            {
                lngChangeUserID = value;
            }
        }
        public string ChangeUserName
        {
            get
            {
                return strChangeUserName;
            }
            set
            {
                strChangeUserName = value;
            }
        }
        public long ReadCount
        {
            get
            {
                return lngReadCount;
            }
            set
            {
                lngReadCount = value;
            }
        }
        public long UsefulCount
        {
            get
            {
                return lngUsefulCount;
            }
            set
            {
                lngUsefulCount = value;
            }
        }
        public long NotUsefulCount
        {
            get
            {
                return lngNotUsefulCount;
            }
            set
            {
                lngNotUsefulCount = value;
            }
        }
        public string LastUsedDate
        {
            get
            {
                return strLastUsedDate;
            }
            set
            {
                strLastUsedDate = value;
            }
        }
        public long Product
        {
            get
            {
                return lngProduct;
            }
            set
            {
                lngProduct = value;
            }
        }
        /// <summary>
        /// GetArticle and InsertArticle set this; UpdateArticle uses it to replace related links,
        /// and UpdateKeywordTable falls back to the highest KBA_RECORD_ID when it is 0.
        /// </summary>
        public long RecordID
        {
            get
            {
                return lngRecordID;
            }
            set
            {
                lngRecordID = value;
            }
        }
        public string KBKeyword
        {
            get
            {
                return strKBKeyword;
            }
            set
            {
                strKBKeyword = value;
            }
        }
        public long KBKeywordID
        {
            get
            {
                return lngKBKeywordID;
            }
            set
            {
                lngKBKeywordID = value;
            }
        }
        public DataTable KBKeywordTable
        {
            get
            {
                return dtKBKeywordTable;
            }
            set
            {
                dtKBKeywordTable = value;
            }
        }
        public string PrefixLetter
        {
            get
            {
                return strPrefixLetter;
            }
            set
            {
                strPrefixLetter = value;
            }
        }
        public string StartingNumber
        {
            get
            {
                return strStartingNumber;
            }
            set
            {
                strStartingNumber = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the KnowledgeBase class.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>No Returns</returns>
        /// <remarks>
        /// This Constructor will 
        /// 1. Create a DbClient Object. 
        /// 2. Initialize the Connection URL and Connection Type
        /// 3. Get the Connection Details the Provider Parameters
        /// </remarks>
        public KnowledgeBase()
        {
            // The DateParser is created up front so GetArticle and the article writers can convert
            // dates without further setup.
            try
            {
                // Instantiating the DbClient and DateParser Object
                objDbClient = new DbClient();
                objDateParser = new DateParser();
                // Initializing the Connection Type and Connection String
                objDbClient = Garrario.HelpDesk.BusCommon.HelpDeskCommon.SetConnectionDetails(objDbClient);
            }
            catch (Exception e)
            {
                // A failure while creating or configuring the client propagates out of the
                // constructor, so no instance is handed out without a configured connection.
                throw e;
            }
        }

        /// <summary>
        /// Updates a category and, if requested, the inactive flag of its sub categories.
        /// </summary>
        /// <param name="drDataRow">The category data row.</param>
        /// <param name="HasSubCategories">if set to <c>true</c> the sub categories are updated too.</param>
        /// <date>04/03/2011</date>
        public bool UpdateCategory(DataRow drDataRow, bool HasSubCategories)
        {
            string strSQL;
            string strExpression;
            string[] arrUpdateExpression;
            string tblKBCategories = "KB_CATEGORIES";
            bool blnReturn;
            // All reads and writes in this method go through BusCommon rather than objDbClient,
            // including the UPDATE text from GenerateUpdateExpression and the batch run by
            // ExecuteMultipleSql.
            BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();
            DataTable dtTable;
            DataTable tblExist;
            DataTable tblSubCategories;
            DataRow drSubCategory;
            try
            {
                // drDataRow is read both by position and by name: column 0 must be
                // KBCG_CATEGORY_ID, column 2 the category name, and a KBCG_INACTIVE column must
                // exist when sub categories are updated. A category ID not in the table returns
                // false before anything is written.
                strSQL = "Select * from KB_CATEGORIES where KBCG_CATEGORY_ID = " + Convert.ToInt64(drDataRow[0]);

                dtTable = objBusCommon.GetDataTable(strSQL);
                if (dtTable.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    // Name check: an existing row with the same name blocks the update unless the
                    // first such row is this category. Example: renaming category 5 to a name held
                    // by category 8 returns false, while saving category 5 under its own unchanged
                    // name passes on to the update.
                    strSQL = "Select * from " + tblKBCategories + " where KBCG_CATEGORY_NAME ='" + EscapeQuotes(drDataRow[2].ToString()) + "'";

                    tblExist = objBusCommon.GetDataTable(strSQL);
                    if (tblExist.Rows.Count >= 1)
                    {
                        if (tblExist.Rows[0].ItemArray[0].ToString() == drDataRow[0].ToString())
                        {
                            // GenerateUpdateExpression turns the whole row into an UPDATE limited
                            // to this category ID; an empty result is treated as failure and
                            // nothing is executed.
                            strExpression = objBusCommon.GenerateUpdateExpression(tblKBCategories, drDataRow, "KBCG_CATEGORY_ID = " + Convert.ToInt64(drDataRow["KBCG_CATEGORY_ID"]));
                            if (strExpression != "")
                            {
                                strSQL = strExpression;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // No Duplicates!!!
                        strExpression = objBusCommon.GenerateUpdateExpression(tblKBCategories, drDataRow, "KBCG_CATEGORY_ID = " + Convert.ToInt64(drDataRow["KBCG_CATEGORY_ID"]));
                        if (strExpression != "")
                        {
                            strSQL = strExpression;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    // With HasSubCategories set, every descendant found by GetSubCategoryIDs
                    // receives the parent's KBCG_INACTIVE value, so deactivating a category
                    // deactivates its branch and reactivating it reactivates the branch.
                    if (HasSubCategories)
                    {
                        tblSubCategories = GetSubCategoryIDs(drDataRow);
                        if (tblSubCategories.Rows.Count > 0)
                        {
                            // One slot per descendant plus one for the category's own update,
                            // which goes last. Example: 3 descendants give a 4-element array,
                            // indexes 0 to 2 for the descendants and 3 for the parent.
                            arrUpdateExpression = new string[tblSubCategories.Rows.Count + 1];
                            // A single detached row with the sub category table's columns,
                            // KBCG_CATEGORY_ID and KBCG_INACTIVE, serves as a template; each pass
                            // overwrites its values and the generated SQL string captures them
                            // before the next pass.
                            drSubCategory = tblSubCategories.NewRow();
                            for (int i = 0; i < tblSubCategories.Rows.Count; i++)
                            {
                                drSubCategory[0] = tblSubCategories.Rows[i][0];
                                drSubCategory[1] = drDataRow["KBCG_INACTIVE"];
                                arrUpdateExpression[i] = objBusCommon.GenerateUpdateExpression(tblKBCategories, drSubCategory, "KBCG_CATEGORY_ID = " + drSubCategory["KBCG_CATEGORY_ID"]);
                            }
                            arrUpdateExpression[tblSubCategories.Rows.Count] = strSQL;
                            // The descendant updates and the parent update go to
                            // ExecuteMultipleSql in one call, and its result becomes the method's
                            // result.
                            blnReturn = objBusCommon.ExecuteMultipleSql(arrUpdateExpression);
                            return blnReturn;
                        }
                    }

                    // Reached when sub categories were not requested or none were found, so only
                    // the category row itself is updated.
                    blnReturn = objBusCommon.ExecuteSql(strSQL);
                    return blnReturn;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Finds descendants of the row's category down to three levels by nesting subqueries on
        /// KBCG_PARENT_CATEGORY_ID. Example: for a chain 1 → 2 → 4 → 5 → 6, a call for category 1
        /// returns 2, 4 and 5 but not 6. Returns KBCG_CATEGORY_ID and KBCG_INACTIVE, the two
        /// columns UpdateCategory fills in its template row.
        /// </summary>
        private DataTable GetSubCategoryIDs(DataRow drDataRow)
        {
            BusCommon.BusCommon objBusCommon;
            string strWhere;
            string strSQL;
            DataTable tblSubCategories;
            try
            {
                objBusCommon = new BusCommon.BusCommon();
                long lngParentID = Convert.ToInt64(drDataRow["KBCG_CATEGORY_ID"]);
                // The three OR branches match children, grandchildren and great-grandchildren in
                // turn; each branch tests the same outer row, so a category is returned once even
                // if it could satisfy more than one branch.
                strWhere = "KBCG_CATEGORY_ID IN (SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngParentID + ") OR " +
                           "KBCG_CATEGORY_ID IN (SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID IN (SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngParentID + ")) OR " +
                           "KBCG_CATEGORY_ID IN (SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID IN (SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID IN (SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngParentID + ")))";

                strSQL = "SELECT KBCG_CATEGORY_ID,KBCG_INACTIVE FROM KB_CATEGORIES WHERE " + strWhere;

                tblSubCategories = objBusCommon.GetDataTable(strSQL);
                return tblSubCategories;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //****    function borrowed from BusCommon after modification    ****//
        /// <summary>
        /// Gets the logon name of the user.
        /// </summary>
        /// <param name="lngUserID">The LNG user ID.</param>
        /// <date>04/03/2011</date>
        public string GetUserName(long lngUserID)
        {
            string strSQL;

            try
            {
                // Returns US_LOGON_NAME for the user, or an empty string when ExecuteScalar yields
                // null; GetArticle uses it to fill the create and change user names.
                strSQL = "SELECT US_LOGON_NAME FROM USERS WHERE US_USER_ID =" + lngUserID;

                if (objDbClient.ExecuteScalar(strSQL) != null)
                {
                    return objDbClient.ExecuteScalar(strSQL).ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //**** end    ****
        /// <summary>
        /// Renames the article I ds.
        /// </summary>
        /// <param name="strPrefixLetter">The STR prefix letter.</param>
        /// <param name="lngStartingNumber">The LNG starting number.</param>
        /// <date>04/03/2011</date>
        public long RenameArticleIDs(string strPrefixLetter, long lngStartingNumber)
        {
            return 0;
        }

        //-------------     Begin Category(Parent) function    -------------//

        /// <summary>
        /// Gets the Parent Category ID of the given category from the KB_Categories Table.
        /// </summary>
        /// <param name="lngCategoryID">The LNG category ID.</param>
        /// <returns>
        /// Returns the Parent Category ID.
        /// </returns>
        /// <date>04/03/2011</date>
        public long GetParentCategoryID(long lngCategoryID)
        {
            try
            {
                // Convert.ToInt64 turns a null scalar into 0, which is the same parent value that
                // marks a top-level category elsewhere in this class.
                string strSQL = "SELECT KBCG_PARENT_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_CATEGORY_ID =" + lngCategoryID;
                return Convert.ToInt64(objDbClient.ExecuteScalar(strSQL));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //-------------     End Category(Parent) function    -------------//

        //-------------     Begin ArticleIDPrefix function    -------------//
        /// <summary>
        /// Insert a record  into System_Parm table with the prefix Letter and Starting.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>No Returns</returns>
        public void InsertArticleIDFormat()
        {
            try
            {
                string strSQL;
                // Works from the PrefixLetter and StartingNumber properties; each is handled on
                // its own and skipped when empty, so one can be changed without touching the
                // other.
                if (strPrefixLetter != "")
                {
                    // Counts every KBPrefix row; with none it inserts sequence 1, otherwise it
                    // updates the value stored at sequence 1.
                    strSQL = "SELECT COUNT(PARM_ID) FROM SYSTEM_PARMS WHERE PARM_ID = 'KBPrefix'";

                    if (Convert.ToInt64(objDbClient.ExecuteScalar(strSQL).ToString()) == 0)
                    {
                        strSQL = "INSERT INTO SYSTEM_PARMS (PARM_ID,PARM_ID_SEQ,PARM_VALUE) VALUES ('KBPrefix',1,'" + EscapeQuotes(strPrefixLetter) + "')";
                    }
                    else
                    {
                        strSQL = "UPDATE SYSTEM_PARMS SET PARM_VALUE = '" + EscapeQuotes(strPrefixLetter) + "' WHERE PARM_ID = 'KBPrefix' AND PARM_ID_SEQ = 1";
                    }
                    objDbClient.ExecuteSql(strSQL);
                }
                if (strStartingNumber != "")
                {
                    // KBNextNumber follows the same insert-or-update pattern as the prefix, with
                    // the starting number stored as text at sequence 1.
                    strSQL = "SELECT COUNT(PARM_ID) FROM SYSTEM_PARMS WHERE PARM_ID = 'KBNextNumber'";

                    if (Convert.ToInt64(objDbClient.ExecuteScalar(strSQL).ToString()) == 0)
                    {
                        strSQL = "INSERT INTO SYSTEM_PARMS (PARM_ID,PARM_ID_SEQ,PARM_VALUE) VALUES ('KBNextNumber',1,'" + EscapeQuotes(strStartingNumber) + "')";
                    }
                    else
                    {
                        strSQL = "UPDATE SYSTEM_PARMS SET PARM_VALUE = '" + EscapeQuotes(strStartingNumber) + "' WHERE PARM_ID = 'KBNextNumber' AND PARM_ID_SEQ = 1";
                    }
                    objDbClient.ExecuteSql(strSQL);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //-------------     End ArticleIDPrefix function    -------------//

        //-------------     Begin Article functions    -------------//
        /// <summary>
        /// Gets the Articles Count i.e. the count of the records in the KB_Articles Table.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns the count of the articles in the KB_Articles Table.
        /// </returns>
        /// <date>04/03/2011</date>
        public long GetArticlesCount()
        {
            try
            {
                // Counts all article rows, whatever their category, product or status.
                string strSQL = "SELECT COUNT(*) FROM KB_ARTICLES";
                return Convert.ToInt64(objDbClient.ExecuteScalar(strSQL).ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets all knowledge base.
        /// </summary>
        /// <param name="htSearchCriteria">The ht search criteria.</param>
        /// <date>04/03/2011</date>
        public IDataReader GetAllKnowledgeBase(Hashtable htSearchCriteria)
        {
            // Builds an article list with optional filters. Each filter joins with AND only when a
            // condition already exists, tracked through whereBuilder's length, and WHERE is added
            // only if at least one filter applied.
            StringBuilder sqlBuilder = new StringBuilder();
            StringBuilder whereBuilder = new StringBuilder();
            string strArticleId = "";
            string strArticleTitle = "";
            long lngProductId = 0;
            long lngCategoryId = 0;
            long lngSubCategoryId = 0;
            try
            {
                sqlBuilder.Append("SELECT * FROM KB_ARTICLES ");
                if (htSearchCriteria != null)
                {
                    // Missing keys do no harm: Convert.ToString of a null entry gives an empty
                    // string and Convert.ToInt64 gives 0, and both count as no filter; a null
                    // hashtable skips filtering entirely.
                    strArticleId = Convert.ToString(htSearchCriteria["ARTICLE_ID"]);
                    strArticleTitle = Convert.ToString(htSearchCriteria["TITLE"]);
                    lngProductId = Convert.ToInt64(htSearchCriteria["PRODUCT_ID"]);
                    lngCategoryId = Convert.ToInt64(htSearchCriteria["CATEGORY_ID"]);
                    lngSubCategoryId = Convert.ToInt64(htSearchCriteria["SUB_CATEGORY_ID"]);

                    // Article ID and title match anywhere in the text through LIKE '%...%'; single
                    // quotes are doubled, while % and _ typed by the user keep their LIKE meaning.
                    if (strArticleId.Trim() != "")
                    {
                        whereBuilder.Append(" KBA_ARTICLE_ID LIKE '%" + strArticleId.Replace("'", "''") + "%'");
                    }
                    if (strArticleTitle.Trim() != "")
                    {
                        if (whereBuilder.Length > 0)
                        {
                            whereBuilder.Append(" AND ");
                        }
                        whereBuilder.Append(" KBA_TITLE LIKE '%" + strArticleTitle.Replace("'", "''") + "%'");
                    }
                    // Only a positive product ID filters; 0 or a negative value means any product.
                    if (lngProductId > 0)
                    {
                        if (whereBuilder.Length > 0)
                        {
                            whereBuilder.Append(" AND ");
                        }
                        whereBuilder.Append(" KBA_PRODUCT_ID = " + lngProductId);
                    }
                    // A sub category wins over a category: when SUB_CATEGORY_ID is positive,
                    // CATEGORY_ID is ignored and only that exact category matches.
                    if (lngSubCategoryId > 0)
                    {
                        if (whereBuilder.Length > 0)
                        {
                            whereBuilder.Append(" AND ");
                        }
                        whereBuilder.Append(" KBA_CATEGORY_ID = " + lngSubCategoryId);
                    }
                    else if (lngCategoryId > 0)
                    {
                        if (whereBuilder.Length > 0)
                        {
                            whereBuilder.Append(" AND ");
                        }
                        // The category filter covers the category and its direct active children,
                        // bracketed so the OR list does not loosen the other ANDed filters.
                        // Example: category 4 with active children 7 and 9 adds ( KBA_CATEGORY_ID
                        // = 4 OR KBA_CATEGORY_ID =7 OR KBA_CATEGORY_ID =9 ).
                        whereBuilder.Append(" (");
                        whereBuilder.Append(" KBA_CATEGORY_ID = " + lngCategoryId);
                        DataTable tblSubCategories = GetAllSubCategories(true, lngCategoryId);
                        if (tblSubCategories.Rows.Count > 0)
                        {
                            for (int i = 0; i < tblSubCategories.Rows.Count; i++)
                            {
                                whereBuilder.Append(" OR KBA_CATEGORY_ID =" + tblSubCategories.Rows[i][0].ToString());
                            }
                        }
                        whereBuilder.Append(" )");
                    }
                }
                if (whereBuilder.Length > 0)
                {
                    sqlBuilder.Append(" WHERE " + whereBuilder);
                }

                // Newest first, ordering on the numeric create date that InsertArticle stores.
                sqlBuilder.Append(" ORDER BY KBA_CREATE_DATETIME DESC");
                return objDbClient.GetDataReader(sqlBuilder.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Determines whether function GetArticlesByPrefix. that is the output of the
        /// fiel KBA_ARTICLE_ID in the table KB_ARTICLES where the KBA_ARTICLE_ID has the prefix string.
        /// </summary>
        /// <param name="strArticleID">The string with the prefix characters.</param>
        /// <date>04/03/2011</date>
        public IDataReader GetArticlesByPrefix(string strArticleID)
        {
            try
            {
                // Matches IDs that begin with the given text through LIKE 'text%' and returns only
                // the KBA_ARTICLE_ID column; % or _ in the input still act as LIKE wildcards.
                string strSQL = "SELECT KBA_ARTICLE_ID FROM KB_ARTICLES WHERE KBA_ARTICLE_ID LIKE '" + EscapeQuotes(strArticleID) + "%'";
                return objDbClient.GetDataReader(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads the Article and gets its Attachment List.
        /// </summary>
        /// <param name="strArticleID">The ID of the Article for which the Attachment List has to be fetched.</param>
        /// <returns>
        /// Returns the String Array of the File Attachment List.
        /// </returns>
        /// <date>04/03/2011</date>
        public string[] GetArticle(string strArticleID)
        {
            try
            {
                //Get the record from the Knowledge Base table
                string strSQL = "SELECT * FROM KB_ARTICLES WHERE KBA_ARTICLE_ID = '" + EscapeQuotes(strArticleID) + "'";
                // Exact match on the article ID; when several rows share the ID, only the first is
                // loaded.
                DataTable dtbl = objDbClient.GetDataTable(strSQL);
                // No match returns null and leaves every property as it was, which lets callers
                // tell a missing article from one without attachments, as the latter returns an
                // empty array.
                if (dtbl.Rows.Count > 0)
                {

                    // Copies the row into the instance fields, so afterwards UpdateArticle and
                    // UpdateKeywordTable act on this article. KBA_RECORD_ID, KBA_INTERNAL and
                    // KBA_CREATE_USER_ID are converted without a null check, so a null in any of
                    // them throws; the nullable columns below default to 0 or an empty string.
                    lngRecordID = Convert.ToInt64(dtbl.Rows[0]["KBA_RECORD_ID"]);
                    strTitle = dtbl.Rows[0]["KBA_TITLE"].ToString();
                    strDescription = dtbl.Rows[0]["KBA_DESC"].ToString();
                    strCause = dtbl.Rows[0]["KBA_CAUSE"].ToString();
                    strResolution = dtbl.Rows[0]["KBA_RESOLUTION"].ToString();
                    strStatus = dtbl.Rows[0]["KBA_STATUS"].ToString();
                    strURLs = dtbl.Rows[0]["KBA_URLS"].ToString();
                    lngApprovedFor = Convert.ToInt64(dtbl.Rows[0]["KBA_INTERNAL"]);
                    lngProduct = ((dtbl.Rows[0]["KBA_PRODUCT_ID"] != DBNull.Value) ? Convert.ToInt64(dtbl.Rows[0]["KBA_PRODUCT_ID"]) : 0);
                    lngCategory = ((dtbl.Rows[0]["KBA_CATEGORY_ID"]) != DBNull.Value ? Convert.ToInt64(dtbl.Rows[0]["KBA_CATEGORY_ID"]) : 0);
                    lngCreateUserID = Convert.ToInt64(dtbl.Rows[0]["KBA_CREATE_USER_ID"]);
                    // Each user name costs its own query through GetUserName.
                    strCreateUserName = GetUserName(lngCreateUserID);
                    // A null change user, as left on creation, resets both change fields so values
                    // from an article loaded earlier into this instance do not linger.
                    if (dtbl.Rows[0]["KBA_CHANGE_USER_ID"] != DBNull.Value)
                    {
                        lngChangeUserID = Convert.ToInt64(dtbl.Rows[0]["KBA_CHANGE_USER_ID"]);
                        strChangeUserName = GetUserName(lngChangeUserID);
                    }
                    else
                    {
                        lngChangeUserID = 0;
                        strChangeUserName = "";
                    }
                    lngReadCount = ((dtbl.Rows[0]["KBA_READ_COUNT"] != DBNull.Value) ? Convert.ToInt64(dtbl.Rows[0]["KBA_READ_COUNT"]) : 0);
                    lngUsefulCount = ((dtbl.Rows[0]["KBA_FOUND_USEFUL_COUNT"] != DBNull.Value) ? Convert.ToInt64(dtbl.Rows[0]["KBA_FOUND_USEFUL_COUNT"]) : 0);
                    lngNotUsefulCount = ((dtbl.Rows[0]["KBA_NOT_USEFUL_COUNT"] != DBNull.Value) ? Convert.ToInt64(dtbl.Rows[0]["KBA_NOT_USEFUL_COUNT"]) : 0);

                    // Dates are stored as numbers; a null or 0 both become an empty string, and
                    // any other number is turned into text by DateParser.
                    if (dtbl.Rows[0]["KBA_LAST_USED_DATE"] != DBNull.Value)
                    {
                        long lngDBDate = Convert.ToInt64(dtbl.Rows[0]["KBA_LAST_USED_DATE"]);
                        strLastUsedDate = (lngDBDate != 0 ? objDateParser.GetDateFromNumber(lngDBDate) : "");
                    }
                    else
                    {
                        strLastUsedDate = "";
                    }

                    if (dtbl.Rows[0]["KBA_CREATE_DATETIME"] != DBNull.Value)
                    {
                        long lngDBDate = Convert.ToInt64(dtbl.Rows[0]["KBA_CREATE_DATETIME"]);
                        strCreateDateTime = (lngDBDate != 0 ? objDateParser.GetDateFromNumber(lngDBDate) : "");
                    }
                    else
                    {
                        strCreateDateTime = "";
                    }

                    if (dtbl.Rows[0]["KBA_CHANGE_DATETIME"] != DBNull.Value)
                    {
                        long lngDBDate = Convert.ToInt64(dtbl.Rows[0]["KBA_CHANGE_DATETIME"]);
                        strChangeDateTime = (lngDBDate != 0 ? objDateParser.GetDateFromNumber(lngDBDate) : "");
                    }
                    else
                    {
                        strChangeDateTime = "";
                    }


                    //Get all the File Attachments assosiated with the Knowledge Base Artile
                    strSQL = "SELECT * FROM FILE_ATTACHMENTS WHERE FA_RECORD_IDENTIFIER_1 = '" + EscapeQuotes(strArticleID) + "' AND FA_RECORD_TYPE = '2'";
                    // Attachments are matched on FA_RECORD_IDENTIFIER_1 equal to the article ID
                    // text, not the numeric record ID, together with the literal record type '2'.
                    DataTable tblAttachments = objDbClient.GetDataTable(strSQL);

                    //Create an Atring Array for the File Attachment List
                    string[] arrBuffer = new string[tblAttachments.Rows.Count];

                    //Fill the Attachment List into the String Array
                    for (int i = 0; i < tblAttachments.Rows.Count; i++)
                    {
                        // Only file names are returned, one entry per attachment row, in the order
                        // the rows come back.
                        arrBuffer[i] = tblAttachments.Rows[i]["FA_FILE_NAME"].ToString();
                    }

                    // An article with no attachments yields a zero-length array rather than null.
                    return arrBuffer;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Get artilce data by record ID
        /// </summary>
        /// <param name="lngPassedRecordID"></param>
        /// <date>27/10/2011</date>
        public DataTable GetArticleByRecordID(long lngPassedRecordID)
        {
            string strSQL = "";
            try
            {
                //Get the record from the Knowledge Base table
                strSQL = "SELECT * FROM KB_ARTICLES WHERE KBA_RECORD_ID = " + lngPassedRecordID;
                // Returns all columns as a table without touching the instance fields, unlike
                // GetArticle; rows appear only if the record ID exists.
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the article prefix letter.
        /// </summary>
        /// <date>04/03/2011</date>
        public string GetArticlePrefixLetter()
        {
            try
            {
                // Only sequence 1 is read, which is the row InsertArticleIDFormat writes and the
                // slot SaveKBPrefixLetters gives its first prefix.
                string strSQL = "SELECT PARM_VALUE FROM SYSTEM_PARMS WHERE PARM_ID = 'KBPrefix' AND PARM_ID_SEQ = 1";
                object objValue = objDbClient.ExecuteScalar(strSQL);
                // A null scalar becomes an empty string instead of throwing on ToString.
                return ((objValue == null) ? "" : objValue.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the article prefix letters.
        /// </summary>
        /// <date>04/03/2011</date>
        public IDataReader GetArticlePrefixLetters()
        {
            try
            {
                // All KBPrefix rows at every sequence, with no ORDER BY, so callers that need the
                // stored order sort on PARM_ID_SEQ themselves.
                string strSQL = "SELECT * FROM SYSTEM_PARMS WHERE PARM_ID = 'KBPrefix'";

                return objDbClient.GetDataReader(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the article prefix letters DT.
        /// </summary>
        /// <date>04/03/2011</date>
        public DataTable GetArticlePrefixLettersDT()
        {
            try
            {
                // Same query as GetArticlePrefixLetters, returned as a filled table instead of a
                // reader.
                string strSQL = "SELECT * FROM SYSTEM_PARMS WHERE PARM_ID = 'KBPrefix'";

                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves the KB prefix letters.
        /// </summary>
        /// <param name="arrColumnName">Name of the arr column.</param>
        /// <date>04/03/2011</date>
        public void SaveKBPrefixLetters(string[] arrColumnName)
        {
            // One slot for the delete and one per prefix. Example: ["AB", "CD"] gives three
            // statements, the delete and then inserts at sequences '1' and '2', all passed
            // together to ExecuteSqlWithTransaction.
            string[] arrSql = new string[arrColumnName.Length + 1];
            // Cleanup existing prefixes
            arrSql[0] = "DELETE FROM SYSTEM_PARMS WHERE PARM_ID = 'KBPrefix'";
            // Sequence numbers come from the array position plus one, so the stored order follows
            // the array and numbering restarts at 1 on every save; an empty array just clears all
            // prefixes.
            for (int i = 0; i < arrColumnName.Length; ++i)
            {
                // Each element must be non-null, since its Length is read before any other check.
                string arrPrefixLetter = arrColumnName[i];
                // perform trim before passing to db
                if (arrPrefixLetter.Length > MaxKBPrefixLength)
                    arrPrefixLetter = arrPrefixLetter.Substring(0, MaxKBPrefixLength);

                // The sequence is written quoted, as text, into PARM_ID_SEQ.
                int splitCount = (i + 1);
                arrSql[i + 1] = "INSERT INTO SYSTEM_PARMS (PARM_ID,PARM_ID_SEQ,PARM_VALUE) VALUES ('KBPrefix','" + splitCount + "','" + EscapeQuotes(arrPrefixLetter) + "')";
            }
            objDbClient.ExecuteSqlWithTransaction(arrSql);
        }

        /// <summary>
        /// Save New KB column.
        /// </summary>
        /// <param name="strColumnName">Name of the STR column.</param>
        public void SaveNewKBPrefixLetterDontDelete(string strColumnName)
        {
            // perform trim before passing to db
            if (strColumnName.Length > MaxKBPrefixLength)
                strColumnName = strColumnName.Substring(0, MaxKBPrefixLength);
            //  Count existing sequence order
            string strSQL = "SELECT COUNT(PARM_ID) FROM SYSTEM_PARMS WHERE PARM_ID = 'KBPrefix'";
            // The new sequence is the current KBPrefix row count plus one; with three stored
            // prefixes the new one gets sequence 4. This relies on the existing sequences running
            // from 1 to the count, as SaveKBPrefixLetters writes them.
            int lngSequence = Convert.ToInt32(objDbClient.ExecuteScalar(strSQL)) + 1;
            // insert new KB prefix
            strSQL = "INSERT INTO SYSTEM_PARMS (PARM_ID,PARM_ID_SEQ,PARM_VALUE) VALUES ('KBPrefix','" + lngSequence + "','" + EscapeQuotes(strColumnName) + "')";
            // Runs as a single statement through ExecuteSql and leaves every existing prefix in
            // place.
            objDbClient.ExecuteSql(strSQL);
        }
        //****    End Knowledge Base prefix functions     ****//

        /// <summary>
        /// Determines whether the specified Article is inserted into the Knowledge Base.
        /// </summary>
        /// <param name="tblRelatedArticles">The data table of Related Article Record ID's.</param>
        /// <returns>
        /// Returns -2 if Article ID is not unique else returns the Record ID of the Newly Inserted Record.
        /// </returns>
        /// <date>04/03/2011</date>
        public long InsertArticle(DataTable tblRelatedArticles)
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            try
            {
                // Inserts only when CheckValueExist reports the article ID unused; otherwise -2
                // comes back and nothing is written, not even the related-article rows. Every
                // value comes from the instance fields, so set the properties first.
                if (!Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist("KB_ARTICLES", "KBA_ARTICLE_ID", strArticleID, objDbClient))
                {
                    //-------Article Details----------//
                    sbColumn.Append("KBA_RECORD_ID ");
                    // The record ID comes from GetNewID and is placed straight into the VALUES
                    // list; columns and values are appended to two builders in matching order.
                    sbValues.Append((Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("KBA_RECORD_ID", "KB_ARTICLES", objDbClient)));

                    sbColumn.Append(",KBA_ARTICLE_ID");
                    sbValues.Append(",'" + EscapeQuotes(strArticleID) + "'");

                    sbColumn.Append(",KBA_TITLE");
                    sbValues.Append(",'" + strTitle.Replace("'", "''") + "'");

                    sbColumn.Append(",KBA_DESC");
                    sbValues.Append(",'" + strDescription.Replace("'", "''") + "'");

                    sbColumn.Append(",KBA_CAUSE");
                    sbValues.Append(",'" + strCause.Replace("'", "''") + "'");

                    sbColumn.Append(",KBA_RESOLUTION");
                    sbValues.Append(",'" + strResolution.Replace("'", "''") + "'");

                    sbColumn.Append(",KBA_STATUS");
                    sbValues.Append(",'" + strStatus.Replace("'", "''") + "'");

                    sbColumn.Append(",KBA_URLS");
                    sbValues.Append(",'" + strURLs.Replace("'", "''") + "'");

                    sbColumn.Append(",KBA_INTERNAL");
                    sbValues.Append("," + lngApprovedFor);

                    // A product or category of 0 is written as 0; only a negative value leaves the
                    // column out of the insert.
                    if (lngProduct >= 0)
                    {
                        sbColumn.Append(",KBA_PRODUCT_ID");
                        sbValues.Append("," + lngProduct);
                    }
                    
                    if (lngCategory >= 0)
                    {
                        sbColumn.Append(",KBA_CATEGORY_ID");
                        sbValues.Append("," + lngCategory);
                    }
                    
                    sbColumn.Append(",KBA_CREATE_USER_ID");
                    sbValues.Append("," + lngCreateUserID);

                    sbColumn.Append(",KBA_CREATE_DATETIME");
                    // The create date is always sent, converted from the CreateDateTime string.
                    sbValues.Append("," + objDateParser.GetNumberFromDate(strCreateDateTime));

                    // when creating an article, this is left blank
                    if (lngChangeUserID > 0)
                    {
                        sbColumn.Append(",KBA_CHANGE_USER_ID");
                        sbValues.Append("," + lngChangeUserID);
                    }

                    // The change date, and further down the last used date, are included only when
                    // their strings are not empty.
                    if (strChangeDateTime != "")
                    {
                        sbColumn.Append(",KBA_CHANGE_DATETIME ");
                        sbValues.Append("," + objDateParser.GetNumberFromDate(strChangeDateTime));
                    }
                    //-------Article Statistics----------//
                    sbColumn.Append(",KBA_READ_COUNT ");
                    sbValues.Append("," + lngReadCount);

                    sbColumn.Append(",KBA_FOUND_USEFUL_COUNT ");
                    sbValues.Append("," + lngUsefulCount);

                    sbColumn.Append(",KBA_NOT_USEFUL_COUNT ");
                    sbValues.Append("," + lngNotUsefulCount);


                    if (strLastUsedDate != "")
                    {
                        sbColumn.Append(",KBA_LAST_USED_DATE ");
                        sbValues.Append("," + objDateParser.GetNumberFromDate(strLastUsedDate));
                    }

                    strSQL = "INSERT INTO KB_ARTICLES (" + sbColumn + ") VALUES (" + sbValues + ")";  //Insert statement for the Knowledge Base record

                    objDbClient.ExecuteSql(strSQL);  //Execute the statement
                    // After the insert, lngRecordID is reloaded as the value GetMaxID reports for
                    // KBA_RECORD_ID instead of reusing the GetNewID value; that reloaded ID keys
                    // the link rows below and is the return value.
                    lngRecordID = Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetMaxID("KBA_RECORD_ID", "KB_ARTICLES", objDbClient);

                    // INSERT RELATION DATA TAB
                    for (int i = 0; i < tblRelatedArticles.Rows.Count; i++)
                    {
                        // Each related row must carry a KBA_RECORD_ID column. Links are written
                        // one way, with the new article in KBRA_RECORD_ID_A, and
                        // GetRelatedArticles reads both columns so the link shows from either
                        // article.
                        strSQL = "INSERT INTO KB_RELATED_ARTICLES ( KBRA_RECORD_ID_A, KBRA_RECORD_ID_B ) VALUES (" + lngRecordID + "," + Convert.ToInt64(tblRelatedArticles.Rows[i]["KBA_RECORD_ID"]) + ")";
                        objDbClient.ExecuteSql(strSQL);  //Execute the statement
                    }
                    return lngRecordID;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Determines whether the specified Article is updated in the Knowledge Base.
        /// </summary>
        /// <param name="tblRelatedArticles">The data table of Related Article Record ID's.</param>
        /// <returns>
        /// Returns the outcome of the update as integer where
        /// the 1 represents success.
        /// </returns>
        /// <date>04/03/2011</date>
        public long UpdateArticle(DataTable tblRelatedArticles)
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();
            try
            {
                //Article details
                sbColumn.Append("KBA_ARTICLE_ID = '" + EscapeQuotes(strArticleID) + "'");
                // These length checks are always true once the first assignment is in place, so
                // each one simply adds the comma before the next column.
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_TITLE = '" + strTitle.Replace("'", "''") + "'");
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_DESC = '" + strDescription.Replace("'", "''") + "'");
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_CAUSE = '" + strCause.Replace("'", "''") + "'");
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_RESOLUTION = '" + strResolution.Replace("'", "''") + "'");
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_STATUS = '" + strStatus.Replace("'", "''") + "'");
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_URLS ='" + strURLs.Replace("'", "''") + "'");
                if (sbColumn.Length > 0) { sbColumn.Append(","); }

                sbColumn.Append("KBA_INTERNAL = " + lngApprovedFor);

                // Same rule as InsertArticle: a negative product or category keeps the stored
                // column value as it is.
                if (lngProduct >= 0)
                {
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBA_PRODUCT_ID = " + lngProduct);
                }
                if (lngCategory >= 0)
                {
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBA_CATEGORY_ID = " + lngCategory);
                }
                if (sbColumn.Length > 0) { sbColumn.Append(","); }
                sbColumn.Append("KBA_CREATE_USER_ID = " + lngCreateUserID);
                // An empty CreateDateTime keeps the stored create date, whereas InsertArticle
                // converts and writes it in every case.
                if (!string.IsNullOrEmpty(strCreateDateTime))
                {
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBA_CREATE_DATETIME = " + objDateParser.GetNumberFromDate(strCreateDateTime));
                }
                // when creating an article, this is left blank
                if (lngChangeUserID > 0)
                {
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBA_CHANGE_USER_ID = " + lngChangeUserID);
                }
                if (strChangeDateTime != "")
                {
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBA_CHANGE_DATETIME = " + objDateParser.GetNumberFromDate(strChangeDateTime));
                }

                // Article Statistics
                if (sbColumn.Length > 0) { sbColumn.Append(","); }
                // Counters are written from the instance fields, so loading the article with
                // GetArticle before updating carries its stored counts over.
                sbColumn.Append("KBA_READ_COUNT = " + lngReadCount);

                if (sbColumn.Length > 0) { sbColumn.Append(","); }
                sbColumn.Append("KBA_FOUND_USEFUL_COUNT = " + lngUsefulCount);

                if (sbColumn.Length > 0) { sbColumn.Append(","); }
                sbColumn.Append("KBA_NOT_USEFUL_COUNT = " + lngNotUsefulCount);


                if (strLastUsedDate != "")
                {
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBA_LAST_USED_DATE = " + objDateParser.GetNumberFromDate(strLastUsedDate));
                }
                // WHERE uses OldArticleID while SET writes ArticleID, so one call can rename the
                // article; an OldArticleID that matches no row updates nothing, and the method
                // still goes on to replace the related links.
                strSQL = "UPDATE KB_ARTICLES SET " + sbColumn.ToString() + " WHERE KBA_ARTICLE_ID = '" + EscapeQuotes(strOldArticleID) + "'";

                objDbClient.ExecuteSql(strSQL);		//Execute the update statement

                // Removing old related Data to insert new list
                strSQL = "DELETE FROM KB_RELATED_ARTICLES WHERE KBRA_RECORD_ID_A = " + lngRecordID;
                // Only links stored with this article on the A side are cleared and rewritten;
                // rows where another article stored this one on the B side stay. RecordID must
                // hold this article's record ID, as GetArticle sets it.
                objDbClient.ExecuteSql(strSQL);

                // inserting new list
                for (int i = 0; i < tblRelatedArticles.Rows.Count; i++)
                {
                    strSQL = "INSERT INTO KB_RELATED_ARTICLES ( KBRA_RECORD_ID_A, KBRA_RECORD_ID_B ) VALUES (" + lngRecordID + "," + Convert.ToInt64(tblRelatedArticles.Rows[i]["KBA_RECORD_ID"]) + ")";
                    objDbClient.ExecuteSql(strSQL);  //Execute the statement
                }

                // Returns 1 whenever no exception occurs, whatever number of rows the statements
                // touched.
                return 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-------------     End Article functions    -------------//


        //-------------     Begin Keywords functions    -------------//
        /// <summary>
        /// Gets the Keywords for the Article.
        /// </summary>
        /// <param name="strArticleID">The ID of the Article for which the Keywords has to be fetched.</param>
        /// <returns>
        /// Returns the Data Reader of Keywords for the Article.
        /// </returns>
        /// <date>04/03/2011</date>
        public IDataReader GetKeywords(string strArticleID)
        {
            string strSQL = "";
            try
            {
                // Keywords link to articles by KBKY_RECORD_ID, so the subquery first turns the
                // text article ID into its record ID; all keyword columns are returned.
                strSQL = "SELECT * FROM KB_KEYWORDS WHERE KBKY_RECORD_ID IN (SELECT KBA_RECORD_ID FROM KB_ARTICLES WHERE KBA_ARTICLE_ID = '" + EscapeQuotes(strArticleID) + "')";
                return objDbClient.GetDataReader(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Determines whether the specified Keyword is inserted into the KB_Keywords Table.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns -2 if Keyword is not unique else returns the result of the insert.
        /// </returns>
        /// <date>04/03/2011</date>
        public long InsertKeyword()
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            try
            {
                // The keyword text is checked against KBKY_KEYWORD across the whole KB_KEYWORDS
                // table through CheckValueExist, and -2 signals a duplicate. The new row gets a
                // fresh KBKY_SEQUENCE and the text but no KBKY_RECORD_ID, and the ExecuteSql
                // result is returned.
                if (!Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist("KB_KEYWORDS", "KBKY_KEYWORD", strKBKeyword, objDbClient))
                {
                    sbColumn.Append("KBKY_SEQUENCE ");
                    sbValues.Append((Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("KBKY_SEQUENCE", "KB_KEYWORDS", objDbClient)));

                    sbColumn.Append(",KBKY_KEYWORD ");
                    sbValues.Append(",'" + strKBKeyword.Replace("'", "''") + "'");

                    strSQL = "INSERT INTO KB_KEYWORDS (" + sbColumn + ") VALUES (" + sbValues + ")";  //Insert statement for the Keyword record

                    return objDbClient.ExecuteSql(strSQL);  //Execute the statement
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Updates the Keyword for the Article.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns the outcome of the update as integer where
        /// the 1 represents success and -2 represents Keyword
        /// is not unique.
        /// </returns>
        /// <date>04/03/2011</date>
        public long UpdateKeyword()
        {
            string strSQL;

            try
            {
                // The uniqueness check skips the keyword's own row through KBKY_SEQUENCE <>
                // KBKeywordID, so saving a keyword with its unchanged text is not counted as a
                // duplicate.
                if (!Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist("KB_KEYWORDS", "KBKY_KEYWORD", strKBKeyword, " KBKY_SEQUENCE <> " + lngKBKeywordID, objDbClient))
                {
                    strSQL = "UPDATE KB_KEYWORDS SET KBKY_KEYWORD = '" + strKBKeyword.Replace("'", "''") + "' WHERE KBKY_SEQUENCE = " + lngKBKeywordID;
                    return objDbClient.ExecuteSql(strSQL);		//Execute the update statement
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Replaces the Keywords of the Article in the KB_Keywords Table.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns 0.
        /// </returns>
        /// <date>04/03/2011</date>
        public long UpdateKeywordTable()
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();

            try
            {
                // With no RecordID set, the keywords are attached to the article whose
                // KBA_RECORD_ID GetMaxID reports.
                if (lngRecordID == 0)
                {
                    lngRecordID = Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetMaxID("KBA_RECORD_ID", "KB_ARTICLES", objDbClient);
                }

                // Replace semantics: all of the article's keyword rows are deleted first, then one
                // row per entry of KBKeywordTable is inserted. KBKeywordTable must be set, because
                // its row count is only read after the delete has run; an empty table leaves the
                // article with no keywords.
                strSQL = "DELETE FROM KB_KEYWORDS WHERE KBKY_RECORD_ID = " + lngRecordID;  //Delete existing record
                objDbClient.ExecuteSql(strSQL);  //Execute the statement
                // The row count is captured once into i when the loop starts, and j walks the rows
                // from 0.
                for (int i = dtKBKeywordTable.Rows.Count, j = 0; j < i; j++)
                {
                    // Both builders are shared across iterations, so they are emptied at the start
                    // of each pass.
                    sbValues.Length = 0;
                    sbColumn.Length = 0;

                    sbColumn.Append("KBKY_RECORD_ID ");
                    sbValues.Append(lngRecordID);

                    sbColumn.Append(",KBKY_SEQUENCE ");
                    // A fresh KBKY_SEQUENCE is fetched for each row, and each insert runs before
                    // the next GetNewID call.
                    sbValues.Append("," + Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("KBKY_SEQUENCE", "KB_KEYWORDS", objDbClient));

                    sbColumn.Append(",KBKY_KEYWORD ");
                    // The keyword text is taken from column index 1 of the row, with single quotes
                    // doubled.
                    sbValues.Append(",'" + dtKBKeywordTable.Rows[j][1].ToString().Replace("'", "''") + "'");

                    strSQL = "INSERT INTO KB_KEYWORDS (" + sbColumn + ") VALUES (" + sbValues + ")";  //Insert statement for the Keyword record
                    objDbClient.ExecuteSql(strSQL);  //Execute the statement
                }
                // Always 0 when no exception occurs.
                return 0;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-------------     End Keywords functions    -------------//

        /// <summary>
        /// Deletes the Keyword for the Article.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns the outcome of the deletion as integer where
        /// the 1 represents success.
        /// </returns>
        /// <date>04/03/2011</date>
        public long DeleteKeyword()
        {
            try
            {
                // Removes the single keyword row whose KBKY_SEQUENCE equals KBKeywordID and
                // returns the ExecuteSql result.
                string strSQL = "DELETE KB_KEYWORDS WHERE KBKY_SEQUENCE = " + lngKBKeywordID;
                return objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes the specified Article from KB_Articles Table.
        /// </summary>
        /// <param name="strArticleID">The Article ID of the article.</param>
        /// <param name="lngRecordID">The Record ID of the article.</param>
        /// <returns>
        /// Returns the outcome of the deletion as integer where
        /// the 1 represents success.
        /// </returns>
        /// <date>04/03/2011</date>
        public long DeleteArticle(string strArticleID, long lngRecordID)
        {
            string strSQL;
            try
            {
                // Both keys are needed: the article row is found by its text ID and its links by
                // the numeric record ID in either column. Only KB_ARTICLES and KB_RELATED_ARTICLES
                // are changed here. The parameters hide the instance fields of the same names, so
                // the loaded article's state plays no part.
                strSQL = "DELETE FROM KB_ARTICLES WHERE KBA_ARTICLE_ID = '" + EscapeQuotes(strArticleID) + "'";
                objDbClient.ExecuteSql(strSQL);
                strSQL = "DELETE FROM KB_RELATED_ARTICLES WHERE KBRA_RECORD_ID_A = " + lngRecordID + " OR KBRA_RECORD_ID_B = " + lngRecordID;
                objDbClient.ExecuteSql(strSQL);

                // Returns 1 on any run that does not throw.
                return 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Removes the related article.
        /// </summary>
        /// <param name="lngArticleID">The LNG article ID.</param>
        /// <param name="lngRelatedArticleID">The LNG related article ID.</param>
        /// <date>04/03/2011</date>
        public void RemoveRelatedArticle(long lngArticleID, long lngRelatedArticleID)
        {
            try
            {
                string strSQL;
                // A link may have been stored from either side, so both orientations are deleted;
                // when only one exists, the other delete simply matches nothing.
                strSQL = "DELETE FROM KB_RELATED_ARTICLES WHERE KBRA_RECORD_ID_A = " + lngArticleID + " AND KBRA_RECORD_ID_B = " + lngRelatedArticleID;
                objDbClient.ExecuteSql(strSQL);
                strSQL = "DELETE FROM KB_RELATED_ARTICLES WHERE KBRA_RECORD_ID_B = " + lngArticleID + " AND KBRA_RECORD_ID_A = " + lngRelatedArticleID;
                objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Relates the articles.
        /// </summary>
        /// <param name="arrRecordID">The arr record ID.</param>
        /// <param name="lngParentRecordID">The LNG parent record ID.</param>
        /// <date>04/03/2011</date>
        public long RelateArticles(ArrayList arrRecordID, long lngParentRecordID)
        {
            String strSQL;
            try
            {
                // Replaces this article's outgoing links: rows with it on the A side are deleted,
                // then one row is inserted per entry of arrRecordID, each converted with
                // Convert.ToInt64. Links that other articles stored pointing here stay. Returns 1
                // whenever no exception occurs.
                strSQL = "DELETE FROM KB_RELATED_ARTICLES WHERE KBRA_RECORD_ID_A = " + lngParentRecordID;
                objDbClient.ExecuteSql(strSQL);

                for (int i = 0; i < arrRecordID.Count; i++)
                {
                    strSQL = "INSERT INTO KB_RELATED_ARTICLES ( KBRA_RECORD_ID_A, KBRA_RECORD_ID_B ) VALUES (" + lngParentRecordID + ", " + Convert.ToInt64(arrRecordID[i]) + ")";
                    objDbClient.ExecuteSql(strSQL);
                }
                return 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the related articles.
        /// </summary>
        /// <param name="lngRecordID">The LNG record ID.</param>
        /// <param name="blnIsDataReader">if set to <c>true</c>  DataType.</param>
        /// <date>04/03/2011</date>
        public Object GetRelatedArticles(long lngRecordID, bool blnIsDataReader)
        {
            string strSQL;
            ArrayList arrRecordID = new ArrayList();
            DataTable tblRelations;
            DataRow[] rows;
            object objReturn;
            try
            {
                // Fetches the links stored in either direction with one query, then splits them in
                // memory with DataTable.Select to collect the article on the other side of each
                // link.
                strSQL = "SELECT * FROM KB_RELATED_ARTICLES WHERE KBRA_RECORD_ID_A = " + lngRecordID + " OR KBRA_RECORD_ID_B = " + lngRecordID;
                tblRelations = objDbClient.GetDataTable(strSQL);

                // Example: for record 5 with link rows (5, 9) and (3, 5), this pass adds 9 and the
                // next pass adds 3, giving [9, 3].
                rows = tblRelations.Select("KBRA_RECORD_ID_A = " + lngRecordID);
                for (int i = 0; i < rows.Length; i++)
                {
                    arrRecordID.Add(rows[i]["KBRA_RECORD_ID_B"]);
                }
                rows = tblRelations.Select("KBRA_RECORD_ID_B = " + lngRecordID);
                for (int i = 0; i < rows.Length; i++)
                {
                    arrRecordID.Add(rows[i]["KBRA_RECORD_ID_A"]);
                }


                strSQL = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE FROM KB_ARTICLES WHERE KBA_RECORD_ID";

                // The IDs form an IN list whose trailing comma Remove strips, so [9, 3] becomes
                // "IN ( 9,3)". With no links the query ends in "= 0" instead, which keeps the
                // result's columns while matching only a record ID of 0.
                if (arrRecordID.Count > 0)
                {
                    strSQL += " IN ( ";
                    for (int i = 0; i < arrRecordID.Count; i++)
                    {
                        strSQL += arrRecordID[i] + ",";
                    }
                    strSQL = strSQL.Remove(strSQL.Length - 1, 1);
                    strSQL += ")";
                }
                else
                {
                    strSQL += " = 0";
                }

                // The return type depends on blnIsDataReader: an IDataReader when true, a
                // DataTable when false, so callers cast the object to match.
                if (blnIsDataReader)
                {
                    objReturn = objDbClient.GetDataReader(strSQL);
                }
                else
                {
                    objReturn = objDbClient.GetDataTable(strSQL);
                }
                return objReturn;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the related articles.
        /// </summary>
        /// <param name="arrRecordID">The arr record ID.</param>
        /// <date>04/03/2011</date>
        public DataTable GetRelatedArticles(ArrayList arrRecordID)
        {

            // Same selection and column list as the other overload, but for an explicit list of
            // record IDs with no link lookup; each entry is converted with Convert.ToInt64 before
            // joining the IN list, and an empty list gives the "= 0" form.
            string strSQL = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE FROM KB_ARTICLES WHERE KBA_RECORD_ID";
            if (arrRecordID.Count > 0)
            {
                strSQL += " IN ( ";
                for (int i = 0; i < arrRecordID.Count; i++)
                {
                    strSQL += Convert.ToInt64(arrRecordID[i]) + ",";
                }
                strSQL = strSQL.Remove(strSQL.Length - 1, 1);
                strSQL += ")";
            }
            else
            {
                strSQL += " = 0";
            }

            return objDbClient.GetDataTable(strSQL);
        }

        /// <summary>
        /// Search from KB Based on the serach criteria The Category and subcategory is based on the category and subcategory
        /// in article set from the category tree. The search can be made from full text, Title only and keywords.
        /// </summary>
        /// <param name="HashTable">
        /// The hashtable contains the following parameters.
        /// 1.Category and Subcategory
        /// 2. Product
        /// 3. Serach Text
        /// 4.Search For: The search for can be contains, not contains, any of words
        /// 5.Search from: Either search from the title or the full text or the keywords.
        /// </param>
        /// <returns>
        /// The Result of the Search is returned in Datatable. 
        /// The Datatable consits of the Following Columns:
        /// 1.KBA_RECORD_ID: The KB Article Record ID
        /// 2.KBA_TITLE: The KB Article Title
        /// 3.KBA_DESC: The description of the KB Article
        /// 4.KBA_CAUSE: The Cause of the KB Article
        /// 5.KBA_RESOLUTION: The Resolution of the KB Article
        /// 6.KBA_URLS: The URLs associated with the KB Article for the Resolution of the Problem.
        /// 7.KBA_REVIEW_DATE: The Exipiry Date of the KB Article.
        /// </returns>
        /// <example> 
        /// <code>
        ///     HashTable htSearchCriteria = new HashTable();
        ///     htSearchCriteria["Category"] = 0;
        ///     htSearchCriteria["SubCategory"] = 2;
        ///     htSearchCriteria["Product"] = 0;
        ///     htSearchCriteria["SearchText"] = "Start IIS Admin Service";
        ///     htSearchCriteria["SearchFor"] =2; /* Determines that the search is with exact match.
        ///     htSearchCriteria["SearchIn"] =1; /* Determines that the search is in Title only
        ///     
        ///      KnowledgeBase objKnowledgeBase = new KnowledgeBase(); 
        ///     
        ///      DataTable 
        /// </code>
        /// </example>
        /// <revision date="16/11/2003" version="Version 2.50">
        /// The Search does not Output the records from the Sub-Category, when the Searching of the Category and Subcategory is Performed.
        ///  The Select Query for Search is modified by Adding New "WHERE" Conditions, So that the Subcategory Records are Also Output
        /// </revision>
        /// <date>27-Oct-2003</date>
        public DataTable GetKnowledgeBase(Hashtable htSearchCriteria)
        {
            long lngCategory = 0;
            long lngSubCategory = 0;
            long lngProductID = 0;
            string strSearchText = "";
            int intSearchFor = 0;
            int intSearchIn = 0;
            long lngSelected = 0;
            DataTable dtbl, tblSubCategories;
            string strSQLWithoutSubCategories = "";
            string strSQLForFulltext = "";
            string strForKeywords = "";
            string strSQLForManual = "";
            string searchFilter = "";
            string strArticleID = "";

            try
            {
                // Category, SubCategory, Product, SearchFor and SearchIn read as 0 through Convert
                // when missing; SearchText must be present because ToString is called on it, while
                // ArticleID is optional.
                lngCategory = Convert.ToInt64(htSearchCriteria["Category"]);
                lngSubCategory = Convert.ToInt64(htSearchCriteria["SubCategory"]);
                lngProductID = Convert.ToInt64(htSearchCriteria["Product"]);
                strSearchText = htSearchCriteria["SearchText"].ToString();
                intSearchFor = Convert.ToInt32(htSearchCriteria["SearchFor"]);
                intSearchIn = Convert.ToInt32(htSearchCriteria["SearchIn"]);
                if (htSearchCriteria["ArticleID"] != null)
                    strArticleID = htSearchCriteria["ArticleID"].ToString();

                dtbl = new DataTable();
                tblSubCategories = new DataTable();
                // The selected category is the sub category when one is given; otherwise it is the
                // category, whose direct children are fetched so its own and its children's
                // articles both match. Only one level of children is added. Example: Category 4,
                // SubCategory 0 and children 7 and 9 give "KBA_CATEGORY_ID IN (4, 7, 9)";
                // SubCategory 7 gives "IN (7)".
                if (lngSubCategory == 0)
                {
                    lngSelected = lngCategory;
                    strSQLForManual = "SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngCategory;
                    tblSubCategories = objDbClient.GetDataTable(strSQLForManual);
                }
                else
                {
                    lngSelected = lngSubCategory;
                }

                // Three base queries are prepared, one per search target. The title base selects
                // article columns directly, while the keyword and full text bases select distinct
                // record IDs that the helpers later wrap in an outer SELECT. Each base gets the
                // product and category conditions only when those values are non-zero.
                if (lngSelected == 0)
                {
                    if (lngProductID == 0)
                        strSQLWithoutSubCategories = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE, KBA_INTERNAL FROM KB_ARTICLES";
                    else
                        strSQLWithoutSubCategories = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE, KBA_INTERNAL FROM KB_ARTICLES WHERE KBA_PRODUCT_ID = " + lngProductID;
                }
                else
                {
                    if (lngProductID == 0)
                        strSQLWithoutSubCategories = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE, KBA_INTERNAL FROM KB_ARTICLES WHERE KBA_CATEGORY_ID IN (" + lngSelected;
                    else
                        strSQLWithoutSubCategories = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE, KBA_INTERNAL FROM KB_ARTICLES WHERE KBA_PRODUCT_ID = " + lngProductID + " AND KBA_CATEGORY_ID IN (" + lngSelected;

                    if (tblSubCategories.Rows.Count > 0)
                    {
                        for (int i = 0; i < tblSubCategories.Rows.Count; i++)
                        {
                            strSQLWithoutSubCategories += ", " + tblSubCategories.Rows[i]["KBCG_CATEGORY_ID"];
                        }
                    }
                    strSQLWithoutSubCategories += ")";

                }
                // The keyword base uses an INNER JOIN, so an article without any keyword can never
                // match a keyword search.
                if (lngSelected == 0)
                {
                    if (lngProductID == 0)
                        strForKeywords = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES INNER JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID";
                    else
                        strForKeywords = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES INNER JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID WHERE KB_ARTICLES.KBA_PRODUCT_ID = " + lngProductID;
                }
                else
                {
                    if (lngProductID == 0)
                        strForKeywords = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES INNER JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID WHERE KB_ARTICLES.KBA_CATEGORY_ID IN (" + lngSelected;
                    else
                        strForKeywords = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES INNER JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID WHERE KB_ARTICLES.KBA_PRODUCT_ID = " + lngProductID + " AND KB_ARTICLES.KBA_CATEGORY_ID IN (" + lngSelected;

                    if (tblSubCategories.Rows.Count > 0)
                    {
                        for (int i = 0; i < tblSubCategories.Rows.Count; i++)
                        {
                            strForKeywords += ", " + tblSubCategories.Rows[i]["KBCG_CATEGORY_ID"];
                        }
                    }
                    strForKeywords += ")";

                }
                // The full text base uses a LEFT JOIN, so articles without keywords still match on
                // title, description, cause or resolution; DISTINCT removes the repeats that one
                // joined row per keyword would produce.
                if (lngSelected == 0)
                {
                    if (lngProductID == 0)
                        strSQLForFulltext = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES LEFT JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID";
                    else
                        strSQLForFulltext = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES LEFT JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID WHERE KB_ARTICLES.KBA_PRODUCT_ID = " + lngProductID;
                }
                else
                {
                    if (lngProductID == 0)
                        strSQLForFulltext = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES LEFT JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID WHERE KB_ARTICLES.KBA_CATEGORY_ID IN (" + lngSelected;
                    else
                        strSQLForFulltext = "SELECT DISTINCT KB_ARTICLES.KBA_RECORD_ID FROM KB_ARTICLES LEFT JOIN KB_KEYWORDS ON KB_ARTICLES.KBA_RECORD_ID = KB_KEYWORDS.KBKY_RECORD_ID WHERE KB_ARTICLES.KBA_PRODUCT_ID = " + lngProductID + " AND KB_ARTICLES.KBA_CATEGORY_ID IN (" + lngSelected;

                    if (tblSubCategories.Rows.Count > 0)
                    {
                        for (int i = 0; i < tblSubCategories.Rows.Count; i++)
                        {
                            strSQLForFulltext += ", " + tblSubCategories.Rows[i]["KBCG_CATEGORY_ID"];
                        }
                    }
                    strSQLForFulltext += ")";

                }
                // add the article ID filter to the query of the chosen search
                searchFilter = "";
                // The article ID filter goes only into the base query that SearchIn will use.
                // IndexOf("WHERE") chooses between AND and WHERE, since a base holds WHERE only
                // when a product or category condition was added. searchFilter begins with a
                // space, which is why " AND" has no trailing one.
                if (strArticleID != "")
                {
                    searchFilter = searchFilter + " KB_ARTICLES.KBA_ARTICLE_ID LIKE '%" + EscapeQuotes(strArticleID) + "%'";

                    if (intSearchIn == 0)
                    {
                        if (strSQLForFulltext.IndexOf("WHERE") != -1)
                        {
                            strSQLForFulltext = strSQLForFulltext + " AND" + searchFilter;
                        }
                        else
                        {
                            strSQLForFulltext = strSQLForFulltext + " WHERE " + searchFilter;
                        }
                    }
                    else if (intSearchIn == 1)
                    {
                        if (strSQLWithoutSubCategories.IndexOf("WHERE") != -1)
                        {
                            strSQLWithoutSubCategories = strSQLWithoutSubCategories + " AND" + searchFilter;
                        }
                        else
                        {
                            strSQLWithoutSubCategories = strSQLWithoutSubCategories + " WHERE " + searchFilter;
                        }
                    }
                    else if (intSearchIn == 2)
                    {
                        if (strForKeywords.IndexOf("WHERE") != -1)
                        {
                            strForKeywords = strForKeywords + " AND" + searchFilter;
                        }
                        else
                        {
                            strForKeywords = strForKeywords + " WHERE " + searchFilter;
                        }
                    }
                }

                // SearchIn picks the target: 0 full text, 1 title, 2 keywords. Any other value
                // runs no query and returns the empty table created above.
                if (intSearchIn == 0)
                {
                    dtbl = GetKnowledgeBaseFromFullText(strSQLForFulltext, strSearchText, intSearchFor);
                }
                else if (intSearchIn == 1)
                {
                    dtbl = GetKnowledgeBaseFromTitle(strSQLWithoutSubCategories, strSearchText, intSearchFor);
                }
                else if (intSearchIn == 2)
                {
                    dtbl = GetKnowledgeBaseFromKeywords(strForKeywords, strSearchText, intSearchFor);
                }
                return dtbl;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the knowledge base from full text.
        /// </summary>
        /// <param name="strSQL">The STR SQL.</param>
        /// <param name="strSearchText">The STR search text.</param>
        /// <param name="intSearchFor">The int search for.</param>
        /// <date>04/03/2011</date>
        private DataTable GetKnowledgeBaseFromFullText(string strSQL, string strSearchText, int intSearchFor)
        {
            // The search text splits on commas and spaces; consecutive separators produce empty
            // entries that every loop below skips. Example: "disk, error" splits into "disk", ""
            // and "error".
            char[] separator = new char[2];
            string[] len;
            bool blnIsText = false;

            try
            {
                separator[0] = ',';
                separator[1] = ' ';
                len = strSearchText.Split(separator);

                // blnIsText records whether any word remains after trimming; without one, modes 0
                // and 1 add no text condition and every article the base query selects is
                // returned.
                for (int i = 0; i < len.Length; i++)
                {
                    if (len[i].Trim() != "")
                    {
                        blnIsText = true;
                    }
                }

                // All words: for each of title, description, cause, resolution and keyword, one
                // bracketed group requires every word in that same column, and the groups are
                // joined by OR. Example: "disk error" matches a title holding both words, but not
                // a title with "disk" and a description with "error".
                if (intSearchFor == 0) //All words
                {
                    if (blnIsText)
                    {
                        // The base may already hold a WHERE from the product, category or article
                        // ID filter, in which case the text groups are ANDed onto it.
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE ((";
                        }
                        else
                        {
                            strSQL += " AND ((";
                        }

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_TITLE LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        // Each column loop leaves a trailing " AND", four characters, which Remove
                        // cuts before the group is closed.
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_DESC LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_CAUSE LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_RESOLUTION LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_KEYWORDS.KBKY_KEYWORD LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);

                        strSQL += "))";
                    }
                }

                else if (intSearchFor == 1)  //Any of these words
                {
                    // Any of these words: the same five column groups, but the words inside each
                    // group are joined with OR, so one word in any one column is enough.
                    if (blnIsText)
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE ((";
                        }
                        else
                        {
                            strSQL += " AND ((";
                        }

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_TITLE LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        // " OR" is three characters, so Remove cuts 3 here instead of 4.
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_DESC LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_CAUSE LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_ARTICLES.KBA_RESOLUTION LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);
                        strSQL += ") OR (";

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_KEYWORDS.KBKY_KEYWORD LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);

                        strSQL += "))";
                    }
                }

                else if (intSearchFor == 2) //Exact phrase
                {
                    // Exact phrase: the whole trimmed text, spaces and commas included, must
                    // appear in at least one of the five columns; blank text adds no condition.
                    if (strSearchText.Trim() != "")
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE ((";
                        }
                        else
                        {
                            strSQL += " AND ((";
                        }
                        strSQL += "KB_ARTICLES.KBA_TITLE LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%') OR";
                        strSQL += " (KB_ARTICLES.KBA_DESC LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%') OR";
                        strSQL += " (KB_ARTICLES.KBA_CAUSE LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%') OR";
                        strSQL += " (KB_ARTICLES.KBA_RESOLUTION LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%') OR";
                        strSQL += " (KB_KEYWORDS.KBKY_KEYWORD LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%'))";
                    }
                }

                // The built query returns record IDs only, so it becomes the IN subquery of a
                // final SELECT that returns the same article columns as the title search. Any
                // SearchFor value other than 0, 1 or 2 leaves the inner query unfiltered by text.
                strSQL = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE, KBA_INTERNAL FROM KB_ARTICLES WHERE KBA_RECORD_ID IN (" + strSQL + ")";

                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the knowledge base from title.
        /// </summary>
        /// <param name="strSQL">The STR SQL.</param>
        /// <param name="strSearchText">The STR search text.</param>
        /// <param name="intSearchFor">The int search for.</param>
        /// <date>04/03/2011</date>
        private DataTable GetKnowledgeBaseFromTitle(string strSQL, string strSearchText, int intSearchFor)
        {
            char[] separator = new char[2];
            string[] len;
            bool blnIsText = false;

            try
            {
                separator[0] = ',';
                separator[1] = ' ';
                // Same word splitting and blank check as the full text search, applied to
                // KBA_TITLE only, with unqualified column names because the title base reads
                // KB_ARTICLES alone.
                len = strSearchText.Split(separator);

                for (int i = 0; i < len.Length; i++)
                {
                    if (len[i].Trim() != "")
                        blnIsText = true;
                }

                //AND
                if (intSearchFor == 0)
                {
                    // All words: every word must appear in the title. Example: "disk error" on a
                    // base that already has a WHERE adds " AND ( KBA_TITLE LIKE '%disk%' AND
                    // KBA_TITLE LIKE '%error%')" once the last " AND" is cut.
                    if (blnIsText)
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE (";
                        }
                        else
                        {
                            strSQL += " AND (";
                        }

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KBA_TITLE LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);
                        strSQL += ")";
                    }
                }

                    //OR
                else if (intSearchFor == 1)
                {
                    // Any word: the title must contain at least one of the words; the trailing "
                    // OR" is cut with a length of 3.
                    if (blnIsText)
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE (";
                        }
                        else
                        {
                            strSQL += " AND (";
                        }

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KBA_TITLE LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);
                        strSQL += ")";
                    }
                }

                    //Phrase
                else if (intSearchFor == 2)
                {
                    // Phrase: the trimmed text must appear as one substring of the title, a single
                    // condition that needs no brackets.
                    if (strSearchText.Trim() != "")
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE ";
                        }
                        else
                        {
                            strSQL += " AND ";
                        }

                        strSQL += "KBA_TITLE LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%'";
                    }
                }
                // The base query already selects the article columns, so the result is returned
                // directly, without the IN wrapper the other two searches use.
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the knowledge base from keywords.
        /// </summary>
        /// <param name="strSQL">The STR SQL.</param>
        /// <param name="strSearchText">The STR search text.</param>
        /// <param name="intSearchFor">The int search for.</param>
        /// <date>04/03/2011</date>
        private DataTable GetKnowledgeBaseFromKeywords(string strSQL, string strSearchText, int intSearchFor)
        {
            char[] separator = new char[2];
            string[] len;
            bool blnIsText = false;

            try
            {
                separator[0] = ',';
                separator[1] = ' ';
                // Word handling matches the title search, but the conditions test
                // KB_KEYWORDS.KBKY_KEYWORD. In all-words mode a single keyword row must contain
                // every word, since each joined row carries one keyword; words spread over
                // different keywords of one article do not match.
                len = strSearchText.Split(separator);

                for (int i = 0; i < len.Length; i++)
                {
                    if (len[i].Trim() != "")
                        blnIsText = true;
                }

                //AND
                if (intSearchFor == 0)
                {
                    if (blnIsText)
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE (";
                        }
                        else
                        {
                            strSQL += " AND (";
                        }

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_KEYWORDS.KBKY_KEYWORD LIKE '%" + len[i].Replace("'", "''") + "%' AND";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 4, 4);
                        strSQL += ")";
                    }
                }

                    //OR
                else if (intSearchFor == 1)
                {
                    if (blnIsText)
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE (";
                        }
                        else
                        {
                            strSQL += " AND (";
                        }

                        for (int i = 0; i < len.Length; i++)
                        {
                            if (len[i] != "")
                            {
                                strSQL += " KB_KEYWORDS.KBKY_KEYWORD LIKE '%" + len[i].Replace("'", "''") + "%' OR";
                            }
                        }
                        strSQL = strSQL.Remove(strSQL.Length - 3, 3);
                        strSQL += ")";
                    }
                }
                    //Phrase
                else if (intSearchFor == 2)
                {
                    if (strSearchText.Trim() != "")
                    {
                        if (strSQL.IndexOf("WHERE") == -1)
                        {
                            strSQL += " WHERE ";
                        }
                        else
                        {
                            strSQL += " AND ";
                        }

                        strSQL += "KB_KEYWORDS.KBKY_KEYWORD LIKE '%" + strSearchText.Trim().Replace("'", "''") + "%'";
                    }
                }

                // The joined query yields distinct record IDs, which the outer SELECT turns into
                // article rows with the standard column list.
                strSQL = "SELECT KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_URLS, KBA_REVIEW_DATE, KBA_INTERNAL FROM KB_ARTICLES WHERE KBA_RECORD_ID IN (" + strSQL + ")";

                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //-------------     Begin Product functions    -------------//

        /// <summary>
        /// Gets all the Products in the Products Table.
        /// </summary>
        /// <param name="blnActiveOnly">bool true if Products list needs to contain only the Active products</param>
        /// <returns>
        /// Returns the Data table of all the products in products tables.
        /// </returns>
        /// <date>04/03/2011</date>
        public DataTable GetAllProducts(bool blnActiveOnly)
        {
            try
            {
                string strSQL = "";
                // PM_INACTIVE = 0 marks active products; both forms sort by product name.
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM PRODUCT_MASTER WHERE PM_INACTIVE = 0 ORDER BY PM_PRODUCT_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM PRODUCT_MASTER ORDER BY PM_PRODUCT_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-------------     End Product functions    -------------//

        //-------------     Begin Category(Main) function    -------------//
        /// <summary>
        /// Gets all the Main Categories in the KB_Categories table.
        /// </summary>
        /// <param name="blnActiveOnly">bool true if the list needs to contain only the Active categories</param>
        /// <returns>
        /// Returns the Data table of all the main categories.
        /// </returns>
        /// <date>04/03/2011</date>
        public DataTable GetAllCategories(bool blnActiveOnly)
        {
            try
            {
                string strSQL = "";
                // Top-level categories are those whose KBCG_PARENT_CATEGORY_ID is 0; this runs the
                // same queries as GetAllParentCategories.
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = 0 AND KBCG_INACTIVE = 0 ORDER BY KBCG_CATEGORY_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = 0 ORDER BY KBCG_CATEGORY_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets all categories DT.
        /// </summary>
        /// <date>04/03/2011</date>
        public DataTable GetAllCategoriesDT()
        {
            try
            {
                // Every category at every level, active or not, sorted by name; the caller works
                // out the tree from KBCG_PARENT_CATEGORY_ID.
                string strSQL = "SELECT * FROM KB_CATEGORIES ORDER BY KBCG_CATEGORY_NAME";
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets all active categories or assigned categories.
        /// </summary>
        /// <param name="lngArticleCategoryID">The LNG article category ID.</param>
        /// <date>04/03/2011</date>
        public DataTable GetAllActiveCategoriesOrAssignedCategories(long lngArticleCategoryID)
        {
            try
            {
                // Returns active top-level categories plus the one passed in even when it is
                // inactive, so an article whose category was deactivated still finds it in the
                // list. Example: with category 12 inactive and passed in, 12 is included and other
                // inactive ones are not. A non-top-level ID adds nothing, since the parent filter
                // still applies.
                string strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = 0 AND (KBCG_INACTIVE = 0 OR KBCG_CATEGORY_ID = " + lngArticleCategoryID + ") ORDER BY KBCG_CATEGORY_NAME";
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets all active sub categories or assigned sub categories.
        /// </summary>
        /// <param name="lngParentCategoryID">The LNG parent category ID.</param>
        /// <param name="lngArticleCategoryID">The LNG article category ID.</param>
        /// <date>04/03/2011</date>
        public DataTable GetAllActiveSubCategoriesOrAssignedSubCategories(long lngParentCategoryID, long lngArticleCategoryID)
        {
            string strSQL;
            DataTable tblSubCategories;
            try
            {
                // Child-level form of the same rule: active children of lngParentCategoryID, plus
                // the article's own category when it is one of those children.
                strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngParentCategoryID + " AND (KBCG_INACTIVE = 0 OR KBCG_CATEGORY_ID = " + lngArticleCategoryID + ") ORDER BY KBCG_CATEGORY_NAME";
                tblSubCategories = objDbClient.GetDataTable(strSQL);

            }
            catch (Exception e)
            {
                throw e;
            }
            // The result is returned after the try block; any failure rethrows first, so an
            // unassigned table is never returned.
            return tblSubCategories;
        }
        //-------------     End Category(Main) function    -------------//

        //-------------     Begin SubCategory function    -------------//
        /// <summary>
        /// Gets all the sub categories of the given category.
        /// </summary>
        /// <returns>
        /// Returns the Data table of the sub categories.
        /// </returns>
        /// <date>04/03/2011</date>
        public DataTable GetAllSubCategories(bool blnActiveOnly, long lngCategoryID)
        {
            try
            {
                string strSQL = "";
                // Only direct children of lngCategoryID are returned, not deeper levels;
                // GetAllKnowledgeBase calls this with blnActiveOnly true to widen a category
                // filter.
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_INACTIVE = 0 AND KBCG_PARENT_CATEGORY_ID = " + lngCategoryID + " ORDER BY KBCG_CATEGORY_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngCategoryID + " ORDER BY KBCG_CATEGORY_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the specific category.
        /// </summary>
        /// <param name="lngCategoryID">The LNG category ID.</param>
        /// <date>04/03/2011</date>
        public IDataReader GetSpecificCategory(long lngCategoryID)
        {
            try
            {
                // A single category by ID, all columns, handed back as a data reader.
                string strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_CATEGORY_ID = " + lngCategoryID;
                return objDbClient.GetDataReader(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-------------     End SubCategory function    -------------//

        /// <summary>
        /// Saves the IsUseful/IsNotUsful.
        /// </summary>
        /// <param name="lngRecordID">The LNG record ID.</param>
        /// <param name="IsUseful">if set to <c>true</c>Save as Useful.</param>
        /// <date>04/03/2011</date>
        public void SaveIsUseful(long lngRecordID, bool IsUseful)
        {
            string strSQL = "";
            try
            {
                // The current count is read first and written back as the literal expression
                // "count + 1". Example: a stored count of 7 produces "SET KBA_FOUND_USEFUL_COUNT =
                // 7 + 1". The record must exist, because Rows[0] is read without a check.
                if (IsUseful)
                {
                    strSQL = "SELECT KBA_FOUND_USEFUL_COUNT FROM KB_ARTICLES WHERE KBA_RECORD_ID = " + lngRecordID;

                    DataTable dt = objDbClient.GetDataTable(strSQL);
                    strSQL = "UPDATE KB_ARTICLES SET KBA_FOUND_USEFUL_COUNT = " + dt.Rows[0]["KBA_FOUND_USEFUL_COUNT"] + " + 1 WHERE KBA_RECORD_ID = " + lngRecordID;
                }
                else
                {
                    strSQL = "SELECT KBA_NOT_USEFUL_COUNT FROM KB_ARTICLES WHERE KBA_RECORD_ID = " + lngRecordID;

                    DataTable dt = objDbClient.GetDataTable(strSQL);
                    strSQL = "UPDATE KB_ARTICLES SET KBA_NOT_USEFUL_COUNT = " + dt.Rows[0]["KBA_NOT_USEFUL_COUNT"] + " + 1 WHERE KBA_RECORD_ID = " + lngRecordID;
                }
                objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Increments the read counter
        /// </summary>
        /// <param name="lngRecordID"></param>
        /// <date>04/03/2011</date>
        public void IncrementRead(long lngRecordID)
        {
            string strSQL = "";
            try
            {
                // A new DateParser replaces the shared field, and the current local time is
                // converted to the numeric date format that KBA_LAST_USED_DATE holds.
                objDateParser = new DateParser();
                long lngDate = objDateParser.GetNumberFromDate(System.DateTime.Now.ToString());
                strSQL = "SELECT KBA_READ_COUNT FROM KB_ARTICLES WHERE KBA_RECORD_ID = " + lngRecordID;
                DataTable dt = objDbClient.GetDataTable(strSQL);
                // The read count uses the same read-then-write pattern as SaveIsUseful, and the
                // last used date is set in the same statement; the record must exist, since
                // Rows[0] is read unchecked.
                strSQL = "UPDATE KB_ARTICLES SET KBA_READ_COUNT = " + dt.Rows[0]["KBA_READ_COUNT"] + " + 1, KBA_LAST_USED_DATE = " + lngDate + " WHERE KBA_RECORD_ID = " + lngRecordID;
                objDbClient.ExecuteSql(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Get All Parent Categories
        /// </summary>
        /// <param name="blnActiveOnly">bool true if the list needs to contain only the Active categories</param>
        /// <returns>
        /// Returns the Data table of all the parent categories.
        /// </returns>
        /// <date>04/03/2011</date>
        public DataTable GetAllParentCategories(bool blnActiveOnly)
        {
            try
            {
                string strSQL = "";
                // Same top-level rule as GetAllCategories: parent 0, plus KBCG_INACTIVE = 0 when
                // only active rows are wanted.
                if (blnActiveOnly)
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = 0 AND KBCG_INACTIVE = 0 ORDER BY KBCG_CATEGORY_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = 0 ORDER BY KBCG_CATEGORY_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets all KB categories.
        /// </summary>
        /// <param name="htSearchCriteria">The ht search criteria.</param>
        /// <param name="blnActiveOnly">if set to <c>true</c> only active records.</param>
        /// <date>04/03/2011</date>
        public IDataReader GetAllKBCategories(Hashtable htSearchCriteria, bool blnActiveOnly)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            StringBuilder whereBuilder = new StringBuilder();

            string strKBCategoryName = "";
            try
            {
                sqlBuilder.Append("SELECT * FROM KB_CATEGORIES ");
                // A null hashtable or a missing KBCG_CATEGORY_NAME entry means no name filter,
                // because Convert.ToString of null gives an empty string.
                if (htSearchCriteria != null)
                {
                    strKBCategoryName = Convert.ToString(htSearchCriteria["KBCG_CATEGORY_NAME"]);
                }

                if (strKBCategoryName.Length > 0)
                {
                    // The name matches anywhere in KBCG_CATEGORY_NAME, at every category level,
                    // with single quotes doubled.
                    whereBuilder.Append(" KBCG_CATEGORY_NAME LIKE '%" + strKBCategoryName.Replace("'", "''") + "%'");
                }

                // new record are inactive till it approved!
                if (blnActiveOnly)
                {
                    if (whereBuilder.Length > 0)
                    {
                        whereBuilder.Append(" AND ");
                    }
                    whereBuilder.Append(" KBCG_INACTIVE = 0");
                }
                if (whereBuilder.Length > 0)
                {
                    sqlBuilder.Append(" WHERE " + whereBuilder);
                }

                // Sorted by name in descending order, unlike the other category lists here, which
                // sort ascending.
                sqlBuilder.Append(" ORDER BY KBCG_CATEGORY_NAME DESC");
                return objDbClient.GetDataReader(sqlBuilder.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Get All Sub Categories
        /// </summary>
        /// <param name="blnActiveOnly">bool true if the list needs to contain only the Active categories</param>
        /// <returns>
        /// Returns the Data table of all the sub categories.
        /// </returns>
        /// <date>04/03/2011</date>
        public DataTable GetAllSubCategories(bool blnActiveOnly)
        {
            try
            {
                string strSQL = "";
                if (blnActiveOnly)
                {
                    // Every category with a non-zero parent, meaning all levels below the top, not
                    // limited to one parent.
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_INACTIVE = 0 AND KBCG_PARENT_CATEGORY_ID <> 0  ORDER BY KBCG_CATEGORY_NAME";
                }
                else
                {
                    strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID <> 0 ORDER BY KBCG_CATEGORY_NAME";
                }
                return objDbClient.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads the Specific KBCategory into the properties
        /// </summary>
        /// <returns>
        /// Returns 0
        /// </returns>
        /// <date>04/03/2011</date>
        public long GetKBCategory()
        {
            try
            {
                // Reads the row selected by KBCategoryID into the parent, name and inactive
                // fields; an ID with no row leaves them unchanged. The return value is 0 either
                // way, so it does not tell whether the row was found.
                string strSQL = "SELECT * FROM KB_CATEGORIES WHERE KBCG_CATEGORY_ID = " + lngKBCategoryID;
                DataTable dtbl = objDbClient.GetDataTable(strSQL);
                if (dtbl.Rows.Count > 0)
                {
                    lngKBParentCategoryID = Convert.ToInt64(dtbl.Rows[0]["KBCG_PARENT_CATEGORY_ID"]);
                    strKBCategoryName = dtbl.Rows[0]["KBCG_CATEGORY_NAME"].ToString();
                    lngKBCagtegoryInactive = Convert.ToInt64(dtbl.Rows[0]["KBCG_INACTIVE"]);
                }
                return Convert.ToInt64(0);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Determines whether [is KB category parent].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is KB category parent]; otherwise, <c>false</c>.
        /// </returns>
        /// <date>04/03/2011</date>
        public bool IsKBCategoryParent()
        {
            try
            {
                // True when at least one category names KBCategoryID as its parent; a DBNull count
                // reads as 0, which gives false.
                string strSQL = "SELECT COUNT(*) FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID = " + lngKBCategoryID;
                object objCount = objDbClient.ExecuteScalar(strSQL);
                long lngChildCount = (objCount == DBNull.Value ? 0 : Convert.ToInt64(objCount));
                return (Convert.ToBoolean((lngChildCount == 0 ? 0 : 1)));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the category or sub category use in article.
        /// </summary>
        /// <param name="lngKBCategoryID">The LNG KB category ID.</param>
        /// <date>04/03/2011</date>
        public long GetCategoryOrSubCategoryUseInArticle(long lngKBCategoryID)
        {
            long numArticles = 0;
            try
            {
                //  Get the list of Articles    //
                string strSQL = "SELECT COUNT(*) FROM KB_ARTICLES WHERE KBA_CATEGORY_ID = " + lngKBCategoryID;
                // Counts articles assigned directly to this category; articles in its child
                // categories are not included. Same count as GetKBCategoryInUse, but for a passed
                // ID instead of KBCategoryID.
                numArticles = Convert.ToInt64(objDbClient.ExecuteScalar(strSQL).ToString());
                return numArticles;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Insert a record  into KB_Categories table with the Category Details.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns -2 if Category Name is not unique else returns the Number of the 
        /// Records inserted(1 default).
        /// </returns>
        /// <date>04/03/2011</date>
        public long InsertKBCategory()
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            try
            {
                // The name is checked against KBCG_CATEGORY_NAME through CheckValueExist with no
                // parent or status condition, and -2 signals a duplicate. The new ID comes from
                // GetNewID, while name, parent and inactive flag come from the properties; the
                // ExecuteSql result is returned.
                if (!Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist("KB_CATEGORIES", "KBCG_CATEGORY_NAME", strKBCategoryName, objDbClient))
                {
                    sbColumn.Append("KBCG_CATEGORY_ID");
                    sbValues.Append((Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("KBCG_CATEGORY_ID", "KB_CATEGORIES", objDbClient)));

                    sbColumn.Append(",KBCG_CATEGORY_NAME ");
                    sbValues.Append(",'" + strKBCategoryName.Replace("'", "''") + "'");

                    sbColumn.Append(",KBCG_PARENT_CATEGORY_ID ");
                    sbValues.Append("," + lngKBParentCategoryID);

                    sbColumn.Append(",KBCG_INACTIVE ");
                    sbValues.Append("," + lngKBCagtegoryInactive);

                    strSQL = "INSERT INTO KB_CATEGORIES (" + sbColumn + ") VALUES (" + sbValues + ")";

                    return (objDbClient.ExecuteSql(strSQL));
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Modify the KB Category record
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns -2 if Category Name is not unique else returns the Number of the 
        /// Records updated(1 default).
        /// </returns>
        /// <date>04/03/2011</date>
        public long UpdateKBCategory()
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();

            try
            {
                // The duplicate check excludes this category's own row through the extra condition
                // KBCG_CATEGORY_ID <> KBCategoryID, so keeping the same name is allowed. Unlike
                // UpdateCategory, this writes only this row and leaves child categories as they
                // are.
                if (!Garrario.HelpDesk.BusCommon.HelpDeskCommon.CheckValueExist("KB_CATEGORIES", "KBCG_CATEGORY_NAME", strKBCategoryName, " KBCG_CATEGORY_ID <> " + lngKBCategoryID, objDbClient))
                {
                    sbColumn.Append("KBCG_CATEGORY_NAME = '" + strKBCategoryName.Replace("'", "''") + "'");
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBCG_PARENT_CATEGORY_ID = " + lngKBParentCategoryID);
                    if (sbColumn.Length > 0) { sbColumn.Append(","); }
                    sbColumn.Append("KBCG_INACTIVE = " + lngKBCagtegoryInactive);

                    strSQL = "UPDATE KB_CATEGORIES SET " + sbColumn.ToString() + " WHERE KBCG_CATEGORY_ID = " + lngKBCategoryID;

                    return objDbClient.ExecuteSql(strSQL);		//Execute the update statement
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Check if KBCategory is in use 
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns the number of articles that use the category
        /// </returns>
        /// <date>04/03/2011</date>
        public long GetKBCategoryInUse()
        {
            try
            {
                string strSQL = "SELECT COUNT(*) FROM KB_ARTICLES WHERE KBA_CATEGORY_ID = " + lngKBCategoryID;

                // A DBNull count is read as 0.
                object objValue = objDbClient.ExecuteScalar(strSQL);
                return (objValue == DBNull.Value ? 0 : Convert.ToInt64(objValue));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Delete the KBCategory record or mark it inactive
        /// </summary>
        /// <param name="blnDelete">true to delete the record, false to mark it inactive</param>
        /// <returns>
        /// Returns the result of the executed SQL
        /// </returns>
        /// <date>04/03/2011</date>
        public long DeleteKBCategory(bool blnDelete)
        {
            try
            {
                string strSQL;
                // blnDelete true removes the row; false keeps it and sets KBCG_INACTIVE to 1.
                // Neither path changes child categories or articles that refer to this category;
                // GetKBCategoryInUse and IsKBCategoryParent report what still refers to it.
                if (blnDelete)
                {
                    strSQL = "DELETE FROM KB_CATEGORIES WHERE KBCG_CATEGORY_ID = " + lngKBCategoryID;    //Delete the record
                }
                else
                {
                    strSQL = "UPDATE KB_CATEGORIES SET KBCG_INACTIVE = 1 WHERE KBCG_CATEGORY_ID =" + lngKBCategoryID;
                }
                return objDbClient.ExecuteSql(strSQL);          //Execute the DeleteSQL

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Get Max ID of a KB Category 
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>
        /// Returns the Max ID
        /// </returns>
        /// <date>04/03/2011</date>
        public long GetKBCategoryMaxID()
        {
            try
            {
                // Returns the value GetMaxID reports for KBCG_CATEGORY_ID, with the table name
                // taken from TableNames.KB_CATEGORIES.
                return (Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetMaxID("KBCG_CATEGORY_ID", Garrario.HelpDesk.BusCommon.TableNames.KB_CATEGORIES, objDbClient));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Replaces all KB Categories with the given ones
        /// </summary>
        /// <param name="tabKBCategories">The categories to insert.</param>
        /// <returns>
        /// Returns 0.
        /// </returns>
        /// <date>04/03/2011</date>
        public long InsertKBCategories(DataTable tabKBCategories)
        {
            string strSQL;
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            DataRow drKBCategory;
            try
            {
                // Replaces the whole category table: every row is deleted, then each row of
                // tabKBCategories is inserted with its own ID, name, parent and inactive values,
                // so IDs and the parent tree stay as given. Each statement runs on its own, so a
                // failure part way leaves only the rows inserted before it; an empty input leaves
                // KB_CATEGORIES empty.
                strSQL = "DELETE FROM KB_CATEGORIES";
                objDbClient.ExecuteSql(strSQL);

                for (int i = 0; i < tabKBCategories.Rows.Count; i++)
                {
                    // The builders are shared across rows, so they are emptied at the start of
                    // each pass.
                    sbColumn.Length = 0;
                    sbValues.Length = 0;
                    drKBCategory = tabKBCategories.Rows[i];

                    sbColumn.Append("KBCG_CATEGORY_ID");
                    sbValues.Append(Convert.ToInt64(drKBCategory["KBCG_CATEGORY_ID"]));

                    sbColumn.Append(",KBCG_CATEGORY_NAME ");
                    sbValues.Append(",'" + drKBCategory["KBCG_CATEGORY_NAME"].ToString().Replace("'", "''") + "'");

                    sbColumn.Append(",KBCG_PARENT_CATEGORY_ID ");
                    sbValues.Append("," + Convert.ToInt64(drKBCategory["KBCG_PARENT_CATEGORY_ID"]));

                    sbColumn.Append(",KBCG_INACTIVE ");
                    sbValues.Append("," + Convert.ToInt64(drKBCategory["KBCG_INACTIVE"]));

                    strSQL = "INSERT INTO KB_CATEGORIES (" + sbColumn + ") VALUES (" + sbValues + ")";

                    objDbClient.ExecuteSql(strSQL);
                }
                // Returns 0 on any run that completes.
                return 0;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // doubles single quotes so a value can be placed inside a SQL string literal
        private static string EscapeQuotes(string strValue)
        {
            // Null becomes an empty string, so an unset text value is written as ''. Example: it's
            // becomes it''s, which SQL reads back as it's.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }
    }
}
