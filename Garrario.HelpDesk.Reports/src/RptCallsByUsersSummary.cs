/*
 * Builds a printable summary of help-desk calls for one status, grouped by group name and then
 * user. ReportStart runs first. It turns the status text into a filter code, loads the table from
 * GetCallsByUser, picks the date column and binds the table, or shows a no-records message if it
 * is empty. FetchData then moves a shared row index through the table and fills the date cell.
 * Detail_Format looks up each issue's times and adds them to the shared counters.
 * GroupFooter1_Format prints and then clears the group counters, and ReportFooter_Format prints
 * the whole-report counters.
 */
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus;
using DataDynamics.ActiveReports;
using System;
using System.Drawing;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Prints calls from GetCallsByUser grouped by group name, then user, with per-group and
	/// whole-report counts and time totals.
	/// </summary>
	public class RptCallsByUsersSummary : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtIssueNumber;
		private DataDynamics.ActiveReports.TextBox txtDates;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtSummary;
		private DataDynamics.ActiveReports.TextBox txtActivityTime;
		private DataDynamics.ActiveReports.TextBox txtIssueTime;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox txtRptTotalNoOfIssues;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.TextBox txtRptTotalAvgTimeSpent;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox txtRptTotalTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblUserGroup;
		private DataDynamics.ActiveReports.TextBox txtUserGroup;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtTotalAvgTimeSpent;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.TextBox txtNoOfIssues;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.Label Label48;
		private DataDynamics.ActiveReports.Label Label49;
		private DataDynamics.ActiveReports.Label lblUserName;
		private DataDynamics.ActiveReports.TextBox txtUser;
		private DataDynamics.ActiveReports.Label lblIssue;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label46;
		private DataDynamics.ActiveReports.Label Label47;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;

		/// <summary>
		/// Calls counted in the current outer group. GroupFooter1_Format prints it and then sets it
		/// back to zero.
		/// </summary>
		private int groupIssueCount = 0;
		/// <summary>
		/// Calls counted across the whole report. Nothing shown resets it.
		/// </summary>
		private int issueCount = 0;
		/// <summary>
		/// Incremented by FetchData on each fetch and compared by Detail_Format against the row
		/// count. Nothing shown resets it, so it keeps counting from where the last run stopped.
		/// </summary>
		private int index = 0;
		/// <summary>
		/// Passed to GetTimeSpentInMinutes for every call. ReportStart loads it only when the table
		/// has rows.
		/// </summary>
		private int systemOption = 0;
		/// <summary>
		/// Group and report sums of the GetTimeSpentInMinutes results. They are longs because they
		/// add up over many calls.
		/// </summary>
		private long groupTimeSpent = 0;
		private long totalTimeSpent = 0;
		private long timeSpentInMinutes = 0;
		
		/// <summary>
		/// Column name picked in ReportStart from the status and read by FetchData for every row.
		/// </summary>
		private string strDateField;
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vMainStatus;
		private string vQueryText;
		private string vLogoSrc;

		/// <summary>
		/// Read from app settings when the object is created. The objIssues initializer below reads
		/// the same two keys again.
		/// </summary>
		private string strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
		string strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

		/// <summary>
		/// Null until ReportStart assigns it. FetchData and Detail_Format read its row count, so
		/// they depend on ReportStart having run.
		/// </summary>
		private DataTable dtCallsByUser;
		
		private DateParser objDateParser = new DateParser();
		private IssueAge objIssueAge = new IssueAge();
		private Issues objIssues = new Issues(System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"],System.Configuration.ConfigurationSettings.AppSettings["DbType"]);
		#region ActiveReports Designer generated code
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The order of Sections.Add nests the sections: GroupHeader1 is the outermost group and
		/// GroupHeader3 the innermost around Detail, and the footers close in reverse. txtPage and
		/// txtPageTot are page-count summaries that PageHeader_BeforePrint joins into one text.
		/// </summary>
		private void InitializeComponent() 
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCallsByUsersSummary));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtIssueNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtDates = new DataDynamics.ActiveReports.TextBox();
            this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtSummary = new DataDynamics.ActiveReports.TextBox();
            this.txtActivityTime = new DataDynamics.ActiveReports.TextBox();
            this.txtIssueTime = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.txtRptTotalNoOfIssues = new DataDynamics.ActiveReports.TextBox();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.txtRptTotalAvgTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.txtRptTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.lblUserGroup = new DataDynamics.ActiveReports.Label();
            this.txtUserGroup = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAvgTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.Label48 = new DataDynamics.ActiveReports.Label();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblUserName = new DataDynamics.ActiveReports.Label();
            this.txtUser = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblIssue = new DataDynamics.ActiveReports.Label();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.Label47 = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivityTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptTotalNoOfIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptTotalAvgTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptTotalTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.CanShrink = true;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.label1,
            this.txtDate,
            this.label2,
            this.txtPage,
            this.label11,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.7395833F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(7.5625F, 0.6875F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(3.375F, 0.625F);
            this.lblDesc.Text = "";
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(1.375F, 0.4375F);
            // 
            // label1
            // 
            this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.HyperLink = null;
            this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label1.Text = "Created:";
            // 
            // txtDate
            // 
            this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtDate.DistinctField = null;
            this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
            this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
            this.txtDate.Text = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.HyperLink = null;
            this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.label2.Text = "Page";
            this.label2.Visible = false;
            // 
            // txtPage
            // 
            this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtPage.DistinctField = null;
            this.txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
            this.txtPage.Name = "txtPage";
            this.txtPage.OutputFormat = null;
            this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Visible = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label11.HyperLink = null;
            this.label11.Location = ((System.Drawing.PointF)(resources.GetObject("label11.Location")));
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.label11.Text = "of";
            this.label11.Visible = false;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtPageTot.DistinctField = null;
            this.txtPageTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.OutputFormat = null;
            this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Visible = false;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtPageNo.DistinctField = null;
            this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.OutputFormat = null;
            this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
            this.txtPageNo.Text = null;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtIssueNumber,
            this.txtDates,
            this.txtTimeSpent,
            this.txtSummary,
            this.txtActivityTime,
            this.txtIssueTime});
            this.Detail.Height = 0.34375F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtIssueNumber
            // 
            this.txtIssueNumber.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtIssueNumber.DistinctField = null;
            this.txtIssueNumber.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIssueNumber.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNumber.Location")));
            this.txtIssueNumber.Name = "txtIssueNumber";
            this.txtIssueNumber.OutputFormat = null;
            this.txtIssueNumber.Size = new System.Drawing.SizeF(0.625F, 0.2F);
            this.txtIssueNumber.Text = null;
            // 
            // txtDates
            // 
            this.txtDates.DistinctField = null;
            this.txtDates.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDates.Location = ((System.Drawing.PointF)(resources.GetObject("txtDates.Location")));
            this.txtDates.Name = "txtDates";
            this.txtDates.OutputFormat = null;
            this.txtDates.Size = new System.Drawing.SizeF(1.6875F, 0.2F);
            this.txtDates.Text = null;
            // 
            // txtTimeSpent
            // 
            this.txtTimeSpent.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtTimeSpent.DistinctField = null;
            this.txtTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimeSpent.Location")));
            this.txtTimeSpent.Name = "txtTimeSpent";
            this.txtTimeSpent.OutputFormat = null;
            this.txtTimeSpent.Size = new System.Drawing.SizeF(1.125F, 0.2F);
            this.txtTimeSpent.Text = null;
            // 
            // txtSummary
            // 
            this.txtSummary.DistinctField = null;
            this.txtSummary.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSummary.Location = ((System.Drawing.PointF)(resources.GetObject("txtSummary.Location")));
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.OutputFormat = null;
            this.txtSummary.Size = new System.Drawing.SizeF(1.9375F, 0.2F);
            this.txtSummary.Text = null;
            // 
            // txtActivityTime
            // 
            this.txtActivityTime.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtActivityTime.DistinctField = null;
            this.txtActivityTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtActivityTime.Location = ((System.Drawing.PointF)(resources.GetObject("txtActivityTime.Location")));
            this.txtActivityTime.Name = "txtActivityTime";
            this.txtActivityTime.OutputFormat = null;
            this.txtActivityTime.Size = new System.Drawing.SizeF(1.125F, 0.2F);
            this.txtActivityTime.Text = null;
            // 
            // txtIssueTime
            // 
            this.txtIssueTime.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtIssueTime.DistinctField = null;
            this.txtIssueTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIssueTime.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueTime.Location")));
            this.txtIssueTime.Name = "txtIssueTime";
            this.txtIssueTime.OutputFormat = null;
            this.txtIssueTime.Size = new System.Drawing.SizeF(1.125F, 0.2F);
            this.txtIssueTime.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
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
            this.Label8,
            this.txtRptTotalNoOfIssues,
            this.Label9,
            this.txtRptTotalAvgTimeSpent,
            this.Label10,
            this.txtRptTotalTimeSpent});
            this.ReportFooter.Height = 0.2916667F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.NewPage = DataDynamics.ActiveReports.NewPage.After;
            // 
            // Label8
            // 
            this.Label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label8.HyperLink = null;
            this.Label8.Location = ((System.Drawing.PointF)(resources.GetObject("Label8.Location")));
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.Label8.Text = "Total Issues :";
            // 
            // txtRptTotalNoOfIssues
            // 
            this.txtRptTotalNoOfIssues.DistinctField = null;
            this.txtRptTotalNoOfIssues.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRptTotalNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtRptTotalNoOfIssues.Location")));
            this.txtRptTotalNoOfIssues.Name = "txtRptTotalNoOfIssues";
            this.txtRptTotalNoOfIssues.OutputFormat = null;
            this.txtRptTotalNoOfIssues.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
            this.txtRptTotalNoOfIssues.Text = null;
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label9.HyperLink = null;
            this.Label9.Location = ((System.Drawing.PointF)(resources.GetObject("Label9.Location")));
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
            this.Label9.Text = "Average Time   :";
            // 
            // txtRptTotalAvgTimeSpent
            // 
            this.txtRptTotalAvgTimeSpent.DistinctField = null;
            this.txtRptTotalAvgTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtRptTotalAvgTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtRptTotalAvgTimeSpent.Location")));
            this.txtRptTotalAvgTimeSpent.Name = "txtRptTotalAvgTimeSpent";
            this.txtRptTotalAvgTimeSpent.OutputFormat = null;
            this.txtRptTotalAvgTimeSpent.Size = new System.Drawing.SizeF(1.5F, 0.1875F);
            this.txtRptTotalAvgTimeSpent.Text = null;
            // 
            // Label10
            // 
            this.Label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label10.HyperLink = null;
            this.Label10.Location = ((System.Drawing.PointF)(resources.GetObject("Label10.Location")));
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.Label10.Text = "Total Time  :";
            // 
            // txtRptTotalTimeSpent
            // 
            this.txtRptTotalTimeSpent.DistinctField = null;
            this.txtRptTotalTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtRptTotalTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtRptTotalTimeSpent.Location")));
            this.txtRptTotalTimeSpent.Name = "txtRptTotalTimeSpent";
            this.txtRptTotalTimeSpent.OutputFormat = null;
            this.txtRptTotalTimeSpent.Size = new System.Drawing.SizeF(1.5F, 0.1875F);
            this.txtRptTotalTimeSpent.Text = null;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.lblUserGroup,
            this.txtUserGroup});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.3243056F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // txtMessage
            // 
            this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.DistinctField = null;
            this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.ForeColor = System.Drawing.Color.Red;
            this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.OutputFormat = null;
            this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
            this.txtMessage.Text = null;
            this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // lblUserGroup
            // 
            this.lblUserGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUserGroup.HyperLink = null;
            this.lblUserGroup.Location = ((System.Drawing.PointF)(resources.GetObject("lblUserGroup.Location")));
            this.lblUserGroup.Name = "lblUserGroup";
            this.lblUserGroup.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.lblUserGroup.Text = "User Group :";
            // 
            // txtUserGroup
            // 
            this.txtUserGroup.DistinctField = null;
            this.txtUserGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtUserGroup.Location = ((System.Drawing.PointF)(resources.GetObject("txtUserGroup.Location")));
            this.txtUserGroup.Name = "txtUserGroup";
            this.txtUserGroup.OutputFormat = null;
            this.txtUserGroup.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
            this.txtUserGroup.Text = null;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.txtTotalTimeSpent,
            this.txtTotalAvgTimeSpent,
            this.Label5,
            this.Label6,
            this.Label7,
            this.txtNoOfIssues,
            this.Label34,
            this.Label48,
            this.Label49});
            this.GroupFooter1.Height = 0.8229167F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line1
            // 
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // txtTotalTimeSpent
            // 
            this.txtTotalTimeSpent.DistinctField = null;
            this.txtTotalTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtTotalTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalTimeSpent.Location")));
            this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
            this.txtTotalTimeSpent.OutputFormat = null;
            this.txtTotalTimeSpent.Size = new System.Drawing.SizeF(1.625F, 0.2F);
            this.txtTotalTimeSpent.Text = null;
            // 
            // txtTotalAvgTimeSpent
            // 
            this.txtTotalAvgTimeSpent.DistinctField = null;
            this.txtTotalAvgTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtTotalAvgTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalAvgTimeSpent.Location")));
            this.txtTotalAvgTimeSpent.Name = "txtTotalAvgTimeSpent";
            this.txtTotalAvgTimeSpent.OutputFormat = null;
            this.txtTotalAvgTimeSpent.Size = new System.Drawing.SizeF(1.625F, 0.2F);
            this.txtTotalAvgTimeSpent.Text = null;
            // 
            // Label5
            // 
            this.Label5.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label5.HyperLink = null;
            this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
            this.Label5.Text = "Issues";
            // 
            // Label6
            // 
            this.Label6.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.Label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label6.HyperLink = null;
            this.Label6.Location = ((System.Drawing.PointF)(resources.GetObject("Label6.Location")));
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
            this.Label6.Text = "Total Time";
            // 
            // Label7
            // 
            this.Label7.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label7.HyperLink = null;
            this.Label7.Location = ((System.Drawing.PointF)(resources.GetObject("Label7.Location")));
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.Label7.Text = "Average Time";
            // 
            // txtNoOfIssues
            // 
            this.txtNoOfIssues.DistinctField = null;
            this.txtNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoOfIssues.Location")));
            this.txtNoOfIssues.Name = "txtNoOfIssues";
            this.txtNoOfIssues.OutputFormat = null;
            this.txtNoOfIssues.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtNoOfIssues.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Count;
            this.txtNoOfIssues.SummaryGroup = "GroupHeader1";
            this.txtNoOfIssues.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtNoOfIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.PageTotal;
            this.txtNoOfIssues.Text = null;
            // 
            // Label34
            // 
            this.Label34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label34.HyperLink = null;
            this.Label34.Location = ((System.Drawing.PointF)(resources.GetObject("Label34.Location")));
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.SizeF(0.125F, 0.1875F);
            this.Label34.Text = ":";
            this.Label34.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // Label48
            // 
            this.Label48.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label48.HyperLink = null;
            this.Label48.Location = ((System.Drawing.PointF)(resources.GetObject("Label48.Location")));
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.SizeF(0.125F, 0.1875F);
            this.Label48.Text = ":";
            this.Label48.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // Label49
            // 
            this.Label49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label49.HyperLink = null;
            this.Label49.Location = ((System.Drawing.PointF)(resources.GetObject("Label49.Location")));
            this.Label49.Name = "Label49";
            this.Label49.Size = new System.Drawing.SizeF(0.125F, 0.1875F);
            this.Label49.Text = ":";
            this.Label49.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblUserName,
            this.txtUser});
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader2.Height = 0.2909722F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUserName.HyperLink = null;
            this.lblUserName.Location = ((System.Drawing.PointF)(resources.GetObject("lblUserName.Location")));
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.SizeF(0.4375F, 0.1875F);
            this.lblUserName.Text = "User  :";
            // 
            // txtUser
            // 
            this.txtUser.DistinctField = null;
            this.txtUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtUser.Location")));
            this.txtUser.Name = "txtUser";
            this.txtUser.OutputFormat = null;
            this.txtUser.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
            this.txtUser.Text = null;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblIssue,
            this.lblDate,
            this.Label3,
            this.Label4,
            this.Label43,
            this.Label44,
            this.Label45,
            this.Label46,
            this.Label47});
            this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader3.Height = 0.4375F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // lblIssue
            // 
            this.lblIssue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblIssue.HyperLink = null;
            this.lblIssue.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssue.Location")));
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Size = new System.Drawing.SizeF(0.6041667F, 0.3125F);
            this.lblIssue.Text = "Issue Number";
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDate.HyperLink = null;
            this.lblDate.Location = ((System.Drawing.PointF)(resources.GetObject("lblDate.Location")));
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.lblDate.Text = "";
            // 
            // Label3
            // 
            this.Label3.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label3.HyperLink = null;
            this.Label3.Location = ((System.Drawing.PointF)(resources.GetObject("Label3.Location")));
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.Label3.Text = "Total Time";
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label4.HyperLink = null;
            this.Label4.Location = ((System.Drawing.PointF)(resources.GetObject("Label4.Location")));
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.SizeF(1F, 0.1875F);
            this.Label4.Text = "Summary";
            // 
            // Label43
            // 
            this.Label43.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.Label43.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label43.HyperLink = null;
            this.Label43.Location = ((System.Drawing.PointF)(resources.GetObject("Label43.Location")));
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.SizeF(1.125F, 0.148F);
            this.Label43.Text = " days:hrs:min";
            // 
            // Label44
            // 
            this.Label44.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.Label44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label44.HyperLink = null;
            this.Label44.Location = ((System.Drawing.PointF)(resources.GetObject("Label44.Location")));
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.Label44.Text = "Issue Time";
            // 
            // Label45
            // 
            this.Label45.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.Label45.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label45.HyperLink = null;
            this.Label45.Location = ((System.Drawing.PointF)(resources.GetObject("Label45.Location")));
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.SizeF(1.125F, 0.148F);
            this.Label45.Text = " days:hrs:min";
            // 
            // Label46
            // 
            this.Label46.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.Label46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label46.HyperLink = null;
            this.Label46.Location = ((System.Drawing.PointF)(resources.GetObject("Label46.Location")));
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.Label46.Text = "Activity Time";
            // 
            // Label47
            // 
            this.Label47.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.Label47.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label47.HyperLink = null;
            this.Label47.Location = ((System.Drawing.PointF)(resources.GetObject("Label47.Location")));
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.SizeF(1.125F, 0.148F);
            this.Label47.Text = " days:hrs:min";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // RptCallsByUsersSummary
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.615083F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 16p" +
                        "t; font-weight: bold; ", "Thoma(16,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 9pt" +
                        "; font-weight: bold; ", "Thoma(9,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family:" +
                        " T; font-size: 9pt; ", "Thoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivityTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptTotalNoOfIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptTotalAvgTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptTotalTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();

		}
		#endregion

		/// <summary>
		/// Hooks up the data and format handlers after the designer layout is built.
		/// PageHeader_BeforePrint is attached inside InitializeComponent instead.
		/// </summary>
		public RptCallsByUsersSummary()
		{
			//
			// Required for ActiveReports Support
			//
			InitializeComponent();

			ReportStart += new EventHandler(RptCallsByUsersSummary_ReportStart);
			FetchData +=new FetchEventHandler(RptCallsByUsersSummary_FetchData);

			Detail.Format +=new EventHandler(Detail_Format);
			ReportFooter.Format +=new EventHandler(ReportFooter_Format);
			GroupFooter1.Format +=new EventHandler(GroupFooter1_Format);
		}
		
		/// <summary>
		/// These write-only settings are read in ReportStart, so they must be set before the report
		/// runs.
		/// </summary>
		public string DateFilter
		{
			 set {vDateFilter = value;}
		}
		public string EndDate
		{
			set {vEndDate = value;}
		}
		public string LogoSrc
		{
			set {vLogoSrc = value;}
		}
		public string MainStatus 
		{
			set {vMainStatus = value;}
		}
		public string QueryText
		{
			set {vQueryText = value;}
		}
		public string StartDate
		{
			set {vStartDate = value;}
		}
		
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// Detail_Format counts a call only while FetchData's row index is within the table and
			// the row has an issue number.
			if(index <= dtCallsByUser.Rows.Count && this.Fields["IS_ISSUE_NO"].Value != null)
			{
				issueCount++;
				groupIssueCount++;
				string strIssueNumber = this.Fields["IS_ISSUE_NO"].Value.ToString();

				// Returns two second counts in one string, and the next lines split it at the
				// first '#'. For example "300#7200" gives 300 activity seconds and 7200 issue
				// seconds.
				string strTimeSpentSeparate = objIssues.GetTimeSpentSeparate(strIssueNumber);
				// Keeps the text before the first '#'. A string with no '#' makes Substring throw.
				long lngActivitySeconds = System.Convert.ToInt64(strTimeSpentSeparate.Substring(0,strTimeSpentSeparate.IndexOf("#")));
				long lngActualIssueSeconds = System.Convert.ToInt64(strTimeSpentSeparate.Substring(strTimeSpentSeparate.IndexOf("#") + 1));
				txtActivityTime.Text = objIssues.ConvertToDaysFormat(lngActivitySeconds);
				txtIssueTime.Text = objIssues.ConvertToDaysFormat(lngActualIssueSeconds);

				// The result depends on systemOption, which is 0 unless ReportStart found rows.
				timeSpentInMinutes = objIssues.GetTimeSpentInMinutes(strIssueNumber,systemOption);
				txtTimeSpent.Text = objIssues.ConvertToDaysFormat(timeSpentInMinutes);
				
				// Both sums are in the units returned by GetTimeSpentInMinutes. The footers turn
				// them into averages.
				groupTimeSpent += timeSpentInMinutes;
				totalTimeSpent += timeSpentInMinutes;
			}
		}

		/// <summary>
		/// Runs when each outer group (group name) ends and reads the counters that Detail_Format
		/// built up for that group.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs e)
		{
			// The zero guard below compares this printed text, so it must be written before the
			// check.
			txtNoOfIssues.Text = groupIssueCount.ToString();
			txtTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(groupTimeSpent);
			// Guards the division when the group had no calls. Integer division truncates: 125
			// over 2 calls gives 62.
			if("0" != txtNoOfIssues.Text)
				txtTotalAvgTimeSpent.Text = objIssues.ConvertToDaysFormat(groupTimeSpent/System.Convert.ToInt32(txtNoOfIssues.Text));
			
			// Cleared after the footer is filled so the next group counts from zero. Moving this
			// above the averages would print zeros.
			groupTimeSpent = 0;
			groupIssueCount = 0;
		}
		
		/// <summary>
		/// Runs before each page header prints, once the page-count summaries have values.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage and txtPageTot are hidden and only feed this combined text.
			txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
		}

		/// <summary>
		/// Runs once after the last group, using the report-wide counters, which are never cleared.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs e)
		{
			txtRptTotalNoOfIssues.Text = issueCount.ToString();
			txtRptTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(totalTimeSpent);
			// Same zero guard and truncating average as the group footer, over every call in the
			// report.
			if("0" != txtRptTotalNoOfIssues.Text)
				txtRptTotalAvgTimeSpent.Text = objIssues.ConvertToDaysFormat(totalTimeSpent/System.Convert.ToInt32(txtRptTotalNoOfIssues.Text));

		}

		#region EventHandlers

		/// <summary>
		/// Supplies records one at a time from the DataSource table. Setting EOF stops the engine
		/// from asking for more records.
		/// </summary>
		private void RptCallsByUsersSummary_FetchData(object sender,DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// Counts fetches from 1, so a table of N rows gives N records and then EOF. An empty
			// table ends on the first fetch.
			index++;
			if(index > dtCallsByUser.Rows.Count)
			{
				eArgs.EOF = true;
				return;
			}
			else
			{
				eArgs.EOF = false;
			}
				
			// Reads the current record's date column. The column name comes from ReportStart, so a
			// name missing from the table would fail here.
			object strFieldValue = this.Fields[strDateField].Value;
			// A null, "0" or "0.0" value counts as no date and is not converted.
			if(strFieldValue != null && "0" != strFieldValue.ToString() && "0.0" != strFieldValue.ToString())
			{
				// GetDateFromNumber turns the stored number into a date. It is shown as
				// month/day/year with a 12-hour clock and AM/PM.
				txtDates.Text = System.Convert.ToDateTime(objDateParser.GetDateFromNumber(System.Convert.ToInt64(strFieldValue))).ToString("MM/dd/yyyy hh:mm tt");
			}
			else
			{
				txtDates.Text = "";
			}
		}

		/// <summary>
		/// Must run before any record is fetched, because it builds dtCallsByUser and chooses
		/// strDateField.
		/// </summary>
		private void RptCallsByUsersSummary_ReportStart(object sender, System.EventArgs eArgs)
		{

			// Loaded from the path given in LogoSrc. With no path set, the picture stays empty.
			if(!string.IsNullOrEmpty(vLogoSrc))
				pictLogo.Image = Image.FromFile(vLogoSrc);
		
			this.PageSettings.Orientation = (PageOrientation)(-1);
			this.PageSettings.Margins.Left = 0.50f;
			this.PageSettings.Margins.Right = 0.10f;
			this.PageSettings.Margins.Top = 0.50f;
			this.PageSettings.Margins.Bottom = 0.50f;

			// Written as a ready-formatted string when the run starts, which gives the "Created:"
			// time in the header.
			txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
			GroupHeader1.DataField = "US_FULL_NAME";	// Users
			txtMessage.Visible = false;
			lblDesc.Text = "Summary - "+ vMainStatus + " Calls by User" ;
			// A status other than the five listed leaves the filter at 0.
			int subStatusFilter = 0 ; 
		
			// The comparisons are exact and case-sensitive: "Open" gives 2, while "open" or a null
			// status gives 0. "All" also drops the status from the title.
			if("Closed" == vMainStatus)
				subStatusFilter = 1;
			else if("Open" == vMainStatus)
				subStatusFilter = 2;
			else if("Pending" == vMainStatus)
				subStatusFilter = 3;
			else if("Suspended" == vMainStatus)
				subStatusFilter = 4;
			else if("All" == vMainStatus)
			{
				lblDesc.Text = "Summary - Calls by User";
				subStatusFilter = 5;
			}
			
			// The status code and the filter strings go straight to the query. Whatever it returns
			// decides which branch below is taken.
			dtCallsByUser = objIssues.GetCallsByUser(vQueryText,vDateFilter,vStartDate,vEndDate,subStatusFilter);
			// Closed and Suspended calls show the resolved date. Every other status shows the
			// received date.
			if("Closed" == vMainStatus || "Suspended" == vMainStatus)
			{
				lblDate.Text = "Date Resolved";
				strDateField = "IS_RESOLVED_DATETIME";
			}
			else
			{
				lblDate.Text = "Date Received";
				strDateField = "IS_RECEIVED_DATETIME";
			}

			if(0 < dtCallsByUser.Rows.Count)
			{
				// Grouping, bindings and DataSource are set only when rows came back. This
				// overrides the user grouping set above.
				GroupHeader1.DataField = "SG_GROUP_NAME";	// Groups
				// Group 2 nests users inside each group name, so each user's calls print together
				// under their group.
				GroupHeader2.DataField = "US_FULL_NAME";	// Users
				txtUserGroup.DataField = "SG_GROUP_NAME";
				txtUser.DataField = "US_FULL_NAME";
				txtIssueNumber.DataField = "IS_ISSUE_NO";
				txtSummary.DataField = "IS_SUMMARY";
				// Binding the table here is what makes FetchData's Fields read the values of the
				// current row.
				this.DataSource = dtCallsByUser;
				// Read only when there are rows. Otherwise systemOption stays 0.
				systemOption = objIssues.GetTimeSpentParamValue();
			}
			else
			{
				// With no rows, the message in the first group header is shown and the group,
				// detail-heading and total sections are hidden.
				txtMessage.Visible = true;
				txtMessage.Text = "No matching records found";
				lblUserGroup.Visible = false;
				GroupHeader2.Visible = false;
				GroupHeader3.Visible = false;
				GroupFooter1.Visible = false;
				ReportFooter.Visible = false;
			}		
		}
		#endregion		
	}

}
