/*
 * Builds a statistics report with one row per category. When the report starts, it reads
 * connection settings from the application config, fetches the category list for the caller's
 * query text and the total issue count, and then either binds the list as the data source or
 * switches to a notice header. For each detail row it creates three subreports filtered by that
 * row's category ID, then reads their static counters to work out the percentage of the total and
 * two average times. A fetch counter shared by FetchData and Detail_Format ends the run after the
 * last category. The setter-only properties must be assigned before the report runs, since
 * ReportStart and Detail_Format read them.
 */
using System;
using System.Drawing;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Prints one detail row per category, with its issue count, its share of all issues, and its
	/// average time spent and time open. When no category matches, it shows a notice instead.
	/// </summary>
	public class RptStatisticalReportByCategory : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// Starts as an empty table and is replaced in ReportStart. Its row count bounds both the
		/// fetch counter and the guard in Detail_Format.
		/// </summary>
		private DataTable dtCategories = new DataTable();
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtUser;
		private DataDynamics.ActiveReports.SubReport SubReport1;
		private DataDynamics.ActiveReports.TextBox txtPercentage;
		private DataDynamics.ActiveReports.SubReport SubReport2;
		private DataDynamics.ActiveReports.TextBox txtAverageTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtAverageTimeOpen;
		private DataDynamics.ActiveReports.SubReport SubReport3;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
        
		/// <summary>
		/// Fetch counter, raised once per FetchData call and compared with the category row count
		/// in Detail_Format.
		/// </summary>
		private int index;
		/// <summary>
		/// Total from GetTotalIssueCount and the denominator of each row's percentage. Zero is
		/// handled as its own case.
		/// </summary>
		private long lngTotalCount;
		/// <summary>
		/// Per-row averages, recomputed only when the current category has at least one issue.
		/// </summary>
		private long lngTimeSpent;
		private long lngOpenFor;
		/// <summary>
		/// Starts as the zero text, so the first row shows zeros if its category has no issues.
		/// </summary>
		private string strTimeSpent = "000:00:00";
		private string strOpenFor;
		/// <summary>
		/// Built without connection settings and used only to format the two averages.
		/// </summary>
		Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues();
		
		public RptStatisticalReportByCategory()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Hook the events.
			
			this.ReportStart += new EventHandler(this.RptStatisticalReportByCategory_ReportStart);
			this.FetchData += new FetchEventHandler(this.RptStatisticalReportByCategory_FetchData);				
			// These handlers are hooked after InitializeComponent because Detail and the other
			// sections only exist once it has run.
			this.Detail.Format += new EventHandler(this.Detail_Format);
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
        /// The filter properties only store their values, which are handed unchanged to each
        /// subreport constructor in Detail_Format, so they must be set before the report runs.
        /// </summary>
        private string vDateFilter;
        public string DateFilter
        {
            set
            {
                vDateFilter = value;
            }
        }
        private string vStartDate;
        public string StartDate
        {
            set
            {
                vStartDate = value;
            }
        }
        private string vEndDate;
        public string EndDate
        {
            set
            {
                vEndDate = value;
            }
        }
        private string vMainStatus;
        public string MainStatus
        {
            set
            {
                vMainStatus = value;
            }
        }
        /// <summary>
        /// Also passed to GetCategoryNames, so it decides which categories become rows.
        /// </summary>
        private string vQueryText;
        public string QueryText
        {
            set
            {
                vQueryText = value;
            }
        }
        /// <summary>
        /// Read only in ReportStart, as the file path of the logo picture.
        /// </summary>
        private string vLogoSrc;
        public string LogoSrc
        {
            set
            {
                vLogoSrc = value;
            }
        }

        #region Events

        /// <summary>
        /// Runs once before any data is fetched. It loads the logo, sets the page layout, stamps
        /// the run time, then queries the categories and the total count and chooses between the
        /// bound layout and the notice layout. Any exception is rethrown to whatever runs the
        /// report.
        /// </summary>
        private void RptStatisticalReportByCategory_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                //Logo Image
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    // Image.FromFile throws if the path does not exist. An empty or null path
                    // keeps the designer's null image.
                    pictLogo.Image = Image.FromFile(vLogoSrc);
                }

                //Set page setting
                PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
                // Margins are in inches, the same unit as the 8.5 by 11 paper size set in
                // InitializeComponent.
                PageSettings.Margins.Left = Convert.ToSingle(0.4);
                PageSettings.Margins.Right = Convert.ToSingle(0.3);
                PageSettings.Margins.Top = Convert.ToSingle(0.4);
                PageSettings.Margins.Bottom = Convert.ToSingle(0.5);

                // Stamps the run time using a 12-hour clock with an AM or PM marker.
                txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                // The notice header stays hidden unless the category query comes back empty.
                GroupHeader1.Visible = false;

                // Both values come from the appSettings keys ConnectionString and DbType and go
                // straight to the Issues constructor.
                string strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                string strDatabaseType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDeskBus.Reports.Issues objIssue = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDatabaseType);

                // The returned table must carry ICG_CATEGORY_NAME for the row label and
                // ICG_CATEGORY_ID for the subreport filters.
                dtCategories = objIssue.GetCategoryNames(vQueryText);

                lngTotalCount = objIssue.GetTotalIssueCount();

                // With no rows, no data source is bound, so only the notice shows, and the column
                // headings in GroupHeader2 are hidden with it.
                if (dtCategories.Rows.Count > 0)
                {
                    txtUser.DataField = "ICG_CATEGORY_NAME";
                    DataSource = dtCategories;
                }
                else
                {
                    GroupHeader1.Visible = true;
                    GroupHeader2.Visible = false;
                    txtMessage.Text = "No matching records found";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Runs for each detail row once its fields are loaded. The subreports are created here
        /// rather than in ReportStart because each one needs the current row's ICG_CATEGORY_ID.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)

        {
            try
            {
                // FetchData has already advanced index for this row, so with N categories the
                // value here runs from 1 to N.
                if(index <= dtCategories.Rows.Count)
                {

                    // Each subreport is filtered by the current category ID, and the average
                    // columns below read the static counters these subreports expose.
                    SubReport1.Report = new RptIssueCount(vDateFilter, vStartDate, vEndDate, vMainStatus, vQueryText, this.Fields["ICG_CATEGORY_ID"].Value.ToString(), 2);
                    
                    //percentage of total issues.
                    if (lngTotalCount == 0)
                    {
                        // With a zero total, the float division would give Infinity or NaN text,
                        // so "0 %" is shown instead.
                        txtPercentage.Text = "0 %";
                    }
                    else
                    {
                        // Example: 3 issues out of a total of 12 gives 3 * 100f / 12 = 25, shown
                        // as "25 %". 1 out of 3 rounds to "33.33 %".
                        txtPercentage.Text = Convert.ToString(Math.Round((double)((RptIssueCount.IssueCount * 100f) / lngTotalCount), 2)) + " %";
                    }
                    // Takes the same filters as SubReport1 and supplies the time-spent total used
                    // for the first average.
                    SubReport2.Report = new RptUserTimeSpent(vDateFilter, vStartDate, vEndDate, vMainStatus, vQueryText, this.Fields["ICG_CATEGORY_ID"].Value.ToString(), 2);
                    SubReport3.Report = new RptUserTotalTimeOpenFor(vDateFilter, vStartDate, vEndDate, vMainStatus, vQueryText, this.Fields["ICG_CATEGORY_ID"].Value.ToString(), 2);
                    //average total time spent and format it 

                    strOpenFor = "000:00:00";
                    // Guards both divisions. With zero issues, strOpenFor keeps the zero text set
                    // just above and strTimeSpent keeps the zero text from its last reset.
                    if (RptIssueCount.IssueCount > 0)
                    {
                        // This is integer division, so the remainder is dropped. For example, 125
                        // over 2 issues gives 62.
                        lngTimeSpent = RptUserTimeSpent.lngTimeSpentInMin /RptIssueCount.IssueCount ;
                        // ConvertToDaysFormat turns the averaged number into the text shown in the
                        // column.
                        strTimeSpent = objIssues.ConvertToDaysFormat(lngTimeSpent);
                        //average total time open for and format it 
                        lngOpenFor = RptUserTotalTimeOpenFor.lngTimeOpenForInSec / RptIssueCount.IssueCount;
                        strOpenFor = objIssues.ConvertToDaysFormat(lngOpenFor);
                    }
                    txtAverageTimeSpent.Text = strTimeSpent;
                    // strTimeSpent is reset after display for the same reason that strOpenFor is
                    // reset before the check.
                    strTimeSpent = "000:00:00";
                    txtAverageTimeOpen.Text = strOpenFor;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Sets EOF on each fetch from the counter alone, without reading any values itself.
        /// </summary>
        private void RptStatisticalReportByCategory_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The counter becomes 1 on the first fetch, so with N categories, fetches 1 to N
            // return data and fetch N+1 ends the report.
            index++;
            // With zero categories the first fetch already gives 1 > 0, so the report ends with no
            // detail rows and only the notice shows.
            if (index > dtCategories.Rows.Count )
            {
                eArgs.EOF = true;
                return;
            }
            else
            {
                eArgs.EOF = false;
            }


        }



        #endregion

        private void GroupHeader2_Format(object sender, System.EventArgs eArgs)
        {

 
        }


        /// <summary>
        /// Hooked to the page header's BeforePrint in InitializeComponent, so it runs once per page
        /// after the page counters have their values.
        /// </summary>
        void PageHeader_BeforePrint(object sender, System.EventArgs e)
        {

            // txtPage is a running page count, which gives the current page, and txtPageTot is the
            // overall count. Both are hidden and combined here, for example "Page  2  of  5".
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;

        }
		/// <summary>
		/// Designer layout. It creates every section and control, loads control positions from the
		/// resource file, and adds the sections in nesting order: page header, the notice group,
		/// the column-heading group, detail, the two group footers in reverse order, then the page
		/// footer. GroupHeader2 repeats on every page so the column headings come back, and Detail
		/// is kept together so a row does not split across pages. The zero-height footers add no
		/// space, and the hidden txtPage and txtPageTot page-count boxes feed the visible
		/// txtPageNo.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptStatisticalReportByCategory));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtUser = new DataDynamics.ActiveReports.TextBox();
			this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
			this.txtPercentage = new DataDynamics.ActiveReports.TextBox();
			this.SubReport2 = new DataDynamics.ActiveReports.SubReport();
			this.txtAverageTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtAverageTimeOpen = new DataDynamics.ActiveReports.TextBox();
			this.SubReport3 = new DataDynamics.ActiveReports.SubReport();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAverageTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAverageTimeOpen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.lblDesc,
																							 this.pictLogo,
																							 this.label12,
																							 this.txtDate,
																							 this.label13,
																							 this.txtPage,
																							 this.label14,
																							 this.txtPageTot,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.7083333F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Size = new System.Drawing.SizeF(7.4375F, 0.6875F);
			this.shape1.Name = "shape1";
			// 
			// lblDesc
			// 
			this.lblDesc.Text = "Statistical Report by Category";
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Size = new System.Drawing.SizeF(3.6875F, 0.625F);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.HyperLink = null;
			// 
			// pictLogo
			// 
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.375F);
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			// 
			// label12
			// 
			this.label12.Text = "Created:";
			this.label12.Location = ((System.Drawing.PointF)(resources.GetObject("label12.Location")));
			this.label12.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label12.Name = "label12";
			this.label12.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label12.HyperLink = null;
			// 
			// txtDate
			// 
			this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Name = "txtDate";
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Text = null;
			this.txtDate.DistinctField = null;
			// 
			// label13
			// 
			this.label13.Location = ((System.Drawing.PointF)(resources.GetObject("label13.Location")));
			this.label13.Visible = false;
			this.label13.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label13.Text = "Page";
			this.label13.Name = "label13";
			this.label13.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label13.HyperLink = null;
			// 
			// txtPage
			// 
			this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
			this.txtPage.Visible = false;
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.Text = null;
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPage.DistinctField = null;
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Font = new System.Drawing.Font("Tahoma", 9F);
			// 
			// label14
			// 
			this.label14.Location = ((System.Drawing.PointF)(resources.GetObject("label14.Location")));
			this.label14.Visible = false;
			this.label14.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label14.Text = "of";
			this.label14.Name = "label14";
			this.label14.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label14.HyperLink = null;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
			this.txtPageTot.Visible = false;
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
			this.txtPageTot.Text = null;
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Font = new System.Drawing.Font("Tahoma", 9F);
			// 
			// txtPageNo
			// 
			this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
			this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
			this.txtPageNo.Text = null;
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtUser,
																						 this.SubReport1,
																						 this.txtPercentage,
																						 this.SubReport2,
																						 this.txtAverageTimeSpent,
																						 this.txtAverageTimeOpen,
																						 this.SubReport3,
																						 this.Line1});
			this.Detail.Height = 0.2604167F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.CanShrink = true;
			// 
			// txtUser
			// 
			this.txtUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtUser.Location")));
			this.txtUser.Size = new System.Drawing.SizeF(1.3125F, 0.2F);
			this.txtUser.Text = null;
			this.txtUser.DistinctField = null;
			this.txtUser.Name = "txtUser";
			this.txtUser.OutputFormat = null;
			this.txtUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// SubReport1
			// 
			this.SubReport1.Location = ((System.Drawing.PointF)(resources.GetObject("SubReport1.Location")));
			this.SubReport1.CloseBorder = false;
			this.SubReport1.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.SubReport1.Name = "SubReport1";
			this.SubReport1.Report = null;
			// 
			// txtPercentage
			// 
			this.txtPercentage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPercentage.Location")));
			this.txtPercentage.Size = new System.Drawing.SizeF(0.8125F, 0.2F);
			this.txtPercentage.Text = null;
			this.txtPercentage.DistinctField = null;
			this.txtPercentage.Name = "txtPercentage";
			this.txtPercentage.OutputFormat = null;
			this.txtPercentage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// SubReport2
			// 
			this.SubReport2.Location = ((System.Drawing.PointF)(resources.GetObject("SubReport2.Location")));
			this.SubReport2.CloseBorder = false;
			this.SubReport2.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.SubReport2.Name = "SubReport2";
			this.SubReport2.Report = null;
			// 
			// txtAverageTimeSpent
			// 
			this.txtAverageTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtAverageTimeSpent.Location")));
			this.txtAverageTimeSpent.Size = new System.Drawing.SizeF(1.0625F, 0.2F);
			this.txtAverageTimeSpent.Text = null;
			this.txtAverageTimeSpent.DistinctField = null;
			this.txtAverageTimeSpent.Name = "txtAverageTimeSpent";
			this.txtAverageTimeSpent.OutputFormat = null;
			this.txtAverageTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// txtAverageTimeOpen
			// 
			this.txtAverageTimeOpen.Location = ((System.Drawing.PointF)(resources.GetObject("txtAverageTimeOpen.Location")));
			this.txtAverageTimeOpen.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtAverageTimeOpen.Text = null;
			this.txtAverageTimeOpen.DistinctField = null;
			this.txtAverageTimeOpen.Name = "txtAverageTimeOpen";
			this.txtAverageTimeOpen.OutputFormat = null;
			this.txtAverageTimeOpen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// SubReport3
			// 
			this.SubReport3.Location = ((System.Drawing.PointF)(resources.GetObject("SubReport3.Location")));
			this.SubReport3.CloseBorder = false;
			this.SubReport3.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.SubReport3.Name = "SubReport3";
			this.SubReport3.Report = null;
			// 
			// Line1
			// 
			this.Line1.Name = "Line1";
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.5F;
			this.Line1.Y1 = 0.25F;
			this.Line1.Y2 = 0.25F;
			this.Line1.LineWeight = 2F;
			// 
			// PageFooter
			// 
			this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage});
			this.GroupHeader1.Height = 0.2909722F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtMessage
			// 
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Label1,
																							   this.Label2,
																							   this.Label3,
																							   this.Label4,
																							   this.Label5,
																							   this.Label6,
																							   this.Label7,
																							   this.Label8,
																							   this.Label9,
																							   this.Label10,
																							   this.Label11});
			this.GroupHeader2.Height = 0.6041667F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			// 
			// Label1
			// 
			this.Label1.Text = "Category";
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Size = new System.Drawing.SizeF(0.6875f, 0.1875F);
			this.Label1.Name = "Label1";
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label1.HyperLink = null;
			// 
			// Label2
			// 
			this.Label2.Text = "Number of  Issues";
			this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
			this.Label2.Size = new System.Drawing.SizeF(0.625f, 0.3125F);
			this.Label2.Name = "Label2";
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label2.HyperLink = null;
			// 
			// Label3
			// 
			this.Label3.Text = "Percentage of Total";
			this.Label3.Location = ((System.Drawing.PointF)(resources.GetObject("Label3.Location")));
			this.Label3.Size = new System.Drawing.SizeF(0.6875f, 0.3125F);
			this.Label3.Name = "Label3";
			this.Label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label3.HyperLink = null;
			// 
			// Label4
			// 
			this.Label4.Text = "Total Time";
			this.Label4.Location = ((System.Drawing.PointF)(resources.GetObject("Label4.Location")));
			this.Label4.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.Label4.Name = "Label4";
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label4.HyperLink = null;
			// 
			// Label5
			// 
			this.Label5.Text = "Average Total Time ";
			this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
			this.Label5.Size = new System.Drawing.SizeF(0.875f, 0.3125F);
			this.Label5.Name = "Label5";
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label5.HyperLink = null;
			// 
			// Label6
			// 
			this.Label6.Text = "Total Time Opened";
			this.Label6.Location = ((System.Drawing.PointF)(resources.GetObject("Label6.Location")));
			this.Label6.Size = new System.Drawing.SizeF(0.75F, 0.3125F);
			this.Label6.Name = "Label6";
			this.Label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label6.HyperLink = null;
			// 
			// Label7
			// 
			this.Label7.Text = "Average Time Opened";
			this.Label7.Location = ((System.Drawing.PointF)(resources.GetObject("Label7.Location")));
			this.Label7.Size = new System.Drawing.SizeF(0.875f, 0.3125F);
			this.Label7.Name = "Label7";
			this.Label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label7.HyperLink = null;
			// 
			// Label8
			// 
			this.Label8.Text = "days:hrs:min";
			this.Label8.Location = ((System.Drawing.PointF)(resources.GetObject("Label8.Location")));
			this.Label8.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label8.Name = "Label8";
			this.Label8.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label8.HyperLink = null;
			// 
			// Label9
			// 
			this.Label9.Text = "days:hrs:min";
			this.Label9.Location = ((System.Drawing.PointF)(resources.GetObject("Label9.Location")));
			this.Label9.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label9.Name = "Label9";
			this.Label9.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label9.HyperLink = null;
			// 
			// Label10
			// 
			this.Label10.Text = "days:hrs:min";
			this.Label10.Location = ((System.Drawing.PointF)(resources.GetObject("Label10.Location")));
			this.Label10.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label10.Name = "Label10";
			this.Label10.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label10.HyperLink = null;
			// 
			// Label11
			// 
			this.Label11.Text = "days:hrs:min";
			this.Label11.Location = ((System.Drawing.PointF)(resources.GetObject("Label11.Location")));
			this.Label11.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label11.Name = "Label11";
			this.Label11.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label11.HyperLink = null;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.520833F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
				"al; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
				"lic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
				"t-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAverageTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAverageTimeOpen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
		}
		#endregion
	
}
}
