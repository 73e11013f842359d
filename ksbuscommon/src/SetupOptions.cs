/*
 * Reads and replaces setup lists kept beside the QUERY_FILTER field catalogue through one DbClient
 * per instance. The field-change activity and knowledge-base keyword lists each have a pair of
 * readers, one for catalogue fields not yet chosen and one for those chosen, and a Save method
 * that deletes the whole list and inserts the given columns in one batch passed to
 * ExecuteSqlWithTransaction. Reader results are returned open and must be closed by the caller.
 */
using System;
using Garrario.Common.NativeData;
using System.Data;

namespace Garrario.HelpDesk.BusCommon
{
    /// <summary>
    /// SetupOptions
    /// </summary>
    public class SetupOptions
    {
        DbClient objDbClient;

        public SetupOptions()
        {
            objDbClient = new DbClient();
        }

        /// <summary>
        /// Doubles single quotes for the quoted column literals below; null stays null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public IDataReader GetQueryFilterFields()
        {
            string sql = "SELECT QF_DATA_COLUMN, QF_DATA_LABEL FROM QUERY_FILTER ";
            return objDbClient.GetDataReader(sql);
        }

        public IDataReader GetSysActivityAvailFields()
        {
            // Catalogue fields not listed in FIELD_CHANGE_ACTIVITIES; GetSysActivityFields returns
            // the complement, joined on the column name.
            string sql = "SELECT QF_DATA_COLUMN, QF_DATA_LABEL FROM QUERY_FILTER WHERE QF_DATA_COLUMN NOT IN (SELECT FCA_DATA_COLUMN FROM FIELD_CHANGE_ACTIVITIES) ";
            return objDbClient.GetDataReader(sql);
        }

        public IDataReader GetSysActivityFields()
        {
            string sql = "SELECT QF_DATA_COLUMN, QF_DATA_LABEL FROM QUERY_FILTER,FIELD_CHANGE_ACTIVITIES WHERE QF_DATA_COLUMN=FCA_DATA_COLUMN ";
            return objDbClient.GetDataReader(sql);
        }

        public DataTable GetRALNERELRuleFields()
        {
            string sql = "SELECT NK_KEYFIELD_TAG, NK_COLUMN FROM NOTIFICATION_KEYFIELDS";
            return objDbClient.GetDataTable(sql);
        }

        public void SaveSysActivitityFields(string[] arrColumnName)
        {
            // One slot for the DELETE plus one INSERT per column, so an empty array clears the
            // list and a null array throws at Length.
            string[] arrSql = new string[arrColumnName.Length + 1];
            arrSql[0] = "DELETE FROM FIELD_CHANGE_ACTIVITIES ";

            int intLength=arrColumnName.Length;
            for (int i = 0; i < intLength; i++)
            {
                string columnName = SqlSafe(arrColumnName[i]);
                // Each activity code is the column name prefixed with FLDCHG_, e.g. PRIORITY gives
                // FLDCHG_PRIORITY, with status 0 and table ISSUES.
                arrSql[i + 1] = "INSERT INTO  FIELD_CHANGE_ACTIVITIES (" +
                                            "FCA_DATA_COLUMN,FCA_S_ACTIVITIES_CODE,FCA_I_STATUS,FCA_DATA_TABLE) " +
                                            "VALUES ('" + columnName + "','FLDCHG_" + columnName + "',0,'ISSUES')";
            }

            objDbClient.ExecuteSqlWithTransaction(arrSql);
        }

        public IDataReader GetKBKeywordsAvailFields()
        {
            string sql = "SELECT QF_DATA_COLUMN, QF_DATA_LABEL FROM QUERY_FILTER WHERE QF_DATA_COLUMN NOT IN (SELECT KBKYD_DATA_COLUMN FROM KB_KEYWORD_DEFAULTS) ";
            return objDbClient.GetDataReader(sql);
        }

        public IDataReader GetKBKeywordsFields()
        {
            string sql = "SELECT QF_DATA_COLUMN, QF_DATA_LABEL FROM QUERY_FILTER,KB_KEYWORD_DEFAULTS WHERE QF_DATA_COLUMN=KBKYD_DATA_COLUMN ";
            return objDbClient.GetDataReader(sql);
        }

        public void SaveKBKeywordsFields(string[] arrColumnName)
        {
            string[] arrSql = new string[arrColumnName.Length + 1];
            arrSql[0] = "DELETE FROM KB_KEYWORD_DEFAULTS ";

            int intLength = arrColumnName.Length;
            for (int i = 0; i < intLength; i++)
            {
                string columnName = SqlSafe(arrColumnName[i]);
                // The sequence is the 1-based position in the array, so the given order is kept:
                // columns A and B get 1 and 2.
                int seq = i + 1;
                arrSql[i + 1] = "INSERT INTO KB_KEYWORD_DEFAULTS (KBKYD_DATA_COLUMN,KBKYD_SEQUENCE) VALUES ('" + columnName + "'," + seq + ")";
            }

            objDbClient.ExecuteSqlWithTransaction(arrSql);
        }
    }
}
