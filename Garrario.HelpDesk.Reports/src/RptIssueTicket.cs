/*
 * Builds a printable ticket for one help desk issue by filling its labels and text boxes in code
 * when the report starts, not by binding them to a data source. The caller sets IssueID, and may
 * set LogoSrc, TotalIssueTime and Age, before running the report; these setters only store values.
 * RptIssueTicket_ReportStart loads the logo, sets the margins, fetches the issue's schema table
 * and finds its row, then calls PopulateIssueInfo. That method reads the issue text, turns ids
 * into names through IDataReader lookups and attaches RptIssueActions as the activity sub-report.
 * Afterwards ReportStart replaces the total time with formatted text, and PageHeader_BeforePrint
 * builds the page line from two hidden summary boxes for each page header.
 */
using System;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptIssueTicket.
	/// </summary>
	public class RptIssueTicket : DataDynamics.ActiveReports.ActiveReport3
	{
		
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.IContainer components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtDateRec;
		private DataDynamics.ActiveReports.TextBox txtCustomerName;
		private DataDynamics.ActiveReports.Label lblSummary;
		private DataDynamics.ActiveReports.Label lblCustomer;
		private DataDynamics.ActiveReports.Label lblOpenfor;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label Label40;
		private DataDynamics.ActiveReports.RichTextBox rchSummary;
		private DataDynamics.ActiveReports.RichTextBox rchResolution;
		private DataDynamics.ActiveReports.Label lblTimeSpent;
		private DataDynamics.ActiveReports.Label lblDueDate;
		private DataDynamics.ActiveReports.TextBox txtDueDate;
		private DataDynamics.ActiveReports.Label lblRecievedDate;
		private DataDynamics.ActiveReports.Label lblPriority;
		private DataDynamics.ActiveReports.TextBox txtPriority;
		private DataDynamics.ActiveReports.Label lblStatus;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.Label lblSubStatus;
		private DataDynamics.ActiveReports.TextBox txtSubStatus;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.RichTextBox rchDescription;
		private DataDynamics.ActiveReports.TextBox txtCompanyName;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.TextBox txtDepartment;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.TextBox txtTelephone;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.TextBox txtEmail;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.TextBox txtResolvedDate;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.TextBox txtResolvedBy;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.TextBox txtProduct;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.TextBox txtLocation;
		private DataDynamics.ActiveReports.TextBox txtTotalTime;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.SubReport SubReport1;
		private DataDynamics.ActiveReports.Label lblIssue;
		private DataDynamics.ActiveReports.TextBox txtIssueno;
		private DataDynamics.ActiveReports.Label lblTicketPrintDate;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.TextBox txtAssignedUser;
		private DataDynamics.ActiveReports.TextBox txtTicketDate;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label lblPage;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label lblOf;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		/// <summary>
		/// Holds the row that ReportStart found by issue number, or null when none matched.
		/// PopulateIssueInfo reads the row through a local copy of this field.
		/// </summary>
		private DataRow drIssue;
		/// <summary>
		/// Holds the table returned for the issue number. Its primary key is set to IS_ISSUE_NO
		/// before any lookup.
		/// </summary>
		private DataTable dtIssueDataTable;
		private DateTime dtIssueStart;
		/// <summary>
		/// Stays 0 until IssueID is set. It feeds the schema fetch, the row lookup, the issue text,
		/// the history, the Issue Number box and the sub-report.
		/// </summary>
		private int intIssueID;

		/// <summary>
		/// The issue number is write-only. It drives every lookup and the sub-report, so it must be
		/// set before the report runs.
		/// </summary>
		public int IssueID
		{
			set
			{
				intIssueID = value;
			}
		}

		/// <summary>
		/// Starts empty, so a report run without TotalIssueTime shows "000:00:00" rather than
		/// failing in Convert.ToInt64.
		/// </summary>
		private string strTotalIssueTime = "";

		/// <summary>
		/// The total time is expected to be a number of minutes as text. ConvertToDaysFormat
		/// receives it through Convert.ToInt64, which throws on text that is not a number.
		/// </summary>
		public string TotalIssueTime
		{
			set
			{
				strTotalIssueTime = value;
			}
		}
		/// <summary>
		/// Starts empty, so txtAge stays blank unless Age is set.
		/// </summary>
		private string strAge = "";

		/// <summary>
		/// Age is shown exactly as given. Nothing here computes or formats it.
		/// </summary>
		public string Age
		{
			set
			{
				strAge = value;
			}
		}

		/// <summary>
		/// Turns the numeric date columns into date text, which Convert.ToDateTime then parses for
		/// display.
		/// </summary>
		private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
		private Garrario.HelpDeskBus.Issues.IssueAge objIssueAge = new Garrario.HelpDeskBus.Issues.IssueAge();
		/// <summary>
		/// Supplies the issue row, the issue text and every reader lookup except the category path.
		/// </summary>
		private Garrario.HelpDeskBus.Issues.Issue objIssues = new Garrario.HelpDeskBus.Issues.Issue();
		/// <summary>
		/// Built with no arguments and used here only for ConvertToDaysFormat. The category lookup
		/// builds its own instance from the connection settings.
		/// </summary>
		private Garrario.HelpDeskBus.Reports.Issues objIssuesReports = new Garrario.HelpDeskBus.Reports.Issues();

		public RptIssueTicket()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Hooking ReportStart means all data loading waits until the report runs. Properties
			// set after construction but before the run are therefore seen.
			this.ReportStart +=new System.EventHandler(this.RptIssueTicket_ReportStart);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueTicket));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.lblPage = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.lblOf = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtDateRec = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomerName = new DataDynamics.ActiveReports.TextBox();
			this.lblSummary = new DataDynamics.ActiveReports.Label();
			this.lblCustomer = new DataDynamics.ActiveReports.Label();
			this.lblOpenfor = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.rchSummary = new DataDynamics.ActiveReports.RichTextBox();
			this.rchResolution = new DataDynamics.ActiveReports.RichTextBox();
			this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
			this.lblDueDate = new DataDynamics.ActiveReports.Label();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
			this.lblPriority = new DataDynamics.ActiveReports.Label();
			this.txtPriority = new DataDynamics.ActiveReports.TextBox();
			this.lblStatus = new DataDynamics.ActiveReports.Label();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.lblSubStatus = new DataDynamics.ActiveReports.Label();
			this.txtSubStatus = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.txtAge = new DataDynamics.ActiveReports.TextBox();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.rchDescription = new DataDynamics.ActiveReports.RichTextBox();
			this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.txtDepartment = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.txtTelephone = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.txtEmail = new DataDynamics.ActiveReports.TextBox();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.txtResolvedDate = new DataDynamics.ActiveReports.TextBox();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.txtProduct = new DataDynamics.ActiveReports.TextBox();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblIssue = new DataDynamics.ActiveReports.Label();
			this.txtIssueno = new DataDynamics.ActiveReports.TextBox();
			this.lblTicketPrintDate = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.txtAssignedUser = new DataDynamics.ActiveReports.TextBox();
			this.txtTicketDate = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTicketPrintDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTicketDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.lblPage,
            this.txtPage,
            this.lblOf,
            this.txtPageTot,
            this.txtPageNo});
			this.PageHeader.Height = 0.9375F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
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
			this.shape1.Width = 8.1875F;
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
			this.lblDesc.Height = 0.4375F;
			this.lblDesc.HyperLink = null;
			this.lblDesc.Left = 0.0625F;
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
			this.lblDesc.Text = "Issue Ticket";
			this.lblDesc.Top = 0.0625F;
			this.lblDesc.Width = 2.4375F;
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
			this.pictLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictLogo.Image")));
			this.pictLogo.ImageData = ((System.IO.Stream)(resources.GetObject("pictLogo.ImageData")));
			this.pictLogo.Left = 6.125F;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Top = 0.0625F;
			this.pictLogo.Width = 2F;
			// 
			// lblPage
			// 
			this.lblPage.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.RightColor = System.Drawing.Color.Black;
			this.lblPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.TopColor = System.Drawing.Color.Black;
			this.lblPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Height = 0.25F;
			this.lblPage.HyperLink = null;
			this.lblPage.Left = 4.75F;
			this.lblPage.Name = "lblPage";
			this.lblPage.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.lblPage.Text = "Page";
			this.lblPage.Top = 0.375F;
			this.lblPage.Visible = false;
			this.lblPage.Width = 0.375F;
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
			this.txtPage.Left = 5.125F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Top = 0.375F;
			this.txtPage.Visible = false;
			this.txtPage.Width = 0.234375F;
			// 
			// lblOf
			// 
			this.lblOf.Border.BottomColor = System.Drawing.Color.Black;
			this.lblOf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.LeftColor = System.Drawing.Color.Black;
			this.lblOf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.RightColor = System.Drawing.Color.Black;
			this.lblOf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.TopColor = System.Drawing.Color.Black;
			this.lblOf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Height = 0.25F;
			this.lblOf.HyperLink = null;
			this.lblOf.Left = 5.375F;
			this.lblOf.Name = "lblOf";
			this.lblOf.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.lblOf.Text = "of";
			this.lblOf.Top = 0.375F;
			this.lblOf.Visible = false;
			this.lblOf.Width = 0.1875F;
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
			this.txtPageTot.Left = 5.5625F;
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
			this.txtPageNo.Left = 4.0625F;
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageNo.Text = null;
			this.txtPageNo.Top = 0.375F;
			this.txtPageNo.Width = 2F;
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDateRec,
            this.txtCustomerName,
            this.lblSummary,
            this.lblCustomer,
            this.lblOpenfor,
            this.Line3,
            this.Label40,
            this.rchSummary,
            this.rchResolution,
            this.lblTimeSpent,
            this.lblDueDate,
            this.txtDueDate,
            this.lblRecievedDate,
            this.lblPriority,
            this.txtPriority,
            this.lblStatus,
            this.txtStatus,
            this.lblSubStatus,
            this.txtSubStatus,
            this.Line,
            this.txtAge,
            this.Label,
            this.rchDescription,
            this.txtCompanyName,
            this.Label1,
            this.Label2,
            this.txtDepartment,
            this.Line1,
            this.Line2,
            this.Label4,
            this.txtTelephone,
            this.Label5,
            this.txtEmail,
            this.Label6,
            this.txtResolvedDate,
            this.Label7,
            this.txtResolvedBy,
            this.Line5,
            this.Line6,
            this.Label9,
            this.txtProduct,
            this.txtCategory,
            this.Label10,
            this.Line7,
            this.Label11,
            this.txtLocation,
            this.txtTotalTime,
            this.Label24,
            this.SubReport1});
			this.Detail.Height = 6.8125F;
			this.Detail.Name = "Detail";
			// 
			// txtDateRec
			// 
			this.txtDateRec.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDateRec.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRec.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDateRec.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRec.Border.RightColor = System.Drawing.Color.Black;
			this.txtDateRec.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRec.Border.TopColor = System.Drawing.Color.Black;
			this.txtDateRec.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRec.Height = 0.1875F;
			this.txtDateRec.Left = 3.65625F;
			this.txtDateRec.Name = "txtDateRec";
			this.txtDateRec.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtDateRec.Text = null;
			this.txtDateRec.Top = 0.125F;
			this.txtDateRec.Width = 1.5625F;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCustomerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomerName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCustomerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomerName.Border.RightColor = System.Drawing.Color.Black;
			this.txtCustomerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomerName.Border.TopColor = System.Drawing.Color.Black;
			this.txtCustomerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomerName.Height = 0.1875F;
			this.txtCustomerName.Left = 0.96875F;
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtCustomerName.Text = null;
			this.txtCustomerName.Top = 2.072917F;
			this.txtCustomerName.Width = 1.875F;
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
			this.lblSummary.Left = 0.0625F;
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblSummary.Text = "Summary :";
			this.lblSummary.Top = 1.4375F;
			this.lblSummary.Width = 0.875F;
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
			this.lblCustomer.Left = 0.0625F;
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblCustomer.Text = "Customer :";
			this.lblCustomer.Top = 2.072917F;
			this.lblCustomer.Width = 0.875F;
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
			this.lblOpenfor.Height = 0.21875F;
			this.lblOpenfor.HyperLink = null;
			this.lblOpenfor.Left = 0.0625F;
			this.lblOpenfor.Name = "lblOpenfor";
			this.lblOpenfor.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblOpenfor.Text = "Age :";
			this.lblOpenfor.Top = 1.125F;
			this.lblOpenfor.Width = 0.875F;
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
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 5.479167F;
			this.Line3.Width = 8.4375F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 8.4375F;
			this.Line3.Y1 = 5.479167F;
			this.Line3.Y2 = 5.479167F;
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
			this.Label40.Left = 0.046875F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label40.Text = "Resolution :";
			this.Label40.Top = 4.395833F;
			this.Label40.Width = 0.9375F;
			// 
			// rchSummary
			// 
			this.rchSummary.AutoReplaceFields = true;
			this.rchSummary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.rchSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.rchSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.rchSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchSummary.Border.RightColor = System.Drawing.Color.Black;
			this.rchSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchSummary.Border.TopColor = System.Drawing.Color.Black;
			this.rchSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchSummary.CanShrink = true;
			this.rchSummary.Font = new System.Drawing.Font("Arial", 10F);
			this.rchSummary.ForeColor = System.Drawing.Color.Black;
			this.rchSummary.Height = 0.4166666F;
			this.rchSummary.Left = 0.96875F;
			this.rchSummary.Name = "rchSummary";
			this.rchSummary.RTF = resources.GetString("rchSummary.RTF");
			this.rchSummary.Top = 1.4375F;
			this.rchSummary.Width = 7.125F;
			// 
			// rchResolution
			// 
			this.rchResolution.AutoReplaceFields = true;
			this.rchResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.rchResolution.Border.BottomColor = System.Drawing.Color.Black;
			this.rchResolution.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchResolution.Border.LeftColor = System.Drawing.Color.Black;
			this.rchResolution.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchResolution.Border.RightColor = System.Drawing.Color.Black;
			this.rchResolution.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchResolution.Border.TopColor = System.Drawing.Color.Black;
			this.rchResolution.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchResolution.CanShrink = true;
			this.rchResolution.Font = new System.Drawing.Font("Arial", 10F);
			this.rchResolution.ForeColor = System.Drawing.Color.Black;
			this.rchResolution.Height = 0.9275F;
			this.rchResolution.Left = 1.03125F;
			this.rchResolution.Name = "rchResolution";
			this.rchResolution.RTF = resources.GetString("rchResolution.RTF");
			this.rchResolution.Top = 4.395833F;
			this.rchResolution.Width = 7.125F;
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
			this.lblTimeSpent.Left = 0.0625F;
			this.lblTimeSpent.Name = "lblTimeSpent";
			this.lblTimeSpent.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblTimeSpent.Text = "Total Time :";
			this.lblTimeSpent.Top = 0.375F;
			this.lblTimeSpent.Width = 0.875F;
			// 
			// lblDueDate
			// 
			this.lblDueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Height = 0.1875F;
			this.lblDueDate.HyperLink = null;
			this.lblDueDate.Left = 2.75F;
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblDueDate.Text = "Due Date:";
			this.lblDueDate.Top = 0.375F;
			this.lblDueDate.Width = 0.875F;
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
			this.txtDueDate.Left = 3.65625F;
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtDueDate.Text = null;
			this.txtDueDate.Top = 0.375F;
			this.txtDueDate.Width = 1.5625F;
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
			this.lblRecievedDate.Left = 2.5F;
			this.lblRecievedDate.Name = "lblRecievedDate";
			this.lblRecievedDate.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblRecievedDate.Text = "Date Received:";
			this.lblRecievedDate.Top = 0.125F;
			this.lblRecievedDate.Width = 1.125F;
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
			this.lblPriority.Left = 0.375F;
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblPriority.Text = "Priority :";
			this.lblPriority.Top = 0.125F;
			this.lblPriority.Width = 0.5625F;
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
			this.txtPriority.Height = 0.1875F;
			this.txtPriority.Left = 0.96875F;
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtPriority.Text = null;
			this.txtPriority.Top = 0.125F;
			this.txtPriority.Width = 1.5625F;
			// 
			// lblStatus
			// 
			this.lblStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Border.RightColor = System.Drawing.Color.Black;
			this.lblStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Border.TopColor = System.Drawing.Color.Black;
			this.lblStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Height = 0.1875F;
			this.lblStatus.HyperLink = null;
			this.lblStatus.Left = 5.5F;
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblStatus.Text = "Status :";
			this.lblStatus.Top = 0.125F;
			this.lblStatus.Width = 0.75F;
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
			this.txtStatus.Height = 0.1875F;
			this.txtStatus.Left = 6.28125F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtStatus.Text = null;
			this.txtStatus.Top = 0.125F;
			this.txtStatus.Width = 0.8125F;
			// 
			// lblSubStatus
			// 
			this.lblSubStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSubStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSubStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubStatus.Border.RightColor = System.Drawing.Color.Black;
			this.lblSubStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubStatus.Border.TopColor = System.Drawing.Color.Black;
			this.lblSubStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSubStatus.Height = 0.1875F;
			this.lblSubStatus.HyperLink = null;
			this.lblSubStatus.Left = 5.3125F;
			this.lblSubStatus.Name = "lblSubStatus";
			this.lblSubStatus.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.lblSubStatus.Text = "Sub-Status :";
			this.lblSubStatus.Top = 0.375F;
			this.lblSubStatus.Width = 0.9375F;
			// 
			// txtSubStatus
			// 
			this.txtSubStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Border.RightColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Border.TopColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Height = 0.1875F;
			this.txtSubStatus.Left = 6.28125F;
			this.txtSubStatus.Name = "txtSubStatus";
			this.txtSubStatus.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtSubStatus.Text = null;
			this.txtSubStatus.Top = 0.375F;
			this.txtSubStatus.Width = 0.8125F;
			// 
			// Line
			// 
			this.Line.Border.BottomColor = System.Drawing.Color.Black;
			this.Line.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Border.LeftColor = System.Drawing.Color.Black;
			this.Line.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Border.RightColor = System.Drawing.Color.Black;
			this.Line.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Border.TopColor = System.Drawing.Color.Black;
			this.Line.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0.625F;
			this.Line.Width = 8.4375F;
			this.Line.X1 = 0F;
			this.Line.X2 = 8.4375F;
			this.Line.Y1 = 0.625F;
			this.Line.Y2 = 0.625F;
			// 
			// txtAge
			// 
			this.txtAge.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAge.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAge.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAge.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAge.Border.RightColor = System.Drawing.Color.Black;
			this.txtAge.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAge.Border.TopColor = System.Drawing.Color.Black;
			this.txtAge.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAge.Height = 0.188F;
			this.txtAge.Left = 0.96875F;
			this.txtAge.Name = "txtAge";
			this.txtAge.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtAge.Text = null;
			this.txtAge.Top = 1.125F;
			this.txtAge.Width = 1.875F;
			// 
			// Label
			// 
			this.Label.Border.BottomColor = System.Drawing.Color.Black;
			this.Label.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label.Border.LeftColor = System.Drawing.Color.Black;
			this.Label.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label.Border.RightColor = System.Drawing.Color.Black;
			this.Label.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label.Border.TopColor = System.Drawing.Color.Black;
			this.Label.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label.Height = 0.1875F;
			this.Label.HyperLink = null;
			this.Label.Left = 0F;
			this.Label.Name = "Label";
			this.Label.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label.Text = "Description :";
			this.Label.Top = 2.895833F;
			this.Label.Width = 0.9375F;
			// 
			// rchDescription
			// 
			this.rchDescription.AutoReplaceFields = true;
			this.rchDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.rchDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.rchDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.rchDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchDescription.Border.RightColor = System.Drawing.Color.Black;
			this.rchDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchDescription.Border.TopColor = System.Drawing.Color.Black;
			this.rchDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.rchDescription.CanShrink = true;
			this.rchDescription.Font = new System.Drawing.Font("Arial", 10F);
			this.rchDescription.ForeColor = System.Drawing.Color.Black;
			this.rchDescription.Height = 0.9275F;
			this.rchDescription.Left = 0.96875F;
			this.rchDescription.Name = "rchDescription";
			this.rchDescription.RTF = resources.GetString("rchDescription.RTF");
			this.rchDescription.Top = 2.895833F;
			this.rchDescription.Width = 7.125F;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Height = 0.1875F;
			this.txtCompanyName.Left = 0.96875F;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtCompanyName.Text = null;
			this.txtCompanyName.Top = 2.384917F;
			this.txtCompanyName.Width = 1.875F;
			// 
			// Label1
			// 
			this.Label1.Border.BottomColor = System.Drawing.Color.Black;
			this.Label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label1.Border.LeftColor = System.Drawing.Color.Black;
			this.Label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label1.Border.RightColor = System.Drawing.Color.Black;
			this.Label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label1.Border.TopColor = System.Drawing.Color.Black;
			this.Label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label1.Height = 0.1875F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0.0625F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label1.Text = "Company :";
			this.Label1.Top = 2.384917F;
			this.Label1.Width = 0.875F;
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
			this.Label2.Left = 5.4375F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label2.Text = "Department :";
			this.Label2.Top = 2.385417F;
			this.Label2.Width = 1.063F;
			// 
			// txtDepartment
			// 
			this.txtDepartment.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartment.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartment.Border.RightColor = System.Drawing.Color.Black;
			this.txtDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartment.Border.TopColor = System.Drawing.Color.Black;
			this.txtDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartment.Height = 0.1875F;
			this.txtDepartment.Left = 6.520833F;
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtDepartment.Text = null;
			this.txtDepartment.Top = 2.385417F;
			this.txtDepartment.Width = 1.5625F;
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.Black;
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.LeftColor = System.Drawing.Color.Black;
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.RightColor = System.Drawing.Color.Black;
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.TopColor = System.Drawing.Color.Black;
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 2F;
			this.Line1.Width = 8.4375F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 8.4375F;
			this.Line1.Y1 = 2F;
			this.Line1.Y2 = 2F;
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
			this.Line2.Left = 0.0625F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 2.729167F;
			this.Line2.Width = 8.4375F;
			this.Line2.X1 = 0.0625F;
			this.Line2.X2 = 8.5F;
			this.Line2.Y1 = 2.729167F;
			this.Line2.Y2 = 2.729167F;
			// 
			// Label4
			// 
			this.Label4.Border.BottomColor = System.Drawing.Color.Black;
			this.Label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label4.Border.LeftColor = System.Drawing.Color.Black;
			this.Label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label4.Border.RightColor = System.Drawing.Color.Black;
			this.Label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label4.Border.TopColor = System.Drawing.Color.Black;
			this.Label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 3.1875F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label4.Text = "Phone :";
			this.Label4.Top = 2.0625F;
			this.Label4.Width = 0.75F;
			// 
			// txtTelephone
			// 
			this.txtTelephone.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTelephone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTelephone.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTelephone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTelephone.Border.RightColor = System.Drawing.Color.Black;
			this.txtTelephone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTelephone.Border.TopColor = System.Drawing.Color.Black;
			this.txtTelephone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTelephone.Height = 0.1875F;
			this.txtTelephone.Left = 3.96875F;
			this.txtTelephone.Name = "txtTelephone";
			this.txtTelephone.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtTelephone.Text = null;
			this.txtTelephone.Top = 2.0625F;
			this.txtTelephone.Width = 1.5625F;
			// 
			// Label5
			// 
			this.Label5.Border.BottomColor = System.Drawing.Color.Black;
			this.Label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label5.Border.LeftColor = System.Drawing.Color.Black;
			this.Label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label5.Border.RightColor = System.Drawing.Color.Black;
			this.Label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label5.Border.TopColor = System.Drawing.Color.Black;
			this.Label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 5.984375F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label5.Text = "Email :";
			this.Label5.Top = 2.0625F;
			this.Label5.Width = 0.5F;
			// 
			// txtEmail
			// 
			this.txtEmail.Border.BottomColor = System.Drawing.Color.Black;
			this.txtEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEmail.Border.LeftColor = System.Drawing.Color.Black;
			this.txtEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEmail.Border.RightColor = System.Drawing.Color.Black;
			this.txtEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEmail.Border.TopColor = System.Drawing.Color.Black;
			this.txtEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEmail.Height = 0.1875F;
			this.txtEmail.Left = 6.520833F;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtEmail.Text = null;
			this.txtEmail.Top = 2.0625F;
			this.txtEmail.Width = 1.5625F;
			// 
			// Label6
			// 
			this.Label6.Border.BottomColor = System.Drawing.Color.Black;
			this.Label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Border.LeftColor = System.Drawing.Color.Black;
			this.Label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Border.RightColor = System.Drawing.Color.Black;
			this.Label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Border.TopColor = System.Drawing.Color.Black;
			this.Label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Height = 0.21875F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 3.125F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label6.Text = "Resolved Date :";
			this.Label6.Top = 4.125F;
			this.Label6.Width = 1.5F;
			// 
			// txtResolvedDate
			// 
			this.txtResolvedDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtResolvedDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtResolvedDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtResolvedDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtResolvedDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedDate.Height = 0.1875F;
			this.txtResolvedDate.Left = 4.6875F;
			this.txtResolvedDate.Name = "txtResolvedDate";
			this.txtResolvedDate.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ";
			this.txtResolvedDate.Text = null;
			this.txtResolvedDate.Top = 4.140625F;
			this.txtResolvedDate.Width = 1.5625F;
			// 
			// Label7
			// 
			this.Label7.Border.BottomColor = System.Drawing.Color.Black;
			this.Label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label7.Border.LeftColor = System.Drawing.Color.Black;
			this.Label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label7.Border.RightColor = System.Drawing.Color.Black;
			this.Label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label7.Border.TopColor = System.Drawing.Color.Black;
			this.Label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label7.Height = 0.25F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 0.0625F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label7.Text = "Resolved By :";
			this.Label7.Top = 4.0625F;
			this.Label7.Width = 0.9375F;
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
			this.txtResolvedBy.Height = 0.1875F;
			this.txtResolvedBy.Left = 1.078125F;
			this.txtResolvedBy.Name = "txtResolvedBy";
			this.txtResolvedBy.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtResolvedBy.Text = null;
			this.txtResolvedBy.Top = 4.125F;
			this.txtResolvedBy.Width = 1.875F;
			// 
			// Line5
			// 
			this.Line5.Border.BottomColor = System.Drawing.Color.Black;
			this.Line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Border.LeftColor = System.Drawing.Color.Black;
			this.Line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Border.RightColor = System.Drawing.Color.Black;
			this.Line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Border.TopColor = System.Drawing.Color.Black;
			this.Line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Height = 0F;
			this.Line5.Left = 0F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 3.9375F;
			this.Line5.Width = 8.4375F;
			this.Line5.X1 = 0F;
			this.Line5.X2 = 8.4375F;
			this.Line5.Y1 = 3.9375F;
			this.Line5.Y2 = 3.9375F;
			// 
			// Line6
			// 
			this.Line6.Border.BottomColor = System.Drawing.Color.Black;
			this.Line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Border.LeftColor = System.Drawing.Color.Black;
			this.Line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Border.RightColor = System.Drawing.Color.Black;
			this.Line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Border.TopColor = System.Drawing.Color.Black;
			this.Line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Height = 0F;
			this.Line6.Left = 0F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 1F;
			this.Line6.Width = 8.4375F;
			this.Line6.X1 = 0F;
			this.Line6.X2 = 8.4375F;
			this.Line6.Y1 = 1F;
			this.Line6.Y2 = 1F;
			// 
			// Label9
			// 
			this.Label9.Border.BottomColor = System.Drawing.Color.Black;
			this.Label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Border.LeftColor = System.Drawing.Color.Black;
			this.Label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Border.RightColor = System.Drawing.Color.Black;
			this.Label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Border.TopColor = System.Drawing.Color.Black;
			this.Label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Height = 0.1875F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0.1875F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label9.Text = "Product :";
			this.Label9.Top = 0.75F;
			this.Label9.Width = 0.75F;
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
			this.txtProduct.Left = 0.96875F;
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtProduct.Text = null;
			this.txtProduct.Top = 0.75F;
			this.txtProduct.Width = 1F;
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
			this.txtCategory.Height = 0.1875F;
			this.txtCategory.Left = 2.84375F;
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtCategory.Text = null;
			this.txtCategory.Top = 0.7708333F;
			this.txtCategory.Width = 3.75F;
			// 
			// Label10
			// 
			this.Label10.Border.BottomColor = System.Drawing.Color.Black;
			this.Label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Border.LeftColor = System.Drawing.Color.Black;
			this.Label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Border.RightColor = System.Drawing.Color.Black;
			this.Label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Border.TopColor = System.Drawing.Color.Black;
			this.Label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Height = 0.1875F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 2.0625F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label10.Text = "Category :";
			this.Label10.Top = 0.75F;
			this.Label10.Width = 0.75F;
			// 
			// Line7
			// 
			this.Line7.Border.BottomColor = System.Drawing.Color.Black;
			this.Line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Border.LeftColor = System.Drawing.Color.Black;
			this.Line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Border.RightColor = System.Drawing.Color.Black;
			this.Line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Border.TopColor = System.Drawing.Color.Black;
			this.Line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Height = 0F;
			this.Line7.Left = 0F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0F;
			this.Line7.Width = 8.4375F;
			this.Line7.X1 = 0F;
			this.Line7.X2 = 8.4375F;
			this.Line7.Y1 = 0F;
			this.Line7.Y2 = 0F;
			// 
			// Label11
			// 
			this.Label11.Border.BottomColor = System.Drawing.Color.Black;
			this.Label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Border.LeftColor = System.Drawing.Color.Black;
			this.Label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Border.RightColor = System.Drawing.Color.Black;
			this.Label11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Border.TopColor = System.Drawing.Color.Black;
			this.Label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Height = 0.1875F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 3.1875F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; vertical-align: middle; ";
			this.Label11.Text = "Location :";
			this.Label11.Top = 2.375F;
			this.Label11.Width = 0.75F;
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
			this.txtLocation.Height = 0.1875F;
			this.txtLocation.Left = 3.96875F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtLocation.Text = null;
			this.txtLocation.Top = 2.375F;
			this.txtLocation.Width = 1.5625F;
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTime.Height = 0.1875F;
			this.txtTotalTime.Left = 0.96875F;
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtTotalTime.Text = null;
			this.txtTotalTime.Top = 0.375F;
			this.txtTotalTime.Width = 1.5625F;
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
			this.Label24.Height = 0.2F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 0.0625F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "color: buttontext; text-align: justify; font-weight: bold; font-size: 8pt; font-fa" +
				"mily: Tahoma; ";
			this.Label24.Text = "Issue Activities";
			this.Label24.Top = 5.625F;
			this.Label24.Width = 1.1875F;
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
			this.SubReport1.Height = 0.6041667F;
			this.SubReport1.Left = 0.0625F;
			this.SubReport1.Name = "SubReport1";
			this.SubReport1.Report = null;
			this.SubReport1.Top = 5.875F;
			this.SubReport1.Width = 8.0625F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 0F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblIssue,
            this.txtIssueno,
            this.lblTicketPrintDate,
            this.Label3,
            this.txtAssignedUser,
            this.txtTicketDate});
			this.GroupHeader2.Height = 0.3125F;
			this.GroupHeader2.Name = "GroupHeader2";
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
			this.lblIssue.Height = 0.1775F;
			this.lblIssue.HyperLink = null;
			this.lblIssue.Left = 0.0625F;
			this.lblIssue.Name = "lblIssue";
			this.lblIssue.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; ";
			this.lblIssue.Text = "Issue Number :";
			this.lblIssue.Top = 0.0625F;
			this.lblIssue.Width = 1.062F;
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
			this.txtIssueno.Height = 0.1875F;
			this.txtIssueno.Left = 1.15625F;
			this.txtIssueno.Name = "txtIssueno";
			this.txtIssueno.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueno.Text = null;
			this.txtIssueno.Top = 0.0625F;
			this.txtIssueno.Width = 0.75F;
			// 
			// lblTicketPrintDate
			// 
			this.lblTicketPrintDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTicketPrintDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTicketPrintDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTicketPrintDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTicketPrintDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblTicketPrintDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTicketPrintDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblTicketPrintDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTicketPrintDate.Height = 0.1875F;
			this.lblTicketPrintDate.HyperLink = null;
			this.lblTicketPrintDate.Left = 5F;
			this.lblTicketPrintDate.Name = "lblTicketPrintDate";
			this.lblTicketPrintDate.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; ";
			this.lblTicketPrintDate.Text = "Ticket Print Date :";
			this.lblTicketPrintDate.Top = 0.0625F;
			this.lblTicketPrintDate.Width = 1.25F;
			// 
			// Label3
			// 
			this.Label3.Border.BottomColor = System.Drawing.Color.Black;
			this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Border.LeftColor = System.Drawing.Color.Black;
			this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Border.RightColor = System.Drawing.Color.Black;
			this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Border.TopColor = System.Drawing.Color.Black;
			this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 2.4375F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "color: buttontext; text-align: right; font-weight: bold; font-size: 8pt; font-fami" +
				"ly: Tahoma; ";
			this.Label3.Text = "Assigned User :";
			this.Label3.Top = 0.0625F;
			this.Label3.Width = 1.125F;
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
			this.txtAssignedUser.Height = 0.1875F;
			this.txtAssignedUser.Left = 3.59375F;
			this.txtAssignedUser.Name = "txtAssignedUser";
			this.txtAssignedUser.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ";
			this.txtAssignedUser.Text = null;
			this.txtAssignedUser.Top = 0.0625F;
			this.txtAssignedUser.Width = 1.1875F;
			// 
			// txtTicketDate
			// 
			this.txtTicketDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTicketDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTicketDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTicketDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTicketDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtTicketDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTicketDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtTicketDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTicketDate.Height = 0.1875F;
			this.txtTicketDate.Left = 6.28125F;
			this.txtTicketDate.Name = "txtTicketDate";
			this.txtTicketDate.Style = "ddo-char-set: 0; background-color: White; font-size: 9pt; font-family: Tahoma; ver" +
				"tical-align: middle; ";
			this.txtTicketDate.Text = null;
			this.txtTicketDate.Top = 0.0625F;
			this.txtTicketDate.Width = 1.5625F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// RptIssueTicket
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.25F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: nor" +
						"mal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
						"e: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: T; fon" +
						"t-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma" +
						"; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
						"t-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTicketPrintDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTicketDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// The logo path is write-only. It is used only when the report starts, so it must be set
		/// before the report is run.
		/// </summary>
		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}

		/// <summary>
		/// A null or empty value keeps the logo image loaded from the designer resources.
		/// </summary>
		private string vLogoSrc;
		/// <summary>
		/// Runs when the report starts: loads the optional logo, sets the margins in inches,
		/// fetches the issue row and fills the ticket.
		/// </summary>
		private void RptIssueTicket_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// The designer logo stays in place unless a file path is supplied.
				if(!string.IsNullOrEmpty(vLogoSrc))
				{
					// Image.FromFile throws when the path is missing or is not a readable image.
					// That exception leaves ReportStart through the catch below.
					this.pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}

				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				// Margins are in inches. Left and right of 0.1 leave 8.5 - 0.2 = 8.3 inches of
				// width, which holds the 8.25-inch PrintWidth set in InitializeComponent.
				this.PageSettings.Margins.Left = 0.1f;
				this.PageSettings.Margins.Right = 0.1f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f;


				// The schema table is expected to hold the row for intIssueID. A null table skips
				// all population, including the total time.
				dtIssueDataTable = objIssues.GetIssueSchemaForSpecificIssueNo(intIssueID);

				if (dtIssueDataTable != null)
				{
					// Rows.Find needs a primary key on the table, so IS_ISSUE_NO is made the key
					// before the lookup by intIssueID.
					dtIssueDataTable.PrimaryKey = new DataColumn[1]{dtIssueDataTable.Columns["IS_ISSUE_NO"]};
					drIssue = dtIssueDataTable.Rows.Find(intIssueID);
					// When no row matches the issue number, PopulateIssueInfo is skipped and the
					// detail fields and the activity sub-report stay empty.
					if (drIssue != null) PopulateIssueInfo(); 

					// This value is formatted here, but PopulateIssueInfo runs first and writes
					// the raw strTotalIssueTime into txtTotalTime; the text set in this block is
					// what remains afterwards.
					if (strTotalIssueTime != null && strTotalIssueTime != "")
					{
						txtTotalTime.Text = objIssuesReports.ConvertToDaysFormat(Convert.ToInt64(strTotalIssueTime));
					}
					else 
					{
						// With no total time supplied, the field shows zero in the same
						// days:hours:minutes layout.
						txtTotalTime.Text = "000:00:00";
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is thrown again, so a failure while loading the issue stops the
				// report run.
				throw ex;
			}
		}
		
		/// <summary>
		/// Copies the issue row and its related lookups into the report controls. Any exception
		/// is passed on to the caller, so a failure part way through stops the report run.
		/// </summary>
		private void PopulateIssueInfo()
		{
			try
			{				
				// These locals shadow the drIssue and dtIssueStart fields. The local drIssue is
				// copied from the field below, so this method reads the row that ReportStart
				// found.
				DataRow drIssue;
				DataView dvIssueText;
				DataTable dtIssueText;
				string strDescription = "";
				string strResolution = "";
				DateTime dtIssueStart=new DateTime();
				dtIssueStart = DateTime.Now; //Initializing Variable
				drIssue = this.drIssue;
				dtIssueText = objIssues.GetIssueTextByIssue(intIssueID);

				// With no text rows both strings stay empty, and the rich text boxes are cleared
				// below.
				if(dtIssueText.Rows.Count>0)
				{
					dvIssueText = dtIssueText.DefaultView;
					// Text type 1 rows are joined into the description. The rows are concatenated
					// in view order with no separator.
					dvIssueText.RowFilter = "ITX_ISSUE_TEXT_TYPE = 1";
					if(dvIssueText.Count>0)
							{
						for (int i=0;i<dvIssueText.Count;i++)
						{
							// Example: type 1 rows "Printer " and "offline" give "Printer
							// offline". Any spacing must already be in the stored text.
							strDescription =strDescription+ dvIssueText[i]["ITX_ISSUE_TEXT"].ToString();
						}
					}
					
					// This is the same DefaultView, so setting a new RowFilter replaces the type 1
					// filter and does not add to it.
					dvIssueText = dtIssueText.DefaultView;
					dvIssueText.RowFilter = "ITX_ISSUE_TEXT_TYPE = 2";
					
					if(dvIssueText.Count>0)
					{
						for (int i=0;i<dvIssueText.Count;i++)
						{
							strResolution =strResolution+ dvIssueText[i]["ITX_ISSUE_TEXT"].ToString();
							
						}
					}
				}
				// Both branches assign Text, so the RTF loaded from resources for the designer is
				// replaced even when the issue has no description. The same holds for the
				// resolution below.
				if(strDescription!="")
				{
					rchDescription.Text = strDescription.ToString();
				}
				else
				{
					rchDescription.Text="";
				}


				if(strResolution!="")
				{
					rchResolution.Text = strResolution.ToString();
				}
				else
				{
					rchResolution.Text="";
				}
				
				// ReportStart calls this method only after finding a row, so on that path this
				// check passes.
				if (drIssue != null)
				{
					// The number shown is the requested intIssueID, not a column read from the
					// row.
					txtIssueno.Text = intIssueID.ToString();
					// A stored zero counts as no date, the same as DBNull. The number is turned
					// into a date by objDateParser and printed as month/day/year with 12-hour
					// time.
					if (drIssue["IS_RECEIVED_DATETIME"]!=System.DBNull.Value && Convert.ToInt64(drIssue["IS_RECEIVED_DATETIME"])!=0) 
						txtDateRec.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drIssue["IS_RECEIVED_DATETIME"]))).ToString("MM/dd/yyyy hh:mm tt");
					
					if (drIssue["IS_STATUS"] != System.DBNull.Value)
					{
						// Status is shown as stored. Unlike sub-status and priority, no name
						// lookup is done for it.
						txtStatus.Text = drIssue["IS_STATUS"].ToString();
					}
					
					if (drIssue["IS_SUBSTATUS_ID"] != System.DBNull.Value)
					{						
						// Each lookup reader is closed straight after the first row is read. A
						// missing row leaves the text box as it is.
						IDataReader idrSubStatus = this.objIssues.GetSubStatus(Convert.ToInt32(drIssue["IS_SUBSTATUS_ID"]));
						if(idrSubStatus.Read())  
						{
							this.txtSubStatus.Text = idrSubStatus["IST_NAME"].ToString();
						}
						idrSubStatus.Close();
					}
					
					if (drIssue["IS_PRIORITY_ID"] != System.DBNull.Value)
					{
						int pid = Convert.ToInt32(drIssue["IS_PRIORITY_ID"]);

						IDataReader idrPriority = this.objIssues.GetPriority(Convert.ToInt32(drIssue["IS_PRIORITY_ID"]));
						if(idrPriority.Read())
						{						
						this.txtPriority.Text = idrPriority["IP_PRIORITY_NAME"].ToString();
						}
						idrPriority.Close();
					}

					//Get Category information
					if(drIssue["IS_CATEGORY"]!=System.DBNull.Value)
					{
						// Category text comes from a separate reports object built from the
						// ConnectionString and DbType app settings. Inside this block it hides the
						// objIssues field.
						string strDbConn = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
						string strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
						Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(strDbConn,strDbType);
						// The id is read as an int before it is widened to long, so a category id
						// outside the int range throws OverflowException.
						txtCategory.Text = objIssues.getCategoryHierarchy((long)Convert.ToInt32(drIssue["IS_CATEGORY"]));
					}

					if (drIssue["IS_ASSIGNED_USER_ID"]!=System.DBNull.Value)
					{
						// The assigned user's full name goes into the group header next to the
						// issue number, not into the detail.
						IDataReader idrUser = this.objIssues.GetUser(Convert.ToInt32(drIssue["IS_ASSIGNED_USER_ID"]));
						if(idrUser.Read()) 
						{
							this.txtAssignedUser.Text = idrUser["US_FULL_NAME"].ToString();
						}
						idrUser.Close();
					}
					// The due date follows the received date rule: DBNull or 0 leaves the box
					// empty, and any other value is shown as month/day/year with 12-hour time.
					if((drIssue["IS_DUE_DATE"]!=System.DBNull.Value) && (Convert.ToInt64(drIssue["IS_DUE_DATE"])!=0)) 
						txtDueDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drIssue["IS_DUE_DATE"]))).ToString("MM/dd/yyyy hh:mm tt");
					
					// Plain text from the row replaces the rich text box's designer RTF. DBNull
					// leaves that designer content in place.
					if (drIssue["IS_SUMMARY"] != System.DBNull.Value) this.rchSummary.Text = drIssue["IS_SUMMARY"].ToString();	
					
					if (drIssue["IS_RESOLVED_BY_USER_ID"]!=System.DBNull.Value)
					{
						IDataReader idrResolvedUser = this.objIssues.GetUser(Convert.ToInt32(drIssue["IS_RESOLVED_BY_USER_ID"]));
						if(idrResolvedUser.Read()) 
						{
							this.txtResolvedBy.Text = idrResolvedUser["US_FULL_NAME"].ToString();
						}
						idrResolvedUser.Close();
					}
					// The value goes through ToString before ToInt64. That gives the same number
					// as the direct conversion used for the other dates.
					if((drIssue["IS_RESOLVED_DATETIME"]!=System.DBNull.Value) && (Convert.ToInt64(drIssue["IS_RESOLVED_DATETIME"])!=0)) 
						txtResolvedDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drIssue["IS_RESOLVED_DATETIME"].ToString()))).ToString("MM/dd/yyyy hh:mm tt");
 
					// Company, location and department are looked up only when the issue has a
					// nonzero customer id.
					if (drIssue["IS_CUSTOMER_ID"]!=System.DBNull.Value)
					{
						int intCustomerID		= Convert.ToInt32(drIssue["IS_CUSTOMER_ID"]);
						// A null company, location or department id counts as none, so its lookup
						// finds nothing and leaves the text box blank.
						int intCompanyID		= drIssue["IS_COMPANY_ID"]!=System.DBNull.Value ? Convert.ToInt32(drIssue["IS_COMPANY_ID"]) : 0;
						int intLocationID		= drIssue["IS_LOCATION_ID"]!=System.DBNull.Value ? Convert.ToInt32(drIssue["IS_LOCATION_ID"]) : 0;
						int intDepartmentID		= drIssue["IS_DEPARTMENT_ID"]!=System.DBNull.Value ? Convert.ToInt32(drIssue["IS_DEPARTMENT_ID"]) : 0;
											
						if(intCustomerID!=0)
						{					
							// The customer reader supplies both the name and the email. Email has
							// no other source on this ticket.
							IDataReader idrCustomer = this.objIssues.GetCustomer(intCustomerID);				
							if(idrCustomer.Read()) 
							{
								this.txtCustomerName.Text = idrCustomer["CM_FULL_NAME"].ToString();
								this.txtEmail.Text = idrCustomer["CM_EMAIL"].ToString();
							}
							idrCustomer.Close();		
						
							IDataReader idrCompany = this.objIssues.GetCompany(intCompanyID);
							if(idrCompany.Read())  
							{
								this.txtCompanyName.Text = idrCompany["CO_COMPANY_NAME"].ToString();
							}
							idrCompany.Close();
						
							IDataReader idrDepartment = this.objIssues.GetDepartment(intDepartmentID);
							if(idrDepartment.Read()) 
							{
								this.txtDepartment.Text = idrDepartment["DP_DEPARTMENT_NAME"].ToString();
							}
							idrDepartment.Close();
								
							IDataReader idrLocation = this.objIssues.GetLocation(intLocationID);						
							if(idrLocation.Read())  
							{
								this.txtLocation.Text = idrLocation["LC_LOCATION_NAME"].ToString();
							}
							idrLocation.Close();
						}
					}

					// This raw value is temporary. ReportStart overwrites txtTotalTime after this
					// method returns.
					this.txtTotalTime.Text = this.strTotalIssueTime;
			
					if (drIssue["IS_PHONE"] != System.DBNull.Value) this.txtTelephone.Text = drIssue["IS_PHONE"].ToString();

					this.txtAge.Text = strAge;

					// The print date is the local clock at render time, not a value from the
					// issue.
					this.txtTicketDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");


					int intProductId=0;

					if(drIssue["IS_PRODUCT_INSTANCE_ID"]!=System.DBNull.Value)
					{
						 intProductId = Convert.ToInt32(drIssue["IS_PRODUCT_INSTANCE_ID"]);
					}

					// Only a positive product instance id leads to a product lookup. Null and zero
					// both leave the product blank.
					if(intProductId > 0)
					{
					DataTable dtProd = objIssues.GetIssueProduct(intProductId);
					// The returned table is filtered again for the same instance id, and only the
					// first matching row supplies the product name.
					DataRow[] drarryProductRow=dtProd.Select("CP_PRODUCT_INSTANCE_ID = "+ intProductId);
					
						if(drarryProductRow.Length>0)
						{ 
							this.txtProduct.Text = drarryProductRow[0]["PM_PRODUCT_NAME"].ToString();
						}
					}

					// The activity sub-report gets the issue number as a string. It is attached
					// only when the issue row exists.
					this.SubReport1.Report = new RptIssueActions (Convert.ToString(this.intIssueID));
					
				}
			}
			catch (Exception)
			{
				// A bare throw passes the exception on with its stack trace intact.
				throw;
			}
		}
		
		/// <summary>
		/// Walks the issue's history rows and computes per-row values. Nothing in this method
		/// writes to a report control.
		/// </summary>
		private void PopulateIssueHistory()
		{
			// An empty catch closes this block, so any exception ends the walk with no error
			// reaching the caller.
			try
			{
				long lngActivityMinutes = 0;
				DataTable dtHistory = objIssues.GetHistoryDataTableByIssueID(intIssueID);
				for (int i =0;i< dtHistory.Rows.Count;i++)
				{
					int intUserId=0;
					if(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"]!=System.DBNull.Value && Convert.ToInt64(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"])!=0) 
					{
						// intLength - 11 marks where the last 11 characters of the date text
						// begin. Remove drops them and Substring keeps them. For a 20-character
						// string, both calls start at index 9. Text shorter than 11 characters
						// makes both calls throw.
						int intLength = objDateParser.GetDateFromNumber(Convert.ToInt64(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"])).Length;
						objDateParser.GetDateFromNumber(Convert.ToInt64(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"])).Remove(intLength-11,11);
						objDateParser.GetDateFromNumber(Convert.ToInt64(dtHistory.Rows[i]["IAC_ACTIVITY_DATETIME"])).Substring(intLength-11,11);
					}

					if (dtHistory.Rows[i]["IAC_TIME_SPENT"]!=System.DBNull.Value) 
					{
						// The minute count is converted through its string form. Non-numeric text
						// throws and ends the walk.
						lngActivityMinutes = Convert.ToInt64(dtHistory.Rows[i]["IAC_TIME_SPENT"].ToString());
						// Each call splits the same minute count and returns one part. For 1500
						// the three calls return "1", "1" and "0".
						this.CalculateActionTime(lngActivityMinutes,TimeType.DAYS);
						this.CalculateActionTime(lngActivityMinutes,TimeType.HOURS);
						this.CalculateActionTime(lngActivityMinutes,TimeType.MINUTES);
					}

					if (dtHistory.Rows[i]["IAC_ISSUE_ACTIVITY_TEXT"]!=System.DBNull.Value) 
						dtHistory.Rows[i]["IAC_ISSUE_ACTIVITY_TEXT"].ToString();
					
					if (dtHistory.Rows[i]["IAC_ACTIVITY_TYPE"]!=System.DBNull.Value) 
						dtHistory.Rows[i]["IAC_ACTIVITY_TYPE"].ToString();

					if (dtHistory.Rows[i]["IAC_USER_ID"]!=System.DBNull.Value) 
						intUserId = Convert.ToInt32(dtHistory.Rows[i]["IAC_USER_ID"]);
					// A DBNull user id leaves intUserId at 0, so no user lookup is made for that
					// row.
					if (intUserId != 0) 
					{
						IDataReader idrHistoryUser = this.objIssues.GetUser(intUserId);
						if(idrHistoryUser.Read()) 
						{
							idrHistoryUser["US_FULL_NAME"].ToString();
						}
						idrHistoryUser.Close();
					}
				}
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Splits a minute count into days, hours and remaining minutes and returns the single part
		/// named by TimeReturnType. For example, 1500 minutes gives days 1, hours 1, minutes 0. 125
		/// minutes gives days 0, hours 2, minutes 5.
		/// </summary>
		private string CalculateActionTime(long TimeSpentMinutes, string TimeReturnType)
		{
			// Zero or negative input returns "0" for every part.
			if (TimeSpentMinutes <= 0) return "0";

			long lngMinutesRemaining = TimeSpentMinutes;
			long lngDaysOld = 0;
			long lngHoursOld = 0;
			string strTimeReturnValue = "";

			// Below 60 minutes, days and hours stay 0 and the whole count is the minutes part.
			if (lngMinutesRemaining >= 60)
			{
				// From a full day upward, whole days come off first and then whole hours from what
				// is left: 3001 gives days 2, hours 2, minutes 1.
				if (lngMinutesRemaining >= 1440)
				{
					lngDaysOld = lngMinutesRemaining / 1440;
					lngHoursOld = (lngMinutesRemaining - (lngDaysOld * 1440)) / 60;
					lngMinutesRemaining = lngMinutesRemaining - (lngDaysOld * 1440) - (lngHoursOld * 60);						
				}
				else
				{
					// Between 60 and 1439 minutes days stay 0: 90 gives hours 1 and minutes 30.
					lngHoursOld = lngMinutesRemaining / 60;
					lngMinutesRemaining = lngMinutesRemaining % 60 ;						
				}
			}

			// The part is chosen by string equality with the TimeType names. Any other string
			// returns an empty string.
			if (TimeReturnType.ToString() == TimeType.DAYS)
			{
				strTimeReturnValue = lngDaysOld.ToString();
			}
			else if (TimeReturnType.ToString() == TimeType.HOURS)
			{
				strTimeReturnValue = lngHoursOld.ToString();
			}
			else if (TimeReturnType.ToString() == TimeType.MINUTES)
			{
				strTimeReturnValue = lngMinutesRemaining.ToString();
			}

			return strTimeReturnValue;
		}

		/// <summary>
		/// Holds the part names used by CalculateActionTime. They are static fields, not constants,
		/// so they can be reassigned.
		/// </summary>
		struct TimeType 
		{
			/// <summary>
			/// The string == used in CalculateActionTime compares contents, so a caller passing the
			/// literal "DAYS" also selects days.
			/// </summary>
			public static string DAYS = "DAYS";
			public static string HOURS = "HOURS";
			public static string MINUTES = "MINUTES";
		}


		/// <summary>
		/// Builds the visible page text from the hidden txtPage and txtPageTot summary boxes. Both
		/// are PageCount summaries, and txtPage runs per group.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			// There are two spaces on each side of the numbers. For example, txtPage "2" and
			// txtPageTot "5" give "Page  2  of  5".
			txtPageNo.Text = "Page  " + txtPage.Text +"  of  " + txtPageTot.Text;
		}
	}
}
