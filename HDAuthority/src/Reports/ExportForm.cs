/*
 * Lets the user pick HTML or text and a file name, then exports the pages of the parent report
 * window's document with the matching ActiveReports exporter. The format index drives every step:
 * 0 means HTML and .htm, 1 means text and .txt, in the browse filter, the extension swap and the
 * export in btnOK_Click. ParentFormHolder has to be set before OK is pressed, because ReportDoc
 * reads it.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Export.Text;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Export dialog of the report window: writes the pages of the report shown in
	/// ParentFormHolder to a file in the chosen format.
	/// </summary>
	public class ExportForm : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		private Form frmParent;
		private System.ComponentModel.Container components = null;
		private KSLabel lblFormat;
		private KSComboBox cboFormat;
		private KSLabel lblFile;
		private KSTextBox txtFile;
		private KSButton btnBrowse;
		private KSButton btnOK;
		private KSButton btnCancel;
		private SaveFileDialog dlgSaveFile;

		public ExportForm()
		{
			InitializeComponent();
		}

		/// <summary>The report window whose document is exported.</summary>
		public Form ParentFormHolder
		{
			get { return frmParent; }
			set { frmParent = value; }
		}

		/// <summary>
		/// ParentFormHolder must be a ReportDesigner or a ReportView; any other form type makes the
		/// second cast throw InvalidCastException.
		/// </summary>
		private DataDynamics.ActiveReports.Document.Document ReportDoc
		{
			get
			{
				if (frmParent is ReportDesigner)
					return ((ReportDesigner)frmParent).ReportDoc;
				return ((ReportView)frmParent).ReportDoc;
			}
		}

		private void ExportForm_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("EXPORTFORM");
			lblFormat.Text = GetStaticLabelText("FORMAT");
			lblFile.Text = GetStaticLabelText("FILE");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			cboFormat.Items.Add("HTML (*.htm)");
			cboFormat.Items.Add("Text (*.txt)");
			// Setting the index fires cboFormat_SelectedIndexChanged, but txtFile is still empty
			// here, so nothing changes.
			cboFormat.SelectedIndex = 0;
		}

		private void cboFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a typed name is rewritten, e.g. "C:\out\rep.htm" becomes "C:\out\rep.txt" when
			// Text is chosen.
			if (txtFile.Text != "")
				txtFile.Text = System.IO.Path.ChangeExtension(txtFile.Text, cboFormat.SelectedIndex == 0 ? ".htm" : ".txt");
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			dlgSaveFile.Filter = cboFormat.SelectedIndex == 0 ? "HTML (*.htm)|*.htm" : "Text (*.txt)|*.txt";
			if (dlgSaveFile.ShowDialog(this) == DialogResult.OK)
				txtFile.Text = dlgSaveFile.FileName;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// A name of only spaces counts as empty; the dialog stays open with focus on the
				// box.
				if (txtFile.Text.Trim() == "")
				{
					KSMessageBox("MSG_EXPORTFORM_MESSAGE_ENTER_FILE", this.Text);
					txtFile.Focus();
					return;
				}
				if (cboFormat.SelectedIndex == 0)
					new HtmlExport().Export(ReportDoc, txtFile.Text.Trim());
				else
					new TextExport().Export(ReportDoc, txtFile.Text.Trim());
				// On an exception this line is skipped, so the dialog stays open for another try.
				this.DialogResult = DialogResult.OK;
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ExportForm", "btnOK_Click");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			CancelForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cancel is also the form's CancelButton, so Esc runs btnCancel_Click, and OK is the
		/// AcceptButton for Enter.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
			this.lblFormat = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboFormat = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblFile = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtFile = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.btnBrowse = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// lblFormat
			// 
			this.lblFormat.Location = new System.Drawing.Point(12, 16);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(64, 16);
			this.lblFormat.Text = "Format";
			// 
			// cboFormat
			// 
			this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFormat.Location = new System.Drawing.Point(80, 12);
			this.cboFormat.Name = "cboFormat";
			this.cboFormat.Size = new System.Drawing.Size(240, 21);
			this.cboFormat.TabIndex = 0;
			this.cboFormat.SelectedIndexChanged += new System.EventHandler(this.cboFormat_SelectedIndexChanged);
			// 
			// lblFile
			// 
			this.lblFile.Location = new System.Drawing.Point(12, 48);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(64, 16);
			this.lblFile.Text = "File";
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(80, 44);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(208, 20);
			this.txtFile.TabIndex = 1;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(292, 44);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(28, 20);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(148, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(240, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ExportForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(332, 116);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFormat, this.cboFormat, this.lblFile, this.txtFile, this.btnBrowse, this.btnOK, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportForm";
			this.Text = "Export";
			this.Load += new System.EventHandler(this.ExportForm_Load);
			this.ResumeLayout(false);
		}
	}
}
