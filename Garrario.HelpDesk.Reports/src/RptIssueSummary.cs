/*
 * Builds a printable issue summary report, one detail band per issue plus report totals.
 * ReportStart reads configuration and a system parameter, loads the issue table through the
 * business Issues object and binds the controls to its columns. If the table is empty, it hides
 * the detail and footer sections and shows a message instead. DataInitialize resets a row counter
 * and FetchData uses it to signal end of data. For each row, FetchData turns stored numeric dates
 * into DateTime or placeholder text, computes how long the issue has been open and looks up the
 * product name. Detail_Format then counts issues and adds up minutes spent, and
 * ReportFooter_Format prints the total and the average; the setters must be assigned before the
 * report runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report class; the designer region lays out the sections, and the event handlers wired in the
	/// constructor fill them at run time.
	/// </summary>
	public class RptIssueSummary : DataDynamics.ActiveReports.ActiveReport3
	{		

        #region Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private Container components = null;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private GroupHeader GroupHeader3;
        private GroupFooter GroupFooter3;
        private Shape Shape;
        private Label lblDesc;
        private Label lblPage;
        private TextBox txtPage;
        private Label lblOf;
        private TextBox txtPageTot;
        private TextBox txtDate;
        private Picture pictLogo;
        private Label lblCreated;
        private TextBox txtIssueno;        
        private TextBox txtDateRecRes;
        private TextBox txtPriority;        
        private TextBox txtStatus;
        private TextBox txtCategory;        
        private TextBox txtProduct;        
        private TextBox txtTimespan;        
        private Label lblOpenfor;        
        private Label lblCustomer;
        private Label lblSummary;        
        private TextBox txtOpenFor;
        private TextBox txtCustomer;
        private TextBox txtResolv;
        private TextBox txtSubStatus;
        private TextBox txtDueDate;
        private RichTextBox rchSummary;
        private Label lblCategory;
        private Label lblItem;
        private Line Line;
        private Shape Shape4;
        private Label Label8;
        private Label lblIssues1;
        private TextBox txtTotalIssues;
        private TextBox txtTotalTimeSpent;
        private TextBox txtTotalAvgTime;
        private Label Label48;
        private Label Label49;
        private Label Label50;
        private Label Label51;
        private TextBox txtMessage;
        private Label lblPriority;
        private Label lblIssue;
        private Label lblStatus;
        private Label lblDate;
        private Label lblTimeSpent;
        private Label lblDueDate;
        private Label lblDateResolved;
        private TextBox txtPageNo;
        private Label lblAccountNumber;
        private TextBox txtAccountNumber; 
        #endregion

        #region Class variables
            /// <summary>
            /// Receive the day, hour and minute parts from IssueAge.GetIssueAge by ref; FetchData
            /// zeroes them before each call.
            /// </summary>
            int intDays = 0;
            int intHour = 0;
            int intMintues = 0;
            /// <summary>
            /// Number of detail rows that had an issue number, used as the divisor for the footer
            /// average.
            /// </summary>
            int IssueCount = 0;
            /// <summary>
            /// Row counter for FetchData, reset to -1 in DataInitialize; it only decides end of
            /// data, while field values come from the bound DataSource.
            /// </summary>
            Int32 index;
            Int64 lngGroupTimeSpent=0;
	        /// <summary>
	        /// Running sum in minutes of time spent across all printed issues, read by
	        /// ReportFooter_Format.
	        /// </summary>
	        Int64 lngTotalTimeSpent =0;
	        Int64 lngTimeSpentInMinutes =0;
	        System.Data.DataTable dtIssueSummary;
            DateTime dtIssueAgeEnd;
            DateTime dtIssueStart;
	        Garrario.Common.DateEngine.DateParser objDateParser  = new Garrario.Common.DateEngine.DateParser();
	        /// <summary>
	        /// Created in ReportStart and reused by Detail_Format and ReportFooter_Format, so those
	        /// handlers depend on ReportStart having run first.
	        /// </summary>
	        Garrario.HelpDeskBus.Reports.Issues objIssues;
	        string strConnectionString;
	        string strDbType;
            private string vDateFilter;
            private string vStartDate;
            private string vEndDate;
            private string vMainStatus;
            private string vQueryText;
            private string vSortBy;
            private string vLogoSrc;
            Garrario.HelpDeskBus.Issues.IssueAge objIssueAge;
            /// <summary>
            /// Time-spent option read from the business layer only when rows exist, then passed to
            /// GetTimeSpentInMinutes for each issue.
            /// </summary>
            private int intSystemOption;
            /// <summary>
            /// When true, the account number label and field are bound and shown; any failure
            /// reading the parameter leaves it false.
            /// </summary>
            bool bIsACSCustomization = false; 
	    #endregion
        #region InitializeComponent
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueSummary));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.lblPage = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.lblOf = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblCreated = new DataDynamics.ActiveReports.Label();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtIssueno = new DataDynamics.ActiveReports.TextBox();
            this.txtDateRecRes = new DataDynamics.ActiveReports.TextBox();
            this.txtPriority = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.txtCategory = new DataDynamics.ActiveReports.TextBox();
            this.txtProduct = new DataDynamics.ActiveReports.TextBox();
            this.txtTimespan = new DataDynamics.ActiveReports.TextBox();
            this.lblOpenfor = new DataDynamics.ActiveReports.Label();
            this.lblCustomer = new DataDynamics.ActiveReports.Label();
            this.lblSummary = new DataDynamics.ActiveReports.Label();
            this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.txtResolv = new DataDynamics.ActiveReports.TextBox();
            this.txtSubStatus = new DataDynamics.ActiveReports.TextBox();
            this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
            this.rchSummary = new DataDynamics.ActiveReports.RichTextBox();
            this.lblCategory = new DataDynamics.ActiveReports.Label();
            this.lblItem = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.lblIssue = new DataDynamics.ActiveReports.Label();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblDateResolved = new DataDynamics.ActiveReports.Label();
            this.lblDueDate = new DataDynamics.ActiveReports.Label();
            this.lblPriority = new DataDynamics.ActiveReports.Label();
            this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.lblIssues1 = new DataDynamics.ActiveReports.Label();
            this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAvgTime = new DataDynamics.ActiveReports.TextBox();
            this.Label48 = new DataDynamics.ActiveReports.Label();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.Label50 = new DataDynamics.ActiveReports.Label();
            this.Label51 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateResolved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.CanGrow = false;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape,
            this.lblDesc,
            this.lblPage,
            this.txtPage,
            this.lblOf,
            this.txtPageTot,
            this.txtDate,
            this.pictLogo,
            this.lblCreated,
            this.txtPageNo});
            this.PageHeader.Height = 0.875F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // Shape
            // 
            this.Shape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Shape.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Border.RightColor = System.Drawing.Color.Black;
            this.Shape.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Border.TopColor = System.Drawing.Color.Black;
            this.Shape.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Height = 0.6875F;
            this.Shape.Left = 0.15625F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 0.125F;
            this.Shape.Width = 7.9375F;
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
            this.lblDesc.Left = 0.21875F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Issue Summary";
            this.lblDesc.Top = 0.1875F;
            this.lblDesc.Width = 2.15625F;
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
            this.lblPage.Left = 6.890625F;
            this.lblPage.Name = "lblPage";
            this.lblPage.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.lblPage.Text = "Page";
            this.lblPage.Top = 0.53125F;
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
            this.txtPage.Left = 7.296875F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.53125F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.25F;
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
            this.lblOf.Left = 7.609375F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.lblOf.Text = "of";
            this.lblOf.Top = 0.53125F;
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
            this.txtPageTot.Left = 7.8125F;
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Top = 0.53125F;
            this.txtPageTot.Visible = false;
            this.txtPageTot.Width = 0.25F;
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
            this.txtDate.Left = 6.453125F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.25F;
            this.txtDate.Width = 1.578125F;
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
            this.pictLogo.Height = 0.375F;
            this.pictLogo.Image = null;
            this.pictLogo.ImageData = null;
            this.pictLogo.Left = 2.78125F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.25F;
            this.pictLogo.Width = 2.5625F;
            // 
            // lblCreated
            // 
            this.lblCreated.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCreated.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCreated.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Border.RightColor = System.Drawing.Color.Black;
            this.lblCreated.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Border.TopColor = System.Drawing.Color.Black;
            this.lblCreated.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Height = 0.25F;
            this.lblCreated.HyperLink = null;
            this.lblCreated.Left = 6.078125F;
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.lblCreated.Text = "Created:";
            this.lblCreated.Top = 0.25F;
            this.lblCreated.Width = 0.5625F;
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
            this.txtPageNo.Left = 6.03125F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.5520833F;
            this.txtPageNo.Width = 2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtIssueno,
            this.txtDateRecRes,
            this.txtPriority,
            this.txtStatus,
            this.txtCategory,
            this.txtProduct,
            this.txtTimespan,
            this.lblOpenfor,
            this.lblCustomer,
            this.lblSummary,
            this.txtOpenFor,
            this.txtCustomer,
            this.txtResolv,
            this.txtSubStatus,
            this.txtDueDate,
            this.rchSummary,
            this.lblCategory,
            this.lblItem,
            this.Line,
            this.lblIssue,
            this.lblStatus,
            this.lblDate,
            this.lblDateResolved,
            this.lblDueDate,
            this.lblPriority,
            this.lblTimeSpent,
            this.lblAccountNumber,
            this.txtAccountNumber});
            this.Detail.Height = 2.072917F;
            this.Detail.Name = "Detail";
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
            this.txtIssueno.Left = 3.625F;
            this.txtIssueno.Name = "txtIssueno";
            this.txtIssueno.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueno.Text = null;
            this.txtIssueno.Top = 0.0625F;
            this.txtIssueno.Width = 1.3125F;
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
            this.txtDateRecRes.Left = 5.614583F;
            this.txtDateRecRes.Name = "txtDateRecRes";
            this.txtDateRecRes.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDateRecRes.Text = null;
            this.txtDateRecRes.Top = 0.5729167F;
            this.txtDateRecRes.Width = 2.1875F;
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
            this.txtPriority.Left = 1.239583F;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtPriority.Text = null;
            this.txtPriority.Top = 0.375F;
            this.txtPriority.Width = 2.4375F;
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
            this.txtStatus.Left = 5.9375F;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtStatus.Text = null;
            this.txtStatus.Top = 0.375F;
            this.txtStatus.Width = 1.875F;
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
            this.txtCategory.Height = 0.188F;
            this.txtCategory.Left = 1.322917F;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCategory.Text = null;
            this.txtCategory.Top = 1F;
            this.txtCategory.Width = 2.688F;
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
            this.txtProduct.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtProduct.Text = null;
            this.txtProduct.Top = 1.197917F;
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
            this.txtTimespan.Left = 1.395833F;
            this.txtTimespan.Name = "txtTimespan";
            this.txtTimespan.OutputFormat = resources.GetString("txtTimespan.OutputFormat");
            this.txtTimespan.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtTimespan.Text = null;
            this.txtTimespan.Top = 0.5729167F;
            this.txtTimespan.Width = 2.3125F;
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
            this.lblOpenfor.Left = 4.677083F;
            this.lblOpenfor.Name = "lblOpenfor";
            this.lblOpenfor.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblOpenfor.Text = "Open For :";
            this.lblOpenfor.Top = 1.197917F;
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
            this.lblCustomer.Height = 0.188F;
            this.lblCustomer.HyperLink = null;
            this.lblCustomer.Left = 0.6875F;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblCustomer.Text = "Customer :";
            this.lblCustomer.Top = 0.7916667F;
            this.lblCustomer.Width = 0.688F;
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
            this.lblSummary.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblSummary.Text = "Summary :";
            this.lblSummary.Top = 1.427083F;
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
            this.txtOpenFor.Left = 5.302083F;
            this.txtOpenFor.Name = "txtOpenFor";
            this.txtOpenFor.Style = "font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtOpenFor.Text = null;
            this.txtOpenFor.Top = 1.197917F;
            this.txtOpenFor.Width = 2.5F;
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
            this.txtCustomer.Height = 0.1875F;
            this.txtCustomer.Left = 1.333333F;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Style = "font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtCustomer.Text = null;
            this.txtCustomer.Top = 0.7916667F;
            this.txtCustomer.Width = 2.625F;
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
            this.txtResolv.Left = 5.614583F;
            this.txtResolv.Name = "txtResolv";
            this.txtResolv.Style = "color: buttontext; font-size: 9pt; font-family: Tahoma; ";
            this.txtResolv.Text = null;
            this.txtResolv.Top = 1F;
            this.txtResolv.Width = 2.1875F;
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
            this.txtSubStatus.Height = 0.21875F;
            this.txtSubStatus.Left = 6.0625F;
            this.txtSubStatus.Name = "txtSubStatus";
            this.txtSubStatus.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtSubStatus.Text = null;
            this.txtSubStatus.Top = 0.0625F;
            this.txtSubStatus.Visible = false;
            this.txtSubStatus.Width = 1.25F;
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
            this.txtDueDate.Left = 5.302083F;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDueDate.Text = null;
            this.txtDueDate.Top = 0.7916667F;
            this.txtDueDate.Width = 2.5F;
            // 
            // rchSummary
            // 
            this.rchSummary.AutoReplaceFields = true;
            this.rchSummary.BackColor = System.Drawing.Color.Transparent;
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
            this.rchSummary.Height = 0.1875F;
            this.rchSummary.Left = 0.6875F;
            this.rchSummary.Name = "rchSummary";
            this.rchSummary.RTF = resources.GetString("rchSummary.RTF");
            this.rchSummary.Top = 1.635417F;
            this.rchSummary.Width = 7.125F;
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
            this.lblCategory.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCategory.Text = "Category :";
            this.lblCategory.Top = 1F;
            this.lblCategory.Width = 0.6875F;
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
            this.lblItem.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblItem.Text = "Product :";
            this.lblItem.Top = 1.197917F;
            this.lblItem.Width = 0.5625F;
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
            this.Line.Left = 0.1768333F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 2.00522F;
            this.Line.Width = 7.938F;
            this.Line.X1 = 0.1768333F;
            this.Line.X2 = 8.114833F;
            this.Line.Y1 = 2.00522F;
            this.Line.Y2 = 2.00522F;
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
            this.lblIssue.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssue.Text = "Issue Number :";
            this.lblIssue.Top = 0.0625F;
            this.lblIssue.Width = 0.9375F;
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
            this.lblStatus.Left = 4.677083F;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblStatus.Text = "Status / Sub-Status :";
            this.lblStatus.Top = 0.375F;
            this.lblStatus.Width = 1.375F;
            // 
            // lblDate
            // 
            this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Height = 0.1875F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 4.677083F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDate.Text = "Received Date :";
            this.lblDate.Top = 0.5729167F;
            this.lblDate.Width = 0.9375F;
            // 
            // lblDateResolved
            // 
            this.lblDateResolved.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Border.RightColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Border.TopColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Height = 0.1875F;
            this.lblDateResolved.HyperLink = null;
            this.lblDateResolved.Left = 4.677083F;
            this.lblDateResolved.Name = "lblDateResolved";
            this.lblDateResolved.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDateResolved.Text = "Resolved Date :";
            this.lblDateResolved.Top = 1F;
            this.lblDateResolved.Width = 1F;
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
            this.lblDueDate.Left = 4.677083F;
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDueDate.Text = "Due Date :";
            this.lblDueDate.Top = 0.7916667F;
            this.lblDueDate.Width = 0.6875F;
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
            this.lblPriority.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblPriority.Text = "Priority :";
            this.lblPriority.Top = 0.375F;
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
            this.lblTimeSpent.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTimeSpent.Text = "Total Time :";
            this.lblTimeSpent.Top = 0.5729167F;
            this.lblTimeSpent.Width = 0.75F;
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
            this.lblAccountNumber.Left = 4.6875F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 1.375F;
            this.lblAccountNumber.Visible = false;
            this.lblAccountNumber.Width = 1.125F;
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
            this.txtAccountNumber.Height = 0.1979167F;
            this.txtAccountNumber.Left = 5.75F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Text = null;
            this.txtAccountNumber.Top = 1.375F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 1F;
            // 
            // PageFooter
            // 
            this.PageFooter.CanGrow = false;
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
            this.ReportFooter.CanShrink = true;
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape4,
            this.Label8,
            this.lblIssues1,
            this.txtTotalIssues,
            this.txtTotalTimeSpent,
            this.txtTotalAvgTime,
            this.Label48,
            this.Label49,
            this.Label50,
            this.Label51});
            this.ReportFooter.Height = 1.239583F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Shape4
            // 
            this.Shape4.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.RightColor = System.Drawing.Color.Black;
            this.Shape4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.TopColor = System.Drawing.Color.Black;
            this.Shape4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Height = 1.0625F;
            this.Shape4.Left = 0.125F;
            this.Shape4.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = 9.999999F;
            this.Shape4.Top = 0.125F;
            this.Shape4.Width = 7.938F;
            // 
            // Label8
            // 
            this.Label8.Border.BottomColor = System.Drawing.Color.Black;
            this.Label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Border.LeftColor = System.Drawing.Color.Black;
            this.Label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Border.RightColor = System.Drawing.Color.Black;
            this.Label8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Border.TopColor = System.Drawing.Color.Black;
            this.Label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Height = 0.203125F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.6875F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label8.Text = "Report Total";
            this.Label8.Top = 0.15625F;
            this.Label8.Width = 1.5625F;
            // 
            // lblIssues1
            // 
            this.lblIssues1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Height = 0.1875F;
            this.lblIssues1.HyperLink = null;
            this.lblIssues1.Left = 0.6875F;
            this.lblIssues1.Name = "lblIssues1";
            this.lblIssues1.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssues1.Text = "Issues";
            this.lblIssues1.Top = 0.4791667F;
            this.lblIssues1.Width = 0.5F;
            // 
            // txtTotalIssues
            // 
            this.txtTotalIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Height = 0.25F;
            this.txtTotalIssues.Left = 0.6875F;
            this.txtTotalIssues.Name = "txtTotalIssues";
            this.txtTotalIssues.Style = "text-align: center; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalIssues.Text = null;
            this.txtTotalIssues.Top = 0.8541667F;
            this.txtTotalIssues.Width = 0.5F;
            // 
            // txtTotalTimeSpent
            // 
            this.txtTotalTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Height = 0.25F;
            this.txtTotalTimeSpent.Left = 1.458333F;
            this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
            this.txtTotalTimeSpent.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalTimeSpent.Text = null;
            this.txtTotalTimeSpent.Top = 0.8541667F;
            this.txtTotalTimeSpent.Width = 1F;
            // 
            // txtTotalAvgTime
            // 
            this.txtTotalAvgTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Height = 0.25F;
            this.txtTotalAvgTime.Left = 2.645833F;
            this.txtTotalAvgTime.Name = "txtTotalAvgTime";
            this.txtTotalAvgTime.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalAvgTime.Text = null;
            this.txtTotalAvgTime.Top = 0.8541667F;
            this.txtTotalAvgTime.Width = 1.125F;
            // 
            // Label48
            // 
            this.Label48.Border.BottomColor = System.Drawing.Color.Black;
            this.Label48.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Border.LeftColor = System.Drawing.Color.Black;
            this.Label48.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Border.RightColor = System.Drawing.Color.Black;
            this.Label48.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Border.TopColor = System.Drawing.Color.Black;
            this.Label48.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Height = 0.1875F;
            this.Label48.HyperLink = null;
            this.Label48.Left = 1.458333F;
            this.Label48.Name = "Label48";
            this.Label48.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label48.Text = "Total Time";
            this.Label48.Top = 0.4791667F;
            this.Label48.Width = 1F;
            // 
            // Label49
            // 
            this.Label49.Border.BottomColor = System.Drawing.Color.Black;
            this.Label49.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Border.LeftColor = System.Drawing.Color.Black;
            this.Label49.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Border.RightColor = System.Drawing.Color.Black;
            this.Label49.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Border.TopColor = System.Drawing.Color.Black;
            this.Label49.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Height = 0.1875F;
            this.Label49.HyperLink = null;
            this.Label49.Left = 2.645833F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label49.Text = "Average Time ";
            this.Label49.Top = 0.4791667F;
            this.Label49.Width = 1.125F;
            // 
            // Label50
            // 
            this.Label50.Border.BottomColor = System.Drawing.Color.Black;
            this.Label50.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Border.LeftColor = System.Drawing.Color.Black;
            this.Label50.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Border.RightColor = System.Drawing.Color.Black;
            this.Label50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Border.TopColor = System.Drawing.Color.Black;
            this.Label50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Height = 0.1875F;
            this.Label50.HyperLink = null;
            this.Label50.Left = 1.458333F;
            this.Label50.Name = "Label50";
            this.Label50.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label50.Text = "days:hrs:min";
            this.Label50.Top = 0.6666667F;
            this.Label50.Width = 1F;
            // 
            // Label51
            // 
            this.Label51.Border.BottomColor = System.Drawing.Color.Black;
            this.Label51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Border.LeftColor = System.Drawing.Color.Black;
            this.Label51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Border.RightColor = System.Drawing.Color.Black;
            this.Label51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Border.TopColor = System.Drawing.Color.Black;
            this.Label51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Height = 0.1875F;
            this.Label51.HyperLink = null;
            this.Label51.Left = 2.645833F;
            this.Label51.Name = "Label51";
            this.Label51.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label51.Text = "days:hrs:min";
            this.Label51.Top = 0.6666667F;
            this.Label51.Width = 1.125F;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.CanShrink = true;
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage});
            this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader3.Height = 0.3020833F;
            this.GroupHeader3.Name = "GroupHeader3";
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
            this.txtMessage.Left = 2.75F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-col" +
                "or: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.0625F;
            this.txtMessage.Width = 3.0625F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.GroupFooter3.CanShrink = true;
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // RptIssueSummary
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.239583F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateResolved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region cleanup
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    	
        #region Constructor
		public RptIssueSummary()
		{
			//
			// Required for Win Form Designer support
			//			
            InitializeComponent();			
            //
            //Handlers
            //						
            this.ReportStart +=new EventHandler(RptIssueSummary_ReportStart);			
            // FetchData runs once per row before Detail_Format formats that row, so values that
            // FetchData writes into Fields are the ones the bound controls display.
            this.FetchData +=new FetchEventHandler(RptIssueSummary_FetchData);
            this.DataInitialize +=new EventHandler(RptIssueSummary_DataInitialize);
            this.ReportFooter.Format += new EventHandler(this.ReportFooter_Format);
            this.Detail.Format += new EventHandler(this.Detail_Format);			
		}
        #endregion
        #region Properties
        /// <summary>
        /// The filter setters are write-only; ReportStart passes their values unchanged to
        /// GetIssueSummarySorted, so they take effect only if set before the report starts.
        /// </summary>
        public string DateFilter
        {
            set
            {
                vDateFilter = value;
            }
      
        }

        public string StartDate
        {
            set
            {
                vStartDate = value;
            }

        }

        public string EndDate
        {
            set
            {
                vEndDate = value;
            }

        }

        public string MainStatus
        {
            set
            {
                vMainStatus = value;
            }
        }

        public string QueryText
        {
            set
            {
                vQueryText = value;
            }

        }

        public string SortBy
        {
            set
            {
                vSortBy = value;
            }
        }

        /// <summary>
        /// File path to load into the header picture; a null or empty value leaves the picture
        /// blank.
        /// </summary>
        public string LogoSrc
        {
            set 
            {
             vLogoSrc = value;
            }

        }
       #endregion

        private void PageHeader_Format(object sender, System.EventArgs eArgs)
        {
        }
        #region Methods
        #region RptIssueSummary_ReportStart
        ///<summary>
        ///Assigns parameter values, fills the data table and binds data to data fields 
        ///at the beginning of report execution.
        ///</summary>
        ///<returns>void</returns>        
        private void RptIssueSummary_ReportStart(object sender, EventArgs e)
		{
            try
            {
                if (!string.IsNullOrEmpty(vLogoSrc)){
                    // Image.FromFile throws if the file is missing or unreadable, which the outer
                    // catch rethrows and which aborts the report.
                    this.pictLogo.Image = Image.FromFile(vLogoSrc);
                }
			this.PageSettings.Orientation =DataDynamics.ActiveReports.Document.PageOrientation.Default;
			
			this.PageSettings.Margins.Left = 0.1f;
			this.PageSettings.Margins.Right = 0.1f;
			this.PageSettings.Margins.Top = 0.4f;
			this.PageSettings.Margins.Bottom = 0.5f;
			// Creation stamp for the header, in 12-hour format with AM/PM.
			txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

			txtMessage.Visible = false;
			strConnectionString=System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
			strDbType=System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDesk.BusCommon.SysParms objBusParamValue = new Garrario.HelpDesk.BusCommon.SysParms();
                // A missing or non-boolean parameter value makes Convert.ToBoolean throw, and the
                // inner catch turns that into false rather than failing the report.
                try {
                    try {
                        this.bIsACSCustomization = Convert.ToBoolean(objBusParamValue.GetSystemParm("SP_ACS_customization"));
                    } catch {
                        this.bIsACSCustomization = false;
                    }
                } finally {
                    objBusParamValue = null;
                }
			objIssues  = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString,strDbType);
			dtIssueSummary=objIssues.GetIssueSummarySorted(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus, vSortBy);
            objIssueAge = new Garrario.HelpDeskBus.Issues.IssueAge();
            // Controls are bound and DataSource is set only when rows exist; with no rows the
            // report prints just the message band.
            if (dtIssueSummary.Rows.Count > 0)
            {
                ((DataDynamics.ActiveReports.ARControl)this.txtCategory).DataField = "ICG_CATEGORY_NAME";
                ((DataDynamics.ActiveReports.ARControl)this.txtDateRecRes).DataField = "IS_RECEIVED_DATETIME";
                ((DataDynamics.ActiveReports.ARControl)this.txtResolv).DataField = "IS_RESOLVED_DATETIME";
                ((DataDynamics.ActiveReports.ARControl)this.txtIssueno).DataField = "IS_ISSUE_NO";
                ((DataDynamics.ActiveReports.ARControl)this.txtDueDate).DataField = "IS_DUE_DATE";
                ((DataDynamics.ActiveReports.ARControl)this.txtPriority).DataField = "IP_PRIORITY_NAME";
                ((DataDynamics.ActiveReports.ARControl)this.txtStatus).DataField = "IS_STATUS";
                ((DataDynamics.ActiveReports.ARControl)this.txtSubStatus).DataField = "IST_NAME";
                ((DataDynamics.ActiveReports.ARControl)this.txtCustomer).DataField = "CM_FULL_NAME";
                if (this.bIsACSCustomization)
                {
                    ((DataDynamics.ActiveReports.ARControl)this.txtAccountNumber).DataField = "CM_CUSTOMER_CODE";
                    ((DataDynamics.ActiveReports.ARControl)this.lblAccountNumber).Visible = true;
                    ((DataDynamics.ActiveReports.ARControl)this.txtAccountNumber).Visible = true;
                }
                else
                {
                    ((DataDynamics.ActiveReports.ARControl)this.lblAccountNumber).Visible = false;
                    ((DataDynamics.ActiveReports.ARControl)this.txtAccountNumber).Visible = false;
                }
                ((DataDynamics.ActiveReports.ARControl)this.rchSummary).DataField = "IS_SUMMARY";
                // Binding the table makes the engine fill Fields from its rows in the order the
                // query sorted them.
                this.DataSource = dtIssueSummary;
                intSystemOption = objIssues.GetTimeSpentParamValue();
            }
            else
            {
                ((DataDynamics.ActiveReports.ARControl)this.txtMessage).Visible = true;
                ((DataDynamics.ActiveReports.ARControl)this.lblIssue).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblDate).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblDateResolved).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblDueDate).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblPriority).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblItem).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblStatus).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblCategory).Visible = false;
                ((DataDynamics.ActiveReports.ARControl)this.lblTimeSpent).Visible = false;
                // Hiding Detail and ReportFooter keeps the empty report from printing blank issue
                // blocks or zero totals.
                this.Detail.Visible = false;
                this.ReportFooter.Visible = false;
                this.txtMessage.Text = "No matching records found";
            }

            }
            catch (Exception ex)
            {
                throw ex;
            }


		}
        #endregion

        #region Detail_Format
        private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			
			
			if(dtIssueSummary.Rows.Count > 0)
			{	 

				// A row without an issue number is neither counted nor timed, so it does not
				// change the average.
				if(this.Fields["IS_ISSUE_NO"].Value!=null)
				{
					IssueCount++;
					// Minutes come from the business layer for each issue. For example, 90 minutes
					// is added to the running total here and shown on the row through
					// ConvertNumToDaysFormat.
					lngTimeSpentInMinutes =objIssues.GetTimeSpentInMinutes(this.Fields["IS_ISSUE_NO"].Value.ToString(),intSystemOption);
					txtTimespan.Text =objIssues.ConvertNumToDaysFormat(lngTimeSpentInMinutes);
					lngGroupTimeSpent +=lngTimeSpentInMinutes;
					lngTotalTimeSpent +=lngTimeSpentInMinutes;
				}
				// Merges the hidden sub-status field into the visible status, so "A" and "B" print
				// as "A / B"; the label reads "Status / Sub-Status".
				txtStatus.Text = txtStatus.Text + " / " + txtSubStatus.Text;
			}
		}
        #endregion
        #region RptIssueSummary_FetchData
        private void RptIssueSummary_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			
			// With 3 rows, index goes -1, 0, 1, 2; the fourth call sees 2 >= 2 and ends the data.
			// With 0 rows, -1 >= -1 ends it at once.
			if(index >= dtIssueSummary.Rows.Count -1)
			{	
				eArgs.EOF = true; 
				return;             
			}            
			eArgs.EOF=false;						 
            index++;

            // The values null, "0", "0.0" and empty all count as no date. In that case the start
            // falls back to now, so an issue with no received date shows an open time near zero.
            if (this.Fields["IS_RECEIVED_DATETIME"].Value != null && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
			{
                dtIssueStart = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RECEIVED_DATETIME"].Value)));
                // The converted DateTime is written back into the field so the bound received-date
                // box shows a date instead of the stored number.
                this.Fields["IS_RECEIVED_DATETIME"].Value = dtIssueStart;
			}
            else 
            {
                dtIssueStart = DateTime.Now;            
            }
            if (this.Fields["IS_RESOLVED_DATETIME"].Value != null && this.Fields["IS_RESOLVED_DATETIME"].Value != System.DBNull.Value && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "")
			{
                dtIssueAgeEnd = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)));
                this.Fields["IS_RESOLVED_DATETIME"].Value = dtIssueAgeEnd;
			}
            else
            {
                // An unresolved issue is aged up to the present moment, and its resolved-date box
                // shows dashes.
                dtIssueAgeEnd = DateTime.Now;            
                this.Fields["IS_RESOLVED_DATETIME"].Value = "--------------------------";
            }
            if (this.Fields["IS_DUE_DATE"].Value != null && this.Fields["IS_DUE_DATE"].Value != System.DBNull.Value && this.Fields["IS_DUE_DATE"].Value.ToString() != "0" && this.Fields["IS_DUE_DATE"].Value.ToString() != "0.0" && this.Fields["IS_DUE_DATE"].Value.ToString() != "")
			{                
                // The due date is stored as already formatted text, so the bound box needs no
                // output format of its own.
                this.Fields["IS_DUE_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
			}
			else 
			{
                this.Fields["IS_DUE_DATE"].Value = "--------------------";
			}

            // Reset because GetIssueAge fills these by ref, and values from the previous row must
            // not carry over.
            intDays = 0;
            intHour = 0;
            intMintues = 0;
            // The end time is passed as a string, while the start time is passed as a DateTime.
            objIssueAge.GetIssueAge(dtIssueStart, dtIssueAgeEnd.ToString(),ref intDays, ref intHour, ref intMintues);
                
            txtOpenFor.Text = intDays.ToString() + " days " + intHour.ToString() + " hours " + intMintues.ToString() + " minutes";            
			//End age calculation
			strConnectionString=System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
			strDbType=System.Configuration.ConfigurationSettings.AppSettings["DbType"];
			// A new Issues object is built from configuration for every row just to look up the
			// product name for the instance id.
			Garrario.HelpDeskBus.Reports.Issues objProduct = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString,strDbType);			
			txtProduct.Text=objProduct.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
		}
        #endregion

        #region RptIssueSummary_DataInitialize
        private void RptIssueSummary_DataInitialize(object sender, System.EventArgs e)
		{			
			// Starts the counter one before the first row, so the first FetchData moves it to 0.
			index = -1;
		}
        #endregion

        #region ReportFooter_Format
        private void ReportFooter_Format(object sender, System.EventArgs e)
		{
			// The count is shown as text, and the same text is later tested and parsed as the
			// divisor.
			txtTotalIssues.Text =IssueCount.ToString();			
			txtTotalTimeSpent.Text=objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
			// Guards against dividing by zero. Otherwise integer division truncates: 125 minutes
			// over 2 issues gives 62 minutes.
			if (txtTotalIssues.Text !="0")
			{
				txtTotalAvgTime.Text=objIssues.ConvertToDaysFormat(lngTotalTimeSpent/Convert.ToInt32(txtTotalIssues.Text));
			}			
		}
        #endregion
        #region PageHeader_BeforePrint
        private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage is a running page count, so it holds the current page, while txtPageTot
			// holds the total. Both are hidden and combined here, so page 2 of 5 prints as "Page
			// 2  of  5".
			txtPageNo.Text = "Page  " + txtPage.Text +"  of  " + txtPageTot.Text;					
		}

        #endregion
        #endregion
	}
}
