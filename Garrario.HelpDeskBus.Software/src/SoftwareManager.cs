/*
 * Keeps a software inventory in database tables: a category tree in CI_APP_CATEGORIES whose root
 * is id 0, license groups attached to categories, links from applications to categories, each
 * application's single license group column, and numbered license rows for each application. Each
 * method builds SQL text by concatenation, appending numeric arguments as digits and passing most
 * string values through SqlText or SqlInList, then runs it on a DbClient. The category and license
 * group methods use the objDbClient made in the constructor, while the license, detail, search and
 * workstation lookups create their own client for each call. The tree methods recurse:
 * RetrieveApplicationsByCategoryID gathers applications from the whole subtree and its license
 * groups, CopyCategory rebuilds a subtree inside one TransactionScope, and the path methods climb
 * parent ids up to the root. Writes report a bool, an affected-row count or a newly computed id,
 * depending on the method.
 */
namespace Garrario.HelpDeskBus.Software
{

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;	//for IDataReader
    using System.Transactions;	//for TransactionScope
    using System.Text;

    using Garrario.Common.NativeData;
    using KSNativeData = Garrario.Common.NativeData;


    /// <summary>
    /// An instance holds one shared DbClient plus a settable status value. Apart from the recursion
    /// inside CopyCategory, RetrieveApplicationsByCategoryID and RetrieveCategoryPathName, the
    /// methods do not depend on one another being called in any order. Each public method can be
    /// called on its own once the constructor has run.
    /// </summary>
    public class SoftwareManager
    {
        #region Variables...

        long softwareAuthStatus;

        /// <summary>
        /// Used by the category, license group, move, delete and retrieve methods. SaveLicenseTab,
        /// SaveSoftwareDetailTab, DeleteSoftwareLicense, GetWorkstationID and the Search methods
        /// ignore it and create a new DbClient inside the call instead.
        /// </summary>
        KSNativeData.DbClient objDbClient;

        #endregion Variables...

        #region Public Poperties...

        /// <summary>
        /// This is write-only and is not read anywhere in this class.
        /// </summary>
        public long SoftwareAuthorizationStatus
        {
            set
            {
                this.softwareAuthStatus = value;
            }
        }

        #endregion Public Poperties...

        #region Constructors...

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SoftwareManager()
        {
            // Created here so that every method reading objDbClient finds an instance. The same
            // object then serves every later call made through this manager, including the nested
            // calls made by CopyCategory.
            this.objDbClient = new KSNativeData.DbClient();
        }

        #endregion Constructors...

        #region Public Functions...


        #region Update...

        //UPDATE - update CI_APP_CATEGORY_LINK for moving application to AnotherCatICI_APP_CATEGORY_LINK
        public bool UpdateApplicationCategory(int ApplicationID, int OldCategoryID, int NewCategoryID)
        {
            // Starts as false, so the method reports success only when the statement ran and
            // changed at least one row.
            bool Return = false;

            try
            {
                // The WHERE clause matches both the application and its old category, so only that
                // one link moves. For example, app 7 moving from category 3 to 5 turns the link
                // (7,3) into (7,5) and leaves a link (7,4) untouched. Both ids are ints appended
                // as plain digits.
                String SQLStatement = "\r\n" +
                    "UPDATE" +
                    "\r\n" +
                    "\t[CI_APP_CATEGORY_LINK]" +
                    "\r\n" +
                    "SET" +
                    "\r\n" +
                    "\t[ACL_CATEGORY_ID]\t=\t" + NewCategoryID.ToString() +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t\t[ACL_APP_ID]\t\t=\t" + ApplicationID.ToString() +
                    "\r\n" +
                    "\tAND\t[ACL_CATEGORY_ID]\t=\t" + OldCategoryID.ToString();

                // ExecuteSql's return value is compared against zero as an affected-row count. If
                // duplicate link rows exist for the same pair, all of them are rewritten, the
                // count exceeds 1, and the result is still true.
                long Cnt = this.objDbClient.ExecuteSql(SQLStatement);
                // Returns false when the link row was not found, and also when an exception
                // occurred, because those are swallowed.
                if (0 < Cnt)
                    Return = true;
            }
            catch (Exception)
            {
            }

            return Return;
        }
        //UPDATE - update CI_APP_MSTR for moving application to AnotherCatICI_APP_MSTR
        public bool UpdateApplicationLicenseGroup(int ApplicationID, int NewLicenseGroupID)
        {
            // Assigns the application to a new license group by overwriting its group column. The
            // statement is the same as the one in AddApplicationToLicenseGroup, but here the
            // outcome is reduced to a bool and any exception is swallowed.
            bool Return = false;

            try
            {
                //UPDATE
                String SQLStatement = "\r\n" +
                    "UPDATE" +
                    "\r\n" +
                    "\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "SET" +
                    "\r\n" +
                    "\t[APM_LICENSE_GROUP_ID]\t=\t" + NewLicenseGroupID.ToString() +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t[APM_APP_ID]\t=\t" + ApplicationID.ToString();

                // A positive count means the application id matched a row. An unknown id changes
                // nothing and leaves Return false.
                long Cnt = this.objDbClient.ExecuteSql(SQLStatement);
                if (0 < Cnt)
                    Return = true;
            }
            catch (Exception)
            {
            }

            return Return;
        }

        /// <summary>
        /// Returns the affected row count, where 0 means the id was not found. Unlike the bool
        /// variants, exceptions propagate to the caller.
        /// </summary>
        public long UpdateCategoryDescription(int CategoryID, string CategoryDescription)
        {
            //UPDATE
            String SQLStatement = "\r\n" +
                "UPDATE" +
                "\r\n" +
                "\t[CI_APP_CATEGORIES]" +
                "\r\n" +
                "SET" +
                "\r\n" +
                "\t[ACG_DESCRIPTION]\t=\t'" + SqlText(CategoryDescription) +
                "'\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[ACG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            // The description passes through SqlText, so a name such as Bob's Tools keeps its
            // apostrophe when it is stored. A null description is written as an empty string.
            return this.objDbClient.ExecuteSql(SQLStatement);
        }
        //UPDATE - update parent ID on category
        public bool UpdateCategoryParent(int CategoryID, int ParentCategoryID)
        {
            // Any int is accepted as the new parent. Passing 0 places the category directly under
            // the Software root, because RetrieveCategoryPathName and the rest of the tree code
            // treat 0 as the root id. The method returns false for an unknown category id or when
            // the statement throws.
            bool Return = false;

            try
            {
                //UPDATE
                String SQLStatement = "\r\n" +
                    "UPDATE" +
                    "\r\n" +
                    "\t[CI_APP_CATEGORIES]" +
                    "\r\n" +
                    "SET" +
                    "\r\n" +
                    "\t[ACG_PARENT_ID]\t=\t" + ParentCategoryID.ToString() +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t[ACG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

                long Cnt = this.objDbClient.ExecuteSql(SQLStatement);
                if (0 < Cnt)
                    Return = true;
            }
            catch (Exception)
            {
            }

            return Return;
        }

        /// <summary>
        /// Rewrites the category, name and license count of one group in a single statement. For
        /// example, (4, 2, "Office", 25) moves group 4 under category 2, renames it Office and sets
        /// its count to 25. The affected-row count is returned and exceptions reach the caller.
        /// </summary>
        public long UpdateLicenseGroup(int LicenseGroupID, int CategoryID, string LicenseGroupName, int LicenseCount)
        {
            //UPDATE
            String SQLStatement = "\r\n" +
                "UPDATE" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "SET" +
                "\r\n" +
                "\t[LIG_CATEGORY_ID]\t\t=\t" + CategoryID.ToString() +
                "\r\n" +
                "\t,[LIG_GROUP_NAME]\t\t=\t'" + SqlText(LicenseGroupName) + "'" +
                "\r\n" +
                "\t,[LIG_LICENSE_COUNT]\t=\t" + LicenseCount.ToString() +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[LIG_GROUP_ID]\t=\t" + LicenseGroupID.ToString();

            return this.objDbClient.ExecuteSql(SQLStatement);
        }

        //UPDATE - update group name on license
        public long UpdateLicenseGroupName(int LicenseGroupID, string LicenseGroupName)
        {
            //UPDATE
            String SQLStatement = "\r\n" +
                "UPDATE" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "SET " +
                "\r\n" +
                "\t[LIG_GROUP_NAME]\t=\t'" + SqlText(LicenseGroupName) + "'" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[LIG_GROUP_ID]\t=\t" + LicenseGroupID.ToString();

            // Only the name column changes, so LIG_CATEGORY_ID and LIG_LICENSE_COUNT keep their
            // values, unlike in UpdateLicenseGroup. The result is 0 when no group has this id.
            return this.objDbClient.ExecuteSql(SQLStatement);
        }

        //UPDATE - update parent ID on license group
        public bool UpdateLicenseGroupParent(int LicenseGroupID, int CategoryID)
        {
            bool Return = false;

            // Moves a group under another category. As in the other bool variants, true means at
            // least one group row matched, and both an unknown id and a thrown exception give
            // false.
            try
            {
                //UPDATE
                String SQLStatement = "\r\n" +
                    "UPDATE" +
                    "\r\n" +
                    "\t[CI_LICENSE_GROUPS]" +
                    "\r\n" +
                    "SET" +
                    "\r\n" +
                    "\t[LIG_CATEGORY_ID]\t=\t" + CategoryID.ToString() +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t[LIG_GROUP_ID]\t=\t" + LicenseGroupID.ToString();

                long Cnt = this.objDbClient.ExecuteSql(SQLStatement);
                if (0 < Cnt)
                    Return = true;
            }
            catch (Exception)
            {
            }

            return Return;
        }

        #endregion Update...


        /// <summary>
        /// This is a plain insert with no existence check, so calling it twice can create a
        /// duplicate link row.
        /// </summary>
        public long AddApplicationToCategory(int CategoryID, int ApplicationID)
        {
            // The VALUES list puts the application id first and the category id second to match
            // the column list, even though the method's parameters come in the opposite order.
            String SQLStatement = "\r\n" +
                "INSERT INTO" +
                "\r\n" +
                "\t[CI_APP_CATEGORY_LINK]" +
                "\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t[ACL_APP_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t,[ACL_CATEGORY_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t)" +
                "\r\n" +
                "\tVALUES" +
                "\t\t\t\t\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t" + ApplicationID.ToString() +
                "\r\n" +
                "\t\t\t\t\t\t\t\t," + CategoryID.ToString() +
                "\r\n" +
                "\t\t\t\t\t\t\t)";

            return this.objDbClient.ExecuteSql(SQLStatement);
        }

        /// <summary>
        /// Membership in a license group is a single column on the application row, so an
        /// application belongs to at most one group, and assigning a new one replaces the old.
        /// </summary>
        public long AddApplicationToLicenseGroup(int LicenseGroupID, int ApplicationID)
        {
                //UPDATE
                String SQLUpdate = "\r\n" +
                    "UPDATE" +
                    "\r\n" +
                    "\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "SET" +
                    "\r\n" +
                    "\t[APM_LICENSE_GROUP_ID]\t=\t" + LicenseGroupID.ToString() +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t[APM_APP_ID]\t=\t" + ApplicationID.ToString();

                // Returns the affected count unchanged: 0 for an unknown application id. An
                // exception from ExecuteSql reaches the caller.
                return this.objDbClient.ExecuteSql(SQLUpdate);

        }

        /// <summary>
        /// Copies the source category and its whole subtree under the target, and returns the id of
        /// the new top copy. For example, copying category 5 (which has child 6) under category 2
        /// creates a new category under 2 with 5's description, then a new category under that with
        /// 6's description. Each new category is also linked to the applications directly linked to
        /// its original.
        /// </summary>
        public int CopyCategory(int TargetCategoryID, int SourceCategoryID)
        {
            int NewCategoryID;
            // For the outermost call this read happens before the transaction scope opens. For
            // nested calls it runs inside the parent's scope.
            DataTable dtSourceCategoryInfo = RetrieveCategoryInfo(SourceCategoryID);
            // Column 2 is ACG_DESCRIPTION in RetrieveCategoryInfo. An unknown source id leaves no
            // row, and the indexer throws before anything is written.
            string SourceCategoryName = Convert.ToString(dtSourceCategoryInfo.Rows[0][2]);

            // A category cannot be copied into itself or into one of its own descendants.
            for (int AncestorID = TargetCategoryID; AncestorID != 0; )
            {
                if (AncestorID == SourceCategoryID)
                    throw new ArgumentException("The target category lies inside the source category.");
                // Climbs one level per pass, reading ACG_PARENT_ID from column 1 of
                // RetrieveCategoryInfo. The walk ends at the root id 0, at an id with no row, or
                // at a NULL parent.
                DataTable dtAncestor = RetrieveCategoryInfo(AncestorID);
                // Example: copying 5 into 9, where 9's parent is 7 and 7's parent is 5. The loop
                // checks 9, then 7, then reaches 5 and throws. Because CreateCategory has not yet
                // run, no row has been written. Each recursive call repeats this walk, starting
                // from the freshly created copy.
                if (dtAncestor.Rows.Count == 0 || dtAncestor.Rows[0][1] == DBNull.Value)
                    break;
                AncestorID = Convert.ToInt32(dtAncestor.Rows[0][1]);
            }

            // The 30 second scope covers the whole recursive copy. Every nested call passes
            // Required, so it joins this same transaction, and the copy commits only once the
            // outermost scope completes.
            using (TransactionScope tslist = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromSeconds(30)))
            {
                //Create New Copy with same Categoryname under ParentCategoryID
                NewCategoryID = CreateCategory(TargetCategoryID, SourceCategoryName);

                //recursively copy all its children...
                System.Data.DataTable dtCategories = RetrieveAllCategoriesByCategory(SourceCategoryID);
                // RetrieveAllCategoriesByCategory lists only the direct children of the source,
                // and the recursion handles the deeper levels. The new categories are created
                // under NewCategoryID and not under the source, so they never appear in this child
                // list while it is being copied.
                foreach (System.Data.DataRow drow in dtCategories.Rows)
                {
                    // Column 0 is ACG_CATEGORY_ID, the first column selected by
                    // RetrieveAllCategoriesByCategory.
                    int ChildCategoryID = Convert.ToInt32(drow[0]);
                    // Children are copied beneath the new id, which reproduces the subtree.
                    CopyCategory(NewCategoryID, ChildCategoryID);
                }

                // The application query joins to workstation links where WAL_DATE_OUT = 0, so an
                // application with no current installs is not linked into the copy.
                System.Data.DataTable dtApplications = RetrieveDirectChildApplicationsByCategoryID(SourceCategoryID);
                // The direct-only query is used so that each copy is linked just to the
                // applications its own original was linked to. The links for descendant categories
                // are made by the recursive calls. Using RetrieveApplicationsByCategoryID here
                // would instead link the whole subtree's applications to every level.
                foreach (System.Data.DataRow drow in dtApplications.Rows)
                {

                    // Column 0 is APM_APP_ID, the first column selected by
                    // RetrieveDirectChildApplicationsByCategoryID.
                    int ApplicationID = Convert.ToInt32(drow[0]);
                    // Only the category link rows are duplicated. The applications themselves are
                    // shared between the original and the copy.
                    AddApplicationToCategory(NewCategoryID, ApplicationID);
                }

                // If any step above throws, this line is skipped and the scope is disposed without
                // Complete, so the transaction is not committed. A nested call that throws also
                // leaves its inner scope incomplete, which prevents the shared transaction from
                // committing.
                tslist.Complete();
            }

            return NewCategoryID;
        }

        /// <summary>
        /// Returns the id it computed, without reading it back from the table and without checking
        /// the insert's row count. A failed insert shows up only as an exception from ExecuteSql.
        /// </summary>
        public int CreateCategory(int ParentCategoryID, string CategoryDescription)
        {
            // The id is computed from MAX plus one instead of being generated by the database. Two
            // callers running at the same time can read the same maximum.
            string SQLSelect1 = "\r\n" +
                "SELECT" +
                "\r\n" +
                "\tMAX([ACG_CATEGORY_ID])" +
                "\r\n" +
                "FROM" +
                "\r\n" +
                "\t[CI_APP_CATEGORIES]";

            int NewCategoryID;

            // MAX without GROUP BY always returns exactly one row, even on an empty table, which
            // is why Rows[0] is read below without a row-count check.
            DataTable dt = this.objDbClient.GetDataTable(SQLSelect1);

            // MAX over an empty table yields one row holding NULL, so the first category gets id
            // 1. Otherwise the new id is max plus one, for example 41 becomes 42.
            if (dt.Rows[0][0] == DBNull.Value)
            {
                NewCategoryID = 1;
            }
            else
            {
                int MAXCategoryID = Convert.ToInt32(dt.Rows[0][0]);
                NewCategoryID = MAXCategoryID + 1;
            }

            String SQLStatement = "\r\n" +
                "INSERT INTO" +
                "\r\n" +
                "\t[CI_APP_CATEGORIES]" +
                "\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t[ACG_CATEGORY_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t,[ACG_PARENT_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t,[ACG_DESCRIPTION]" +
                "\r\n" +
                "\t\t\t\t\t\t)" +
                "\r\n" +
                "\tVALUES" +
                "\t\t\t\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t" + NewCategoryID.ToString() +
                "\r\n" +
                "\t\t\t\t\t\t\t," + ParentCategoryID.ToString() +
                "\r\n" +
                "\t\t\t\t\t\t\t,'" + SqlText(CategoryDescription) + "'" +
                "\r\n" +
                "\t\t\t\t\t\t)";

            // The affected count is discarded, and the method's result comes from the id computed
            // above.
            this.objDbClient.ExecuteSql(SQLStatement);

            return NewCategoryID;
        }

        /// <summary>
        /// Creates a group under CategoryID with an id taken as MAX plus one. The license count is
        /// stored as given, since nothing in the method checks its range. Like CreateCategory, it
        /// returns the computed id, and any failure surfaces only as an exception.
        /// </summary>
        public int CreateLicenseGroup(int CategoryID, string LicenseGroupName, int LicenseCount)
        {
            string SQLSelect1 = "\r\n" +
                "SELECT" +
                "\r\n" +
                "\tMAX([LIG_GROUP_ID])" +
                "\r\n" +
                "FROM" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]";

            int NewLicenseGroupID;

            // As with CreateCategory, the ungrouped MAX guarantees one row, which may hold NULL
            // when the table is empty.
            DataTable dt = this.objDbClient.GetDataTable(SQLSelect1);

            // Uses the same MAX plus one scheme as CreateCategory: an empty table gives 1, and a
            // maximum of 7 gives 8.
            if (dt.Rows[0][0] == DBNull.Value)
            {
                NewLicenseGroupID = 1;
            }
            else
            {
                int MAXLicenseGroupID = Convert.ToInt32(dt.Rows[0][0]);
                NewLicenseGroupID = MAXLicenseGroupID + 1;
            }
            String SQLStatement = "\r\n" +
                "INSERT INTO\r\n" +
                "\tCI_LICENSE_GROUPS\t(" +
                "\r\n" + "\t\t\t\t\t\t\t[LIG_GROUP_ID]" +
                "\r\n" + "\t\t\t\t\t\t\t,[LIG_CATEGORY_ID]" +
                "\r\n" + "\t\t\t\t\t\t\t,[LIG_GROUP_NAME]" +
                "\r\n" + "\t\t\t\t\t\t\t,[LIG_LICENSE_COUNT]" +
                "\r\n" + "\t\t\t\t\t\t)" +
                "\r\n" + "\tVALUES\t\t\t\t(" +
                "\r\n" + "\t\t\t\t\t\t\t" + NewLicenseGroupID.ToString() +
                "\r\n" + "\t\t\t\t\t\t\t," + CategoryID.ToString() +
                "\r\n" + "\t\t\t\t\t\t\t,'" + SqlText(LicenseGroupName) + "'" +
                "\r\n" + "\t\t\t\t\t\t\t," + LicenseCount.ToString() +
                "\r\n" + "\t\t\t\t\t\t)";

            // Only the name goes through SqlText. The category id and the license count are ints
            // appended as digits.
            this.objDbClient.ExecuteSql(SQLStatement);

            return NewLicenseGroupID;
        }

        /// <summary>
        /// Only the category row is deleted. Child categories, links and license groups that point
        /// to it remain.
        /// </summary>
        public long DeleteCategory(int CategoryID)
        {
            //Delete..
            String SQLStatement = "\r\n" +
                "DELETE FROM" +
                "\r\n" +
                "\t[CI_APP_CATEGORIES]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[ACG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            // Returns the number of deleted rows, which is 0 when no category has this id.
            return this.objDbClient.ExecuteSql(SQLStatement);
        }

        /// <summary>
        /// Applications keep their APM_LICENSE_GROUP_ID after the group row is gone.
        /// </summary>
        public long DeleteLicenseGroup(int LicenseGroupID)
        {
            //DELETE
            String SQLStatement = "\r\n" +
                "DELETE FROM" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[LIG_GROUP_ID]\t=\t" + LicenseGroupID.ToString();

            // The applications keep the old group id, so RetrieveApplicationsByLicenseGroupID
            // still returns them when called with the deleted id.
            return this.objDbClient.ExecuteSql(SQLStatement);
        }

        /// <summary>
        /// The application id and sequence together pick out one license row. Sequence numbers are
        /// assigned per application by SaveLicenseTab, starting at 1.
        /// </summary>
        public bool DeleteSoftwareLicense(long AplicationID, long LicenseSeq)
        {
            // A new DbClient is created for this call instead of using objDbClient.
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            //DELETE
            StringBuilder SQLStatement = new StringBuilder();
            SQLStatement.Append("\r\n");
            SQLStatement.Append("DELETE FROM");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[CI_SW_LICENSES]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("WHERE");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t[SWL_APP_ID]\t\t=\t");
            SQLStatement.Append(AplicationID);
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\tAND\t[SWL_LICENSE_SEQ]\t=\t");

            SQLStatement.Append(LicenseSeq);

            // The affected count is ignored, so true is returned even when no license matched.
            long Cnt = objclient.ExecuteSql(SQLStatement.ToString());

            return true;
        }


        public string GetCategoryNameByID(int CategoryID)
        {
            // Returns an empty string when the id is unknown or the description is NULL.
            string Return = "";

            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                "\r\n" +
                "\t[ACG_DESCRIPTION]" +
                "\r\n" +
                "FROM" +
                "\r\n" +
                "\t[CI_APP_CATEGORIES]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[ACG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            // Category 0 is not special-cased here the way it is in RetrieveCategoryPathName, so
            // the root has a name only if a row with id 0 actually exists.
            DataTable dtCategoryName = this.objDbClient.GetDataTable(SQLStatement);

            // The null test on the table itself covers a GetDataTable result of null. The DBNull
            // test keeps Convert.ToString from being applied to a NULL description.
            if (dtCategoryName != null && 0 < dtCategoryName.Rows.Count && dtCategoryName.Rows[0][0] != DBNull.Value)
            {
                Return = Convert.ToString(dtCategoryName.Rows[0][0]);
            }

            return Return;
        }

        public string GetLicenseGroupNameByID(int LicenseGroupID)
        {
            // Uses the same empty-string fallback as GetCategoryNameByID, so an unknown group id
            // and a NULL name both give "".
            string Return = "";

            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                "\r\n" +
                "\t[LIG_GROUP_NAME]" +
                "\r\n" +
                "FROM" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[LIG_GROUP_ID]\t=\t" + LicenseGroupID.ToString();

            DataTable dtLicenseGroupName = this.objDbClient.GetDataTable(SQLStatement);

            if (dtLicenseGroupName != null && 0 < dtLicenseGroupName.Rows.Count && dtLicenseGroupName.Rows[0][0] != DBNull.Value)
            {
                Return = Convert.ToString(dtLicenseGroupName.Rows[0][0]);
            }

            return Return;
        }


        /// <summary>
        /// Returns every linked workstation, including links whose WAL_DATE_OUT is set.
        /// </summary>
        public DataTable GetWorkstationID(long ApplicationId)
        {
            // A separate DbClient is created for this query instead of using objDbClient.
            KSNativeData.DbClient objDS = new KSNativeData.DbClient();
            String SQLStatement = "\r\n" +
                                  "SELECT" +
                                  "\r\n" +
                                  "\t[WAL_WKS_ID]" +
                                  "\r\n" +
                                  "FROM" +
                                  "\r\n" +
                                  "\t[CI_WKS_APP_LINK]" +
                                  "\r\n" +
                                  "WHERE" +
                                  "\r\n" +
                                  "\t[WAL_APP_ID]\t=\t" + ApplicationId.ToString();

            // The result has one WAL_WKS_ID column, and there is no DISTINCT, so a workstation
            // with several link rows for the application appears once per row.
            return objDS.GetDataTable(SQLStatement);
        }


        //EXECUTE - update application info in [CI_APP_CATEGORY_LINK] and [CI_APP_MSTR]
        public bool MoveApplicationFromCategoryToLicenseGroup(int ApplicationID, int CategoryID, int LicenseGroupID)
        {
            // Starts as false, so any path that misses the exact count of two, including an
            // exception caught below, reports failure.
            bool Return = false;

            List<String> strSQL = new List<string>();

            // Only the link to this one category is deleted, so the application stays linked to
            // any other categories after it joins the group.
            strSQL.Add("\r\n" +
                "DELETE FROM" +
                "\r\n" +
                "\t[CI_APP_CATEGORY_LINK]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t\t[ACL_APP_ID]\t\t=\t" + ApplicationID.ToString() +
                "\r\n" +
                "\tAND\t[ACL_CATEGORY_ID]\t=\t" + CategoryID.ToString());

            // This overwrites whatever group the application already had, in the same way as
            // UpdateApplicationLicenseGroup.
            strSQL.Add("\r\n" +
                "UPDATE" +
                "\r\n" +
                "\t[CI_APP_MSTR]" +
                "\r\n" +
                "SET" +
                "\r\n" +
                "\t[APM_LICENSE_GROUP_ID]\t=\t" + LicenseGroupID.ToString() +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[APM_APP_ID]\t=\t" + ApplicationID.ToString());


            try
            {
                // Both statements run in one transaction, and success requires exactly two
                // affected rows in total. For example, if the link row is missing, the delete
                // affects 0 rows, the total is 1, and false is returned.
                long cntResult = this.objDbClient.ExecuteSqlWithTransaction(strSQL.ToArray());
                // Duplicate link rows for the pair make the delete count greater than 1, so the
                // total exceeds two and false is returned here as well.
                if (2 == cntResult)
                    Return = true;
            }
            catch
            {
            }

            return Return;
        }

        //EXECUTE - update application info in [CI_APP_CATEGORY_LINK] and [CI_APP_MSTR]
        public bool MoveApplicationFromLicenseGroupToCategory(int ApplicationID, int LicenseGroupID, int CategoryID)
        {
            // LicenseGroupID is not used in either statement. The application's group is set to 0
            // whatever it was before.
            bool Return = false;

            List<String> strSQL = new List<string>();

            // This code uses 0 to mean no group. The value still passes the APM_LICENSE_GROUP_ID
            // >= 0 filter in RetrieveApplicationsByCategoryID, so the application stays visible
            // through its new category link.
            strSQL.Add("\r\n" +
                "UPDATE" +
                "\r\n" +
                "\t[CI_APP_MSTR]" +
                "\r\n" +
                "SET" +
                "\r\n" +
                "\t[APM_LICENSE_GROUP_ID]\t=\t0" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[APM_APP_ID]\t=\t" + ApplicationID.ToString());

            // The insert does not check for an existing link, so moving an application into a
            // category it is already linked to adds a second link row for the same pair.
            strSQL.Add("\r\n" +
                "INSERT INTO" +
                "\r\n" +
                "\t[CI_APP_CATEGORY_LINK]" +
                "\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t[ACL_APP_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t,[ACL_CATEGORY_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t)" +
                "\r\n" +
                "\tVALUES" +
                "\t\t\t\t\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t" + ApplicationID.ToString() +
                "\r\n" +
                "\t\t\t\t\t\t\t\t," + CategoryID.ToString() +
                "\r\n" +
                "\t\t\t\t\t\t\t)");

            try
            {
                // Returns true only when the update and the insert together affect exactly two
                // rows. Exceptions are swallowed and also give false.
                long cntResult = this.objDbClient.ExecuteSqlWithTransaction(strSQL.ToArray());
                // Success needs one application row updated and one link row inserted. An unknown
                // application id updates 0 rows, the total is 1, and the method returns false.
                if (2 == cntResult)
                    Return = true;
            }
            catch
            {
            }

            return Return;
        }

        /// <summary>
        /// Every link row matching the pair is deleted, so duplicates created by repeated
        /// AddApplicationToCategory calls all go at once and the count can be more than 1. A count
        /// of 0 means no link existed.
        /// </summary>
        public long RemoveApplicationFromCategory(int CategoryID, int ApplicationID)
        {
            //delete..
            String SQLStatement = "\r\n" +
                "DELETE FROM" +
                "\r\n" +
                "\t[CI_APP_CATEGORY_LINK]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t\t[ACL_APP_ID]\t\t=\t" + ApplicationID.ToString() +
                "\r\n" +
                "\tAND\t[ACL_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            return this.objDbClient.ExecuteSql(SQLStatement);

        }

        /// <summary>
        /// The group id argument is not used, so the application is detached from whatever group it
        /// currently has.
        /// </summary>
        public long RemoveApplicationFromLicenseGroup(int LicenseGroupID, int ApplicationID)
        {
            //UPDATE
            String SQLStatement = "\r\n" +
                "UPDATE" +
                "\r\n" +
                "\t[CI_APP_MSTR]" +
                "\r\n" +
                "SET" +
                "\r\n" +
                "\t[APM_LICENSE_GROUP_ID]\t=\t0" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[APM_APP_ID]\t=\t" + ApplicationID.ToString();

            // Returns the number of application rows changed, which is 0 when the application id
            // is unknown.
            return this.objDbClient.ExecuteSql(SQLStatement);
        }

        //remove duplicate rows based on [APM_APP_ID] column
        public DataTable RemoveDupRows(DataTable DataTable, string ColumnName)
        {
            //Create Hashtable and a list of rows to remove
            Hashtable HTCheckForDup = new Hashtable();
            // Duplicate rows are gathered first and removed after the scan, because removing rows
            // from DataTable.Rows during the foreach over it would throw an
            // InvalidOperationException.
            List<DataRow> PrimaryKeyValueList = new List<DataRow>();

            //Check For Dup Primary Key
            foreach (DataRow dr in DataTable.Rows)
            {
                // Rows whose key column is DBNull all share one key, so only the first of them is
                // kept.
                if (HTCheckForDup.Contains(dr[ColumnName]))
                    PrimaryKeyValueList.Add(dr);
                else
                    HTCheckForDup.Add(dr[ColumnName], "");
            }

            //Remove Dup Row Found
            foreach (DataRow dr in PrimaryKeyValueList)
                DataTable.Rows.Remove(dr);

            // The table passed in is modified and returned as the same instance, so the caller's
            // reference also loses the rows. For example, keys 3,5,3,7,5 leave the rows holding 3,
            // 5 and 7, in their original order.
            return DataTable;
        }

        //SELECT - All Application
        public DataTable RetrieveAllApplications()
        {
            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                    "\r\n" +
                    "\t,COUNT(*)\t\t\t\t\t\t\t\tAS\t[PRODUCT_INSTALLED]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t\t\t\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t=\t0" +
                "\r\n" +
                "GROUP BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                "\r\n" +
                "ORDER BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]";

            // The inner join with WAL_DATE_OUT = 0 keeps only applications that have at least one
            // current workstation link, and PRODUCT_INSTALLED counts those links. For example, an
            // application linked to 4 workstations, one of them with a date out, shows 3, and an
            // application with no current links is missing from the list.
            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //SELECT - All Symbol under [Software] tree root
        public DataTable RetrieveAllCategoriesByCategory(int CategoryID)
        {
            //SELECT
            string SQLStatement = "\r\n" +
            "SELECT" +
            "\r\n" +
            "\t[ACG_CATEGORY_ID]" +
            "\r\n" +
            "\t,[ACG_DESCRIPTION]" +
            "\r\n" +
            "FROM" +
            "\r\n" +
            "\t[CI_APP_CATEGORIES]" +
            "\r\n" +
            "WHERE" +
            "\r\n" +
            "\t[ACG_PARENT_ID]\t=\t" + CategoryID.ToString();

            // Returns only direct children, meaning rows whose ACG_PARENT_ID equals the id.
            // Passing 0 lists the top-level categories under the Software root.
            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //sent check query to check if any workstation can receive all software
        public DataTable RetrieveAllWorkstationsHaveAllSoftwaresInCategory(int CategoryID)
        {

            DataTable dtWorkstation = new DataTable();

            // The list includes applications from subcategories and license groups, so "all"
            // covers the whole subtree.
            DataTable dtItems = this.RetrieveApplicationsByCategoryID(CategoryID);
            int ApplicationCount = dtItems.Rows.Count;

            // With no applications the query would have an empty IN list, so an empty table with
            // no columns is returned instead.
            if (ApplicationCount == 0)
                return dtWorkstation;

            StringBuilder sb = new StringBuilder("");
            foreach (DataRow drow in dtItems.Rows)
            {
                // Each id is converted to int and back to text, so the IN list built below holds
                // only digits and commas.
                int ApplicationID = Convert.ToInt32(drow["APM_APP_ID"]);
                sb.Append(ApplicationID.ToString() + ",");
            }

            // Strips the trailing comma, for example "3,5,9," becomes "3,5,9". The zero-count
            // check above guarantees that there is a comma to strip.
            string ApplicationString = sb.Remove(sb.Length - 1, 1).ToString();

            string SQLStatement = "\r\n" +
            "SELECT" +
            "\r\n" +
            "\t[WAL_WKS_ID]" +
            "\r\n" +
            "\t,COUNT(*)\tAS\t[APPLICATION_COUNT]" +
            "\r\n" +
            "FROM" +
            "\r\n" +
            "\t[CI_WKS_APP_LINK]" +
            "\r\n" +
            "WHERE" +
            "\r\n" +
            "\t[WAL_APP_ID] IN" +
            "\t(" + ApplicationString + ")" +
            "\r\n" +
            "\tAND\t[WAL_DATE_OUT]\t=\t0" +
            "\r\n" +
            "GROUP BY" +
            "\r\n" +
            "\t[WAL_WKS_ID]" +
            "\r\n" +
            "HAVING" +
            "\r\n" +
            "\tCOUNT(*)\t=\t" + ApplicationCount.ToString();


            // A workstation qualifies when its number of current links to the listed applications
            // equals the number of applications. For example, with apps 3,5,9 a workstation linked
            // to all three counts 3 and is returned, while one linked only to 3 and 5 counts 2 and
            // is not. The result columns are WAL_WKS_ID and APPLICATION_COUNT.
            dtWorkstation = this.objDbClient.GetDataTable(SQLStatement);

            return dtWorkstation;
        }

        //sent check query to check if any workstation can receive all software
        public DataTable RetrieveAllWorkStationsHaveAnySoftwareInLicenseGroup(int LiceneGroupID)
        {

            // Returned without columns when the group has no applications, which matches the
            // category variant and avoids an empty IN list.
            DataTable dtWorkstation = new DataTable();

            // Unlike the category variant, the list comes only from the group's own applications,
            // with no subtree.
            DataTable dtItems = this.RetrieveApplicationsByLicenseGroupID(LiceneGroupID);
            int ApplicationCount = dtItems.Rows.Count;

            if (ApplicationCount == 0)
                return dtWorkstation;

            StringBuilder sb = new StringBuilder("");
            foreach (DataRow drow in dtItems.Rows)
            {
                int ApplicationID = Convert.ToInt32(drow["APM_APP_ID"]);
                sb.Append(ApplicationID.ToString() + ",");
            }

            string ApplicationString = sb.Remove(sb.Length - 1, 1).ToString();

            // A workstation is returned when it has a current link to any one of the group's
            // applications, and DISTINCT collapses several such links into one row. The single
            // column is aliased APPLICATION_COUNT and holds WAL_WKS_ID values.
            string SQLStatement = "\r\n" +
            "SELECT" +
            "\r\n" +
            "\tDISTINCT\t[WAL_WKS_ID]\tAS\t[APPLICATION_COUNT]" +
            "\r\n" +
            "FROM" +
            "\r\n" +
            "\t[CI_WKS_APP_LINK]" +
            "\r\n" +
            "WHERE" +
            "\r\n" +
            "\t[WAL_APP_ID]\tIN" +
            "\t(" + ApplicationString + ")" +
            "\r\n" +
            "\tAND\t[WAL_DATE_OUT]\t=\t0";


            dtWorkstation = this.objDbClient.GetDataTable(SQLStatement);

            return dtWorkstation;
        }

        //SELECT - application info
        public DataTable RetrieveApplicationInfo(int ApplicationID)
        {
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                    "\r\n" +
                    "\t,COUNT(*)\t\t\t\t\t\t\t\tAS\t[PRODUCT_INSTALLED]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t\t\t\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t=\t0" +
                    "\r\n" +
                    "\tAND\t[CI_APP_MSTR].[APM_APP_ID]\t\t\t=\t" + ApplicationID.ToString() +
                "\r\n" +
                "GROUP BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                "\r\n" +
                "ORDER BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]";

            // Returns at most one row for the id. An application with no current workstation link
            // gives no row at all, because the inner join and the WAL_DATE_OUT = 0 filter remove
            // it. SearchSoftwareDetail returns the application's own columns without that join.
            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //SELECT - application under symbol tree
        public DataTable RetrieveApplicationsByCategoryID(int CategoryID)
        {
            // This first query covers only applications linked directly to CategoryID with at
            // least one current install. It selects the same seven columns, in the same order, as
            // RetrieveApplicationsByLicenseGroupID, so rows from both can be imported into one
            // table.
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                    "\r\n" +
                    "\t,COUNT(*)\t\t\t\t\t\t\t\tAS\t[PRODUCT_INSTALLED]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t(" +
                    "\r\n" +
                    "\t\t\t\t\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "\t\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t)" +
                    "\r\n" +
                    "\tINNER JOIN\t[CI_APP_CATEGORY_LINK]\tON\t[CI_APP_CATEGORY_LINK].[ACL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t\t\t=\t0" +
                    "\r\n" +
                    "\tAND\t[CI_APP_CATEGORY_LINK].[ACL_CATEGORY_ID]\t=\t" + CategoryID.ToString() +
                "\r\n" +
                "GROUP BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                "\r\n" +
                "ORDER BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]";

            // This table collects everything: rows from child categories and from license groups
            // are imported into it below, which relies on every source having the same column
            // names.
            DataTable dtApplications = this.objDbClient.GetDataTable(SQLStatement);


            //SELECT - query all chiild category under this category
            SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[ACG_CATEGORY_ID]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t[CI_APP_CATEGORIES]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t[ACG_PARENT_ID]\t=\t" + CategoryID.ToString();

            // Finds the direct children of the category. Each child is then expanded by a
            // recursive call, which does its own child and license group lookups.
            DataTable dtCategoies = this.objDbClient.GetDataTable(SQLStatement);

            foreach (DataRow drow in dtCategoies.Rows)
            {
                int ChildCategoryID = Convert.ToInt32(drow["ACG_CATEGORY_ID"]);

                // The recursion goes down through the whole subtree, so the result covers every
                // descendant category and not only the direct children. A cycle in ACG_PARENT_ID
                // would make it recurse without end.
                DataTable dtChildApplications = this.RetrieveApplicationsByCategoryID(ChildCategoryID);

                foreach (DataRow cdr in dtChildApplications.Rows)
                {
                    // Rows are appended in this order: direct applications first, then each
                    // child's whole subtree in the order the child query returned them, then the
                    // license group applications.
                    dtApplications.ImportRow(cdr);
                }
            }

            //SELECT - query all license group under this category...
            SQLStatement = "\r\n" +
            "SELECT" +
                "\r\n" +
                "\t[LIG_GROUP_ID]" +
            "\r\n" +
            "FROM" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]" +
            "\r\n" +
            "WHERE" +
                "\r\n" +
                "\t[LIG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            // Only groups attached directly to this category are read here. Groups under child
            // categories are picked up by the recursive call for that child.
            DataTable dtLicenseGroup = this.objDbClient.GetDataTable(SQLStatement);

            foreach (DataRow drow in dtLicenseGroup.Rows)
            {
                // The group id is read by column name from the single-column LIG_GROUP_ID query
                // above.
                int LicenseGroupID = Convert.ToInt32(drow["LIG_GROUP_ID"]);

                // Applications in license groups that belong to this category count as members of
                // the category as well.
                DataTable dtLicenseGroupApplications = this.RetrieveApplicationsByLicenseGroupID(LicenseGroupID);
                foreach (DataRow cdr in dtLicenseGroupApplications.Rows)
                {
                    dtApplications.ImportRow(cdr);
                }
            }

            //SELECT - remove duplicate rows...
            if (dtApplications.Rows.Count == 0)
                return dtApplications;

            // An application can arrive several times, once directly, through a child category, or
            // through a license group, so repeated APM_APP_ID rows are dropped and the first one
            // seen is kept.
            DataTable DistindRemovedApplications = RemoveDupRows(dtApplications, "APM_APP_ID");

            // Clone copies the column schema without any rows, giving an empty table to receive
            // the filtered and sorted rows. Rows pass through ImportRow, so the returned table is
            // separate from the deduplicated one.
            DataTable DTCat = DistindRemovedApplications.Clone();
            // The filter keeps only rows whose license group id is zero or more, and it re-sorts
            // by manufacturer then product name, because the rows imported from child categories
            // and license groups break the SQL ordering.
            DataRow[] foundRows = DistindRemovedApplications.Select(" APM_LICENSE_GROUP_ID >= 0 ", " APM_PRODUCT_MANUF ASC, APM_PRODUCT_NAME ASC ");
            // For example, rows (Zeta, A), (Acme, B), (Acme, A) are imported as (Acme, A), (Acme,
            // B), (Zeta, A). A row whose group id is NULL or negative is dropped by the filter.
            foreach (DataRow row in foundRows)
            {
                DTCat.ImportRow(row);
            }

            return DTCat;
        }

        //SELECT - application under license group tree
        public DataTable RetrieveApplicationsByLicenseGroupID(int LicenseGroupID)
        {
            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                    "\r\n" +
                    "\t,COUNT(*)\t\t\t\t\t\t\t\tAS\t[PRODUCT_INSTALLED]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t\t\t\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t\t=\t0" +
                    "\r\n" +
                    "\tAND\t[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]\t=\t" + LicenseGroupID.ToString() +
                "\r\n" +
                "GROUP BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                "\r\n" +
                "ORDER BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]";

            // Group membership is the APM_LICENSE_GROUP_ID column itself, so passing 0 lists every
            // currently installed application that has no group.
            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //SELECT - category info
        public DataTable RetrieveCategoryInfo(int CategoryID)
        {
            // The column order is id, parent, description, and CopyCategory reads them by position
            // 0, 1 and 2, so reordering this list would change what it reads.
            string SQLStatement = "\r\n" +
            "SELECT" +
            "\r\n" +
            "\t[ACG_CATEGORY_ID]" +
            "\r\n" +
            "\t,[ACG_PARENT_ID]" +
            "\r\n" +
            "\t,[ACG_DESCRIPTION]" +
            "\r\n" +
            "FROM" +
            "\r\n" +
            "\t[CI_APP_CATEGORIES]" +
            "\r\n" +
            "WHERE" +
            "\r\n" +
            "\t[ACG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //SELECT - category path details


        public string RetrieveCategoryPathName(int CategoryID)
        {
            //Note:
            // * [Software] tree is root == CategoryID 0
            string PathName = "";

            // Category 0 is the Software root, which stops the upward recursion.
            if (CategoryID == 0)
            {
                PathName = "Software";
            }
            else
            {
                string SQLStatement = "\r\n" +
                    "SELECT" +
                    "\r\n" +
                    "\t[ACG_PARENT_ID]" +
                    "\r\n" +
                    "\t,[ACG_DESCRIPTION]" +
                    "\r\n" +
                    "FROM" +
                    "\r\n" +
                    "\t[CI_APP_CATEGORIES]" +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t[ACG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

                DataTable dtResult = this.objDbClient.GetDataTable(SQLStatement);

                //ASSERTION:
                // * DataTable returned from objDbClient.GetDataTable holds at most 1 row
                if (0 < dtResult.Rows.Count && dtResult.Rows[0][0] != DBNull.Value)
                {
                    // An unknown id, or a row whose parent is NULL, leaves PathName empty. That
                    // empty string then propagates, so a child of such a category gets \Name with
                    // no Software prefix.
                    string Name = Convert.ToString(dtResult.Rows[0][1]);
                    int ParentCategoryID = Convert.ToInt32(dtResult.Rows[0][0]);
                    // Runs one query per ancestor. For example, a category three levels below the
                    // root triggers three queries before the recursion reaches 0, and the path
                    // grows as Software, then Software\A, then Software\A\B, then Software\A\B\C.
                    string ParentPathName = RetrieveCategoryPathName(ParentCategoryID);
                    // Segments are joined with a backslash, for example Software\Office\Tools.
                    PathName = ParentPathName + "\\" + Name;
                }
            }

            return PathName;
        }

        //SELECT - immediate application under category
        public DataTable RetrieveDirectChildApplicationsByCategoryID(int CategoryID)
        {
            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                    "\r\n" +
                    "\t,COUNT(*)\t\t\t\t\t\t\t\tAS\t[PRODUCT_INSTALLED]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t(" +
                    "\r\n" +
                    "\t\t\t\t\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "\t\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_APP_MSTR].[APM_APP_ID]\t=\t[CI_WKS_APP_LINK].[WAL_APP_ID]" +
                    "\r\n" +
                    "\t)" +
                    "\r\n" +
                    "\tINNER JOIN\t[CI_APP_CATEGORY_LINK]\tON\t[CI_APP_MSTR].[APM_APP_ID]\t=\t[CI_APP_CATEGORY_LINK].[ACL_APP_ID]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t\t\t=\t0" +
                    "\r\n" +
                    "\tAND\t[CI_APP_CATEGORY_LINK].[ACL_CATEGORY_ID]\t=\t" + CategoryID.ToString() +
                "\r\n" +
                "GROUP BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_LICENSE_AWARE]" +
                "\r\n" +
                "ORDER BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]";

            // This is the same as the first query in RetrieveApplicationsByCategoryID, without the
            // descent into child categories and license groups, the dedupe or the group filter.
            // CopyCategory relies on it returning only the direct links.
            return this.objDbClient.GetDataTable(SQLStatement);
        }



        //SELECT - license group info
        public DataTable RetrieveLicenseGroupInfo(int LiceneGroupID)
        {
            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[LIG_GROUP_ID]" +
                    "\r\n" +
                    "\t,[LIG_GROUP_NAME]" +
                    "\r\n" +
                    "\t,[LIG_LICENSE_COUNT]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t[LIG_GROUP_ID]\t=\t" + LiceneGroupID.ToString();

            // Returns id, name and count, but not LIG_CATEGORY_ID. RetrieveLicenseGroupPath reads
            // the category separately. An unknown id gives an empty table.
            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //SELECT - license group
        public DataTable RetrieveLicenseGroupsByCategory(int CategoryID)
        {
            //SELECT
            string SQLStatement = "\r\n" +
                "SELECT" +
                    "\r\n" +
                    "\t[LIG_GROUP_ID]" +
                    "\r\n" +
                    "\t,[LIG_GROUP_NAME]" +
                    "\r\n" +
                    "\t,[LIG_LICENSE_COUNT]" +
                "\r\n" +
                "FROM" +
                    "\r\n" +
                    "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "WHERE" +
                    "\r\n" +
                    "\t[LIG_CATEGORY_ID]\t=\t" + CategoryID.ToString();

            // Lists only the groups attached directly to the category. Groups under its
            // subcategories are not included.
            return this.objDbClient.GetDataTable(SQLStatement);
        }

        //SELECT - license group path details


        public string RetrieveLicenseGroupPath(int LicenseGroupID)
        {
            // A group attached to category 0 comes out as Software\GroupName. An unknown group id,
            // or a NULL category, returns an empty string.
            string PathName = "";

            string SQLStatement = "\r\n" +
                "SELECT" +
                "\r\n" +
                "\t[LIG_CATEGORY_ID]" +
                "\r\n" +
                "\t,[LIG_GROUP_NAME]" +
                "\r\n" +
                "FROM" +
                "\r\n" +
                "\t[CI_LICENSE_GROUPS]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t[LIG_GROUP_ID]\t=\t" + LicenseGroupID.ToString();

            DataTable dtResult = this.objDbClient.GetDataTable(SQLStatement);

            //ASSERTION:
            // * DataTable returned from objDbClient.GetDataTable holds at most 1 row
            if (0 < dtResult.Rows.Count && dtResult.Rows[0][0] != DBNull.Value)
            {
                string Name = Convert.ToString(dtResult.Rows[0][1]);
                int CategoryID = Convert.ToInt32(dtResult.Rows[0][0]);
                // The group's path is the full path of its category followed by the group name.
                string ParentPathName = RetrieveCategoryPathName(CategoryID);
                // If the category's own path is empty, because its chain breaks before the root,
                // the result starts with a backslash, for example \GroupName.
                PathName = ParentPathName + "\\" + Name;
            }

            return PathName;
        }

        /// <summary>
        /// pDataRow must have the columns SWL_APP_ID, SWL_LICENSE_KEY, SWL_LICENSE_COUNT,
        /// SWL_PURCHASE_DATE and SWL_NOTES, plus SWL_LICENSE_SEQ for an update. A missing column
        /// throws from the DataRow indexer.
        /// </summary>
        public bool SaveLicenseTab(System.Data.DataRow pDataRow, string InsertOrUpdate)
        {
            // A new DbClient is used for this call. A null InsertOrUpdate throws at the ToUpper
            // call below.
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            // The comparison ignores case. Any value other than INSERT or UPDATE writes nothing,
            // yet the method still returns true.
            if (InsertOrUpdate.ToUpper() == "INSERT")
            {
                StringBuilder SQLCheck = new StringBuilder();
                SQLCheck.Append("\r\n");
                SQLCheck.Append("SELECT");
                SQLCheck.Append("\r\n");
                SQLCheck.Append("\tMAX([SWL_LICENSE_SEQ])\tAS\t[SWL_LICENSE_SEQ]");
                SQLCheck.Append("\r\n");
                SQLCheck.Append("FROM");
                SQLCheck.Append("\r\n");
                SQLCheck.Append("\t[CI_SW_LICENSES]");
                SQLCheck.Append("\r\n");
                SQLCheck.Append("WHERE");
                SQLCheck.Append("\r\n");
                SQLCheck.Append("\t[SWL_APP_ID]\t=\t");
                // The DataRow value is appended through its text form without quotes, so
                // SWL_APP_ID must hold a number for the statement to be valid.
                SQLCheck.Append(pDataRow["SWL_APP_ID"]);
                SQLCheck.Append("\r\n");
                SQLCheck.Append("GROUP BY");
                SQLCheck.Append("\r\n");
                SQLCheck.Append("\t[SWL_APP_ID]");

                System.Data.DataTable dt = objclient.GetDataTable(SQLCheck.ToString());

                // The starting value for the first license of an application. It is replaced by
                // max plus one whenever a row comes back.
                long Seq = 1;

                // With GROUP BY, an application that has no licenses returns no rows at all rather
                // than a NULL row, so Seq stays at 1 for that application's first license.
                if (dt != null && 0 < dt.Rows.Count)
                {
                    // The sequence is numbered per application, not globally. For example, if the
                    // existing seqs for an app are 1 and 3, the new one is 4.
                    Seq = System.Convert.ToInt64(dt.Rows[0]["SWL_LICENSE_SEQ"].ToString());
                    Seq++;
                }

                StringBuilder SQLInsert = new StringBuilder();
                SQLInsert.Append("\r\n");
                SQLInsert.Append("INSERT INTO");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t[CI_SW_LICENSES]");
                SQLInsert.Append("\t(");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t[SWL_APP_ID]");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,[SWL_LICENSE_SEQ]");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,[SWL_LICENSE_KEY]");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,[SWL_LICENSE_COUNT]");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,[SWL_PURCHASE_DATE]");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,[SWL_NOTES]");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t)");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\tVALUES");
                SQLInsert.Append("\t\t\t\t(");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t");
                // The insert uses the Seq computed above, not any SWL_LICENSE_SEQ value that may
                // already be in pDataRow.
                SQLInsert.Append(pDataRow["SWL_APP_ID"]);
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,");
                SQLInsert.Append(Seq);
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,'");
                SQLInsert.Append(SqlText(pDataRow["SWL_LICENSE_KEY"]));
                SQLInsert.Append("'");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,");
                // The count is appended as the row value's text, without quotes, so it must
                // already be numeric.
                SQLInsert.Append(pDataRow["SWL_LICENSE_COUNT"]);
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,");
                // The purchase date and count are appended without quotes, so the row's values
                // must already be in a form the database accepts as literals. A null value leaves
                // an empty slot in the statement.
                SQLInsert.Append(pDataRow["SWL_PURCHASE_DATE"]);
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t\t,'");
                SQLInsert.Append(SqlText(pDataRow["SWL_NOTES"]));
                SQLInsert.Append("'");
                SQLInsert.Append("\r\n");
                SQLInsert.Append("\t\t\t\t\t\t)");

                // The affected count is not checked, and the sequence number used is not passed
                // back to the caller or written into pDataRow.
                objclient.ExecuteSql(SQLInsert.ToString());
            }
            else if (InsertOrUpdate.ToUpper() == "UPDATE")
            {
                // The update is keyed on SWL_APP_ID and SWL_LICENSE_SEQ taken from the row, and
                // neither key is changed. The row must therefore carry the sequence that
                // SearchSoftwareLicense returned for that license.
                StringBuilder SQLUpdate = new StringBuilder();
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("UPDATE");
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\t[CI_SW_LICENSES]");
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("SET");
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\t[SWL_LICENSE_KEY]\t\t=\t'");
                SQLUpdate.Append(SqlText(pDataRow["SWL_LICENSE_KEY"]));
                SQLUpdate.Append("'");
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\t,[SWL_LICENSE_COUNT]\t=\t");
                SQLUpdate.Append(pDataRow["SWL_LICENSE_COUNT"]);

                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\t,[SWL_PURCHASE_DATE]\t=\t");
                SQLUpdate.Append(pDataRow["SWL_PURCHASE_DATE"]);

                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\t,[SWL_NOTES]\t\t\t=\t'");
                SQLUpdate.Append(SqlText(pDataRow["SWL_NOTES"]));
                SQLUpdate.Append("'");
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("WHERE");
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\t\t[SWL_APP_ID]\t\t=\t");
                SQLUpdate.Append(pDataRow["SWL_APP_ID"]);
                SQLUpdate.Append("\r\n");
                SQLUpdate.Append("\tAND\t[SWL_LICENSE_SEQ]\t=\t");
                // If no license matches the app id and sequence pair, the update changes nothing
                // and the method still returns true.
                SQLUpdate.Append(pDataRow["SWL_LICENSE_SEQ"]);

                objclient.ExecuteSql(SQLUpdate.ToString());
            }

            // The method always returns true. Failures surface only as exceptions thrown from
            // ExecuteSql.
            return true;
        }

        /// <summary>
        /// Only APM_LICENSE_AWARE is written, and the int is placed into the statement as digits.
        /// The affected count is ignored, so an unknown application id still returns true.
        /// </summary>
        public bool SaveSoftwareDetailTab(long ApplicationID, int LicenseAwareness)
        {
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            StringBuilder SQLUpdate = new StringBuilder();

            SQLUpdate.Append("\r\n");
            SQLUpdate.Append("UPDATE");
            SQLUpdate.Append("\r\n");
            SQLUpdate.Append("\t[CI_APP_MSTR]");
            SQLUpdate.Append("\r\n");
            SQLUpdate.Append("SET");
            SQLUpdate.Append("\r\n");
            SQLUpdate.Append("\t[APM_LICENSE_AWARE]\t=\t");
            SQLUpdate.Append(LicenseAwareness);
            SQLUpdate.Append(" ");
            SQLUpdate.Append("\r\n");
            SQLUpdate.Append("WHERE");
            SQLUpdate.Append("\r\n");
            SQLUpdate.Append("\t[APM_APP_ID]\t=\t");
            SQLUpdate.Append(ApplicationID);

            objclient.ExecuteSql(SQLUpdate.ToString());

            return true;
        }


        /// <summary>
        /// Defaults to exact matching. AuthStatus is not used by either overload.
        /// </summary>
        public IDataReader SearchSoftware(string ManufacturerName, string ProductName, string ProductVersion, int AuthStatus)
        {
            return SearchSoftware(ManufacturerName, ProductName, ProductVersion, AuthStatus, false);
        }

        //SELECT - search software information in edit application tab...
        public IDataReader SearchSoftware(string ManufacturerName, string ProductName, string ProductVersion, int AuthStatus, bool SearchLike)
        {
            // A new DbClient is used for this search.
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            StringBuilder SQLStatement = new StringBuilder();
            SQLStatement.Append("\r\n");
            SQLStatement.Append("SELECT");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[CI_APP_MSTR].[APM_APP_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,COUNT(*)\t\t\t\t\t\t\tAS\t[PRODUCT_INSTALLED]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("FROM");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t\t\t[CI_APP_MSTR]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("WHERE");
            SQLStatement.Append("\r\n");
            // Only current installs are considered, through the join and the WAL_DATE_OUT = 0
            // filter, and COUNT(*) gives each application's installed count.
            SQLStatement.Append("\t\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t=\t0");

            // Empty or null criteria add no filter. Calling with all of them empty lists every
            // installed application.
            if (!string.IsNullOrEmpty(ManufacturerName))
            {
                // The compare ignores case. This label stands for an empty manufacturer, so it
                // matches '' instead of the literal text.
                if (ManufacturerName.ToUpper() == "MANUFACTURER UNKNOWN")
                {
                    SQLStatement.Append("\r\n");
                    SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]\t=\t\t''");
                }
                else
                {
                    if (SearchLike)
                    {
                        SQLStatement.Append("\r\n");
                        SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]\tLIKE\t'");
                        // Quotes are doubled inline here rather than through SqlText, which has
                        // the same effect for a non-null string.
                        SQLStatement.Append(ManufacturerName.Replace("'", "''"));

                        // LIKE matching is a prefix match. Wildcard characters in the input are
                        // not escaped, so % or _ typed by the user act as wildcards.
                        SQLStatement.Append("%'");
                    }
                    else
                    {
                        SQLStatement.Append("\r\n");
                        SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]\t=\t\t'");
                        SQLStatement.Append(ManufacturerName.Replace("'", "''"));

                        SQLStatement.Append("'");
                    }
                }
            }

            // For example, with SearchLike set to true, ProductName Office becomes LIKE 'Office%',
            // which also matches Office Tools. With SearchLike set to false, only an exact match
            // on Office is returned.
            if (!string.IsNullOrEmpty(ProductName))
            {
                if (SearchLike)
                {
                    SQLStatement.Append("\r\n");
                    SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_NAME]\tLIKE\t'");
                    SQLStatement.Append(ProductName.Replace("'", "''"));

                    SQLStatement.Append("%'");
                }
                else
                {
                    SQLStatement.Append("\r\n");
                    SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_NAME]\t=\t\t'");
                    SQLStatement.Append(ProductName.Replace("'", "''"));

                    SQLStatement.Append("'");
                }
            }

            // The version filter follows the same pattern. With SearchLike set to false, 2.0 does
            // not match 2.0.1, while with it set to true it does.
            if (!string.IsNullOrEmpty(ProductVersion))
            {
                if (SearchLike)
                {
                    SQLStatement.Append("\r\n");
                    SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_VERSION]\tLIKE\t'");
                    SQLStatement.Append(ProductVersion.Replace("'", "''"));

                    SQLStatement.Append("%'");
                }
                else
                {
                    SQLStatement.Append("\r\n");
                    SQLStatement.Append("\tAND\t[CI_APP_MSTR].[APM_PRODUCT_VERSION]\t=\t\t'");
                    SQLStatement.Append(ProductVersion.Replace("'", "''"));

                    SQLStatement.Append("'");
                }
            }

            // The GROUP BY lists the four selected application columns, so COUNT(*) is computed
            // once per application.
            SQLStatement.Append("\r\n");
            SQLStatement.Append("GROUP BY");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[CI_APP_MSTR].[APM_APP_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("ORDER BY");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]");

            // The caller owns the returned reader and must close it.
            return objclient.GetDataReader(SQLStatement.ToString());
        }

        public IDataReader SearchSoftwareLicense(long ApplicationId)
        {
            return SearchSoftwareLicense(ApplicationId, 0);
        }

        public IDataReader SearchSoftwareLicense(long ApplicationId, long LicenseSeq)
        {
            // A new DbClient is used for this lookup.
            KSNativeData.DbClient objclient = new KSNativeData.DbClient();

            StringBuilder SQLStatement = new StringBuilder();
            SQLStatement.Append("\r\n");
            SQLStatement.Append("SELECT");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[SWL_APP_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[SWL_LICENSE_SEQ]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[SWL_LICENSE_KEY]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[SWL_LICENSE_COUNT]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[SWL_PURCHASE_DATE]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[SWL_NOTES]\t");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("FROM");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[CI_SW_LICENSES]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("WHERE");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t[SWL_APP_ID]\t\t=\t");
            // Without the sequence filter, every license of the application is returned. There is
            // no ORDER BY, so the database decides the row order.
            SQLStatement.Append(ApplicationId);

            // Zero means "all licenses of the application", which is what the single-argument
            // overload passes.
            if (0 != LicenseSeq)
            {
                SQLStatement.Append("\r\n");
                SQLStatement.Append("\tAND\t[SWL_LICENSE_SEQ]\t=\t");
                // SaveLicenseTab numbers sequences from 1, so 0 never names a real license and is
                // free to mean all of them.
                SQLStatement.Append(LicenseSeq);
            }

            return objclient.GetDataReader(SQLStatement.ToString());
        }

        public IDataReader SearchSoftwareAuthStatus()
        {
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            string SQLStatement = "\r\n" +
                    "SELECT" +
                    "\r\n" +
                    "\t[SWA_AUTH_STATUS]" +
                    "\r\n" +
                    "\t,[SWA_AUTH_DESC]" +
                    "\r\n" +
                    "FROM" +
                    "\r\n" +
                    "\t[CI_SW_AUTH]" +
                    "\r\n" +
                    "ORDER BY" +
                    "\r\n" +
                    "\t[SWA_AUTH_DESC]";

            // Lists each status code with its description, sorted by the description text.
            return objclient.GetDataReader(SQLStatement);
        }

        public IDataReader SearchSoftwareDetail(long ApplicationID)
        {

            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            string SQLStatement = "\r\n" +
            "SELECT" +
            "\r\n" +
            "\t[APM_PRODUCT_MANUF]" +
            "\r\n" +
            "\t,[APM_PRODUCT_NAME]" +
            "\r\n" +
            "\t,[APM_PRODUCT_VERSION]" +
            "\r\n" +
            "\t,[APM_AUTH_STATUS]" +
            "\r\n" +
            "    ,[APM_LICENSE_AWARE]" +
            "\r\n" +
            "FROM" +
            "\r\n" +
            "\t[CI_APP_MSTR]" +
            "\r\n" +
            "WHERE" +
            "\r\n" +
            "\t[APM_APP_ID]\t=\t" + ApplicationID.ToString();


            // Unlike the other application queries, this one has no workstation join, so an
            // application with no current installs still returns its row. It also returns
            // APM_AUTH_STATUS.
            return objclient.GetDataReader(SQLStatement);
        }



        public IDataReader SearchSoftwareManufacturer()
        {
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            //SELECT
            string SQLStatement = "\r\n" +
                    "SELECT" +
                    "\r\n" +
                    "\tDISTINCT\t[APM_PRODUCT_MANUF]" +
                    "\r\n" +
                    "FROM" +
                    "\r\n" +
                    "\t\t\t\t[CI_APP_MSTR]" +
                    "\r\n" +
                    "\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t[CI_APP_MSTR].[APM_APP_ID]" +
                    "\r\n" +
                    "WHERE" +
                    "\r\n" +
                    "\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t=\t0" +
                    "\r\n" +
                    "ORDER BY" +
                    "\r\n" +
                    "\t[CI_APP_MSTR].[APM_PRODUCT_MANUF]";

            // DISTINCT gives one row per manufacturer among currently installed applications. If
            // some applications have an empty manufacturer, they appear as a single '' row, which
            // is the value SearchSoftware matches for MANUFACTURER UNKNOWN.
            return objclient.GetDataReader(SQLStatement);
        }

        //SELECT - search workstation information in replicate application tab...
        public IDataReader SearchWorkstation(string WorkstationID)
        {
            // WorkstationID is a comma-separated list of ids, which SqlInList rebuilds into an IN
            // list below.
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            StringBuilder SQLStatement = new StringBuilder();
            SQLStatement.Append("\r\n");
            SQLStatement.Append("SELECT");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[ASSETS].[AT_ASSET_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[ASSETS].[AT_ASSET_DESC]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[COMPANIES].[CO_COMPANY_NAME]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CUSTOMERS].[CM_FULL_NAME]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[ASSETS].[AT_LAST_AUDIT]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t,[CI_WKS_AUDIT].[WAD_OS]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("FROM");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t(");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t(");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t\t\t\t\t[ASSETS]");
            SQLStatement.Append("\r\n");
            // Joining on the asset's last audit date keeps one audit row per workstation, namely
            // the latest one.
            SQLStatement.Append("\t\t\tINNER JOIN\t[CI_WKS_AUDIT]\tON\t[CI_WKS_AUDIT].[WAD_WKS_ID]\t\t=\t[ASSETS].[AT_ASSET_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t\t\t\t\t\t\t\t\tAND\t[CI_WKS_AUDIT].[WAD_AUDIT_DATE]\t=\t[ASSETS].[AT_LAST_AUDIT]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t\t)");
            SQLStatement.Append("\r\n");
            // Company and customer are left joins, so a workstation with neither still appears,
            // with NULL in those columns. The audit join is inner, so a workstation with no audit
            // row at its last audit date is left out.
            SQLStatement.Append("\t\tLEFT OUTER JOIN\t[COMPANIES]\tON\t[COMPANIES].[CO_COMPANY_ID]\t=\t[ASSETS].[AT_COMPANY_ID]");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t)");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\tLEFT OUTER JOIN\t[CUSTOMERS]\tON\t[CUSTOMERS].[CM_CUSTOMER_ID]\t=\t[ASSETS].[AT_CUSTOMER_ID]");

            // An empty id list lists every workstation, with no filter at all.
            if (!string.IsNullOrEmpty(WorkstationID))
            {
                SQLStatement.Append("\r\n");
                SQLStatement.Append("WHERE");
                SQLStatement.Append("\r\n");
                SQLStatement.Append("\t[ASSETS].[AT_ASSET_ID]\tIN\t(");
                SQLStatement.Append(SqlInList(WorkstationID));
                SQLStatement.Append(")");
            }

            SQLStatement.Append("\r\n");
            SQLStatement.Append("ORDER BY");
            SQLStatement.Append("\r\n");
            SQLStatement.Append("\t[ASSETS].[AT_ASSET_DESC]");

            return objclient.GetDataReader(SQLStatement.ToString());
        }

        public IDataReader SearchWorkstationBySoftwareID(long SoftwareID)
        {
            KSNativeData.DbClient objclient = new Garrario.Common.NativeData.DbClient();

            string SQLStatement =
                "\r\n" +
                "SELECT" +
                "\r\n" +
                "\t[ASSETS].[AT_ASSET_ID]" +
                "\r\n" +
                "\t,[CI_WKS_AUDIT].[WAD_COMPUTER_NAME]" +
                "\r\n" +
                "\t,[CI_WKS_AUDIT].[WAD_OWNER]" +
                "\r\n" +
                "\t,[COMPANIES].[CO_COMPANY_NAME]" +
                "\r\n" +
                "\t,[CUSTOMERS].[CM_FULL_NAME]" +
                "\r\n" +
                "\t,[ASSETS].[AT_LAST_AUDIT]" +
                "\r\n" +
                "\t,[CI_WKS_AUDIT].[WAD_OS]" +
                "\r\n" +
                "FROM" +
                "\r\n" +
                "\t(" +
                "\r\n" +
                "\t\t(" +
                "\r\n" +
                "\t\t\t(" +
                "\r\n" +
                "\t\t\t\t\t\t\t[ASSETS]" +
                "\r\n" +
                "\t\t\t\tINNER JOIN\t[CI_WKS_AUDIT]\tON\t[CI_WKS_AUDIT].[WAD_WKS_ID]\t\t=\t[ASSETS].[AT_ASSET_ID]" +
                "\r\n" +
                "\t\t\t\t\t\t\t\t\t\t\tAND\t[CI_WKS_AUDIT].[WAD_AUDIT_DATE]\t=\t[ASSETS].[AT_LAST_AUDIT]" +
                "\r\n" +
                "\t\t\t)" +
                "\r\n" +
                "\t\t\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[ASSETS].[AT_ASSET_ID]\t=\t[CI_WKS_APP_LINK].[WAL_WKS_ID]" +
                "\r\n" +
                "\t\t)" +
                "\r\n" +
                "\t\tLEFT OUTER JOIN\t[COMPANIES]\tON\t[COMPANIES].[CO_COMPANY_ID]\t=\t[ASSETS].[AT_COMPANY_ID]" +
                "\r\n" +
                "\t)" +
                "\r\n" +
                "\tLEFT OUTER JOIN\t[CUSTOMERS]\tON\t[CUSTOMERS].[CM_CUSTOMER_ID]\t=\t[ASSETS].[AT_CUSTOMER_ID]" +
                "\r\n" +
                "WHERE" +
                "\r\n" +
                "\t\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t=\t0" +
                "\r\n" +
                "\tAND\t[CI_WKS_APP_LINK].[WAL_APP_ID]\t=\t" + SoftwareID.ToString();

            // Returns one row per current link to the application, so a workstation with two
            // current links for it appears twice. Company and customer columns can be NULL.
            return objclient.GetDataReader(SQLStatement);
        }
        #endregion Public Functions...

        //escape a value for use inside a quoted SQL string literal
        private static string SqlText(object Value)
        {
            // Convert.ToString turns null and DBNull into an empty string, so a missing value is
            // written as '' rather than NULL. Doubling each quote keeps the value inside its
            // literal, so O'Brien becomes O''Brien.
            return Convert.ToString(Value).Replace("'", "''");
        }

        //rebuild a comma separated list of values as numeric or quoted SQL literals
        private static string SqlInList(string Values)
        {
            // Items are gathered in a list and joined at the end, so commas go only between the
            // items that are kept.
            List<string> Items = new List<string>();
            // Each item is rebuilt from parsed pieces rather than copied, so only whole numbers
            // and quoted, escaped text ever reach the IN list. For example "12, 'A''B', x" becomes
            // 12,'A''B','x'.
            foreach (string Item in Values.Split(','))
            {
                // Trim removes the spaces around each item, so " 4 " is read as the number 4.
                string Value = Item.Trim();
                // long.TryParse uses the default integer style and the current culture, so a
                // signed value such as -3 stays a number, while 3.5 fails to parse and is written
                // as the quoted text '3.5'.
                long Number;
                // Empty items from stray commas are dropped, so "1,,2," becomes "1,2". If every
                // item is empty the result is an empty string and the caller's IN () list is
                // empty.
                if (Value.Length == 0)
                    continue;
                // A value wrapped in single quotes is taken as an already quoted literal: the
                // outer quotes are stripped, doubled quotes are undone, and the text is escaped
                // again, so 'O''Brien' comes out as 'O''Brien' rather than with quadrupled quotes.
                if (2 <= Value.Length && Value[0] == '\'' && Value[Value.Length - 1] == '\'')
                    Items.Add("'" + SqlText(Value.Substring(1, Value.Length - 2).Replace("''", "'")) + "'");
                else if (long.TryParse(Value, out Number))
                    Items.Add(Number.ToString());
                else
                    Items.Add("'" + SqlText(Value) + "'");
            }
            // For example, "7, 8, abc" returns 7,8,'abc', which the caller wraps in IN ( ).
            return string.Join(",", Items.ToArray());
        }
    }

}
