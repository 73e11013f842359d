/*
 * Builds a report of weekly issue counts grouped by month, with each month's average per week. At
 * report start it fetches the issues for the configured filter and date range, turns each received
 * value into a DateTime, and records each distinct month with its first and last day. A recursive
 * walk then splits each month into Sunday-to-Saturday weeks cut off at the month's edges. It adds
 * a row to dtWeeks for each week that has issues and records how many weeks the month spans. The
 * engine prints dtWeeks grouped by month, and each group footer divides the month subtotal by the
 * stored week span, reading the spans in the order they were recorded.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report of the average number of issues received per week.
	/// </summary>
	public class RptAverageIssuesPerWeek : DataDynamics.ActiveReports.ActiveReport3
	{
		#region Class Level Declarations
        /// <summary>
        /// Data source for the report: one row per month and week that has at least one issue,
        /// filled by GetWeekIssues.
        /// </summary>
        private System.Data.DataTable dtWeeks=new System.Data.DataTable();
        /// <summary>
        /// Issue numbers with their received values already converted to DateTime, so the week
        /// ranges can be counted with DataTable.Compute.
        /// </summary>
        private System.Data.DataTable dtTempIssues;
        /// <summary>
        /// Number of calendar weeks each month spans, in the order months were first seen;
        /// gfMonth_Format reads it by position through intIndex.
        /// </summary>
        private System.Collections.ArrayList arrWeekCount = new System.Collections.ArrayList();
        /// <summary>
        /// Position in arrWeekCount of the month whose group footer prints next; it goes up by one
        /// per footer.
        /// </summary>
        private int intIndex;
        /// <summary>
        /// Report parameters filled only through the write-only properties below, and read in
        /// ReportStart, so they must be set before the report runs.
        /// </summary>
        private string vDateFilter, vStartDate, vEndDate, vMainStatus, vQueryText, vLogoSrc;
        
        //Declare local variables
        System.Data.DataRow drWeeks;//Data row used to add the totals for Weeks
        /// <summary>
        /// Shared with the recursion: starts at 1 for each month and goes up by one per week
        /// visited, including weeks with no issues.
        /// </summary>
        int intWeekCount;//Holds the value of the week number
        string Month;//Holds the value of the month and from the data row

        /// <summary>
        /// Midnight of the current month's last day; GetWeekIssues stops once a week start passes
        /// it.
        /// </summary>
        System.DateTime dtimeMonthEnddate;//Holds the enddate value


        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.GroupHeader ghMonth;
        private DataDynamics.ActiveReports.GroupFooter gfMonth;
        private DataDynamics.ActiveReports.GroupHeader ghGeneral;
        private DataDynamics.ActiveReports.GroupFooter gfGeneral;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.TextBox txtWeek;
		private DataDynamics.ActiveReports.TextBox txtReceived;
		private DataDynamics.ActiveReports.Label lblMonth;
		private DataDynamics.ActiveReports.TextBox txtMonth;
		/// <summary>
		/// Shown only when the query returns no rows, in place of the month and week sections.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblTotal;
		/// <summary>
		/// Bound to ReceivedTotIssues as a subtotal over the ghMonth group, so by the time the
		/// month footer formats it holds that month's total.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtTotReceived;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.TextBox txtAvgWeek;
		private DataDynamics.ActiveReports.TextBox txtWeekCount;
		private DataDynamics.ActiveReports.Label lblWeek;
		private DataDynamics.ActiveReports.Label lblTotReceived;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		#endregion

		#region Constructor
		/// <summary>
		/// The ReportStart, gfMonth.Format and Detail.Format handlers are attached here, after
		/// InitializeComponent has built the sections; the page header's BeforePrint handler is
		/// attached inside InitializeComponent.
		/// </summary>
		public RptAverageIssuesPerWeek()
		{
			InitializeComponent();
            //Event handling for pageheader & footer
            this.ReportStart+=new EventHandler(RptAverageIssuesPerWeek_ReportStart);
            //Event handling added to GroupFooter 
            this.gfMonth.Format+=new EventHandler(gfMonth_Format);
            this.Detail.Format+=new EventHandler(Detail_Format);
		}
		#endregion
        
		#region Public Properties
        public string DateFilter 
        {
            set
            {
                this.vDateFilter=value;
            }
        }
        
        /// <summary>
        /// Parsed with Convert.ToDateTime in ReportStart, so the text must parse under the current
        /// culture.
        /// </summary>
        public string StartDate
        {
            set
            {
                this.vStartDate=value;
            }
        }
        
        public string EndDate
        {
            set
            {
                this.vEndDate=value;
            }
        }
        
        public string MainStatus
        {
            set
            {
                this.vMainStatus=value;
            }
        }
        
        public string QueryText
        {
            set
            {
                this.vQueryText=value;
            }
        }

        /// <summary>
        /// Property to set the logo file name
        /// </summary>
        public string LogoSrc 
        {
            set
            {
                this.vLogoSrc=value;
            }
        }
		#endregion

		#region Event handlers
        private void RptAverageIssuesPerWeek_ReportStart(object sender, EventArgs e)
        {
        //Event implementation for the report
            try
            {
                //Show Customer logo if present
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    pictLogo.Image =System.Drawing.Image.FromFile(vLogoSrc);
                    
                }
                // Margins are in inches, the same unit as the 8.5 by 11 paper size set in
                // InitializeComponent.
                base.PageSettings.Orientation=DataDynamics.ActiveReports.Document.PageOrientation.Default;
                base.PageSettings.Margins.Left=0.4f;
                base.PageSettings.Margins.Right=0.3f;
                base.PageSettings.Margins.Top=0.4f;
                base.PageSettings.Margins.Bottom=0.5f;
                //Set the Date Field in the page Header for print time alone
                txtDate.Text=System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                
                // Both values come from appSettings and are passed straight to the business
                // object.
                string strConnectionString=System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                string strDbType=System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                //Create Reference of business class
                Garrario.HelpDeskBus.Reports.Issues objIssues=new Garrario.HelpDeskBus.Reports.Issues(strConnectionString,strDbType);
                DateTime dtime = System.Convert.ToDateTime(vStartDate);
                
                // Converts the parsed dates back to text with the current culture's general date
                // pattern before they are passed to GetAllIssuesInRange.
                string _sStartDate=dtime.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat);
                dtime=Convert.ToDateTime(vEndDate);
                string _sEndDate=dtime.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat);

                //Get the Issues list from the Issue table using GetAllIssuesInRange function
                System.Data.DataTable dtAllIssues=objIssues.GetAllIssuesInRange(vQueryText,vDateFilter,_sStartDate,_sEndDate,vMainStatus);
                if (dtAllIssues.Rows.Count>0)
                {
                    DateTime dtIssueDate;
                    
                    // A new DateTimeFormatInfo uses invariant month names, so keys look like
                    // "March 2024" whatever the machine culture is.
                    System.Globalization.DateTimeFormatInfo dateTimeInfo=new System.Globalization.DateTimeFormatInfo();
                    System.Collections.ArrayList arrStartDates=new System.Collections.ArrayList();
                    System.Collections.ArrayList arrMonthName=new System.Collections.ArrayList();
                    System.Collections.ArrayList arrEndDate=new System.Collections.ArrayList();

                    System.Data.DataRow drIssues;
                    //Initialize dtTempIssues table
                    dtTempIssues=new System.Data.DataTable();

                    //Add columns in dtTempIssues
                    dtTempIssues.Columns.Add("IS_ISSUE_NO",System.Type.GetType("System.Int64"));
                    dtTempIssues.Columns.Add("IS_RECEIVED_DATETIME",System.Type.GetType("System.DateTime"));
                    
                    //Create reference of Date Parser class
                    Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();

                    foreach(System.Data.DataRow drissue in dtAllIssues.Rows)
                    {
                        drIssues=dtTempIssues.NewRow();
                        drIssues["IS_ISSUE_NO"]=drissue["IS_ISSUE_NO"];
                        // The stored received value is an Int64 that DateParser turns into a date.
                        dtIssueDate=Convert.ToDateTime(objDateParser.GetDateFromNumber(System.Convert.ToInt64(drissue["IS_RECEIVED_DATETIME"])));
                        
                        // Months are kept in the order of their first appearance in the query
                        // result, not sorted, and that order sets the group order in the report.
                        if (arrMonthName.IndexOf(dateTimeInfo.GetMonthName(dtIssueDate.Month) + " " + dtIssueDate.Year)==-1)
                        {
                            arrMonthName.Add(dateTimeInfo.GetMonthName(dtIssueDate.Month) + " " + dtIssueDate.Year);
                            // Builds the first day of the month from its year and month.
                            arrStartDates.Add(new System.DateTime(dtIssueDate.Year,dtIssueDate.Month,1));
                            // The start date, end date and name lists grow together, so the same
                            // index refers to the same month in all three.
                            arrEndDate.Add(SetEndDate(dtIssueDate));
                        }

                        drIssues["IS_RECEIVED_DATETIME"]=dtIssueDate;
                        dtTempIssues.Rows.Add(drIssues);
                    }

                    //Add the columns for the Weeks datatable
                    this.dtWeeks.Columns.Add("Month",System.Type.GetType("System.String"));
                    this.dtWeeks.Columns.Add("Week",System.Type.GetType("System.Int64"));
                    this.dtWeeks.Columns.Add("ReceivedTotIssues",System.Type.GetType("System.Int64"));
                
                    //Base Recursive function call
                    for (int i=0;i<arrMonthName.Count;i++)
                    {
                        intWeekCount=1;
                        Month=arrMonthName[i].ToString();
                        
                        dtimeMonthEnddate=Convert.ToDateTime(arrEndDate[i]);
                        // Starts on the 1st of the month; for example, a 31-day month beginning on
                        // a Wednesday is split into the 1st–4th, 5th–11th, 12th–18th, 19th–25th
                        // and 26th–31st, leaving intWeekCount at 6.
                        GetWeekIssues(Convert.ToDateTime(arrStartDates[i]));
                        // The counter is one past the last week visited, so subtracting 1 gives
                        // the span (5 in the example above), empty weeks included.
                        arrWeekCount.Add((intWeekCount-1));
                    }
                    

                    //Connect data to controls
                    ghMonth.DataField="Month";
                    txtMessage.Visible=false;
                    txtMonth.DataField="Month";
                    txtWeek.DataField="Week";
                    txtReceived.DataField="ReceivedTotIssues";
                    txtTotReceived.DataField="ReceivedTotIssues";
                    // Rows were appended month by month in arrMonthName order, so the ghMonth
                    // groups and their footers follow the same order as arrWeekCount.
                    base.DataSource=this.dtWeeks;
                }
                else
                {
                    // With no issues, the month, column heading, detail and footer sections are
                    // hidden so only the message prints.
                    lblMonth.Visible=false;
                    txtMonth.Visible=false;
                    Detail.Visible=false;
                    ghGeneral.Visible=false;
                    gfGeneral.Visible=false;
                    gfMonth.Visible=false;

                    txtMessage.Visible=true;
                    txtMessage.Text="No matching records found";
                }
                
            }
            catch(Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Recursive function to get the number of different issues that are received under
        /// each week
        /// </summary>
        /// <param name="dtimeStartdate"></param>
        void GetWeekIssues(System.DateTime dtimeStartdate)
        {
            try
            {
                // Ends the recursion once the next week would start after the month's last day.
                if (dtimeStartdate>dtimeMonthEnddate)
                {
                    return;
                }

                // DayOfWeek runs from Sunday as 0 to Saturday as 6, so adding 6 minus this value
                // lands on the Saturday of the same week.
                int _intWeekday=Convert.ToInt32(dtimeStartdate.DayOfWeek);
                long _lcount;
                DateTime dtimeWeekEnddate=dtimeStartdate.AddDays(6-_intWeekday);
                if (dtimeWeekEnddate>dtimeMonthEnddate)
                {
                    // Cuts the last week off at the month's end so it does not count days from the
                    // next month.
                    dtimeWeekEnddate=dtimeMonthEnddate;
                }
                // Moves the bound to the next midnight so that issues received at any time on the
                // last day fall inside the half-open range.
                dtimeWeekEnddate=dtimeWeekEnddate.AddDays(1);

                // Counts issues in the range start inclusive to end exclusive; the DateTime bounds
                // are written into the filter expression as text.
                _lcount=Convert.ToInt64(this.dtTempIssues.Compute("Count(IS_ISSUE_NO)","IS_RECEIVED_DATETIME >='" + dtimeStartdate + "'"+ " AND IS_RECEIVED_DATETIME < '" + dtimeWeekEnddate + "'"));
                // Weeks with no issues get no row, but they still count toward the month's week
                // span, which lowers the average.
                if (_lcount>0)
                {
                    drWeeks=dtWeeks.NewRow();
                    drWeeks["Month"]=Month;
                    drWeeks["Week"]=intWeekCount;
                    drWeeks["ReceivedTotIssues"]=_lcount;
                    dtWeeks.Rows.Add(drWeeks);
                }
                intWeekCount=intWeekCount +1;
                // The exclusive end of this week is the start of the next one, which is always a
                // Sunday or the first day after the month ends.
                this.GetWeekIssues(dtimeWeekEnddate);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Function to return the enddate for the given month
        /// </summary>
        /// <param name="Enddate"></param>
        /// <returns></returns>
        System.DateTime SetEndDate(System.DateTime Enddate)
        {
            // Returns midnight of the given month's last day: for February the day is 29 in a leap
            // year and 28 otherwise, and for other months it is 31 or 30 depending on DaysInMonth.
            if (Enddate.Month!=2)
            {
                if (System.DateTime.DaysInMonth(Enddate.Year,Enddate.Month)==31)
                {
                    Enddate=new System.DateTime(Enddate.Year,Enddate.Month,31);
                }
                else
                {
                    Enddate=new System.DateTime(Enddate.Year,Enddate.Month,30);
                }
            }
            else
            {
                if (System.DateTime.DaysInMonth(Enddate.Year,Enddate.Month)==29)
                {
                    Enddate=new System.DateTime(Enddate.Year,Enddate.Month,29);
                }
                else
                {
                    Enddate=new System.DateTime(Enddate.Year,Enddate.Month,28);
                }
            }

            return Enddate;
        }

        /// <summary>
        /// Group Footer Format event to set the summary of Week counts for the month
        /// </summary>
        private void gfMonth_Format(object sender, EventArgs e)
        {
            // Runs only when the report has bound fields, which happens only in the branch that
            // found data.
            if (this.Fields.Count>0)
            {
                // Month subtotal divided by that month's week span, rounded to two decimals; for
                // example, 23 issues over 5 weeks prints 4.6.
                this.txtAvgWeek.Text=Convert.ToString(Math.Round((float)Convert.ToInt64(this.txtTotReceived.Text)/(Convert.ToInt64(arrWeekCount[this.intIndex])),2));
                // Moves on to the next month's span, so the footers must format exactly once each,
                // in data order.
                this.intIndex++;
            }
        }

        /// <summary>
        /// Detail Format event to change the week number
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            if (this.Fields.Count>0)
            {
                // Turns the bound week number into a label; any value outside 1 to 7 is left as a
                // bare number.
                switch(this.txtWeek.Text)
                {
                    case "1":
                        this.txtWeek.Text="Week 1";
                        break;
                    case "2":
                        this.txtWeek.Text="Week 2";
                        break;
                    case "3":
                        this.txtWeek.Text="Week 3";
                        break;
                    case "4":
                        this.txtWeek.Text="Week 4";
                        break;
                    case "5":
                        this.txtWeek.Text="Week 5";
                        break;
                    case "6":
                        this.txtWeek.Text="Week 6";
                        break;
                    case "7":
                        this.txtWeek.Text="Week 7";
                        break;
                }
            }
        }
        #region "Page Header Events"
        private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{
            // Builds the visible "Page X of Y" text from two hidden page-count summary boxes.
            this.txtPageNo.Text= "Page  "+this.txtPage.Text + "  of  "+this.txtPageTot.Text;
		}
		#endregion
	    #endregion
        
		#region Designer's code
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
        /// Builds the sections in print order: page header, month group header, column heading
        /// group, detail, both group footers, then page footer. This puts the column headings
        /// inside each month group.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAverageIssuesPerWeek));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();

            this.txtWeek = new DataDynamics.ActiveReports.TextBox();
            this.txtReceived = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ghMonth = new DataDynamics.ActiveReports.GroupHeader();
            this.lblMonth = new DataDynamics.ActiveReports.Label();
            this.txtMonth = new DataDynamics.ActiveReports.TextBox();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.gfMonth = new DataDynamics.ActiveReports.GroupFooter();
            this.lblTotal = new DataDynamics.ActiveReports.Label();
            this.txtTotReceived = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.txtAvgWeek = new DataDynamics.ActiveReports.TextBox();
            this.txtWeekCount = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.ghGeneral = new DataDynamics.ActiveReports.GroupHeader();
            this.lblWeek = new DataDynamics.ActiveReports.Label();
            this.lblTotReceived = new DataDynamics.ActiveReports.Label();
            this.gfGeneral = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgWeek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeekCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWeek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotReceived)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.pictLogo,
																							 this.lblDesc,
																							 this.label2,
																							 this.txtDate,
																							 this.label3,
																							 this.txtPage,
																							 this.label4,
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
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.3125F, 0.6875F);

			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(1.4375F, 0.5625F);
			// 
			// lblDesc
			// 
			this.lblDesc.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.9375F, 0.3125F);
			this.lblDesc.Text = "Average Issues Per Week";
			// 
			// label2
			// 
			this.label2.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.HyperLink = null;
			this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label2.Text = "Created:";
			// 
			// txtDate
			// 
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Text = null;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label3.Text = "Page";
			this.label3.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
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
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label4.HyperLink = null;
			this.label4.Location = ((System.Drawing.PointF)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label4.Text = "of";
			this.label4.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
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
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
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
																						 this.txtWeek,
																						 this.txtReceived});
			this.Detail.Height = 0.2388889F;
			this.Detail.Name = "Detail";

			// 
			// txtWeek
			// 
			this.txtWeek.DistinctField = null;
			this.txtWeek.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtWeek.Location = ((System.Drawing.PointF)(resources.GetObject("txtWeek.Location")));
			this.txtWeek.Name = "txtWeek";
			this.txtWeek.OutputFormat = null;
			this.txtWeek.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.txtWeek.Text = "Week";
			// 
			// txtReceived
			// 
			this.txtReceived.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtReceived.DistinctField = null;
			this.txtReceived.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtReceived.Location")));
			this.txtReceived.Name = "txtReceived";
			this.txtReceived.OutputFormat = null;
			this.txtReceived.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.txtReceived.Tag = "";
			this.txtReceived.WordWrap = false;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ghMonth
			// 
			this.ghMonth.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.lblMonth,
																						  this.txtMonth,
																						  this.txtMessage});
			this.ghMonth.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghMonth.Height = 0.28125F;
			this.ghMonth.Name = "ghMonth";
			// 
			// lblMonth
			// 
			this.lblMonth.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblMonth.HyperLink = null;
			this.lblMonth.Location = ((System.Drawing.PointF)(resources.GetObject("lblMonth.Location")));
			this.lblMonth.Name = "lblMonth";
			this.lblMonth.Size = new System.Drawing.SizeF(0.6124999F, 0.2F);
			this.lblMonth.Text = "Month :";
			// 
			// txtMonth
			// 
			this.txtMonth.DistinctField = null;
			this.txtMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.txtMonth.Location = ((System.Drawing.PointF)(resources.GetObject("txtMonth.Location")));
			this.txtMonth.Name = "txtMonth";
			this.txtMonth.OutputFormat = null;
			this.txtMonth.Size = new System.Drawing.SizeF(2F, 0.2F);
			this.txtMonth.Text = null;
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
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
			// gfMonth
			// 
			this.gfMonth.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						   this.lblTotal,
																						   this.txtTotReceived,
																						   this.Label1,
																						   this.txtAvgWeek,
																						   this.txtWeekCount,
																						   this.line1});
			this.gfMonth.Height = 0.3020833F;
			this.gfMonth.Name = "gfMonth";
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotal.HyperLink = null;
			this.lblTotal.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotal.Location")));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.SizeF(0.925F, 0.1875F);
			this.lblTotal.Text = "Total Issues :";
			// 
			// txtTotReceived
			// 
			this.txtTotReceived.DataField = "ReceivedTotIssues";
			this.txtTotReceived.DistinctField = null;
			this.txtTotReceived.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotReceived.Location")));
			this.txtTotReceived.Name = "txtTotReceived";
			this.txtTotReceived.OutputFormat = null;
			this.txtTotReceived.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotReceived.SummaryGroup = "ghMonth";
			this.txtTotReceived.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotReceived.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotReceived.Text = "Tot Received Issues";
			this.txtTotReceived.WordWrap = false;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
			this.Label1.Text = "Average Issues Per Week :";
			// 
			// txtAvgWeek
			// 
			this.txtAvgWeek.DistinctField = null;
			this.txtAvgWeek.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAvgWeek.Location = ((System.Drawing.PointF)(resources.GetObject("txtAvgWeek.Location")));
			this.txtAvgWeek.Name = "txtAvgWeek";
			this.txtAvgWeek.OutputFormat = null;
			this.txtAvgWeek.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtAvgWeek.Text = "Avg Week";
			this.txtAvgWeek.WordWrap = false;
			// 
			// txtWeekCount
			// 
			this.txtWeekCount.DistinctField = null;
			this.txtWeekCount.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWeekCount.ForeColor = System.Drawing.Color.White;
			this.txtWeekCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtWeekCount.Location")));
			this.txtWeekCount.Name = "txtWeekCount";
			this.txtWeekCount.OutputFormat = null;
			this.txtWeekCount.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtWeekCount.Text = "Week Count";
			this.txtWeekCount.Visible = false;
			this.txtWeekCount.WordWrap = false;
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0.04166667F;
			this.line1.X2 = 7.354167F;
			this.line1.Y1 = 0.28125F;
			this.line1.Y2 = 0.28125F;
			// 
			// ghGeneral
			// 
			this.ghGeneral.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.lblWeek,
																							this.lblTotReceived});
			this.ghGeneral.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghGeneral.Height = 0.2076389F;
			this.ghGeneral.Name = "ghGeneral";
			// 
			// lblWeek
			// 
			this.lblWeek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblWeek.HyperLink = null;
			this.lblWeek.Location = ((System.Drawing.PointF)(resources.GetObject("lblWeek.Location")));
			this.lblWeek.Name = "lblWeek";
			this.lblWeek.Size = new System.Drawing.SizeF(0.4375F, 0.2F);
			this.lblWeek.Text = "Week";
			// 
			// lblTotReceived
			// 
			this.lblTotReceived.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotReceived.HyperLink = null;
			this.lblTotReceived.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotReceived.Location")));
			this.lblTotReceived.Name = "lblTotReceived";
			this.lblTotReceived.Size = new System.Drawing.SizeF(1.855556F, 0.177F);
			this.lblTotReceived.Text = "Total Received Issues";
			// 
			// gfGeneral
			// 
			this.gfGeneral.Height = 0F;
			this.gfGeneral.Name = "gfGeneral";
			// 
			// RptAverageIssuesPerWeek
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth =7.322917F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghMonth);
			this.Sections.Add(this.ghGeneral);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfGeneral);
			this.Sections.Add(this.gfMonth);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weigh" +
							"t: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
							": italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family" +
							": Thoma; font-size: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Bl" +
							"ack; font-family: Thoma; font-size: 9pt; ", "Thoma(9)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-famil" +
							"y: Thoma; font-size: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgWeek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeekCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWeek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotReceived)).EndInit();

        }
		#endregion

	}
}
