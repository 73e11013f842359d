#pragma warning disable 1591

namespace Garrario.HelpDeskBus.CustomFields {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the custom field definitions
    ///(CUSTOM_FIELDS), the values of a row's custom fields and the pick list values.
    ///</summary>
    [global::System.Serializable()]
    public partial class CustomFieldDS : global::System.Data.DataSet {
        
        private CUSTOM_FIELDSDataTable tableCUSTOM_FIELDS;
        
        private TABLE_CUSTOM_FIELDSDataTable tableTABLE_CUSTOM_FIELDS;
        
        private CUSTOM_FIELD_VALUESDataTable tableCUSTOM_FIELD_VALUES;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CustomFieldDS() {
            this.DataSetName = "CustomFieldDS";
            this.tableCUSTOM_FIELDS = new CUSTOM_FIELDSDataTable();
            base.Tables.Add(this.tableCUSTOM_FIELDS);
            this.tableTABLE_CUSTOM_FIELDS = new TABLE_CUSTOM_FIELDSDataTable();
            base.Tables.Add(this.tableTABLE_CUSTOM_FIELDS);
            this.tableCUSTOM_FIELD_VALUES = new CUSTOM_FIELD_VALUESDataTable();
            base.Tables.Add(this.tableCUSTOM_FIELD_VALUES);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CUSTOM_FIELDSDataTable CUSTOM_FIELDS {
            get {
                return this.tableCUSTOM_FIELDS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TABLE_CUSTOM_FIELDSDataTable TABLE_CUSTOM_FIELDS {
            get {
                return this.tableTABLE_CUSTOM_FIELDS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CUSTOM_FIELD_VALUESDataTable CUSTOM_FIELD_VALUES {
            get {
                return this.tableCUSTOM_FIELD_VALUES;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CUSTOM_FIELDSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCF_TABLE_NAME;
            
            private global::System.Data.DataColumn columnCF_COLUMN_NAME;
            
            private global::System.Data.DataColumn columnCF_COLUMN_TYPE;
            
            private global::System.Data.DataColumn columnCF_COLUMN_LENGTH;
            
            private global::System.Data.DataColumn columnCF_DECIMAL_PLACES;
            
            private global::System.Data.DataColumn columnCF_COLUMN_LABEL;
            
            private global::System.Data.DataColumn columnCF_DEFAULT_VALUE;
            
            private global::System.Data.DataColumn columnCF_REQUIRED;
            
            private global::System.Data.DataColumn columnCF_SELECTION_TABLE;
            
            private global::System.Data.DataColumn columnCF_WINDOW_SEQUENCE;
            
            private global::System.Data.DataColumn columnCF_INACTIVE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOM_FIELDSDataTable() {
                this.TableName = "CUSTOM_FIELDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_TABLE_NAMEColumn {
                get {
                    return this.columnCF_TABLE_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_COLUMN_NAMEColumn {
                get {
                    return this.columnCF_COLUMN_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_COLUMN_TYPEColumn {
                get {
                    return this.columnCF_COLUMN_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_COLUMN_LENGTHColumn {
                get {
                    return this.columnCF_COLUMN_LENGTH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_DECIMAL_PLACESColumn {
                get {
                    return this.columnCF_DECIMAL_PLACES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_COLUMN_LABELColumn {
                get {
                    return this.columnCF_COLUMN_LABEL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_DEFAULT_VALUEColumn {
                get {
                    return this.columnCF_DEFAULT_VALUE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_REQUIREDColumn {
                get {
                    return this.columnCF_REQUIRED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_SELECTION_TABLEColumn {
                get {
                    return this.columnCF_SELECTION_TABLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_WINDOW_SEQUENCEColumn {
                get {
                    return this.columnCF_WINDOW_SEQUENCE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CF_INACTIVEColumn {
                get {
                    return this.columnCF_INACTIVE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOM_FIELDSRow this[int index] {
                get {
                    return ((CUSTOM_FIELDSRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCUSTOM_FIELDSRow(CUSTOM_FIELDSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOM_FIELDSRow NewCUSTOM_FIELDSRow() {
                return ((CUSTOM_FIELDSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCF_TABLE_NAME = new global::System.Data.DataColumn("CF_TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_TABLE_NAME);
                this.columnCF_COLUMN_NAME = new global::System.Data.DataColumn("CF_COLUMN_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_COLUMN_NAME);
                this.columnCF_COLUMN_TYPE = new global::System.Data.DataColumn("CF_COLUMN_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_COLUMN_TYPE);
                this.columnCF_COLUMN_LENGTH = new global::System.Data.DataColumn("CF_COLUMN_LENGTH", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_COLUMN_LENGTH);
                this.columnCF_DECIMAL_PLACES = new global::System.Data.DataColumn("CF_DECIMAL_PLACES", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_DECIMAL_PLACES);
                this.columnCF_COLUMN_LABEL = new global::System.Data.DataColumn("CF_COLUMN_LABEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_COLUMN_LABEL);
                this.columnCF_DEFAULT_VALUE = new global::System.Data.DataColumn("CF_DEFAULT_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_DEFAULT_VALUE);
                this.columnCF_REQUIRED = new global::System.Data.DataColumn("CF_REQUIRED", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_REQUIRED);
                this.columnCF_SELECTION_TABLE = new global::System.Data.DataColumn("CF_SELECTION_TABLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_SELECTION_TABLE);
                this.columnCF_WINDOW_SEQUENCE = new global::System.Data.DataColumn("CF_WINDOW_SEQUENCE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_WINDOW_SEQUENCE);
                this.columnCF_INACTIVE = new global::System.Data.DataColumn("CF_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF_INACTIVE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CUSTOM_FIELDSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CUSTOM_FIELDSRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CUSTOM_FIELDSRow : global::System.Data.DataRow {
            
            private CUSTOM_FIELDSDataTable tableCUSTOM_FIELDS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOM_FIELDSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOM_FIELDS = ((CUSTOM_FIELDSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF_TABLE_NAME {
                get {
                    if (this.IsCF_TABLE_NAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELDS.CF_TABLE_NAMEColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF_COLUMN_NAME {
                get {
                    if (this.IsCF_COLUMN_NAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELDS.CF_COLUMN_NAMEColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF_COLUMN_TYPE {
                get {
                    if (this.IsCF_COLUMN_TYPENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELDS.CF_COLUMN_TYPEColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_COLUMN_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CF_COLUMN_LENGTH {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELDS.CF_COLUMN_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CF_COLUMN_LENGTH\' in table \'CUSTOM_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_COLUMN_LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CF_DECIMAL_PLACES {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELDS.CF_DECIMAL_PLACESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CF_DECIMAL_PLACES\' in table \'CUSTOM_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_DECIMAL_PLACESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF_COLUMN_LABEL {
                get {
                    if (this.IsCF_COLUMN_LABELNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELDS.CF_COLUMN_LABELColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_COLUMN_LABELColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF_DEFAULT_VALUE {
                get {
                    if (this.IsCF_DEFAULT_VALUENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELDS.CF_DEFAULT_VALUEColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_DEFAULT_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CF_REQUIRED {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELDS.CF_REQUIREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CF_REQUIRED\' in table \'CUSTOM_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_REQUIREDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF_SELECTION_TABLE {
                get {
                    if (this.IsCF_SELECTION_TABLENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELDS.CF_SELECTION_TABLEColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_SELECTION_TABLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CF_WINDOW_SEQUENCE {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELDS.CF_WINDOW_SEQUENCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CF_WINDOW_SEQUENCE\' in table \'CUSTOM_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_WINDOW_SEQUENCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CF_INACTIVE {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELDS.CF_INACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CF_INACTIVE\' in table \'CUSTOM_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELDS.CF_INACTIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_TABLE_NAMENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_TABLE_NAMENull() {
                this[this.tableCUSTOM_FIELDS.CF_TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_COLUMN_NAMENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_COLUMN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_COLUMN_NAMENull() {
                this[this.tableCUSTOM_FIELDS.CF_COLUMN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_COLUMN_TYPENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_COLUMN_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_COLUMN_TYPENull() {
                this[this.tableCUSTOM_FIELDS.CF_COLUMN_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_COLUMN_LENGTHNull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_COLUMN_LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_COLUMN_LENGTHNull() {
                this[this.tableCUSTOM_FIELDS.CF_COLUMN_LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_DECIMAL_PLACESNull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_DECIMAL_PLACESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_DECIMAL_PLACESNull() {
                this[this.tableCUSTOM_FIELDS.CF_DECIMAL_PLACESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_COLUMN_LABELNull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_COLUMN_LABELColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_COLUMN_LABELNull() {
                this[this.tableCUSTOM_FIELDS.CF_COLUMN_LABELColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_DEFAULT_VALUENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_DEFAULT_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_DEFAULT_VALUENull() {
                this[this.tableCUSTOM_FIELDS.CF_DEFAULT_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_REQUIREDNull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_REQUIREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_REQUIREDNull() {
                this[this.tableCUSTOM_FIELDS.CF_REQUIREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_SELECTION_TABLENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_SELECTION_TABLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_SELECTION_TABLENull() {
                this[this.tableCUSTOM_FIELDS.CF_SELECTION_TABLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_WINDOW_SEQUENCENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_WINDOW_SEQUENCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_WINDOW_SEQUENCENull() {
                this[this.tableCUSTOM_FIELDS.CF_WINDOW_SEQUENCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCF_INACTIVENull() {
                return this.IsNull(this.tableCUSTOM_FIELDS.CF_INACTIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCF_INACTIVENull() {
                this[this.tableCUSTOM_FIELDS.CF_INACTIVEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TABLE_CUSTOM_FIELDSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCUSTOM_FIELD_NAME;
            
            private global::System.Data.DataColumn columnCUSTOM_FIELD_VALUE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TABLE_CUSTOM_FIELDSDataTable() {
                this.TableName = "TABLE_CUSTOM_FIELDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CUSTOM_FIELD_NAMEColumn {
                get {
                    return this.columnCUSTOM_FIELD_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CUSTOM_FIELD_VALUEColumn {
                get {
                    return this.columnCUSTOM_FIELD_VALUE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TABLE_CUSTOM_FIELDSRow this[int index] {
                get {
                    return ((TABLE_CUSTOM_FIELDSRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTABLE_CUSTOM_FIELDSRow(TABLE_CUSTOM_FIELDSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TABLE_CUSTOM_FIELDSRow NewTABLE_CUSTOM_FIELDSRow() {
                return ((TABLE_CUSTOM_FIELDSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCUSTOM_FIELD_NAME = new global::System.Data.DataColumn("CUSTOM_FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUSTOM_FIELD_NAME);
                this.columnCUSTOM_FIELD_VALUE = new global::System.Data.DataColumn("CUSTOM_FIELD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUSTOM_FIELD_VALUE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TABLE_CUSTOM_FIELDSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TABLE_CUSTOM_FIELDSRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TABLE_CUSTOM_FIELDSRow : global::System.Data.DataRow {
            
            private TABLE_CUSTOM_FIELDSDataTable tableTABLE_CUSTOM_FIELDS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TABLE_CUSTOM_FIELDSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTABLE_CUSTOM_FIELDS = ((TABLE_CUSTOM_FIELDSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CUSTOM_FIELD_NAME {
                get {
                    if (this.IsCUSTOM_FIELD_NAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_NAMEColumn]));
                    }
                }
                set {
                    this[this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CUSTOM_FIELD_VALUE {
                get {
                    if (this.IsCUSTOM_FIELD_VALUENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_VALUEColumn]));
                    }
                }
                set {
                    this[this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCUSTOM_FIELD_NAMENull() {
                return this.IsNull(this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCUSTOM_FIELD_NAMENull() {
                this[this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCUSTOM_FIELD_VALUENull() {
                return this.IsNull(this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCUSTOM_FIELD_VALUENull() {
                this[this.tableTABLE_CUSTOM_FIELDS.CUSTOM_FIELD_VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CUSTOM_FIELD_VALUESDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCT_CODE;
            
            private global::System.Data.DataColumn columnCT_DATA;
            
            private global::System.Data.DataColumn columnCT_INACTIVE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOM_FIELD_VALUESDataTable() {
                this.TableName = "CUSTOM_FIELD_VALUES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CT_CODEColumn {
                get {
                    return this.columnCT_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CT_DATAColumn {
                get {
                    return this.columnCT_DATA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CT_INACTIVEColumn {
                get {
                    return this.columnCT_INACTIVE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOM_FIELD_VALUESRow this[int index] {
                get {
                    return ((CUSTOM_FIELD_VALUESRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCUSTOM_FIELD_VALUESRow(CUSTOM_FIELD_VALUESRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOM_FIELD_VALUESRow NewCUSTOM_FIELD_VALUESRow() {
                return ((CUSTOM_FIELD_VALUESRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCT_CODE = new global::System.Data.DataColumn("CT_CODE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCT_CODE);
                this.columnCT_DATA = new global::System.Data.DataColumn("CT_DATA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCT_DATA);
                this.columnCT_INACTIVE = new global::System.Data.DataColumn("CT_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCT_INACTIVE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CUSTOM_FIELD_VALUESRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CUSTOM_FIELD_VALUESRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CUSTOM_FIELD_VALUESRow : global::System.Data.DataRow {
            
            private CUSTOM_FIELD_VALUESDataTable tableCUSTOM_FIELD_VALUES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOM_FIELD_VALUESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOM_FIELD_VALUES = ((CUSTOM_FIELD_VALUESDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CT_CODE {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELD_VALUES.CT_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CT_CODE\' in table \'CUSTOM_FIELD_VALUES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELD_VALUES.CT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CT_DATA {
                get {
                    if (this.IsCT_DATANull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCUSTOM_FIELD_VALUES.CT_DATAColumn]));
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELD_VALUES.CT_DATAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CT_INACTIVE {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOM_FIELD_VALUES.CT_INACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CT_INACTIVE\' in table \'CUSTOM_FIELD_VALUES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOM_FIELD_VALUES.CT_INACTIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCT_CODENull() {
                return this.IsNull(this.tableCUSTOM_FIELD_VALUES.CT_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCT_CODENull() {
                this[this.tableCUSTOM_FIELD_VALUES.CT_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCT_DATANull() {
                return this.IsNull(this.tableCUSTOM_FIELD_VALUES.CT_DATAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCT_DATANull() {
                this[this.tableCUSTOM_FIELD_VALUES.CT_DATAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCT_INACTIVENull() {
                return this.IsNull(this.tableCUSTOM_FIELD_VALUES.CT_INACTIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCT_INACTIVENull() {
                this[this.tableCUSTOM_FIELD_VALUES.CT_INACTIVEColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
