/*
 * Builds a per-ticket history of status and sub-status changes and feeds it to an ActiveReports
 * layout. The caller sets the write-only filter properties and then runs the report. The
 * ReportStart handler fetches activity rows through Issues.GetIssueActivitiesForCPSReport and
 * collects the distinct issue numbers. For each issue it writes one flat row per change, with the
 * time spent in each old value, or a single row when there were no changes. A second pass moves
 * the latest "current" durations onto each issue's first row, and then the text boxes are bound to
 * the table's columns. GroupHeader1 breaks on IssueNo, so the header fields print once per issue
 * above the Detail rows of past values.
 */
using System;
using System.Collections;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using System.Configuration;


namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report of past status and sub-status changes per ticket, grouped by issue number, with the
	/// time spent in each value and in the current one.
	/// </summary>
	public class RptCPSSubStatus : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Layout controls built in InitializeComponent, which adds the sections in this order:
		/// page header, group header, detail, group footer, page footer.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// GroupHeader1 starts a new group whenever IssueNo changes, so output rows of one issue
		/// must stay next to each other in the table; the build loop adds them issue by issue.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// The Detail text boxes have no DataField until ReportStart binds them to the flat table's
		/// columns.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPastStatus;
		private DataDynamics.ActiveReports.TextBox txtPastSubStatusDuration;
		private DataDynamics.ActiveReports.TextBox txtPastSubStatus;
		private DataDynamics.ActiveReports.TextBox txtPastStatusDuration;
		private DataDynamics.ActiveReports.Label lblIssueNo;
		private DataDynamics.ActiveReports.TextBox txtIssueNo;
		private DataDynamics.ActiveReports.Label lblReceivedDate;
		private DataDynamics.ActiveReports.TextBox txtReceivedDate;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox txtPriority;
		private DataDynamics.ActiveReports.TextBox txtCurrentStatus;
		private DataDynamics.ActiveReports.TextBox txtCurrentSubStatus;
		private DataDynamics.ActiveReports.TextBox txtSummary;
		private DataDynamics.ActiveReports.TextBox txtDurationInCurrentStatus;
		private DataDynamics.ActiveReports.TextBox txtDurationInCurrentSubStatus;
		private DataDynamics.ActiveReports.Label lblPastStatus;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label lblPastSubStatus;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.TextBox textBox2;

		/// <summary>
		/// Read from appSettings on every report start and handed to the Issues constructor.
		/// </summary>
		private string strConnectionString;
		private string strDbType;

		/// <summary>
		/// Filter values from the property setters. They go to GetIssueActivitiesForCPSReport in
		/// customer, company, items order; the two date strings are converted by DateParser first.
		/// </summary>
		private long lngCompanyId;
		private long lngCustomerId;
		private string strSelectedItems;
		private string vStartDate;
		private string vEndDate;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The base Dispose always runs, whether or not components was set.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCPSSubStatus));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtPastStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtPastSubStatusDuration = new DataDynamics.ActiveReports.TextBox();
			this.txtPastSubStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtPastStatusDuration = new DataDynamics.ActiveReports.TextBox();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblIssueNo = new DataDynamics.ActiveReports.Label();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.lblReceivedDate = new DataDynamics.ActiveReports.Label();
			this.txtReceivedDate = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.txtPriority = new DataDynamics.ActiveReports.TextBox();
			this.txtCurrentStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtCurrentSubStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtSummary = new DataDynamics.ActiveReports.TextBox();
			this.txtDurationInCurrentStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtDurationInCurrentSubStatus = new DataDynamics.ActiveReports.TextBox();
			this.lblPastStatus = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.lblPastSubStatus = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtPastStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPastSubStatusDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPastSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPastStatusDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurationInCurrentStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurationInCurrentSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPastStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPastSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0.25F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtPastStatus,
																						 this.txtPastSubStatusDuration,
																						 this.txtPastSubStatus,
																						 this.txtPastStatusDuration,
																						 this.textBox1,
																						 this.textBox2});
			this.Detail.Height = 0.2909722F;
			this.Detail.Name = "Detail";
			// 
			// txtPastStatus
			// 
			this.txtPastStatus.DistinctField = null;
			this.txtPastStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPastStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtPastStatus.Location")));
			this.txtPastStatus.Name = "txtPastStatus";
			this.txtPastStatus.OutputFormat = null;
			this.txtPastStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtPastStatus.Text = null;
			// 
			// txtPastSubStatusDuration
			// 
			this.txtPastSubStatusDuration.DistinctField = null;
			this.txtPastSubStatusDuration.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPastSubStatusDuration.Location = ((System.Drawing.PointF)(resources.GetObject("txtPastSubStatusDuration.Location")));
			this.txtPastSubStatusDuration.Name = "txtPastSubStatusDuration";
			this.txtPastSubStatusDuration.OutputFormat = null;
			this.txtPastSubStatusDuration.Size = new System.Drawing.SizeF(1.625F, 0.2F);
			this.txtPastSubStatusDuration.Text = null;
			// 
			// txtPastSubStatus
			// 
			this.txtPastSubStatus.DistinctField = null;
			this.txtPastSubStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPastSubStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtPastSubStatus.Location")));
			this.txtPastSubStatus.Name = "txtPastSubStatus";
			this.txtPastSubStatus.OutputFormat = null;
			this.txtPastSubStatus.Size = new System.Drawing.SizeF(1.375F, 0.2F);
			this.txtPastSubStatus.Text = null;
			// 
			// txtPastStatusDuration
			// 
			this.txtPastStatusDuration.DistinctField = null;
			this.txtPastStatusDuration.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPastStatusDuration.Location = ((System.Drawing.PointF)(resources.GetObject("txtPastStatusDuration.Location")));
			this.txtPastStatusDuration.Name = "txtPastStatusDuration";
			this.txtPastStatusDuration.OutputFormat = null;
			this.txtPastStatusDuration.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.txtPastStatusDuration.Text = null;
			// 
			// textBox1
			// 
			this.textBox1.DistinctField = null;
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.textBox1.Location = ((System.Drawing.PointF)(resources.GetObject("textBox1.Location")));
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = null;
			this.textBox1.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.textBox1.Text = null;
			// 
			// textBox2
			// 
			this.textBox2.DistinctField = null;
			this.textBox2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.textBox2.Location = ((System.Drawing.PointF)(resources.GetObject("textBox2.Location")));
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = null;
			this.textBox2.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.textBox2.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.25F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblIssueNo,
																								this.txtIssueNo,
																								this.lblReceivedDate,
																								this.txtReceivedDate,
																								this.Label5,
																								this.Label6,
																								this.Label7,
																								this.Label8,
																								this.Label9,
																								this.Label10,
																								this.txtPriority,
																								this.txtCurrentStatus,
																								this.txtCurrentSubStatus,
																								this.txtSummary,
																								this.txtDurationInCurrentStatus,
																								this.txtDurationInCurrentSubStatus,
																								this.lblPastStatus,
																								this.Label2,
																								this.lblPastSubStatus,
																								this.Label4});
			this.GroupHeader1.DataField = "IssueNo";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 2.21875F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// lblIssueNo
			// 
			this.lblIssueNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.lblIssueNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblIssueNo.HyperLink = null;
			this.lblIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssueNo.Location")));
			this.lblIssueNo.Name = "lblIssueNo";
			this.lblIssueNo.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.lblIssueNo.Text = "Issue Number:";
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.DistinctField = null;
			this.txtIssueNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.OutputFormat = null;
			this.txtIssueNo.Size = new System.Drawing.SizeF(1.375F, 0.2F);
			this.txtIssueNo.Text = null;
			// 
			// lblReceivedDate
			// 
			this.lblReceivedDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.lblReceivedDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblReceivedDate.HyperLink = null;
			this.lblReceivedDate.Location = ((System.Drawing.PointF)(resources.GetObject("lblReceivedDate.Location")));
			this.lblReceivedDate.Name = "lblReceivedDate";
			this.lblReceivedDate.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.lblReceivedDate.Text = "Received Date: ";
			// 
			// txtReceivedDate
			// 
			this.txtReceivedDate.DistinctField = null;
			this.txtReceivedDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtReceivedDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtReceivedDate.Location")));
			this.txtReceivedDate.Name = "txtReceivedDate";
			this.txtReceivedDate.OutputFormat = null;
			this.txtReceivedDate.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.txtReceivedDate.Text = null;
			// 
			// Label5
			// 
			this.Label5.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label5.HyperLink = null;
			this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.Label5.Text = "Priority: ";
			// 
			// Label6
			// 
			this.Label6.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label6.HyperLink = null;
			this.Label6.Location = ((System.Drawing.PointF)(resources.GetObject("Label6.Location")));
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label6.Text = "Summary";
			// 
			// Label7
			// 
			this.Label7.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label7.HyperLink = null;
			this.Label7.Location = ((System.Drawing.PointF)(resources.GetObject("Label7.Location")));
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.Label7.Text = "Current Status:";
			// 
			// Label8
			// 
			this.Label8.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label8.HyperLink = null;
			this.Label8.Location = ((System.Drawing.PointF)(resources.GetObject("Label8.Location")));
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.SizeF(1.375F, 0.1875F);
			this.Label8.Text = "Current Sub-Status:";
			// 
			// Label9
			// 
			this.Label9.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label9.HyperLink = null;
			this.Label9.Location = ((System.Drawing.PointF)(resources.GetObject("Label9.Location")));
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.SizeF(1.8125F, 0.1875F);
			this.Label9.Text = "Duration in Current Status:";
			// 
			// Label10
			// 
			this.Label10.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label10.HyperLink = null;
			this.Label10.Location = ((System.Drawing.PointF)(resources.GetObject("Label10.Location")));
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.SizeF(2.125F, 0.1875F);
			this.Label10.Text = "Duration in Current Sub-Status:";
			// 
			// txtPriority
			// 
			this.txtPriority.DistinctField = null;
			this.txtPriority.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPriority.Location = ((System.Drawing.PointF)(resources.GetObject("txtPriority.Location")));
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.OutputFormat = null;
			this.txtPriority.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.txtPriority.Text = null;
			// 
			// txtCurrentStatus
			// 
			this.txtCurrentStatus.DistinctField = null;
			this.txtCurrentStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCurrentStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtCurrentStatus.Location")));
			this.txtCurrentStatus.Name = "txtCurrentStatus";
			this.txtCurrentStatus.OutputFormat = null;
			this.txtCurrentStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtCurrentStatus.Text = null;
			// 
			// txtCurrentSubStatus
			// 
			this.txtCurrentSubStatus.DistinctField = null;
			this.txtCurrentSubStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCurrentSubStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtCurrentSubStatus.Location")));
			this.txtCurrentSubStatus.Name = "txtCurrentSubStatus";
			this.txtCurrentSubStatus.OutputFormat = null;
			this.txtCurrentSubStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtCurrentSubStatus.Text = null;
			// 
			// txtSummary
			// 
			this.txtSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Dash;
			this.txtSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Dash;
			this.txtSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Dash;
			this.txtSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Dash;
			this.txtSummary.DistinctField = null;
			this.txtSummary.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSummary.Location = ((System.Drawing.PointF)(resources.GetObject("txtSummary.Location")));
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.OutputFormat = null;
			this.txtSummary.Size = new System.Drawing.SizeF(6.0625F, 0.5625F);
			this.txtSummary.Text = null;
			// 
			// txtDurationInCurrentStatus
			// 
			this.txtDurationInCurrentStatus.DistinctField = null;
			this.txtDurationInCurrentStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDurationInCurrentStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtDurationInCurrentStatus.Location")));
			this.txtDurationInCurrentStatus.Name = "txtDurationInCurrentStatus";
			this.txtDurationInCurrentStatus.OutputFormat = null;
			this.txtDurationInCurrentStatus.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.txtDurationInCurrentStatus.Text = null;
			// 
			// txtDurationInCurrentSubStatus
			// 
			this.txtDurationInCurrentSubStatus.DistinctField = null;
			this.txtDurationInCurrentSubStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDurationInCurrentSubStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtDurationInCurrentSubStatus.Location")));
			this.txtDurationInCurrentSubStatus.Name = "txtDurationInCurrentSubStatus";
			this.txtDurationInCurrentSubStatus.OutputFormat = null;
			this.txtDurationInCurrentSubStatus.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.txtDurationInCurrentSubStatus.Text = null;
			// 
			// lblPastStatus
			// 
			this.lblPastStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPastStatus.HyperLink = null;
			this.lblPastStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblPastStatus.Location")));
			this.lblPastStatus.Name = "lblPastStatus";
			this.lblPastStatus.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblPastStatus.Text = "Past Status";
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label2.HyperLink = null;
			this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.Label2.Text = "Duration";
			// 
			// lblPastSubStatus
			// 
			this.lblPastSubStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPastSubStatus.HyperLink = null;
			this.lblPastSubStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblPastSubStatus.Location")));
			this.lblPastSubStatus.Name = "lblPastSubStatus";
			this.lblPastSubStatus.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
			this.lblPastSubStatus.Text = "Past Sub-Status";
			// 
			// Label4
			// 
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label4.HyperLink = null;
			this.Label4.Location = ((System.Drawing.PointF)(resources.GetObject("Label4.Location")));
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.Label4.Text = "Duration";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Line});
			this.GroupFooter1.Height = 0.25F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line
			// 
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.X1 = 0.0625F;
			this.Line.X2 = 6.4375F;
			this.Line.Y1 = 0.125F;
			this.Line.Y2 = 0.125F;
			// 
			// RptCPSSubStatus
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 6.479167F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
				"ont-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
				"e: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; " +
				"font-size: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; " +
				"font-size: 9pt; font-weight: bold; ", "Thoma(9)"));
			this.ReportStart += new System.EventHandler(this.RptCPSSubStatus_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPastStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPastSubStatusDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPastSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPastStatusDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurationInCurrentStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurationInCurrentSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPastStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPastSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();

		}
		#endregion

		/// <summary>
		/// The properties are write-only and must be set before the report runs, because
		/// ReportStart reads them.
		/// </summary>
		public string StartDate
		{
			set { vStartDate = value; }
		}

		/// <summary>
		/// Converted with GetNumberFromEndOfDate, while StartDate uses GetNumberFromStartOfDate.
		/// </summary>
		public string EndDate
		{
			set { vEndDate = value; }
		}

		/// <summary>
		/// Passed as the second argument, after CustomerId.
		/// </summary>
		public long CompanyId
		{
			set { lngCompanyId = value; }
		}

		public long CustomerId
		{
			set { lngCustomerId = value; }
		}

		/// <summary>
		/// Passed to the data query unchanged.
		/// </summary>
		public string SelectedItems
		{
			set { strSelectedItems = value; }
		}

		/// <summary>
		/// Builds the layout and subscribes RptCPSSubStatus_ReportStart to ReportStart, so data
		/// loading waits until the report runs.
		/// </summary>
		public RptCPSSubStatus()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs before any data is read. It uses the properties set by the caller and settings from
		/// the config file to build a flat table. The table has one row per status or sub-status
		/// change, or one row for an issue with no changes.
		/// </summary>
		private void RptCPSSubStatus_ReportStart(Object sender, EventArgs eArgs)
		{
			// AppSettings gives null for a missing key, and that null is passed on to Issues as
			// is.
			strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
			strDbType = ConfigurationSettings.AppSettings["DbType"];

			Issues objIssue = new Issues(strConnectionString, strDbType);

			// One parser serves both the query's date range and the display form of each
			// ReceivedDateTime.
			DateParser dtParser = new DateParser();
			//Get the Data
			System.Data.DataTable dtDataSource = objIssue.GetIssueActivitiesForCPSReport(lngCustomerId, lngCompanyId, strSelectedItems, dtParser.GetNumberFromStartOfDate(vStartDate).ToString(), dtParser.GetNumberFromEndOfDate(vEndDate).ToString());

			// Per-issue timing state shared by the status and sub-status branches below; the loop
			// resets it for each issue.
			bool blnFirst = true;
			long lngLastStatusDate = 0;

			bool blnFirstSubStatus = true;
			long lngLastSubStatusDate = 0;

			// Columns added by name alone are string columns, so every duration is stored as
			// preformatted text, and the later filters compare text.
			System.Data.DataTable dtNewIssueData = new System.Data.DataTable();
			dtNewIssueData.Columns.Add("IssueNo");
			dtNewIssueData.Columns.Add("ReceivedDateTime");
			dtNewIssueData.Columns.Add("Priority");
			dtNewIssueData.Columns.Add("Summary");
			dtNewIssueData.Columns.Add("CurrentStatus");
			dtNewIssueData.Columns.Add("CurrentSubStatus");
			dtNewIssueData.Columns.Add("DurationInCurrentStatus");
			dtNewIssueData.Columns.Add("DurationInCurrentSubStatus");
			dtNewIssueData.Columns.Add("PastStatus");
			dtNewIssueData.Columns.Add("PastSubStatus");
			dtNewIssueData.Columns.Add("DurationPastStatus");
			dtNewIssueData.Columns.Add("DurationPastSubStatus");

			if (dtDataSource.Rows.Count > 0)
			{
				// Issue numbers are kept as strings, so Contains compares their text.
				ArrayList arrIssueNumbers = new ArrayList();

				foreach (System.Data.DataRow drow in dtDataSource.Rows)
				{
					// Keeps one entry per issue, in the order issues first appear in the source
					// rows.
					if (!(arrIssueNumbers.Contains(drow["IssueNo"].ToString())))
					{
						arrIssueNumbers.Add(drow["IssueNo"].ToString());
					}//end if
				}//end foreach

				for (int intCounter = 0; intCounter < arrIssueNumbers.Count; intCounter++)
				{
					// Reset per issue so that timings never chain from one ticket into the next.
					blnFirst = true;
					blnFirstSubStatus = true;

					// The zero is never parsed: each chain's first row sets its date before any
					// later row of that chain reads it.
					lngLastStatusDate = 0;
					lngLastSubStatusDate = 0;
					
					//First try getting the status and substatus activities
					//Previous statuses.

					System.Data.DataView dvIssueData = new System.Data.DataView(dtDataSource, "IssueNo = " + arrIssueNumbers[intCounter].ToString() + " and (ActivityType = 'FLDCHG_IS_STATUS' or ActivityType = 'FLDCHG_IS_SUBSTATUS_ID')" , "ActivityType ASC, ActivityDateTime ASC" , System.Data.DataViewRowState.CurrentRows);

					// The issue number goes into the filter unquoted, so the expression compares
					// it as a number.
					if (dvIssueData.Count > 0)
					{
						// The view sorts by ActivityType first, so all "FLDCHG_IS_STATUS" rows
						// come before the "FLDCHG_IS_SUBSTATUS_ID" rows, each in time order.
						// Status and sub-status keep their own first flag and last date, so each
						// chain is timed only against its own previous change.
						foreach (System.Data.DataRowView drv in dvIssueData)
						{
							// Each output row repeats the issue's header columns so that the group
							// header can read them from whichever row starts the group.
							System.Data.DataRow dRow = dtNewIssueData.NewRow();

							dRow["IssueNo"] = drv["IssueNo"].ToString();
							// Only the display form goes through GetDateFromNumber; the raw
							// 14-digit value is parsed again below for timing. Int64.Parse throws
							// on a non-numeric value.
							dRow["ReceivedDateTime"] = dtParser.GetDateFromNumber(System.Int64.Parse(drv["ReceivedDateTime"].ToString()));
							dRow["Priority"] = drv["Priority"].ToString();
							dRow["Summary"] = drv["Summary"].ToString();
							dRow["CurrentStatus"] = drv["CurrentStatus"].ToString();
							dRow["CurrentSubStatus"] = drv["CurrentSubStatus"].ToString();

							// The view's filter admits only two activity types, so anything that
							// is not a status change here is a sub-status change.
							if (drv["ActivityType"].ToString() == "FLDCHG_IS_STATUS")
							{
								// PastStatus holds the value before the change, so its duration is
								// the time spent in it. The first change is timed from the
								// received date, since the ticket held its original status from
								// receipt until then. Either order of the two dates gives a
								// non-negative span.
								if (blnFirst)
								{
									blnFirst = false;

									// Saved before the span is computed so that the next status
									// row of this issue times from this change.
									lngLastStatusDate = System.Int64.Parse(drv["ActivityDateTime"].ToString());
									//Add to current data row.
									dRow["PastStatus"] = this.GetSourceStatus(drv["ActivityText"].ToString());
				
								
									//Calculate days
									DateTime dtActivityDate = DateTime.ParseExact(drv["ActivityDateTime"].ToString(), "yyyyMMddHHmmss", null);
									// Both dates are 14-digit yyyyMMddHHmmss values. Any other
									// shape makes ParseExact throw a FormatException.
									DateTime dtReceivedDate = DateTime.ParseExact(drv["ReceivedDateTime"].ToString(), "yyyyMMddHHmmss", null);

									TimeSpan tsDifference;

									if ( dtReceivedDate > dtActivityDate )
										tsDifference = dtReceivedDate.Subtract(dtActivityDate);
									else
										tsDifference = dtActivityDate.Subtract(dtReceivedDate);

									// Seconds are dropped: a span of 1 day 2:30:45 shows as "1
									// days 2 hours 30 minutes".
									dRow["DurationPastStatus"] = tsDifference.Days + " days " + tsDifference.Hours + " hours " + tsDifference.Minutes + " minutes";
								}
								else
								{
							
									// Later changes are timed from this issue's previous status
									// change. lngLastStatusDate moves on only after the old date
									// has been read.
									TimeSpan tsDifference;

									// The saved long turns back into 14 digits for ParseExact,
									// because yyyyMMddHHmmss values have no leading zero.
									DateTime dtActivityDate = DateTime.ParseExact(lngLastStatusDate.ToString(), "yyyyMMddHHmmss", null);
									DateTime dtnextActivityDate = DateTime.ParseExact(drv["ActivityDateTime"].ToString(), "yyyyMMddHHmmss", null);

									dRow["PastStatus"] = this.GetSourceStatus(drv["ActivityText"].ToString());
									// Updated only after both dates are parsed, so the span uses
									// the previous change, not this one.
									lngLastStatusDate = System.Int64.Parse(drv["ActivityDateTime"].ToString());
									//Calculate days

									if ( dtnextActivityDate > dtActivityDate )
										tsDifference = dtnextActivityDate.Subtract(dtActivityDate);
									else
										tsDifference = dtActivityDate.Subtract(dtnextActivityDate);

									// Changes at 09:00 and at 17:30 on the next day give "1 days 8
									// hours 30 minutes".
									dRow["DurationPastStatus"] = tsDifference.Days + " days " + tsDifference.Hours + " hours " + tsDifference.Minutes + " minutes";
								}//end if

								//Calculate Duration in Current Status: Now - LastStatusDate
								TimeSpan currentStatusDifference = DateTime.Now.Subtract(DateTime.ParseExact(lngLastStatusDate.ToString(), "yyyyMMddHHmmss", null));
								// Every status row gets Now minus the latest status date seen so
								// far. Only the last row of the chain holds the time in the
								// current status.
								dRow["DurationInCurrentStatus"] = currentStatusDifference.Days + " days " + currentStatusDifference.Hours + " hours " + currentStatusDifference.Minutes + " minutes";

								// Until a sub-status change is seen, the current sub-status has been held since receipt.
								if (blnFirstSubStatus && dRow["CurrentSubStatus"].ToString() != "")
								{
									// This row is a status change, but no sub-status change has
									// been seen yet, so the sub-status time is measured from
									// receipt to now. It stays empty when there is no current
									// sub-status.
									TimeSpan tsSinceReceived = DateTime.Now.Subtract(DateTime.ParseExact(drv["ReceivedDateTime"].ToString(), "yyyyMMddHHmmss", null));
									dRow["DurationInCurrentSubStatus"] = tsSinceReceived.Days + " days " + tsSinceReceived.Hours + " hours " + tsSinceReceived.Minutes + " minutes";
								}
							}
							else
							{
								// Sub-status rows sort after all status rows, so by now blnFirst
								// shows whether this issue had any status change.
								if (blnFirstSubStatus)
								{
									blnFirstSubStatus = false;

									// Saved for the next sub-status row's span and for the
									// "current" duration below.
									lngLastSubStatusDate = System.Int64.Parse(drv["ActivityDateTime"].ToString());

									//Add to current data row.
									DateTime dtActivityDate = DateTime.ParseExact(drv["ActivityDateTime"].ToString(), "yyyyMMddHHmmss", null);

									// The old sub-status text is cut out of ActivityText in the
									// same way as for status changes.
									dRow["PastSubStatus"] = this.GetSourceStatus(drv["ActivityText"].ToString());
									// A blank old value means the ticket had no sub-status before
									// this change.
									if (dRow["PastSubStatus"].ToString().Trim() == "")
									{
										dRow["PastSubStatus"] = "No Sub-Status";
									}

									//Calculate days
									dtActivityDate = DateTime.ParseExact(drv["ActivityDateTime"].ToString(), "yyyyMMddHHmmss", null);
									// The first sub-status change is timed from receipt, as the
									// first status change is.
									DateTime dtReceivedDate = DateTime.ParseExact(drv["ReceivedDateTime"].ToString(), "yyyyMMddHHmmss", null);

									TimeSpan tsDifference;

									if ( dtReceivedDate > dtActivityDate )
										tsDifference = dtReceivedDate.Subtract(dtActivityDate);
									else
										tsDifference = dtActivityDate.Subtract(dtReceivedDate);

									// Seconds are dropped here too.
									dRow["DurationPastSubStatus"] = tsDifference.Days + " days " + tsDifference.Hours + " hours " + tsDifference.Minutes + " minutes";
								}
								else
								{
									TimeSpan tsDifference;

									// Times this change from the previous sub-status change of the
									// same issue.
									DateTime dtActivityDate = DateTime.ParseExact(lngLastSubStatusDate.ToString(), "yyyyMMddHHmmss", null);
									DateTime dtnextActivityDate = DateTime.ParseExact(drv["ActivityDateTime"].ToString(), "yyyyMMddHHmmss", null);

									dRow["PastSubStatus"] = this.GetSourceStatus(drv["ActivityText"].ToString());
									if (dRow["PastSubStatus"].ToString().Trim() == "")
									{
										dRow["PastSubStatus"] = "No Sub-Status";
									}

									// Moves on only after the previous date has been parsed above.
									lngLastSubStatusDate = System.Int64.Parse(drv["ActivityDateTime"].ToString());

									if ( dtnextActivityDate > dtActivityDate )
										tsDifference = dtnextActivityDate.Subtract(dtActivityDate);
									else
										tsDifference = dtActivityDate.Subtract(dtnextActivityDate);

									dRow["DurationPastSubStatus"] = tsDifference.Days + " days " + tsDifference.Hours + " hours " + tsDifference.Minutes + " minutes";
								}//End ifs For Calculations

								//Calculate Duration in Current SubStatus: Now - LastSubStatusDate
								TimeSpan currentSubStatusDifference = DateTime.Now.Subtract(DateTime.ParseExact(lngLastSubStatusDate.ToString(), "yyyyMMddHHmmss", null));
								// This is rewritten on every sub-status row. The last one, from
								// the latest change, holds the true time in the current
								// sub-status.
								dRow["DurationInCurrentSubStatus"] = currentSubStatusDifference.Days + " days " + currentSubStatusDifference.Hours + " hours " + currentSubStatusDifference.Minutes + " minutes";

								// With no status change, the current status has been held since receipt.
								if (blnFirst)
								{
									// This is true only when the view had no status rows for the
									// issue, because those rows would have cleared blnFirst before
									// any sub-status row.
									TimeSpan tsSinceReceived = DateTime.Now.Subtract(DateTime.ParseExact(drv["ReceivedDateTime"].ToString(), "yyyyMMddHHmmss", null));
									dRow["DurationInCurrentStatus"] = tsSinceReceived.Days + " days " + tsSinceReceived.Hours + " hours " + tsSinceReceived.Minutes + " minutes";
								}
							}//end if For Sub-Status

							// The row is added even when some duration columns are unset; cells
							// that were never assigned stay empty.
							dtNewIssueData.Rows.Add(dRow);
						}//end foreach
					}
					else
					{
						//if there are no past statuses or past sub-statuses for the issue, just calculate the duration for the current.
						System.Data.DataView dvIssueDataFlat = new System.Data.DataView(dtDataSource, "IssueNo = " + arrIssueNumbers[intCounter].ToString() , "IssueNo ASC, ActivityDateTime DESC" , System.Data.DataViewRowState.CurrentRows);

						// With no status or sub-status change, the ticket has held its current
						// values since receipt, so both durations run from the received date to
						// now. The sub-status duration stays empty when there is no current
						// sub-status.
						if (dvIssueDataFlat.Count > 0)
						{
							// Sorted by ActivityDateTime descending, so the header values come
							// from the issue's latest activity row.
							System.Data.DataRow dRow = dtNewIssueData.NewRow();
							
							dRow["IssueNo"] = dvIssueDataFlat[0]["IssueNo"].ToString();
							dRow["ReceivedDateTime"] = dtParser.GetDateFromNumber(System.Int64.Parse(dvIssueDataFlat[0]["ReceivedDateTime"].ToString()));
							dRow["Priority"] = dvIssueDataFlat[0]["Priority"].ToString();
							dRow["Summary"] = dvIssueDataFlat[0]["Summary"].ToString();
							dRow["CurrentStatus"] = dvIssueDataFlat[0]["CurrentStatus"].ToString();
							dRow["CurrentSubStatus"] = dvIssueDataFlat[0]["CurrentSubStatus"].ToString();

							// Parsed directly; a value that is not 14 digits throws a
							// FormatException.
							DateTime dtReceivedDate = DateTime.ParseExact(dvIssueDataFlat[0]["ReceivedDateTime"].ToString(), "yyyyMMddHHmmss", null);

							// A span from receipt to now, taken without the ordering check used
							// above.
							TimeSpan tsDifference = DateTime.Now.Subtract(dtReceivedDate);

							dRow["DurationInCurrentStatus"] = tsDifference.Days + " days " + tsDifference.Hours + " hours " + tsDifference.Minutes + " minutes";

							// Sub-status time is shown only when a current sub-status exists.
							if (dRow["CurrentSubStatus"].ToString()!= "")
								dRow["DurationInCurrentSubStatus"] = tsDifference.Days + " days " + tsDifference.Hours + " hours " + tsDifference.Minutes + " minutes";

							// At most one row per issue comes from this branch.
							dtNewIssueData.Rows.Add(dRow);
						}
					}//end if
				}//end for

				// Rows were added in time order within each type, and a view with no sort follows
				// table order. So the last row with a current duration belongs to the latest
				// change, and its value is copied to the issue's first row.
				for (int intCounter = 0; intCounter < arrIssueNumbers.Count; intCounter++)
				{
					//DurationInCurrentStatus
					System.Data.DataView dvIssueData = new System.Data.DataView(dtNewIssueData, "IssueNo = " + arrIssueNumbers[intCounter].ToString() + " and DurationInCurrentStatus <> ''" , "" , System.Data.DataViewRowState.CurrentRows);

					// Status durations are copied only when more than one row has one; sub-status
					// durations are copied from a single row as well, as the check below shows.
					if (dvIssueData.Count > 1)
					{
						// The last matching row in table order is the latest status row written
						// for this issue.
						String strTemp = dvIssueData[dvIssueData.Count-1]["DurationInCurrentStatus"].ToString();

						 // Re-filtered without the duration condition to reach the issue's first
						 // row, the one the group header prints from.
						 dvIssueData = new System.Data.DataView(dtNewIssueData, "IssueNo = " + arrIssueNumbers[intCounter].ToString() , "" , System.Data.DataViewRowState.CurrentRows);

						 // Setting a value through the DataRowView writes it into the table row
						 // underneath.
						 dvIssueData[0]["DurationInCurrentStatus"] = strTemp;
					}

					//DurationInCurrentSubStatus
					 dvIssueData = new System.Data.DataView(dtNewIssueData, "IssueNo = " + arrIssueNumbers[intCounter].ToString() + " and DurationInCurrentSubStatus <> ''" , "" , System.Data.DataViewRowState.CurrentRows);

					if (dvIssueData.Count > 0)
					{
						// The latest sub-status value comes from the last row that has one.
						String strTemp = dvIssueData[dvIssueData.Count-1]["DurationInCurrentSubStatus"].ToString();

						dvIssueData = new System.Data.DataView(dtNewIssueData, "IssueNo = " + arrIssueNumbers[intCounter].ToString() , "" , System.Data.DataViewRowState.CurrentRows);

						// Overwrites the first row's sub-status duration, even if it already had a
						// value.
						dvIssueData[0]["DurationInCurrentSubStatus"] = strTemp;
					}

				}

				//Fill the report.
				if (dtNewIssueData.Rows.Count>0)
				{
					// The bindings use the column names created above; renaming a column means
					// changing its binding too.
					this.txtIssueNo.DataField = "IssueNo";
					this.txtReceivedDate.DataField = "ReceivedDateTime";
					this.txtPriority.DataField = "Priority";
					this.txtSummary.DataField = "Summary";
					this.txtCurrentStatus.DataField = "CurrentStatus";
					this.txtCurrentSubStatus.DataField = "CurrentSubStatus";
					this.txtDurationInCurrentStatus.DataField = "DurationInCurrentStatus";
					this.txtDurationInCurrentSubStatus.DataField = "DurationInCurrentSubStatus";
					this.txtPastStatusDuration.DataField = "DurationPastStatus";
					this.txtPastSubStatusDuration.DataField = "DurationPastSubStatus";
					this.txtPastStatus.DataField = "PastStatus";
					this.txtPastSubStatus.DataField = "PastSubStatus";
					this.txtPastSubStatusDuration.DataField = "DurationPastSubStatus";
					this.txtPastSubStatusDuration.DataField = "DurationPastSubStatus";

					// DataSource is set only when rows were built. With no source rows the fields
					// stay unbound and the report has no data.
					this.DataSource = dtNewIssueData;
				}
			}//end if 
		}

		/// <summary>
		/// Returns the old value from text shaped like "Status changed: Open --&gt; Closed". It
		/// starts 9 characters after "changed:" (the word plus one space) and stops before "
		/// --&gt;". Here "changed:" is at 7, so the start is 16; " --&gt;" is at 20, so the result
		/// is "Open". Text without " --&gt;" gives a negative length, and Substring throws.
		/// </summary>
		private String GetSourceStatus(String strText)
		{
			//text beginning: Status changed:
			int startpos = strText.IndexOf(" -->");
			// Turns the arrow's position into the length of the old value.
			startpos = startpos - (strText.IndexOf("changed:")+9);
			// If "changed:" is missing, IndexOf gives -1 and the start becomes 8.
			return (strText.Substring(strText.IndexOf("changed:")+9,startpos));
		}

		/// <summary>
		/// Returns the new value: everything from 4 characters past the last "--&gt;". So "Open
		/// --&gt; Closed" gives "Closed".
		/// </summary>
		private String GetDestStatus(String strText)
		{
			// If there is no "-->", LastIndexOf gives -1 and the result starts at index 3.
			int startpos = strText.LastIndexOf("-->");
			startpos = startpos+4;
			// The length runs to the end of the text, so whatever follows the arrow is returned,
			// including trailing spaces.
			return (strText.Substring(strText.LastIndexOf("-->")+4,strText.Length - startpos));
		}
	}
}
