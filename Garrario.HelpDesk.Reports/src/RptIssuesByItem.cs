/*
 * Builds a report of issue counts per category, set up through setter-only properties that the
 * caller fills before running it. When the report starts, RptIssuesByItem_ReportStart picks the
 * chart type from GraphType, writes the title from the date filter and status, and chooses the
 * visible sections from GraphView. It then loads counts through Issues, narrows the rows with the
 * Select or TopX filter, and renders the remaining rows with an Infragistics chart into a PNG
 * picture in GroupHeader1. The same rows become the report's data source, so Detail prints one
 * table row per category and GroupFooter1 prints their total. LoadTitle sets the axis titles for
 * the non-pie charts only.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;
using System.Data;
using Garrario.Common.DateEngine;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Resources.Appearance;
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Report of issue counts per category, shown as a chart in GroupHeader1 and as a table in
	/// GroupHeader2, Detail and GroupFooter1. Every property must be set before the report runs,
	/// because ReportStart reads them all.
	/// </summary>
	public class RptIssuesByItem : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Sum of the positive counts taken before any filtering; the Select filter divides each
		/// row's count by it.
		/// </summary>
		long lngTotalIssues = 0; 
		/// <summary>
		/// Number of rows left after filtering; zero sends the method to the no-data branch, so no
		/// chart or data source is set.
		/// </summary>
		int intRcount = 0;
		/// <summary>
		/// Set to 1 while scanning a row once that row counts as a match; it is shared across rows,
		/// which is why the loop resets it.
		/// </summary>
		int flag = 0;
		/// <summary>
		/// The chart is never shown as a control; it only renders a PNG, which is copied into a
		/// report Picture.
		/// </summary>
		Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new Infragistics.WebUI.UltraWebChart.UltraChart();
		/// <summary>
		/// "AllDate", or one of IS_RECEIVED_DATETIME, IS_RESOLVED_DATETIME or IS_DUE_DATE; it is
		/// passed unchanged to the query as well as used for the title.
		/// </summary>
		string vDateFilter;
		string vStartDate;
		string vEndDate;
		string vStatus; 
		string vGroupSelected;
		/// <summary>
		/// Category names separated by commas; each is compared exactly with the text of a row's
		/// first column, so case and spaces must match.
		/// </summary>
		string vSelectedItems;
		/// <summary>
		/// Read against "0" and "1" only; every other value, including null, leaves all sections
		/// visible.
		/// </summary>
		string vGraphView; 
		/// <summary>
		/// Codes "0" to "8". A value outside them falls through the switch and keeps the
		/// ColumnChart default.
		/// </summary>
		string vGraphType;
		/// <summary>
		/// Row limit for the TopX filter; it is ignored unless GroupSelected is "TopX".
		/// </summary>
		int vTopX;
		/// <summary>
		/// Minimum share in percent, compared with count * 100 / total for each chosen category.
		/// </summary>
		float vPercentage;
		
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
		private DataDynamics.ActiveReports.TextBox txtIssue;
		private DataDynamics.ActiveReports.TextBox txtIssueCount;
		private DataDynamics.ActiveReports.TextBox txtTotalCount;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;
		
		/// <summary>
		/// InitializeComponent also hooks ReportStart, so the setters must be called between
		/// construction and the run.
		/// </summary>
		public RptIssuesByItem()
		{
			InitializeComponent();
		}

		public string DateFilter
		{
			set
			{
				vDateFilter = value;
			}
		}
		/// <summary>
		/// Used by DateParser even when DateFilter is "AllDate", so it must still hold a value
		/// DateParser accepts in that case.
		/// </summary>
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
		/// <summary>
		/// Placed at the start of the title and passed to the count query.
		/// </summary>
		public string Status
		{
			set
			{
				vStatus = value;
			}
		}
		/// <summary>
		/// "Select" keeps only the listed categories, "TopX" keeps the largest counts, and any
		/// other value keeps every row.
		/// </summary>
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

 

		/// <summary>
		/// Builds the chart type, title and visible sections, loads the counts, applies the Select
		/// or TopX filter, and binds both the chart image and the table.
		/// </summary>
		private void RptIssuesByItem_ReportStart(object sender, EventArgs eArgs)
		{
			try
			{
			// q holds the label of the date column for the title; it stays empty for an unknown
			// filter name.
			string strConStr, strDbType;
			string q = ""; 
			// Left and right margins are half an inch each, which leaves the 7.5 inch print width
			// set in InitializeComponent on an 8.5 inch page.
			PageSettings.Orientation =  DataDynamics.ActiveReports.Document.PageOrientation.Default;
			PageSettings.Margins.Left = 0.5f;
			PageSettings.Margins.Right = 0.5f;

				// Pie and pyramid charts take the category and count table as it is. The other
				// types are bound to the pivoted table built below.
				if (vGraphType == "7" || vGraphType == "8")
				{
					if (vGraphType == "7")
					{
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart3D;		
					}
					else
					{
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PyramidChart3D;
						ultraChart1.Transform3D.XRotation = 144;
						ultraChart1.Transform3D.YRotation = 70;
						ultraChart1.Transform3D.ZRotation = 0;
					}
				}
				else
				{
				Infragistics.UltraChart.Shared.Styles.ChartType chartType = ChartType.ColumnChart; 
					switch(vGraphType)
					{
						case "0":
							chartType = ChartType.CylinderChart3D;
							// Only the cylinder view sets a rotation in this switch; the other
							// non-pie types keep the chart's default view.
							ultraChart1.Transform3D.XRotation = 144;
							ultraChart1.Transform3D.YRotation = 35;
							ultraChart1.Transform3D.ZRotation = 0;
							break;
						case "1":
							chartType = ChartType.ColumnChart;
							break;
						case "2":
							chartType = ChartType.ColumnChart3D;
							break;
						case "3":
							chartType = ChartType.AreaChart;
							break;
						case "4":
							chartType = ChartType.BarChart3D;
							break;
						case "5":
							chartType = ChartType.LineChart;
							break;
						// Codes "5" and "6" both give a line chart.
						case "6":
							chartType = ChartType.LineChart;
							break;
					}
			
					ultraChart1.ChartType = chartType;  
					// The custom palette is set for the non-pie types only; pie and pyramid charts
					// keep the default colours.
					ultraChart1.ColorModel.CustomPalette = new System.Drawing.Color[]
									 {
										Color.OrangeRed,Color.BlueViolet,
										Color.YellowGreen, Color.Violet
                
									 };
				}

				//Assigning the values
				txtMessage.Visible = false;
				if(vDateFilter == "AllDate")
				{
					txtTitle.Text = vStatus + " Issues by Category";
				}
				else
				{
					if(vDateFilter == "IS_RECEIVED_DATETIME")
						q = "Received Date";
					else if(vDateFilter == "IS_RESOLVED_DATETIME")
						q = "Resolved Date"; 
					else if(vDateFilter == "IS_DUE_DATE")
						q = "Due Date";
					// The start and end dates must parse with Convert.ToDateTime, or the report
					// fails before any data is read.
					txtTitle.Text = vStatus + " Issues by Category" + " and having " + q + " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + Convert.ToDateTime(vEndDate).ToShortDateString();
				}
                  		    
				//Initialising the visiblity 
				GroupHeader2.Visible = true;
				// Every section is made visible first, so the GraphView branch below only needs to
				// hide sections.
				GroupFooter1.Visible = true;
				Detail.Visible = true;
				GroupHeader1.Visible = true;  
				
				// GraphView "0" shows only the chart, "1" shows only the table, and any other
				// value shows both.
				if(vGraphView == "0")
				{
					GroupHeader2.Visible = false;
					GroupFooter1.Visible = false;
					Detail.Visible = false;
				}
				else if(vGraphView == "1")
				{
					GroupHeader1.Visible = false;
				}

				DataTable tblIssue = new DataTable();
				DataColumn ID = new DataColumn("CATEGORYNAME");
				DataColumn IssueCount = new DataColumn("ISSUE_COUNT");
				IssueCount.DataType = System.Type.GetType("System.Int32");
				tblIssue.Columns.Add(ID);
                tblIssue.Columns.Add(IssueCount);
							
				// Both settings come from the application's appSettings keys "ConnectionString"
				// and "DbType".
				strConStr = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];               
				DateParser objDateParser = new DateParser();
				Issues objIssue = new Issues(strConStr,strDbType);
				// The date strings are turned into numbers through DateParser, covering the start
				// of the first day and the end of the last day.
				tblIssue = objIssue.GetCountOfIssuesByItem(vDateFilter,objDateParser.GetNumberFromStartOfDate(vStartDate).ToString(),objDateParser.GetNumberFromEndOfDate(vEndDate).ToString(),vStatus);
								
				// Compute returns DBNull when no row has a positive count, and DBNull prints as an
				// empty string, so the total is treated as 0.
				string Aggr = tblIssue.Compute("Sum(ISSUE_COUNT)","ISSUE_COUNT>0").ToString();
				if(Aggr == "")
				{
					lngTotalIssues = 0;
				}
				else
				{
					lngTotalIssues = Convert.ToInt64(Aggr);
				}
                
				// "Select" is compared before "TopX", and the two branches exclude each other.
				if(vGroupSelected =="Select")
				{ 
					string [] strSelectedIssue = vSelectedItems.Split(',');
					// Walks the rows backwards so that RemoveAt does not shift rows that are still
					// to be checked.
					for(int iRowLop = tblIssue.Rows.Count - 1; iRowLop >= 0; iRowLop -- )
					{
						// Stops at Length - 2, so the last split element is never compared. The
						// list is expected to end with a comma: "A,B," splits to "A", "B", "".
						for(int i=0; i <= strSelectedIssue.Length - 2 ; i++)
						{
							if(tblIssue.Rows[iRowLop].ItemArray.GetValue(0).ToString() == strSelectedIssue[i])
							{
								// The count is read back as text from the second column and parsed
								// as a float for the share.
								float IsCount = float.Parse(tblIssue.Rows[iRowLop].ItemArray.GetValue(1).ToString());
								// The share uses the total taken before any filtering. For
								// example, 5 of 40 issues gives 12.5, which is kept when
								// Percentage is 12.5 or less.
								float x = IsCount * 100 / lngTotalIssues; 
								if (x >= vPercentage) 
								{
									flag = 1;
								}
							} 
						}
						// A row is kept only if it is one of the chosen categories and it reaches
						// the percentage. The flag is reset after each row so one match does not
						// carry over.
						if(flag == 0)
						{
							tblIssue.Rows.RemoveAt(iRowLop);
						}
						flag = 0;
					}
				}
				else if(vGroupSelected == "TopX")
				{    
					int rlt;
					// Records follows the row count as rows are removed, so the loop ends once it
					// reaches TopX or less.
					int Records = tblIssue.Rows.Count;
					// Each pass removes rows holding the current minimum count and repeats until
					// at most TopX remain. Ties at the cut can leave fewer than TopX rows: for
					// counts 9, 4, 4 with TopX 2, both 4s go.
					while (Records > vTopX)
					{
						// An empty filter takes the minimum over every remaining row.
						rlt = Convert.ToInt32(tblIssue.Compute("min(ISSUE_COUNT)",""));
						for(int iRowLop = 0; iRowLop <= tblIssue.Rows.Count-1; iRowLop ++ )
						{
							if(Convert.ToInt32(tblIssue.Rows[iRowLop].ItemArray.GetValue(1).ToString()) == rlt)
							{
								tblIssue.Rows.RemoveAt(iRowLop);
								Records = Records - 1;
							}
						}
					}  
				} 
                
                // This count covers only the rows that are left after the Select or TopX filter.
                intRcount = tblIssue.Rows.Count;
				if(intRcount > 0) 
				{
					if(vGraphType == "7" || vGraphType == "8")
					{
						ultraChart1.DataSource = tblIssue;
					}
					else
					{
						// Non-pie charts need one column per category holding its count, all in a
						// single row. valList is filled in the same order as the columns, so index
						// i matches column i.
						DataTable dataTable = new DataTable();
						// Holds each category's count as a string, in the same order its column is
						// added.
						System.Collections.ArrayList valList = new System.Collections.ArrayList();
						
						foreach(DataRow dr in  tblIssue.Rows)
						{
							// Only the first row with a given name gets a column, so a repeated
							// name keeps its first count.
							if (!dataTable.Columns.Contains(dr["ICG_CATEGORY_NAME"].ToString()))
							{
								dataTable.Columns.Add(dr["ICG_CATEGORY_NAME"].ToString(),typeof(double));
								valList.Add(dr["ISSUE_COUNT"].ToString());
							}
						}
						// The trailing string column is added after the category columns, so it is
						// the last column and takes a label instead of a count.
						dataTable.Columns.Add("Title",typeof(string));

						// Categories A with 3 and B with 5 give one row {3, 5, "No Of Issues"}, or
						// {3, 5, "Category"} when GraphType is "1".
						DataRow row = dataTable.NewRow();
						for (int i = 0; i < dataTable.Columns.Count; i++)
						{
							if(i != dataTable.Columns.Count - 1)
							{
								// The string is stored into a double column, and DataRow converts
								// it on assignment.
								row[i] = valList[i].ToString(); 
							}
							else
							{
								if(vGraphType == "1")
								{
									row[i] = "Category";
								}
								else
								{
									row[i] = "No Of Issues";
								}
							}
						}
						dataTable.Rows.Add(row);

						// Filtering on ISSUE_COUNT >= 1 gives an empty string when every count is
						// zero.
						string AggrMax = tblIssue.Compute("max(ISSUE_COUNT)","ISSUE_COUNT >= 1").ToString();
						if(AggrMax != "")
						{
							// Types "2" and "4" are the 3D column and 3D bar charts, and they
							// scale on the Z axis. The other types scale on the Y axis.
							if(vGraphType == "2" || vGraphType == "4")
							{
								// Rounds the axis maximum to the next multiple of ten above the
								// largest count. For example, 37 gives 40, and 40 gives 50.
								ultraChart1.Axis.Z.RangeMax = Convert.ToInt32(Math.Round(Convert.ToDouble(AggrMax))) / 10 * 10 + 10;
								ultraChart1.Axis.Z.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;
							}
							else
							{
								ultraChart1.Axis.Y.RangeMax = Convert.ToInt32(Math.Round(Convert.ToDouble(AggrMax))) / 10 * 10 + 10;
								ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
								ultraChart1.Axis.Z.Labels.Visible = false;
							}
						}
						else
						{
							// No count is at least 1, so the axis is fixed at 1 so that it still
							// has a range.
							if(vGraphType == "2" || vGraphType == "4")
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
						}

						// The pivoted single-row table replaces the category rows as the chart
						// source; the report table still uses tblIssue.
						ultraChart1.DataSource = dataTable;
                     
						// Titles are set only on this path, so pie and pyramid charts have no axis
						// titles.
						LoadTitle();
					}
				    // Must run before SaveTo, or the PNG is rendered without the data.
				    ultraChart1.DataBind(); 
					
				    // Legend and size are set after DataBind but before SaveTo, so they still
				    // apply to the rendered image.
				    ultraChart1.Legend.Visible = true;
				    ultraChart1.Legend.Location = LegendLocation.Bottom;
				    // The chart renders at 700 by 700 pixels, and the Picture then scales the
				    // image to its own size.
				    ultraChart1.Height = System.Web.UI.WebControls.Unit.Pixel(700);
				    ultraChart1.Width = System.Web.UI.WebControls.Unit.Pixel(700);
				
				    Picture p = new Picture();
				    // The image is larger than the section and placed at a negative offset.
				    // GroupHeader1 has CanShrink set, so it sizes around the picture.
				    p.Size = new System.Drawing.SizeF(20.0f,10.0f);
				    p.Location = new System.Drawing.PointF(-6.20f,-1.00f);
				    // The stream is rewound after SaveTo, because Image.FromStream reads from the
				    // current position.
				    System.IO.MemoryStream IOstream = new System.IO.MemoryStream();
				    ultraChart1.SaveTo (IOstream,Infragistics.UltraChart.Shared.Styles.RenderingType.Png);
				    IOstream.Position = 0;
				    p.Image = System.Drawing.Image.FromStream(IOstream);  
				    // The picture is added at run time, which is why GroupHeader1 has no controls
				    // in InitializeComponent.
				    GroupHeader1.Controls.Add(p); 

					// The table fields are bound by column position: column 0 is the category and
					// column 1 is the count.
					txtIssueCount.DataField = tblIssue.Columns[1].ColumnName.ToString(); 
					txtIssue.DataField = tblIssue.Columns[0].ColumnName.ToString();  
					// Setting the report's data source makes Detail repeat once for each remaining
					// row.
					this.DataSource = tblIssue; 

					// This total is taken after filtering, so it can differ from lngTotalIssues,
					// which the percentage test uses.
					string strTotal = tblIssue.Compute("Sum(ISSUE_COUNT)","ISSUE_COUNT >0").ToString();
					// An empty string from Compute, meaning no positive counts, is shown as "0".
					txtTotalCount.Text = (strTotal == "") ? "0" : strTotal;
				}
				else
				{
					// Also reached when the filters remove every row. The dashes fill the table
					// cells in place of data.
					txtMessage.Visible = true;
					txtMessage.Text = "No matching data for the report";
					// With no data source set, these fixed texts stand in for the bound fields of
					// the table row.
					txtIssueCount.Text = "--------";
					txtIssue.Text = "-------------------------";
				}
			}     
			catch(Exception ex)
			{
				// Any error in setup is passed on to the code that runs the report.
				throw ex ;
			}
		    
		} 
		/// <summary>
		/// Attached to PageHeader.Format in InitializeComponent; its body does nothing.
		/// </summary>
		private void PageHeader_Format(object sender, EventArgs eArgs)
		{

		}

		/// <summary>
		/// The left title is left unset for types "2" and "4", whose value axis is Z.
		/// </summary>
		private void LoadTitle()
		{
			// A left title on the 3D column and 3D bar charts would label a value axis that is not
			// Y.
			if(vGraphType != "2" && vGraphType != "4")
			{
				ultraChart1.TitleLeft.Text = "Number Of Issues";
			}
			ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleLeft.Visible = true;
			// The bottom title is always "Category", whatever the chart type.
			ultraChart1.TitleBottom.Text = "Category";
			ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleBottom.Visible = true;
		}
		 
		/// <summary>
		/// Releases the designer's components container, when there is one, before the base report
		/// cleans up.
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
		/// Creates the sections in print order: page header with title and message, GroupHeader1
		/// for the chart, GroupHeader2 with the column headings repeated on each page, Detail rows,
		/// an empty GroupFooter2, GroupFooter1 with the total, and the page footer. The lines at x
		/// 1 and 5.375 draw the table's outer border, and the lines at 4.135 split the category
		/// from the count.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssuesByItem));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.txtTitle = new DataDynamics.ActiveReports.TextBox();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.txtIssue = new DataDynamics.ActiveReports.TextBox();
            this.txtIssueCount = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.txtTotalCount = new DataDynamics.ActiveReports.TextBox();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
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
            this.txtIssue,
            this.txtIssueCount,
            this.line2,
            this.line7,
            this.line8,
            this.line9,
            this.line10});
            this.Detail.Height = 0.2916667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // shape2
            // 
            this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
            this.shape2.Name = "shape2";
            this.shape2.Size = new System.Drawing.SizeF(4.375F, 0.3125F);
            // 
            // txtIssue
            // 
            this.txtIssue.DistinctField = null;
            this.txtIssue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtIssue.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssue.Location")));
            this.txtIssue.Name = "txtIssue";
            this.txtIssue.OutputFormat = null;
            this.txtIssue.Size = new System.Drawing.SizeF(3F, 0.1875F);
            this.txtIssue.Text = null;
            // 
            // txtIssueCount
            // 
            this.txtIssueCount.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtIssueCount.DistinctField = null;
            this.txtIssueCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtIssueCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueCount.Location")));
            this.txtIssueCount.Name = "txtIssueCount";
            this.txtIssueCount.OutputFormat = null;
            this.txtIssueCount.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtIssueCount.Text = null;
            // 
            // line2
            // 
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 4.135417F;
            this.line2.X2 = 4.135417F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.3125001F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = -0.01041667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Height = 0.375F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape3,
            this.txtTotalCount,
            this.TextBox3,
            this.line11,
            this.line12,
            this.line13,
            this.line14});
            this.GroupFooter1.Height = 0.3229167F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // shape3
            // 
            this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
            this.shape3.Name = "shape3";
            this.shape3.Size = new System.Drawing.SizeF(4.375F, 0.3125F);
            this.shape3.Visible = false;
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtTotalCount.DistinctField = null;
            this.txtTotalCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtTotalCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalCount.Location")));
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.OutputFormat = null;
            this.txtTotalCount.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtTotalCount.Text = null;
            // 
            // TextBox3
            // 
            this.TextBox3.DistinctField = null;
            this.TextBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TextBox3.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox3.Location")));
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.OutputFormat = null;
            this.TextBox3.Size = new System.Drawing.SizeF(0.5F, 0.1875F);
            this.TextBox3.Text = "Total  :";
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
            this.GroupHeader2.Height = 0.3854167F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // shape1
            // 
            this.shape1.LineWeight = 2F;
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(4.375F, 0.375F);
            this.shape1.Visible = false;
            // 
            // TextBox1
            // 
            this.TextBox1.DistinctField = null;
            this.TextBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TextBox1.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox1.Location")));
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.OutputFormat = null;
            this.TextBox1.Size = new System.Drawing.SizeF(1.4375F, 0.2F);
            this.TextBox1.Text = "Issue";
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
            // line1
            // 
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 4.135417F;
            this.line1.X2 = 4.135417F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // line3
            // 
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 1F;
            this.line3.X2 = 1F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.375F;
            // 
            // line4
            // 
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 5.375F;
            this.line4.X2 = 5.375F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.375F;
            // 
            // line5
            // 
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 1F;
            this.line5.X2 = 5.375F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0F;
            // 
            // line6
            // 
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 1F;
            this.line6.X2 = 5.375F;
            this.line6.Y1 = 0.3645833F;
            this.line6.Y2 = 0.3645833F;
            // 
            // line7
            // 
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 1F;
            this.line7.X2 = 1F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.3125001F;
            // 
            // line8
            // 
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 5.375F;
            this.line8.X2 = 5.375F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.3125F;
            // 
            // line9
            // 
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 1F;
            this.line9.X2 = 5.375F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0F;
            // 
            // line10
            // 
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 1F;
            this.line10.X2 = 5.375F;
            this.line10.Y1 = 0.3125F;
            this.line10.Y2 = 0.3125F;
            // 
            // line11
            // 
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 1F;
            this.line11.X2 = 5.375F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0F;
            // 
            // line12
            // 
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 1F;
            this.line12.X2 = 5.375F;
            this.line12.Y1 = 0.3125F;
            this.line12.Y2 = 0.3125F;
            // 
            // line13
            // 
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 1F;
            this.line13.X2 = 1F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.3125F;
            // 
            // line14
            // 
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 5.375F;
            this.line14.X2 = 5.375F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.3125F;
            // 
            // RptIssuesByItem
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal;" +
                        " font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; f" +
                        "ont-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; f" +
                        "ont-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            this.ReportStart += new System.EventHandler(this.RptIssuesByItem_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();

		}

		 #endregion
    }
}
