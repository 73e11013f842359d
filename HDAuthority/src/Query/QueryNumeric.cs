/*
 * Edits one numeric condition of an ad hoc query held in a DataTable shared with a QueryManager
 * parent. On load it fills the condition combo from label text, then looks for a row matching the
 * filter tag, type and list index to preselect the operator and values. The combo index decides
 * which input boxes are visible. OK validates the input, turns the index into an operator string,
 * writes it into the matching row (or a new one), passes the table back through CallBackFromForm
 * and closes the form. Key presses in all three boxes are filtered to digits, a few control codes
 * and, when bolDecimal is set, one decimal point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using System.Data;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// This class contains the code for setting a numeric condition of a query.  
	/// </summary>
	//-----------------------------------------------------------------------------
	public class QueryNumeric : MdiDialogBoxChildTemplate
	{
		#region Declarations
		private Garrario.HelpDesk.UIControls.KSLabel lblChooseCondition;
		private Garrario.HelpDesk.UIControls.KSComboBox lstNumeric;
		private Garrario.HelpDesk.UIControls.KSLabel lblNumeric;
		private Garrario.HelpDesk.UIControls.KSLabel lblFrom;
		private Garrario.HelpDesk.UIControls.KSTextBox txtNumericFrom;
		private Garrario.HelpDesk.UIControls.KSTextBox txtNumericTo;
		private Garrario.HelpDesk.UIControls.KSLabel lblTo;
		private System.ComponentModel.IContainer components = null;//Variable for designer
		/// <summary>
		/// Together with FilterTag and FilterType, this is the key used to find this condition's
		/// row in dtQuery.
		/// </summary>
		int ListIndex = 0;
		string FilterTag = "";
		string FilterType ="";
		/// <summary>
		/// The constructor replaces this with the caller's table, so rows edited or added in
		/// SaveForm land in that same DataTable instance.
		/// </summary>
		DataTable dtQuery = new DataTable("AdHocQuery");
		/// <summary>
		/// Text of combo item 0, which stands for "no condition" and is saved as operator "n".
		/// </summary>
		string nullItemText  = "";
		/// <summary>
		/// Single-value box for indices 1 to 3. It sits at the same spot as txtNumericFrom, and
		/// ApplyVisibility shows only one of the two.
		/// </summary>
		Garrario.HelpDesk.UIControls.KSTextBox txtNumeric;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;

		/// <summary>
		/// The constructor replaces this with its parent argument, and SaveForm reports the edited
		/// table back through it.
		/// </summary>
		QueryManager parentWindow = new QueryManager();
		#endregion

		#region Constructor
		//-----------------------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Holds the parents details.</param>
		/// <param name="dtHoldQuery">Holds the original datatable of the form.</param>
		/// <param name="strFilterTag">Holds the filtertag.</param>
		/// <param name="strFilterType">Holds the filtertype.</param>
		/// <param name="intListIndex">Holds the listindex.</param>
		//-----------------------------------------------------------------------------
		public QueryNumeric(QueryManager parent, ref DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
		{
			InitializeComponent();
			parentWindow = parent;
			FilterTag = strFilterTag;
			FilterType = strFilterType;
			ListIndex = intListIndex;
			// The ref parameter is used only to store the reference, so this form and the caller
			// share one table object.
			dtQuery = dtHoldQuery;
		}
		#endregion

		#region Dispose

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		//-----------------------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		//-----------------------------------------------------------------------------
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QueryNumeric));
			this.lblChooseCondition = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lstNumeric = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblNumeric = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblFrom = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtNumericFrom = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtNumericTo = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTo = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtNumeric = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.SuspendLayout();
			// 
			// lblChooseCondition
			// 
			this.lblChooseCondition.BackColor = System.Drawing.Color.Transparent;
			this.lblChooseCondition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChooseCondition.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblChooseCondition.Location = new System.Drawing.Point(32, 28);
			this.lblChooseCondition.Name = "lblChooseCondition";
			this.lblChooseCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblChooseCondition.Size = new System.Drawing.Size(128, 15);
			this.lblChooseCondition.TabIndex = 0;
			this.lblChooseCondition.Text = "tstChoose Condition";
			// 
			// lstNumeric
			// 
			this.lstNumeric.BackColor = System.Drawing.Color.White;
			this.lstNumeric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstNumeric.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstNumeric.Location = new System.Drawing.Point(168, 24);
			this.lstNumeric.Name = "lstNumeric";
			this.lstNumeric.Size = new System.Drawing.Size(200, 22);
			this.lstNumeric.TabIndex = 0;
			this.lstNumeric.SelectedIndexChanged += new System.EventHandler(this.lstNumeric_SelectedIndexChanged);
			// 
			// lblNumeric
			// 
			this.lblNumeric.BackColor = System.Drawing.Color.Transparent;
			this.lblNumeric.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeric.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblNumeric.Location = new System.Drawing.Point(56, 68);
			this.lblNumeric.Name = "lblNumeric";
			this.lblNumeric.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblNumeric.Size = new System.Drawing.Size(100, 15);
			this.lblNumeric.TabIndex = 2;
			this.lblNumeric.Text = "tstEnter Number";
			// 
			// lblFrom
			// 
			this.lblFrom.BackColor = System.Drawing.Color.Transparent;
			this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblFrom.Location = new System.Drawing.Point(56, 68);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblFrom.Size = new System.Drawing.Size(100, 15);
			this.lblFrom.TabIndex = 3;
			this.lblFrom.Text = "tstFrom";
			// 
			// txtNumericFrom
			// 
			this.txtNumericFrom.BackColor = System.Drawing.Color.White;
			this.txtNumericFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNumericFrom.Location = new System.Drawing.Point(168, 64);
			this.txtNumericFrom.MaxLength = 10;
			this.txtNumericFrom.Name = "txtNumericFrom";
			this.txtNumericFrom.TabIndex = 4;
			this.txtNumericFrom.Text = "";
			this.txtNumericFrom.KeyPress += new KeyPressEventHandler(txtNumericFrom_KeyPress);
			// 
			// txtNumericTo
			// 
			this.txtNumericTo.BackColor = System.Drawing.Color.White;
			this.txtNumericTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNumericTo.Location = new System.Drawing.Point(168, 96);
			this.txtNumericTo.MaxLength = 10;
			this.txtNumericTo.Name = "txtNumericTo";
			this.txtNumericTo.Size = new System.Drawing.Size(160, 20);
			this.txtNumericTo.TabIndex = 2;
			this.txtNumericTo.Text = "";
			this.txtNumericTo.KeyPress += new KeyPressEventHandler(txtNumericTo_KeyPress);
			
			// 
			// lblTo
			// 
			this.lblTo.BackColor = System.Drawing.Color.Transparent;
			this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblTo.Location = new System.Drawing.Point(56, 100);
			this.lblTo.Name = "lblTo";
			this.lblTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblTo.Size = new System.Drawing.Size(100, 15);
			this.lblTo.TabIndex = 6;
			this.lblTo.Text = "tstTo";
			// 
			// txtNumeric
			// 
			this.txtNumeric.BackColor = System.Drawing.Color.White;
			this.txtNumeric.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNumeric.Location = new System.Drawing.Point(168, 64);
			this.txtNumeric.MaxLength = 10;
			this.txtNumeric.Name = "txtNumeric";
			this.txtNumeric.Size = new System.Drawing.Size(160, 20);
			this.txtNumeric.TabIndex = 1;
			this.txtNumeric.Text = "";
			this.txtNumeric.KeyPress += new KeyPressEventHandler(txtNumeric_KeyPress);
			// 
			// btnCancel
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance1;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance2;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(296, 148);
			this.btnCancel.Name = "btnCancel";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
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
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance4;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance5;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(216, 148);
			this.btnOK.Name = "btnOK";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance6;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "tstOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// QueryNumeric
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(402, 181);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtNumeric);
			this.Controls.Add(this.txtNumericTo);
			this.Controls.Add(this.txtNumericFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.lblNumeric);
			this.Controls.Add(this.lstNumeric);
			this.Controls.Add(this.lblChooseCondition);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "QueryNumeric";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "200*203";
			this.Text = "tstQuery Numeric";
			this.Load += new System.EventHandler(this.QueryNumeric_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Event fired when the form is loaded.
		/// </summary>
		/// <param name="sender">SourceObject.</param>
		/// <param name="e">Event Arguments</param>
		//-----------------------------------------------------------------------------
		private void QueryNumeric_Load(object sender, System.EventArgs e)
		{
			// The order matters. BuildForm sets SelectedIndex as high as 4, which fails unless the
			// combo items have already been added.
			LoadTextFromResourceFiles();
			BuildForm();
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to load the Text from the resource files.
		/// </summary>
		//-----------------------------------------------------------------------------
		private void LoadTextFromResourceFiles()
		{
			this.Text = base.GetStaticLabelText("CAPTION");
			// The caption gets the filter's label appended in square brackets.
			this.Text = this.Text + " [" + base.GetDBLabelText(FilterTag) + "]";
			this.lblChooseCondition.Text = base.GetStaticLabelText("CHOOSECONDITION");
			this.lblFrom.Text = base.GetStaticLabelText("FROM");
			this.lblTo.Text = base.GetStaticLabelText("TO");
			this.btnCancel.Text = base.GetDBLabelText("BTN_CLOSE");
			this.btnOK.Text = base.GetDBLabelText("BTN_OK");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.lblNumeric.Text = base.GetStaticLabelText("ENTER_NUMBER");

			string str = ",";
			char [] chrSeparator = str.ToCharArray();
			// The items come from one comma-separated label string. After the null item is placed
			// at index 0, entry n of that string becomes combo index n+1, and the rest of the form
			// assumes indices 1 to 4 mean "<", "=", ">" and range.
			string strNumericItems = base.GetStaticLabelText("NUMERIC_DROPDOWN_LIST");
			lstNumeric.Items.Clear();
			nullItemText = "<" + base.GetDBLabelText(FilterTag) + " is Not Specified...>";
			this.lstNumeric.Items.Add(nullItemText);
			this.lstNumeric.Items.AddRange(strNumericItems.Split(chrSeparator));
			// Changing the index from -1 to 0 raises SelectedIndexChanged, so all inputs start out
			// hidden.
			this.lstNumeric.SelectedIndex = 0;
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to display the controls based on the choice selected in combo.
		/// </summary>
		//-----------------------------------------------------------------------------
		private void ApplyVisibility()
		{
			// Index 0 needs no value, so every input is hidden.
			if (this.lstNumeric.SelectedIndex == 0)
			{
				this.lblNumeric.Visible = false;
				this.txtNumeric.Visible = false;
				this.lblFrom.Visible = false;
				this.txtNumericFrom.Visible = false;
				this.lblTo.Visible = false;
				this.txtNumericTo.Visible = false;
			}
			else if (4 == this.lstNumeric.SelectedIndex)
			{
				// Index 4 is the range case and shows the From/To pair instead of the single box.
				this.lblNumeric.Visible = false;
				this.txtNumeric.Visible = false;
				this.lblFrom.Visible = true;
				this.txtNumericFrom.Visible = true;
				this.lblTo.Visible = true;
				this.txtNumericTo.Visible = true;
				
			}
			else
			{
				// Every other index takes one value in txtNumeric.
				this.lblNumeric.Visible = true;
				this.txtNumeric.Visible = true;
				this.lblFrom.Visible = false;
				this.txtNumericFrom.Visible = false;
				this.lblTo.Visible = false;
				this.txtNumericTo.Visible = false;
			}
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to build the form.
		/// </summary>
		//-----------------------------------------------------------------------------
		private void BuildForm()
		{
			// Only the first matching row is used. ListIndex is compared as a quoted value inside
			// the filter expression.
			DataRow[] drQuery = dtQuery.Select("FilterTag='" + this.FilterTag + "' AND FilterType='" + this.FilterType + "' AND ListIndex='" + this.ListIndex + "'");
			if (drQuery.Length > 0)
			{
				// This reverses the mapping in SaveForm. "n" gives 0, "<" gives 1, "=" gives 2 and
				// ">" gives 3. Any other operator, including the empty string stored for a range,
				// falls to index 4 with both values.
				if(drQuery[0]["SQD_OPERATOR"].ToString() == "n")
					this.lstNumeric.SelectedIndex = 0;
				else if(drQuery[0]["SQD_OPERATOR"].ToString() == "<")
				{
					this.lstNumeric.SelectedIndex = 1;
					this.txtNumeric.Text = drQuery[0]["SQD_NUMERIC_VALUE1"].ToString();
				}
				else if(drQuery[0]["SQD_OPERATOR"].ToString() == "=")
				{
					this.lstNumeric.SelectedIndex = 2;
					this.txtNumeric.Text = drQuery[0]["SQD_NUMERIC_VALUE1"].ToString();
				}
				else if(drQuery[0]["SQD_OPERATOR"].ToString() == ">")
				{
					this.lstNumeric.SelectedIndex = 3;
					this.txtNumeric.Text = drQuery[0]["SQD_NUMERIC_VALUE1"].ToString();
				}
				else
				{
					this.lstNumeric.SelectedIndex = 4;
					this.txtNumericFrom.Text = drQuery[0]["SQD_NUMERIC_VALUE1"].ToString();
					this.txtNumericTo.Text = drQuery[0]["SQD_NUMERIC_VALUE2"].ToString();
				}
			}
			// Called explicitly because setting SelectedIndex to the value it already holds raises
			// no change event. When no row matches, for example, the index stays 0 and no event
			// fires.
			ApplyVisibility();
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to save the changes and close the form.
		/// </summary>
		/// <param name="sender">Source Object</param>
		/// <param name="e">Event Arguments</param>
		//-----------------------------------------------------------------------------
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// SaveForm can return early on bad input, which leaves the dialog open so the user can
			// correct it.
			SaveForm();
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to close the form.
		/// </summary>
		/// <param name="sender">Source Object</param>
		/// <param name="e">Event Arguments</param>
		//-----------------------------------------------------------------------------
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Event fired when the selection in combo changes.
		/// </summary>
		/// <param name="sender">Source Object</param>
		/// <param name="e">Event Arguments</param>
		//-----------------------------------------------------------------------------
		private void lstNumeric_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ApplyVisibility();

		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to save the changes and update to the parent window.
		/// </summary>
		//-----------------------------------------------------------------------------
		public override void  SaveForm()
		{
			// Runs before any validation, so it also runs when this method later returns early on
			// bad input.
			base.SaveForm ();
			
			DataRow[] drGetSelected;
			string strOper = null;
			// For indices 1 to 3, an empty single box is rejected before parsing.
			if (this.lstNumeric.SelectedIndex<4 && this.lstNumeric.SelectedIndex >0 && this.txtNumeric.Text == "")
			{
				this.KSMessageBox("MSG_VALID_NUMERIC_TYPE", base.GetStaticLabelText("NUMERIC_CAPTION"));
				return;
			}
			else if (this.lstNumeric.SelectedIndex > 0)
			{
				if (this.lstNumeric.SelectedIndex < 4)
				{
					try
					{
						// Only checks that the text parses as a double under the current culture.
						// The parsed value is discarded and the original text is what gets stored.
						double val = double.Parse(this.txtNumeric.Text);
					}
					catch
					{
						this.KSMessageBox("MSG_VALID_NUMERIC_TYPE", base.GetStaticLabelText("NUMERIC_CAPTION"));
						return;
					}
				}
				else
				{
					try
					{
						// Both range boxes must parse. An empty or malformed value throws, lands
						// in the catch below and shows the numeric-type message.
						double val = double.Parse(this.txtNumericFrom.Text);
						val = double.Parse(this.txtNumericTo.Text);
						if(this.lstNumeric.SelectedIndex == 4)
						{
							if(this.txtNumericFrom.Text == "" || this.txtNumericTo.Text == "")
							{
								this.KSMessageBox("MSG_VALID_FROM_TO", base.GetStaticLabelText("NUMERIC_CAPTION"));
								return;
							}
						}
					}
					catch
					{
						this.KSMessageBox("MSG_VALID_NUMERIC_TYPE", base.GetStaticLabelText("NUMERIC_CAPTION"));
						return;
					}
				}
			}
			
			// Turns the combo index into the stored operator, for example index 2 gives "=". A
			// range is stored as an empty string, which BuildForm reads back as index 4.
			if (this.lstNumeric.SelectedIndex == 0)
			{
				strOper = "n";
			}
			else if (1 == this.lstNumeric.SelectedIndex)
			{
				strOper = "<";
			}
			else if (2 == this.lstNumeric.SelectedIndex)
			{
				strOper = "=";
			}
			else if (3 == this.lstNumeric.SelectedIndex)
			{
				strOper = ">";
			}
			else if (4 == this.lstNumeric.SelectedIndex)
			{
				strOper = "";
			}
			System.Text.StringBuilder strRetrieveQuery = new System.Text.StringBuilder();
			strRetrieveQuery.Append("FilterType='");
			strRetrieveQuery.Append(FilterType);
			strRetrieveQuery.Append("' AND ListIndex='" + this.ListIndex + "'");
			// This lookup matches on FilterType and ListIndex only. FilterTag is then written onto
			// whichever row is found.
			drGetSelected = this.dtQuery.Select(strRetrieveQuery.ToString());
			
			DataRow drSelected;
			if(drGetSelected.Length>0)
			{
				drSelected = drGetSelected[0];
			}
			else 
			{
				// The new row is not attached to the table until its values are set, further down.
				drSelected = this.dtQuery.NewRow();	
				drSelected["ListIndex"] = this.ListIndex;
			}
			// The edit opened here is ended by the AcceptChanges call below.
			drSelected.BeginEdit();
			drSelected["FilterTag"] = this.FilterTag;
			drSelected["FilterType"] = this.FilterType;
			drSelected["SQD_OPERATOR"] = strOper;

			// "Not specified" clears both stored values.
			if (this.lstNumeric.SelectedIndex == 0)
			{
				drSelected["SQD_NUMERIC_VALUE1"] = "";
				drSelected["SQD_NUMERIC_VALUE2"] = "";
			}
			else if (this.lstNumeric.SelectedIndex < 4)
			{
				// Only VALUE1 is written here. VALUE2 keeps whatever the row already held.
				drSelected["SQD_NUMERIC_VALUE1"] = this.txtNumeric.Text;
			}
			else
			{
				// A range stores both bounds as the raw text the user typed.
				drSelected["SQD_NUMERIC_VALUE1"] = this.txtNumericFrom.Text;
				drSelected["SQD_NUMERIC_VALUE2"] = this.txtNumericTo.Text;
			}
			if(drGetSelected.Length ==0) 
			{
				// Only a row that was created above is added. A row found by the lookup is already
				// in the table.
				this.dtQuery.Rows.Add(drSelected); 
			}
			// Commits the edit and leaves the row in the Unchanged state, so no Added or Modified
			// flag reaches the parent.
			drSelected.AcceptChanges();
		
			// need to call the parent window
			parentWindow.CallBackFromForm(dtQuery);
			
			//close the form
			CancelForm();
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Routine to close the form.
		/// </summary>
		//-----------------------------------------------------------------------------
		public override void  CancelForm()
		{
			base.CancelForm();
		}


		#endregion

		#region KeyPress Events : For Entering only Numbers
		
		//------------------------------------------
		/// <summary>
		/// Routine to validate the Text enteres into TextBox
		/// Allows only Numeric entry
		/// </summary>
		/// <param name="sender">Source object.</param>
		/// <param name="e">contains event details.</param>
		//-------------------------------------------

		private void txtNumeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Setting Handled to true suppresses the key. If the sender is not a TextBox, the
				// cast throws, the catch swallows it and the key goes through unfiltered.
				e.Handled = !(IsNumericBasedEntry(e.KeyChar,((TextBox)(sender))));
			}
			catch
			{
				//do nothing.
			}
		}
		/// <summary>
		/// Allows only numeric entry, and a single decimal point when bolDecimal is set
		/// </summary>
		/// <param name="chrValue"></param>
		/// <param name="sender"></param>
		/// <returns></returns>
		private bool IsNumericBasedEntry(char chrValue, TextBox sender)
		{
			// A second decimal point is always refused, whatever bolDecimal says.
			if(sender.Text.Contains(".") && chrValue == '.')
				return false;
			else if (chrValue < '0' || chrValue > '9')
			{
				// A non-digit gets past this check only when it is '.' and bolDecimal is true.
				if (bolDecimal == false || chrValue != '.')
				{
					// The four control codes listed here are let through. Any other non-digit
					// character is refused.
					if (chrValue!=(Convert.ToString((char)Convert.ToInt32(8)))[0] 
						& chrValue!=(Convert.ToString((char)Convert.ToInt32(3)))[0]
						& chrValue!=(Convert.ToString((char)Convert.ToInt32(22)))[0]
						& chrValue!=(Convert.ToString((char)Convert.ToInt32(24)))[0] )
					{
						return false;
					}
				}
			}
			// Digits, the allowed control codes and a permitted first '.' reach this point.
			return true;
		}
		/// <summary>
		/// Allows only numeric
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtNumericTo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Same filter as txtNumeric_KeyPress, applied to the upper bound of a range.
				e.Handled = !(IsNumericBasedEntry(e.KeyChar,((TextBox)(sender))));
			}
			catch
			{
				//do nothing.
			}
		}

		/// <summary>
		/// Same filter as the other two handlers, applied to the lower bound of a range.
		/// </summary>
		private void txtNumericFrom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = !(IsNumericBasedEntry(e.KeyChar,((TextBox)(sender))));
			}
			catch
			{
				//do nothing.
			}
		}
		/// <summary>
		/// Boolean Value that will allow the decimals to be either allowed or not allowed
		/// depending upon the instance
		/// </summary>
		public bool bolDecimal = false;
		#endregion
	}
}
