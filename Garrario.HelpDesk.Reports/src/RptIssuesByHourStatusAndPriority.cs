/*
 * Builds a report that counts help-desk issues per hour of the day for each priority, shown as a
 * chart image, a per-hour table with per-priority totals, or both. The caller sets the write-only
 * filter and display properties before running the report. The ReportStart handler reads the
 * priority names and the matching issues through the business-layer Issues class, then pivots the
 * issue rows into one row per hour with a count column per priority. It also creates one heading
 * label, detail textbox and total textbox per priority at run time. The same pivoted table feeds
 * the UltraChart, which LoadChart renders to an image in the first group header; stacked graph
 * types chart one total per priority instead.
 */
using System;
using System.Data;

namespace Garrario.HelpDesk.Reports {
	/// <summary>
	/// Summary description for RptIssuesByHourStatusAndPriority.
	/// </summary>
	public class RptIssuesByHourStatusAndPriority : DataDynamics.ActiveReports.ActiveReport3 {



		/// <summary>
		/// Number of hour rows in the sorted view, set only on the non-stacked path, where it
		/// decides between binding data and showing the no-data message.
		/// </summary>
		private int intRcount;
		/// <summary>
		/// Count of priority names returned. The loops that build columns, controls and chart rows
		/// use it rather than strPriorities.Length, which also counts the empty trailing element
		/// left by the split.
		/// </summary>
		private int intPrioritiesCount;
		/// <summary>
		/// "AllDate" gives a plain title; any other value picks a date label for the title and is
		/// passed unchanged to the issue query.
		/// </summary>
		private string vDateFilter;
		/// <summary>
		/// Both dates are parsed twice: by Convert.ToDateTime for the title, unless the filter is
		/// "AllDate", and by DateParser for the query range.
		/// </summary>
		string vStartDate;
		string vEndDate;
		/// <summary>
		/// Used both as the title prefix and as a query filter.
		/// </summary>
		string vStatus;
		/// <summary>
		/// "0" shows the chart only, "1" shows the table only, and any other value shows both.
		/// </summary>
		string vGraphView;
		/// <summary>
		/// "0" to "6" pick a chart type in the switch; "7" and "8" select stacked charts and a
		/// different data flow.
		/// </summary>
		string vGraphType;
		/// <summary>
		/// Created with the report and configured during ReportStart, but rendered to a picture
		/// only inside LoadChart, so changes made after that call do not appear.
		/// </summary>
		private Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new Infragistics.WebUI.UltraWebChart.UltraChart();
		/// <summary>
		/// InitializeComponent already subscribes the empty PageHeader_Format to ReportStart, so
		/// the main handler added here is the second subscriber and does all the work.
		/// </summary>
		public RptIssuesByHourStatusAndPriority() {
			InitializeComponent();
			this.ReportStart += new System.EventHandler(this.RptIssuesByHourStatusAndPriority_ReportStart);
		}

		/// <summary>
		/// ReportFilterDateType
		/// </summary>
		public string DateFilter {
			set { this.vDateFilter = value; }
		}
		/// <summary>
		/// ReportFilterStartdate
		/// </summary>
		public string StartDate {
			set { this.vStartDate = value; }
		}
		/// <summary>
		/// ReportFilterEnddate
		/// </summary>
		public string EndDate {
			set { this.vEndDate = value; }
		}
		/// <summary>
		/// Request Type
		/// </summary>
		public string Status {
			set { this.vStatus = value; }
		}

		/// <summary>
		/// Graph Display would be shown for their issues by day and priority Or with out shown it.
		/// </summary>
		public string GraphView {
			set { this.vGraphView = value; }
		}
		/// <summary>
		/// Which graph type would be shown for viewing the report like Column,Bar,Area.
		/// </summary>
		public string GraphType {
			set { this.vGraphType = value; }
		}
		/// <summary>
		/// Subscribed to ReportStart in InitializeComponent; it has an empty body.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs) {
		}


		/// <summary>
		/// Runs once when the report starts. It sets the title, reads the priorities, builds the
		/// pivot table, applies visibility and chart type, fills the table from the query, adds
		/// per-priority controls, and finally binds either the stacked totals or the hour view to
		/// the chart and report.
		/// </summary>
		private void RptIssuesByHourStatusAndPriority_ReportStart(object sender, System.EventArgs e) {
			try {
				long lngHour;
				string strDate;
				string strHour;
				string startdate;
				int intPriority;
				string strHours = "";
				string strDateFormate = "";
				string strStartDate;
				string strEndDate;
				string strColumns = "";
				string strColValue;
				string[] strPriorities;
				// Left positions in inches for the first dynamic heading label and for the detail
				// and total textboxes; each later priority moves 1.1 to the right.
				float dblX = 1.438F;
				float dblY = 1.438F;
				// Stays 1 until the first issue row is handled; after that every row goes through
				// the search-by-hour path.
				int intLoopCount = 1;
				int intColCheck = 0;
				int intPVal = 0;
				System.Data.DataRow dr;
				System.Data.DataRow NewPriorityRow;
				System.Data.DataTable PriorityDataTable = null;
				System.Data.DataTable dt = null;
				// Pivot table with one Int32 column per priority plus HOUR and FORMATEDHOUR,
				// holding one row per distinct hour.
				System.Data.DataTable newDataTable = new System.Data.DataTable();
				// Used only by the stacked graph types, as one PRIORITY/COUNT row per priority.
				System.Data.DataTable dt1 = new System.Data.DataTable();


				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.3F;
				this.PageSettings.Margins.Right = 0.3F;

				// Hidden here and shown again only when no hour rows are found.
				txtMessage.Visible = false;

				#region Title
				if (vDateFilter == "AllDate") {
					this.txtTitle.Text = vStatus + " Issues by Hour and Priority";
				} else {
					// An unrecognised filter value leaves strDateFormate empty, so the title reads
					// "having  in the range" with no date label.
					if (vDateFilter == "IS_RECEIVED_DATETIME") {
						strDateFormate = "Received Date";
					} else if (vDateFilter == "IS_RESOLVED_DATETIME") {
						strDateFormate = "Resolved Date";
					} else if (vDateFilter == "IS_DUE_DATE") {
						strDateFormate = "Due Date";
					}

					// Convert.ToDateTime throws FormatException on an unparseable date string,
					// which the catch below rethrows.
					this.txtTitle.Text = vStatus + " Issues by Hour and Priority" + " and having " + strDateFormate + " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + System.Convert.ToDateTime(vEndDate).ToShortDateString() + "";
				}
				#endregion

				#region Chart Code
				#region Getting Priority details
				strHours = "Col";
				// The connection string and database type come from the application's appSettings
				// and are handed straight to the Issues business object.
				string strDbPath = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				string strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Issues issues = new Garrario.HelpDeskBus.Reports.Issues(strDbPath, strDbType);
				PriorityDataTable = issues.GetPriorityNames("");
				intPrioritiesCount = PriorityDataTable.Rows.Count;
				for (int i = 0; i < intPrioritiesCount; i++) {
					// Item 1 of each row is the priority name, e.g. names High and Low give
					// "High#Low#".
					strColumns = strColumns + PriorityDataTable.Rows[i].ItemArray.GetValue(1) + "#";
				}

				int charLength;



				if (intPrioritiesCount > 0) {
					charLength = intPrioritiesCount;
				} else {
					charLength = 1;
				}

				strPriorities = new string[charLength - 1];
				// Square brackets are stripped because each name is later wrapped in [ ] inside
				// DataTable.Compute expressions, where a ] in the name would end the column
				// reference early.
				strColumns = strColumns.Replace("[", "");
				strColumns = strColumns.Replace("]", "");
				// A trailing '#' always leaves an empty last element, e.g. "High#Low#" splits to
				// {"High", "Low", ""}.
				strPriorities = strColumns.Split(new char[] { '#' });
				Infragistics.UltraChart.Shared.Styles.ChartType type = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
				for (int i = 0; i < intPrioritiesCount; i++) {
					// The same value is tested on every pass, so the result never differs between
					// priorities. An unmatched value, including "7" and "8", keeps the previous
					// type (ColumnChart at first); the stacked types are set further down.
					switch (vGraphType) {
						// For Creating 3D Column
						case "0":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
						this.ultraChart1.Transform3D.XRotation = 144F;
						this.ultraChart1.Transform3D.YRotation = 35F;
						this.ultraChart1.Transform3D.ZRotation = 0F;
						break;
						// For Creating 2D Column
						case "1":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
						break;
						// For Creating 3D Bar
						case "2":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart3D;
						break;
						// For Creating 2D Bar
						case "3":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
						break;
						// For Creating 3D Area
						case "4":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart3D;
						break;
						// For Creating 2D Area
						case "5":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
						break;
						case "6":
						type = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
						break;
					}

					ultraChart1.ChartType = type;
					// The palette of four colours is assigned again on each pass.
					ultraChart1.ColorModel.CustomPalette = new System.Drawing.Color[] { System.Drawing.Color.OrangeRed, System.Drawing.Color.BlueViolet, System.Drawing.Color.YellowGreen, System.Drawing.Color.Violet };
					strHours = strHours + strPriorities[i].ToString();
					// The column is named "Col" plus the priority name, e.g. "ColHigh"; strHours
					// is reset to "Col" right after so the next name does not accumulate.
					System.Data.DataColumn dtColumn = new System.Data.DataColumn(strHours);
					dtColumn.DataType = System.Type.GetType("System.Int32");
					newDataTable.Columns.Add(dtColumn);
					strHours = "Col";
				}

				// HOUR and FORMATEDHOUR are appended after every priority column, so Columns.Count
				// - 2 is HOUR and Count - 1 is FORMATEDHOUR, which the index-based code below
				// depends on.
				System.Data.DataColumn dtColumn1 = new System.Data.DataColumn("HOUR");
				dtColumn1.DataType = System.Type.GetType("System.Int32");
				newDataTable.Columns.Add(dtColumn1);
				System.Data.DataColumn dtColumn2 = new System.Data.DataColumn("FORMATEDHOUR");
				dtColumn2.DataType = System.Type.GetType("System.String");
				newDataTable.Columns.Add(dtColumn2);
				#endregion


				Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
				// All sections start visible; GraphView then hides either the table sections
				// (GroupHeader2, Detail, GroupFooter1) or the chart section GroupHeader1.
				this.GroupHeader2.Visible = true;
				this.GroupFooter1.Visible = true;
				this.Detail.Visible = true;
				this.GroupHeader1.Visible = true;

				if (vGraphView == "0") {
					this.GroupHeader2.Visible = false;
					this.GroupFooter1.Visible = false;
					this.Detail.Visible = false;
				} else if (vGraphView == "1") {
					this.GroupHeader1.Visible = false;
				}

				// Overrides whatever type the switch chose; type "8" also applies its own 3D
				// rotation.
				if (vGraphType == "7" || vGraphType == "8") {
					if (vGraphType == "7") {
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackColumnChart3D;
					} else {
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackBarChart3D;
						ultraChart1.Transform3D.XRotation = 144F;
						ultraChart1.Transform3D.YRotation = 70F;
						ultraChart1.Transform3D.ZRotation = 0F;
					}
				}

				// The start date is converted to the number for the start of its day and the end
				// date to the number for the end of its day; strStartDate holds the end value.
				startdate = objDateParser.GetNumberFromStartOfDate(vStartDate).ToString();
				strStartDate = objDateParser.GetNumberFromEndOfDate(vEndDate).ToString();
				dt = issues.GetIssuesByHoursAndPriority(vDateFilter, startdate, strStartDate, vStatus);


				#region Display the values
				for (int j = 0; j < dt.Rows.Count; j++) {
					dr = dt.Rows[j];
					// Column 0 holds a date number that is turned back into a date string and
					// parsed, and only its hour is kept, e.g. 14:35 becomes 14.
					lngHour = System.Convert.ToInt64(dr[0].ToString());
					strDate = objDateParser.GetDateFromNumber(lngHour);
					System.DateTime objDateTime = System.Convert.ToDateTime(strDate);
					strDate = strDate.Trim();
					strHour = objDateTime.Hour.ToString();
					if (intLoopCount == 1) {
						NewPriorityRow = newDataTable.NewRow();
						// Every column except the last (FORMATEDHOUR) is zeroed, including HOUR,
						// which is overwritten below.
						for (int i = 0; i < newDataTable.Columns.Count; i++) {
							if (i != newDataTable.Columns.Count - 1) {
								NewPriorityRow[i] = 0;
							}
						}
						strHours = "Col";
						for (int i = 0; i < strPriorities.Length; i++) {
							// Column 1 holds the priority name; the new row is added only if it
							// matches a known priority.
							if (dr[1].ToString() == strPriorities[i].ToString()) {
								NewPriorityRow[strHours + strPriorities[i].ToString()] = 1;
								intPVal = System.Convert.ToInt32(strHour);
								NewPriorityRow["HOUR"] = intPVal;
								// FORMATEDHOUR is the display text for the hour, e.g. 9 becomes
								// "9.00".
								NewPriorityRow["FORMATEDHOUR"] = intPVal + ".00";
								newDataTable.Rows.Add(NewPriorityRow);
							}
						}
						// Set to 2 even when no priority matched, so a first row with an unknown
						// priority is dropped and never retried.
						intLoopCount = 2;
					} else {
						// Reset once per issue row; it records whether an existing row for this
						// hour was found.
						intColCheck = 0;
						for (int i = 0; i < strPriorities.Length; i++) {
							if (dr[1].ToString() == strPriorities[i].ToString()) {
								intPVal = System.Convert.ToInt32(strHour);
								// Searches by the value in column Count - 2, which is HOUR,
								// comparing as strings.
								for (int pCnt = 0; pCnt < newDataTable.Rows.Count; pCnt++) {
									string strPValue = newDataTable.Rows[pCnt].ItemArray.GetValue(newDataTable.Columns.Count - 2).ToString();
									if (strPValue == intPVal.ToString()) {
										DataRow dr1A = newDataTable.Rows[pCnt];
										// strHours is still "Col" here, so this adds one to the
										// matching priority's count in the row for this hour.
										dr1A[strHours + dr[1].ToString()] = (System.Convert.ToInt32(dr1A[strHours + dr[1].ToString()]) + 1);
										intColCheck = 1;
									}
								}
								// No row exists yet for this hour, so one is added with a count of
								// 1 for this priority. For example, High at 9:15, High at 9:40 and
								// Low at 14:05 end as row 9 (High 2, Low 0) and row 14 (High 0,
								// Low 1).
								if (intColCheck == 0) {
									NewPriorityRow = newDataTable.NewRow();
									for (int k = 0; k < newDataTable.Columns.Count; k++) {
										if (k != newDataTable.Columns.Count - 1) {
											NewPriorityRow[k] = 0;
										}
									}
									strHours = "Col";
									NewPriorityRow[strHours + strPriorities[i].ToString()] = 1;
									intPVal = System.Convert.ToInt32(strHour);
									NewPriorityRow["HOUR"] = intPVal;
									NewPriorityRow["FORMATEDHOUR"] = intPVal + ".00";
									newDataTable.Rows.Add(NewPriorityRow);
								}
							}
						}
					}
				}
				#endregion

				#region Display the Labels and textbox values
				// The X positions are reset before laying out one label, one detail textbox and
				// one total per priority.
				strHours = "Col";
				dblX = 1.438f;
				dblY = 1.438f;
				for (int i = 0; i < intPrioritiesCount; i++) {
					// The bracketed name, e.g. "[ColHigh]", is used in the Compute expressions
					// below.
					strHours = "[" + strHours + strPriorities[i].ToString() + "]";
					string strMaxVal = "max(" + strHours + ")";
					string strTotal = "Sum(" + strHours + ")";
					string strCondition = strHours + " > 0";
					int intMaxVal;
					int intTotal;
					// Compute returns DBNull when no row has a count above zero, and its ToString
					// is "", so the total becomes 0. Since counts are never negative, the filter
					// does not change a non-empty sum.
					if (newDataTable.Compute(strTotal, strCondition).ToString() == "") {
						intTotal = 0;
					} else {
						intTotal = System.Convert.ToInt32(newDataTable.Compute(strTotal, strCondition));
					}
					if ((newDataTable.Compute(strMaxVal, strCondition).ToString() != "")) {
						intMaxVal = System.Convert.ToInt32(newDataTable.Compute(strMaxVal, strCondition));
					}
					strHours = "Col";
					// Controls get 1-based names such as lbl1, txt1 and txtTotal1.
					int intLabelCnt = i + 1;
					//// LABEL
					DataDynamics.ActiveReports.Label lblPriorityName = new DataDynamics.ActiveReports.Label();
					lblPriorityName.Name = "lbl" + intLabelCnt.ToString();
					this.GroupHeader2.Controls.Add(lblPriorityName);
					// Labels sit at 1.438, 2.538, 3.638 and so on, one step of 1.1 per priority.
					System.Drawing.PointF ptrs = new System.Drawing.PointF(dblX, .15F);
					lblPriorityName.Location = ptrs;
					lblPriorityName.Text = strPriorities[i].ToString();
					// The designer controls lblHours, txtHours and lblTotalIssues serve only as
					// style templates for the generated controls.
					lblPriorityName.Style = this.lblHours.Style;
					//// TEXT
					DataDynamics.ActiveReports.TextBox txtPriotyRecords = new DataDynamics.ActiveReports.TextBox();
					txtPriotyRecords.Name = "txt" + intLabelCnt.ToString();
					this.Detail.Controls.Add(txtPriotyRecords);
					System.Drawing.PointF ptr = new System.Drawing.PointF(dblY, 0.063F);
					txtPriotyRecords.Location = ptr;
					// Binds to the pivot column, so each detail row shows that hour's count for
					// this priority.
					txtPriotyRecords.DataField = strHours + strPriorities[i].ToString();
					txtPriotyRecords.Style = this.txtHours.Style;
					//// TOTAL
					DataDynamics.ActiveReports.TextBox txtTotalPriorityRecords = new DataDynamics.ActiveReports.TextBox();
					txtTotalPriorityRecords.Name = "txtTotal" + intLabelCnt.ToString();
					this.GroupFooter1.Controls.Add(txtTotalPriorityRecords);
					System.Drawing.PointF ptr1 = new System.Drawing.PointF(dblY, 0.0625F);
					txtTotalPriorityRecords.Location = ptr1;
					// The total is fixed text computed above, not a bound summary.
					txtTotalPriorityRecords.Text = intTotal.ToString();
					txtTotalPriorityRecords.Style = this.lblTotalIssues.Style;
					dblY += 1.100F;
					dblX += 1.100F;
				}
				#endregion

				if (vGraphType == "7" || vGraphType == "8") {
					if (newDataTable.Rows.Count > 0) {
						// The stacked chart binds to this small table of per-priority totals
						// rather than to the hourly rows.
						DataColumn priority = new DataColumn("PRIORITY", typeof(System.String));
						dt1.Columns.Add(priority);
						DataColumn count = new DataColumn("COUNT", typeof(System.Double));
						dt1.Columns.Add(count);
						for (int i = 0; i < intPrioritiesCount; i++) {
							DataRow NewDataRow = dt1.NewRow();
							NewDataRow[0] = strPriorities[i].ToString();
							strHours = "[Col" + strPriorities[i].ToString() + "]";
							// An empty filter sums over every hour row; the string result is
							// stored in the Double COUNT column, which converts it.
							NewDataRow[1] = newDataTable.Compute("Sum(" + strHours + ")", "").ToString();
							dt1.Rows.Add(NewDataRow);
						}
						ultraChart1.DataSource = dt1;
						ultraChart1.DataBind();
						LoadChart();
						// The data source is then replaced by the hour-sorted view, so the detail
						// band still lists one row per hour.
						this.DataSource = dt1;
						DataView dataview1 = new DataView(newDataTable);
						dataview1.Sort = "HOUR";
						newDataTable.Dispose();
						this.txtHours.DataField = "FORMATEDHOUR";
						this.DataSource = dataview1;
					} else {
						this.txtMessage.Visible = true;
						txtMessage.Text = "No matching data for the report";
						txtHours.Text = "-------";
					}
				} else {
					// The view sorts the hour rows by HOUR for the report's detail band.
					DataView dataview = new DataView(newDataTable);
					dataview.Sort = "HOUR";
					newDataTable.Dispose();
					intRcount = dataview.Count;
					if (intRcount > 0) {
						strHours = "Col";
						// dtnew copies the pivot table with "Col" stripped from column names, e.g.
						// "ColHigh" becomes "High"; Replace removes every "Col" in the name.
						System.Data.DataTable dtnew = new System.Data.DataTable();
						for (int i = 0; i < dataview.Table.Columns.Count; i++) {
							if (dataview.Table.Columns[i].ColumnName.Contains("Col")) {
								// A name already present after stripping is not added a second
								// time.
								if (!dtnew.Columns.Contains(dataview.Table.Columns[i].ColumnName.Replace("Col", "").ToString())) {
									dtnew.Columns.Add(dataview.Table.Columns[i].ColumnName.Replace("Col", ""), dataview.Table.Columns[i].DataType);
								}
							} else {
								if (!dtnew.Columns.Contains(dataview.Table.Columns[i].ColumnName.ToString())) {
									dtnew.Columns.Add(dataview.Table.Columns[i].ColumnName, dataview.Table.Columns[i].DataType);
								}
							}
						}
						// An extra Title column holds the same text on every row: "Hours (24 hours
						// Clock)" for type "1", otherwise "No Of Issues".
						dtnew.Columns.Add("Title", typeof(System.String));
						for (int i = 0; i < dataview.Table.Rows.Count; i++) {
							DataRow dr1 = dtnew.NewRow();
							for (int j = 0; j < dtnew.Columns.Count; j++) {
								if (j != dtnew.Columns.Count - 1) {
									// Values are copied by position from the underlying table in
									// insertion order, not in sorted order; each ToString value is
									// converted back by the column's type.
									dr1[j] = dataview.Table.Rows[i][j].ToString();
								} else {
									if ((vGraphType) == "1") {
										dr1[j] = "Hours (24 hours Clock)";
									} else {
										dr1[j] = "No Of Issues";
									}
								}
							}
							dtnew.Rows.Add(dr1);
						}
						// The chart sees the rows sorted by hour, and the HOUR column is removed
						// from the table it reads.
						DataView objRordersView = new DataView(dtnew);
						objRordersView.Sort = "HOUR";
						objRordersView.Table.Columns.Remove("HOUR");
						strColValue = string.Empty;
						int intClMax = 0;
						// Finds the largest non-zero per-priority count across all hours and keeps
						// it as a string; it stays empty if every count is zero.
						for (int i = 0; i < dataview.Table.Columns.Count; i++) {
							if (dataview.Table.Columns[i].ColumnName.Contains("Col")) {
								string strColumnHeader = dataview.Table.Columns[i].ColumnName.Replace("Col", "");
								// The filter "1=1" matches every row; a DBNull result reads as "".
								if (objRordersView.Table.Compute("max([" + strColumnHeader + "])", "1=1").ToString() != "") {
									intClMax = Convert.ToInt32 (objRordersView.Table.Compute("max([" + strColumnHeader + "])", "1=1")) ;
								} else {
									intClMax = 0;
								}
								if (intClMax != 0) {
									if (strColValue != "") {
										if (intClMax > Convert.ToInt32 (strColValue)) { strColValue = intClMax.ToString(); }
									} else {
										strColValue = intClMax.ToString();
									}
								}
							}
						}
						if (strColValue != "") {
							if (vGraphType == "2" || vGraphType == "4") {
								// Integer division rounds down to a multiple of ten and then adds
								// ten, e.g. 23 gives 30 and 30 gives 40. Types "2" and "4" scale
								// the Z axis; every other type scales the Y axis.
								ultraChart1.Axis.Z.RangeMax = (Convert.ToInt32(strColValue) / 10 * 10) + 10;
								ultraChart1.Axis.Z.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;
							} else {
								{
									ultraChart1.Axis.Y.RangeMax = (Convert.ToInt32(strColValue) / 10 * 10) + 10;
									ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									ultraChart1.Axis.Z.Labels.Visible = false;
								}
							}
						} else {
							if (vGraphType == "2" || vGraphType == "4") {
								// With no non-zero count, the axis is capped at 1.
								ultraChart1.Axis.Z.RangeMax = 1;
								ultraChart1.Axis.Z.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;
							} else {
								{
									ultraChart1.Axis.Y.RangeMax = 1;
									ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									ultraChart1.Axis.Z.Labels.Visible = false;
								}
							}
						}
						ultraChart1.DataSource = objRordersView;


						ultraChart1.DataBind();
						// Axis titles are set only on this non-stacked path; both calls must
						// follow DataBind, because LoadChart captures the chart as it stands.
						LoadTitle();
						LoadChart();
						this.txtHours.DataField = "FORMATEDHOUR";
						this.DataSource = dataview;
					} else {
						this.txtMessage.Visible = true;
						txtMessage.Text = "No matching data for the report";
						txtHours.Text = "-------";
					}
				}
				#endregion
			} catch (System.Exception ex) {
				// Any failure while building the report is passed on to the caller.
				throw ex;
			}
		}


		/// <summary>
		/// Sets the left and bottom axis titles on the hour chart; it is not called for the stacked
		/// types.
		/// </summary>
		private void LoadTitle() {
			ultraChart1.TitleLeft.Text = "Number Of Issues";
			ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleLeft.Visible = true;
			ultraChart1.TitleBottom.Text = "Hours (24 hours Clock)";
			ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleBottom.Visible = true;
		}

		/// <summary>
		/// Renders the configured chart to an image and places it as a picture in GroupHeader1, so
		/// a GraphView of "1" hides it.
		/// </summary>
		private void LoadChart() {
			ultraChart1.Legend.Visible = true;
			ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
			// A unit string with no suffix is read as pixels, so the chart renders at 700 by 700.
			ultraChart1.Height = new System.Web.UI.WebControls.Unit("700");
			ultraChart1.Width = new System.Web.UI.WebControls.Unit("700");

			// ADDING ULTRAWEBCHART CONTROL TO THE REPORT
			DataDynamics.ActiveReports.Picture ReportChart = new DataDynamics.ActiveReports.Picture();
			ReportChart.Size = new System.Drawing.SizeF(20F, 10F);
			ReportChart.Location = new System.Drawing.PointF(-6.2F, -1F);
			System.IO.MemoryStream ChartPicture = new System.IO.MemoryStream();
			this.ultraChart1.SaveTo(ChartPicture, Infragistics.UltraChart.Shared.Styles.RenderingType.Image);
			// The stream is rewound because SaveTo leaves the position at the end, and
			// Image.FromStream reads from the current position.
			ChartPicture.Position = 0;
			// GDI+ keeps reading from this stream for the image's lifetime, so it must stay open
			// while the picture is in use.
			ReportChart.Image = System.Drawing.Image.FromStream(ChartPicture);
			this.GroupHeader1.Controls.Add(ReportChart);

		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// GroupHeader1 receives the chart picture, GroupHeader2 the priority headings and repeats
		/// on each page, Detail the per-hour values, and GroupFooter1 the totals.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.IContainer components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2 = null;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtHours;
		private DataDynamics.ActiveReports.TextBox lblTotalIssues;
		private DataDynamics.ActiveReports.TextBox lblHours;
		/// <summary>
		/// The shapes are hidden; the lines draw the boxed borders around the heading, detail and
		/// total bands.
		/// </summary>
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line4;
		/// <summary>
		/// Disposes the designer container when called with disposing true, then lets the base
		/// report release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: it creates the fixed controls, sets the section order from page header
		/// through the two group headers, detail and two group footers to the page footer, and
		/// subscribes PageHeader_Format to ReportStart.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssuesByHourStatusAndPriority));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtHours = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.lblTotalIssues = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblHours = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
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
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHours)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTitle,
            this.txtMessage});
			this.PageHeader.CanShrink = true;
			this.PageHeader.Height = 0.4479167F;
			this.PageHeader.Name = "PageHeader";
			// 
			// txtTitle
			// 
			this.txtTitle.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTitle.DistinctField = null;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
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
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Center;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape2,
            this.txtHours,
            this.line5,
            this.line6,
            this.line7,
            this.line8});
			this.Detail.CanShrink = true;
			this.Detail.Height = 0.25F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(7.625F, 0.25F);
			this.shape2.Visible = false;
			// 
			// txtHours
			// 
			this.txtHours.DistinctField = null;
			this.txtHours.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHours.Location = ((System.Drawing.PointF)(resources.GetObject("txtHours.Location")));
			this.txtHours.Name = "txtHours";
			this.txtHours.OutputFormat = null;
			this.txtHours.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtHours.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = -0.02083333F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Height = 0.1145833F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape3,
            this.lblTotalIssues,
            this.line9,
            this.line10,
            this.line11,
            this.line12});
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.2604167F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// shape3
			// 
			this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
			this.shape3.Name = "shape3";
			this.shape3.Size = new System.Drawing.SizeF(7.625F, 0.25F);
			this.shape3.Visible = false;
			// 
			// lblTotalIssues
			// 
			this.lblTotalIssues.DistinctField = null;
			this.lblTotalIssues.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotalIssues.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotalIssues.Location")));
			this.lblTotalIssues.Name = "lblTotalIssues";
			this.lblTotalIssues.OutputFormat = null;
			this.lblTotalIssues.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.lblTotalIssues.Text = "Total Issues   :";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblHours,
            this.line1,
            this.line2,
            this.line3,
            this.line4});
			this.GroupHeader2.CanShrink = true;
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
			this.shape1.Size = new System.Drawing.SizeF(7.625F, 0.3125F);
			this.shape1.Visible = false;
			// 
			// lblHours
			// 
			this.lblHours.DistinctField = null;
			this.lblHours.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblHours.Location = ((System.Drawing.PointF)(resources.GetObject("lblHours.Location")));
			this.lblHours.Name = "lblHours";
			this.lblHours.OutputFormat = null;
			this.lblHours.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
			this.lblHours.Text = "Hours ( 24 hr clock )";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Height = -0.01041667F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 0F;
			this.line1.Y1 = 0.0625F;
			this.line1.Y2 = 0.375F;
			// 
			// line2
			// 
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 7.625F;
			this.line2.X2 = 7.625F;
			this.line2.Y1 = 0.0625F;
			this.line2.Y2 = 0.375F;
			// 
			// line3
			// 
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 0F;
			this.line3.X2 = 7.625F;
			this.line3.Y1 = 0.0625F;
			this.line3.Y2 = 0.0625F;
			// 
			// line4
			// 
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 0F;
			this.line4.X2 = 7.625F;
			this.line4.Y1 = 0.3645833F;
			this.line4.Y2 = 0.3645833F;
			// 
			// line5
			// 
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 0F;
			this.line5.X2 = 7.625F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0F;
			// 
			// line6
			// 
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 0F;
			this.line6.X2 = 7.625F;
			this.line6.Y1 = 0.25F;
			this.line6.Y2 = 0.25F;
			// 
			// line7
			// 
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 0F;
			this.line7.X2 = 0F;
			this.line7.Y1 = 0F;
			this.line7.Y2 = 0.25F;
			// 
			// line8
			// 
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.X1 = 7.625F;
			this.line8.X2 = 7.625F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0.25F;
			// 
			// line9
			// 
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 0F;
			this.line9.X2 = 7.625F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0F;
			// 
			// line10
			// 
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 0F;
			this.line10.X2 = 7.625F;
			this.line10.Y1 = 0.25F;
			this.line10.Y2 = 0.25F;
			// 
			// line11
			// 
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 0F;
			this.line11.X2 = 0F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0.25F;
			// 
			// line12
			// 
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 7.625F;
			this.line12.X2 = 7.625F;
			this.line12.Y1 = 0F;
			this.line12.Y2 = 0.25F;
			// 
			// RptIssuesByHourStatusAndPriority
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.645833F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
						"nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style:" +
						" italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; f" +
						"ont-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; " +
						"font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			this.ReportStart += new System.EventHandler(this.PageHeader_Format);
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHours)).EndInit();

		}
		#endregion
	}

}
