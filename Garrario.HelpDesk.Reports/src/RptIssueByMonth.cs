/*
 * Builds a report of issue counts per month. On ReportStart it reads the values given to the
 * setters, queries issues through Issues.GetIssuesByMonth and labels each row with a month name.
 * It then merges the rows into a two-column table keyed by month. That table feeds both the Detail
 * rows and a chart, which is rendered to an image and placed in GroupHeader1. FetchData sums the
 * counts, and GroupFooter1 prints the total. GraphView decides whether the chart, the table or
 * both are visible. All setters must be called before the report runs.
 */
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	public class RptIssueByMonth : ActiveReport3
	{
		private PageHeader PageHeader;
		private Detail Detail;
		private PageFooter PageFooter;
		private System.ComponentModel.Container components;
		private GroupHeader GroupHeader1;
		private GroupFooter GroupFooter1;
		private GroupHeader GroupHeader2;
		private GroupFooter GroupFooter2;
		/// <summary>
		/// The chart control is never added to a section; it only serves to render the image that
		/// ReportStart places in GroupHeader1.
		/// </summary>
		private UltraChart ultraChart1 = new UltraChart();
		private TextBox txtTitle;
		private TextBox txtMessage;
		private TextBox txtMonths;
		private TextBox txtNoOfIssues;
		/// <summary>
		/// Running sum of ISSUE_COUNT, built in FetchData and printed by GroupFooter1_Format.
		/// </summary>
		private int intTotalIssues;
		/// <summary>
		/// Number of merged month rows, set in ReportStart before binding; FetchData uses it as its
		/// limit.
		/// </summary>
		private int intRcount;
		/// <summary>
		/// Counts FetchData calls, so it can be compared against intRcount.
		/// </summary>
		private int intCount;
		private TextBox lblTotalIssues;
		
		
		
		private TextBox txtTotalCount;
		private TextBox lblMonth;
		private TextBox lblNumberOfIssues;
		private Shape shape2;
		private Shape shape3;
		private Shape shape1;
		private Line line2;
		private Line line1;
		private Line line7;
		private Line line8;
		private Line line9;
		private Line line10;
		private Line line11;
		private Line line12;
		private Line line13;
		private Line line14;
		private Line line3;
		private Line line4;
		private Line line5;
		private Line line6;
		/// <summary>
		/// These v fields are written only by the setters below and read in ReportStart and
		/// LoadTitle.
		/// </summary>
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vStatus;
		private string vGraphView;
		private string vGraphType;
		#region ActiveReports Designer generated code
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the layout. The zero-width and zero-height lines draw a box around the column
		/// headings, each detail row and the total row, since the shapes are hidden. Sections are
		/// added as outer header, inner header, Detail, then footers in reverse order, so
		/// GroupHeader1 and GroupFooter1 wrap everything else. FetchData is wired here, while
		/// ReportStart is wired in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtMonths = new DataDynamics.ActiveReports.TextBox();
			this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.lblTotalIssues = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalCount = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblMonth = new DataDynamics.ActiveReports.TextBox();
			this.lblNumberOfIssues = new DataDynamics.ActiveReports.TextBox();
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
			((System.ComponentModel.ISupportInitialize)(this.txtMonths)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumberOfIssues)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtTitle,
																						 this.txtMessage});
			this.PageHeader.Height = 0.4895833F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			// 
			// txtTitle
			// 
			this.txtTitle.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTitle.DistinctField = null;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.txtTitle.Height = 0.25F;
			this.txtTitle.Left = 0.1875F;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.OutputFormat = null;
			this.txtTitle.Text = null;
			this.txtTitle.Top = 0F;
			this.txtTitle.Width = 7.25F;
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Height = 0.1875F;
			this.txtMessage.Left = 1.5F;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Text = null;
			this.txtMessage.Top = 0.3125F;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			this.txtMessage.Width = 3.0625F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.shape2,
																						 this.txtMonths,
																						 this.txtNoOfIssues,
																						 this.line2,
																						 this.line7,
																						 this.line8,
																						 this.line9,
																						 this.line10});
			this.Detail.Height = 0.3194445F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.shape2.Height = 0.3125F;
			this.shape2.Left = 1.9375F;
			this.shape2.Name = "shape2";
			this.shape2.Top = 0F;
			this.shape2.Visible = false;
			this.shape2.Width = 3.0625F;
			// 
			// txtMonths
			// 
			this.txtMonths.DistinctField = null;
			this.txtMonths.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtMonths.Height = 0.1875F;
			this.txtMonths.Left = 2.0625F;
			this.txtMonths.Name = "txtMonths";
			this.txtMonths.OutputFormat = null;
			this.txtMonths.Text = null;
			this.txtMonths.Top = 0.0625F;
			this.txtMonths.Width = 1.3125F;
			// 
			// txtNoOfIssues
			// 
			this.txtNoOfIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtNoOfIssues.DistinctField = null;
			this.txtNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtNoOfIssues.Height = 0.1875F;
			this.txtNoOfIssues.Left = 4.0625F;
			this.txtNoOfIssues.Name = "txtNoOfIssues";
			this.txtNoOfIssues.OutputFormat = null;
			this.txtNoOfIssues.Text = null;
			this.txtNoOfIssues.Top = 0.0625F;
			this.txtNoOfIssues.Width = 0.875F;
			// 
			// line2
			// 
			this.line2.Height = 0.3125F;
			this.line2.Left = 3.9479165F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 0F;
			this.line2.X1 = 3.9479165F;
			this.line2.X2 = 3.9479165F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.3125001F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = -0.02083333F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Height = 0.4166667F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape3,
																							   this.lblTotalIssues,
																							   this.txtTotalCount,
																							   this.line11,
																							   this.line12,
																							   this.line13,
																							   this.line14});
			this.GroupFooter1.Height = 0.3194445F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// shape3
			// 
			this.shape3.Height = 0.3125F;
			this.shape3.Left = 1.9374999F;
			this.shape3.Name = "shape3";
			this.shape3.Top = 0F;
			this.shape3.Visible = false;
			this.shape3.Width = 3.0625F;
			// 
			// lblTotalIssues
			// 
			this.lblTotalIssues.DistinctField = null;
			this.lblTotalIssues.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotalIssues.Height = 0.1875F;
			this.lblTotalIssues.Left = 2.8125F;
			this.lblTotalIssues.Name = "lblTotalIssues";
			this.lblTotalIssues.OutputFormat = null;
			this.lblTotalIssues.Text = "Total Issues :";
			this.lblTotalIssues.Top = 0.0625F;
			this.lblTotalIssues.Width = 0.8125F;
			// 
			// txtTotalCount
			// 
			this.txtTotalCount.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotalCount.DistinctField = null;
			this.txtTotalCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotalCount.Height = 0.1875F;
			this.txtTotalCount.Left = 4.0625F;
			this.txtTotalCount.Name = "txtTotalCount";
			this.txtTotalCount.OutputFormat = null;
			this.txtTotalCount.Text = null;
			this.txtTotalCount.Top = 0.0625F;
			this.txtTotalCount.Width = 0.875F;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.CanShrink = true;
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape1,
																							   this.lblMonth,
																							   this.lblNumberOfIssues,
																							   this.line1,
																							   this.line3,
																							   this.line4,
																							   this.line5,
																							   this.line6});
			this.GroupHeader2.Height = 0.3958333F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			// 
			// shape1
			// 
			this.shape1.Height = 0.375F;
			this.shape1.Left = 1.9374999F;
			this.shape1.LineWeight = 2F;
			this.shape1.Name = "shape1";
			this.shape1.Top = 0.0416667F;
			this.shape1.Visible = false;
			this.shape1.Width = 3.0625F;
			// 
			// lblMonth
			// 
			this.lblMonth.DistinctField = null;
			this.lblMonth.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblMonth.Height = 0.1875F;
			this.lblMonth.Left = 2.0625F;
			this.lblMonth.Name = "lblMonth";
			this.lblMonth.OutputFormat = null;
			this.lblMonth.Text = "Month";
			this.lblMonth.Top = 0.0729167F;
			this.lblMonth.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			this.lblMonth.Width = 0.5F;
			// 
			// lblNumberOfIssues
			// 
			this.lblNumberOfIssues.DistinctField = null;
			this.lblNumberOfIssues.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblNumberOfIssues.Height = 0.1875F;
			this.lblNumberOfIssues.Left = 3.8958332F;
			this.lblNumberOfIssues.Name = "lblNumberOfIssues";
			this.lblNumberOfIssues.OutputFormat = null;
			this.lblNumberOfIssues.Text = "Number of Issues";
			this.lblNumberOfIssues.Top = 0.0729167F;
			this.lblNumberOfIssues.Width = 1.0625F;
			// 
			// line1
			// 
			this.line1.Height = 0.3645834F;
			this.line1.Left = 3.9479165F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.0104167F;
			this.line1.Width = 0F;
			this.line1.X1 = 3.9479165F;
			this.line1.X2 = 3.9479165F;
			this.line1.Y1 = 0.01041667F;
			this.line1.Y2 = 0.3854167F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line3
			// 
			this.line3.Height = 0.3645834F;
			this.line3.Left = 2.0104167F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.0104167F;
			this.line3.Width = 0F;
			this.line3.X1 = 2.010417F;
			this.line3.X2 = 2.010417F;
			this.line3.Y1 = 0.01041667F;
			this.line3.Y2 = 0.3854167F;
			// 
			// line4
			// 
			this.line4.Height = 0.3645834F;
			this.line4.Left = 5.0729167F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.0104167F;
			this.line4.Width = 0F;
			this.line4.X1 = 5.072917F;
			this.line4.X2 = 5.072917F;
			this.line4.Y1 = 0.01041667F;
			this.line4.Y2 = 0.3854167F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 2.0104167F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.0104167F;
			this.line5.Width = 3.0625F;
			this.line5.X1 = 2.010417F;
			this.line5.X2 = 5.072917F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0F;
			// 
			// line6
			// 
			this.line6.Height = 0F;
			this.line6.Left = 2.0104165F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0.3854167F;
			this.line6.Width = 3.0625F;
			this.line6.X1 = 2.010417F;
			this.line6.X2 = 5.072917F;
			this.line6.Y1 = 0.3854167F;
			this.line6.Y2 = 0.3854167F;
			// 
			// line7
			// 
			this.line7.Height = 0.3125F;
			this.line7.Left = 2.0104165F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0F;
			this.line7.Width = 0F;
			this.line7.X1 = 2.010417F;
			this.line7.X2 = 2.010417F;
			this.line7.Y1 = 0F;
			this.line7.Y2 = 0.3125F;
			// 
			// line8
			// 
			this.line8.Height = 0.3125F;
			this.line8.Left = 5.072917F;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0F;
			this.line8.Width = 0F;
			this.line8.X1 = 5.072917F;
			this.line8.X2 = 5.072917F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0.3125F;
			// 
			// line9
			// 
			this.line9.Height = 0F;
			this.line9.Left = 2.0104165F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0F;
			this.line9.Width = 3.0625F;
			this.line9.X1 = 2.010417F;
			this.line9.X2 = 5.072917F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0F;
			// 
			// line10
			// 
			this.line10.Height = 0F;
			this.line10.Left = 2.0104165F;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 0.3125F;
			this.line10.Width = 3.0625F;
			this.line10.X1 = 2.010417F;
			this.line10.X2 = 5.072917F;
			this.line10.Y1 = 0.3125F;
			this.line10.Y2 = 0.3125F;
			// 
			// line11
			// 
			this.line11.Height = 0F;
			this.line11.Left = 2.010417F;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0F;
			this.line11.Width = 3.0625F;
			this.line11.X1 = 2.010417F;
			this.line11.X2 = 5.072917F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0F;
			// 
			// line12
			// 
			this.line12.Height = 0F;
			this.line12.Left = 2.010417F;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0.3125F;
			this.line12.Width = 3.0625F;
			this.line12.X1 = 2.010417F;
			this.line12.X2 = 5.072917F;
			this.line12.Y1 = 0.3125F;
			this.line12.Y2 = 0.3125F;
			// 
			// line13
			// 
			this.line13.Height = 0.3125F;
			this.line13.Left = 2.010417F;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0F;
			this.line13.Width = 0F;
			this.line13.X1 = 2.010417F;
			this.line13.X2 = 2.010417F;
			this.line13.Y1 = 0F;
			this.line13.Y2 = 0.3125F;
			// 
			// line14
			// 
			this.line14.Height = 0.3125F;
			this.line14.Left = 5.072917F;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 0F;
			this.line14.Width = 0F;
			this.line14.X1 = 5.072917F;
			this.line14.X2 = 5.072917F;
			this.line14.Y1 = 0F;
			this.line14.Y2 = 0.3125F;
			// 
			// RptIssueByMonth
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.510417F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
				"c; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
				"t-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
				"t-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			this.FetchData += new FetchEventHandler(this.RptIssueByMonth_FetchData);
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumberOfIssues)).EndInit();

		}
		#endregion
		public RptIssueByMonth()
		{
			InitializeComponent();
			this.ReportStart += new System.EventHandler(this.RptIssueByMonth_ReportStart);
		}

	
		#region Properties
		/// <summary>
		/// These properties can only be set, not read; they must be set before the report runs,
		/// because ReportStart reads them.
		/// </summary>
		public string DateFilter
		{
			set{vDateFilter = value;}
		}
		public string StartDate
		{
			set{vStartDate = value;}
		}
		public string EndDate
		{
			set{vEndDate = value;}
		}
		public string Status
		{
			// "Open" and "Closed" are the values ReportStart checks; they select query codes 1 and
			// 2.
			set{vStatus = value;}
		}
		public string GraphView
		{
			set{vGraphView = value;}
		}
		public string GraphType
		{
			set{vGraphType = value;}
		}
		#endregion
		
		private void RptIssueByMonth_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// These hold DateParser numbers as text, the form in which they are passed to
				// GetIssuesByMonth.
				string dblStDate;
				string dblEdDate;
				string sCrypDB;
				string sDbType;
				// Index 0 is a placeholder, so DateTime.Month (1 to 12) indexes the name directly.
				string[] monthArr = {" ", "Jan", "Feb", "Mar", "Apr" , "May", "June", "July", "Aug", "Sept", "Oct", "Nov", "Dec"};
				
				string displayFilter = "";
				long tempDate=0;
				// Stays 1 until the first merged row exists, then becomes 2.
				int rCount = 1;
				// Set to 1 when the current month already has a row in dtTempTable.
				int k=0;
				DateParser dp;
				DataTable dtIssueRerpot = null;
				DataTable dtTempTable = new DataTable();
				DataColumn dcCount = new DataColumn("ISSUE_COUNT",typeof(System.Double));
				DataColumn dcDate = new DataColumn("MONTH_NAME",typeof(System.String));
				DataRow drIssue;
				DataRow drTempRow;
				DataRow drTempUpdate;

				Issues objIssue;

				// Column order matters: the merge code writes ISSUE_COUNT as index 0 and
				// MONTH_NAME as index 1.
				dtTempTable.Columns.Add(dcCount);
				dtTempTable.Columns.Add(dcDate);
				this.PageSettings.Orientation = PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.3F;
				this.PageSettings.Margins.Right = 0.3F;
				// The notice stays hidden unless the merge yields no rows.
				this.txtMessage.Visible =false;
				// With AllDate the title omits the range, but StartDate and EndDate are still
				// converted and passed to the query below.
				if (vDateFilter == "AllDate")
				{
					txtTitle.Text = vStatus + " Issues by Month";
				}
				else
				{
						
					if (vDateFilter =="IS_RECEIVED_DATETIME")
					{
						displayFilter="Received Date";
					}
					else if (vDateFilter == "IS_RESOLVED_DATETIME")
					{
						displayFilter="Resolved Date";
					}
					else if (vDateFilter == "IS_DUE_DATE")
					{
						displayFilter="Due Date";
					}
					// For a filter value not listed above, displayFilter stays empty and the title
					// reads "having  in the range".
					this.txtTitle.Text= vStatus + " Issues by Month and having " + displayFilter + " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + Convert.ToDateTime(vEndDate).ToShortDateString(); 
				}
				// Every section is made visible first, so the GraphView checks only need to hide
				// sections.
				this.GroupHeader2.Visible=true;
				this.Detail.Visible=true;
				this.GroupFooter1.Visible=true;
				this.GroupHeader1.Visible=true;
				// GraphView "0" shows only the chart in GroupHeader1, "1" shows only the table and
				// total, and any other value shows both.
				if (vGraphView == "0")
				{
					this.GroupHeader2.Visible=false;
					this.Detail.Visible=false;
					this.GroupFooter1.Visible=false;
				}
				else if (vGraphView == "1")
				{
					this.GroupHeader1.Visible=false;
				}
				// Scatter line (7) and pie (8) bind the two-column month table directly; every
				// other type uses the pivoted single row built below.
				if (vGraphType == "7" || vGraphType=="8")
				{
					if (vGraphType == "7")
					{
						ultraChart1.ChartType = ChartType.ScatterLine;
					}
					else
					{
						ultraChart1.ChartType = ChartType.PieChart;
						// Only the pie gets a 3D rotation; scatter line leaves the transform
						// unchanged.
						ultraChart1.Transform3D.XRotation = 144F;
						ultraChart1.Transform3D.YRotation = 70F;
						ultraChart1.Transform3D.ZRotation = 0F;
						
					}
				}
				else
				{
					// Any code not listed falls back to a column chart.
					ChartType chartType1 = ChartType.ColumnChart;
					switch(vGraphType)
					{
						case "0":
							chartType1 = ChartType.VerticalPyramidChart;
							ultraChart1.Transform3D.XRotation = 144F;
							ultraChart1.Transform3D.YRotation = 35F;
							ultraChart1.Transform3D.ZRotation = 0F;
							break;
						case "1":
							chartType1 = ChartType.ColumnChart;
							break;
						case "2":
							chartType1 = ChartType.BarChart;
							break;
						case "3":
							chartType1 = ChartType.LineChart;
							break;
						case "4":
							chartType1 = ChartType.HorizontalPyramidChart;
							break;
						case "5":
							chartType1 = ChartType.AreaChart;
							break;
						// Codes 5 and 6 both produce an area chart.
						case "6":
							chartType1 = ChartType.AreaChart;
							break;
					}
					ultraChart1.ChartType = chartType1;
					// The custom palette applies only to the pivoted chart types.
					ultraChart1.ColorModel.CustomPalette = new System.Drawing.Color[]{System.Drawing.Color.OrangeRed, System.Drawing.Color.BlueViolet, System.Drawing.Color.YellowGreen, System.Drawing.Color.Violet};
				}
				dp = new DateParser();
				// The connection string and database type both come from appSettings and go
				// straight to the Issues constructor.
				sCrypDB = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				sDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				objIssue = new Issues(sCrypDB,sDbType);
				// The range is converted to DateParser numbers, starting at the start of the first
				// day and ending at the end of the last day, to match the numeric dates in the
				// data.
				dblStDate = dp.GetNumberFromStartOfDate(vStartDate).ToString();
				dblEdDate = dp.GetNumberFromEndOfDate(vEndDate).ToString();
				if (vStatus == "Open")
				{
					// Query code 1 is used for Open and 2 for Closed.
					dtIssueRerpot = objIssue.GetIssuesByMonth(vDateFilter,dblStDate,dblEdDate,1);
				}
				else if (vStatus == "Closed")
				{
					dtIssueRerpot = objIssue.GetIssuesByMonth(vDateFilter,dblStDate,dblEdDate,2);
				}
				// Added as column 2 of the query result; it holds each row's month label for the
				// merge below.
				DataColumn dcMonth = new DataColumn();
				dtIssueRerpot.Columns.Add(dcMonth);

				for(int i=0;i<dtIssueRerpot.Rows.Count;i++)
				{
					drIssue = dtIssueRerpot.Rows[i];
					// Column 1 holds the date as a number in DateParser's encoding; 0 means the
					// issue has no date for the chosen filter, and such rows are grouped under the
					// month label "0".
					tempDate = Convert.ToInt64(drIssue[1].ToString());
					if(tempDate == 0)
					{
						// Stored as the number 0, so it compares as the text "0" in the merge.
						drIssue[2] = 0;
					}
					else
					{
						DateTime dt =Convert.ToDateTime((dp.GetDateFromNumber(tempDate)));
						drIssue[2] = monthArr[dt.Month];
					}
					// The first row is added with no lookup, since the table is still empty. After
					// that, each month either adds to its existing row or starts a new one.
					if (rCount == 1)
					{
						drTempRow  = dtTempTable.NewRow();
						drTempRow[0] = drIssue[0];
						drTempRow[1] = drIssue[2];
						dtTempTable.Rows.Add(drTempRow);
						rCount =2;
					}
					else
					{
						k = 0;
						// Rows are merged by month name only, so the same month from different
						// years adds into one row. For example, Jan of two years with 4 and 6
						// issues gives a single "Jan" row of 10.
						for(int j=0;j<dtTempTable.Rows.Count;j++)
						{
							// Matching is done on the ToString text of both month labels.
							if (dtTempTable.Rows[j].ItemArray.GetValue(1).ToString() == drIssue[2].ToString())
							{
								drTempUpdate = dtTempTable.Rows[j];
								// Both counts are converted to Int32 before adding, and the sum is
								// written back into the Double column.
								drTempUpdate[0] = Convert.ToInt32(drTempUpdate[0]) + Convert.ToInt32(drIssue[0]);
								k = 1;
							}
						}
						if (k==0)
						{
							drTempRow  = dtTempTable.NewRow();
							drTempRow[0] = drIssue[0];
							drTempRow[1] = drIssue[2];
							dtTempTable.Rows.Add(drTempRow);
						}
					}
				}
				// Recorded for FetchData, which runs once per row of this table after it is bound
				// below.
				intRcount = dtTempTable.Rows.Count;
				if (intRcount > 0)
				{
					if(vGraphType=="7" || vGraphType == "8")
					{
						// Scatter line and pie bind the month rows as they stand and get no axis
						// range or titles.
						ultraChart1.DataSource = dtTempTable;
					}
					else
					{
						// Pivots the month rows into one row with one numeric column per month,
						// plus a trailing "Title" text column. values is kept in the same order as
						// the columns, so index i matches column i.
						DataTable dttemp = new DataTable();
						ArrayList values = new ArrayList();
						foreach (DataRow row in dtTempTable.Rows)
						{
							// Months are already unique after the merge, so each row adds one
							// column. The columns follow the order in which months first appear in
							// the query result.
							if (!dttemp.Columns.Contains(row["MONTH_NAME"].ToString()))
							{
								dttemp.Columns.Add(row["MONTH_NAME"].ToString(),typeof(System.Double));
								// Counts are kept as text and assigned into the Double columns at
								// 801.
								values.Add(row["ISSUE_COUNT"].ToString());
							}
						}
						dttemp.Columns.Add("Title",typeof(string));
						DataRow dr = dttemp.NewRow();
						for (int i=0;i<dttemp.Columns.Count;i++)
						{
							// The last column is the added Title column; every earlier index has a
							// matching entry in values.
							if (i != dttemp.Columns.Count-1)
							{
								dr[i] = values[i].ToString();
							}
							else
							{
								// The text placed in the Title column depends on whether the code
								// is 1 (column chart).
								if (vGraphType=="1")
								{
									dr[i] = "Months";
								}
								else
								{
									dr[i] = "No Of Issues";
								}
							}
						}
						dttemp.Rows.Add(dr);
						// Only counts of 1 or more take part, so the result is empty when every
						// count is zero; the axis is then fixed at 1.
						string maxValue = dtTempTable.Compute("max(ISSUE_COUNT)","ISSUE_COUNT >= 1").ToString();
						if (maxValue != "")
						{
							// Bar and horizontal pyramid charts (2 and 4) carry their values on
							// the Z axis; the other pivoted types carry them on Y.
							if (vGraphType=="2" || vGraphType == "4")
							{
								// Rounds the axis top down to a multiple of 10 and adds 10, so the
								// tallest column always has room. For example, a max of 37 gives
								// 30 + 10 = 40, and a max of 40 gives 50.
								ultraChart1.Axis.Z.RangeMax = (Convert.ToInt32(Math.Round(Convert.ToDouble(maxValue)))/10 *10) + 10;
								ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
								ultraChart1.Axis.Y2.Labels.Visible = false;
							}
							else
							{
								ultraChart1.Axis.Y.RangeMax = (Convert.ToInt32(Math.Round(Convert.ToDouble(maxValue)))/10*10) + 10;
								ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
								ultraChart1.Axis.Z.Labels.Visible = false;
							}
						}
						else
						{
							if (vGraphType=="2" || vGraphType == "4")
							{
								// With every count at zero, the value axis is fixed at 0 to 1 so
								// the chart still draws.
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
						ultraChart1.DataSource = dttemp;
						// Titles are set only for the pivoted chart types.
						LoadTitle();
					}
					// Binds whichever table was chosen above before the chart is rendered.
					ultraChart1.DataBind();
					ultraChart1.Legend.Visible = true;
					ultraChart1.Legend.Location = LegendLocation.Right;
					ultraChart1.Height = 700;
					ultraChart1.Width = 700;
					Picture pImage = new Picture();
					pImage.Size = new System.Drawing.SizeF(20F,10F);
					pImage.Location =new System.Drawing.PointF(-6.2F,-1F);
					System.IO.MemoryStream memStrem = new System.IO.MemoryStream();				
					// The chart is rendered to an image in memory and placed as a picture in
					// GroupHeader1, because the report prints pictures, not the chart control.
					ultraChart1.SaveTo(memStrem, RenderingType.Image);
					// The stream is rewound after SaveTo so that Image.FromStream reads the image
					// from its beginning.
					memStrem.Position = 0;
					pImage.Image = System.Drawing.Image.FromStream(memStrem);
					this.GroupHeader1.Controls.Add(pImage);
					// Binds the detail text boxes by name to the two columns of the merged table.
					this.txtNoOfIssues.DataField = "ISSUE_COUNT";
					this.txtMonths.DataField = "MONTH_NAME";
					// Binding the merged table drives the Detail rows and FetchData; it only
					// happens when at least one month exists.
					DataSource = dtTempTable;
				}
				else
				{
					// With no data, the notice is shown and the detail boxes get dashes in place
					// of values.
					txtMessage.Visible =true;
					txtMessage.Text="No matching data for the report";
					// With no DataSource set, these dashes show in place of values.
					txtMonths.Text="-------------------------";
					txtNoOfIssues.Text="--------";
				}
			}
			catch(Exception excp)
			{
				// Any failure while building the report is passed on to the code that runs the
				// report.
				throw excp;
			}
		}

		
		
		/// <summary>
		/// Adds each fetched month count to the running total shown in GroupFooter1. The guard
		/// stops counting once intRcount rows have been fetched.
		/// </summary>
		private void RptIssueByMonth_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// For example, months with 4, 6 and 2 issues make intTotalIssues 12 after three
			// fetches.
			if (intCount<intRcount)
			{
				intTotalIssues += Convert.ToInt32(Fields["ISSUE_COUNT"].Value);
			}
			intCount ++;
		}

		/// <summary>
		/// GroupFooter1 is formatted after all detail rows, so the total is complete by then.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			txtTotalCount.Text = intTotalIssues.ToString();
		}

		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
		}
		/// <summary>
		/// Bar and horizontal pyramid charts (2 and 4) keep the left title empty, since their value
		/// axis is not the left one.
		/// </summary>
		private void LoadTitle()
		{
			if (vGraphType !="2" && vGraphType != "4")
			{
				ultraChart1.TitleLeft.Text="Number Of Issues";
			}
			ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleLeft.Visible = true;
			// The bottom title is always Months, whatever the chart type.
			ultraChart1.TitleBottom.Text="Months";
			ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			ultraChart1.TitleBottom.Visible = true;
		}
	}
}
