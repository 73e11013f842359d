/*
 * Builds an ActiveReports document with one page per issue, each carrying a nested subreport of
 * that issue's activities. The write-only properties only store filter values, so they must be set
 * before the report runs. ReportStart passes the issue filters to GetIssueSummary and either binds
 * the resulting table or shows a "no matching records" message. Detail.Format then fills each
 * issue row: it converts the numeric date fields, computes how long the issue has been open, looks
 * up product, time spent, description and resolution, and builds a RptIssueActions subreport from
 * the activity filters.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Reports;


namespace Garrario.HelpDesk.Reports
{
	public class RptIssueDetailWithActions : ActiveReport3
	{
		/// <summary>
		/// Set in ReportStart from GetTimeSpentParamValue and passed to GetTimeSpentInMinutes for
		/// each row.
		/// </summary>
		private int intSystemOption;

		#region : Properties

		/// <summary>
		/// DateFilter, StartDate, EndDate, MainStatus and QueryText are read only in ReportStart,
		/// where they become the GetIssueSummary arguments.
		/// </summary>
		string vDateFilter;
		public string DateFilter 
		{
			set
			{
				vDateFilter = value;
			}
		}

		string vStartDate;
		public string StartDate 
		{
			set
			{
				vStartDate = value;
			}
		}

		string vEndDate;
		public string EndDate 
		{
			set
			{
				vEndDate = value;
			}
		}

		string vMainStatus;
		public string MainStatus
		{
			set
			{
				vMainStatus = value;
			}
		}

		string vQueryText;
		public string QueryText
		{
			set
			{
				vQueryText = value;
			}
		}

		/// <summary>
		/// ActStartDate, ActEndDate, SelectedItems and ActivityList are handed unchanged to every
		/// per-issue RptIssueActions subreport.
		/// </summary>
		string vActStartDate;
		public string ActStartDate
		{
			set
			{
				vActStartDate = value;
			}
		}

		string vActEndDate;
		public string ActEndDate
		{
			set
			{
				vActEndDate = value;
			}
		}

		string vSelectedItems;
		public string SelectedItems
		{
			set
			{
				vSelectedItems = value;
			}
		}

		string vActivityList;
		public string ActivityList
		{
			set
			{
				vActivityList = value;
			}
		}

		/// <summary>
		/// A file path loaded with Image.FromFile at ReportStart; if it is null or empty, the logo
		/// box stays empty.
		/// </summary>
		string vLogoSrc;
		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}
		/// <summary>
		/// Stays false unless the SP_ACS_customization parameter converts to true; it controls
		/// whether the account number label and box are visible.
		/// </summary>
		bool bIsACSCustomization;
		#endregion
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled in ReportStart and bound as DataSource; Detail_Format checks its row count before
		/// touching any field.
		/// </summary>
		DataTable dtIssueDetailWithActions;
		Garrario.Common.DateEngine.DateParser objDateParser;
		Garrario.HelpDeskBus.Issues.IssueAge objIssueAge;
		Garrario.HelpDeskBus.Reports.Issues objIssues;
		SysParms objSysParms;
		private Picture pictLogo;
		private Label lblDesc;
		private TextBox txtIssueno;
		private TextBox txtDateRecRes;
		private TextBox txtPriority;
		private TextBox txtStatus;
		private TextBox txtProduct;
		private TextBox txtTimespan;
		private Label lblOpenfor;
		private Label lblCustomer;
		private Label lblSummary;
		private TextBox txtOpenFor;
		private TextBox txtResolv;
		private Line Line2;
		private SubReport SubReport1;
		private Line Line3;
		private Label Label24;
		private Label Label38;
		private Label Label40;
		private Label lblItem;
		private Label lblCategory;
		private RichTextBox txtDesc;
		private RichTextBox txtResolution;
		private TextBox txtCategory;
		private TextBox txtDueDate;
		private TextBox txtCustomer;
		private TextBox txtSummary;
		private Label lblIssue;
		private Label lblRecievedDate;
		private Label lblDuedate;
		private Label lblPriority;
		private Label Label2;
		private Label lblTimeSpent;
		private Shape shape1;
		private Label label1;
		private TextBox txtDate;
		private Label label3;
		private Label label4;
		private TextBox txtPage;
		private TextBox txtPageTot;
		private TextBox txtPageNo;
		private Label label5;
		private Label lblAssignedUser;
		private TextBox txtAssignedUser;
		private Label lblReceivedBy;
		private TextBox txtReceivedBy;
		private Label lblResolvedBy;
		private TextBox txtResolvedBy;
		private Label lblLocation;
		private TextBox txtLocation;
		private Label lblCompany;
		private TextBox txtCompany;
		private Label lblDept;
		private TextBox txtDept;
		private Label lblIssueType;
		private TextBox txtIssueType;
		private Label lblAccountNumber;
		private TextBox txtAccountNumber;
		private GroupHeader GroupHeader1;
		private TextBox txtMessage;
		private GroupFooter GroupFooter1;

		/// <summary>
		/// The handlers are attached after InitializeComponent because Detail is only created
		/// there.
		/// </summary>
		public RptIssueDetailWithActions()
		{
			
			InitializeComponent();
			this.ReportStart += new System.EventHandler(this.RptIssueDetailWithActions_ReportStart);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// The connection string and DbType come from appSettings.
			objIssues = new Garrario.HelpDeskBus.Reports.Issues(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"], System.Configuration.ConfigurationManager.AppSettings["DbType"]);
			objSysParms = new SysParms();
			objDateParser = new Garrario.Common.DateEngine.DateParser();
			objIssueAge = new IssueAge();
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			int Days;
			int Hours;
			int Mins;
			string IssueNo;
			if(dtIssueDetailWithActions.Rows.Count > 0)
			{
				// If the received value is null, empty, "0" or "0.0", the box is left blank and
				// the open-age start falls back to the current time.
				System.DateTime dtReceivedDate = System.DateTime.Now;
				if(this.Fields["IS_RECEIVED_DATETIME"].Value !=null && Convert.ToString(this.Fields["IS_RECEIVED_DATETIME"].Value) != "" && Convert.ToString(this.Fields["IS_RECEIVED_DATETIME"].Value) != "0" && Convert.ToString(this.Fields["IS_RECEIVED_DATETIME"].Value) != "0.0")		
				{
					dtReceivedDate = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RECEIVED_DATETIME"].Value)));
					this.txtDateRecRes.Text = dtReceivedDate.ToString("MM/dd/yyyy hh:mm tt");
				}
				// Unresolved issues keep dtResDate at the current time, so "Open For" measures
				// from received time to report time.
				System.DateTime dtResDate = System.DateTime.Now;
				if(this.Fields["IS_RESOLVED_DATETIME"].Value !=null && Convert.ToString(this.Fields["IS_RESOLVED_DATETIME"].Value) != "" && Convert.ToString(this.Fields["IS_RESOLVED_DATETIME"].Value) != "0" && Convert.ToString(this.Fields["IS_RESOLVED_DATETIME"].Value) != "0.0")		
				{
					dtResDate = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)));
					this.txtResolv.Text = dtResDate.ToString("MM/dd/yyyy hh:mm tt");
				}	
				else
				{
					this.txtResolv.Text =  "--------------------------------";
				}			
				if(this.Fields["IS_DUE_DATE"].Value !=null && Convert.ToString(this.Fields["IS_DUE_DATE"].Value) != "" && Convert.ToString(this.Fields["IS_DUE_DATE"].Value) != "0" && Convert.ToString(this.Fields["IS_DUE_DATE"].Value) != "0.0")		
				{
					this.txtDueDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}	
				else
				{
					this.txtDueDate.Text =  "--------------------------------";
				}			
				Days = 0;
				Hours = 0;
				Mins = 0;
				// The end time is passed as a string formatted with the current culture, not the
				// MM/dd/yyyy pattern shown on the page.
				objIssueAge.GetIssueAge(dtReceivedDate, dtResDate.ToString(), ref Days, ref Hours, ref Mins);
				txtOpenFor.Text = Days.ToString() + " days " + Hours.ToString() + " hours " + Mins.ToString() + " minutes";
				txtProduct.Text = objIssues.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
				// Appends the substatus to the bound IS_STATUS text: status Open with substatus
				// Pending prints "Open / Pending".
				if(this.Fields["IST_NAME"].Value !=null && "" != this.Fields["IST_NAME"].Value.ToString())					
					txtStatus.Text = txtStatus.Text + " / " +this.Fields["IST_NAME"].Value.ToString();
				IssueNo = this.Fields["IS_ISSUE_NO"].Value.ToString();
				// The stored minutes are turned into display text, using the system option loaded
				// at ReportStart.
				txtTimespan.Text = objIssues.ConvertNumToDaysFormat(objIssues.GetTimeSpentInMinutes(IssueNo,intSystemOption)); 
				// The same lookup is called with selector 1 for the description box and selector 2
				// for the resolution box.
				txtDesc.Text = objIssues.GetDescResolution(IssueNo,1).ToString();
				txtResolution.Text = objIssues.GetDescResolution(IssueNo,2);
				// A new subreport is built for each row, so its activity list is limited to this
				// row's issue number.
				RptIssueActions objRptOpenActivity = new RptIssueActions(vSelectedItems,vActivityList,vActStartDate,vActEndDate,IssueNo);
				this.SubReport1.Report = objRptOpenActivity;		
		
			}
		}
		/// <summary>
		/// txtPage and txtPageTot are hidden page-count boxes; their text is combined into one
		/// visible line such as "Page  2  of  5".
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;

		}

		private void RptIssueDetailWithActions_ReportStart(object sender, System.EventArgs e)
		{
			// Margins are in inches: 8.5 paper width minus 0.5 on each side leaves the 7.5
			// PrintWidth set in InitializeComponent.
			this.PageSettings.Orientation =DataDynamics.ActiveReports.Document.PageOrientation.Default;
			this.PageSettings.Margins.Left=0.5f;    
			this.PageSettings.Margins.Right=0.5f;  
			this.PageSettings.Margins.Top=0.4f;  
			this.PageSettings.Margins.Bottom=0.5f;
			if(!string.IsNullOrEmpty(vLogoSrc))
				pictLogo.Image = Image.FromFile(vLogoSrc);
			txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
			// Any failure reading or converting the parameter is ignored, which leaves the flag
			// false.
			try
			{
				bIsACSCustomization = Convert.ToBoolean(objSysParms.GetSystemParm("SP_ACS_customization"));

			}
			catch
			{
			}
			dtIssueDetailWithActions = objIssues.GetIssueSummary(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus); 
			// When no rows are found, it returns before DataSource and intSystemOption are set, so
			// only the red message prints.
			if(dtIssueDetailWithActions.Rows.Count == 0) 
			{  
				txtMessage.Visible = true;
				Detail.Visible=false ;
				txtMessage.Text ="No matching records found";
				return;
			}
			this.lblAccountNumber.Visible = bIsACSCustomization;
			this.txtAccountNumber.Visible = bIsACSCustomization;
			intSystemOption = objIssues.GetTimeSpentParamValue();
			DataSource = dtIssueDetailWithActions;
		}

		/// <summary>
		/// Disposes the designer container, if one exists, before the base report.
		/// </summary>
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

		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer layout. Sections are added in this order: page header, a group header keyed on
		/// CM_FULL_NAME that holds the empty-result message, the detail band (NewPage.After, so
		/// each issue ends its page), the group footer and the page footer.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueDetailWithActions));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.txtIssueno = new DataDynamics.ActiveReports.TextBox();
			this.txtDateRecRes = new DataDynamics.ActiveReports.TextBox();
			this.txtPriority = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtProduct = new DataDynamics.ActiveReports.TextBox();
			this.txtTimespan = new DataDynamics.ActiveReports.TextBox();
			this.lblOpenfor = new DataDynamics.ActiveReports.Label();
			this.lblCustomer = new DataDynamics.ActiveReports.Label();
			this.lblSummary = new DataDynamics.ActiveReports.Label();
			this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
			this.txtResolv = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.lblItem = new DataDynamics.ActiveReports.Label();
			this.lblCategory = new DataDynamics.ActiveReports.Label();
			this.txtDesc = new DataDynamics.ActiveReports.RichTextBox();
			this.txtResolution = new DataDynamics.ActiveReports.RichTextBox();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.txtSummary = new DataDynamics.ActiveReports.TextBox();
			this.lblIssue = new DataDynamics.ActiveReports.Label();
			this.lblPriority = new DataDynamics.ActiveReports.Label();
			this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
			this.lblDuedate = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.lblAssignedUser = new DataDynamics.ActiveReports.Label();
			this.txtAssignedUser = new DataDynamics.ActiveReports.TextBox();
			this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
			this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
			this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblDept = new DataDynamics.ActiveReports.Label();
			this.txtDept = new DataDynamics.ActiveReports.TextBox();
			this.lblIssueType = new DataDynamics.ActiveReports.Label();
			this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
			this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
			this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDept)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.pictLogo,
																							 this.lblDesc,
																							 this.label1,
																							 this.txtDate,
																							 this.label3,
																							 this.label4,
																							 this.txtPage,
																							 this.txtPageTot,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.7708333F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Border.BottomColor = System.Drawing.Color.Black;
			this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.LeftColor = System.Drawing.Color.Black;
			this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.RightColor = System.Drawing.Color.Black;
			this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.TopColor = System.Drawing.Color.Black;
			this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Height = 0.6875F;
			this.shape1.Left = 0F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 9.999999F;
			this.shape1.Top = 0F;
			this.shape1.Width = 7.5F;
			// 
			// pictLogo
			// 
			this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
			this.pictLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
			this.pictLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
			this.pictLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
			this.pictLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Height = 0.5625F;
			this.pictLogo.Image = null;
			this.pictLogo.ImageData = null;
			this.pictLogo.Left = 2.25F;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Top = 0.0625F;
			this.pictLogo.Width = 0.875F;
			// 
			// lblDesc
			// 
			this.lblDesc.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.RightColor = System.Drawing.Color.Black;
			this.lblDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.TopColor = System.Drawing.Color.Black;
			this.lblDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Height = 0.375F;
			this.lblDesc.HyperLink = null;
			this.lblDesc.Left = 0.0625F;
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
			this.lblDesc.Text = "Issue Detail with Activities";
			this.lblDesc.Top = 0.0625F;
			this.lblDesc.Width = 3.0625F;
			// 
			// label1
			// 
			this.label1.Border.BottomColor = System.Drawing.Color.Black;
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.LeftColor = System.Drawing.Color.Black;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.RightColor = System.Drawing.Color.Black;
			this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.TopColor = System.Drawing.Color.Black;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Height = 0.25F;
			this.label1.HyperLink = null;
			this.label1.Left = 5.4375F;
			this.label1.Name = "label1";
			this.label1.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.label1.Text = "Created:";
			this.label1.Top = 0.0625F;
			this.label1.Width = 0.5625F;
			// 
			// txtDate
			// 
			this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Height = 0.25F;
			this.txtDate.Left = 5.9375F;
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
			this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtDate.Text = null;
			this.txtDate.Top = 0.0625F;
			this.txtDate.Width = 1.453125F;
			// 
			// label3
			// 
			this.label3.Border.BottomColor = System.Drawing.Color.Black;
			this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.LeftColor = System.Drawing.Color.Black;
			this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.RightColor = System.Drawing.Color.Black;
			this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.TopColor = System.Drawing.Color.Black;
			this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Height = 0.25F;
			this.label3.HyperLink = null;
			this.label3.Left = 6.375F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.label3.Text = "Page";
			this.label3.Top = 0.375F;
			this.label3.Visible = false;
			this.label3.Width = 0.375F;
			// 
			// label4
			// 
			this.label4.Border.BottomColor = System.Drawing.Color.Black;
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.LeftColor = System.Drawing.Color.Black;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.RightColor = System.Drawing.Color.Black;
			this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.TopColor = System.Drawing.Color.Black;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Height = 0.25F;
			this.label4.HyperLink = null;
			this.label4.Left = 7F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.label4.Text = "of";
			this.label4.Top = 0.375F;
			this.label4.Visible = false;
			this.label4.Width = 0.1875F;
			// 
			// txtPage
			// 
			this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.RightColor = System.Drawing.Color.Black;
			this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.TopColor = System.Drawing.Color.Black;
			this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Height = 0.25F;
			this.txtPage.Left = 6.8125F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Top = 0.375F;
			this.txtPage.Visible = false;
			this.txtPage.Width = 0.234375F;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Height = 0.25F;
			this.txtPageTot.Left = 7.1875F;
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Top = 0.375F;
			this.txtPageTot.Visible = false;
			this.txtPageTot.Width = 0.25F;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Height = 0.1875F;
			this.txtPageNo.Left = 5.390625F;
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageNo.Text = null;
			this.txtPageNo.Top = 0.375F;
			this.txtPageNo.Width = 2F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.Label24,
																						 this.txtIssueno,
																						 this.txtDateRecRes,
																						 this.txtPriority,
																						 this.txtStatus,
																						 this.txtProduct,
																						 this.txtTimespan,
																						 this.lblOpenfor,
																						 this.lblCustomer,
																						 this.lblSummary,
																						 this.txtOpenFor,
																						 this.txtResolv,
																						 this.Line2,
																						 this.SubReport1,
																						 this.Line3,
																						 this.Label38,
																						 this.Label40,
																						 this.lblItem,
																						 this.lblCategory,
																						 this.txtDesc,
																						 this.txtResolution,
																						 this.txtCategory,
																						 this.txtDueDate,
																						 this.txtCustomer,
																						 this.txtSummary,
																						 this.lblIssue,
																						 this.lblPriority,
																						 this.lblTimeSpent,
																						 this.Label2,
																						 this.lblRecievedDate,
																						 this.lblDuedate,
																						 this.label5,
																						 this.lblAssignedUser,
																						 this.txtAssignedUser,
																						 this.lblReceivedBy,
																						 this.txtReceivedBy,
																						 this.lblResolvedBy,
																						 this.txtResolvedBy,
																						 this.lblLocation,
																						 this.txtLocation,
																						 this.lblCompany,
																						 this.txtCompany,
																						 this.lblDept,
																						 this.txtDept,
																						 this.lblIssueType,
																						 this.txtIssueType,
																						 this.lblAccountNumber,
																						 this.txtAccountNumber});
			this.Detail.Height = 4.645833F;
			this.Detail.Name = "Detail";
			this.Detail.NewPage = DataDynamics.ActiveReports.NewPage.After;
			// 
			// Label24
			// 
			this.Label24.Border.BottomColor = System.Drawing.Color.Black;
			this.Label24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label24.Border.LeftColor = System.Drawing.Color.Black;
			this.Label24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label24.Border.RightColor = System.Drawing.Color.Black;
			this.Label24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label24.Border.TopColor = System.Drawing.Color.Black;
			this.Label24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label24.Height = 0.1875F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 2.875F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "color: buttontext; text-align: justify; font-weight: bold; font-size: 8pt; font-" +
				"family: Tahoma; ";
			this.Label24.Text = "Issue Activites";
			this.Label24.Top = 3.6875F;
			this.Label24.Width = 1F;
			// 
			// txtIssueno
			// 
			this.txtIssueno.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.DataField = "IS_ISSUE_NO";
			this.txtIssueno.Height = 0.1875F;
			this.txtIssueno.Left = 3.625F;
			this.txtIssueno.Name = "txtIssueno";
			this.txtIssueno.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueno.Text = null;
			this.txtIssueno.Top = 0.0625F;
			this.txtIssueno.Width = 1.5625F;
			// 
			// txtDateRecRes
			// 
			this.txtDateRecRes.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Border.RightColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Border.TopColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Height = 0.1875F;
			this.txtDateRecRes.Left = 5.1F;
			this.txtDateRecRes.Name = "txtDateRecRes";
			this.txtDateRecRes.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDateRecRes.Text = null;
			this.txtDateRecRes.Top = 0.625F;
			this.txtDateRecRes.Width = 1.75F;
			// 
			// txtPriority
			// 
			this.txtPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Border.RightColor = System.Drawing.Color.Black;
			this.txtPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Border.TopColor = System.Drawing.Color.Black;
			this.txtPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.DataField = "IP_PRIORITY_NAME";
			this.txtPriority.Height = 0.1875F;
			this.txtPriority.Left = 1.25F;
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtPriority.Text = null;
			this.txtPriority.Top = 0.875F;
			this.txtPriority.Width = 1.875F;
			// 
			// txtStatus
			// 
			this.txtStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.txtStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.txtStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.RightColor = System.Drawing.Color.Black;
			this.txtStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.TopColor = System.Drawing.Color.Black;
			this.txtStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.DataField = "IS_STATUS";
			this.txtStatus.Height = 0.1875F;
			this.txtStatus.Left = 5.25F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtStatus.Text = null;
			this.txtStatus.Top = 0.4375F;
			this.txtStatus.Width = 1.9375F;
			// 
			// txtProduct
			// 
			this.txtProduct.Border.BottomColor = System.Drawing.Color.Black;
			this.txtProduct.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Border.LeftColor = System.Drawing.Color.Black;
			this.txtProduct.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Border.RightColor = System.Drawing.Color.Black;
			this.txtProduct.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Border.TopColor = System.Drawing.Color.Black;
			this.txtProduct.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Height = 0.1875F;
			this.txtProduct.Left = 1.25F;
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtProduct.Text = null;
			this.txtProduct.Top = 2.0625F;
			this.txtProduct.Width = 2.688F;
			// 
			// txtTimespan
			// 
			this.txtTimespan.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Border.RightColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Border.TopColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Height = 0.1875F;
			this.txtTimespan.Left = 1.375F;
			this.txtTimespan.Name = "txtTimespan";
			this.txtTimespan.OutputFormat = resources.GetString("txtTimespan.OutputFormat");
			this.txtTimespan.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtTimespan.Text = null;
			this.txtTimespan.Top = 1.25F;
			this.txtTimespan.Width = 1.75F;
			// 
			// lblOpenfor
			// 
			this.lblOpenfor.Border.BottomColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Border.LeftColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Border.RightColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Border.TopColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Height = 0.1875F;
			this.lblOpenfor.HyperLink = null;
			this.lblOpenfor.Left = 4.125F;
			this.lblOpenfor.Name = "lblOpenfor";
			this.lblOpenfor.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; verti" +
				"cal-align: middle; ";
			this.lblOpenfor.Text = "Open For :";
			this.lblOpenfor.Top = 1.25F;
			this.lblOpenfor.Width = 0.625F;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Border.RightColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Border.TopColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Height = 0.1875F;
			this.lblCustomer.HyperLink = null;
			this.lblCustomer.Left = 0.6875F;
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; verti" +
				"cal-align: middle; ";
			this.lblCustomer.Text = "Customer :";
			this.lblCustomer.Top = 1.5F;
			this.lblCustomer.Width = 0.6875F;
			// 
			// lblSummary
			// 
			this.lblSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Border.RightColor = System.Drawing.Color.Black;
			this.lblSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Border.TopColor = System.Drawing.Color.Black;
			this.lblSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Height = 0.1875F;
			this.lblSummary.HyperLink = null;
			this.lblSummary.Left = 0.6875F;
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; verti" +
				"cal-align: middle; ";
			this.lblSummary.Text = "Summary :";
			this.lblSummary.Top = 2.25F;
			this.lblSummary.Width = 0.6875F;
			// 
			// txtOpenFor
			// 
			this.txtOpenFor.Border.BottomColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Border.LeftColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Border.RightColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Border.TopColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Height = 0.1875F;
			this.txtOpenFor.Left = 4.75F;
			this.txtOpenFor.Name = "txtOpenFor";
			this.txtOpenFor.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
			this.txtOpenFor.Text = null;
			this.txtOpenFor.Top = 1.25F;
			this.txtOpenFor.Width = 2.125F;
			// 
			// txtResolv
			// 
			this.txtResolv.Border.BottomColor = System.Drawing.Color.Black;
			this.txtResolv.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Border.LeftColor = System.Drawing.Color.Black;
			this.txtResolv.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Border.RightColor = System.Drawing.Color.Black;
			this.txtResolv.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Border.TopColor = System.Drawing.Color.Black;
			this.txtResolv.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Height = 0.1875F;
			this.txtResolv.Left = 5.1F;
			this.txtResolv.Name = "txtResolv";
			this.txtResolv.Style = "color: buttontext; ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtResolv.Text = null;
			this.txtResolv.Top = 1.0625F;
			this.txtResolv.Width = 1.8125F;
			// 
			// Line2
			// 
			this.Line2.Border.BottomColor = System.Drawing.Color.Black;
			this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.LeftColor = System.Drawing.Color.Black;
			this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.RightColor = System.Drawing.Color.Black;
			this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.TopColor = System.Drawing.Color.Black;
			this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 4.636252F;
			this.Line2.Width = 8.90625F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 8.90625F;
			this.Line2.Y1 = 4.636252F;
			this.Line2.Y2 = 4.636252F;
			// 
			// SubReport1
			// 
			this.SubReport1.Border.BottomColor = System.Drawing.Color.Black;
			this.SubReport1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport1.Border.LeftColor = System.Drawing.Color.Black;
			this.SubReport1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport1.Border.RightColor = System.Drawing.Color.Black;
			this.SubReport1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport1.Border.TopColor = System.Drawing.Color.Black;
			this.SubReport1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport1.CloseBorder = false;
			this.SubReport1.Height = 0.625F;
			this.SubReport1.Left = 0.375F;
			this.SubReport1.Name = "SubReport1";
			this.SubReport1.Report = null;
			this.SubReport1.Top = 3.9375F;
			this.SubReport1.Width = 6.6875F;
			// 
			// Line3
			// 
			this.Line3.Border.BottomColor = System.Drawing.Color.Black;
			this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.LeftColor = System.Drawing.Color.Black;
			this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.RightColor = System.Drawing.Color.Black;
			this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.TopColor = System.Drawing.Color.Black;
			this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Height = 0F;
			this.Line3.Left = 2.875F;
			this.Line3.LineWeight = 2F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 3.8125F;
			this.Line3.Width = 0.8125F;
			this.Line3.X1 = 2.875F;
			this.Line3.X2 = 3.6875F;
			this.Line3.Y1 = 3.8125F;
			this.Line3.Y2 = 3.8125F;
			// 
			// Label38
			// 
			this.Label38.Border.BottomColor = System.Drawing.Color.Black;
			this.Label38.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label38.Border.LeftColor = System.Drawing.Color.Black;
			this.Label38.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label38.Border.RightColor = System.Drawing.Color.Black;
			this.Label38.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label38.Border.TopColor = System.Drawing.Color.Black;
			this.Label38.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label38.Height = 0.1875F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 0.6875F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; verti" +
				"cal-align: middle; ";
			this.Label38.Text = "Description :";
			this.Label38.Top = 2.6875F;
			this.Label38.Width = 0.75F;
			// 
			// Label40
			// 
			this.Label40.Border.BottomColor = System.Drawing.Color.Black;
			this.Label40.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label40.Border.LeftColor = System.Drawing.Color.Black;
			this.Label40.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label40.Border.RightColor = System.Drawing.Color.Black;
			this.Label40.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label40.Border.TopColor = System.Drawing.Color.Black;
			this.Label40.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label40.Height = 0.1875F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 0.6875F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; verti" +
				"cal-align: middle; ";
			this.Label40.Text = "Resolution :";
			this.Label40.Top = 3.125F;
			this.Label40.Width = 0.75F;
			// 
			// lblItem
			// 
			this.lblItem.Border.BottomColor = System.Drawing.Color.Black;
			this.lblItem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Border.LeftColor = System.Drawing.Color.Black;
			this.lblItem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Border.RightColor = System.Drawing.Color.Black;
			this.lblItem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Border.TopColor = System.Drawing.Color.Black;
			this.lblItem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Height = 0.1875F;
			this.lblItem.HyperLink = null;
			this.lblItem.Left = 0.6875F;
			this.lblItem.Name = "lblItem";
			this.lblItem.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblItem.Text = "Product :";
			this.lblItem.Top = 2.0625F;
			this.lblItem.Width = 0.5625F;
			// 
			// lblCategory
			// 
			this.lblCategory.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCategory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCategory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Border.RightColor = System.Drawing.Color.Black;
			this.lblCategory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Border.TopColor = System.Drawing.Color.Black;
			this.lblCategory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Height = 0.1875F;
			this.lblCategory.HyperLink = null;
			this.lblCategory.Left = 0.6875F;
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCategory.Text = "Category :";
			this.lblCategory.Top = 1.875F;
			this.lblCategory.Width = 0.625F;
			// 
			// txtDesc
			// 
			this.txtDesc.AutoReplaceFields = true;
			this.txtDesc.BackColor = System.Drawing.Color.Transparent;
			this.txtDesc.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Border.RightColor = System.Drawing.Color.Black;
			this.txtDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Border.TopColor = System.Drawing.Color.Black;
			this.txtDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Font = new System.Drawing.Font("Arial", 10F);
			this.txtDesc.ForeColor = System.Drawing.Color.Black;
			this.txtDesc.Height = 0.188F;
			this.txtDesc.Left = 0.6875F;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.RTF = resources.GetString("txtDesc.RTF");
			this.txtDesc.Top = 2.875F;
			this.txtDesc.Width = 6F;
			// 
			// txtResolution
			// 
			this.txtResolution.AutoReplaceFields = true;
			this.txtResolution.BackColor = System.Drawing.Color.Transparent;
			this.txtResolution.Border.BottomColor = System.Drawing.Color.Black;
			this.txtResolution.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolution.Border.LeftColor = System.Drawing.Color.Black;
			this.txtResolution.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolution.Border.RightColor = System.Drawing.Color.Black;
			this.txtResolution.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolution.Border.TopColor = System.Drawing.Color.Black;
			this.txtResolution.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolution.Font = new System.Drawing.Font("Arial", 10F);
			this.txtResolution.ForeColor = System.Drawing.Color.Black;
			this.txtResolution.Height = 0.1875F;
			this.txtResolution.Left = 0.6875F;
			this.txtResolution.Name = "txtResolution";
			this.txtResolution.RTF = resources.GetString("txtResolution.RTF");
			this.txtResolution.Top = 3.375F;
			this.txtResolution.Width = 6.375F;
			// 
			// txtCategory
			// 
			this.txtCategory.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCategory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCategory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Border.RightColor = System.Drawing.Color.Black;
			this.txtCategory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Border.TopColor = System.Drawing.Color.Black;
			this.txtCategory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.DataField = "ICG_CATEGORY_NAME";
			this.txtCategory.Height = 0.1875F;
			this.txtCategory.Left = 1.3125F;
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtCategory.Text = null;
			this.txtCategory.Top = 1.875F;
			this.txtCategory.Width = 2.688F;
			// 
			// txtDueDate
			// 
			this.txtDueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Height = 0.1875F;
			this.txtDueDate.Left = 4.8F;
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDueDate.Text = null;
			this.txtDueDate.Top = 0.875F;
			this.txtDueDate.Width = 2.0125F;
			// 
			// txtCustomer
			// 
			this.txtCustomer.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.RightColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.TopColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.DataField = "CM_FULL_NAME";
			this.txtCustomer.Height = 0.1875F;
			this.txtCustomer.Left = 1.375F;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
			this.txtCustomer.Text = null;
			this.txtCustomer.Top = 1.5F;
			this.txtCustomer.Width = 2.625F;
			// 
			// txtSummary
			// 
			this.txtSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Border.RightColor = System.Drawing.Color.Black;
			this.txtSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Border.TopColor = System.Drawing.Color.Black;
			this.txtSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.DataField = "IS_SUMMARY";
			this.txtSummary.Height = 0.1875F;
			this.txtSummary.Left = 0.6875F;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
			this.txtSummary.Text = null;
			this.txtSummary.Top = 2.5F;
			this.txtSummary.Width = 6F;
			// 
			// lblIssue
			// 
			this.lblIssue.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Height = 0.1875F;
			this.lblIssue.HyperLink = null;
			this.lblIssue.Left = 2.6875F;
			this.lblIssue.Name = "lblIssue";
			this.lblIssue.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssue.Text = "Issue Number :";
			this.lblIssue.Top = 0.0625F;
			this.lblIssue.Width = 0.9375F;
			// 
			// lblPriority
			// 
			this.lblPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Border.RightColor = System.Drawing.Color.Black;
			this.lblPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Border.TopColor = System.Drawing.Color.Black;
			this.lblPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Height = 0.1875F;
			this.lblPriority.HyperLink = null;
			this.lblPriority.Left = 0.6875F;
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblPriority.Text = "Priority :";
			this.lblPriority.Top = 0.875F;
			this.lblPriority.Width = 0.5625F;
			// 
			// lblTimeSpent
			// 
			this.lblTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Border.RightColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Border.TopColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Height = 0.1875F;
			this.lblTimeSpent.HyperLink = null;
			this.lblTimeSpent.Left = 0.6875F;
			this.lblTimeSpent.Name = "lblTimeSpent";
			this.lblTimeSpent.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblTimeSpent.Text = "Total Time :";
			this.lblTimeSpent.Top = 1.25F;
			this.lblTimeSpent.Width = 0.75F;
			// 
			// Label2
			// 
			this.Label2.Border.BottomColor = System.Drawing.Color.Black;
			this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Border.LeftColor = System.Drawing.Color.Black;
			this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Border.RightColor = System.Drawing.Color.Black;
			this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Border.TopColor = System.Drawing.Color.Black;
			this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.125F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label2.Text = "Status/Substatus :";
			this.Label2.Top = 0.4375F;
			this.Label2.Width = 1.125F;
			// 
			// lblRecievedDate
			// 
			this.lblRecievedDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Height = 0.1875F;
			this.lblRecievedDate.HyperLink = null;
			this.lblRecievedDate.Left = 4.125F;
			this.lblRecievedDate.Name = "lblRecievedDate";
			this.lblRecievedDate.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblRecievedDate.Text = "Received Date :";
			this.lblRecievedDate.Top = 0.625F;
			this.lblRecievedDate.Width = 0.9375F;
			// 
			// lblDuedate
			// 
			this.lblDuedate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDuedate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDuedate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDuedate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDuedate.Border.RightColor = System.Drawing.Color.Black;
			this.lblDuedate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDuedate.Border.TopColor = System.Drawing.Color.Black;
			this.lblDuedate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDuedate.Height = 0.1875F;
			this.lblDuedate.HyperLink = null;
			this.lblDuedate.Left = 4.125F;
			this.lblDuedate.Name = "lblDuedate";
			this.lblDuedate.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDuedate.Text = "Due Date :";
			this.lblDuedate.Top = 0.875F;
			this.lblDuedate.Width = 0.625F;
			// 
			// label5
			// 
			this.label5.Border.BottomColor = System.Drawing.Color.Black;
			this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.LeftColor = System.Drawing.Color.Black;
			this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.RightColor = System.Drawing.Color.Black;
			this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.TopColor = System.Drawing.Color.Black;
			this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Height = 0.1875F;
			this.label5.HyperLink = null;
			this.label5.Left = 4.125F;
			this.label5.Name = "label5";
			this.label5.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.label5.Text = "Resolved Date :";
			this.label5.Top = 1.0625F;
			this.label5.Width = 0.9375F;
			// 
			// lblAssignedUser
			// 
			this.lblAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Border.RightColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Border.TopColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Height = 0.1875F;
			this.lblAssignedUser.HyperLink = null;
			this.lblAssignedUser.Left = 0.6875F;
			this.lblAssignedUser.Name = "lblAssignedUser";
			this.lblAssignedUser.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblAssignedUser.Text = "Assigned To :";
			this.lblAssignedUser.Top = 0.4375F;
			this.lblAssignedUser.Width = 0.8125F;
			// 
			// txtAssignedUser
			// 
			this.txtAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Border.RightColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Border.TopColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.DataField = "US_FULL_NAME";
			this.txtAssignedUser.Height = 0.1875F;
			this.txtAssignedUser.Left = 1.5F;
			this.txtAssignedUser.Name = "txtAssignedUser";
			this.txtAssignedUser.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAssignedUser.Text = null;
			this.txtAssignedUser.Top = 0.4375F;
			this.txtAssignedUser.Width = 2.1875F;
			// 
			// lblReceivedBy
			// 
			this.lblReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Border.RightColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Border.TopColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Height = 0.1875F;
			this.lblReceivedBy.HyperLink = null;
			this.lblReceivedBy.Left = 0.6875F;
			this.lblReceivedBy.Name = "lblReceivedBy";
			this.lblReceivedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblReceivedBy.Text = "Received By :";
			this.lblReceivedBy.Top = 0.625F;
			this.lblReceivedBy.Width = 0.8125F;
			// 
			// txtReceivedBy
			// 
			this.txtReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Border.RightColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Border.TopColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.DataField = "RECEIVEDBY";
			this.txtReceivedBy.Height = 0.1875F;
			this.txtReceivedBy.Left = 1.5F;
			this.txtReceivedBy.Name = "txtReceivedBy";
			this.txtReceivedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtReceivedBy.Text = null;
			this.txtReceivedBy.Top = 0.625F;
			this.txtReceivedBy.Width = 2.1875F;
			// 
			// lblResolvedBy
			// 
			this.lblResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Border.RightColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Border.TopColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Height = 0.1875F;
			this.lblResolvedBy.HyperLink = null;
			this.lblResolvedBy.Left = 0.6875F;
			this.lblResolvedBy.Name = "lblResolvedBy";
			this.lblResolvedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblResolvedBy.Text = "Resolved By :";
			this.lblResolvedBy.Top = 1.0625F;
			this.lblResolvedBy.Width = 0.8125F;
			// 
			// txtResolvedBy
			// 
			this.txtResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Border.RightColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Border.TopColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.DataField = "RESOLVEDBY";
			this.txtResolvedBy.Height = 0.1875F;
			this.txtResolvedBy.Left = 1.6F;
			this.txtResolvedBy.Name = "txtResolvedBy";
			this.txtResolvedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtResolvedBy.Text = null;
			this.txtResolvedBy.Top = 1.0625F;
			this.txtResolvedBy.Width = 2.0875F;
			// 
			// lblLocation
			// 
			this.lblLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.RightColor = System.Drawing.Color.Black;
			this.lblLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.TopColor = System.Drawing.Color.Black;
			this.lblLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Height = 0.1875F;
			this.lblLocation.HyperLink = null;
			this.lblLocation.Left = 0.6875F;
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblLocation.Text = "Location :";
			this.lblLocation.Top = 1.6875F;
			this.lblLocation.Width = 0.6875F;
			// 
			// txtLocation
			// 
			this.txtLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.RightColor = System.Drawing.Color.Black;
			this.txtLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.TopColor = System.Drawing.Color.Black;
			this.txtLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.DataField = "LC_LOCATION_NAME";
			this.txtLocation.Height = 0.1875F;
			this.txtLocation.Left = 1.3125F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtLocation.Text = null;
			this.txtLocation.Top = 1.6875F;
			this.txtLocation.Width = 2.6875F;
			// 
			// lblCompany
			// 
			this.lblCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.RightColor = System.Drawing.Color.Black;
			this.lblCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.TopColor = System.Drawing.Color.Black;
			this.lblCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Height = 0.1875F;
			this.lblCompany.HyperLink = null;
			this.lblCompany.Left = 4.125F;
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCompany.Text = "Company :";
			this.lblCompany.Top = 1.5F;
			this.lblCompany.Width = 0.6875F;
			// 
			// txtCompany
			// 
			this.txtCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.DataField = "CO_COMPANY_NAME";
			this.txtCompany.Height = 0.1875F;
			this.txtCompany.Left = 4.75F;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtCompany.Text = null;
			this.txtCompany.Top = 1.5F;
			this.txtCompany.Width = 2.375F;
			// 
			// lblDept
			// 
			this.lblDept.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDept.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDept.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Border.RightColor = System.Drawing.Color.Black;
			this.lblDept.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Border.TopColor = System.Drawing.Color.Black;
			this.lblDept.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Height = 0.1875F;
			this.lblDept.HyperLink = null;
			this.lblDept.Left = 4.125F;
			this.lblDept.Name = "lblDept";
			this.lblDept.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDept.Text = "Department :";
			this.lblDept.Top = 1.6875F;
			this.lblDept.Width = 0.875F;
			// 
			// txtDept
			// 
			this.txtDept.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDept.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDept.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Border.RightColor = System.Drawing.Color.Black;
			this.txtDept.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Border.TopColor = System.Drawing.Color.Black;
			this.txtDept.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.DataField = "DP_DEPARTMENT_NAME";
			this.txtDept.Height = 0.1875F;
			this.txtDept.Left = 4.875F;
			this.txtDept.Name = "txtDept";
			this.txtDept.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDept.Text = null;
			this.txtDept.Top = 1.6875F;
			this.txtDept.Width = 2.1875F;
			// 
			// lblIssueType
			// 
			this.lblIssueType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Height = 0.1875F;
			this.lblIssueType.HyperLink = null;
			this.lblIssueType.Left = 4.125F;
			this.lblIssueType.Name = "lblIssueType";
			this.lblIssueType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssueType.Text = "Issue Type :";
			this.lblIssueType.Top = 1.875F;
			this.lblIssueType.Width = 0.875F;
			// 
			// txtIssueType
			// 
			this.txtIssueType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";
			this.txtIssueType.Height = 0.1875F;
			this.txtIssueType.Left = 4.875F;
			this.txtIssueType.Name = "txtIssueType";
			this.txtIssueType.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueType.Text = null;
			this.txtIssueType.Top = 1.875F;
			this.txtIssueType.Width = 2.25F;
			// 
			// lblAccountNumber
			// 
			this.lblAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.RightColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.TopColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Height = 0.1875F;
			this.lblAccountNumber.HyperLink = null;
			this.lblAccountNumber.Left = 4.0625F;
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAccountNumber.Text = "Account Number:";
			this.lblAccountNumber.Top = 2.0625F;
			this.lblAccountNumber.Width = 1.0625F;
			// 
			// txtAccountNumber
			// 
			this.txtAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.RightColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.TopColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
			this.txtAccountNumber.Height = 0.1875F;
			this.txtAccountNumber.Left = 5.25F;
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAccountNumber.Text = null;
			this.txtAccountNumber.Top = 2.0625F;
			this.txtAccountNumber.Width = 0.875F;
			// 
			// PageFooter
			// 
			this.PageFooter.CanShrink = true;
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanGrow = false;
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage});
			this.GroupHeader1.DataField = "CM_FULL_NAME";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.3125F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtMessage
			// 
			this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
			this.txtMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
			this.txtMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Height = 0.1875F;
			this.txtMessage.Left = 2.125F;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-c" +
				"olor: White; vertical-align: middle; ";
			this.txtMessage.Text = null;
			this.txtMessage.Top = 0.0625F;
			this.txtMessage.Visible = false;
			this.txtMessage.Width = 3.0625F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// RptIssueDetailWithActions
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-siz" +
				"e: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; " +
				"", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: " +
				"16pt; font-weight: bold; ", "Tahoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: " +
				"9pt; font-weight: bold; ", "Tahoma(8,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-famil" +
				"y: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
