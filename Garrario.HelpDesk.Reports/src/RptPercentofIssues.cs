/*
 * Builds a percentage-of-issues report from issue counts grouped by one chosen field. The
 * write-only properties only store filter and display options, and ReportStart reads them, so they
 * must be set before the report runs. At report start, ReportStart fetches the counts and turns
 * each one into a share of the total. It drops groups below the minimum percentage and binds what
 * is left both to the detail table and to a chart. The chart is rendered to an image and placed in
 * the first group header. HideFields replaces the table with a message when nothing qualifies.
 */
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// The report engine raises ReportStart before any section is formatted, which is why all data
	/// loading can happen in that one handler.
	/// </summary>
	public class RptPercentofIssues : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Passed unchanged as the date filter argument to whichever count query runs; nothing else
		/// reads it.
		/// </summary>
		private string vDateFilter;
		/// <summary>
		/// Both dates stay strings: the query receives them as given, and they are parsed only to
		/// build the title.
		/// </summary>
		private string vStartDate;
		private string vEndDate;
		/// <summary>
		/// Passed as the last argument to every count query.
		/// </summary>
		private string vMainStatus; 
		/// <summary>
		/// Passed as the first argument to every count query.
		/// </summary>
		private string vQueryText;
		/// <summary>
		/// Selects which query runs and is shown as the table's column heading and as chart title
		/// text. It must equal one of the five case labels in ReportStart.
		/// </summary>
		private string vTrackField;
		/// <summary>
		/// Chooses which parts are shown: "0" gives the chart only, "1" the table only, anything
		/// else both.
		/// </summary>
		private string vGraphView;
		/// <summary>
		/// Chooses the chart kind as "0" through "8". The values "7" and "8" are pie charts and
		/// take a separate path for data and axes.
		/// </summary>
		private string vGraphType;
		/// <summary>
		/// Minimum share, in percent, that a group needs to be listed; 0 keeps every group.
		/// </summary>
		private float vPercentage;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Holds the chart image, which is added at run time; the designer gives it no controls.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghPercentofIssues;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// Holds the table's column headings and repeats on each page.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.TextBox txtIssueNo;
		private DataDynamics.ActiveReports.TextBox txtPercent;
		private DataDynamics.ActiveReports.Label lblTotIssues;
		private DataDynamics.ActiveReports.TextBox txtTotIssues;
		private DataDynamics.ActiveReports.Label lblField;
		private DataDynamics.ActiveReports.Label lblIssueNo;
		private DataDynamics.ActiveReports.Label lblPercent;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Line line15;
        private DataDynamics.ActiveReports.Line line16;
		/// <summary>
		/// Created here and never placed in a report section; it is only configured and rendered to
		/// an image in ReportStart.
		/// </summary>
		private Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new Infragistics.WebUI.UltraWebChart.UltraChart();

		public RptPercentofIssues()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// InitializeComponent must run first, because it creates PageHeader, which the next
			// line subscribes to.
			this.ReportStart+=new System.EventHandler(this.RptPercentofIssues_ReportStart);
			this.PageHeader.Format +=new System.EventHandler(PageHeader_Format);
		}

		#region "Properties"
		/// <summary>
		/// None of these setters validate their input; values are stored exactly as given and used
		/// only when the report starts.
		/// </summary>
		public string DateFilter
		{
			set
			{
				this.vDateFilter=value;
			}
		}
		public string StartDate
		{
			set
			{
				this.vStartDate =value;
			}
		}
		public string EndDate
		{
			set
			{
				this.vEndDate =value;
			}
		}
		public string MainStatus
		{
			set
			{
				this.vMainStatus =value;
			}
		}
		public string QueryText
		{
			set
			{
				this.vQueryText =value;
			}
		}
		public string TrackField
		{
			set
			{
				this.vTrackField=value;
			}
		}
		/// <summary>
		/// Compared with &gt;= against shares already rounded to two places, so a cut of 37.5 keeps
		/// a group at exactly 37.5.
		/// </summary>
		public float Percentage
		{
			set
			{
				this.vPercentage=value;
			}
		}
		public string GraphView
		{
			set
			{
				this.vGraphView=value;
			}
		}
		public string GraphType
		{
			set
			{
				this.vGraphType=value;
			}
		}
		#endregion
		/// <summary>
		/// Does all data work up front. It sets the visible sections, fetches counts, builds the
		/// filtered table, then configures, binds and renders the chart. Finally it binds the
		/// detail fields to the same filtered table.
		/// </summary>
		private void RptPercentofIssues_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				this.txtMessage.Visible=false;
				this.PageSettings.Orientation=DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left=0.3f;
				this.PageSettings.Margins.Right=0.3f;
				// Both settings are read on every run and handed to the business object, which
				// opens its own connection from them.
				string dbPath = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				string dbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(dbPath,dbType);

				this.lblField.Text=vTrackField;
                System.Data.DataTable objIssueTable = null;
				// All four sections are reset to visible first, so each run starts from the same
				// state before the view choice hides some.
				this.GroupHeader1.Visible=true;
				this.GroupFooter1.Visible=true;
				this.Detail.Visible=true;
				this.ghPercentofIssues.Visible=true;
				// vGraphView "0" shows only the chart section, "1" shows only the table, and any
				// other value shows both.
				if (vGraphView=="0")
				{
					this.GroupHeader1.Visible=false;
					this.GroupFooter1.Visible=false;
					this.Detail.Visible=false;
				}
				else if (vGraphView=="1")
				{
					this.ghPercentofIssues.Visible=false;
				}


				// Both dates are parsed with the current culture, so a start or end date that
				// cannot be parsed throws before any data is read.
				this.txtTitle.Text="Percentage of Issues by "+vTrackField+" and having Received Date in the range "+System.Convert.ToDateTime(vStartDate).ToShortDateString()+" through  "+System.Convert.ToDateTime(vEndDate).ToShortDateString();
				// Every branch passes the same five arguments in the same order; only the query
				// differs. The labels must match vTrackField exactly, including case and spacing.
				switch (vTrackField)
				{
					case "Category":
						objIssueTable = objIssues.IssueCategory(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
						break;

					case "Priority":
						objIssueTable = objIssues.GetIssueCountByPriority(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
						break;

					case "Issue Type":
						objIssueTable = objIssues.GetIssueCountByIssueType(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
						break;

					case "Assigned To":
						objIssueTable = objIssues.GetIssueCountByAssignedUserId(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
						break;

					case "Status":
						objIssueTable = objIssues.GetIssueCountByStatus(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
						break;
				}
				// objIssueTable stays null when vTrackField matches none of the cases, so this
				// line throws for any other field name.
				if (objIssueTable.Rows.Count>0)
				{
					// The sum is taken over every row before filtering, so the percentages of the
					// kept groups can add up to less than 100.
					long totalIssues=System.Convert.ToInt64(objIssueTable.Compute("Sum(CountOfIS_ISSUE_NO)",""));
					// The Name, IssueNo and Percent columns are what the detail text boxes and the
					// pie chart bind to.
					System.Data.DataTable objPercent = new System.Data.DataTable();
					objPercent.Columns.Add("Name",System.Type.GetType("System.String"));
					objPercent.Columns.Add("IssueNo",System.Type.GetType("System.Int64"));
					objPercent.Columns.Add("Percent",System.Type.GetType("System.Decimal"));
					foreach (System.Data.DataRow dr in objIssueTable.Rows)
					{
						// Each share is the group's count over the sum of all counts, times 100,
						// rounded to two places; 3 of 8 issues gives 37.5. Groups below
						// vPercentage are dropped here, so the table and chart list only what
						// passes.
						float vPercentVal=(float)(System.Math.Round(((float)System.Convert.ToInt64(dr["CountOfIS_ISSUE_NO"])/(float)totalIssues*100),2));
						if (vPercentVal>=this.vPercentage)
						{
							System.Data.DataRow dr1=objPercent.NewRow();
							// The group name is read by position from the second column, so each
							// query must return the name there and its count as
							// CountOfIS_ISSUE_NO.
							dr1["Name"]=dr[1];
							dr1["IssueNo"]=dr["CountOfIS_ISSUE_NO"];
							dr1["Percent"]=vPercentVal;
							objPercent.Rows.Add(dr1);
						}
					}
					// Reached only when at least one group passed the cut; otherwise HideFields
					// runs and no chart is built.
					if (objPercent.Rows.Count>0)
					{
						// vGraphType "7" and "8" pick the flat and 3D pie charts; every other
						// value goes through the switch below.
						if (this.vGraphType =="7" || this.vGraphType=="8")
						{
							if (this.vGraphType=="7")
							{
								ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
							}
							else
							{
								this.ultraChart1.ChartType=Infragistics.UltraChart.Shared.Styles.ChartType.PieChart3D;
								// Sets the fixed viewing angle of the 3D pie; type "0" uses the
								// same X rotation but tilts less on Y.
								ultraChart1.Transform3D.XRotation =144f;
								this.ultraChart1.Transform3D.YRotation = 70;
								this.ultraChart1.Transform3D.ZRotation = 0.0F;
							}
						}
						else
						{
							// A vGraphType not in the switch leaves the chart type at the enum's
							// default value.
							Infragistics.UltraChart.Shared.Styles.ChartType objChart=new Infragistics.UltraChart.Shared.Styles.ChartType();
							switch (this.vGraphType)
							{
								case "0":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
									this.ultraChart1.Transform3D.XRotation =144f;
									this.ultraChart1.Transform3D.YRotation = 35f;
									this.ultraChart1.Transform3D.ZRotation = 0.0F;
									break;
								case "1":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
									break;
								case "2":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.BarChart3D;
									break;
								case "3":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
									break;
								case "4":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.StackBarChart;
									break;
								case "5":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
									break;
								case "6":
									objChart=Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
									break;
							}
							this.ultraChart1.ChartType = objChart;
							// The four custom colours are set only for non-pie types; pie charts
							// keep the chart's own palette.
							this.ultraChart1.ColorModel.CustomPalette=new System.Drawing.Color[]{System.Drawing.Color.OrangeRed
																									,System.Drawing.Color.BlueViolet
																									,System.Drawing.Color.YellowGreen
																									,System.Drawing.Color.Violet};
						}
					
						// Pie charts bind to objPercent directly, one row per group, and skip the
						// axis range and the titles set below.
						if (this.vGraphType=="7" || this.vGraphType=="8")
						{
							this.ultraChart1.DataSource= objPercent;
						}
						else
						{
							// Non-pie charts are fed a single row with one column per group name,
							// holding its percentage, plus a last Title column used for the
							// caption.
							System.Data.DataTable objPercentage = new System.Data.DataTable();
							// Holds each kept group's percentage as a string, in the same order
							// the group columns are added.
							System.Collections.ArrayList objIssuesList = new System.Collections.ArrayList();
							foreach (System.Data.DataRow dr in objPercent.Rows)
							{
								// A name that repeats keeps only its first percentage, since a
								// column can be added only once.
								if (!objPercentage.Columns.Contains(dr["NAME"].ToString()))
								{
									// The group name becomes a column name, so the chart draws
									// each group as a separate series of this single row. For
									// example, groups A at 60 and B at 40 give columns A, B and
									// Title holding 60, 40 and the caption.
									objPercentage.Columns.Add(dr["NAME"].ToString(),typeof(System.Double));
									objIssuesList.Add(dr["Percent"].ToString());
								}
							}
							objPercentage.Columns.Add("Title",typeof(string));
							System.Data.DataRow dr3 = objPercentage.NewRow();
							for (int intCol=0;intCol<objPercentage.Columns.Count;intCol++)
							{
								if (intCol!=objPercentage.Columns.Count-1)
								{
									// objIssuesList is filled in the same order as the columns are
									// added, so column index intCol matches list index intCol.
									dr3[intCol]=objIssuesList[intCol].ToString();
								}
								else
								{
									// Type "1" captions the row with the field name; every other
									// non-pie type uses a fixed caption.
									if (this.vGraphType=="1")
										dr3[intCol]=this.vTrackField;
									else
										dr3[intCol]="Percentage Of Issues";
								}
							}
							objPercentage.Rows.Add(dr3);
							// Only percentages of at least 1 count towards the axis maximum; when
							// none reach 1 the result is empty and the axis is capped at 1
							// instead.
							string vMaxValue=objPercent.Compute("max(Percent)","Percent >= 1").ToString();
							if (vMaxValue!="")
							{
								// Types "2" and "4" apply the cap to the Z axis and hide Y2
								// labels. The remaining non-pie types cap the Y axis and hide Z
								// labels.
								if (this.vGraphType=="2" || this.vGraphType=="4")
								{
									// The maximum is rounded and then taken up to the next
									// multiple of ten above it; 37.5 rounds to 38, and 38 / 10 *
									// 10 + 10 gives 40.
									this.ultraChart1.Axis.Z.RangeMax=System.Convert.ToInt32(System.Math.Round(System.Convert.ToDouble(vMaxValue)))/10*10+10;
									this.ultraChart1.Axis.Z.RangeType=Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									this.ultraChart1.Axis.Y2.Labels.Visible=false;
								}
								else
								{
									this.ultraChart1.Axis.Y.RangeMax=System.Convert.ToInt32(System.Math.Round(System.Convert.ToDouble(vMaxValue)))/10*10+10;
									this.ultraChart1.Axis.Y.RangeType=Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									this.ultraChart1.Axis.Z.Labels.Visible=false;
								}
							}
							else
							{
								if (this.vGraphType=="2" || this.vGraphType=="4")
								{
									// A cap of 1 keeps every share below 1 percent inside the
									// plotted range.
									this.ultraChart1.Axis.Z.RangeMax=1;
									this.ultraChart1.Axis.Z.RangeType=Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									this.ultraChart1.Axis.Y2.Labels.Visible=false;
								}
								else
								{
									this.ultraChart1.Axis.Y.RangeMax=1;
									this.ultraChart1.Axis.Y.RangeType=Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									this.ultraChart1.Axis.Z.Labels.Visible=false;
								}
							}
						
							this.ultraChart1.DataSource= objPercentage;
							// Axis titles are set only on this non-pie path, after the data source
							// is assigned.
							this.LoadTitle();
						}					
						// Binding comes after the chart type, axes and data source are set, so the
						// rendered image reflects all of them.
						this.ultraChart1.DataBind();
						this.ultraChart1.Legend.Visible=true;
						this.ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
						// Fixes the pixel size of the rendered image, independent of the picture
						// control's report size.
						this.ultraChart1.Height=700;
						this.ultraChart1.Width=700;
						DataDynamics.ActiveReports.Picture picture = new DataDynamics.ActiveReports.Picture();
						picture.Size=new System.Drawing.SizeF(20,10);
						picture.Location=new System.Drawing.PointF(-6.2f,-1);
						System.IO.MemoryStream s = new System.IO.MemoryStream();
                        // The chart is rendered to an image in memory and placed in the group
                        // header, because the report cannot hold the web chart control itself.
                        ultraChart1.SaveTo(s,Infragistics.UltraChart.Shared.Styles.RenderingType.Image);
                        // SaveTo leaves the stream at its end, and Image.FromStream reads from the
                        // current position, so the stream is rewound first.
                        s.Position = 0;
						picture.Image=System.Drawing.Image.FromStream(s);
						// A new picture is added each time ReportStart runs, placed in the section
						// that vGraphView "1" hides.
						this.ghPercentofIssues.Controls.Add(picture);

						//add the picture to a group header using the Controls collection
						
						this.txtCategory.DataField="Name";
						this.txtIssueNo.DataField="IssueNo";
						this.txtPercent.DataField="Percent";
						// Through the designer settings this box sums IssueNo over the group,
						// which gives the total of the listed groups.
						this.txtTotIssues.DataField="IssueNo";
						// Binding to the filtered table is what drives the detail rows, so the
						// table shows only the groups at or above the cut.
						this.DataSource=objPercent;
					}

					else
					{
						// Some groups exist, but none reached vPercentage.
						HideFields();
					}
				}
				else 
				{
					// The chosen query returned no rows at all.
					HideFields();
				}
			}
			catch(System.Exception ex)
			{
				// Rethrowing with "throw ex" resets the stack trace to this line.
				throw ex;
			}
		}
		/// <summary>
		/// Shown when the query returns no rows or when no group reaches the minimum percentage;
		/// dashes stand in for the bound fields.
		/// </summary>
		private void HideFields()
		{
			// The message box sits in the page header, so it shows whatever vGraphView hid. The
			// dash texts fill the fields that would otherwise be bound.
			this.txtMessage.Visible=true;
			this.txtMessage.Text="No matching data for the report";
			this.txtCategory.Text="----------";
			this.txtIssueNo.Text ="-------";
			this.txtPercent.Text ="---";
			this.txtTotIssues.Text="----";
		}
		private void PageHeader_Format(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Called only for non-pie charts, after the data source is set. The left title text
		/// depends on the chart type, while the bottom title always shows vTrackField.
		/// </summary>
		private void LoadTitle()
		{

			// Types "2" and "4" keep their left title unset, as their value axis is Z rather than
			// Y.
			if (this.vGraphType !="2" && vGraphType != "4")
			{
				this.ultraChart1.TitleLeft.Text="Percentage Of Issues";
			}
			// Alignment and visibility are applied for every type, including "2" and "4", whose
			// left title text is never assigned here.
			this.ultraChart1.TitleLeft.HorizontalAlign =System.Drawing.StringAlignment.Center;
			this.ultraChart1.TitleLeft.Visible=true;
			this.ultraChart1.TitleBottom.Text=vTrackField;
			this.ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.TitleBottom.Visible=true;
		}

		/// <summary>
		/// The designer container is disposed only on an explicit Dispose call, not from a
		/// finalizer; the base report then releases its own resources.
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
		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer layout: control positions come from the resource file. The order of
		/// Sections.Add sets the print order: page header, chart header, column headings, detail,
		/// an empty footer, the totals footer, then the page footer.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptPercentofIssues));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.txtPercent = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ghPercentofIssues = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.lblTotIssues = new DataDynamics.ActiveReports.Label();
			this.txtTotIssues = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblField = new DataDynamics.ActiveReports.Label();
			this.lblIssueNo = new DataDynamics.ActiveReports.Label();
			this.lblPercent = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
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
			this.line15 = new DataDynamics.ActiveReports.Line();
			this.line16 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPercent)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.txtTitle,
																							 this.txtMessage});
			this.PageHeader.Height = 0.3958333f;
			this.PageHeader.Name = "PageHeader";
			// 
			// txtTitle
			// 
			this.txtTitle.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTitle.DistinctField = null;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.txtTitle.Location = ((System.Drawing.PointF)(resources.GetObject("txtTitle.Location")));
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.OutputFormat = null;
			this.txtTitle.Size = new System.Drawing.SizeF(7.3125f, 0.25f);
			this.txtTitle.Text = null;
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625f, 0.1875f);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.shape2,
																						 this.txtCategory,
																						 this.txtIssueNo,
																						 this.txtPercent,
																						 this.line3,
																						 this.line4,
																						 this.line9,
																						 this.line10,
																						 this.line11,
																						 this.line12});
			this.Detail.Height = 0.3194445f;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(5.125f, 0.3125f);
			this.shape2.Visible = false;
			// 
			// txtCategory
			// 
			this.txtCategory.DistinctField = null;
			this.txtCategory.Font = new System.Drawing.Font("Tahoma", 9f);
			this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.OutputFormat = null;
			this.txtCategory.Size = new System.Drawing.SizeF(3.125f, 0.25f);
			this.txtCategory.Text = null;
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtIssueNo.DistinctField = null;
			this.txtIssueNo.Font = new System.Drawing.Font("Tahoma", 9f);
			this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.OutputFormat = null;
			this.txtIssueNo.Size = new System.Drawing.SizeF(1f, 0.2f);
			this.txtIssueNo.Text = null;
			// 
			// txtPercent
			// 
			this.txtPercent.DistinctField = null;
			this.txtPercent.Font = new System.Drawing.Font("Tahoma", 9f);
			this.txtPercent.Location = ((System.Drawing.PointF)(resources.GetObject("txtPercent.Location")));
			this.txtPercent.Name = "txtPercent";
			this.txtPercent.OutputFormat = null;
			this.txtPercent.Size = new System.Drawing.SizeF(0.375f, 0.1875f);
			this.txtPercent.Text = null;
			// 
			// line3
			// 
			this.line3.LineWeight = 1f;
			this.line3.Name = "line3";
			this.line3.X1 = 4.062502f;
			this.line3.X2 = 4.062502f;
			this.line3.Y1 = 0f;
			this.line3.Y2 = 0.3125001f;
			// 
			// line4
			// 
			this.line4.LineWeight = 1f;
			this.line4.Name = "line4";
			this.line4.X1 = 5.218747f;
			this.line4.X2 = 5.218747f;
			this.line4.Y1 = 0f;
			this.line4.Y2 = 0.3125001f;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.1763889f;
			this.PageFooter.Name = "PageFooter";
			// 
			// ghPercentofIssues
			// 
			this.ghPercentofIssues.Height = 0.2083333f;
			this.ghPercentofIssues.KeepTogether = true;
			this.ghPercentofIssues.Name = "ghPercentofIssues";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape3,
																							   this.lblTotIssues,
																							   this.txtTotIssues,
																							   this.line13,
																							   this.line14,
																							   this.line15,
																							   this.line16});
			this.GroupFooter1.Height = 0.3125f;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// shape3
			// 
			this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
			this.shape3.Name = "shape3";
			this.shape3.Size = new System.Drawing.SizeF(5.125f, 0.3125f);
			this.shape3.Visible = false;
			// 
			// lblTotIssues
			// 
			this.lblTotIssues.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.lblTotIssues.HyperLink = null;
			this.lblTotIssues.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotIssues.Location")));
			this.lblTotIssues.Name = "lblTotIssues";
			this.lblTotIssues.Size = new System.Drawing.SizeF(0.875f, 0.1875f);
			this.lblTotIssues.Text = "Total Issues   :";
			this.lblTotIssues.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtTotIssues
			// 
			this.txtTotIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotIssues.DistinctField = null;
			this.txtTotIssues.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.txtTotIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotIssues.Location")));
			this.txtTotIssues.Name = "txtTotIssues";
			this.txtTotIssues.OutputFormat = null;
			this.txtTotIssues.Size = new System.Drawing.SizeF(1f, 0.2f);
			this.txtTotIssues.SummaryGroup = "ghPercentofIssues";
			this.txtTotIssues.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotIssues.Text = null;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape1,
																							   this.lblField,
																							   this.lblIssueNo,
																							   this.lblPercent,
																							   this.line1,
																							   this.line2,
																							   this.line5,
																							   this.line6,
																							   this.line7,
																							   this.line8});
			this.GroupHeader1.Height = 0.46875f;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			// 
			// shape1
			// 
			this.shape1.LineWeight = 2f;
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(5.125f, 0.375f);
			this.shape1.Visible = false;
			// 
			// lblField
			// 
			this.lblField.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.lblField.HyperLink = null;
			this.lblField.Location = ((System.Drawing.PointF)(resources.GetObject("lblField.Location")));
			this.lblField.Name = "lblField";
			this.lblField.Size = new System.Drawing.SizeF(1.125f, 0.1875f);
			this.lblField.Text = "Category";
			this.lblField.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// lblIssueNo
			// 
			this.lblIssueNo.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.lblIssueNo.HyperLink = null;
			this.lblIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssueNo.Location")));
			this.lblIssueNo.Name = "lblIssueNo";
			this.lblIssueNo.Size = new System.Drawing.SizeF(1.0625f, 0.1875f);
			this.lblIssueNo.Text = "Number of Issues";
			this.lblIssueNo.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// lblPercent
			// 
			this.lblPercent.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.lblPercent.HyperLink = null;
			this.lblPercent.Location = ((System.Drawing.PointF)(resources.GetObject("lblPercent.Location")));
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.SizeF(0.6875f, 0.1875f);
			this.lblPercent.Text = "Percentage";
			this.lblPercent.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// line1
			// 
			this.line1.LineWeight = 1f;
			this.line1.Name = "line1";
			this.line1.X1 = 4.062502f;
			this.line1.X2 = 4.062502f;
			this.line1.Y1 = 0.09374999f;
			this.line1.Y2 = 0.4687499f;
			// 
			// line2
			// 
			this.line2.LineWeight = 1f;
			this.line2.Name = "line2";
			this.line2.X1 = 5.218747f;
			this.line2.X2 = 5.218747f;
			this.line2.Y1 = 0.09374999f;
			this.line2.Y2 = 0.4687499f;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Height = 0f;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line5
			// 
			this.line5.LineWeight = 1f;
			this.line5.Name = "line5";
			this.line5.X1 = 0.8125f;
			this.line5.X2 = 0.8125f;
			this.line5.Y1 = 0.09375f;
			this.line5.Y2 = 0.4687499f;
			// 
			// line6
			// 
			this.line6.LineWeight = 1f;
			this.line6.Name = "line6";
			this.line6.X1 = 5.9375f;
			this.line6.X2 = 5.9375f;
			this.line6.Y1 = 0.09375f;
			this.line6.Y2 = 0.4687499f;
			// 
			// line7
			// 
			this.line7.LineWeight = 1f;
			this.line7.Name = "line7";
			this.line7.X1 = 0.8125f;
			this.line7.X2 = 5.9375f;
			this.line7.Y1 = 0.09375f;
			this.line7.Y2 = 0.09375f;
			// 
			// line8
			// 
			this.line8.LineWeight = 1f;
			this.line8.Name = "line8";
			this.line8.X1 = 0.8125f;
			this.line8.X2 = 5.9375f;
			this.line8.Y1 = 0.4583333f;
			this.line8.Y2 = 0.4583333f;
			// 
			// line9
			// 
			this.line9.LineWeight = 1f;
			this.line9.Name = "line9";
			this.line9.X1 = 0.8125f;
			this.line9.X2 = 0.8125f;
			this.line9.Y1 = 0f;
			this.line9.Y2 = 0.3125001f;
			// 
			// line10
			// 
			this.line10.LineWeight = 1f;
			this.line10.Name = "line10";
			this.line10.X1 = 5.9375f;
			this.line10.X2 = 5.9375f;
			this.line10.Y1 = 0f;
			this.line10.Y2 = 0.3125001f;
			// 
			// line11
			// 
			this.line11.LineWeight = 1f;
			this.line11.Name = "line11";
			this.line11.X1 = 0.8125f;
			this.line11.X2 = 5.9375f;
			this.line11.Y1 = 0f;
			this.line11.Y2 = 0f;
			// 
			// line12
			// 
			this.line12.LineWeight = 1f;
			this.line12.Name = "line12";
			this.line12.X1 = 0.8125f;
			this.line12.X2 = 5.9375f;
			this.line12.Y1 = 0.3125f;
			this.line12.Y2 = 0.3125f;
			// 
			// line13
			// 
			this.line13.LineWeight = 1f;
			this.line13.Name = "line13";
			this.line13.X1 = 0.8125f;
			this.line13.X2 = 5.9375f;
			this.line13.Y1 = 0f;
			this.line13.Y2 = 0f;
			// 
			// line14
			// 
			this.line14.LineWeight = 1f;
			this.line14.Name = "line14";
			this.line14.X1 = 0.8125f;
			this.line14.X2 = 5.9375f;
			this.line14.Y1 = 0.3125f;
			this.line14.Y2 = 0.3125f;
			// 
			// line15
			// 
			this.line15.LineWeight = 1f;
			this.line15.Name = "line15";
			this.line15.X1 = 0.8125f;
			this.line15.X2 = 0.8125f;
			this.line15.Y1 = 0f;
			this.line15.Y2 = 0.3125f;
			// 
			// line16
			// 
			this.line16.LineWeight = 1f;
			this.line16.Name = "line16";
			this.line16.X1 = 5.9375f;
			this.line16.X2 = 5.9375f;
			this.line16.Y1 = 0f;
			this.line16.Y2 = 0.3125f;
			// 
			// RptPercentofIssues
			// 
			this.PageSettings.PaperHeight = 11f;
			this.PageSettings.PaperWidth = 8.5f;
			this.PrintWidth = 7.5f;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghPercentofIssues);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
				"font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
				"ic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
				"-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
				"t-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPercent)).EndInit();
		}
		#endregion
	}
}
