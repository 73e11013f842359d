/*
 * Saves a layout's header row in SQL Server and returns its id, using one T-SQL batch run through
 * ExecuteScalar. The batch finds the window row whose name is the category's enum name and creates
 * it when it is missing. It then updates the CUSTOMIZATION row with the given id, or inserts a new
 * row when none matched. The value the batch selects last becomes the returned id.
 */
#region Using Directives

using System;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;
using Garrario.HelpDeskBus.ErrorHandling;

#endregion

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters
{
    public class CustomizedLayoutSqlDataAdapter : CustomizedLayoutDataAdapter
    {
        protected override int PersistLayout(int layoutID, LayoutCategory category, string name)
        {
            DbClient client = new DbClient();
            object scalar;

            // @windowID starts at -1 so that a missing window name leaves it negative and triggers
            // the insert. The window is found by the category's enum name, so renaming an enum
            // member leads to a new window row. IF(@@ROWCOUNT < 1) reads the count of the UPDATE
            // just before it.
            scalar = scalar = client.ExecuteScalar("DECLARE @windowID int"
                                + "\r\n                SET @windowID = -1"
                                + "\r\n"
                                + "\r\n                SELECT @windowID = [CW_ID] FROM [CUSTOMIZATION_WINDOW] WHERE [CW_NAME] = '"
                                + category.ToString()
                                + "'"
                                + "\r\n"
                                + "\r\n                IF(@windowID < 0)"
                                + "\r\n                BEGIN"
                                + "\r\n                    INSERT INTO [CUSTOMIZATION_WINDOW] ([CW_NAME]) VALUES ('"
                                + category.ToString()
                                + "')\r\n                    SET @windowID = @@IDENTITY"
                                + "\r\n                END" + "\r\n"
                                + "\r\n                UPDATE"
                                + "\r\n                        [CUSTOMIZATION]"
                                + "\r\n                SET"
                                + "\r\n                    [CZ_WINDOW_ID] = @windowID"
                                + "\r\n                    , [CZ_NAME] = '"
                                + SQLSafeExactString(name) + "'"
                                + "\r\n                WHERE"
                                + "\r\n                    [CZ_ID] = "
                                + layoutID + "\r\n"
                                + "\r\n                IF(@@ROWCOUNT < 1)"
                                + "\r\n                BEGIN"
                                + "\r\n                    INSERT INTO"
                                + "\r\n                      [CUSTOMIZATION]"
                                + "\r\n                        ( [CZ_WINDOW_ID]"
                                + "\r\n                        , [CZ_NAME])"
                                + "\r\n                     VALUES"
                                + "\r\n                        ( @windowID"
                                + "\r\n                        , '"
                                + SQLSafeExactString(name)
                                + "')\r\n"
                                + "\r\n                    SELECT @@IDENTITY"
                                + "\r\n                END"
                                + "\r\n                ELSE"
                                + "\r\n                    SELECT "
                                + layoutID);
            // Convert.ToInt32 takes both the decimal that @@IDENTITY yields and the plain integer
            // that the ELSE branch selects.
            return System.Convert.ToInt32(scalar);
        } // PersistLayout
    } // CustomizedLayoutSqlDataAdapter
} // Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters namespace
