/*
 * Builds an average-issue-length report per category. The ReportStart handler fetches summary
 * rows, sums each category's minutes, adds the per-key time and count from two more Issues calls,
 * and stores one row per category with the average in decimal days, formatted text and issue
 * count. It then trims that table by an explicit list with a minimum share, or down to the largest
 * averages. It renders an UltraChart off-screen into an image placed in GroupHeader1 and binds the
 * same table to the Detail text boxes. Settings arrive through setters that must run before the
 * report starts, and LoadTitle is called only on the pivoted chart path.
 */
using System;
using System.IO;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using System.Configuration;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report of average issue length per category, with a chart, a table or both. All settings are
	/// write-only properties that ReportStart reads, so set them before the report runs.
	/// </summary>
	public class RptAvgIssueLengthByItem : ActiveReport3
	{
        #region Variables Declaration

        /// <summary>
        /// Holds the date column name for the query; the value "AllDate" also switches the title to
        /// its undated form.
        /// </summary>
        private string vDateFilter;
        /// <summary>
        /// Converted by DateParser for the query in every case, and parsed again with
        /// Convert.ToDateTime for the title whenever the filter is not "AllDate", so it must suit
        /// both.
        /// </summary>
        private string vStartDate;
        private string vEndDate;
        /// <summary>
        /// "Select" keeps listed categories, "TopX" keeps the largest averages, and any other value
        /// keeps every row.
        /// </summary>
        private string vGroupSelected;
        /// <summary>
        /// Comma-separated category names matched exactly against CATEGORY; read only in "Select"
        /// mode.
        /// </summary>
        private string vSelectedItems;
        private string vGraphView;
		/// <summary>
		/// Chart code, "0" to "8" as text, that picks the chart style, whether the chart gets the
		/// final table or a pivot, which axis is scaled and which axis titles are set.
		/// </summary>
		private string vGraphType;

        /// <summary>
        /// Row limit for "TopX" mode; a value at or above the row count removes nothing.
        /// </summary>
        private int vTopX;
        /// <summary>
        /// Minimum share, in percent of the summed averages, that a listed category needs to stay
        /// in "Select" mode.
        /// </summary>
        private float vPercentage;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtTimeTaken;
		private DataDynamics.ActiveReports.TextBox txtIssue;
		private DataDynamics.ActiveReports.TextBox txtNoOfIssues;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;

		/// <summary>
		/// Starts with no columns; ReportStart adds the four columns and rows, then uses it as the
		/// report source and, for doughnut types, as the chart source.
		/// </summary>
		private DataTable dtFinalAvgIssueLengthByItem = new DataTable();
		/// <summary>
		/// Used only as an off-screen renderer: its output is saved to an image, and the control
		/// itself is never added to a section.
		/// </summary>
		private UltraChart		ultraChart1 = new UltraChart();
        #endregion

        #region Constructor

        /// <summary>
        /// Sections, controls and the ReportStart subscription all come from InitializeComponent,
        /// so the setters can be used any time after construction.
        /// </summary>
        public RptAvgIssueLengthByItem()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Values other than "AllDate" and the three date columns checked in ReportStart still go
        /// to the query but leave the date kind blank in the title.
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
                vStartDate = value;
            }
        }
        public string EndDate
        {
            set
            {
                vEndDate = value;
            }
        }
        public string GroupSelected
        {
            set
            {
                vGroupSelected = value;
            }
        }
        public string SelectedItems
        {
            set
            {
                vSelectedItems = value;
            }
        }
        public int TopX
        {
            set
            {
                vTopX = value;
            }
        }
        public float Percentage
        {
            set
            {
                vPercentage = value;
            }
        }
        public string GraphView
        {
            set
            {
                vGraphView = value;
            }
        }
		public string GraphType
		{
			set
			{
				vGraphType = value;
			}
		}
	
        #endregion

        #region Events

        /// <summary>
        /// Builds the final table, filters it by the selected categories or TopX, renders the chart
        /// and binds the table. Everything below depends on the rows that GetAvgIssueLengthByItem
        /// returns.
        /// </summary>
        private void RptAvgIssueLengthByItem_ReportStart(object sender, System.EventArgs eArgs)
		{

			// Any exception is caught and thrown again, so failures reach whoever runs the report.
			try
			{	
				//Variable declarations
				#region Declarations and Initialization

				Int64 vInt64Difftime=0;

				decimal vDecTotTime;
				decimal vDecMin;
				decimal vDecTempPct;


				long l_NoOfIssues;
				long l_TotalTime;
				long l_AvgIssueLen;

				// Set to 1 when a row passes the Select test and cleared after each row, so one
				// pass cannot leak into the next row.
				int vIntGrpSelectedRec = 0;

				// Holds whole days as text first, then the full decimal-day value that goes back
				// to decimal for TOTALTIME.
				string vStrDays_Hrs_Min= "";
				string vStrCurItem;
				string vStrPrevItem;
				string vStrDBType;
				string vStrConnection;

				//issue object
				Issues issObj;
			
				//datatable
				DataTable dtTemp;
				DataRow drTemp;

				// Final table columns, in the order used later by index: 0 category, 1 average in
				// decimal days, 2 formatted text, 3 issue count.
				DataColumn dcolCategory = new DataColumn("CATEGORY");
				// Only TOTALTIME is typed decimal, so Compute can take Sum, min and max on it; the
				// other columns keep the default string type.
				DataColumn dcolTotalTime = new DataColumn("TOTALTIME");
				dcolTotalTime.DataType = System.Type.GetType("System.Decimal");
				DataColumn dcolFormattedTotalTime = new DataColumn("FORMATTOTALTIME");
				DataColumn dcolIssueCount = new DataColumn("ISSUECOUNT");

				dtFinalAvgIssueLengthByItem.Columns.Add(dcolCategory);
				dtFinalAvgIssueLengthByItem.Columns.Add(dcolTotalTime);
				dtFinalAvgIssueLengthByItem.Columns.Add(dcolFormattedTotalTime);
				dtFinalAvgIssueLengthByItem.Columns.Add(dcolIssueCount);

				// Turns the start and end strings into the numeric form the query takes.
				DateParser dateParserObj = new DateParser();
				#endregion Declarations and Initialization

				//Report UI Handling
				#region Report UI Handling

				this.PageSettings.Orientation=(PageOrientation)(-1);
				this.PageSettings.Margins.Left=0.4f;
				this.PageSettings.Margins.Right=0.4f;
				
				// Hidden by default; only the two empty-data branches show it.
				txtMessage.Visible = false;

				#region Graph Layout

				// Types "7" and "8" (doughnuts) bind straight to the final table. All other types
				// need the one-row pivot built further down.
				switch(vGraphType)
				{
					case "7":
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart;
						break;
					case "8":
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart3D;
						// Type "8" gets fixed rotations so the 3D doughnut is tilted; type "7"
						// keeps the chart's own view.
						ultraChart1.Transform3D.XRotation = 144;
						ultraChart1.Transform3D.YRotation = 70;
						ultraChart1.Transform3D.ZRotation = 0;
						break;
					default:
						// An unknown type code keeps this default-constructed value.
						ChartType ChartType = new ChartType();
						switch(vGraphType)
						{
							case "0":
								// The 3D pie is tilted at a steeper Y rotation than the 3D
								// doughnut.
								ChartType = ChartType.PieChart3D;
								ultraChart1.Transform3D.XRotation = 144;
								ultraChart1.Transform3D.YRotation = 35;
								ultraChart1.Transform3D.ZRotation = 0;
								break;
							case "1":
								ChartType = ChartType.ColumnChart;
								break;
							case "2":
								ChartType = ChartType.ColumnChart3D;
								break;
							case "3":
								ChartType = ChartType.AreaChart;
								break;
							case "4":
								ChartType = ChartType.BarChart3D;
								break;
							case "5":
								ChartType = ChartType.LineChart;
								break;
							// Types "5" and "6" both give a line chart.
							case "6":
								ChartType = ChartType.LineChart;
								break;
						}

						ultraChart1.ChartType = ChartType;
						// The four-color palette applies only to the non-doughnut types.
						ultraChart1.ColorModel.CustomPalette=new Color[]{Color.OrangeRed,Color.BlueViolet,Color.YellowGreen,Color.Violet};
						break;
				}
				#endregion

				//Retrieving the variables from configFile
				vStrConnection = ConfigurationSettings.AppSettings["ConnectionString"];
				vStrDBType = ConfigurationSettings.AppSettings["DbType"];

				//Implementing Issue Business Class
				issObj = new Issues(vStrConnection,vStrDBType);

				//Storing the resultset in datatable dtTemp
				dtTemp = issObj.GetAvgIssueLengthByItem(vDateFilter,dateParserObj.GetNumberFromDate(vStartDate).ToString(),dateParserObj.GetNumberFromDate(vEndDate).ToString());
				
				//Checking the count in the datatable dtTemp
				if(dtTemp.Rows.Count > 0)
				{
					// Column 0 is the category name, column 1 is the key passed to GetIssueCount
					// and GetIssueTime, and column 2 is a time in minutes that may be empty. A
					// category is closed whenever column 0 changes, so rows of one category must
					// come back next to each other.
					vStrCurItem = dtTemp.Rows[0].ItemArray.GetValue(0).ToString();
					// vStrPrevItem holds the column-1 key of the category being summed; it is only
					// read when that category is closed.
					vStrPrevItem = dtTemp.Rows[0].ItemArray.GetValue(1).ToString();

					// One output row is open at a time: CATEGORY is filled now, and the other
					// three columns when the category closes.
					drTemp = dtFinalAvgIssueLengthByItem.NewRow();

					drTemp["CATEGORY"] = dtTemp.Rows[0].ItemArray.GetValue(0);

					// Row 0 is also visited here, so its minutes are counted in the first
					// category's sum.
					for(int iCntr=0;iCntr<dtTemp.Rows.Count;iCntr++)
					{
						if(vStrCurItem == dtTemp.Rows[iCntr].ItemArray.GetValue(0).ToString())   
						{
							if(dtTemp.Rows[iCntr].ItemArray.GetValue(2).ToString() != "")
							{
								vInt64Difftime+=Convert.ToInt64(dtTemp.Rows[iCntr].ItemArray.GetValue(2));
							}
						}
						else 
						{
							#region Category Changed

							// Closes the previous category: its count and extra time come from
							// separate queries keyed by column 1, not from the rows summed here.
							l_NoOfIssues = issObj.GetIssueCount("1=1 ", " ", " ", " ", vStrPrevItem,2," "); 
			
							l_TotalTime= vInt64Difftime + issObj.GetIssueTime(vStrPrevItem,2);

							// Integer division gives whole minutes, truncated; for example, 1000
							// minutes over 3 issues gives 333.
							l_AvgIssueLen	= l_TotalTime/l_NoOfIssues;

							// The text column comes from ConvertToDaysFormat, while TOTALTIME
							// below is computed here as decimal days, so the two forms of one
							// average are produced separately.
							drTemp["FORMATTOTALTIME"]=issObj.ConvertToDaysFormat(l_AvgIssueLen);

							// 1440 minutes per day. For example, 3000 min gives 2 whole days and a
							// remainder of 120 min; 120/60/24 = 0.083, rounded to 0.08, so the
							// total is 2.08 days.
							if(l_AvgIssueLen >= 1440)
							{
								vStrDays_Hrs_Min = Convert.ToString(l_AvgIssueLen/1440);
								l_AvgIssueLen=l_AvgIssueLen-(Convert.ToInt64(vStrDays_Hrs_Min) * 1440);
								vStrDays_Hrs_Min= Convert.ToString(Convert.ToDecimal(vStrDays_Hrs_Min)+Math.Round((Convert.ToDecimal(l_AvgIssueLen)/60/24),2));

							}
							else
							{
								// Under a day only the fraction is kept; for example, 720 minutes
								// gives 720/60/24 = 0.5.
								vStrDays_Hrs_Min = Convert.ToString(Math.Round((Convert.ToDecimal(l_AvgIssueLen)/60/24),2));
							}

							drTemp["TOTALTIME"]=Convert.ToDecimal(vStrDays_Hrs_Min);
							drTemp["ISSUECOUNT"]=l_NoOfIssues;
							dtFinalAvgIssueLengthByItem.Rows.Add(drTemp);
							// Resets the sum before the row that started the new category is added
							// to it.
							vInt64Difftime = 0;

							// The row that changed the category becomes the first row of the next
							// one.
							vStrCurItem = dtTemp.Rows[iCntr].ItemArray.GetValue(0).ToString();
							vStrPrevItem = dtTemp.Rows[iCntr].ItemArray.GetValue(1).ToString();
							drTemp = dtFinalAvgIssueLengthByItem.NewRow();

							drTemp["CATEGORY"] = dtTemp.Rows[iCntr].ItemArray.GetValue(0);

							if(dtTemp.Rows[iCntr].ItemArray.GetValue(2).ToString() != "")
							{
								vInt64Difftime=vInt64Difftime+Convert.ToInt64(dtTemp.Rows[iCntr].ItemArray.GetValue(2));
							}
							#endregion
						}
					}
			
					// The loop never closes the last category, so it is finished here in the same
					// way.
					l_NoOfIssues = issObj.GetIssueCount("1=1"," "," "," ",vStrPrevItem,2," "); 
			
					l_TotalTime = vInt64Difftime + issObj.GetIssueTime(vStrPrevItem,2);

					l_AvgIssueLen = l_TotalTime/l_NoOfIssues;

					drTemp["FORMATTOTALTIME"]=issObj.ConvertToDaysFormat(l_AvgIssueLen);

					if(l_AvgIssueLen >= 1440)
					{
						vStrDays_Hrs_Min = Convert.ToString(l_AvgIssueLen/1440);
						l_AvgIssueLen=l_AvgIssueLen-(Convert.ToInt64(vStrDays_Hrs_Min) * 1440);
						vStrDays_Hrs_Min= Convert.ToString(Convert.ToDecimal(vStrDays_Hrs_Min)+Math.Round((Convert.ToDecimal(l_AvgIssueLen)/60/24),2));
					}
					else
					{
						vStrDays_Hrs_Min = Convert.ToString(Math.Round((Convert.ToDecimal(l_AvgIssueLen)/60/24),2));
					}

					drTemp["TOTALTIME"]=Convert.ToDecimal(vStrDays_Hrs_Min);
					drTemp["ISSUECOUNT"]=l_NoOfIssues;
					dtFinalAvgIssueLengthByItem.Rows.Add(drTemp);

					// Sum of all averages in days, taken before filtering. It is the base for the
					// percentage test.
					vDecTotTime = Convert.ToDecimal(dtFinalAvgIssueLengthByItem.Compute("Sum(TOTALTIME)","").ToString());
				
					if(vGroupSelected=="Select")
					{
						// The loop stops at Length-2, so the last piece is never compared. The
						// list is expected to end with a comma, e.g. "A,B," splits to A, B and an
						// empty piece.
						string[] strItems=vSelectedItems.Split(',');
						// in a forward loop we will do Index OutOfRange Exception
						for(int iCntr=dtFinalAvgIssueLengthByItem.Rows.Count-1;iCntr>=0;iCntr--)
						{
							// Each row is checked against every listed name; a name repeated in
							// the list only sets the flag again.
							for(int jCntr=0 ; jCntr<=strItems.Length-2;jCntr++)
							{
								if(dtFinalAvgIssueLengthByItem.Rows[iCntr].ItemArray.GetValue(0).ToString()==strItems[jCntr])
								{
									// Column 1 is TOTALTIME, the average in days.
									vDecMin = Convert.ToDecimal(dtFinalAvgIssueLengthByItem.Rows[iCntr].ItemArray.GetValue(1).ToString());
									if(vDecTotTime==0)
									{
										vDecTempPct=0;
									}
									else
									{
										// Share in percent; for example, an average of 2.5 days
										// against a total of 10 gives 25.
										vDecTempPct= ((vDecMin*100)/vDecTotTime);
									}
									// A row is kept only if it is in the list and its share of the
									// sum is at least vPercentage. A zero sum makes every share 0.
									if(vDecTempPct>=Convert.ToDecimal(vPercentage))
									{					
										vIntGrpSelectedRec=1;
									}
								}
							}
							// Removing at iCntr leaves the lower indexes still to be visited
							// unchanged.
							if(vIntGrpSelectedRec==0)
							{
								dtFinalAvgIssueLengthByItem.Rows.RemoveAt(iCntr);
							}
							vIntGrpSelectedRec=0;
						}
					}		
					else if(vGroupSelected=="TopX")
					{
						// vSize counts the rows left and drops by one per removal, so the loop
						// ends once it is at or below TopX.
						int vSize=dtFinalAvgIssueLengthByItem.Rows.Count;
						// Drops rows holding the smallest average until no more than TopX remain.
						// Rows tied at the minimum are removed together, so fewer than TopX rows
						// can be left.
						while(vSize>vTopX)
						{
							// Recomputed on each pass, so after the smallest rows go the next
							// smallest value becomes the target.
							vDecMin = Convert.ToDecimal(dtFinalAvgIssueLengthByItem.Compute("min(TOTALTIME)",""));
							for(int iCntr=0;iCntr<=dtFinalAvgIssueLengthByItem.Rows.Count-1;iCntr++)
							{
								if(Convert.ToDecimal(dtFinalAvgIssueLengthByItem.Rows[iCntr].ItemArray.GetValue(1).ToString()) == vDecMin)
								{
									dtFinalAvgIssueLengthByItem.Rows.RemoveAt(iCntr);
									vSize--;
								}
							}
						}
						
					}

                    // Filtering can leave no rows, so the count is checked again before any
                    // charting or binding.
                    if (dtFinalAvgIssueLengthByItem.Rows.Count > 0)
                    {
						if(vGraphType=="7" || vGraphType=="8")
						{
							ultraChart1.DataSource=dtFinalAvgIssueLengthByItem;
						}
						else
						{
							// Pivots to a single row with one double column per category and a
							// final "Title" column. Duplicate category names are charted once.
							DataTable dtTable = new DataTable();
							// lstData collects the TOTALTIME text in the same order that category
							// columns are added.
							ArrayList lstData = new ArrayList();

							foreach(DataRow dr in dtFinalAvgIssueLengthByItem.Rows)
							{
								if(!dtTable.Columns.Contains(dr["CATEGORY"].ToString()))
								{
									dtTable.Columns.Add(dr["CATEGORY"].ToString(),typeof(double));
									lstData.Add(dr["TOTALTIME"].ToString());
								}
							}
						
							// Title is added after every category column, so it is always the last
							// column of the pivot.
							dtTable.Columns.Add("Title",typeof(string));

							DataRow objRow = dtTable.NewRow();

							for(int cntr=0;cntr < dtTable.Columns.Count;cntr++)
							{
								if(cntr != (dtTable.Columns.Count - 1))
								{
									// lstData follows the column order, so index cntr matches the
									// category column cntr.
									objRow[cntr] = lstData[cntr].ToString();
								}
								else
								{
									// Type "1" labels the row "Issue Category"; every other
									// pivoted type uses the length text.
									if(vGraphType == "1")
									{
										objRow[cntr] = "Issue Category";
									}
									else
									{
										objRow[cntr] = "Average Length Of Issues (In Days)";
									}
								}
							}
							
							dtTable.Rows.Add(objRow);

							// Only values above 1 day set the axis. The maximum is rounded, cut
							// down to tens and raised by 10, e.g. 23.4 → 23 → 20 → 30. If no value
							// is above 1, the range is fixed at 1.
							string vMax = dtFinalAvgIssueLengthByItem.Compute("max(TOTALTIME)", "TOTALTIME > 1").ToString();

							if(vMax != "")
							{
								// 3D column ("2") and 3D bar ("4") scale on the Z axis, the others
								// on Y.
								if(vGraphType == "2" || vGraphType=="4")
								{
									ultraChart1.Axis.Z.RangeMax = (Convert.ToInt32(Math.Round(Convert.ToDouble(vMax))) / 10) * 10 + 10;
									ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
									ultraChart1.Axis.Y2.Labels.Visible= false;
								}
								else
								{
									ultraChart1.Axis.Y.RangeMax = (Convert.ToInt32(Math.Round(Convert.ToDouble(vMax))) / 10) * 10 + 10;
									ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
									ultraChart1.Axis.Z.Labels.Visible= false;
								}
							}
							else
							{
								if(vGraphType == "2" || vGraphType=="4")
								{
									// With no average above one day, the scaled axis is fixed at 0
									// to 1 day.
									ultraChart1.Axis.Z.RangeMax = 1;
									ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
									ultraChart1.Axis.Y2.Labels.Visible= false;
								}
								else
								{
									ultraChart1.Axis.Y.RangeMax = 1;
									ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
									ultraChart1.Axis.Z.Labels.Visible= false;
								}
							}

							// The pivot replaces the final table as the chart source here, but the
							// final table is still the report source below.
							ultraChart1.DataSource = dtTable;
							// Axis titles are set only on this path, so doughnut charts get none.
							LoadTitle();
						}

						// Binding follows the choice of DataSource, so the image saved below shows
						// the chosen table.
						ultraChart1.DataBind();

						ultraChart1.Legend.Visible = true;
						ultraChart1.Legend.Location = LegendLocation.Left;
					
						// Fixed 700 by 700 pixel render, whatever the number of categories.
						ultraChart1.Height = System.Web.UI.WebControls.Unit.Parse("700px");
						ultraChart1.Width = System.Web.UI.WebControls.Unit.Parse("700px");
                    
						// The chart is rendered to an image and placed in GroupHeader1, which
						// holds no other controls, so hiding that section hides the chart.
						DataDynamics.ActiveReports.Picture objPicture = new DataDynamics.ActiveReports.Picture();
						objPicture.Size = new System.Drawing.SizeF(20,10);
						objPicture.Location = new System.Drawing.PointF(-6.2F,-1.0F);
						// The chart is written into memory and the stream is rewound to 0 so
						// Image.FromStream reads from the start; the stream stays open, as GDI+
						// images need their source stream for their whole lifetime.
						MemoryStream s = new MemoryStream();
						ultraChart1.SaveTo(s,RenderingType.Image);
						s.Position = 0;
						objPicture.Image = System.Drawing.Image.FromStream(s);
						this.GroupHeader1.Controls.Add(objPicture);

						// Binds the table cells to category, formatted time and count; the decimal
						// column is used only for the chart and filters.
						this.txtIssue.DataField = dtFinalAvgIssueLengthByItem.Columns[0].ColumnName;
						this.txtTimeTaken.DataField = dtFinalAvgIssueLengthByItem.Columns[2].ColumnName;
						this.txtNoOfIssues.DataField = dtFinalAvgIssueLengthByItem.Columns[3].ColumnName;

						// With the table as DataSource, Detail repeats once per remaining row,
						// filling the three bound text boxes.
						this.DataSource=dtFinalAvgIssueLengthByItem;
						

					}
					else
					{
						// Filtering removed every row, so the same empty-report text is shown as
						// when the query returns nothing.
						txtMessage.Visible= true;
						txtMessage.Text = "No matching data for the report";
						txtTimeTaken.Text = "--------";
						txtIssue.Text = "-------------------------";
						txtNoOfIssues.Text = "---------";
					}
					
				}		
				else
				{
					//If no Issues found in the search criteria report
					txtMessage.Visible= true;
					txtMessage.Text = "No matching data for the report";
					txtTimeTaken.Text = "--------";
					txtIssue.Text = "-------------------------";
					txtNoOfIssues.Text = "---------";
				}   

				// The title is set in every case, including when there is no data.
				if (vDateFilter == "AllDate")
				{
					txtTitle.Text = "Average Issue Length By Categories";
				}
				else
				{
					// Any other filter value leaves vStrInfo empty in the title.
					string vStrInfo = "";

					if(vDateFilter == "IS_RECEIVED_DATETIME")
					{
						vStrInfo = "Received Date";
					}
					else if(vDateFilter == "IS_RESOLVED_DATETIME")
					{
						vStrInfo = "Resolved Date";
					}
					else if(vDateFilter == "IS_DUE_DATE")
					{
						vStrInfo = "Due Date";
					}

					// vStartDate and vEndDate must parse as dates here, even though they were also
					// passed through DateParser above.
					txtTitle.Text = "Average Issue Length By Categories and having " + vStrInfo + " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + Convert.ToDateTime(vEndDate).ToShortDateString();
				}

				// Shows all sections first, then hides by view: "0" shows the chart only, "1"
				// shows the table only, and any other value shows both.
				this.GroupHeader2.Visible = true;
				this.Detail.Visible = true;
				this.GroupHeader1.Visible = true;

				if(vGraphView == "0")
				{
					this.GroupHeader2.Visible = false;
					this.Detail.Visible = false;
				}
				else if(vGraphView == "1")
				{
					// With "1", the chart image is built but its section is hidden.
					this.GroupHeader1.Visible = false;
				}

				#endregion Report UI Handling
			}
			catch(Exception ex)
	  
			{
				throw ex;
			}
		}
	
		/// <summary>
		/// Empty handler, still subscribed to the page header's Format event.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
		}
	
		/// <summary>
		/// Sets the axis titles for pivoted charts. Types "2" and "4" get no left title text,
		/// matching their Z-axis scaling.
		/// </summary>
		private void LoadTitle()
		{
			if(vGraphType != "2" && vGraphType != "4")
			{
				ultraChart1.TitleLeft.Text = "Average Length Of Issues (In Days)";
			}
												
			ultraChart1.TitleLeft.HorizontalAlign = StringAlignment.Center;
			ultraChart1.TitleLeft.Visible = true;

			ultraChart1.TitleBottom.Text = "Issue Category";
			ultraChart1.TitleBottom.HorizontalAlign = StringAlignment.Center;
			ultraChart1.TitleBottom.Visible = true;
		}
		/// <summary>
		/// The container is disposed only on the disposing path, and the base report is disposed in
		/// every case.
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

		#region ActiveReports Designer generated code
		/// <summary>
		/// Creates each section and control, lays them out with several locations taken from
		/// resources, adds the seven sections in print order from page header to page footer, and
		/// subscribes ReportStart.
		/// </summary>
		private void InitializeComponent() 
		{ 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAvgIssueLengthByItem));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtTimeTaken = new DataDynamics.ActiveReports.TextBox();
			this.txtIssue = new DataDynamics.ActiveReports.TextBox();
			this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line10 = new DataDynamics.ActiveReports.Line();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.line12 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeTaken)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.txtTitle,
																							 this.txtMessage});
			this.PageHeader.Height = 0.4784722F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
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
			this.txtTitle.Size = new System.Drawing.SizeF(7.25F, 0.25F);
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
																						 this.txtTimeTaken,
																						 this.txtIssue,
																						 this.txtNoOfIssues,
																						 this.line1,
																						 this.line2,
																						 this.line9,
																						 this.line10,
																						 this.line11,
																						 this.line12});
			this.Detail.Height = 0.3854167F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(4.6875F, 0.375F);
			this.shape2.Visible = false;
			// 
			// txtTimeTaken
			// 
			this.txtTimeTaken.DistinctField = null;
			this.txtTimeTaken.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTimeTaken.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimeTaken.Location")));
			this.txtTimeTaken.Name = "txtTimeTaken";
			this.txtTimeTaken.OutputFormat = null;
			this.txtTimeTaken.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
			this.txtTimeTaken.Text = null;
			// 
			// txtIssue
			// 
			this.txtIssue.DistinctField = null;
			this.txtIssue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIssue.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssue.Location")));
			this.txtIssue.Name = "txtIssue";
			this.txtIssue.OutputFormat = null;
			this.txtIssue.Size = new System.Drawing.SizeF(2.375F, 0.25F);
			this.txtIssue.Text = null;
			// 
			// txtNoOfIssues
			// 
			this.txtNoOfIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtNoOfIssues.DistinctField = null;
			this.txtNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoOfIssues.Location")));
			this.txtNoOfIssues.Name = "txtNoOfIssues";
			this.txtNoOfIssues.OutputFormat = null;
			this.txtNoOfIssues.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.txtNoOfIssues.Text = null;
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 4.000002F;
			this.line1.X2 = 4.000002F;
			this.line1.Y1 = 3.104409E-10F;
			this.line1.Y2 = 0.375F;
			// 
			// line2
			// 
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 4.968749F;
			this.line2.X2 = 4.968749F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.375F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.25F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Height = 0.8125F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.CanShrink = true;
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape1,
																							   this.Label1,
																							   this.Label43,
																							   this.TextBox2,
																							   this.TextBox3,
																							   this.line3,
																							   this.line4,
																							   this.line5,
																							   this.line6,
																							   this.line7,
																							   this.line8});
			this.GroupHeader2.Height = 0.4375F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.RepeatStyle = ((DataDynamics.ActiveReports.RepeatStyle)(DataDynamics.ActiveReports.RepeatStyle.OnPage));
			// 
			// shape1
			// 
			this.shape1.LineWeight = 2F;
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(4.6875F, 0.375F);
			this.shape1.Visible = false;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(1.3125F, 0.2F);
			this.Label1.Text = "Issue Categories";
			// 
			// Label43
			// 
			this.Label43.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label43.HyperLink = null;
			this.Label43.Location = ((System.Drawing.PointF)(resources.GetObject("Label43.Location")));
			this.Label43.Name = "Label43";
			this.Label43.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.Label43.Text = "days:hrs:min";
			// 
			// TextBox2
			// 
			this.TextBox2.DistinctField = null;
			this.TextBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox2.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox2.Location")));
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = null;
			this.TextBox2.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.TextBox2.Text = "Number of Issues";
			// 
			// TextBox3
			// 
			this.TextBox3.DistinctField = null;
			this.TextBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox3.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox3.Location")));
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.OutputFormat = null;
			this.TextBox3.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.TextBox3.Text = "Average Length";
			// 
			// line3
			// 
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 4.000002F;
			this.line3.X2 = 4.000002F;
			this.line3.Y1 = 0.0625F;
			this.line3.Y2 = 0.4375F;
			// 
			// line4
			// 
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 4.968749F;
			this.line4.X2 = 4.968749F;
			this.line4.Y1 = 0.0625F;
			this.line4.Y2 = 0.4375F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line5
			// 
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 1.5F;
			this.line5.X2 = 1.5F;
			this.line5.Y1 = 0.0625F;
			this.line5.Y2 = 0.4375F;
			// 
			// line6
			// 
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 6.1875F;
			this.line6.X2 = 6.1875F;
			this.line6.Y1 = 0.0625F;
			this.line6.Y2 = 0.4375F;
			// 
			// line7
			// 
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 1.5F;
			this.line7.X2 = 6.1875F;
			this.line7.Y1 = 0.0625F;
			this.line7.Y2 = 0.0625F;
			// 
			// line8
			// 
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.X1 = 1.5F;
			this.line8.X2 = 6.1875F;
			this.line8.Y1 = 0.4270833F;
			this.line8.Y2 = 0.4270833F;
			// 
			// line9
			// 
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 1.5F;
			this.line9.X2 = 1.5F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0.375F;
			// 
			// line10
			// 
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 6.1875F;
			this.line10.X2 = 6.1875F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0.375F;
			// 
			// line11
			// 
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 1.5F;
			this.line11.X2 = 6.1875F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0F;
			// 
			// line12
			// 
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 1.5F;
			this.line12.X2 = 6.1875F;
			this.line12.Y1 = 0.375F;
			this.line12.Y2 = 0.375F;
			// 
			// RptAvgIssueLengthByItem
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.541667F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			this.ReportStart += new System.EventHandler(this.RptAvgIssueLengthByItem_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeTaken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
		}
		#endregion
	}
}
