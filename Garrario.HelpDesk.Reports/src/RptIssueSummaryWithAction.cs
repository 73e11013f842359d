/*
 * Builds an ActiveReports document of help-desk issues that starts a new page after each issue and
 * nests that issue's activities in a subreport. The caller sets the write-only filter properties
 * first, because ReportStart reads them to fetch the issue table through Issues.GetIssueSummary
 * and binds it as the data source. If the fetch returns no rows, ReportStart shows a "No matching
 * records found" message instead. For each row, Detail_Format fills the computed fields: dates
 * stored as numbers, the open duration, product name, status with substatus, and time spent. It
 * also attaches a new RptIssueActions subreport. PageHeader_BeforePrint composes the visible page
 * caption from two hidden page-count boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptIssueSummaryWithActions.
	/// </summary>
	public class RptIssueSummaryWithAction : ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.TextBox txtIssueNumber;
		private DataDynamics.ActiveReports.TextBox txtDateReceived;
		private DataDynamics.ActiveReports.TextBox txtDateResolved;
		private DataDynamics.ActiveReports.TextBox txtPriority;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.TextBox txtProduct;
		private DataDynamics.ActiveReports.TextBox txtOpenFor;
		private DataDynamics.ActiveReports.TextBox txtCustomer;
		private DataDynamics.ActiveReports.TextBox txtSummary;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.SubReport SubReport1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label lblItem;
		private DataDynamics.ActiveReports.TextBox txtDueDate;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblIssue;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label lblRecievedDate;
		private DataDynamics.ActiveReports.Label lblDuedate;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.Label lblAssignedTo;
		private DataDynamics.ActiveReports.TextBox txtAssignedUser;
		
		private DataDynamics.ActiveReports.Label lblReceivedBy;
		private DataDynamics.ActiveReports.TextBox txtReceivedBy;
		private DataDynamics.ActiveReports.Label lblResolvedBy;
		private DataDynamics.ActiveReports.TextBox txtResolvedBy;
		private DataDynamics.ActiveReports.Label lblTimeSpan;
		private DataDynamics.ActiveReports.TextBox txtTimeSpan;
		private DataDynamics.ActiveReports.Label lblLocation;
		private DataDynamics.ActiveReports.TextBox txtLocation;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.TextBox txtCompany;
		private DataDynamics.ActiveReports.Label lblDepartment;
		private DataDynamics.ActiveReports.TextBox txtDept;
		private DataDynamics.ActiveReports.Label lblIssueType;
		private DataDynamics.ActiveReports.TextBox txtIssueType;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label lblAccountNumber;
		private DataDynamics.ActiveReports.TextBox txtAccountNumber;
		//Init params
		private int intSystemOption = 0;
		/// <summary>
		/// These values are kept only from the setters below: the date filter, main status and
		/// query text go to GetIssueSummary, and the selected items, activity list and activity
		/// dates go to each issue's subreport.
		/// </summary>
		private string vDateFilter;        
		private string vStartDate;
		private string vEndDate;
        private string vMainStatus;
		private string vQueryText;
        private string vActStartDate;
        private string vActEndDate;
		private string vSelectedItems;
        private string vActivityList;
		private string vLogoSrc;        

        /// <summary>
        /// Stays false whenever the system parameter cannot be read or converted, which keeps the
        /// account number label and field hidden.
        /// </summary>
        private bool bIsACSCustomization = false;

		/// <summary>
		/// Filled in ReportStart and checked again in Detail_Format, so ReportStart must have run
		/// before any row is formatted.
		/// </summary>
		private System.Data.DataTable dtIssueSummaryWithActions;
		private DateParser objDateParser;
		private IssueAge objIssueAge;
		private Issues objIssues;
		private SysParms objSysParms;

		public RptIssueSummaryWithAction()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Handlers are attached after InitializeComponent because Detail is only created
			// there.
			this.ReportStart += new System.EventHandler(this.RptIssueSummaryWithAction_ReportStart);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // The issue data object is built from the ConnectionString and DbType application
            // settings and serves the main query, product names and time-spent lookups.
            objIssues = new Issues( System.Configuration.ConfigurationManager.AppSettings[ "ConnectionString" ],
                System.Configuration.ConfigurationManager.AppSettings[ "DbType" ] );
			objDateParser = new DateParser();
			objIssueAge = new IssueAge();
			objSysParms = new SysParms();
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

		#region ActiveReports Designer generated code
		/// <summary>
		/// Sections are added in the order page header, group header, detail, group footer, page
		/// footer. GroupHeader1 groups rows on CM_FULL_NAME and holds the hidden txtMessage used
		/// for the empty-result notice.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptIssueSummaryWithAction));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.txtIssueNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDateReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtDateResolved = new DataDynamics.ActiveReports.TextBox();
			this.txtPriority = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtProduct = new DataDynamics.ActiveReports.TextBox();
			this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.txtSummary = new DataDynamics.ActiveReports.TextBox();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.lblItem = new DataDynamics.ActiveReports.Label();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.lblIssue = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
			this.lblDuedate = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.lblAssignedTo = new DataDynamics.ActiveReports.Label();
			this.txtAssignedUser = new DataDynamics.ActiveReports.TextBox();
			this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
			this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
			this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblTimeSpan = new DataDynamics.ActiveReports.Label();
			this.txtTimeSpan = new DataDynamics.ActiveReports.TextBox();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblDepartment = new DataDynamics.ActiveReports.Label();
			this.txtDept = new DataDynamics.ActiveReports.TextBox();
			this.lblIssueType = new DataDynamics.ActiveReports.Label();
			this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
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
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).BeginInit();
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
																							  this.label2,
																							  this.txtPage,
																							  this.txtPageTot,
																							  this.label3,
																							  this.txtPageNo});
			this.PageHeader.Height = 0.71875F;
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
			this.shape1.Left = 0.0625F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 9.999999F;
			this.shape1.Top = 0F;
			this.shape1.Width = 7.4375F;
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
			this.pictLogo.Height = 0.1875F;
			this.pictLogo.Image = null;
			this.pictLogo.ImageData = null;
			this.pictLogo.Left = 0.125F;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Top = 0.4375F;
			this.pictLogo.Width = 2.5625F;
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
			this.lblDesc.Left = 0.125F;
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
			this.lblDesc.Text = "Issue Summary with Activities";
			this.lblDesc.Top = 0F;
			this.lblDesc.Width = 4.0625F;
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
			// label2
			// 
			this.label2.Border.BottomColor = System.Drawing.Color.Black;
			this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.LeftColor = System.Drawing.Color.Black;
			this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.RightColor = System.Drawing.Color.Black;
			this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.TopColor = System.Drawing.Color.Black;
			this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Height = 0.25F;
			this.label2.HyperLink = null;
			this.label2.Left = 6.375F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.label2.Text = "Page";
			this.label2.Top = 0.375F;
			this.label2.Visible = false;
			this.label2.Width = 0.375F;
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
			this.txtPage.Left = 6.75F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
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
			this.label3.Left = 7F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
			this.label3.Text = "of";
			this.label3.Top = 0.375F;
			this.label3.Visible = false;
			this.label3.Width = 0.1875F;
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
																						 this.Label9,
																						 this.Label10,
																						 this.Label16,
																						 this.txtIssueNumber,
																						 this.txtDateReceived,
																						 this.txtDateResolved,
																						 this.txtPriority,
																						 this.txtStatus,
																						 this.txtCategory,
																						 this.txtProduct,
																						 this.txtOpenFor,
																						 this.txtCustomer,
																						 this.txtSummary,
																						 this.Label24,
																						 this.SubReport1,
																						 this.Line2,
																						 this.Label6,
																						 this.lblItem,
																						 this.txtDueDate,
																						 this.lblIssue,
																						 this.Label4,
																						 this.Label5,
																						 this.lblRecievedDate,
																						 this.lblDuedate,
																						 this.label7,
																						 this.lblAssignedTo,
																						 this.txtAssignedUser,
																						 this.lblReceivedBy,
																						 this.txtReceivedBy,
																						 this.lblResolvedBy,
																						 this.txtResolvedBy,
																						 this.lblTimeSpan,
																						 this.txtTimeSpan,
																						 this.lblLocation,
																						 this.txtLocation,
																						 this.lblCompany,
																						 this.txtCompany,
																						 this.lblDepartment,
																						 this.txtDept,
																						 this.lblIssueType,
																						 this.txtIssueType,
																						 this.line1,
																						 this.lblAccountNumber,
																						 this.txtAccountNumber});
			this.Detail.Height = 3.947917F;
			this.Detail.Name = "Detail";
			this.Detail.NewPage = DataDynamics.ActiveReports.NewPage.After;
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
			this.Label9.Left = 4.3125F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label9.Text = "Open For :";
			this.Label9.Top = 1.375F;
			this.Label9.Width = 0.6875F;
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
			this.Label10.Left = 0.3125F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label10.Text = "Customer :";
			this.Label10.Top = 1.5625F;
			this.Label10.Width = 0.6875F;
			// 
			// Label16
			// 
			this.Label16.Border.BottomColor = System.Drawing.Color.Black;
			this.Label16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Border.LeftColor = System.Drawing.Color.Black;
			this.Label16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Border.RightColor = System.Drawing.Color.Black;
			this.Label16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Border.TopColor = System.Drawing.Color.Black;
			this.Label16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Height = 0.1875F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 0.3125F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label16.Text = "Summary :";
			this.Label16.Top = 2.375F;
			this.Label16.Width = 0.6875F;
			// 
			// txtIssueNumber
			// 
			this.txtIssueNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssueNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssueNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNumber.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssueNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNumber.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssueNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNumber.DataField = "IS_ISSUE_NO";
			this.txtIssueNumber.Height = 0.1875F;
			this.txtIssueNumber.Left = 3.3125F;
			this.txtIssueNumber.Name = "txtIssueNumber";
			this.txtIssueNumber.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueNumber.Text = null;
			this.txtIssueNumber.Top = 0.0625F;
			this.txtIssueNumber.Width = 2.125F;
			// 
			// txtDateReceived
			// 
			this.txtDateReceived.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDateReceived.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateReceived.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDateReceived.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateReceived.Border.RightColor = System.Drawing.Color.Black;
			this.txtDateReceived.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateReceived.Border.TopColor = System.Drawing.Color.Black;
			this.txtDateReceived.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateReceived.Height = 0.1875F;
			this.txtDateReceived.Left = 5.25F;
			this.txtDateReceived.Name = "txtDateReceived";
			this.txtDateReceived.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDateReceived.Text = null;
			this.txtDateReceived.Top = 0.75F;
			this.txtDateReceived.Width = 1.625F;
			// 
			// txtDateResolved
			// 
			this.txtDateResolved.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDateResolved.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateResolved.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDateResolved.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateResolved.Border.RightColor = System.Drawing.Color.Black;
			this.txtDateResolved.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateResolved.Border.TopColor = System.Drawing.Color.Black;
			this.txtDateResolved.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateResolved.Height = 0.1875F;
			this.txtDateResolved.Left = 5.25F;
			this.txtDateResolved.Name = "txtDateResolved";
			this.txtDateResolved.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDateResolved.Text = null;
			this.txtDateResolved.Top = 1.125F;
			this.txtDateResolved.Width = 1.625F;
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
			this.txtPriority.Left = 0.875F;
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtPriority.Text = null;
			this.txtPriority.Top = 0.9375F;
			this.txtPriority.Width = 1.5F;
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
			this.txtStatus.Left = 5.5F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtStatus.Text = null;
			this.txtStatus.Top = 0.5F;
			this.txtStatus.Width = 1.75F;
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
			this.txtCategory.Left = 0.9375F;
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtCategory.Text = null;
			this.txtCategory.Top = 2F;
			this.txtCategory.Width = 2.875F;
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
			this.txtProduct.Left = 0.875F;
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtProduct.Text = null;
			this.txtProduct.Top = 2.1875F;
			this.txtProduct.Width = 2.9375F;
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
			this.txtOpenFor.Left = 4.9375F;
			this.txtOpenFor.Name = "txtOpenFor";
			this.txtOpenFor.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtOpenFor.Text = null;
			this.txtOpenFor.Top = 1.375F;
			this.txtOpenFor.Width = 2.375F;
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
			this.txtCustomer.Left = 1F;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtCustomer.Text = null;
			this.txtCustomer.Top = 1.5625F;
			this.txtCustomer.Width = 2.875F;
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
			this.txtSummary.Left = 0.3125F;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtSummary.Text = null;
			this.txtSummary.Top = 2.5625F;
			this.txtSummary.Width = 6.25F;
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
			this.Label24.Left = 2.625F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label24.Text = "Issue Activities";
			this.Label24.Top = 2.875F;
			this.Label24.Width = 0.9375F;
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
			this.SubReport1.Left = 0.3125F;
			this.SubReport1.Name = "SubReport1";
			this.SubReport1.Report = null;
			this.SubReport1.Top = 3.1875F;
			this.SubReport1.Width = 7F;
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
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 3.9375F;
			this.Line2.Width = 8.3125F;
			this.Line2.X1 = 0.0625F;
			this.Line2.X2 = 8.375F;
			this.Line2.Y1 = 3.9375F;
			this.Line2.Y2 = 3.9375F;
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
			this.Label6.Height = 0.1875F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 0.3125F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label6.Text = "Category :";
			this.Label6.Top = 2F;
			this.Label6.Width = 0.6875F;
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
			this.lblItem.Left = 0.3125F;
			this.lblItem.Name = "lblItem";
			this.lblItem.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblItem.Text = "Product :";
			this.lblItem.Top = 2.1875F;
			this.lblItem.Width = 0.625F;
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
			this.txtDueDate.Left = 4.9375F;
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtDueDate.Text = null;
			this.txtDueDate.Top = 0.9375F;
			this.txtDueDate.Width = 1.9375F;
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
			this.lblIssue.Left = 2.375F;
			this.lblIssue.Name = "lblIssue";
			this.lblIssue.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssue.Text = "Issue Number :";
			this.lblIssue.Top = 0.0625F;
			this.lblIssue.Width = 1F;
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
			this.Label4.Left = 0.3125F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label4.Text = "Priority :";
			this.Label4.Top = 0.9375F;
			this.Label4.Width = 0.5625F;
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
			this.Label5.Left = 4.3125F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label5.Text = "Status / Substatus :";
			this.Label5.Top = 0.5F;
			this.Label5.Width = 1.1875F;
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
			this.lblRecievedDate.Left = 4.3125F;
			this.lblRecievedDate.Name = "lblRecievedDate";
			this.lblRecievedDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblRecievedDate.Text = "Received Date :";
			this.lblRecievedDate.Top = 0.75F;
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
			this.lblDuedate.Left = 4.3125F;
			this.lblDuedate.Name = "lblDuedate";
			this.lblDuedate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDuedate.Text = "Due Date :";
			this.lblDuedate.Top = 0.9375F;
			this.lblDuedate.Width = 0.625F;
			// 
			// label7
			// 
			this.label7.Border.BottomColor = System.Drawing.Color.Black;
			this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Border.LeftColor = System.Drawing.Color.Black;
			this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Border.RightColor = System.Drawing.Color.Black;
			this.label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Border.TopColor = System.Drawing.Color.Black;
			this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Height = 0.1875F;
			this.label7.HyperLink = null;
			this.label7.Left = 4.3125F;
			this.label7.Name = "label7";
			this.label7.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.label7.Text = "Resolved Date :";
			this.label7.Top = 1.125F;
			this.label7.Width = 0.9375F;
			// 
			// lblAssignedTo
			// 
			this.lblAssignedTo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAssignedTo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedTo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAssignedTo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedTo.Border.RightColor = System.Drawing.Color.Black;
			this.lblAssignedTo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedTo.Border.TopColor = System.Drawing.Color.Black;
			this.lblAssignedTo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedTo.Height = 0.1875F;
			this.lblAssignedTo.HyperLink = null;
			this.lblAssignedTo.Left = 0.3125F;
			this.lblAssignedTo.Name = "lblAssignedTo";
			this.lblAssignedTo.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblAssignedTo.Text = "Assigned To :";
			this.lblAssignedTo.Top = 0.5F;
			this.lblAssignedTo.Width = 0.8125F;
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
			this.txtAssignedUser.Left = 1.125F;
			this.txtAssignedUser.Name = "txtAssignedUser";
			this.txtAssignedUser.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAssignedUser.Text = null;
			this.txtAssignedUser.Top = 0.5F;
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
			this.lblReceivedBy.Left = 0.3125F;
			this.lblReceivedBy.Name = "lblReceivedBy";
			this.lblReceivedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblReceivedBy.Text = "Received By :";
			this.lblReceivedBy.Top = 0.75F;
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
			this.txtReceivedBy.Left = 1.125F;
			this.txtReceivedBy.Name = "txtReceivedBy";
			this.txtReceivedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtReceivedBy.Text = null;
			this.txtReceivedBy.Top = 0.75F;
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
			this.lblResolvedBy.Left = 0.3125F;
			this.lblResolvedBy.Name = "lblResolvedBy";
			this.lblResolvedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblResolvedBy.Text = "Resolved By :";
			this.lblResolvedBy.Top = 1.125F;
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
			this.txtResolvedBy.Left = 1.125F;
			this.txtResolvedBy.Name = "txtResolvedBy";
			this.txtResolvedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtResolvedBy.Text = null;
			this.txtResolvedBy.Top = 1.125F;
			this.txtResolvedBy.Width = 2.1875F;
			// 
			// lblTimeSpan
			// 
			this.lblTimeSpan.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTimeSpan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpan.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTimeSpan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpan.Border.RightColor = System.Drawing.Color.Black;
			this.lblTimeSpan.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpan.Border.TopColor = System.Drawing.Color.Black;
			this.lblTimeSpan.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpan.Height = 0.1875F;
			this.lblTimeSpan.HyperLink = null;
			this.lblTimeSpan.Left = 0.3125F;
			this.lblTimeSpan.Name = "lblTimeSpan";
			this.lblTimeSpan.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblTimeSpan.Text = "Total Time :";
			this.lblTimeSpan.Top = 1.375F;
			this.lblTimeSpan.Width = 0.8125F;
			// 
			// txtTimeSpan
			// 
			this.txtTimeSpan.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTimeSpan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpan.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTimeSpan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpan.Border.RightColor = System.Drawing.Color.Black;
			this.txtTimeSpan.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpan.Border.TopColor = System.Drawing.Color.Black;
			this.txtTimeSpan.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpan.Height = 0.1875F;
			this.txtTimeSpan.Left = 1F;
			this.txtTimeSpan.Name = "txtTimeSpan";
			this.txtTimeSpan.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtTimeSpan.Text = null;
			this.txtTimeSpan.Top = 1.375F;
			this.txtTimeSpan.Width = 2.1875F;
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
			this.lblLocation.Left = 0.3125F;
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblLocation.Text = "Location :";
			this.lblLocation.Top = 1.8125F;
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
			this.txtLocation.Left = 0.9375F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtLocation.Text = null;
			this.txtLocation.Top = 1.8125F;
			this.txtLocation.Width = 2.875F;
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
			this.lblCompany.Left = 4.3125F;
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCompany.Text = "Company :";
			this.lblCompany.Top = 1.5625F;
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
			this.txtCompany.Left = 5F;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtCompany.Text = null;
			this.txtCompany.Top = 1.5625F;
			this.txtCompany.Width = 2.375F;
			// 
			// lblDepartment
			// 
			this.lblDepartment.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Border.RightColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Border.TopColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Height = 0.1875F;
			this.lblDepartment.HyperLink = null;
			this.lblDepartment.Left = 4.3125F;
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDepartment.Text = "Department :";
			this.lblDepartment.Top = 1.8125F;
			this.lblDepartment.Width = 0.875F;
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
			this.txtDept.Left = 5.125F;
			this.txtDept.Name = "txtDept";
			this.txtDept.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDept.Text = null;
			this.txtDept.Top = 1.8125F;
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
			this.lblIssueType.Left = 4.3125F;
			this.lblIssueType.Name = "lblIssueType";
			this.lblIssueType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssueType.Text = "Issue Type :";
			this.lblIssueType.Top = 2F;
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
			this.txtIssueType.Left = 5.0625F;
			this.txtIssueType.Name = "txtIssueType";
			this.txtIssueType.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueType.Text = null;
			this.txtIssueType.Top = 2F;
			this.txtIssueType.Width = 2.25F;
			// 
			// line1
			// 
			this.line1.Border.BottomColor = System.Drawing.Color.Black;
			this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.LeftColor = System.Drawing.Color.Black;
			this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.RightColor = System.Drawing.Color.Black;
			this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.TopColor = System.Drawing.Color.Black;
			this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Height = 0F;
			this.line1.Left = 2.625F;
			this.line1.LineWeight = 2F;
			this.line1.Name = "line1";
			this.line1.Top = 3F;
			this.line1.Width = 0.875F;
			this.line1.X1 = 2.625F;
			this.line1.X2 = 3.5F;
			this.line1.Y1 = 3F;
			this.line1.Y2 = 3F;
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
			this.lblAccountNumber.Left = 4.3125F;
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAccountNumber.Text = "Account Number:";
			this.lblAccountNumber.Top = 2.1875F;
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
			this.txtAccountNumber.Left = 5.375F;
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAccountNumber.Text = null;
			this.txtAccountNumber.Top = 2.1875F;
			this.txtAccountNumber.Width = 0.875F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage});
			this.GroupHeader1.DataField = "CM_FULL_NAME";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.2291667F;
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
			this.txtMessage.Left = 2.25F;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
				"lor: White; vertical-align: middle; ";
			this.txtMessage.Text = null;
			this.txtMessage.Top = 0.04166667F;
			this.txtMessage.Visible = false;
			this.txtMessage.Width = 3.0625F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// RptIssueSummaryWithAction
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
				"al; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic;" +
				" ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: normal; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Every filter property is write-only and takes effect only if it is set before the report
		/// runs, since the values are read in ReportStart and Detail_Format.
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

		public string ActStartDate
		{
			set
			{
				vActStartDate = value;
			}
		}

		public string ActEndDate
		{
			set
			{
				vActEndDate = value;
			}
		}

		public string ActivityList
		{
			set
			{
				vActivityList = value;
			}
		}

		public string SelectedItems
		{
			set
			{
				vSelectedItems = value;
			}
		}

		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}

		private void RptIssueSummaryWithAction_ReportStart(object sender, System.EventArgs e)
		{
			this.PageSettings.Orientation = PageOrientation.Default;
			this.PageSettings.Margins.Left = 0.500F;
			this.PageSettings.Margins.Right = 0.500F;
			this.PageSettings.Margins.Top = 0.400F;
			this.PageSettings.Margins.Bottom = 0.500F;
			
			// The logo is loaded only when a path was given; Image.FromFile throws if the file
			// cannot be read, which stops ReportStart.
			if(!string.IsNullOrEmpty(vLogoSrc))
			{
                pictLogo.Image = Image.FromFile( vLogoSrc );
			}
			txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

            try
            {
                // Any failure while reading or converting the parameter is swallowed, leaving the
                // flag at its default of false.
                bIsACSCustomization = Convert.ToBoolean(objSysParms.GetSystemParm("SP_ACS_customization"));
            }
            catch { }

			dtIssueSummaryWithActions = objIssues.GetIssueSummary(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);

			// Returning here skips setting DataSource and hides Detail, so only the red message in
			// the group header prints.
			if(dtIssueSummaryWithActions.Rows.Count == 0)
			{
				txtMessage.Visible = true;
				Detail.Visible = false;
				txtMessage.Text = "No matching records found";
				return;
			}
	
			// The option is read once per run and then reused for every row's time-spent lookup.
			intSystemOption = objIssues.GetTimeSpentParamValue();
            lblAccountNumber.Visible = bIsACSCustomization;
            txtAccountNumber.Visible = bIsACSCustomization;
			this.DataSource = dtIssueSummaryWithActions;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if(dtIssueSummaryWithActions.Rows.Count > 0)
			{
				// Defaults to now, so a row without a received date is aged from the current time
				// and shows zero elapsed time.
				DateTime dtRecieved = DateTime.Now;
				// Null, empty, "0" and "0.0" are all treated as no date; any other value goes
				// through DateParser.GetDateFromNumber.
				if(this.Fields["IS_RECEIVED_DATETIME"].Value != null && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString()!="" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString()!="0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString()!="0.0")
				{
					dtRecieved = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RECEIVED_DATETIME"].Value)));
					txtDateReceived.Text = dtRecieved.ToString("MM/dd/yyyy hh:mm tt");
				}

				// Defaults to now, so an unresolved issue is aged up to the moment the report
				// runs.
				DateTime dtResolved = DateTime.Now;
				if(this.Fields["IS_RESOLVED_DATETIME"].Value != null && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString()!="" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString()!="0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString()!="0.0")
				{
					dtResolved = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)));
					txtDateResolved.Text = dtResolved.ToString("MM/dd/yyyy hh:mm tt");
				}
				else
				{
					txtDateResolved.Text = "--------------------------------";
				}

				if(this.Fields["IS_DUE_DATE"].Value != null && this.Fields["IS_DUE_DATE"].Value.ToString()!="" && this.Fields["IS_DUE_DATE"].Value.ToString()!="0" && this.Fields["IS_DUE_DATE"].Value.ToString()!="0.0")
				{
					txtDueDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}
				else
				{
					// The field value is overwritten as well as the text box, so anything reading
					// IS_DUE_DATE later in this row sees the dashes.
					this.Fields["IS_DUE_DATE"].Value="--------------------------------";
					txtDueDate.Text = "--------------------------------";
				}

				int intDays=0;
				int intHours=0;
				int intMinutes=0;
				// The resolved time is passed as a string, and the three counters are filled by
				// reference.
				objIssueAge.GetIssueAge(dtRecieved,dtResolved.ToString(),ref intDays,ref intHours,ref intMinutes);
				// For example, 2, 3 and 15 produce "2 days 3 hours 15 minutes".
				txtOpenFor.Text=intDays + " days " + intHours  +" hours " + intMinutes + " minutes";

				txtProduct.Text= objIssues.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());

				if(this.Fields["IST_NAME"].Value != null && ""!=this.Fields["IST_NAME"].Value.ToString() )
				{
					// txtStatus is bound to IS_STATUS, so this appends the substatus, for example
					// "Open" becomes "Open / Waiting"; when IST_NAME is empty, only the status
					// remains.
					txtStatus.Text = txtStatus.Text +" / " +this.Fields["IST_NAME"].Value.ToString();
				}

				// The minutes come from the issue number and the option read in ReportStart, then
				// are reformatted into a days-style string.
				long lngMinutes = objIssues.GetTimeSpentInMinutes(this.Fields["IS_ISSUE_NO"].Value.ToString(),intSystemOption);
				txtTimeSpan.Text = objIssues.ConvertNumToDaysFormat(lngMinutes);
				// A fresh subreport is created for every row, filtered to this issue number and
				// the activity filters the caller supplied.
				SubReport1.Report = new RptIssueActions(vSelectedItems,vActivityList,vActStartDate,vActEndDate,this.Fields["IS_ISSUE_NO"].Value.ToString());
			}
		}

		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// Both hidden boxes are page-count summaries; txtPage runs across the report, giving
			// the current page, and txtPageTot gives the total, e.g. "Page  3  of  7".
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}
	}
}
