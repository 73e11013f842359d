/*
 * Static helpers shared by the import types: one turns a row cell into a quoted SQL literal, and
 * the other picks the next ID as the table's maximum plus one.
 */
using System;
using System.Data;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Utilities.Import
{
    public class Utilities
    {
        public static string GetColumnValue(DataRow Row, string ColumnName)
        {
            // Example: it's becomes 'it''s'.
            return "'" + Row[ColumnName].ToString().Replace("'", "''") + "'";
        }

        public static int GetNextID(DbClient Client, string TableName, string IDColumnName)
        {
            int maxID = 0;
            DataTable dtID = Client.GetDataTable("SELECT MAX(" + IDColumnName + ") FROM " + TableName);
            try
            {
                // An empty table gives NULL, the conversion throws, and the catch leaves maxID at
                // 0, so the first ID is 1; a MAX of 41 gives 42.
                maxID = Convert.ToInt32(dtID.Rows[0][0]);
            }
            catch { }

            return maxID + 1;
        }
    }
}
