using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Garrario.Common.NativeData;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.QueryModel;

namespace Garrario.HelpDeskBus.CustomFields
{
    /// <summary>
    /// Class that represent Custom Field.
    /// </summary>
    public class CustomField
    {
        private DbClient objDbClient;

        /// <summary>
        /// Custom Field Constructor. Creates a new instance of DbClient for use throughout the class.
        /// </summary>
        public CustomField()
        {
            // One client is shared by every method, so all statements run on it in order.
            objDbClient = new DbClient();
        }

        /// <summary>
        /// Escapes a value that is placed inside a quoted SQL string literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a name that is placed inside square brackets in SQL.
        /// </summary>
        private static string SqlName(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

        #region Custom Field Check Methods

        /// <summary>
        /// Checks whether the custom field (and also the selection table) already exists
        /// in the database, adding a suffix to the name if necessary.
        /// </summary>
        /// <param name="strTableName">The table that the custom field is on.</param>
        /// <param name="strColumnName">The name the user would like to use for the field.</param>
        /// <returns>
        /// 0 if the name is OK, >0 if there were duplicates (the return value being the 
        /// suffix used to make it unique).
        /// </returns>
        public Int64 CheckDuplicateFieldName(string strTableName, string strColumnName)
        {
            //
            // QUERY OUT WHETHER THE FIELD ALREADY EXISTS IN CUSTOM_FIELDS
            //

            //  LOCAL VARIABLES
            Int64 lngSuffix = 0;
            string strSql;

            //  BUILD THE SQL
            strSql = "\r\nSELECT" +
                     "\r\n\tCOUNT(*)" +
                     "\r\nFROM" +
                     "\r\n\t[CUSTOM_FIELDS]" +
                     "\r\nWHERE" +
                     "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(strTableName) + "'" +
                     "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(strColumnName) + "'";

            object o = objDbClient.ExecuteScalar(strSql);
            if (DBNull.Value != o)
            {
                // COUNT(*) returns 0 or a positive count; the count, not a suffix, is what is
                // returned.
                lngSuffix = Convert.ToInt64(o);
            }
            
            //  RETURN THE MODIFIED DATA
            return lngSuffix;

        }   //  End of [CheckDuplicateFieldName] method.						

        #endregion Custom Field Check Methods

        #region Custom Field Get Methods

        /// <summary>
        /// Returns a Data Table of all custom fields.
        /// </summary>
        /// <returns>
        /// Returns a Data Table of all custom fields.
        /// </returns>
        public DataTable GetAllCustomFields(string strTableName)
        {
            return this.GetAllCustomFields(strTableName, 0);
        }

        /// <summary>
        /// Returns a Data Table of all custom fields.
        /// </summary>
        /// <returns>
        /// Returns a Data Table of all custom fields.
        /// </returns>
        public DataTable GetAllCustomFields(string strTableName, Int64 lngRowID)
        {
            return this.GetAllCustomFields(strTableName, lngRowID, true);
        }

        /// <summary>
        /// Returns a Data Table of all active custom fields.
        /// </summary>
        /// <param name="blnActiveOnly">
        /// Pass the false value in order to retrieve all custom fields regardless of
        /// the inactive flag.
        /// </param>
        /// <returns>
        /// Returns a Data Table of all active custom fields.
        /// </returns>
        public DataTable GetAllCustomFields(string strTableName, bool blnActiveOnly)
        {
            return this.GetAllCustomFields(strTableName, 0, blnActiveOnly);
        }
        /// <summary>
        /// Returns a Data Table of all fields. If lngAssetTypeID==0 then get all fields 
        /// otherwise get the fields for the provided assetTypeID only
        /// </summary>
        /// <returns>
        /// Returns a Data Table of all custom fields.
        /// </returns>
        public DataTable GetAllCustomFields(string strTableName, Int64 lngRowID, bool blnActiveOnly)
        {
            //  BUILD THE SQL	
            string strSql = "\r\nSELECT" +
                            "\r\n\t*" +
                            "\r\nFROM" +
                            "\r\n\t[CUSTOM_FIELDS]" +
                            "\r\nWHERE" +
                            "\r\n\t\t[CF_TABLE_NAME]\t=\t'" + SqlText(strTableName) + "'";

            // Important - assign these fields columns names to the AssetTypeID's
            // value to record which fields belongs to which AssetType
            if (strTableName == TableNames.ASSET_TYPE)
            {
                // Asset type fields carry the asset type ID as a trailing "_<id>" on the column
                // name; "[_]" escapes the underscore so LIKE matches a literal underscore, e.g. ID
                // 12 matches "SERIAL_12" but not "SERIAL12".
                strSql = strSql +
                         "\r\n\tAND\t[CF_COLUMN_NAME]\tLIKE\t'%[_]" + lngRowID + "'";
            }

            if (blnActiveOnly)
            {
                strSql = strSql +
                         "\r\n\tAND\t[CF_INACTIVE]\t\t=\t\t0";
            }
            else
            {
                // CF_INACTIVE 2 marks a retired (deleted) field, so "all" fields still excludes
                // retired ones; 0 is active and any other value is hidden but kept.
                strSql = strSql +
                         "\r\n\tAND\t[CF_INACTIVE]\t\t<>\t\t2";
            }

            strSql = strSql +
                     "\r\nORDER BY" +
                     "\r\n\t[CF_WINDOW_SEQUENCE]\tASC";

            //  RETURN THE MODIFIED DATA - as a Data Table
            return objDbClient.GetDataTable(strSql);

        }   //  End of [GetAllCustomFields] method.	

        /// <summary>
        /// Returns a Data Table of all custom fields.
        /// </summary>
        /// <returns>
        /// Returns a Data Table of all custom fields.
        /// </returns>
        public DataTable GetCustomField(string strTableName, string strColumnName)
        {
            //  BUILD THE SQL	
            string strSql = "\r\nSELECT" +
                            "\r\n\t*" +
                            "\r\nFROM" +
                            "\r\n\t[CUSTOM_FIELDS]" +
                            "\r\nWHERE" +
                            "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(strTableName) + "'" +
                            "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(strColumnName) + "'";

            //  RETURN THE MODIFIED DATA - as a Data Table
            return objDbClient.GetDataTable(strSql);
        }   //  End of [GetCustomField] method.	

        /// <summary>
        /// Returns a Data Reader of the Custom Fields.
        /// </summary>
        /// <returns>
        /// Returns a Data Reader of the specific Custom Fields, else an empty Data Reader.
        /// </returns>
        public IDataReader GetCustomFields(string strTableName)
        {
            //  BUILD THE SQL	
            string strSql = "\r\nSELECT" +
                            "\r\n\t*" +
                            "\r\nFROM" +
                            "\r\n\t[CUSTOM_FIELDS]" +
                            "\r\nWHERE" +
                            "\r\n\t\t[CF_TABLE_NAME]\t=\t'" + SqlText(strTableName) + "'" +
                            "\r\n\tAND\t[CF_INACTIVE]\t<>\t2" +
                            "\r\nORDER BY" +
                            "\r\n\t[CF_WINDOW_SEQUENCE]\tASC";

            //  RETURN THE MODIFIED DATA - as a IDataReader 
            return objDbClient.GetDataReader(strSql);
        }   //  End of [GetCustomFields] method.	

        /// <summary>
        /// Returns a Data Reader of the Custom Fields.
        /// </summary>
        /// <returns>
        /// Returns a Data Reader of the specific Custom Fields, else an empty Data Reader.
        /// </returns>
        public IDataReader GetCustomFields(string strTableName, Int64 lngRowID)
        {
            //  BUILD THE SQL	
            string strSql = "\r\nSELECT" +
                            "\r\n\t*" +
                            "\r\nFROM" +
                            "\r\n\t[CUSTOM_FIELDS]" +
                            "\r\nWHERE" +
                            "\r\n\t\t[CF_TABLE_NAME]\t\t=\t\t'" + SqlText(strTableName) + "'" +
                            "\r\n\tAND\t[CF_INACTIVE]\t\t<>\t\t2";

            // Important - assign these fields columns names to the AssetTypeID's
            // value to record which fields belongs to which AssetType
            if (strTableName == TableNames.ASSET_TYPE)
            {
                strSql = strSql +
                         "\r\n\tAND\t[CF_COLUMN_NAME]\tLIKE\t'%[_]" + lngRowID + "'";
            }

            strSql = strSql +
                     "\r\nORDER BY" +
                     "\r\n\t[CF_WINDOW_SEQUENCE]";

            //  RETURN THE MODIFIED DATA - as a IDataReader 
            return objDbClient.GetDataReader(strSql);
        }   //  End of [GetCustomFields] method.	

        /// <summary>
        /// Returns the no. of rows that have a value in the specified custom field.
        /// </summary>
        /// <returns>
        /// Returns the no. of rows in the table with a non-empty value in the custom field.
        /// </returns>
        public Int64 GetCustomFieldUseInTables(string strTableName, string strColumnName)
        {
            Int64 lngCustomField = 0;

            //  BUILD THE SQL	
            string strSql = "\r\nSELECT" +
                            "\r\n\t[" + SqlName(strColumnName) + "]" +
                            "\r\nFROM" +
                            "\r\n\t[" + SqlName(strTableName) + "]";

            DataTable dt = objDbClient.GetDataTable(strSql);

           for (int rowCounter = 0; rowCounter < dt.Rows.Count; rowCounter++)
            {
                // Counts rows whose value is neither empty nor NULL; DBNull.ToString() yields an
                // empty string, so a NULL cell and an empty text cell are both treated as unused.
                if ("" != dt.Rows[rowCounter][0].ToString())
                {
                    lngCustomField++;
                }
            }
            return lngCustomField;
        }   //  End of [GetCustomFieldUseInTables] method.
        
        #endregion Custom Field Get Methods


        #region Table Custom Fields [Get Methods]
                
        /// <summary>
        /// Returns a Data Table of the Tables Custom Field.
        /// </summary>
        /// <returns>
        /// Returns a Data Table of the Tables Custom Field, else null.
        /// </returns>
        public DataTable GetTableCustomFields(string strTableName, Int64 lngRowID)
        {
            return this.GetTableCustomFields(strTableName, lngRowID, 0);  
        }

        /// <summary>
        /// Returns a Data Table of the Tables Custom Field.
        /// If an assetTypeId is supplied, it is appended to the fields list so we can
        /// filter out fields not required belonging to other asset types
        /// </summary>
        /// <returns>
        /// Returns a Data Table of the Tables Custom Field, else null.
        /// </returns>
        public DataTable GetTableCustomFields(string strTableName, Int64 lngRowID, Int64 lngAssetTypeID)
        {
            //  LOCAL VARIABLES
            DataTable dt = null;
            List<string> arrList;
            string strKeyField;

            //  Fetch the field details
            string strSql = "\r\nSELECT" +
                            "\r\n\t[CF_COLUMN_NAME]" +
                            "\r\nFROM" +
                            "\r\n\t[CUSTOM_FIELDS]" +
                            "\r\nWHERE" +
                            "\r\n\t\t[CF_TABLE_NAME]\t\t=\t\t'" + SqlText(strTableName) + "'" +
                            "\r\n\tAND\t[CF_INACTIVE]\t\t<>\t\t2";
            // Important - assign these fields columns names to the AssetTypeID's
            // value to record which fields belongs to which AssetType
            if (strTableName == TableNames.ASSET_TYPE)
            {
                strSql = strSql +
                         "\r\n\tAND\t[CF_COLUMN_NAME]\tLIKE\t'%[_]" + lngAssetTypeID + "'";
            }

            strSql = strSql +
                     "\r\nORDER BY" +
                     "\r\n\t[CF_WINDOW_SEQUENCE]";
            DataTable fields = objDbClient.GetDataTable(strSql);

            if (0 < fields.Rows.Count)
            {
                arrList = new List<string>();

                foreach (DataRow fieldRow in fields.Rows)
                {
                    arrList.Add("[" + SqlName(fieldRow[0].ToString()) + "]");
                }

                if (0 < arrList.Count)
                {
                    // Asset type fields are physically stored on the ASSETS table, so the value
                    // query must read from ASSETS even though the field definitions are keyed
                    // under ASSET_TYPE.
                    strTableName = strTableName == TableNames.ASSET_TYPE ? TableNames.ASSETS : strTableName;
                    strKeyField = HelpDeskCommon.GetTablePrimaryFieldName(strTableName);

                    strSql = "\r\nSELECT" +
                         "\r\n\t" + string.Join(",", arrList.ToArray()) +
                         "\r\nFROM" +
                         "\r\n\t[" + SqlName(strTableName) + "]" +
                         "\r\nWHERE" +
                         "\r\n\t[" + strKeyField + "]" + "\t=\t" + lngRowID;

                    //  RETURN THE MODIFIED DATA - as a Data Table
                    dt = objDbClient.GetDataTable(strSql);
                }
            }
            return dt;
        }   //  End of [GetTableCustomFields] method.	

        #endregion Table Custom Fields [Get Methods]


        #region Custom Field Insert Methods

        /// <summary>
        /// Inserts the Custom Field record into the Database.
        /// </summary>
        /// <param name="dsCustomField">Custom Field Data Set</param>
        /// <returns>
        /// Returns the No. of Insert record, zero if failed.
        /// </returns>
        public Int64 InsertCustomField(CustomFieldDS dsCustomField)
        {
            // CHECK IF THE DATA ALREADY EXISTS
            CustomFieldDS.CUSTOM_FIELDSRow prmCustomFields = (CustomFieldDS.CUSTOM_FIELDSRow)dsCustomField.CUSTOM_FIELDS.Rows[0];
            if (HelpDeskCommon.CheckValueExist("[CUSTOM_FIELDS]", "[CF_COLUMN_NAME]",
                prmCustomFields.CF_COLUMN_NAME,
                " [CF_TABLE_NAME] = '" + SqlText(prmCustomFields.CF_TABLE_NAME) + "'", objDbClient))
            {
                // -2 tells the caller the column name is already registered for this table;
                // nothing has been altered in the database at this point.
                return -2;
            }

            //
            //  1.  ADD THE CUSTOM_FIELD TO THE CURRENT TABLE DEFINITION
            //
           
            // declare variables
            string strSqlCF = "";
            StringBuilder strCols = new StringBuilder();
            StringBuilder strVals = new StringBuilder();
            
            String strTableName = prmCustomFields.CF_TABLE_NAME;
            if (strTableName == TableNames.ASSET_TYPE)
            {
                strTableName = TableNames.ASSETS;
            }

            bool isTable = !prmCustomFields.IsCF_SELECTION_TABLENull() &&
                        "" != prmCustomFields.CF_SELECTION_TABLE.Trim();
            string strDataType = prmCustomFields.CF_COLUMN_TYPE;
            // A text field with a pick list stores the pick list code rather than the text, so the
            // physical column becomes a whole number.
            if (strDataType == DataTypes.Text && isTable)
            {
                strDataType = DataTypes.WholeNumber;
            }
            strDataType = HelpDeskCommon.GetFieldDetails(strDataType, DataTypeReturnDetail.DATATYPE);

            // get the column type for the column
            strSqlCF = "\r\nALTER TABLE\r\n\t[" + SqlName(strTableName) + "]\r\nADD ";


            // Note: In Microsoft Access must use the COLUMN Keyword in the ALTER TABLE ADD statement
            if (HelpDeskCommon.GetDBType().ToUpper() == "MICROSOFT ACCESS")
            {
                strSqlCF += "COLUMN";
            }

            strSqlCF += "\r\n\t["
                     + SqlName(prmCustomFields.CF_COLUMN_NAME) + "] "
                     + strDataType;

            // The length is appended only for a plain text column; a pick list column was turned
            // into a whole number above and takes no length.
            if (prmCustomFields.CF_COLUMN_TYPE == DataTypes.Text)
            {
                if (!isTable)
                {
                    strSqlCF += "(" + prmCustomFields.CF_COLUMN_LENGTH + ")";
                }
            }

            // The physical column is added before any metadata rows are written, so a failing
            // ALTER leaves QUERY_FILTER and CUSTOM_FIELDS untouched; a failure after this point
            // leaves the column without its metadata.
            objDbClient.ExecuteSql(strSqlCF);

            // If it is an ISSUES table, also create it in QUERY_FILTER table
            if (strTableName == TableNames.ISSUES)
            {
                StringBuilder qfCols = new StringBuilder();
                StringBuilder qfVals = new StringBuilder();

                string strSqlQF = "";
                string strFilterType = "";
                string strDataType_ = "";

                string strDataType1 = prmCustomFields.CF_COLUMN_TYPE.ToLower();
                if ("text" == strDataType1)
                {
                    strDataType_ = "text";
                    if (prmCustomFields.IsCF_SELECTION_TABLENull() || prmCustomFields.CF_SELECTION_TABLE.Trim() == "")
                    {
                        strFilterType = "text";
                    }
                    else
                    {
                        strFilterType = "table";
                    }
                }
                else if ("datetime" == strDataType1)
                {
                    strFilterType = "DateTime";
                    strDataType_ = "DateTime";
                }
                else if ("whole number" == strDataType1)
                {
                    strFilterType = "numeric";
                    strDataType_ = "numeric";
                }
                else if ("boolean" == strDataType1)
                {
                    // Booleans are filtered as booleans but stored as numbers.
                    strFilterType = "boolean";
                    strDataType_ = "numeric";
                }
                else if ("decimal" == strDataType1)
                {
                    strFilterType = "decimal";
                    strDataType_ = "decimal";
                }

                qfCols.Append("[QF_DATA_COLUMN]");
                qfVals.Append("'" + prmCustomFields.CF_COLUMN_NAME.Replace("'", "''") + "'");

                qfCols.Append(",[QF_DATA_LABEL]");
                qfVals.Append(",'" + prmCustomFields.CF_COLUMN_LABEL.Replace("'", "''") + "'");

                qfCols.Append(",[QF_FILTER_TYPE]");
                qfVals.Append(",'" + strFilterType + "'");

                qfCols.Append(",[QF_DATA_TABLE]");
                qfVals.Append(",'ISSUES'");

                qfCols.Append(",[QF_DATA_TYPE]");
                qfVals.Append(",'" + strDataType_ + "'");

                if (!prmCustomFields.IsCF_SELECTION_TABLENull())
                {
                    if ("" != prmCustomFields.CF_SELECTION_TABLE.Trim())
                    {
                        qfCols.Append(",[QF_PICK_LIST_COL]");
                        qfVals.Append(",'CT_DATA'");

                        qfCols.Append(",[QF_PICK_LIST_VALUE_COL]");
                        qfVals.Append(",'CT_CODE'");

                        qfCols.Append(",[QF_PICK_LIST_TABLE]");
                        qfVals.Append(",'" + SqlText(prmCustomFields.CF_SELECTION_TABLE) + "'");

                        qfCols.Append(",[QF_PICK_LIST_WHERE]");
                        // The pick list is joined on the stored code, e.g.
                        // "[PRIORITY_X]=[CT_CODE]".
                        qfVals.Append(",'[" + prmCustomFields.CF_COLUMN_NAME.Replace("'", "''") +
                                     "]=[CT_CODE]'");
                    }
                    else
                    {
                        // Without a pick list, the column itself supplies the pick values; date
                        // fields point at a companion column with a "_DATE" suffix.
                        qfCols.Append(",[QF_PICK_LIST_COL]");
                        qfVals.Append(",'" + prmCustomFields.CF_COLUMN_NAME.Replace("'", "''"));
                        if (strDataType_.ToLower() == "datetime")
                        {
                            qfVals.Append("_DATE");
                        }
                        qfVals.Append("'");
                    }
                }
                strSqlQF = "INSERT INTO [QUERY_FILTER] (" + qfCols + ") VALUES (" + qfVals + ")";
                objDbClient.ExecuteSql(strSqlQF);
            }
            //
            //  2.  ADD THE CUSTOM_FIELD TO THE CUSTOM_FIELDS TABLE
            //

            //  BUILD THE COLUMNS
            strCols.Append(" [CF_TABLE_NAME]");
            strVals.Append("'" + prmCustomFields.CF_TABLE_NAME.Replace("'", "''") + "',");

            strCols.Append(", [CF_COLUMN_NAME]");
            strVals.Append("'" + prmCustomFields.CF_COLUMN_NAME.Replace("'", "''") + "',");

            strCols.Append(", [CF_COLUMN_TYPE]");
            strVals.Append("'" + prmCustomFields.CF_COLUMN_TYPE.Replace("'", "''") + "',");

            if (!prmCustomFields.IsCF_COLUMN_LENGTHNull())
            {
                strCols.Append(",[CF_COLUMN_LENGTH]");
                strVals.Append(prmCustomFields.CF_COLUMN_LENGTH + ",");
            }

            if (!prmCustomFields.IsCF_DECIMAL_PLACESNull())
            {
                strCols.Append(",[CF_DECIMAL_PLACES]");
                strVals.Append(prmCustomFields.CF_DECIMAL_PLACES + ",");
            }

            strCols.Append(",[CF_COLUMN_LABEL]");
            strVals.Append("'" + prmCustomFields.CF_COLUMN_LABEL.Replace("'", "''") + "',");

            strCols.Append(",[CF_DEFAULT_VALUE]");
            strVals.Append("'" + prmCustomFields.CF_DEFAULT_VALUE.Replace("'", "''") + "',");

            strCols.Append(",[CF_REQUIRED]");
            strVals.Append(prmCustomFields.CF_REQUIRED + ",");

            if (!prmCustomFields.IsCF_SELECTION_TABLENull())
            {
                if (prmCustomFields.CF_SELECTION_TABLE.Trim() != "")
                {
                    strCols.Append(",[CF_SELECTION_TABLE]");
                    strVals.Append("'" + prmCustomFields.CF_SELECTION_TABLE.Replace("'", "''")
                    + "',");
                }
            }
            else
            {
                strCols.Append(",[CF_SELECTION_TABLE]");
                // DBNull.Value.ToString() is an empty string, so this stores '' rather than NULL
                // in CF_SELECTION_TABLE.
                strVals.Append("'" + DBNull.Value.ToString() + "',");
            }

            strCols.Append(",[CF_WINDOW_SEQUENCE]");
            // New fields go to the end of the window order for their table, e.g. a current maximum
            // of 7 gives sequence 8.
            Int64 lngSequence = HelpDeskCommon.GetMaxID("[CF_WINDOW_SEQUENCE]", TableNames.CUSTOM_FIELDS,
                                                        " WHERE [CF_TABLE_NAME] = '" +
                                                        SqlText(prmCustomFields.CF_TABLE_NAME) + "'", objDbClient);
            strVals.Append((lngSequence + 1) + ",");

            strCols.Append(",[CF_INACTIVE]");
            strVals.Append(prmCustomFields.CF_INACTIVE);

            //  BUILD THE SQL
            string strSql = "INSERT INTO [CUSTOM_FIELDS] (" + strCols.ToString() +
                            ") VALUES (" + strVals.ToString() + ")";

            //  RETURN THE MODIFIED DATA - as Int64
            Int64 val = objDbClient.ExecuteSql(strSql);

            // Query model metadata is only written once the CUSTOM_FIELDS row was inserted.
            if (0 < val)
            {
                //
                // Also add this to the ht_QueryModel schema via the query_model menthods
                //
                HelpDeskBus.QueryModel.QueryRetriever retriever = new HelpDeskBus.QueryModel.QueryRetriever(objDbClient);
                HelpDeskBus.QueryModel.QueryPersister persister = new HelpDeskBus.QueryModel.QueryPersister(objDbClient);
                HelpDeskBus.QueryModel.SqlColumnRetriever columnRetriever = new HelpDeskBus.QueryModel.SqlColumnRetriever(objDbClient);
                HelpDeskBus.QueryModel.SqlTableRetriever tableRetriever = new HelpDeskBus.QueryModel.SqlTableRetriever(objDbClient);

                ColumnType fieldColumn = ColumnType.Text;
                ColumnType filterColumn = ColumnType.Text;
                // Get the HD data type from the type detail.
                string cType = prmCustomFields.CF_COLUMN_TYPE.ToLower();
                if ("datetime" == cType)
                {
                    fieldColumn = ColumnType.DateTime;
                }
                else if ("whole number" == cType)
                {
                    fieldColumn = ColumnType.WholeNumber;
                }
                else if ("boolean" == cType)
                {
                    fieldColumn = ColumnType.Boolean;
                }
                else if ("decimal" == cType)
                {
                    fieldColumn = ColumnType.Decimal;
                }
                else
                {
                    fieldColumn = ColumnType.Text;
                }

                if (!prmCustomFields.IsCF_SELECTION_TABLENull() && !string.IsNullOrEmpty(prmCustomFields.CF_SELECTION_TABLE.Trim()))
                {
                    filterColumn = ColumnType.Table;
                }
                else
                {
                    filterColumn = fieldColumn;
                }

                // Get the custom fields table from the DB.
                Table cfTable = tableRetriever.RetrieveTable(strTableName);
                // The query model may not know the table yet, so it is registered with no
                // relations before the column is attached to it.
                if (null == cfTable)
                {
                    cfTable = new Table(-1, strTableName, new Relation[] { }); // Doesn't really matter if the relation is not set
                    cfTable.Persist(persister);
                }

                
                // Insert the new custom field.
                Column customColumn = new Column(-1, cfTable, filterColumn, prmCustomFields.CF_COLUMN_NAME, prmCustomFields.CF_COLUMN_LABEL);
                customColumn.Persist(persister);

                // Insert the pick list table if required.
                if (!prmCustomFields.IsCF_SELECTION_TABLENull() &&
                    !string.IsNullOrEmpty(prmCustomFields.CF_SELECTION_TABLE.Trim()))
                {
                    // The pick list name is built here as "CDTBL_<table>_<column>"; the pick list
                    // relation links its CT_CODE to the new column.
                    Table pickListTable = new Table(-1, "CDTBL_" + strTableName + "_" + prmCustomFields.CF_COLUMN_NAME, new Relation[] { });
                    // The table is persisted first so it exists before its columns and relation
                    // refer to it, then persisted again to save them.
                    pickListTable.Persist(persister);
                    pickListTable.PrimaryColumn = new Column(-1, pickListTable, ColumnType.WholeNumber, "CT_CODE", "Code"); // Doesn't really matter if the name is set different in here
                    pickListTable.DefaultNameColumn = new Column(-1, pickListTable, fieldColumn, "CT_DATA", "Data"); // Doesn't really matter if the name is set different in here
                    pickListTable.Relations = new Relation[]{new Relation(pickListTable.PrimaryColumn, customColumn)};
                    pickListTable.Persist(persister);
                } 

                // Now add it to any queries for the relevant table.
                List<HelpDeskBus.QueryModel.QueryContext> queryContexts = retriever.RetrieveQueryContexts();
                foreach (HelpDeskBus.QueryModel.QueryContext context in queryContexts)
                {
                    // Every query whose base table is this table gets the new column in its stock
                    // view.
                    if (context.From.Equals(cfTable))
                    {
                        context.StockView.Columns.Add(customColumn);
                        persister.Persist(context.StockView, context);
                    }
                }
            }
            //  RETURN THE MODIFIED DATA
            return val;

        }   //  End of [InsertCustomField] method.						


        /// <summary>
        /// Inserts the Table Custom Field.
        /// </summary>
        /// <param name="dsCustomField">Custom Field Data Set</param>
        /// <returns>
        /// Returns the No. of updated record, zero if failed.
        /// </returns>
        public Int64 InsertTableCustomFields(string strTableName, CustomFieldDS dsCustomField)
        {
            //  LOCAL VARIABLES
            string strTableKeyField = HelpDeskCommon.GetTablePrimaryFieldName(strTableName);

            // Intended to be called right after a row is inserted: the highest key is taken as
            // that new row, so a concurrent insert can make this update a different row.
            Int64 lngTableKey = HelpDeskCommon.GetMaxID("[" + strTableKeyField + "]",
                                "[" + SqlName(strTableName) + "]", objDbClient);
            //  UPDATE THE CUSTOM FIELDS
            return this.UpdateTableCustomFields(strTableName, lngTableKey, dsCustomField);

        }   //  End of [InsertTableCustomFields] method.	

        #endregion Custom Field Insert Methods

        #region Custom Field Update Methods

        /// <summary>
        /// Updates the Custom Field record into the Database.
        /// </summary>
        /// <param name="dsCustomField">Custom Field Data Set</param>
        /// <returns>
        /// Returns the No. of updated record, zero if failed.
        /// </returns>
        public Int64 UpdateCustomField(CustomFieldDS dsCustomField)
        {
            //
            //  CHECK THE DATATYPE. IF THEY ARE NOT THE SAME, THEN MODIFY THE TABLE DEFINITION.
            //

            //  LOCAL VARIABLES
            CustomFieldDS.CUSTOM_FIELDSRow drTables = (CustomFieldDS.CUSTOM_FIELDSRow)dsCustomField.CUSTOM_FIELDS.Rows[0];
            // The lookup is by table and column name.
            string strSql = "\r\nSELECT" +
                            "\r\n\t[CF_COLUMN_TYPE]" +
                            "\r\nFROM" +
                            "\r\n\t[CUSTOM_FIELDS]" +
                            "\r\nWHERE" +
                            "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(drTables.CF_TABLE_NAME) + "'" +
                            "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(drTables.CF_COLUMN_NAME) + "'";

            object objColumnType = objDbClient.ExecuteScalar(strSql);

            // The column is only altered when the stored type differs.
            if (objColumnType.ToString() != drTables.CF_COLUMN_TYPE)
            {

                String strTableName = drTables.CF_TABLE_NAME;
                if (strTableName == TableNames.ASSET_TYPE)
                {
                    strTableName = TableNames.ASSETS;
                }

                string strNewType = drTables.CF_COLUMN_TYPE;
                bool blnPickList = !drTables.IsCF_SELECTION_TABLENull() &&
                                   "" != drTables.CF_SELECTION_TABLE.Trim();
                if (strNewType == DataTypes.Text && blnPickList)
                {
                    strNewType = DataTypes.WholeNumber;
                }

                strSql = "\r\nALTER TABLE" +
                         "\r\n\t[" + SqlName(strTableName) + "]" +
                         "\r\nALTER COLUMN" +
                         "\r\n\t[" + SqlName(drTables.CF_COLUMN_NAME) + "] " +
                         HelpDeskCommon.GetFieldDetails(strNewType,
                                                        DataTypeReturnDetail.DATATYPE);

                if (strNewType == DataTypes.Text && !drTables.IsCF_COLUMN_LENGTHNull())
                {
                    strSql += "(" + drTables.CF_COLUMN_LENGTH + ")";
                }

                objDbClient.ExecuteSql(strSql);
            }



            //
            //  UPDATE THE MODIFIED DATA
            //

            //  BUILD THE SQL	
            strSql = "\r\nUPDATE" +
                     "\r\n\t[QUERY_FILTER]" +
                     "\r\nSET" +
                     "\r\n\t[QF_DATA_LABEL]\t=\t'"
                     + drTables.CF_COLUMN_LABEL.Replace("'", "''") + "'" +
                     "\r\nWHERE" +
                     "\r\n\t[QF_DATA_COLUMN]\t=\t'" + SqlText(drTables.CF_COLUMN_NAME) + "'";

            // Keeps the filter label matching the field label; for non ISSUES fields this matches
            // no rows.
            objDbClient.ExecuteSql(strSql);
            // Update the fields.
            //
            // BUILD THE SQL
            //
            List<string> arrList = new List<string>();

            if (!drTables.IsCF_COLUMN_TYPENull())
            {
                arrList.Add("\r\n[CF_COLUMN_TYPE]\t\t=\t'" + drTables.CF_COLUMN_TYPE.Replace("'", "''") + "'");
            }

            if (!drTables.IsCF_COLUMN_LENGTHNull())
            {
                arrList.Add("\r\n[CF_COLUMN_LENGTH]\t\t=\t" + drTables.CF_COLUMN_LENGTH);
            }

            if (!drTables.IsCF_DECIMAL_PLACESNull())
            {
                arrList.Add("\r\n[CF_DECIMAL_PLACES]\t\t=\t" + drTables.CF_DECIMAL_PLACES);
            }

            if (!drTables.IsCF_COLUMN_LABELNull())
            {
                arrList.Add("\r\n[CF_COLUMN_LABEL]\t\t=\t'" + drTables.CF_COLUMN_LABEL.Replace("'", "''") + "'");
            }

            if (!drTables.IsCF_DEFAULT_VALUENull())
            {
                arrList.Add("\r\n[CF_DEFAULT_VALUE]\t\t=\t'" + drTables.CF_DEFAULT_VALUE.Replace("'", "''") + "'");
            }

            if (!drTables.IsCF_REQUIREDNull())
            {
                arrList.Add("\r\n[CF_REQUIRED]\t\t\t=\t" + drTables.CF_REQUIRED + "");
            }

            if (!drTables.IsCF_SELECTION_TABLENull())
            {
                arrList.Add("\r\n[CF_SELECTION_TABLE]\t=\t'" + SqlText(drTables.CF_SELECTION_TABLE) + "'");
            }
            else
            {
                // A null selection table is written as an empty string, matching
                // InsertCustomField.
                arrList.Add("\r\n[CF_SELECTION_TABLE]\t=\t'" + DBNull.Value.ToString() + "'");
            }

            if (!drTables.IsCF_INACTIVENull())
            {
                arrList.Add("\r\n[CF_INACTIVE]\t\t\t=\t" + drTables.CF_INACTIVE + "");
            }
            // Setup the SQL
            strSql = "\r\nUPDATE" +
                     "\r\n\t[CUSTOM_FIELDS]" +
                     "\r\nSET" + "\r\n\t" + string.Join(",", arrList.ToArray()) +
                     "\r\nWHERE" +
                     "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(drTables.CF_TABLE_NAME) + "'" +
                     "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(drTables.CF_COLUMN_NAME) + "'";

            //
            //  UPDATE THE MODIFIED DATA
            //
            Int64 val = objDbClient.ExecuteSql(strSql);
            // The query model display name is updated only after the metadata update succeeded, so
            // a database error leaves it unchanged.
            if (0 < val)
            {

                // Update the HS_QUERY_MODEL table with the same info
                // We need to do this after the schema is modified incase there
                // is a error in the DB
                String strTableName = drTables.CF_TABLE_NAME;
                if (strTableName == TableNames.ASSET_TYPE)
                {
                    strTableName = TableNames.ASSETS;
                }
                HelpDeskBus.QueryModel.QueryRetriever retriever = new HelpDeskBus.QueryModel.QueryRetriever(objDbClient);
                HelpDeskBus.QueryModel.SqlColumnRetriever columnRetriever = new HelpDeskBus.QueryModel.SqlColumnRetriever(objDbClient);
                HelpDeskBus.QueryModel.SqlTableRetriever tableRetriever = new HelpDeskBus.QueryModel.SqlTableRetriever(objDbClient);

                Table cfTable = tableRetriever.RetrieveTable(strTableName);
                if (null != cfTable)
                {
                    // Get the column based on we dont know if the custom field is a picklist or not yet.
                    Column cfColumn = columnRetriever.RetrieveColumn(cfTable, drTables.CF_COLUMN_NAME);
                    if (null != cfColumn)
                    {
                        cfColumn.DisplayName = drTables.CF_COLUMN_LABEL;
                        QueryPersister persister = new QueryPersister(objDbClient);
                        cfColumn.Persist(persister);

                    }
                }
 
            }

            return val;

        }   //  End of [UpdateCustomField] method.	


        /// <summary>
        /// Updates the Custom Field window sequence in the Database.
        /// </summary>
        /// <param name="dsCustomField">Custom Field Data Set</param>
        /// <returns>
        /// Returns the No. of updated record, zero if failed.
        /// </returns>
        public Int64 UpdateCustomFieldWindowSequence(CustomFieldDS dsCustomField)
        {

            //
            //  UPDATE THE MODIFIED DATA
            //
            for (int rowCounter = 0; rowCounter < dsCustomField.CUSTOM_FIELDS.Rows.Count;
                rowCounter++)
            {
                // shortcut for the recordset line
                CustomFieldDS.CUSTOM_FIELDSRow drTables = (CustomFieldDS.CUSTOM_FIELDSRow)dsCustomField.CUSTOM_FIELDS.Rows[rowCounter];

                //  BUILD THE SQL	
                string strSql = "\r\nUPDATE" +
                                "\r\n\t[CUSTOM_FIELDS]" +
                                "\r\nSET" +
                                "\r\n\t[CF_WINDOW_SEQUENCE]\t=\t" +
                                drTables.CF_WINDOW_SEQUENCE +
                                "\r\nWHERE" +
                                "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(drTables.CF_TABLE_NAME) + "'" +
                                "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(drTables.CF_COLUMN_NAME) + "'";

                //  RETURN THE MODIFIED DATA - as Int64  
                objDbClient.ExecuteSql(strSql);
            }

            // Always returns 1; the per-row results are not checked.
            return 1;

        }   //  End of [UpdateCustomFieldWindowSequence] method.

        /// <summary>
        /// Updates the custom field values of a row in the given table.
        /// </summary>
        /// <param name="strTableName">The table that holds the custom fields.</param>
        /// <param name="lngRowID">The primary key of the row to update.</param>
        /// <param name="dsCustomField">Custom Field Data Set</param>
        /// <returns>
        /// Returns the No. of updated record, zero if failed.
        /// </returns>
        public Int64 UpdateTableCustomFields(string strTableName, Int64 lngRowID, CustomFieldDS dsCustomField)
        {
            //  LOCAL VARIABLES
            List<string> arrList = new List<string>();
            string strKeyField;
            string strSql;

            //  BUILD THE FIELD ASSIGNMENTS
            for (int rowCounter = 0; rowCounter < dsCustomField.TABLE_CUSTOM_FIELDS.Rows.Count;
                rowCounter++)
            {
                // shortcut for the recordset line
                CustomFieldDS.TABLE_CUSTOM_FIELDSRow drField = (CustomFieldDS.TABLE_CUSTOM_FIELDSRow)dsCustomField.TABLE_CUSTOM_FIELDS.Rows[rowCounter];

                // An empty or null value clears the column to NULL rather than storing an empty
                // string.
                if (!string.IsNullOrEmpty(drField.CUSTOM_FIELD_VALUE))
                {
                    arrList.Add("\r\n\t[" + SqlName(drField.CUSTOM_FIELD_NAME) + "]\t= '" +
                                drField.CUSTOM_FIELD_VALUE.Replace("'", "''") + "'");
                }
                else
                {
                    // Every field in the data set is written, so fields left out of the data set
                    // keep their values while those present with no value are cleared.
                    arrList.Add("\r\n\t[" + SqlName(drField.CUSTOM_FIELD_NAME) + "]\t=\tNULL");
                }
            }

            strKeyField = HelpDeskCommon.GetTablePrimaryFieldName(strTableName);

            //  BUILD THE SQL
            strSql = "\r\nUPDATE" +
                     "\r\n\t[" + SqlName(strTableName) + "]" +
                     "\r\nSET" +
                     "\r\n\t" + string.Join(",", arrList.ToArray()) +
                     "\r\nWHERE" +
                     "\r\n\t[" + strKeyField + "]" + "\t=\t" + lngRowID;

            //  RETURN THE MODIFIED DATA - as Int64
            return objDbClient.ExecuteSql(strSql);

        }   //  End of [UpdateTableCustomFields] method.

        #endregion Custom Field Update Methods

        #region Custom Field Delete Methods

        /// <summary>
        /// Purges the Custom Field item in Custom Field table, and
        /// all the Custom Fields that related to the Custom Field in Table Custom Field table.
        /// </summary>
        /// <param name="strTableName">Custom Field Table Name</param>
        /// <returns>
        /// Returns the No. of deleted record in Custom Field table, 
        /// zero if failed.
        /// </returns>
        public Int64 DeleteCustomField(string strTableName, string strColumnName)
        {
            return this.DeleteCustomField(strTableName, strColumnName, true);
        }

        /// <summary>
        /// Purges the Custom Field item in Custom Field table, and
        /// all the Custom Fields that related to the Custom Field in Table Custom Field table.
        /// </summary>
        /// <param name="strTableName">Custom Field Table Name</param>
        /// <returns>
        /// Returns the No. of deleted record in Custom Field table, 
        /// zero if failed.
        /// </returns>
        public Int64 DeleteCustomField(string strTableName, string strColumnName, bool deleteQueryModelInstances)
        {
            string strSql = "\r\nSELECT" +
                        "\r\n\t[CF_SELECTION_TABLE]" +
                        "\r\nFROM" +
                        "\r\n\t[CUSTOM_FIELDS]" +
                        "\r\nWHERE" +
                        "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(strTableName) + "'" +
                        "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(strColumnName) + "'";

            object obj = objDbClient.ExecuteScalar(strSql);


            //
            // Also remove it from the ht_QueryModel schema via the query_model menthods
            //
            HelpDeskBus.QueryModel.QueryPersister persister = new HelpDeskBus.QueryModel.QueryPersister(objDbClient);
            HelpDeskBus.QueryModel.SqlColumnRetriever columnRetriever = new HelpDeskBus.QueryModel.SqlColumnRetriever(objDbClient);
            HelpDeskBus.QueryModel.SqlTableRetriever tableRetriever = new HelpDeskBus.QueryModel.SqlTableRetriever(objDbClient);

            // Get the custom fields table from the DB.
            Table cfTable = tableRetriever.RetrieveTable(strTableName); // We need to retrieve the table otherwise we wont get the column object to populate the DefaultColumn
            // The query model column must be removed through its table; a missing table or column
            // is skipped.
            if (null != cfTable)
            {
                // Get the column based on we dont know if the custom field is a picklist or not yet.
                Column cfColumn = columnRetriever.RetrieveColumn(cfTable, strColumnName);
                if (null != cfColumn)
                {
                    // Delete the column.
                    persister.Delete(cfColumn, deleteQueryModelInstances);
                }
            }

            
            // Also lookup if a query model picklist table exists for same table/column name
            // (this function doesnt know the picklist table name)
            if (obj.ToString() != "")
            {
                Table cfPickListTable = tableRetriever.RetrieveTable(obj.ToString()); // We need to retrieve the table otherwise we wont get the column object to populate the DefaultColumn
                if (null != cfPickListTable)
                {
                    persister.Delete(cfPickListTable, deleteQueryModelInstances);
                }
            }

            // Delete Picklist table
            if (obj.ToString() != "")
            {
               
                    // The pick list table is dropped before the field is marked deleted; the
                    // physical custom column itself is kept on the data table.
                    strSql = "\r\nDROP TABLE" + "\r\n\t[" + SqlName(obj.ToString()) + "]";
                    objDbClient.ExecuteSql(strSql);
            }

            //
            //  1.  REMOVE THE FIELD FROM THE QUERY FILTER
            //
            //  BUILD THE SQL

            if (strTableName == "ISSUES")
            {
                strSql = "\r\nDELETE FROM" +
                               "\r\n\t[QUERY_FILTER]" +
                               "\r\nWHERE" +
                               "\r\n\t[QF_DATA_COLUMN]\t=\t'" + SqlText(strColumnName) + "'";

                objDbClient.ExecuteSql(strSql);
            }
            //
            //  2.  MARK THE CF AS DELETED
            //
            //  BUILD THE SQL

            strSql = "\r\nUPDATE" +
                     "\r\n\t[CUSTOM_FIELDS]" +
                     "\r\nSET" +
                     "\r\n\t[CF_INACTIVE]\t=\t2" +
                     "\r\nWHERE" +
                     "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(strTableName) + "'" +
                     "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(strColumnName) + "'";

            //  RETURN THE MODIFIED DATA - as Int64
            return objDbClient.ExecuteSql(strSql);

        }   //  End of [DeleteCustomField] method.

        /// <summary>
        /// Purges all the custom fields of an Asset Type, dropping their selection tables.
        /// </summary>
        /// <param name="lngRowID">Asset Type ID</param>
        public void DeleteAssetTypeCustomFields(long lngRowID)
        {
            string strSql;
            // Only active fields of this asset type are fetched, so inactive ones (value 1) are
            // neither dropped nor retired here.
            DataTable dt = GetAllCustomFields(TableNames.ASSET_TYPE, lngRowID, true);
            CustomFieldDS dsCustomField = new CustomFieldDS();

            for (int rowCounter = 0; rowCounter < dt.Rows.Count; rowCounter++)
            {
                // The rows are copied into the typed data set to read them through typed columns.
                dsCustomField.CUSTOM_FIELDS.ImportRow(dt.Rows[rowCounter]);
            }

            for (int rowCounter1 = 0; rowCounter1 < dsCustomField.CUSTOM_FIELDS.Rows.Count;
                rowCounter1++)
            {
                // shortcut for the recordset line
                CustomFieldDS.CUSTOM_FIELDSRow drCustFields = (CustomFieldDS.CUSTOM_FIELDSRow)dsCustomField.CUSTOM_FIELDS.Rows[rowCounter1];

                // Unlike DeleteCustomField, this leaves query model and filter metadata in place
                // and only drops the pick list tables.
                if (!string.IsNullOrEmpty(drCustFields.CF_SELECTION_TABLE))
                {
                    strSql = "\r\nDROP TABLE" +
                            "\r\n\t[" + SqlName(drCustFields.CF_SELECTION_TABLE) + "]";
                    objDbClient.ExecuteSql(strSql);
                }

                //
                //  MARK THE CF AS DELETED
                //
                //  BUILD THE SQL	
                strSql = "\r\nUPDATE" +
                         "\r\n\t[CUSTOM_FIELDS]" +
                         "\r\nSET" +
                         "\r\n\t[CF_INACTIVE]\t=\t2" +
                         "\r\nWHERE" +
                         "\r\n\t\t[CF_TABLE_NAME]\t\t=\t'" + SqlText(TableNames.ASSET_TYPE) + "'" +
                         "\r\n\tAND\t[CF_COLUMN_NAME]\t=\t'" + SqlText(drCustFields.CF_COLUMN_NAME) + "'";

                //  RETURN THE MODIFIED DATA - as Int64
                objDbClient.ExecuteSql(strSql);
            }
        }	

        #endregion Custom Field Delete Methods
    }   //  End of CustomField class
}   //  End of namespace
