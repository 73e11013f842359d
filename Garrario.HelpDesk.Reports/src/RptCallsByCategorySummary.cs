/*
 * Builds a printed summary of help-desk calls grouped by category, with per-category and
 * report-wide issue counts and time spent. The caller sets the write-only filter properties, then
 * ReportStart loads a DataTable through Issues.GetCallsByCategory, binds it and picks the date
 * column for the chosen status. During the run FetchData moves a shared row index and fills the
 * date box, Detail_Format adds each row's minutes to two running totals, and the group and report
 * footers print those totals. The footers depend on the counters that Detail_Format fills, and
 * GroupFooter1_Format must clear the group counters after printing them.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.Issues;
using Garrario.Common.DateEngine;
using System.Data;
using System.Drawing;
using System.Configuration;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report listing support calls grouped by category, with issue counts and time spent per
	/// category and for the whole report. Set the filter properties before the report runs, because
	/// ReportStart reads them.
	/// </summary>
	public class RptCallsByCategorySummary : ActiveReport3
	{
		/// <summary>
		/// Set in ReportStart; FetchData and Detail_Format compare the row index against its row
		/// count.
		/// </summary>
		private DataTable dtCallsByCategory;
		/// <summary>
		/// Issue count for the current category; starts at the int default of 0 and is cleared by
		/// GroupFooter1_Format.
		/// </summary>
		int GroupIssueCount;
		/// <summary>
		/// Issue count for the whole report, never cleared during a run.
		/// </summary>
		int IssueCount = 0;
		/// <summary>
		/// Row position advanced by FetchData; starting at 0 makes the first fetch point at row 1.
		/// </summary>
		int index = 0;
		/// <summary>
		/// Minutes for the current category, cleared with GroupIssueCount in each group footer.
		/// </summary>
		long lngGroupTimeSpent=0;
		long lngTotalTimeSpent=0;
		/// <summary>
		/// Holds only the minutes of the row being formatted; the two totals above carry the sums.
		/// </summary>
		long lngTimeSpentInMinutes=0;

		DateParser objDateParser = new DateParser();
		IssueAge   objIssueAge = new IssueAge();
		/// <summary>
		/// Column name chosen in ReportStart from the status; FetchData reads this field of each
		/// row as the date.
		/// </summary>
		string  strDateField;
		
		/// <summary>
		/// Created in ReportStart and then shared by every later handler for minute lookups and
		/// formatting.
		/// </summary>
		Issues	objIssues;
		string  vDateFilter;
		string  vStartDate;
		string  vEndDate;
		string  vMainStatus;
		string  vQueryText;
		string  vLogoSrc;
		/// <summary>
		/// Time-spent option passed to GetTimeSpentInMinutes for every row.
		/// </summary>
		int		intSystemOption;

		public RptCallsByCategorySummary()
		{
			// Must run before the subscriptions below, because Detail, ReportFooter and
			// GroupFooter1 start as null and are only created inside InitializeComponent.
			InitializeComponent();

			// Events are wired here rather than in the designer code. FetchData moves the row
			// index, Detail counts each row, and the footers print and reset the running totals.
			this.ReportStart+=new EventHandler(RptCallsByCategorySummary_ReportStart);
			this.FetchData+=new FetchEventHandler(RptCallsByCategorySummary_FetchData);
			this.Detail.Format+=new EventHandler(Detail_Format);
			this.ReportFooter.Format+=new EventHandler(ReportFooter_Format);
			this.GroupFooter1.Format+=new EventHandler(GroupFooter1_Format);
		}
		
		/// <summary>
		/// Each setter only stores its value; ReportStart reads the values, so they must be set
		/// before the report runs.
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

		/// <summary>
		/// Matched exactly and case-sensitively against "Open", "Closed", "Pending", "Suspended"
		/// and "All" in ReportStart.
		/// </summary>
		public string MainStatus
		{
			set{vMainStatus=value;}
		}

		/// <summary>
		/// Passed unchanged, together with the date filter and range, to GetCallsByCategory.
		/// </summary>
		public string QueryText
		{
			set{vQueryText=value;}
		}

		public string LogoSrc
		{
			set{vLogoSrc=value;}
		}

		private void RptCallsByCategorySummary_ReportStart(object sender, System.EventArgs eArgs)
		{
			try
			{
				// The logo is loaded only when a path was given, so an empty LogoSrc leaves the
				// picture blank.
				if(vLogoSrc!=null && vLogoSrc!="")
				{
					// Image.FromFile throws if the path can't be opened, and the catch below
					// rethrows, so a bad path stops the report.
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}

				// With 8.5-inch paper and margins of 0.5 and 0.1, 7.9 inches remain, enough for
				// the 7.448-inch PrintWidth set in InitializeComponent.
				PageSettings.Orientation=PageOrientation.Default;
				PageSettings.Margins.Left = 0.5F;
				PageSettings.Margins.Right = 0.1F;
				PageSettings.Margins.Top = 0.5F;
				PageSettings.Margins.Bottom = 0.5F;

				// Stamped once when the run starts, so every page header shows the same creation
				// time.
				txtDate.Text=DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

				// Groups break whenever the category name changes, so rows must arrive ordered by
				// category to get one group per category.
				GroupHeader1.DataField="ICG_CATEGORY_NAME";
				
				// Hidden by default and shown only in the no-rows branch below.
				txtMessage.Visible=false;

				// Both values come from the application's appSettings under these keys.
				string strConnection=ConfigurationSettings.AppSettings["ConnectionString"];
				string strProvider	=ConfigurationSettings.AppSettings["DbType"];
				objIssues = new Issues(strConnection,strProvider);

				// Each status maps to the numeric code passed to GetCallsByCategory: Closed 1,
				// Open 2, Pending 3, Suspended 4, All 5. Closed and Suspended show the resolved
				// date; the others show the received date.
				if(vMainStatus=="Open")
				{
					dtCallsByCategory=objIssues.GetCallsByCategory(vQueryText,vDateFilter,vStartDate,vEndDate,2);
					lblDesc.Text="Summary - Open Calls by Category";
					labelDate.Text="Date Received";
					strDateField="IS_RECEIVED_DATETIME";
				}
				else if(vMainStatus=="Closed")
				{
					dtCallsByCategory=objIssues.GetCallsByCategory(vQueryText,vDateFilter,vStartDate,vEndDate,1);
					lblDesc.Text="Summary - Closed Calls by Category";
					labelDate.Text="Date Resolved";
					strDateField="IS_RESOLVED_DATETIME";
				}
				else if(vMainStatus=="Pending")
				{
					dtCallsByCategory=objIssues.GetCallsByCategory(vQueryText,vDateFilter,vStartDate,vEndDate,3);
					lblDesc.Text="Summary - Pending Calls by Category";
					labelDate.Text="Date Received";
					strDateField="IS_RECEIVED_DATETIME";
				}
				else if(vMainStatus=="Suspended")
				{
					dtCallsByCategory=objIssues.GetCallsByCategory(vQueryText,vDateFilter,vStartDate,vEndDate,4);
					lblDesc.Text="Summary - Suspended Calls by Category";
					labelDate.Text="Date Resolved";
					strDateField="IS_RESOLVED_DATETIME";
				}
				else if(vMainStatus=="All")
				{
					dtCallsByCategory=objIssues.GetCallsByCategory(vQueryText,vDateFilter,vStartDate,vEndDate,5);
					lblDesc.Text="Summary - Calls by Category";
					labelDate.Text="Date Received";
					strDateField="IS_RECEIVED_DATETIME";
				}

				// With no rows, the data source stays unset and the headings, footers and totals
				// are hidden, leaving only the message.
				if(dtCallsByCategory.Rows.Count > 0)
				{
					// Bindings are set only when there is data to bind.
					txtCategory.DataField="ICG_CATEGORY_NAME";
					txtIssueNumber.DataField="IS_ISSUE_NO";
					txtResolved.DataField="US_FULL_NAME";
					txtSummary.DataField="IS_SUMMARY";

					DataSource = dtCallsByCategory;
					// The time-spent option is read only when there are rows, since only
					// Detail_Format uses it.
					intSystemOption=objIssues.GetTimeSpentParamValue();
				}
				else 
				{
					txtMessage.Visible=true;
					txtMessage.Text="No matching records found";
					lblCategoryName.Visible=false;
					GroupHeader2.Visible=false;
					GroupFooter1.Visible=false;
					ReportFooter.Visible=false;
				}
			}
			catch(Exception exp)
			{
				throw exp;                
			}
		}

		/// <summary>
		/// Runs once per detail row, after FetchData has placed the row and filled the date box.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				// Rows with no issue number are neither counted nor added to the time totals.
				if(index <= dtCallsByCategory.Rows.Count)
				{
					if(Fields["IS_ISSUE_NO"].Value!=null)
					{
						IssueCount=IssueCount+1;
						// Counted alongside IssueCount but cleared per category, so the group
						// figure covers one category and IssueCount covers all of them.
						GroupIssueCount=GroupIssueCount+1;

						//Calculat Time spent for an issue
						lngTimeSpentInMinutes=objIssues.GetTimeSpentInMinutes(Fields["IS_ISSUE_NO"].Value.ToString(),intSystemOption);
						// Each row's minutes are added to both the category total and the report
						// total, so the two footers draw on the same figures.
						txtTimeSpent.Text=objIssues.ConvertToDaysFormat(lngTimeSpentInMinutes);

							//Calculate total time spent for each category
							lngGroupTimeSpent=lngGroupTimeSpent +lngTimeSpentInMinutes;
							//Culculat the total time spent for the report i.e all categories
							lngTotalTimeSpent=lngTotalTimeSpent+lngTimeSpentInMinutes;
					}
				}
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}

		/// <summary>
		/// Drives row access by hand: index is 1-based after the increment, and the fetch after the
		/// last row sets EOF to end the report.
		/// </summary>
		private void RptCallsByCategorySummary_FetchData(object sender, FetchEventArgs eArgs)
		{
			index=index+1;
			if(index>dtCallsByCategory.Rows.Count)
			{
				// Setting EOF ends the data, after which the last group footer and the report
				// footer print.
				eArgs.EOF=true;
			}
			else
			{
				eArgs.EOF=false;
				// A null, "0" or "0.0" value counts as no date, and the date text is cleared for
				// that row.
				if(Fields[strDateField].Value!=null && Fields[strDateField].Value.ToString()!="0" && Fields[strDateField].Value.ToString()!="0.0")
				{
					// The stored value is a number that DateParser turns into a date before it is
					// formatted.
					txtDates.Text=Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields[strDateField].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}
				else
				{
					// txtDates is one control reused for every row, so without clearing it a
					// dateless row would show the previous row's date.
					txtDates.Text="";
				}
			}
		}

		/// <summary>
		/// Prints the category totals and then clears them. The reset must come after the print, or
		/// the next category would carry this one's counts.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs e)
		{
			try
			{
				txtNoOfIssues.Text=GroupIssueCount.ToString();
				// ConvertToDaysFormat renders minutes in the days:hrs:min form that the column
				// heading names.
				txtTotalTimeSpent.Text=objIssues.ConvertToDaysFormat(lngGroupTimeSpent);
				// A zero count skips the average, which avoids dividing by zero.
				if(txtNoOfIssues.Text!="0")
				{
					// The average uses integer division on minutes, so 125 minutes over 2 issues
					// gives 62.
					txtTotalAvgTimeSpent.Text=objIssues.ConvertToDaysFormat(lngGroupTimeSpent/Convert.ToInt32(txtNoOfIssues.Text));
				}
				lngGroupTimeSpent=0;
				GroupIssueCount=0;
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}

		/// <summary>
		/// The report totals are never reset; they add up every category across the whole run.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs e)
		{
			try
			{
				// Same steps as the group footer but with the report-wide counters.
				txtRptTotalNoOfIssues.Text=IssueCount.ToString();
				txtRptTotalTimeSpent.Text=objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
				if(txtRptTotalNoOfIssues.Text!="0")
				{
					// Integer division again: 200 minutes over 3 issues prints the format of 66
					// minutes.
					txtRptTotalAvgTimeSpent.Text=objIssues.ConvertToDaysFormat((lngTotalTimeSpent/Convert.ToInt32(txtRptTotalNoOfIssues.Text)));
				}
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}

		/// <summary>
		/// Subscribed in InitializeComponent rather than the constructor; it joins the two
		/// page-count boxes, which are hidden, into the one visible txtPageNo.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// Builds "Page x of y" from the hidden page-count boxes.
			txtPageNo.Text= "Page  " + txtPage.Text + "  of  " + txtPageTot.Text ;
		}

		#region Active Reports Designer generated code









		/// <summary>
		/// Disposes the component container when disposing is true, then lets the base report
		/// release its own resources.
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
		#endregion

		/// <summary>
		/// Creates every section and control, reads control positions from the resource file, and
		/// adds sections in nesting order: GroupHeader1 outside GroupHeader2, then Detail, then the
		/// group footers in reverse order. GroupHeader2 holds the column headings, GroupFooter1 the
		/// category totals and ReportFooter the grand totals.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCallsByCategorySummary));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtIssueNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDates = new DataDynamics.ActiveReports.TextBox();
			this.txtResolved = new DataDynamics.ActiveReports.TextBox();
			this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtSummary = new DataDynamics.ActiveReports.TextBox();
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
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.lblCategoryName = new DataDynamics.ActiveReports.Label();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalAvgTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblIssue = new DataDynamics.ActiveReports.Label();
			this.labelDate = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptTotalNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptTotalAvgTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategoryName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.lblDesc,
																							 this.pictLogo,
																							 this.label1,
																							 this.txtDate,
																							 this.label11,
																							 this.txtPage,
																							 this.label12,
																							 this.txtPageTot,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.71875F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.375F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(3.6875F, 0.5625F);
			this.lblDesc.Text = "";
			this.lblDesc.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(1.75F, 0.5F);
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
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label11.HyperLink = null;
			this.label11.Location = ((System.Drawing.PointF)(resources.GetObject("label11.Location")));
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label11.Text = "Page";
			this.label11.Visible = false;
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
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label12.HyperLink = null;
			this.label12.Location = ((System.Drawing.PointF)(resources.GetObject("label12.Location")));
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label12.Text = "of";
			this.label12.Visible = false;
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
																						 this.txtResolved,
																						 this.txtTimeSpent,
																						 this.txtSummary});
			this.Detail.Height = 0.3222222F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtIssueNumber
			// 
			this.txtIssueNumber.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtIssueNumber.DistinctField = null;
			this.txtIssueNumber.Font = new System.Drawing.Font("Tahoma", 9F);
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
			// txtResolved
			// 
			this.txtResolved.DistinctField = null;
			this.txtResolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtResolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtResolved.Location")));
			this.txtResolved.Name = "txtResolved";
			this.txtResolved.OutputFormat = null;
			this.txtResolved.Size = new System.Drawing.SizeF(0.9375F, 0.2F);
			this.txtResolved.Text = null;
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
			this.txtSummary.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
			this.txtSummary.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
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
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Label8,
																							   this.txtRptTotalNoOfIssues,
																							   this.Label9,
																							   this.txtRptTotalAvgTimeSpent,
																							   this.Label10,
																							   this.txtRptTotalTimeSpent});
			this.ReportFooter.Height = 0.6756945F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Label8
			// 
			this.Label8.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label8.HyperLink = null;
			this.Label8.Location = ((System.Drawing.PointF)(resources.GetObject("Label8.Location")));
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.Label8.Text = "Total Issues :";
			// 
			// txtRptTotalNoOfIssues
			// 
			this.txtRptTotalNoOfIssues.DistinctField = null;
			this.txtRptTotalNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.txtRptTotalNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtRptTotalNoOfIssues.Location")));
			this.txtRptTotalNoOfIssues.Name = "txtRptTotalNoOfIssues";
			this.txtRptTotalNoOfIssues.OutputFormat = null;
			this.txtRptTotalNoOfIssues.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtRptTotalNoOfIssues.Text = null;
			// 
			// Label9
			// 
			this.Label9.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label9.HyperLink = null;
			this.Label9.Location = ((System.Drawing.PointF)(resources.GetObject("Label9.Location")));
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.Label9.Text = "Average Time  :";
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
			this.Label10.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label10.HyperLink = null;
			this.Label10.Location = ((System.Drawing.PointF)(resources.GetObject("Label10.Location")));
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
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
																							   this.txtCategory,
																							   this.lblCategoryName,
																							   this.txtMessage});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.3020833F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtCategory
			// 
			this.txtCategory.DistinctField = null;
			this.txtCategory.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.OutputFormat = null;
			this.txtCategory.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
			this.txtCategory.Text = null;
			// 
			// lblCategoryName
			// 
			this.lblCategoryName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblCategoryName.HyperLink = null;
			this.lblCategoryName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCategoryName.Location")));
			this.lblCategoryName.Name = "lblCategoryName";
			this.lblCategoryName.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.lblCategoryName.Text = "Category  :";
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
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
																							   this.Label44,
																							   this.Label45});
			this.GroupFooter1.Height = 0.9881945F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line1
			// 
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.375F;
			this.Line1.Y1 = 0.0625F;
			this.Line1.Y2 = 0.0625F;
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
			this.Label5.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.Label5.Text = "Issues";
			// 
			// Label6
			// 
			this.Label6.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.Label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label6.HyperLink = null;
			this.Label6.Location = ((System.Drawing.PointF)(resources.GetObject("Label6.Location")));
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.SizeF(1F, 0.1875F);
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
			this.txtNoOfIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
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
			// Label44
			// 
			this.Label44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label44.HyperLink = null;
			this.Label44.Location = ((System.Drawing.PointF)(resources.GetObject("Label44.Location")));
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.SizeF(0.125F, 0.1875F);
			this.Label44.Text = ":";
			this.Label44.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// Label45
			// 
			this.Label45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label45.HyperLink = null;
			this.Label45.Location = ((System.Drawing.PointF)(resources.GetObject("Label45.Location")));
			this.Label45.Name = "Label45";
			this.Label45.Size = new System.Drawing.SizeF(0.125F, 0.1875F);
			this.Label45.Text = ":";
			this.Label45.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblIssue,
																							   this.labelDate,
																							   this.Label2,
																							   this.Label3,
																							   this.Label4,
																							   this.Label43});
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader2.Height = 0.3355F;
			this.GroupHeader2.Name = "GroupHeader2";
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
			// labelDate
			// 
			this.labelDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelDate.HyperLink = null;
			this.labelDate.Location = ((System.Drawing.PointF)(resources.GetObject("labelDate.Location")));
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.labelDate.Text = "";
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label2.HyperLink = null;
			this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.Label2.Text = "Resolved by";
			// 
			// Label3
			// 
			this.Label3.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.Label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Label3.HyperLink = null;
			this.Label3.Location = ((System.Drawing.PointF)(resources.GetObject("Label3.Location")));
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
			this.Label3.Text = "Total Time ";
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
			this.Label43.Alignment = DataDynamics.ActiveReports.TextAlignment.Justify;
			this.Label43.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label43.HyperLink = null;
			this.Label43.Location = ((System.Drawing.PointF)(resources.GetObject("Label43.Location")));
			this.Label43.Name = "Label43";
			this.Label43.Size = new System.Drawing.SizeF(0.75F, 0.148F);
			this.Label43.Text = " days:hrs:min";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// RptCallsByCategorySummary
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.448416F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 1" +
				"0pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-size: 16pt; font-weight: " +
				"bold; font-family: Thoma; ", "Thoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size" +
				": 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-fam" +
				"ily: Thoma; font-size: 9pt; ", "Thoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptTotalNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptTotalAvgTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategoryName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
		}
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		/// <summary>
		/// Its DataField is set in ReportStart, so it breaks on category name; GroupFooter1 closes
		/// each of its groups.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2 = null;
		private DataDynamics.ActiveReports.Label lblDesc = null;
		private DataDynamics.ActiveReports.Picture pictLogo = null;
		private DataDynamics.ActiveReports.TextBox txtIssueNumber = null;
		private DataDynamics.ActiveReports.TextBox txtDates = null;
		private DataDynamics.ActiveReports.TextBox txtResolved = null;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent = null;
		private DataDynamics.ActiveReports.TextBox txtSummary = null;
		private DataDynamics.ActiveReports.Label Label8 = null;
		private DataDynamics.ActiveReports.TextBox txtRptTotalNoOfIssues = null;
		private DataDynamics.ActiveReports.Label Label9 = null;
		private DataDynamics.ActiveReports.TextBox txtRptTotalAvgTimeSpent = null;
		private DataDynamics.ActiveReports.Label Label10 = null;
		private DataDynamics.ActiveReports.TextBox txtRptTotalTimeSpent = null;
		private DataDynamics.ActiveReports.TextBox txtCategory = null;
		private DataDynamics.ActiveReports.Label lblCategoryName = null;
		private DataDynamics.ActiveReports.TextBox txtMessage = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent = null;
		private DataDynamics.ActiveReports.TextBox txtTotalAvgTimeSpent = null;
		private DataDynamics.ActiveReports.Label Label5 = null;
		private DataDynamics.ActiveReports.Label Label6 = null;
		private DataDynamics.ActiveReports.Label Label7 = null;
		/// <summary>
		/// Written and then parsed back as the divisor in GroupFooter1_Format.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtNoOfIssues = null;
		private DataDynamics.ActiveReports.Label Label34 = null;
		private DataDynamics.ActiveReports.Label Label44 = null;
		private DataDynamics.ActiveReports.Label Label45 = null;
		private DataDynamics.ActiveReports.Label lblIssue = null;
		/// <summary>
		/// Its heading text is set in ReportStart to match the date column chosen for the status.
		/// </summary>
		private DataDynamics.ActiveReports.Label labelDate = null;
		private DataDynamics.ActiveReports.Label Label2 = null;
		private DataDynamics.ActiveReports.Label Label3 = null;
		private DataDynamics.ActiveReports.Label Label4 = null;
		private DataDynamics.ActiveReports.Label Label43 = null;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label11;
		/// <summary>
		/// Hidden page-count box whose text PageHeader_BeforePrint copies into txtPageNo.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
	}
}
