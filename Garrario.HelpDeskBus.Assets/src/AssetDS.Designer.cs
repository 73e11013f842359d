#pragma warning disable 1591

namespace Garrario.HelpDeskBus.Assets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AssetDS: global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CUSTOMERSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCM_CUSTOMER_ID = new global::System.Data.DataColumn("CM_CUSTOMER_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CUSTOMER_ID);
                this.columnCM_FULL_NAME = new global::System.Data.DataColumn("CM_FULL_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_FULL_NAME);
                this.columnCM_TITLE = new global::System.Data.DataColumn("CM_TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TITLE);
                this.columnCM_COMPANY_ID = new global::System.Data.DataColumn("CM_COMPANY_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_COMPANY_ID);
                this.columnCM_LOCATION_ID = new global::System.Data.DataColumn("CM_LOCATION_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_LOCATION_ID);
                this.columnCM_DEPARTMENT_ID = new global::System.Data.DataColumn("CM_DEPARTMENT_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DEPARTMENT_ID);
                this.columnCM_PRIMARY_PHONE = new global::System.Data.DataColumn("CM_PRIMARY_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_PRIMARY_PHONE);
                this.columnCM_SECONDARY_PHONE = new global::System.Data.DataColumn("CM_SECONDARY_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_SECONDARY_PHONE);
                this.columnCM_FAX_NUMBER = new global::System.Data.DataColumn("CM_FAX_NUMBER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_FAX_NUMBER);
                this.columnCM_MOBILE_NUMBER = new global::System.Data.DataColumn("CM_MOBILE_NUMBER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_MOBILE_NUMBER);
                this.columnCM_EMAIL = new global::System.Data.DataColumn("CM_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_EMAIL);
                this.columnCM_ADDRESS_1 = new global::System.Data.DataColumn("CM_ADDRESS_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_ADDRESS_1);
                this.columnCM_ADDRESS_2 = new global::System.Data.DataColumn("CM_ADDRESS_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_ADDRESS_2);
                this.columnCM_CITY = new global::System.Data.DataColumn("CM_CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CITY);
                this.columnCM_STATE = new global::System.Data.DataColumn("CM_STATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_STATE);
                this.columnCM_POSTAL_CODE = new global::System.Data.DataColumn("CM_POSTAL_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_POSTAL_CODE);
                this.columnCM_COUNTRY = new global::System.Data.DataColumn("CM_COUNTRY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_COUNTRY);
                this.columnCM_COMMENTS = new global::System.Data.DataColumn("CM_COMMENTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_COMMENTS);
                this.columnCM_SELF_SVC_ACCESS = new global::System.Data.DataColumn("CM_SELF_SVC_ACCESS", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_SELF_SVC_ACCESS);
                this.columnCM_LOGON_NAME = new global::System.Data.DataColumn("CM_LOGON_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_LOGON_NAME);
                this.columnCM_PASSWORD_HASH = new global::System.Data.DataColumn("CM_PASSWORD_HASH", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_PASSWORD_HASH);
                this.columnCM_CANNOT_CHG_PWD = new global::System.Data.DataColumn("CM_CANNOT_CHG_PWD", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CANNOT_CHG_PWD);
                this.columnCM_MUST_CHG_PWD = new global::System.Data.DataColumn("CM_MUST_CHG_PWD", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_MUST_CHG_PWD);
                this.columnCM_DATE_LAST_LOGON = new global::System.Data.DataColumn("CM_DATE_LAST_LOGON", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DATE_LAST_LOGON);
                this.columnCM_SELF_SVC_LOGINS = new global::System.Data.DataColumn("CM_SELF_SVC_LOGINS", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_SELF_SVC_LOGINS);
                this.columnCM_TEMP_SELF_SVC_USER = new global::System.Data.DataColumn("CM_TEMP_SELF_SVC_USER", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TEMP_SELF_SVC_USER);
                this.columnCM_VIEW_COMPANY_ISSUES = new global::System.Data.DataColumn("CM_VIEW_COMPANY_ISSUES", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_VIEW_COMPANY_ISSUES);
                this.columnCM_VIEW_DEPT_ISSUES = new global::System.Data.DataColumn("CM_VIEW_DEPT_ISSUES", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_VIEW_DEPT_ISSUES);
                this.columnCM_VIEW_LOCATION_ISSUES = new global::System.Data.DataColumn("CM_VIEW_LOCATION_ISSUES", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_VIEW_LOCATION_ISSUES);
                this.columnCM_AD_USER = new global::System.Data.DataColumn("CM_AD_USER", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_AD_USER);
                this.columnCM_AD_GROUP_NAME = new global::System.Data.DataColumn("CM_AD_GROUP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_AD_GROUP_NAME);
                this.columnCM_INACTIVE = new global::System.Data.DataColumn("CM_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_INACTIVE);
                this.columnCM_CUSTOMER_CODE = new global::System.Data.DataColumn("CM_CUSTOMER_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CUSTOMER_CODE);
                this.columnCM_DISABLE_SINGLE_SIGNON = new global::System.Data.DataColumn("CM_DISABLE_SINGLE_SIGNON", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DISABLE_SINGLE_SIGNON);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey6", new global::System.Data.DataColumn[] {
                                this.columnCM_CUSTOMER_ID}, true));
                this.columnCM_CUSTOMER_ID.AllowDBNull = false;
                this.columnCM_CUSTOMER_ID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssetDS.CUSTOMERSRow NewCUSTOMERSRow() {
                AssetDS.CUSTOMERSRow rowCUSTOMERSRow = ((AssetDS.CUSTOMERSRow)(this.NewRow()));
                return rowCUSTOMERSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AssetDS.CUSTOMERSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AssetDS.CUSTOMERSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CUSTOMERSRowChanged != null)) {
                    this.CUSTOMERSRowChanged(this, new CUSTOMERSRowChangeEvent(((CUSTOMERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CUSTOMERSRowChanging != null)) {
                    this.CUSTOMERSRowChanging(this, new CUSTOMERSRowChangeEvent(((CUSTOMERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CUSTOMERSRowDeleted != null)) {
                    this.CUSTOMERSRowDeleted(this, new CUSTOMERSRowChangeEvent(((CUSTOMERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CUSTOMERSRowDeleting != null)) {
                    this.CUSTOMERSRowDeleting(this, new CUSTOMERSRowChangeEvent(((CUSTOMERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCUSTOMERSRow(CUSTOMERSRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AssetDS ds = new AssetDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CUSTOMERSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ASSETSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAT_ASSET_ID;
            
            private global::System.Data.DataColumn columnAT_ASSET_TAG;
            
            private global::System.Data.DataColumn columnAT_ASSET_DESC;
            
            private global::System.Data.DataColumn columnAT_ASSET_TYPE_ID;
            
            private global::System.Data.DataColumn columnAT_CUSTOMER_ID;
            
            private global::System.Data.DataColumn columnAT_MANUF_ID;
            
            private global::System.Data.DataColumn columnAT_MODEL_ID;
            
            private global::System.Data.DataColumn columnAT_PART_NO;
            
            private global::System.Data.DataColumn columnAT_SERIAL_NUMBER;
            
            private global::System.Data.DataColumn columnAT_COMMENTS;
            
            private global::System.Data.DataColumn columnAT_VENDOR_ID;
            
            private global::System.Data.DataColumn columnAT_PO_NO;
            
            private global::System.Data.DataColumn columnAT_DATE_PURCHASED;
            
            private global::System.Data.DataColumn columnAT_PRICE;
            
            private global::System.Data.DataColumn columnAT_LOCATION_ID;
            
            private global::System.Data.DataColumn columnAT_ENTERED_BY_USER_ID;
            
            private global::System.Data.DataColumn columnAT_DATE_ENTERED;
            
            private global::System.Data.DataColumn columnAT_CHANGED_BY_USER_ID;
            
            private global::System.Data.DataColumn columnAT_DATE_CHANGED;
            
            private global::System.Data.DataColumn columnAT_INACTIVE;
            
            private global::System.Data.DataColumn columnCM_FULL_NAME;
            
            private global::System.Data.DataColumn columnCO_COMPANY_NAME;
            
            private global::System.Data.DataColumn columnAT_COMPANY_ID;
            
            private global::System.Data.DataColumn columnAT_REMOTE_CONTROL_ENABLED;
            
            private global::System.Data.DataColumn columnAT_TEMPLATE;
            
            private global::System.Data.DataColumn columnAT_REMOTE_CONTROL_NAME;
            
            private global::System.Data.DataColumn columnAT_DA_WORKSTATION_ID;

            private global::System.Data.DataColumn columnAT_LEASING_COMPANY;

            private global::System.Data.DataColumn columnAT_PAYMENT_FREQUENCY;

            private global::System.Data.DataColumn columnAT_LEASE_START_DATE;

            private global::System.Data.DataColumn columnAT_LEASE_END_DATE;

            private global::System.Data.DataColumn columnAT_PAYMENT_AMOUNT;

            private global::System.Data.DataColumn columnAT_FIRST_AUDIT;

            private global::System.Data.DataColumn columnAT_LAST_AUDIT;

            private global::System.Data.DataColumn columnAT_LAST_UPDATE;

            private global::System.Data.DataColumn columnAT_DEPARTMENT_ID;

            private global::System.Data.DataColumn columnAT_DOMAIN_NAME;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSDataTable() {
                this.TableName = "ASSETS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ASSETSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ASSETSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_ASSET_IDColumn {
                get {
                    return this.columnAT_ASSET_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_ASSET_TAGColumn {
                get {
                    return this.columnAT_ASSET_TAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_ASSET_DESCColumn {
                get {
                    return this.columnAT_ASSET_DESC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_ASSET_TYPE_IDColumn {
                get {
                    return this.columnAT_ASSET_TYPE_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_CUSTOMER_IDColumn {
                get {
                    return this.columnAT_CUSTOMER_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_MANUF_IDColumn {
                get {
                    return this.columnAT_MANUF_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_MODEL_IDColumn {
                get {
                    return this.columnAT_MODEL_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_PART_NOColumn {
                get {
                    return this.columnAT_PART_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_SERIAL_NUMBERColumn {
                get {
                    return this.columnAT_SERIAL_NUMBER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_COMMENTSColumn {
                get {
                    return this.columnAT_COMMENTS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_VENDOR_IDColumn {
                get {
                    return this.columnAT_VENDOR_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_PO_NOColumn {
                get {
                    return this.columnAT_PO_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_DATE_PURCHASEDColumn {
                get {
                    return this.columnAT_DATE_PURCHASED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_PRICEColumn {
                get {
                    return this.columnAT_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_LOCATION_IDColumn {
                get {
                    return this.columnAT_LOCATION_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_ENTERED_BY_USER_IDColumn {
                get {
                    return this.columnAT_ENTERED_BY_USER_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_DATE_ENTEREDColumn {
                get {
                    return this.columnAT_DATE_ENTERED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_CHANGED_BY_USER_IDColumn {
                get {
                    return this.columnAT_CHANGED_BY_USER_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_DATE_CHANGEDColumn {
                get {
                    return this.columnAT_DATE_CHANGED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_INACTIVEColumn {
                get {
                    return this.columnAT_INACTIVE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_FULL_NAMEColumn {
                get {
                    return this.columnCM_FULL_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_COMPANY_NAMEColumn {
                get {
                    return this.columnCO_COMPANY_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_COMPANY_IDColumn {
                get {
                    return this.columnAT_COMPANY_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_REMOTE_CONTROL_ENABLEDColumn {
                get {
                    return this.columnAT_REMOTE_CONTROL_ENABLED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_TEMPLATEColumn {
                get {
                    return this.columnAT_TEMPLATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_REMOTE_CONTROL_NAMEColumn {
                get {
                    return this.columnAT_REMOTE_CONTROL_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_DA_WORKSTATION_IDColumn {
                get {
                    return this.columnAT_DA_WORKSTATION_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_LEASING_COMPANYColumn {
                get {
                    return this.columnAT_LEASING_COMPANY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_PAYMENT_FREQUENCYColumn {
                get {
                    return this.columnAT_PAYMENT_FREQUENCY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_LEASE_START_DATEColumn {
                get {
                    return this.columnAT_LEASE_START_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_LEASE_END_DATEColumn {
                get {
                    return this.columnAT_LEASE_END_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_PAYMENT_AMOUNTColumn {
                get {
                    return this.columnAT_PAYMENT_AMOUNT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_FIRST_AUDITColumn {
                get {
                    return this.columnAT_FIRST_AUDIT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_LAST_AUDITColumn {
                get {
                    return this.columnAT_LAST_AUDIT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_LAST_UPDATEColumn {
                get {
                    return this.columnAT_LAST_UPDATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_DEPARTMENT_IDColumn {
                get {
                    return this.columnAT_DEPARTMENT_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AT_DOMAIN_NAMEColumn {
                get {
                    return this.columnAT_DOMAIN_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSRow this[int index] {
                get {
                    return ((ASSETSRow)(this.Rows[index]));
                }
            }
            
            public event ASSETSRowChangeEventHandler ASSETSRowChanging;
            
            public event ASSETSRowChangeEventHandler ASSETSRowChanged;
            
            public event ASSETSRowChangeEventHandler ASSETSRowDeleting;
            
            public event ASSETSRowChangeEventHandler ASSETSRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddASSETSRow(ASSETSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSRow AddASSETSRow(long AT_ASSET_ID, string AT_ASSET_TAG, string AT_ASSET_DESC, long AT_ASSET_TYPE_ID, long AT_CUSTOMER_ID, long AT_MANUF_ID, long AT_MODEL_ID, string AT_PART_NO, string AT_SERIAL_NUMBER, string AT_COMMENTS, long AT_VENDOR_ID, string AT_PO_NO, long AT_DATE_PURCHASED, double AT_PRICE, long AT_LOCATION_ID, long AT_ENTERED_BY_USER_ID, long AT_DATE_ENTERED, long AT_CHANGED_BY_USER_ID, long AT_DATE_CHANGED, long AT_INACTIVE, string CM_FULL_NAME, string CO_COMPANY_NAME, long AT_COMPANY_ID, bool AT_REMOTE_CONTROL_ENABLED, string AT_TEMPLATE, string AT_REMOTE_CONTROL_NAME, int AT_DA_WORKSTATION_ID, string AT_LEASING_COMPANY, string AT_PAYMENT_FREQUENCY, long AT_LEASE_START_DATE, long AT_LEASE_END_DATE, long AT_PAYMENT_AMOUNT, long AT_FIRST_AUDIT, long AT_LAST_AUDIT, long AT_LAST_UPDATE, long AT_DEPARTMENT_ID, string AT_DOMAIN_NAME) {
                ASSETSRow rowASSETSRow = ((ASSETSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        AT_ASSET_ID,
                        AT_ASSET_TAG,
                        AT_ASSET_DESC,
                        AT_ASSET_TYPE_ID,
                        AT_CUSTOMER_ID,
                        AT_MANUF_ID,
                        AT_MODEL_ID,
                        AT_PART_NO,
                        AT_SERIAL_NUMBER,
                        AT_COMMENTS,
                        AT_VENDOR_ID,
                        AT_PO_NO,
                        AT_DATE_PURCHASED,
                        AT_PRICE,
                        AT_LOCATION_ID,
                        AT_ENTERED_BY_USER_ID,
                        AT_DATE_ENTERED,
                        AT_CHANGED_BY_USER_ID,
                        AT_DATE_CHANGED,
                        AT_INACTIVE,
                        CM_FULL_NAME,
                        CO_COMPANY_NAME,
                        AT_COMPANY_ID,
                        AT_REMOTE_CONTROL_ENABLED,
                        AT_TEMPLATE,
                        AT_REMOTE_CONTROL_NAME,
                        AT_DA_WORKSTATION_ID,
                        AT_LEASING_COMPANY,
                        AT_PAYMENT_FREQUENCY,
                        AT_LEASE_START_DATE,
                        AT_LEASE_END_DATE,
                        AT_PAYMENT_AMOUNT,
                        AT_FIRST_AUDIT,
                        AT_LAST_AUDIT,
                        AT_LAST_UPDATE,
                        AT_DEPARTMENT_ID,
                        AT_DOMAIN_NAME};
                rowASSETSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowASSETSRow);
                return rowASSETSRow;
            }
        }
    }
}

#pragma warning restore 1591
