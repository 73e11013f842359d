namespace Garrario.HelpDeskBus.Assets {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Diagnostics;
    using global::System.Runtime.Serialization;
    using global::System.Xml.Schema;
    using global::System.Xml.Serialization;

	[Serializable()]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[XmlRoot("AssetDS")]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[DebuggerStepThrough()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AssetDS : DataSet {
		public partial class COMPANIESDataTable : DataTable, System.Collections.IEnumerable {
			[DebuggerNonUserCode()]
			public void RemoveCOMPANIESRow(COMPANIESRow row) {
				Rows.Remove(row);
			}
    
			[DebuggerNonUserCode()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                AssetDS ds = new AssetDS();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "COMPANIESDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
		public class ASSET_VENDORSRow : DataRow {
			private ASSET_VENDORSDataTable tableASSET_VENDORS;

			[DebuggerNonUserCode()]
			internal ASSET_VENDORSRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableASSET_VENDORS = ((ASSET_VENDORSDataTable)(this.Table));
			}
    
			[DebuggerNonUserCode()]
			public long AV_VENDOR_ID {
				get {
					return ((long)(this[this.tableASSET_VENDORS.AV_VENDOR_IDColumn]));
				}
				set {
					this[this.tableASSET_VENDORS.AV_VENDOR_IDColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_VENDOR_NAME {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_VENDOR_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_VENDOR_NAME\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_VENDOR_NAMEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_ADDRESS_1 {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_ADDRESS_1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_ADDRESS_1\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_ADDRESS_1Column] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_ADDRESS_2 {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_ADDRESS_2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_ADDRESS_2\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_ADDRESS_2Column] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_CITY {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_CITY\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_CITYColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_STATE {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_STATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_STATE\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_STATEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_POSTAL_CODE {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_POSTAL_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_POSTAL_CODE\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_POSTAL_CODEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_PHONE_NUMBER {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_PHONE_NUMBERColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_PHONE_NUMBER\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_PHONE_NUMBERColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_FAX_NUMBER {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_FAX_NUMBERColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_FAX_NUMBER\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_FAX_NUMBERColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_WEB_URL {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_WEB_URLColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_WEB_URL\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_WEB_URLColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_MAIN_EMAIL {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_MAIN_EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_MAIN_EMAIL\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_MAIN_EMAILColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AV_COMMENTS {
				get {
					try {
						return ((string)(this[this.tableASSET_VENDORS.AV_COMMENTSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_COMMENTS\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_COMMENTSColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public long AV_INACTIVE {
				get {
					try {
						return ((long)(this[this.tableASSET_VENDORS.AV_INACTIVEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AV_INACTIVE\' in table \'ASSET_VENDORS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_VENDORS.AV_INACTIVEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_VENDOR_NAMENull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_VENDOR_NAMEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_VENDOR_NAMENull() {
				this[this.tableASSET_VENDORS.AV_VENDOR_NAMEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_ADDRESS_1Null() {
				return this.IsNull(this.tableASSET_VENDORS.AV_ADDRESS_1Column);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_ADDRESS_1Null() {
				this[this.tableASSET_VENDORS.AV_ADDRESS_1Column] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_ADDRESS_2Null() {
				return this.IsNull(this.tableASSET_VENDORS.AV_ADDRESS_2Column);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_ADDRESS_2Null() {
				this[this.tableASSET_VENDORS.AV_ADDRESS_2Column] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_CITYNull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_CITYColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_CITYNull() {
				this[this.tableASSET_VENDORS.AV_CITYColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_STATENull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_STATEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_STATENull() {
				this[this.tableASSET_VENDORS.AV_STATEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_POSTAL_CODENull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_POSTAL_CODEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_POSTAL_CODENull() {
				this[this.tableASSET_VENDORS.AV_POSTAL_CODEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_PHONE_NUMBERNull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_PHONE_NUMBERColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_PHONE_NUMBERNull() {
				this[this.tableASSET_VENDORS.AV_PHONE_NUMBERColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_FAX_NUMBERNull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_FAX_NUMBERColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_FAX_NUMBERNull() {
				this[this.tableASSET_VENDORS.AV_FAX_NUMBERColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_WEB_URLNull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_WEB_URLColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_WEB_URLNull() {
				this[this.tableASSET_VENDORS.AV_WEB_URLColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_MAIN_EMAILNull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_MAIN_EMAILColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_MAIN_EMAILNull() {
				this[this.tableASSET_VENDORS.AV_MAIN_EMAILColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_COMMENTSNull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_COMMENTSColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_COMMENTSNull() {
				this[this.tableASSET_VENDORS.AV_COMMENTSColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAV_INACTIVENull() {
				return this.IsNull(this.tableASSET_VENDORS.AV_INACTIVEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAV_INACTIVENull() {
				this[this.tableASSET_VENDORS.AV_INACTIVEColumn] = System.Convert.DBNull;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ASSET_TYPERow : DataRow {
			private ASSET_TYPEDataTable tableASSET_TYPE;

			[DebuggerNonUserCode()]
			internal ASSET_TYPERow(DataRowBuilder rb) : 
					base(rb) {
				this.tableASSET_TYPE = ((ASSET_TYPEDataTable)(this.Table));
			}
    
			[DebuggerNonUserCode()]
			public long ATTY_ASSET_TYPE_ID {
				get {
					return ((long)(this[this.tableASSET_TYPE.ATTY_ASSET_TYPE_IDColumn]));
				}
				set {
					this[this.tableASSET_TYPE.ATTY_ASSET_TYPE_IDColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string ATTY_ASSET_TYPE_NAME {
				get {
					try {
						return ((string)(this[this.tableASSET_TYPE.ATTY_ASSET_TYPE_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ATTY_ASSET_TYPE_NAME\' in table \'ASSET_TYPE\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_TYPE.ATTY_ASSET_TYPE_NAMEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public long ATTY_INACTIVE {
				get {
					try {
						return ((long)(this[this.tableASSET_TYPE.ATTY_INACTIVEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ATTY_INACTIVE\' in table \'ASSET_TYPE\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_TYPE.ATTY_INACTIVEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public bool ATTY_REMOTE_CONTROL_CAPABLE {
				get {
					try {
						return ((bool)(this[this.tableASSET_TYPE.ATTY_REMOTE_CONTROL_CAPABLEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ATTY_REMOTE_CONTROL_CAPABLE\' in table \'ASSET_TYPE\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_TYPE.ATTY_REMOTE_CONTROL_CAPABLEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public bool IsATTY_ASSET_TYPE_NAMENull() {
				return this.IsNull(this.tableASSET_TYPE.ATTY_ASSET_TYPE_NAMEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetATTY_ASSET_TYPE_NAMENull() {
				this[this.tableASSET_TYPE.ATTY_ASSET_TYPE_NAMEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsATTY_INACTIVENull() {
				return this.IsNull(this.tableASSET_TYPE.ATTY_INACTIVEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetATTY_INACTIVENull() {
				this[this.tableASSET_TYPE.ATTY_INACTIVEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsATTY_REMOTE_CONTROL_CAPABLENull() {
				return this.IsNull(this.tableASSET_TYPE.ATTY_REMOTE_CONTROL_CAPABLEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetATTY_REMOTE_CONTROL_CAPABLENull() {
				this[this.tableASSET_TYPE.ATTY_REMOTE_CONTROL_CAPABLEColumn] = System.Convert.DBNull;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ASSET_MANUFRow : DataRow {
			private ASSET_MANUFDataTable tableASSET_MANUF;

			[DebuggerNonUserCode()]
			internal ASSET_MANUFRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableASSET_MANUF = ((ASSET_MANUFDataTable)(this.Table));
			}
    
			[DebuggerNonUserCode()]
			public long AMF_MANUF_ID {
				get {
					return ((long)(this[this.tableASSET_MANUF.AMF_MANUF_IDColumn]));
				}
				set {
					this[this.tableASSET_MANUF.AMF_MANUF_IDColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AMF_MANUF_NAME {
				get {
					try {
						return ((string)(this[this.tableASSET_MANUF.AMF_MANUF_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AMF_MANUF_NAME\' in table \'ASSET_MANUF\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_MANUF.AMF_MANUF_NAMEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public long AMF_INACTIVE {
				get {
					try {
						return ((long)(this[this.tableASSET_MANUF.AMF_INACTIVEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AMF_INACTIVE\' in table \'ASSET_MANUF\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_MANUF.AMF_INACTIVEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public bool IsAMF_MANUF_NAMENull() {
				return this.IsNull(this.tableASSET_MANUF.AMF_MANUF_NAMEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAMF_MANUF_NAMENull() {
				this[this.tableASSET_MANUF.AMF_MANUF_NAMEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAMF_INACTIVENull() {
				return this.IsNull(this.tableASSET_MANUF.AMF_INACTIVEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAMF_INACTIVENull() {
				this[this.tableASSET_MANUF.AMF_INACTIVEColumn] = System.Convert.DBNull;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ASSET_MANUF_MODELRow : DataRow {
			private ASSET_MANUF_MODELDataTable tableASSET_MANUF_MODEL;

			[DebuggerNonUserCode()]
			internal ASSET_MANUF_MODELRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableASSET_MANUF_MODEL = ((ASSET_MANUF_MODELDataTable)(this.Table));
			}
    
			[DebuggerNonUserCode()]
			public long AML_MANUF_ID {
				get {
					return ((long)(this[this.tableASSET_MANUF_MODEL.AML_MANUF_IDColumn]));
				}
				set {
					this[this.tableASSET_MANUF_MODEL.AML_MANUF_IDColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public long AML_MODEL_ID {
				get {
					return ((long)(this[this.tableASSET_MANUF_MODEL.AML_MODEL_IDColumn]));
				}
				set {
					this[this.tableASSET_MANUF_MODEL.AML_MODEL_IDColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string AML_MODEL_NAME {
				get {
					try {
						return ((string)(this[this.tableASSET_MANUF_MODEL.AML_MODEL_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AML_MODEL_NAME\' in table \'ASSET_MANUF_MODEL\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_MANUF_MODEL.AML_MODEL_NAMEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public long AML_INACTIVE {
				get {
					try {
						return ((long)(this[this.tableASSET_MANUF_MODEL.AML_INACTIVEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AML_INACTIVE\' in table \'ASSET_MANUF_MODEL\' is DBNull.", e);
					}
				}
				set {
					this[this.tableASSET_MANUF_MODEL.AML_INACTIVEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public bool IsAML_MODEL_NAMENull() {
				return this.IsNull(this.tableASSET_MANUF_MODEL.AML_MODEL_NAMEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAML_MODEL_NAMENull() {
				this[this.tableASSET_MANUF_MODEL.AML_MODEL_NAMEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsAML_INACTIVENull() {
				return this.IsNull(this.tableASSET_MANUF_MODEL.AML_INACTIVEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetAML_INACTIVENull() {
				this[this.tableASSET_MANUF_MODEL.AML_INACTIVEColumn] = System.Convert.DBNull;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class FILE_ATTACHMENTSRow : DataRow {
			private FILE_ATTACHMENTSDataTable tableFILE_ATTACHMENTS;

			[DebuggerNonUserCode()]
			internal FILE_ATTACHMENTSRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableFILE_ATTACHMENTS = ((FILE_ATTACHMENTSDataTable)(this.Table));
			}
    
			[DebuggerNonUserCode()]
			public string FA_RECORD_TYPE {
				get {
					try {
						return ((string)(this[this.tableFILE_ATTACHMENTS.FA_RECORD_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FA_RECORD_TYPE\' in table \'FILE_ATTACHMENTS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableFILE_ATTACHMENTS.FA_RECORD_TYPEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public int FA_RECORD_SEQUENCE {
				get {
					try {
						return ((int)(this[this.tableFILE_ATTACHMENTS.FA_RECORD_SEQUENCEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FA_RECORD_SEQUENCE\' in table \'FILE_ATTACHMENTS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableFILE_ATTACHMENTS.FA_RECORD_SEQUENCEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string FA_RECORD_IDENTIFIER_1 {
				get {
					try {
						return ((string)(this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FA_RECORD_IDENTIFIER_1\' in table \'FILE_ATTACHMENTS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_1Column] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string FA_RECORD_IDENTIFIER_2 {
				get {
					try {
						return ((string)(this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FA_RECORD_IDENTIFIER_2\' in table \'FILE_ATTACHMENTS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_2Column] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string FA_RECORD_IDENTIFIER_3 {
				get {
					try {
						return ((string)(this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FA_RECORD_IDENTIFIER_3\' in table \'FILE_ATTACHMENTS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableFILE_ATTACHMENTS.FA_RECORD_IDENTIFIER_3Column] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public string FA_FILE_NAME {
				get {
					try {
						return ((string)(this[this.tableFILE_ATTACHMENTS.FA_FILE_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FA_FILE_NAME\' in table \'FILE_ATTACHMENTS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableFILE_ATTACHMENTS.FA_FILE_NAMEColumn] = value;
				}
			}
    
			[DebuggerNonUserCode()]
			public bool IsFA_RECORD_TYPENull() {
				return this.IsNull(this.tableFILE_ATTACHMENTS.FA_RECORD_TYPEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetFA_RECORD_TYPENull() {
				this[this.tableFILE_ATTACHMENTS.FA_RECORD_TYPEColumn] = System.Convert.DBNull;
			}
    
			[DebuggerNonUserCode()]
			public bool IsFA_RECORD_SEQUENCENull() {
				return this.IsNull(this.tableFILE_ATTACHMENTS.FA_RECORD_SEQUENCEColumn);
			}
    
			[DebuggerNonUserCode()]
			public void SetFA_RECORD_SEQUENCENull() {
				this[this.tableFILE_ATTACHMENTS.FA_RECORD_SEQUENCEColumn] = System.Convert.DBNull;
			}
		}
	}
}

#pragma warning restore 1591
