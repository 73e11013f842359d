/*
 * Shows a dashboard widget's issue count on one of seven gauge controls and hands the counted
 * issue numbers to the parent when a gauge is clicked. RefreshData fetches the widget's issues,
 * stores the row count and the table, and derives the axis end, the tick spacing and the Red
 * threshold from that count and the Green and Yellow settings. It then calls LoadData. LoadData
 * picks a loader by GaugeType, and for linear gauges by LinearGaugeType. Each loader unhides one
 * gauge, sizes it and this control from GaugeHeight and GaugeWidth, and writes bands, axis, ticks
 * and marker from the shared fields. The properties must be set before RefreshData, because the
 * loaders read the fields directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.UserControls
{
    public partial class Gauge : IssueWidgetControl
    {
        /// <summary>
        /// The value the marker shows. RefreshData sets it to the number of issue rows, so it is
        /// never negative after a refresh.
        /// </summary>
        private int intGaugevalue = 0;
        /// <summary>
        /// Green and Yellow are band boundaries on the axis. The bands are rewritten only when both
        /// are non-zero, so leaving either at 0 keeps the previous band layout.
        /// </summary>
        private int intGreen = 0;
        private int intYellow = 0;
        /// <summary>
        /// Red is the end of the red band. RefreshData overwrites any value set from outside, so a
        /// caller's Red only lasts until the next refresh.
        /// </summary>
        private int intRed = 0;
        /// <summary>
        /// RefreshData always resets the start to 0. The end is always a multiple of 100 and at
        /// least 100 after a refresh.
        /// </summary>
        private double dblGaugeStartingAngle = 0;
        private double dblGaugeEndingAngle = 0;
        /// <summary>
        /// The major interval also sets the label spacing on every gauge, so labels and major ticks
        /// always line up.
        /// </summary>
        private double dblMajorTickInterval = 0;
        private double dblMinorTickInterval = 0;
        /// <summary>
        /// Compared against DashboardConstants.GaugeType values converted to int. A number that
        /// matches none of them leaves every gauge hidden.
        /// </summary>
        private int intGaugeType = 0;
        /// <summary>
        /// Read only when GaugeType is the linear type. It stays null until set, and null matches
        /// no linear layout.
        /// </summary>
        private string strLinearGaugeType;
        /// <summary>
        /// Pixel size for the visible gauge. The control itself is made a few pixels wider and 50
        /// pixels taller. At the default of 0, the gauge collapses and only the title has room.
        /// </summary>
        private int intHeight = 0;
        private int intWidth = 0;


        #region Properties

        /// <summary>
        /// Each property reads or writes its field directly, with no checks and no redraw. A change
        /// shows only after LoadData or RefreshData runs again.
        /// </summary>
        public int GaugeValue
        {
            get { return this.intGaugevalue; }
            set { this.intGaugevalue = value; }
        }

        public int Green
        {
            get { return this.intGreen; }
            set { this.intGreen = value; }
        }

        public int Yellow
        {
            get { return this.intYellow; }
            set { this.intYellow = value; }
        }

        public int Red
        {
            get { return this.intRed; }
            set { this.intRed = value; }
        }

        public double GaugeStartingAngle
        {
            get { return this.dblGaugeStartingAngle; }
            set { this.dblGaugeStartingAngle = value; }
        }

        public double GaugeEndingAngle
        {
            get { return this.dblGaugeEndingAngle; }
            set { this.dblGaugeEndingAngle = value; }
        }

        public double GaugeMajorTickMarkInterval
        {
            get { return this.dblMajorTickInterval; }
            set { this.dblMajorTickInterval = value; }
        }

        public double GaugeMinorTickMarkInterval
        {
            get { return this.dblMinorTickInterval; }
            set { this.dblMinorTickInterval = value; }
        }

        public int GaugeType
        {
            get { return this.intGaugeType; }
            set { this.intGaugeType = value; }
        }

        public string LinearGaugeType
        {
            get { return this.strLinearGaugeType; }
            set { this.strLinearGaugeType = value; }
        }

        public int GaugeHeight
        {
            get { return this.intHeight; }
            set { this.intHeight = value; }
        }

        public int GaugeWidth
        {
            get { return this.intWidth; }
            set { this.intWidth = value; }
        }

        #endregion

        
        #region Constructor

        /// <summary>
        /// Only one gauge is visible at a time, but every one is wired to the same handler.
        /// Clicking whichever gauge is showing raises the same issue list.
        /// </summary>
        public Gauge()
        {
            InitializeComponent();
            //Added to invoke the ulgGauge_Click method 
            this.ulgDigitalGauge.Click += new EventHandler(ulgGauge_Click);
            this.ulgLinearVerticalStack.Click += new EventHandler(ulgGauge_Click);
            this.ulgLinearVertical.Click += new EventHandler(ulgGauge_Click);
            this.ulgLinearHorizontal.Click += new EventHandler(ulgGauge_Click);
            this.ulgRadialGauge.Click += new EventHandler(ulgGauge_Click);
            this.ulgLinearHorizantalDigital.Click += new EventHandler(ulgGauge_Click);
            this.ulgLinearVerticalThermometer.Click += new EventHandler(ulgGauge_Click);

        }

        #endregion


        #region Functions

        /// <summary>
        /// Shows only the gauge that matches GaugeType. All gauge controls start hidden, so a type
        /// that matches none of the branches leaves only the title. Exceptions are logged and shown
        /// to the user, not rethrown.
        /// </summary>
        public void LoadData()
        {
            try
            {
                // Title comes from the base widget class. It is copied on every load, so a changed
                // title appears on the next refresh.
                lblGaugeTitle.Text = this.Title;

                // Converting the enum to int gives its underlying number, and this must match the
                // number stored in GaugeType. The checks run in order, and at most one branch
                // runs.
                if (this.intGaugeType == Convert.ToInt32(DashboardConstants.GaugeType.LinearGauge))
                {
                    LoadLinearGauge();
                }
                else if (this.intGaugeType == Convert.ToInt32(DashboardConstants.GaugeType.DigitalGauge))
                {
                    LoadDigitalGauge();
                }
                else if (this.intGaugeType == Convert.ToInt32(DashboardConstants.GaugeType.RadialGauge))
                {
                    LoadRadialGauge();
                }

                // Pin the title after the loader has resized and moved this control.
                lblGaugeTitle.Top = 10;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadData()");
            }
        }

        /// <summary>
        /// Fetch the issues, size the scale and the bands to them, update the tooltips, and only
        /// then redraw. LoadData reads every value set above, so it must stay last.
        /// </summary>
        public override void RefreshData()
        {
            // The empty DataTable is thrown away at once, because the next line replaces it with
            // the query result.
            Dashboard objDash = new Dashboard(); DataTable dtb = new DataTable();
            dtb = objDash.GetIssuesByGaugeWidgetID(this.WidgetID);
            // The gauge shows the row count, not any column value. With no rows, the count is 0
            // and the axis runs 0 to 100.
            this.GaugeValue = dtb.Rows.Count;
            // The whole table is kept, not just its count, so the click handler can later read
            // IS_ISSUE_NO from each row.
            this.Issues = dtb;

            // Include Green and Yellow as well as the count, so the band thresholds always fit on
            // the axis even when there are few issues.
            int x = Math.Max(Math.Max(this.Green,this.Yellow),this.GaugeValue);
            
            // Both axis bounds are set here, before any loader reads them, so that every gauge
            // type gets the same scale.
            this.GaugeStartingAngle = 0;
            // Round the largest of Green, Yellow and the count down to a whole hundred, then add
            // one hundred of headroom so the needle never sits at the very end. For example, x =
            // 237 gives 200 + 100 = 300, and x = 0 or any x below 100 gives 100. The "Angle"
            // fields hold axis values here, not degrees.
            this.GaugeEndingAngle = (x == 0 ? 0 : (x / 100) * 100) + 100;
            // Ten major ticks and fifty minor ticks across the axis. With an end of 300, major
            // ticks fall every 30 and minor ticks every 6.
            this.GaugeMajorTickMarkInterval = this.GaugeEndingAngle / 10;
            this.GaugeMinorTickMarkInterval = this.GaugeMajorTickMarkInterval / 5;
            // Red always equals the axis end, so the red band always runs to the top of the scale.
            this.Red=(x / 100) * 100 + 100;

            string toolText="Number of Issues";
            // The tooltip title is the issue count and its body is the fixed text. The same info
            // object is shared by all seven gauge controls.
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo titleInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(this.GaugeValue.ToString(), Infragistics.Win.ToolTipImage.Info, toolText, Infragistics.Win.DefaultableBoolean.True); 

            // The tooltip is attached to hidden gauges as well, so it still appears if the next
            // load shows a different gauge type.
            ulttToolTipManager.SetUltraToolTip(this.ulgRadialGauge, titleInfo);
            ulttToolTipManager.SetUltraToolTip(this.ulgDigitalGauge, titleInfo);
            ulttToolTipManager.SetUltraToolTip(this.ulgLinearHorizontal, titleInfo);
            ulttToolTipManager.SetUltraToolTip(this.ulgLinearHorizantalDigital, titleInfo);
            ulttToolTipManager.SetUltraToolTip(this.ulgLinearVertical, titleInfo);
            ulttToolTipManager.SetUltraToolTip(this.ulgLinearVerticalStack, titleInfo);
            ulttToolTipManager.SetUltraToolTip(this.ulgLinearVerticalThermometer, titleInfo);

            
            LoadData();
        }

        /// <summary>
        /// This function fires when the user clicks on the gauge
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"> used to pass the issue list to parent control where is recieves it and populates the issue grid</param>
        void ulgGauge_Click(object sender, EventArgs e)
        {
            // When Issues is null, the event still fires, with an empty array.
            List<int> listIssueNos = new List<int>();
            if (this.Issues != null)
            {
                foreach (DataRow issueRow in this.Issues.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull issue number, so every row needs
                    // IS_ISSUE_NO filled in.
                    listIssueNos.Add(Convert.ToInt32(issueRow["IS_ISSUE_NO"]));
                }
            }
            // The array keeps the table's row order and may hold duplicates if the query returns
            // the same issue twice.
            OnIssuesActivated(new IssueListEventArgs(listIssueNos.ToArray()));
        }

        /// <summary>
        /// Loads the radial gauge
        /// </summary>
        private void LoadRadialGauge()
        {
            // This value is used as an inner extent, not as an angle. It is where the red band's
            // inner edge ends, so the bands thicken from 90 down to 65 as the value rises.
            int startangle = 65;
            
            try
            {
                // The other gauges stay hidden from InitializeComponent, so switching GaugeType on
                // an existing control can leave an earlier gauge visible as well.
                ulgRadialGauge.Visible = true;
                ulgRadialGauge.Height=intHeight;
                ulgRadialGauge.Width = intWidth;
                // The extra 50 pixels of height leave room for the title label above the gauge.
                this.Width = intWidth + 5;
                this.Height = intHeight + 50;
                // Moves this control to the top-left corner of its parent on every load, whatever
                // position the parent gave it.
                this.Top = 1;
                this.Left = 1;
                ulgRadialGauge.Left = 5;
                // The casts depend on the designer's layout: a RadialGauge at Gauges[0] with its
                // scale at Scales[0]. A different layout throws, and the catch below logs it.
                RadialGauge gauge = (RadialGauge)ulgRadialGauge.Gauges[0];
                RadialGaugeScale scale = gauge.Scales[0];


                // The bands are only rewritten when both Green and Yellow are non-zero. Otherwise
                // they keep whatever values they already had, which are the designer's zero-width
                // ranges on first load.
                if (this.intGreen != 0 && this.intYellow != 0)
                {
                    // Ranges 0, 1 and 2 are the Green, Yellow and Red bands, in the order
                    // InitializeComponent adds them. Reordering them there swaps the colours.
                    scale.Ranges[0].StartValue = 0;
                    scale.Ranges[0].EndValue = this.intGreen;
                    scale.Ranges[1].StartValue = this.intGreen;
                    scale.Ranges[1].EndValue = this.intYellow;
                    scale.Ranges[2].StartValue = this.intYellow;
                    scale.Ranges[2].EndValue = this.intRed;

                    int totalscale = 90 - startangle;
                    // Narrow the radial bands in proportion to value, from an inner extent of 90
                    // at zero down to startangle (65) at Red. totalscale is 25. With Green = 50
                    // and Red = 300, the green band ends at 90 - 50*25/300 ≈ 85.8. The float casts
                    // keep the fraction that integer division would drop.
                    double innertotalstartangle = 90 - ((float)(this.intGreen * totalscale) / (float)this.intRed);
                    // Same formula for the yellow band. With Yellow = 150 and Red = 300, it gives
                    // 90 - 150*25/300 = 77.5, and the red band narrows from 77.5 to 65. If Green
                    // and Yellow are non-zero but Red is 0, the divisor is 0 and the float result
                    // is infinite, not an exception.
                    double innerendstartangle = 90 - ((float)(this.intYellow * totalscale) / (float)this.intRed);

                    scale.Ranges[0].InnerExtentStart =90;
                    scale.Ranges[0].InnerExtentEnd = innertotalstartangle;
                    scale.Ranges[1].InnerExtentStart = innertotalstartangle;
                    scale.Ranges[1].InnerExtentEnd = innerendstartangle;
                    scale.Ranges[2].InnerExtentStart = innerendstartangle;
                    scale.Ranges[2].InnerExtentEnd = startangle;
                }

                // InitializeComponent adds one NumericAxis to this scale, so the fallback branch
                // is reached only if that axis was removed.
                NumericAxis axis = null;
                if (0 < scale.Axes.Count)
                    axis = (NumericAxis)scale.Axes[0];
                else
                    axis = new NumericAxis();

                // Axis bounds come from RefreshData, for example 0 to 300 when the largest of the
                // count, Green and Yellow is 237.
                axis.StartValue = this.dblGaugeStartingAngle;
                axis.EndValue = this.dblGaugeEndingAngle;
                // Step through values one at a time. Tick and label spacing come from the
                // Frequency settings below.
                axis.TickmarkInterval = 1;
                // Write the axis back into slot 0, so the fallback NumericAxis is the one the
                // scale actually uses.
                scale.Axes[0] = axis;                



                scale.MajorTickmarks.Frequency = this.dblMajorTickInterval;
                scale.MinorTickmarks.Frequency = this.dblMinorTickInterval;

                // Label spacing follows the major interval, so with an axis end of 300 the labels
                // read 0, 30, 60 and so on.
                scale.Labels.Frequency = this.dblMajorTickInterval;

                // Markers[0] must be a RadialGaugeNeedle, as set up in the designer. Otherwise ndl
                // is null.
                RadialGaugeNeedle ndl = ((RadialGauge)ulgRadialGauge.Gauges[0]).Scales[0].Markers[0] as RadialGaugeNeedle;
                // The needle takes the raw count. A count above the axis end cannot occur after
                // RefreshData, because the end is always at least 100 above the rounded-down
                // count.
                ndl.Value = this.intGaugevalue;



                // In preview, the gauge is drawn but disabled so that it does not respond to
                // input.
                if (this.IsFromPreview == true)
                {
                    ulgRadialGauge.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and swallowed. LoadData then still pins the title
                // even if the gauge was only half set up.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadRadialGauge()");
            }
        }

        /// <summary>
        /// loads linear gauge types
        /// </summary>
        private void LoadLinearGauge()
        {
            try
            {
                // The comparisons are exact and case-sensitive. Any other string, including null,
                // shows no linear gauge.
                if (this.strLinearGaugeType == "LinearHorizontalWithDigital")
                {
                    LoadLinearGaugeHorizontalWithDigital();
                }
                else if (this.strLinearGaugeType == "LinearVerticalStacked")
                {
                    LoadLinearGaugeVerticalStack();
                }
                else if (this.strLinearGaugeType == "LinearVertical")
                {
                    LoadLinearGaugeVertical();
                }
                else if (this.strLinearGaugeType == "LinearHorizontal")
                {
                    LoadLinearGaugeHorizontal();
                }
                else if (this.strLinearGaugeType == "LinearVerticalThermometer")
                {
                    LoadLinearVerticalThermometer();
                }
            }
            catch (Exception ex)
            {
                // The individual loaders catch their own errors, so this handler only sees
                // failures in the string comparisons themselves.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadLinearGauge()");
            }
        }

        /// <summary>
        /// Loads Vertical stacked linear gauges
        /// </summary>
        private void LoadLinearGaugeVerticalStack()
        {
            try
            {
                // The stacked gauge is drawn 5 pixels narrower than the requested width and placed
                // at Left 5. With GaugeWidth 100, it spans 5 to 100 and ends exactly at the
                // control's edge.
                ulgLinearVerticalStack.Visible = true;
                ulgLinearVerticalStack.Height = intHeight;
                ulgLinearVerticalStack.Width = intWidth -5;
                this.Width = intWidth ;
                this.Height = intHeight + 50;
                this.Top = 1;
                this.Left = 1;
                ulgLinearVerticalStack.Left = 5;

                // The zone bounds go through parameters named like the fields, and those
                // parameters hide the fields inside SetZoneRange.
                SetZoneRange(ulgLinearVerticalStack,1,intGreen,intYellow,intRed);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadLinearGaugeVerticalStack()");
            }
        }

        /// <summary>
        /// Loads Linear Vertical type gauges
        /// </summary>
        private void LoadLinearGaugeVertical()
        {
            try
            {
                // The plain vertical gauge is 7 pixels narrower. With GaugeWidth 100, it spans 5
                // to 98, leaving 2 pixels of margin on the right.
                ulgLinearVertical.Visible = true;
                ulgLinearVertical.Height = intHeight;
                ulgLinearVertical.Width = intWidth -7;
                this.Width = intWidth;
                this.Height = intHeight + 50;
                this.Top = 1;
                this.Left = 1;
                ulgLinearVertical.Left = 5;

                SetZoneRange(ulgLinearVertical,0, intGreen, intYellow, intRed);
              

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadLinearGaugeVertical()");
            }
        }

        /// <summary>
        /// Loads Linear Horizontal Type Gauges
        /// </summary>
        private void LoadLinearGaugeHorizontal()
        {
            try
            {
                // Horizontal keeps the full requested width, so the control is made 5 pixels wider
                // to fit it at Left 5. With GaugeWidth 160, the control is 165 wide.
                ulgLinearHorizontal.Visible = true;
                ulgLinearHorizontal.Height = intHeight;
                ulgLinearHorizontal.Width = intWidth;
                this.Width = intWidth + 5;
                this.Height = intHeight + 50;
                this.Top = 1;
                this.Left = 1;
                ulgLinearHorizontal.Left = 5;

               SetZoneRange(ulgLinearHorizontal,0, intGreen, intYellow, intRed);


            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadLinearGaugeHorizontal()");
            }
        }

        /// <summary>
        /// Loads linear vertical thermometer
        /// </summary>
        private void LoadLinearVerticalThermometer()
        {
            try
            {
                // The thermometer uses the same sizing as the plain vertical gauge: 7 pixels
                // narrower, at Left 5, inside a control as wide as GaugeWidth.
                ulgLinearVerticalThermometer.Visible = true;
                ulgLinearVerticalThermometer.Height = intHeight;
                ulgLinearVerticalThermometer.Width = intWidth -7;
                this.Width = intWidth;
                this.Height = intHeight + 50;
                this.Top = 1;
                this.Left = 1;
                ulgLinearVerticalThermometer.Left = 5;

                SetZoneRange(ulgLinearVerticalThermometer, 0, intGreen, intYellow, intRed);

            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadLinearVerticalThermometer()");
            }

        }

        /// <summary>
        /// This setups the zones and marker value for all the types of linear gauges [H, V, HD, VS, VT]
        /// </summary>
        /// <param name="LinearGaugeType"></param>
        /// <param name="Scale"></param>
        /// <param name="intGreen"></param>
        /// <param name="intYellow"></param>
        /// <param name="intRed"></param>
        private void SetZoneRange(UltraGauge LinearGaugeType,int Scale ,int intGreen, int intYellow, int intRed)
        {
            // The Scale index chooses which scale carries the axis, the ranges and the marker. The
            // vertical stacked gauge passes 1 because its scale 0 only paints the background.
            // Every other linear gauge passes 0.
            LinearGaugeScale scale = ((LinearGauge)LinearGaugeType.Gauges[0]).Scales[Scale];

            //check if the user has selected some range
            if (intGreen != 0 && intYellow != 0)
            {
                // Unlike the radial gauge, only the values are written here. Band thickness comes
                // from each range's designer stroke, so all three bands keep the same width.
                scale.Ranges[0].StartValue = 0;
                scale.Ranges[0].EndValue = intGreen;
                scale.Ranges[1].StartValue = intGreen;
                scale.Ranges[1].EndValue = intYellow;
                scale.Ranges[2].StartValue = intYellow;
                scale.Ranges[2].EndValue = intRed;

              
            }

            //Set axis settings
            scale.Axis.SetStartValue(this.dblGaugeStartingAngle);
            scale.Axis.SetEndValue(this.dblGaugeEndingAngle);
            // As on the radial gauge, the axis steps by 1. The Frequency settings below, which
            // come from RefreshData, decide where ticks and labels appear.
            scale.Axis.SetTickmarkInterval(1);
        
            //set tick marks
            scale.MinorTickmarks.Frequency = this.dblMinorTickInterval;
            scale.MajorTickmarks.Frequency = this.dblMajorTickInterval;
            scale.Labels.Frequency = this.dblMajorTickInterval;

            //set marker
            if (LinearGaugeType == this.ulgLinearVerticalThermometer)
            {
                // The control is matched by reference. The thermometer's designer marker is a
                // LinearGaugeBarMarker and every other linear gauge has a LinearGaugeNeedle. A
                // mismatch makes the as-cast null, and setting Value then throws.
                LinearGaugeBarMarker Marker = ((LinearGauge)LinearGaugeType.Gauges[0]).Scales[Scale].Markers[0] as LinearGaugeBarMarker;
                Marker.Value = this.intGaugevalue;
            }
            else
            {
                LinearGaugeNeedle Marker = ((LinearGauge)LinearGaugeType.Gauges[0]).Scales[Scale].Markers[0] as LinearGaugeNeedle;
                Marker.Value = this.intGaugevalue;
            }

            //disable control if invoked from preview method
            if (this.IsFromPreview == true)
            {
                // Only the gauge passed in is disabled. A later load outside preview does not
                // re-enable it.
                LinearGaugeType.Enabled = false;
            }
        }

        #endregion

        #region Windows Forms Designer Components

        /// <summary>
        /// The components container owns the tooltip manager, which was created with it in
        /// InitializeComponent, so disposing it also releases the tooltips.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all seven gauges hidden, each with a design-time 0 to 100 axis and needle value
        /// that the loaders overwrite. The stacked gauge has three scales, and only the middle one
        /// holds the axis, the ranges and the needle. The horizontal-with-digital control adds a
        /// SegmentedDigitalGauge as Gauges[1], which SetZoneRange does not read. The radial gauge's
        /// range values start at 0, so its bands stay empty until Green and Yellow are both
        /// non-zero. The title label sits at the top of the control, above the gauges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge2 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale3 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale4 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeNeedle linearGaugeNeedle1 = new Infragistics.UltraGauge.Resources.LinearGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement3 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange1 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement2 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange2 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement3 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange3 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement4 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale5 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement4 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement1 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement5 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge3 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement6 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale6 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis3 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeNeedle linearGaugeNeedle3 = new Infragistics.UltraGauge.Resources.LinearGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement7 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement9 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement10 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange4 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement5 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange5 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement6 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange6 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement7 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale7 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement8 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement8 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement9 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge4 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement10 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale8 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis4 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement11 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement12 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement13 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeNeedle linearGaugeNeedle5 = new Infragistics.UltraGauge.Resources.LinearGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement11 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement14 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange7 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement11 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange8 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement12 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange9 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement13 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale9 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement12 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement14 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement13 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge1 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement14 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gauge));
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale1 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis5 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement16 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement15 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement17 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle1 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement15 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange1 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement18 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement16 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange2 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement19 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement17 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange3 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement20 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement18 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge6 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement16 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale11 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis6 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement21 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement22 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement23 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeNeedle linearGaugeNeedle7 = new Infragistics.UltraGauge.Resources.LinearGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement17 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement24 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange13 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement20 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange14 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement21 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange15 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement22 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement19 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement18 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge1 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement19 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement25 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement23 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement26 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge2 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement27 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement28 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement24 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement29 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge7 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement20 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale12 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis7 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement30 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement31 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement32 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeBarMarker linearGaugeBarMarker1 = new Infragistics.UltraGauge.Resources.LinearGaugeBarMarker();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement21 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange16 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement25 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange17 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement26 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange18 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement27 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale13 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement22 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement28 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement23 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            this.ulgLinearVerticalStack = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ulgLinearVertical = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ulgLinearHorizontal = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ulgRadialGauge = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ulgLinearHorizantalDigital = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ulgDigitalGauge = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.lblGaugeTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ulgLinearVerticalThermometer = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.ulttToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);

            this.SuspendLayout();
            // 
            // ulgLinearVerticalStack
            // 
            this.ulgLinearVerticalStack.Cursor = System.Windows.Forms.Cursors.Hand;
            simpleGradientBrushElement1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            simpleGradientBrushElement1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            linearGauge2.BrushElements.Add(simpleGradientBrushElement1);
            linearGauge2.CornerExtent = 3D;
            linearGauge2.Orientation = Infragistics.UltraGauge.Resources.LinearOrientation.Vertical;
            simpleGradientBrushElement2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            simpleGradientBrushElement2.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.Linear;
            simpleGradientBrushElement2.StartColor = System.Drawing.Color.LightCyan;
            linearGaugeScale3.BrushElements.Add(simpleGradientBrushElement2);
            linearGaugeScale3.EndExtent = 90D;
            linearGaugeScale3.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linearGaugeScale3.StartExtent = 5D;
            numericAxis1.EndValue = 100D;
            numericAxis1.TickmarkInterval = 20D;
            linearGaugeScale4.Axes.Add(numericAxis1);
            linearGaugeScale4.EndExtent = 90D;
            solidFillBrushElement1.Color = System.Drawing.Color.Black;
            linearGaugeScale4.Labels.BrushElements.Add(solidFillBrushElement1);
            linearGaugeScale4.Labels.Extent = 18D;
            linearGaugeScale4.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linearGaugeScale4.Labels.Shadow.BrushElements.Add(solidFillBrushElement2);
            linearGaugeScale4.Labels.Shadow.Depth = 2;
            linearGaugeScale4.Labels.ZPosition = Infragistics.UltraGauge.Resources.LinearTickmarkZPosition.InFront;
            solidFillBrushElement3.Color = System.Drawing.Color.White;
            linearGaugeScale4.MajorTickmarks.BrushElements.Add(solidFillBrushElement3);
            linearGaugeScale4.MajorTickmarks.EndExtent = 45D;
            linearGaugeScale4.MajorTickmarks.EndWidth = 3;
            linearGaugeScale4.MajorTickmarks.StartExtent = 30D;
            linearGaugeScale4.MajorTickmarks.StartWidth = 3;
            linearGaugeScale4.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
            simpleGradientBrushElement3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(189)))), ((int)(((byte)(214)))));
            simpleGradientBrushElement3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(231)))));
            linearGaugeNeedle1.BrushElements.Add(simpleGradientBrushElement3);
            linearGaugeNeedle1.EndExtent = 87D;
            linearGaugeNeedle1.MidExtent = 87D;
            solidFillBrushElement4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearGaugeNeedle1.Shadow.BrushElements.Add(solidFillBrushElement4);
            linearGaugeNeedle1.Shadow.Depth = 3;
            linearGaugeNeedle1.StartExtent = 77D;
            linearGaugeNeedle1.StartWidth = 0D;
            solidFillBrushElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
            linearGaugeNeedle1.StrokeElement.BrushElements.Add(solidFillBrushElement5);
            linearGaugeNeedle1.Value = "62";
            linearGaugeScale4.Markers.Add(linearGaugeNeedle1);
            linearGaugeScale4.MinorTickmarks.EndExtent = 42D;
            linearGaugeScale4.MinorTickmarks.Frequency = 0.2D;
            linearGaugeScale4.MinorTickmarks.StartExtent = 33D;
            linearGaugeScale4.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            linearGaugeRange1.Key = "Green";
            strokeElement2.Color = System.Drawing.Color.Green;
            strokeElement2.Thickness = 3D;
            linearGaugeRange1.StrokeElement = strokeElement2;
            linearGaugeRange2.Key = "Yellow";
            strokeElement3.Color = System.Drawing.Color.Yellow;
            strokeElement3.Thickness = 3D;
            linearGaugeRange2.StrokeElement = strokeElement3;
            linearGaugeRange3.Key = "Red";
            strokeElement4.Color = System.Drawing.Color.Red;
            strokeElement4.Thickness = 3D;
            linearGaugeRange3.StrokeElement = strokeElement4;
            linearGaugeScale4.Ranges.Add(linearGaugeRange1);
            linearGaugeScale4.Ranges.Add(linearGaugeRange2);
            linearGaugeScale4.Ranges.Add(linearGaugeRange3);
            linearGaugeScale4.StartExtent = 5D;
            simpleGradientBrushElement4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            simpleGradientBrushElement4.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            linearGaugeScale5.BrushElements.Add(simpleGradientBrushElement4);
            linearGaugeScale5.EndExtent = 98D;
            linearGaugeScale5.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linearGaugeScale5.StartExtent = 60D;
            linearGauge2.Scales.Add(linearGaugeScale3);
            linearGauge2.Scales.Add(linearGaugeScale4);
            linearGauge2.Scales.Add(linearGaugeScale5);
            simpleGradientBrushElement5.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            simpleGradientBrushElement5.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            strokeElement1.BrushElements.Add(simpleGradientBrushElement5);
            strokeElement1.Thickness = 5D;
            linearGauge2.StrokeElement = strokeElement1;
            this.ulgLinearVerticalStack.Gauges.Add(linearGauge2);
            this.ulgLinearVerticalStack.Location = new System.Drawing.Point(30, 39);
            this.ulgLinearVerticalStack.Name = "ulgLinearVerticalStack";
            this.ulgLinearVerticalStack.Size = new System.Drawing.Size(100, 185);
            this.ulgLinearVerticalStack.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgLinearVerticalStack.TabIndex = 11;
            this.ulgLinearVerticalStack.Visible = false;
            // 
            // ulgLinearVertical
            // 
            this.ulgLinearVertical.Cursor = System.Windows.Forms.Cursors.Hand;
            simpleGradientBrushElement6.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            simpleGradientBrushElement6.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            linearGauge3.BrushElements.Add(simpleGradientBrushElement6);
            linearGauge3.CornerExtent = 3D;
            linearGauge3.Orientation = Infragistics.UltraGauge.Resources.LinearOrientation.Vertical;
            numericAxis3.EndValue = 100D;
            numericAxis3.TickmarkInterval = 20D;
            linearGaugeScale6.Axes.Add(numericAxis3);
            linearGaugeScale6.EndExtent = 95D;
            solidFillBrushElement6.Color = System.Drawing.Color.Black;
            linearGaugeScale6.Labels.BrushElements.Add(solidFillBrushElement6);
            linearGaugeScale6.Labels.Extent = 70D;
            linearGaugeScale6.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linearGaugeScale6.Labels.Shadow.BrushElements.Add(solidFillBrushElement7);
            linearGaugeScale6.Labels.Shadow.Depth = 2;
            linearGaugeScale6.Labels.ZPosition = Infragistics.UltraGauge.Resources.LinearTickmarkZPosition.InFront;
            solidFillBrushElement8.Color = System.Drawing.Color.White;
            linearGaugeScale6.MajorTickmarks.BrushElements.Add(solidFillBrushElement8);
            linearGaugeScale6.MajorTickmarks.EndExtent = 55D;
            linearGaugeScale6.MajorTickmarks.EndWidth = 2;
            linearGaugeScale6.MajorTickmarks.StartExtent = 45D;
            linearGaugeScale6.MajorTickmarks.StartWidth = 2;
            linearGaugeScale6.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
            simpleGradientBrushElement7.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(189)))), ((int)(((byte)(214)))));
            simpleGradientBrushElement7.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(231)))));
            linearGaugeNeedle3.BrushElements.Add(simpleGradientBrushElement7);
            linearGaugeNeedle3.EndExtent = 35D;
            linearGaugeNeedle3.MidExtent = 25D;
            solidFillBrushElement9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearGaugeNeedle3.Shadow.BrushElements.Add(solidFillBrushElement9);
            linearGaugeNeedle3.Shadow.Depth = 3;
            linearGaugeNeedle3.StartExtent = 25D;
            solidFillBrushElement10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
            linearGaugeNeedle3.StrokeElement.BrushElements.Add(solidFillBrushElement10);
            linearGaugeNeedle3.StrokeElement.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
            linearGaugeNeedle3.Value = "58";
            linearGaugeScale6.Markers.Add(linearGaugeNeedle3);
            linearGaugeScale6.MinorTickmarks.EndExtent = 50D;
            linearGaugeScale6.MinorTickmarks.Frequency = 0.2D;
            linearGaugeScale6.MinorTickmarks.StartExtent = 45D;
            linearGaugeScale6.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            linearGaugeRange4.Key = "Green";
            strokeElement5.Color = System.Drawing.Color.Green;
            strokeElement5.Thickness = 3D;
            linearGaugeRange4.StrokeElement = strokeElement5;
            linearGaugeRange5.Key = "Yellow";
            strokeElement6.Color = System.Drawing.Color.Yellow;
            strokeElement6.Thickness = 3D;
            linearGaugeRange5.StrokeElement = strokeElement6;
            linearGaugeRange6.Key = "Red";
            strokeElement7.Color = System.Drawing.Color.Red;
            strokeElement7.Thickness = 3D;
            linearGaugeRange6.StrokeElement = strokeElement7;
            linearGaugeScale6.Ranges.Add(linearGaugeRange4);
            linearGaugeScale6.Ranges.Add(linearGaugeRange5);
            linearGaugeScale6.Ranges.Add(linearGaugeRange6);
            linearGaugeScale6.StartExtent = 5D;
            simpleGradientBrushElement8.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            simpleGradientBrushElement8.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            linearGaugeScale7.BrushElements.Add(simpleGradientBrushElement8);
            linearGaugeScale7.EndExtent = 98D;
            linearGaugeScale7.StartExtent = 50D;
            linearGauge3.Scales.Add(linearGaugeScale6);
            linearGauge3.Scales.Add(linearGaugeScale7);
            simpleGradientBrushElement9.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            simpleGradientBrushElement9.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            strokeElement8.BrushElements.Add(simpleGradientBrushElement9);
            strokeElement8.Thickness = 5D;
            linearGauge3.StrokeElement = strokeElement8;
            this.ulgLinearVertical.Gauges.Add(linearGauge3);
            this.ulgLinearVertical.Location = new System.Drawing.Point(30, 39);
            this.ulgLinearVertical.Name = "ulgLinearVertical";
            this.ulgLinearVertical.Size = new System.Drawing.Size(100, 186);
            this.ulgLinearVertical.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgLinearVertical.TabIndex = 13;
            this.ulgLinearVertical.Visible = false;
            // 
            // ulgLinearHorizontal
            // 
            this.ulgLinearHorizontal.Cursor = System.Windows.Forms.Cursors.Hand;
            simpleGradientBrushElement10.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            simpleGradientBrushElement10.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            linearGauge4.BrushElements.Add(simpleGradientBrushElement10);
            linearGauge4.CornerExtent = 3D;
            numericAxis4.EndValue = 100D;
            numericAxis4.TickmarkInterval = 20D;
            linearGaugeScale8.Axes.Add(numericAxis4);
            linearGaugeScale8.EndExtent = 95D;
            solidFillBrushElement11.Color = System.Drawing.Color.Black;
            linearGaugeScale8.Labels.BrushElements.Add(solidFillBrushElement11);
            linearGaugeScale8.Labels.Extent = 65D;
            linearGaugeScale8.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linearGaugeScale8.Labels.Shadow.BrushElements.Add(solidFillBrushElement12);
            linearGaugeScale8.Labels.Shadow.Depth = 2;
            linearGaugeScale8.Labels.ZPosition = Infragistics.UltraGauge.Resources.LinearTickmarkZPosition.InFront;
            solidFillBrushElement13.Color = System.Drawing.Color.White;
            linearGaugeScale8.MajorTickmarks.BrushElements.Add(solidFillBrushElement13);
            linearGaugeScale8.MajorTickmarks.EndExtent = 55D;
            linearGaugeScale8.MajorTickmarks.EndWidth = 2;
            linearGaugeScale8.MajorTickmarks.StartExtent = 45D;
            linearGaugeScale8.MajorTickmarks.StartWidth = 2;
            linearGaugeScale8.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
            simpleGradientBrushElement11.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(189)))), ((int)(((byte)(214)))));
            simpleGradientBrushElement11.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(231)))));
            linearGaugeNeedle5.BrushElements.Add(simpleGradientBrushElement11);
            linearGaugeNeedle5.EndExtent = 40D;
            linearGaugeNeedle5.MidExtent = 30D;
            solidFillBrushElement14.Color = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearGaugeNeedle5.Shadow.BrushElements.Add(solidFillBrushElement14);
            linearGaugeNeedle5.Shadow.Depth = 3;
            linearGaugeNeedle5.StartExtent = 30D;
            linearGaugeNeedle5.StrokeElement.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
            linearGaugeNeedle5.Value = "23";
            linearGaugeScale8.Markers.Add(linearGaugeNeedle5);
            linearGaugeScale8.MinorTickmarks.EndExtent = 50D;
            linearGaugeScale8.MinorTickmarks.Frequency = 0.2D;
            linearGaugeScale8.MinorTickmarks.StartExtent = 45D;
            linearGaugeScale8.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            linearGaugeRange7.Key = "Green";
            strokeElement11.Color = System.Drawing.Color.Green;
            strokeElement11.Thickness = 3D;
            linearGaugeRange7.StrokeElement = strokeElement11;
            linearGaugeRange8.Key = "Yellow";
            strokeElement12.Color = System.Drawing.Color.Yellow;
            strokeElement12.Thickness = 3D;
            linearGaugeRange8.StrokeElement = strokeElement12;
            linearGaugeRange9.Key = "Red";
            strokeElement13.Color = System.Drawing.Color.Red;
            strokeElement13.Thickness = 3D;
            linearGaugeRange9.StrokeElement = strokeElement13;
            linearGaugeScale8.Ranges.Add(linearGaugeRange7);
            linearGaugeScale8.Ranges.Add(linearGaugeRange8);
            linearGaugeScale8.Ranges.Add(linearGaugeRange9);
            linearGaugeScale8.StartExtent = 5D;
            simpleGradientBrushElement12.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            simpleGradientBrushElement12.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            linearGaugeScale9.BrushElements.Add(simpleGradientBrushElement12);
            linearGaugeScale9.EndExtent = 98D;
            linearGaugeScale9.StartExtent = 2D;
            linearGauge4.Scales.Add(linearGaugeScale8);
            linearGauge4.Scales.Add(linearGaugeScale9);
            simpleGradientBrushElement13.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            simpleGradientBrushElement13.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            strokeElement14.BrushElements.Add(simpleGradientBrushElement13);
            strokeElement14.Thickness = 5D;
            linearGauge4.StrokeElement = strokeElement14;
            this.ulgLinearHorizontal.Gauges.Add(linearGauge4);
            this.ulgLinearHorizontal.Location = new System.Drawing.Point(3, 38);
            this.ulgLinearHorizontal.Name = "ulgLinearHorizontal";
            this.ulgLinearHorizontal.Size = new System.Drawing.Size(159, 100);
            this.ulgLinearHorizontal.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgLinearHorizontal.TabIndex = 14;
            this.ulgLinearHorizontal.Visible = false;
            // 
            // ulgRadialGauge
            // 
            this.ulgRadialGauge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulgRadialGauge.ForeColor = System.Drawing.Color.Black;
            radialGauge1.BrushElements.Add(simpleGradientBrushElement14);
            radialGradientBrushElement1.CenterColor = System.Drawing.Color.WhiteSmoke;
            radialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.CenterPoint")));
            radialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.FocusScales")));
            radialGradientBrushElement1.SurroundColor = System.Drawing.Color.LightSkyBlue;
            radialGauge1.Dial.BrushElements.Add(radialGradientBrushElement1);
            numericAxis5.EndValue = 100D;
            radialGaugeScale1.Axes.Add(numericAxis5);
            radialGaugeScale1.EndAngle = 420D;
            radialGaugeScale1.Labels.Extent = 58D;
            radialGaugeScale1.Labels.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radialGaugeScale1.Labels.Frequency = 10D;
            solidFillBrushElement16.Color = System.Drawing.SystemColors.InfoText;
            radialGaugeScale1.Labels.Shadow.BrushElements.Add(solidFillBrushElement16);
            radialGaugeScale1.Labels.Shadow.Depth = 1;
            strokeElement15.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            strokeElement15.Thickness = 3D;
            radialGaugeScale1.Labels.Shadow.StrokeElement = strokeElement15;
            radialGaugeScale1.Labels.SpanMaximum = 100D;
            solidFillBrushElement17.Color = System.Drawing.Color.Black;
            radialGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement17);
            radialGaugeScale1.MajorTickmarks.Frequency = 10D;
            radialGaugeScale1.MajorTickmarks.StartWidth = 2;
            radialGaugeScale1.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            simpleGradientBrushElement15.EndColor = System.Drawing.SystemColors.InactiveCaptionText;
            simpleGradientBrushElement15.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.ForwardDiagonal;
            simpleGradientBrushElement15.StartColor = System.Drawing.Color.AliceBlue;
            radialGaugeNeedle1.BrushElements.Add(simpleGradientBrushElement15);
            radialGaugeNeedle1.MidExtent = 50D;
            radialGaugeNeedle1.MidWidth = 5D;
            radialGaugeNeedle1.StrokeElement.Color = System.Drawing.Color.Black;
            radialGaugeNeedle1.Value = ((object)(2.3D));
            radialGaugeScale1.Markers.Add(radialGaugeNeedle1);
            radialGaugeScale1.MinorTickmarks.EndWidth = 1;
            radialGaugeScale1.MinorTickmarks.Frequency = 2D;
            radialGaugeScale1.MinorTickmarks.StartExtent = 95D;
            radialGaugeScale1.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            solidFillBrushElement18.Color = System.Drawing.Color.Lime;
            radialGaugeRange1.BrushElements.Add(solidFillBrushElement18);
            radialGaugeRange1.EndValue = 0;
            radialGaugeRange1.InnerExtentEnd = 80D;
            radialGaugeRange1.InnerExtentStart = 90D;
            radialGaugeRange1.Key = "Green";
            radialGaugeRange1.OuterExtent = 90D;
            radialGaugeRange1.StartValue = ((object)("0"));
            strokeElement16.Color = System.Drawing.Color.Black;
            radialGaugeRange1.StrokeElement = strokeElement16;
            solidFillBrushElement19.Color = System.Drawing.Color.Yellow;
            radialGaugeRange2.BrushElements.Add(solidFillBrushElement19);
            radialGaugeRange2.EndValue = 0;
            radialGaugeRange2.InnerExtentStart = 80D;
            radialGaugeRange2.Key = "Yellow";
            radialGaugeRange2.OuterExtent = 90D;
            radialGaugeRange2.StartValue = 0;
            strokeElement17.Color = System.Drawing.Color.Black;
            radialGaugeRange2.StrokeElement = strokeElement17;
            solidFillBrushElement20.Color = System.Drawing.Color.Red;
            radialGaugeRange3.BrushElements.Add(solidFillBrushElement20);
            radialGaugeRange3.EndValue = 0;
            radialGaugeRange3.InnerExtentEnd = 70D;
            radialGaugeRange3.Key = "Red";
            radialGaugeRange3.OuterExtent = 90D;
            radialGaugeRange3.StartValue = 0;
            strokeElement18.Color = System.Drawing.Color.Black;
            radialGaugeRange3.StrokeElement = strokeElement18;
            radialGaugeScale1.Ranges.Add(radialGaugeRange1);
            radialGaugeScale1.Ranges.Add(radialGaugeRange2);
            radialGaugeScale1.Ranges.Add(radialGaugeRange3);
            radialGaugeScale1.StartAngle = 120D;
            radialGauge1.Scales.Add(radialGaugeScale1);
            this.ulgRadialGauge.Gauges.Add(radialGauge1);
            this.ulgRadialGauge.Location = new System.Drawing.Point(9, 40);
            this.ulgRadialGauge.Name = "ulgRadialGauge";
            this.ulgRadialGauge.Size = new System.Drawing.Size(166, 185);
            this.ulgRadialGauge.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgRadialGauge.TabIndex = 10;
            this.ulgRadialGauge.Visible = false;
            // 
            // ulgLinearHorizantalDigital
            // 
            this.ulgLinearHorizantalDigital.Cursor = System.Windows.Forms.Cursors.Hand;
            simpleGradientBrushElement16.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            simpleGradientBrushElement16.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            linearGauge6.BrushElements.Add(simpleGradientBrushElement16);
            linearGauge6.CornerExtent = 3D;
            numericAxis6.EndValue = 100D;
            numericAxis6.TickmarkInterval = 10D;
            linearGaugeScale11.Axes.Add(numericAxis6);
            linearGaugeScale11.EndExtent = 95D;
            solidFillBrushElement21.Color = System.Drawing.Color.Black;
            linearGaugeScale11.Labels.BrushElements.Add(solidFillBrushElement21);
            linearGaugeScale11.Labels.Extent = 10D;
            linearGaugeScale11.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linearGaugeScale11.Labels.Shadow.BrushElements.Add(solidFillBrushElement22);
            linearGaugeScale11.Labels.Shadow.Depth = 2;
            linearGaugeScale11.Labels.ZPosition = Infragistics.UltraGauge.Resources.LinearTickmarkZPosition.InFront;
            solidFillBrushElement23.Color = System.Drawing.Color.White;
            linearGaugeScale11.MajorTickmarks.BrushElements.Add(solidFillBrushElement23);
            linearGaugeScale11.MajorTickmarks.EndExtent = 35D;
            linearGaugeScale11.MajorTickmarks.EndWidth = 2;
            linearGaugeScale11.MajorTickmarks.StartExtent = 25D;
            linearGaugeScale11.MajorTickmarks.StartWidth = 2;
            linearGaugeScale11.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
            simpleGradientBrushElement17.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(189)))), ((int)(((byte)(214)))));
            simpleGradientBrushElement17.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(231)))));
            linearGaugeNeedle7.BrushElements.Add(simpleGradientBrushElement17);
            linearGaugeNeedle7.EndExtent = 50D;
            linearGaugeNeedle7.EndWidth = 10D;
            linearGaugeNeedle7.MidExtent = 40D;
            linearGaugeNeedle7.MidWidth = 0D;
            solidFillBrushElement24.Color = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearGaugeNeedle7.Shadow.BrushElements.Add(solidFillBrushElement24);
            linearGaugeNeedle7.Shadow.Depth = 3;
            linearGaugeNeedle7.StartExtent = 40D;
            linearGaugeNeedle7.StartWidth = 0D;
            linearGaugeNeedle7.StrokeElement.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
            linearGaugeNeedle7.Value = "23";
            linearGaugeScale11.Markers.Add(linearGaugeNeedle7);
            linearGaugeScale11.MinorTickmarks.EndExtent = 30D;
            linearGaugeScale11.MinorTickmarks.Frequency = 0.2D;
            linearGaugeScale11.MinorTickmarks.StartExtent = 25D;
            linearGaugeScale11.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            linearGaugeRange13.Key = "Green";
            strokeElement20.Color = System.Drawing.Color.Green;
            strokeElement20.Thickness = 3D;
            linearGaugeRange13.StrokeElement = strokeElement20;
            linearGaugeRange14.Key = "Yellow";
            strokeElement21.Color = System.Drawing.Color.Yellow;
            strokeElement21.Thickness = 3D;
            linearGaugeRange14.StrokeElement = strokeElement21;
            linearGaugeRange15.Key = "Red";
            strokeElement22.Color = System.Drawing.Color.Red;
            strokeElement22.Thickness = 3D;
            linearGaugeRange15.StrokeElement = strokeElement22;
            linearGaugeScale11.Ranges.Add(linearGaugeRange13);
            linearGaugeScale11.Ranges.Add(linearGaugeRange14);
            linearGaugeScale11.Ranges.Add(linearGaugeRange15);
            linearGaugeScale11.StartExtent = 5D;
            linearGauge6.Scales.Add(linearGaugeScale11);
            simpleGradientBrushElement18.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            simpleGradientBrushElement18.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            strokeElement19.BrushElements.Add(simpleGradientBrushElement18);
            strokeElement19.Thickness = 5D;
            linearGauge6.StrokeElement = strokeElement19;
            segmentedDigitalGauge1.Bounds = new System.Drawing.Rectangle(35, 10, 60, 30);
            segmentedDigitalGauge1.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Pixels;
            simpleGradientBrushElement19.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            simpleGradientBrushElement19.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            segmentedDigitalGauge1.BrushElements.Add(simpleGradientBrushElement19);
            segmentedDigitalGauge1.CornerExtent = 3D;
            segmentedDigitalGauge1.Digits = 6;
            solidFillBrushElement25.Color = System.Drawing.Color.Black;
            segmentedDigitalGauge1.FontBrushElements.Add(solidFillBrushElement25);
            segmentedDigitalGauge1.Margin = new Infragistics.UltraGauge.Resources.Margin(10D, 2D, 0D, 2D, Infragistics.UltraGauge.Resources.Measure.Percent);
            solidFillBrushElement26.Color = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(154)))), ((int)(((byte)(172)))));
            strokeElement23.BrushElements.Add(solidFillBrushElement26);
            segmentedDigitalGauge1.StrokeElement = strokeElement23;
            segmentedDigitalGauge1.Text = "";
            this.ulgLinearHorizantalDigital.Gauges.Add(linearGauge6);
            this.ulgLinearHorizantalDigital.Gauges.Add(segmentedDigitalGauge1);
            this.ulgLinearHorizantalDigital.Location = new System.Drawing.Point(3, 39);
            this.ulgLinearHorizantalDigital.Name = "ulgLinearHorizantalDigital";
            this.ulgLinearHorizantalDigital.Size = new System.Drawing.Size(159, 99);
            this.ulgLinearHorizantalDigital.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgLinearHorizantalDigital.TabIndex = 12;
            this.ulgLinearHorizantalDigital.Visible = false;
            // 
            // ulgDigitalGauge
            // 
            this.ulgDigitalGauge.Cursor = System.Windows.Forms.Cursors.Hand;
            segmentedDigitalGauge2.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Pixels;
            solidFillBrushElement27.Color = System.Drawing.Color.White;
            segmentedDigitalGauge2.BrushElements.Add(solidFillBrushElement27);
            segmentedDigitalGauge2.Digits = 4;
            solidFillBrushElement28.Color = System.Drawing.Color.Black;
            segmentedDigitalGauge2.FontBrushElements.Add(solidFillBrushElement28);
            strokeElement24.Color = System.Drawing.Color.DarkGoldenrod;
            strokeElement24.Thickness = 2D;
            segmentedDigitalGauge2.StrokeElement = strokeElement24;
            segmentedDigitalGauge2.Text = "0.123";
            solidFillBrushElement29.Color = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            segmentedDigitalGauge2.UnlitBrushElements.Add(solidFillBrushElement29);
            this.ulgDigitalGauge.Gauges.Add(segmentedDigitalGauge2);
            this.ulgDigitalGauge.Location = new System.Drawing.Point(3, 39);
            this.ulgDigitalGauge.Name = "ulgDigitalGauge";
            this.ulgDigitalGauge.Size = new System.Drawing.Size(159, 85);
            this.ulgDigitalGauge.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgDigitalGauge.TabIndex = 7;
            this.ulgDigitalGauge.Visible = false;
            // 
            // lblGaugeTitle
            // 
            this.lblGaugeTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGaugeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblGaugeTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGaugeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGaugeTitle.Location = new System.Drawing.Point(3, 9);
            this.lblGaugeTitle.Name = "lblGaugeTitle";
            this.lblGaugeTitle.Size = new System.Drawing.Size(159, 25);
            this.lblGaugeTitle.TabIndex = 16;
            this.lblGaugeTitle.Text = "Gauge  Title";
            this.lblGaugeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ulgLinearVerticalThermometer
            // 
            this.ulgLinearVerticalThermometer.Cursor = System.Windows.Forms.Cursors.Hand;
            simpleGradientBrushElement20.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            simpleGradientBrushElement20.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.ForwardDiagonal;
            simpleGradientBrushElement20.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            linearGauge7.BrushElements.Add(simpleGradientBrushElement20);
            linearGauge7.CornerExtent = 3D;
            linearGauge7.Orientation = Infragistics.UltraGauge.Resources.LinearOrientation.Vertical;
            numericAxis7.EndValue = 100D;
            numericAxis7.TickmarkInterval = 20D;
            linearGaugeScale12.Axes.Add(numericAxis7);
            linearGaugeScale12.EndExtent = 90D;
            solidFillBrushElement30.Color = System.Drawing.Color.Black;
            linearGaugeScale12.Labels.BrushElements.Add(solidFillBrushElement30);
            linearGaugeScale12.Labels.Extent = 25D;
            linearGaugeScale12.Labels.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            linearGaugeScale12.Labels.Shadow.BrushElements.Add(solidFillBrushElement31);
            linearGaugeScale12.Labels.Shadow.Depth = 2;
            linearGaugeScale12.Labels.ZPosition = Infragistics.UltraGauge.Resources.LinearTickmarkZPosition.InFront;
            solidFillBrushElement32.Color = System.Drawing.Color.White;
            linearGaugeScale12.MajorTickmarks.BrushElements.Add(solidFillBrushElement32);
            linearGaugeScale12.MajorTickmarks.EndExtent = 60D;
            linearGaugeScale12.MajorTickmarks.EndWidth = 2;
            linearGaugeScale12.MajorTickmarks.StartExtent = 40D;
            linearGaugeScale12.MajorTickmarks.StartWidth = 2;
            linearGaugeScale12.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
            simpleGradientBrushElement21.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            simpleGradientBrushElement21.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.Linear;
            simpleGradientBrushElement21.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearGaugeBarMarker1.BrushElements.Add(simpleGradientBrushElement21);
            linearGaugeBarMarker1.BulbSpan = 25D;
            linearGaugeBarMarker1.StartExtent = -30D;
            linearGaugeBarMarker1.SegmentSpan = 1D;
            linearGaugeBarMarker1.Value = ((object)(58));
            linearGaugeScale12.Markers.Add(linearGaugeBarMarker1);
            linearGaugeScale12.MinorTickmarks.EndExtent = 55D;
            linearGaugeScale12.MinorTickmarks.Frequency = 0.2;
            linearGaugeScale12.MinorTickmarks.StartExtent = 45D;
            linearGaugeScale12.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Black;
            linearGaugeRange16.Key = "Green";
            strokeElement25.Color = System.Drawing.Color.Green;
            strokeElement25.Thickness = 3D;
            linearGaugeRange16.StrokeElement = strokeElement25;
            linearGaugeRange17.Key = "Yellow";
            strokeElement26.Color = System.Drawing.Color.Yellow;
            strokeElement26.Thickness = 3D;
            linearGaugeRange17.StrokeElement = strokeElement26;
            linearGaugeRange18.Key = "Red";
            strokeElement27.Color = System.Drawing.Color.Red;
            strokeElement27.Thickness = 3D;
            linearGaugeRange18.StrokeElement = strokeElement27;
            linearGaugeScale12.Ranges.Add(linearGaugeRange16);
            linearGaugeScale12.Ranges.Add(linearGaugeRange17);
            linearGaugeScale12.Ranges.Add(linearGaugeRange18);
            linearGaugeScale12.StartExtent = 25D;
            simpleGradientBrushElement22.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            simpleGradientBrushElement22.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            linearGaugeScale13.BrushElements.Add(simpleGradientBrushElement22);
            linearGaugeScale13.EndExtent = 98D;
            linearGaugeScale13.StartExtent = 60D;
            linearGauge7.Scales.Add(linearGaugeScale12);
            linearGauge7.Scales.Add(linearGaugeScale13);
            simpleGradientBrushElement23.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(194)))), ((int)(((byte)(217)))));
            simpleGradientBrushElement23.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))));
            strokeElement28.BrushElements.Add(simpleGradientBrushElement23);
            strokeElement28.Thickness = 5D;
            linearGauge7.StrokeElement = strokeElement28;
            this.ulgLinearVerticalThermometer.Gauges.Add(linearGauge7);
            this.ulgLinearVerticalThermometer.Location = new System.Drawing.Point(30, 39);
            this.ulgLinearVerticalThermometer.Name = "ulgLinearVerticalThermometer";
            this.ulgLinearVerticalThermometer.Size = new System.Drawing.Size(100, 185);
            this.ulgLinearVerticalThermometer.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.ulgLinearVerticalThermometer.TabIndex = 17;
            this.ulgLinearVerticalThermometer.Visible = false;
            // 
            // ulttToolTipManager
            //
            this.ulttToolTipManager.ContainingControl = this;
            this.ulttToolTipManager.InitialDelay = 100;
            this.ulttToolTipManager.ToolTipImage = Infragistics.Win.ToolTipImage.Info;

            
            // Gauge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink; 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ulgLinearVerticalThermometer);
            this.Controls.Add(this.lblGaugeTitle);
            this.Controls.Add(this.ulgLinearVertical);
            this.Controls.Add(this.ulgLinearHorizantalDigital);
            this.Controls.Add(this.ulgLinearVerticalStack);
            this.Controls.Add(this.ulgLinearHorizontal);
            this.Controls.Add(this.ulgDigitalGauge);
            this.Controls.Add(this.ulgRadialGauge);
            this.Name = "Gauge";
            this.Size = new System.Drawing.Size(175, 230);
            this.ResumeLayout(false);
  
        }

        /// <summary>
        /// Holds the tooltip manager for disposal. It is null only until InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgLinearVerticalStack;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgLinearVertical;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgLinearHorizontal;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgRadialGauge;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgLinearHorizantalDigital;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgDigitalGauge;
        /// <summary>
        /// Its text is copied from Title on every LoadData, and its vertical position is reset to
        /// 10 after the selected loader has resized the control.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSLabel lblGaugeTitle;
        private Infragistics.Win.UltraWinGauge.UltraGauge ulgLinearVerticalThermometer;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ulttToolTipManager;

        #endregion

    }
}
