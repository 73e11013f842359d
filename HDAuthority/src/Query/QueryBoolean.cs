/*
 * Edits one boolean filter condition of an ad hoc query held in a DataTable shared with a
 * QueryManager. The constructor receives the table and the filter's tag, type and list index. On
 * load, captions are set from label lookups, and BuildForm finds the matching row to preset the
 * combo box to "Not specified", "True" or "False". OK runs SaveForm, which writes the choice into
 * an existing or new row, passes the table back through the parent's CallBackFromForm and then
 * closes the form. Cancel only calls CancelForm, leaving the table untouched.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Summary description for QueryBoolean.
	/// </summary>
	public class QueryBoolean : MdiDialogBoxChildTemplate
	{
		//Declare variables
		DataTable dtQuery = new System.Data.DataTable("AdHocQuery");		
		QueryManager parentWindow = new QueryManager();

		private KSLabel lblChooseCondition;
		
		private KSComboBox cboCondition;
		private System.ComponentModel.IContainer components;
		private int ListIndex;
		private string FilterTag;
		private string FilterType;
		private KSButton btnCancel;
		private KSButton btnOK;			

		public QueryBoolean(QueryManager parent, ref DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
		{
			this.InitializeComponent();
			this.parentWindow = parent;
			this.FilterTag = strFilterTag;						
			this.FilterType = strFilterType;
			this.ListIndex = intListIndex;
			// The table is kept by reference, so SaveForm edits the same DataTable the caller
			// passed in rather than a copy.
			this.dtQuery = dtHoldQuery;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBoolean));
			this.lblChooseCondition = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboCondition = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.SuspendLayout();
			// 
			// lblChooseCondition
			// 
			this.lblChooseCondition.BackColor = System.Drawing.Color.Transparent;
			this.lblChooseCondition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChooseCondition.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblChooseCondition.Location = new System.Drawing.Point(32, 40);
			this.lblChooseCondition.Name = "lblChooseCondition";
			this.lblChooseCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblChooseCondition.Size = new System.Drawing.Size(128, 15);
			this.lblChooseCondition.TabIndex = 0;
			this.lblChooseCondition.Text = "tstChoose Condition";
			// 
			// cboCondition
			// 
			this.cboCondition.BackColor = System.Drawing.Color.White;
			this.cboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCondition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCondition.Items.AddRange(new object[] {
															  "Not specified",
															  "True",
															  "False"});
			this.cboCondition.Location = new System.Drawing.Point(168, 36);
			this.cboCondition.Name = "cboCondition";
			this.cboCondition.Size = new System.Drawing.Size(96, 22);
			this.cboCondition.TabIndex = 0;
			this.cboCondition.SelectedIndexChanged += new System.EventHandler(this.lstNumeric_SelectedIndexChanged);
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
			this.btnCancel.Location = new System.Drawing.Point(248, 92);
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
			this.btnOK.Location = new System.Drawing.Point(168, 92);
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
			// QueryBoolean
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(330, 120);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cboCondition);
			this.Controls.Add(this.lblChooseCondition);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "QueryBoolean";
			this.Tag = "200*203";
			this.Text = "tstQuery Boolean";
			this.Load += new System.EventHandler(this.QueryBoolean_Load);
			this.ResumeLayout(false);

		}
		#endregion

		//This function is called first when the form is loaded
		private void 
QueryBoolean_Load(object sender, System.EventArgs e)
		{
			this.LoadTextFromResourceFiles();
			//Call BuildForm function
			this.BuildForm();			

		}

		/// <summary>
		/// Sets the user and system defined lables on the screen
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			char[] chrDelimiters = {','};

			this.Text = this.GetStaticLabelText("FORM_CAPTION");    
			// The title ends with the filter's own label in brackets, looked up by FilterTag.
			this.Text= this.Text + " [" +this.GetDBLabelText(FilterTag) + "]";

				this.lblChooseCondition.Text = this.GetStaticLabelText("CHOOSE_CONDITION");
				this.btnCancel.Text = this.GetDBLabelText("BTN_CLOSE");
				this.btnOK.Text = this.GetDBLabelText("BTN_OK");

			AcceptButton = this.btnOK;
			CancelButton = this.btnCancel;
		}

		
		private void BuildForm()
		{
			
			// ListIndex is compared as a quoted string, so tag T, type boolean and index 3 give
			// FilterTag='T' AND FilterType='boolean' AND ListIndex='3'.
			String strFilter =  "FilterTag='" + this.FilterTag+ "' AND FilterType='" + this.FilterType +  "' AND ListIndex='" + this.ListIndex+"'";			

			DataRow[] drQuery = dtQuery.Select(strFilter);

			// A missing row or operator "N" both mean no condition, so the combo shows "Not
			// specified"; otherwise a stored "1" shows True and any other value shows False.
			if ((drQuery.Length == 0) || (drQuery[0]["SQD_OPERATOR"].ToString() == "N"))
			{
				this.cboCondition.Text = "Not specified";
				return;
			}

			else if (drQuery[0]["SQD_STRING_VALUE1"].ToString() == "1")
				this.cboCondition.Text = "True";
			else
				this.cboCondition.Text = "False";
		}


		//This function is called from the event when the OK button is clicked.
		//It saves the form before closing it.
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.SaveForm();		
		}

		//This function is called from the event when the Cancel button is clicked
		//Closes the current form 
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.CancelForm();			
		}

		//This function is called from the event when a value is selected in the drop-down
		private void lstNumeric_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		//This function overrides the base function
		//Saves the form details
		public override void SaveForm()
		{
			base.SaveForm();

			Garrario.HelpDesk.Common.ListItem objListItem = new Garrario.HelpDesk.Common.ListItem();
			DataRow[] drModify;
			string strOperator;

			
			// Index 0 is "Not specified", which is saved as operator "N"; True and False both use
			// "=".
			if (cboCondition.SelectedIndex == 0)
				strOperator = "N";
			else
				strOperator = "=";
			

			
			// The match uses only FilterType and ListIndex, so the first boolean row at this index
			// is reused whatever its tag, and its FilterTag is overwritten below.
			drModify = dtQuery.Select("FilterType='boolean' AND ListIndex='" + ListIndex +"'");

			DataRow drNew;
			if (drModify.Length > 0)
				drNew = drModify[0]; 
			else
			{
				// A new row gets only its ListIndex here and is added to the table after its other
				// values are set.
				drNew = dtQuery.NewRow();
				drNew["ListIndex"]=ListIndex;
			}
				
			drNew.BeginEdit();
			drNew["FilterTag"] = this.FilterTag;
			drNew["FilterType"]="boolean";
			drNew["SQD_OPERATOR"] = strOperator;


			// Both False and "Not specified" store "0"; the operator is what tells them apart.
			if (this.cboCondition.Text == "True")
				drNew["SQD_STRING_VALUE1"] = "1";
			else
				drNew["SQD_STRING_VALUE1"] = "0";

			if (drModify.Length == 0)
				this.dtQuery.Rows.Add(drNew);
			
			// Ends the edit opened by BeginEdit and marks the row as unchanged.
			drNew.AcceptChanges();
			
			// The parent gets the updated table before the form closes.
			this.parentWindow.CallBackFromForm(dtQuery);

			CancelForm();
		}

		//This function overrides the base function
		//Closes the current form
		public override void CancelForm()
		{
			base.CancelForm();				
		}
	}
}
