using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk
{
	/// <summary>
	/// The add/edit window of a list screen's record: one labelled box a column of the record's
	/// row (text, a check box, or a choice from a list). OK writes the boxes into the row and hands
	/// it to Save, which stores it and returns null, or the message key of why it could not.
	/// </summary>
	public class RecordEditor : MdiDialogBoxChildTemplate
	{
		private readonly DataRow drRecord;
		private readonly Dictionary<string, Control> dictControls = new Dictionary<string, Control>();
		private KSPanel pnlFields;
		private KSButton btnOK;
		private KSButton btnCancel;
		private int intNextTop = 8;

		/// <summary>Stores the edited row; returns null, or a message key on failure.</summary>
		public Func<DataRow, string> Save;

		public RecordEditor(string strCaption, DataRow drRecord)
		{
			this.drRecord = drRecord;
			InitializeComponent();
			this.Text = strCaption;
		}

		private void InitializeComponent()
		{
			this.pnlFields = new KSPanel();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// pnlFields
			// 
			this.pnlFields.AutoScroll = true;
			this.pnlFields.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlFields.Dock = DockStyle.Top;
			this.pnlFields.Name = "pnlFields";
			this.pnlFields.Size = new Size(400, 40);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(232, 52);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(316, 52);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// RecordEditor
			// 
			this.AcceptButton = this.btnOK;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(400, 84);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pnlFields);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecordEditor";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.RecordEditor_Load);
			this.ResumeLayout(false);
		}

		#region Fields

		public void AddText(string strColumn, int intMaxLength)
		{
			AddText(strColumn, intMaxLength, 1);
		}

		/// <summary>
		/// A text box of several lines when intLines is more than one.
		/// </summary>
		public void AddText(string strColumn, int intMaxLength, int intLines)
		{
			KSTextBox txtValue = new KSTextBox();
			txtValue.MaxLength = intMaxLength;
			txtValue.Multiline = intLines > 1;
			txtValue.Height = intLines * 16 + 4;
			txtValue.Text = drRecord[strColumn] == DBNull.Value ? "" : drRecord[strColumn].ToString();
			AddField(strColumn, txtValue);
		}

		public void AddCheck(string strColumn)
		{
			KSCheckBox chkValue = new KSCheckBox();
			chkValue.Checked = drRecord[strColumn] != DBNull.Value && Convert.ToBoolean(drRecord[strColumn]);
			AddField(strColumn, chkValue);
		}

		/// <summary>
		/// A choice from a list table (its value and text columns).
		/// </summary>
		public void AddChoice(string strColumn, DataTable dtList, string strValueMember, string strDisplayMember)
		{
			KSComboBox cboValue = new KSComboBox();
			cboValue.DropDownStyle = ComboBoxStyle.DropDownList;
			cboValue.ValueMember = strValueMember;
			cboValue.DisplayMember = strDisplayMember;
			cboValue.DataSource = dtList;
			AddField(strColumn, cboValue);
		}

		/// <summary>The box of a column, for the screen to wire or fill further.</summary>
		public Control FieldControl(string strColumn)
		{
			return dictControls[strColumn];
		}

		private void AddField(string strColumn, Control ctrlValue)
		{
			KSLabel lblField = new KSLabel();
			lblField.Location = new Point(8, intNextTop + 3);
			lblField.Name = "lbl" + strColumn;
			lblField.Size = new Size(140, 16);
			lblField.Text = GetDBLabelText(strColumn);
			ctrlValue.Location = new Point(152, intNextTop);
			ctrlValue.Name = "ctl" + strColumn;
			ctrlValue.Size = new Size(240, Math.Max(20, ctrlValue.Height));
			ctrlValue.TabIndex = dictControls.Count;
			pnlFields.Controls.Add(lblField);
			pnlFields.Controls.Add(ctrlValue);
			dictControls.Add(strColumn, ctrlValue);
			intNextTop += ctrlValue.Height + 8;
			pnlFields.Height = intNextTop + 4;
			this.ClientSize = new Size(400, pnlFields.Height + 44);
		}

		#endregion

		private void RecordEditor_Load(object sender, EventArgs e)
		{
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// A choice shows the row's value once its list is bound.
			foreach (KeyValuePair<string, Control> kvp in dictControls)
			{
				ComboBox cboValue = kvp.Value as ComboBox;
				if (cboValue != null && drRecord[kvp.Key] != DBNull.Value)
				{
					DataTable dtList = (DataTable)cboValue.DataSource;
					cboValue.SelectedValue = Convert.ChangeType(drRecord[kvp.Key], dtList.Columns[cboValue.ValueMember].DataType);
				}
			}
		}

		/// <summary>
		/// Writes the boxes into the row (a check box as 1/0 or true/false, as the column takes)
		/// and stores it; the window closes when the store succeeds.
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				gbIsSaveComplete = false;
				foreach (KeyValuePair<string, Control> kvp in dictControls)
				{
					Type typeColumn = drRecord.Table.Columns[kvp.Key].DataType;
					object objValue;
					if (kvp.Value is CheckBox)
						objValue = ((CheckBox)kvp.Value).Checked ? 1 : 0;
					else if (kvp.Value is ComboBox)
						objValue = ((ComboBox)kvp.Value).SelectedValue ?? 0;
					else
						objValue = kvp.Value.Text.Trim();
					if (typeColumn == typeof(bool))
						objValue = Convert.ToInt32(objValue) != 0;
					else if (typeColumn != typeof(string) && objValue is string)
						objValue = ((string)objValue) == "" ? 0 : objValue;
					drRecord[kvp.Key] = Convert.ChangeType(objValue, typeColumn);
				}
				string strError = Save(drRecord);
				if (strError != null)
				{
					KSMessageBox(strError, this.Text);
					return;
				}
				base.SaveForm();
				gbIsSaveComplete = true;
				this.DialogResult = DialogResult.OK;
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "RecordEditor", "SaveForm");
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
