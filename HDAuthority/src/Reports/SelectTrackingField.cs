/*
 * A dialog that collects a tracking field and a minimum percentage for a report. On load it reads
 * connection settings, builds an Issues data object, and fills its labels and field list from
 * database label text according to the principal type. OK validates the selection and a percentage
 * from 0 to 100, then writes the results into static members (Field and MainReport.Percentage).
 * For issue reports it also fetches a count table and asks for confirmation when the row count
 * reaches MainReport.reportWarnThreshold. Because the results are static, they outlive the form
 * and are overwritten by the next accepted dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.BusConstants;
using System.Data;
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Lets the user choose the tracking field and minimum percentage for a report.
	/// </summary>
	public class SelectTrackingField : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Holds the combo's displayed label text, not a label key. It is assigned before the data
		/// check, so it changes even when the user later declines the threshold warning.
		/// </summary>
		public static string Field;
		public static float MinimumPercentage;
		/// <summary>
		/// Compared against ePrincipalType.ISSUE and COMPANY. A value matching neither leaves the
		/// combo with no items, so OK always stops at the selection check.
		/// </summary>
		private int principalType;
		private string strConnectionString;
		private string strDbType;
		/// <summary>
		/// Created in OnLoad, and btnOK_Click relies on it. OK cannot reach the data calls before
		/// the form has loaded.
		/// </summary>
		private Garrario.HelpDeskBus.Reports.Issues objIssues = null;
		
		#region Controls
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private System.ComponentModel.Container components = null;
		private Garrario.HelpDesk.UIControls.KSComboBox cboField;
		private Garrario.HelpDesk.UIControls.KSLabel lblField;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel6;
		private Garrario.HelpDesk.UIControls.KSTextBox txtPercentage;
		private Garrario.HelpDesk.UIControls.KSLabel lblMinimum;
		#endregion
		#region Constructors And Initialization
		/// <summary>
		/// Passes 0 as the principal type; see principalType for how a value matching neither enum
		/// member behaves.
		/// </summary>
		public SelectTrackingField() : this(0)
		{
			
		}

		public SelectTrackingField(int PrincipalType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.principalType = PrincipalType;
		}

		public override void CancelForm()
		{
			base.CancelForm ();
		}
		#endregion
		#region onLoad

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// Starts with no result, so only the Cancel handler and the accepted OK paths below
			// decide the outcome.
			base.DialogResult =DialogResult.None;
			strConnectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
			strDbType =System.Configuration.ConfigurationManager.AppSettings["DbType"];
			objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString,strDbType);
			LoadTextFromResourceFiles();
		}
		#endregion
		#region LoadTextFromResourceFiles
		private void LoadTextFromResourceFiles() 
		{
			this.Text = GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.SELECTTRACKINGFIELD");
			this.lblField.Text = GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.SELECTTRACKINGFIELDS") ;
			this.lblMinimum.Text = GetDBLabelText("REPORTS.SELECTIONWINDOWFORGRAPHREPORTS.MINIMUMPERCENTAGE");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// Items are added in a fixed order, but btnOK_Click matches by label text rather than
			// index. Reordering these lines does not change which query runs.
			if(principalType == (int)ePrincipalType.ISSUE)
			{
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.ASSIGNEDTO"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.CATEGORY"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.ISSUETYPE"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.PRIORITY"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.STATUS"));
			}
			else if (principalType == (int)ePrincipalType.COMPANY)
			{
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.COMPANY"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.CUSTOMER"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.DEPARTMENT"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.LOCATION"));
				this.cboField.Items.Add(GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.DOMAIN"));
			}
		}
		#endregion
		#region btnCancel_Click

		/// <summary>
		/// The result is set to Cancel before CancelForm, so the caller sees Cancel rather than
		/// None.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			CancelForm();
		}
		#endregion
		#region btnOK_Click
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// MaxLength on the text box is 3, so input here is at most three characters, such
				// as "100" or "-5".
				System.String strPercentage = this.txtPercentage.Text.Trim();

				if(this.cboField.SelectedIndex == -1)
				{
					KSMessageBox("MSG_SELECTTRACKINGFIELD_MESSAGE_SELECT_TRACKINGFIELD",GetStaticLabelText("SELECTTRACKINGFIELD"));
					this.cboField.Focus();
				}
				else
				if (!Microsoft.VisualBasic.Information.IsNumeric(strPercentage))
				{
					KSMessageBox("MSG_SELECTTRACKINGFIELD_MESSAGE_SELECT_MIN_PERCENTAGE",GetStaticLabelText("SELECTTRACKINGFIELD"));
					this.txtPercentage.SelectAll();
					this.txtPercentage.Focus();
				}
				else
					if (float.Parse(strPercentage)> 100|| float.Parse(strPercentage) < 0)
				{
					KSMessageBox("MSG_SELECTTRACKINGFIELD_MESSAGE_SELECT_MIN_PERCENTAGE",GetStaticLabelText("SELECTTRACKINGFIELD"));
					this.txtPercentage.SelectAll();
					this.txtPercentage.Focus();
				}
				else
				{
					Field = cboField.Text;
					MainReport.Percentage = Convert.ToSingle(strPercentage);
					
					//get the data and check if the data meets the threshold
					if(MainReport.QueryCombo == "All Data")
						MainReport.QueryCombo = "(1=1)";
				
					// Company reports skip the data fetch and the threshold warning, and are
					// accepted at once.
					if(principalType == (int) ePrincipalType.COMPANY)
					{
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						DataTable dt = null;

						// Field holds the combo's displayed text, and that text comes from
						// GetDBLabelText. These comparisons use the same label keys, so they match
						// whatever wording the labels have. An unmatched field leaves dt
						// null, so DialogResult is not set to OK.
						if(Field == GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.CATEGORY"))
						{
							dt = objIssues.IssueCategory(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate,MainReport.EndDate, MainReport.Status);							
						}
						else if (Field == GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.PRIORITY"))
						{
							dt = objIssues.GetIssueCountByPriority(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate,MainReport.EndDate, MainReport.Status);
						}
						else if (Field == GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.ISSUETYPE"))
						{
							dt = objIssues.GetIssueCountByIssueType(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate,MainReport.EndDate, MainReport.Status);
						}	
						else if (Field == GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.ASSIGNEDTO"))
						{
							dt = objIssues.GetIssueCountByAssignedUserId(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate,MainReport.EndDate, MainReport.Status);
						}
						else if(Field == GetDBLabelText("REPORTS.SELECTTRACKINGFIELD.STATUS"))
						{
							dt = objIssues.GetIssueCountByStatus(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate,MainReport.EndDate, MainReport.Status);
						}
						// dt is null only when Field matched none of the five labels. In that case
						// the dialog closes without OK.
						if(dt != null)
						{
							// Short-circuit order matters: below the threshold no prompt appears.
							// With a threshold of 500 and 750 rows, the prompt shows "750" between
							// the two message parts, and only its OK result accepts the dialog.
							if(dt.Rows.Count < MainReport.reportWarnThreshold || KSMessageBox(" ",GetStaticLabelText("REPORTS"),GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") + " " + dt.Rows.Count + " " + GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2"),System.Windows.Forms.MessageBoxButtons.OKCancel,false) == System.Windows.Forms.DialogResult.OK)
							{
								this.DialogResult = DialogResult.OK;
							}
						}
					}
					// Runs on every path that passed validation, whether or not DialogResult
					// became OK. Failed validation returns before this point and leaves the dialog
					// open.
					CancelForm();
				}
			}
			catch (Exception ex)
			{
				// An exception from a data call is logged with a message box and stops the handler
				// before CancelForm. The dialog stays open, and its DialogResult keeps whatever
				// value was set before the exception.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectTrackingField", "btnOK_Click");
			}
		}
		#endregion
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing are the designer components released; the base class always
			// runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectTrackingField));
			this.cboField = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblField = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.ksLabel6 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtPercentage = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblMinimum = new Garrario.HelpDesk.UIControls.KSLabel();
			this.SuspendLayout();
			// 
			// cboField
			// 
			this.cboField.BackColor = System.Drawing.Color.White;
			this.cboField.DisplayMember = "Open";
			this.cboField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboField.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboField.Location = new System.Drawing.Point(211, 16);
			this.cboField.Name = "cboField";
			this.cboField.Size = new System.Drawing.Size(109, 22);
			this.cboField.TabIndex = 1;			
			// 
			// lblField
			// 
			this.lblField.BackColor = System.Drawing.Color.Transparent;
			this.lblField.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblField.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblField.Location = new System.Drawing.Point(0, 16);
			this.lblField.Name = "lblField";
			this.lblField.Size = new System.Drawing.Size(192, 16);
			this.lblField.TabIndex = 7;
			this.lblField.Text = "Select Tracking Field";
			this.lblField.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance1;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnCancel.HotTrackAppearance = appearance2;
			this.btnCancel.Location = new System.Drawing.Point(192, 112);
			this.btnCancel.Name = "btnCancel";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnCancel.PressedAppearance = appearance3;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance4;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnOK.HotTrackAppearance = appearance5;
			this.btnOK.Location = new System.Drawing.Point(94, 112);
			this.btnOK.Name = "btnOK";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnOK.PressedAppearance = appearance6;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// ksLabel6
			// 
			this.ksLabel6.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.ksLabel6.Location = new System.Drawing.Point(275, 64);
			this.ksLabel6.Name = "ksLabel6";
			this.ksLabel6.Size = new System.Drawing.Size(16, 16);
			this.ksLabel6.TabIndex = 48;
			this.ksLabel6.Text = "%";
			// 
			// txtPercentage
			// 
			this.txtPercentage.BackColor = System.Drawing.Color.White;
			this.txtPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPercentage.Location = new System.Drawing.Point(211, 64);
			this.txtPercentage.MaxLength = 3;
			this.txtPercentage.Name = "txtPercentage";
			this.txtPercentage.Size = new System.Drawing.Size(56, 20);
			this.txtPercentage.TabIndex = 2;
			this.txtPercentage.Text = "0";
			// 
			// lblMinimum
			// 
			this.lblMinimum.BackColor = System.Drawing.Color.Transparent;
			this.lblMinimum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMinimum.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMinimum.Location = new System.Drawing.Point(3, 56);
			this.lblMinimum.Name = "lblMinimum";
			this.lblMinimum.Size = new System.Drawing.Size(189, 32);
			this.lblMinimum.TabIndex = 47;
			this.lblMinimum.Text = "Specify the minimum Percentage to appear on the report";
			this.lblMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SelectTrackingField
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(360, 160);
			this.Controls.Add(this.ksLabel6);
			this.Controls.Add(this.txtPercentage);
			this.Controls.Add(this.lblMinimum);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblField);
			this.Controls.Add(this.cboField);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectTrackingField";
			this.Text = "Percentage Of Issues";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
