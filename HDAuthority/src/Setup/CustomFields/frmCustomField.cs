/*
 * Lists the custom fields of four tables in one grid and edits them through the base record-list
 * form. GetRecords flattens each table's fields into one table keyed by a running row number and
 * keeps the source rows in listFields. ModifyRecord and DeleteRecord map that number back to a row
 * by its index, so GetRecords must run before either is called. EditField fills in defaults for a
 * new field and builds the choice lists. Its save delegate derives a column name and then inserts
 * or updates the field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.CustomFields;

namespace Garrario.HelpDesk.Setup.CustomFields
{
	/// <summary>
	/// The custom fields (Setup, Custom Fields) of the companies, customers, issues and assets: a
	/// field's window, label, data type, length, whether it is required and whether it is
	/// inactive. A new field adds its column to the window's table (named from the label); Delete
	/// removes a field and its column.
	/// </summary>
	public class frmCustomField : RecordListForm
	{
		/// <summary>
		/// The order of this array sets the order of the grid and of the table choices in the
		/// editor.
		/// </summary>
		private static readonly string[] arrTables = { TableNames.COMPANIES, TableNames.CUSTOMERS, TableNames.ISSUES, TableNames.ASSETS };

		/// <summary>The fields listed, by their row number (CF_ID).</summary>
		private readonly List<DataRow> listFields = new List<DataRow>();

		public frmCustomField()
		{
			this.Name = "frmCustomField";
		}

		protected override string IDColumn
		{
			get { return "CF_ID"; }
		}

		protected override string NameColumn
		{
			get { return "CF_COLUMN_LABEL"; }
		}

		protected override string InactiveColumn
		{
			get { return "CF_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			DataTable dtFields = new DataTable();
			dtFields.Columns.Add("CF_ID", typeof(long));
			dtFields.Columns.Add("CF_TABLE_NAME", typeof(string));
			dtFields.Columns.Add("CF_COLUMN_LABEL", typeof(string));
			dtFields.Columns.Add("CF_COLUMN_TYPE", typeof(string));
			dtFields.Columns.Add("CF_COLUMN_NAME", typeof(string));
			dtFields.Columns.Add("CF_INACTIVE", typeof(long));
			// Cleared on each reload so the row numbers given below start again at 1 and match the
			// list positions.
			listFields.Clear();
			CustomField objCustomField = new CustomField();
			foreach (string strTable in arrTables)
			{
				foreach (DataRow drField in objCustomField.GetAllCustomFields(strTable, 0, false).Rows)
				{
					listFields.Add(drField);
					// The first column is the list count after the add, so the third field listed
					// gets ID 3 and sits at listFields[2].
					dtFields.Rows.Add(listFields.Count, drField["CF_TABLE_NAME"], drField["CF_COLUMN_LABEL"], drField["CF_COLUMN_TYPE"], drField["CF_COLUMN_NAME"], drField["CF_INACTIVE"]);
				}
			}
			return Filter(dtFields, strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			EditField(null);
		}

		protected override void ModifyRecord(long lngID)
		{
			// IDs start at 1, hence the minus one.
			EditField(listFields[(int)lngID - 1]);
		}

		private void EditField(DataRow drStored)
		{
			CustomFieldDS dsCustomField = new CustomFieldDS();
			DataRow drField = NewRecord(dsCustomField.CUSTOM_FIELDS, drStored);
			// A new field starts as a Text field of length 50 in the companies table.
			if (drStored == null)
			{
				drField["CF_TABLE_NAME"] = TableNames.COMPANIES;
				drField["CF_COLUMN_TYPE"] = DataTypes.Text;
				drField["CF_COLUMN_LENGTH"] = 50;
			}

			DataTable dtTables = new DataTable();
			dtTables.Columns.Add("TABLE_NAME", typeof(string));
			dtTables.Columns.Add("TABLE_TEXT", typeof(string));
			foreach (string strTable in arrTables)
				dtTables.Rows.Add(strTable, GetDBLabelText("CF_TABLE_" + strTable));
			DataTable dtTypes = new DataTable();
			dtTypes.Columns.Add("TYPE_NAME", typeof(string));
			foreach (string strType in new string[] { DataTypes.Text, DataTypes.WholeNumber, DataTypes.Decimal, DataTypes.DateTime, DataTypes.Boolean })
				dtTypes.Rows.Add(strType);

			EditRecord(drField, delegate(RecordEditor frmEditor)
			{
				frmEditor.AddChoice("CF_TABLE_NAME", dtTables, "TABLE_NAME", "TABLE_TEXT");
				frmEditor.AddText("CF_COLUMN_LABEL", 128);
				frmEditor.AddChoice("CF_COLUMN_TYPE", dtTypes, "TYPE_NAME", "TYPE_NAME");
				frmEditor.AddText("CF_COLUMN_LENGTH", 4);
				frmEditor.AddCheck("CF_REQUIRED");
				frmEditor.AddCheck("CF_INACTIVE");
				// A stored field keeps its window and type: its column exists already.
				frmEditor.FieldControl("CF_TABLE_NAME").Enabled = drStored == null;
				frmEditor.FieldControl("CF_COLUMN_TYPE").Enabled = drStored == null;
			}, delegate(DataRow drSave)
			{
				// An empty label stops the save with the required-name message; returning null
				// means the save went through.
				if (drSave["CF_COLUMN_LABEL"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				CustomField objCustomField = new CustomField();
				// Only a new field gets a generated column name; a stored field keeps its own.
				if (drStored == null)
					drSave["CF_COLUMN_NAME"] = ColumnName(objCustomField, drSave["CF_TABLE_NAME"].ToString(), drSave["CF_COLUMN_LABEL"].ToString());
				// A detached row is added to the dataset's table first, since the insert or update
				// call is given the dataset and not the row.
				if (drSave.RowState == DataRowState.Detached)
					dsCustomField.CUSTOM_FIELDS.Rows.Add(drSave);
				long lngResult = drStored == null ? objCustomField.InsertCustomField(dsCustomField) : objCustomField.UpdateCustomField(dsCustomField);
				// A result of -2 is reported as a duplicate; any other result counts as saved.
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		/// <summary>
		/// A column name from the label's letters and digits ("Contract Code" gives
		/// CF_CONTRACTCODE), numbered on when the window has it already.
		/// </summary>
		private static string ColumnName(CustomField objCustomField, string strTable, string strLabel)
		{
			StringBuilder sbName = new StringBuilder("CF_");
			// Uppercasing before the test keeps lower-case letters, while spaces, punctuation and
			// other characters are dropped.
			foreach (char chLabel in strLabel.ToUpperInvariant())
			{
				if ((chLabel >= 'A' && chLabel <= 'Z') || (chLabel >= '0' && chLabel <= '9'))
					sbName.Append(chLabel);
			}
			string strName = sbName.ToString();
			// Suffixes start at 2: if CF_CONTRACTCODE exists, CF_CONTRACTCODE2 is tried, then 3,
			// and so on. A label with no letters or digits gives just "CF_".
			for (int i = 2; objCustomField.CheckDuplicateFieldName(strTable, strName) > 0; i++)
				strName = sbName.ToString() + i;
			return strName;
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			DataRow drField = listFields[(int)lngID - 1];
			// The field is deleted by its table and column name, looked up from the row number.
			new CustomField().DeleteCustomField(drField["CF_TABLE_NAME"].ToString(), drField["CF_COLUMN_NAME"].ToString());
		}
	}
}
