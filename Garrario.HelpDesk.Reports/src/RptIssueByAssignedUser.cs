/*
 * Builds a printed issue report grouped by assigned person, using the ActiveReports event model.
 * ReportStart loads the issue table through Issues.GetIssuesByAssignedUser, using the filter
 * values set through the write-only properties, binds text boxes to its columns, and switches to a
 * single message when the table is empty. For each row, FetchData turns the stored numeric date
 * fields into display text and fills the open-for age and product name. Detail_Format then looks
 * up the row's time spent and adds it to a per-person and a report-wide minute total.
 * GroupFooter1_Format prints and resets the per-person figures, and ReportFooter_Format prints the
 * report-wide ones from counters kept across all rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Reports;
using System.Data;
using Garrario.HelpDesk.BusCommon;
using System.Configuration;


namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Prints issues grouped by assigned user. It keeps running per-person and report-wide counts
	/// and time totals that are filled in while the rows format.
	/// </summary>
	public class RptIssueByAssignedUser : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// intDays, intHour and intMintues receive the age of the current row. The time totals are
		/// in minutes.
		/// </summary>
		int intDays;
		int intHour;
		int intMintues;
		/// <summary>
		/// Report-wide issue count, raised only in Detail_Format and read only by
		/// ReportFooter_Format; it is separate from the engine-computed per-group count in
		/// txtIssues.
		/// </summary>
		int IssueCount;
		/// <summary>
		/// Position of the last row FetchData let through; DataInitialize sets it to -1 so the
		/// first fetch moves it to 0.
		/// </summary>
		int index;
		/// <summary>
		/// Minutes for the current assigned person only; GroupFooter1_Format prints it and then
		/// clears it.
		/// </summary>
		long lngGroupTimeSpent ;
		long  lngTotalTimeSpent ;
		/// <summary>
		/// Holds one row's minutes between the lookup and the two additions in Detail_Format.
		/// </summary>
		long lngTimeSpentInMinutes;
		
		DateTime dtIssueAgeEnd;
		/// <summary>
		/// Start time given to GetIssueAge; it is set from the received date, or from the current
		/// time when that date counts as missing.
		/// </summary>
		DateTime dtIssueStart;		
		/// <summary>
		/// Turns the stored numeric date values into something Convert.ToDateTime accepts, for the
		/// received, resolved and due fields.
		/// </summary>
		DateParser objDateParser = new DateParser();
		IssueAge objIssueAge = new IssueAge() ;
		
		/// <summary>
		/// Result of the query; its row count decides both the empty-report layout and where
		/// FetchData signals the end of data.
		/// </summary>
		DataTable dtIssueSummary;
		/// <summary>
		/// Created in ReportStart and reused by Detail_Format and both footers, so those handlers
		/// depend on ReportStart having reached the query.
		/// </summary>
		Issues objIssues;
		string strConnectionString;
		string strDbType;
		string vLogoSrc;
		string vDateFilter;
		string vStartDate;
		string vEndDate;
		string vMainStatus;
		string vQueryText;
		/// <summary>
		/// Assigned only when the query returns rows, which is also the only case in which
		/// Detail_Format uses it.
		/// </summary>
		int intSystemOption;
		bool bIsACSCustomization;

		/// <summary>
		/// Hooks the data and section events here; PageHeader_BeforePrint is hooked separately
		/// inside InitializeComponent.
		/// </summary>
		public RptIssueByAssignedUser()
		{
			// Controls must exist before the handlers below refer to sections such as GroupFooter1
			// and Detail.
			InitializeComponent();
			this.ReportStart += new System.EventHandler(this.RptIssueSummary_ReportStart);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(RptIssueSummary_FetchData);
			this.DataInitialize += new System.EventHandler(this.RptIssueSummary_DataInitialize);
			ReportFooter.Format +=new EventHandler(ReportFooter_Format);
			GroupFooter1.Format += new EventHandler(GroupFooter1_Format);
			Detail.Format +=new EventHandler(Detail_Format);
		}

		#region Report Parameter

		/// <summary>
		/// These parameters are write-only and are read in ReportStart, so they must be set before
		/// the report runs.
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
				vStartDate = value ;
			}
		}

		public string EndDate
		{
			set
			{
				vEndDate = value ;
			}
		}

		public string MainStatus
		{
			set
			{
				vMainStatus = value ;
			}
		}

		public string QueryText
		{
			set
			{
				vQueryText = value ;
			}
		}

		public string LogoSrc 
		{
			set
			{
				vLogoSrc = value ;
			}
		}

		
		#endregion

		private void RptIssueSummary_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				
				
				// The logo is optional; with a path given, a missing or unreadable image file
				// throws and ends the run through the catch below.
				if (vLogoSrc != null && vLogoSrc != "")
				{
					pictLogo.Image = Image.FromFile(vLogoSrc);

				}

				// Margins are in inches, like every size in the layout code.
				this.PageSettings.Orientation = PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.5f;
				this.PageSettings.Margins.Right = 0.3f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f;


				// Stamps the run time once, in 12-hour form with AM/PM, so every page header shows
				// the same value.
				txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"); 
				txtMessage.Visible = false;				
                // Settings are read from the application config; FetchData reads the same two keys
                // again for each row.
                strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = ConfigurationSettings.AppSettings["DbType"]; 


				// The system parameter decides whether the account-number label and field appear
				// in the detail section.
				SysParms objSysParms = new SysParms();
					try
					{
						// A missing or non-boolean parameter leaves the account-number column
						// hidden.
						bIsACSCustomization = Convert.ToBoolean(objSysParms.GetSystemParm("SP_ACS_customization"));
					}
					catch
					{
						bIsACSCustomization = false;
					}
					finally
					{
						objSysParms = null;
					}

				// Unset filter properties reach the query as null because their backing fields are
				// never initialised.
				objIssues = new  Issues(strConnectionString,strDbType);
				dtIssueSummary = objIssues.GetIssuesByAssignedUser(vQueryText ,vDateFilter,vStartDate,vEndDate,vMainStatus) ;

				// Field bindings and the data source are set only when rows exist. Otherwise the
				// report prints just the message.
				if(dtIssueSummary.Rows.Count >0)
				{
					txtCategory.DataField = "ICG_CATEGORY_NAME";
					txtDateRecRes.DataField = "IS_RECEIVED_DATETIME";
					txtResolv.DataField = "IS_RESOLVED_DATETIME";
					// This replaces the IAC_TIME_SPENT binding set in the designer.
					txtDueDate.DataField = "IS_DUE_DATE";
					txtIssueno.DataField = "IS_ISSUE_NO";
					// txtIssues is the group footer's Count subtotal over GroupHeader1, so binding
					// it to IS_ISSUE_NO makes it count issues per person.
					txtIssues.DataField = "IS_ISSUE_NO";
					txtPriority.DataField = "IP_PRIORITY_NAME";
					txtStatus.DataField = "IS_STATUS";
					txtSubStatus.DataField = "IST_NAME";
					txtTimespan.DataField = "IAC_TIME_SPENT";
					txtCustomer.DataField = "CM_FULL_NAME";
					// The account number is bound and shown only when the system parameter parsed
					// as true.
					if (bIsACSCustomization ==true)
					{
						txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
						lblAccountNumber.Visible = true;
						txtAccountNumber.Visible = true;
					}
					else
					{
						lblAccountNumber.Visible = false;
						txtAccountNumber.Visible = false;
					}
					txtUserName.DataField = "US_FULL_NAME";
					txtSummary.DataField = "IS_SUMMARY";
					txtSumCMName.DataField = "US_FULL_NAME";
					// The group breaks whenever US_FULL_NAME changes, so rows need to arrive
					// ordered by assigned user to give one group per person.
					this.GroupHeader1.DataField ="US_FULL_NAME";
					txtReceivedBy.DataField = "RECEIVEDBY";
					txtResolvedBy.DataField = "RESOLVEDBY";
					txtLocation.DataField = "LC_LOCATION_NAME";
					txtCompany.DataField ="CO_COMPANY_NAME";
					txtDept.DataField = "DP_DEPARTMENT_NAME";
					txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";

					// Setting the data source is what lets FetchData and Detail_Format read row
					// values through this.Fields.
					this.DataSource = dtIssueSummary;
					// Read once here and passed to every row's time-spent lookup.
					intSystemOption = objIssues.GetTimeSpentParamValue();
				}
				else
				{
					// txtMessage sits in GroupHeader1, so that section stays visible while the
					// others are hidden.
					txtMessage.Visible=true;
					// Hiding these sections means Detail_Format and both footers never run their
					// arithmetic on an empty table.
					lblAssignedUser.Visible=false;
					Detail.Visible = false;
					GroupFooter1.Visible=false;
					ReportFooter.Visible = false;
					txtMessage.Text="No matching records found";
				}
			}
			catch(Exception ex)
			{
				// Any failure above reaches whoever started the report run.
				throw ex;
			}
        }

		/// <summary>
		/// Runs after FetchData for the same row, so IS_ISSUE_NO is read unchanged while the date
		/// fields already hold their rewritten text.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// With an empty table the Detail section is hidden, and this check also keeps the
			// handler from touching objIssues.
			if (dtIssueSummary.Rows.Count >0)
			{
                if (this.Fields["IS_ISSUE_NO"].Value != null)
                {
                    IssueCount = IssueCount + 1;
                    // The lookup runs once per issue and uses the option value read once in
                    // ReportStart.
                    lngTimeSpentInMinutes = objIssues.GetTimeSpentInMinutes(this.Fields["IS_ISSUE_NO"].Value.ToString(), intSystemOption);
                    // Only the displayed time changes here; the raw minutes go into the sums
                    // below.
                    txtTimespan.Text = objIssues.ConvertNumToDaysFormat(lngTimeSpentInMinutes);
                    // Minutes are added to both the per-person and the report-wide total. Only the
                    // per-person total is reset, in GroupFooter1_Format.
                    lngGroupTimeSpent = lngGroupTimeSpent + lngTimeSpentInMinutes;
                    lngTotalTimeSpent = lngTotalTimeSpent + lngTimeSpentInMinutes;
                    // txtSubStatus is hidden in the layout and serves only as the source for this
                    // combined "status / sub-status" text.
                    txtStatus.Text = txtStatus.Text + " / " + txtSubStatus.Text;
                }
			}
		}

        /// <summary>
        /// Runs once per row. index counts the rows already let through: with 3 rows it passes
        /// indexes 0, 1 and 2, then signals EOF on the fourth call. With 0 rows, Count - 1 is -1,
        /// so the first call already ends the data.
        /// </summary>
        private void RptIssueSummary_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// The end test comes before the increment: with Count equal to 3, calls with index -1,
			// 0 and 1 pass, and index 2 ends the data.
			if(index >= dtIssueSummary.Rows.Count -1)
			{
				eArgs.EOF=true;
				return;
			}
			else
			{
				eArgs.EOF = false ;
				++index;

                String startIssueTimeToConvert = this.Fields["IS_RECEIVED_DATETIME"].Value.ToString();

                // A received value of null, "0", "0.0" or empty counts as missing, and the age is
                // measured from now instead.
                if (this.Fields["IS_RECEIVED_DATETIME"].Value != null && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
				{
					// Convert.ToInt64 needs a numeric value here, so a non-numeric received value
					// throws.
					this.dtIssueStart = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RECEIVED_DATETIME"].Value)));
					// The field now holds a DateTime rather than the stored number, so later reads
					// of this field see the converted value.
					this.Fields["IS_RECEIVED_DATETIME"].Value = this.dtIssueStart;
				}
				else
				{
					this.dtIssueStart = DateTime.Now ;
				}

                // A stored "0" marks an issue with no resolved date, and its age is measured up to
                // now.
                if (this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() == "0")
				{
					this.dtIssueAgeEnd=DateTime.Now;
				}
				else
				{
                    String resolved_time_old =this.Fields["IS_RESOLVED_DATETIME"].Value.ToString();
                    this.dtIssueAgeEnd = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value.ToString())));
				}

				String time_str = "";
				// time_str stays empty for an unresolved issue. Otherwise it carries the formatted
				// resolved date that GetIssueAge measures against.
				if (this.Fields["IS_RESOLVED_DATETIME"].Value.ToString()!="0")
				{
                        String resolved_time = this.Fields["IS_RESOLVED_DATETIME"].Value.ToString();
					// The field is replaced with display text, so txtResolv, which is bound to it,
					// prints this formatted date.
					this.Fields["IS_RESOLVED_DATETIME"].Value=Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                    time_str = Convert.ToString(this.Fields["IS_RESOLVED_DATETIME"].Value);
				}
				else
				{
					// This placeholder shows for an unresolved issue in place of a date.
					this.Fields["IS_RESOLVED_DATETIME"].Value = "-------------------------";
				}

				// The due date follows the same rule: "0" means none and prints as dashes, and any
				// other value is converted and formatted.
				if(this.Fields["IS_DUE_DATE"].Value.ToString() != "0" )
				{
                    String due_time = this.Fields["IS_DUE_DATE"].Value.ToString();
					this.Fields["IS_DUE_DATE"].Value = 	Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}
				else
				{
					this.Fields["IS_DUE_DATE"].Value  = "--------------------------";
				}

				// These are passed by ref, so they are cleared first to keep one row's age from
				// leaking into the next.
				intDays = 0 ;
				intHour = 0 ;
				intMintues = 0 ;

				// GetIssueAge gets the received time as a DateTime and the resolved time as the
				// text built above.
				objIssueAge.GetIssueAge(this.dtIssueStart,time_str,ref intDays,  ref intHour, ref intMintues);
				
				// For example, 2, 5 and 30 print as "2 days 5 hours 30 minutes".
				txtOpenFor.Text = intDays.ToString() + " days " + intHour.ToString() + " hours "  + intMintues.ToString() + " minutes" ;
			
				strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"]; 
				strDbType = ConfigurationSettings.AppSettings["DbType"]; 

                // One product-name lookup runs per row.
                Issues objIssue = new Issues(strConnectionString, strDbType);
                // Each row opens its own Issues instance for this lookup, apart from objIssues.
                txtProduct.Text = objIssue.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
			}
		}

		/// <summary>
		/// Starts index at -1 so the first FetchData moves it to row 0.
		/// </summary>
		private void RptIssueSummary_DataInitialize(object sender, System.EventArgs e)
		{
			// Resetting here rather than in the field declaration keeps FetchData counting from
			// the start whenever data is initialised.
			index = -1;
		}
		/// <summary>
		/// By the time this footer formats, the engine has filled txtIssues with the Count subtotal
		/// for the group that just ended.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs e)
		{
			txtTimeSpent.Text =  objIssues.ConvertToDaysFormat(lngGroupTimeSpent);
			// This guard keeps the division away from a zero count. The average uses integer
			// division, so 100 minutes over 3 issues gives 33.
			if ( txtIssues.Text !="0")
			{
				// txtIssues.Text is parsed back into an integer, so the divisor is the engine's
				// count and not IssueCount.
				txtAvgTime.Text = objIssues.ConvertToDaysFormat(lngGroupTimeSpent/Convert.ToInt32(txtIssues.Text));
			}
			// The group total is cleared only after the footer has used it, so the next person
			// starts from zero.
			lngGroupTimeSpent = 0 ;
		}

		/// <summary>
		/// Runs once after the last group footer, when lngTotalTimeSpent holds the minutes of every
		/// counted row.
		/// </summary>
		private void	 ReportFooter_Format(object sender, System.EventArgs e)
		{
			// IssueCount is written into the text box first, so the zero check below works on the
			// same text it prints.
			txtTotalIssues.Text = IssueCount.ToString();			
			txtTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
			// IssueCount only grows for rows with a non-null issue number, so "0" here means no
			// counted rows and no average is printed.
			if ( txtTotalIssues.Text !="0")
			{
				// Integer division: 500 minutes over 3 issues passes 166 to ConvertToDaysFormat.
				txtTotalAvgTime.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent/Convert.ToInt32(txtTotalIssues.Text));
			}
		}
		
		/// <summary>
		/// Splits a count of seconds into "d:h:m:s" with no zero padding. For example, 90061 gives
		/// "1:1:1:1".
		/// </summary>
		private string ConvertToDays(long lngSecs)
		{
			string ConvertToDaysRet;
			int days = Convert.ToInt32(lngSecs/86400);
			// Each step subtracts the whole units just taken: 90061 gives 1 day with 3661 left,
			// then 1 hour with 61 left, then 1 minute with 1 second left.
			lngSecs = lngSecs -(days*86400);
			int hours = Convert.ToInt32(lngSecs/3600);
			lngSecs = lngSecs - (hours*3600);
			int minutes = Convert.ToInt32(lngSecs/60);
			lngSecs = lngSecs - (minutes*60);
			int Secs = Convert.ToInt32(lngSecs);
			ConvertToDaysRet = days + ":" + hours + ":" + minutes + ":" + Secs ;
			return ConvertToDaysRet;
		}

		/// <summary>
		/// txtPage and txtPageTot are page-count summaries, with txtPage running over the whole
		/// report, which lets this line read them before each page header prints.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage and txtPageTot are hidden and act only as sources for this single "Page x of
			// y" line.
			txtPageNo.Text="Page  "+txtPage.Text+"  of  "+txtPageTot.Text;
		}
		


		#region ActiveReports Designer generated code

		/// <summary>
		/// Disposes the designer container, if one exists, before the base report releases its own
		/// resources.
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
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        /// <summary>
        /// Its grouping column is not set in the designer; ReportStart sets it to US_FULL_NAME only
        /// when rows exist.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtIssueno;
		private DataDynamics.ActiveReports.TextBox txtDateRecRes;
		private DataDynamics.ActiveReports.TextBox txtPriority;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.TextBox txtProduct;
		private DataDynamics.ActiveReports.TextBox txtTimespan;
        private DataDynamics.ActiveReports.Label lblOpenfor;
        private DataDynamics.ActiveReports.Label lblCustomer;
        private DataDynamics.ActiveReports.Label lblSummary;
		private DataDynamics.ActiveReports.TextBox txtOpenFor;
		private DataDynamics.ActiveReports.TextBox txtSummary;
		private DataDynamics.ActiveReports.TextBox txtResolv;
		private DataDynamics.ActiveReports.TextBox txtCustomer;
		private DataDynamics.ActiveReports.TextBox txtSubStatus;
        private DataDynamics.ActiveReports.Label lblCategory;
        private DataDynamics.ActiveReports.Label lblItem;
		private DataDynamics.ActiveReports.TextBox txtDueDate;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label lblIssues1;
        private DataDynamics.ActiveReports.Label lblTime1;
        private DataDynamics.ActiveReports.Label lblAvgTime1;
		private DataDynamics.ActiveReports.TextBox txtTotalIssues;
		private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtTotalAvgTime;
        private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtUserName;
        private DataDynamics.ActiveReports.Label lblAssignedUser;
		private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lbltime;
        private DataDynamics.ActiveReports.Label lblIssues;
        private DataDynamics.ActiveReports.Label lblAvgTime;
		/// <summary>
		/// Configured in InitializeComponent as a Count subtotal per GroupHeader1, so its text is
		/// the number of rows in the current group.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtIssues;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtAvgTime;
		private DataDynamics.ActiveReports.TextBox txtSumCMName;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label lblPriority;
        private DataDynamics.ActiveReports.Label lblIssue;
        private DataDynamics.ActiveReports.Label lblRecievedDate;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label lblTimeSpent;
        private DataDynamics.ActiveReports.Label lblDuedate;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Label lblReceivedBy;
        private DataDynamics.ActiveReports.TextBox txtReceivedBy;
        private DataDynamics.ActiveReports.TextBox txtResolvedBy;
        private DataDynamics.ActiveReports.Label lblResolvedBy;
        private DataDynamics.ActiveReports.Label lblLocation;
        private DataDynamics.ActiveReports.TextBox txtLocation;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.TextBox txtCompany;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.TextBox txtDept;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox txtIssueType;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Label lblAccountNumber;
        private DataDynamics.ActiveReports.TextBox txtAccountNumber;

		/// <summary>
		/// Creates every section and control, sets their layout in inches, and adds the sections in
		/// print order: report header, page header, group header, detail, group footer, page footer
		/// and report footer. The output formats of txtDate and txtTimespan come from the class
		/// resource file. It also holds the settings the runtime code builds on: txtIssues counts
		/// per group, txtPage and txtPageTot report page counts, txtSubStatus, txtPage and
		/// txtPageTot are hidden, and the account-number controls start invisible.
		/// </summary>
		private void InitializeComponent() 
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptIssueByAssignedUser));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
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
            this.txtSummary = new DataDynamics.ActiveReports.TextBox();
            this.txtResolv = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.txtSubStatus = new DataDynamics.ActiveReports.TextBox();
            this.lblCategory = new DataDynamics.ActiveReports.Label();
            this.lblItem = new DataDynamics.ActiveReports.Label();
            this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
            this.lblIssue = new DataDynamics.ActiveReports.Label();
            this.lblPriority = new DataDynamics.ActiveReports.Label();
            this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
            this.lblDuedate = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
            this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
            this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
            this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
            this.lblLocation = new DataDynamics.ActiveReports.Label();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.txtDept = new DataDynamics.ActiveReports.TextBox();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.lblIssues1 = new DataDynamics.ActiveReports.Label();
            this.lblTime1 = new DataDynamics.ActiveReports.Label();
            this.lblAvgTime1 = new DataDynamics.ActiveReports.Label();
            this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAvgTime = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtUserName = new DataDynamics.ActiveReports.TextBox();
            this.lblAssignedUser = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lbltime = new DataDynamics.ActiveReports.Label();
            this.lblIssues = new DataDynamics.ActiveReports.Label();
            this.lblAvgTime = new DataDynamics.ActiveReports.Label();
            this.txtIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtAvgTime = new DataDynamics.ActiveReports.TextBox();
            this.txtSumCMName = new DataDynamics.ActiveReports.TextBox();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCMName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.CanGrow = false;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.label1,
            this.txtDate,
            this.label3,
            this.txtPage,
            this.label4,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.71875F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);

            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = BorderLineStyle.None;
            this.shape1.Height = 0.6875F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 10F;
            this.shape1.Top = 0F;
            this.shape1.Width = 7.4375F;
            // 
            // lblDesc
            // 
            this.lblDesc.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDesc.Border.BottomStyle = BorderLineStyle.None;
            this.lblDesc.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDesc.Border.LeftStyle = BorderLineStyle.None;
            this.lblDesc.Border.RightColor = System.Drawing.Color.Black;
            this.lblDesc.Border.RightStyle = BorderLineStyle.None;
            this.lblDesc.Border.TopColor = System.Drawing.Color.Black;
            this.lblDesc.Border.TopStyle = BorderLineStyle.None;
            this.lblDesc.Height = 0.5F;
            this.lblDesc.HyperLink = null;
            this.lblDesc.Left = 0.0625F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Issue Report by Assigned Person";
            this.lblDesc.Top = 0F;
            this.lblDesc.Width = 3.6875F;
            // 
            // pictLogo
            // 
            this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
            this.pictLogo.Border.BottomStyle = BorderLineStyle.None;
            this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
            this.pictLogo.Border.LeftStyle = BorderLineStyle.None;
            this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
            this.pictLogo.Border.RightStyle = BorderLineStyle.None;
            this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
            this.pictLogo.Border.TopStyle = BorderLineStyle.None;
            this.pictLogo.Height = 0.5625F;
            this.pictLogo.Image = null;
            this.pictLogo.ImageData = null;
            this.pictLogo.Left = 2.875F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.125F;
            this.pictLogo.Width = 2.5625F;
            // 
            // label1
            // 
            this.label1.Border.BottomColor = System.Drawing.Color.Black;
            this.label1.Border.BottomStyle = BorderLineStyle.None;
            this.label1.Border.LeftColor = System.Drawing.Color.Black;
            this.label1.Border.LeftStyle = BorderLineStyle.None;
            this.label1.Border.RightColor = System.Drawing.Color.Black;
            this.label1.Border.RightStyle = BorderLineStyle.None;
            this.label1.Border.TopColor = System.Drawing.Color.Black;
            this.label1.Border.TopStyle = BorderLineStyle.None;
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.375F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.label1.Text = "Created:";
            this.label1.Top = 0.0625F;
            this.label1.Width = 0.5625F;
            // 
            // txtDate
            // 
            this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate.Border.BottomStyle = BorderLineStyle.None;
            this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate.Border.LeftStyle = BorderLineStyle.None;
            this.txtDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate.Border.RightStyle = BorderLineStyle.None;
            this.txtDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate.Border.TopStyle = BorderLineStyle.None;
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 5.875F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 1.453125F;
            // 
            // label3
            // 
            this.label3.Border.BottomColor = System.Drawing.Color.Black;
            this.label3.Border.BottomStyle = BorderLineStyle.None;
            this.label3.Border.LeftColor = System.Drawing.Color.Black;
            this.label3.Border.LeftStyle = BorderLineStyle.None;
            this.label3.Border.RightColor = System.Drawing.Color.Black;
            this.label3.Border.RightStyle = BorderLineStyle.None;
            this.label3.Border.TopColor = System.Drawing.Color.Black;
            this.label3.Border.TopStyle = BorderLineStyle.None;
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.3125F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.label3.Text = "Page";
            this.label3.Top = 0.375F;
            this.label3.Visible = false;
            this.label3.Width = 0.375F;
            // 
            // txtPage
            // 
            this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPage.Border.BottomStyle = BorderLineStyle.None;
            this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPage.Border.LeftStyle = BorderLineStyle.None;
            this.txtPage.Border.RightColor = System.Drawing.Color.Black;
            this.txtPage.Border.RightStyle = BorderLineStyle.None;
            this.txtPage.Border.TopColor = System.Drawing.Color.Black;
            this.txtPage.Border.TopStyle = BorderLineStyle.None;
            this.txtPage.Height = 0.25F;
            this.txtPage.Left = 6.6875F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.234375F;
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.Black;
            this.label4.Border.BottomStyle = BorderLineStyle.None;
            this.label4.Border.LeftColor = System.Drawing.Color.Black;
            this.label4.Border.LeftStyle = BorderLineStyle.None;
            this.label4.Border.RightColor = System.Drawing.Color.Black;
            this.label4.Border.RightStyle = BorderLineStyle.None;
            this.label4.Border.TopColor = System.Drawing.Color.Black;
            this.label4.Border.TopStyle = BorderLineStyle.None;
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.9375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.label4.Text = "of";
            this.label4.Top = 0.375F;
            this.label4.Visible = false;
            this.label4.Width = 0.1875F;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.BottomStyle = BorderLineStyle.None;
            this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.LeftStyle = BorderLineStyle.None;
            this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.RightStyle = BorderLineStyle.None;
            this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.TopStyle = BorderLineStyle.None;
            this.txtPageTot.Height = 0.25F;
            this.txtPageTot.Left = 7.125F;
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Top = 0.375F;
            this.txtPageTot.Visible = false;
            this.txtPageTot.Width = 0.25F;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.BottomStyle = BorderLineStyle.None;
            this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.LeftStyle = BorderLineStyle.None;
            this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.RightStyle = BorderLineStyle.None;
            this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.TopStyle = BorderLineStyle.None;
            this.txtPageNo.Height = 0.1875F;
            this.txtPageNo.Left = 5.453125F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.375F;
            this.txtPageNo.Width = 1.875F;
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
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
            this.txtSummary,
            this.txtResolv,
            this.txtCustomer,
            this.txtSubStatus,
            this.lblCategory,
            this.lblItem,
            this.txtDueDate,
            this.lblIssue,
            this.lblPriority,
            this.lblTimeSpent,
            this.Label2,
            this.lblRecievedDate,
            this.lblDuedate,
            this.label5,
            this.lblReceivedBy,
            this.txtReceivedBy,
            this.txtResolvedBy,
            this.lblResolvedBy,
            this.lblLocation,
            this.txtLocation,
            this.label6,
            this.txtCompany,
            this.label7,
            this.txtDept,
            this.label10,
            this.txtIssueType,
            this.lblAccountNumber,
            this.txtAccountNumber});
            this.Detail.Height = 2.5F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtIssueno
            // 
            this.txtIssueno.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.BottomStyle = BorderLineStyle.None;
            this.txtIssueno.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.LeftStyle = BorderLineStyle.None;
            this.txtIssueno.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.RightStyle = BorderLineStyle.None;
            this.txtIssueno.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.TopStyle = BorderLineStyle.None;
            this.txtIssueno.Height = 0.1875F;
            this.txtIssueno.Left = 1.177083F;
            this.txtIssueno.Name = "txtIssueno";
            this.txtIssueno.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueno.Text = null;
            this.txtIssueno.Top = 0.125F;
            this.txtIssueno.Width = 1.375F;
            // 
            // txtDateRecRes
            // 
            this.txtDateRecRes.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.BottomStyle = BorderLineStyle.None;
            this.txtDateRecRes.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.LeftStyle = BorderLineStyle.None;
            this.txtDateRecRes.Border.RightColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.RightStyle = BorderLineStyle.None;
            this.txtDateRecRes.Border.TopColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.TopStyle = BorderLineStyle.None;
            this.txtDateRecRes.Height = 0.1875F;
            this.txtDateRecRes.Left = 5.0625F;
            this.txtDateRecRes.Name = "txtDateRecRes";
            this.txtDateRecRes.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtDateRecRes.Text = null;
            this.txtDateRecRes.Top = 0.3229167F;
            this.txtDateRecRes.Width = 2.3125F;
            // 
            // txtPriority
            // 
            this.txtPriority.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPriority.Border.BottomStyle = BorderLineStyle.None;
            this.txtPriority.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPriority.Border.LeftStyle = BorderLineStyle.None;
            this.txtPriority.Border.RightColor = System.Drawing.Color.Black;
            this.txtPriority.Border.RightStyle = BorderLineStyle.None;
            this.txtPriority.Border.TopColor = System.Drawing.Color.Black;
            this.txtPriority.Border.TopStyle = BorderLineStyle.None;
            this.txtPriority.Height = 0.1875F;
            this.txtPriority.Left = 0.8125F;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtPriority.Text = null;
            this.txtPriority.Top = 0.5416667F;
            this.txtPriority.Width = 1.75F;
            // 
            // txtStatus
            // 
            this.txtStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.txtStatus.Border.BottomStyle = BorderLineStyle.None;
            this.txtStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.txtStatus.Border.LeftStyle = BorderLineStyle.None;
            this.txtStatus.Border.RightColor = System.Drawing.Color.Black;
            this.txtStatus.Border.RightStyle = BorderLineStyle.None;
            this.txtStatus.Border.TopColor = System.Drawing.Color.Black;
            this.txtStatus.Border.TopStyle = BorderLineStyle.None;
            this.txtStatus.Height = 0.1875F;
            this.txtStatus.Left = 5.375F;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtStatus.Text = null;
            this.txtStatus.Top = 0.125F;
            this.txtStatus.Width = 2.0625F;
            // 
            // txtCategory
            // 
            this.txtCategory.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCategory.Border.BottomStyle = BorderLineStyle.None;
            this.txtCategory.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCategory.Border.LeftStyle = BorderLineStyle.None;
            this.txtCategory.Border.RightColor = System.Drawing.Color.Black;
            this.txtCategory.Border.RightStyle = BorderLineStyle.None;
            this.txtCategory.Border.TopColor = System.Drawing.Color.Black;
            this.txtCategory.Border.TopStyle = BorderLineStyle.None;
            this.txtCategory.Height = 0.1875F;
            this.txtCategory.Left = 0.8854167F;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtCategory.Text = null;
            this.txtCategory.Top = 1.572917F;
            this.txtCategory.Width = 2.6875F;
            // 
            // txtProduct
            // 
            this.txtProduct.Border.BottomColor = System.Drawing.Color.Black;
            this.txtProduct.Border.BottomStyle = BorderLineStyle.None;
            this.txtProduct.Border.LeftColor = System.Drawing.Color.Black;
            this.txtProduct.Border.LeftStyle = BorderLineStyle.None;
            this.txtProduct.Border.RightColor = System.Drawing.Color.Black;
            this.txtProduct.Border.RightStyle = BorderLineStyle.None;
            this.txtProduct.Border.TopColor = System.Drawing.Color.Black;
            this.txtProduct.Border.TopStyle = BorderLineStyle.None;
            this.txtProduct.Height = 0.1875F;
            this.txtProduct.Left = 0.8125F;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtProduct.Text = null;
            this.txtProduct.Top = 1.770833F;
            this.txtProduct.Width = 2.8125F;
            // 
            // txtTimespan
            // 
            this.txtTimespan.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.BottomStyle = BorderLineStyle.None;
            this.txtTimespan.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.LeftStyle = BorderLineStyle.None;
            this.txtTimespan.Border.RightColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.RightStyle = BorderLineStyle.None;
            this.txtTimespan.Border.TopColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.TopStyle = BorderLineStyle.None;
            this.txtTimespan.Height = 0.1875F;
            this.txtTimespan.Left = 0.96875F;
            this.txtTimespan.Name = "txtTimespan";
            this.txtTimespan.OutputFormat = resources.GetString("txtTimespan.OutputFormat");
            this.txtTimespan.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTimespan.Text = null;
            this.txtTimespan.Top = 0.9583333F;
            this.txtTimespan.Width = 2F;
            // 
            // lblOpenfor
            // 
            this.lblOpenfor.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.BottomStyle = BorderLineStyle.None;
            this.lblOpenfor.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.LeftStyle = BorderLineStyle.None;
            this.lblOpenfor.Border.RightColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.RightStyle = BorderLineStyle.None;
            this.lblOpenfor.Border.TopColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.TopStyle = BorderLineStyle.None;
            this.lblOpenfor.Height = 0.1875F;
            this.lblOpenfor.HyperLink = null;
            this.lblOpenfor.Left = 4.114583F;
            this.lblOpenfor.Name = "lblOpenfor";
            this.lblOpenfor.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.lblOpenfor.Text = "Open For :";
            this.lblOpenfor.Top = 0.9583333F;
            this.lblOpenfor.Width = 0.6875F;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.BottomStyle = BorderLineStyle.None;
            this.lblCustomer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.LeftStyle = BorderLineStyle.None;
            this.lblCustomer.Border.RightColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.RightStyle = BorderLineStyle.None;
            this.lblCustomer.Border.TopColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.TopStyle = BorderLineStyle.None;
            this.lblCustomer.Height = 0.1875F;
            this.lblCustomer.HyperLink = null;
            this.lblCustomer.Left = 0.25F;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.lblCustomer.Text = "Customer :";
            this.lblCustomer.Top = 1.15625F;
            this.lblCustomer.Width = 0.6875F;
            // 
            // lblSummary
            // 
            this.lblSummary.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSummary.Border.BottomStyle = BorderLineStyle.None;
            this.lblSummary.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSummary.Border.LeftStyle = BorderLineStyle.None;
            this.lblSummary.Border.RightColor = System.Drawing.Color.Black;
            this.lblSummary.Border.RightStyle = BorderLineStyle.None;
            this.lblSummary.Border.TopColor = System.Drawing.Color.Black;
            this.lblSummary.Border.TopStyle = BorderLineStyle.None;
            this.lblSummary.Height = 0.1875F;
            this.lblSummary.HyperLink = null;
            this.lblSummary.Left = 0.25F;
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.lblSummary.Text = "Summary :";
            this.lblSummary.Top = 2.020833F;
            this.lblSummary.Width = 0.6875F;
            // 
            // txtOpenFor
            // 
            this.txtOpenFor.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.BottomStyle = BorderLineStyle.None;
            this.txtOpenFor.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.LeftStyle = BorderLineStyle.None;
            this.txtOpenFor.Border.RightColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.RightStyle = BorderLineStyle.None;
            this.txtOpenFor.Border.TopColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.TopStyle = BorderLineStyle.None;
            this.txtOpenFor.Height = 0.1875F;
            this.txtOpenFor.Left = 4.739583F;
            this.txtOpenFor.Name = "txtOpenFor";
            this.txtOpenFor.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtOpenFor.Text = null;
            this.txtOpenFor.Top = 0.9583333F;
            this.txtOpenFor.Width = 2.625F;
            // 
            // txtSummary
            // 
            this.txtSummary.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSummary.Border.BottomStyle = BorderLineStyle.None;
            this.txtSummary.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSummary.Border.LeftStyle = BorderLineStyle.None;
            this.txtSummary.Border.RightColor = System.Drawing.Color.Black;
            this.txtSummary.Border.RightStyle = BorderLineStyle.None;
            this.txtSummary.Border.TopColor = System.Drawing.Color.Black;
            this.txtSummary.Border.TopStyle = BorderLineStyle.None;
            this.txtSummary.Height = 0.1875F;
            this.txtSummary.Left = 0.25F;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtSummary.Text = null;
            this.txtSummary.Top = 2.208333F;
            this.txtSummary.Width = 6.1875F;
            // 
            // txtResolv
            // 
            this.txtResolv.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResolv.Border.BottomStyle = BorderLineStyle.None;
            this.txtResolv.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResolv.Border.LeftStyle = BorderLineStyle.None;
            this.txtResolv.Border.RightColor = System.Drawing.Color.Black;
            this.txtResolv.Border.RightStyle = BorderLineStyle.None;
            this.txtResolv.Border.TopColor = System.Drawing.Color.Black;
            this.txtResolv.Border.TopStyle = BorderLineStyle.None;
            this.txtResolv.Height = 0.1875F;
            this.txtResolv.Left = 5.0625F;
            this.txtResolv.Name = "txtResolv";
            this.txtResolv.Style = "color: buttontext; ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtResolv.Text = null;
            this.txtResolv.Top = 0.7604167F;
            this.txtResolv.Width = 2.3125F;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.BottomStyle = BorderLineStyle.None;
            this.txtCustomer.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.LeftStyle = BorderLineStyle.None;
            this.txtCustomer.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.RightStyle = BorderLineStyle.None;
            this.txtCustomer.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.TopStyle = BorderLineStyle.None;
            this.txtCustomer.Height = 0.1875F;
            this.txtCustomer.Left = 0.9166667F;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Style = "font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtCustomer.Text = null;
            this.txtCustomer.Top = 1.15625F;
            this.txtCustomer.Width = 2.6875F;
            // 
            // txtSubStatus
            // 
            this.txtSubStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.BottomStyle = BorderLineStyle.None;
            this.txtSubStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.LeftStyle = BorderLineStyle.None;
            this.txtSubStatus.Border.RightColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.RightStyle = BorderLineStyle.None;
            this.txtSubStatus.Border.TopColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.TopStyle = BorderLineStyle.None;
            this.txtSubStatus.Height = 0.1875F;
            this.txtSubStatus.Left = 5.802083F;
            this.txtSubStatus.Name = "txtSubStatus";
            this.txtSubStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtSubStatus.Text = null;
            this.txtSubStatus.Top = 0F;
            this.txtSubStatus.Visible = false;
            this.txtSubStatus.Width = 1.125F;
            // 
            // lblCategory
            // 
            this.lblCategory.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCategory.Border.BottomStyle = BorderLineStyle.None;
            this.lblCategory.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCategory.Border.LeftStyle = BorderLineStyle.None;
            this.lblCategory.Border.RightColor = System.Drawing.Color.Black;
            this.lblCategory.Border.RightStyle = BorderLineStyle.None;
            this.lblCategory.Border.TopColor = System.Drawing.Color.Black;
            this.lblCategory.Border.TopStyle = BorderLineStyle.None;
            this.lblCategory.Height = 0.1875F;
            this.lblCategory.HyperLink = null;
            this.lblCategory.Left = 0.25F;
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCategory.Text = "Category :";
            this.lblCategory.Top = 1.572917F;
            this.lblCategory.Width = 0.6875F;
            // 
            // lblItem
            // 
            this.lblItem.Border.BottomColor = System.Drawing.Color.Black;
            this.lblItem.Border.BottomStyle = BorderLineStyle.None;
            this.lblItem.Border.LeftColor = System.Drawing.Color.Black;
            this.lblItem.Border.LeftStyle = BorderLineStyle.None;
            this.lblItem.Border.RightColor = System.Drawing.Color.Black;
            this.lblItem.Border.RightStyle = BorderLineStyle.None;
            this.lblItem.Border.TopColor = System.Drawing.Color.Black;
            this.lblItem.Border.TopStyle = BorderLineStyle.None;
            this.lblItem.Height = 0.1875F;
            this.lblItem.HyperLink = null;
            this.lblItem.Left = 0.25F;
            this.lblItem.Name = "lblItem";
            this.lblItem.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblItem.Text = "Product :";
            this.lblItem.Top = 1.770833F;
            this.lblItem.Width = 0.625F;
            // 
            // txtDueDate
            // 
            this.txtDueDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.BottomStyle = BorderLineStyle.None;
            this.txtDueDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.LeftStyle = BorderLineStyle.None;
            this.txtDueDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.RightStyle = BorderLineStyle.None;
            this.txtDueDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.TopStyle = BorderLineStyle.None;
            this.txtDueDate.DataField = "IAC_TIME_SPENT";
            this.txtDueDate.Height = 0.1875F;
            this.txtDueDate.Left = 4.739583F;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDueDate.Text = null;
            this.txtDueDate.Top = 0.5416667F;
            this.txtDueDate.Width = 2.625F;
            // 
            // lblIssue
            // 
            this.lblIssue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssue.Border.BottomStyle = BorderLineStyle.None;
            this.lblIssue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssue.Border.LeftStyle = BorderLineStyle.None;
            this.lblIssue.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssue.Border.RightStyle = BorderLineStyle.None;
            this.lblIssue.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssue.Border.TopStyle = BorderLineStyle.None;
            this.lblIssue.Height = 0.1875F;
            this.lblIssue.HyperLink = null;
            this.lblIssue.Left = 0.25F;
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssue.Text = "Issue Number :";
            this.lblIssue.Top = 0.125F;
            this.lblIssue.Width = 0.9375F;
            // 
            // lblPriority
            // 
            this.lblPriority.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPriority.Border.BottomStyle = BorderLineStyle.None;
            this.lblPriority.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPriority.Border.LeftStyle = BorderLineStyle.None;
            this.lblPriority.Border.RightColor = System.Drawing.Color.Black;
            this.lblPriority.Border.RightStyle = BorderLineStyle.None;
            this.lblPriority.Border.TopColor = System.Drawing.Color.Black;
            this.lblPriority.Border.TopStyle = BorderLineStyle.None;
            this.lblPriority.Height = 0.1875F;
            this.lblPriority.HyperLink = null;
            this.lblPriority.Left = 0.25F;
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblPriority.Text = "Priority :";
            this.lblPriority.Top = 0.5416667F;
            this.lblPriority.Width = 0.5625F;
            // 
            // lblTimeSpent
            // 
            this.lblTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.BottomStyle = BorderLineStyle.None;
            this.lblTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.LeftStyle = BorderLineStyle.None;
            this.lblTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.RightStyle = BorderLineStyle.None;
            this.lblTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.TopStyle = BorderLineStyle.None;
            this.lblTimeSpent.Height = 0.1875F;
            this.lblTimeSpent.HyperLink = null;
            this.lblTimeSpent.Left = 0.25F;
            this.lblTimeSpent.Name = "lblTimeSpent";
            this.lblTimeSpent.Style = "color: buttontext; text-align: justify; font-weight: bold; font-size: 8pt; font-f" +
                "amily: Tahoma; ";
            this.lblTimeSpent.Text = "Total Time :";
            this.lblTimeSpent.Top = 0.9583333F;
            this.lblTimeSpent.Width = 0.7495F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = BorderLineStyle.None;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = BorderLineStyle.None;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = BorderLineStyle.None;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = BorderLineStyle.None;
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 4.114583F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label2.Text = "Status / Sub-Status :";
            this.Label2.Top = 0.125F;
            this.Label2.Width = 1.25F;
            // 
            // lblRecievedDate
            // 
            this.lblRecievedDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.BottomStyle = BorderLineStyle.None;
            this.lblRecievedDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.LeftStyle = BorderLineStyle.None;
            this.lblRecievedDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.RightStyle = BorderLineStyle.None;
            this.lblRecievedDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.TopStyle = BorderLineStyle.None;
            this.lblRecievedDate.Height = 0.1875F;
            this.lblRecievedDate.HyperLink = null;
            this.lblRecievedDate.Left = 4.114583F;
            this.lblRecievedDate.Name = "lblRecievedDate";
            this.lblRecievedDate.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblRecievedDate.Text = "Received Date :";
            this.lblRecievedDate.Top = 0.3229167F;
            this.lblRecievedDate.Width = 0.9375F;
            // 
            // lblDuedate
            // 
            this.lblDuedate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDuedate.Border.BottomStyle = BorderLineStyle.None;
            this.lblDuedate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDuedate.Border.LeftStyle = BorderLineStyle.None;
            this.lblDuedate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDuedate.Border.RightStyle = BorderLineStyle.None;
            this.lblDuedate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDuedate.Border.TopStyle = BorderLineStyle.None;
            this.lblDuedate.Height = 0.1875F;
            this.lblDuedate.HyperLink = null;
            this.lblDuedate.Left = 4.114583F;
            this.lblDuedate.Name = "lblDuedate";
            this.lblDuedate.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDuedate.Text = "Due Date :";
            this.lblDuedate.Top = 0.5416667F;
            this.lblDuedate.Width = 0.6875F;
            // 
            // label5
            // 
            this.label5.Border.BottomColor = System.Drawing.Color.Black;
            this.label5.Border.BottomStyle = BorderLineStyle.None;
            this.label5.Border.LeftColor = System.Drawing.Color.Black;
            this.label5.Border.LeftStyle = BorderLineStyle.None;
            this.label5.Border.RightColor = System.Drawing.Color.Black;
            this.label5.Border.RightStyle = BorderLineStyle.None;
            this.label5.Border.TopColor = System.Drawing.Color.Black;
            this.label5.Border.TopStyle = BorderLineStyle.None;
            this.label5.Height = 0.1875F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.114583F;
            this.label5.Name = "label5";
            this.label5.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.label5.Text = "Resolved Date :";
            this.label5.Top = 0.7604167F;
            this.label5.Width = 0.9375F;
            // 
            // lblReceivedBy
            // 
            this.lblReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.BottomStyle = BorderLineStyle.None;
            this.lblReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.LeftStyle = BorderLineStyle.None;
            this.lblReceivedBy.Border.RightColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.RightStyle = BorderLineStyle.None;
            this.lblReceivedBy.Border.TopColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.TopStyle = BorderLineStyle.None;
            this.lblReceivedBy.Height = 0.1875F;
            this.lblReceivedBy.HyperLink = null;
            this.lblReceivedBy.Left = 0.25F;
            this.lblReceivedBy.Name = "lblReceivedBy";
            this.lblReceivedBy.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblReceivedBy.Text = "Received By :";
            this.lblReceivedBy.Top = 0.3229167F;
            this.lblReceivedBy.Width = 0.8125F;
            // 
            // txtReceivedBy
            // 
            this.txtReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.BottomStyle = BorderLineStyle.None;
            this.txtReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.LeftStyle = BorderLineStyle.None;
            this.txtReceivedBy.Border.RightColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.RightStyle = BorderLineStyle.None;
            this.txtReceivedBy.Border.TopColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.TopStyle = BorderLineStyle.None;
            this.txtReceivedBy.Height = 0.1875F;
            this.txtReceivedBy.Left = 1.0625F;
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtReceivedBy.Text = null;
            this.txtReceivedBy.Top = 0.3229167F;
            this.txtReceivedBy.Width = 1.75F;
            // 
            // txtResolvedBy
            // 
            this.txtResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.BottomStyle = BorderLineStyle.None;
            this.txtResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.LeftStyle = BorderLineStyle.None;
            this.txtResolvedBy.Border.RightColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.RightStyle = BorderLineStyle.None;
            this.txtResolvedBy.Border.TopColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.TopStyle = BorderLineStyle.None;
            this.txtResolvedBy.Height = 0.1875F;
            this.txtResolvedBy.Left = 1.0625F;
            this.txtResolvedBy.Name = "txtResolvedBy";
            this.txtResolvedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtResolvedBy.Text = null;
            this.txtResolvedBy.Top = 0.7604167F;
            this.txtResolvedBy.Width = 1.75F;
            // 
            // lblResolvedBy
            // 
            this.lblResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.BottomStyle = BorderLineStyle.None;
            this.lblResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.LeftStyle = BorderLineStyle.None;
            this.lblResolvedBy.Border.RightColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.RightStyle = BorderLineStyle.None;
            this.lblResolvedBy.Border.TopColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.TopStyle = BorderLineStyle.None;
            this.lblResolvedBy.Height = 0.1875F;
            this.lblResolvedBy.HyperLink = null;
            this.lblResolvedBy.Left = 0.25F;
            this.lblResolvedBy.Name = "lblResolvedBy";
            this.lblResolvedBy.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblResolvedBy.Text = "Resolved By :";
            this.lblResolvedBy.Top = 0.7604167F;
            this.lblResolvedBy.Width = 0.8125F;
            // 
            // lblLocation
            // 
            this.lblLocation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLocation.Border.BottomStyle = BorderLineStyle.None;
            this.lblLocation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLocation.Border.LeftStyle = BorderLineStyle.None;
            this.lblLocation.Border.RightColor = System.Drawing.Color.Black;
            this.lblLocation.Border.RightStyle = BorderLineStyle.None;
            this.lblLocation.Border.TopColor = System.Drawing.Color.Black;
            this.lblLocation.Border.TopStyle = BorderLineStyle.None;
            this.lblLocation.Height = 0.1875F;
            this.lblLocation.HyperLink = null;
            this.lblLocation.Left = 0.25F;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.lblLocation.Text = "Location :";
            this.lblLocation.Top = 1.375F;
            this.lblLocation.Width = 0.6875F;
            // 
            // txtLocation
            // 
            this.txtLocation.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLocation.Border.BottomStyle = BorderLineStyle.None;
            this.txtLocation.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLocation.Border.LeftStyle = BorderLineStyle.None;
            this.txtLocation.Border.RightColor = System.Drawing.Color.Black;
            this.txtLocation.Border.RightStyle = BorderLineStyle.None;
            this.txtLocation.Border.TopColor = System.Drawing.Color.Black;
            this.txtLocation.Border.TopStyle = BorderLineStyle.None;
            this.txtLocation.Height = 0.1875F;
            this.txtLocation.Left = 0.875F;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtLocation.Text = null;
            this.txtLocation.Top = 1.375F;
            this.txtLocation.Width = 2.6875F;
            // 
            // label6
            // 
            this.label6.Border.BottomColor = System.Drawing.Color.Black;
            this.label6.Border.BottomStyle = BorderLineStyle.None;
            this.label6.Border.LeftColor = System.Drawing.Color.Black;
            this.label6.Border.LeftStyle = BorderLineStyle.None;
            this.label6.Border.RightColor = System.Drawing.Color.Black;
            this.label6.Border.RightStyle = BorderLineStyle.None;
            this.label6.Border.TopColor = System.Drawing.Color.Black;
            this.label6.Border.TopStyle = BorderLineStyle.None;
            this.label6.Height = 0.1875F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.114583F;
            this.label6.Name = "label6";
            this.label6.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.label6.Text = "Company :";
            this.label6.Top = 1.15625F;
            this.label6.Width = 0.6875F;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCompany.Border.BottomStyle = BorderLineStyle.None;
            this.txtCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCompany.Border.LeftStyle = BorderLineStyle.None;
            this.txtCompany.Border.RightColor = System.Drawing.Color.Black;
            this.txtCompany.Border.RightStyle = BorderLineStyle.None;
            this.txtCompany.Border.TopColor = System.Drawing.Color.Black;
            this.txtCompany.Border.TopStyle = BorderLineStyle.None;
            this.txtCompany.Height = 0.1875F;
            this.txtCompany.Left = 4.78125F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 1.15625F;
            this.txtCompany.Width = 2.625F;
            // 
            // label7
            // 
            this.label7.Border.BottomColor = System.Drawing.Color.Black;
            this.label7.Border.BottomStyle = BorderLineStyle.None;
            this.label7.Border.LeftColor = System.Drawing.Color.Black;
            this.label7.Border.LeftStyle = BorderLineStyle.None;
            this.label7.Border.RightColor = System.Drawing.Color.Black;
            this.label7.Border.RightStyle = BorderLineStyle.None;
            this.label7.Border.TopColor = System.Drawing.Color.Black;
            this.label7.Border.TopStyle = BorderLineStyle.None;
            this.label7.Height = 0.1875F;
            this.label7.HyperLink = null;
            this.label7.Left = 4.114583F;
            this.label7.Name = "label7";
            this.label7.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.label7.Text = "Department :";
            this.label7.Top = 1.375F;
            this.label7.Width = 0.8125F;
            // 
            // txtDept
            // 
            this.txtDept.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDept.Border.BottomStyle = BorderLineStyle.None;
            this.txtDept.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDept.Border.LeftStyle = BorderLineStyle.None;
            this.txtDept.Border.RightColor = System.Drawing.Color.Black;
            this.txtDept.Border.RightStyle = BorderLineStyle.None;
            this.txtDept.Border.TopColor = System.Drawing.Color.Black;
            this.txtDept.Border.TopStyle = BorderLineStyle.None;
            this.txtDept.Height = 0.1875F;
            this.txtDept.Left = 4.916667F;
            this.txtDept.Name = "txtDept";
            this.txtDept.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtDept.Text = null;
            this.txtDept.Top = 1.375F;
            this.txtDept.Width = 2.0625F;
            // 
            // label10
            // 
            this.label10.Border.BottomColor = System.Drawing.Color.Black;
            this.label10.Border.BottomStyle = BorderLineStyle.None;
            this.label10.Border.LeftColor = System.Drawing.Color.Black;
            this.label10.Border.LeftStyle = BorderLineStyle.None;
            this.label10.Border.RightColor = System.Drawing.Color.Black;
            this.label10.Border.RightStyle = BorderLineStyle.None;
            this.label10.Border.TopColor = System.Drawing.Color.Black;
            this.label10.Border.TopStyle = BorderLineStyle.None;
            this.label10.Height = 0.1875F;
            this.label10.HyperLink = null;
            this.label10.Left = 4.114583F;
            this.label10.Name = "label10";
            this.label10.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.label10.Text = "Issue Type :";
            this.label10.Top = 1.572917F;
            this.label10.Width = 0.9375F;
            // 
            // txtIssueType
            // 
            this.txtIssueType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.BottomStyle = BorderLineStyle.None;
            this.txtIssueType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.LeftStyle = BorderLineStyle.None;
            this.txtIssueType.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.RightStyle = BorderLineStyle.None;
            this.txtIssueType.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.TopStyle = BorderLineStyle.None;
            this.txtIssueType.Height = 0.1875F;
            this.txtIssueType.Left = 4.875F;
            this.txtIssueType.Name = "txtIssueType";
            this.txtIssueType.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtIssueType.Text = null;
            this.txtIssueType.Top = 1.572917F;
            this.txtIssueType.Width = 2.5F;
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
            this.Label8,
            this.lblIssues1,
            this.lblTime1,
            this.lblAvgTime1,
            this.txtTotalIssues,
            this.txtTotalTimeSpent,
            this.txtTotalAvgTime,
            this.Line4,
            this.textBox3,
            this.line3});
            this.ReportFooter.Height = 0.9791667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Label8
            // 
            this.Label8.Border.BottomColor = System.Drawing.Color.Black;
            this.Label8.Border.BottomStyle = BorderLineStyle.None;
            this.Label8.Border.LeftColor = System.Drawing.Color.Black;
            this.Label8.Border.LeftStyle = BorderLineStyle.None;
            this.Label8.Border.RightColor = System.Drawing.Color.Black;
            this.Label8.Border.RightStyle = BorderLineStyle.None;
            this.Label8.Border.TopColor = System.Drawing.Color.Black;
            this.Label8.Border.TopStyle = BorderLineStyle.None;
            this.Label8.Height = 0.1875F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.25F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label8.Text = "Report Total";
            this.Label8.Top = 0.08333334F;
            this.Label8.Width = 1F;
            // 
            // lblIssues1
            // 
            this.lblIssues1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.BottomStyle = BorderLineStyle.None;
            this.lblIssues1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.LeftStyle = BorderLineStyle.None;
            this.lblIssues1.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.RightStyle = BorderLineStyle.None;
            this.lblIssues1.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.TopStyle = BorderLineStyle.None;
            this.lblIssues1.Height = 0.1875F;
            this.lblIssues1.HyperLink = null;
            this.lblIssues1.Left = 0.25F;
            this.lblIssues1.Name = "lblIssues1";
            this.lblIssues1.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssues1.Text = "Issues";
            this.lblIssues1.Top = 0.3958333F;
            this.lblIssues1.Width = 0.5F;
            // 
            // lblTime1
            // 
            this.lblTime1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTime1.Border.BottomStyle = BorderLineStyle.None;
            this.lblTime1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTime1.Border.LeftStyle = BorderLineStyle.None;
            this.lblTime1.Border.RightColor = System.Drawing.Color.Black;
            this.lblTime1.Border.RightStyle = BorderLineStyle.None;
            this.lblTime1.Border.TopColor = System.Drawing.Color.Black;
            this.lblTime1.Border.TopStyle = BorderLineStyle.None;
            this.lblTime1.Height = 0.1875F;
            this.lblTime1.HyperLink = null;
            this.lblTime1.Left = 0.90625F;
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTime1.Text = "Total Time";
            this.lblTime1.Top = 0.3958333F;
            this.lblTime1.Width = 0.75F;
            // 
            // lblAvgTime1
            // 
            this.lblAvgTime1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAvgTime1.Border.BottomStyle = BorderLineStyle.None;
            this.lblAvgTime1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAvgTime1.Border.LeftStyle = BorderLineStyle.None;
            this.lblAvgTime1.Border.RightColor = System.Drawing.Color.Black;
            this.lblAvgTime1.Border.RightStyle = BorderLineStyle.None;
            this.lblAvgTime1.Border.TopColor = System.Drawing.Color.Black;
            this.lblAvgTime1.Border.TopStyle = BorderLineStyle.None;
            this.lblAvgTime1.Height = 0.1875F;
            this.lblAvgTime1.HyperLink = null;
            this.lblAvgTime1.Left = 2.03125F;
            this.lblAvgTime1.Name = "lblAvgTime1";
            this.lblAvgTime1.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblAvgTime1.Text = "Average Time ";
            this.lblAvgTime1.Top = 0.3958333F;
            this.lblAvgTime1.Width = 1.125F;
            // 
            // txtTotalIssues
            // 
            this.txtTotalIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.BottomStyle = BorderLineStyle.None;
            this.txtTotalIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.LeftStyle = BorderLineStyle.None;
            this.txtTotalIssues.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.RightStyle = BorderLineStyle.None;
            this.txtTotalIssues.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.TopStyle = BorderLineStyle.None;
            this.txtTotalIssues.Height = 0.25F;
            this.txtTotalIssues.Left = 0.25F;
            this.txtTotalIssues.Name = "txtTotalIssues";
            this.txtTotalIssues.Style = "ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9pt; font-fami" +
                "ly: Tahoma; ";
            this.txtTotalIssues.Text = null;
            this.txtTotalIssues.Top = 0.6458333F;
            this.txtTotalIssues.Width = 0.5F;
            // 
            // txtTotalTimeSpent
            // 
            this.txtTotalTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.BottomStyle = BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.LeftStyle = BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.RightStyle = BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.TopStyle = BorderLineStyle.None;
            this.txtTotalTimeSpent.Height = 0.25F;
            this.txtTotalTimeSpent.Left = 0.90625F;
            this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
            this.txtTotalTimeSpent.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalTimeSpent.Text = null;
            this.txtTotalTimeSpent.Top = 0.6458333F;
            this.txtTotalTimeSpent.Width = 0.9375F;
            // 
            // txtTotalAvgTime
            // 
            this.txtTotalAvgTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.BottomStyle = BorderLineStyle.None;
            this.txtTotalAvgTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.LeftStyle = BorderLineStyle.None;
            this.txtTotalAvgTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.RightStyle = BorderLineStyle.None;
            this.txtTotalAvgTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.TopStyle = BorderLineStyle.None;
            this.txtTotalAvgTime.Height = 0.25F;
            this.txtTotalAvgTime.Left = 2.03125F;
            this.txtTotalAvgTime.Name = "txtTotalAvgTime";
            this.txtTotalAvgTime.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalAvgTime.Text = null;
            this.txtTotalAvgTime.Top = 0.6458333F;
            this.txtTotalAvgTime.Width = 1.0625F;
            // 
            // Line4
            // 
            this.Line4.Border.BottomColor = System.Drawing.Color.Black;
            this.Line4.Border.BottomStyle = BorderLineStyle.None;
            this.Line4.Border.LeftColor = System.Drawing.Color.Black;
            this.Line4.Border.LeftStyle = BorderLineStyle.None;
            this.Line4.Border.RightColor = System.Drawing.Color.Black;
            this.Line4.Border.RightStyle = BorderLineStyle.None;
            this.Line4.Border.TopColor = System.Drawing.Color.Black;
            this.Line4.Border.TopStyle = BorderLineStyle.None;
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 7.875F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 7.875F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox3.Border.BottomStyle = BorderLineStyle.None;
            this.textBox3.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox3.Border.LeftStyle = BorderLineStyle.None;
            this.textBox3.Border.RightColor = System.Drawing.Color.Black;
            this.textBox3.Border.RightStyle = BorderLineStyle.None;
            this.textBox3.Border.TopColor = System.Drawing.Color.Black;
            this.textBox3.Border.TopStyle = BorderLineStyle.None;
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 0.25F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9pt; font-fami" +
                "ly: Tahoma; ";
            this.textBox3.Text = null;
            this.textBox3.Top = 0.6458333F;
            this.textBox3.Width = 0.5F;
            // 
            // line3
            // 
            this.line3.Border.BottomColor = System.Drawing.Color.Black;
            this.line3.Border.BottomStyle = BorderLineStyle.None;
            this.line3.Border.LeftColor = System.Drawing.Color.Black;
            this.line3.Border.LeftStyle = BorderLineStyle.None;
            this.line3.Border.RightColor = System.Drawing.Color.Black;
            this.line3.Border.RightStyle = BorderLineStyle.None;
            this.line3.Border.TopColor = System.Drawing.Color.Black;
            this.line3.Border.TopStyle = BorderLineStyle.None;
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.9583334F;
            this.line3.Width = 7.875F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.875F;
            this.line3.Y1 = 0.9583334F;
            this.line3.Y2 = 0.9583334F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.txtUserName,
            this.lblAssignedUser});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.3541667F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // txtMessage
            // 
            this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMessage.Border.BottomStyle = BorderLineStyle.None;
            this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMessage.Border.LeftStyle = BorderLineStyle.None;
            this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
            this.txtMessage.Border.RightStyle = BorderLineStyle.None;
            this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
            this.txtMessage.Border.TopStyle = BorderLineStyle.None;
            this.txtMessage.Height = 0.1875F;
            this.txtMessage.Left = 2.21875F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
                "lor: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.0625F;
            this.txtMessage.Width = 3.0625F;
            // 
            // txtUserName
            // 
            this.txtUserName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtUserName.Border.BottomStyle = BorderLineStyle.None;
            this.txtUserName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtUserName.Border.LeftStyle = BorderLineStyle.None;
            this.txtUserName.Border.RightColor = System.Drawing.Color.Black;
            this.txtUserName.Border.RightStyle = BorderLineStyle.None;
            this.txtUserName.Border.TopColor = System.Drawing.Color.Black;
            this.txtUserName.Border.TopStyle = BorderLineStyle.None;
            this.txtUserName.Height = 0.1875F;
            this.txtUserName.Left = 3F;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtUserName.Text = null;
            this.txtUserName.Top = 0.125F;
            this.txtUserName.Width = 3.375F;
            // 
            // lblAssignedUser
            // 
            this.lblAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.BottomStyle = BorderLineStyle.None;
            this.lblAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.LeftStyle = BorderLineStyle.None;
            this.lblAssignedUser.Border.RightColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.RightStyle = BorderLineStyle.None;
            this.lblAssignedUser.Border.TopColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.TopStyle = BorderLineStyle.None;
            this.lblAssignedUser.Height = 0.1875F;
            this.lblAssignedUser.HyperLink = null;
            this.lblAssignedUser.Left = 1.916667F;
            this.lblAssignedUser.Name = "lblAssignedUser";
            this.lblAssignedUser.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblAssignedUser.Text = "Assigned Person  :";
            this.lblAssignedUser.Top = 0.125F;
            this.lblAssignedUser.Width = 1.0625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lbltime,
            this.lblIssues,
            this.lblAvgTime,
            this.txtIssues,
            this.txtTimeSpent,
            this.txtAvgTime,
            this.txtSumCMName,
            this.Label9,
            this.line1,
            this.line2});
            this.GroupFooter1.Height = 0.8854167F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lbltime
            // 
            this.lbltime.Border.BottomColor = System.Drawing.Color.Black;
            this.lbltime.Border.BottomStyle = BorderLineStyle.None;
            this.lbltime.Border.LeftColor = System.Drawing.Color.Black;
            this.lbltime.Border.LeftStyle = BorderLineStyle.None;
            this.lbltime.Border.RightColor = System.Drawing.Color.Black;
            this.lbltime.Border.RightStyle = BorderLineStyle.None;
            this.lbltime.Border.TopColor = System.Drawing.Color.Black;
            this.lbltime.Border.TopStyle = BorderLineStyle.None;
            this.lbltime.Height = 0.1875F;
            this.lbltime.HyperLink = null;
            this.lbltime.Left = 1F;
            this.lbltime.Name = "lbltime";
            this.lbltime.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lbltime.Text = "Total Time";
            this.lbltime.Top = 0.3125F;
            this.lbltime.Width = 0.875F;
            // 
            // lblIssues
            // 
            this.lblIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssues.Border.BottomStyle = BorderLineStyle.None;
            this.lblIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssues.Border.LeftStyle = BorderLineStyle.None;
            this.lblIssues.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssues.Border.RightStyle = BorderLineStyle.None;
            this.lblIssues.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssues.Border.TopStyle = BorderLineStyle.None;
            this.lblIssues.Height = 0.1875F;
            this.lblIssues.HyperLink = null;
            this.lblIssues.Left = 0.25F;
            this.lblIssues.Name = "lblIssues";
            this.lblIssues.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssues.Text = "Issues";
            this.lblIssues.Top = 0.3125F;
            this.lblIssues.Width = 0.5F;
            // 
            // lblAvgTime
            // 
            this.lblAvgTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAvgTime.Border.BottomStyle = BorderLineStyle.None;
            this.lblAvgTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAvgTime.Border.LeftStyle = BorderLineStyle.None;
            this.lblAvgTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblAvgTime.Border.RightStyle = BorderLineStyle.None;
            this.lblAvgTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblAvgTime.Border.TopStyle = BorderLineStyle.None;
            this.lblAvgTime.Height = 0.1875F;
            this.lblAvgTime.HyperLink = null;
            this.lblAvgTime.Left = 2.0625F;
            this.lblAvgTime.Name = "lblAvgTime";
            this.lblAvgTime.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblAvgTime.Text = "Average Time ";
            this.lblAvgTime.Top = 0.3125F;
            this.lblAvgTime.Width = 1.25F;
            // 
            // txtIssues
            // 
            this.txtIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssues.Border.BottomStyle = BorderLineStyle.None;
            this.txtIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssues.Border.LeftStyle = BorderLineStyle.None;
            this.txtIssues.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssues.Border.RightStyle = BorderLineStyle.None;
            this.txtIssues.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssues.Border.TopStyle = BorderLineStyle.None;
            this.txtIssues.Height = 0.25F;
            this.txtIssues.Left = 0.25F;
            this.txtIssues.Name = "txtIssues";
            this.txtIssues.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssues.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Count;
            this.txtIssues.SummaryGroup = "GroupHeader1";
            this.txtIssues.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtIssues.Text = null;
            this.txtIssues.Top = 0.5625F;
            this.txtIssues.Width = 0.5F;
            // 
            // txtTimeSpent
            // 
            this.txtTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.BottomStyle = BorderLineStyle.None;
            this.txtTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.LeftStyle = BorderLineStyle.None;
            this.txtTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.RightStyle = BorderLineStyle.None;
            this.txtTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.TopStyle = BorderLineStyle.None;
            this.txtTimeSpent.Height = 0.25F;
            this.txtTimeSpent.Left = 1F;
            this.txtTimeSpent.Name = "txtTimeSpent";
            this.txtTimeSpent.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtTimeSpent.SummaryGroup = "GroupHeader1";
            this.txtTimeSpent.Text = null;
            this.txtTimeSpent.Top = 0.5625F;
            this.txtTimeSpent.Width = 0.9375F;
            // 
            // txtAvgTime
            // 
            this.txtAvgTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.BottomStyle = BorderLineStyle.None;
            this.txtAvgTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.LeftStyle = BorderLineStyle.None;
            this.txtAvgTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.RightStyle = BorderLineStyle.None;
            this.txtAvgTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.TopStyle = BorderLineStyle.None;
            this.txtAvgTime.Height = 0.25F;
            this.txtAvgTime.Left = 2.0625F;
            this.txtAvgTime.Name = "txtAvgTime";
            this.txtAvgTime.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtAvgTime.Text = null;
            this.txtAvgTime.Top = 0.5625F;
            this.txtAvgTime.Width = 1.0625F;
            // 
            // txtSumCMName
            // 
            this.txtSumCMName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSumCMName.Border.BottomStyle = BorderLineStyle.None;
            this.txtSumCMName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSumCMName.Border.LeftStyle = BorderLineStyle.None;
            this.txtSumCMName.Border.RightColor = System.Drawing.Color.Black;
            this.txtSumCMName.Border.RightStyle = BorderLineStyle.None;
            this.txtSumCMName.Border.TopColor = System.Drawing.Color.Black;
            this.txtSumCMName.Border.TopStyle = BorderLineStyle.None;
            this.txtSumCMName.Height = 0.1875F;
            this.txtSumCMName.Left = 0.7916667F;
            this.txtSumCMName.Name = "txtSumCMName";
            this.txtSumCMName.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtSumCMName.Text = null;
            this.txtSumCMName.Top = 0.0625F;
            this.txtSumCMName.Width = 2.5F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomColor = System.Drawing.Color.Black;
            this.Label9.Border.BottomStyle = BorderLineStyle.None;
            this.Label9.Border.LeftColor = System.Drawing.Color.Black;
            this.Label9.Border.LeftStyle = BorderLineStyle.None;
            this.Label9.Border.RightColor = System.Drawing.Color.Black;
            this.Label9.Border.RightStyle = BorderLineStyle.None;
            this.Label9.Border.TopColor = System.Drawing.Color.Black;
            this.Label9.Border.TopStyle = BorderLineStyle.None;
            this.Label9.Height = 0.1875F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.25F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.Label9.Text = "Total for";
            this.Label9.Top = 0.0625F;
            this.Label9.Width = 0.5625F;
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
            this.line1.Border.TopStyle = BorderLineStyle.None;
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.8645833F;
            this.line1.Width = 7.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 0.8645833F;
            this.line1.Y2 = 0.8645833F;
            // 
            // line2
            // 
            this.line2.Border.BottomColor = System.Drawing.Color.Black;
            this.line2.Border.BottomStyle = BorderLineStyle.None;
            this.line2.Border.LeftColor = System.Drawing.Color.Black;
            this.line2.Border.LeftStyle = BorderLineStyle.None;
            this.line2.Border.RightColor = System.Drawing.Color.Black;
            this.line2.Border.RightStyle = BorderLineStyle.None;
            this.line2.Border.TopColor = System.Drawing.Color.Black;
            this.line2.Border.TopStyle = BorderLineStyle.None;
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.03125F;
            this.line2.Width = 7.458333F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.458333F;
            this.line2.Y1 = 0.03125F;
            this.line2.Y2 = 0.03125F;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.BottomStyle = BorderLineStyle.None;
            this.lblAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.LeftStyle = BorderLineStyle.None;
            this.lblAccountNumber.Border.RightColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.RightStyle = BorderLineStyle.None;
            this.lblAccountNumber.Border.TopColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.TopStyle = BorderLineStyle.None;
            this.lblAccountNumber.Height = 0.1875F;
            this.lblAccountNumber.HyperLink = null;
            this.lblAccountNumber.Left = 4.125F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 1.75F;
            this.lblAccountNumber.Visible = false;
            this.lblAccountNumber.Width = 1.125F;
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.BottomStyle = BorderLineStyle.None;
            this.txtAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.LeftStyle = BorderLineStyle.None;
            this.txtAccountNumber.Border.RightColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.RightStyle = BorderLineStyle.None;
            this.txtAccountNumber.Border.TopColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.TopStyle = BorderLineStyle.None;
            this.txtAccountNumber.Height = 0.1979167F;
            this.txtAccountNumber.Left = 5.1875F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Top = 1.75F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 1F;
            // 
            // RptIssueByAssignedUser
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.479167F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-si" +
                        "ze: 16pt; font-weight: bold; ", "Tahoma"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-we" +
                        "ight: bold; font-size: 9pt; ", "Tahoma(9,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-fa" +
                        "mily: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuedate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCMName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
		#endregion
        
	}
}
