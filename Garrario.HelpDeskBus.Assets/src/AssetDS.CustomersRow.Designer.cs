namespace Garrario.HelpDeskBus.Assets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AssetDS : global::System.Data.DataSet {
        public partial class FILE_ATTACHMENTSRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFA_RECORD_IDENTIFIER_1Null() {
                return this.IsNull(this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFA_RECORD_IDENTIFIER_1Null() {
                this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFA_RECORD_IDENTIFIER_2Null() {
                return this.IsNull(this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFA_RECORD_IDENTIFIER_2Null() {
                this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFA_RECORD_IDENTIFIER_3Null() {
                return this.IsNull(this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFA_RECORD_IDENTIFIER_3Null() {
                this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFA_FILE_NAMENull() {
                return this.IsNull(this.tableFILE_ATTACHMENTS.FA_FILE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFA_FILE_NAMENull() {
                this[this.tableFILE_ATTACHMENTS.FA_FILE_NAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CUSTOMERSRow : global::System.Data.DataRow {
            
            private CUSTOMERSDataTable tableCUSTOMERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOMERS = ((CUSTOMERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_CUSTOMER_ID {
                get {
                    return ((long)(this[this.tableCUSTOMERS.CM_CUSTOMER_IDColumn]));
                }
                set {
                    this[this.tableCUSTOMERS.CM_CUSTOMER_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_FULL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_FULL_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FULL_NAME\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_FULL_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_TITLE {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TITLE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_COMPANY_ID {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_COMPANY_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_COMPANY_ID\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_COMPANY_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_LOCATION_ID {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_LOCATION_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_LOCATION_ID\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_LOCATION_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_DEPARTMENT_ID {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_DEPARTMENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DEPARTMENT_ID\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_DEPARTMENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_PRIMARY_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_PRIMARY_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PRIMARY_PHONE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_PRIMARY_PHONEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_SECONDARY_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_SECONDARY_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_SECONDARY_PHONE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_SECONDARY_PHONEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_FAX_NUMBER {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_FAX_NUMBERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FAX_NUMBER\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_FAX_NUMBERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_MOBILE_NUMBER {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_MOBILE_NUMBERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MOBILE_NUMBER\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_MOBILE_NUMBERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EMAIL\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_EMAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_ADDRESS_1 {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_ADDRESS_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_ADDRESS_1\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_ADDRESS_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_ADDRESS_2 {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_ADDRESS_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_ADDRESS_2\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_ADDRESS_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_CITY {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CITY\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_CITYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_STATE {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_STATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_STATE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_STATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_POSTAL_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_POSTAL_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_POSTAL_CODE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_POSTAL_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_COUNTRY {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_COUNTRYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_COUNTRY\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_COUNTRYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_COMMENTS {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_COMMENTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_COMMENTS\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_COMMENTSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_SELF_SVC_ACCESS {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_SELF_SVC_ACCESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_SELF_SVC_ACCESS\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_SELF_SVC_ACCESSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_LOGON_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_LOGON_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_LOGON_NAME\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_LOGON_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_PASSWORD_HASH {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_PASSWORD_HASHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PASSWORD_HASH\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_PASSWORD_HASHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_CANNOT_CHG_PWD {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_CANNOT_CHG_PWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CANNOT_CHG_PWD\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_CANNOT_CHG_PWDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_MUST_CHG_PWD {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_MUST_CHG_PWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MUST_CHG_PWD\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_MUST_CHG_PWDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_DATE_LAST_LOGON {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_DATE_LAST_LOGONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DATE_LAST_LOGON\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_DATE_LAST_LOGONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_SELF_SVC_LOGINS {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_SELF_SVC_LOGINSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_SELF_SVC_LOGINS\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_SELF_SVC_LOGINSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_TEMP_SELF_SVC_USER {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_TEMP_SELF_SVC_USERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TEMP_SELF_SVC_USER\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_TEMP_SELF_SVC_USERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_VIEW_COMPANY_ISSUES {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_VIEW_COMPANY_ISSUESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_VIEW_COMPANY_ISSUES\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_VIEW_COMPANY_ISSUESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_VIEW_DEPT_ISSUES {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_VIEW_DEPT_ISSUESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_VIEW_DEPT_ISSUES\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_VIEW_DEPT_ISSUESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_VIEW_LOCATION_ISSUES {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_VIEW_LOCATION_ISSUESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_VIEW_LOCATION_ISSUES\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_VIEW_LOCATION_ISSUESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_AD_USER {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_AD_USERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_AD_USER\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_AD_USERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_AD_GROUP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_AD_GROUP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_AD_GROUP_NAME\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_AD_GROUP_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_INACTIVE {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_INACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_INACTIVE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_INACTIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CM_CUSTOMER_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMERS.CM_CUSTOMER_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CUSTOMER_CODE\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_CUSTOMER_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CM_DISABLE_SINGLE_SIGNON {
                get {
                    try {
                        return ((long)(this[this.tableCUSTOMERS.CM_DISABLE_SINGLE_SIGNONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DISABLE_SINGLE_SIGNON\' in table \'CUSTOMERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMERS.CM_DISABLE_SINGLE_SIGNONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_FULL_NAMENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_FULL_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_FULL_NAMENull() {
                this[this.tableCUSTOMERS.CM_FULL_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_TITLENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_TITLENull() {
                this[this.tableCUSTOMERS.CM_TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_COMPANY_IDNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_COMPANY_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_COMPANY_IDNull() {
                this[this.tableCUSTOMERS.CM_COMPANY_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_LOCATION_IDNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_LOCATION_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_LOCATION_IDNull() {
                this[this.tableCUSTOMERS.CM_LOCATION_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_DEPARTMENT_IDNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_DEPARTMENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_DEPARTMENT_IDNull() {
                this[this.tableCUSTOMERS.CM_DEPARTMENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_PRIMARY_PHONENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_PRIMARY_PHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_PRIMARY_PHONENull() {
                this[this.tableCUSTOMERS.CM_PRIMARY_PHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_SECONDARY_PHONENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_SECONDARY_PHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_SECONDARY_PHONENull() {
                this[this.tableCUSTOMERS.CM_SECONDARY_PHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_FAX_NUMBERNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_FAX_NUMBERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_FAX_NUMBERNull() {
                this[this.tableCUSTOMERS.CM_FAX_NUMBERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_MOBILE_NUMBERNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_MOBILE_NUMBERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_MOBILE_NUMBERNull() {
                this[this.tableCUSTOMERS.CM_MOBILE_NUMBERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_EMAILNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_EMAILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_EMAILNull() {
                this[this.tableCUSTOMERS.CM_EMAILColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_ADDRESS_1Null() {
                return this.IsNull(this.tableCUSTOMERS.CM_ADDRESS_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_ADDRESS_1Null() {
                this[this.tableCUSTOMERS.CM_ADDRESS_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_ADDRESS_2Null() {
                return this.IsNull(this.tableCUSTOMERS.CM_ADDRESS_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_ADDRESS_2Null() {
                this[this.tableCUSTOMERS.CM_ADDRESS_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_CITYNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_CITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_CITYNull() {
                this[this.tableCUSTOMERS.CM_CITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_STATENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_STATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_STATENull() {
                this[this.tableCUSTOMERS.CM_STATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_POSTAL_CODENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_POSTAL_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_POSTAL_CODENull() {
                this[this.tableCUSTOMERS.CM_POSTAL_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_COUNTRYNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_COUNTRYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_COUNTRYNull() {
                this[this.tableCUSTOMERS.CM_COUNTRYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_COMMENTSNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_COMMENTSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_COMMENTSNull() {
                this[this.tableCUSTOMERS.CM_COMMENTSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_SELF_SVC_ACCESSNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_SELF_SVC_ACCESSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_SELF_SVC_ACCESSNull() {
                this[this.tableCUSTOMERS.CM_SELF_SVC_ACCESSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_LOGON_NAMENull() {
                return this.IsNull(this.tableCUSTOMERS.CM_LOGON_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_LOGON_NAMENull() {
                this[this.tableCUSTOMERS.CM_LOGON_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_PASSWORD_HASHNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_PASSWORD_HASHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_PASSWORD_HASHNull() {
                this[this.tableCUSTOMERS.CM_PASSWORD_HASHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_CANNOT_CHG_PWDNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_CANNOT_CHG_PWDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_CANNOT_CHG_PWDNull() {
                this[this.tableCUSTOMERS.CM_CANNOT_CHG_PWDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_MUST_CHG_PWDNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_MUST_CHG_PWDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_MUST_CHG_PWDNull() {
                this[this.tableCUSTOMERS.CM_MUST_CHG_PWDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_DATE_LAST_LOGONNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_DATE_LAST_LOGONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCM_DATE_LAST_LOGONNull() {
                this[this.tableCUSTOMERS.CM_DATE_LAST_LOGONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCM_SELF_SVC_LOGINSNull() {
                return this.IsNull(this.tableCUSTOMERS.CM_SELF_SVC_LOGINSColumn);
            }
        }
    }
}
#pragma warning restore 1591
