using System;
using System.Data;
using System.IO;
using System.Text;
using dtSearch.Engine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.IndexManager
{
    /// <summary>
    /// Keeps the HDSearch index in the folder named by the system parameter "indexdir": one
    /// document a record of the issues (with their text and activities), companies, customers,
    /// assets and KB articles. A document is named "TABLE**KEY=value" ("... AND KEY2=value2" for a
    /// key of several columns), which SearchResult cuts into the table name and the key, and
    /// carries the record's columns as fields under their column names, which SearchResult shows.
    /// </summary>
    public class IndexManager
    {
        // Table, its key columns, the columns indexed (key included).
        private static readonly string[,] arrTables = new string[,]
        {
            { "ISSUES", "IS_ISSUE_NO", "IS_ISSUE_NO, IS_SUMMARY, IS_STATUS" },
            { "ISSUE_TEXT", "ITX_ISSUE_NO, ITX_ISSUE_TEXT_TYPE, ITX_ISSUE_TEXT_SEQ", "ITX_ISSUE_NO, ITX_ISSUE_TEXT_TYPE, ITX_ISSUE_TEXT_SEQ, ITX_ISSUE_TEXT" },
            { "ISSUE_ACTIVITIES", "IAC_ISSUE_NO, IAC_ISSUE_ACTIVITY_SEQ", "IAC_ISSUE_NO, IAC_ISSUE_ACTIVITY_SEQ, IAC_ACTIVITY_TYPE, IAC_ISSUE_ACTIVITY_TEXT" },
            { "COMPANIES", "CO_COMPANY_ID", "CO_COMPANY_ID, CO_COMPANY_NAME, CO_COMPANY_CODE, CO_MAIN_PHONE, CO_EMAIL_DOMAIN, CO_COMMENTS" },
            { "CUSTOMERS", "CM_CUSTOMER_ID", "CM_CUSTOMER_ID, CM_FULL_NAME, CM_TITLE, CM_CITY, CM_EMAIL, CM_PRIMARY_PHONE, CM_COMMENTS" },
            { "ASSETS", "AT_ASSET_ID", "AT_ASSET_ID, AT_ASSET_TAG, AT_ASSET_DESC, AT_SERIAL_NUMBER, AT_COMMENTS" },
            { "KB_ARTICLES", "KBA_RECORD_ID", "KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CAUSE, KBA_RESOLUTION, KBA_CREATE_DATETIME" }
        };

        /// <summary>
        /// Returns the index folder after rebuilding the index in it from the database, so that a
        /// search finds the records as they are now. An unset parameter or a folder that is not
        /// there is returned as it is, for the caller to report.
        /// </summary>
        public string GetIndexLocation()
        {
            string strIndexDir = new SysParms().GetSystemParm("indexdir");
            if (strIndexDir != "" && Directory.Exists(strIndexDir))
            {
                IndexJob objIndexJob = new IndexJob();
                objIndexJob.IndexPath = strIndexDir;
                objIndexJob.ActionCreate = true;
                objIndexJob.ActionAdd = true;
                objIndexJob.DataSourceToIndex = new RecordSource();
                if (!objIndexJob.Execute())
                {
                    throw new ApplicationException(objIndexJob.Errors.Message(0));
                }
            }
            return strIndexDir;
        }

        /// <summary>
        /// Hands the records of arrTables to the index job one by one, table by table.
        /// </summary>
        private class RecordSource : DataSource
        {
            private DbClient objDbClient = new DbClient();
            private int intTable;
            private int intRow;
            private DataTable dtRecords;

            public override bool Rewind()
            {
                intTable = -1;
                intRow = 0;
                dtRecords = null;
                return true;
            }

            public override bool GetNextDoc()
            {
                while (dtRecords == null || intRow >= dtRecords.Rows.Count)
                {
                    if (++intTable >= arrTables.GetLength(0))
                    {
                        return false;
                    }
                    dtRecords = objDbClient.GetDataTable("SELECT " + arrTables[intTable, 2] + " FROM " + arrTables[intTable, 0]);
                    intRow = 0;
                }
                DataRow drRecord = dtRecords.Rows[intRow++];

                StringBuilder sbName = new StringBuilder(arrTables[intTable, 0] + "**");
                string[] arrKeys = arrTables[intTable, 1].Split(',');
                for (int i = 0; i < arrKeys.Length; i++)
                {
                    sbName.Append((i > 0 ? " AND " : "") + arrKeys[i].Trim() + "=" + drRecord[arrKeys[i].Trim()].ToString());
                }

                // Fields go as "name<TAB>value<TAB>...", so a tab in a value becomes a space.
                StringBuilder sbFields = new StringBuilder();
                foreach (DataColumn dcColumn in dtRecords.Columns)
                {
                    sbFields.Append(dcColumn.ColumnName + "\t" + drRecord[dcColumn].ToString().Replace('\t', ' ') + "\t");
                }

                DocName = sbName.ToString();
                DocFields = sbFields.ToString();
                return true;
            }
        }
    }
}
