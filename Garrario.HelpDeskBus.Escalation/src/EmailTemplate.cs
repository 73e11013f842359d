/*
 * Reads and writes the EMAIL_TEMPLATES table by building SQL strings and passing them to a
 * BusCommon helper, which runs them and returns tables, readers, scalars or success flags.
 * Template ID 1 is treated as the default: separate members read it, test whether it exists,
 * insert it and update it. Inserts and updates use statements that BusCommon generates from a
 * DataRow, so the row's columns decide what is written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.BusCommon;

namespace Garrario.HelpDeskBus.Escalation
{
    /// <summary>
    /// Data access for the EMAIL_TEMPLATES table
    /// </summary>
    public class EmailTemplate
    {
        private string strTableName;
        /// <summary>
        /// One helper instance per EmailTemplate object, and every query in the class goes through
        /// it.
        /// </summary>
        BusCommon.BusCommon objBusCommon = new BusCommon.BusCommon();
        public EmailTemplate()
        {
        }

        public DataTable GetEmailTemplates()
        {
            //database 
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            // Returns every template ordered by ID, including the sequence column that the
            // single-template overload leaves out.
            string strsql = "SELECT ET_TEMPLATE_ID,ET_TEMPLATE_SEQUENCE, ET_TEMPLATE_NAME, ET_TEMPLATE_TEXT FROM EMAIL_TEMPLATES ORDER BY ET_TEMPLATE_ID";
            dtTemp = objBusCommon.GetDataTable(strsql);
            return dtTemp;
        }
        public DataTable GetEmailTemplates(int intTempID)
        {
            //database 
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            // The ID is an int, so the appended text is always a number; only the name and text
            // columns come back.
            string strsql = "SELECT ET_TEMPLATE_NAME, ET_TEMPLATE_TEXT FROM EMAIL_TEMPLATES WHERE ET_TEMPLATE_ID=" + intTempID;
            dtTemp = objBusCommon.GetDataTable(strsql);
            return dtTemp;
        }

        
        public string[] GetDefaultEmailTemplate()
        {
            //database 
            IDataReader objTemp;
            // Slot 0 receives the name and slot 1 the text; both stay null if no row with ID 1
            // exists, and become "" when a column is NULL.
            string[] strDefaultTemplate = new string[2];

            try
            {
                string strsql = "SELECT ET_TEMPLATE_NAME, ET_TEMPLATE_TEXT FROM EMAIL_TEMPLATES WHERE ET_TEMPLATE_ID = 1";
                objTemp = objBusCommon.GetReader(strsql);
                // If more than one row matched, the values from the last row read would be kept.
                while (objTemp.Read())
                {
                    strDefaultTemplate[0] = ((!objTemp.IsDBNull(0)) ? objTemp[0].ToString().Trim() : "");
                    strDefaultTemplate[1] = ((!objTemp.IsDBNull(1)) ? objTemp[1].ToString().Trim() : "");
                }
                objTemp.Close();
            }
            catch (Exception e)
            {
                throw e;
            }

            return strDefaultTemplate;
        }


        public Boolean IsDefaultTemplate
        {
            get
            {
                try
                {
                    string strsql;
                    int intTempID = 0;
                    strsql = "SELECT ET_TEMPLATE_ID FROM EMAIL_TEMPLATES WHERE ET_TEMPLATE_ID = 1";
                    // The property is true only when the returned value is positive, for example 1
                    // when template 1 exists.
                    intTempID = objBusCommon.ExecuteScalar(strsql);
                    if (intTempID > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public int GetMaxTemplatesID()
        {
            try
            {
                string strSQL = "";
                int intMaxID = 0;
                System.Data.DataTable dtMax = new System.Data.DataTable();
                // Yields the next ID rather than the current maximum: a maximum of 7 gives 8, and
                // an empty table, where MAX is NULL, gives 1.
                strSQL = "SELECT Max(ET_TEMPLATE_ID)FROM EMAIL_TEMPLATES ";
                dtMax = objBusCommon.GetDataTable(strSQL);
                if (dtMax.Rows.Count > 0)
                {
                    if ((dtMax.Rows[0][0] != DBNull.Value))
                    {
                        intMaxID = Convert.ToInt32(dtMax.Rows[0][0]) + 1;
                    }
                    else
                    {
                        intMaxID = 1;
                    }
                }
                // Stays 0 only if the result table came back with no rows.
                return intMaxID;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  This method is used insert all Email Templates in EMAIL_TEMPLATES Table
        /// </summary>
        /// <param Name="drDataRow">Array of DataRow contain columns ET_TEMPLATE_ID,ET_TEMPLATE_NAME and ET_TEMPLATE_TEXT</param>
        /// <returns Name="blnResult">if return True mean Successfully if False mean Failed</returns>
        public bool UpdateEmailTemplate(DataRow[] drDataRow)
        {
            try
            {
                if (drDataRow != null)
                {
                    // Each row becomes one insert statement in the same order, and all of them are
                    // passed together in a single ExecuteMultipleSql call whose result is
                    // returned.
                    string[] sqlExpression = new string[drDataRow.Length];
                    strTableName = "EMAIL_TEMPLATES";
                    //get insert String from BusCommon
                    for (int i = 0; i < drDataRow.Length; i++)
                    {
                        sqlExpression[i] = objBusCommon.GenerateInsertExpression(strTableName, drDataRow[i]);
                    }
                    return objBusCommon.ExecuteMultipleSql(sqlExpression);
                }
                else
                {
                    // A null array is reported as failure rather than thrown; an empty array still
                    // reaches ExecuteMultipleSql with no statements.
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
      
        /// <summary>
        ///  This method is used insert the default Email Template in EMAIL_TEMPLATES Table
        /// </summary>
        /// <param Name="drDataRow">DataRow contain columns ET_TEMPLATE_ID,ET_TEMPLATE_NAME and ET_TEMPLATE_TEXT</param>
        /// <returns Name="blnResult">if return True mean Successfully if False mean Failed</returns>
        public bool InsertDefaultTemplate(DataRow drDataRow)
        {
            try
            {
                if (drDataRow != null)
                {
                    strTableName = "EMAIL_TEMPLATES";
                    string strInsert = objBusCommon.GenerateInsertExpression(strTableName, drDataRow);
                    // The ID written is whatever the row holds, so the caller must set it, for
                    // example to 1 for the default.
                    return objBusCommon.ExecuteSql(strInsert);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool UpdateExistedEmailTemplate(DataRow drDataRow)
        {
            strTableName = "EMAIL_TEMPLATES";
            // The WHERE clause is fixed, so this always targets template 1 whatever ID the row
            // contains.
            string strInsert = objBusCommon.GenerateUpdateExpression(strTableName, drDataRow, "ET_TEMPLATE_ID = 1");
            // An empty generated statement counts as failure and nothing is sent to the database.
            if (strInsert == "")
            {
                return false;
            }
            else
            {
                return objBusCommon.ExecuteSql(strInsert);
            }
        }
    }
}
