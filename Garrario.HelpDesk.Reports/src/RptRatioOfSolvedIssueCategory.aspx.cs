/*
 * Builds a monthly report of help desk issues per category, showing received, solved and
 * not-solved counts and the share of issues solved within five time ranges. On report start it
 * loads the issues in the requested range and turns their numeric received and resolved values
 * into dates. It then collects the distinct months and categories and fills one output row for
 * each month and category pair that has issues. That table is bound to the report and grouped by
 * month. Detail_Format adds each row's hidden bucket counts into shared fields, and
 * gfIssueRatio_Format turns them into month percentages and then clears them, so these handlers
 * depend on the report printing details before their month footer.
 */
using System;
using System.Configuration;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Web;
using System.Collections;
using System.Drawing;
using DataDynamics.ActiveReports.Viewer;

namespace Garrario.HelpDesk.Reports
{
	public class RptRatioOfSolvedIssueCategory : ActiveReport3
	{
		/// <summary>
		/// Raw rows from GetAllIssuesInRange, with received and resolved times still held as
		/// numbers.
		/// </summary>
		private System.Data.DataTable dtIssues;

		/// <summary>
		/// Reset for each month and summed across categories while ReportStart builds the output
		/// table.
		/// </summary>
		long lnggTotSolvedIssues;
		long lnggTotReceivedIssues;
		long lnggTotNotSolvedIssues;

		/// <summary>
		/// Month running totals of solved issues per time bucket. Detail_Format adds to them and
		/// gfIssueRatio_Format clears them. As fields they start at zero for the first month.
		/// </summary>
		long lngNo30;
		long lngNo2;
		long lngNo4;
		long lngNoLt24; 
		long lngNoGt24;

		/// <summary>
		/// Filter inputs, filled only by the write-only properties below and passed as they stand
		/// to GetAllIssuesInRange, so they must be set before the report runs.
		/// </summary>
		string  vDateFilter;
		string vStartDate;
		string vEndDate;
		string vMainStatus;
		string vQueryText;
		/// <summary>
		/// Path to a logo image file. A null or empty value leaves the picture blank.
		/// </summary>
		string vLogoSrc;
		int intSystemOption;

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components;
		private DataDynamics.ActiveReports.GroupHeader ghIssueRatio;
		private DataDynamics.ActiveReports.GroupFooter gfIssueRatio;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.TextBox txtReceived;
		private DataDynamics.ActiveReports.TextBox txtSolved;
		private DataDynamics.ActiveReports.TextBox txtNotSolved;
		private DataDynamics.ActiveReports.TextBox txtPer30;
		private DataDynamics.ActiveReports.TextBox txtPer2;
		private DataDynamics.ActiveReports.TextBox txtPer4;
		private DataDynamics.ActiveReports.TextBox txtPerLt24;
		private DataDynamics.ActiveReports.TextBox txtPerGt24;
		private DataDynamics.ActiveReports.TextBox txtNo30;
		private DataDynamics.ActiveReports.TextBox txtNo2;
		private DataDynamics.ActiveReports.TextBox txtNo4;
		private DataDynamics.ActiveReports.TextBox txtNoLt24;
		private DataDynamics.ActiveReports.TextBox txtNoGt24;
		private DataDynamics.ActiveReports.TextBox txtPerNotSolved;
		private DataDynamics.ActiveReports.Label lblMonth;
		private DataDynamics.ActiveReports.TextBox txtMonth;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblTotal;
		private DataDynamics.ActiveReports.TextBox txtTotReceived;
		private DataDynamics.ActiveReports.TextBox txtTotSolved;
		private DataDynamics.ActiveReports.TextBox txtTotNotSolved;
		private DataDynamics.ActiveReports.TextBox txtTotPer30;
		private DataDynamics.ActiveReports.TextBox txtTotPer2;
		private DataDynamics.ActiveReports.TextBox txtTotPer4;
		private DataDynamics.ActiveReports.TextBox txtTotPerLt24;
		private DataDynamics.ActiveReports.TextBox txtTotPerGt24;
		private DataDynamics.ActiveReports.TextBox txtTotPerNot;
		private DataDynamics.ActiveReports.Label lblCategory;
		private DataDynamics.ActiveReports.Label lblTotReceived;
		private DataDynamics.ActiveReports.Label lblTotSolved;
		private DataDynamics.ActiveReports.Label lblTotNotSolved;
		private DataDynamics.ActiveReports.Label lblLtThirty;
		private DataDynamics.ActiveReports.Label lblLtTwo;
		private DataDynamics.ActiveReports.Label lblLtFour;
		private DataDynamics.ActiveReports.Label lblLtDay;
		private DataDynamics.ActiveReports.Label lblGtDay;
		private DataDynamics.ActiveReports.Label lblPerNotSolved;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		/// <summary>
		/// Working copy of the issues with real DateTime columns, so DataTable filters can compare
		/// dates. Its columns are added in ReportStart, and only when there are source rows.
		/// </summary>
		System.Data.DataTable dtIssues1 = new System.Data.DataTable();

		public RptRatioOfSolvedIssueCategory()
		{
			// InitializeComponent creates Detail and gfIssueRatio, so it must run before their
			// Format events are subscribed below. PageHeader.BeforePrint is wired inside it.
			InitializeComponent();
			this.ReportStart += new EventHandler(RptRatioOfSolvedIssueCategory_ReportStart);
			this.Detail.Format +=new EventHandler(Detail_Format);
			this.gfIssueRatio.Format+=new EventHandler(gfIssueRatio_Format);
		}

		public string DateFilter
		{
			set
			{
				this.vDateFilter = value;
			}
		}
		public string StartDate
		{
			set
			{
				this.vStartDate = value;
			}
		}
		public string EndDate
		{
			set
			{
				this.vEndDate = value;
			}
		}
		public string MainStatus
		{
			set
			{
				this.vMainStatus = value;
			}
		}
		public string QueryText
		{
			set
			{
				this.vQueryText = value;
			}
		}
		public string LogoSrc
		{
			set
			{
				this.vLogoSrc = value;
			}
		}

		/// <summary>
		/// Runs once when the report starts. It loads the data, builds the output table and either
		/// binds it or switches the layout to the no-records message.
		/// </summary>
		private void RptRatioOfSolvedIssueCategory_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// Image.FromFile throws if the path does not point to a readable image. The catch
				// below rethrows this, so the report fails.
				if(!string.IsNullOrEmpty(vLogoSrc))
				{
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}
				// Margins are in inches, like the 8.5 by 11 page set in InitializeComponent. Left
				// and right margins of 0.1 plus the 8.29 print width fit within the 8.5 paper
				// width.
				this.PageSettings.Orientation =  PageOrientation.Portrait;
				this.PageSettings.Margins.Left = 0.1f;
				this.PageSettings.Margins.Right = 0.1f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f; 

				txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				// AppSettings returns null for a missing key, and the business object receives
				// that value as it stands.
				string strCon = ConfigurationSettings.AppSettings["ConnectionString"]; 
				string strDbType = ConfigurationSettings.AppSettings["DbType"]; 
				Garrario.HelpDeskBus.Reports.Issues objIssue = new Garrario.HelpDeskBus.Reports.Issues(strCon, strDbType);
				// This value is passed to every time-spent lookup below, so it controls how
				// minutes are measured for the buckets.
				intSystemOption = objIssue.GetTimeSpentParamValue();
				dtIssues = objIssue.GetAllIssuesInRange(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus);
				// With no source rows, every data section is hidden and only the message is shown.
				// If source rows exist but produce no output rows, no data source is set.
				if(dtIssues.Rows.Count>0)
				{
					// Column names match the source table's names, so the filter strings below can
					// reuse them.
					dtIssues1.Columns.Add("IS_ISSUE_NO",System.Type.GetType("System.Int64"));
					dtIssues1.Columns.Add("ICG_CATEGORY_NAME",System.Type.GetType("System.String"));
					dtIssues1.Columns.Add("IS_RECEIVED_DATETIME",System.Type.GetType("System.DateTime"));
					dtIssues1.Columns.Add("IS_RESOLVED_DATETIME",System.Type.GetType("System.DateTime"));
					dtIssues1.Columns.Add("IS_CATEGORY",System.Type.GetType("System.Int64"));

					// Converts stored numbers to dates through GetDateFromNumber. Its result is
					// passed through Convert.ToDateTime.
					Garrario.Common.DateEngine.DateParser objDate = new Garrario.Common.DateEngine.DateParser();
					System.Data.DataRow dr1;

					// Month keys, their start dates and their exclusive end dates are kept in
					// three parallel lists. Category IDs and names are kept in two more.
					ArrayList MonthList = new ArrayList();
					ArrayList CategoryIDList = new ArrayList();
					ArrayList CategoryNameList= new ArrayList();
					ArrayList StartDateList = new ArrayList();
					ArrayList EndDateList = new ArrayList();
					DateTime dtDate; 
					DateTime dtEndDate;
					// A DateTimeFormatInfo made with the parameterless constructor is
					// culture-independent, so month names come out in English whatever the server
					// culture.
					System.Globalization.DateTimeFormatInfo objDateFormat = new System.Globalization.DateTimeFormatInfo();

					foreach(System.Data.DataRow dr in dtIssues.Rows)
					{
						dr1 = dtIssues1.NewRow();
						dr1["IS_ISSUE_NO"] = dr["IS_ISSUE_NO"];
						// The category name is looked up once per issue, even when the category
						// repeats.
						dr1["ICG_CATEGORY_NAME"] = objIssue.GetCategoryNameFromID(Convert.ToInt64(dr["IS_CATEGORY"]));
						// The month is taken from the received number, or from the current time when
						// it is null or zero, as below. The list order follows the order of the source rows,
						// which sets the order of the report groups.
						if(dr["IS_RECEIVED_DATETIME"]!=System.DBNull.Value && Convert.ToInt64(dr["IS_RECEIVED_DATETIME"])>0)
							dtDate = Convert.ToDateTime(objDate.GetDateFromNumber(Convert.ToInt64(dr["IS_RECEIVED_DATETIME"])));
						else
							dtDate = System.DateTime.Now;
						// The month key is the month name plus the year, for example "March 2024".
						// MonthList, StartDateList and EndDateList are filled only together, so a
						// shared index i always refers to the same month.
						if(MonthList.IndexOf(objDateFormat.GetMonthName(dtDate.Month) + " " + dtDate.Year)==-1)
						{
							MonthList.Add(objDateFormat.GetMonthName(dtDate.Month) + " " + dtDate.Year);
							StartDateList.Add(new DateTime(dtDate.Year, dtDate.Month, 1));
							// The month end is found from the days in the month. This gives 31 or 30 for other months,
							// and 29 or 28 for February depending on leap year.
							if(dtDate.Month !=2 )
							{
								if(DateTime.DaysInMonth(dtDate.Year, dtDate.Month) == 31)
									dtEndDate = new DateTime(dtDate.Year,dtDate.Month,31);
								else
									dtEndDate = new DateTime(dtDate.Year,dtDate.Month,30);
							}
							else
							{
								if(DateTime.DaysInMonth(dtDate.Year, dtDate.Month) == 29)
									dtEndDate = new DateTime(dtDate.Year,dtDate.Month,29);
								else
									dtEndDate = new DateTime(dtDate.Year,dtDate.Month,28);
							}					
							// One day is added so the end bound is exclusive. For example, for 30
							// April the end becomes 1 May 00:00.
							EndDateList.Add(Microsoft.VisualBasic.DateAndTime.DateAdd("d", 1, dtEndDate));
						}

						// Uses the same rule as the month key above, so every issue falls inside
						// the window of the month it created.
						if(dr["IS_RECEIVED_DATETIME"]!=System.DBNull.Value && Convert.ToInt64(dr["IS_RECEIVED_DATETIME"])>0)
							dr1["IS_RECEIVED_DATETIME"] = Convert.ToDateTime(objDate.GetDateFromNumber(Convert.ToInt64(dr["IS_RECEIVED_DATETIME"])));
						else
							dr1["IS_RECEIVED_DATETIME"] = System.DateTime.Now;

						// When the resolved number is null or not positive, the column is left
						// unset and stays DBNull.
						if(dr["IS_RESOLVED_DATETIME"]!=System.DBNull.Value && Convert.ToInt64(dr["IS_RESOLVED_DATETIME"])>0)
							dr1["IS_RESOLVED_DATETIME"] = Convert.ToDateTime(objDate.GetDateFromNumber(Convert.ToInt64(dr["IS_RESOLVED_DATETIME"])));
						dr1["IS_CATEGORY"] = dr["IS_CATEGORY"];
						// CategoryIDList and CategoryNameList stay parallel. The name is kept from
						// the first issue seen with each ID.
						if(CategoryIDList.IndexOf(Convert.ToInt64(dr["IS_CATEGORY"]))==-1)
						{
							CategoryIDList.Add(Convert.ToInt64(dr["IS_CATEGORY"]));
							CategoryNameList.Add(dr1["ICG_CATEGORY_NAME"]);
						}
						// Each source row yields exactly one working row, so Count(IS_ISSUE_NO)
						// over dtIssues1 counts issues.
						dtIssues1.Rows.Add(dr1);
					}

					// The output table holds one row per month and category that has received
					// issues. Percentages are doubles and counts are Int64.
					System.Data.DataTable dt1 = new System.Data.DataTable();
					dt1.Columns.Add("Month",System.Type.GetType("System.String"));
					dt1.Columns.Add("Category",System.Type.GetType("System.String"));
					dt1.Columns.Add("ReceivedTotIssues",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("SolvedTotIssues",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("NotSolvedTotIssues",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("Solved<=30",System.Type.GetType("System.Double"));
					dt1.Columns.Add("Solved<=2",System.Type.GetType("System.Double"));
					dt1.Columns.Add("Solved<=4",System.Type.GetType("System.Double"));
					dt1.Columns.Add("Solved<=24",System.Type.GetType("System.Double"));
					dt1.Columns.Add("Solved>24",System.Type.GetType("System.Double"));
					dt1.Columns.Add("PerNotSolved",System.Type.GetType("System.Double"));

					// Raw bucket counts are not printed. Detail_Format reads them back through
					// hidden text boxes to build the month totals.
					dt1.Columns.Add("Solved<=30No",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("Solved<=2No",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("Solved<=4No",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("Solved<=24No",System.Type.GetType("System.Int64"));
					dt1.Columns.Add("Solved>24No",System.Type.GetType("System.Int64"));

					System.Data.DataRow[] drSolvedIssues;
					System.Data.DataRow dir;
					
					// Months are visited in first-seen order, so all rows for one month are added
					// together.
					for (int i=0;i<MonthList.Count;i++)
					{
						lnggTotReceivedIssues = 0;
						lnggTotSolvedIssues = 0;
						lnggTotNotSolvedIssues = 0;
						// Every category seen in any month is tried for every month. Pairs with no
						// issues are dropped further down.
						for (int j = 0;j<CategoryIDList.Count;j++)
						{	
							
							// These locals are reset for each pair, so a pair with no solved
							// issues keeps five zero percentages and zero bucket counts.
							long lngTotSolved = 0;
							long lngNo30Days = 0;
							long lngNo2Hrs = 0;
							long lngNo4Hrs = 0;
							long lngNoLtDay =0;
							long lngNoGtDay = 0;
							double dblPer30Days = 0;
							double dblPer2Hrs = 0;
							double dblPer4Hrs = 0;
							double dblPerLtDay = 0;
							double dblPerGtDay = 0;
							
							double dblPerNotSolved = 0;
							long tmpTimeSpent = 0;
							// dr1 now points to an output row, no longer a working-table row.
							dr1 = dt1.NewRow();
							dr1["Month"] = MonthList[i];
							dr1["Category"] = CategoryNameList[j];
							// The month window is half-open: from the first of the month,
							// inclusive, up to the day after the last day, exclusive. This lets
							// received times late on the last day fall inside the month. Dates are
							// embedded as DataTable filter literals, so the start and end lists
							// must hold values the filter parser accepts.
							dr1["ReceivedTotIssues"] = dtIssues1.Compute("Count(IS_ISSUE_NO)","IS_RECEIVED_DATETIME >='" + StartDateList[i] + "' AND IS_RECEIVED_DATETIME < '" +  EndDateList[i] + "' AND IS_CATEGORY=" + Convert.ToInt64(CategoryIDList[j]));
							// For a Count aggregate, Compute returns a number boxed as object. The
							// string test below compares its text with "0".
							lnggTotReceivedIssues = lnggTotReceivedIssues + Convert.ToInt64(dr1["ReceivedTotIssues"]);
							// Category and month pairs with no received issues are skipped
							// entirely, so the report never divides by zero here and prints no
							// empty rows.
							if(dr1["ReceivedTotIssues"].ToString() != "0")
							{
								// An issue counts as solved only if its resolved date is later
								// than 1/1/1901. Rows whose resolved number was null or not
								// positive never had the column set, so they stay DBNull and fail
								// this test.
								lngTotSolved = Convert.ToInt64(dtIssues1.Compute("Count(IS_ISSUE_NO)","IS_RECEIVED_DATETIME >='" + StartDateList[i] + "' AND IS_RECEIVED_DATETIME < '" +  EndDateList[i] + "' AND IS_RESOLVED_DATETIME > '1/1/1901' AND IS_CATEGORY=" + Convert.ToInt64(CategoryIDList[j])));
								lnggTotSolvedIssues = lnggTotSolvedIssues + lngTotSolved;
								// SolvedTotIssues is set only inside this branch, and rows are
								// added only from inside it as well.
								dr1["SolvedTotIssues"] = lngTotSolved;

								if(dr1["SolvedTotIssues"].ToString() !="0")
								{
									// Uses the same filter as the solved count, so the array
									// length equals lngTotSolved. Rows are sorted by issue number.
									drSolvedIssues = dtIssues1.Select("IS_RECEIVED_DATETIME >='" + StartDateList[i] + "' AND IS_RECEIVED_DATETIME < '" +  EndDateList[i] + "' AND IS_RESOLVED_DATETIME > '1/1/1901' AND IS_CATEGORY=" + Convert.ToInt64(CategoryIDList[j]),"IS_ISSUE_NO");
									foreach(System.Data.DataRow dr in drSolvedIssues)
									{
										// One lookup per solved issue, using the time-spent
										// setting read at the start.
										tmpTimeSpent = objIssue.GetTimeSpentInMinutes( dr["IS_ISSUE_NO"].ToString(), intSystemOption);
										// Bucket bounds are inclusive upper limits. 30 minutes
										// counts in the first bucket, 31 and 120 in the second,
										// 121 and 240 in the third, 241 and 1440 in the fourth,
										// and 1441 in the fifth. Zero or negative values fall into
										// the first bucket.
										if(tmpTimeSpent <=30)
											lngNo30Days++;
										else if ( tmpTimeSpent <=120 )
											lngNo2Hrs++;
										else if(tmpTimeSpent <=240)
											lngNo4Hrs++;
										else if(tmpTimeSpent <=1440)
											lngNoLtDay++;
										else if(tmpTimeSpent>1440)
											lngNoGtDay++;
									}

									// The per-bucket percentages divide by received issues, not
									// solved ones, so the five buckets plus the not-solved share
									// add up to about 100. For example, 3 of 8 received issues
									// within 30 minutes gives 37.5. The float cast keeps the
									// division from truncating to zero, and the result is rounded
									// to 2 decimals.
									dblPer30Days  = Math.Round(((float)lngNo30Days / (float)Convert.ToInt64(dr1["ReceivedTotIssues"]))*100 ,2);
									dblPer2Hrs  = Math.Round(((float)lngNo2Hrs / (float)Convert.ToInt64(dr1["ReceivedTotIssues"]))*100 ,2);
									dblPer4Hrs  = Math.Round(((float)lngNo4Hrs / (float)Convert.ToInt64(dr1["ReceivedTotIssues"]))*100 ,2);
									dblPerLtDay  = Math.Round(((float)lngNoLtDay / (float)Convert.ToInt64(dr1["ReceivedTotIssues"]))*100 ,2);
									dblPerGtDay  = Math.Round(((float)lngNoGtDay / (float)Convert.ToInt64(dr1["ReceivedTotIssues"]))*100 ,2);
								}

								// Not solved equals received minus solved, so the two always add
								// up to the received count.
								dr1["NotSolvedTotIssues"] = Convert.ToInt64(dr1["ReceivedTotIssues"]) - Convert.ToInt64(dr1["SolvedTotIssues"]);
								lnggTotNotSolvedIssues = lnggTotNotSolvedIssues + Convert.ToInt64(dr1["NotSolvedTotIssues"]);
								// For example, 8 received and 5 solved gives 3 not solved, and 3
								// of 8 is 37.5.
								dblPerNotSolved  = Math.Round(((float)Convert.ToInt64(dr1["NotSolvedTotIssues"]) / (float)Convert.ToInt64(dr1["ReceivedTotIssues"]))*100 ,2);

								dr1["Solved<=30"] = dblPer30Days; 
								dr1["Solved<=2"] = dblPer2Hrs;
								dr1["Solved<=4"] = dblPer4Hrs;
								dr1["Solved<=24"] =  dblPerLtDay;
								dr1["Solved>24"] = dblPerGtDay;
								dr1["PerNotSolved"] = dblPerNotSolved;
						
								dr1["Solved<=30No"] = lngNo30Days; 
								dr1["Solved<=2No"] = lngNo2Hrs;
								dr1["Solved<=4No"] = lngNo4Hrs;
								dr1["Solved<=24No"] =  lngNoLtDay;
								dr1["Solved>24No"] = lngNoGtDay;
								
								// Only pairs with a nonzero received count reach this line, so
								// every output row has at least one received issue.
								dt1.Rows.Add(dr1);
							}
						}
					}
					
					if(dt1.Rows.Count>0)
					{
						// Grouping by Month depends on dt1 rows already being contiguous per
						// month, which the outer month loop ensures.
						ghIssueRatio.DataField = "Month";
						// The message box shares the month group header, so it is hidden whenever
						// data is bound.
						txtMessage.Visible = false;
						txtMonth.DataField = "Month";
						txtCategory.DataField = "Category";
						txtReceived.DataField = "ReceivedTotIssues";
						txtSolved.DataField = "SolvedTotIssues";
						txtNotSolved.DataField = "NotSolvedTotIssues";
						txtPer30.DataField = "Solved<=30";
						txtPer2.DataField = "Solved<=2";
						txtPer4.DataField = "Solved<=4";
						txtPerLt24.DataField = "Solved<=24";
						txtPerGt24.DataField = "Solved>24";
						txtPerNotSolved.DataField = "PerNotSolved";
						
						// Binding the hidden count boxes is what lets Detail_Format read each
						// row's bucket counts from their Text.
						txtNo30.DataField = "Solved<=30No";
						txtNo2.DataField = "Solved<=2No";
						txtNo4.DataField = "Solved<=4No";
						txtNoLt24.DataField = "Solved<=24No";
						txtNoGt24.DataField = "Solved>24No";
				
						// Binding the table also fills Fields, which the Format handlers check
						// before doing any work.
						this.DataSource = dt1;
					}
				}
				else
				{
					// Hides the month label, the column headings, the details and the totals,
					// leaving only the message inside the month header.
					this.txtMonth.Visible = false;
					this.lblMonth.Visible = false;
					this.GroupHeader1.Visible = false;
					this.GroupFooter1.Visible = false;
					this.gfIssueRatio.Visible = false;
					this.Detail.Visible =  false;
					this.txtMessage.Visible = true;
					this.txtMessage.Text = "No matching records found";	
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// This runs once per detail row. It adds the hidden bucket counts into the month running
		/// totals that the group footer turns into percentages. The "%" suffix is added after the
		/// value has been formatted.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			try
			{
				// Fields is empty when no data source was bound, so the accumulation is skipped.
				if(this.Fields.Count>0)
				{
					// Each hidden box shows a bound Int64 value with no output format, so its text
					// parses back to the same number.
					lngNo30 = lngNo30 + Convert.ToInt64(this.txtNo30.Text);
					lngNo2 = lngNo2 + Convert.ToInt64(this.txtNo2.Text);
					lngNo4 = lngNo4 + Convert.ToInt64(this.txtNo4.Text);
					lngNoLt24 = lngNoLt24 + Convert.ToInt64(this.txtNoLt24.Text);
					lngNoGt24 = lngNoGt24 + Convert.ToInt64(this.txtNoGt24.Text);

					this.txtPer2.Text = this.txtPer2.Text + "%";
					this.txtPer30.Text = this.txtPer30.Text + "%";
					this.txtPer4.Text = this.txtPer4.Text + "%";
					this.txtPerLt24.Text = this.txtPerLt24.Text + "%";
					this.txtPerGt24.Text = this.txtPerGt24.Text + "%";
					this.txtPerNotSolved.Text = this.txtPerNotSolved.Text + "%";
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Month totals are recomputed from the summed counts instead of averaging the row
		/// percentages, so each category is weighted by its received count. For example, 2 of 4 and
		/// 1 of 6 gives 30, not 33.33. The counters must be reset here, after use, or they carry
		/// over into the next month.
		/// </summary>
		private void gfIssueRatio_Format(object sender, EventArgs e)
		{
			try
			{
				// Fields is empty when no table was bound, and then the footer text is left as it
				// is.
				if(this.Fields.Count>0)
				{
					// These are group subtotals over the month, defined in the designer through
					// SummaryGroup.
					long lngTot = Convert.ToInt64(this.txtTotReceived.Text);
					long lngNot = Convert.ToInt64(this.txtTotNotSolved.Text);
					// lngTot is never zero here. Every bound row has at least one received issue,
					// so each month subtotal is at least 1. For example, 3 and 2 issues within 30
					// minutes out of 10 received gives 50.
					this.txtTotPer30.Text= Convert.ToString(Math.Round(((float)lngNo30 / (float)lngTot)*100,2));
					this.txtTotPer2.Text= Convert.ToString(Math.Round(((float)lngNo2 / (float)lngTot)*100,2));
					this.txtTotPer4.Text= Convert.ToString(Math.Round(((float)lngNo4 / (float)lngTot)*100,2));
					this.txtTotPerLt24.Text= Convert.ToString(Math.Round(((float)lngNoLt24 / (float)lngTot)*100,2));
					this.txtTotPerGt24.Text= Convert.ToString(Math.Round(((float)lngNoGt24 / (float)lngTot)*100,2));
					// The not-solved share uses the designer subtotal and not a running counter,
					// so it needs no reset.
					this.txtTotPerNot.Text = Convert.ToString(Math.Round(((float)lngNot / (float)lngTot)*100,2));

					lngNo30 = 0;
					lngNo2 = 0;
					lngNo4 = 0;
					lngNoLt24 = 0; 
					lngNoGt24 = 0;

					// The "%" is added after the values are rounded and converted to text.
					this.txtTotPer30.Text = this.txtTotPer30.Text + "%";
					this.txtTotPer2.Text = this.txtTotPer2.Text + "%";
					this.txtTotPer4.Text = this.txtTotPer4.Text + "%";
					this.txtTotPerLt24.Text = this.txtTotPerLt24.Text + "%";
					this.txtTotPerGt24.Text = this.txtTotPerGt24.Text + "%";
					this.txtTotPerNot.Text = this.txtTotPerNot.Text + "%";

				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The page text is built from the hidden page-count boxes.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			// txtPage holds a running page count and txtPageTot a plain page count. Both are
			// hidden in the designer, and only this combined text is shown.
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Disposes the component container only when disposing and only when it has been assigned.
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

		/// <summary>
		/// Sections are added as page header, month header, column headings, details, an empty
		/// footer, month totals and page footer. This order repeats the column headings inside each
		/// month and prints the totals after that month's rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRatioOfSolvedIssueCategory));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtNotSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtPer30 = new DataDynamics.ActiveReports.TextBox();
			this.txtPer2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPer4 = new DataDynamics.ActiveReports.TextBox();
			this.txtPerLt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtPerGt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtNo30 = new DataDynamics.ActiveReports.TextBox();
			this.txtNo2 = new DataDynamics.ActiveReports.TextBox();
			this.txtNo4 = new DataDynamics.ActiveReports.TextBox();
			this.txtNoLt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtNoGt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtPerNotSolved = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ghIssueRatio = new DataDynamics.ActiveReports.GroupHeader();
			this.lblMonth = new DataDynamics.ActiveReports.Label();
			this.txtMonth = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.gfIssueRatio = new DataDynamics.ActiveReports.GroupFooter();
			this.lblTotal = new DataDynamics.ActiveReports.Label();
			this.txtTotReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtTotSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtTotNotSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPer30 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPer2 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPer4 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPerLt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPerGt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPerNot = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCategory = new DataDynamics.ActiveReports.Label();
			this.lblTotReceived = new DataDynamics.ActiveReports.Label();
			this.lblTotSolved = new DataDynamics.ActiveReports.Label();
			this.lblTotNotSolved = new DataDynamics.ActiveReports.Label();
			this.lblLtThirty = new DataDynamics.ActiveReports.Label();
			this.lblLtTwo = new DataDynamics.ActiveReports.Label();
			this.lblLtFour = new DataDynamics.ActiveReports.Label();
			this.lblLtDay = new DataDynamics.ActiveReports.Label();
			this.lblGtDay = new DataDynamics.ActiveReports.Label();
			this.lblPerNotSolved = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerLt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerGt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoLt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoGt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerLt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerGt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerNot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtThirty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtTwo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtFour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGtDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPerNotSolved)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.lblDesc,
																							 this.pictLogo,
																							 this.label1,
																							 this.txtDate,
																							 this.label2,
																							 this.txtPage,
																							 this.label3,
																							 this.txtPageTot,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.6979167F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(8.25F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(4.9375F, 0.625F);
			this.lblDesc.Text = "Ratio of Solved Issues by Category (Monthly)";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
			// 
			// label1
			// 
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label1.HyperLink = null;
			this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label1.Text = "Created:";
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
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label3.Text = "of";
			this.label3.Visible = false;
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
																						 this.txtCategory,
																						 this.txtReceived,
																						 this.txtSolved,
																						 this.txtNotSolved,
																						 this.txtPer30,
																						 this.txtPer2,
																						 this.txtPer4,
																						 this.txtPerLt24,
																						 this.txtPerGt24,
																						 this.txtNo30,
																						 this.txtNo2,
																						 this.txtNo4,
																						 this.txtNoLt24,
																						 this.txtNoGt24,
																						 this.txtPerNotSolved});
			this.Detail.Height = 0.2291667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtCategory
			// 
			this.txtCategory.DistinctField = null;
			this.txtCategory.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.OutputFormat = null;
			this.txtCategory.Size = new System.Drawing.SizeF(1.175F, 0.1875F);
			this.txtCategory.Text = null;
			// 
			// txtReceived
			// 
			this.txtReceived.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtReceived.DistinctField = null;
			this.txtReceived.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtReceived.Location")));
			this.txtReceived.Name = "txtReceived";
			this.txtReceived.OutputFormat = null;
			this.txtReceived.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtReceived.Text = "Received Issues";
			this.txtReceived.WordWrap = false;
			// 
			// txtSolved
			// 
			this.txtSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtSolved.DistinctField = null;
			this.txtSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtSolved.Location")));
			this.txtSolved.Name = "txtSolved";
			this.txtSolved.OutputFormat = null;
			this.txtSolved.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtSolved.Text = "Solved Issues";
			this.txtSolved.WordWrap = false;
			// 
			// txtNotSolved
			// 
			this.txtNotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtNotSolved.DistinctField = null;
			this.txtNotSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtNotSolved.Location")));
			this.txtNotSolved.Name = "txtNotSolved";
			this.txtNotSolved.OutputFormat = null;
			this.txtNotSolved.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtNotSolved.Text = "Not Solved Issues";
			this.txtNotSolved.WordWrap = false;
			// 
			// txtPer30
			// 
			this.txtPer30.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPer30.DistinctField = null;
			this.txtPer30.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPer30.Location = ((System.Drawing.PointF)(resources.GetObject("txtPer30.Location")));
			this.txtPer30.Name = "txtPer30";
			this.txtPer30.OutputFormat = "0.00";
			this.txtPer30.Size = new System.Drawing.SizeF(0.6916666F, 0.1875F);
			this.txtPer30.Text = "Per30";
			// 
			// txtPer2
			// 
			this.txtPer2.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPer2.DistinctField = null;
			this.txtPer2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPer2.Location = ((System.Drawing.PointF)(resources.GetObject("txtPer2.Location")));
			this.txtPer2.Name = "txtPer2";
			this.txtPer2.OutputFormat = "0.00";
			this.txtPer2.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPer2.Text = "Per2";
			// 
			// txtPer4
			// 
			this.txtPer4.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPer4.DistinctField = null;
			this.txtPer4.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPer4.Location = ((System.Drawing.PointF)(resources.GetObject("txtPer4.Location")));
			this.txtPer4.Name = "txtPer4";
			this.txtPer4.OutputFormat = "0.00";
			this.txtPer4.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPer4.Text = "Per4";
			// 
			// txtPerLt24
			// 
			this.txtPerLt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPerLt24.DistinctField = null;
			this.txtPerLt24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPerLt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtPerLt24.Location")));
			this.txtPerLt24.Name = "txtPerLt24";
			this.txtPerLt24.OutputFormat = "0.00";
			this.txtPerLt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPerLt24.Text = "PerLt24";
			// 
			// txtPerGt24
			// 
			this.txtPerGt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPerGt24.DistinctField = null;
			this.txtPerGt24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPerGt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtPerGt24.Location")));
			this.txtPerGt24.Name = "txtPerGt24";
			this.txtPerGt24.OutputFormat = "0.00";
			this.txtPerGt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPerGt24.Text = "PerGt24";
			// 
			// txtNo30
			// 
			this.txtNo30.DistinctField = null;
			this.txtNo30.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNo30.Location = ((System.Drawing.PointF)(resources.GetObject("txtNo30.Location")));
			this.txtNo30.Name = "txtNo30";
			this.txtNo30.OutputFormat = null;
			this.txtNo30.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtNo30.Text = "No30";
			this.txtNo30.Visible = false;
			// 
			// txtNo2
			// 
			this.txtNo2.DistinctField = null;
			this.txtNo2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNo2.Location = ((System.Drawing.PointF)(resources.GetObject("txtNo2.Location")));
			this.txtNo2.Name = "txtNo2";
			this.txtNo2.OutputFormat = null;
			this.txtNo2.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtNo2.Text = "No2";
			this.txtNo2.Visible = false;
			// 
			// txtNo4
			// 
			this.txtNo4.DistinctField = null;
			this.txtNo4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNo4.Location = ((System.Drawing.PointF)(resources.GetObject("txtNo4.Location")));
			this.txtNo4.Name = "txtNo4";
			this.txtNo4.OutputFormat = null;
			this.txtNo4.Size = new System.Drawing.SizeF(0.3125F, 0.1875F);
			this.txtNo4.Text = "No4";
			this.txtNo4.Visible = false;
			// 
			// txtNoLt24
			// 
			this.txtNoLt24.DistinctField = null;
			this.txtNoLt24.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNoLt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoLt24.Location")));
			this.txtNoLt24.Name = "txtNoLt24";
			this.txtNoLt24.OutputFormat = null;
			this.txtNoLt24.Size = new System.Drawing.SizeF(0.3125F, 0.1875F);
			this.txtNoLt24.Text = "Nolt24";
			this.txtNoLt24.Visible = false;
			// 
			// txtNoGt24
			// 
			this.txtNoGt24.DistinctField = null;
			this.txtNoGt24.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNoGt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoGt24.Location")));
			this.txtNoGt24.Name = "txtNoGt24";
			this.txtNoGt24.OutputFormat = null;
			this.txtNoGt24.Size = new System.Drawing.SizeF(0.3125F, 0.1875F);
			this.txtNoGt24.Text = "NoGt24";
			this.txtNoGt24.Visible = false;
			// 
			// txtPerNotSolved
			// 
			this.txtPerNotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPerNotSolved.DistinctField = null;
			this.txtPerNotSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPerNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtPerNotSolved.Location")));
			this.txtPerNotSolved.Name = "txtPerNotSolved";
			this.txtPerNotSolved.OutputFormat = "0.00";
			this.txtPerNotSolved.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPerNotSolved.Text = "PerNot";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ghIssueRatio
			// 
			this.ghIssueRatio.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblMonth,
																							   this.txtMonth,
																							   this.txtMessage});
			this.ghIssueRatio.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghIssueRatio.Height = 0.28125F;
			this.ghIssueRatio.Name = "ghIssueRatio";
			// 
			// lblMonth
			// 
			this.lblMonth.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblMonth.HyperLink = null;
			this.lblMonth.Location = ((System.Drawing.PointF)(resources.GetObject("lblMonth.Location")));
			this.lblMonth.Name = "lblMonth";
			this.lblMonth.Size = new System.Drawing.SizeF(0.5F, 0.2F);
			this.lblMonth.Text = "Month :";
			// 
			// txtMonth
			// 
			this.txtMonth.DistinctField = null;
			this.txtMonth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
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
			// gfIssueRatio
			// 
			this.gfIssueRatio.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblTotal,
																							   this.txtTotReceived,
																							   this.txtTotSolved,
																							   this.txtTotNotSolved,
																							   this.txtTotPer30,
																							   this.txtTotPer2,
																							   this.txtTotPer4,
																							   this.txtTotPerLt24,
																							   this.txtTotPerGt24,
																							   this.txtTotPerNot,
																							   this.line1});
			this.gfIssueRatio.Height = 0.3854167F;
			this.gfIssueRatio.KeepTogether = true;
			this.gfIssueRatio.Name = "gfIssueRatio";
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotal.HyperLink = null;
			this.lblTotal.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotal.Location")));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.SizeF(0.8F, 0.1875F);
			this.lblTotal.Text = "Total";
			// 
			// txtTotReceived
			// 
			this.txtTotReceived.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotReceived.DataField = "ReceivedTotIssues";
			this.txtTotReceived.DistinctField = null;
			this.txtTotReceived.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotReceived.Location")));
			this.txtTotReceived.Name = "txtTotReceived";
			this.txtTotReceived.OutputFormat = null;
			this.txtTotReceived.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotReceived.SummaryGroup = "ghIssueRatio";
			this.txtTotReceived.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotReceived.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotReceived.Text = "Tot Received Issues";
			// 
			// txtTotSolved
			// 
			this.txtTotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotSolved.DataField = "SolvedTotIssues";
			this.txtTotSolved.DistinctField = null;
			this.txtTotSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotSolved.Location")));
			this.txtTotSolved.Name = "txtTotSolved";
			this.txtTotSolved.OutputFormat = null;
			this.txtTotSolved.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotSolved.SummaryGroup = "ghIssueRatio";
			this.txtTotSolved.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotSolved.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotSolved.Text = "Tot Solved Issues";
			// 
			// txtTotNotSolved
			// 
			this.txtTotNotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotNotSolved.DataField = "NotSolvedTotIssues";
			this.txtTotNotSolved.DistinctField = null;
			this.txtTotNotSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotNotSolved.Location")));
			this.txtTotNotSolved.Name = "txtTotNotSolved";
			this.txtTotNotSolved.OutputFormat = null;
			this.txtTotNotSolved.Size = new System.Drawing.SizeF(0.5F, 0.1875F);
			this.txtTotNotSolved.SummaryGroup = "ghIssueRatio";
			this.txtTotNotSolved.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotNotSolved.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotNotSolved.Text = "Tot Not Solved Issues";
			// 
			// txtTotPer30
			// 
			this.txtTotPer30.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotPer30.DistinctField = null;
			this.txtTotPer30.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotPer30.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPer30.Location")));
			this.txtTotPer30.Name = "txtTotPer30";
			this.txtTotPer30.OutputFormat = "0.00";
			this.txtTotPer30.Size = new System.Drawing.SizeF(0.71875F, 0.188F);
			this.txtTotPer30.Text = "TotPer30";
			// 
			// txtTotPer2
			// 
			this.txtTotPer2.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotPer2.DistinctField = null;
			this.txtTotPer2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotPer2.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPer2.Location")));
			this.txtTotPer2.Name = "txtTotPer2";
			this.txtTotPer2.OutputFormat = "0.00";
			this.txtTotPer2.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPer2.Text = "TotPer2";
			// 
			// txtTotPer4
			// 
			this.txtTotPer4.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotPer4.DistinctField = null;
			this.txtTotPer4.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotPer4.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPer4.Location")));
			this.txtTotPer4.Name = "txtTotPer4";
			this.txtTotPer4.OutputFormat = "0.00";
			this.txtTotPer4.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPer4.Text = "TotPer4";
			// 
			// txtTotPerLt24
			// 
			this.txtTotPerLt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotPerLt24.DistinctField = null;
			this.txtTotPerLt24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotPerLt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPerLt24.Location")));
			this.txtTotPerLt24.Name = "txtTotPerLt24";
			this.txtTotPerLt24.OutputFormat = "0.00";
			this.txtTotPerLt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPerLt24.Text = "TotPerLt24";
			// 
			// txtTotPerGt24
			// 
			this.txtTotPerGt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotPerGt24.DistinctField = null;
			this.txtTotPerGt24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotPerGt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPerGt24.Location")));
			this.txtTotPerGt24.Name = "txtTotPerGt24";
			this.txtTotPerGt24.OutputFormat = "0.00";
			this.txtTotPerGt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPerGt24.Text = "TotPerGt24";
			// 
			// txtTotPerNot
			// 
			this.txtTotPerNot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotPerNot.DistinctField = null;
			this.txtTotPerNot.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtTotPerNot.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPerNot.Location")));
			this.txtTotPerNot.Name = "txtTotPerNot";
			this.txtTotPerNot.OutputFormat = "0.00";
			this.txtTotPerNot.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPerNot.Text = "TotPerNot";
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0.06250001F;
			this.line1.X2 = 8.312499F;
			this.line1.Y1 = 0.3125F;
			this.line1.Y2 = 0.3125F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblCategory,
																							   this.lblTotReceived,
																							   this.lblTotSolved,
																							   this.lblTotNotSolved,
																							   this.lblLtThirty,
																							   this.lblLtTwo,
																							   this.lblLtFour,
																							   this.lblLtDay,
																							   this.lblGtDay,
																							   this.lblPerNotSolved});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.6979167F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// lblCategory
			// 
			this.lblCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCategory.HyperLink = null;
			this.lblCategory.Location = ((System.Drawing.PointF)(resources.GetObject("lblCategory.Location")));
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.lblCategory.Text = "Category";
			// 
			// lblTotReceived
			// 
			this.lblTotReceived.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotReceived.HyperLink = null;
			this.lblTotReceived.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotReceived.Location")));
			this.lblTotReceived.Name = "lblTotReceived";
			this.lblTotReceived.Size = new System.Drawing.SizeF(0.625F, 0.4375F);
			this.lblTotReceived.Text = "Total Received Issues";
			// 
			// lblTotSolved
			// 
			this.lblTotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotSolved.HyperLink = null;
			this.lblTotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotSolved.Location")));
			this.lblTotSolved.Name = "lblTotSolved";
			this.lblTotSolved.Size = new System.Drawing.SizeF(0.5625F, 0.3125F);
			this.lblTotSolved.Text = "Total Solved";
			// 
			// lblTotNotSolved
			// 
			this.lblTotNotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotNotSolved.HyperLink = null;
			this.lblTotNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotNotSolved.Location")));
			this.lblTotNotSolved.Name = "lblTotNotSolved";
			this.lblTotNotSolved.Size = new System.Drawing.SizeF(0.625F, 0.3125F);
			this.lblTotNotSolved.Text = "Total Not Solved";
			// 
			// lblLtThirty
			// 
			this.lblLtThirty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtThirty.HyperLink = null;
			this.lblLtThirty.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtThirty.Location")));
			this.lblLtThirty.Name = "lblLtThirty";
			this.lblLtThirty.Size = new System.Drawing.SizeF(0.8125F, 0.4375F);
			this.lblLtThirty.Text = "% Solved between 0 to 30 mins.";
			// 
			// lblLtTwo
			// 
			this.lblLtTwo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtTwo.HyperLink = null;
			this.lblLtTwo.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtTwo.Location")));
			this.lblLtTwo.Name = "lblLtTwo";
			this.lblLtTwo.Size = new System.Drawing.SizeF(1F, 0.4375F);
			this.lblLtTwo.Text = "% Solved between 31 mins to 2 hrs.";
			// 
			// lblLtFour
			// 
			this.lblLtFour.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtFour.HyperLink = null;
			this.lblLtFour.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtFour.Location")));
			this.lblLtFour.Name = "lblLtFour";
			this.lblLtFour.Size = new System.Drawing.SizeF(0.875F, 0.4375F);
			this.lblLtFour.Text = "% Solved between 2 hrs to 4 hrs.";
			// 
			// lblLtDay
			// 
			this.lblLtDay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtDay.HyperLink = null;
			this.lblLtDay.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtDay.Location")));
			this.lblLtDay.Name = "lblLtDay";
			this.lblLtDay.Size = new System.Drawing.SizeF(0.875F, 0.4375F);
			this.lblLtDay.Text = "% Solved between  4 hrs to 24 hrs.";
			// 
			// lblGtDay
			// 
			this.lblGtDay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblGtDay.HyperLink = null;
			this.lblGtDay.Location = ((System.Drawing.PointF)(resources.GetObject("lblGtDay.Location")));
			this.lblGtDay.Name = "lblGtDay";
			this.lblGtDay.Size = new System.Drawing.SizeF(0.75F, 0.4375F);
			this.lblGtDay.Text = "% Solved With in >24 hrs.";
			// 
			// lblPerNotSolved
			// 
			this.lblPerNotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPerNotSolved.HyperLink = null;
			this.lblPerNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("lblPerNotSolved.Location")));
			this.lblPerNotSolved.Name = "lblPerNotSolved";
			this.lblPerNotSolved.Size = new System.Drawing.SizeF(0.5F, 0.3645F);
			this.lblPerNotSolved.Text = "% Not Solved";
			this.lblPerNotSolved.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// RptRatioOfSolvedIssueCategory
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.291667F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghIssueRatio);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.gfIssueRatio);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
				"-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
				"-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
				"ont-size: 10pt; color: Black; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
				"-size: 9pt; font-weight: normal; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerLt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerGt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoLt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoGt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerLt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerGt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerNot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtThirty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtTwo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGtDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPerNotSolved)).EndInit();
		}
		#endregion
	}
}
