/*
 * Shows one article field in a large multi-line box and keeps its text in strEditFieldContent,
 * which the caller reads after the form closes. Only SaveForm, reached by OK, copies the edited
 * text back, so closing any other way leaves the text as it came in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// A larger editor for one text field of an article (title, description, cause, resolution or
	/// URLs). The article window reads EditField and EditFieldContent back when this closes; Cancel
	/// hands back the text as it came in.
	/// </summary>
	public class frmKBEditDetails : MdiDialogBoxChildTemplate
	{
		private KSTextBox txtContent;
		private KSButton btnOK;
		private KSButton btnCancel;

		private string strEditField;
		private string strEditFieldContent;

		public frmKBEditDetails(string strField, string strContent)
		{
			InitializeComponent();
			strEditField = strField;
			strEditFieldContent = strContent;
		}

		/// <summary>The field edited (frmKBasePopup.EditFields).</summary>
		public string EditField
		{
			get { return strEditField; }
		}

		/// <summary>The field's text.</summary>
		public string EditFieldContent
		{
			get { return strEditFieldContent; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtContent = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// txtContent
			// 
			this.txtContent.AcceptsReturn = true;
			this.txtContent.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtContent.Location = new Point(8, 8);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.ScrollBars = ScrollBars.Vertical;
			this.txtContent.Size = new Size(520, 320);
			this.txtContent.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(368, 336);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(453, 336);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// frmKBEditDetails
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(536, 368);
			this.Controls.Add(this.txtContent);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MinimizeBox = false;
			this.Name = "frmKBEditDetails";
			this.Text = "Edit";
			this.Load += new EventHandler(this.frmKBEditDetails_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmKBEditDetails_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + strEditField;
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			txtContent.Text = strEditFieldContent;
			// The handler is attached only after the starting text is loaded, so filling the box
			// does not mark the form as changed.
			txtContent.TextChanged += new EventHandler(this.txtContent_TextChanged);
		}

		private void txtContent_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		public override void SaveForm()
		{
			// The text is copied before the base save and the close, so EditFieldContent already
			// holds the new text when the caller reads it.
			strEditFieldContent = txtContent.Text;
			base.SaveForm();
			gbIsSaveComplete = true;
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
