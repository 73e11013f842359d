/*
 * Produces an ActiveReports listing of help-desk issues grouped by company, with each row's time
 * spent, a subtotal per company and a grand total for all companies. The caller sets the
 * write-only filter properties, and then the report engine raises ReportStart, which reads the
 * connection settings, fetches the rows through Issues and binds the controls. Detail_Format then
 * turns the stored date numbers into text and adds each row's minutes to two shared counters.
 * GroupFooter1_Format prints and clears the company counter, and ReportFooter_BeforePrint prints
 * the grand counter. Both format handlers use objIssues and intSystemOption, so they depend on
 * ReportStart having run first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Configuration;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Reports;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Reports
{
	public class RptIssueListingByType : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label lblPage;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.Label lblOf;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.Label lblCustomerName;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtDateRecieved;
		private DataDynamics.ActiveReports.TextBox txtDateResolved;
		private DataDynamics.ActiveReports.TextBox txtIssueNo;
		private DataDynamics.ActiveReports.TextBox txtIssueSummary;
		private DataDynamics.ActiveReports.TextBox txtResolvedBy;
		private DataDynamics.ActiveReports.TextBox txtCustomerName;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.TextBox lblTotal;
		private DataDynamics.ActiveReports.TextBox txtReportTotalTime;
		private DataDynamics.ActiveReports.TextBox txtCompany;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtTotalTime;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Line Line;
	
		#region Variables
		
		/// <summary>
		/// Created in ReportStart and used afterwards by every format handler for time lookups and
		/// day formatting.
		/// </summary>
		Garrario.HelpDeskBus.Reports.Issues objIssues;
		
		/// <summary>
		/// The fetched rows serve as both the report's data source and the row-count test that each
		/// handler checks.
		/// </summary>
		System.Data.DataTable dtTechTimeSpent;
		
		string strConnectionString;
		string strDbType;
		string strField;
		/// <summary>
		/// Both totals hold minutes, as returned by GetTimeSpentInMinutes, and are formatted only
		/// when printed.
		/// </summary>
		Int64 lngTotalTime;
		Int64 lngReportTotalTime;
		Int64 lngTimeSpentMins;
		Garrario.Common.DateEngine.DateParser objDateParser=new DateParser();
		string vDateFilter;
		string vStartDate;
		string vEndDate;
		string vMainStatus;
		string vQueryText ;
		string vActStartDate;
		string vActEndDate;
		string vSelectedItems;
		string vActivityList;
		string vLogoSrc;
		int intSystemOption;

		#endregion
		
		/// <summary>
		/// DateFilter, StartDate, EndDate, MainStatus and QueryText are read only in ReportStart,
		/// so they must be set before the report runs or the query receives nulls.
		/// </summary>
		public string DateFilter
		{
			set{vDateFilter=value;}
		}
		public string StartDate
		{
			set{vStartDate=value;}
		}
		public string EndDate
		{
			set{vEndDate=value;}
		}
		public string MainStatus
		{
			set{vMainStatus=value;}
		}
		public string QueryText
		{
			set{vQueryText=value;}
		}
		public string ActStartDate
		{
			set{vActStartDate=value;}
		}
		public string ActEndDate
		{
			set{vActEndDate=value;}
		}
		public string ActivityList
		{
			set{vActivityList=value;}
		}
		public string SelectedItems
		{
			set{vSelectedItems=value;}
		}

		public string LogoSrc
		{
			set{vLogoSrc=value;}
		}
		/// <summary>
		/// The handlers are attached after InitializeComponent because Detail and GroupFooter1 are
		/// created there, and subscribing earlier would dereference null. ReportFooter_BeforePrint
		/// is wired inside the designer code instead.
		/// </summary>
		public RptIssueListingByType()
		{
			InitializeComponent();
			ReportStart += new EventHandler(RptIssueListingByType_ReportStart);  
			Detail.Format += new EventHandler(Detail_Format);
			GroupFooter1.Format +=new EventHandler(GroupFooter1_Format);
		}	

		private void RptIssueListingByType_ReportStart(object sender, EventArgs e)
		{
			try
			{
				txtDate.Text= System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				// Landscape is set at run time; the designer page size is portrait letter, and the
				// print width of about 10.4 inches only fits across the long edge.
				this.PageSettings.Orientation=PageOrientation.Landscape  ;
				this.PageSettings.Margins.Left=0.5f;
				this.PageSettings.Margins.Right=0.10f;
				this.PageSettings.Margins.Top=0.4f;
				this.PageSettings.Margins.Bottom=0.5f;
				
				// Both values come from the appSettings section, and a missing key yields null.
				strConnectionString =ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType=ConfigurationSettings.AppSettings["DbType"];
				objIssues=new Issues(strConnectionString,strDbType);

				// The five filter values are passed positionally, so their order must match the
				// method's parameters.
				dtTechTimeSpent=objIssues.GetIssueSummaryWithResolvedByUserID(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);

				// With no rows, no data source or field bindings are set; the detail and group
				// footer are hidden and the header shows a message instead.
				if(dtTechTimeSpent.Rows.Count >0)
				{
					this.DataSource=dtTechTimeSpent;

					// Grouping on company name only yields one subtotal per company if the rows
					// arrive sorted by that column.
					GroupHeader1.DataField="CO_COMPANY_NAME";
					// Overrides the designer binding so the resolver shows as a logon name rather
					// than a user id.
					txtResolvedBy.DataField="US_LOGON_NAME";
					txtDateRecieved.DataField="IS_RECEIVED_DATETIME";
					txtDateResolved.DataField="IS_RESOLVED_DATETIME";
					txtIssueSummary.DataField="IS_SUMMARY";
					txtIssueNo.DataField="IS_ISSUE_NO";
					strField="IS_ISSUE_NO";
					// The time-spent option is read once per run and passed to every per-row time
					// lookup.
					intSystemOption=objIssues.GetTimeSpentParamValue();
				}
				else
				{
					txtMessage.Visible=true;
					txtMessage.Visible=true;
					GroupFooter1.Visible=false;
					Detail.Visible=false;
					txtMessage.Text="No matching records found";
				}
			}
			catch(Exception ex)
			{
				throw ex ;
			}
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Reset per row so a row with a null issue number does not carry the previous row's
			// minutes.
			lngTimeSpentMins=0;

			try
			{

				// In the empty case ReportStart has hidden this section, and this test keeps row
				// work from running without data.
				if(dtTechTimeSpent.Rows.Count >0)
				{
					// The bound field holds a numeric value that is replaced in place by its
					// formatted date text; a non-numeric or empty value makes Convert.ToInt64
					// throw and stops the report.
					txtDateRecieved.Text=objDateParser.GetDateFromNumber(Convert.ToInt64( txtDateRecieved.Text));
					txtDateResolved.Text=objDateParser.GetDateFromNumber(Convert.ToInt64( txtDateResolved.Text));
					// Rows with a null issue number add nothing to either total.
					if(Fields[strField].Value !=null)
					{
						// Minutes are added to both the company subtotal and the grand total
						// before display, so each row must pass through here exactly once for the
						// totals to agree with the lines shown.
						lngTimeSpentMins=(objIssues.GetTimeSpentInMinutes(Fields[strField].Value.ToString(),intSystemOption));
						lngTotalTime=lngTotalTime+lngTimeSpentMins;
						lngReportTotalTime=lngReportTotalTime+lngTimeSpentMins;
						// The same lookup runs a second time for display; lngTimeSpentMins already
						// holds that value.
						txtTimeSpent.Text=objIssues.ConvertToDaysFormat(objIssues.GetTimeSpentInMinutes(Fields[strField].Value.ToString(),intSystemOption));
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// For example, if a company has rows of 30 and 90 minutes, lngTotalTime reaches 120 before
		/// this prints it through ConvertToDaysFormat and then sets it back to 0.
		/// </summary>
		private void GroupFooter1_Format(object sender, EventArgs e)
		{
			// The subtotal is printed and then zeroed so the next company group starts from zero;
			// this relies on the group footer formatting after every detail row of its group.
			txtTotalTime.Text=objIssues.ConvertToDaysFormat(lngTotalTime);
			lngTotalTime=0;


		}

		/// <summary>
		/// For example, with company subtotals of 120 and 45 minutes, lngReportTotalTime is 165
		/// when printed here, because Detail_Format added every row to it.
		/// </summary>
		private void ReportFooter_BeforePrint(object sender, EventArgs eArgs)
		{
			// The grand total is never reset, so a second run of the same instance would add to
			// the earlier total.
			txtReportTotalTime.Text=objIssues.ConvertToDaysFormat(lngReportTotalTime);
		}

		/// <summary>
		/// Disposes the component container if one exists and then lets the base report release its
		/// own resources.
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
		/// Builds each section and control, with control positions loaded from the resource file.
		/// Sections are added in this order to form the layout: report header, page header, company
		/// group header, detail, group footer, a zero-height page footer and report footer.
		/// txtPageNo uses a running page count, so it shows the current page, and txtPageTot shows
		/// the total number of pages.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueListingByType));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.lblPage = new DataDynamics.ActiveReports.Label();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.lblOf = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.lblCustomerName = new DataDynamics.ActiveReports.Label();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtDateRecieved = new DataDynamics.ActiveReports.TextBox();
			this.txtDateResolved = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueSummary = new DataDynamics.ActiveReports.TextBox();
			this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomerName = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.lblTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtReportTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Line = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRecieved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.Label,
																							 this.Label1,
																							 this.Label2,
																							 this.Label3,
																							 this.Label4,
																							 this.Label5,
																							 this.Label6,
																							 this.txtDate,
																							 this.lblPage,
																							 this.txtPageNo,
																							 this.lblOf,
																							 this.txtPageTot,
																							 this.lblCustomerName});
			this.PageHeader.Height = 0.7381945F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Label
			// 
			this.Label.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label.HyperLink = null;
			this.Label.Location = ((System.Drawing.PointF)(resources.GetObject("Label.Location")));
			this.Label.Name = "Label";
			this.Label.Size = new System.Drawing.SizeF(1.0625F, 0.2F);
			this.Label.Text = "Time Spent";
			// 
			// Label1
			// 
			this.Label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.Label1.Text = " days:hrs:min";
			// 
			// Label2
			// 
			this.Label2.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label2.HyperLink = null;
			this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.Label2.Text = "Resolved By";
			// 
			// Label3
			// 
			this.Label3.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label3.HyperLink = null;
			this.Label3.Location = ((System.Drawing.PointF)(resources.GetObject("Label3.Location")));
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.SizeF(1.0625F, 0.2F);
			this.Label3.Text = "Issue Summary";
			// 
			// Label4
			// 
			this.Label4.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label4.HyperLink = null;
			this.Label4.Location = ((System.Drawing.PointF)(resources.GetObject("Label4.Location")));
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.SizeF(0.875F, 0.375F);
			this.Label4.Text = "Issue Number";
			// 
			// Label5
			// 
			this.Label5.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label5.HyperLink = null;
			this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.SizeF(1.375F, 0.2F);
			this.Label5.Text = "Issue Resolved Date";
			// 
			// Label6
			// 
			this.Label6.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label6.HyperLink = null;
			this.Label6.Location = ((System.Drawing.PointF)(resources.GetObject("Label6.Location")));
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.SizeF(1.375F, 0.2F);
			this.Label6.Text = "Issue Received Date";
			// 
			// txtDate
			// 
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.8125F, 0.2625001F);
			this.txtDate.Text = null;
			// 
			// lblPage
			// 
			this.lblPage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblPage.HyperLink = null;
			this.lblPage.Location = ((System.Drawing.PointF)(resources.GetObject("lblPage.Location")));
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.SizeF(0.5F, 0.2625001F);
			this.lblPage.Text = "Page";
			// 
			// txtPageNo
			// 
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Font = new System.Drawing.Font("Arial", 10F);
			this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(0.3125F, 0.2625001F);
			this.txtPageNo.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPageNo.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageNo.Text = null;
			// 
			// lblOf
			// 
			this.lblOf.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblOf.HyperLink = null;
			this.lblOf.Location = ((System.Drawing.PointF)(resources.GetObject("lblOf.Location")));
			this.lblOf.Name = "lblOf";
			this.lblOf.Size = new System.Drawing.SizeF(0.3125F, 0.2625001F);
			this.lblOf.Text = "of";
			// 
			// txtPageTot
			// 
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Arial", 10F);
			this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.375F, 0.2625001F);
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			// 
			// lblCustomerName
			// 
			this.lblCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCustomerName.HyperLink = null;
			this.lblCustomerName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCustomerName.Location")));
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.SizeF(0.875F, 0.2F);
			this.lblCustomerName.Text = "Customer";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtTimeSpent,
																						 this.txtDateRecieved,
																						 this.txtDateResolved,
																						 this.txtIssueNo,
																						 this.txtIssueSummary,
																						 this.txtResolvedBy,
																						 this.txtCustomerName});
			this.Detail.Height = 0.2F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtTimeSpent
			// 
			this.txtTimeSpent.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTimeSpent.DistinctField = null;
			this.txtTimeSpent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimeSpent.Location")));
			this.txtTimeSpent.Name = "txtTimeSpent";
			this.txtTimeSpent.OutputFormat = null;
			this.txtTimeSpent.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtTimeSpent.Text = null;
			// 
			// txtDateRecieved
			// 
			this.txtDateRecieved.DataField = "IS_RECEIVED_DATETIME";
			this.txtDateRecieved.DistinctField = null;
			this.txtDateRecieved.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDateRecieved.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateRecieved.Location")));
			this.txtDateRecieved.Name = "txtDateRecieved";
			this.txtDateRecieved.OutputFormat = null;
			this.txtDateRecieved.Size = new System.Drawing.SizeF(1.4375F, 0.2F);
			this.txtDateRecieved.Text = null;
			// 
			// txtDateResolved
			// 
			this.txtDateResolved.DataField = "IS_RESOLVED_DATETIME";
			this.txtDateResolved.DistinctField = null;
			this.txtDateResolved.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDateResolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateResolved.Location")));
			this.txtDateResolved.Name = "txtDateResolved";
			this.txtDateResolved.OutputFormat = null;
			this.txtDateResolved.Size = new System.Drawing.SizeF(1.625F, 0.2F);
			this.txtDateResolved.Text = null;
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtIssueNo.DataField = "IS_ISSUE_NO";
			this.txtIssueNo.DistinctField = null;
			this.txtIssueNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.OutputFormat = null;
			this.txtIssueNo.Size = new System.Drawing.SizeF(0.5208334F, 0.2F);
			this.txtIssueNo.Text = null;
			// 
			// txtIssueSummary
			// 
			this.txtIssueSummary.DataField = "IS_SUMMARY";
			this.txtIssueSummary.DistinctField = null;
			this.txtIssueSummary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIssueSummary.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueSummary.Location")));
			this.txtIssueSummary.Name = "txtIssueSummary";
			this.txtIssueSummary.OutputFormat = null;
			this.txtIssueSummary.Size = new System.Drawing.SizeF(2.75F, 0.2F);
			this.txtIssueSummary.Text = null;
			// 
			// txtResolvedBy
			// 
			this.txtResolvedBy.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtResolvedBy.DataField = "IS_RESOLVED_BY_USER_ID";
			this.txtResolvedBy.DistinctField = null;
			this.txtResolvedBy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtResolvedBy.Location = ((System.Drawing.PointF)(resources.GetObject("txtResolvedBy.Location")));
			this.txtResolvedBy.Name = "txtResolvedBy";
			this.txtResolvedBy.OutputFormat = null;
			this.txtResolvedBy.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtResolvedBy.Text = null;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.DataField = "CM_LOGON_NAME";
			this.txtCustomerName.DistinctField = null;
			this.txtCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCustomerName.Location = ((System.Drawing.PointF)(resources.GetObject("txtCustomerName.Location")));
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.OutputFormat = null;
			this.txtCustomerName.Size = new System.Drawing.SizeF(0.9375F, 0.2F);
			this.txtCustomerName.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblDesc});
			this.ReportHeader.Height = 0.46875F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// lblDesc
			// 
			this.lblDesc.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.lblDesc.BackColor = System.Drawing.Color.Silver;
			this.lblDesc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.MultiLine = false;
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(3.9375F, 0.25F);
			this.lblDesc.Text = "Desktop Support Issue Listing by Service Type";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblTotal,
																							   this.txtReportTotalTime});
			this.ReportFooter.Height = 0.4375F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.BeforePrint += new System.EventHandler(this.ReportFooter_BeforePrint);
			// 
			// lblTotal
			// 
			this.lblTotal.DistinctField = null;
			this.lblTotal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.lblTotal.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotal.Location")));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.OutputFormat = null;
			this.lblTotal.Size = new System.Drawing.SizeF(2.625F, 0.263F);
			this.lblTotal.Text = "Total Time Spent (All Companies):";
			// 
			// txtReportTotalTime
			// 
			this.txtReportTotalTime.DistinctField = null;
			this.txtReportTotalTime.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtReportTotalTime.Location = ((System.Drawing.PointF)(resources.GetObject("txtReportTotalTime.Location")));
			this.txtReportTotalTime.Name = "txtReportTotalTime";
			this.txtReportTotalTime.OutputFormat = null;
			this.txtReportTotalTime.Size = new System.Drawing.SizeF(1.813F, 0.263F);
			this.txtReportTotalTime.Text = null;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtCompany,
																							   this.txtMessage});
			this.GroupHeader1.Height = 0.2708333F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtCompany
			// 
			this.txtCompany.DataField = "CO_COMPANY_NAME";
			this.txtCompany.DistinctField = null;
			this.txtCompany.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.txtCompany.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompany.Location")));
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.OutputFormat = null;
			this.txtCompany.Size = new System.Drawing.SizeF(4.1875F, 0.2F);
			this.txtCompany.Text = null;
			// 
			// txtMessage
			// 
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(4.125F, 0.2F);
			this.txtMessage.Text = null;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtTotalTime,
																							   this.Label44,
																							   this.Line});
			this.GroupFooter1.Height = 0.40625F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotalTime.DistinctField = null;
			this.txtTotalTime.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTotalTime.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalTime.Location")));
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.OutputFormat = null;
			this.txtTotalTime.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtTotalTime.Text = null;
			// 
			// Label44
			// 
			this.Label44.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label44.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label44.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(104)), ((System.Byte)(126)), ((System.Byte)(176)));
			this.Label44.HyperLink = null;
			this.Label44.Location = ((System.Drawing.PointF)(resources.GetObject("Label44.Location")));
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.SizeF(0.8125F, 0.2F);
			this.Label44.Text = "Total Time:";
			// 
			// Line
			// 
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.X1 = 9.1875F;
			this.Line.X2 = 10.3625F;
			this.Line.Y1 = 0.063F;
			this.Line.Y2 = 0.063F;
			// 
			// RptIssueListingByType
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.39583F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRecieved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
		}
		#endregion
	}
}
