/*
 * Builds a printable report of how many help-desk issues fall in each hour of the day for each
 * chosen status, with a chart above the table. The caller sets the write-only parameter
 * properties, then runs the report. Its ReportStart handler does all the work in order: it fetches
 * rows from the issues business object and counts them into a per-hour table. It then adds one
 * column of labels, cells and totals per status at run time. Finally it binds the chart, renders
 * it to an image in the first group header, and binds the report to the hour-sorted table.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Configuration;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using System.Drawing;
using UltraWebChart = Infragistics.WebUI.UltraWebChart;
using ChartStyles = Infragistics.UltraChart.Shared.Styles;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report of the issues by hour and status.
	/// </summary>
	public class RptIssuesByHour : DataDynamics.ActiveReports.ActiveReport3
	{
		#region "Class Level Variable"


		/// <summary>
		/// Row count of the hour-sorted view; set only on the non-pie, non-doughnut path.
		/// </summary>
		private int   intRcount = 0;
		private string      vDateFilter;
		private string      vStartDate;
		private string      vEndDate;
		/// <summary>
		/// Statuses joined by '#'; every loop but the first-record one stops at Length - 1, so a
		/// trailing '#' is expected ("Open#Closed#" yields two status columns).
		/// </summary>
		private string      vStatus;
		/// <summary>
		/// "0" hides the table sections and shows only the chart; "1" hides the chart header; any
		/// other value shows both.
		/// </summary>
		private string      vGraphView;
		/// <summary>
		/// "0" to "6" pick column, bar, area or line charts, "7" a 3D pie and "8" a 3D doughnut; 7
		/// and 8 also take a separate data path in ReportStart.
		/// </summary>
		private string      vGraphType;

		
        private PageHeader     PageHeader;
		private Detail         Detail;
		private PageFooter     PageFooter;
		private System.ComponentModel.Container components = null;
		private GroupHeader    GroupHeader1;
		private GroupFooter    GroupFooter1;
		private GroupHeader    GroupHeader2;
		private GroupFooter    GroupFooter2;

		private TextBox txtTitle;
		private TextBox txtMessage;
		private TextBox txtHours;
		private TextBox TextBox5;
		private TextBox lblHours;

		private Shape shape1;
		private Shape shape2;
		private Shape shape3;
		private Line  line1;
		private Line line2;
		private Line line3;
		private Line line8;
		private Line line9;
		private Line line10;
		private Line line11;
		private Line line12;
		private Line line13;
		private Line line14;
		private Line line15;
		private Line line4;
		private Line line5;
		private Line line6;
		private Line line7;
		/// <summary>
		/// The six hidden lines below are only position markers: the right-hand border lines are
		/// moved onto them when there are fewer than four statuses.
		/// </summary>
		private Line lnDetails;
		private Line lnFooter;
		private Line lnHeader;
		private Line lnDetails1;
		private Line lnFooter1;
		private Line lnHeader1;

		/// <summary>
		/// Never placed on a page; LoadChart renders it to an image that the report shows.
		/// </summary>
		UltraWebChart.UltraChart ultraChart1 = new UltraWebChart.UltraChart();



		#endregion
		

		#region "Constructor"
		public RptIssuesByHour()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// All report building happens in this handler, so every parameter property must be set
			// before the report runs.
			this.ReportStart += new System.EventHandler(this.RptIssuesByHour_ReportStart);
		}

		#endregion
		#region "Parameter Setting"
		/// <summary>
		/// "AllDate" or one of the three date column names tested in ReportStart; also passed
		/// unchanged to the issues query.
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
		public string Status
		{
			set
			{
				vStatus = value;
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

		#region "Private Function"
		
		
		/// <summary>
		/// Wired up by the designer code; does nothing.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
		}


		private void RptIssuesByHour_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				string strStartDate;
				string strEndDate;
				string strDBString;
				string strDBType;
				string strHours;
				string strTemp;
				string strDateFilter = "";
				long  lTempFormatedDate;
				int k;
				int count = 1;
				int intTest =0;
				int intTempWeekDay = 0;
				int intHowManyIssues;
				int intAroundIssues;

				DataRow drDataSet;
				DataRow drTemp, drRow;
				
				DataTable dtDataSet = null;
				DataTable dtWebData = new DataTable();
				
				DataTable dtReport =  new DataTable();

				
				base.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.3F;	
				this.PageSettings.Margins.Right = 0.3F;	
				txtMessage.Visible = false;


				if(vDateFilter == "AllDate")
				{
					txtTitle.Text = "Issues by Hour and Status";  
				}
				else
				{
					if (vDateFilter == "IS_RECEIVED_DATETIME")
					{
						strDateFilter = "Received Date";
					}
					else if (vDateFilter == "IS_RESOLVED_DATETIME")
					{
						strDateFilter = "Resolved Date";
					}
					else if (vDateFilter == "IS_DUE_DATE")
					{
						strDateFilter = "Due Date";
					}

					// An unrecognised filter leaves strDateFilter empty, and both dates must parse
					// with Convert.ToDateTime or the report fails here.
					txtTitle.Text = "Issues by Hour and Status" + " and having " + strDateFilter + " in the range " + System.Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + System.Convert.ToDateTime(vEndDate).ToShortDateString()  ;  
				}
                
				//if user wants report only/graphical report only
				GroupHeader2.Visible = true; 
				GroupFooter1.Visible = true;
				Detail.Visible = true;  
				GroupHeader1.Visible = true;
				if (vGraphView == "0")
				{
					GroupHeader2.Visible = false; 
					GroupFooter1.Visible = false;
					Detail.Visible = false;  
				}
				else if (vGraphView == "1")
				{
					GroupHeader1.Visible = false;  
				}

				//init 
				strStartDate="";
				strEndDate="";
				strDBString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strDBType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				
				// Each status becomes an Int32 column named "Col" plus the status, so
				// "Open#Closed#" gives ColOpen and ColClosed.
				string strCol = "Col";
				string[] StrArr = vStatus.Split('#');
				ChartStyles.ChartType chartType =  ChartStyles.ChartType.ColumnChart;		
				// The chart type switch runs once per status but sets the same value each time;
				// with no statuses the chart stays a plain column chart.
				for(k=0; k < StrArr.Length - 1; k++)
				{
					switch(vGraphType)
					{
						case "0":
							chartType = ChartStyles.ChartType.ColumnChart3D;
							ultraChart1.Transform3D.XRotation = 144;
							ultraChart1.Transform3D.YRotation = 35;
							ultraChart1.Transform3D.ZRotation = 0;
							break;
						case "1":
							chartType =ChartStyles.ChartType.ColumnChart;
							break;
						case "2":
							chartType = ChartStyles.ChartType.BarChart3D;
							break;
						case "3":
							chartType =ChartStyles.ChartType.AreaChart;
							break;
						case "4":
							chartType =ChartStyles.ChartType.AreaChart3D;
							break;
						case "5":
							chartType =ChartStyles.ChartType.LineChart;
							break;
						case "6":
							chartType =ChartStyles.ChartType.LineChart;
							break;						
		
					}
					ultraChart1.ChartType = chartType;



					// Custom color 
					ultraChart1.ColorModel.CustomPalette = new Color[] { Color.OrangeRed, Color.BlueViolet, Color.YellowGreen, Color.Violet };

					strCol = strCol + StrArr[k].ToString();
					DataColumn dataCol = new DataColumn(strCol);
					dataCol.DataType = System.Type.GetType("System.Int32");
					dtReport.Columns.Add(dataCol);

					strCol = "Col";
				}

				if (vGraphType == "7" || vGraphType == "8")
				{
					if (vGraphType == "7")
					{
						ultraChart1.ChartType = ChartStyles.ChartType.PieChart3D;
					}
					else
					{
						ultraChart1.ChartType = ChartStyles.ChartType.DoughnutChart3D;
						ultraChart1.Transform3D.XRotation = 144;
						ultraChart1.Transform3D.YRotation = 70;
						ultraChart1.Transform3D.ZRotation = 0;
					}
				}
				// HOUR and FORMATEDHOUR are added after the status columns on purpose: later code
				// reads HOUR as column Count-2 and skips the string column FORMATEDHOUR as
				// Count-1.
				DataColumn dtHour = new DataColumn("HOUR");
				dtHour.DataType = System.Type.GetType("System.Int32");
				dtReport.Columns.Add(dtHour);

				DataColumn dtFormatHour = new DataColumn("FORMATEDHOUR");
				dtFormatHour.DataType = System.Type.GetType("System.String");
				dtReport.Columns.Add(dtFormatHour);


				DateParser objDateParser = new DateParser();
				Issues objIssues = new Issues(strDBString, strDBType);
				


				// The start and end dates are turned into the numeric form the query takes,
				// widened to the start and end of their days.
				strStartDate = objDateParser.GetNumberFromStartOfDate(vStartDate).ToString();
				strEndDate = objDateParser.GetNumberFromEndOfDate(vEndDate).ToString();

 
                
				//Lets call the main function 
				dtDataSet = objIssues.GetIssuesByDaysOfWeekOrHours(vDateFilter, strStartDate, strEndDate, 3);


                //read the records returned by the main query first
				for(int i=0;i<dtDataSet.Rows.Count;i++)
				{
					// get the row
					drDataSet = dtDataSet.Rows[i];

					// get the date
					lTempFormatedDate = System.Convert.ToInt64(drDataSet[0].ToString());
					// Get formated date
					strTemp = objDateParser.GetDateFromNumber(lTempFormatedDate);
					// Convert it to Date
					DateTime dtTemp;
					// Column 0 of each returned row is the numeric date, which DateParser turns
					// back into a date string; only its hour is kept.
					dtTemp = System.Convert.ToDateTime(strTemp);
					strTemp = strTemp.Trim();

					// Get the hour
					intTempWeekDay = dtTemp.Hour;
					
					// Convert the hour value to string
					strHours = intTempWeekDay.ToString();
                    
					// for the first time 
					if(count == 1)
					{

						// A new row starts with every status count and HOUR at 0; FORMATEDHOUR,
						// the last column, is a string and is set separately.
						drTemp = dtReport.NewRow();
						for(int z=0;z<dtReport.Columns.Count;z++)
						{
							if(z != dtReport.Columns.Count - 1)
							 drTemp[z] = 0;
						}
						strCol = "Col";
						// Only a row whose status (column 1) matches a status in the list is
						// added; count moves to 2 even when no match was found.
						for(int x=0;x<StrArr.Length;x++)
						{
							if(drDataSet[1].ToString() == StrArr[x].ToString())
							{
								
								drTemp[strCol + StrArr[x].ToString()] = 1;

								intTest = System.Convert.ToInt32(strHours);
								drTemp["HOUR"] = intTest;
								drTemp["FORMATEDHOUR"] = intTest + ".00";

								dtReport.Rows.Add(drTemp);
								
							}

							
						}

						count = 2;

					}
					else
					{
						//Once first record is inserted, we will add data
						int intChkInsert = 0;

						// For a matching status, the loop scans every row for one with the same
						// hour and adds one to that status's count. If none is found, it adds a
						// new row for the hour. Example with Open#Closed#: (9:15 Open), (9:40
						// Closed), (14:00 Open) give hour 9 = Open 1, Closed 1 and hour 14 = Open
						// 1, Closed 0.
						for(int x=0;x<StrArr.Length-1;x++)
						{
							if(drDataSet[1].ToString() == StrArr[x].ToString())
							{

								intTest = System.Convert.ToInt32(strHours);
								for(int z=0;z<dtReport.Rows.Count;z++)
								{
									string strTest = dtReport.Rows[z].ItemArray.GetValue(dtReport.Columns.Count - 2).ToString();

									if(strTest == intTest.ToString())
									{
										drRow = dtReport.Rows[z];
										// strCol is "Col" here, reset earlier, so this addresses
										// the status's count column.
										drRow[strCol + drDataSet[1].ToString()] =  System.Convert.ToInt32(drRow[strCol + drDataSet[1].ToString()]) + 1;
										intChkInsert = 1;
									}
									
								}
					  
								if (intChkInsert == 0)
								{
									drTemp = dtReport.NewRow();

									for(int z=0;z<dtReport.Columns.Count;z++)
									{
										if(z != dtReport.Columns.Count - 1)
											drTemp[z] = 0;
									}
									
									strCol = "Col";

									drTemp[strCol + StrArr[x].ToString()] = 1;

									// Convert to Int so that we can sort it as a number rather than as string
									intTest = System.Convert.ToInt32(strHours);
									// "Hour" reaches the HOUR column because DataRow column lookup
									// falls back to a case-insensitive match.
									drTemp["Hour"] = intTest;
									drTemp["FORMATEDHOUR"] = intTest + ".00";
									dtReport.Rows.Add(drTemp);
								}
								
							}

							
						}

					}
				}
				
				// We will need to sum the return values form the database
				strCol = "Col";
				// Status columns start 2.438 inches from the left and each later one sits one inch
				// further right, so three statuses land at 2.438, 3.438 and 4.438.
				float CurrPos, TotalColPos; 
				CurrPos = 2.438f; 
				TotalColPos = 2.438f; 
				for(int z=0;z<StrArr.Length-1;z++)
				{
					strCol = strCol + StrArr[z];
					
					string strColSUM;
					string strColTOT;
					string strColCOND;
					strColSUM = "max([" + strCol + "])";
					strColTOT = "Sum([" + strCol + "])";
					strColCOND = "[" + strCol + "]>0";

					// Compute yields DBNull when no row has a count above 0, which prints as "",
					// so the total becomes 0.
					if(dtReport.Compute(strColTOT, strColCOND).ToString() == "")
						intHowManyIssues = 0;
					else
						intHowManyIssues = System.Convert.ToInt32(dtReport.Compute(strColTOT, strColCOND));

					if(dtReport.Compute(strColSUM, strColCOND).ToString() != "")
						intAroundIssues = System.Convert.ToInt32(dtReport.Compute(strColSUM, strColCOND));

					strCol = "Col";
					
					// One heading label per status is added to the repeating column header,
					// copying lblHours' style.
					Label lbl = new Label();
					lbl.Name = "lbl" + StrArr[z];
					GroupHeader2.Controls.Add(lbl);
					System.Drawing.PointF pt0 = new System.Drawing.PointF(CurrPos ,0.10f );
					lbl.Location = pt0;
					lbl.Text = StrArr[z];
					lbl.Style = lblHours.Style;

					// The detail cell is bound to the status count column and takes one value per
					// hour row.
					TextBox txt = new TextBox();
					txt.Name = "txt" + StrArr[z];
					this.Detail.Controls.Add(txt);
					System.Drawing.PointF pt = new System.Drawing.PointF(TotalColPos ,0.063f );
					txt.Location = pt;
					txt.DataField = strCol + StrArr[z];
					txt.Style = txtHours.Style;

					// The footer total is fixed text holding the sum computed above, not a
					// report-side summary.
					txt = new TextBox();
					txt.Name = "txtTotal" + StrArr[z];
					GroupFooter1.Controls.Add(txt);
					System.Drawing.PointF pt1 = new System.Drawing.PointF(TotalColPos ,0.125f );
					txt.Location = pt1;
					txt.Text = intHowManyIssues.ToString();
					txt.Style = lblHours.Style;

 
					TotalColPos = TotalColPos + 1;
					CurrPos = CurrPos + 1;
				}

				// fit the grid lines to the number of status columns
				if (StrArr.Length - 1 == 1 || StrArr.Length - 1 == 2)
				{
					line6.Width = 3.25F;
					line5.Location = lnHeader.Location;
					line9.Location = lnDetails.Location;
					line15.Location = lnFooter.Location;
				}
				else if (StrArr.Length - 1 == 3)
				{
					line6.Width = 4.875F;
					line5.Location = lnHeader1.Location;
					line9.Location = lnDetails1.Location;
					line15.Location = lnFooter1.Location;
				}
				else if (StrArr.Length - 1 == 4)
				{
					line6.Width = 5.9375F;
				}
				line7.Width = line6.Width;
				line10.Width = line6.Width;
				line11.Width = line6.Width;
				line12.Width = line6.Width;
				line13.Width = line6.Width;

				if(vGraphType == "7" || vGraphType == "8")
				{
					//graphics part
					if(dtReport.Rows.Count >0)
					{
						// Pie and doughnut charts take one row per status holding its total issue
						// count across all hours.
						DataColumn dtClm1 = new DataColumn("STATUS",typeof(string));
						dtWebData.Columns.Add(dtClm1);
						DataColumn dtClm2 = new DataColumn("COUNT",typeof(double));
						dtWebData.Columns.Add(dtClm2);

						for(int i =0;i<StrArr.Length-1;i++)
						{
							DataRow dr = dtWebData.NewRow();
							dr[0] = StrArr[i].ToString();
							strCol = "Col" +  StrArr[i].ToString();
							dr[1] = dtReport.Compute("Sum(["+ strCol +"])","").ToString();


							dtReport.Compute("Sum(["+ strCol +"])","").ToString();
							dtWebData.Rows.Add(dr);
						}


						ultraChart1.DataSource = dtWebData;
						ultraChart1.DataBind();
						// This data source is replaced below by the hour-sorted view, which is
						// what the table sections print.
						this.DataSource = dtWebData;

						LoadChart();

						// The view sorts rows by the numeric HOUR, so hour 10 follows hour 9
						// rather than hour 1.
						DataView dv;
						dv = new DataView(dtReport);
						dv.Sort = "HOUR";
						dtReport.Dispose();
						
						txtHours.DataField = "FORMATEDHOUR";
						this.DataSource = dv;
					}
					else
					{
						txtMessage.Visible = true;
						txtMessage.Text = "No matching data for the report";
						txtHours.Text = "-------------";
					}
				}
				else
				{
					//Sort 
					DataView dv;
					dv = new DataView(dtReport);
					dv.Sort = "HOUR";
					dtReport.Dispose();
					intRcount = dv.Count;
					if(intRcount > 0)
					{
						#region Create trend platform
						int j;
						// The chart table copies the report columns in the same order, with the
						// "Col" prefix removed so status names appear as series and legend names.
						// It then adds a Title column.
						DataTable dtTemp = new DataTable();  
						for(j=0;j<dv.Table.Columns.Count;j++)
						{
							
							if(dv.Table.Columns[j].ColumnName.Contains("Col"))
							{
								if(!dtTemp.Columns.Contains(dv.Table.Columns[j].ColumnName.Replace("Col","").ToString()))
									dtTemp.Columns.Add(dv.Table.Columns[j].ColumnName.Replace("Col",""),dv.Table.Columns[j].DataType);
							}
							else
							{
								if(!dtTemp.Columns.Contains(dv.Table.Columns[j].ColumnName.ToString()))
									dtTemp.Columns.Add(dv.Table.Columns[j].ColumnName,dv.Table.Columns[j].DataType);
							}
						}

						//incase of trend chart add an extra column to identify the legends
						dtTemp.Columns.Add("Title",typeof(string));

		
						int m = 0;

						// code to generate the table for the chart object which will be bult on the basis of the table 
						// generated above
						// in this trend chart we need to represent the values across the y axis, rather than across the 
						// x axis/
						for(m = 0;m < dv.Count;m++)
						{
							DataRow dtr  = dtTemp.NewRow();
							// Values are copied by position, which works because dtTemp keeps
							// dtReport's column order; rows follow the hour-sorted view, and the
							// last column gets the legend title text.
							for(int l = 0; l < dtTemp.Columns.Count;l++)
							{
								if(l != dtTemp.Columns.Count - 1)
								{
									dtr[l] = dv[m][l].ToString();
								}
								else
								{
									if (vGraphType == "1")
									{
										dtr[l] = "Hours (24 hours Clock)";
									}
									else
									{
										dtr[l] = "No Of Issues";
									}
								}
							}

							dtTemp.Rows.Add(dtr);

						}

						


						//lets sort the trend chart days and get the heighest number of issues
						DataView dvTemp;
						dvTemp = new DataView(dtTemp);
						dvTemp.Sort="";
						
						
						string strAA = string.Empty;
						string strMaxVal = string.Empty;
						int intMxValue = 0;

						// Finds the largest count of any status in any hour, ignoring zeros;
						// strMaxVal stays empty when every count is 0.
						for(int i = 0; i < dv.Table.Columns.Count; i ++)
						{
							if(dv.Table.Columns[i].ColumnName.Contains("Col"))
							{
								strAA = dv.Table.Columns[i].ColumnName.Replace("Col","");
								if(dvTemp.Table.Compute("max(["+strAA+"])","["+strAA + "] >= 1").ToString() != "")
								{
									intMxValue=System.Convert.ToInt32(dvTemp.Table.Compute("max(["+strAA+"])","["+strAA + "] >= 1"));
								}
								else
								{
									intMxValue = 0;
								}


								if(intMxValue != 0)
								{
									if (strMaxVal != "")
									{
										if (intMxValue > System.Convert.ToInt32(strMaxVal))
										{
											strMaxVal = intMxValue.ToString();
										}
									}
									else
									{
										strMaxVal = intMxValue.ToString();
									}
								}
							}
                             
							
						}
					    // dvTemp.Table is dtTemp, so HOUR is dropped from the chart's data and is
					    // not plotted as a series.
					    dvTemp.Table.Columns.Remove("HOUR");


						// if the value of the number of issues not equal to blanks then 
						// we will fix the range on the axis
						if(strMaxVal != "") 
						{
							// Bar 3D and area 3D ("2", "4") scale their value axis on Z, the
							// others on Y. The maximum is rounded down to tens and then raised by
							// ten, so 23 gives 30 and 30 gives 40.
							if (vGraphType == "2" || vGraphType == "4" )
							{
								ultraChart1.Axis.Z.RangeMax = (System.Convert.ToInt32(strMaxVal)/10)*10 +10;
								ultraChart1.Axis.Z.RangeType =ChartStyles.AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;
							}
							else
							{
								ultraChart1.Axis.Y.RangeMax = (System.Convert.ToInt32(strMaxVal)/10)*10 +10;
								ultraChart1.Axis.Y.RangeType =ChartStyles.AxisRangeType.Custom;
								ultraChart1.Axis.Z.Labels.Visible = false;
							}
						}	
						else
						{
							if(vGraphType == "2" || vGraphType == "4" )
							{
								// With no counts above 0 the axis is capped at 1.
								ultraChart1.Axis.Z.RangeMax = 1;
								ultraChart1.Axis.Z.RangeType =ChartStyles.AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;

							}
							else
							{
								ultraChart1.Axis.Y.RangeMax = 1;
								ultraChart1.Axis.Y.RangeType =ChartStyles.AxisRangeType.Custom;
								ultraChart1.Axis.Z.Labels.Visible = false;
							}
						}
			
				
						// associate the temp table with the chart
						ultraChart1.DataSource = dvTemp;
						ultraChart1.DataBind();
						
						// Titles and sizes must be set before LoadChart, because it captures the
						// chart as a still image.
						LoadTitle();
						
						LoadChart();
                        
						
						// The detail hour cell shows the text form, such as "9.00", while sorting
						// used the integer HOUR.
						txtHours.DataField = "FORMATEDHOUR";
						
						this.DataSource = dv;
						
					}
					else
					{
						// With no rows, only the red message and a dashed hour cell appear.
						txtMessage.Visible = true;
						txtMessage.Text = "No matching data for the report";
						txtHours.Text = "-------------";
					}

					#endregion

				}

				
			}
			
			catch(Exception exc)
			{
				
				throw exc;
			}

		}

		/// <summary>
		/// Sets the left and bottom axis titles of the chart; called only on the non-pie path.
		/// </summary>
		private void LoadTitle()
		{
			ultraChart1.TitleLeft.Text = "Number Of Issues";
			ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleLeft.Visible = true;

			ultraChart1.TitleBottom.Text = "Hours (24 hours Clock)";
			ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleBottom.Visible = true;
		}

		/// <summary>
		/// Places the legend on the right and sizes the chart to 700 by 700. It renders the chart
		/// into a memory stream as an image, then adds that image as a picture to the chart header
		/// section. The negative offset and oversized picture box are layout values as given; the
		/// header is hidden when the view is "1".
		/// </summary>
		private void LoadChart()
		{
			ultraChart1.Legend.Visible = true;
			ultraChart1.Legend.Location = ChartStyles.LegendLocation.Right;
			ultraChart1.Height = new System.Web.UI.WebControls.Unit(700);
			ultraChart1.Width = new System.Web.UI.WebControls.Unit(700);
			

			DataDynamics.ActiveReports.Picture pic = new DataDynamics.ActiveReports.Picture();
			pic.Size = new System.Drawing.SizeF(20,10);		
			pic.Location = new System.Drawing.PointF(-6.2f,-1);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();

			ultraChart1.SaveTo((stream), ChartStyles.RenderingType.Image);
			stream.Position = 0;
			pic.Image = System.Drawing.Image.FromStream(stream);

			GroupHeader1.Controls.Add(pic);
		}
		#endregion

		#region ActiveReports Designer generated code
		/// <summary>
		/// Releases the designer component container, if any, before the base report cleans up.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer layout. Sections print in this order: page header with the title and message,
		/// then the chart header, then the column header that repeats on each page. Next come the
		/// per-hour detail, an empty group footer, the totals footer and the page footer. The
		/// hidden shapes and marker lines are used only for positioning.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssuesByHour));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.txtTitle = new DataDynamics.ActiveReports.TextBox();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.txtHours = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.lnDetails = new DataDynamics.ActiveReports.Line();
            this.lnDetails1 = new DataDynamics.ActiveReports.Line();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.line15 = new DataDynamics.ActiveReports.Line();
            this.lnFooter = new DataDynamics.ActiveReports.Line();
            this.lnFooter1 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblHours = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.lnHeader = new DataDynamics.ActiveReports.Line();
            this.lnHeader1 = new DataDynamics.ActiveReports.Line();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHours)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.CanShrink = true;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTitle,
            this.txtMessage});
            this.PageHeader.Height = 0.3541667F;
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
            this.txtHours,
            this.line2,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.lnDetails,
            this.lnDetails1});
            this.Detail.Height = 0.3194445F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // shape2
            // 
            this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
            this.shape2.Name = "shape2";
            this.shape2.Size = new System.Drawing.SizeF(5.9375F, 0.3125F);
            this.shape2.Visible = false;
            // 
            // txtHours
            // 
            this.txtHours.DistinctField = null;
            this.txtHours.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtHours.Location = ((System.Drawing.PointF)(resources.GetObject("txtHours.Location")));
            this.txtHours.Name = "txtHours";
            this.txtHours.OutputFormat = null;
            this.txtHours.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtHours.Text = null;
            // 
            // line2
            // 
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 2.260415F;
            this.line2.X2 = 2.260415F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.3125001F;
            // 
            // line8
            // 
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 1.03125F;
            this.line8.X2 = 1.03125F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.3125001F;
            // 
            // line9
            // 
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 6.96875F;
            this.line9.X2 = 6.96875F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.3125001F;
            // 
            // line10
            // 
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 1.03125F;
            this.line10.X2 = 6.96875F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 0F;
            // 
            // line11
            // 
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 1.03125F;
            this.line11.X2 = 6.96875F;
            this.line11.Y1 = 0.3125F;
            this.line11.Y2 = 0.3125F;
            // 
            // lnDetails
            // 
            this.lnDetails.LineWeight = 1F;
            this.lnDetails.Name = "lnDetails";
            this.lnDetails.Visible = false;
            this.lnDetails.X1 = 4.270833F;
            this.lnDetails.X2 = 4.270833F;
            this.lnDetails.Y1 = 0F;
            this.lnDetails.Y2 = 0.3125001F;
            // 
            // lnDetails1
            // 
            this.lnDetails1.LineWeight = 1F;
            this.lnDetails1.Name = "lnDetails1";
            this.lnDetails1.Visible = false;
            this.lnDetails1.X1 = 5.90625F;
            this.lnDetails1.X2 = 5.90625F;
            this.lnDetails1.Y1 = 0F;
            this.lnDetails1.Y2 = 0.3125001F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = -0.01041667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Height = 0.2604167F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape3,
            this.TextBox5,
            this.line3,
            this.line12,
            this.line13,
            this.line14,
            this.line15,
            this.lnFooter,
            this.lnFooter1});
            this.GroupFooter1.Height = 0.3194445F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // shape3
            // 
            this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
            this.shape3.Name = "shape3";
            this.shape3.Size = new System.Drawing.SizeF(5.9375F, 0.3125F);
            this.shape3.Visible = false;
            // 
            // TextBox5
            // 
            this.TextBox5.DistinctField = null;
            this.TextBox5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TextBox5.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox5.Location")));
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.OutputFormat = null;
            this.TextBox5.Size = new System.Drawing.SizeF(1F, 0.1875F);
            this.TextBox5.Text = "Total Issues ";
            // 
            // line3
            // 
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 2.260415F;
            this.line3.X2 = 2.260415F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.3125001F;
            // 
            // line12
            // 
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 1.03125F;
            this.line12.X2 = 6.96875F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0F;
            // 
            // line13
            // 
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 1.03125F;
            this.line13.X2 = 6.96875F;
            this.line13.Y1 = 0.3125F;
            this.line13.Y2 = 0.3125F;
            // 
            // line14
            // 
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 1.03125F;
            this.line14.X2 = 1.03125F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.3125001F;
            // 
            // line15
            // 
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.X1 = 6.96875F;
            this.line15.X2 = 6.96875F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 0.3125001F;
            // 
            // lnFooter
            // 
            this.lnFooter.LineWeight = 1F;
            this.lnFooter.Name = "lnFooter";
            this.lnFooter.Visible = false;
            this.lnFooter.X1 = 4.270833F;
            this.lnFooter.X2 = 4.270833F;
            this.lnFooter.Y1 = 0F;
            this.lnFooter.Y2 = 0.3125001F;
            // 
            // lnFooter1
            // 
            this.lnFooter1.LineWeight = 1F;
            this.lnFooter1.Name = "lnFooter1";
            this.lnFooter1.Visible = false;
            this.lnFooter1.X1 = 5.90625F;
            this.lnFooter1.X2 = 5.90625F;
            this.lnFooter1.Y1 = 0F;
            this.lnFooter1.Y2 = 0.3125001F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.CanShrink = true;
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblHours,
            this.line1,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.lnHeader,
            this.lnHeader1});
            this.GroupHeader2.Height = 0.375F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // shape1
            // 
            this.shape1.LineWeight = 2F;
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(5.9375F, 0.375F);
            this.shape1.Visible = false;
            // 
            // lblHours
            // 
            this.lblHours.DistinctField = null;
            this.lblHours.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblHours.Location = ((System.Drawing.PointF)(resources.GetObject("lblHours.Location")));
            this.lblHours.Name = "lblHours";
            this.lblHours.OutputFormat = null;
            this.lblHours.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.lblHours.Text = "Hours (24 hr clock)";
            // 
            // line1
            // 
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 2.260415F;
            this.line1.X2 = 2.260415F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.375F;
            // 
            // line4
            // 
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 1.03125F;
            this.line4.X2 = 1.03125F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.375F;
            // 
            // line5
            // 
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 6.96875F;
            this.line5.X2 = 6.96875F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.375F;
            // 
            // line6
            // 
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 1.03125F;
            this.line6.X2 = 6.96875F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0F;
            // 
            // line7
            // 
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 1.03125F;
            this.line7.X2 = 6.96875F;
            this.line7.Y1 = 0.3645833F;
            this.line7.Y2 = 0.3645833F;
            // 
            // lnHeader
            // 
            this.lnHeader.LineWeight = 1F;
            this.lnHeader.Name = "lnHeader";
            this.lnHeader.Visible = false;
            this.lnHeader.X1 = 4.270833F;
            this.lnHeader.X2 = 4.270833F;
            this.lnHeader.Y1 = 0F;
            this.lnHeader.Y2 = 0.375F;
            // 
            // lnHeader1
            // 
            this.lnHeader1.LineWeight = 1F;
            this.lnHeader1.Name = "lnHeader1";
            this.lnHeader1.Visible = false;
            this.lnHeader1.X1 = 5.90625F;
            this.lnHeader1.X2 = 5.90625F;
            this.lnHeader1.Y1 = 0F;
            this.lnHeader1.Y2 = 0.375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // RptIssuesByHour
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.479167F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: " +
                        "normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
                        "le: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma" +
                        "; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Blac" +
                        "k; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHours)).EndInit();

		}
		#endregion
		#endregion
	}
}
