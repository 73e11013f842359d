namespace Garrario.HelpDeskBus.Assets {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AssetDS : global::System.Data.DataSet {

		/// <summary>Represents strongly named DataRow class.</summary>
        public partial class CUSTOMERSRow : global::System.Data.DataRow {
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_SELF_SVC_LOGINSNull() {
                this[this.tableCUSTOMERS.CM_SELF_SVC_LOGINSColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_TEMP_SELF_SVC_USERNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_TEMP_SELF_SVC_USERColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_TEMP_SELF_SVC_USERNull() {
                this[this.tableCUSTOMERS.CM_TEMP_SELF_SVC_USERColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_VIEW_COMPANY_ISSUESNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_VIEW_COMPANY_ISSUESColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_VIEW_COMPANY_ISSUESNull() {
                this[this.tableCUSTOMERS.CM_VIEW_COMPANY_ISSUESColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_VIEW_DEPT_ISSUESNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_VIEW_DEPT_ISSUESColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_VIEW_DEPT_ISSUESNull() {
                this[this.tableCUSTOMERS.CM_VIEW_DEPT_ISSUESColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_VIEW_LOCATION_ISSUESNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_VIEW_LOCATION_ISSUESColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_VIEW_LOCATION_ISSUESNull() {
                this[this.tableCUSTOMERS.CM_VIEW_LOCATION_ISSUESColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_AD_USERNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_AD_USERColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_AD_USERNull() {
                this[this.tableCUSTOMERS.CM_AD_USERColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_AD_GROUP_NAMENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_AD_GROUP_NAMEColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_AD_GROUP_NAMENull() {
                this[this.tableCUSTOMERS.CM_AD_GROUP_NAMEColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_INACTIVENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_INACTIVEColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_INACTIVENull() {
                this[this.tableCUSTOMERS.CM_INACTIVEColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_CUSTOMER_CODENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_CUSTOMER_CODEColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_CUSTOMER_CODENull() {
                this[this.tableCUSTOMERS.CM_CUSTOMER_CODEColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_DISABLE_SINGLE_SIGNONNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_DISABLE_SINGLE_SIGNONColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_DISABLE_SINGLE_SIGNONNull() {
                this[this.tableCUSTOMERS.CM_DISABLE_SINGLE_SIGNONColumn] = global::System.Convert.DBNull;
            }
        }
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ASSETSRow : global::System.Data.DataRow {
            
            private ASSETSDataTable tableASSETS;
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ASSETSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableASSETS = ((ASSETSDataTable)(this.Table));
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_ASSET_ID {
                get {
                    return ((long)(this[this.tableASSETS.AT_ASSET_IDColumn]));
                }
                set {
                    this[this.tableASSETS.AT_ASSET_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_ASSET_TAG {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_ASSET_TAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_ASSET_TAG\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_ASSET_TAGColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_ASSET_DESC {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_ASSET_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_ASSET_DESC\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_ASSET_DESCColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_ASSET_TYPE_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_ASSET_TYPE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_ASSET_TYPE_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_ASSET_TYPE_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_CUSTOMER_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_CUSTOMER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_CUSTOMER_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_CUSTOMER_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_MANUF_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_MANUF_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_MANUF_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_MANUF_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_MODEL_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_MODEL_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_MODEL_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_MODEL_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_PART_NO {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_PART_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_PART_NO\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_PART_NOColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_SERIAL_NUMBER {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_SERIAL_NUMBERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_SERIAL_NUMBER\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_SERIAL_NUMBERColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_COMMENTS {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_COMMENTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_COMMENTS\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_COMMENTSColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_VENDOR_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_VENDOR_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_VENDOR_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_VENDOR_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_PO_NO {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_PO_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_PO_NO\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_PO_NOColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_DATE_PURCHASED {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_DATE_PURCHASEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_DATE_PURCHASED\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_DATE_PURCHASEDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AT_PRICE {
                get {
                    try {
                        return ((double)(this[this.tableASSETS.AT_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_PRICE\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_PRICEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_LOCATION_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_LOCATION_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_LOCATION_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_LOCATION_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_ENTERED_BY_USER_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_ENTERED_BY_USER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_ENTERED_BY_USER_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_ENTERED_BY_USER_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_DATE_ENTERED {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_DATE_ENTEREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_DATE_ENTERED\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_DATE_ENTEREDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_CHANGED_BY_USER_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_CHANGED_BY_USER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_CHANGED_BY_USER_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_CHANGED_BY_USER_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_DATE_CHANGED {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_DATE_CHANGEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_DATE_CHANGED\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_DATE_CHANGEDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_INACTIVE {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_INACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_INACTIVE\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_INACTIVEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_FULL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.CM_FULL_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FULL_NAME\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.CM_FULL_NAMEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_COMPANY_NAME {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.CO_COMPANY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_COMPANY_NAME\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.CO_COMPANY_NAMEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_COMPANY_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_COMPANY_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_COMPANY_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_COMPANY_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AT_REMOTE_CONTROL_ENABLED {
                get {
                    try {
                        return ((bool)(this[this.tableASSETS.AT_REMOTE_CONTROL_ENABLEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_REMOTE_CONTROL_ENABLED\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_REMOTE_CONTROL_ENABLEDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_TEMPLATE {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_TEMPLATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_TEMPLATE\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_TEMPLATEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_REMOTE_CONTROL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_REMOTE_CONTROL_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_REMOTE_CONTROL_NAME\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_REMOTE_CONTROL_NAMEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AT_DA_WORKSTATION_ID {
                get {
                    try {
                        return ((int)(this[this.tableASSETS.AT_DA_WORKSTATION_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_DA_WORKSTATION_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_DA_WORKSTATION_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_LEASING_COMPANY {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_LEASING_COMPANYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_LEASING_COMPANY\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_LEASING_COMPANYColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_PAYMENT_FREQUENCY {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_PAYMENT_FREQUENCYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_PAYMENT_FREQUENCY\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_PAYMENT_FREQUENCYColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_LEASE_START_DATE {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_LEASE_START_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_LEASE_START_DATE\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_LEASE_START_DATEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_LEASE_END_DATE {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_LEASE_END_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_LEASE_END_DATE\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_LEASE_END_DATEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_PAYMENT_AMOUNT {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_PAYMENT_AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_PAYMENT_AMOUNT\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_PAYMENT_AMOUNTColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_FIRST_AUDIT {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_FIRST_AUDITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_FIRST_AUDIT\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_FIRST_AUDITColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_LAST_AUDIT {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_LAST_AUDITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_LAST_AUDIT\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_LAST_AUDITColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_LAST_UPDATE {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_LAST_UPDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_LAST_UPDATE\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_LAST_UPDATEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AT_DEPARTMENT_ID {
                get {
                    try {
                        return ((long)(this[this.tableASSETS.AT_DEPARTMENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_DEPARTMENT_ID\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_DEPARTMENT_IDColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AT_DOMAIN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableASSETS.AT_DOMAIN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_DOMAIN_NAME\' in table \'ASSETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableASSETS.AT_DOMAIN_NAMEColumn] = value;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_ASSET_TAGNull() {
                return this.IsNull(this.tableASSETS.AT_ASSET_TAGColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_ASSET_TAGNull() {
                this[this.tableASSETS.AT_ASSET_TAGColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_ASSET_DESCNull() {
                return this.IsNull(this.tableASSETS.AT_ASSET_DESCColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_ASSET_DESCNull() {
                this[this.tableASSETS.AT_ASSET_DESCColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_ASSET_TYPE_IDNull() {
                return this.IsNull(this.tableASSETS.AT_ASSET_TYPE_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_ASSET_TYPE_IDNull() {
                this[this.tableASSETS.AT_ASSET_TYPE_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_CUSTOMER_IDNull() {
                return this.IsNull(this.tableASSETS.AT_CUSTOMER_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_CUSTOMER_IDNull() {
                this[this.tableASSETS.AT_CUSTOMER_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_MANUF_IDNull() {
                return this.IsNull(this.tableASSETS.AT_MANUF_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_MANUF_IDNull() {
                this[this.tableASSETS.AT_MANUF_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_MODEL_IDNull() {
                return this.IsNull(this.tableASSETS.AT_MODEL_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_MODEL_IDNull() {
                this[this.tableASSETS.AT_MODEL_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_PART_NONull() {
                return this.IsNull(this.tableASSETS.AT_PART_NOColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_PART_NONull() {
                this[this.tableASSETS.AT_PART_NOColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_SERIAL_NUMBERNull() {
                return this.IsNull(this.tableASSETS.AT_SERIAL_NUMBERColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_SERIAL_NUMBERNull() {
                this[this.tableASSETS.AT_SERIAL_NUMBERColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_COMMENTSNull() {
                return this.IsNull(this.tableASSETS.AT_COMMENTSColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_COMMENTSNull() {
                this[this.tableASSETS.AT_COMMENTSColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_VENDOR_IDNull() {
                return this.IsNull(this.tableASSETS.AT_VENDOR_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_VENDOR_IDNull() {
                this[this.tableASSETS.AT_VENDOR_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_PO_NONull() {
                return this.IsNull(this.tableASSETS.AT_PO_NOColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_PO_NONull() {
                this[this.tableASSETS.AT_PO_NOColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_DATE_PURCHASEDNull() {
                return this.IsNull(this.tableASSETS.AT_DATE_PURCHASEDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_DATE_PURCHASEDNull() {
                this[this.tableASSETS.AT_DATE_PURCHASEDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_PRICENull() {
                return this.IsNull(this.tableASSETS.AT_PRICEColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_PRICENull() {
                this[this.tableASSETS.AT_PRICEColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_LOCATION_IDNull() {
                return this.IsNull(this.tableASSETS.AT_LOCATION_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_LOCATION_IDNull() {
                this[this.tableASSETS.AT_LOCATION_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_ENTERED_BY_USER_IDNull() {
                return this.IsNull(this.tableASSETS.AT_ENTERED_BY_USER_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_ENTERED_BY_USER_IDNull() {
                this[this.tableASSETS.AT_ENTERED_BY_USER_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_DATE_ENTEREDNull() {
                return this.IsNull(this.tableASSETS.AT_DATE_ENTEREDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_DATE_ENTEREDNull() {
                this[this.tableASSETS.AT_DATE_ENTEREDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_CHANGED_BY_USER_IDNull() {
                return this.IsNull(this.tableASSETS.AT_CHANGED_BY_USER_IDColumn);
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_CHANGED_BY_USER_IDNull() {
                this[this.tableASSETS.AT_CHANGED_BY_USER_IDColumn] = global::System.Convert.DBNull;
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_DATE_CHANGEDNull() {
                return this.IsNull(this.tableASSETS.AT_DATE_CHANGEDColumn);
            }
        }
    }
}

#pragma warning restore 1591
