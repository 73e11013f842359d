/*
 * Fetches issues for a saved query by loading its stored query table from its numeric ID, then
 * letting the inherited custom-query retrieval produce the issues.
 */
using System.Data;
using Garrario.HelpDesk.BusCommon;
using KmaQryMgr = Garrario.HelpDesk.QueryManager;

namespace Garrario.HelpDesk.Query
{
    public class SavedQueryIssueRetriever : CustomQueryIssueRetriever
    {
        int intQueryID;
        public SavedQueryIssueRetriever(int UserID, int QueryID, int ListLayoutUserID, string ListLayoutName)
            : base(UserID, null, ListLayoutUserID, ListLayoutName)
        {
            intQueryID = QueryID;
        }

        protected override DataTable GetIssues()
        {
            KmaQryMgr.AdHocQuery _AdHocQuery = new KmaQryMgr.AdHocQuery();
            // QueryData is set before the base GetIssues call so that call works on the saved
            // query's table. The ID is passed in as a string.
            QueryData = _AdHocQuery.LoadAdHocQueryTable(intQueryID.ToString());

            return base.GetIssues();
        }
    }
}
