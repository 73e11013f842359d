/*
 * Builds a help-desk report that counts Open or Closed issues per day of the week and shows the
 * counts both as a table with a total and as an Infragistics chart image. The caller sets the six
 * write-only properties, and running the report then raises ReportStart. ReportStart queries issue
 * dates through the business-layer Issues class, tallies them by weekday name, orders them Sunday
 * to Saturday, renders the chart into a picture in GroupHeader1 and binds the ordered table as the
 * report's data source. FetchData adds each fetched count into a running total, which
 * GroupFooter1_Format prints. The vGraphView and vGraphType codes choose which sections show and
 * which kind of chart is drawn.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.UltraChart.Shared.Styles;
using System.IO;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptIssuesByDaysOfWeek.
	/// </summary>
	public class RptIssuesByDaysOfWeek : ActiveReport3
	{
        /// <summary>
        /// Sections and controls created and laid out by InitializeComponent, which also adds the
        /// sections to the report in print order.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.TextBox txtTitle;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.TextBox txtNoOfIssues;
        private DataDynamics.ActiveReports.TextBox txtMonths;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.TextBox txtTotalCount;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Shape shape2;
        private DataDynamics.ActiveReports.Shape shape3;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Line line12;
        private DataDynamics.ActiveReports.Line line13;
        private DataDynamics.ActiveReports.Line line14;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line6;

        //Added For UltraChart
        private UltraChart ultraChart1 = new UltraChart();

        //Variables used in fetch events
        int intTotalIssues, intRcount;
        /// <summary>
        /// intCount counts FetchData calls. intRcount, set in ReportStart, caps how many of those
        /// calls add into intTotalIssues, the sum printed in GroupFooter1.
        /// </summary>
        int intCount = 0;

        /// <summary>
        /// Report options stored by the write-only properties below. ReportStart and LoadTitle are
        /// the only readers, so all of them must be set before the report is run.
        /// </summary>
        string vDateFilter;
        string vStartDate;
        string vEndDate;
        string vStatus;
        string vGraphView;
        string vGraphType;        

        #region Initialize_Report

        /// <summary>
        /// InitializeComponent wires the FetchData and Format handlers. ReportStart is hooked here,
        /// so the query, the chart image and the data source are all prepared when the report
        /// starts.
        /// </summary>
        public RptIssuesByDaysOfWeek()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //Added For UltraChart
            ReportStart += new EventHandler(RptIssuesByDaysOfWeek_ReportStart);
        }

        /// <summary>
        /// "AllDate" gives a plain title. Any other value names the date column used for the range
        /// and is passed unchanged to the query.
        /// </summary>
        public string DateFilter
        { set { vDateFilter = value; } }

        /// <summary>
        /// Must parse with Convert.ToDateTime when a date filter is used, because the title prints
        /// it as a short date. It is also turned into a numeric bound by DateParser for the query.
        /// </summary>
        public string StartDate
        { set { vStartDate = value; } }

        public string EndDate
        { set { vEndDate = value; } }

        /// <summary>
        /// Prefixes the title. Only "Open" (query code 1) and "Closed" (query code 2) lead to a
        /// query, so callers pass one of these two.
        /// </summary>
        public string Status
        { set { vStatus = value; } }

        /// <summary>
        /// "0" hides the table sections and leaves only the chart header, "1" hides the chart
        /// header, and any other value shows both.
        /// </summary>
        public string GraphView
        { set { vGraphView = value; } }

        /// <summary>
        /// "7" selects a 3D pie and "8" a 3D doughnut. "0" to "6" select the chart kinds listed in
        /// the switch in ReportStart.
        /// </summary>
        public string GraphType
        { set { vGraphType = value; } }

        private void PageHeader_Format(object sender, EventArgs eArgs)
        {

        }
        #endregion

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Designer layout in inches. The vertical lines at 1.5625, 4.5 and 5.9375 and the
        /// horizontal lines between them draw the two-column grid, repeated in GroupHeader2, Detail
        /// and GroupFooter1. GroupHeader2 repeats on each page, so the column headings reappear
        /// after a page break.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssuesByDaysOfWeek));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.txtTitle = new DataDynamics.ActiveReports.TextBox();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtMonths = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalCount = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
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
            this.txtTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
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
            this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtNoOfIssues,
            this.txtMonths,
            this.line2,
            this.line7,
            this.line8,
            this.line9,
            this.line10});
            this.Detail.Height = 0.3222222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // shape2
            // 
            this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
            this.shape2.Name = "shape2";
            this.shape2.Size = new System.Drawing.SizeF(4.375F, 0.3125F);
            this.shape2.Visible = false;
            // 
            // txtNoOfIssues
            // 
            this.txtNoOfIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtNoOfIssues.DistinctField = null;
            this.txtNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoOfIssues.Location")));
            this.txtNoOfIssues.Name = "txtNoOfIssues";
            this.txtNoOfIssues.OutputFormat = null;
            this.txtNoOfIssues.Size = new System.Drawing.SizeF(1.1875F, 0.2F);
            this.txtNoOfIssues.Text = null;
            // 
            // txtMonths
            // 
            this.txtMonths.DistinctField = null;
            this.txtMonths.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMonths.Location = ((System.Drawing.PointF)(resources.GetObject("txtMonths.Location")));
            this.txtMonths.Name = "txtMonths";
            this.txtMonths.OutputFormat = null;
            this.txtMonths.Size = new System.Drawing.SizeF(2.4375F, 0.1875F);
            this.txtMonths.Text = null;
            // 
            // line2
            // 
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 4.5F;
            this.line2.X2 = 4.5F;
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
            this.GroupHeader1.Height = 0.625F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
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
            this.GroupFooter1.Height = 0.3125F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
            // 
            // shape3
            // 
            this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
            this.shape3.Name = "shape3";
            this.shape3.Size = new System.Drawing.SizeF(4.375F, 0.3125F);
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
            this.txtTotalCount.Size = new System.Drawing.SizeF(1.1875F, 0.2F);
            this.txtTotalCount.Text = null;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.CanShrink = true;
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.TextBox2,
            this.TextBox1,
            this.line1,
            this.line3,
            this.line4,
            this.line5,
            this.line6});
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
            this.shape1.Size = new System.Drawing.SizeF(4.375F, 0.375F);
            this.shape1.Visible = false;
            // 
            // TextBox2
            // 
            this.TextBox2.DistinctField = null;
            this.TextBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TextBox2.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox2.Location")));
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = null;
            this.TextBox2.Size = new System.Drawing.SizeF(1F, 0.1875F);
            this.TextBox2.Text = "Day Of Week";
            // 
            // TextBox1
            // 
            this.TextBox1.DistinctField = null;
            this.TextBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TextBox1.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox1.Location")));
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.OutputFormat = null;
            this.TextBox1.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
            this.TextBox1.Text = "Number of Issues";
            // 
            // line1
            // 
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 4.5F;
            this.line1.X2 = 4.5F;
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
            this.line3.X1 = 1.5625F;
            this.line3.X2 = 1.5625F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.375F;
            // 
            // line4
            // 
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 5.9375F;
            this.line4.X2 = 5.9375F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.375F;
            // 
            // line5
            // 
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 1.5625F;
            this.line5.X2 = 5.9375F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0F;
            // 
            // line6
            // 
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 1.5625F;
            this.line6.X2 = 5.9375F;
            this.line6.Y1 = 0.3645833F;
            this.line6.Y2 = 0.3645833F;
            // 
            // line7
            // 
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.X1 = 1.5625F;
            this.line7.X2 = 1.5625F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.3125001F;
            // 
            // line8
            // 
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.X1 = 5.9375F;
            this.line8.X2 = 5.9375F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.3125001F;
            // 
            // line9
            // 
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.X1 = 1.5625F;
            this.line9.X2 = 5.9375F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0F;
            // 
            // line10
            // 
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.X1 = 1.5625F;
            this.line10.X2 = 5.9375F;
            this.line10.Y1 = 0.3125F;
            this.line10.Y2 = 0.3125F;
            // 
            // line11
            // 
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.X1 = 1.5625F;
            this.line11.X2 = 5.9375F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0F;
            // 
            // line12
            // 
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.X1 = 1.5625F;
            this.line12.X2 = 5.9375F;
            this.line12.Y1 = 0.3125F;
            this.line12.Y2 = 0.3125F;
            // 
            // line13
            // 
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.X1 = 1.5625F;
            this.line13.X2 = 1.5625F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.3125F;
            // 
            // line14
            // 
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.X1 = 5.9375F;
            this.line14.X2 = 5.9375F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.3125F;
            // 
            // RptIssuesByDaysOfWeek
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.489583F;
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
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptIssuesByDaysOfWeek_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
        }

        #endregion

        /// <summary>
        /// Does all data preparation in one pass: title, section visibility, chart type, query,
        /// tally by weekday, Sunday-to-Saturday ordering, chart image and data binding. When no
        /// rows come back, it shows a message and placeholder text instead.
        /// </summary>
        private void RptIssuesByDaysOfWeek_ReportStart(object sender, EventArgs e)
        {
            try
            {

                string strStartDate;
                string strEndDate;
                string strConn;
                string strDbType;
                string strTempDate;
                string strDayOfWeek = "";
                long lngDate;
                int intI, intJ;
                int intGrpCount = 1;
                int intFlag = 0;
                DataRow drw;
                DataRow drwOrdered;
                DataRow drwRw;
                DataTable dtbRw = null;
                // Holds one row per distinct day name (ISSUE_COUNT, DAY_NAME) in the order the
                // names first appear, including an "Unspecified" row for undated issues.
                DataTable dtbData = new DataTable();
                DataColumn dtcDataCol0 = new DataColumn("ISSUE_COUNT", typeof(int));
                DataColumn dtcDataCol1 = new DataColumn("DAY_NAME");
                dtbData.Columns.Add(dtcDataCol0);
                dtbData.Columns.Add(dtcDataCol1);
                
                

                // Holds the same counts reordered Sunday to Saturday without "Unspecified". This
                // table becomes the report's DataSource and the pie or doughnut data.
                DataTable dtbDataOrdered = new DataTable();
                DataColumn dtcOrderedCol0 = new DataColumn("DAY_NAME", System.Type.GetType("System.String"));
                DataColumn dtcOrderedCol1 = new DataColumn("ISSUE_COUNT", System.Type.GetType("System.Int32"));
                dtbDataOrdered.Columns.Add(dtcOrderedCol1);//ISSUE_COUNT
                dtbDataOrdered.Columns.Add(dtcOrderedCol0);//DAY_NAME              

                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape; 
                this.PageSettings.Margins.Left = (float).3; 
                this.PageSettings.Margins.Right = (float).3; 

                // The message stays hidden unless the query yields no rows.
                txtMessage.Visible = false; 
                
                if (vDateFilter == "AllDate")
                {
                    txtTitle.Text = vStatus + " Issues by Days of Week";
                }
                else
                {                   
                    if (vDateFilter == "IS_RECEIVED_DATETIME")
                    {
                        strTempDate = "Received Date";
                    }
                    else if (vDateFilter == "IS_RESOLVED_DATETIME")
                    {
                        strTempDate = "Resolved Date";
                    }
                    else if (vDateFilter == "IS_DUE_DATE")
                    {
                        strTempDate = "Due Date";
                    }
                    else
                    {
                        // An unknown filter leaves the label empty, and the title still reads
                        // "having  in the range ...".
                        strTempDate = "";
                    }
                    txtTitle.Text = vStatus + " Issues by Days of Week and having " + strTempDate + " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString()
                        + " through  " + Convert.ToDateTime(vEndDate).ToShortDateString();
                }
            
                // All four sections are reset to visible first, so only the hiding chosen by
                // vGraphView below applies.
                this.GroupHeader2.Visible = true; 
                this.GroupFooter1.Visible = true; 
                this.Detail.Visible = true; 
                this.GroupHeader1.Visible = true; 
                
                
                if (vGraphView == "0")
                {
                    this.GroupHeader2.Visible = false;
                    this.GroupFooter1.Visible = false;
                    this.Detail.Visible = false;
                }
                else if (vGraphView == "1")
                {
                    this.GroupHeader1.Visible = false;
                }
                
                
                // Pie and doughnut charts bind dtbDataOrdered directly further down. The doughnut
                // also gets a fixed 3D rotation.
                if (vGraphType == "7" || vGraphType == "8")
                {
                    if (vGraphType == "7")
                    {
                        this.ultraChart1.ChartType = ChartType.PieChart3D;
                    }
                    else
                    {
                        this.ultraChart1.ChartType = ChartType.DoughnutChart3D;
                        this.ultraChart1.Transform3D.XRotation = 144;
                        this.ultraChart1.Transform3D.YRotation = 70;
                        this.ultraChart1.Transform3D.ZRotation = 0;
                    }
                }
                else
                {
                    // Any unmatched code keeps the zero value of ChartType from new ChartType().
                    // Codes "5" and "6" both give LineChart. The custom palette is set only for
                    // these non-pie charts.
                    ChartType ctype = new ChartType();
                    switch (vGraphType)
                    {
                        case "0":
                            ctype = ChartType.ColumnChart3D;
                            this.ultraChart1.Transform3D.XRotation = 144;
                            this.ultraChart1.Transform3D.YRotation = 35;
                            this.ultraChart1.Transform3D.ZRotation = 0;
                            break;
                        case "1":
                            ctype = ChartType.ColumnChart;
                            break;
                        case "2":
                            ctype = ChartType.BarChart3D;
                            break;
                        case "3":
                            ctype = ChartType.AreaChart;
                            break;
                        case "4":
                            ctype = ChartType.AreaChart3D;
                            break;
                        case "5":
                            ctype = ChartType.LineChart;
                            break;
                        case "6":
                            ctype = ChartType.LineChart;
                            break;
                    }
                    this.ultraChart1.ChartType = ctype;
                   this.ultraChart1.ColorModel.CustomPalette = new Color[] { Color.OrangeRed, Color.BlueViolet, Color.YellowGreen, Color.Violet }; 
                    
                }
                //added for Graph
                Garrario.Common.DateEngine.DateParser oDate = new Garrario.Common.DateEngine.DateParser();
                // The connection string and database type come from the appSettings keys
                // ConnectionString and DbType.
                strConn = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDeskBus.Reports.Issues ObjIssues = new Garrario.HelpDeskBus.Reports.Issues(strConn, strDbType);
                // DateParser turns both dates into numbers, passed to the query as strings. This
                // conversion also runs when DateFilter is "AllDate".
                strStartDate = oDate.GetNumberFromStartOfDate(vStartDate).ToString();
                strEndDate = oDate.GetNumberFromEndOfDate(vEndDate).ToString();
                
                if (vStatus == "Open")
                {
                    dtbRw = ObjIssues.GetIssuesByDaysOfWeekOrHours(vDateFilter, strStartDate, strEndDate, 1);
                }
                else if(vStatus == "Closed")
                {
                    dtbRw = ObjIssues.GetIssuesByDaysOfWeekOrHours(vDateFilter, strStartDate, strEndDate, 2);
                }
                //dtbData will give total count based on day of week sun-sat  
                
                for (intI = 0; intI < dtbRw.Rows.Count; intI++)
                {
                    // The first column holds a numeric date. DateParser turns it back into a date
                    // string, and its DayOfWeek enum name (e.g. "Monday") becomes the bucket. A
                    // zero goes to the "Unspecified" bucket.
                    drw = dtbRw.Rows[intI];
                    lngDate = Convert.ToInt64(drw[0].ToString());
                    if (lngDate != 0)
                    {
                        strTempDate = oDate.GetDateFromNumber(lngDate);
                        DateTime tDate = Convert.ToDateTime(strTempDate);
                        strDayOfWeek = tDate.DayOfWeek.ToString();
                    }
                    else
                    {
                        strDayOfWeek = "Unspecified"; // unspecified while adding
                    }

                    // The first row always starts a new bucket. Each later row scans every bucket
                    // for an equal name and increments it, or appends a new one. Example: dates on
                    // Monday, Tuesday, Monday give (2, Monday) and (1, Tuesday).
                    if (intGrpCount == 1)
                    {
                        drwRw = dtbData.NewRow();
                        drwRw[0] = 1;
                        drwRw[1] = strDayOfWeek;
                        dtbData.Rows.Add(drwRw);
                        intGrpCount = 2;
                    }
                    else
                    {
                        intFlag = 0;
                        for (intJ = 0; intJ < dtbData.Rows.Count; intJ++)
                        {
                            if (dtbData.Rows[intJ].ItemArray.GetValue(1).ToString() == strDayOfWeek)
                            {
                                drwRw = dtbData.Rows[intJ];
                                drwRw[0] = Convert.ToInt32(drwRw[0]) + 1;
                                intFlag = 1;
                            }
                        }
                        if (intFlag == 0)
                        {
                            drwRw = dtbData.NewRow();
                            drwRw[0] = 1;
                            drwRw[1] = strDayOfWeek;
                            dtbData.Rows.Add(drwRw);
                        }
                    }
                }
                // FetchData reads this as the number of rows to add up. It counts every distinct
                // day name here, and is set again below to the row count of the ordered table,
                // which leaves out "Unspecified".
                intRcount = dtbData.Rows.Count;//Variable is used in fetch event
                // This tests dtbData, so data made only of undated issues still enters this branch
                // even though the ordered table will be empty.
                if (intRcount > 0)
                {
                    // arrange the weekdays in the order they occur from sunday to saturday
                    string[] strDays = new string[7] { "SUNDAY", "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY" };
                    // The comparison ignores case. "Unspecified" matches none of the seven names,
                    // so it is left out of the table, the total and the chart series.
                    foreach (string strName in strDays)
                    {
                        for (intJ = 0; intJ < dtbData.Rows.Count; intJ++)
                        {
                            int issue_count = Convert.ToInt32(dtbData.Rows[intJ]["ISSUE_COUNT"]);
                            string day_name = dtbData.Rows[intJ]["DAY_NAME"].ToString();
                            if (strName.ToLower() == day_name.ToLower())
                            {
                                drwOrdered = dtbDataOrdered.NewRow();
                                drwOrdered["ISSUE_COUNT"] = issue_count;
                                drwOrdered["DAY_NAME"] = day_name;
                                dtbDataOrdered.Rows.Add(drwOrdered);
                            }
                        }
                    }
                    intRcount = dtbDataOrdered.Rows.Count;//Variable is used in fetch event
                    //Added For UltraChart start
                    if (vGraphType == "7" || vGraphType == "8")
                    {
                        ultraChart1.DataSource = dtbDataOrdered;
                    }
                    else
                    {
                        // Non-pie charts get a one-row table with one Double column per day name,
                        // in Sunday-to-Saturday order, plus a trailing "Title" string column.
                        // Example: Monday 2 and Tuesday 1 give columns Monday, Tuesday, Title and
                        // the row 2, 1, "No Of Issues".
                        DataTable dtbChartData=new DataTable();                       

                        ArrayList arrColumnAndAxisTitles = new ArrayList();

                        foreach (DataRow dr1 in dtbDataOrdered.Rows)
                        {
                            if (!dtbChartData.Columns.Contains(dr1["DAY_NAME"].ToString()))
                            {
                                dtbChartData.Columns.Add(dr1["DAY_NAME"].ToString(), typeof(Double));
                                // The list holds the counts in the same order as the columns
                                // added, so index i lines up with column i in the loop below.
                                arrColumnAndAxisTitles.Add(dr1["ISSUE_COUNT"].ToString());
                            }
                            
                        }
                        dtbChartData.Columns.Add("Title", typeof(String));
                        DataRow drwChartData = dtbChartData.NewRow();

                        for (Int32 i = 0; i < dtbChartData.Columns.Count; i++)
                        {
                            
                            // Every column except the last gets its count; the last one is the
                            // Title column.
                            if ((i != (dtbChartData.Columns.Count - 1)))
                            {
                                
                               
                                drwChartData[i] = arrColumnAndAxisTitles[i].ToString();

                            }
                            else
                            {
                                
                                if (vGraphType == "1")
                                {
                                    drwChartData[i] = "Days Of Week";
                                }
                                else
                                {
                                    drwChartData[i] = "No Of Issues";
                                }

                               
                            }

                        }

                        dtbChartData.Rows.Add(drwChartData);

                        


                        // The maximum is taken over dtbData, which still holds "Unspecified", so
                        // that count can set the axis range. Compute returns DBNull when no row
                        // matches, and its ToString gives "".
                        string strMaxValChart = dtbData.Compute("max(ISSUE_COUNT)", "ISSUE_COUNT >= 1").ToString();

                        if (strMaxValChart != "")
                        {
                            if(vGraphType=="2" || vGraphType=="4")
                            {
                                // Rounds the maximum down to a multiple of 10 and adds 10. For
                                // example, 23 gives 23/10 = 2, then 2*10+10 = 30, and 40 gives 50.
                                // Codes "2" and "4" scale the Z axis, the others the Y axis.
                                ultraChart1.Axis.Z.RangeMax = Convert.ToInt32(Math.Round(Convert.ToDouble(strMaxValChart)))/10 * 10+10;
                                 ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
                                 ultraChart1.Axis.Y2.Labels.Visible = false;
                            }
                            else
                            {
                                ultraChart1.Axis.Y.RangeMax = Convert.ToInt32(Math.Round(Convert.ToDouble(strMaxValChart))) / 10 * 10 + 10;
                                ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Z.Labels.Visible = false;
                            }
                        }
                        else
                        {
                            // With no maximum, the axis top is fixed at 1.
                            if (vGraphType == "2" || vGraphType == "4")
                            {
                                ultraChart1.Axis.Z.RangeMax = 1;
                                ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Y2.Labels.Visible = false;
                            }
                            else
                            {
                                ultraChart1.Axis.Y.RangeMax = 1;
                                ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Z.Labels.Visible = false;
                            }
                        }
                        
                        // LoadTitle runs only for non-pie charts, so pies and doughnuts get no
                        // axis titles.
                        ultraChart1.DataSource = dtbChartData;
                        LoadTitle();
                    }
                    ultraChart1.DataBind();

                        ultraChart1.Legend.Visible = true;
                        ultraChart1.Legend.Location = LegendLocation.Bottom;
		
                    // The chart is drawn at 700 by 700, saved as an image to a memory stream and
                    // rewound before Image.FromStream reads it. The picture goes into
                    // GroupHeader1, so vGraphView "1" hides it.
                    ultraChart1.Width = new System.Web.UI.WebControls.Unit(700);
                    ultraChart1.Height = new System.Web.UI.WebControls.Unit(700);
                    DataDynamics.ActiveReports.Picture rptPicture = new DataDynamics.ActiveReports.Picture();
                    rptPicture.Size = new System.Drawing.SizeF(20, 10);
                    rptPicture.Location = new PointF(-6.2F, -1);
                    MemoryStream strchartstream = new MemoryStream();
                    ultraChart1.SaveTo(strchartstream, Infragistics.UltraChart.Shared.Styles.RenderingType.Image);
                    strchartstream.Position = 0;
                    rptPicture.Image = Image.FromStream(strchartstream);
                    this.GroupHeader1.Controls.Add(rptPicture);                    
                    //End UltraChart
                    this.txtNoOfIssues.DataField = "ISSUE_COUNT";
                    this.txtMonths.DataField = "DAY_NAME";
                  
                    DataSource = dtbDataOrdered;
                }
                else
                {
                    // The placeholder dashes fill the detail boxes in place of data.
                    txtMessage.Visible = true;
                    txtMessage.Text = "No matching data for the report";
                    txtMonths.Text = "-------------------------";
                    txtNoOfIssues.Text = "--------";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Called for each fetched row. Only the first intRcount calls add their ISSUE_COUNT into
        /// intTotalIssues; later calls only advance intCount. Example: counts 2, 1 and 4 give a
        /// total of 7.
        /// </summary>
        private void RptIssuesByDaysOfWeek_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            if (intCount < intRcount)
            {
                intTotalIssues += System.Convert.ToInt32(Fields["ISSUE_COUNT"].Value);
            }
            intCount++;
        
        }

        /// <summary>
        /// Prints the sum FetchData collected into txtTotalCount when GroupFooter1 is formatted.
        /// </summary>
        private void GroupFooter1_Format(object sender, EventArgs eArgs)
        {
            txtTotalCount.Text = intTotalIssues.ToString();
        
        }

        /// <summary>
        /// Sets the axis captions. The left caption "Number Of Issues" is set for every code except
        /// "2" and "4", but the left title is made visible in all cases. The bottom caption is
        /// always "Days Of Week".
        /// </summary>
        private void LoadTitle()
        {
            if (vGraphType != "2" && vGraphType != "4")
            {
                ultraChart1.TitleLeft.Text = "Number Of Issues";
            }
            
            this.ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.TitleLeft.Visible = true;

            this.ultraChart1.TitleBottom.Text = "Days Of Week";
            this.ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.TitleBottom.Visible = true;
        }

        

        
    }
}
