/*
 * Attaches an existing template, chosen from a list, beneath ParentID. On Load, the list is filled
 * with the templates that GetTemplatesWithoutParent returns for RootParent, each labelled with its
 * summary. OK, or a double-click on the list, sets the selected template's parent through
 * SetParent. Only when that succeeds is InsertAboveTemplate moved beneath the chosen template. Any
 * error key is then shown and the form closes, so ParentID, RootParent and InsertAboveTemplate
 * must be set before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Makes an existing template with no parent of its own (other than RootParent, the top of
	/// the chain being edited) a child of ParentID; with InsertAboveTemplate set it goes between
	/// ParentID and that template, which becomes its child.
	/// </summary>
	public class SelectTemplate : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblTemplates;
		private KSListBox lstTemplates;
		private KSButton btnOK;
		private KSButton btnCancel;

		private int intParentID;
		private int intRootParent;
		private int intInsertAboveTemplate;
		private Garrario.HelpDeskBus.Issues.IssueTemplate objTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();

		public int ParentID
		{
			get { return intParentID; }
			set { intParentID = value; }
		}

		public int RootParent
		{
			get { return intRootParent; }
			set { intRootParent = value; }
		}

		public int InsertAboveTemplate
		{
			get { return intInsertAboveTemplate; }
			set { intInsertAboveTemplate = value; }
		}

		public SelectTemplate()
		{
			InitializeComponent();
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
			this.lblTemplates = new KSLabel();
			this.lstTemplates = new KSListBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblTemplates
			// 
			this.lblTemplates.Location = new Point(8, 8);
			this.lblTemplates.Name = "lblTemplates";
			this.lblTemplates.Size = new Size(312, 16);
			this.lblTemplates.TabIndex = 0;
			this.lblTemplates.Text = "Templates";
			// 
			// lstTemplates
			// 
			this.lstTemplates.Location = new Point(8, 28);
			this.lstTemplates.Name = "lstTemplates";
			this.lstTemplates.Size = new Size(312, 212);
			this.lstTemplates.TabIndex = 1;
			this.lstTemplates.DoubleClick += new EventHandler(this.btnOK_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(156, 248);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(240, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// SelectTemplate
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(328, 280);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lstTemplates);
			this.Controls.Add(this.lblTemplates);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectTemplate";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.SelectTemplate_Load);
			this.ResumeLayout(false);
		}

		private void SelectTemplate_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("Caption");
				this.lblTemplates.Text = GetStaticLabelText("TEMPLATES");
				this.btnOK.Text = GetDBLabelText("BTN_OK");
				this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");

				DataTable dtSummaries = objTemplate.GetRelatedTemplateSchema();
				foreach (DataRow dr in objTemplate.GetTemplatesWithoutParent(intRootParent).Rows)
				{
					string strID = dr["IT_TEMPLATE_ID"].ToString();
					// Leaving these out stops a template from becoming its own parent or the child
					// of the template it goes above.
					if (strID == intInsertAboveTemplate.ToString() || strID == intParentID.ToString())
					{
						continue;
					}
					// If no summary row matches, the item is labelled with its ID instead.
					DataRow[] drSummary = dtSummaries.Select("IT_TEMPLATE_ID = " + strID);
					lstTemplates.Items.Add(new ListItem(strID, strID, 0 < drSummary.Length ? drSummary[0]["IT_SUMMARY"].ToString() : strID));
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectTemplate", "SelectTemplate_Load");
			}
		}

		private bool SetParent(int intTemplateID, int intNewParent)
		{
			DataTable dtTemplates = objTemplate.GetIssueTemplateDetail();
			// The primary key is set so Rows.Find can look up by ID; the full detail table is
			// loaded on each call.
			dtTemplates.PrimaryKey = new DataColumn[] { dtTemplates.Columns["IT_TEMPLATE_ID"] };
			DataRow drTemplate = dtTemplates.Rows.Find(intTemplateID);
			// An unknown ID returns false, which also skips the second move in btnOK_Click.
			if (null == drTemplate)
			{
				return false;
			}
			drTemplate["IT_PARENT_TEMPLATE_NO"] = intNewParent;
			return objTemplate.UpdateIssueTemplate(new DataRow[] { drTemplate }, null, "MODIFY");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// With nothing selected, the click does nothing and the dialog stays open.
				if (null == lstTemplates.SelectedItem)
				{
					return;
				}
				int intTemplateID = Convert.ToInt32(((ListItem)lstTemplates.SelectedItem).ItemID);
				// The second move runs only when the first update succeeded and an
				// InsertAboveTemplate above 0 was given.
				if (SetParent(intTemplateID, intParentID) && 0 < intInsertAboveTemplate)
				{
					SetParent(intInsertAboveTemplate, intTemplateID);
				}
				// Null and empty both count as no error; the form closes either way.
				if (!string.IsNullOrEmpty(objTemplate.ErrorKey))
				{
					KSMessageBox(objTemplate.ErrorKey, this.Text);
				}
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectTemplate", "btnOK_Click");
			}
		}
	}
}
