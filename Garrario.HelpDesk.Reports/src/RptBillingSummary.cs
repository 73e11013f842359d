/*
 * Builds a billing summary report with ActiveReports. The caller sets filter and layout options
 * through write-only properties, and at run start RptBillingSummary_ReportStart loads matching
 * issue-activity rows through Issues.GetBillingSummary, binds them as the data source, rebinds the
 * detail boxes to real columns, and picks one of three grouping columns and whether cost figures
 * show. For each row, FetchData turns numeric date columns into dates or dash lines and the
 * billable flag into Yes or No. Detail_Format then formats times and activity types and adds time
 * and cost to two sets of running sums held in fields. GroupFooter1_Format prints and clears the
 * group sums, while the report-wide sums carry on until ReportFooter_Format prints and clears
 * them; the properties must be set before the report runs, because ReportStart reads them once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.Issues;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Sections are added in the order report header, page header, GroupHeader1, GroupHeader2,
	/// detail, GroupFooter2, GroupFooter1, page footer, report footer. GroupHeader2 and
	/// GroupFooter2 have zero height and no controls, and ReportStart keys them to the same column
	/// as GroupHeader1.
	/// </summary>
	public class RptBillingSummary : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// The section and control fields below are created and laid out by InitializeComponent.
		/// ReportStart later rebinds, retitles, moves or hides several of them.
		/// </summary>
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
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.Label lblCustomer;
        private DataDynamics.ActiveReports.TextBox txtIssueOrCompany;
        private DataDynamics.ActiveReports.TextBox txtCustomer;
        private DataDynamics.ActiveReports.TextBox txtStatus;
        private DataDynamics.ActiveReports.Label lblSummary;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label lblCost;
        private DataDynamics.ActiveReports.Label lblBillable;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.TextBox txtType;
        private DataDynamics.ActiveReports.TextBox txtTimeSpent;
        private DataDynamics.ActiveReports.TextBox txtCost;
        private DataDynamics.ActiveReports.TextBox txtBillable;
        private DataDynamics.ActiveReports.TextBox txtNote;
        private DataDynamics.ActiveReports.TextBox txtSummary;
        private DataDynamics.ActiveReports.Label lblSubHeader;
        private DataDynamics.ActiveReports.Label lblDateReceived;
        private DataDynamics.ActiveReports.Label lblStatus;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label lblTimeFormat;
        private DataDynamics.ActiveReports.Label lblDuedate;
        private DataDynamics.ActiveReports.TextBox txtDueDate;
        private DataDynamics.ActiveReports.TextBox txtDateResolved;
        private DataDynamics.ActiveReports.TextBox txtDateReceived;
        private DataDynamics.ActiveReports.TextBox txtDateTime;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label lblIssueTime;
        private DataDynamics.ActiveReports.TextBox txtIssueTime;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label16;
        private DataDynamics.ActiveReports.TextBox txtAllActivityTotalTimeSpent;
        private DataDynamics.ActiveReports.Label lblAllTotalCost;
        private DataDynamics.ActiveReports.TextBox txtAllTotalCost;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.TextBox txtAllTotalTimeSpent;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.TextBox txtGroupValue;
        private DataDynamics.ActiveReports.Label lblHeader;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.TextBox txtActivityTotalTimeSpent;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.Label lblTotalCost;
        private DataDynamics.ActiveReports.TextBox txtTotalCost;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label lblActivityGroup;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Label lblAssignedUser;
        private DataDynamics.ActiveReports.TextBox txtAssignedUser;
        private DataDynamics.ActiveReports.Label lblReceivedBy;
        private DataDynamics.ActiveReports.TextBox txtReceivedBy;
        private DataDynamics.ActiveReports.Label lblResolvedBy;
        private DataDynamics.ActiveReports.TextBox txtResolvedBy;
        private DataDynamics.ActiveReports.Label lblOpenFor;
        private DataDynamics.ActiveReports.TextBox txtOpenFor;
        private DataDynamics.ActiveReports.Label lblEnteredByUser;
        private DataDynamics.ActiveReports.TextBox txtEnteredByUser;
        private DataDynamics.ActiveReports.TextBox txtSubstatus;
        private DataDynamics.ActiveReports.Line line1;
		/// <summary>
		/// Row counter for FetchData. It is -1 before the first row and equals the last row index
		/// when the data ends.
		/// </summary>
		private int index;
		/// <summary>
		/// Group sum of IAC_TIME_SPENT, built by Detail_Format and cleared by GroupFooter1_Format.
		/// </summary>
		private long lngActivityTotalTimeSpent;
		/// <summary>
		/// Group sum of issue times, with each issue counted once. GroupFooter1_Format then adds
		/// the activity sum to it before printing.
		/// </summary>
		private long lngTotalTimeSpent;
        /// <summary>
        /// Group sum of IAC_COST. Each value goes through Convert.ToInt64, so costs are summed as
        /// whole numbers.
        /// </summary>
        private long lngTotalCost;
		/// <summary>
		/// The three report-wide sums are not cleared between groups. Only ReportStart and
		/// ReportFooter_Format set them back to zero.
		/// </summary>
		private long lngAllActivityTotalTimeSpent;
		private long lngAllTotalTimeSpent;
        private long lngAllTotalCost;
		/// <summary>
		/// Issue number of the previous detail row in the current group; 0 means no row has been
		/// seen yet.
		/// </summary>
		private int intOldIssueNo;
        /// <summary>
        /// Result of GetBillingSummary. It is bound as DataSource, and its row count drives
        /// FetchData's end test and guards Detail_Format.
        /// </summary>
        private DataTable dtIssueBillingSummary;
		/// <summary>
		/// Created in ReportStart and also used to format times in Detail_Format and both footers,
		/// so those handlers depend on ReportStart having run first.
		/// </summary>
		private Garrario.HelpDeskBus.Reports.Issues objIssues;
		/// <summary>
		/// Turns the numbers stored in the date columns into dates for FetchData and Detail_Format.
		/// </summary>
		private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();

		/// <summary>
		/// vDateFilter through vLogoSrc hold the values given to the write-only properties below.
		/// ReportStart reads all of them once per run.
		/// </summary>
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vMainStatus;
		private string vQueryText;
		private string vActivityList;
		/// <summary>
		/// Expected to be CO_COMPANY_NAME, IS_ISSUE_NO or CM_FULL_NAME. It is passed to the query,
		/// chooses the grouping in ReportStart and picks the footer wording in GroupFooter1_Format.
		/// </summary>
		private string vGroup;
		/// <summary>
		/// Only "WithBillingDetails" and "WithoutBillingDetails" change the cost controls.
		/// </summary>
		private string vVersion;
        private string vActStartDate;
        private string vActEndDate;
        private string vLogoSrc;

        /// <summary>
        /// End of the open-for span for the current row: the resolved date, or the current time
        /// when there is none.
        /// </summary>
        private System.DateTime dtIssueAgeEnd;
        /// <summary>
        /// Start of the open-for span for the current row, set in FetchData from the received date.
        /// </summary>
        private System.DateTime dtIssueStart;

        #region ActiveReports Designer generated code

        /// <summary>
        /// Releases the component container when disposing, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every section and control, reads control positions from the resource file
		/// through ComponentResourceManager, and wires the Format and BeforePrint handlers for the
		/// page header, detail, GroupHeader1, GroupFooter1 and report footer. Many DataField values
		/// set here are overwritten by ReportStart when rows exist. The detail and GroupFooter1
		/// sections are kept together on one page, and GroupHeader1 keeps its whole group together.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptBillingSummary));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.lblCustomer = new DataDynamics.ActiveReports.Label();
			this.txtIssueOrCompany = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.lblSummary = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.lblCost = new DataDynamics.ActiveReports.Label();
			this.lblBillable = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.txtType = new DataDynamics.ActiveReports.TextBox();
			this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtCost = new DataDynamics.ActiveReports.TextBox();
			this.txtBillable = new DataDynamics.ActiveReports.TextBox();
			this.txtNote = new DataDynamics.ActiveReports.TextBox();
			this.txtSummary = new DataDynamics.ActiveReports.TextBox();
			this.lblSubHeader = new DataDynamics.ActiveReports.Label();
			this.lblDateReceived = new DataDynamics.ActiveReports.Label();
			this.lblStatus = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lblTimeFormat = new DataDynamics.ActiveReports.Label();
			this.lblDuedate = new DataDynamics.ActiveReports.Label();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.txtDateResolved = new DataDynamics.ActiveReports.TextBox();
			this.txtDateReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtDateTime = new DataDynamics.ActiveReports.TextBox();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.lblIssueTime = new DataDynamics.ActiveReports.Label();
			this.txtIssueTime = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.label17 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.lblAssignedUser = new DataDynamics.ActiveReports.Label();
			this.txtAssignedUser = new DataDynamics.ActiveReports.TextBox();
			this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
			this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
			this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblOpenFor = new DataDynamics.ActiveReports.Label();
			this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
			this.lblEnteredByUser = new DataDynamics.ActiveReports.Label();
			this.txtEnteredByUser = new DataDynamics.ActiveReports.TextBox();
			this.txtSubstatus = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.txtAllActivityTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.lblAllTotalCost = new DataDynamics.ActiveReports.Label();
			this.txtAllTotalCost = new DataDynamics.ActiveReports.TextBox();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.txtAllTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.Label26 = new DataDynamics.ActiveReports.Label();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.txtGroupValue = new DataDynamics.ActiveReports.TextBox();
			this.lblHeader = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.txtActivityTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.lblTotalCost = new DataDynamics.ActiveReports.Label();
			this.txtTotalCost = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.lblActivityGroup = new DataDynamics.ActiveReports.Label();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueOrCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEnteredByUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEnteredByUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAllActivityTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAllTotalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAllTotalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAllTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActivityTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActivityGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.shape1,
				this.lblDesc,
				this.pictLogo,
				this.label2,
				this.txtDate,
				this.label4,
				this.txtPage,
				this.label7,
				this.txtPageTot,
				this.txtPageNo});
			this.PageHeader.Height = 0.75F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.4375F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.9375F, 0.4375F);
			this.lblDesc.Text = "Billing Summary";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(1F, 0.5625F);
			// 
			// label2
			// 
			this.label2.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.HyperLink = null;
			this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label2.Text = "Created:";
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
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label4.HyperLink = null;
			this.label4.Location = ((System.Drawing.PointF)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label4.Text = "Page";
			this.label4.Visible = false;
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
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label7.HyperLink = null;
			this.label7.Location = ((System.Drawing.PointF)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label7.Text = "of";
			this.label7.Visible = false;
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
			this.txtPageNo.Size = new System.Drawing.SizeF(1.9375F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblCustomer,
				this.txtIssueOrCompany,
				this.txtCustomer,
				this.txtStatus,
				this.lblSummary,
				this.Label9,
				this.Label10,
				this.lblCost,
				this.lblBillable,
				this.Label13,
				this.txtType,
				this.txtTimeSpent,
				this.txtCost,
				this.txtBillable,
				this.txtNote,
				this.txtSummary,
				this.lblSubHeader,
				this.lblDateReceived,
				this.lblStatus,
				this.Line2,
				this.lblTimeFormat,
				this.lblDuedate,
				this.txtDueDate,
				this.txtDateResolved,
				this.txtDateReceived,
				this.txtDateTime,
				this.Label,
				this.Label8,
				this.lblIssueTime,
				this.txtIssueTime,
				this.line3,
				this.label17,
				this.label3,
				this.lblAssignedUser,
				this.txtAssignedUser,
				this.lblReceivedBy,
				this.txtReceivedBy,
				this.lblResolvedBy,
				this.txtResolvedBy,
				this.lblOpenFor,
				this.txtOpenFor,
				this.lblEnteredByUser,
				this.txtEnteredByUser,
				this.txtSubstatus});
			this.Detail.Height = 3.03125F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// lblCustomer
			// 
			this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCustomer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCustomer.HyperLink = null;
			this.lblCustomer.Location = ((System.Drawing.PointF)(resources.GetObject("lblCustomer.Location")));
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.lblCustomer.Text = "Customer :";
			// 
			// txtIssueOrCompany
			// 
			this.txtIssueOrCompany.DataField = "IS_ISSUE_NO";
			this.txtIssueOrCompany.DistinctField = null;
			this.txtIssueOrCompany.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtIssueOrCompany.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueOrCompany.Location")));
			this.txtIssueOrCompany.Name = "txtIssueOrCompany";
			this.txtIssueOrCompany.OutputFormat = null;
			this.txtIssueOrCompany.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
			this.txtIssueOrCompany.Text = null;
			// 
			// txtCustomer
			// 
			this.txtCustomer.DataField = "IAC_TIME_SPENT";
			this.txtCustomer.DistinctField = null;
			this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCustomer.Location = ((System.Drawing.PointF)(resources.GetObject("txtCustomer.Location")));
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.OutputFormat = null;
			this.txtCustomer.Size = new System.Drawing.SizeF(2.4375F, 0.1875F);
			this.txtCustomer.Text = null;
			// 
			// txtStatus
			// 
			this.txtStatus.DataField = "IS_CATEGORY";
			this.txtStatus.DistinctField = null;
			this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.OutputFormat = null;
			this.txtStatus.Size = new System.Drawing.SizeF(1.9375F, 0.1875F);
			this.txtStatus.Text = null;
			// 
			// lblSummary
			// 
			this.lblSummary.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblSummary.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSummary.HyperLink = null;
			this.lblSummary.Location = ((System.Drawing.PointF)(resources.GetObject("lblSummary.Location")));
			this.lblSummary.MultiLine = false;
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.lblSummary.Text = "Summary :";
			// 
			// Label9
			// 
			this.Label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label9.HyperLink = null;
			this.Label9.Location = ((System.Drawing.PointF)(resources.GetObject("Label9.Location")));
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.Label9.Text = "Activity Type :";
			// 
			// Label10
			// 
			this.Label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label10.HyperLink = null;
			this.Label10.Location = ((System.Drawing.PointF)(resources.GetObject("Label10.Location")));
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label10.Text = "Time Spent";
			// 
			// lblCost
			// 
			this.lblCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCost.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCost.HyperLink = null;
			this.lblCost.Location = ((System.Drawing.PointF)(resources.GetObject("lblCost.Location")));
			this.lblCost.Name = "lblCost";
			this.lblCost.Size = new System.Drawing.SizeF(0.375F, 0.1875F);
			this.lblCost.Text = "Cost :";
			// 
			// lblBillable
			// 
			this.lblBillable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblBillable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBillable.HyperLink = null;
			this.lblBillable.Location = ((System.Drawing.PointF)(resources.GetObject("lblBillable.Location")));
			this.lblBillable.Name = "lblBillable";
			this.lblBillable.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.lblBillable.Text = "Billable :";
			// 
			// Label13
			// 
			this.Label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label13.HyperLink = null;
			this.Label13.Location = ((System.Drawing.PointF)(resources.GetObject("Label13.Location")));
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.SizeF(0.4375F, 0.1875F);
			this.Label13.Text = "Note :";
			// 
			// txtType
			// 
			this.txtType.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtType.DistinctField = null;
			this.txtType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtType.Location = ((System.Drawing.PointF)(resources.GetObject("txtType.Location")));
			this.txtType.Name = "txtType";
			this.txtType.OutputFormat = null;
			this.txtType.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtType.Text = null;
			// 
			// txtTimeSpent
			// 
			this.txtTimeSpent.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtTimeSpent.DistinctField = null;
			this.txtTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimeSpent.Location")));
			this.txtTimeSpent.Name = "txtTimeSpent";
			this.txtTimeSpent.OutputFormat = null;
			this.txtTimeSpent.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
			this.txtTimeSpent.Text = null;
			// 
			// txtCost
			// 
			this.txtCost.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtCost.DistinctField = null;
			this.txtCost.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCost.Location = ((System.Drawing.PointF)(resources.GetObject("txtCost.Location")));
			this.txtCost.Name = "txtCost";
			this.txtCost.OutputFormat = null;
			this.txtCost.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
			this.txtCost.Text = null;
			// 
			// txtBillable
			// 
			this.txtBillable.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtBillable.DistinctField = null;
			this.txtBillable.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtBillable.Location = ((System.Drawing.PointF)(resources.GetObject("txtBillable.Location")));
			this.txtBillable.Name = "txtBillable";
			this.txtBillable.OutputFormat = null;
			this.txtBillable.Size = new System.Drawing.SizeF(0.5625F, 0.188F);
			this.txtBillable.Text = null;
			// 
			// txtNote
			// 
			this.txtNote.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtNote.DistinctField = null;
			this.txtNote.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtNote.Location = ((System.Drawing.PointF)(resources.GetObject("txtNote.Location")));
			this.txtNote.Name = "txtNote";
			this.txtNote.OutputFormat = null;
			this.txtNote.Size = new System.Drawing.SizeF(6.3125F, 0.1875F);
			this.txtNote.Text = null;
			// 
			// txtSummary
			// 
			this.txtSummary.DataField = "IS_SUMMARY";
			this.txtSummary.DistinctField = null;
			this.txtSummary.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtSummary.Location = ((System.Drawing.PointF)(resources.GetObject("txtSummary.Location")));
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.OutputFormat = null;
			this.txtSummary.Size = new System.Drawing.SizeF(6.0625F, 0.188F);
			this.txtSummary.Text = null;
			// 
			// lblSubHeader
			// 
			this.lblSubHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblSubHeader.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSubHeader.HyperLink = null;
			this.lblSubHeader.Location = ((System.Drawing.PointF)(resources.GetObject("lblSubHeader.Location")));
			this.lblSubHeader.Name = "lblSubHeader";
			this.lblSubHeader.Size = new System.Drawing.SizeF(1.0625F, 0.188F);
			this.lblSubHeader.Text = "";
			// 
			// lblDateReceived
			// 
			this.lblDateReceived.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDateReceived.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDateReceived.HyperLink = null;
			this.lblDateReceived.Location = ((System.Drawing.PointF)(resources.GetObject("lblDateReceived.Location")));
			this.lblDateReceived.Name = "lblDateReceived";
			this.lblDateReceived.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.lblDateReceived.Text = "Received Date :";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStatus.HyperLink = null;
			this.lblStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblStatus.Location")));
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
			this.lblStatus.Text = "Status / Substatus :";
			// 
			// Line2
			// 
			this.Line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.385417F;
			this.Line2.Y1 = 3.010418F;
			this.Line2.Y2 = 3.010418F;
			// 
			// lblTimeFormat
			// 
			this.lblTimeFormat.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblTimeFormat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTimeFormat.HyperLink = null;
			this.lblTimeFormat.Location = ((System.Drawing.PointF)(resources.GetObject("lblTimeFormat.Location")));
			this.lblTimeFormat.Name = "lblTimeFormat";
			this.lblTimeFormat.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblTimeFormat.Text = "(days:hrs:min)";
			// 
			// lblDuedate
			// 
			this.lblDuedate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDuedate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDuedate.HyperLink = null;
			this.lblDuedate.Location = ((System.Drawing.PointF)(resources.GetObject("lblDuedate.Location")));
			this.lblDuedate.Name = "lblDuedate";
			this.lblDuedate.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.lblDuedate.Text = "Due Date :";
			// 
			// txtDueDate
			// 
			this.txtDueDate.DataField = "IAC_TIME_SPENT";
			this.txtDueDate.DistinctField = null;
			this.txtDueDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDueDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDueDate.Location")));
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.OutputFormat = null;
			this.txtDueDate.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
			this.txtDueDate.Text = null;
			// 
			// txtDateResolved
			// 
			this.txtDateResolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Justify;
			this.txtDateResolved.DataField = "IS_SUMMARY";
			this.txtDateResolved.DistinctField = null;
			this.txtDateResolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDateResolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateResolved.Location")));
			this.txtDateResolved.Name = "txtDateResolved";
			this.txtDateResolved.OutputFormat = null;
			this.txtDateResolved.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
			this.txtDateResolved.Text = null;
			// 
			// txtDateReceived
			// 
			this.txtDateReceived.DataField = "IS_SUMMARY";
			this.txtDateReceived.DistinctField = null;
			this.txtDateReceived.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDateReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateReceived.Location")));
			this.txtDateReceived.Name = "txtDateReceived";
			this.txtDateReceived.OutputFormat = null;
			this.txtDateReceived.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
			this.txtDateReceived.Text = null;
			// 
			// txtDateTime
			// 
			this.txtDateTime.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtDateTime.DistinctField = null;
			this.txtDateTime.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDateTime.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateTime.Location")));
			this.txtDateTime.Name = "txtDateTime";
			this.txtDateTime.OutputFormat = null;
			this.txtDateTime.Size = new System.Drawing.SizeF(1.6875F, 0.188F);
			this.txtDateTime.Text = null;
			// 
			// Label
			// 
			this.Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label.HyperLink = null;
			this.Label.Location = ((System.Drawing.PointF)(resources.GetObject("Label.Location")));
			this.Label.Name = "Label";
			this.Label.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label.Text = "Date/Time :";
			// 
			// Label8
			// 
			this.Label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label8.HyperLink = null;
			this.Label8.Location = ((System.Drawing.PointF)(resources.GetObject("Label8.Location")));
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.SizeF(1.9375F, 0.1875F);
			this.Label8.Text = "Activity Information ";
			// 
			// lblIssueTime
			// 
			this.lblIssueTime.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblIssueTime.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIssueTime.HyperLink = null;
			this.lblIssueTime.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssueTime.Location")));
			this.lblIssueTime.Name = "lblIssueTime";
			this.lblIssueTime.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.lblIssueTime.Text = "Total Time :";
			// 
			// txtIssueTime
			// 
			this.txtIssueTime.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtIssueTime.DistinctField = null;
			this.txtIssueTime.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtIssueTime.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueTime.Location")));
			this.txtIssueTime.Name = "txtIssueTime";
			this.txtIssueTime.OutputFormat = null;
			this.txtIssueTime.Size = new System.Drawing.SizeF(2.4375F, 0.1875F);
			this.txtIssueTime.Text = null;
			// 
			// line3
			// 
			this.line3.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 0F;
			this.line3.X2 = 7.385417F;
			this.line3.Y1 = 1.541667F;
			this.line3.Y2 = 1.541667F;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.HyperLink = null;
			this.label17.Location = ((System.Drawing.PointF)(resources.GetObject("label17.Location")));
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.label17.Text = "Resolved Date :";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.1875F);
			this.label3.Text = ":";
			// 
			// lblAssignedUser
			// 
			this.lblAssignedUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblAssignedUser.HyperLink = null;
			this.lblAssignedUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblAssignedUser.Location")));
			this.lblAssignedUser.Name = "lblAssignedUser";
			this.lblAssignedUser.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblAssignedUser.Text = "Assigned To :";
			this.lblAssignedUser.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtAssignedUser
			// 
			this.txtAssignedUser.DistinctField = null;
			this.txtAssignedUser.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAssignedUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssignedUser.Location")));
			this.txtAssignedUser.Name = "txtAssignedUser";
			this.txtAssignedUser.OutputFormat = null;
			this.txtAssignedUser.Size = new System.Drawing.SizeF(2.4375F, 0.1875F);
			this.txtAssignedUser.Text = null;
			// 
			// lblReceivedBy
			// 
			this.lblReceivedBy.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblReceivedBy.HyperLink = null;
			this.lblReceivedBy.Location = ((System.Drawing.PointF)(resources.GetObject("lblReceivedBy.Location")));
			this.lblReceivedBy.Name = "lblReceivedBy";
			this.lblReceivedBy.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblReceivedBy.Text = "Received By :";
			// 
			// txtReceivedBy
			// 
			this.txtReceivedBy.DistinctField = null;
			this.txtReceivedBy.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtReceivedBy.Location = ((System.Drawing.PointF)(resources.GetObject("txtReceivedBy.Location")));
			this.txtReceivedBy.Name = "txtReceivedBy";
			this.txtReceivedBy.OutputFormat = null;
			this.txtReceivedBy.Size = new System.Drawing.SizeF(2.4375F, 0.1875F);
			this.txtReceivedBy.Text = null;
			// 
			// lblResolvedBy
			// 
			this.lblResolvedBy.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblResolvedBy.HyperLink = null;
			this.lblResolvedBy.Location = ((System.Drawing.PointF)(resources.GetObject("lblResolvedBy.Location")));
			this.lblResolvedBy.Name = "lblResolvedBy";
			this.lblResolvedBy.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblResolvedBy.Text = "Resolved By :";
			// 
			// txtResolvedBy
			// 
			this.txtResolvedBy.DistinctField = null;
			this.txtResolvedBy.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtResolvedBy.Location = ((System.Drawing.PointF)(resources.GetObject("txtResolvedBy.Location")));
			this.txtResolvedBy.Name = "txtResolvedBy";
			this.txtResolvedBy.OutputFormat = null;
			this.txtResolvedBy.Size = new System.Drawing.SizeF(2.4375F, 0.1875F);
			this.txtResolvedBy.Text = null;
			// 
			// lblOpenFor
			// 
			this.lblOpenFor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblOpenFor.HyperLink = null;
			this.lblOpenFor.Location = ((System.Drawing.PointF)(resources.GetObject("lblOpenFor.Location")));
			this.lblOpenFor.Name = "lblOpenFor";
			this.lblOpenFor.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.lblOpenFor.Text = "Open For :";
			this.lblOpenFor.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtOpenFor
			// 
			this.txtOpenFor.DistinctField = null;
			this.txtOpenFor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtOpenFor.Location = ((System.Drawing.PointF)(resources.GetObject("txtOpenFor.Location")));
			this.txtOpenFor.Name = "txtOpenFor";
			this.txtOpenFor.OutputFormat = null;
			this.txtOpenFor.Size = new System.Drawing.SizeF(2.3125F, 0.1875F);
			this.txtOpenFor.Text = null;
			this.txtOpenFor.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// lblEnteredByUser
			// 
			this.lblEnteredByUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblEnteredByUser.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEnteredByUser.HyperLink = null;
			this.lblEnteredByUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblEnteredByUser.Location")));
			this.lblEnteredByUser.Name = "lblEnteredByUser";
			this.lblEnteredByUser.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.lblEnteredByUser.Text = "Entered By User :";
			// 
			// txtEnteredByUser
			// 
			this.txtEnteredByUser.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtEnteredByUser.DistinctField = null;
			this.txtEnteredByUser.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtEnteredByUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtEnteredByUser.Location")));
			this.txtEnteredByUser.Name = "txtEnteredByUser";
			this.txtEnteredByUser.OutputFormat = null;
			this.txtEnteredByUser.Size = new System.Drawing.SizeF(2.6875F, 0.1875F);
			this.txtEnteredByUser.Text = null;
			// 
			// txtSubstatus
			// 
			this.txtSubstatus.DistinctField = null;
			this.txtSubstatus.Font = new System.Drawing.Font("Arial", 10F);
			this.txtSubstatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtSubstatus.Location")));
			this.txtSubstatus.Name = "txtSubstatus";
			this.txtSubstatus.OutputFormat = null;
			this.txtSubstatus.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.txtSubstatus.Text = null;
			this.txtSubstatus.Visible = false;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.01041667F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Line4,
				this.Label11,
				this.Label16,
				this.txtAllActivityTotalTimeSpent,
				this.lblAllTotalCost,
				this.txtAllTotalCost,
				this.Label21,
				this.txtAllTotalTimeSpent,
				this.Label26,
				this.Label27,
				this.Label28,
				this.Label29,
				this.Label30,
				this.line1});
			this.ReportFooter.Height = 1.208333F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// Line4
			// 
			this.Line4.LineWeight = 2F;
			this.Line4.Name = "Line4";
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.4375F;
			this.Line4.Y1 = 3.104409E-10F;
			this.Line4.Y2 = 3.104409E-10F;
			// 
			// Label11
			// 
			this.Label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.HyperLink = null;
			this.Label11.Location = ((System.Drawing.PointF)(resources.GetObject("Label11.Location")));
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.SizeF(1.375F, 0.1875F);
			this.Label11.Text = "All Activity Time Spent";
			// 
			// Label16
			// 
			this.Label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label16.HyperLink = null;
			this.Label16.Location = ((System.Drawing.PointF)(resources.GetObject("Label16.Location")));
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.SizeF(0.0625F, 0.188F);
			this.Label16.Text = ":";
			// 
			// txtAllActivityTotalTimeSpent
			// 
			this.txtAllActivityTotalTimeSpent.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtAllActivityTotalTimeSpent.DistinctField = null;
			this.txtAllActivityTotalTimeSpent.Font = new System.Drawing.Font("Arial", 10F);
			this.txtAllActivityTotalTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtAllActivityTotalTimeSpent.Location")));
			this.txtAllActivityTotalTimeSpent.Name = "txtAllActivityTotalTimeSpent";
			this.txtAllActivityTotalTimeSpent.OutputFormat = null;
			this.txtAllActivityTotalTimeSpent.Size = new System.Drawing.SizeF(1.8125F, 0.1875F);
			this.txtAllActivityTotalTimeSpent.Text = null;
			// 
			// lblAllTotalCost
			// 
			this.lblAllTotalCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblAllTotalCost.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAllTotalCost.HyperLink = null;
			this.lblAllTotalCost.Location = ((System.Drawing.PointF)(resources.GetObject("lblAllTotalCost.Location")));
			this.lblAllTotalCost.Name = "lblAllTotalCost";
			this.lblAllTotalCost.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.lblAllTotalCost.Text = "All Total Cost :";
			// 
			// txtAllTotalCost
			// 
			this.txtAllTotalCost.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtAllTotalCost.DistinctField = null;
			this.txtAllTotalCost.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAllTotalCost.Location = ((System.Drawing.PointF)(resources.GetObject("txtAllTotalCost.Location")));
			this.txtAllTotalCost.Name = "txtAllTotalCost";
			this.txtAllTotalCost.OutputFormat = null;
			this.txtAllTotalCost.Size = new System.Drawing.SizeF(1.4375F, 0.188F);
			this.txtAllTotalCost.Text = null;
			// 
			// Label21
			// 
			this.Label21.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label21.HyperLink = null;
			this.Label21.Location = ((System.Drawing.PointF)(resources.GetObject("Label21.Location")));
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label21.Text = "(days:hrs:min)";
			// 
			// txtAllTotalTimeSpent
			// 
			this.txtAllTotalTimeSpent.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtAllTotalTimeSpent.DistinctField = null;
			this.txtAllTotalTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAllTotalTimeSpent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtAllTotalTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtAllTotalTimeSpent.Location")));
			this.txtAllTotalTimeSpent.Name = "txtAllTotalTimeSpent";
			this.txtAllTotalTimeSpent.OutputFormat = null;
			this.txtAllTotalTimeSpent.Size = new System.Drawing.SizeF(2.1875F, 0.1875F);
			this.txtAllTotalTimeSpent.Text = null;
			// 
			// Label26
			// 
			this.Label26.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label26.HyperLink = null;
			this.Label26.Location = ((System.Drawing.PointF)(resources.GetObject("Label26.Location")));
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.Label26.Text = "(days:hrs:min)";
			// 
			// Label27
			// 
			this.Label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label27.HyperLink = null;
			this.Label27.Location = ((System.Drawing.PointF)(resources.GetObject("Label27.Location")));
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.SizeF(2.5F, 0.1875F);
			this.Label27.Text = "(All Issue Times + All Activity Times)";
			// 
			// Label28
			// 
			this.Label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label28.HyperLink = null;
			this.Label28.Location = ((System.Drawing.PointF)(resources.GetObject("Label28.Location")));
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
			this.Label28.Text = "All Total Time Spent ";
			// 
			// Label29
			// 
			this.Label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label29.HyperLink = null;
			this.Label29.Location = ((System.Drawing.PointF)(resources.GetObject("Label29.Location")));
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.SizeF(2.1875F, 0.1875F);
			this.Label29.Text = "Report Totals for all Activities ";
			// 
			// Label30
			// 
			this.Label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label30.HyperLink = null;
			this.Label30.Location = ((System.Drawing.PointF)(resources.GetObject("Label30.Location")));
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.SizeF(0.0625F, 0.188F);
			this.Label30.Text = ":";
			// 
			// line1
			// 
			this.line1.LineWeight = 2F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 7.4375F;
			this.line1.Y1 = 1.125F;
			this.line1.Y2 = 1.125F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtMessage,
				this.txtGroupValue,
				this.lblHeader});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.3020833F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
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
			// txtGroupValue
			// 
			this.txtGroupValue.DataField = "CO_COMPANY_NAME";
			this.txtGroupValue.DistinctField = null;
			this.txtGroupValue.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtGroupValue.Location = ((System.Drawing.PointF)(resources.GetObject("txtGroupValue.Location")));
			this.txtGroupValue.Name = "txtGroupValue";
			this.txtGroupValue.OutputFormat = null;
			this.txtGroupValue.Size = new System.Drawing.SizeF(3.25F, 0.1875F);
			this.txtGroupValue.Text = null;
			// 
			// lblHeader
			// 
			this.lblHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblHeader.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblHeader.HyperLink = null;
			this.lblHeader.Location = ((System.Drawing.PointF)(resources.GetObject("lblHeader.Location")));
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.lblHeader.Text = "";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label23,
				this.txtActivityTotalTimeSpent,
				this.Label25,
				this.lblTotalCost,
				this.txtTotalCost,
				this.Label5,
				this.txtTotalTimeSpent,
				this.Label12,
				this.Label1,
				this.lblActivityGroup,
				this.Line,
				this.label6,
				this.label14});
			this.GroupFooter1.Height = 1.0625F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// Label23
			// 
			this.Label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label23.HyperLink = null;
			this.Label23.Location = ((System.Drawing.PointF)(resources.GetObject("Label23.Location")));
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.SizeF(1.625F, 0.1875F);
			this.Label23.Text = "Total Activity Time Spent";
			// 
			// txtActivityTotalTimeSpent
			// 
			this.txtActivityTotalTimeSpent.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtActivityTotalTimeSpent.DistinctField = null;
			this.txtActivityTotalTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtActivityTotalTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtActivityTotalTimeSpent.Location")));
			this.txtActivityTotalTimeSpent.Name = "txtActivityTotalTimeSpent";
			this.txtActivityTotalTimeSpent.OutputFormat = null;
			this.txtActivityTotalTimeSpent.Size = new System.Drawing.SizeF(1.4375F, 0.1875F);
			this.txtActivityTotalTimeSpent.Text = null;
			// 
			// Label25
			// 
			this.Label25.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label25.HyperLink = null;
			this.Label25.Location = ((System.Drawing.PointF)(resources.GetObject("Label25.Location")));
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.Label25.Text = "(days:hrs:min)";
			// 
			// lblTotalCost
			// 
			this.lblTotalCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotalCost.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTotalCost.HyperLink = null;
			this.lblTotalCost.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotalCost.Location")));
			this.lblTotalCost.Name = "lblTotalCost";
			this.lblTotalCost.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.lblTotalCost.Text = "Total Cost :";
			// 
			// txtTotalCost
			// 
			this.txtTotalCost.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtTotalCost.DistinctField = null;
			this.txtTotalCost.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotalCost.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalCost.Location")));
			this.txtTotalCost.Name = "txtTotalCost";
			this.txtTotalCost.OutputFormat = null;
			this.txtTotalCost.Size = new System.Drawing.SizeF(1.4375F, 0.188F);
			this.txtTotalCost.Text = null;
			// 
			// Label5
			// 
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.HyperLink = null;
			this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.Label5.Text = "Total Time Spent";
			// 
			// txtTotalTimeSpent
			// 
			this.txtTotalTimeSpent.DataField = "IAC_ISSUE_ACTIVITY_TEXT";
			this.txtTotalTimeSpent.DistinctField = null;
			this.txtTotalTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotalTimeSpent.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtTotalTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalTimeSpent.Location")));
			this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
			this.txtTotalTimeSpent.OutputFormat = null;
			this.txtTotalTimeSpent.Size = new System.Drawing.SizeF(1.4375F, 0.1875F);
			this.txtTotalTimeSpent.Text = null;
			// 
			// Label12
			// 
			this.Label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label12.HyperLink = null;
			this.Label12.Location = ((System.Drawing.PointF)(resources.GetObject("Label12.Location")));
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.SizeF(2.25F, 0.1875F);
			this.Label12.Text = "(Issue Time + Activity Total Time)";
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.Label1.Text = "(days:hrs:min)";
			// 
			// lblActivityGroup
			// 
			this.lblActivityGroup.Alignment = DataDynamics.ActiveReports.TextAlignment.Justify;
			this.lblActivityGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblActivityGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblActivityGroup.HyperLink = null;
			this.lblActivityGroup.Location = ((System.Drawing.PointF)(resources.GetObject("lblActivityGroup.Location")));
			this.lblActivityGroup.Name = "lblActivityGroup";
			this.lblActivityGroup.Size = new System.Drawing.SizeF(6.5F, 0.1875F);
			this.lblActivityGroup.Text = "Activity Totals for this Group ";
			// 
			// Line
			// 
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.X1 = 0F;
			this.Line.X2 = 7.4375F;
			this.Line.Y1 = 1.052082F;
			this.Line.Y2 = 1.052082F;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label6.HyperLink = null;
			this.label6.Location = ((System.Drawing.PointF)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.SizeF(0.1875F, 0.1875F);
			this.label6.Text = ":";
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label14.HyperLink = null;
			this.label14.Location = ((System.Drawing.PointF)(resources.GetObject("label14.Location")));
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.SizeF(0.1875F, 0.1875F);
			this.label14.Text = ":";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.BackColor = System.Drawing.Color.White;
			this.GroupHeader2.CanShrink = true;
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader2.Height = 0F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// RptBillingSummary
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.448417F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: thoma; font-size: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 9pt; font-weight: normal; ", "Thoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueOrCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEnteredByUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEnteredByUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAllActivityTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAllTotalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAllTotalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAllTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActivityTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActivityGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
		}

		#endregion

		/// <summary>
		/// The remaining handlers, for run start, data fetch and data initialize, are wired here
		/// rather than in InitializeComponent.
		/// </summary>
		public RptBillingSummary()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.ReportStart += new EventHandler(RptBillingSummary_ReportStart);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(RptBillingSummary_FetchData);
            this.DataInitialize += new EventHandler(RptBillingSummary_DataInitialize);
		}

		/// <summary>
		/// Each property is write-only and only stores its value in the matching field, which
		/// ReportStart passes to GetBillingSummary.
		/// </summary>
		public string DateFilter
		{
			set{vDateFilter = value;}
		}
		public string StartDate
		{
			set{vStartDate = value;}
		}
		public string EndDate
		{
			set{vEndDate = value;}
		}
		public string MainStatus
		{
			set{vMainStatus = value;}
		}
		public string QueryText
		{
			set{vQueryText = value;}
		}
		/// <summary>
		/// ReportStart empties this value after the query runs. A second run of the same instance
		/// therefore sends an empty list unless the property is set again.
		/// </summary>
		public string ActivityList
		{
			set{vActivityList = value;}
		}
		/// <summary>
		/// Besides filtering the query, this picks the grouping column, header labels and footer
		/// wording.
		/// </summary>
		public string Group
		{
			set{vGroup = value;}
		}
		/// <summary>
		/// Selects whether the cost and billable controls are shown.
		/// </summary>
		public string BillingVersion
		{
			set{vVersion = value;}
		}
		public string ActStartDate
		{
			set{vActStartDate = value;}
		}
        public string ActEndDate
        {
            set { vActEndDate = value; }
        }
        /// <summary>
        /// File path for the header logo. Null or empty leaves the picture box without an image.
        /// </summary>
        public string LogoSrc
        {
            set { vLogoSrc = value; }
        }

        /// <summary>
        /// This runs once before any data is read. It loads the rows, rebinds the boxes and sets up
        /// the chosen grouping and cost visibility.
        /// </summary>
        private void RptBillingSummary_ReportStart(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    // A missing or unreadable logo file throws, and the catch below rethrows it,
                    // so the report does not run.
                    pictLogo.Image = Image.FromFile(vLogoSrc);
                }

		    // Margins are in inches, the report's unit.
		    this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;

		    // Standard page margins are 1 by default.
		    this.PageSettings.Margins.Left = 0.4f;
		    // Left 0.4 plus right 0.2 leaves 8.5 - 0.6 = 7.9 inches across, which holds the
		    // 7.448-inch PrintWidth set in InitializeComponent.
		    this.PageSettings.Margins.Right = 0.2f;

		    this.PageSettings.Margins.Top = 0.4f;
		    this.PageSettings.Margins.Bottom = 0.5f;

		    // The created time is set once per run, so every page shows the same value.
		    txtDate.Text=System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
            // The running totals are cleared so that each run starts at zero.
            lngActivityTotalTimeSpent = 0;
            lngTotalTimeSpent = 0;
            lngTotalCost = 0;
            lngAllActivityTotalTimeSpent = 0;
            lngAllTotalTimeSpent = 0;
            lngAllTotalCost = 0;
            // The no-records message stays hidden unless the query returns no rows.
            txtMessage.Visible = false;

            // Both values come from the application's appSettings. A missing key yields null,
            // which is passed to the Issues constructor unchanged.
            string strConString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
            string dbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
            objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConString, dbType);
		    // All nine filter strings are passed as set. Any property the caller left unset is
		    // passed as null.
		    dtIssueBillingSummary = objIssues.GetBillingSummary(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus,vActStartDate,vActEndDate,vActivityList,vGroup);
		    // The activity list is cleared once it has been used in the query.
		    vActivityList="";

		    if (dtIssueBillingSummary.Rows.Count>0)
		    {
			    // The designer bindings are replaced here with the real column names. This only
			    // happens when rows exist.
			    txtCost.DataField="IAC_COST";
			    txtCustomer.DataField="CM_FULL_NAME";
			    txtDateReceived.DataField="IS_RECEIVED_DATETIME";
			    txtDateResolved.DataField="IS_RESOLVED_DATETIME";
			    txtDueDate.DataField="IS_DUE_DATE";
			    txtNote.DataField="IAC_ISSUE_ACTIVITY_TEXT";
			    txtStatus.DataField="IS_STATUS";
			    txtSummary.DataField="IS_SUMMARY";
			    txtType.DataField="IAC_ACTIVITY_TYPE";
			    txtBillable.DataField="IAC_BILLABLE";
			    txtAssignedUser.DataField="US_FULL_NAME";
			    txtReceivedBy.DataField="RECEIVEDBY";
			    txtResolvedBy.DataField="RESOLVEDBY";
			    txtSubstatus.DataField="IST_NAME";
			    txtEnteredByUser.DataField="ENTERED_BY_USER";

			    // Any other version value leaves the designer defaults, under which all cost and
			    // billable controls stay visible.
			    if (vVersion =="WithBillingDetails")
			    {
				    txtBillable.Visible=true;
				    lblBillable.Visible=true;
                    txtCost.Visible = true;
                    lblCost.Visible = true;
				    lblTotalCost.Visible=true;
				    txtTotalCost.Visible=true;
				    lblAllTotalCost.Visible=true;
				    txtAllTotalCost.Visible=true;
			    }
			    else if (vVersion =="WithoutBillingDetails")
			    {
				    txtBillable.Visible=false;
				    lblBillable.Visible=false;
				    txtCost.Visible=false;
				    lblCost.Visible=false;
				    lblTotalCost.Visible=false;
				    txtTotalCost.Visible=false;
				    lblAllTotalCost.Visible=false;
				    txtAllTotalCost.Visible=false;
			    }

                // Both group headers must use the same key as txtGroupValue, or the group breaks
                // and the printed group value disagree. Any other vGroup value keeps the designer
                // grouping and labels.
                if (vGroup == "CO_COMPANY_NAME")
                {
				    //Changing grouping attributes for company name grouping
				    GroupHeader1.DataField="CO_COMPANY_NAME";
				    GroupHeader2.DataField="CO_COMPANY_NAME";
				    txtGroupValue.DataField="CO_COMPANY_NAME";
				    txtIssueOrCompany.DataField="IS_ISSUE_NO";
				    // The detail box is 1 inch wide when it shows an issue number and 1.688 inches
				    // when it shows a company name.
				    txtIssueOrCompany.Width=1f;
				    lblHeader.Text="Company Name :";
				    lblSubHeader.Text="Issue Number :";
				    // This nudges the box left to line up with its label. ReportStart runs once
				    // per run, so the shift is applied only once.
				    txtIssueOrCompany.Location=new PointF(txtIssueOrCompany.Location.X - 0.09f, txtIssueOrCompany.Location.Y);
				    txtIssueOrCompany.Alignment=TextAlignment.Left;
			    }
			    else if (vGroup == "IS_ISSUE_NO")
			    {
				    GroupHeader1.DataField="IS_ISSUE_NO";
				    GroupHeader2.DataField="IS_ISSUE_NO";
				    txtGroupValue.DataField="IS_ISSUE_NO";
				    // With issue grouping, the header shows the issue number, so the detail box
				    // switches to the company name.
				    txtIssueOrCompany.DataField="CO_COMPANY_NAME";
				    txtIssueOrCompany.Width=1.688f;
				    lblHeader.Text="Issue Number :";
				    lblSubHeader.Text="Company Name :";
				    txtIssueOrCompany.Alignment=TextAlignment.Left;
				    // In this branch the group value box, not the detail box, is shifted left by
				    // 0.09 inches.
				    txtGroupValue.Location=new PointF(txtGroupValue.Location.X - 0.09f, txtGroupValue.Location.Y);
			    }
			    else if (vGroup == "CM_FULL_NAME")
			    {
				    GroupHeader1.DataField="CM_FULL_NAME";
				    GroupHeader2.DataField="CM_FULL_NAME";
				    txtGroupValue.DataField="CM_FULL_NAME";
				    txtIssueOrCompany.DataField="IS_ISSUE_NO";
				    txtIssueOrCompany.Width=1f;
				    lblHeader.Text="Customer Name :";
				    lblSubHeader.Text="Issue Number :";
				    txtIssueOrCompany.Alignment=TextAlignment.Left;
				    lblCustomer.Text="Company :";
				    // When grouping by customer, the customer box shows the company instead,
				    // because the customer name is already in the header.
				    txtCustomer.DataField="CO_COMPANY_NAME";
				    txtIssueOrCompany.Location=new PointF(txtIssueOrCompany.Location.X - 0.09f, txtIssueOrCompany.Location.Y);
			    }
                // DataSource is set only when there are rows. With no rows, the report shows just
                // the header message.
                this.DataSource = dtIssueBillingSummary;
            }
            else
            {
                txtMessage.Visible = true;
                txtMessage.Text = "No matching records found";

                // The detail, group footer and report footer are hidden so that no zero totals are
                // printed under the message.
                Detail.Visible = false;
                GroupFooter1.Visible = false;
                ReportFooter.Visible = false;
            }
	    }
        catch (Exception ex)
        {
            throw ex;
        }
    }

		private void RptBillingSummary_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// Rows are already bound through DataSource, so this handler only walks a counter and
			// rewrites field values for each row. The index starts at -1 (see DataInitialize), and
			// EOF is raised once it reaches the last row index.
			if (index >=(dtIssueBillingSummary.Rows.Count-1))
			{
				// With an empty table, Count-1 is -1, so the first call already ends the data.
				// With 3 rows, the calls see index -1, 0 and 1 and advance it to 0, 1 and 2; the
				// fourth call sees 2 and ends.
				eArgs.EOF = true;
				return;
			}
			
			eArgs.EOF=false;
			index++;

            // Date columns hold numbers that objDateParser turns into dates. Null, "0", "0.0" and
            // "" all count as "no date".
            if (this.Fields["IS_RECEIVED_DATETIME"].Value != null && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
            {
                // The field is replaced with a real DateTime so the received-date box shows a date
                // rather than the raw number.
                dtIssueStart = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RECEIVED_DATETIME"].Value)));
                // Because the parsed DateTime is stored back, the later open-for test on this
                // field still passes.
                this.Fields["IS_RECEIVED_DATETIME"].Value = dtIssueStart;
            }
            else
            {
                // With no received date the start falls back to now. The open-for text below
                // ignores this and prints zeros instead.
                dtIssueStart = System.DateTime.Now;
            }
			
            // This check also tests DBNull, unlike the received-date check above.
            if (this.Fields["IS_RESOLVED_DATETIME"].Value != null && this.Fields["IS_RESOLVED_DATETIME"].Value != System.DBNull.Value && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "")
            {
                dtIssueAgeEnd = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)));
                // The resolved box then shows this DateTime, and the same value ends the open-for
                // span.
                this.Fields["IS_RESOLVED_DATETIME"].Value = dtIssueAgeEnd;
            }
            else
            {
                // An unresolved issue is aged up to the present moment, and the resolved box shows
                // a dash line.
                dtIssueAgeEnd = System.DateTime.Now;
                this.Fields["IS_RESOLVED_DATETIME"].Value = "---------------------------";
            }

            // The received field now holds a DateTime if it was converted above, and its ToString
            // is never "0" or "", so this test gives the same answer as the first one.
            if (this.Fields["IS_RECEIVED_DATETIME"].Value != null && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
            {
                int intDays = 0, intHours = 0, intMinutes = 0;
                // GetIssueAge fills the three counts through its ref parameters, starting from
                // zero.
                IssueAge objIssueAge = new IssueAge();
                // The end date is passed as text; dtIssueAgeEnd is either the resolved date or
                // now.
                objIssueAge.GetIssueAge(dtIssueStart, dtIssueAgeEnd.ToString(), ref intDays, ref intHours, ref intMinutes);
                // For counts of 2, 5 and 30 the box reads "2 days 5 hours 30 minutes".
                txtOpenFor.Text = intDays + " days " + intHours + " hours " + intMinutes + " minutes";
            }
            else
            {
                // Reached when the received field is null, empty, "0" or "0.0", so no age is
                // worked out.
                txtOpenFor.Text = "0 days 0 hours 0 minutes";
            }

            if (this.Fields["IS_DUE_DATE"].Value != null && this.Fields["IS_DUE_DATE"].Value != System.DBNull.Value && this.Fields["IS_DUE_DATE"].Value.ToString() != "0" && this.Fields["IS_DUE_DATE"].Value.ToString() != "0.0" && this.Fields["IS_DUE_DATE"].Value.ToString() != "")
            {
                // The due date is stored back as a formatted string, so the bound box prints it
                // without an OutputFormat.
                this.Fields["IS_DUE_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
            }
            else
            {
                // A missing due date prints as the same dash line used for an unresolved issue.
                this.Fields["IS_DUE_DATE"].Value = "---------------------------";
            }

            if (this.Fields["IAC_BILLABLE"].Value != null)
            {
                // Only "1" means billable. Any other non-null value, including "0" or "", prints
                // "No".
                if (this.Fields["IAC_BILLABLE"].Value.ToString() == "1")
                {
                    this.Fields["IAC_BILLABLE"].Value = "Yes";
                }
                else
                {
                    this.Fields["IAC_BILLABLE"].Value = "No";
                }
            }
		}

		/// <summary>
		/// Runs for each detail row after FetchData has rewritten its fields. It formats the row's
		/// times, dates and activity type, and adds its time and cost to the group and report sums
		/// that the footers print.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
        {
		    if (dtIssueBillingSummary.Rows.Count > 0)
		    {
			    // Each activity row adds its time and cost to both the group sums and the
			    // report-wide sums.
			    if (this.Fields["IAC_TIME_SPENT"].Value != null && this.Fields["IAC_TIME_SPENT"].Value != System.DBNull.Value)
			    {
				    // ConvertToDaysFormat gives the days:hrs:min text named by the nearby labels.
				    // When the field is null or DBNull, txtTimeSpent is left as it was.
				    string stTimeSpent = objIssues.ConvertToDaysFormat(System.Convert.ToInt64(this.Fields["IAC_TIME_SPENT"].Value));
				    txtTimeSpent.Text=stTimeSpent;
			    }
			    if (this.Fields["IAC_TIME_SPENT"].Value != null && this.Fields["IAC_TIME_SPENT"].Value != System.DBNull.Value)
			    {
				    // Summed as the raw stored number; it is only formatted when
				    // GroupFooter1_Format prints it.
				    lngActivityTotalTimeSpent=lngActivityTotalTimeSpent + System.Convert.ToInt64(this.Fields["IAC_TIME_SPENT"].Value);
			    }
			    if (this.Fields["IAC_COST"].Value != null && this.Fields["IAC_COST"].Value != System.DBNull.Value)
			    {
				    lngTotalCost=lngTotalCost + System.Convert.ToInt64(this.Fields["IAC_COST"].Value);
			    }
				
			    int intIssueNo;
			    // The issue number decides below whether this row's issue time joins the group
			    // sum.
			    intIssueNo = System.Convert.ToInt32(this.Fields["IS_ISSUE_NO"].Value);
					
			    // Issue time is counted once per issue, not once per activity row. intOldIssueNo
			    // is 0 at the start of each group, so the first issue in a group is always
			    // counted. Example: rows for issues 5, 5, 7 with issue times 30, 30, 10 add 40,
			    // not 70.
			    if ((intIssueNo != intOldIssueNo)||(intOldIssueNo==0))
			    {
				    // ToString is called before the null test, so a null value would throw before
				    // the test is reached.
				    if ((this.Fields["IS_ISSUE_TIME"].Value).ToString()!="" && this.Fields["IS_ISSUE_TIME"].Value != null)
				    {
                        lngTotalTimeSpent = lngTotalTimeSpent + System.Convert.ToInt64(this.Fields["IS_ISSUE_TIME"].Value);
				    }
			    }

			    // Only a change from the previous row is detected. If the same issue number shows
			    // up again after a different one, its time is added a second time.
			    intOldIssueNo = intIssueNo;

			    if (this.Fields["IAC_TIME_SPENT"].Value != null && this.Fields["IAC_TIME_SPENT"].Value != System.DBNull.Value)
			    {
				    // Same values as the group sums above, but these keep growing across groups
				    // until the report footer.
				    lngAllActivityTotalTimeSpent=lngAllActivityTotalTimeSpent + System.Convert.ToInt64(this.Fields["IAC_TIME_SPENT"].Value);
			    }
			    if (this.Fields["IAC_COST"].Value != null && this.Fields["IAC_COST"].Value != System.DBNull.Value)
			    {
				    lngAllTotalCost=lngAllTotalCost + System.Convert.ToInt64(this.Fields["IAC_COST"].Value);
			    }

			    if (this.Fields["IAC_ACTIVITY_DATETIME"].Value != null && this.Fields["IAC_ACTIVITY_DATETIME"].Value != System.DBNull.Value && this.Fields["IAC_ACTIVITY_DATETIME"].Value.ToString() != "0" && this.Fields["IAC_ACTIVITY_DATETIME"].Value.ToString() != "0.0" && this.Fields["IAC_ACTIVITY_DATETIME"].Value.ToString() != "")
			    {
				    // Unlike the received and due dates, the activity date is written straight
				    // into the box text, and the field keeps its stored number.
				    string stActivityDateTime = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IAC_ACTIVITY_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				    txtDateTime.Text=stActivityDateTime;
			    }

                if ((this.Fields["IS_ISSUE_TIME"].Value).ToString() != "" && this.Fields["IS_ISSUE_TIME"].Value != null)
			    {
                    long issueTime = Convert.ToInt64(this.Fields["IS_ISSUE_TIME"].Value);
				    // Issue time is formatted with ConvertNumToDaysFormat, a different method from
				    // the ConvertToDaysFormat used for activity time.
				    txtIssueTime.Text=objIssues.ConvertNumToDaysFormat(issueTime);
			    }

			    string stType;
			    // Supplies GetDBLabelText, which gives the label text for a stripped activity type
			    // name.
			    ReportDetails objDetails = new ReportDetails();
			    // Activity types with these prefixes record field changes. The prefix is stripped
			    // and the remainder is looked up as a label text.
			    if (txtType.Text.Contains("FLDCHG_")) 
			    {
				    // For example, a type of "FLDCHG_IS_STATUS" looks up "IS_STATUS" and prints
				    // that label followed by " (Field Change)". Contains and Replace act anywhere
				    // in the text, not just at the start, and the first matching prefix wins.
				    stType = objDetails.GetDBLabelText(txtType.Text.Replace("FLDCHG_",""));
				    txtType.Text=stType + " (Field Change)";
			    }
				
			    else if (txtType.Text.Contains("BAECHG_")) 
			    {
				    stType = objDetails.GetDBLabelText(txtType.Text.Replace("BAECHG_",""));
				    txtType.Text=stType + " (Field Change-HDAutoEscalate)";
			    }

			    else if (txtType.Text.Contains("BACCHG_")) 
			    {
				    stType = objDetails.GetDBLabelText(txtType.Text.Replace("BACCHG_",""));
				    txtType.Text=stType + " (Field Change-HDAccess)";
			    }
			
			    // Status and substatus are joined here because txtSubstatus is hidden and only
			    // carries the value.
			    txtStatus.Text=txtStatus.Text + " / " + txtSubstatus.Text;
		    }
		}
	
    private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
    {
        // The group total is the group's issue times plus its activity times. Only then is it
        // added to the report total, so the report total also includes both.
        lngTotalTimeSpent = lngTotalTimeSpent + lngActivityTotalTimeSpent;
        // For example, a group with issue times 40 and activity times 90 prints a total of 130 and
        // adds 130 to the report total.
        lngAllTotalTimeSpent = lngAllTotalTimeSpent + lngTotalTimeSpent;

        string strGroupValText = "";
        // Any other vGroup value leaves the text empty, so the label reads "Activity Totals for ".
        if (vGroup == "IS_ISSUE_NO")
        {
            strGroupValText = "Issue #" + txtGroupValue.Text;
        }
        else if (vGroup == "CO_COMPANY_NAME")
        {
            strGroupValText = "Company '" + txtGroupValue.Text + "'";
        }
        else if (vGroup == "CM_FULL_NAME")
        {
            strGroupValText = "Customer '" + txtGroupValue.Text + "'";
        }

        lblActivityGroup.Text = "Activity Totals for " + strGroupValText;
        txtActivityTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngActivityTotalTimeSpent);
        txtTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
        // Cost prints as a plain whole number with no currency or separators.
        txtTotalCost.Text = lngTotalCost.ToString();
        // The group sums are reset so the next group starts from zero. intOldIssueNo is reset so
        // the next group's first issue is counted even when its number matches the last one.
        lngActivityTotalTimeSpent = 0;
        lngTotalTimeSpent = 0;
        lngTotalCost = 0;
        intOldIssueNo = 0;
    }

    /// <summary>
    /// Prints the report-wide sums built up by Detail_Format and GroupFooter1_Format. Both times go
    /// through ConvertToDaysFormat, and the cost prints as a plain number.
    /// </summary>
    private void ReportFooter_Format(object sender, System.EventArgs eArgs)
    {
        txtAllActivityTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngAllActivityTotalTimeSpent);
        txtAllTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngAllTotalTimeSpent);
        txtAllTotalCost.Text = lngAllTotalCost.ToString();
        // Reset so that a second run of the same instance does not carry the totals over.
        lngAllActivityTotalTimeSpent = 0;
        lngAllTotalTimeSpent = 0;
        lngAllTotalCost = 0;
    }

    /// <summary>
    /// Runs when the data set is initialized. FetchData relies on index starting at -1 so that its
    /// first call moves to row 0.
    /// </summary>
    private void RptBillingSummary_DataInitialize(object sender, System.EventArgs e)
    {
        // Rewinds the row counter used by FetchData before data is read.
        index = -1;
    }

        private void GroupHeader1_Format(object sender, EventArgs e)
        {
            // Every group after the first one starts on a new page. Once set, NewPage stays Before
            // for the rest of the run.
            if (this.PageNumber != 1)
            {
                // The first group header prints on page 1, so it keeps the setting it had before.
                GroupHeader1.NewPage = NewPage.Before;
            }
        }

        /// <summary>
        /// On page 2 of 5, the header reads "Page  2  of  5", with two spaces around each number.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs e)
        {
            // txtPage runs a page count over the whole report, so it holds the current page
            // number, while txtPageTot holds the total. Both are hidden and only feed this text.
            this.txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }
    }
}
