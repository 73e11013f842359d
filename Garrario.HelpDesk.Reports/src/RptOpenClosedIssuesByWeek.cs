/*
 * Builds a weekly report of opened or closed help-desk issues, shown as a chart image plus a
 * week-by-count table with a total. The caller sets the dates, status and graph options through
 * the write-only properties before the report runs, because the ReportStart handler reads them all
 * in one pass. That handler widens the range to whole weeks and groups the weeks into at most ten
 * buckets. It counts each issue returned by the Issues business object into a bucket, renders the
 * chart into GroupHeader1 and binds the bucket table as the report's data source. FetchData then
 * adds up the bucket counts into intTotalIssues, and GroupFooter1's Format handler prints that
 * sum.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using System.Configuration;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Shared.Styles;
using System.IO;
using Infragistics.WebUI.UltraWebChart;
using System.Data.Common;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for rptOpenedClosedIssuesByWeek.
	/// </summary>
	public class RptOpenClosedIssuesByWeek : DataDynamics.ActiveReports.ActiveReport3
	{	
		/// <summary>
		/// The chart is never placed on the report itself. ReportStart configures and binds it,
		/// saves it to an image and adds that image as a Picture control.
		/// </summary>
		Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new Infragistics.WebUI.UltraWebChart.UltraChart();
		
		/// <summary>
		/// Running sum of the COUNT field, added to by FetchData and printed by
		/// GroupFooter1_Format.
		/// </summary>
		private int intTotalIssues;
		/// <summary>
		/// Number of bucket rows built in ReportStart. FetchData only adds to the total while
		/// intCount is below this.
		/// </summary>
		private int intRcount;
		/// <summary>
		/// Number of FetchData calls so far. It starts at 0 and rises by one on every call.
		/// </summary>
		private int intCount;
		/// <summary>
		/// Stays 0 unless ReportStart counts at least one issue into a bucket.
		/// </summary>
		private int flag;
		
		/// <summary>
		/// Raw strings from the setters. The dates are parsed with Convert.ToDateTime and also
		/// passed to DateParser. Status is compared with "Open" and "Closed", and the graph options
		/// with digit strings.
		/// </summary>
		private string vActStartDate;
		private string vActEndDate;
		private string vStatus;
		private string vGraphView;
		private string vGraphType;
	
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtWeeks;
		private DataDynamics.ActiveReports.TextBox txtNoOfIssues;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.TextBox txtTotalCount;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;
	
		/// <summary>
		/// The event handlers are attached after InitializeComponent, because GroupFooter1 and
		/// PageHeader only exist once it has run.
		/// </summary>
		public RptOpenClosedIssuesByWeek()
		{
			InitializeComponent();
			this.ReportStart+=new System.EventHandler(this.RptOpenClosedIssuesByWeek_ReportStart);
			this.FetchData+=new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptOpenClosedIssuesByWeek_FetchData);
			this.GroupFooter1.Format+=new System.EventHandler(this.GroupFooter1_Format);
			this.PageHeader.Format+=new System.EventHandler(this.PageHeader_Format);
		}

		/// <summary>
		/// These setters have no getters. A value set after the report has started is not read
		/// again.
		/// </summary>
		public string ActStartDate
		{
			set { vActStartDate = value; }
		}
		public string ActEndDate
		{
			set { vActEndDate = value; }
		}
		public string Status
		{
			set { vStatus = value; }
		}
		
		public string GraphView
		{
			set { vGraphView = value; }
		}
		public string GraphType
		{
			set { vGraphType = value; }
		}

		private void PageHeader_Format(object sender, System.EventArgs eArgs){
		}

		/// <summary>
		/// Builds the whole report before any rows are fetched: title, which sections show, chart
		/// type, week buckets, per-bucket counts, chart image and the table data source. Any
		/// exception is rethrown to the caller.
		/// </summary>
		private void RptOpenClosedIssuesByWeek_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				System.Data.DataTable issuesDataSource=null;
				DateTime startTime, endTime;
				string startDateDayOfWeek, endDateDayOfWeek;
				string strconn;
				string strdbtype;
				int divideValue, divRemanider;
				// objParse works in both directions here. It turns the range into the number form
				// passed to GetIssuesByWeek, and turns each returned row's first column back into
				// a date.
				DateParser objParse=new DateParser();

				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.5f;
				this.PageSettings.Margins.Right = 0.5f;
				// The message starts hidden and is only shown later when no issue was placed in
				// any bucket.
				txtMessage.Visible=false;
				
				// Any status other than "Open" or "Closed" leaves the title with the null text set
				// by the designer.
				if(vStatus=="Open")
					txtTitle.Text="Open Issues by week number Starting from " + System.Convert.ToDateTime(vActStartDate).ToShortDateString() + " to " + System.Convert.ToDateTime(vActEndDate).ToShortDateString();
				else if(vStatus=="Closed")
					txtTitle.Text="Closed Issues by week number Starting from " + System.Convert.ToDateTime(vActStartDate).ToShortDateString() + " to " + System.Convert.ToDateTime(vActEndDate).ToShortDateString();
				
				// All four sections are made visible first, so that the GraphView check below only
				// has to hide sections.
				GroupHeader2.Visible=true;
				GroupFooter1.Visible=true;
				Detail.Visible=true;
				GroupHeader1.Visible=true;
				// GraphView "0" keeps only the chart section, "1" keeps only the table and total,
				// and any other value shows both.
				if(vGraphView=="0")
				{
					GroupHeader2.Visible=false;
					GroupFooter1.Visible=false;
					Detail.Visible=false;
				}
				else if(vGraphView=="1")
				{
					GroupHeader1.Visible=false;
				}

				// Types "7" and "8" are pie charts. They bind straight to the filtered view of
				// weeks, so they skip the pivot table, the axis range and the titles set in the
				// else branch.
				if(vGraphType == "7" || vGraphType == "8")
				{
					//For Pie Chart & 3D Pie Chart
					if(vGraphType == "7")
					{						
						ultraChart1.ChartType = ChartType.SingleSeriesPieChart;
					}
					else
					{						
						ultraChart1.ChartType = ChartType.SingleSeriesPieChart3D;
						//Rotation Option for the Pie Chart
						ultraChart1.Transform3D.XRotation  = 144;
						ultraChart1.Transform3D.YRotation  = 70;
						ultraChart1.Transform3D.ZRotation  = 0;
					}
				}
				else 
				{
					// ColumnChart is kept for any value without a case, and it is also what "1"
					// selects.
					ChartType graphType=Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
					switch(vGraphType)
					{
						case "0":
							graphType=Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
							//Rotation Option for the Column Chart
							ultraChart1.Transform3D.XRotation  =144;
							ultraChart1.Transform3D.YRotation  =35;
							ultraChart1.Transform3D.ZRotation  =0;
							break;
						case "1":
							graphType=Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
							break;
						case "2":
							graphType=Infragistics.UltraChart.Shared.Styles.ChartType.BarChart3D;
							break;
						case "3":
			                graphType=Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
							break;
						case "4":
							graphType=Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
							break;
						case "5":
                            graphType = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
							break;
						case "6":
			                graphType=Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
							break;
						default:
							break;
					}
		                
					ultraChart1.ChartType = graphType;
					    
					//For Paint Buckets
					ultraChart1.ColorModel.CustomPalette = new Color[] { Color.OrangeRed,Color.BlueViolet,Color.YellowGreen,Color.Violet};
				}

				// Both settings are read from AppSettings on every run and handed straight to the
				// Issues constructor.
				strconn			= System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strdbtype		= System.Configuration.ConfigurationSettings.AppSettings["DbType"];


				Garrario.HelpDeskBus.Reports.Issues rptIssues=new Garrario.HelpDeskBus.Reports.Issues(strconn,strdbtype);
				
                
                // Convert.ToDateTime throws FormatException on a string it cannot parse, and the
                // catch block below rethrows it.
                startTime = System.Convert.ToDateTime(vActStartDate); 
				endTime = System.Convert.ToDateTime(vActEndDate);

				// The start is moved back to the Sunday on or before it, and the end forward to
				// the Sunday on or after it, so the span is a whole number of weeks. For example,
				// a Wednesday start moves back 3 days, and a Monday end moves forward 6 days.
				startDateDayOfWeek = startTime.DayOfWeek.ToString(); 
				endDateDayOfWeek = endTime.DayOfWeek.ToString(); 

				switch (startDateDayOfWeek) 
				{ 
					case "Monday": 
						startTime = startTime.AddDays(-1); 
						break; 
					case "Tuesday": 
						startTime = startTime.AddDays(-2); 
						break; 
					case "Wednesday": 
						startTime = startTime.AddDays(-3); 
						break; 
					case "Thursday": 
						startTime= startTime.AddDays(-4); 
						break; 
					case "Friday": 
						startTime= startTime.AddDays(-5); 
						break; 
					case "Saturday": 
						startTime= startTime.AddDays(-6); 
						break; 
					default: 
						break; 
				} 

				switch (endDateDayOfWeek) 
				{ 
					case "Monday": 
						endTime= endTime.AddDays(6); 
						break; 
					case "Tuesday": 
						endTime= endTime.AddDays(5); 
						break; 
					case "Wednesday": 
						endTime= endTime.AddDays(4); 
						break; 
					case "Thursday": 
						endTime= endTime.AddDays(3); 
						break; 
					case "Friday": 
						endTime= endTime.AddDays(2); 
						break; 
					case "Saturday": 
						endTime= endTime.AddDays(1); 
						break; 
					default: 
						break; 
				} 
				
				
				// After the Sunday adjustment, the difference is a whole number of weeks. For
				// example, a Wednesday start and a Monday end twelve days later become 3 + 12 + 6
				// = 21 days, which is 3 weeks.
				System.TimeSpan diffResult = endTime.Subtract(startTime);

				Int64 totalDays=Convert.ToInt64(diffResult.Days.ToString()); 

				// At most ten buckets are built. Up to 10 weeks gives one bucket per week (mod 1).
				// Above that, mod is the number of weeks per bucket. For 23 weeks: 23 % 10 = 3, so
				// mod = 23/10 + 1 = 3 and divideValue = 23/3 = 7, plus 1 for the remainder, giving
				// 8 buckets. For 20 weeks there is no remainder, so mod = 2 with 10 buckets.
				Int64 totalWeeks=totalDays/7;
				Int64 mod=0;
				if(totalWeeks>10)
				{
					divideValue=10;
					divRemanider=0;
					divRemanider=Convert.ToInt32(totalWeeks%10);
					if(divRemanider > 0)
					{
						mod=(totalWeeks/10)+1;
						divideValue=Convert.ToInt32(totalWeeks/mod);
						Int64 y=totalWeeks % mod;
						if(y > 0 )
							divideValue=divideValue+1;
					}
					else
						mod=totalWeeks/10;
				}
				else
				{
					// If the adjusted start and end are the same Sunday, totalWeeks is 0. Then no
					// bucket rows are built, intRcount is 0, and no chart, data source or message
					// is set.
					divideValue=Convert.ToInt32(totalWeeks.ToString());
					mod=1;
				}
				
				// Each WEEK value is the upper week bound of its bucket. For mod 3 they run 3, 6,
				// 9, and so on. The matching loop below depends on these rising in row order.
				Int64 addWeek=mod;
			
				// One row per bucket: WEEK holds the bucket's upper week bound as text and COUNT
				// holds its issue count.
				System.Data.DataTable openIssuesByWeek=new System.Data.DataTable();        
				System.Data.DataColumn column1=new System.Data.DataColumn("WEEK",typeof(string));
				System.Data.DataColumn column2=new System.Data.DataColumn("COUNT",typeof(double));

				openIssuesByWeek.Columns.Add(column1);
				openIssuesByWeek.Columns.Add(column2);                     
				
      
				// With mod 3 and divideValue 8, the WEEK values are 3, 6, … 24, so the last bucket
				// covers week 23.
				for (int i=0;i<divideValue;i++)
				{
					System.Data.DataRow row = openIssuesByWeek.NewRow(); 
					row[0]=addWeek; 
					row[1]= 0; 
					addWeek = addWeek + mod; 
					openIssuesByWeek.Rows.Add(row);
				}   
				
				// The last argument selects the data set: 1 for opened issues and 2 for closed
				// issues.
				if(vStatus=="Open")
				{
                    // The query gets the dates as entered. The bucketing below measures each issue
                    // from the adjusted Sunday startTime instead.
                    issuesDataSource = rptIssues.GetIssuesByWeek(objParse.GetNumberFromDate(vActStartDate).ToString(), objParse.GetNumberFromDate(vActEndDate).ToString(), 1);
				}
				else if(vStatus =="Closed")
				{
                    issuesDataSource = rptIssues.GetIssuesByWeek(objParse.GetNumberFromDate(vActStartDate).ToString(), objParse.GetNumberFromDate(vActEndDate).ToString(), 2);
				}
			
				
				
				for (int i=0;i<issuesDataSource.Rows.Count;i++) 
				{ 
					// An empty value or "0" in the first column counts as day -1, which becomes
					// week 0, and week 0 is never placed in a bucket.
					if(issuesDataSource.Rows[i].ItemArray.GetValue(0).ToString()!="0" && issuesDataSource.Rows[i].ItemArray.GetValue(0).ToString()!=null && issuesDataSource.Rows[i].ItemArray.GetValue(0).ToString()!="")
					{
                        // Days are counted from the adjusted startTime. An issue dated before it
                        // gives a negative day count and so a week of 0 or less.
                        diffResult = System.Convert.ToDateTime(objParse.GetDateFromNumber(Convert.ToInt64(issuesDataSource.Rows[i].ItemArray.GetValue(0).ToString()))) - startTime;
						totalDays=Convert.ToInt64(diffResult.Days.ToString()); 
					}
					else
						totalDays=-1;
	                		           
					// Partial weeks round up, so the week number is 1-based from the adjusted
					// Sunday. For example, 8 days after the start gives week 2, and exactly 7 days
					// gives week 1.
					totalWeeks=totalDays/7;
		           
					// totalDays of 0 means the issue falls on the adjusted Sunday itself, and it
					// counts as week 1. For -1, the remainder is -1 and the quotient 0, so the
					// week stays 0.
					Int64 leftout=totalDays % 7;
					if(leftout>0 || totalDays==0)
					{
						totalWeeks=totalWeeks + 1;
					}
					
					// The issue goes into the first bucket whose upper bound is at or above its
					// week. A week past the last bound is not counted anywhere.
					for(int j=0;j<divideValue;j++)
					{
						// WEEK is stored as text, so it is parsed back to a number for this
						// comparison.
						if(totalWeeks >0 & totalWeeks <= Convert.ToInt64(openIssuesByWeek.Rows[j].ItemArray.GetValue(0)))
						{
							// flag is set once any issue lands in a bucket. It stays 0 when
							// nothing matched, which triggers the notice below.
							flag=1;						
							System.Data.DataRow row = openIssuesByWeek.Rows[j];						
							// COUNT is a double column. Its value is read as an int, increased by
							// one and stored back.
							row[1] = Convert.ToInt32(row[1]) + 1; 
							break;
						}
					}
				} 

				// This equals divideValue, and it is only 0 in the zero-week case.
				intRcount=openIssuesByWeek.Rows.Count;
				if(intRcount>0)
				{
					// The view hides empty buckets from the pie types. dv.Table is still the
					// unfiltered table, so the pivot below gets a column for every bucket,
					// including zero ones.
					System.Data.DataView dv = new System.Data.DataView(openIssuesByWeek); 
					dv.RowFilter = "COUNT>0";

                    if (vGraphType == "7" || vGraphType == "8")
					{
						ultraChart1.DataSource = dv;
					}
					else
					{
						// For non-pie charts, the weeks become one data row: each week is a column
						// holding its count, in the same order as ds, with a trailing "Title" text
						// column. newRow is filled by index, so ds positions must line up with the
						// column positions.
						System.Data.DataTable pivotTable = new System.Data.DataTable();
						System.Collections.ArrayList ds = new System.Collections.ArrayList();
						foreach (System.Data.DataRow dr in dv.Table.Rows)
						{
							// WEEK values rise by mod, so they never repeat. Each bucket therefore
							// adds one column and one ds entry, which keeps the two aligned.
							if (!pivotTable.Columns.Contains(dr["WEEK"].ToString()))
							{
								pivotTable.Columns.Add(dr["WEEK"].ToString(), typeof(System.Double));
								ds.Add(dr["COUNT"].ToString());
							}
						}
						pivotTable.Columns.Add("Title",typeof(string));

						System.Data.DataRow newRow = pivotTable.NewRow();
						// Every column except the last takes its count from ds at the same index.
						// The last column is the "Title" text.
						for (int i = 0; i < pivotTable.Columns.Count; i++)
						{
							if (i != (pivotTable.Columns.Count - 1))
							{
								newRow[i] = ds[i].ToString();
							}
							else
							{
								if (vGraphType == "1")
									newRow[i] = "Weeks";
								else
									newRow[i] = "No Of Issues";
							}
						}
						pivotTable.Rows.Add(newRow);

						// The value axis is fixed at the next multiple of ten above the largest
						// count. For example, a max of 23 gives 30, and a max of 40 gives 50. An
						// empty result means no row has a count of 1 or more, and then the range
						// is 1.
						String objMax = dv.Table.Compute("max(COUNT)", "COUNT >= 1").ToString();
                        if (objMax != "")
                        {
                            // Types "2" and "4" are bar charts, so their value axis is Z rather
                            // than Y.
                            if (vGraphType == "2" || vGraphType == "4")
							{
                                ultraChart1.Axis.Z.RangeMax = Convert.ToInt32(Math.Round(Convert.ToDouble(objMax))) / 10 * 10 + 10; 
								ultraChart1.Axis.Z.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;
							}
							else
							{
                                ultraChart1.Axis.Y.RangeMax = Convert.ToInt32(Math.Round(Convert.ToDouble(objMax))) / 10 * 10 + 10;
								ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
								ultraChart1.Axis.Z.Labels.Visible = false;
							}
						}
						else if(vGraphType == "2" || vGraphType == "4")
						{
							ultraChart1.Axis.Z.RangeMax = 1;
							ultraChart1.Axis.Z.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
							ultraChart1.Axis.Y2.Labels.Visible = false;
						}
						else
						{
							ultraChart1.Axis.Y.RangeMax = 1;
							ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
							ultraChart1.Axis.Z.Labels.Visible = false;
						}		
						ultraChart1.DataSource = pivotTable;
										
						// Axis titles are only set for the non-pie types, because the pie branch
						// never calls LoadTitle.
						LoadTitle();
					}

					ultraChart1.DataBind();
					ultraChart1.Legend.Visible =true;             
					ultraChart1.Legend.Location = LegendLocation.Right;
					// The chart is sized before it is saved, so the saved image has these
					// dimensions.
					ultraChart1.Width=700;
					ultraChart1.Height=700;
					// The chart is rendered to an in-memory image and placed as a picture in
					// GroupHeader1. This is why hiding GroupHeader1 hides the chart.
					DataDynamics.ActiveReports.Picture imgcht = new DataDynamics.ActiveReports.Picture();
					imgcht.Size= new System.Drawing.SizeF(20f, 10f);
					imgcht.Location =new PointF(-6.2f,-1f);	
					System.IO.MemoryStream mem1=new System.IO.MemoryStream();
                    ultraChart1.SaveTo(mem1, RenderingType.Image);
                    // SaveTo leaves the stream positioned at its end. It is rewound so that
                    // Image.FromStream reads the image from the first byte. Image.FromStream needs
                    // the stream to stay open while the image is in use, and mem1 is left open
                    // here.
                    mem1.Position = 0;
					imgcht.Image = System.Drawing.Image.FromStream(mem1);
					// The picture is added at run time, so GroupHeader1 has no chart control at
					// design time.
					GroupHeader1.Controls.Add(imgcht);


					// The table sections bind to the same bucket table. This includes zero-count
					// weeks, unlike the filtered view used by the chart.
					txtNoOfIssues.DataField=openIssuesByWeek.Columns[1].ColumnName;
					// These bind to "COUNT" and "WEEK". FetchData also reads Fields["COUNT"], so
					// renaming the column would break both the table and the total.
					txtWeeks.DataField=openIssuesByWeek.Columns[0].ColumnName;
                    // Setting the data source here drives the Detail rows and the FetchData calls
                    // that build the total.
                    this.DataSource=openIssuesByWeek;
			
					// Only the chart section is hidden here. The table and total still follow
					// GraphView, with every bucket at zero and a total of 0.
					if (flag==0) 
					{
						txtMessage.Visible=true;
						GroupHeader1.Visible=false;
						txtMessage.Text="No matching data for the report";
					}
				} 
			} 
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs once per fetch after ReportStart has set intRcount. The count guard keeps any fetch
		/// beyond the bucket rows from being added to the total.
		/// </summary>
		private void RptOpenClosedIssuesByWeek_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			if(intCount<intRcount)
				intTotalIssues=intTotalIssues + Convert.ToInt32(this.Fields["COUNT"].Value);
			
			// The counter rises even on calls that skip the sum, so the guard compares against the
			// number of calls so far.
			intCount++;
		}

		/// <summary>
		/// Shows the total gathered by FetchData. This relies on the footer being formatted after
		/// all detail rows have been fetched.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			// The total only includes issues that landed in a bucket. Rows with an empty or "0"
			// first column, and weeks outside every bucket, are left out.
			txtTotalCount.Text=intTotalIssues.ToString();
		}
        /// <summary>
        /// Sets the left and bottom axis titles of the chart. ReportStart calls it only for the
        /// non-pie types, after it has chosen the chart type and set the axis range.
        /// </summary>
        private void LoadTitle()
        {
            // Bar types "2" and "4" get no left title text, since their value axis is not on the
            // left.
            if (vGraphType !="2"  & vGraphType != "4")
                ultraChart1.TitleLeft.Text = "Number Of Issues";
			
            // The left title is made visible even for bar types, where it has no text set.
            ultraChart1.TitleLeft.HorizontalAlign = StringAlignment.Center;
            ultraChart1.TitleLeft.Visible = true;

            ultraChart1.TitleBottom.Text = "Weeks";
            ultraChart1.TitleBottom.HorizontalAlign = StringAlignment.Center;
            ultraChart1.TitleBottom.Visible = true;

        }

		/// <summary>
		/// Disposes the designer container when it exists, then lets ActiveReport3 release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		
		
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptOpenClosedIssuesByWeek));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtWeeks = new DataDynamics.ActiveReports.TextBox();
			this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalCount = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line10 = new DataDynamics.ActiveReports.Line();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.line12 = new DataDynamics.ActiveReports.Line();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.line14 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeeks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                              this.txtTitle,
                                                                                              this.txtMessage});
			this.PageHeader.Height = 0.4583333F;
			this.PageHeader.Name = "PageHeader";
			// 
			// txtTitle
			// 
			this.txtTitle.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTitle.DistinctField = null;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.txtTitle.Location = ((System.Drawing.PointF)(resources.GetObject("txtTitle.Location")));
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.OutputFormat = null;
			this.txtTitle.Size = new System.Drawing.SizeF(7.1875F, 0.25F);
			this.txtTitle.Text = null;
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
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                         this.shape2,
                                                                                         this.txtWeeks,
                                                                                         this.txtNoOfIssues,
                                                                                         this.line2,
                                                                                         this.line7,
                                                                                         this.line8,
                                                                                         this.line9,
                                                                                         this.line10});
			this.Detail.Height = 0.3194445F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(3.4375F, 0.3125F);
			this.shape2.Visible = false;
			// 
			// txtWeeks
			// 
			this.txtWeeks.DistinctField = null;
			this.txtWeeks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWeeks.Location = ((System.Drawing.PointF)(resources.GetObject("txtWeeks.Location")));
			this.txtWeeks.Name = "txtWeeks";
			this.txtWeeks.OutputFormat = null;
			this.txtWeeks.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
			this.txtWeeks.Text = null;
			// 
			// txtNoOfIssues
			// 
			this.txtNoOfIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtNoOfIssues.DistinctField = null;
			this.txtNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoOfIssues.Location")));
			this.txtNoOfIssues.Name = "txtNoOfIssues";
			this.txtNoOfIssues.OutputFormat = null;
			this.txtNoOfIssues.Size = new System.Drawing.SizeF(1.125F, 0.2F);
			this.txtNoOfIssues.Text = null;
			// 
			// line2
			// 
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 4.020838F;
			this.line2.X2 = 4.020838F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.3125001F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.25F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Height = 0.65625F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.KeepTogether = true;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                               this.shape3,
                                                                                               this.TextBox5,
                                                                                               this.txtTotalCount,
                                                                                               this.line11,
                                                                                               this.line12,
                                                                                               this.line13,
                                                                                               this.line14});
			this.GroupFooter1.Height = 0.3333333F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.KeepTogether = true;
			// 
			// shape3
			// 
			this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
			this.shape3.Name = "shape3";
			this.shape3.Size = new System.Drawing.SizeF(3.4375F, 0.3125F);
			this.shape3.Visible = false;
			// 
			// TextBox5
			// 
			this.TextBox5.DistinctField = null;
			this.TextBox5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox5.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox5.Location")));
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.OutputFormat = null;
			this.TextBox5.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.TextBox5.Text = "Total Issues :";
			// 
			// txtTotalCount
			// 
			this.txtTotalCount.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotalCount.DistinctField = null;
			this.txtTotalCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotalCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalCount.Location")));
			this.txtTotalCount.Name = "txtTotalCount";
			this.txtTotalCount.OutputFormat = null;
			this.txtTotalCount.Size = new System.Drawing.SizeF(1.125F, 0.2F);
			this.txtTotalCount.Text = null;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.CanShrink = true;
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                               this.shape1,
                                                                                               this.TextBox1,
                                                                                               this.TextBox2,
                                                                                               this.line1,
                                                                                               this.line3,
                                                                                               this.line4,
                                                                                               this.line5,
                                                                                               this.line6});
			this.GroupHeader2.Height = 0.4375F;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			this.GroupHeader2.KeepTogether = true;
			// 
			// shape1
			// 
			this.shape1.LineWeight = 2F;
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(3.4375F, 0.375F);
			this.shape1.Visible = false;
			// 
			// TextBox1
			// 
			this.TextBox1.DistinctField = null;
			this.TextBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox1.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox1.Location")));
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = null;
			this.TextBox1.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
			this.TextBox1.Text = "Number of Issues";
			// 
			// TextBox2
			// 
			this.TextBox2.DistinctField = null;
			this.TextBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox2.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox2.Location")));
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = null;
			this.TextBox2.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.TextBox2.Text = " Weeks";
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 4.020838F;
			this.line1.X2 = 4.020838F;
			this.line1.Y1 = 0.0625F;
			this.line1.Y2 = 0.4375F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.KeepTogether = true;
			// 
			// line3
			// 
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 2.020833F;
			this.line3.X2 = 2.020833F;
			this.line3.Y1 = 0.0625F;
			this.line3.Y2 = 0.4375F;
			// 
			// line4
			// 
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 5.458333F;
			this.line4.X2 = 5.458333F;
			this.line4.Y1 = 0.0625F;
			this.line4.Y2 = 0.4375F;
			// 
			// line5
			// 
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 2.020833F;
			this.line5.X2 = 5.458333F;
			this.line5.Y1 = 0.0625F;
			this.line5.Y2 = 0.0625F;
			// 
			// line6
			// 
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 2.020833F;
			this.line6.X2 = 5.458333F;
			this.line6.Y1 = 0.4375F;
			this.line6.Y2 = 0.4375F;
			// 
			// line7
			// 
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 2.020833F;
			this.line7.X2 = 2.020833F;
			this.line7.Y1 = 0F;
			this.line7.Y2 = 0.3125001F;
			// 
			// line8
			// 
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.X1 = 5.458333F;
			this.line8.X2 = 5.458333F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0.3125001F;
			// 
			// line9
			// 
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 2.020833F;
			this.line9.X2 = 5.458333F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0F;
			// 
			// line10
			// 
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 2.020833F;
			this.line10.X2 = 5.458333F;
			this.line10.Y1 = 0.3125F;
			this.line10.Y2 = 0.3125F;
			// 
			// line11
			// 
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 2.020833F;
			this.line11.X2 = 5.458333F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0F;
			// 
			// line12
			// 
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 2.020833F;
			this.line12.X2 = 5.458333F;
			this.line12.Y1 = 0.3125F;
			this.line12.Y2 = 0.3125F;
			// 
			// line13
			// 
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.X1 = 2.020833F;
			this.line13.X2 = 2.020833F;
			this.line13.Y1 = 0F;
			this.line13.Y2 = 0.3125F;
			// 
			// line14
			// 
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.X1 = 5.458333F;
			this.line14.X2 = 5.458333F;
			this.line14.Y1 = 0F;
			this.line14.Y2 = 0.3125F;
			// 
			// RptOpenClosedIssuesByWeek
			// 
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
				"-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
				"ic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-" +
				"size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-" +
				"family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeeks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
		}
		#endregion
	}
}
