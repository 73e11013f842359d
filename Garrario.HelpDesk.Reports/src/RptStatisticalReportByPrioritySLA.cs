/*
 * Builds a printed per-priority SLA statistics report on top of ActiveReports. ReportStart loads
 * the priority list and binds it as the data source. FetchData then walks that table by a shared
 * index counter, and detail_Format uses the same index to fill one row per priority. Each row
 * builds an issue-count sub-report, reads the count that sub-report leaves in a static field, and
 * asks ReportUtils for total time and on-time and beyond-time counts against the priority's due
 * time. The filter values must be set through the write-only properties before the report runs,
 * because every query reads them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Layout, sections and event wiring come from InitializeComponent; the handlers below hold all
	/// the runtime logic.
	/// </summary>
	public class RptStatisticalReportByPrioritySLA : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label15;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label16;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.Label lblPriority;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label lblResolvedInTime;
		private DataDynamics.ActiveReports.Label lblBeyondTime;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label lblInTimeCount;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label lblAverageHours;
		private DataDynamics.ActiveReports.Label lblDueHours;
		private DataDynamics.ActiveReports.Label lblInTimePerc;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.TextBox txtOnTimePercentage;
		private DataDynamics.ActiveReports.TextBox txtPriority;
		private DataDynamics.ActiveReports.TextBox txtBeyondTimePercentage;
		private DataDynamics.ActiveReports.TextBox txtAverageTime;
		private DataDynamics.ActiveReports.TextBox txtHoursDue;
		private DataDynamics.ActiveReports.TextBox txtOnTimeCount;
		private DataDynamics.ActiveReports.TextBox txtBeyondTimeCount;
		private DataDynamics.ActiveReports.SubReport SubReport1;
		private DataDynamics.ActiveReports.Label lblTotalTime;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label hdnPriorityID;
		private DataDynamics.ActiveReports.TextBox txtTotalTime;
        /// <summary>
        /// Starts as an empty table, so Rows.Count is valid even if FetchData runs before
        /// ReportStart has loaded anything; both FetchData and detail_Format compare index against
        /// its row count.
        /// </summary>
        private System.Data.DataTable dtPriorities = new System.Data.DataTable();
		/// <summary>
		/// One-based position of the current priority row. It starts at 0, so the first FetchData
		/// makes it 1, and it is never reset within an instance.
		/// </summary>
		private int index = 0;
		/// <summary>
		/// Written only by ConvertToDays, which leaves its day, hour, minute and second parts in
		/// these fields.
		/// </summary>
		private int days = 0;
		private int hours = 0;
		private int min = 0;
		private int sec = 0;
		/// <summary>
		/// Filled once in ReportStart with the report-wide issue count.
		/// </summary>
		private long lngTotalCount = 0;
        /// <summary>
        /// Formatted per-row averages; detail_Format resets both to "000:00:00" on each row.
        /// </summary>
        private string strTimeSpent = "000:00:00";
		private long lngTimeSpent = 0;
		private long lngOpenFor = 0;
		private string strOpenFor;

        /// <summary>
        /// Filter values from the property setters. They are passed unchanged to the business
        /// calls, to RptIssueCount and to GetPriorityDueDateStatistics, so each query sees the same
        /// selection.
        /// </summary>
        private string vDateFilter;
        private string vStartDate;
        private string vEndDate;
        private string vMainStatus;
        private string vQueryText;
        private string vLogoSrc;

        // Instantiate the business layer classes
        Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues();
        /// <summary>
        /// Shared across all rows; detail_Format sets its CallingReport before each statistics
        /// call.
        /// </summary>
        ReportUtils objReportUtils = new ReportUtils();
			
		/// <summary>
		/// InitializeComponent also attaches the ReportStart, FetchData, detail Format and page
		/// header BeforePrint handlers, so nothing fires until it has run.
		/// </summary>
		public RptStatisticalReportByPrioritySLA()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
		}

        #region Properties

        /// <summary>
        /// The setters have no getters. They must be called before the report runs, since
        /// ReportStart and detail_Format read the stored values.
        /// </summary>
        public string DateFilter
        {
            set { this.vDateFilter = value; }
        }
        public string StartDate
        {
            set { this.vStartDate = value; }
        }
        public string EndDate
        {
            set { this.vEndDate = value; }
        }
        public string MainStatus
        {
            set { this.vMainStatus = value; }
        }
        public string QueryText
        {
            set { this.vQueryText = value; }
        }
        /// <summary>
        /// A null or empty path skips loading the logo, and the picture stays empty.
        /// </summary>
        public string LogoSrc
        {
            set { this.vLogoSrc = value; }
        }
        #endregion

		/// <summary>
		/// Prepares the page layout and the header values, then loads the priority list that feeds
		/// the detail rows. When the list is empty, the detail stays unbound, the column headings
		/// are hidden, and a single message line is shown in their place.
		/// </summary>
		private void RptStatisticalReportByPrioritySLA_ReportStart(object sender, System.EventArgs e)
		{
            try
            {
                //  Load the logo image
                if (vLogoSrc != null && vLogoSrc != "")
                {
                    // Image.FromFile throws if the file cannot be read; the catch below rethrows
                    // it, so a bad path stops the report.
                    pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
                }
                //  Set the page Landscape
                this.PageSettings.Orientation = PageOrientation.Landscape;
                this.PageSettings.Margins.Left = .40F;
                this.PageSettings.Margins.Right = .30F;
                this.PageSettings.Margins.Top = .40F;
                this.PageSettings.Margins.Bottom = .50F;

                // The printed creation time uses the 12-hour clock with an AM/PM marker.
                txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

                // groupHeader1 holds only txtMessage, so it is shown only in the no-data branch.
                groupHeader1.Visible = false;

                //  Get the priorities from the database
                string connString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                string dbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(connString, dbType);
                
                // The priority table is read through the local objIssues, which is built with the
                // configured connection string and database type. The field-level objIssues is
                // used only to format times.
                dtPriorities = objIssues.GetPriorityNames(vQueryText);
                // This value is overwritten per row by the local of the same name in detail_Format
                // and is not used for the percentages.
                lngTotalCount = objIssues.GetTotalIssueCount(vDateFilter, vStartDate, vEndDate);
                if (dtPriorities.Rows.Count > 0)
                {
                    // Binding by DataField lets the engine fill the priority name and the hidden
                    // ID straight from each row; the other cells are set by hand in detail_Format.
                    txtPriority.DataField = "IP_PRIORITY_NAME";
                    hdnPriorityID.DataField = "IP_PRIORITY_ID";
                    // The data source is bound only when rows exist, so the Fields read in
                    // detail_Format always come from this table.
                    this.DataSource = dtPriorities;
                }
                else
                {
                    groupHeader1.Visible = true;
                    // Hiding groupHeader2 removes the column headings, so only the message line
                    // prints.
                    groupHeader2.Visible = false;
                    txtMessage.Text = "No matching records found";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }		
		}

		/// <summary>
		/// Drives the rows by hand: index counts up once per fetch, and the report ends when it
		/// passes the number of priority rows. If no priorities were loaded, the first fetch
		/// already ends the data.
		/// </summary>
		private void RptStatisticalReportByPrioritySLA_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
            // The counter is advanced before the test. With 3 priority rows, fetches 1 to 3 return
            // EOF false and the fourth sets EOF true, giving exactly 3 detail rows.
            index += 1;
            if (index > dtPriorities.Rows.Count)
            {
                eArgs.EOF = true;
                return;
            }
            else
            {
                eArgs.EOF = false;
            }
		}

		/// <summary>
		/// Fills one detail row for the current priority. It counts issues through the sub-report,
		/// works out the due time in minutes, gets total time and the on-time and beyond-time
		/// counts, and then formats them. All values depend on the Fields of the row the engine has
		/// just fetched.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
            try
            {
                // Both counts are filled through the out parameters of
                // GetPriorityDueDateStatistics.
                Int32 iOnTimeCount = 0;
                Int32 iBeyondTimeCount = 0;
                // FetchData advances index before each detail row, so this guard stops the format
                // step once index runs past the last priority row.
                if (index <= dtPriorities.Rows.Count)
                {
                    // The sub-report must be assigned before IssueCount is read on the next line,
                    // because the count is taken from the static RptIssueCount.IssueCount after
                    // this construction.
                    SubReport1.Report = new RptIssueCount(vDateFilter, vStartDate, vEndDate, vMainStatus, vQueryText, this.Fields["IP_PRIORITY_ID"].Value.ToString(), 3);
                    Int64 lngTotalCount = RptIssueCount.IssueCount;
                    // Due time for this priority in minutes: days*1440 + hours*60 + minutes, so 1
                    // day 2 hours 30 minutes gives 1440 + 120 + 30 = 1590. The on-time and
                    // beyond-time counts below are judged against this value.
                    Int64 lngMaxTime = (Convert.ToInt32(this.Fields["IP_DUE_DAYS"].Value.ToString()) * 24 * 60) + (Convert.ToInt32(this.Fields["IP_DUE_HOURS"].Value.ToString()) * 60) + (Convert.ToInt32(this.Fields["IP_DUE_MINUTES"].Value.ToString()));
                    // Set on every row before the call, so the utility knows which report is
                    // asking.
                    objReportUtils.CallingReport = "RptStatisticalReportByPrioritySLA";
                    // Takes the same filters and priority ID as the sub-report, plus lngMaxTime.
                    // It returns the total time and sets the two counts through out parameters.
                    Int64 lngTotalTime = objReportUtils.GetPriorityDueDateStatistics(vDateFilter, vStartDate, vEndDate, vMainStatus, vQueryText, this.Fields["IP_PRIORITY_ID"].Value.ToString(), 3, lngMaxTime, out iOnTimeCount, out iBeyondTimeCount);
                    // A total of zero or less blanks all seven cells, so no values from the
                    // previous row stay visible.
                    if (lngTotalTime > 0)
                    {
                        txtTotalTime.Text = objIssues.ConvertToDaysFormat(lngTotalTime);
                        // The ":" separator gives the days:hrs:min form named in the column
                        // heading.
                        txtHoursDue.Text = objReportUtils.FormatDayHourMinute(Convert.ToInt32(this.Fields["IP_DUE_DAYS"].Value.ToString()), 
                                                                               Convert.ToInt32(this.Fields["IP_DUE_HOURS"].Value.ToString()),
                                                                               Convert.ToInt32(this.Fields["IP_DUE_MINUTES"].Value.ToString()), ":");
                        // Average is integer division by the issue count the sub-report left in
                        // RptIssueCount.IssueCount, so any fraction of a unit is dropped. This
                        // runs only when the total time is above zero.
                        txtAverageTime.Text = objIssues.ConvertToDaysFormat(lngTotalTime / RptIssueCount.IssueCount);
                        txtOnTimeCount.Text = iOnTimeCount.ToString();
                        txtBeyondTimeCount.Text = iBeyondTimeCount.ToString();
                        // Percentages are taken against lngTotalCount declared just above, which
                        // is the same IssueCount for this priority, not the report-wide count
                        // loaded in ReportStart. For example, 3 on time out of 8 gives 37.5 %.
                        txtOnTimePercentage.Text = Convert.ToString(System.Math.Round((double)((iOnTimeCount * 100f) / lngTotalCount), 2)) + " %";
                        txtBeyondTimePercentage.Text = Convert.ToString(System.Math.Round((double)((iBeyondTimeCount * 100f) / lngTotalCount), 2)) + " %";
                    }
                    else
                    {
                        txtTotalTime.Text = "";
                        txtHoursDue.Text = "";
                        txtAverageTime.Text = "";
                        txtOnTimeCount.Text = "";
                        txtBeyondTimeCount.Text = "";
                        txtOnTimePercentage.Text = "";
                        txtBeyondTimePercentage.Text = "";
                    }
                    // These averages come from the static totals of RptUserTimeSpent and
                    // RptUserTotalTimeOpenFor. The division is reached only when IssueCount is
                    // above zero, which avoids a divide by zero.
                    strOpenFor = "000:00:00";
                    if (RptIssueCount.IssueCount > 0)
                    {
                        lngTimeSpent = (RptUserTimeSpent.lngTimeSpentInMin / RptIssueCount.IssueCount);
                        strTimeSpent = objIssues.ConvertToDaysFormat(lngTimeSpent);
                        lngOpenFor = (RptUserTotalTimeOpenFor.lngTimeOpenForInSec / RptIssueCount.IssueCount);
                        strOpenFor = objIssues.ConvertToDaysFormat(lngOpenFor);
                    }
                    // strTimeSpent is reset after every row, so the value computed above never
                    // carries into the next row.
                    strTimeSpent = "000:00:00";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Page numbers are joined into one visible box here. txtPage and txtPageTot are hidden
        /// summary fields that hold the current page and the page total.
        /// </summary>
        private void pageHeader_BeforePrint(object sender, System.EventArgs e)
        {
            // With page 2 of 5 this gives "Page  2  of  5", using two spaces on each side of the
            // numbers.
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }

        /// <summary>
        /// Splits a number of seconds into whole days, hours and minutes, and leaves the remaining
        /// seconds in sec. For example, 93784 gives 1 day, 2 hours, 3 minutes, with sec = 4. Only
        /// days, hours and minutes are put in the returned text.
        /// </summary>
        private string ConvertToDays(long lngSecs)
        {
            days = Convert.ToInt32(lngSecs / 86400);
            lngSecs = lngSecs - (days * 86400);
            hours = Convert.ToInt32(lngSecs / 3600);
            lngSecs = lngSecs - (hours * 3600);
            min = Convert.ToInt32(lngSecs / 60);
            lngSecs = lngSecs - (min * 60);
            // After the three subtractions, lngSecs is below 60, so sec holds only the leftover
            // seconds.
            sec = Convert.ToInt32(lngSecs);
            return days + " days " + hours + " hours " + min + " minutes ";
        }

		#region ActiveReports Designer generated code

        /// <summary>
        /// Only defers to the base class; no extra resources are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
		/// <summary>
		/// Designer layout. Sections are added in the order page header, groupHeader1,
		/// groupHeader2, detail, groupFooter2, groupFooter1, page footer, so the message header
		/// prints above the column headings. The FetchData and ReportStart handlers are wired near
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptStatisticalReportByPrioritySLA));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label15 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label16 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.hdnPriorityID = new DataDynamics.ActiveReports.Label();
			this.txtPriority = new DataDynamics.ActiveReports.TextBox();
			this.txtOnTimePercentage = new DataDynamics.ActiveReports.TextBox();
			this.txtBeyondTimePercentage = new DataDynamics.ActiveReports.TextBox();
			this.txtAverageTime = new DataDynamics.ActiveReports.TextBox();
			this.txtHoursDue = new DataDynamics.ActiveReports.TextBox();
			this.txtOnTimeCount = new DataDynamics.ActiveReports.TextBox();
			this.txtBeyondTimeCount = new DataDynamics.ActiveReports.TextBox();
			this.SubReport1 = new DataDynamics.ActiveReports.SubReport();
			this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblPriority = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.lblResolvedInTime = new DataDynamics.ActiveReports.Label();
			this.lblBeyondTime = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.lblInTimeCount = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.lblAverageHours = new DataDynamics.ActiveReports.Label();
			this.lblDueHours = new DataDynamics.ActiveReports.Label();
			this.lblInTimePerc = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.lblTotalTime = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hdnPriorityID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOnTimePercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBeyondTimePercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAverageTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoursDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOnTimeCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBeyondTimeCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedInTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBeyondTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInTimeCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAverageHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInTimePerc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.pictLogo,
																							 this.Label10,
																							 this.label14,
																							 this.txtDate,
																							 this.label15,
																							 this.txtPage,
																							 this.label16,
																							 this.txtPageTot,
																							 this.txtPageNo});
			this.pageHeader.Height = 0.938F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.BeforePrint += new System.EventHandler(this.pageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Border.BottomColor = System.Drawing.Color.Black;
			this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.shape1.Border.LeftColor = System.Drawing.Color.Black;
			this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.shape1.Border.RightColor = System.Drawing.Color.Black;
			this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.shape1.Border.TopColor = System.Drawing.Color.Black;
			this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.shape1.Height = 0.6875F;
			this.shape1.Left = 0F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 9.999999F;
			this.shape1.Top = 0F;
			this.shape1.Width = 7.4375F;
			// 
			// pictLogo
			// 
			this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
			this.pictLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
			this.pictLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
			this.pictLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
			this.pictLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.pictLogo.Height = 0.3125F;
			this.pictLogo.Image = null;
			this.pictLogo.ImageData = null;
			this.pictLogo.Left = 0.125F;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Top = 0.375F;
			this.pictLogo.Width = 2.5625F;
			// 
			// Label10
			// 
			this.Label10.Border.BottomColor = System.Drawing.Color.Black;
			this.Label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label10.Border.LeftColor = System.Drawing.Color.Black;
			this.Label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label10.Border.RightColor = System.Drawing.Color.Black;
			this.Label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label10.Border.TopColor = System.Drawing.Color.Black;
			this.Label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label10.Height = 0.4375F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 0.0625F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
			this.Label10.Text = "Statistical Report by Priority/SLA";
			this.Label10.Top = 0F;
			this.Label10.Width = 3.75F;
			// 
			// label14
			// 
			this.label14.Border.BottomColor = System.Drawing.Color.Black;
			this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label14.Border.LeftColor = System.Drawing.Color.Black;
			this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label14.Border.RightColor = System.Drawing.Color.Black;
			this.label14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label14.Border.TopColor = System.Drawing.Color.Black;
			this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label14.Height = 0.25F;
			this.label14.HyperLink = null;
			this.label14.Left = 5.3125F;
			this.label14.Name = "label14";
			this.label14.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.label14.Text = "Created:";
			this.label14.Top = 0.0625F;
			this.label14.Width = 0.5625F;
			// 
			// txtDate
			// 
			this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtDate.Height = 0.25F;
			this.txtDate.Left = 5.875F;
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
			this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtDate.Text = null;
			this.txtDate.Top = 0.0625F;
			this.txtDate.Width = 1.453125F;
			// 
			// label15
			// 
			this.label15.Border.BottomColor = System.Drawing.Color.Black;
			this.label15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label15.Border.LeftColor = System.Drawing.Color.Black;
			this.label15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label15.Border.RightColor = System.Drawing.Color.Black;
			this.label15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label15.Border.TopColor = System.Drawing.Color.Black;
			this.label15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label15.Height = 0.25F;
			this.label15.HyperLink = null;
			this.label15.Left = 6.3125F;
			this.label15.Name = "label15";
			this.label15.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.label15.Text = "Page";
			this.label15.Top = 0.375F;
			this.label15.Visible = false;
			this.label15.Width = 0.375F;
			// 
			// txtPage
			// 
			this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPage.Border.RightColor = System.Drawing.Color.Black;
			this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPage.Border.TopColor = System.Drawing.Color.Black;
			this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPage.Height = 0.25F;
			this.txtPage.Left = 6.6875F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Top = 0.375F;
			this.txtPage.Visible = false;
			this.txtPage.Width = 0.234375F;
			// 
			// label16
			// 
			this.label16.Border.BottomColor = System.Drawing.Color.Black;
			this.label16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label16.Border.LeftColor = System.Drawing.Color.Black;
			this.label16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label16.Border.RightColor = System.Drawing.Color.Black;
			this.label16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label16.Border.TopColor = System.Drawing.Color.Black;
			this.label16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label16.Height = 0.25F;
			this.label16.HyperLink = null;
			this.label16.Left = 6.9375F;
			this.label16.Name = "label16";
			this.label16.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.label16.Text = "of";
			this.label16.Top = 0.375F;
			this.label16.Visible = false;
			this.label16.Width = 0.1875F;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageTot.Height = 0.25F;
			this.txtPageTot.Left = 7.125F;
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Top = 0.375F;
			this.txtPageTot.Visible = false;
			this.txtPageTot.Width = 0.25F;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPageNo.Height = 0.1875F;
			this.txtPageNo.Left = 5.328125F;
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageNo.Text = null;
			this.txtPageNo.Top = 0.375F;
			this.txtPageNo.Width = 2F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.hdnPriorityID,
																						 this.txtPriority,
																						 this.txtOnTimePercentage,
																						 this.txtBeyondTimePercentage,
																						 this.txtAverageTime,
																						 this.txtHoursDue,
																						 this.txtOnTimeCount,
																						 this.txtBeyondTimeCount,
																						 this.SubReport1,
																						 this.txtTotalTime});
			this.detail.Height = 0.281F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// hdnPriorityID
			// 
			this.hdnPriorityID.Border.BottomColor = System.Drawing.Color.Black;
			this.hdnPriorityID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.hdnPriorityID.Border.LeftColor = System.Drawing.Color.Black;
			this.hdnPriorityID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.hdnPriorityID.Border.RightColor = System.Drawing.Color.Black;
			this.hdnPriorityID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.hdnPriorityID.Border.TopColor = System.Drawing.Color.Black;
			this.hdnPriorityID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.hdnPriorityID.Height = 0.1875F;
			this.hdnPriorityID.HyperLink = null;
			this.hdnPriorityID.Left = 0F;
			this.hdnPriorityID.Name = "hdnPriorityID";
			this.hdnPriorityID.Style = "";
			this.hdnPriorityID.Text = "0";
			this.hdnPriorityID.Top = 0F;
			this.hdnPriorityID.Visible = false;
			this.hdnPriorityID.Width = 0.3125F;
			// 
			// txtPriority
			// 
			this.txtPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPriority.Border.RightColor = System.Drawing.Color.Black;
			this.txtPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPriority.Border.TopColor = System.Drawing.Color.Black;
			this.txtPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtPriority.Height = 0.2F;
			this.txtPriority.Left = 0F;
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtPriority.Text = null;
			this.txtPriority.Top = 0F;
			this.txtPriority.Width = 0.95F;
			// 
			// txtOnTimePercentage
			// 
			this.txtOnTimePercentage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtOnTimePercentage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimePercentage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtOnTimePercentage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimePercentage.Border.RightColor = System.Drawing.Color.Black;
			this.txtOnTimePercentage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimePercentage.Border.TopColor = System.Drawing.Color.Black;
			this.txtOnTimePercentage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimePercentage.Height = 0.1875F;
			this.txtOnTimePercentage.Left = 4.6875F;
			this.txtOnTimePercentage.Name = "txtOnTimePercentage";
			this.txtOnTimePercentage.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtOnTimePercentage.Text = null;
			this.txtOnTimePercentage.Top = 0F;
			this.txtOnTimePercentage.Width = 0.5F;
			// 
			// txtBeyondTimePercentage
			// 
			this.txtBeyondTimePercentage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtBeyondTimePercentage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimePercentage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtBeyondTimePercentage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimePercentage.Border.RightColor = System.Drawing.Color.Black;
			this.txtBeyondTimePercentage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimePercentage.Border.TopColor = System.Drawing.Color.Black;
			this.txtBeyondTimePercentage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimePercentage.Height = 0.1875F;
			this.txtBeyondTimePercentage.Left = 6.0625F;
			this.txtBeyondTimePercentage.Name = "txtBeyondTimePercentage";
			this.txtBeyondTimePercentage.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtBeyondTimePercentage.Text = null;
			this.txtBeyondTimePercentage.Top = 0F;
			this.txtBeyondTimePercentage.Width = 0.5F;
			// 
			// txtAverageTime
			// 
			this.txtAverageTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAverageTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtAverageTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAverageTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtAverageTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtAverageTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtAverageTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtAverageTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtAverageTime.Height = 0.1875F;
			this.txtAverageTime.Left = 6.625F;
			this.txtAverageTime.Name = "txtAverageTime";
			this.txtAverageTime.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtAverageTime.Text = null;
			this.txtAverageTime.Top = 0F;
			this.txtAverageTime.Width = 0.8125F;
			// 
			// txtHoursDue
			// 
			this.txtHoursDue.Border.BottomColor = System.Drawing.Color.Black;
			this.txtHoursDue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtHoursDue.Border.LeftColor = System.Drawing.Color.Black;
			this.txtHoursDue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtHoursDue.Border.RightColor = System.Drawing.Color.Black;
			this.txtHoursDue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtHoursDue.Border.TopColor = System.Drawing.Color.Black;
			this.txtHoursDue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtHoursDue.Height = 0.2F;
			this.txtHoursDue.Left = 1F;
			this.txtHoursDue.Name = "txtHoursDue";
			this.txtHoursDue.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtHoursDue.Text = null;
			this.txtHoursDue.Top = 0F;
			this.txtHoursDue.Width = 0.95F;
			// 
			// txtOnTimeCount
			// 
			this.txtOnTimeCount.Border.BottomColor = System.Drawing.Color.Black;
			this.txtOnTimeCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimeCount.Border.LeftColor = System.Drawing.Color.Black;
			this.txtOnTimeCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimeCount.Border.RightColor = System.Drawing.Color.Black;
			this.txtOnTimeCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimeCount.Border.TopColor = System.Drawing.Color.Black;
			this.txtOnTimeCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtOnTimeCount.Height = 0.1875F;
			this.txtOnTimeCount.Left = 4.0625F;
			this.txtOnTimeCount.Name = "txtOnTimeCount";
			this.txtOnTimeCount.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtOnTimeCount.Text = null;
			this.txtOnTimeCount.Top = 0F;
			this.txtOnTimeCount.Width = 0.5625F;
			// 
			// txtBeyondTimeCount
			// 
			this.txtBeyondTimeCount.Border.BottomColor = System.Drawing.Color.Black;
			this.txtBeyondTimeCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimeCount.Border.LeftColor = System.Drawing.Color.Black;
			this.txtBeyondTimeCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimeCount.Border.RightColor = System.Drawing.Color.Black;
			this.txtBeyondTimeCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimeCount.Border.TopColor = System.Drawing.Color.Black;
			this.txtBeyondTimeCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtBeyondTimeCount.Height = 0.1875F;
			this.txtBeyondTimeCount.Left = 5.375F;
			this.txtBeyondTimeCount.Name = "txtBeyondTimeCount";
			this.txtBeyondTimeCount.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtBeyondTimeCount.Text = null;
			this.txtBeyondTimeCount.Top = 0F;
			this.txtBeyondTimeCount.Width = 0.5625F;
			// 
			// SubReport1
			// 
			this.SubReport1.Border.BottomColor = System.Drawing.Color.Black;
			this.SubReport1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.SubReport1.Border.LeftColor = System.Drawing.Color.Black;
			this.SubReport1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.SubReport1.Border.RightColor = System.Drawing.Color.Black;
			this.SubReport1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.SubReport1.Border.TopColor = System.Drawing.Color.Black;
			this.SubReport1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.SubReport1.CloseBorder = false;
			this.SubReport1.Height = 0.2F;
			this.SubReport1.Left = 2F;
			this.SubReport1.Name = "SubReport1";
			this.SubReport1.Report = null;
			this.SubReport1.Top = 0F;
			this.SubReport1.Width = 0.95F;
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtTotalTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtTotalTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtTotalTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotalTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtTotalTime.Height = 0.2F;
			this.txtTotalTime.Left = 3.0625F;
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtTotalTime.Text = null;
			this.txtTotalTime.Top = 0F;
			this.txtTotalTime.Width = 0.95F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage});
			this.groupHeader1.Height = 0.291F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// txtMessage
			// 
			this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
			this.txtMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
			this.txtMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.txtMessage.Height = 0.1875F;
			this.txtMessage.Left = 0F;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
				"lor: White; vertical-align: middle; ";
			this.txtMessage.Text = null;
			this.txtMessage.Top = 0F;
			this.txtMessage.Width = 3.0625F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblPriority,
																							   this.Label2,
																							   this.lblResolvedInTime,
																							   this.lblBeyondTime,
																							   this.Label7,
																							   this.lblInTimeCount,
																							   this.Label9,
																							   this.lblAverageHours,
																							   this.lblDueHours,
																							   this.lblInTimePerc,
																							   this.label3,
																							   this.label4,
																							   this.lblTotalTime,
																							   this.label1});
			this.groupHeader2.Height = 0.5F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// lblPriority
			// 
			this.lblPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblPriority.Border.RightColor = System.Drawing.Color.Black;
			this.lblPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblPriority.Border.TopColor = System.Drawing.Color.Black;
			this.lblPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblPriority.Height = 0.188F;
			this.lblPriority.HyperLink = null;
			this.lblPriority.Left = 0F;
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.lblPriority.Text = "Priority";
			this.lblPriority.Top = 0F;
			this.lblPriority.Width = 0.95F;
			// 
			// Label2
			// 
			this.Label2.Border.BottomColor = System.Drawing.Color.Black;
			this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label2.Border.LeftColor = System.Drawing.Color.Black;
			this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label2.Border.RightColor = System.Drawing.Color.Black;
			this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label2.Border.TopColor = System.Drawing.Color.Black;
			this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label2.Height = 0.188F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 2F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.Label2.Text = "# of   Issues";
			this.Label2.Top = 0F;
			this.Label2.Width = 0.95F;
			// 
			// lblResolvedInTime
			// 
			this.lblResolvedInTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblResolvedInTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblResolvedInTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblResolvedInTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblResolvedInTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblResolvedInTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblResolvedInTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblResolvedInTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblResolvedInTime.Height = 0.1875F;
			this.lblResolvedInTime.HyperLink = null;
			this.lblResolvedInTime.Left = 4.125F;
			this.lblResolvedInTime.Name = "lblResolvedInTime";
			this.lblResolvedInTime.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.lblResolvedInTime.Text = "Resolved On Time";
			this.lblResolvedInTime.Top = 0F;
			this.lblResolvedInTime.Width = 1.0625F;
			// 
			// lblBeyondTime
			// 
			this.lblBeyondTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBeyondTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblBeyondTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBeyondTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblBeyondTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblBeyondTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblBeyondTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblBeyondTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblBeyondTime.Height = 0.1875F;
			this.lblBeyondTime.HyperLink = null;
			this.lblBeyondTime.Left = 5.25F;
			this.lblBeyondTime.Name = "lblBeyondTime";
			this.lblBeyondTime.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.lblBeyondTime.Text = "Resolved Beyond Time";
			this.lblBeyondTime.Top = 0F;
			this.lblBeyondTime.Width = 1.3125F;
			// 
			// Label7
			// 
			this.Label7.Border.BottomColor = System.Drawing.Color.Black;
			this.Label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label7.Border.LeftColor = System.Drawing.Color.Black;
			this.Label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label7.Border.RightColor = System.Drawing.Color.Black;
			this.Label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label7.Border.TopColor = System.Drawing.Color.Black;
			this.Label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 6.625F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.Label7.Text = "Average Time";
			this.Label7.Top = 0F;
			this.Label7.Width = 0.8125F;
			// 
			// lblInTimeCount
			// 
			this.lblInTimeCount.Border.BottomColor = System.Drawing.Color.Black;
			this.lblInTimeCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimeCount.Border.LeftColor = System.Drawing.Color.Black;
			this.lblInTimeCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimeCount.Border.RightColor = System.Drawing.Color.Black;
			this.lblInTimeCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimeCount.Border.TopColor = System.Drawing.Color.Black;
			this.lblInTimeCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimeCount.Height = 0.1875F;
			this.lblInTimeCount.HyperLink = null;
			this.lblInTimeCount.Left = 4.0625F;
			this.lblInTimeCount.Name = "lblInTimeCount";
			this.lblInTimeCount.Style = "text-align: center; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblInTimeCount.Text = "Count";
			this.lblInTimeCount.Top = 0.25F;
			this.lblInTimeCount.Width = 0.5625F;
			// 
			// Label9
			// 
			this.Label9.Border.BottomColor = System.Drawing.Color.Black;
			this.Label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label9.Border.LeftColor = System.Drawing.Color.Black;
			this.Label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label9.Border.RightColor = System.Drawing.Color.Black;
			this.Label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label9.Border.TopColor = System.Drawing.Color.Black;
			this.Label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.Label9.Height = 0.1875F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 7.437F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "ddo-char-set: 0; font-size: 8pt; ";
			this.Label9.Text = " days:hrs:min";
			this.Label9.Top = 2.467F;
			this.Label9.Width = 1F;
			// 
			// lblAverageHours
			// 
			this.lblAverageHours.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAverageHours.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblAverageHours.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAverageHours.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblAverageHours.Border.RightColor = System.Drawing.Color.Black;
			this.lblAverageHours.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblAverageHours.Border.TopColor = System.Drawing.Color.Black;
			this.lblAverageHours.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblAverageHours.Height = 0.1875F;
			this.lblAverageHours.HyperLink = null;
			this.lblAverageHours.Left = 6.625F;
			this.lblAverageHours.Name = "lblAverageHours";
			this.lblAverageHours.Style = "text-align: center; font-size: 8pt; font-family: Tahoma; ";
			this.lblAverageHours.Text = "days:hrs:min";
			this.lblAverageHours.Top = 0.25F;
			this.lblAverageHours.Width = 0.8125F;
			// 
			// lblDueHours
			// 
			this.lblDueHours.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDueHours.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblDueHours.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDueHours.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblDueHours.Border.RightColor = System.Drawing.Color.Black;
			this.lblDueHours.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblDueHours.Border.TopColor = System.Drawing.Color.Black;
			this.lblDueHours.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblDueHours.Height = 0.188F;
			this.lblDueHours.HyperLink = null;
			this.lblDueHours.Left = 1F;
			this.lblDueHours.Name = "lblDueHours";
			this.lblDueHours.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.lblDueHours.Text = "Hours Due";
			this.lblDueHours.Top = 0F;
			this.lblDueHours.Width = 0.95F;
			// 
			// lblInTimePerc
			// 
			this.lblInTimePerc.Border.BottomColor = System.Drawing.Color.Black;
			this.lblInTimePerc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimePerc.Border.LeftColor = System.Drawing.Color.Black;
			this.lblInTimePerc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimePerc.Border.RightColor = System.Drawing.Color.Black;
			this.lblInTimePerc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimePerc.Border.TopColor = System.Drawing.Color.Black;
			this.lblInTimePerc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblInTimePerc.Height = 0.1875F;
			this.lblInTimePerc.HyperLink = null;
			this.lblInTimePerc.Left = 4.6875F;
			this.lblInTimePerc.Name = "lblInTimePerc";
			this.lblInTimePerc.Style = "text-align: center; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblInTimePerc.Text = "%";
			this.lblInTimePerc.Top = 0.25F;
			this.lblInTimePerc.Width = 0.5F;
			// 
			// label3
			// 
			this.label3.Border.BottomColor = System.Drawing.Color.Black;
			this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label3.Border.LeftColor = System.Drawing.Color.Black;
			this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label3.Border.RightColor = System.Drawing.Color.Black;
			this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label3.Border.TopColor = System.Drawing.Color.Black;
			this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label3.Height = 0.1875F;
			this.label3.HyperLink = null;
			this.label3.Left = 5.375F;
			this.label3.Name = "label3";
			this.label3.Style = "text-align: center; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.label3.Text = "Count";
			this.label3.Top = 0.25F;
			this.label3.Width = 0.5625F;
			// 
			// label4
			// 
			this.label4.Border.BottomColor = System.Drawing.Color.Black;
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label4.Border.LeftColor = System.Drawing.Color.Black;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label4.Border.RightColor = System.Drawing.Color.Black;
			this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label4.Border.TopColor = System.Drawing.Color.Black;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label4.Height = 0.1875F;
			this.label4.HyperLink = null;
			this.label4.Left = 6.0625F;
			this.label4.Name = "label4";
			this.label4.Style = "text-align: center; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.label4.Text = "%";
			this.label4.Top = 0.25F;
			this.label4.Width = 0.5F;
			// 
			// lblTotalTime
			// 
			this.lblTotalTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblTotalTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblTotalTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblTotalTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.lblTotalTime.Height = 0.188F;
			this.lblTotalTime.HyperLink = null;
			this.lblTotalTime.Left = 3F;
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Style = "text-align: center; font-weight: bold; background-color: Silver; font-size: 8pt; " +
				"font-family: Tahoma; ";
			this.lblTotalTime.Text = "Total Time";
			this.lblTotalTime.Top = 0F;
			this.lblTotalTime.Width = 0.95F;
			// 
			// label1
			// 
			this.label1.Border.BottomColor = System.Drawing.Color.Black;
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label1.Border.LeftColor = System.Drawing.Color.Black;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label1.Border.RightColor = System.Drawing.Color.Black;
			this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label1.Border.TopColor = System.Drawing.Color.Black;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.ddLineStyleNone;
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 3.0625F;
			this.label1.Name = "label1";
			this.label1.Style = "text-align: center; font-size: 8pt; font-family: Tahoma; ";
			this.label1.Text = "days:hrs:min";
			this.label1.Top = 0.25F;
			this.label1.Width = 0.8125F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// RptStatisticalReportByPrioritySLA
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.46875F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
				"t-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
				"; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptStatisticalReportByPrioritySLA_FetchData);
			this.ReportStart += new System.EventHandler(this.RptStatisticalReportByPrioritySLA_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hdnPriorityID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOnTimePercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBeyondTimePercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAverageTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoursDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOnTimeCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBeyondTimeCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedInTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBeyondTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInTimeCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAverageHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInTimePerc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
