/*
 * Lets the user set the prefix and starting number for new knowledge base article IDs. Load shows
 * the stored prefix from KnowledgeBase. OK calls SaveForm, which checks the number, passes both
 * trimmed values to InsertArticleIDFormat and then closes the form through CancelForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// The article ID format: the default prefix letters and the starting number of new article
	/// IDs (system parameters KBPrefix and KBNextNumber), stored through InsertArticleIDFormat.
	/// </summary>
	public class frmArticleIDFormat : MdiDialogBoxChildTemplate
	{
		private KSLabel lblPrefixLetter;
		private KSTextBox txtPrefixLetter;
		private KSLabel lblStartingNumber;
		private KSTextBox txtStartingNumber;
		private KSButton btnOK;
		private KSButton btnCancel;

		public frmArticleIDFormat()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblPrefixLetter = new KSLabel();
			this.txtPrefixLetter = new KSTextBox();
			this.lblStartingNumber = new KSLabel();
			this.txtStartingNumber = new KSTextBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// lblPrefixLetter
			// 
			this.lblPrefixLetter.Location = new Point(8, 14);
			this.lblPrefixLetter.Name = "lblPrefixLetter";
			this.lblPrefixLetter.Size = new Size(110, 16);
			this.lblPrefixLetter.TabIndex = 0;
			this.lblPrefixLetter.Text = "Prefix Letter";
			// 
			// txtPrefixLetter
			// 
			this.txtPrefixLetter.Location = new Point(124, 12);
			this.txtPrefixLetter.MaxLength = KnowledgeBase.MaxKBPrefixLength;
			this.txtPrefixLetter.Name = "txtPrefixLetter";
			this.txtPrefixLetter.Size = new Size(120, 20);
			this.txtPrefixLetter.TabIndex = 1;
			// 
			// lblStartingNumber
			// 
			this.lblStartingNumber.Location = new Point(8, 42);
			this.lblStartingNumber.Name = "lblStartingNumber";
			this.lblStartingNumber.Size = new Size(110, 16);
			this.lblStartingNumber.TabIndex = 2;
			this.lblStartingNumber.Text = "Starting Number";
			// 
			// txtStartingNumber
			// 
			this.txtStartingNumber.Location = new Point(124, 40);
			this.txtStartingNumber.MaxLength = 9;
			this.txtStartingNumber.Name = "txtStartingNumber";
			this.txtStartingNumber.Size = new Size(120, 20);
			this.txtStartingNumber.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(88, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(169, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// frmArticleIDFormat
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(256, 104);
			this.Controls.Add(this.lblPrefixLetter);
			this.Controls.Add(this.txtPrefixLetter);
			this.Controls.Add(this.lblStartingNumber);
			this.Controls.Add(this.txtStartingNumber);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmArticleIDFormat";
			this.Text = "Article ID Format";
			this.Load += new EventHandler(this.frmArticleIDFormat_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmArticleIDFormat_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblPrefixLetter.Text = GetStaticLabelText("PREFIX_LETTER");
			lblStartingNumber.Text = GetStaticLabelText("STARTING_NUMBER");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// Only the prefix is read back, so the starting number box always opens empty.
			txtPrefixLetter.Text = new KnowledgeBase().GetArticlePrefixLetter();
		}

		public override void SaveForm()
		{
			long lngStart;
			// An empty box passes and is stored as "". Any other text must parse as a long: "0042"
			// and "-5" pass, "12a" stops the save with focus on the box. MaxLength 9 keeps any
			// digit string within long range.
			if (txtStartingNumber.Text != "" && !long.TryParse(txtStartingNumber.Text, out lngStart))
			{
				KSMessageBox("MSG_NUMBER_REQUIRED", this.Text);
				txtStartingNumber.Focus();
				return;
			}
			KnowledgeBase objKnowledgeBase = new KnowledgeBase();
			objKnowledgeBase.PrefixLetter = txtPrefixLetter.Text.Trim();
			objKnowledgeBase.StartingNumber = txtStartingNumber.Text.Trim();
			objKnowledgeBase.InsertArticleIDFormat();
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
