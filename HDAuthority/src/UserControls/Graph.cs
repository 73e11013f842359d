/*
 * Turns issue counts into an Infragistics chart on a dashboard widget and lets the user drill down
 * from a chart item to the matching issues. RefreshData fetches an aggregated count table and a
 * detail issue table for the widget. It keeps the detail table in Issues and passes the counts to
 * LoadGraph. LoadGraph pivots the counts through CreateDataSource into one label column plus one
 * integer column per grouping value, binds that table, and styles the chart for the type named in
 * GraphType. The grouping and Z-axis columns remembered by CreateDataSource are later used by the
 * click handler to filter Issues, so a click only finds issues for the most recent load.
 */
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolTip;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDeskBus.ErrorHandling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Garrario.HelpDesk.UserControls
{
    /// <summary>
    /// Introduced in Version 8.1.1 for Dashboard Graph
    /// </summary>
    public class Graph : IssueWidgetControl
    {
        #region Member Variables

        /// <summary>
        /// Must hold the exact name of a ChartType member, such as "ColumnChart"; LoadGraph parses
        /// it with Enum.Parse every time non-empty data is loaded.
        /// </summary>
        private string strGraphType;
        /// <summary>
        /// Applied to the control only when LoadGraph binds non-empty data; the height excludes the
        /// title label and the padding, which LoadGraph adds on top.
        /// </summary>
        private int intGraphHeight, intGraphWidth;
        /// <summary>
        /// bIs3DGraph is read only by the row/column swap rule in LoadGraph; bAxisRotation decides
        /// whether the rotation slider panel is shown.
        /// </summary>
        private bool bIs3DGraph, bAxisRotation;
        /// <summary>
        /// Set by CreateDataSource on each load and read by the click handler to build its filter
        /// on Issues; dcZAxisColumn stays null when the count table has only two columns.
        /// </summary>
        private DataColumn dcIssueColumn, dcGroupingColumn, dcZAxisColumn;
        /// <summary>
        /// Updated on each mouse down over the chart so the click handler can ignore everything but
        /// left clicks; it starts as MouseButtons.None.
        /// </summary>
        private MouseButtons mbLastButtonDown;

        /// <summary>
        /// Besides designer components, holds the DataTable currently bound to the chart, so
        /// disposing the control also disposes that table.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Garrario.HelpDesk.UIControls.KSLabel lblYAxis;
        private Garrario.HelpDesk.UIControls.KSLabel lblZAxis;
        private Garrario.HelpDesk.UIControls.KSLabel lblXAxis;
        /// <summary>
        /// Each track bar ranges from 0 to 360 and drives one rotation angle of the chart's 3D
        /// transform.
        /// </summary>
        private System.Windows.Forms.TrackBar tbrZAxis;
        private System.Windows.Forms.TrackBar tbrYAxis;
        private System.Windows.Forms.TrackBar tbrXAxis;
        private Infragistics.Win.UltraWinChart.UltraChart ulcGraph;
        /// <summary>
        /// Shown instead of the chart when the count table has no rows.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSLabel lblNoIssuesMessage;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblGraphTitle;
        /// <summary>
        /// Row of three panels holding the rotation sliders; LoadGraph adds its height to the
        /// control's height or takes it away when it shows or hides the panel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpSliders;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Displays the text built in the data-item-over handler.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of Grpah class
        /// </summary>
        public Graph()
        {
            // InitializeComponent creates the container; the check below makes sure one exists
            // before LoadGraph adds data tables to it.
            InitializeComponent();

            if (components == null)
            {
                components = new System.ComponentModel.Container();
            }
        }

        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// Gets or sets boolean variable to store whether the graph should have Axis rotation or not.
        /// </summary>
        public bool AxisRotation
        {
            get
            {
                return bAxisRotation;
            }
            set
            {
                bAxisRotation = value;
            }
        }

        /// <summary>
        /// Gets or sets integer variable holding Graph height.
        /// </summary>
        public int GraphHeight
        {
            get
            {
                return intGraphHeight;
            }
            set
            {
                intGraphHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets string variable holding Graph Type.
        /// </summary>
        public String GraphType
        {
            get
            {
                return strGraphType;
            }
            set
            {
                strGraphType = value;
            }
        }

        /// <summary>
        /// Gets or sets integer variable holding Graph Width.
        /// </summary>
        public int GraphWidth
        {
            get
            {
                return intGraphWidth;
            }
            set
            {
                intGraphWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets boolean variable to store whether the graph is a 3D graph or not.
        /// </summary>
        public bool Is3DGraph
        {
            get
            {
                return bIs3DGraph;
            }
            set
            {
                bIs3DGraph = value;
            }
        }

        /// <summary>
        /// Used for drawing graph using Ultra Chart for a given datatable and type of graph
        /// </summary>
        /// <param name="GraphDetails">
        /// GraphDetails should have 2 columns one for Issues other one for grouping.
        /// </param>
        public void LoadGraph(DataTable GraphDetails)
        {
            // Any failure in this method is caught, logged and shown in a message box, leaving the
            // chart in whatever state it had reached; this includes a null table and a GraphType
            // that is not a ChartType name.
            try
            {
                // An empty count table switches the widget to the title plus the no-issues message
                // instead of a chart.
                if (GraphDetails.Rows.Count > 0)
                {
                    ulcGraph.Visible = true;
                    lblTitle.Visible = false;
                    lblNoIssuesMessage.Visible = false;
                    DataTable chartDataSource;
                    // The current axis appearance and data source are held aside, detached while
                    // the chart type changes, and then put back, so the type switch keeps them.
                    ChartGridAppearance axis = ulcGraph.Axis;
                    object dataTable = ulcGraph.DataSource;
                    ulcGraph.DataSource = null;
                    ulcGraph.Axis = null;
                    // Enum.Parse throws on null or on a name that is not a ChartType member; the
                    // catch below handles it.
                    ulcGraph.ChartType = (ChartType)System.Enum.Parse(typeof(ChartType), strGraphType);
                    ulcGraph.Axis = axis;
                    ulcGraph.DataSource = dataTable;

                    // Widget 1 gets a palette starting with red, orange and yellow; all other
                    // widgets get one starting with blue.
                    if (WidgetID == 1)//Top 20 open issues by severity
                    {
                        ulcGraph.ColorModel.CustomPalette = new Color[]{Color.Red, Color.Orange, 
                            Color.Yellow, Color.Green, Color.Blue, Color.Brown, Color.Gray, Color.Brown, 
                            Color.Gold, Color.SkyBlue, Color.Maroon, Color.BlueViolet, Color.Coral, 
                            Color.Crimson, Color.DarkCyan, Color.DarkGreen, Color.DarkViolet, Color.GreenYellow, 
                            Color.Lime, Color.Wheat}; //20 Colors
                    }
                    else
                    {
                        ulcGraph.ColorModel.CustomPalette = new Color[]{Color.Blue, Color.Brown, Color.Gold, Color.Green,
                    Color.Gray,Color.Red ,Color.SkyBlue,Color.Yellow,Color.Maroon,Color.Orange,
                    Color.BlueViolet,Color.Coral,Color.Crimson,Color.DarkCyan,Color.DarkGreen,
                    Color.DarkViolet,Color.GreenYellow,Color.Lime,Color.Wheat};//19 Distinct Colors
                    }
                    // Overrides the designer alpha of 150 with a more opaque 225 out of 255.
                    ulcGraph.ColorModel.AlphaLevel = 225;

                    // Built before the old source is released; the pivot table's first column
                    // holds the row labels, matching RowLabelsColumn = 0 set further down.
                    chartDataSource = CreateDataSource(GraphDetails);

                    //Show Legends - below graph: as per the sample in InfraGistics GridSample6
                    ulcGraph.Legend.Visible = true;
                    ulcGraph.Legend.Location = LegendLocation.Bottom;

                    //Hide axis rotation sliders when Axis Rotation != true
                    if (!bAxisRotation)
                    {
                        // The height changes only when the panel's visibility actually flips, so
                        // repeated loads with the same setting do not shrink the control each
                        // time.
                        if (tlpSliders.Visible)
                        {
                            this.Height = this.Height - tlpSliders.Height;
                        }

                        tlpSliders.Enabled = false;
                        tlpSliders.Visible = false;
                    }
                    else
                    {
                        // Mirror of the branch above: the control grows by the panel height only
                        // when the panel was hidden.
                        if (!tlpSliders.Visible)
                        {
                            this.Height = this.Height + tlpSliders.Height;
                        }

                        tlpSliders.Visible = true;
                        tlpSliders.Enabled = true;
                    }

                    //When a graph is Refreshed from Dashboard, memory occupied by the datasource should be disposed.
                    //A) Remove datasource from UltraChart
                    //B) Remove datasource from form components (this causes dispose to be called on the datasource)
                    //C) Call Dispose on the data table.
                    //D) Add the new data source to the UltraChart and bind it.
                    if (ulcGraph.DataSource != null)
                    {
                        // The previous table is detached from the chart, dropped from components
                        // and disposed. The source here is the object restored after the type
                        // change, which in this class is only ever a table built by an earlier
                        // call.
                        DataTable tmpDataTable = (DataTable)ulcGraph.DataSource;
                        ulcGraph.DataSource = null;
                        components.Remove(tmpDataTable);
                        tmpDataTable.Dispose();
                    }

                    //Add New Data Source to Component Collection and Bind
                    components.Add(chartDataSource);
                    // Registering the new table in components ties its lifetime to the control
                    // until the next load replaces it.
                    ulcGraph.DataSource = chartDataSource;

                    //If the Graph is not 3D and it is not a Column or Bar Chart
                    //Collapse column values based on grouping
                    //OR
                    //For 3D Pie Charts or Doughnut Charts, it is always swapped
                    ulcGraph.Data.SwapRowsAndColumns = (!Is3DGraph && ChartType.BarChart != ulcGraph.ChartType &&
                        ChartType.ColumnChart != ulcGraph.ChartType) ||
                        (ChartType.PieChart3D == ulcGraph.ChartType ||
                        ChartType.DoughnutChart3D == ulcGraph.ChartType ||
                        ChartType.PyramidChart == ulcGraph.ChartType ||
                        ChartType.PyramidChart3D == ulcGraph.ChartType ||
                        ChartType.FunnelChart == ulcGraph.ChartType ||
                        ChartType.FunnelChart3D == ulcGraph.ChartType);

                    // The category axis shows item labels and the value axis shows data values;
                    // the Z axis, used by 3D types, also shows item labels.
                    ulcGraph.Axis.X.Labels.ItemFormat = AxisItemLabelFormat.ItemLabel;
                    ulcGraph.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";

                    ulcGraph.Axis.Y.Labels.ItemFormat = AxisItemLabelFormat.DataValue;
                    ulcGraph.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE>";

                    ulcGraph.Axis.Z.Labels.ItemFormat = AxisItemLabelFormat.ItemLabel;
                    ulcGraph.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";

                    // A fixed space is reserved for the X labels, which are drawn at a 45 degree
                    // angle further down.
                    ulcGraph.Axis.X.Extent = 100;

                    //Formatting for Pie Charts
                    //Others by default is set to 5.  So we set it to 0 to show all items.

                    ulcGraph.PieChart3D.OthersCategoryPercent = 0.0;
                    // Each chart type keeps its own setting, so every type that GraphType may name
                    // is covered, not just the current one.
                    ulcGraph.PieChart.OthersCategoryPercent = 0.0;
                    ulcGraph.DoughnutChart.OthersCategoryPercent = 0.0;
                    ulcGraph.DoughnutChart3D.OthersCategoryPercent = 0.0;
                    ulcGraph.PyramidChart.OthersCategoryPercent = 0.0;
                    ulcGraph.PyramidChart3D.OthersCategoryPercent = 0.0;
                    ulcGraph.FunnelChart.OthersCategoryPercent = 0.0;
                    ulcGraph.FunnelChart3D.OthersCategoryPercent = 0.0;
                    ulcGraph.ConeChart3D.OthersCategoryPercent = 0.0;

                    //Data Label Format
                    ulcGraph.PieChart.Labels.Format = PieLabelFormat.CategoryPercent;
                    ulcGraph.PieChart.Labels.FormatString = "<DATA_VALUE>";

                    // The 3D pie uses the "#" custom numeric format, so its labels show values
                    // with no decimal places.
                    ulcGraph.PieChart3D.Labels.Format = PieLabelFormat.CategoryPercent;
                    ulcGraph.PieChart3D.Labels.FormatString = "<DATA_VALUE:#>";

                    //Need to make each pie in doughnut styled graph
                    //to show the data label (like other regular pie charts)
                    //Current implementation shows only the first pie in the dougnut styled graph.
                    ulcGraph.DoughnutChart.Labels.Format = PieLabelFormat.CategoryPercent;
                    ulcGraph.DoughnutChart.Labels.FormatString = "<DATA_VALUE>";

                    ulcGraph.DoughnutChart3D.Labels.Format = PieLabelFormat.CategoryPercent;
                    ulcGraph.DoughnutChart3D.Labels.FormatString = "<DATA_VALUE>";

                    ulcGraph.PyramidChart.Labels.FormatString = "<DATA_VALUE>";
                    ulcGraph.FunnelChart.Labels.FormatString = "<DATA_VALUE>";
                    ulcGraph.FunnelChart3D.Labels.FormatString = "<DATA_VALUE>";

                    ulcGraph.PieChart.StartAngle = 180;
                    ulcGraph.PieChart3D.StartAngle = 180;

                    ulcGraph.PieChart.Labels.LeaderDrawStyle = LineDrawStyle.Solid;
                    ulcGraph.PieChart.Labels.LeaderLineColor = Color.Silver;

                    // Replaces the designer's vertical X labels with labels rotated 45 degrees and
                    // aligned far.
                    ulcGraph.Axis.X.Labels.HorizontalAlign = StringAlignment.Far;
                    ulcGraph.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
                    ulcGraph.Axis.X.Labels.Orientation = TextOrientation.Custom;
                    ulcGraph.Axis.X.Labels.OrientationAngle = 45;
                    ulcGraph.Axis.X.Labels.VerticalAlign = StringAlignment.Center;

                    //Show the gradient again
                    PaintElement gradPE = new PaintElement();
                    gradPE.ElementType = PaintElementType.Gradient;
                    gradPE.FillGradientStyle = GradientStyle.ForwardDiagonal;
                    gradPE.Fill = Color.White;
                    gradPE.FillStopColor = Color.WhiteSmoke;

                    // Replaces the designer's flat fill behind the plot area with this diagonal
                    // white-to-whitesmoke gradient.
                    ulcGraph.Axis.PE = gradPE;

                    //Show more indicator in case of data portion too big
                    ulcGraph.Legend.MoreIndicatorText = "...";

                    //Data and Axis labels
                    ulcGraph.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ulcGraph.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ulcGraph.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    ulcGraph.Axis.X.Labels.FontColor = Color.Black;
                    ulcGraph.Axis.Y.Labels.FontColor = Color.Black;
                    ulcGraph.Axis.Z.Labels.FontColor = Color.Black;

                    ulcGraph.PieChart.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
                    ulcGraph.PieChart3D.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);

                    //Legend
                    ulcGraph.Legend.BorderColor = Color.DarkGray;
                    ulcGraph.Legend.BackgroundColor = Color.AliceBlue;
                    ulcGraph.Legend.SpanPercentage = 40;
                    // This later assignment replaces the Bottom location set earlier, so the bound
                    // chart shows its legend on the right.
                    ulcGraph.Legend.Location = LegendLocation.Right;

                    //Tool tip Colors
                    ulcGraph.Tooltips.HighlightFillColor = Color.DimGray;
                    ulcGraph.Tooltips.HighlightOutlineColor = Color.DarkGray;

                    //Always Set RowLabels Column and Use the same.
                    ulcGraph.Data.RowLabelsColumn = 0;
                    // Column 0 of the pivot table holds the Z-axis values or a single empty label,
                    // so those strings label the rows instead of being plotted as data.
                    ulcGraph.Data.UseRowLabelsColumn = true;

                    //Set proper dimensions to the User control we just bound data to
                    this.Width = intGraphWidth;
                    // For example, GraphHeight 400 with the 25-pixel title label and 6 pixels of
                    // top padding gives a control height of 431.
                    this.Height = intGraphHeight + lblGraphTitle.Height + this.Padding.Top + this.Padding.Bottom;

                    // Binding is done only after all appearance and size settings have been
                    // applied.
                    ulcGraph.DataBind();
                }
                else
                {
                    // With no rows, the chart is hidden and lblTitle shows the widget title above
                    // the no-issues message; the previous data source stays bound but is not
                    // visible.
                    ulcGraph.Visible = false;
                    lblTitle.Visible = true;
                    lblTitle.Text = Title;
                    lblNoIssuesMessage.Visible = true;
                }

                // In preview the chart is disabled, so it takes no mouse input and click
                // drill-down does not happen. The title is drawn inside the chart instead of in
                // lblGraphTitle.
                if (IsFromPreview)
                {
                    ulcGraph.Enabled = false;
                    ulcGraph.TitleTop.Text = Title;
                }
                else
                {
                    lblGraphTitle.Visible = true;
                    lblGraphTitle.Text = Title;

                    //Hide Title when no issues message is shown.
                    if (lblNoIssuesMessage.Visible)
                    {
                        // In the empty case lblTitle already shows the title, so the header label
                        // is hidden to avoid showing it twice.
                        lblGraphTitle.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "LoadGraph");
            }
        }

        /// <summary>
        /// Refreshes the graph data.
        /// </summary>
        public override void RefreshData()
        {
            // Exceptions from the data call are not caught here and reach the caller; failures
            // inside LoadGraph are caught there.
            Dashboard objDashboard = new Dashboard();

            DataSet dsGraphData = objDashboard.GetIssuesByGraphWidgetID(WidgetID);

            // ISSUE_COUNT holds the aggregated counts to plot. ISSUE holds one row per issue and
            // must contain IS_ISSUE_NO and the grouping and Z-axis columns, since click filtering
            // uses them. A missing table comes back as null, which LoadGraph logs as an error.
            DataTable GraphCount = dsGraphData.Tables["ISSUE_COUNT"];
            // Issues is set before LoadGraph, so clicks on the new chart filter the matching
            // detail rows.
            this.Issues = dsGraphData.Tables["ISSUE"];

            LoadGraph(GraphCount);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method allows for separate format of axes when needed
        /// </summary>
        private void ChartFormat()
        {
            try
            {
                // Runs once from the Load event; LoadGraph does not change this setting.
                ulcGraph.Data.ZeroAligned = true; //Makes all bars start at 0
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "ChartFormat");
            }
        }

        /// <summary>
        /// Returns list of Unique Values from a particular Column.
        /// </summary>
        /// <param name="IssueTable">DataTable holding Issues and Grouping columns</param>
        /// <param name="GroupingColumn">DataColumn corresponding to the Grouping Column.</param>
        /// <returns>List of string containing Unique Values</returns>
        private List<string> GetUniqueValues(DataTable IssueTable, DataColumn GroupingColumn)
        {
            // Keeps first-seen order, which becomes the order of the chart columns or rows. For
            // example, values High, Low, High yield [High, Low]. DBNull converts to an empty
            // string, so null values merge into one "" entry. Contains is a linear scan, so the
            // cost grows with the square of the row count.
            List<string> lstUniqueValues = new List<string>();

            foreach (DataRow drRow in IssueTable.Rows)
            {
                if (!lstUniqueValues.Contains(drRow[GroupingColumn].ToString()))
                {
                    lstUniqueValues.Add(drRow[GroupingColumn].ToString());
                }
            }
            return lstUniqueValues;
        }

        /// <summary>
        /// Escapes single quotes in a value used inside a DataTable filter expression.
        /// </summary>
        /// <param name="value">Value to be placed between quotes in a filter</param>
        /// <returns>Escaped value</returns>
        private static string EscapeFilterValue(string value)
        {
            // Doubling each quote keeps a value inside the quoted literal of a DataTable.Select
            // expression; for example, can't becomes can''t. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Retrieves the label texts through the ControlParser.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {

            try
            {
                // Each label text is looked up by key. If a lookup throws, the remaining labels
                // keep their designer text and only the exception message is logged.
                ControlParser cp = new ControlParser();

                //Load Labels.
                lblNoIssuesMessage.Text = cp.GetDBLabelText("USERCONTROLS.GRAPH.MSG_RETURNZEROVALUE");
                lblXAxis.Text = cp.GetDBLabelText("USERCONTROLS.GRAPH.LBL_XAXIS");
                lblYAxis.Text = cp.GetDBLabelText("USERCONTROLS.GRAPH.LBL_YAXIS");
                lblZAxis.Text = cp.GetDBLabelText("USERCONTROLS.GRAPH.LBL_ZAXIS");
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "Graph", "LoadTextFromResourceFiles");
            }
        }

        /// <summary>
        /// Builds the chart data source from the IssuesTable with one column per grouping value
        /// and one row per Z Axis value
        /// </summary>
        /// <param name="IssueTable">DataTable holding Issues and Grouping columns</param>
        /// <returns>DataTable based on grouping required</returns>
        private DataTable CreateDataSource(DataTable IssueTable)
        {
            // Created before the try, so a partly filled table is still returned if a later step
            // fails.
            DataTable dtParsedIssues = new DataTable();

            try
            {
                // Cleared first so that a Z-axis column from an earlier three-column load does not
                // carry over into a two-column one, where the click handler must take the no-Z
                // path.
                dcZAxisColumn = null;

                //Ideally there should be 2 columns Issues and Grouping columns
                if (IssueTable.Columns[0].DataType == typeof(Int32))
                {
                    // The count column is found by type: an Int32 first column holds the counts
                    // and the second holds the grouping; otherwise the order is reversed. The
                    // table needs at least two columns, or indexing Columns[1] throws.
                    dcIssueColumn = IssueTable.Columns[0];
                    dcGroupingColumn = IssueTable.Columns[1];
                }
                else
                {
                    dcGroupingColumn = IssueTable.Columns[0];
                    dcIssueColumn = IssueTable.Columns[1];
                }

                //This variable is needed as we need 'Row Label' column which will be unique
                string strRowLabelColum = "RowLabelColumn";
                List<string> lstUniqueZAxis = null;

                //If there are more than two columns in the source data table it has Z Axis values 
                if (IssueTable.Columns.Count > 2)
                {
                    // A third column supplies the Z axis: its name becomes the label column's
                    // name, and each of its distinct values becomes one output row.
                    dcZAxisColumn = IssueTable.Columns[2];
                    strRowLabelColum = dcZAxisColumn.ColumnName;
                    lstUniqueZAxis = GetUniqueValues(IssueTable, dcZAxisColumn);
                }
                else //Just one Z Axis as blank string
                {
                    // Without a Z column there is exactly one output row, labelled with the empty
                    // string.
                    lstUniqueZAxis = new List<string>();
                    lstUniqueZAxis.Add("");
                }

                //RowLabelColumn - This would need to be unique
                dtParsedIssues.Columns.Add(strRowLabelColum, typeof(string));
                foreach (string strColumn in GetUniqueValues(IssueTable, dcGroupingColumn))
                {
                    // One Int32 column is added per distinct grouping value, defaulting to 0 so
                    // that combinations missing from the input plot as zero. A grouping value
                    // equal to the label column's name makes Add throw DuplicateNameException,
                    // which the catch logs.
                    DataColumn dc = new DataColumn(strColumn, typeof(Int32));
                    dc.DefaultValue = 0;
                    dtParsedIssues.Columns.Add(dc);
                }

                //Add rows based on zaxis and row labels 
                foreach (string strZAxis in lstUniqueZAxis)
                {
                    DataRow dr = dtParsedIssues.NewRow();

                    // "1=1" selects every row when there is no Z axis.
                    string filter = "1=1";
                    if(dcZAxisColumn != null)
                    {
                        // For a Z column named State with values Open and Closed, the filters are
                        // State='Open' and State='Closed'.
                        filter = dcZAxisColumn.ColumnName + "='" + EscapeFilterValue(strZAxis) + "'";
                    }

                    foreach (DataRow drIssue in IssueTable.Select(filter))
                    {
                        // Each matching input row sets the cell under its grouping value. Given
                        // input rows (5, High, Open), (3, Low, Open) and (2, High, Closed), row
                        // Open gets High=5, Low=3 and row Closed gets High=2, Low=0. Two input
                        // rows with the same grouping and Z value do not add up; the later one
                        // overwrites. A DBNull count makes Convert.ToInt32 throw.
                        dr[drIssue[dcGroupingColumn].ToString()] = Convert.ToInt32(drIssue[dcIssueColumn]);
                    }
                    dr[strRowLabelColum] = strZAxis;
                    dtParsedIssues.Rows.Add(dr);
                }
                // Marks all rows as unchanged before the table is bound.
                dtParsedIssues.AcceptChanges();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "SetDataColumnFor2D");
            }

            return dtParsedIssues;
        }

        #endregion

        #region Events

        /// <summary>
        /// When the graph is loaded LoadTextFromResourceFiles() is called to load labels.
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void Graph_Load(object sender, EventArgs e)
        {
            try
            {
                // Both calls catch and log their own errors, so a failing label lookup does not
                // stop the chart format from being set.
                LoadTextFromResourceFiles();
                ChartFormat();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "Graph_Load");
            }
        }

        /// <summary>
        /// Set the Graph X-Axis Rotation as per the value selected on the track bar.
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void tbrXAxis_Scroll(object sender, EventArgs e)
        {
            try
            {
                // The designer starts the sliders at X 160 and Y 20, the same as the chart's
                // initial rotation. The value is copied only when it differs from the current
                // angle.
                if (ulcGraph.Transform3D.XRotation != tbrXAxis.Value)
                {
                    ulcGraph.Transform3D.XRotation = tbrXAxis.Value;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "tbrXAxis_Scroll");
            }
        }

        /// <summary>
        /// Set the Graph Y-Axis Rotation as per the value selected on the track bar.
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void tbrYAxis_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the X slider, applied to the Y rotation.
                if (ulcGraph.Transform3D.YRotation != tbrYAxis.Value)
                {
                    ulcGraph.Transform3D.YRotation = tbrYAxis.Value;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "tbrYAxis_Scroll");
            }
        }

        /// <summary>
        /// Set the Graph Z-Axis Rotation as per the value selected on the track bar.
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void tbrZAxis_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the X slider, applied to the Z rotation.
                if (ulcGraph.Transform3D.ZRotation != tbrZAxis.Value)
                {
                    ulcGraph.Transform3D.ZRotation = tbrZAxis.Value;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "tbrZAxis_Scroll");
            }
        }

        /// <summary>
        /// Raises event when user clicks on any item in the graph and shows issues in the parent Dashboard
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void ulcGraph_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
            // The chart's click event carries no button, so the button recorded on mouse down
            // decides. Right and middle clicks, and clicks with no recorded press, do nothing.
            if (mbLastButtonDown == MouseButtons.Left)
            {
                try
                {
                    DataRow[] IssueList;
                    List<int> issueNumberList = new List<int>();

                    //Find the list of Issues corresponding to the item in the bar chart clicked
                    if (dcZAxisColumn == null)
                    {
                        string strGroupingColumnName;

                        // Grouping values are chart columns when rows and columns are not swapped,
                        // and rows when they are. Following the swap rule in LoadGraph, a 2D
                        // ColumnChart is not swapped, so the column label is used. A 2D PieChart
                        // or any PieChart3D is swapped, so the row label is used.
                        if (!ulcGraph.Data.SwapRowsAndColumns)
                        {
                            strGroupingColumnName = e.ColumnLabel;
                        }
                        else
                        {
                            strGroupingColumnName = e.RowLabel; //Used for swapped row and columns
                        }

                        IssueList = Issues.Select(dcGroupingColumn.ColumnName + "='" + EscapeFilterValue(strGroupingColumnName) + "'");
                    }
                    else
                    {
                        // With a Z axis, the column label is taken as the grouping value and the
                        // row label as the Z value, matching the pivot layout built by
                        // CreateDataSource.
                        IssueList = Issues.Select(dcGroupingColumn.ColumnName + "='" + EscapeFilterValue(e.ColumnLabel) + "' and " + dcZAxisColumn.ColumnName + "='" + EscapeFilterValue(e.RowLabel) + "'");
                    }

                    foreach (DataRow drIssueRow in IssueList)
                    {
                        // Each detail row needs an IS_ISSUE_NO value that converts to int. When
                        // nothing matches, the event is still raised with an empty array.
                        issueNumberList.Add(Convert.ToInt32(drIssueRow["IS_ISSUE_NO"]));
                    }

                    // Hands the collected issue numbers to listeners through the inherited event
                    // method.
                    OnIssuesActivated(new Garrario.HelpDesk.Common.IssueListEventArgs(issueNumberList.ToArray()));
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Graph", "ulcGraph_ChartDataClicked");
                }
            }
        }

        /// <summary>
        /// To track mouse down which is used for identify mouse clicked for dashboard handling
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void ulcGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded for every mouse button so the next click handler call knows which button
            // started the click.
            this.mbLastButtonDown = e.Button;
        }

        /// <summary>
        /// Shows Tooltip when hovering over graph
        /// </summary>
        /// <param name="sender">Object raising this event</param>
        /// <param name="e">Contains event data</param>
        private void ulcGraph_DataItemOver(object sender, ChartDataEventArgs e)
        {
            //Based on the slider values, it is 	confusing to know which column has which values. 
            //When you hover over a specific item, the tool tip should add a prefix to show
            //the series the item is from.


            //Column Label gives Z Axis label
            //Row label gives Row
            //Data value gives data value

            string strTooltipToShow = "";

            // Label priority is the row label, then the column label, then the bare value; for
            // example, row label High with value 5 gives "High:5".
            if (e.RowLabel.ToString() != "")
            {
                strTooltipToShow = e.RowLabel.ToString() + ":" + e.DataValue.ToString();
            }
            else if (e.ColumnLabel.ToString() != "")
            {
                strTooltipToShow = e.ColumnLabel.ToString() + ":" + e.DataValue.ToString();
            }
            else
            {
                strTooltipToShow = e.DataValue.ToString();
            }

            // The tooltip for the whole chart control is replaced on each hover and shown at once,
            // so it describes the item last hovered.
            ultraToolTipManager1.SetUltraToolTip(this.ulcGraph,
                new UltraToolTipInfo(strTooltipToShow, Infragistics.Win.ToolTipImage.Info, string.Empty, Infragistics.Win.DefaultableBoolean.True));
            ultraToolTipManager1.ShowToolTip(ulcGraph);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the tooltip manager and the DataTable currently
            // bound by LoadGraph.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            this.lblYAxis = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblZAxis = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblXAxis = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tbrZAxis = new System.Windows.Forms.TrackBar();
            this.tbrYAxis = new System.Windows.Forms.TrackBar();
            this.tbrXAxis = new System.Windows.Forms.TrackBar();
            this.ulcGraph = new Infragistics.Win.UltraWinChart.UltraChart();
            this.lblNoIssuesMessage = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblGraphTitle = new System.Windows.Forms.Label();
            this.tlpSliders = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbrZAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrYAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrXAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcGraph)).BeginInit();
            this.tlpSliders.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblYAxis
            // 
            this.lblYAxis.BackColor = System.Drawing.Color.Transparent;
            this.lblYAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblYAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblYAxis.Location = new System.Drawing.Point(0, 0);
            this.lblYAxis.Name = "lblYAxis";
            this.lblYAxis.Size = new System.Drawing.Size(130, 14);
            this.lblYAxis.TabIndex = 15;
            this.lblYAxis.Text = "Y Axis";
            this.lblYAxis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblYAxis.Visible = false;
            // 
            // lblZAxis
            // 
            this.lblZAxis.BackColor = System.Drawing.Color.Transparent;
            this.lblZAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblZAxis.Location = new System.Drawing.Point(0, 0);
            this.lblZAxis.Name = "lblZAxis";
            this.lblZAxis.Size = new System.Drawing.Size(129, 14);
            this.lblZAxis.TabIndex = 16;
            this.lblZAxis.Text = "Z Axis";
            this.lblZAxis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblZAxis.Visible = false;
            // 
            // lblXAxis
            // 
            this.lblXAxis.BackColor = System.Drawing.Color.Transparent;
            this.lblXAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblXAxis.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblXAxis.Location = new System.Drawing.Point(0, 0);
            this.lblXAxis.Name = "lblXAxis";
            this.lblXAxis.Size = new System.Drawing.Size(130, 14);
            this.lblXAxis.TabIndex = 14;
            this.lblXAxis.Text = "X Axis";
            this.lblXAxis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblXAxis.Visible = false;
            // 
            // tbrZAxis
            // 
            this.tbrZAxis.AutoSize = false;
            this.tbrZAxis.BackColor = System.Drawing.Color.White;
            this.tbrZAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbrZAxis.Location = new System.Drawing.Point(0, 14);
            this.tbrZAxis.Maximum = 360;
            this.tbrZAxis.Name = "tbrZAxis";
            this.tbrZAxis.Size = new System.Drawing.Size(129, 33);
            this.tbrZAxis.TabIndex = 13;
            this.tbrZAxis.TickFrequency = 10;
            this.tbrZAxis.Scroll += new System.EventHandler(this.tbrZAxis_Scroll);
            // 
            // tbrYAxis
            // 
            this.tbrYAxis.AutoSize = false;
            this.tbrYAxis.BackColor = System.Drawing.Color.White;
            this.tbrYAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbrYAxis.Location = new System.Drawing.Point(0, 14);
            this.tbrYAxis.Maximum = 360;
            this.tbrYAxis.Name = "tbrYAxis";
            this.tbrYAxis.Size = new System.Drawing.Size(130, 33);
            this.tbrYAxis.TabIndex = 12;
            this.tbrYAxis.TickFrequency = 10;
            this.tbrYAxis.Value = 20;
            this.tbrYAxis.Scroll += new System.EventHandler(this.tbrYAxis_Scroll);
            // 
            // tbrXAxis
            // 
            this.tbrXAxis.AutoSize = false;
            this.tbrXAxis.BackColor = System.Drawing.Color.White;
            this.tbrXAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbrXAxis.Location = new System.Drawing.Point(0, 14);
            this.tbrXAxis.Maximum = 360;
            this.tbrXAxis.Name = "tbrXAxis";
            this.tbrXAxis.Size = new System.Drawing.Size(130, 33);
            this.tbrXAxis.TabIndex = 11;
            this.tbrXAxis.TickFrequency = 10;
            this.tbrXAxis.Value = 160;
            this.tbrXAxis.Scroll += new System.EventHandler(this.tbrXAxis_Scroll);
            // 
            // ulcGraph
            // 
            this.ulcGraph.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ulcGraph.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ulcGraph.Axis.PE = paintElement1;
            this.ulcGraph.Axis.X.Extent = 100;
            this.ulcGraph.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ulcGraph.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ulcGraph.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ulcGraph.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ulcGraph.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.X.LineThickness = 1;
            this.ulcGraph.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ulcGraph.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.X.MajorGridLines.Visible = true;
            this.ulcGraph.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ulcGraph.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.X.MinorGridLines.Visible = false;
            this.ulcGraph.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ulcGraph.Axis.X.Visible = true;
            this.ulcGraph.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ulcGraph.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ulcGraph.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ulcGraph.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ulcGraph.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ulcGraph.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.X2.LineThickness = 1;
            this.ulcGraph.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ulcGraph.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.X2.MajorGridLines.Visible = true;
            this.ulcGraph.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ulcGraph.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.X2.MinorGridLines.Visible = false;
            this.ulcGraph.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ulcGraph.Axis.X2.Visible = false;
            this.ulcGraph.Axis.Y.Extent = 50;
            this.ulcGraph.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ulcGraph.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ulcGraph.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ulcGraph.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Y.LineThickness = 1;
            this.ulcGraph.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ulcGraph.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Y.MajorGridLines.Visible = true;
            this.ulcGraph.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ulcGraph.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Y.MinorGridLines.Visible = false;
            this.ulcGraph.Axis.Y.TickmarkInterval = 50;
            this.ulcGraph.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ulcGraph.Axis.Y.Visible = true;
            this.ulcGraph.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ulcGraph.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ulcGraph.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Y2.LineThickness = 1;
            this.ulcGraph.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ulcGraph.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Y2.MajorGridLines.Visible = true;
            this.ulcGraph.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ulcGraph.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Y2.MinorGridLines.Visible = false;
            this.ulcGraph.Axis.Y2.TickmarkInterval = 50;
            this.ulcGraph.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ulcGraph.Axis.Y2.Visible = false;
            this.ulcGraph.Axis.Z.Extent = 75;
            this.ulcGraph.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ulcGraph.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ulcGraph.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ulcGraph.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Z.LineThickness = 1;
            this.ulcGraph.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ulcGraph.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Z.MajorGridLines.Visible = true;
            this.ulcGraph.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ulcGraph.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Z.MinorGridLines.Visible = false;
            this.ulcGraph.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ulcGraph.Axis.Z.Visible = false;
            this.ulcGraph.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ulcGraph.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.Z2.Labels.ItemFormatString = "";
            this.ulcGraph.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ulcGraph.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ulcGraph.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ulcGraph.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ulcGraph.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ulcGraph.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ulcGraph.Axis.Z2.LineThickness = 1;
            this.ulcGraph.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ulcGraph.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Z2.MajorGridLines.Visible = true;
            this.ulcGraph.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ulcGraph.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ulcGraph.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ulcGraph.Axis.Z2.MinorGridLines.Visible = false;
            this.ulcGraph.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ulcGraph.Axis.Z2.Visible = false;
            this.ulcGraph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ulcGraph.ColorModel.AlphaLevel = ((byte)(150));
            this.ulcGraph.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ulcGraph.ColorModel.ColorEnd = System.Drawing.Color.Blue;
            this.ulcGraph.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ulcGraph.Data.RowLabelsColumn = 0;
            this.ulcGraph.Data.UseRowLabelsColumn = true;
            this.ulcGraph.Data.ZeroAligned = true;
            this.ulcGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulcGraph.Effects.Enabled = false;
            this.ulcGraph.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ulcGraph.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
            this.ulcGraph.Location = new System.Drawing.Point(0, 31);
            this.ulcGraph.Margin = new System.Windows.Forms.Padding(0);
            this.ulcGraph.Name = "ulcGraph";
            this.ulcGraph.Size = new System.Drawing.Size(391, 411);
            this.ulcGraph.TabIndex = 10;
            this.ulcGraph.Tooltips.FormatString = "";
            this.ulcGraph.Tooltips.HighlightFillColor = System.Drawing.SystemColors.Info;
            this.ulcGraph.Tooltips.HighlightOutlineColor = System.Drawing.SystemColors.InfoText;
            view3DAppearance1.XRotation = 160F;
            view3DAppearance1.YRotation = 20F;
            this.ulcGraph.Transform3D = view3DAppearance1;
            this.ulcGraph.DataItemOver += new Infragistics.UltraChart.Shared.Events.DataItemOverEventHandler(this.ulcGraph_DataItemOver);
            this.ulcGraph.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.ulcGraph_ChartDataClicked);
            this.ulcGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ulcGraph_MouseDown);
            // 
            // lblNoIssuesMessage
            // 
            this.lblNoIssuesMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblNoIssuesMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoIssuesMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblNoIssuesMessage.Location = new System.Drawing.Point(11, 48);
            this.lblNoIssuesMessage.Name = "lblNoIssuesMessage";
            this.lblNoIssuesMessage.Size = new System.Drawing.Size(217, 35);
            this.lblNoIssuesMessage.TabIndex = 17;
            this.lblNoIssuesMessage.Text = "The query returns zero issues and hence graph cannot be shown";
            this.lblNoIssuesMessage.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Red;
            this.lblTitle.Location = new System.Drawing.Point(11, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(212, 26);
            this.lblTitle.TabIndex = 19;
            this.lblTitle.Visible = false;
            // 
            // lblGraphTitle
            // 
            this.lblGraphTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGraphTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGraphTitle.Location = new System.Drawing.Point(0, 6);
            this.lblGraphTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblGraphTitle.Name = "lblGraphTitle";
            this.lblGraphTitle.Size = new System.Drawing.Size(391, 25);
            this.lblGraphTitle.TabIndex = 21;
            this.lblGraphTitle.Text = "Graph";
            this.lblGraphTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGraphTitle.Visible = false;
            // 
            // tlpSliders
            // 
            this.tlpSliders.ColumnCount = 3;
            this.tlpSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlpSliders.Controls.Add(this.panel1, 0, 0);
            this.tlpSliders.Controls.Add(this.panel2, 1, 0);
            this.tlpSliders.Controls.Add(this.panel3, 2, 0);
            this.tlpSliders.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpSliders.Location = new System.Drawing.Point(0, 442);
            this.tlpSliders.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSliders.Name = "tlpSliders";
            this.tlpSliders.RowCount = 1;
            this.tlpSliders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSliders.Size = new System.Drawing.Size(391, 50);
            this.tlpSliders.TabIndex = 22;
            this.tlpSliders.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbrXAxis);
            this.panel1.Controls.Add(this.lblXAxis);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 50);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbrYAxis);
            this.panel2.Controls.Add(this.lblYAxis);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(130, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 50);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrZAxis);
            this.panel3.Controls.Add(this.lblZAxis);
            this.panel3.Location = new System.Drawing.Point(260, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(129, 50);
            this.panel3.TabIndex = 2;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            // 
            // Graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblNoIssuesMessage);
            this.Controls.Add(this.ulcGraph);
            this.Controls.Add(this.lblGraphTitle);
            this.Controls.Add(this.tlpSliders);
            this.Name = "Graph";
            this.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.Size = new System.Drawing.Size(391, 492);
            this.Load += new System.EventHandler(this.Graph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbrZAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrYAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrXAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcGraph)).EndInit();
            this.tlpSliders.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
