/*
 * Saves one container of a layout with plain SQL text. The container's name is looked up in
 * CUSTOMIZATION_CONTAINER and added there when it is missing. Its position and size for the layout
 * are then updated in the instance table, and a row is inserted when the update changed none. The
 * id from the name table is returned.
 */
#region Using Directives

using System;
using System.Drawing;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;

#endregion

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters
{
    public class CustomizedContainerOleDBDataAdapter : CustomizedContainerDataAdapter
    {
        /// <summary>
        /// Doubles each single quote so the name stays whole inside a quoted literal, for example
        /// it's becomes it''s; null stays null.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override int PersistContainer(int layoutID, string name, System.Drawing.Point location, System.Drawing.Size size)
        {
            DbClient objClient = new DbClient();
            string safeName = EscapeQuotes(name);
            // ExecuteScalar may return null or DBNull when no row has the name; either one leads
            // to the insert below.
            object containerID = objClient.ExecuteScalar("SELECT [CC_ID] FROM [CUSTOMIZATION_CONTAINER] WHERE [CC_NAME] = '" + safeName + "'");
            if (containerID == null || System.DBNull.Value == containerID)
            {
                objClient.ExecuteSql("INSERT INTO"
                                + "\r\n                        [Customization_Container]"
                                + "\r\n                            ([CC_NAME])"
                                + "\r\n                    VALUES"
                                + "\r\n                        ('"
                                + safeName
                                + "')");

                // Reads the name row back to get the id the database assigned to it.
                containerID = objClient.ExecuteScalar("SELECT [CC_ID] FROM [CUSTOMIZATION_CONTAINER] WHERE [CC_NAME] = '" + safeName + "'");
            }
            // Convert.ToInt32 accepts whatever numeric type the provider returns for the id
            // column.
            int intReturnID = System.Convert.ToInt32(containerID);

            // The update runs first so that saving a stored container overwrites its geometry; the
            // returned row count decides whether an insert is needed.
            long intReturned = objClient.ExecuteSql("UPDATE"
                                + "\r\n                    [CUSTOMIZATION_CONTAINER_INSTANCE]"
                                + "\r\n                SET"
                                + "\r\n                    [CCI_HEIGHT] = "
                                + size.Height
                                + "\r\n                    , [CCI_LEFT] = "
                                + location.X
                                + "\r\n                    , [CCI_TOP] = "
                                + location.Y
                                + "\r\n                    , [CCI_WIDTH] = "
                                + size.Width
                                + "\r\n                WHERE"
                                + "\r\n                    [CCI_CUSTOMIZATION_ID] = "
                                + layoutID
                                + "\r\n                    AND"
                                + "\r\n                    [CCI_CONTAINER_ID] = "
                                + intReturnID);
            // A count below 1 means no instance row exists for this layout and container. For
            // example, a first save of a container at (5, 40) sized 200 by 100 updates nothing and
            // then inserts layoutID, the id, 100, 5, 40 and 200 as height, left, top and width.
            if (1 > intReturned)
                intReturned = objClient.ExecuteSql("INSERT INTO"
                                + "\r\n                        [CUSTOMIZATION_CONTAINER_INSTANCE]"
                                + "\r\n                            ( [CCI_CUSTOMIZATION_ID]"
                                + "\r\n                            , [CCI_CONTAINER_ID]"
                                + "\r\n                            , [CCI_HEIGHT]"
                                + "\r\n                            , [CCI_LEFT]"
                                + "\r\n                            , [CCI_TOP]"
                                + "\r\n                            , [CCI_WIDTH])"
                                + "\r\n                     VALUES"
                                + "\r\n                            ( "
                                + layoutID
                                + "\r\n                            , "
                                + intReturnID
                                + "\r\n                            , "
                                + size.Height
                                + "\r\n                            , "
                                + location.X
                                + "\r\n                            , "
                                + location.Y + "\r\n                            , " + size.Width + ")");

            // Returns the container's id from the name table, whichever branch ran.
            return intReturnID;
        } // PersistContainer
    } // CustomizedContainerOleDBDataAdapter
} // Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters namespace
