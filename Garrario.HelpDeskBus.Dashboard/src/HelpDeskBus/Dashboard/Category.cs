/*
 * Handles create, read, update and delete for widget categories in the WIDGETS_CATEGORY table,
 * plus checks on the widgets filed under a category. Every method sends text SQL through the one
 * DbClient built in the constructor. The CategoryID, UserID and CategoryDescription fields hold
 * one category's state: set them before InsertCategory or UpdateCategorybyCategoryID, which read
 * them. InsertCategory first reads the user's highest sequence number and the table's highest
 * category ID, then inserts with both values plus one. DeleteCategory removes the category
 * together with its widgets and their gauge, graph and layout rows.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Dashboard
{
    public class Category
    {
        private long lngCategoryID;
        private long lngUserID;
        /// <summary>
        /// Shared by every method; it is set only in the constructor.
        /// </summary>
        private DbClient objDbClient;

        public long CategoryID
        {
            get
            {
                return lngCategoryID;
            }
            set
            {
                lngCategoryID = value;
            }
        }
        public long UserID
        {
            get
            {
                return lngUserID;
            }
            set
            {
                lngUserID = value;
            }
        }
        public string CategoryDescription
        {
            get
            {
                return strCategoryDescription;
            }
            set
            {
                strCategoryDescription = value;
            }
        }

        /// <summary>
        /// Starts as an empty string, so a Category that never had its description set is saved
        /// with an empty description.
        /// </summary>
        private string strCategoryDescription = "";


        public Category()
        {
            try
            {
                objDbClient = new DbClient();
                // The DbClient that SetConnectionDetails returns replaces the new instance, and
                // that returned object is the one every later query uses.
                objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///    Insert Category Details to WIDGETS_CATEGORY table
        ///     Table:WIDGETS_CATEGORY
        ///     Displaying columns : None
        ///     Condition to be set : None
        ///     Inserting Columns   :CategoryID,UserID,Description,SeqNo
        /// </summary>
        public long InsertCategory()
        {
            try
            {
                string strSql;
                long lngSeqNo = 0;

                // Reads lngUserID, so UserID must be set before this call. For example, if the
                // user's highest WCG_SEQ_NO is 3, the new row gets 4. A user with no categories
                // gets 0 here and so 1 after the next line.
                lngSeqNo = GetCategorySeqNoByUserID();

                lngSeqNo = lngSeqNo + 1;

                // Sets lngCategoryID to the table-wide maximum plus one. After a successful
                // insert, the CategoryID property holds the new row's ID.
                GetCategoryID();

                strSql = "INSERT INTO WIDGETS_CATEGORY(WCG_CATEGORY_ID,WCG_USER_ID,WCG_CATEGORY_DESC,WCG_SEQ_NO)"
                           + "VALUES( " + lngCategoryID + "," + lngUserID + ",'" + EscapeSql(strCategoryDescription) + "'," + lngSeqNo + ")";

                objDbClient.ExecuteSql(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns 1 whenever the insert completes, because failures are rethrown rather than
            // returned.
            return 1;

        }

        /// <summary>
        ///Get Category Details 
        ///     Table : WIDGETS_CATEGORY
        ///     Disply Columns:UserID,Description
        ///     Condition To Be Set:CategoryID
        /// </summary>
        /// <param name="CategoryID"></param>
        public void GetCategoryByCategoryID(long CategoryID)
        {
            try
            {
                DataTable objDt;
                // Loads UserID and CategoryDescription but leaves lngCategoryID unchanged. A
                // caller that then calls UpdateCategorybyCategoryID must set CategoryID itself.
                string strSql = "SELECT WCG_USER_ID,WCG_CATEGORY_DESC FROM WIDGETS_CATEGORY WHERE WCG_CATEGORY_ID="
                                + CategoryID;

                objDt = objDbClient.GetDataTable(strSql);

                // Expects the category to exist: with no matching row, Rows[0] throws and the
                // exception is rethrown to the caller.
                lngUserID = Convert.ToInt32(objDt.Rows[0]["WCG_USER_ID"]);

                strCategoryDescription = objDt.Rows[0]["WCG_CATEGORY_DESC"].ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Method to Update Category Details
        ///           Table: WIDGETS_CATEGORY
        ///            Updating columns: UserID,Description
        ///            condition to be set :CategoryID
        /// </summary>
        public long UpdateCategorybyCategoryID()
        {
            try
            {

                // Writes the current UserID and CategoryDescription field values to the row whose
                // ID is lngCategoryID.
                string strSql = "UPDATE WIDGETS_CATEGORY SET "
                                + "WCG_USER_ID=" + lngUserID + ",WCG_CATEGORY_DESC='" + EscapeSql(strCategoryDescription)
                                + "' WHERE WCG_CATEGORY_ID=" + lngCategoryID;

                objDbClient.ExecuteSql(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return 1;

        }
        /// <summary>
        ///  To Delete Category
        ///     Table:WIDGETS_CATEGORY
        ///     Condition To be Set:CategoryID
        /// </summary>
        public long DeleteCategory(long CategoryID)
        {
            string strWidgetIds = null; 
            try
            {
                DataTable objDt;
                string strSql = "DELETE FROM WIDGETS_CATEGORY WHERE WCG_CATEGORY_ID="
                               + CategoryID;

                // Collects the category's widget IDs before any delete runs, because the child
                // tables are keyed by widget ID rather than by category.
                string strCat = "SELECT WG_WIDGET_ID FROM WIDGETS WHERE WG_CATEGORY_ID="
                                + CategoryID;

                objDt = objDbClient.GetDataTable(strCat);

                if (objDt.Rows.Count > 0)
                {
                    for (int i = 0; i <= objDt.Rows.Count - 1; i++)
                    {
                        // Builds a comma list with a trailing comma. For example, widgets 4 and 7
                        // give "4,7,", and the next step trims it to "4,7".
                        strWidgetIds = strWidgetIds + objDt.Rows[i]["WG_WIDGET_ID"].ToString() + ",";
                    }
                    if (strWidgetIds != null)
                    {
                        strWidgetIds = strWidgetIds.Remove(strWidgetIds.Length - 1);
                    }
                    else
                    {
                        strWidgetIds = "0";
                    }
                }
                else
                {
                    // Uses "0" as the list when the category has no widgets, so the IN (...)
                    // clauses below never get an empty list.
                    strWidgetIds = "0";
                }

                // The category row is deleted first and the WIDGETS rows last, after the gauge,
                // graph and layout rows that refer to those widgets. All five statements go to the
                // database in one ExecuteSqlWithTransaction call.
                string[] strSqlArr = new string[5] 
                                        {   strSql,
                                            "DELETE FROM WIDGET_GAUGES WHERE WGA_WIDGET_ID IN (" + strWidgetIds+ ")",                                          
                                            "DELETE FROM WIDGET_GRAPHS WHERE WGR_WIDGET_ID IN (" + strWidgetIds+ ")",
                                            "DELETE FROM WIDGET_LAYOUTS WHERE WGL_WIDGET_ID IN (" + strWidgetIds+ ")",
                                            "DELETE FROM WIDGETS WHERE WG_CATEGORY_ID=" + CategoryID
                                        };

                objDbClient.ExecuteSqlWithTransaction(strSqlArr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return 1;

        }

        public DataTable GetCategorybyUserID(long UserID)
        {
            DataTable objDtTable;
            try
            {
                // Rows come back in WCG_SEQ_NO order. InsertCategory gives each new category a
                // sequence number one above the user's highest.
                string strSql = "SELECT WCG_CATEGORY_DESC,WCG_CATEGORY_ID FROM WIDGETS_CATEGORY WHERE WCG_USER_ID=" + UserID + " ORDER BY WCG_SEQ_NO ASC";
                objDtTable = objDbClient.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDtTable;
        }
        /// <summary>
        /// To Check whether the Category has Widgets
        /// </summary>
        public bool CheckCategoryHasWidgetsByCategoryID(long CategoryID)
        {
            bool WidgetsExistsOrNOt = false;
            try
            {
                DataTable objDt;
                // Counts WIDGETS rows that join to this category. A category ID that is not in
                // WIDGETS_CATEGORY also gives a count of 0, so the method returns false.
                string strSql = "SELECT COUNT(*) AS [Widgets Count] FROM WIDGETS_CATEGORY WC, WIDGETS W "
                                        + "WHERE WC.WCG_CATEGORY_ID = W.WG_CATEGORY_ID AND WC.WCG_CATEGORY_ID="
                                        + CategoryID;

                objDt = objDbClient.GetDataTable(strSql);

                if (Convert.ToInt32(objDt.Rows[0]["Widgets Count"]) > 0)
                {
                    WidgetsExistsOrNOt = true;
                }
                else
                {
                    WidgetsExistsOrNOt = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return WidgetsExistsOrNOt;

        }

        public bool IsCategoryWidgetsUsedByOtherUsers(long CategoryID, long UserId)
        {
            string strWidgetIds = string.Empty;
            bool IsWidgetsUsed = false;
            try
            {
                // Reports whether any layout row for this category's widgets belongs to a user
                // other than UserId. A category with no widgets returns false without running the
                // second query.
                string strWidgetIdsSql = "SELECT WG_WIDGET_ID FROM WIDGETS WHERE WG_CATEGORY_ID = "
                                + CategoryID;

                DataTable objDt = objDbClient.GetDataTable(strWidgetIdsSql);

                if (objDt.Rows.Count > 0)
                {
                    foreach (DataRow dr in objDt.Rows)
                    {
                        strWidgetIds = strWidgetIds + dr["WG_WIDGET_ID"] + ",";
                    }
                    //To delete last comma
                    strWidgetIds = strWidgetIds.Remove(strWidgetIds.Length - 1);

                    // With widgets 4 and 7 and UserId 10, this counts WIDGET_LAYOUTS rows for
                    // widget 4 or 7 whose WGL_USER_ID is not 10.
                    strWidgetIdsSql = "SELECT COUNT(WGL_ID) FROM WIDGET_LAYOUTS WHERE WGL_WIDGET_ID IN (" + strWidgetIds + ")";

                    strWidgetIdsSql = strWidgetIdsSql + " AND WGL_USER_ID <> " + UserId;

                    object objRowCount = objDbClient.ExecuteScalar(strWidgetIdsSql);

                    // Checks for DBNull before converting, so an empty scalar result counts as not
                    // used.
                    if (objRowCount != DBNull.Value && Convert.ToInt32(objRowCount) > 0)
                    {
                        IsWidgetsUsed = true;
                    }
                    else
                    {
                        IsWidgetsUsed = false;
                    }
                }
                else
                {
                    IsWidgetsUsed = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return IsWidgetsUsed;
        }

        /// <summary>
        /// To Get Category Id
        /// </summary>
        private void GetCategoryID()
        {
            try
            {
                // Takes the table-wide maximum, so IDs increase across all users rather than per
                // user. For example, a maximum of 12 gives 13, and an empty table (MAX returns
                // DBNull) gives 1.
                string strCatSql = "SELECT MAX(WCG_CATEGORY_ID) FROM WIDGETS_CATEGORY";
                object objNo = objDbClient.ExecuteScalar(strCatSql);
                if (objNo == DBNull.Value)
                {
                    lngCategoryID = 1;
                }
                else
                {
                    lngCategoryID = Convert.ToInt64(objNo) + 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// To Get Category Detail SeqNo
        /// </summary>
        private long GetCategorySeqNoByUserID()
        {
            try
            {
                // Returns the user's highest sequence number as it stands, or 0 when the user has
                // no categories; InsertCategory adds the one.
                string strCatSql = "SELECT MAX(WCG_SEQ_NO) FROM WIDGETS_CATEGORY WHERE WCG_USER_ID="+ lngUserID;
                object objNo = objDbClient.ExecuteScalar(strCatSql);
                if (objNo == DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt64(objNo);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, turning
            // O'Brien into O''Brien. A null description stays null, and C# string concatenation
            // treats it as empty.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
