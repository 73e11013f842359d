/*
 * Maintains the ISSUE_CATEGORIES tree, where ICG_PARENT_ID links a category to its parent, and
 * runs every statement through one BusCommon instance. UpdateCategory handles add, modify and
 * delete. When it refuses a change it leaves a message key in strErrorKey, and on add it exposes
 * the chosen id through NewCategoryId. Modify can push the edited category's inactive flag down to
 * its descendants. Delete first asks CheckDependency whether issues, user skills or issue
 * templates still reference the category or its descendants. Descendant lookups use nested
 * subqueries that reach three levels below the given category.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Garrario.HelpDeskBus.IssueTables
{
    /// <summary>
    /// Summary description for IssueCategories.
    /// </summary>
    public class IssueCategories
    {
        #region Private Variable Declaration
        /// <summary>
        /// Used by the getters and most of the SQL text; UpdateCategory assigns the same value
        /// again before it builds statements.
        /// </summary>
        private string strTableName = "ISSUE_CATEGORIES";
        /// <summary>
        /// Holds the message key of the last refused update. Successful calls never clear it, and
        /// some false results leave it unchanged, such as an empty generated statement or a failed
        /// execute.
        /// </summary>
        private string strError;
        /// <summary>
        /// Set in ADD as soon as the id is chosen, before the insert is generated or run. MODIFY
        /// and DELETE leave the previous value.
        /// </summary>
        private int intNewCategoryId;
        #endregion
        #region Public Functions
        public string strErrorKey
        {
            get
            {
                return strError;
            }
            set
            {
                strError = value;
            }
        }
        public int NewCategoryId
        {
            get { return intNewCategoryId; }
        }
        #endregion


        /// <summary>
        /// Every query and statement of this class is built and run through this instance.
        /// </summary>
        Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();

        public IssueCategories()
        {
        }

        /// <summary>
        /// Action is upper-cased before matching, so "add" and "Add" both select ADD. MODIFY reads
        /// drDataRow by position, so its first three columns must be ICG_CATEGORY_ID, ICG_PARENT_ID
        /// and ICG_CATEGORY_NAME in that order; other steps read columns by name. Returns false on
        /// a refusal or an empty generated statement, otherwise the result of executing the SQL.
        /// </summary>
        public bool UpdateCategory(DataRow drDataRow, string Action, bool HasSubCategories)
        {

            strTableName = "ISSUE_CATEGORIES";
            string sSQL = "";
            string sQuery;
            string[] sQueries;
            bool result;

            DataTable objDataTable = new DataTable();
            DataTable objDataTable1 = new DataTable();
            DataTable objDataTable2 = new DataTable();
            DataTable objDataTable3 = new DataTable();
            DataTable objDataTable4 = new DataTable();

            try
            {

                switch (Action.ToUpper())
                {
                    // Names are unique only within one parent, so the same name may exist under a
                    // different ICG_PARENT_ID.
                    case "ADD":
                        //check for duplicate entries in actual tables
                        sSQL = "SELECT * FROM " + strTableName + " WHERE ICG_CATEGORY_NAME ='" + drDataRow["ICG_CATEGORY_NAME"].ToString().Replace("'", "''") + "' AND ICG_PARENT_ID = " + drDataRow["ICG_PARENT_ID"] + "";
                        objDataTable = objBusCommon.GetDataTable(sSQL);
                        if (objDataTable.Rows.Count > 0)
                        {
                            strError = ("MSG_DUPLICATE");
                            return false;
                        }

                        // The new id is the table-wide maximum plus one. A maximum of 41 gives 42,
                        // and an empty table returns DBNull and gives 1. The id is written into
                        // drDataRow[0] so that the generated insert carries it.
                        sSQL = "Select MAX(ICG_CATEGORY_ID) as ID from " + strTableName;
                        objDataTable4 = objBusCommon.GetDataTable(sSQL);

                        if (objDataTable4.Rows[0][0] == DBNull.Value)
                        {
                            drDataRow[0] = 1;
                        }
                        else
                        {
                            drDataRow[0] = System.Convert.ToInt32(objDataTable4.Rows[0][0]) + 1;
                        }
                        intNewCategoryId = int.Parse(drDataRow[0].ToString());

                        sQuery = objBusCommon.GenerateInsertExpression(strTableName, drDataRow);

                        // An empty string means no insert could be built, so false is returned
                        // without an error key.
                        if (sQuery != "")
                        {
                            sSQL = sQuery;
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case "MODIFY":

                        // The category must still exist under the id in column 0; otherwise
                        // MSG_CATEGORYNOTEXISTS is returned before any name check.
                        sSQL = "SELECT * FROM ISSUE_CATEGORIES WHERE ICG_CATEGORY_ID = " + drDataRow[0] + "";
                        objDataTable2 = objBusCommon.GetDataTable(sSQL);

                        if (objDataTable2.Rows.Count == 0)
                        {
                            strError = ("MSG_CATEGORYNOTEXISTS");
                            return false;
                        }
                        else
                        {
                            //check for duplicate entries - while updating
                            sSQL = "SELECT * FROM " + strTableName + " WHERE ICG_CATEGORY_NAME ='" + drDataRow[2].ToString().Replace("'", "''") + "' AND ICG_PARENT_ID = " + drDataRow[1] + "";
                            objDataTable3 = objBusCommon.GetDataTable(sSQL);

                            // Only the first matching row is compared. Suppose id 7 is saved under
                            // parent 3 with the name "Network". If that row is id 7 itself, the
                            // category is keeping its own name and the update goes on. If it is id
                            // 9, the name collides with a sibling and MSG_DUPLICATE is returned.
                            if (objDataTable3.Rows.Count >= 1)
                            {                //same category name found in the same position
                                if (objDataTable3.Rows[0].ItemArray[0].ToString() == drDataRow[0].ToString())
                                {   //update for the same data
                                    sQuery = objBusCommon.GenerateUpdateExpression(strTableName, drDataRow, "ICG_CATEGORY_ID = " + drDataRow["ICG_CATEGORY_ID"]);
                                }
                                else
                                {   //the same category is moved to the same position , the action ends with error
                                    strError = ("MSG_DUPLICATE");
                                    return false;
                                }
                            }
                            else
                            {
                                //update for the new category name is in the same position
                                sQuery = objBusCommon.GenerateUpdateExpression(strTableName, drDataRow, "ICG_CATEGORY_ID = " + drDataRow["ICG_CATEGORY_ID"]);
                            }
                        }

                        if (sQuery != "")
                        {
                            sSQL = sQuery;
                        }
                        else
                        {
                            return false;
                        }
                        // When the caller says there are no descendants, break falls through to
                        // the single parent update at the end.
                        if (!HasSubCategories) //If it has sub-categories.... Deactivate the sub-categories also
                        {
                            break;
                        }
                        else
                        {

                            // The returned table has ICG_CATEGORY_ID and ICG_INACTIVE columns, so
                            // a row made from it carries just those two values into
                            // GenerateUpdateExpression.
                            objDataTable1 = GetSubCategoryIDs(drDataRow);

                            if (objDataTable1.Rows.Count > 0)
                            {
                                // There is one slot per descendant plus one for the parent's own
                                // update, which goes last. With 3 descendants, slots 0 to 2 hold
                                // their updates and slot 3 holds the parent's.
                                sQueries = new string[objDataTable1.Rows.Count + 1];
                                DataRow dr;
                                // One detached row is reused for every descendant. It is never
                                // added to the table, only refilled and turned into SQL text on
                                // each pass.
                                dr = objDataTable1.NewRow();

                                for (int i = 0; i < objDataTable1.Rows.Count; i++)
                                {
                                    dr[0] = objDataTable1.Rows[i][0];
                                    // Each descendant takes the edited row's ICG_INACTIVE value,
                                    // so changing the flag on a parent applies the same flag to
                                    // its subtree.
                                    dr[1] = drDataRow["ICG_INACTIVE"];

                                    sQueries[i] = objBusCommon.GenerateUpdateExpression(strTableName, dr, "ICG_CATEGORY_ID = " + dr["ICG_CATEGORY_ID"]);
                                }

                                sQueries[objDataTable1.Rows.Count] = sQuery;

                                // The whole batch goes to ExecuteMultipleSql, and its result is
                                // returned at once instead of reaching the single ExecuteSql
                                // below.
                                result = objBusCommon.ExecuteMultipleSql(sQueries);

                                return result;
                            }
                            else
                            {
                                // The caller expected descendants but none were found, so only the
                                // parent update runs.
                                break;
                            }
                        }
                    case "DELETE":

                        // Any reference from an issue, user skill or issue template to the
                        // category or its descendants blocks the delete.
                        if (CheckDependency(System.Convert.ToInt32(drDataRow["ICG_CATEGORY_ID"])) > 0)
                        {
                            strError = "MSG_DEPENDENCY";
                            return false;
                        }

                        // One DELETE removes the category, its children, grandchildren and
                        // great-grandchildren. For example, deleting 5 also removes its child 12
                        // and 12's child 30.
                        sQuery = objBusCommon.GenerateDeleteExpression(strTableName, "ICG_CATEGORY_ID = " + drDataRow["ICG_CATEGORY_ID"] + " OR ICG_PARENT_ID = " + drDataRow["ICG_CATEGORY_ID"] + " OR ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + drDataRow["ICG_CATEGORY_ID"] + ") OR ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + drDataRow["ICG_CATEGORY_ID"] + "))");

                        if (sQuery != "")
                        {
                            sSQL = sQuery;
                        }
                        else
                        {
                            return false;
                        }
                        break;

                    // Any other action string is refused with MSG_NOT_UPDATE.
                    default:
                        strError = ("MSG_NOT_UPDATE");
                        return false;
                }


                // ADD, DELETE and MODIFY without a descendant batch all end here with one
                // statement.
                result = objBusCommon.ExecuteSql(sSQL);

                return result;

            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Three OR'd subqueries select the children, grandchildren and great-grandchildren of the
        /// row's ICG_CATEGORY_ID, with their ICG_INACTIVE values. The category itself is not
        /// included, and with no descendants the table is empty.
        /// </summary>
        private DataTable GetSubCategoryIDs(DataRow drDataRow)
        {
            string sSQL, sOption;
            DataTable objDataTable;
            try
            {
                sOption = "ICG_CATEGORY_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + drDataRow["ICG_CATEGORY_ID"] + ")" +
                            " OR ICG_CATEGORY_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + drDataRow["ICG_CATEGORY_ID"] + "))" +
                            " OR ICG_CATEGORY_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + drDataRow["ICG_CATEGORY_ID"] + ")))";
                sSQL = "SELECT ICG_CATEGORY_ID,ICG_INACTIVE FROM " + strTableName + " WHERE " + sOption;

                objDataTable = objBusCommon.GetDataTable(sSQL);

                return objDataTable;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks ISSUES.IS_CATEGORY, then USER_SKILLS.SK_CATEGORY_ID, then
        /// ISSUE_TEMPLATES.IT_CATEGORY against the category and three levels of its descendants. It
        /// stops at the first table that has rows and returns that table's row count, so 2 issues
        /// and 5 skills give 2. A result of 0 means none of the three tables references the
        /// subtree.
        /// </summary>
        private int CheckDependency(int CategoryID)
        {
            string sSQL;
            DataTable objDataTable;

            try
            {

                sSQL = "Select * from ISSUES where IS_CATEGORY = " + CategoryID + " OR IS_CATEGORY IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + ")" +
                       " OR IS_CATEGORY IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + "))" +
                       " OR IS_CATEGORY IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN " +
                       " (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + ")))";

                objDataTable = objBusCommon.GetDataTable(sSQL);

                if (objDataTable.Rows.Count > 0)
                {
                    return objDataTable.Rows.Count;
                }
                else
                {
                    sSQL = "Select * from USER_SKILLS where SK_CATEGORY_ID = " + CategoryID + " OR SK_CATEGORY_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + ")" +
                       " OR SK_CATEGORY_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + "))" +
                       " OR SK_CATEGORY_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN " +
                       " (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + ")))";

                    objDataTable = objBusCommon.GetDataTable(sSQL);

                    if (objDataTable.Rows.Count > 0)
                    {
                        return objDataTable.Rows.Count;
                    }
                    else
                    {
                        sSQL = "Select * from ISSUE_TEMPLATES where IT_CATEGORY = " + CategoryID + " OR IT_CATEGORY IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + ")" +
                           " OR IT_CATEGORY IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + "))" +
                           " OR IT_CATEGORY IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID IN " +
                           " (SELECT ICG_CATEGORY_ID FROM ISSUE_CATEGORIES WHERE ICG_PARENT_ID = " + CategoryID + ")))";

                        objDataTable = objBusCommon.GetDataTable(sSQL);

                        if (objDataTable.Rows.Count > 0)
                        {
                            return objDataTable.Rows.Count;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Ordering by parent and then name groups each parent's children alphabetically.
        /// CATEGORY_INACTIVE is an empty-string column returned alongside ICG_INACTIVE.
        /// </summary>
        public IDataReader GetIssueCategories()
        {
            try
            {
                string sSQL;
                sSQL = "Select ICG_CATEGORY_ID, ICG_PARENT_ID, ICG_CATEGORY_NAME, ICG_INACTIVE, '' AS CATEGORY_INACTIVE FROM " + strTableName + " ORDER BY ICG_PARENT_ID, ICG_CATEGORY_NAME";

                // The reader is returned open, and the caller is responsible for closing it.
                IDataReader objIDataReader = objBusCommon.GetReader(sSQL);

                return objIDataReader;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Runs the same query as GetIssueCategories, loaded into a DataTable.
        /// </summary>
        public DataTable GetIssueCategoriesDT()
        {
            try
            {
                string sSQL;
                sSQL = "Select ICG_CATEGORY_ID, ICG_PARENT_ID, ICG_CATEGORY_NAME, ICG_INACTIVE, '' AS CATEGORY_INACTIVE FROM " + strTableName + " ORDER BY ICG_PARENT_ID, ICG_CATEGORY_NAME";

                return objBusCommon.GetDataTable(sSQL);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Returns only the direct children of ParentID, sorted by name; ParentID itself is not
        /// included.
        /// </summary>
        public IDataReader GetIssueCategoriesByParentID(int ParentID)
        {
            try
            {
                IDataReader objIDataReader;
                string sSQL;


                sSQL = "Select ICG_CATEGORY_ID, ICG_PARENT_ID, ICG_CATEGORY_NAME, ICG_INACTIVE, '' AS CATEGORY_INACTIVE FROM " + strTableName + " WHERE ICG_PARENT_ID=" + ParentID + " ORDER BY ICG_CATEGORY_NAME";

                objIDataReader = objBusCommon.GetReader(sSQL);
                return objIDataReader;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the four stored columns without CATEGORY_INACTIVE, ordered by parent and then by
        /// id instead of by name.
        /// </summary>
        public DataTable GetIssueCategoriesSchema()
        {
            try
            {
                string sSQL;
                sSQL = "Select ICG_CATEGORY_ID, ICG_PARENT_ID, ICG_CATEGORY_NAME, ICG_INACTIVE FROM " + strTableName + " ORDER BY ICG_PARENT_ID, ICG_CATEGORY_ID";

                return objBusCommon.GetDataTable(sSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
