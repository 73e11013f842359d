/*
 * Builds an ad hoc query table with one filter row per issue ID, joined by OR, and assigns it as
 * the base retriever's QueryData. The base class is constructed with a null second argument, and
 * the table built here takes the place of a saved query's filter rows. An empty ID list is
 * replaced by a single Int32.MinValue ID, so the table always holds at least one row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Query;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Security;

namespace Garrario.HelpDesk.Issues
{
    public class RawIssueRetriever : CustomQueryIssueRetriever
    {
        public RawIssueRetriever(int UserID, int ListLayoutUserID, string ListLayoutName, params int[] IssueIDs)
            : base(UserID, null, ListLayoutUserID, ListLayoutName)
        {
            AdHocQuery adHocQuery = new AdHocQuery();
            DataTable table = adHocQuery.CreateAdHocQueryTable();
            // ListIndex is retyped to Int32 before any rows exist, so the "0" string stored below
            // is held as an integer.
            table.Columns["ListIndex"].DataType = Type.GetType("System.Int32");
            bool firstTime = true;
            if (IssueIDs.Length < 1)
            {
                IssueIDs = new int[] { Int32.MinValue };
            }
            foreach (int id in IssueIDs)
            {
                DataRow row = table.NewRow();
                row["FilterType"] = "table";
                row["FilterTag"] = "IS_ISSUE_NO";
                row["SQD_STRING_VALUE1"] = id.ToString();
                row["SQD_NOT"] = "";
                // Only the first row has an empty connector and every later row gets "OR", so IDs
                // 5 and 7 give the filter "5 OR 7".
                if (firstTime)
                    row["SQD_AND_OR"] = "";
                else
                    row["SQD_AND_OR"] = "OR";
                firstTime = false;

                row["SQD_LEFT_PAREN"] = "";
                row["SQD_RIGHT_PAREN"] = "";
                row["ListIndex"] = "0";
                table.Rows.Add(row);
            }

            // Rows are marked unchanged before the table is handed to the base class as QueryData.
            table.AcceptChanges();
            QueryData = table;
        }
    }
}
