namespace Garrario.HelpDeskBus.Assets {
    public partial class AssetDS : global::System.Data.DataSet {
        
        public partial class ASSETSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSRow FindByAT_ASSET_ID(long AT_ASSET_ID) {
                return ((ASSETSRow)(this.Rows.Find(new object[] {
                            AT_ASSET_ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ASSETSDataTable cln = ((ASSETSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ASSETSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAT_ASSET_ID = base.Columns["AT_ASSET_ID"];
                this.columnAT_ASSET_TAG = base.Columns["AT_ASSET_TAG"];
                this.columnAT_ASSET_DESC = base.Columns["AT_ASSET_DESC"];
                this.columnAT_ASSET_TYPE_ID = base.Columns["AT_ASSET_TYPE_ID"];
                this.columnAT_CUSTOMER_ID = base.Columns["AT_CUSTOMER_ID"];
                this.columnAT_MANUF_ID = base.Columns["AT_MANUF_ID"];
                this.columnAT_MODEL_ID = base.Columns["AT_MODEL_ID"];
                this.columnAT_PART_NO = base.Columns["AT_PART_NO"];
                this.columnAT_SERIAL_NUMBER = base.Columns["AT_SERIAL_NUMBER"];
                this.columnAT_COMMENTS = base.Columns["AT_COMMENTS"];
                this.columnAT_VENDOR_ID = base.Columns["AT_VENDOR_ID"];
                this.columnAT_PO_NO = base.Columns["AT_PO_NO"];
                this.columnAT_DATE_PURCHASED = base.Columns["AT_DATE_PURCHASED"];
                this.columnAT_PRICE = base.Columns["AT_PRICE"];
                this.columnAT_LOCATION_ID = base.Columns["AT_LOCATION_ID"];
                this.columnAT_ENTERED_BY_USER_ID = base.Columns["AT_ENTERED_BY_USER_ID"];
                this.columnAT_DATE_ENTERED = base.Columns["AT_DATE_ENTERED"];
                this.columnAT_CHANGED_BY_USER_ID = base.Columns["AT_CHANGED_BY_USER_ID"];
                this.columnAT_DATE_CHANGED = base.Columns["AT_DATE_CHANGED"];
                this.columnAT_INACTIVE = base.Columns["AT_INACTIVE"];
                this.columnCM_FULL_NAME = base.Columns["CM_FULL_NAME"];
                this.columnCO_COMPANY_NAME = base.Columns["CO_COMPANY_NAME"];
				this.columnAT_COMPANY_ID = base.Columns["AT_COMPANY_ID"];
				this.columnAT_REMOTE_CONTROL_ENABLED = base.Columns["AT_REMOTE_CONTROL_ENABLED"];
                this.columnAT_TEMPLATE = base.Columns["AT_TEMPLATE"];
                this.columnAT_REMOTE_CONTROL_NAME = base.Columns["AT_REMOTE_CONTROL_NAME"];
                this.columnAT_DA_WORKSTATION_ID = base.Columns["AT_DA_WORKSTATION_ID"];
                this.columnAT_LEASING_COMPANY = base.Columns["AT_LEASING_COMPANY"];
                this.columnAT_PAYMENT_FREQUENCY = base.Columns["AT_PAYMENT_FREQUENCY"];
                this.columnAT_LEASE_START_DATE = base.Columns["AT_LEASE_START_DATE"];
                this.columnAT_LEASE_END_DATE = base.Columns["AT_LEASE_END_DATE"];
                this.columnAT_PAYMENT_AMOUNT = base.Columns["AT_PAYMENT_AMOUNT"];
				this.columnAT_FIRST_AUDIT = base.Columns["AT_FIRST_AUDIT"];
				this.columnAT_LAST_AUDIT = base.Columns["AT_LAST_AUDIT"];
				this.columnAT_LAST_UPDATE = base.Columns["AT_LAST_UPDATE"];				
                this.columnAT_DEPARTMENT_ID = base.Columns["AT_DEPARTMENT_ID"];
				this.columnAT_DOMAIN_NAME = base.Columns["AT_DOMAIN_NAME"];
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAT_ASSET_ID = new global::System.Data.DataColumn("AT_ASSET_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_ASSET_ID);
                this.columnAT_ASSET_TAG = new global::System.Data.DataColumn("AT_ASSET_TAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_ASSET_TAG);
                this.columnAT_ASSET_DESC = new global::System.Data.DataColumn("AT_ASSET_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_ASSET_DESC);
                this.columnAT_ASSET_TYPE_ID = new global::System.Data.DataColumn("AT_ASSET_TYPE_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_ASSET_TYPE_ID);
                this.columnAT_CUSTOMER_ID = new global::System.Data.DataColumn("AT_CUSTOMER_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_CUSTOMER_ID);
                this.columnAT_MANUF_ID = new global::System.Data.DataColumn("AT_MANUF_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_MANUF_ID);
                this.columnAT_MODEL_ID = new global::System.Data.DataColumn("AT_MODEL_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_MODEL_ID);
                this.columnAT_PART_NO = new global::System.Data.DataColumn("AT_PART_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_PART_NO);
                this.columnAT_SERIAL_NUMBER = new global::System.Data.DataColumn("AT_SERIAL_NUMBER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_SERIAL_NUMBER);
                this.columnAT_COMMENTS = new global::System.Data.DataColumn("AT_COMMENTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_COMMENTS);
                this.columnAT_VENDOR_ID = new global::System.Data.DataColumn("AT_VENDOR_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_VENDOR_ID);
                this.columnAT_PO_NO = new global::System.Data.DataColumn("AT_PO_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_PO_NO);
                this.columnAT_DATE_PURCHASED = new global::System.Data.DataColumn("AT_DATE_PURCHASED", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_DATE_PURCHASED);
                this.columnAT_PRICE = new global::System.Data.DataColumn("AT_PRICE", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_PRICE);
                this.columnAT_LOCATION_ID = new global::System.Data.DataColumn("AT_LOCATION_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_LOCATION_ID);
                this.columnAT_ENTERED_BY_USER_ID = new global::System.Data.DataColumn("AT_ENTERED_BY_USER_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_ENTERED_BY_USER_ID);
                this.columnAT_DATE_ENTERED = new global::System.Data.DataColumn("AT_DATE_ENTERED", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_DATE_ENTERED);
                this.columnAT_CHANGED_BY_USER_ID = new global::System.Data.DataColumn("AT_CHANGED_BY_USER_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_CHANGED_BY_USER_ID);
                this.columnAT_DATE_CHANGED = new global::System.Data.DataColumn("AT_DATE_CHANGED", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_DATE_CHANGED);
                this.columnAT_INACTIVE = new global::System.Data.DataColumn("AT_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_INACTIVE);
                this.columnCM_FULL_NAME = new global::System.Data.DataColumn("CM_FULL_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_FULL_NAME);
                this.columnCO_COMPANY_NAME = new global::System.Data.DataColumn("CO_COMPANY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_COMPANY_NAME);
				this.columnAT_COMPANY_ID = new global::System.Data.DataColumn("AT_COMPANY_ID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_COMPANY_ID);
				this.columnAT_REMOTE_CONTROL_ENABLED = new global::System.Data.DataColumn("AT_REMOTE_CONTROL_ENABLED", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_REMOTE_CONTROL_ENABLED);
                this.columnAT_TEMPLATE = new global::System.Data.DataColumn("AT_TEMPLATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_TEMPLATE);
                this.columnAT_REMOTE_CONTROL_NAME = new global::System.Data.DataColumn("AT_REMOTE_CONTROL_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_REMOTE_CONTROL_NAME);
                this.columnAT_DA_WORKSTATION_ID = new global::System.Data.DataColumn("AT_DA_WORKSTATION_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_DA_WORKSTATION_ID);
                this.columnAT_LEASING_COMPANY = new global::System.Data.DataColumn("AT_LEASING_COMPANY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_LEASING_COMPANY);
                this.columnAT_PAYMENT_FREQUENCY = new global::System.Data.DataColumn("AT_PAYMENT_FREQUENCY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_PAYMENT_FREQUENCY);
                this.columnAT_LEASE_START_DATE = new global::System.Data.DataColumn("AT_LEASE_START_DATE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_LEASE_START_DATE);
                this.columnAT_LEASE_END_DATE = new global::System.Data.DataColumn("AT_LEASE_END_DATE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_LEASE_END_DATE);
                this.columnAT_PAYMENT_AMOUNT = new global::System.Data.DataColumn("AT_PAYMENT_AMOUNT", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAT_PAYMENT_AMOUNT);
				this.columnAT_FIRST_AUDIT = new global::System.Data.DataColumn("AT_FIRST_AUDIT", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_FIRST_AUDIT);
				this.columnAT_LAST_AUDIT = new global::System.Data.DataColumn("AT_LAST_AUDIT", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_LAST_AUDIT);
				this.columnAT_LAST_UPDATE = new global::System.Data.DataColumn("AT_LAST_UPDATE", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_LAST_UPDATE);
				this.columnAT_DEPARTMENT_ID = new global::System.Data.DataColumn("AT_DEPARTMENT_ID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_DEPARTMENT_ID);
				this.columnAT_DOMAIN_NAME = new global::System.Data.DataColumn("AT_DOMAIN_NAME", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAT_DOMAIN_NAME);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey7", new global::System.Data.DataColumn[] {
                                this.columnAT_ASSET_ID}, true));
                this.columnAT_ASSET_ID.AllowDBNull = false;
                this.columnAT_ASSET_ID.Unique = true;
                this.columnAT_DA_WORKSTATION_ID.DefaultValue = ((int)(0));
                this.columnAT_LEASING_COMPANY.MaxLength = 128;
                this.columnAT_PAYMENT_FREQUENCY.MaxLength = 64;
				this.columnAT_DOMAIN_NAME.MaxLength = 512;
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSRow NewASSETSRow() {
                return ((ASSETSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ASSETSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ASSETSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ASSETSRowChanged != null)) {
                    this.ASSETSRowChanged(this, new ASSETSRowChangeEvent(((ASSETSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ASSETSRowChanging != null)) {
                    this.ASSETSRowChanging(this, new ASSETSRowChangeEvent(((ASSETSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ASSETSRowDeleted != null)) {
                    this.ASSETSRowDeleted(this, new ASSETSRowChangeEvent(((ASSETSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ASSETSRowDeleting != null)) {
                    this.ASSETSRowDeleting(this, new ASSETSRowChangeEvent(((ASSETSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveASSETSRow(ASSETSRow row) {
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
                attribute2.FixedValue = "ASSETSDataTable";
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class COMPANIESDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCO_COMPANY_ID;
            
            private global::System.Data.DataColumn columnCO_COMPANY_NAME;
            
            private global::System.Data.DataColumn columnCO_MAIN_PHONE;
            
            private global::System.Data.DataColumn columnCO_MAIN_FAX;
            
            private global::System.Data.DataColumn columnCO_EMAIL_DOMAIN;
            
            private global::System.Data.DataColumn columnCO_COMMENTS;

            private global::System.Data.DataColumn columnCO_INACTIVE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public COMPANIESDataTable() {
                this.TableName = "COMPANIES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal COMPANIESDataTable(global::System.Data.DataTable table) {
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
            protected COMPANIESDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_COMPANY_IDColumn {
                get {
                    return this.columnCO_COMPANY_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_COMPANY_NAMEColumn {
                get {
                    return this.columnCO_COMPANY_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_MAIN_PHONEColumn {
                get {
                    return this.columnCO_MAIN_PHONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_MAIN_FAXColumn {
                get {
                    return this.columnCO_MAIN_FAX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_EMAIL_DOMAINColumn {
                get {
                    return this.columnCO_EMAIL_DOMAIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_COMMENTSColumn {
                get {
                    return this.columnCO_COMMENTS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CO_INACTIVEColumn {
                get {
                    return this.columnCO_INACTIVE;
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
            public COMPANIESRow this[int index] {
                get {
                    return ((COMPANIESRow)(this.Rows[index]));
                }
            }
            
            public event COMPANIESRowChangeEventHandler COMPANIESRowChanging;
            
            public event COMPANIESRowChangeEventHandler COMPANIESRowChanged;
            
            public event COMPANIESRowChangeEventHandler COMPANIESRowDeleting;
            
            public event COMPANIESRowChangeEventHandler COMPANIESRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCOMPANIESRow(COMPANIESRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public COMPANIESRow AddCOMPANIESRow(long CO_COMPANY_ID, string CO_COMPANY_NAME, string CO_MAIN_PHONE, string CO_MAIN_FAX, string CO_EMAIL_DOMAIN, string CO_COMMENTS, long CO_INACTIVE) {
                COMPANIESRow rowCOMPANIESRow = ((COMPANIESRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CO_COMPANY_ID,
                        CO_COMPANY_NAME,
                        CO_MAIN_PHONE,
                        CO_MAIN_FAX,
                        CO_EMAIL_DOMAIN,
                        CO_COMMENTS,
                        CO_INACTIVE};
                rowCOMPANIESRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCOMPANIESRow);
                return rowCOMPANIESRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public COMPANIESRow FindByCO_COMPANY_ID(long CO_COMPANY_ID) {
                return ((COMPANIESRow)(this.Rows.Find(new object[] {
                            CO_COMPANY_ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                COMPANIESDataTable cln = ((COMPANIESDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new COMPANIESDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCO_COMPANY_ID = base.Columns["CO_COMPANY_ID"];
                this.columnCO_COMPANY_NAME = base.Columns["CO_COMPANY_NAME"];
                this.columnCO_MAIN_PHONE = base.Columns["CO_MAIN_PHONE"];
                this.columnCO_MAIN_FAX = base.Columns["CO_MAIN_FAX"];
                this.columnCO_EMAIL_DOMAIN = base.Columns["CO_EMAIL_DOMAIN"];
                this.columnCO_COMMENTS = base.Columns["CO_COMMENTS"];
                this.columnCO_INACTIVE = base.Columns["CO_INACTIVE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCO_COMPANY_ID = new global::System.Data.DataColumn("CO_COMPANY_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_COMPANY_ID);
                this.columnCO_COMPANY_NAME = new global::System.Data.DataColumn("CO_COMPANY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_COMPANY_NAME);
                this.columnCO_MAIN_PHONE = new global::System.Data.DataColumn("CO_MAIN_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_MAIN_PHONE);
                this.columnCO_MAIN_FAX = new global::System.Data.DataColumn("CO_MAIN_FAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_MAIN_FAX);
                this.columnCO_EMAIL_DOMAIN = new global::System.Data.DataColumn("CO_EMAIL_DOMAIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_EMAIL_DOMAIN);
                this.columnCO_COMMENTS = new global::System.Data.DataColumn("CO_COMMENTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_COMMENTS);
                this.columnCO_INACTIVE = new global::System.Data.DataColumn("CO_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_INACTIVE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey2", new global::System.Data.DataColumn[] {
                                this.columnCO_COMPANY_ID}, true));
                this.columnCO_COMPANY_ID.AllowDBNull = false;
                this.columnCO_COMPANY_ID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public COMPANIESRow NewCOMPANIESRow() {
                return ((COMPANIESRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new COMPANIESRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(COMPANIESRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.COMPANIESRowChanged != null)) {
                    this.COMPANIESRowChanged(this, new COMPANIESRowChangeEvent(((COMPANIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.COMPANIESRowChanging != null)) {
                    this.COMPANIESRowChanging(this, new COMPANIESRowChangeEvent(((COMPANIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.COMPANIESRowDeleted != null)) {
                    this.COMPANIESRowDeleted(this, new COMPANIESRowChangeEvent(((COMPANIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.COMPANIESRowDeleting != null)) {
                    this.COMPANIESRowDeleting(this, new COMPANIESRowChangeEvent(((COMPANIESRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
