/*
 * Shows one dashboard widget, either a graph or a gauge, in a fixed-size preview dialog. A caller
 * sets the public properties (widget and gauge types, thresholds, titles, needle value, chart
 * data) and then calls LoadWidget; nothing is drawn before that call. LoadWidget picks LoadGraph
 * or LoadGauge from the widget type. Each loader builds the control, routes its IssuesActivated
 * event to a handler that opens the clicked issues in an issue list, and adds the control to
 * panGauges. The gauge path also resizes the group box, panel, form and Close button for the gauge
 * kind and then fixes the form size, while Escape, Enter and Close all cancel the form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.DashBoard
{
    public partial class frmWidgetPreview : DashboardBaseForm
    {
        #region "Private Variables"

        /// <summary>
        /// Compared with DashboardConstants.WidgetType in LoadWidget; a value that is neither Graph
        /// nor Gauge leaves the preview empty.
        /// </summary>
        private int intWidgetType;
        private int intGaugeType;
        private string strLinearType;
        private string strGaugeTitle;
        /// <summary>
        /// Green and yellow thresholds; if either is zero, LoadGauge ignores both and the needle
        /// when sizing the scale.
        /// </summary>
        private int intGreen;
        private int intYellow;
        private string strGraphTitle;
        private string strGraphType;
        private bool bAxisRotation;
        private Infragistics.UltraChart.Shared.Styles.ChartType objChartType;
        private bool bIs3DGraph;
        /// <summary>
        /// Passed to the gauge as GaugeValue, and it raises the scale maximum when both thresholds
        /// are nonzero.
        /// </summary>
        private int intNeedlevalue;
        /// <summary>
        /// Handed unchanged to Graph.LoadGraph, so it must be set before LoadWidget runs on the
        /// graph path.
        /// </summary>
        private DataTable tblChartIssueDetails;

        #endregion

        #region"Constructors"

        public frmWidgetPreview()
        {
            try
            {
                InitializeComponent();


                // Icon.FromHandle does not own the handle, so the icon is cloned first; the
                // temporary Icon and the native handle can then be released at once while the form
                // keeps its own copy.
                IntPtr hIcon = DefaultImages.Gear16x16.GetHicon();
                Icon icon = Icon.FromHandle(hIcon);
                base.Icon = (Icon)icon.Clone();
                icon.Dispose();
                DestroyIcon(hIcon); //(from DashboardBaseForm) cleans up unmanaged Window resources.

            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetPreview", "frmWidgetPreview"); }
        }

        #endregion

        #region "Events"

        /// <summary>
        /// On Click event for close button this function will be called
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the same exit path as the Escape and Enter keys in WidgetPreview_KeyUp.
                this.CancelForm();
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetPreview", "btnClose_Click"); }
        }

        /// <summary>
        /// On load event for frmWidget preview this function will be called 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWidgetPreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer's caption, "Preview" and "Close" texts with resource
                // strings, whether LoadWidget ran before or after the form loaded.
                LoadTextFromResourceFiles();
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetPreview", "frmWidgetPreview_Load"); }
        }       

        /// <summary>
        /// Shared by the graph and the gauge. The sender is cast to IssueWidgetControl for its
        /// title, so a sender of another type throws here, and with no try block the exception
        /// reaches whatever raised the event.
        /// </summary>
        private void IssuesActivated(object sender, IssueListEventArgs e)
        {
            IssueList issueForm = new IssueList();
            ReadOnlyCollection<int> issueIds = e.IssueIDs;
            // The ids arrive as a read-only collection and are copied into an array because
            // OpenIssues takes int[].
            int[] issueIdArray = new int[issueIds.Count];
            issueIds.CopyTo(issueIdArray, 0);
            issueForm.OpenIssues(((IssueWidgetControl)sender).Title, issueIdArray);
            // Uses this preview's MDI parent, so the issue list opens in the same container; if
            // the preview has none, the list opens as a top-level window.
            issueForm.MdiParent = this.MdiParent;
            issueForm.Show();
        }

        private void WidgetPreview_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so these keys reach the form even when a child
                // control has focus.
                if ((e.KeyCode == Keys.Escape) || (e.KeyCode == Keys.Return))
                {
                    this.CancelForm();
                }
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetPreview", "WidgetPreview_KeyUp"); }
        }

        #endregion


        #region "Private Methods"

        /// <summary>
        /// Entry point for callers, and it must follow the property setters because every loader
        /// reads the fields they fill. Convert.ToInt32 turns each enum member into its underlying
        /// number for comparison with the stored int.
        /// </summary>
        public void LoadWidget()
        {
            try
            {
                if (intWidgetType == Convert.ToInt32(DashboardConstants.WidgetType.Graph))
                {
                    IntPtr hIcon = DefaultImages.Gear16x16.GetHicon();
                    Icon icon = Icon.FromHandle(hIcon);
                    base.Icon = (Icon)icon.Clone();
                    icon.Dispose();
                    DestroyIcon(hIcon); //(from DashboardBaseForm) cleans up unmanaged Window resources.

                    LoadGraph();
                }
                else if (intWidgetType == Convert.ToInt32(DashboardConstants.WidgetType.Gauge))
                {
                    panGauges.Visible = true;

                    IntPtr hIcon = DefaultImages.Gear16x16.GetHicon();
                    Icon icon = Icon.FromHandle(hIcon);
                    base.Icon = (Icon)icon.Clone();
                    icon.Dispose();
                    DestroyIcon(hIcon); //(from DashboardBaseForm) cleans up unmanaged Window resources.

                    LoadGauge();
                }
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WidgetPreview", "LoadWidget()"); }
        }

        private void LoadGraph()
        {
            try
            {
                // Graph size is fixed at 400 high by 300 wide, and no Set*Properties layout method
                // runs on this path, so the designer width is kept.
                Graph objGraph = new Graph();
                objGraph.IssuesActivated += new EventHandler<IssueListEventArgs>(this.IssuesActivated);
                objGraph.Title = strGraphTitle;
                objGraph.GraphHeight = 400;
                objGraph.GraphWidth = 300;
                objGraph.IsFromPreview = true;
                // Without axis rotation the preview shrinks. btnClose is anchored to the bottom of
                // grpPreview, so it moves up with the group box. With designer sizes: panel 507 to
                // 482, group box 560 to 530, button top 531 to 501, form height down 35.
                if (bAxisRotation == false)
                {
                    panGauges.Height -= + 25;
                    btnClose.Top=btnClose.Top ;
                    grpPreview.Height -= +30;
                    this.Height -= 35;
                }
                objGraph.AxisRotation = bAxisRotation;
                objGraph.GraphType = strGraphType;
                objGraph.Is3DGraph = bIs3DGraph;
                objGraph.LoadGraph(tblChartIssueDetails);
                panGauges.Controls.Add(objGraph);

                // Setting both the minimum and the maximum to the current size stops the user from
                // resizing the preview.
                this.MinimumSize = new Size(this.Width, this.Height); //width , Height
                this.MaximumSize = new Size(this.Width, this.Height);
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WidgetPreview", "LoadGraph()"); }
        }
       
        /// <summary>
        /// Copies the stored settings onto a new Gauge, applies a layout for its kind, then derives
        /// the scale from the thresholds and needle before loading data.
        /// </summary>
        private void LoadGauge()
        {
            Gauge objGauge;
            int iMaxVal;
            try
            {
                objGauge = new Gauge();
                objGauge.IssuesActivated += new EventHandler<IssueListEventArgs>(this.IssuesActivated);
                objGauge.Title = strGaugeTitle;
                objGauge.GaugeType = intGaugeType;
                objGauge.LinearGaugeType = strLinearType;
                objGauge.GaugeValue = intNeedlevalue;
                objGauge.IsFromPreview = true;
                // A gauge type matching none of these branches, or a linear type string matching
                // none of the names below, keeps the designer layout unchanged.
                if (intGaugeType == Convert.ToInt32(DashboardConstants.GaugeType.Radial))
                {
                    SetRadialGaugeProperties(objGauge);
                }
                else if (intGaugeType == Convert.ToInt32(DashboardConstants.GaugeType.Digital))
                {
                    SetDigitalGaugeProperties(objGauge);
                }
                else if (intGaugeType == Convert.ToInt32(DashboardConstants.GaugeType.Linear))
                {
                    // Exact, case-sensitive string matches; any other spelling falls through with
                    // no layout change.
                    if (strLinearType == "LinearHorizontal" || strLinearType == "LinearHorizontalWithDigital")
                    {
                        SetLinearHorizontalGaugeProperties(objGauge);
                    }
                    else if (strLinearType == "LinearVertical" || strLinearType == "LinearVerticalStacked" || strLinearType == "LinearVerticalThermometer")
                    {
                        SetLinearVerticalGaugeProperties(objGauge);
                    }                   
                }

                objGauge.Green = intGreen;
                objGauge.Yellow = intYellow;
                // The scale maximum is the largest of green, yellow and the needle only when both
                // thresholds are nonzero; otherwise it is 100 whatever the needle value.
                if (intGreen != 0 && intYellow != 0)
                {
                    iMaxVal = Math.Max(Math.Max(intGreen, intYellow), objGauge.GaugeValue);
                }
                else
                {
                    iMaxVal = 100;
                }
                objGauge.GaugeStartingAngle = 0;
                // Integer division rounds the maximum down to a hundred and adds 100, giving the
                // next multiple of 100 above it. Example: green 60, yellow 80, needle 130 gives
                // max 130, 130/100*100+100 = 200, major ticks 20, minor ticks 4.
                objGauge.GaugeEndingAngle = iMaxVal / 100 * 100 + 100;
                objGauge.GaugeMajorTickMarkInterval = (double)objGauge.GaugeEndingAngle / 10;
                objGauge.GaugeMinorTickMarkInterval = (double)objGauge.GaugeMajorTickMarkInterval / 5;
                // Red gets the same end value as GaugeEndingAngle, e.g. 200 for the default
                // maximum of 100.
                objGauge.Red = iMaxVal / 100 * 100 + 100;
                // Called only after every property, the scale included, has been assigned.
                objGauge.LoadData();
                // Positioned relative to panGauges, the control it is added to next.
                objGauge.Left = 8;
                objGauge.Top = 10;
                panGauges.Controls.Add(objGauge);
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WidgetPreview", "LoadGauge()"); }
        }

        /// <summary>
        /// Sets all the text in the form
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            try
            {
                // GetStaticLabelText comes from the base form and looks up each text by key.
                this.Text = GetStaticLabelText("CAPTION");
                grpPreview.Text = GetStaticLabelText("GRP_PREVIEW");
                btnClose.Text = GetStaticLabelText("BTN_CLOSE");
            }
            catch (Exception ex) { ErrorLogger.LogErrorWithMsgBox(ex.Message, "SelectWidgets", "LoadTextFromResourceFiles"); }
        }

        /// <summary>
        /// Sets the gauge size, then shrinks the group box, panel and form to fit it, and fixes the
        /// form at 245 by 400. The button's top is relative to grpPreview: 300 + 20 = 320, so it
        /// ends at 343 inside the 350-high group box.
        /// </summary>
        private void SetRadialGaugeProperties(Gauge objGauge)
        {
            objGauge.GaugeHeight = 200;
            objGauge.GaugeWidth = 150;
            grpPreview.Width = 225;
            grpPreview.Height = 350;
            panGauges.Height = 300;
            panGauges.Width = 180;
            this.Height = 400;
            this.Width = 245;
            this.MaximumSize = new Size(245, 400);
            this.MinimumSize = new Size(245, 400);
            btnClose.Top = panGauges.Height + 20;
            btnClose.Left = 80;
        }

        /// <summary>
        /// Same pattern for a wide, short gauge; the form is fixed at 330 by 330 and the button top
        /// is 230 + 15 = 245.
        /// </summary>
        private void SetDigitalGaugeProperties(Gauge objGauge)
        {            
            objGauge.GaugeHeight = 150;
            objGauge.GaugeWidth = 240;
            grpPreview.Width = 310;
            grpPreview.Height = 280;
            panGauges.Height = 230;
            panGauges.Width = 290;
            this.Height = 330;
            this.Width = 330;
            this.MaximumSize = new Size(330, 330);
            this.MinimumSize = new Size(330, 330);
            btnClose.Top = panGauges.Height + 15;
            btnClose.Left = 120;
        }
        
        /// <summary>
        /// Horizontal linear gauges share the digital gauge's size but get a slightly wider box;
        /// the button top is 210 + 30 = 240, inside the 270-high group box.
        /// </summary>
        private void SetLinearHorizontalGaugeProperties(Gauge objGauge)
        {
            objGauge.GaugeHeight = 150;
            objGauge.GaugeWidth = 240;
            grpPreview.Width = 320;
            grpPreview.Height = 270;
            panGauges.Height = 210;
            panGauges.Width = 300;
            this.Height = 320;
            this.Width = 350;
            this.MaximumSize = new Size(350, 320);
            this.MinimumSize = new Size(350, 320);
            btnClose.Top = panGauges.Height + 30;
            btnClose.Left = 120;
        }

        /// <summary>
        /// Tall, narrow layout for vertical linear gauges; the form is fixed at 220 by 500 and the
        /// button top is 380 + 20 = 400, inside the 450-high group box.
        /// </summary>
        private void SetLinearVerticalGaugeProperties(Gauge objGauge)
        {
            objGauge.GaugeHeight = 300;
            objGauge.GaugeWidth = 140;
            grpPreview.Width = 200;
            grpPreview.Height = 450;
            panGauges.Height = 380;
            panGauges.Width = 160;
            this.Height = 500;
            this.Width = 220;
            this.MaximumSize = new Size(220, 500);
            this.MinimumSize = new Size(220, 500);
            btnClose.Top = panGauges.Height + 20;
            btnClose.Left = 60;
        }

        #endregion

        #region "Public Properties"

        /// <summary>
        /// Must hold the Graph or Gauge constant's number for LoadWidget to show anything.
        /// </summary>
        public int CurrWidgetType
        {
            set
            {
                intWidgetType = value;
            }
            get
            {
                return intWidgetType;
            }
        }
        public Infragistics.UltraChart.Shared.Styles.ChartType CurrChartType
        {
            set
            {
                objChartType = value;
            }
            get
            {
                return objChartType;
            }
        }

        /// <summary>
        /// Compared with DashboardConstants.GaugeType to choose the layout helper in LoadGauge.
        /// </summary>
        public int CurrGaugeType
        {
            set
            {
                intGaugeType = value;
            }
            get
            {
                return intGaugeType;
            }
        }

        public int Green
        {
            set
            {
                intGreen = value;
            }
            get
            {
                return intGreen;
            }
        }

        public int Yellow
        {
            set
            {
                intYellow = value;
            }
            get
            {
                return intYellow;
            }
        }

        public int NeedleValue
        {
            set
            {
                intNeedlevalue = value;
            }
            get
            {
                return intNeedlevalue;
            }
        }

        /// <summary>
        /// For linear gauges, picks the horizontal or vertical layout by exact name.
        /// </summary>
        public string LinearGaugeType
        {
            set
            {
                strLinearType = value;
            }
            get
            {
                return strLinearType;
            }
        }
        
        public string GaugeTitle
        {
            set
            {
                strGaugeTitle = value;
            }
            get
            {
                return strGaugeTitle;
            }


        }
        
        public string GraphTitle
        {
            set
            {
                strGraphTitle = value;
            }
            get
            {
                return strGraphTitle;
            }
        }
        
        public string GraphType
        {
            set
            {
                strGraphType = value;
            }
            get
            {
                return strGraphType;
            }
        }

        /// <summary>
        /// False shrinks the preview in LoadGraph, as well as being passed to the graph.
        /// </summary>
        public bool AxisRotation
        {
            set
            {
                bAxisRotation = value;
            }
            get
            {
                return bAxisRotation;
            }
        }

        public bool IS3DChartType
        {
            set
            {
                bIs3DGraph = value;
            }
            get
            {
                return bIs3DGraph;
            }
        }

        public DataTable ChartIssueDetails
        {
            set { tblChartIssueDetails = value; }
            get { return tblChartIssueDetails; }
        }
        #endregion
    }
}
