using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CustomFields;

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// The custom fields (CUSTOM_FIELDS) defined for a table (ISSUES, CUSTOMERS, COMPANIES, ASSETS,
	/// or ASSET_TYPE with the fields of one asset type), each a label and an editor named after
	/// its column, on one scrolling panel (the control's first child). The values are the row's
	/// extra columns: RefreshCustomFields reads them for RowID, SaveCustomFields writes them for
	/// ID. Text fields with a pick list store the code of the chosen value, dates the
	/// yyyyMMddHHmmss number, yes/no fields 1 or 0.
	/// </summary>
	public class CustomFields : UserControl
	{
		private Panel pnlFields;
		private DataTable dtFields;
		private readonly List<FieldData> lstFields = new List<FieldData>();
		private readonly Dictionary<string, string> dictStoredValues = new Dictionary<string, string>();
		private readonly DateParser objDateParser = new DateParser();

		private string strTableName = "";
		private long lngID;
		private long lngRowID;
		private long lngAssetTypeID;
		private string strCaption = "";
		private string strMessage = "";
		private string strRequiredText;
		private bool blnFieldsAvailableByDefault = true;
		private bool blnReadOnly;

		/// <summary>
		/// Raised before the fields are built anew, and after.
		/// </summary>
		public event EventHandler BeforeLoadCustomFields;
		public event EventHandler AfterLoadCustomFields;

		public CustomFields()
		{
			this.pnlFields = new Panel();
			this.SuspendLayout();
			this.pnlFields.AutoScroll = true;
			this.pnlFields.Dock = DockStyle.Fill;
			this.pnlFields.Name = "pnlFields";
			this.Controls.Add(this.pnlFields);
			this.Name = "CustomFields";
			this.Size = new Size(400, 200);
			this.ResumeLayout(false);
		}

		#region Properties
		public string TableName
		{
			get { return strTableName; }
			set { strTableName = value; }
		}

		/// <summary>
		/// The row the values are saved to.
		/// </summary>
		public long ID
		{
			get { return lngID; }
			set { lngID = value; }
		}

		/// <summary>
		/// The row the values are shown for.
		/// </summary>
		public long RowID
		{
			get { return lngRowID; }
			set { lngRowID = value; }
		}

		/// <summary>
		/// With the ASSET_TYPE table: the asset type whose fields are shown.
		/// </summary>
		public long AssetTypeID
		{
			get { return lngAssetTypeID; }
			set { lngAssetTypeID = value; }
		}

		/// <summary>
		/// The caption of the messages about the entries.
		/// </summary>
		public string Caption
		{
			get { return strCaption; }
			set { strCaption = value; }
		}

		/// <summary>
		/// Shown above the fields when set.
		/// </summary>
		public string Message
		{
			get { return strMessage; }
			set { strMessage = value; }
		}

		/// <summary>
		/// The message for an empty required field, followed by the field's label.
		/// </summary>
		public string RequiredText
		{
			get { return strRequiredText; }
			set { strRequiredText = value; }
		}

		/// <summary>
		/// Whether the fields stay on this control; when not, the customizable window they are in
		/// places them.
		/// </summary>
		public bool FieldsAvailableByDefault
		{
			get { return blnFieldsAvailableByDefault; }
			set { blnFieldsAvailableByDefault = value; }
		}

		public bool ReadOnly
		{
			get { return blnReadOnly; }
			set { blnReadOnly = value; }
		}

		/// <summary>
		/// The label and editor of each field, for the layout customization.
		/// </summary>
		public List<FieldData> Fields
		{
			get { return lstFields; }
		}

		/// <summary>
		/// Whether any field holds a value.
		/// </summary>
		public bool CustomFieldDataPresent
		{
			get
			{
				foreach (string strValue in CurrentValues().Values)
				{
					if ("" != strValue)
					{
						return true;
					}
				}
				return false;
			}
		}
		#endregion

		private string StoreTableName
		{
			get { return TableNames.ASSET_TYPE == strTableName ? TableNames.ASSETS : strTableName; }
		}

		private LayoutCategory Category
		{
			get
			{
				if (TableNames.CUSTOMERS == strTableName) return LayoutCategory.Customer;
				if (TableNames.COMPANIES == strTableName) return LayoutCategory.Company;
				if (TableNames.ISSUES == strTableName) return LayoutCategory.Issue;
				return LayoutCategory.Asset;
			}
		}

		/// <summary>
		/// Builds a label and an editor for each active field of the table.
		/// </summary>
		public void LoadCustomFields()
		{
			if (null != BeforeLoadCustomFields)
			{
				BeforeLoadCustomFields(this, EventArgs.Empty);
			}
			pnlFields.Controls.Clear();
			lstFields.Clear();
			if ("" == strTableName)
			{
				return;
			}

			CustomField objCustomField = new CustomField();
			dtFields = TableNames.ASSET_TYPE == strTableName
				? objCustomField.GetAllCustomFields(strTableName, lngAssetTypeID, true)
				: objCustomField.GetAllCustomFields(strTableName, true);

			int intTop = 8;
			if ("" != strMessage)
			{
				Label lblMessage = new Label();
				lblMessage.AutoSize = true;
				lblMessage.Location = new Point(8, intTop);
				lblMessage.Text = strMessage;
				pnlFields.Controls.Add(lblMessage);
				intTop += 24;
			}
			foreach (DataRow drField in dtFields.Rows)
			{
				string strColumn = drField["CF_COLUMN_NAME"].ToString();
				KSLabel lblField = new KSLabel();
				lblField.Name = "lbl" + strColumn;
				lblField.Location = new Point(8, intTop + 3);
				lblField.Size = new Size(140, 16);
				lblField.Text = drField["CF_COLUMN_LABEL"].ToString() + (1 == Convert.ToInt32(drField["CF_REQUIRED"]) ? " *" : "");

				Control ctlEditor = CreateEditor(drField);
				ctlEditor.Name = strColumn;
				ctlEditor.Location = new Point(152, intTop);
				ctlEditor.Enabled = !blnReadOnly;
				pnlFields.Controls.Add(lblField);
				pnlFields.Controls.Add(ctlEditor);
				lstFields.Add(new FieldData(Category, drField["CF_COLUMN_LABEL"].ToString(), lblField, ctlEditor));
				intTop += 28;
			}
			SetDefaults();

			if (null != AfterLoadCustomFields)
			{
				AfterLoadCustomFields(this, EventArgs.Empty);
			}
		}

		private Control CreateEditor(DataRow drField)
		{
			string strType = drField["CF_COLUMN_TYPE"].ToString();
			string strPickList = drField["CF_SELECTION_TABLE"].ToString().Trim();
			if (DataTypes.Boolean == strType)
			{
				KSCheckBox chkField = new KSCheckBox();
				chkField.Size = new Size(20, 20);
				return chkField;
			}
			if (DataTypes.DateTime == strType)
			{
				DateTimePicker dtpField = new DateTimePicker();
				dtpField.Format = DateTimePickerFormat.Short;
				dtpField.ShowCheckBox = true;
				dtpField.Checked = false;
				dtpField.Size = new Size(140, 20);
				return dtpField;
			}
			if (DataTypes.Text == strType && "" != strPickList)
			{
				KSComboBox cboField = new KSComboBox();
				cboField.DropDownStyle = ComboBoxStyle.DropDownList;
				cboField.Size = new Size(200, 22);
				DataTable dtValues = new CustomFieldValue().GetAllCustomFieldValues(strPickList, true);
				DataRow drBlank = dtValues.NewRow();
				drBlank["CT_CODE"] = 0;
				drBlank["CT_DATA"] = "";
				dtValues.Rows.InsertAt(drBlank, 0);
				cboField.DisplayMember = "CT_DATA";
				cboField.ValueMember = "CT_CODE";
				cboField.DataSource = dtValues;
				return cboField;
			}
			KSTextBox txtField = new KSTextBox();
			txtField.Size = new Size(200, 20);
			if (DataTypes.Text == strType && 0 < Convert.ToInt32(drField["CF_COLUMN_LENGTH"]))
			{
				txtField.MaxLength = Convert.ToInt32(drField["CF_COLUMN_LENGTH"]);
			}
			return txtField;
		}

		private Control Editor(string strColumn)
		{
			Control[] arrFound = pnlFields.Controls.Find(strColumn, false);
			return 0 < arrFound.Length ? arrFound[0] : null;
		}

		/// <summary>
		/// Puts the fields' default values in.
		/// </summary>
		private void SetDefaults()
		{
			foreach (DataRow drField in dtFields.Rows)
			{
				SetValue(Editor(drField["CF_COLUMN_NAME"].ToString()), drField["CF_DEFAULT_VALUE"].ToString());
			}
		}

		/// <summary>
		/// Shows the values of the row RowID (the defaults for no row).
		/// </summary>
		public void RefreshCustomFields()
		{
			if (null == dtFields)
			{
				return;
			}
			if (0 >= lngRowID)
			{
				SetDefaults();
				StoreDBValuesInLocalVariables();
				return;
			}
			DataTable dtValues = new CustomField().GetTableCustomFields(strTableName, lngRowID, lngAssetTypeID);
			foreach (DataRow drField in dtFields.Rows)
			{
				string strColumn = drField["CF_COLUMN_NAME"].ToString();
				string strValue = "";
				if (null != dtValues && 0 < dtValues.Rows.Count && dtValues.Columns.Contains(strColumn) && DBNull.Value != dtValues.Rows[0][strColumn])
				{
					strValue = Convert.ToString(dtValues.Rows[0][strColumn], CultureInfo.InvariantCulture);
				}
				SetValue(Editor(strColumn), strValue);
			}
			StoreDBValuesInLocalVariables();
		}

		private void SetValue(Control ctlEditor, string strValue)
		{
			if (ctlEditor is CheckBox)
			{
				((CheckBox)ctlEditor).Checked = "1" == strValue || "true" == strValue.ToLower();
			}
			else if (ctlEditor is DateTimePicker)
			{
				DateTimePicker dtpField = (DateTimePicker)ctlEditor;
				long lngDate;
				dtpField.Checked = long.TryParse(strValue.Split('.')[0], out lngDate) && 0 < lngDate;
				if (dtpField.Checked)
				{
					dtpField.Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(lngDate));
				}
			}
			else if (ctlEditor is ComboBox)
			{
				int intCode;
				((ComboBox)ctlEditor).SelectedValue = int.TryParse(strValue, out intCode) ? intCode : 0;
			}
			else if (null != ctlEditor)
			{
				ctlEditor.Text = strValue;
			}
		}

		private string GetValue(Control ctlEditor)
		{
			if (ctlEditor is CheckBox)
			{
				return ((CheckBox)ctlEditor).Checked ? "1" : "0";
			}
			if (ctlEditor is DateTimePicker)
			{
				DateTimePicker dtpField = (DateTimePicker)ctlEditor;
				return dtpField.Checked ? objDateParser.GetNumberFromDate(dtpField.Value.ToString()).ToString() : "";
			}
			if (ctlEditor is ComboBox)
			{
				object objCode = ((ComboBox)ctlEditor).SelectedValue;
				return null == objCode || "0" == objCode.ToString() ? "" : objCode.ToString();
			}
			return ctlEditor.Text.Trim();
		}

		private Dictionary<string, string> CurrentValues()
		{
			Dictionary<string, string> dictValues = new Dictionary<string, string>();
			if (null != dtFields)
			{
				foreach (DataRow drField in dtFields.Rows)
				{
					string strColumn = drField["CF_COLUMN_NAME"].ToString();
					Control ctlEditor = Editor(strColumn);
					string strValue = null == ctlEditor ? "" : GetValue(ctlEditor);
					// An unticked yes/no field holds nothing.
					dictValues[strColumn] = ctlEditor is CheckBox && "0" == strValue ? "" : strValue;
				}
			}
			return dictValues;
		}

		/// <summary>
		/// Remembers the values as they are stored, so a save writes only when they changed.
		/// </summary>
		public void StoreDBValuesInLocalVariables()
		{
			dictStoredValues.Clear();
			foreach (KeyValuePair<string, string> kvValue in CurrentValues())
			{
				dictStoredValues[kvValue.Key] = kvValue.Value;
			}
		}

		/// <summary>
		/// Checks that each required field has a value and each number field a number; shows
		/// the first that has not and returns false.
		/// </summary>
		public bool ValidateCustomFieldsEntry()
		{
			if (null == dtFields || blnReadOnly)
			{
				return true;
			}
			foreach (DataRow drField in dtFields.Rows)
			{
				Control ctlEditor = Editor(drField["CF_COLUMN_NAME"].ToString());
				string strValue = GetValue(ctlEditor);
				string strType = drField["CF_COLUMN_TYPE"].ToString();
				decimal decValue;
				string strProblem = null;
				if (1 == Convert.ToInt32(drField["CF_REQUIRED"]) && !(ctlEditor is CheckBox) && "" == strValue)
				{
					strProblem = (strRequiredText ?? "A value is required for") + " " + drField["CF_COLUMN_LABEL"];
				}
				else if ("" != strValue && (DataTypes.WholeNumber == strType || DataTypes.Decimal == strType)
					&& !decimal.TryParse(strValue, out decValue))
				{
					strProblem = drField["CF_COLUMN_LABEL"] + ": " + strValue + "?";
				}
				if (null != strProblem)
				{
					MessageBox.Show(strProblem, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
					ctlEditor.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Writes the values to the row ID when they changed.
		/// </summary>
		public void SaveCustomFields()
		{
			if (null == dtFields || 0 == dtFields.Rows.Count || 0 >= lngID || blnReadOnly)
			{
				return;
			}
			Dictionary<string, string> dictValues = CurrentValues();
			bool blnChanged = lngID != lngRowID;
			foreach (KeyValuePair<string, string> kvValue in dictValues)
			{
				string strStored;
				blnChanged |= !dictStoredValues.TryGetValue(kvValue.Key, out strStored) || strStored != kvValue.Value;
			}
			if (!blnChanged)
			{
				return;
			}
			CustomFieldDS dsValues = new CustomFieldDS();
			foreach (KeyValuePair<string, string> kvValue in dictValues)
			{
				dsValues.TABLE_CUSTOM_FIELDS.Rows.Add(kvValue.Key, kvValue.Value);
			}
			new CustomField().UpdateTableCustomFields(StoreTableName, lngID, dsValues);
			lngRowID = lngID;
			StoreDBValuesInLocalVariables();
		}
	}
}
