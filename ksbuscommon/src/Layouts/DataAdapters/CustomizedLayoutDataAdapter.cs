/*
 * Reads, saves and deletes screen layouts and their assignment to security groups. The Get
 * overloads all funnel into Retrieve, which joins CUSTOMIZATION to CUSTOMIZATION_WINDOW, maps
 * CW_NAME to a LayoutCategory and, unless shallow is set, also loads each layout's containers and
 * tabs. Group and user lookups first find a layout ID with a scalar query and then load it through
 * Get. Save checks the name for uniqueness before handing the write to the abstract PersistLayout
 * of a subclass, and SaveGroupUsage inserts, updates or deletes the group's row for one category.
 * Errors in Retrieve, the group ID read, Save and SaveGroupUsage are logged through ErrorLogger
 * and wrapped in LayoutDataException.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// CustomizedLayoutDataAdapter
    /// </summary>
    public abstract class CustomizedLayoutDataAdapter : ICustomizedLayoutDataAdapter
    {
        #region Persist

        public long Delete(int layoutID)
        {
            DbClient client = new DbClient();

            //if this layout is assigned to an issue, set that to the default
            client.ExecuteSql(@"UPDATE
                    [ISSUES]
                SET
                    [IS_LAYOUT_ID] = 0
                WHERE
                    [IS_LAYOUT_ID] = " + layoutID);
            // Runs after the ISSUES reset, so issues that used this layout point to layout 0
            // before the CUSTOMIZATION row is removed; the returned value is what ExecuteSql
            // reports for the DELETE.
            return client.ExecuteSql(
                @"DELETE FROM
                    [CUSTOMIZATION]
                WHERE
                    [CZ_ID] = " + layoutID);
        }

        #endregion

        #region Retrieve

        public List<CustomizedLayoutData> Get() { return Get(false); }
        
        public List<CustomizedLayoutData> Get(bool shallow) { return Retrieve(null, shallow); }

        /// <summary>
        /// Filters by a window name equal to the enum member's name as returned by ToString.
        /// </summary>
        public List<CustomizedLayoutData> Get(LayoutCategory category, bool shallow) { return Retrieve(new StringBuilder("[CW_NAME]='").Append(category.ToString()).Append("'").ToString(), shallow); }

        public CustomizedLayoutData Get(int layoutID) { return Get(layoutID, false); }
        
        /// <summary>
        /// Returns the first matching layout, or null when no row has that ID.
        /// </summary>
        public CustomizedLayoutData Get(int layoutID, bool shallow)
        {
            CustomizedLayoutData fullLayout = null;
            List<CustomizedLayoutData> layouts = Retrieve("[CZ_ID] = " + layoutID, shallow);
            if (layouts.Count > 0) { fullLayout = layouts[0]; }
            return fullLayout;
        }

        public CustomizedLayoutData Get(string name) { return Get(name, false); }

        public CustomizedLayoutData Get(string name, bool shallow)
        {
            CustomizedLayoutData fullLayout = null;
            // Quotes in the name are doubled to fit the literal; like the ID lookup, this returns
            // the first match or null.
            List<CustomizedLayoutData> layouts = Retrieve("[CZ_NAME]='" + SQLSafeExactString(name) + "'", shallow);
            if (layouts.Count > 0) { fullLayout = layouts[0]; }
            return fullLayout;
        }

        /// <summary>
        /// Builds one SELECT with an optional WHERE condition supplied by the callers above; a null
        /// or empty condition returns every layout.
        /// </summary>
        private static List<CustomizedLayoutData> Retrieve(string whereClause, bool shallow)
        {
            DbClient client = new DbClient();
            List<CustomizedLayoutData> list = new List<CustomizedLayoutData>();

            StringBuilder sql = new StringBuilder(
            @"SELECT
                    [CZ_ID]
                    ,[CZ_NAME]
                    ,[CW_NAME]
                FROM
                    [CUSTOMIZATION] [CZ]
                INNER JOIN
                    [CUSTOMIZATION_WINDOW] [CW]
                ON
                    [CW].[CW_ID] = [CZ].[CZ_WINDOW_ID]");


            if (!string.IsNullOrEmpty(whereClause))
            {
                sql.Append(" WHERE ").Append(whereClause);
            }

            IDataReader reader = client.GetDataReader(sql.ToString());
            try
            {
                while (reader.Read())
                {
                    // Shallow layouts keep containers and tabs null rather than empty lists.
                    List<CustomizedContainerData> containers = null;
                    List<CustomizedTabData> tabs = null;

                    // The direct cast requires CZ_ID to come back as an int; any other type throws
                    // InvalidCastException.
                    int id = (int)reader[0];
                    if (!shallow)
                    {
                        containers = CustomizedContainerData.Get(id);
                        tabs = CustomizedTabData.Get(id);
                    }
                    // Enum.Parse ignores case, so the window name only has to match a
                    // LayoutCategory member up to case; an unknown name throws ArgumentException,
                    // which is wrapped below.
                    CustomizedLayoutData data = new CustomizedLayoutData(
                        id,
                        (string)reader[1],
                        (LayoutCategory)Enum.Parse(typeof(LayoutCategory), (string)reader[2], true),
                        containers,
                        tabs);
                    list.Add(data);
                }
            }
            catch (Exception ex)
            {
                MethodBase currentMethod = MethodBase.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                // The exception gets int.MinValue rather than a layout ID, as this query is not
                // tied to one layout.
                throw new LayoutDataException("Error retrieving layouts", int.MinValue, ex);
            }
            finally
            {
                reader.Close();
            }

            return list;
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted literal; a null value throws
        /// NullReferenceException.
        /// </summary>
        protected static string SQLSafeExactString(string value) { return value.Replace("'", "''"); }

        #endregion

        #region Group

        public int GetLayoutGroupCount(int layoutID)
        {
            DbClient client = new DbClient();
            // Counts how many security groups have this layout assigned; 0 means none.
            return Convert.ToInt32(client.ExecuteScalar(
                @"SELECT COUNT(*) FROM [SEC_GROUP_CUSTOMIZATION] WHERE [SGC_CUSTOMIZATION_ID] = " + layoutID));
        }

        public Dictionary<LayoutCategory, CustomizedLayoutData> GetGroupLayouts(int groupID, bool shallow)
        {
            DbClient client = new DbClient();
            Dictionary<LayoutCategory, CustomizedLayoutData> list = new Dictionary<LayoutCategory, CustomizedLayoutData>();

            IDataReader reader = client.GetDataReader(
                @"SELECT
                    [SGC_CUSTOMIZATION_ID]
                FROM
                    [SEC_GROUP_CUSTOMIZATION] [SGC]
                INNER JOIN
                    [CUSTOMIZATION] [CZ]
                ON
                    [CZ].[CZ_ID] = [SGC].[SGC_CUSTOMIZATION_ID]
                WHERE
                    [SGC_GROUP_ID] = " + groupID);

            // IDs are collected first and the reader closed before any layout is loaded, so each
            // Get below runs its own query with no reader of this method still open.
            List<int> ids = new List<int>();
            try
            {
                while (reader.Read())
                {
                    ids.Add((int)reader[0]);
                }
            }
            catch (Exception ex)
            {
                MethodBase currentMethod = MethodBase.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                throw new LayoutDataException("Error retrieving layouts", int.MinValue, ex);
            }
            finally
            {
                reader.Close();
            }

            foreach (int id in ids)
            {
                // Each layout is loaded shallow, so containers and tabs are not read here.
                CustomizedLayoutData layout = Get(id, true);
                // One layout per category: if the group has two layouts of the same category, the
                // one read last replaces the earlier one.
                if (list.ContainsKey(layout.Category))
                {
                    list[layout.Category] = layout;
                }
                else
                {
                    list.Add(layout.Category, layout);
                }
            }

            return list;

        }

        public CustomizedLayoutData GetGroupLayout(int groupID, LayoutCategory category, bool shallow)
        {
            DbClient client = new DbClient();
            // ExecuteScalar yields the first row's ID; a null result converts to 0 through
            // Convert.ToInt32, and Get then returns null unless a CUSTOMIZATION row has ID 0.
            int layoutID = Convert.ToInt32(
                client.ExecuteScalar(
                    @"SELECT
                    [SGC_CUSTOMIZATION_ID]
                FROM
                    ([SEC_GROUP_CUSTOMIZATION] [SGC]
                INNER JOIN
                    [CUSTOMIZATION] [CZ]
                ON
                    [CZ].[CZ_ID] = [SGC].[SGC_CUSTOMIZATION_ID])
                INNER JOIN
                    [CUSTOMIZATION_WINDOW] [CW]
                ON
                    [CZ].[CZ_WINDOW_ID] = [CW].[CW_ID]
                WHERE
                    [SGC_GROUP_ID] = " + groupID + @"
                    AND
                    [CW_NAME] = '" + category.ToString() + "'"));
            // Always loaded shallow, which is enough for SaveGroupUsage, since it only reads the
            // ID.
            return Get(layoutID,true);
        }

        public CustomizedLayoutData GetUserLayout(int userID, LayoutCategory category)
        {
            return GetUserLayout(userID, category, false);
        }

        public CustomizedLayoutData GetUserLayout(int userID, LayoutCategory category, bool shallow)
        {
            DbClient client = new DbClient();
            // The query lists the layouts of every group the user belongs to for this category,
            // ordered by ascending SG_GROUP_PRIORITY, and ExecuteScalar keeps the first: a user in
            // groups with priorities 1 and 5 gets the priority-1 group's layout.
            int layoutID = Convert.ToInt32(
                client.ExecuteScalar(
                    @"SELECT
                    [SGC_CUSTOMIZATION_ID]
                FROM
                    (((([SEC_USER_GROUP] [SUG]
                INNER JOIN
                    [SEC_GROUP_CUSTOMIZATION] [SGC]
                ON
                    [SUG].[SUG_GROUP_ID] = [SGC].[SGC_GROUP_ID])
                INNER JOIN
                    [CUSTOMIZATION] [CZ]
                ON
                    [SGC].[SGC_CUSTOMIZATION_ID] = [CZ].[CZ_ID])
                INNER JOIN
                    [CUSTOMIZATION_WINDOW] [CW]
                ON
                    [CZ].[CZ_WINDOW_ID] = [CW].[CW_ID])
                INNER JOIN [SEC_GROUPS] [SG] ON [SUG].[SUG_GROUP_ID]=[SG].[SG_GROUP_ID])
                WHERE
                    [SUG].[SUG_USER_ID] = " + userID + @"
                    AND
                    [CW].[CW_NAME] = '" + category.ToString() + @"' ORDER BY [SG].[SG_GROUP_PRIORITY] "
                )
            );
            CustomizedLayoutData layout = null;
            // Only a negative ID skips the lookup; a null scalar converts to 0 and still goes
            // through Get, which returns null when no layout has that ID.
            if (layoutID > -1)
            {
                layout = Get(layoutID, shallow);
            }
            return layout;
        }

        #endregion

        #region Save

        public bool NameTaken(string name)
        {
            // int.MinValue as the excluded ID means no existing layout is left out of the count.
            return NameTaken(name, int.MinValue);
        }

        public bool NameTaken(string name, int id)
        {
            DbClient client = new DbClient();
            // True when any other layout already uses the name: renaming layout 4 to a name held
            // by layout 9 counts 1 and returns true, while keeping layout 4's own name excludes
            // its row and returns false.
            return 0 < Convert.ToInt32(
                client.ExecuteScalar(
                @"SELECT COUNT(*) FROM [CUSTOMIZATION] WHERE [CZ_ID] <> "
                        + id + @" AND [CZ_NAME] = '" + SQLSafeExactString(name) + "'"));
        }

        public int Save(int layoutID, LayoutCategory category, string name)
        {
            int savedLayoutID;
            try
            {
                DbClient client = new DbClient();

                savedLayoutID = -1;
                // The name check runs before anything is written; its LayoutDataException is
                // caught by the handler below and rethrown wrapped, so callers find it as the
                // InnerException.
                if (NameTaken(name, layoutID)) 
                {
                    throw new LayoutDataException("The name " + name + " is already taken by another layout", int.MinValue);
                }

                // The subclass writes the row and returns the ID it was saved under.
                savedLayoutID = PersistLayout(layoutID, category, name);
                return savedLayoutID;
            }
            catch (ThreadAbortException)
            {
                throw;
            }
            catch (ThreadInterruptedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                MethodBase currentMethod = MethodBase.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                throw new LayoutDataException(
                    "Error saving layout '" + layoutID + "' ('" + name + "')",
                    layoutID,
                    ex);
            }
        }



        /// <summary>
        /// Implemented by a database-specific subclass; receives the ID given to Save and returns
        /// the saved layout's ID.
        /// </summary>
        protected abstract int PersistLayout(int layoutID, LayoutCategory category, string name);

        public void SaveGroupUsage(int groupID, LayoutCategory category, int layoutID)
        {
            try
            {
                // A negative ID marks a layout that was never saved; this exception is also caught
                // below and rewrapped.
                if (layoutID < 0)
                {
                    throw new LayoutDataException("This layout has never been saved.  It cannot be added to a group until it has been saved.", layoutID); 
                }

                DbClient client = new DbClient();

                CustomizedLayoutData currentLayout = GetGroupLayout(groupID, category, true);

                // Layout 0 is the default: the group's row for the category is deleted, so the
                // group keeps no assignment for it; with no current row nothing happens.
                if (layoutID == 0)
                {
                    //default layout
                    if (currentLayout != null)
                    {
                        client.ExecuteSql(
                            new StringBuilder(
                                @"DELETE FROM
                            [SEC_GROUP_CUSTOMIZATION]
                        WHERE
                            [SGC_GROUP_ID] = ").Append(groupID).Append(@"
                            AND
                            [SGC_CUSTOMIZATION_ID] = ").Append(currentLayout.ID).ToString());
                    }
                }
                else
                {
                    // No row yet for this category: insert one linking the group to the layout.
                    if (currentLayout == null)
                    {
                        client.ExecuteSql(
                            new StringBuilder(
                                @"INSERT INTO
                                [SEC_GROUP_CUSTOMIZATION]
                                    ([SGC_GROUP_ID]
                                    ,[SGC_CUSTOMIZATION_ID])
                            VALUES
                                (")
                                .Append(groupID).Append(@"
                                ,")
                                .Append(layoutID)
                                .Append(")").ToString());
                    }
                    else
                    {
                        // A row exists: it is rewritten only when the ID differs, e.g. group 3
                        // moving from layout 7 to 12 turns its (3, 7) row into (3, 12); the same
                        // ID leaves the table untouched.
                        if (currentLayout.ID != layoutID)
                        {
                            client.ExecuteSql(
                            new StringBuilder(
                                    @"UPDATE
                                [SEC_GROUP_CUSTOMIZATION]
                            SET
                                [SGC_GROUP_ID] = ").Append(groupID).Append(@"
                                ,[SGC_CUSTOMIZATION_ID] = ").Append(layoutID).Append(@"
                            WHERE
                                [SGC_GROUP_ID] = ").Append(groupID).Append(@"
                                AND
                                [SGC_CUSTOMIZATION_ID] = ").Append(currentLayout.ID).ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MethodBase currentMethod = MethodBase.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);

                throw new LayoutDataException(
                    "Error associating layout '" + layoutID + "' with group " + groupID,
                    layoutID,
                    ex);
            }
        }

        #endregion

    }
}
