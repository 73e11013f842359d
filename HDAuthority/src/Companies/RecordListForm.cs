using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk
{
	/// <summary>
	/// The list screens of the Setup menu's records (companies, customers, assets, asset types,
	/// manufacturers, vendors, products, contracts, custom fields): a grid of the records found by
	/// the start of their name, inactive ones only with Show Inactive, and Add, Modify, Delete and
	/// Close. Opened with a calling window it is a picker: Select (or a double-click) returns the
	/// chosen record in SelectedID and SelectedName.
	/// </summary>
	public abstract class RecordListForm : MdiFreeFloatChildTemplate
	{
		#region Controls
		protected KSPanel pnlMain;
		protected KSDataGrid grdList;
		protected KSLabel lblFind;
		protected KSTextBox txtFind;
		protected KSButton btnFind;
		protected KSCheckBox chkInactive;
		protected KSPanel pnlRight;
		protected KSButton btnSelect;
		protected KSButton btnAdd;
		protected KSButton btnModify;
		protected KSButton btnDelete;
		protected KSButton btnClose;
		#endregion Controls

		private readonly bool blnPicker;
		private long lngSelectedID = 0;
		private string strSelectedName = "";
		private DataRow drSelected = null;

		protected RecordListForm() : this(null)
		{
		}

		/// <summary>
		/// With a calling window the screen picks a record for it.
		/// </summary>
		protected RecordListForm(Form objCaller) : this(objCaller != null)
		{
		}

		protected RecordListForm(bool blnPicker)
		{
			this.blnPicker = blnPicker;
			InitializeComponent();
			btnSelect.Visible = IsPicker;
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.pnlMain = new KSPanel();
			this.grdList = new KSDataGrid();
			this.lblFind = new KSLabel();
			this.txtFind = new KSTextBox();
			this.btnFind = new KSButton();
			this.chkInactive = new KSCheckBox();
			this.pnlRight = new KSPanel();
			this.btnSelect = new KSButton();
			this.btnAdd = new KSButton();
			this.btnModify = new KSButton();
			this.btnDelete = new KSButton();
			this.btnClose = new KSButton();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.lblFind);
			this.pnlMain.Controls.Add(this.txtFind);
			this.pnlMain.Controls.Add(this.btnFind);
			this.pnlMain.Controls.Add(this.grdList);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(520, 360);
			this.pnlMain.TabIndex = 0;
			// 
			// lblFind
			// 
			this.lblFind.Location = new Point(8, 11);
			this.lblFind.Name = "lblFind";
			this.lblFind.Size = new Size(96, 16);
			this.lblFind.TabIndex = 1;
			this.lblFind.Text = "Find";
			// 
			// txtFind
			// 
			this.txtFind.Location = new Point(108, 8);
			this.txtFind.Name = "txtFind";
			this.txtFind.Size = new Size(220, 20);
			this.txtFind.TabIndex = 2;
			// 
			// btnFind
			// 
			this.btnFind.Location = new Point(336, 6);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new Size(80, 24);
			this.btnFind.TabIndex = 3;
			this.btnFind.Text = "Find";
			this.btnFind.Click += new EventHandler(this.btnFind_Click);
			// 
			// grdList
			// 
			this.grdList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdList.Location = new Point(8, 36);
			this.grdList.Name = "grdList";
			this.grdList.Size = new Size(504, 292);
			this.grdList.TabIndex = 4;
			this.grdList.DoubleClick += new EventHandler(this.grdList_DoubleClick);
			// 
			// chkInactive
			// 
			this.chkInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkInactive.Location = new Point(8, 336);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(240, 16);
			this.chkInactive.TabIndex = 5;
			this.chkInactive.Text = "Show Inactive";
			this.chkInactive.CheckedChanged += new EventHandler(this.chkInactive_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.pnlRight.Controls.Add(this.btnSelect);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Location = new Point(520, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new Size(96, 360);
			this.pnlRight.TabIndex = 6;
			KSButton[] arrButtons = { btnSelect, btnAdd, btnModify, btnDelete, btnClose };
			string[] arrNames = { "btnSelect", "btnAdd", "btnModify", "btnDelete", "btnClose" };
			string[] arrTexts = { "Select", "Add", "Modify", "Delete", "Close" };
			for (int i = 0; i < arrButtons.Length; i++)
			{
				arrButtons[i].Location = new Point(8, 36 + i * 32);
				arrButtons[i].Name = arrNames[i];
				arrButtons[i].Size = new Size(80, 24);
				arrButtons[i].TabIndex = 7 + i;
				arrButtons[i].Text = arrTexts[i];
			}
			this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnModify.Click += new EventHandler(this.btnModify_Click);
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// RecordListForm
			// 
			this.AcceptButton = this.btnFind;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(616, 360);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.Name = "RecordListForm";
			this.Load += new EventHandler(this.RecordListForm_Load);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties

		/// <summary>True when the screen picks a record for a calling window.</summary>
		protected bool IsPicker
		{
			get { return blnPicker; }
		}

		/// <summary>The record picked (0 when none was).</summary>
		public long SelectedID
		{
			get { return lngSelectedID; }
		}

		/// <summary>The name of the record picked.</summary>
		public string SelectedName
		{
			get { return strSelectedName; }
		}

		/// <summary>The listed row of the record picked (null when none was).</summary>
		protected DataRow SelectedRow
		{
			get { return drSelected; }
		}

		/// <summary>The grid's ID column (hidden).</summary>
		protected abstract string IDColumn { get; }

		/// <summary>The grid's name column, searched by Find.</summary>
		protected abstract string NameColumn { get; }

		/// <summary>
		/// The column holding the inactive flag as the Active yes/no label, or null.
		/// </summary>
		protected virtual string InactiveColumn
		{
			get { return null; }
		}

		#endregion

		#region Record access (by the screens)

		/// <summary>
		/// The records whose names start with strFind; inactive ones only with blnInactive.
		/// </summary>
		protected abstract DataTable GetRecords(string strFind, bool blnInactive);

		protected abstract void AddRecord();

		protected abstract void ModifyRecord(long lngID);

		/// <summary>
		/// Deletes the record (or makes it inactive when it is in use).
		/// </summary>
		protected abstract void DeleteRecord(long lngID, string strName);

		/// <summary>
		/// Whether the user may add, modify and delete the records.
		/// </summary>
		protected virtual bool MayChange
		{
			get { return true; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reads the records again and selects the given one (or the first).
		/// </summary>
		public void RefreshList(long lngSelectID)
		{
			try
			{
				DataTable dtRecords = GetRecords(txtFind.Text.Trim(), chkInactive.Checked);
				grdList.DataSource = dtRecords;
				grdList.DataBind();
				grdList.FormatDataGrid(null, gstrFormName);
				foreach (DataColumn dc in dtRecords.Columns)
				{
					grdList.DisplayLayout.Bands[0].Columns[dc.ColumnName].Header.Caption = GetDBLabelText(dc.ColumnName == InactiveColumn ? "GLOBAL_ACTIVE" : dc.ColumnName);
				}
				grdList.DisplayLayout.Bands[0].Columns[IDColumn].Hidden = true;
				if (InactiveColumn != null)
					grdList.DisplayLayout.Bands[0].Columns[InactiveColumn].Hidden = !chkInactive.Checked;
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdList.Rows)
				{
					if (lngSelectID == 0 || lngSelectID == Convert.ToInt64(row.Cells[IDColumn].Value))
					{
						grdList.ActiveRow = row;
						row.Selected = true;
						break;
					}
				}
				btnModify.Enabled = btnDelete.Enabled = MayChange && grdList.Rows.Count > 0;
				btnSelect.Enabled = grdList.Rows.Count > 0;
				btnAdd.Enabled = MayChange;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Name, "RefreshList");
			}
		}

		/// <summary>
		/// The ID of the active row, 0 when there is none.
		/// </summary>
		protected long ActiveID
		{
			get { return grdList.ActiveRow == null ? 0 : Convert.ToInt64(grdList.ActiveRow.Cells[IDColumn].Value); }
		}

		protected string ActiveName
		{
			get { return grdList.ActiveRow == null ? "" : grdList.ActiveRow.Cells[NameColumn].Text; }
		}

		/// <summary>
		/// Shows a record's window: modally over a picker or a modal list, else as a window of the
		/// main window; the list is read again when it closes.
		/// </summary>
		protected void ShowRecordWindow(Form frmRecord)
		{
			if (this.Modal || this.MdiParent == null)
			{
				using (frmRecord)
				{
					frmRecord.ShowDialog(this);
				}
				RefreshList(ActiveID);
			}
			else
			{
				frmRecord.MdiParent = this.MdiParent;
				frmRecord.FormClosed += delegate { if (!IsDisposed) RefreshList(ActiveID); };
				frmRecord.Show();
			}
		}

		/// <summary>
		/// A new row of a (typed) table with every column empty rather than null (texts "",
		/// numbers 0, flags false), filled from the columns of a stored row when one is given.
		/// </summary>
		protected static DataRow NewRecord(DataTable dtTarget, DataRow drSource)
		{
			DataRow drRecord = dtTarget.NewRow();
			foreach (DataColumn dc in dtTarget.Columns)
			{
				object objValue = null;
				if (drSource != null && drSource.Table.Columns.Contains(dc.ColumnName) && drSource[dc.ColumnName] != DBNull.Value)
					objValue = drSource[dc.ColumnName];
				else if (dc.DataType == typeof(string))
					objValue = "";
				else if (dc.DataType == typeof(bool))
					objValue = false;
				else if (dc.DataType.IsValueType)
					objValue = 0;
				if (objValue != null)
					drRecord[dc] = Convert.ChangeType(objValue, dc.DataType);
			}
			return drRecord;
		}

		/// <summary>
		/// Opens the record editor on a row (its fields added by the screen) and reads the list
		/// again when the record was stored.
		/// </summary>
		protected void EditRecord(DataRow drRecord, Action<RecordEditor> addFields, Func<DataRow, string> save)
		{
			using (RecordEditor frmEditor = new RecordEditor(this.Text, drRecord))
			{
				addFields(frmEditor);
				frmEditor.Save = save;
				if (frmEditor.ShowDialog(this) == DialogResult.OK)
					RefreshList(0);
			}
		}

		/// <summary>
		/// Takes a table's inactive flag column (numbers) as the Active yes/no label and leaves
		/// out inactive rows unless blnInactive; rows whose name does not start with strFind are
		/// left out too.
		/// </summary>
		protected DataTable Filter(DataTable dtRecords, string strFind, bool blnInactive)
		{
			DataTable dtList = dtRecords.Clone();
			if (InactiveColumn != null)
				dtList.Columns[InactiveColumn].DataType = typeof(string);
			foreach (DataRow dr in dtRecords.Rows)
			{
				bool blnRowInactive = InactiveColumn != null && dr[InactiveColumn] != DBNull.Value && Convert.ToInt64(dr[InactiveColumn]) != 0;
				if ((blnRowInactive && !blnInactive) || !dr[NameColumn].ToString().StartsWith(strFind, StringComparison.OrdinalIgnoreCase))
					continue;
				DataRow drList = dtList.NewRow();
				foreach (DataColumn dc in dtRecords.Columns)
					drList[dc.ColumnName] = dr[dc];
				if (InactiveColumn != null)
					drList[InactiveColumn] = blnRowInactive ? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");
				dtList.Rows.Add(drList);
			}
			return dtList;
		}

		private void RecordListForm_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblFind.Text = GetDBLabelText("BTN_FIND");
			btnFind.Text = GetDBLabelText("BTN_FIND");
			chkInactive.Text = GetDBLabelText("GLOBAL_SHOW_INACTIVE");
			btnSelect.Text = GetDBLabelText("BTN_SELECT");
			btnAdd.Text = GetDBLabelText("BTN_ADD");
			btnModify.Text = GetDBLabelText("BTN_MODIFY");
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			RefreshList(0);
		}

		private void btnFind_Click(object sender, EventArgs e)
		{
			RefreshList(0);
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			RefreshList(ActiveID);
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			if (grdList.ActiveRow == null)
				return;
			lngSelectedID = ActiveID;
			strSelectedName = ActiveName;
			drSelected = ((DataTable)grdList.DataSource).Select(IDColumn + " = " + lngSelectedID)[0];
			this.DialogResult = DialogResult.OK;
			CancelForm();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				AddRecord();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Name, "btnAdd_Click");
			}
		}

		private void btnModify_Click(object sender, EventArgs e)
		{
			try
			{
				if (ActiveID != 0)
					ModifyRecord(ActiveID);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Name, "btnModify_Click");
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (ActiveID == 0)
					return;
				if (DialogResult.OK == KSMessageBox("GLOBAL_DELETE_CONFIRMATION", this.Text, " '" + ActiveName + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK"), MessageBoxButtons.OKCancel, false))
				{
					DeleteRecord(ActiveID, ActiveName);
					RefreshList(0);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), this.Name, "btnDelete_Click");
			}
		}

		private void grdList_DoubleClick(object sender, EventArgs e)
		{
			if (IsPicker)
				btnSelect_Click(sender, e);
			else if (btnModify.Enabled)
				btnModify_Click(sender, e);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		#endregion
	}
}
