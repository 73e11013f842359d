/*
 * Lets the user pick one issue status as a query criterion and records it in the query DataTable
 * shared with the Query Manager. On load the combo box is filled with a "not specified" entry
 * followed by the localized statuses. Any row already keyed by FilterType and ListIndex preselects
 * its stored value. SaveForm then updates that row or adds a new one, passes the table back
 * through the parent's CallBackFromForm, and closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Criterion dialog for a "status" filter: one status the issue must have (IS_STATUS holds
	/// the status name), or "not specified" for none. Writes one row into the query table under
	/// the criterion's ListIndex and hands the table back to the Query Manager.
	/// </summary>
	public class QueryStatus : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblChooseCondition;
		private KSComboBox cboCondition;
		private KSButton btnOK;
		private KSButton btnCancel;

		/// <summary>
		/// Holds the same table object the caller passed in, so rows added or changed here show up
		/// in the caller's table even before the callback.
		/// </summary>
		private DataTable dtQuery;
		private QueryManager parentWindow;
		private string FilterTag;
		private string FilterType;
		/// <summary>
		/// Together with FilterType, this picks out the single row that this dialog reads on load
		/// and writes on save.
		/// </summary>
		private int ListIndex;

		public QueryStatus(QueryManager parent, ref DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
		{
			InitializeComponent();
			parentWindow = parent;
			dtQuery = dtHoldQuery;
			FilterTag = strFilterTag;
			FilterType = strFilterType;
			ListIndex = intListIndex;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblChooseCondition = new KSLabel();
			this.cboCondition = new KSComboBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblChooseCondition
			// 
			this.lblChooseCondition.Location = new Point(8, 12);
			this.lblChooseCondition.Name = "lblChooseCondition";
			this.lblChooseCondition.Size = new Size(112, 16);
			this.lblChooseCondition.TabIndex = 0;
			this.lblChooseCondition.Text = "Condition";
			// 
			// cboCondition
			// 
			this.cboCondition.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCondition.Location = new Point(128, 8);
			this.cboCondition.Name = "cboCondition";
			this.cboCondition.Size = new Size(192, 22);
			this.cboCondition.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(156, 44);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(240, 44);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Close";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// QueryStatus
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(328, 76);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cboCondition);
			this.Controls.Add(this.lblChooseCondition);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "QueryStatus";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.QueryStatus_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The values to choose from (Value the stored text, Text what is shown), after the
		/// "not specified" entry.
		/// </summary>
		protected virtual ListItem[] GetChoices()
		{
			string[] arrStatus = { "GLOBAL_STATUS_OPEN", "GLOBAL_STATUS_CLOSED", "GLOBAL_STATUS_PENDING", "GLOBAL_STATUS_SUSPENDED" };
			ListItem[] arrChoices = new ListItem[arrStatus.Length];
			for (int i = 0; i < arrStatus.Length; i++)
			{
				string strStatus = GetDBLabelText(arrStatus[i]);
				// The stored value and the shown text are both the localized label, so a saved
				// criterion holds the status name as displayed. The first argument runs from 1 to
				// 4, because "0" is used by the "not specified" entry.
				arrChoices[i] = new ListItem((i + 1).ToString(), strStatus, strStatus);
			}
			return arrChoices;
		}

		private void QueryStatus_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("CAPTION") + " [" + GetDBLabelText(FilterTag) + "]";
			this.lblChooseCondition.Text = GetStaticLabelText("CHOOSE_CONDITION");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CLOSE");

			cboCondition.Items.Add(new ListItem("0", "", "<" + GetDBLabelText(FilterTag) + " is Not Specified...>"));
			cboCondition.Items.AddRange(GetChoices());
			// Selected first so that "not specified" is the default when no stored row matches.
			cboCondition.SelectedIndex = 0;

			DataRow[] drQuery = dtQuery.Select("FilterType='" + FilterType + "' AND ListIndex='" + ListIndex + "'");
			if (drQuery.Length > 0)
			{
				foreach (ListItem li in cboCondition.Items)
				{
					// The loop does not break, so if several items share a value, the last one
					// stays selected.
					if (li.Value == drQuery[0]["SQD_STRING_VALUE1"].ToString())
					{
						cboCondition.SelectedItem = li;
					}
				}
			}
		}

		public override void SaveForm()
		{
			base.SaveForm();

			// Uses the same filter as on load, so an existing criterion is overwritten rather than
			// duplicated.
			DataRow[] drModify = dtQuery.Select("FilterType='" + FilterType + "' AND ListIndex='" + ListIndex + "'");
			DataRow drNew;
			if (drModify.Length > 0)
			{
				drNew = drModify[0];
			}
			else
			{
				drNew = dtQuery.NewRow();
				// ListIndex is set only on new rows; an existing row already carries it.
				drNew["ListIndex"] = ListIndex.ToString();
			}
			drNew["FilterTag"] = FilterTag;
			drNew["FilterType"] = FilterType;
			drNew["SQD_STRING_VALUE1"] = ((ListItem)cboCondition.SelectedItem).Value;
			drNew["SQD_OPERATOR"] = "=";
			if (drModify.Length == 0)
			{
				// The row is added only after all its fields are filled.
				dtQuery.Rows.Add(drNew);
			}
			parentWindow.CallBackFromForm(dtQuery);
			// The dialog closes only after the parent has received the updated table.
			CancelForm();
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
