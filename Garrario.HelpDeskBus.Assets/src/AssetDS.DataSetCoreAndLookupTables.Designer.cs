#pragma warning disable 1591

namespace Garrario.HelpDeskBus.Assets {
    
    
    public partial class AssetDS : global::System.Data.DataSet {
        
        private CUSTOMERSDataTable tableCUSTOMERS;
        
        private ASSETSDataTable tableASSETS;
        
        private COMPANIESDataTable tableCOMPANIES;
        
        private ASSET_VENDORSDataTable tableASSET_VENDORS;
        
        private ASSET_TYPEDataTable tableASSET_TYPE;
        
        private ASSET_MANUFDataTable tableASSET_MANUF;
        
        private ASSET_MANUF_MODELDataTable tableASSET_MANUF_MODEL;
        
        private FILE_ATTACHMENTSDataTable tableFILE_ATTACHMENTS;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AssetDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CUSTOMERSDataTable CUSTOMERS {
            get {
                return this.tableCUSTOMERS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ASSETSDataTable ASSETS {
            get {
                return this.tableASSETS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public COMPANIESDataTable COMPANIES {
            get {
                return this.tableCOMPANIES;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ASSET_VENDORSDataTable ASSET_VENDORS {
            get {
                return this.tableASSET_VENDORS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ASSET_TYPEDataTable ASSET_TYPE {
            get {
                return this.tableASSET_TYPE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ASSET_MANUFDataTable ASSET_MANUF {
            get {
                return this.tableASSET_MANUF;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ASSET_MANUF_MODELDataTable ASSET_MANUF_MODEL {
            get {
                return this.tableASSET_MANUF_MODEL;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FILE_ATTACHMENTSDataTable FILE_ATTACHMENTS {
            get {
                return this.tableFILE_ATTACHMENTS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            AssetDS cln = ((AssetDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableCUSTOMERS = ((CUSTOMERSDataTable)(base.Tables["CUSTOMERS"]));
            if ((this.tableCUSTOMERS != null)) {
                this.tableCUSTOMERS.InitVars();
            }
            this.tableASSETS = ((ASSETSDataTable)(base.Tables["ASSETS"]));
            if ((this.tableASSETS != null)) {
                this.tableASSETS.InitVars();
            }
            this.tableCOMPANIES = ((COMPANIESDataTable)(base.Tables["COMPANIES"]));
            if ((this.tableCOMPANIES != null)) {
                this.tableCOMPANIES.InitVars();
            }
            this.tableASSET_VENDORS = ((ASSET_VENDORSDataTable)(base.Tables["ASSET_VENDORS"]));
            if ((this.tableASSET_VENDORS != null)) {
                this.tableASSET_VENDORS.InitVars();
            }
            this.tableASSET_TYPE = ((ASSET_TYPEDataTable)(base.Tables["ASSET_TYPE"]));
            if ((this.tableASSET_TYPE != null)) {
                this.tableASSET_TYPE.InitVars();
            }
            this.tableASSET_MANUF = ((ASSET_MANUFDataTable)(base.Tables["ASSET_MANUF"]));
            if ((this.tableASSET_MANUF != null)) {
                this.tableASSET_MANUF.InitVars();
            }
            this.tableASSET_MANUF_MODEL = ((ASSET_MANUF_MODELDataTable)(base.Tables["ASSET_MANUF_MODEL"]));
            if ((this.tableASSET_MANUF_MODEL != null)) {
                this.tableASSET_MANUF_MODEL.InitVars();
            }
            this.tableFILE_ATTACHMENTS = ((FILE_ATTACHMENTSDataTable)(base.Tables["FILE_ATTACHMENTS"]));
            if ((this.tableFILE_ATTACHMENTS != null)) {
                this.tableFILE_ATTACHMENTS.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AssetDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AssetDS.xsd";
            this.EnforceConstraints = true;
            this.tableCUSTOMERS = new CUSTOMERSDataTable();
            base.Tables.Add(this.tableCUSTOMERS);
            this.tableASSETS = new ASSETSDataTable();
            base.Tables.Add(this.tableASSETS);
            this.tableCOMPANIES = new COMPANIESDataTable();
            base.Tables.Add(this.tableCOMPANIES);
            this.tableASSET_VENDORS = new ASSET_VENDORSDataTable();
            base.Tables.Add(this.tableASSET_VENDORS);
            this.tableASSET_TYPE = new ASSET_TYPEDataTable();
            base.Tables.Add(this.tableASSET_TYPE);
            this.tableASSET_MANUF = new ASSET_MANUFDataTable();
            base.Tables.Add(this.tableASSET_MANUF);
            this.tableASSET_MANUF_MODEL = new ASSET_MANUF_MODELDataTable();
            base.Tables.Add(this.tableASSET_MANUF_MODEL);
            this.tableFILE_ATTACHMENTS = new FILE_ATTACHMENTSDataTable();
            base.Tables.Add(this.tableFILE_ATTACHMENTS);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            AssetDS ds = new AssetDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void CUSTOMERSRowChangeEventHandler(object sender, CUSTOMERSRowChangeEvent e);
        
        public delegate void ASSETSRowChangeEventHandler(object sender, ASSETSRowChangeEvent e);
        
        public delegate void COMPANIESRowChangeEventHandler(object sender, COMPANIESRowChangeEvent e);
        
        public partial class CUSTOMERSDataTable {
            
            private global::System.Data.DataColumn columnCM_CUSTOMER_ID;

            private global::System.Data.DataColumn columnCM_FULL_NAME;

            private global::System.Data.DataColumn columnCM_TITLE;

            private global::System.Data.DataColumn columnCM_COMPANY_ID;

            private global::System.Data.DataColumn columnCM_LOCATION_ID;

            private global::System.Data.DataColumn columnCM_DEPARTMENT_ID;

            private global::System.Data.DataColumn columnCM_PRIMARY_PHONE;

            private global::System.Data.DataColumn columnCM_SECONDARY_PHONE;

            private global::System.Data.DataColumn columnCM_FAX_NUMBER;

            private global::System.Data.DataColumn columnCM_MOBILE_NUMBER;

            private global::System.Data.DataColumn columnCM_EMAIL;

            private global::System.Data.DataColumn columnCM_ADDRESS_1;

            private global::System.Data.DataColumn columnCM_ADDRESS_2;

            private global::System.Data.DataColumn columnCM_CITY;

            private global::System.Data.DataColumn columnCM_STATE;

            private global::System.Data.DataColumn columnCM_POSTAL_CODE;

            private global::System.Data.DataColumn columnCM_COUNTRY;

            private global::System.Data.DataColumn columnCM_COMMENTS;

            private global::System.Data.DataColumn columnCM_SELF_SVC_ACCESS;

            private global::System.Data.DataColumn columnCM_LOGON_NAME;

            private global::System.Data.DataColumn columnCM_PASSWORD_HASH;

            private global::System.Data.DataColumn columnCM_CANNOT_CHG_PWD;

            private global::System.Data.DataColumn columnCM_MUST_CHG_PWD;

            private global::System.Data.DataColumn columnCM_DATE_LAST_LOGON;

            private global::System.Data.DataColumn columnCM_SELF_SVC_LOGINS;

            private global::System.Data.DataColumn columnCM_TEMP_SELF_SVC_USER;

            private global::System.Data.DataColumn columnCM_VIEW_COMPANY_ISSUES;

            private global::System.Data.DataColumn columnCM_VIEW_DEPT_ISSUES;

            private global::System.Data.DataColumn columnCM_VIEW_LOCATION_ISSUES;

            private global::System.Data.DataColumn columnCM_AD_USER;

            private global::System.Data.DataColumn columnCM_AD_GROUP_NAME;

            private global::System.Data.DataColumn columnCM_INACTIVE;

            private global::System.Data.DataColumn columnCM_CUSTOMER_CODE;

            private global::System.Data.DataColumn columnCM_DISABLE_SINGLE_SIGNON;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMERSDataTable() {
                this.TableName = "CUSTOMERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CUSTOMERSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_CUSTOMER_IDColumn {
                get {
                    return this.columnCM_CUSTOMER_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_FULL_NAMEColumn {
                get {
                    return this.columnCM_FULL_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_TITLEColumn {
                get {
                    return this.columnCM_TITLE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_COMPANY_IDColumn {
                get {
                    return this.columnCM_COMPANY_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_LOCATION_IDColumn {
                get {
                    return this.columnCM_LOCATION_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_DEPARTMENT_IDColumn {
                get {
                    return this.columnCM_DEPARTMENT_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_PRIMARY_PHONEColumn {
                get {
                    return this.columnCM_PRIMARY_PHONE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_SECONDARY_PHONEColumn {
                get {
                    return this.columnCM_SECONDARY_PHONE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_FAX_NUMBERColumn {
                get {
                    return this.columnCM_FAX_NUMBER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_MOBILE_NUMBERColumn {
                get {
                    return this.columnCM_MOBILE_NUMBER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_EMAILColumn {
                get {
                    return this.columnCM_EMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_ADDRESS_1Column {
                get {
                    return this.columnCM_ADDRESS_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_ADDRESS_2Column {
                get {
                    return this.columnCM_ADDRESS_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_CITYColumn {
                get {
                    return this.columnCM_CITY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_STATEColumn {
                get {
                    return this.columnCM_STATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_POSTAL_CODEColumn {
                get {
                    return this.columnCM_POSTAL_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_COUNTRYColumn {
                get {
                    return this.columnCM_COUNTRY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_COMMENTSColumn {
                get {
                    return this.columnCM_COMMENTS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_SELF_SVC_ACCESSColumn {
                get {
                    return this.columnCM_SELF_SVC_ACCESS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_LOGON_NAMEColumn {
                get {
                    return this.columnCM_LOGON_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_PASSWORD_HASHColumn {
                get {
                    return this.columnCM_PASSWORD_HASH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_CANNOT_CHG_PWDColumn {
                get {
                    return this.columnCM_CANNOT_CHG_PWD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_MUST_CHG_PWDColumn {
                get {
                    return this.columnCM_MUST_CHG_PWD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_DATE_LAST_LOGONColumn {
                get {
                    return this.columnCM_DATE_LAST_LOGON;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_SELF_SVC_LOGINSColumn {
                get {
                    return this.columnCM_SELF_SVC_LOGINS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_TEMP_SELF_SVC_USERColumn {
                get {
                    return this.columnCM_TEMP_SELF_SVC_USER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_VIEW_COMPANY_ISSUESColumn {
                get {
                    return this.columnCM_VIEW_COMPANY_ISSUES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_VIEW_DEPT_ISSUESColumn {
                get {
                    return this.columnCM_VIEW_DEPT_ISSUES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_VIEW_LOCATION_ISSUESColumn {
                get {
                    return this.columnCM_VIEW_LOCATION_ISSUES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_AD_USERColumn {
                get {
                    return this.columnCM_AD_USER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_AD_GROUP_NAMEColumn {
                get {
                    return this.columnCM_AD_GROUP_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_INACTIVEColumn {
                get {
                    return this.columnCM_INACTIVE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_CUSTOMER_CODEColumn {
                get {
                    return this.columnCM_CUSTOMER_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CM_DISABLE_SINGLE_SIGNONColumn {
                get {
                    return this.columnCM_DISABLE_SINGLE_SIGNON;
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
            public CUSTOMERSRow this[int index] {
                get {
                    return ((CUSTOMERSRow)(this.Rows[index]));
                }
            }

            public event CUSTOMERSRowChangeEventHandler CUSTOMERSRowChanging;

            public event CUSTOMERSRowChangeEventHandler CUSTOMERSRowChanged;

            public event CUSTOMERSRowChangeEventHandler CUSTOMERSRowDeleting;

            public event CUSTOMERSRowChangeEventHandler CUSTOMERSRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCUSTOMERSRow(CUSTOMERSRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMERSRow FindByCM_CUSTOMER_ID(long CM_CUSTOMER_ID) {
                return ((CUSTOMERSRow)(this.Rows.Find(new object[] {
                            CM_CUSTOMER_ID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CUSTOMERSDataTable cln = ((CUSTOMERSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CUSTOMERSDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCM_CUSTOMER_ID = base.Columns["CM_CUSTOMER_ID"];
                this.columnCM_FULL_NAME = base.Columns["CM_FULL_NAME"];
                this.columnCM_TITLE = base.Columns["CM_TITLE"];
                this.columnCM_COMPANY_ID = base.Columns["CM_COMPANY_ID"];
                this.columnCM_LOCATION_ID = base.Columns["CM_LOCATION_ID"];
                this.columnCM_DEPARTMENT_ID = base.Columns["CM_DEPARTMENT_ID"];
                this.columnCM_PRIMARY_PHONE = base.Columns["CM_PRIMARY_PHONE"];
                this.columnCM_SECONDARY_PHONE = base.Columns["CM_SECONDARY_PHONE"];
                this.columnCM_FAX_NUMBER = base.Columns["CM_FAX_NUMBER"];
                this.columnCM_MOBILE_NUMBER = base.Columns["CM_MOBILE_NUMBER"];
                this.columnCM_EMAIL = base.Columns["CM_EMAIL"];
                this.columnCM_ADDRESS_1 = base.Columns["CM_ADDRESS_1"];
                this.columnCM_ADDRESS_2 = base.Columns["CM_ADDRESS_2"];
                this.columnCM_CITY = base.Columns["CM_CITY"];
                this.columnCM_STATE = base.Columns["CM_STATE"];
                this.columnCM_POSTAL_CODE = base.Columns["CM_POSTAL_CODE"];
                this.columnCM_COUNTRY = base.Columns["CM_COUNTRY"];
                this.columnCM_COMMENTS = base.Columns["CM_COMMENTS"];
                this.columnCM_SELF_SVC_ACCESS = base.Columns["CM_SELF_SVC_ACCESS"];
                this.columnCM_LOGON_NAME = base.Columns["CM_LOGON_NAME"];
                this.columnCM_PASSWORD_HASH = base.Columns["CM_PASSWORD_HASH"];
                this.columnCM_CANNOT_CHG_PWD = base.Columns["CM_CANNOT_CHG_PWD"];
                this.columnCM_MUST_CHG_PWD = base.Columns["CM_MUST_CHG_PWD"];
                this.columnCM_DATE_LAST_LOGON = base.Columns["CM_DATE_LAST_LOGON"];
                this.columnCM_SELF_SVC_LOGINS = base.Columns["CM_SELF_SVC_LOGINS"];
                this.columnCM_TEMP_SELF_SVC_USER = base.Columns["CM_TEMP_SELF_SVC_USER"];
                this.columnCM_VIEW_COMPANY_ISSUES = base.Columns["CM_VIEW_COMPANY_ISSUES"];
                this.columnCM_VIEW_DEPT_ISSUES = base.Columns["CM_VIEW_DEPT_ISSUES"];
                this.columnCM_VIEW_LOCATION_ISSUES = base.Columns["CM_VIEW_LOCATION_ISSUES"];
                this.columnCM_AD_USER = base.Columns["CM_AD_USER"];
                this.columnCM_AD_GROUP_NAME = base.Columns["CM_AD_GROUP_NAME"];
                this.columnCM_INACTIVE = base.Columns["CM_INACTIVE"];
                this.columnCM_CUSTOMER_CODE = base.Columns["CM_CUSTOMER_CODE"];
                this.columnCM_DISABLE_SINGLE_SIGNON = base.Columns["CM_DISABLE_SINGLE_SIGNON"];
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ASSET_VENDORSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAV_VENDOR_ID;

            private global::System.Data.DataColumn columnAV_VENDOR_NAME;

            private global::System.Data.DataColumn columnAV_ADDRESS_1;

            private global::System.Data.DataColumn columnAV_ADDRESS_2;

            private global::System.Data.DataColumn columnAV_CITY;

            private global::System.Data.DataColumn columnAV_STATE;

            private global::System.Data.DataColumn columnAV_POSTAL_CODE;

            private global::System.Data.DataColumn columnAV_PHONE_NUMBER;

            private global::System.Data.DataColumn columnAV_FAX_NUMBER;

            private global::System.Data.DataColumn columnAV_WEB_URL;

            private global::System.Data.DataColumn columnAV_MAIN_EMAIL;

            private global::System.Data.DataColumn columnAV_COMMENTS;

            private global::System.Data.DataColumn columnAV_INACTIVE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_VENDORSDataTable() {
                this.TableName = "ASSET_VENDORS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ASSET_VENDORSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_VENDOR_IDColumn {
                get {
                    return this.columnAV_VENDOR_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_VENDOR_NAMEColumn {
                get {
                    return this.columnAV_VENDOR_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_ADDRESS_1Column {
                get {
                    return this.columnAV_ADDRESS_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_ADDRESS_2Column {
                get {
                    return this.columnAV_ADDRESS_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_CITYColumn {
                get {
                    return this.columnAV_CITY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_STATEColumn {
                get {
                    return this.columnAV_STATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_POSTAL_CODEColumn {
                get {
                    return this.columnAV_POSTAL_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_PHONE_NUMBERColumn {
                get {
                    return this.columnAV_PHONE_NUMBER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_FAX_NUMBERColumn {
                get {
                    return this.columnAV_FAX_NUMBER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_WEB_URLColumn {
                get {
                    return this.columnAV_WEB_URL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_MAIN_EMAILColumn {
                get {
                    return this.columnAV_MAIN_EMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_COMMENTSColumn {
                get {
                    return this.columnAV_COMMENTS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AV_INACTIVEColumn {
                get {
                    return this.columnAV_INACTIVE;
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
            public ASSET_VENDORSRow this[int index] {
                get {
                    return ((ASSET_VENDORSRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ASSET_VENDORSDataTable cln = ((ASSET_VENDORSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ASSET_VENDORSDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAV_VENDOR_ID = base.Columns["AV_VENDOR_ID"];
                this.columnAV_VENDOR_NAME = base.Columns["AV_VENDOR_NAME"];
                this.columnAV_ADDRESS_1 = base.Columns["AV_ADDRESS_1"];
                this.columnAV_ADDRESS_2 = base.Columns["AV_ADDRESS_2"];
                this.columnAV_CITY = base.Columns["AV_CITY"];
                this.columnAV_STATE = base.Columns["AV_STATE"];
                this.columnAV_POSTAL_CODE = base.Columns["AV_POSTAL_CODE"];
                this.columnAV_PHONE_NUMBER = base.Columns["AV_PHONE_NUMBER"];
                this.columnAV_FAX_NUMBER = base.Columns["AV_FAX_NUMBER"];
                this.columnAV_WEB_URL = base.Columns["AV_WEB_URL"];
                this.columnAV_MAIN_EMAIL = base.Columns["AV_MAIN_EMAIL"];
                this.columnAV_COMMENTS = base.Columns["AV_COMMENTS"];
                this.columnAV_INACTIVE = base.Columns["AV_INACTIVE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAV_VENDOR_ID = new global::System.Data.DataColumn("AV_VENDOR_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_VENDOR_ID);
                this.columnAV_VENDOR_NAME = new global::System.Data.DataColumn("AV_VENDOR_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_VENDOR_NAME);
                this.columnAV_ADDRESS_1 = new global::System.Data.DataColumn("AV_ADDRESS_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_ADDRESS_1);
                this.columnAV_ADDRESS_2 = new global::System.Data.DataColumn("AV_ADDRESS_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_ADDRESS_2);
                this.columnAV_CITY = new global::System.Data.DataColumn("AV_CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_CITY);
                this.columnAV_STATE = new global::System.Data.DataColumn("AV_STATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_STATE);
                this.columnAV_POSTAL_CODE = new global::System.Data.DataColumn("AV_POSTAL_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_POSTAL_CODE);
                this.columnAV_PHONE_NUMBER = new global::System.Data.DataColumn("AV_PHONE_NUMBER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_PHONE_NUMBER);
                this.columnAV_FAX_NUMBER = new global::System.Data.DataColumn("AV_FAX_NUMBER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_FAX_NUMBER);
                this.columnAV_WEB_URL = new global::System.Data.DataColumn("AV_WEB_URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_WEB_URL);
                this.columnAV_MAIN_EMAIL = new global::System.Data.DataColumn("AV_MAIN_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_MAIN_EMAIL);
                this.columnAV_COMMENTS = new global::System.Data.DataColumn("AV_COMMENTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_COMMENTS);
                this.columnAV_INACTIVE = new global::System.Data.DataColumn("AV_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAV_INACTIVE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey1", new global::System.Data.DataColumn[] {
                                this.columnAV_VENDOR_ID}, true));
                this.columnAV_VENDOR_ID.AllowDBNull = false;
                this.columnAV_VENDOR_ID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_VENDORSRow NewASSET_VENDORSRow() {
                return ((ASSET_VENDORSRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ASSET_VENDORSRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ASSET_VENDORSRow);
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ASSET_TYPEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnATTY_ASSET_TYPE_ID;

            private global::System.Data.DataColumn columnATTY_ASSET_TYPE_NAME;

            private global::System.Data.DataColumn columnATTY_INACTIVE;

            private global::System.Data.DataColumn columnATTY_REMOTE_CONTROL_CAPABLE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_TYPEDataTable() {
                this.TableName = "ASSET_TYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ASSET_TYPEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATTY_ASSET_TYPE_IDColumn {
                get {
                    return this.columnATTY_ASSET_TYPE_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATTY_ASSET_TYPE_NAMEColumn {
                get {
                    return this.columnATTY_ASSET_TYPE_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATTY_INACTIVEColumn {
                get {
                    return this.columnATTY_INACTIVE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATTY_REMOTE_CONTROL_CAPABLEColumn {
                get {
                    return this.columnATTY_REMOTE_CONTROL_CAPABLE;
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
            public ASSET_TYPERow this[int index] {
                get {
                    return ((ASSET_TYPERow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ASSET_TYPEDataTable cln = ((ASSET_TYPEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ASSET_TYPEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnATTY_ASSET_TYPE_ID = base.Columns["ATTY_ASSET_TYPE_ID"];
                this.columnATTY_ASSET_TYPE_NAME = base.Columns["ATTY_ASSET_TYPE_NAME"];
                this.columnATTY_INACTIVE = base.Columns["ATTY_INACTIVE"];
                this.columnATTY_REMOTE_CONTROL_CAPABLE = base.Columns["ATTY_REMOTE_CONTROL_CAPABLE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnATTY_ASSET_TYPE_ID = new global::System.Data.DataColumn("ATTY_ASSET_TYPE_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATTY_ASSET_TYPE_ID);
                this.columnATTY_ASSET_TYPE_NAME = new global::System.Data.DataColumn("ATTY_ASSET_TYPE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATTY_ASSET_TYPE_NAME);
                this.columnATTY_INACTIVE = new global::System.Data.DataColumn("ATTY_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATTY_INACTIVE);
                this.columnATTY_REMOTE_CONTROL_CAPABLE = new global::System.Data.DataColumn("ATTY_REMOTE_CONTROL_CAPABLE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATTY_REMOTE_CONTROL_CAPABLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey3", new global::System.Data.DataColumn[] {
                                this.columnATTY_ASSET_TYPE_ID}, true));
                this.columnATTY_ASSET_TYPE_ID.AllowDBNull = false;
                this.columnATTY_ASSET_TYPE_ID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_TYPERow NewASSET_TYPERow() {
                return ((ASSET_TYPERow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ASSET_TYPERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ASSET_TYPERow);
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ASSET_MANUFDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAMF_MANUF_ID;

            private global::System.Data.DataColumn columnAMF_MANUF_NAME;

            private global::System.Data.DataColumn columnAMF_INACTIVE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_MANUFDataTable() {
                this.TableName = "ASSET_MANUF";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ASSET_MANUFDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMF_MANUF_IDColumn {
                get {
                    return this.columnAMF_MANUF_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMF_MANUF_NAMEColumn {
                get {
                    return this.columnAMF_MANUF_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMF_INACTIVEColumn {
                get {
                    return this.columnAMF_INACTIVE;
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
            public ASSET_MANUFRow this[int index] {
                get {
                    return ((ASSET_MANUFRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ASSET_MANUFDataTable cln = ((ASSET_MANUFDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ASSET_MANUFDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAMF_MANUF_ID = base.Columns["AMF_MANUF_ID"];
                this.columnAMF_MANUF_NAME = base.Columns["AMF_MANUF_NAME"];
                this.columnAMF_INACTIVE = base.Columns["AMF_INACTIVE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAMF_MANUF_ID = new global::System.Data.DataColumn("AMF_MANUF_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMF_MANUF_ID);
                this.columnAMF_MANUF_NAME = new global::System.Data.DataColumn("AMF_MANUF_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMF_MANUF_NAME);
                this.columnAMF_INACTIVE = new global::System.Data.DataColumn("AMF_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMF_INACTIVE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey4", new global::System.Data.DataColumn[] {
                                this.columnAMF_MANUF_ID}, true));
                this.columnAMF_MANUF_ID.AllowDBNull = false;
                this.columnAMF_MANUF_ID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_MANUFRow NewASSET_MANUFRow() {
                return ((ASSET_MANUFRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ASSET_MANUFRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ASSET_MANUFRow);
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ASSET_MANUF_MODELDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAML_MANUF_ID;

            private global::System.Data.DataColumn columnAML_MODEL_ID;

            private global::System.Data.DataColumn columnAML_MODEL_NAME;

            private global::System.Data.DataColumn columnAML_INACTIVE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_MANUF_MODELDataTable() {
                this.TableName = "ASSET_MANUF_MODEL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ASSET_MANUF_MODELDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AML_MANUF_IDColumn {
                get {
                    return this.columnAML_MANUF_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AML_MODEL_IDColumn {
                get {
                    return this.columnAML_MODEL_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AML_MODEL_NAMEColumn {
                get {
                    return this.columnAML_MODEL_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AML_INACTIVEColumn {
                get {
                    return this.columnAML_INACTIVE;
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
            public ASSET_MANUF_MODELRow this[int index] {
                get {
                    return ((ASSET_MANUF_MODELRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ASSET_MANUF_MODELDataTable cln = ((ASSET_MANUF_MODELDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ASSET_MANUF_MODELDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAML_MANUF_ID = base.Columns["AML_MANUF_ID"];
                this.columnAML_MODEL_ID = base.Columns["AML_MODEL_ID"];
                this.columnAML_MODEL_NAME = base.Columns["AML_MODEL_NAME"];
                this.columnAML_INACTIVE = base.Columns["AML_INACTIVE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAML_MANUF_ID = new global::System.Data.DataColumn("AML_MANUF_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAML_MANUF_ID);
                this.columnAML_MODEL_ID = new global::System.Data.DataColumn("AML_MODEL_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAML_MODEL_ID);
                this.columnAML_MODEL_NAME = new global::System.Data.DataColumn("AML_MODEL_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAML_MODEL_NAME);
                this.columnAML_INACTIVE = new global::System.Data.DataColumn("AML_INACTIVE", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAML_INACTIVE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssetDSKey5", new global::System.Data.DataColumn[] {
                                this.columnAML_MANUF_ID,
                                this.columnAML_MODEL_ID}, true));
                this.columnAML_MANUF_ID.AllowDBNull = false;
                this.columnAML_MODEL_ID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSET_MANUF_MODELRow NewASSET_MANUF_MODELRow() {
                return ((ASSET_MANUF_MODELRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ASSET_MANUF_MODELRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ASSET_MANUF_MODELRow);
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FILE_ATTACHMENTSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFA_RECORD_TYPE;

            private global::System.Data.DataColumn columnFA_RECORD_SEQUENCE;

            private global::System.Data.DataColumn columnFA_RECORD_IDENTIFIER_1;

            private global::System.Data.DataColumn columnFA_RECORD_IDENTIFIER_2;

            private global::System.Data.DataColumn columnFA_RECORD_IDENTIFIER_3;

            private global::System.Data.DataColumn columnFA_FILE_NAME;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FILE_ATTACHMENTSDataTable() {
                this.TableName = "FILE_ATTACHMENTS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FILE_ATTACHMENTSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FA_RECORD_TYPEColumn {
                get {
                    return this.columnFA_RECORD_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FA_RECORD_SEQUENCEColumn {
                get {
                    return this.columnFA_RECORD_SEQUENCE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FA_RECORD_IDENTIFIER_1Column {
                get {
                    return this.columnFA_RECORD_IDENTIFIER_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FA_RECORD_IDENTIFIER_2Column {
                get {
                    return this.columnFA_RECORD_IDENTIFIER_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FA_RECORD_IDENTIFIER_3Column {
                get {
                    return this.columnFA_RECORD_IDENTIFIER_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FA_FILE_NAMEColumn {
                get {
                    return this.columnFA_FILE_NAME;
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
            public FILE_ATTACHMENTSRow this[int index] {
                get {
                    return ((FILE_ATTACHMENTSRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FILE_ATTACHMENTSDataTable cln = ((FILE_ATTACHMENTSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FILE_ATTACHMENTSDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFA_RECORD_TYPE = base.Columns["FA_RECORD_TYPE"];
                this.columnFA_RECORD_SEQUENCE = base.Columns["FA_RECORD_SEQUENCE"];
                this.columnFA_RECORD_IDENTIFIER_1 = base.Columns["FA_RECORD_IDENTIFIER_1"];
                this.columnFA_RECORD_IDENTIFIER_2 = base.Columns["FA_RECORD_IDENTIFIER_2"];
                this.columnFA_RECORD_IDENTIFIER_3 = base.Columns["FA_RECORD_IDENTIFIER_3"];
                this.columnFA_FILE_NAME = base.Columns["FA_FILE_NAME"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFA_RECORD_TYPE = new global::System.Data.DataColumn("FA_RECORD_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFA_RECORD_TYPE);
                this.columnFA_RECORD_SEQUENCE = new global::System.Data.DataColumn("FA_RECORD_SEQUENCE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFA_RECORD_SEQUENCE);
                this.columnFA_RECORD_IDENTIFIER_1 = new global::System.Data.DataColumn("FA_RECORD_IDENTIFIER_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFA_RECORD_IDENTIFIER_1);
                this.columnFA_RECORD_IDENTIFIER_2 = new global::System.Data.DataColumn("FA_RECORD_IDENTIFIER_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFA_RECORD_IDENTIFIER_2);
                this.columnFA_RECORD_IDENTIFIER_3 = new global::System.Data.DataColumn("FA_RECORD_IDENTIFIER_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFA_RECORD_IDENTIFIER_3);
                this.columnFA_FILE_NAME = new global::System.Data.DataColumn("FA_FILE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFA_FILE_NAME);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FILE_ATTACHMENTSRow NewFILE_ATTACHMENTSRow() {
                return ((FILE_ATTACHMENTSRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FILE_ATTACHMENTSRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FILE_ATTACHMENTSRow);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class COMPANIESRow : global::System.Data.DataRow {
            
            private COMPANIESDataTable tableCOMPANIES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal COMPANIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCOMPANIES = ((COMPANIESDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CO_COMPANY_ID {
                get {
                    return ((long)(this[this.tableCOMPANIES.CO_COMPANY_IDColumn]));
                }
                set {
                    this[this.tableCOMPANIES.CO_COMPANY_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_COMPANY_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCOMPANIES.CO_COMPANY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_COMPANY_NAME\' in table \'COMPANIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOMPANIES.CO_COMPANY_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_MAIN_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCOMPANIES.CO_MAIN_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_MAIN_PHONE\' in table \'COMPANIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOMPANIES.CO_MAIN_PHONEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_MAIN_FAX {
                get {
                    try {
                        return ((string)(this[this.tableCOMPANIES.CO_MAIN_FAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_MAIN_FAX\' in table \'COMPANIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOMPANIES.CO_MAIN_FAXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_EMAIL_DOMAIN {
                get {
                    try {
                        return ((string)(this[this.tableCOMPANIES.CO_EMAIL_DOMAINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_EMAIL_DOMAIN\' in table \'COMPANIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOMPANIES.CO_EMAIL_DOMAINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_COMMENTS {
                get {
                    try {
                        return ((string)(this[this.tableCOMPANIES.CO_COMMENTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_COMMENTS\' in table \'COMPANIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOMPANIES.CO_COMMENTSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CO_INACTIVE {
                get {
                    try {
                        return ((long)(this[this.tableCOMPANIES.CO_INACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_INACTIVE\' in table \'COMPANIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOMPANIES.CO_INACTIVEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO_COMPANY_NAMENull() {
                return this.IsNull(this.tableCOMPANIES.CO_COMPANY_NAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO_COMPANY_NAMENull() {
                this[this.tableCOMPANIES.CO_COMPANY_NAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO_MAIN_PHONENull() {
                return this.IsNull(this.tableCOMPANIES.CO_MAIN_PHONEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO_MAIN_PHONENull() {
                this[this.tableCOMPANIES.CO_MAIN_PHONEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO_MAIN_FAXNull() {
                return this.IsNull(this.tableCOMPANIES.CO_MAIN_FAXColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO_MAIN_FAXNull() {
                this[this.tableCOMPANIES.CO_MAIN_FAXColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO_EMAIL_DOMAINNull() {
                return this.IsNull(this.tableCOMPANIES.CO_EMAIL_DOMAINColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO_EMAIL_DOMAINNull() {
                this[this.tableCOMPANIES.CO_EMAIL_DOMAINColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO_COMMENTSNull() {
                return this.IsNull(this.tableCOMPANIES.CO_COMMENTSColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO_COMMENTSNull() {
                this[this.tableCOMPANIES.CO_COMMENTSColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO_INACTIVENull() {
                return this.IsNull(this.tableCOMPANIES.CO_INACTIVEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO_INACTIVENull() {
                this[this.tableCOMPANIES.CO_INACTIVEColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CUSTOMERSRowChangeEvent : global::System.EventArgs {
            
            private CUSTOMERSRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMERSRowChangeEvent(CUSTOMERSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMERSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ASSETSRowChangeEvent : global::System.EventArgs {
            
            private ASSETSRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSRowChangeEvent(ASSETSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSETSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class COMPANIESRowChangeEvent : global::System.EventArgs {
            
            private COMPANIESRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public COMPANIESRowChangeEvent(COMPANIESRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public COMPANIESRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
