/*
 * A modal spelling prompt. The caller fills PassedText and SuggestedWords, shows the form, then
 * reads Operation, IsCancel and PassedText. Picking a suggestion copies it into the Change To box,
 * so PassedText returns the chosen or typed replacement. The four action buttons share one click
 * handler, which copies the button's Tag code into Operation and closes with OK. Cancel closes
 * through its DialogResult and only raises IsCancel.
 */
namespace Garrario.HelpDesk.Common
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Spelling dialog of SpellChecker: shows a word not in the dictionary with Word's
	/// suggestions. PassedText is the word going in and the replacement coming out; Operation
	/// names the button pressed (BTN_IGNORE, BTN_IGNORE_ALL, BTN_CHANGE, BTN_CHANGE_ALL) and
	/// IsCancel is set by Cancel, which stops the whole check.
	/// </summary>
	public class frmSpelling : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblNotInDictionary;
		private System.Windows.Forms.Label lblWord;
		private System.Windows.Forms.Label lblChangeTo;
		private System.Windows.Forms.TextBox txtChangeTo;
		private System.Windows.Forms.Label lblSuggestions;
		private System.Windows.Forms.ListBox lstSuggestions;
		private System.Windows.Forms.Button btnIgnore;
		private System.Windows.Forms.Button btnIgnoreAll;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.Button btnChangeAll;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// This stays "" when the form closes without an action button, for example through Cancel.
		/// </summary>
		private string strOperation = "";
		private bool blnIsCancel = false;

		public frmSpelling()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The misspelt word when set; the text of the Change To box when read.
		/// </summary>
		public string PassedText
		{
			get { return txtChangeTo.Text; }
			set
			{
				lblWord.Text = value;
				txtChangeTo.Text = value;
			}
		}

		/// <summary>
		/// Suggestions joined by commas (a trailing comma is allowed); the first one is selected.
		/// </summary>
		public string SuggestedWords
		{
			set
			{
				lstSuggestions.Items.Clear();
				// Empty pieces are skipped, so "teh,the,tea," yields three items and "" yields
				// none.
				foreach (string strWord in value.Split(','))
				{
					if (strWord != "")
					{
						lstSuggestions.Items.Add(strWord);
					}
				}
				if (lstSuggestions.Items.Count > 0)
				{
					// Setting SelectedIndex raises SelectedIndexChanged, which overwrites Change
					// To with the first suggestion. If PassedText is set after this, the original
					// word goes back into the box.
					lstSuggestions.SelectedIndex = 0;
				}
			}
		}

		public string Operation
		{
			get { return strOperation; }
		}

		public bool IsCancel
		{
			get { return blnIsCancel; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblNotInDictionary = new System.Windows.Forms.Label();
			this.lblWord = new System.Windows.Forms.Label();
			this.lblChangeTo = new System.Windows.Forms.Label();
			this.txtChangeTo = new System.Windows.Forms.TextBox();
			this.lblSuggestions = new System.Windows.Forms.Label();
			this.lstSuggestions = new System.Windows.Forms.ListBox();
			this.btnIgnore = new System.Windows.Forms.Button();
			this.btnIgnoreAll = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.btnChangeAll = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblNotInDictionary
			// 
			this.lblNotInDictionary.Location = new System.Drawing.Point(12, 12);
			this.lblNotInDictionary.Name = "lblNotInDictionary";
			this.lblNotInDictionary.Size = new System.Drawing.Size(100, 16);
			this.lblNotInDictionary.TabIndex = 0;
			this.lblNotInDictionary.Text = "Not in dictionary:";
			// 
			// lblWord
			// 
			this.lblWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblWord.Location = new System.Drawing.Point(112, 12);
			this.lblWord.Name = "lblWord";
			this.lblWord.Size = new System.Drawing.Size(180, 16);
			this.lblWord.TabIndex = 1;
			// 
			// lblChangeTo
			// 
			this.lblChangeTo.Location = new System.Drawing.Point(12, 40);
			this.lblChangeTo.Name = "lblChangeTo";
			this.lblChangeTo.Size = new System.Drawing.Size(100, 16);
			this.lblChangeTo.TabIndex = 2;
			this.lblChangeTo.Text = "Change to:";
			// 
			// txtChangeTo
			// 
			this.txtChangeTo.Location = new System.Drawing.Point(112, 37);
			this.txtChangeTo.Name = "txtChangeTo";
			this.txtChangeTo.Size = new System.Drawing.Size(180, 20);
			this.txtChangeTo.TabIndex = 3;
			// 
			// lblSuggestions
			// 
			this.lblSuggestions.Location = new System.Drawing.Point(12, 68);
			this.lblSuggestions.Name = "lblSuggestions";
			this.lblSuggestions.Size = new System.Drawing.Size(100, 16);
			this.lblSuggestions.TabIndex = 4;
			this.lblSuggestions.Text = "Suggestions:";
			// 
			// lstSuggestions
			// 
			this.lstSuggestions.Location = new System.Drawing.Point(112, 66);
			this.lstSuggestions.Name = "lstSuggestions";
			this.lstSuggestions.Size = new System.Drawing.Size(180, 108);
			this.lstSuggestions.TabIndex = 5;
			this.lstSuggestions.SelectedIndexChanged += new System.EventHandler(this.lstSuggestions_SelectedIndexChanged);
			// 
			// btnIgnore
			// 
			this.btnIgnore.Location = new System.Drawing.Point(304, 12);
			this.btnIgnore.Name = "btnIgnore";
			this.btnIgnore.Size = new System.Drawing.Size(88, 23);
			this.btnIgnore.TabIndex = 6;
			this.btnIgnore.Tag = "BTN_IGNORE";
			this.btnIgnore.Text = "Ignore";
			this.btnIgnore.Click += new System.EventHandler(this.btnOperation_Click);
			// 
			// btnIgnoreAll
			// 
			this.btnIgnoreAll.Location = new System.Drawing.Point(304, 41);
			this.btnIgnoreAll.Name = "btnIgnoreAll";
			this.btnIgnoreAll.Size = new System.Drawing.Size(88, 23);
			this.btnIgnoreAll.TabIndex = 7;
			this.btnIgnoreAll.Tag = "BTN_IGNORE_ALL";
			this.btnIgnoreAll.Text = "Ignore All";
			this.btnIgnoreAll.Click += new System.EventHandler(this.btnOperation_Click);
			// 
			// btnChange
			// 
			this.btnChange.Location = new System.Drawing.Point(304, 80);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(88, 23);
			this.btnChange.TabIndex = 8;
			this.btnChange.Tag = "BTN_CHANGE";
			this.btnChange.Text = "Change";
			this.btnChange.Click += new System.EventHandler(this.btnOperation_Click);
			// 
			// btnChangeAll
			// 
			this.btnChangeAll.Location = new System.Drawing.Point(304, 109);
			this.btnChangeAll.Name = "btnChangeAll";
			this.btnChangeAll.Size = new System.Drawing.Size(88, 23);
			this.btnChangeAll.TabIndex = 9;
			this.btnChangeAll.Tag = "BTN_CHANGE_ALL";
			this.btnChangeAll.Text = "Change All";
			this.btnChangeAll.Click += new System.EventHandler(this.btnOperation_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(304, 151);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSpelling
			// 
			this.AcceptButton = this.btnChange;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(404, 186);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnChangeAll);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.btnIgnoreAll);
			this.Controls.Add(this.btnIgnore);
			this.Controls.Add(this.lstSuggestions);
			this.Controls.Add(this.lblSuggestions);
			this.Controls.Add(this.txtChangeTo);
			this.Controls.Add(this.lblChangeTo);
			this.Controls.Add(this.lblWord);
			this.Controls.Add(this.lblNotInDictionary);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSpelling";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spelling";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void lstSuggestions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem is null when the list has just been cleared or nothing is selected, and
			// then the box keeps its text.
			if (lstSuggestions.SelectedItem != null)
			{
				txtChangeTo.Text = lstSuggestions.SelectedItem.ToString();
			}
		}

		private void btnOperation_Click(object sender, System.EventArgs e)
		{
			// The operation code comes only from the clicked button's Tag. Any new action button
			// needs a Tag and this handler.
			strOperation = ((Button)sender).Tag.ToString();
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Escape also reaches this handler, because CancelButton clicks the button. Closing
			// through the title bar leaves IsCancel false.
			blnIsCancel = true;
		}
	}
}
