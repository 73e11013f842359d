/*
 * Edits one text-search criterion for a query filter, kept as a row in a DataTable that the dialog
 * shares with its QueryManager parent. On load it sets its captions and then fills the controls
 * from the row matching FilterTag, FilterType and ListIndex, if one exists. OK checks the text,
 * writes an operator code and the search text into a reused or new row, and passes the table to
 * the parent's CallBackFromForm before calling CancelForm. Checking Empty value sets a placeholder
 * in the text box and disables it until another option is chosen.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Dialog for entering the search text of a query filter.
	/// </summary>
	public class QuerySearch : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSRadioButton rbAnyWords;
		private Garrario.HelpDesk.UIControls.KSRadioButton rbAllWords;
		private Garrario.HelpDesk.UIControls.KSLabel lblSearchFor;
		private Garrario.HelpDesk.UIControls.KSTextBox txtSearchFor;
		private Garrario.HelpDesk.UIControls.KSLabel lblSearchText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// FilterTag, FilterType and ListIndex together pick out the criterion row this dialog
		/// reads and writes in dtQuery.
		/// </summary>
		int ListIndex;
		string FilterTag, FilterType;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private System.Data.DataTable dtQuery;
		private Garrario.HelpDesk.UIControls.KSRadioButton rbExact;
		private Garrario.HelpDesk.UIControls.KSRadioButton rbNull;
		/// <summary>
		/// Receives the updated table through CallBackFromForm once a save succeeds.
		/// </summary>
		QueryManager parentWindow;

		/// <summary>
		/// The dialog holds the same DataTable instance as the caller, so saved rows appear in the
		/// caller's table.
		/// </summary>
		public QuerySearch(QueryManager parent, ref DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			parentWindow = parent;
			dtQuery = dtHoldQuery;
			FilterTag = strFilterTag;
			FilterType = strFilterType;
			ListIndex = intListIndex;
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuerySearch));
			this.rbAnyWords = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rbAllWords = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.txtSearchFor = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblSearchFor = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblSearchText = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.rbExact = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rbNull = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.SuspendLayout();
			// 
			// rbAnyWords
			// 
			this.rbAnyWords.BackColor = System.Drawing.Color.Transparent;
			this.rbAnyWords.Checked = true;
			this.rbAnyWords.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbAnyWords.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rbAnyWords.Location = new System.Drawing.Point(20, 112);
			this.rbAnyWords.Name = "rbAnyWords";
			this.rbAnyWords.Size = new System.Drawing.Size(104, 24);
			this.rbAnyWords.TabIndex = 1;
			this.rbAnyWords.TabStop = true;
			this.rbAnyWords.Text = "tstAny Words";
			this.rbAnyWords.UseVisualStyleBackColor = false;
			// 
			// rbAllWords
			// 
			this.rbAllWords.BackColor = System.Drawing.Color.Transparent;
			this.rbAllWords.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbAllWords.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rbAllWords.Location = new System.Drawing.Point(134, 112);
			this.rbAllWords.Name = "rbAllWords";
			this.rbAllWords.Size = new System.Drawing.Size(104, 24);
			this.rbAllWords.TabIndex = 2;
			this.rbAllWords.Text = "tstAll Words";
			this.rbAllWords.UseVisualStyleBackColor = false;
			// 
			// txtSearchFor
			// 
			this.txtSearchFor.BackColor = System.Drawing.Color.White;
			this.txtSearchFor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSearchFor.Location = new System.Drawing.Point(124, 68);
			this.txtSearchFor.Name = "txtSearchFor";
			this.txtSearchFor.Size = new System.Drawing.Size(208, 20);
			this.txtSearchFor.TabIndex = 0;
			// 
			// lblSearchFor
			// 
			this.lblSearchFor.BackColor = System.Drawing.Color.Transparent;
			this.lblSearchFor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSearchFor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSearchFor.Location = new System.Drawing.Point(16, 72);
			this.lblSearchFor.Name = "lblSearchFor";
			this.lblSearchFor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblSearchFor.Size = new System.Drawing.Size(100, 15);
			this.lblSearchFor.TabIndex = 5;
			this.lblSearchFor.Text = "tstSearch For";
			// 
			// lblSearchText
			// 
			this.lblSearchText.BackColor = System.Drawing.Color.Transparent;
			this.lblSearchText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSearchText.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSearchText.Location = new System.Drawing.Point(16, 16);
			this.lblSearchText.Name = "lblSearchText";
			this.lblSearchText.Size = new System.Drawing.Size(344, 32);
			this.lblSearchText.TabIndex = 6;
			this.lblSearchText.Text = "tstEnter one or more words that you wish to search for separating each word with a" +
				" space.";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance1;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance2;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(366, 164);
			this.btnCancel.Name = "btnCancel";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance3;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "tstCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance4;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance5;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(286, 164);
			this.btnOK.Name = "btnOK";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance6;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "tstOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// rbExact
			// 
			this.rbExact.BackColor = System.Drawing.Color.Transparent;
			this.rbExact.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbExact.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rbExact.Location = new System.Drawing.Point(252, 112);
			this.rbExact.Name = "rbExact";
			this.rbExact.Size = new System.Drawing.Size(104, 24);
			this.rbExact.TabIndex = 7;
			this.rbExact.Text = "Exact Match";
			this.rbExact.UseVisualStyleBackColor = false;
			// 
			// rbNull
			// 
			this.rbNull.BackColor = System.Drawing.Color.Transparent;
			this.rbNull.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbNull.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rbNull.Location = new System.Drawing.Point(366, 112);
			this.rbNull.Name = "rbNull";
			this.rbNull.Size = new System.Drawing.Size(92, 24);
			this.rbNull.TabIndex = 8;
			this.rbNull.Text = "Empty value";
			this.rbNull.UseVisualStyleBackColor = false;
			this.rbNull.CheckedChanged += new System.EventHandler(this.rbNull_CheckedChanged);
			// 
			// QuerySearch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(466, 197);
			this.Controls.Add(this.rbNull);
			this.Controls.Add(this.rbExact);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblSearchText);
			this.Controls.Add(this.lblSearchFor);
			this.Controls.Add(this.txtSearchFor);
			this.Controls.Add(this.rbAllWords);
			this.Controls.Add(this.rbAnyWords);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(472, 229);
			this.Name = "QuerySearch";
			this.Tag = "200*205";
			this.Text = "Morpheus Search For Text";
			this.Load += new System.EventHandler(this.QuerySearch_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Form Event Routines
		/// <summary>
		/// Captions are set first; BuildForm then restores any saved operator and text.
		/// </summary>
		private void QuerySearch_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			BuildForm();
		}
		#endregion
		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("CAPTION");
			// The caption is suffixed with the label of this filter's tag, for example "Search
			// [Status]".
			this.Text = this.Text + " [" + GetDBLabelText(FilterTag) + "]";

			lblSearchText.Text = GetStaticLabelText( "SEARCHTEXT");
			lblSearchFor.Text = GetStaticLabelText( "SEARCHFOR");
			rbAnyWords.Text = GetStaticLabelText( "ANYWORDS");
			rbAllWords.Text = GetStaticLabelText( "ALLWORDS");
			btnCancel.Text = GetDBLabelText( "BTN_CLOSE");
			btnOK.Text = GetDBLabelText( "BTN_OK");

			// Enter triggers OK and Escape triggers Cancel.
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
		}

		private void BuildForm()
		{
			// These are the defaults when the table has no criteria row for this filter yet.
			this.txtSearchFor.Text = "";
			this.rbAnyWords.Checked = true;
			this.rbAllWords.Checked = false;
			// The filter expression is built by joining strings, and ListIndex is compared as
			// quoted text. For example, FilterTag Status, FilterType T and ListIndex 2 give
			// "FilterTag='Status' AND FilterType='T' AND ListIndex='2'".
			DataRow[] foundRows = this.dtQuery.Select("FilterTag='" + FilterTag + "' AND FilterType='" + FilterType + "' AND ListIndex='" + ListIndex + "'");
			if (foundRows.Length > 0 )
			{
				// Operator codes are A = any words, L = all words, N = empty value; any other code
				// shows as Exact Match, which SaveForm writes as X.
				if (foundRows[0]["SQD_OPERATOR"].ToString()== "A" )
				{
					this.rbAnyWords.Checked = true;

				}
				else if	(foundRows[0]["SQD_OPERATOR"].ToString()== "L" )
				{
					this.rbAllWords.Checked = true;
				}
				else if	(foundRows[0]["SQD_OPERATOR"].ToString()== "N" )
				{
					// Setting this raises rbNull_CheckedChanged, which disables the box; the next
					// assignment after this branch then replaces the box's text with the stored
					// value.
					this.rbNull.Checked = true;
				}
				else 
				{
					this.rbExact.Checked = true;
				}
				this.txtSearchFor.Text = foundRows[0]["SQD_STRING_VALUE1"].ToString();
			}
		}
		/// <summary>
		/// Runs both when Empty value is checked and when another radio button in the same
		/// container unchecks it, so the restore branch only follows an earlier check.
		/// </summary>
		private void rbNull_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( this.rbNull.Checked )
			{
				// Keeps the typed text in Tag so that leaving Empty value puts it back in the box.
				this.txtSearchFor.Tag = this.txtSearchFor.Text;
				this.txtSearchFor.Text = "<Text Value is Not Specified...>";
				this.txtSearchFor.Enabled = false;
			}
			else
			{
				// Tag holds the text saved when Empty value was last checked.
				this.txtSearchFor.Text = (string)this.txtSearchFor.Tag;
				this.txtSearchFor.Enabled = true;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		public override void SaveForm()
		{
			base.SaveForm();
			Garrario.HelpDesk.Common.ListItem myItem = new Garrario.HelpDesk.Common.ListItem();

			// Blank text is refused unless Empty value is chosen; the dialog stays open so the
			// user can correct it.
			if (this.txtSearchFor.Text == "" && !this.rbNull.Checked)
			{
				KSMessageBox( "MSG_SEARCH_TEXT_VALUE", GetStaticLabelText("SEARCH_CAPTION"));
				return;
			}

			// Looks up the row by FilterType and ListIndex only; the first match is reused and
			// overwritten, otherwise a new row is created for this ListIndex.
			DataRow[] foundRows = this.dtQuery.Select("FilterType='" + FilterType + "' AND ListIndex='" + ListIndex.ToString() + "'");
			// Unlike BuildForm, this lookup ignores FilterTag, so a row saved under a different
			// tag with the same type and index is overwritten and given this FilterTag.
			DataRow myrow;
			if (foundRows.Length > 0 )
			{
				myrow = foundRows[0];
			}
			else 
			{
				// A new row stays detached until it is added further down, and ListIndex is set
				// only here because a found row already matches it.
				myrow = dtQuery.NewRow();
				myrow["ListIndex"] = ListIndex;
			}
			// AcceptChanges further down also ends this edit.
			myrow.BeginEdit();
			myrow["FilterTag"] = FilterTag.ToString();
			myrow["FilterType"] = FilterType;
			if (this.rbNull.Checked)
			{
				// Empty value always saves operator N with an empty string, whatever the box
				// displays.
				myrow["SQD_OPERATOR"] = "N";
				myrow["SQD_STRING_VALUE1"] = "";
			}
			else 
			{
				if (this.rbAnyWords.Checked)
				{
					myrow["SQD_OPERATOR"] = "A";
				}
				else if (this.rbAllWords.Checked)
				{
					myrow["SQD_OPERATOR"] = "L";
				}
				else if (this.rbExact.Checked)
				{
					myrow["SQD_OPERATOR"] = "X";
				}
				myrow["SQD_STRING_VALUE1"] = this.txtSearchFor.Text;
			}
			// Only a newly created row is added; a reused row is already in the table and is
			// edited in place.
			if (foundRows.Length == 0)
			{
				dtQuery.Rows.Add(myrow);
			}
			// Marks the row unchanged so the table carries no pending edit state back to the query
			// window.
			myrow.AcceptChanges();

			//Callback.....
			parentWindow.CallBackFromForm(dtQuery);
			// CancelForm runs only after the callback, so the parent receives the updated table
			// first.
			CancelForm();
		}

		/// <summary>
		/// Cancel routes here without touching dtQuery, so nothing is saved.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}
	}
}
