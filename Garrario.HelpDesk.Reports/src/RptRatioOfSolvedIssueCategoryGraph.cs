/*
 * Builds a help-desk report of how quickly issues in each category were solved, shown as a chart
 * image, a table, or both. Callers set the write-only properties, then running the report fires
 * ReportStart. It fetches issues through the Issues business object, converts their numeric date
 * stamps, and counts received, solved and not-solved issues per category. It also puts each solved
 * issue in one of five time bands and turns the counts into percentages of received issues. That
 * per-category table is rendered as a chart picture in ghIssueRatio and also becomes the report's
 * data source. As rows print, Detail_Format sums the hidden band counts into shared fields, and
 * GroupFooter1_Format turns those sums into footer percentages and then resets them.
 */
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Infragistics.UltraChart.Shared.Styles;
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for RptRatioOfSolvedIssueCategory.
    /// </summary>
    public class RptRatioOfSolvedIssueCategoryGraph : ActiveReport3
	{
		/// <summary>
		/// All layout comes from InitializeComponent. The runtime logic lives only in the three
		/// handlers wired here.
		/// </summary>
		public RptRatioOfSolvedIssueCategoryGraph()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
            
            // Handlers are wired after InitializeComponent because the Detail and GroupFooter1
            // sections only exist once it has run.
            this.ReportStart += new EventHandler(RptRatioOfSolvedIssueCategory_ReportStart);
            // Format fires once for each data row printed in Detail, so Detail_Format runs once
            // per category row of the bound table.
            this.Detail.Format += new EventHandler(Detail_Format);
            // GroupFooter1 follows Detail in the section order, so its Format handler runs after
            // the detail rows it totals have been summed.
            this.GroupFooter1.Format += new EventHandler(GroupFooter1_Format);
		}

		#region Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Holds the column headings. RepeatStyle.OnPage repeats them on each page, and
		/// GroupKeepTogether.All tries to keep the group on one page.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		/// <summary>
		/// Has no controls and a negative height. It sits between Detail and GroupFooter1 in the
		/// section list and is hidden along with the table sections.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter gfIssueRatio;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.TextBox txtReceived;
		private DataDynamics.ActiveReports.TextBox txtSolved;
		private DataDynamics.ActiveReports.TextBox txtNotSolved;
		private DataDynamics.ActiveReports.TextBox txtPer30;
		private DataDynamics.ActiveReports.TextBox txtPer2;
		private DataDynamics.ActiveReports.TextBox txtPer4;
		private DataDynamics.ActiveReports.TextBox txtPerLt24;
		private DataDynamics.ActiveReports.TextBox txtPerGt24;
		/// <summary>
		/// The five txtNo boxes are hidden but bound at report start to the band count columns.
		/// Detail_Format reads their Text to build the footer sums.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtNo30;
		private DataDynamics.ActiveReports.TextBox txtNo2;
		private DataDynamics.ActiveReports.TextBox txtNo4;
		private DataDynamics.ActiveReports.TextBox txtNoLt24;
		private DataDynamics.ActiveReports.TextBox txtNoGt24;
		private DataDynamics.ActiveReports.TextBox txtPerNotSolved;
		/// <summary>
		/// Hidden by default. It is shown with a fixed text only on the no-data path of
		/// ReportStart.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblTotal;
		/// <summary>
		/// These three footer boxes are subtotals of bound columns over the ghIssueRatio group.
		/// GroupFooter1_Format parses the received and not-solved ones as numbers.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtTotReceived;
		private DataDynamics.ActiveReports.TextBox txtTotSolved;
		private DataDynamics.ActiveReports.TextBox txtTotNotSolved;
		/// <summary>
		/// The six footer percent boxes have no DataField. Their text is written in
		/// GroupFooter1_Format.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtTotPer30;
		private DataDynamics.ActiveReports.TextBox txtTotPer2;
		private DataDynamics.ActiveReports.TextBox txtTotPer4;
		private DataDynamics.ActiveReports.TextBox txtTotPerLt24;
		private DataDynamics.ActiveReports.TextBox txtTotPerGt24;
		private DataDynamics.ActiveReports.TextBox txtTotPerNot;
		private DataDynamics.ActiveReports.Label lblCategory;
		private DataDynamics.ActiveReports.Label lblTotReceived;
		private DataDynamics.ActiveReports.Label lblTotSolved;
		private DataDynamics.ActiveReports.Label lblTotNotSolved;
		private DataDynamics.ActiveReports.Label lblLtThirty;
		private DataDynamics.ActiveReports.Label lblLtTwo;
		private DataDynamics.ActiveReports.Label lblLtFour;
		private DataDynamics.ActiveReports.Label lblLtDay;
		private DataDynamics.ActiveReports.Label lblGtDay;
		private DataDynamics.ActiveReports.Label lblPerNotSolved;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		/// <summary>
		/// Starts empty. ReportStart adds the rendered chart picture to it, and it is the summary
		/// group named by the footer subtotal boxes.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghIssueRatio;
		/// <summary>
		/// Holds the Total row. Its column lines sit at the same X positions as those in Detail and
		/// GroupHeader1.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// The three shapes are the size of their sections but start hidden, and nothing shown
		/// makes them visible.
		/// </summary>
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;
		private DataDynamics.ActiveReports.Line line15;
		private DataDynamics.ActiveReports.Line line16;
		private DataDynamics.ActiveReports.Line line17;
		private DataDynamics.ActiveReports.Line line18;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line19;
		private DataDynamics.ActiveReports.Line line20;
		private DataDynamics.ActiveReports.Line line21;
		private DataDynamics.ActiveReports.Line line22;
		private DataDynamics.ActiveReports.Line line23;
		private DataDynamics.ActiveReports.Line line24;
		private DataDynamics.ActiveReports.Line line25;
		private DataDynamics.ActiveReports.Line line26;
		private DataDynamics.ActiveReports.Line line27;
		private DataDynamics.ActiveReports.Line line28;
		private DataDynamics.ActiveReports.Line line29;
		private DataDynamics.ActiveReports.Line line30;
		private DataDynamics.ActiveReports.Line line32;
		private DataDynamics.ActiveReports.Line line33;
		private DataDynamics.ActiveReports.Line line34;
		private DataDynamics.ActiveReports.Line line35;
		private DataDynamics.ActiveReports.Line line31;
		private DataDynamics.ActiveReports.Line line36;
		private DataDynamics.ActiveReports.Line line38;
		private DataDynamics.ActiveReports.Line line39;
		private DataDynamics.ActiveReports.Line line37;

		/// <summary>
		/// Disposes the designer container only when called with disposing true and the container
		/// exists. The base report is disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column separator lines in Detail, GroupHeader1 and GroupFooter1 share the same X
		/// positions. Moving a column means moving its matching line in all three sections.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRatioOfSolvedIssueCategoryGraph));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtNotSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtPer30 = new DataDynamics.ActiveReports.TextBox();
			this.txtPer2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPer4 = new DataDynamics.ActiveReports.TextBox();
			this.txtPerLt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtPerGt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtNo30 = new DataDynamics.ActiveReports.TextBox();
			this.txtNo2 = new DataDynamics.ActiveReports.TextBox();
			this.txtNo4 = new DataDynamics.ActiveReports.TextBox();
			this.txtNoLt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtNoGt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtPerNotSolved = new DataDynamics.ActiveReports.TextBox();
			this.line10 = new DataDynamics.ActiveReports.Line();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.line12 = new DataDynamics.ActiveReports.Line();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.line14 = new DataDynamics.ActiveReports.Line();
			this.line15 = new DataDynamics.ActiveReports.Line();
			this.line16 = new DataDynamics.ActiveReports.Line();
			this.line17 = new DataDynamics.ActiveReports.Line();
			this.line18 = new DataDynamics.ActiveReports.Line();
			this.line32 = new DataDynamics.ActiveReports.Line();
			this.line33 = new DataDynamics.ActiveReports.Line();
			this.line34 = new DataDynamics.ActiveReports.Line();
			this.line35 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblCategory = new DataDynamics.ActiveReports.Label();
			this.lblTotReceived = new DataDynamics.ActiveReports.Label();
			this.lblTotSolved = new DataDynamics.ActiveReports.Label();
			this.lblTotNotSolved = new DataDynamics.ActiveReports.Label();
			this.lblLtThirty = new DataDynamics.ActiveReports.Label();
			this.lblLtTwo = new DataDynamics.ActiveReports.Label();
			this.lblLtFour = new DataDynamics.ActiveReports.Label();
			this.lblLtDay = new DataDynamics.ActiveReports.Label();
			this.lblGtDay = new DataDynamics.ActiveReports.Label();
			this.lblPerNotSolved = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line28 = new DataDynamics.ActiveReports.Line();
			this.line29 = new DataDynamics.ActiveReports.Line();
			this.line30 = new DataDynamics.ActiveReports.Line();
			this.line31 = new DataDynamics.ActiveReports.Line();
			this.gfIssueRatio = new DataDynamics.ActiveReports.GroupFooter();
			this.lblTotal = new DataDynamics.ActiveReports.Label();
			this.txtTotReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtTotSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtTotNotSolved = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPer30 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPer2 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPer4 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPerLt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPerGt24 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotPerNot = new DataDynamics.ActiveReports.TextBox();
			this.ghIssueRatio = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.line19 = new DataDynamics.ActiveReports.Line();
			this.line20 = new DataDynamics.ActiveReports.Line();
			this.line21 = new DataDynamics.ActiveReports.Line();
			this.line22 = new DataDynamics.ActiveReports.Line();
			this.line23 = new DataDynamics.ActiveReports.Line();
			this.line24 = new DataDynamics.ActiveReports.Line();
			this.line25 = new DataDynamics.ActiveReports.Line();
			this.line26 = new DataDynamics.ActiveReports.Line();
			this.line27 = new DataDynamics.ActiveReports.Line();
			this.line36 = new DataDynamics.ActiveReports.Line();
			this.line38 = new DataDynamics.ActiveReports.Line();
			this.line39 = new DataDynamics.ActiveReports.Line();
			this.line37 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerLt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerGt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoLt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoGt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtThirty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtTwo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtFour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGtDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPerNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotNotSolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerLt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerGt24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerNot)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtTitle,
				this.txtMessage});
			this.PageHeader.Height = 0.5833333F;
			this.PageHeader.Name = "PageHeader";
			// 
			// txtTitle
			// 
			this.txtTitle.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTitle.DistinctField = null;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.txtTitle.Location = ((System.Drawing.PointF)(resources.GetObject("txtTitle.Location")));
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.OutputFormat = null;
			this.txtTitle.Size = new System.Drawing.SizeF(7.3125F, 0.25F);
			this.txtTitle.Text = "Ratio of Solved Issues by Category";
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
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
			this.txtMessage.Visible = false;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.shape2,
				this.txtCategory,
				this.txtReceived,
				this.txtSolved,
				this.txtNotSolved,
				this.txtPer30,
				this.txtPer2,
				this.txtPer4,
				this.txtPerLt24,
				this.txtPerGt24,
				this.txtNo30,
				this.txtNo2,
				this.txtNo4,
				this.txtNoLt24,
				this.txtNoGt24,
				this.txtPerNotSolved,
				this.line10,
				this.line11,
				this.line12,
				this.line13,
				this.line14,
				this.line15,
				this.line16,
				this.line17,
				this.line18,
				this.line32,
				this.line33,
				this.line34,
				this.line35});
			this.Detail.Height = 0.5F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(8.25F, 0.5F);
			this.shape2.Visible = false;
			// 
			// txtCategory
			// 
			this.txtCategory.DistinctField = null;
			this.txtCategory.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.OutputFormat = null;
			this.txtCategory.Size = new System.Drawing.SizeF(1.0625F, 0.4375F);
			this.txtCategory.Text = null;
			// 
			// txtReceived
			// 
			this.txtReceived.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtReceived.DistinctField = null;
			this.txtReceived.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtReceived.Location")));
			this.txtReceived.Name = "txtReceived";
			this.txtReceived.OutputFormat = null;
			this.txtReceived.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtReceived.Text = "Received Issues";
			this.txtReceived.WordWrap = false;
			// 
			// txtSolved
			// 
			this.txtSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtSolved.DistinctField = null;
			this.txtSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtSolved.Location")));
			this.txtSolved.Name = "txtSolved";
			this.txtSolved.OutputFormat = null;
			this.txtSolved.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtSolved.Text = "Solved Issues";
			this.txtSolved.WordWrap = false;
			// 
			// txtNotSolved
			// 
			this.txtNotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtNotSolved.DistinctField = null;
			this.txtNotSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtNotSolved.Location")));
			this.txtNotSolved.Name = "txtNotSolved";
			this.txtNotSolved.OutputFormat = null;
			this.txtNotSolved.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtNotSolved.Text = "Not Solved Issues";
			this.txtNotSolved.WordWrap = false;
			// 
			// txtPer30
			// 
			this.txtPer30.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPer30.DistinctField = null;
			this.txtPer30.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPer30.Location = ((System.Drawing.PointF)(resources.GetObject("txtPer30.Location")));
			this.txtPer30.Name = "txtPer30";
			this.txtPer30.OutputFormat = "0.00";
			this.txtPer30.Size = new System.Drawing.SizeF(0.6916666F, 0.1875F);
			this.txtPer30.Text = "Per30";
			// 
			// txtPer2
			// 
			this.txtPer2.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPer2.DistinctField = null;
			this.txtPer2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPer2.Location = ((System.Drawing.PointF)(resources.GetObject("txtPer2.Location")));
			this.txtPer2.Name = "txtPer2";
			this.txtPer2.OutputFormat = "0.00";
			this.txtPer2.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPer2.Text = "Per2";
			// 
			// txtPer4
			// 
			this.txtPer4.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPer4.DistinctField = null;
			this.txtPer4.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPer4.Location = ((System.Drawing.PointF)(resources.GetObject("txtPer4.Location")));
			this.txtPer4.Name = "txtPer4";
			this.txtPer4.OutputFormat = "0.00";
			this.txtPer4.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPer4.Text = "Per4";
			// 
			// txtPerLt24
			// 
			this.txtPerLt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPerLt24.DistinctField = null;
			this.txtPerLt24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPerLt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtPerLt24.Location")));
			this.txtPerLt24.Name = "txtPerLt24";
			this.txtPerLt24.OutputFormat = "0.00";
			this.txtPerLt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPerLt24.Text = "PerLt24";
			// 
			// txtPerGt24
			// 
			this.txtPerGt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPerGt24.DistinctField = null;
			this.txtPerGt24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPerGt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtPerGt24.Location")));
			this.txtPerGt24.Name = "txtPerGt24";
			this.txtPerGt24.OutputFormat = "0.00";
			this.txtPerGt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPerGt24.Text = "PerGt24";
			// 
			// txtNo30
			// 
			this.txtNo30.DistinctField = null;
			this.txtNo30.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNo30.Location = ((System.Drawing.PointF)(resources.GetObject("txtNo30.Location")));
			this.txtNo30.Name = "txtNo30";
			this.txtNo30.OutputFormat = null;
			this.txtNo30.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtNo30.Text = "No30";
			this.txtNo30.Visible = false;
			// 
			// txtNo2
			// 
			this.txtNo2.DistinctField = null;
			this.txtNo2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNo2.Location = ((System.Drawing.PointF)(resources.GetObject("txtNo2.Location")));
			this.txtNo2.Name = "txtNo2";
			this.txtNo2.OutputFormat = null;
			this.txtNo2.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtNo2.Text = "No2";
			this.txtNo2.Visible = false;
			// 
			// txtNo4
			// 
			this.txtNo4.DistinctField = null;
			this.txtNo4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNo4.Location = ((System.Drawing.PointF)(resources.GetObject("txtNo4.Location")));
			this.txtNo4.Name = "txtNo4";
			this.txtNo4.OutputFormat = null;
			this.txtNo4.Size = new System.Drawing.SizeF(0.3125F, 0.1875F);
			this.txtNo4.Text = "No4";
			this.txtNo4.Visible = false;
			// 
			// txtNoLt24
			// 
			this.txtNoLt24.DistinctField = null;
			this.txtNoLt24.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNoLt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoLt24.Location")));
			this.txtNoLt24.Name = "txtNoLt24";
			this.txtNoLt24.OutputFormat = null;
			this.txtNoLt24.Size = new System.Drawing.SizeF(0.3125F, 0.1875F);
			this.txtNoLt24.Text = "Nolt24";
			this.txtNoLt24.Visible = false;
			// 
			// txtNoGt24
			// 
			this.txtNoGt24.DistinctField = null;
			this.txtNoGt24.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNoGt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoGt24.Location")));
			this.txtNoGt24.Name = "txtNoGt24";
			this.txtNoGt24.OutputFormat = null;
			this.txtNoGt24.Size = new System.Drawing.SizeF(0.3125F, 0.1875F);
			this.txtNoGt24.Text = "NoGt24";
			this.txtNoGt24.Visible = false;
			// 
			// txtPerNotSolved
			// 
			this.txtPerNotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPerNotSolved.DistinctField = null;
			this.txtPerNotSolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPerNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtPerNotSolved.Location")));
			this.txtPerNotSolved.Name = "txtPerNotSolved";
			this.txtPerNotSolved.OutputFormat = "0.00";
			this.txtPerNotSolved.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtPerNotSolved.Text = "PerNot";
			// 
			// line10
			// 
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 1.125F;
			this.line10.X2 = 1.125F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0.5F;
			// 
			// line11
			// 
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 1.8125F;
			this.line11.X2 = 1.8125F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0.5F;
			// 
			// line12
			// 
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 2.479167F;
			this.line12.X2 = 2.479167F;
			this.line12.Y1 = 0F;
			this.line12.Y2 = 0.5F;
			// 
			// line13
			// 
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.X1 = 3.104167F;
			this.line13.X2 = 3.104167F;
			this.line13.Y1 = 0F;
			this.line13.Y2 = 0.5F;
			// 
			// line14
			// 
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.X1 = 3.916667F;
			this.line14.X2 = 3.916667F;
			this.line14.Y1 = 0F;
			this.line14.Y2 = 0.5F;
			// 
			// line15
			// 
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.X1 = 4.979167F;
			this.line15.X2 = 4.979167F;
			this.line15.Y1 = 0F;
			this.line15.Y2 = 0.5F;
			// 
			// line16
			// 
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.X1 = 5.927083F;
			this.line16.X2 = 5.927083F;
			this.line16.Y1 = 0F;
			this.line16.Y2 = 0.5F;
			// 
			// line17
			// 
			this.line17.LineWeight = 1F;
			this.line17.Name = "line17";
			this.line17.X1 = 6.927083F;
			this.line17.X2 = 6.927083F;
			this.line17.Y1 = 0F;
			this.line17.Y2 = 0.5F;
			// 
			// line18
			// 
			this.line18.LineWeight = 1F;
			this.line18.Name = "line18";
			this.line18.X1 = 7.739583F;
			this.line18.X2 = 7.739583F;
			this.line18.Y1 = 0F;
			this.line18.Y2 = 0.5F;
			// 
			// line32
			// 
			this.line32.LineWeight = 1F;
			this.line32.Name = "line32";
			this.line32.X1 = 0F;
			this.line32.X2 = 0F;
			this.line32.Y1 = 0F;
			this.line32.Y2 = 0.5F;
			// 
			// line33
			// 
			this.line33.LineWeight = 1F;
			this.line33.Name = "line33";
			this.line33.X1 = 8.239583F;
			this.line33.X2 = 8.239583F;
			this.line33.Y1 = 0F;
			this.line33.Y2 = 0.5F;
			// 
			// line34
			// 
			this.line34.LineWeight = 1F;
			this.line34.Name = "line34";
			this.line34.X1 = 0F;
			this.line34.X2 = 8.229167F;
			this.line34.Y1 = 0F;
			this.line34.Y2 = 0F;
			// 
			// line35
			// 
			this.line35.LineWeight = 1F;
			this.line35.Name = "line35";
			this.line35.X1 = 0F;
			this.line35.X2 = 8.229167F;
			this.line35.Y1 = 0.4895833F;
			this.line35.Y2 = 0.4895833F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = -0.03125F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.shape1,
				this.lblCategory,
				this.lblTotReceived,
				this.lblTotSolved,
				this.lblTotNotSolved,
				this.lblLtThirty,
				this.lblLtTwo,
				this.lblLtFour,
				this.lblLtDay,
				this.lblGtDay,
				this.lblPerNotSolved,
				this.line1,
				this.line2,
				this.line3,
				this.line4,
				this.line5,
				this.line6,
				this.line7,
				this.line8,
				this.line9,
				this.line28,
				this.line29,
				this.line30,
				this.line31});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.625F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			// 
			// shape1
			// 
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(8.25F, 0.625F);
			this.shape1.Visible = false;
			// 
			// lblCategory
			// 
			this.lblCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCategory.HyperLink = null;
			this.lblCategory.Location = ((System.Drawing.PointF)(resources.GetObject("lblCategory.Location")));
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblCategory.Text = "Category";
			// 
			// lblTotReceived
			// 
			this.lblTotReceived.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotReceived.HyperLink = null;
			this.lblTotReceived.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotReceived.Location")));
			this.lblTotReceived.Name = "lblTotReceived";
			this.lblTotReceived.Size = new System.Drawing.SizeF(0.6875F, 0.4375F);
			this.lblTotReceived.Text = "Total Received Issues";
			// 
			// lblTotSolved
			// 
			this.lblTotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotSolved.HyperLink = null;
			this.lblTotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotSolved.Location")));
			this.lblTotSolved.Name = "lblTotSolved";
			this.lblTotSolved.Size = new System.Drawing.SizeF(0.5625F, 0.3125F);
			this.lblTotSolved.Text = "Total Solved";
			// 
			// lblTotNotSolved
			// 
			this.lblTotNotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotNotSolved.HyperLink = null;
			this.lblTotNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotNotSolved.Location")));
			this.lblTotNotSolved.Name = "lblTotNotSolved";
			this.lblTotNotSolved.Size = new System.Drawing.SizeF(0.5F, 0.4375F);
			this.lblTotNotSolved.Text = "Total Not Solved";
			// 
			// lblLtThirty
			// 
			this.lblLtThirty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtThirty.HyperLink = null;
			this.lblLtThirty.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtThirty.Location")));
			this.lblLtThirty.Name = "lblLtThirty";
			this.lblLtThirty.Size = new System.Drawing.SizeF(0.8125F, 0.4375F);
			this.lblLtThirty.Text = "% Solved between 0 to 30 mins.";
			// 
			// lblLtTwo
			// 
			this.lblLtTwo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtTwo.HyperLink = null;
			this.lblLtTwo.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtTwo.Location")));
			this.lblLtTwo.Name = "lblLtTwo";
			this.lblLtTwo.Size = new System.Drawing.SizeF(1F, 0.4375F);
			this.lblLtTwo.Text = "% Solved between 31 mins to 2 hrs.";
			// 
			// lblLtFour
			// 
			this.lblLtFour.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtFour.HyperLink = null;
			this.lblLtFour.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtFour.Location")));
			this.lblLtFour.Name = "lblLtFour";
			this.lblLtFour.Size = new System.Drawing.SizeF(0.875F, 0.4375F);
			this.lblLtFour.Text = "% Solved between 2 hrs to 4 hrs.";
			// 
			// lblLtDay
			// 
			this.lblLtDay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLtDay.HyperLink = null;
			this.lblLtDay.Location = ((System.Drawing.PointF)(resources.GetObject("lblLtDay.Location")));
			this.lblLtDay.Name = "lblLtDay";
			this.lblLtDay.Size = new System.Drawing.SizeF(0.9375F, 0.4375F);
			this.lblLtDay.Text = "% Solved between  4 hrs to 24 hrs.";
			// 
			// lblGtDay
			// 
			this.lblGtDay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblGtDay.HyperLink = null;
			this.lblGtDay.Location = ((System.Drawing.PointF)(resources.GetObject("lblGtDay.Location")));
			this.lblGtDay.Name = "lblGtDay";
			this.lblGtDay.Size = new System.Drawing.SizeF(0.75F, 0.4375F);
			this.lblGtDay.Text = "% Solved With in >24 hrs.";
			// 
			// lblPerNotSolved
			// 
			this.lblPerNotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPerNotSolved.HyperLink = null;
			this.lblPerNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("lblPerNotSolved.Location")));
			this.lblPerNotSolved.Name = "lblPerNotSolved";
			this.lblPerNotSolved.Size = new System.Drawing.SizeF(0.5F, 0.3645F);
			this.lblPerNotSolved.Text = "% Not Solved";
			this.lblPerNotSolved.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 1.125F;
			this.line1.X2 = 1.125F;
			this.line1.Y1 = 3.104409E-10F;
			this.line1.Y2 = 0.625F;
			// 
			// line2
			// 
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 1.8125F;
			this.line2.X2 = 1.8125F;
			this.line2.Y1 = 2.235174E-08F;
			this.line2.Y2 = 0.6250001F;
			// 
			// line3
			// 
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 2.479167F;
			this.line3.X2 = 2.479167F;
			this.line3.Y1 = 5.960464E-08F;
			this.line3.Y2 = 0.6250001F;
			// 
			// line4
			// 
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 3.104167F;
			this.line4.X2 = 3.104167F;
			this.line4.Y1 = 1.192093E-07F;
			this.line4.Y2 = 0.6250002F;
			// 
			// line5
			// 
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 3.916667F;
			this.line5.X2 = 3.916667F;
			this.line5.Y1 = 1.192093E-07F;
			this.line5.Y2 = 0.6250002F;
			// 
			// line6
			// 
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 4.979167F;
			this.line6.X2 = 4.979167F;
			this.line6.Y1 = 2.384186E-07F;
			this.line6.Y2 = 0.6250002F;
			// 
			// line7
			// 
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 5.927083F;
			this.line7.X2 = 5.927083F;
			this.line7.Y1 = 2.384186E-07F;
			this.line7.Y2 = 0.6250002F;
			// 
			// line8
			// 
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.X1 = 6.927083F;
			this.line8.X2 = 6.927083F;
			this.line8.Y1 = 2.384186E-07F;
			this.line8.Y2 = 0.6250002F;
			// 
			// line9
			// 
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 7.739583F;
			this.line9.X2 = 7.739583F;
			this.line9.Y1 = 2.384186E-07F;
			this.line9.Y2 = 0.6250002F;
			// 
			// line28
			// 
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.X1 = 0F;
			this.line28.X2 = 0F;
			this.line28.Y1 = 0F;
			this.line28.Y2 = 0.625F;
			// 
			// line29
			// 
			this.line29.LineWeight = 1F;
			this.line29.Name = "line29";
			this.line29.X1 = 8.239583F;
			this.line29.X2 = 8.239583F;
			this.line29.Y1 = 0F;
			this.line29.Y2 = 0.625F;
			// 
			// line30
			// 
			this.line30.LineWeight = 1F;
			this.line30.Name = "line30";
			this.line30.X1 = 0F;
			this.line30.X2 = 8.229167F;
			this.line30.Y1 = 0F;
			this.line30.Y2 = 0F;
			// 
			// line31
			// 
			this.line31.LineWeight = 1F;
			this.line31.Name = "line31";
			this.line31.X1 = 0F;
			this.line31.X2 = 8.229167F;
			this.line31.Y1 = 0.6145833F;
			this.line31.Y2 = 0.6145833F;
			// 
			// gfIssueRatio
			// 
			this.gfIssueRatio.CanShrink = true;
			this.gfIssueRatio.Height = -0.01041667F;
			this.gfIssueRatio.KeepTogether = true;
			this.gfIssueRatio.Name = "gfIssueRatio";
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTotal.HyperLink = null;
			this.lblTotal.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotal.Location")));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.SizeF(0.8F, 0.1875F);
			this.lblTotal.Text = "Total";
			// 
			// txtTotReceived
			// 
			this.txtTotReceived.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotReceived.DataField = "ReceivedTotIssues";
			this.txtTotReceived.DistinctField = null;
			this.txtTotReceived.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotReceived.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotReceived.Location")));
			this.txtTotReceived.Name = "txtTotReceived";
			this.txtTotReceived.OutputFormat = null;
			this.txtTotReceived.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotReceived.SummaryGroup = "ghIssueRatio";
			this.txtTotReceived.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotReceived.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotReceived.Text = "Tot Received Issues";
			// 
			// txtTotSolved
			// 
			this.txtTotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotSolved.DataField = "SolvedTotIssues";
			this.txtTotSolved.DistinctField = null;
			this.txtTotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotSolved.Location")));
			this.txtTotSolved.Name = "txtTotSolved";
			this.txtTotSolved.OutputFormat = null;
			this.txtTotSolved.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotSolved.SummaryGroup = "ghIssueRatio";
			this.txtTotSolved.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotSolved.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotSolved.Text = "Tot Solved Issues";
			// 
			// txtTotNotSolved
			// 
			this.txtTotNotSolved.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotNotSolved.DataField = "NotSolvedTotIssues";
			this.txtTotNotSolved.DistinctField = null;
			this.txtTotNotSolved.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotNotSolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotNotSolved.Location")));
			this.txtTotNotSolved.Name = "txtTotNotSolved";
			this.txtTotNotSolved.OutputFormat = null;
			this.txtTotNotSolved.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.txtTotNotSolved.SummaryGroup = "ghIssueRatio";
			this.txtTotNotSolved.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotNotSolved.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotNotSolved.Text = "Tot Not Solved Issues";
			// 
			// txtTotPer30
			// 
			this.txtTotPer30.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotPer30.DistinctField = null;
			this.txtTotPer30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotPer30.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPer30.Location")));
			this.txtTotPer30.Name = "txtTotPer30";
			this.txtTotPer30.OutputFormat = "0.00";
			this.txtTotPer30.Size = new System.Drawing.SizeF(0.71875F, 0.188F);
			this.txtTotPer30.Text = "TotPer30";
			// 
			// txtTotPer2
			// 
			this.txtTotPer2.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotPer2.DistinctField = null;
			this.txtTotPer2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotPer2.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPer2.Location")));
			this.txtTotPer2.Name = "txtTotPer2";
			this.txtTotPer2.OutputFormat = "0.00";
			this.txtTotPer2.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPer2.Text = "TotPer2";
			// 
			// txtTotPer4
			// 
			this.txtTotPer4.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotPer4.DistinctField = null;
			this.txtTotPer4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotPer4.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPer4.Location")));
			this.txtTotPer4.Name = "txtTotPer4";
			this.txtTotPer4.OutputFormat = "0.00";
			this.txtTotPer4.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPer4.Text = "TotPer4";
			// 
			// txtTotPerLt24
			// 
			this.txtTotPerLt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotPerLt24.DistinctField = null;
			this.txtTotPerLt24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotPerLt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPerLt24.Location")));
			this.txtTotPerLt24.Name = "txtTotPerLt24";
			this.txtTotPerLt24.OutputFormat = "0.00";
			this.txtTotPerLt24.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.txtTotPerLt24.Text = "TotPerLt24";
			// 
			// txtTotPerGt24
			// 
			this.txtTotPerGt24.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotPerGt24.DistinctField = null;
			this.txtTotPerGt24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotPerGt24.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPerGt24.Location")));
			this.txtTotPerGt24.Name = "txtTotPerGt24";
			this.txtTotPerGt24.OutputFormat = "0.00";
			this.txtTotPerGt24.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPerGt24.Text = "TotPerGt24";
			// 
			// txtTotPerNot
			// 
			this.txtTotPerNot.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTotPerNot.DistinctField = null;
			this.txtTotPerNot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotPerNot.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotPerNot.Location")));
			this.txtTotPerNot.Name = "txtTotPerNot";
			this.txtTotPerNot.OutputFormat = "0.00";
			this.txtTotPerNot.Size = new System.Drawing.SizeF(0.75F, 0.188F);
			this.txtTotPerNot.Text = "TotPerNot";
			// 
			// ghIssueRatio
			// 
			this.ghIssueRatio.CanShrink = true;
			this.ghIssueRatio.Height = 0.1145833F;
			this.ghIssueRatio.Name = "ghIssueRatio";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.shape3,
				this.txtTotReceived,
				this.lblTotal,
				this.txtTotSolved,
				this.txtTotNotSolved,
				this.txtTotPer30,
				this.txtTotPer2,
				this.txtTotPer4,
				this.txtTotPerLt24,
				this.txtTotPerGt24,
				this.txtTotPerNot,
				this.line19,
				this.line20,
				this.line21,
				this.line22,
				this.line23,
				this.line24,
				this.line25,
				this.line26,
				this.line27,
				this.line36,
				this.line38,
				this.line39,
				this.line37});
			this.GroupFooter1.Height = 0.2291667F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// shape3
			// 
			this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
			this.shape3.Name = "shape3";
			this.shape3.Size = new System.Drawing.SizeF(8.25F, 0.25F);
			this.shape3.Visible = false;
			// 
			// line19
			// 
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.X1 = 1.125F;
			this.line19.X2 = 1.125F;
			this.line19.Y1 = 0F;
			this.line19.Y2 = 0.25F;
			// 
			// line20
			// 
			this.line20.LineWeight = 1F;
			this.line20.Name = "line20";
			this.line20.X1 = 1.8125F;
			this.line20.X2 = 1.8125F;
			this.line20.Y1 = 0F;
			this.line20.Y2 = 0.25F;
			// 
			// line21
			// 
			this.line21.LineWeight = 1F;
			this.line21.Name = "line21";
			this.line21.X1 = 2.479167F;
			this.line21.X2 = 2.479167F;
			this.line21.Y1 = 0F;
			this.line21.Y2 = 0.25F;
			// 
			// line22
			// 
			this.line22.LineWeight = 1F;
			this.line22.Name = "line22";
			this.line22.X1 = 3.104167F;
			this.line22.X2 = 3.104167F;
			this.line22.Y1 = 0F;
			this.line22.Y2 = 0.25F;
			// 
			// line23
			// 
			this.line23.LineWeight = 1F;
			this.line23.Name = "line23";
			this.line23.X1 = 3.916667F;
			this.line23.X2 = 3.916667F;
			this.line23.Y1 = 0F;
			this.line23.Y2 = 0.25F;
			// 
			// line24
			// 
			this.line24.LineWeight = 1F;
			this.line24.Name = "line24";
			this.line24.X1 = 4.979167F;
			this.line24.X2 = 4.979167F;
			this.line24.Y1 = 0F;
			this.line24.Y2 = 0.25F;
			// 
			// line25
			// 
			this.line25.LineWeight = 1F;
			this.line25.Name = "line25";
			this.line25.X1 = 5.927083F;
			this.line25.X2 = 5.927083F;
			this.line25.Y1 = 0F;
			this.line25.Y2 = 0.25F;
			// 
			// line26
			// 
			this.line26.LineWeight = 1F;
			this.line26.Name = "line26";
			this.line26.X1 = 6.927083F;
			this.line26.X2 = 6.927083F;
			this.line26.Y1 = 0F;
			this.line26.Y2 = 0.25F;
			// 
			// line27
			// 
			this.line27.LineWeight = 1F;
			this.line27.Name = "line27";
			this.line27.X1 = 7.739583F;
			this.line27.X2 = 7.739583F;
			this.line27.Y1 = 0F;
			this.line27.Y2 = 0.25F;
			// 
			// line36
			// 
			this.line36.LineWeight = 1F;
			this.line36.Name = "line36";
			this.line36.X1 = 0F;
			this.line36.X2 = 8.229167F;
			this.line36.Y1 = 0F;
			this.line36.Y2 = 0F;
			// 
			// line38
			// 
			this.line38.LineWeight = 1F;
			this.line38.Name = "line38";
			this.line38.X1 = 0F;
			this.line38.X2 = 0F;
			this.line38.Y1 = 0F;
			this.line38.Y2 = 0.25F;
			// 
			// line39
			// 
			this.line39.LineWeight = 1F;
			this.line39.Name = "line39";
			this.line39.X1 = 8.239583F;
			this.line39.X2 = 8.239583F;
			this.line39.Y1 = 0F;
			this.line39.Y2 = 0.25F;
			// 
			// line37
			// 
			this.line37.LineWeight = 1F;
			this.line37.Name = "line37";
			this.line37.X1 = 0F;
			this.line37.X2 = 8.229167F;
			this.line37.Y1 = 0.2395833F;
			this.line37.Y2 = 0.2395833F;
			// 
			// RptRatioOfSolvedIssueCategoryGraph
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.260417F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghIssueRatio);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfIssueRatio);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPer4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerLt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerGt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoLt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoGt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPerNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtThirty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtTwo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLtDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGtDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPerNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotNotSolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPer4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerLt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerGt24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotPerNot)).EndInit();
		}
		#endregion

		#region Variables
        /// <summary>
        /// Raw issue rows returned by GetAllIssuesInRange, with date columns still held as numbers.
        /// </summary>
        DataTable dtIssues;
        /// <summary>
        /// Built at construction and filled in ReportStart with one row per issue, holding
        /// converted dates and the category name.
        /// </summary>
        DataTable dtIssues1 = new DataTable();
        /// <summary>
        /// Web chart object used only off-screen. Its rendered image is what appears on the report.
        /// </summary>
        private Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new Infragistics.WebUI.UltraWebChart.UltraChart();
        /// <summary>
        /// The three lngg totals are set to zero and added up per category in ReportStart.
        /// </summary>
        long lnggTotSolvedIssues;
        long lnggTotReceivedIssues;
        long lnggTotNotSolvedIssues;
        /// <summary>
        /// Running band counts shared by the two Format handlers. Detail_Format adds to them and
        /// GroupFooter1_Format resets them to zero.
        /// </summary>
        long lngNo30;
        long lngNo2;
        long lngNo4;
        long lngNoLt24;
        long lngNoGt24;
        /// <summary>
        /// These strings hold the property values. ReportStart reads them once when the report
        /// starts.
        /// </summary>
        string vDateFilter;
        string vStartDate;
        string vEndDate;
        string vMainStatus;
        string vQueryText; 
        string vGraphView;
        string vGraphType;
        string vLogoSrc;
        /// <summary>
        /// Filled from GetTimeSpentParamValue and passed to each time-spent lookup.
        /// </summary>
        int intSystemOption;
		#endregion

		#region Properties
		/// <summary>
		/// These setters are write-only and are only read in ReportStart, so they must be set
		/// before the report runs.
		/// </summary>
		public string DateFilter
		{
			set
			{
				vDateFilter = value;
			}
		}

		/// <summary>
		/// Kept as a string and passed as is to GetAllIssuesInRange together with EndDate.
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

		public string MainStatus
		{
			set
			{
				vMainStatus = value;
			}
		}

		/// <summary>
		/// Passed unchanged to GetAllIssuesInRange with the date filter, start date, end date and
		/// main status.
		/// </summary>
		public string QueryText
		{
			set
			{
				vQueryText = value;
			}
        }

        public string LogoSrc
        {
            set
            {
                vLogoSrc = value;
            }
        }  
        
        /// <summary>
        /// Read as "0", "1" or anything else to choose chart only, table only or both.
        /// </summary>
        public string GraphView 
        {
            set
            {
                vGraphView = value;
            }
        }

        /// <summary>
        /// Codes "0" to "8" select the chart type in ReportStart. "2" and "4" also switch the axis
        /// scaling and title.
        /// </summary>
        public string GraphType 
        {
            set
            {
                vGraphType = value;
            }
        }
        #endregion

		#region Report Events
		/// <summary>
		/// Runs once before any section prints, so every binding, visibility choice and the chart
		/// image must be in place when it returns.
		/// </summary>
		private void RptRatioOfSolvedIssueCategory_ReportStart(object sender, EventArgs e)
		{
			try
			{
                // With 0.1 on each side, 0.1 + 8.260417 + 0.1 = 8.460417, which fits the 8.5 paper
                // width set in InitializeComponent.
                this.PageSettings.Orientation = PageOrientation.Default;
                this.PageSettings.Margins.Left = .1f;
                this.PageSettings.Margins.Right = .1f;
                this.PageSettings.Margins.Top = .4f;
                this.PageSettings.Margins.Bottom = .5f;

                // "0" hides every table section, leaving only the chart in ghIssueRatio. "1" hides
                // the chart section, leaving only the table. Any other value shows both, with the
                // chart first because ghIssueRatio is added before GroupHeader1.
                if (vGraphView == "0")
                {
                    // The four table sections are hidden together so that only the chart remains.
                    this.GroupHeader1.Visible = false;
                    this.gfIssueRatio.Visible = false;
                    this.Detail.Visible = false;
                    this.GroupFooter1.Visible = false;
                }
                else if (vGraphView == "1")
                {
                    this.ghIssueRatio.Visible = false;
                }

				string strConnectionString;
				string strDatabaseType;
				// Both values come from the application settings under the keys ConnectionString
				// and DbType and are handed to the Issues constructor.
				strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"] ;
				strDatabaseType = ConfigurationSettings.AppSettings["DbType"];
				Issues objIssueReport = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDatabaseType);
				// The value is passed to every GetTimeSpentInMinutes call below, so all bands
				// share one way of measuring time.
				intSystemOption = objIssueReport.GetTimeSpentParamValue();

				// All five property strings go to the query, so properties left unset are passed
				// as null.
				dtIssues = objIssueReport.GetAllIssuesInRange(vQueryText, vDateFilter,vStartDate,vEndDate,vMainStatus);
				if (dtIssues.Rows.Count>0)
				{
					// Columns are added to the field table here, so this setup runs once per
					// report instance.
					dtIssues1.Columns.Add("IS_ISSUE_NO",typeof(System.Int64));
					dtIssues1.Columns.Add("ICG_CATEGORY_NAME",typeof(System.String));
					dtIssues1.Columns.Add("IS_RECEIVED_DATETIME",typeof(System.DateTime));
					dtIssues1.Columns.Add("IS_RESOLVED_DATETIME",typeof(System.DateTime));
					dtIssues1.Columns.Add("IS_CATEGORY",typeof(System.Int64));

					// GetDateFromNumber turns the stored numeric stamps into values that
					// Convert.ToDateTime accepts.
					DateParser objDate = new DateParser();
					DataRow dr;
					ArrayList alCategory = new ArrayList();
					ArrayList alCategoryName = new ArrayList();

					DateTimeFormatInfo fmtInfo = new DateTimeFormatInfo ();
					
					foreach(DataRow dr1 in dtIssues.Rows)
					{
						dr = dtIssues1.NewRow();
						dr["IS_ISSUE_NO"] = dr1["IS_ISSUE_NO"];
						// The category name is looked up once for each issue row, not once for
						// each category.
						dr["ICG_CATEGORY_NAME"] = objIssueReport.GetCategoryNameFromID(System.Convert.ToInt64(dr1["IS_CATEGORY"]));
						// A missing or non-positive received stamp becomes the current time. A
						// missing resolved stamp leaves the column DBNull.
						if (dr1["IS_RECEIVED_DATETIME"] != System.DBNull.Value && System.Convert.ToInt64(dr1["IS_RECEIVED_DATETIME"]) > 0)
						{
							dr["IS_RECEIVED_DATETIME"] = Convert.ToDateTime(objDate.GetDateFromNumber(System.Convert.ToInt64(dr1["IS_RECEIVED_DATETIME"])));
						}
						else
						{
							dr["IS_RECEIVED_DATETIME"] = DateTime.Now;
						}

						if (dr1["IS_RESOLVED_DATETIME"] != System.DBNull.Value && System.Convert.ToInt64(dr1["IS_RESOLVED_DATETIME"]) > 0)
						{
							// A resolved stamp that is missing or not positive leaves this column
							// DBNull, and later filters count that issue as not solved.
							dr["IS_RESOLVED_DATETIME"] = Convert.ToDateTime(objDate.GetDateFromNumber(System.Convert.ToInt64(dr1["IS_RESOLVED_DATETIME"])));
						}
						// The raw id is copied into the Int64 column. The Compute and Select
						// filters below match against it.
						dr["IS_CATEGORY"] = dr1["IS_CATEGORY"];
						
						// ArrayList.IndexOf compares boxed Int64 values by Equals, so each
						// category id is kept once, in order of first appearance. alCategoryName
						// is filled at the same index and must stay aligned with it.
						if(alCategory.IndexOf(System.Convert.ToInt64(dr1["IS_CATEGORY"])) == -1)
						{
							alCategory.Add(System.Convert.ToInt64(dr1["IS_CATEGORY"]));
							alCategoryName.Add(dr["ICG_CATEGORY_NAME"]);
						}
						dtIssues1.Rows.Add(dr);
					}

					// One row per category. The column names here are also the DataField names
					// bound at the end of ReportStart, so renaming a column means changing its
					// binding too.
					DataTable dtRatio = new DataTable();
					dtRatio.Columns.Add("Category",typeof(System.String));
					dtRatio.Columns.Add("ReceivedTotIssues",typeof(System.Int64));
					dtRatio.Columns.Add("SolvedTotIssues",typeof(System.Int64));
					dtRatio.Columns.Add("NotSolvedTotIssues",typeof(System.Int64));
					dtRatio.Columns.Add("Solved 0 to 30 mins",typeof(System.Double));
					dtRatio.Columns.Add("Solved >30 mins to 2 hrs",typeof(System.Double));
					dtRatio.Columns.Add("Solved > 2 hrs to 4 hrs",typeof(System.Double));
					dtRatio.Columns.Add("Solved > 4 hrs to 24 hrs",typeof(System.Double));
					dtRatio.Columns.Add("Solved > 24 hrs",typeof(System.Double));
					dtRatio.Columns.Add("Percentage Of Not Solved",typeof(System.Double));
					dtRatio.Columns.Add("Not Solved 0 to 30 mins",typeof(System.Int64));
					dtRatio.Columns.Add("Not Solved > 30 mins to 2 hrs",typeof(System.Int64));
					dtRatio.Columns.Add("Not Solved > 2 hrs to 4 hrs",typeof(System.Int64));
					dtRatio.Columns.Add("Not Solved > 4 hrs to 24 hrs",typeof(System.Int64));
					dtRatio.Columns.Add("Not Solved > 24 hrs",typeof(System.Int64));
					lnggTotReceivedIssues = 0;
					lnggTotSolvedIssues = 0;
					lnggTotNotSolvedIssues = 0;

					// These locals share the names of the class fields but only live inside
					// ReportStart. The fields stay untouched here.
					long lngTimeSpan,lngNo30,lngNo2,lngNo4,lngNoLt24,lngNoGt24;
					double dblPer30, dblPer2, dblPer4, dblPerLt24, dblPerGt24,dbPerNot;

					// Categories are handled in the order their ids first appeared, and the table
					// and chart keep that order.
					for(int i=0;i<alCategory.Count;i++)
					{
						// Resetting here means a category with no solved issues stores zero in
						// every band and percentage.
						lngNo30=0;
						lngNo4=0;
						lngNo2=0;
						lngNoGt24=0;
						lngNoLt24=0;
						dblPer30 = 0.0;
						dblPer2 = 0.0;
						dblPer4 = 0.0;
						dblPerLt24 = 0.0;
						dblPerGt24 = 0.0;
						dbPerNot = 0.0;

						DataRow dr2 = dtRatio.NewRow();
						dr2["Category"] = alCategoryName[i];
						// The filter is built as text, for example "IS_CATEGORY=7". Compute
						// returns the count of issue numbers matching that id.
						dr2["ReceivedTotIssues"]=dtIssues1.Compute("Count(IS_ISSUE_NO)","IS_CATEGORY=" + System.Convert.ToInt64(alCategory[i]));
						lnggTotReceivedIssues = lnggTotReceivedIssues + Convert.ToInt64(dr2["ReceivedTotIssues"]);
						// A category with zero received issues gets no row. This keeps every
						// received divisor below non-zero.
						if(dr2["ReceivedTotIssues"].ToString() != "0")
						{
							// Solved means a non-null resolved date. For example, 8 received with
							// 6 resolved stamps gives 6 solved.
							long lngSolvedIssues = System.Convert.ToInt64(dtIssues1.Compute("Count(IS_ISSUE_NO)","IS_CATEGORY=" + System.Convert.ToInt64(alCategory[i]) + " AND IS_RESOLVED_DATETIME IS NOT NULL"));
							lnggTotSolvedIssues = lnggTotSolvedIssues + lngSolvedIssues;
							dr2["SolvedTotIssues"] = lngSolvedIssues;
							if (dr2["SolvedTotIssues"].ToString() != "0")
							{
								// Sorting by issue number does not change the counts. Each
								// selected row produces one time-spent lookup.
								DataRow[] drIssues = dtIssues1.Select("IS_CATEGORY=" + System.Convert.ToInt64(alCategory[i]) + " AND IS_RESOLVED_DATETIME IS NOT NULL","IS_ISSUE_NO");
								foreach(DataRow dr3 in drIssues)
								{
									// Each issue's minutes go into exactly one band: up to 30, 31
									// to 120, 121 to 240, 241 to 1440, or over 1440. A zero or
									// negative value falls into the first band. The system option
									// read at report start decides how the time is measured.
									lngTimeSpan = objIssueReport.GetTimeSpentInMinutes(dr3["IS_ISSUE_NO"].ToString(),intSystemOption);
									// Boundary examples: 30 minutes lands in the first band, 31
									// and 120 in the second, 121 and 240 in the third, 241 and
									// 1440 in the fourth, and 1441 in the fifth.
									if (lngTimeSpan <= 30)
									{
										lngNo30+=1;
									}
									else if (lngTimeSpan > 30 && lngTimeSpan <121)
									{
										lngNo2+=1;
									}
									else if (lngTimeSpan > 120 && lngTimeSpan <241)
									{
										lngNo4+=1;
									}
									else if (lngTimeSpan > 240 && lngTimeSpan <1441)
									{
										lngNoLt24+=1;
									}
									else if (lngTimeSpan > 1440)
									{
										lngNoGt24+=1;
									}
								}
								// Every band share is taken against received issues, not solved
								// ones. The float division is rounded to two places, so 3 of 8
								// gives 37.5.
								dblPer30 = System.Math.Round((float)lngNo30/System.Convert.ToInt64(dr2["ReceivedTotIssues"])*100,2);
								// Same formula as the line above, once for each remaining band.
								dblPer2 = System.Math.Round(((float)lngNo2/System.Convert.ToInt64(dr2["ReceivedTotIssues"])*100),2);
								dblPer4 = System.Math.Round(((float)lngNo4/System.Convert.ToInt64(dr2["ReceivedTotIssues"])*100),2);
								dblPerLt24 = System.Math.Round(((float)lngNoLt24/System.Convert.ToInt64(dr2["ReceivedTotIssues"])*100),2);
								dblPerGt24 = System.Math.Round(((float)lngNoGt24/System.Convert.ToInt64(dr2["ReceivedTotIssues"])*100),2);
							}

							// Not solved is received minus solved. Its share uses the same
							// received divisor, so 2 of 8 gives 25.
							dr2["NotSolvedTotIssues"] = System.Convert.ToInt64(dr2["ReceivedTotIssues"]) - System.Convert.ToInt64(dr2["SolvedTotIssues"]);
							lnggTotNotSolvedIssues = lnggTotNotSolvedIssues + Convert.ToInt64(dr2["NotSolvedTotIssues"]);
							// Not solved is always set, even when no issue was solved. In that
							// case the band percentages stay 0 and this share is 100.
							dbPerNot = System.Math.Round((float)System.Convert.ToInt64(dr2["NotSolvedTotIssues"])/System.Convert.ToInt64(dr2["ReceivedTotIssues"])*100,2);
							dr2["Solved 0 to 30 mins"] = dblPer30;
							dr2["Solved >30 mins to 2 hrs"] = dblPer2;
							dr2["Solved > 2 hrs to 4 hrs"] = dblPer4;
							dr2["Solved > 4 hrs to 24 hrs"] = dblPerLt24;
							dr2["Solved > 24 hrs"] = dblPerGt24;
							dr2["Percentage Of Not Solved"] = dbPerNot;
							
							// The band counts are stored alongside the percentages because
							// Detail_Format reads them back from the hidden text boxes to build
							// footer totals.
							dr2["Not Solved 0 to 30 mins"] = lngNo30;
							dr2["Not Solved > 30 mins to 2 hrs"] = lngNo2;
							dr2["Not Solved > 2 hrs to 4 hrs"] = lngNo4;
							dr2["Not Solved > 4 hrs to 24 hrs"] = lngNoLt24;
							dr2["Not Solved > 24 hrs"] = lngNoGt24;
					
							// Only rows with a non-zero received count are added, so the table may
							// end up with fewer rows than there are categories.
							dtRatio.Rows.Add(dr2);
						}
					}

                    
					// When no category row was made, no chart, binding, data source or message is
					// set. The Format handlers' Fields guard then skips their work.
					if (dtRatio.Rows.Count>0)
					{
                        // Types 7 and 8 chart the full table, including the three count columns.
                        // All other types chart a copy without them, so only ratio columns are
                        // plotted.
                        if (vGraphType == "7" || vGraphType == "8")
                        {
                            //On Selecting a Pie Chart Give them a Donut 
                            if (vGraphType == "7")
                            {
                                // Doughnut types keep the chart library's default colors, since
                                // the custom palette is set only in the other branch.
                                ultraChart1.ChartType = ChartType.DoughnutChart;
                            }
                            else
                            {
                                // 3D Donut
                                ultraChart1.ChartType = ChartType.DoughnutChart3D;
                                // These rotation values fix the 3D viewing angle of the doughnut.
                                ultraChart1.Transform3D.XRotation = 144;
                                ultraChart1.Transform3D.YRotation = 70;
                                ultraChart1.Transform3D.ZRotation = 0;
                            }
                        }
                        else
                        {
                            // Default chart type, used when vGraphType is "1" or matches no case.
                            ChartType ct = ChartType.ColumnChart;
                            // An unmatched type keeps ColumnChart. "5" and "6" both give a pie.
                            switch (vGraphType)
                            {

                                case "0":
                                    ct = ChartType.ColumnChart3D;
                                    // The 3D column chart uses a YRotation of 35, not the 70 used
                                    // for the 3D doughnut.
                                    ultraChart1.Transform3D.XRotation = 144;
                                    ultraChart1.Transform3D.YRotation = 35;
                                    ultraChart1.Transform3D.ZRotation = 0;
                                    break;

                                case "1":
                                    ct = ChartType.ColumnChart;
                                    break;

                                case "2":
                                    ct = ChartType.StackBarChart;
                                    break;

                                case "3":
                                    ct = ChartType.LineChart;
                                    break;

                                case "4":
                                    ct = ChartType.StackBarChart3D;
                                    break;

                                case "5":
                                    ct = ChartType.PieChart;
                                    break;

                                case "6":
                                    ct = ChartType.PieChart;
                                    break;

                            }
                            // The palette lists four colors for the bound columns that the chart
                            // plots.
                            ultraChart1.ChartType = ct;
                            // The custom palette applies only to non-doughnut charts.
                            ultraChart1.ColorModel.CustomPalette = new Color[] { Color.OrangeRed, Color.BlueViolet, Color.YellowGreen, Color.Violet };
                        }
                        // For the stacked bar types 2 and 4, the 0 to 100 cap goes on the Z axis.
                        // Every other type caps Y at 100 and hides Z labels.
                        if (vGraphType == "2" || vGraphType == "4")
                        {
                            // Custom range type is what makes the chart use the RangeMax of 100
                            // and not compute its own scale.
                            ultraChart1.Axis.Z.RangeMax = 100;
                            ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
                            ultraChart1.Axis.Y2.Labels.Visible = false;
                        }
                        else
                        {
                            // Ratios are percentages, so capping Y at 100 keeps the scale fixed
                            // from one category set to the next.
                            ultraChart1.Axis.Y.RangeMax = 100;
                            ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
                            ultraChart1.Axis.Z.Labels.Visible = false;
                        }

                        if (vGraphType != "7" && vGraphType !="8")
                        {
                            // The copy keeps dtRatio whole for the table, whose text boxes bind to
                            // the removed count columns.
                            DataTable dtRatio1 = dtRatio.Copy();
                            dtRatio1.Columns.Remove("ReceivedTotIssues");
                            dtRatio1.Columns.Remove("SolvedTotIssues");
                            dtRatio1.Columns.Remove("NotSolvedTotIssues");
                            // Titles are set before the data source is assigned and bound.
                            LoadTitle();
                            this.ultraChart1.DataSource = dtRatio1;
                        }
                        else
                        {
                            // Doughnut types skip LoadTitle and take only a bottom title.
                            this.ultraChart1.TitleBottom.Text = "Category";
                            this.ultraChart1.TitleBottom.HorizontalAlign = StringAlignment.Center;
                            this.ultraChart1.TitleBottom.Visible = true;
                            // Doughnut types bind the full table, so the three count columns
                            // appear in the chart next to the ratios.
                            this.ultraChart1.DataSource = dtRatio;
                        }
						// DataBind runs after the data source and titles are set, so the rendered
						// image reflects both.
						this.ultraChart1.DataBind();
                        this.ultraChart1.Legend.Visible = true;
                        this.ultraChart1.Legend.Location = LegendLocation.Bottom;
						
						// The chart is sized in pixels before SaveTo, which sets the resolution of
						// the rendered image.
						ultraChart1.Height = new System.Web.UI.WebControls.Unit(700);
						ultraChart1.Width = new System.Web.UI.WebControls.Unit(700);

						// The picture size and location are fixed values in report units. The
						// negative X and Y place it partly left of and above the section origin.
						DataDynamics.ActiveReports.Picture objPicture = new DataDynamics.ActiveReports.Picture();
						objPicture.Size = new System.Drawing.SizeF(20, 10);
                        objPicture.Location = new System.Drawing.PointF(-6.2f, -1);
                        // The chart is rendered to an image and placed as a picture in
                        // ghIssueRatio. Image.FromStream needs the stream to stay open while the
                        // image is in use, so it is not closed here.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        //Saves the File in a Memory Stream.. The Size of the Memory Stream depends on the resolution of the Graph
                        ultraChart1.SaveTo(ms,RenderingType.Image);
                        // SaveTo leaves the stream position at its end. Rewinding to 0 lets
                        // Image.FromStream read the image from its start.
                        ms.Position = 0;
                        objPicture.Image = System.Drawing.Image.FromStream(ms);

						// Because the picture is added to ghIssueRatio here, it prints wherever
						// that section prints, unless GraphView "1" has hidden the section.
						this.ghIssueRatio.Controls.Add(objPicture);
                        this.txtMessage.Visible = false;
						// These bindings must name dtRatio columns exactly. A mismatch leaves the
						// box without data, and for the hidden txtNo boxes it also breaks the
						// parsing in Detail_Format.
						txtCategory.DataField = "Category";

						txtReceived.DataField = "ReceivedTotIssues";
						txtSolved.DataField = "SolvedTotIssues";
						txtNotSolved.DataField = "NotSolvedTotIssues";

						txtPer30.DataField = "Solved 0 to 30 mins";
						txtPer2.DataField = "Solved >30 mins to 2 hrs";
						txtPer4.DataField = "Solved > 2 hrs to 4 hrs";
						txtPerLt24.DataField = "Solved > 4 hrs to 24 hrs";
						txtPerGt24.DataField = "Solved > 24 hrs";
						txtPerNotSolved.DataField = "Percentage Of Not Solved";

						txtNo30.DataField = "Not Solved 0 to 30 mins";
						txtNo2.DataField = "Not Solved > 30 mins to 2 hrs";
						txtNo4.DataField = "Not Solved > 2 hrs to 4 hrs";
						txtNoLt24.DataField = "Not Solved > 4 hrs to 24 hrs";
						txtNoGt24.DataField = "Not Solved > 24 hrs";

						// Assigning the data source last means the text box DataField bindings
						// above are already in place when rows are read.
						this.DataSource = dtRatio;
					}
				}
				else
				{
					// With no matching issues, every data section and the chart section are
					// hidden, and only the message in the page header prints.
					this.GroupHeader1.Visible = false;
					this.gfIssueRatio.Visible = false;
					this.GroupFooter1.Visible = false;
					this.Detail.Visible = false;
                    txtMessage.Visible = true;
                    this.ghIssueRatio.Visible = false;
					txtMessage.Text = "No matching records found";
				}
			}
			catch (Exception ex)
			{
				// Any exception raised while building the data or chart is passed on to the code
				// that runs the report.
				throw ex;
			}
		}

		/// <summary>
		/// Runs for each printed category row and reads the current row's values from the bound
		/// text boxes.
		/// </summary>
		private void Detail_Format(Object sender, EventArgs eArgs)
		{
			try
			{
				// Fields is empty on the no-data path, where ReportStart assigns no DataSource.
				// This guard skips the parsing there.
				if(this.Fields.Count > 0)
				{
					// These are the class fields, not the same-named locals in ReportStart. They
					// add up band counts across the detail rows until GroupFooter1_Format resets
					// them. The hidden txtNo boxes must stay bound to their columns or these sums
					// break.
					this.lngNo30 = this.lngNo30 + System.Convert.ToInt64(this.txtNo30.Text);
					this.lngNo2 = this.lngNo2 + System.Convert.ToInt64(this.txtNo2.Text);
					this.lngNo4 = this.lngNo4 + System.Convert.ToInt64(this.txtNo4.Text);
					this.lngNoLt24 = this.lngNoLt24 + System.Convert.ToInt64(this.txtNoLt24.Text);
					this.lngNoGt24 = this.lngNoGt24 + System.Convert.ToInt64(this.txtNoGt24.Text);
					// After this the percent boxes hold text with a trailing sign, so nothing
					// later may parse them as numbers.
					this.txtPer2.Text = this.txtPer2.Text + "%";
					this.txtPer30.Text = this.txtPer30.Text + "%";
					this.txtPer4.Text = this.txtPer4.Text + "%";
					this.txtPerLt24.Text = this.txtPerLt24.Text + "%";
					this.txtPerGt24.Text = this.txtPerGt24.Text + "%";
					this.txtPerNotSolved.Text = this.txtPerNotSolved.Text + "%";
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs when the Total row prints and builds its six percentages from the sums that
		/// Detail_Format gathered.
		/// </summary>
		private void GroupFooter1_Format(Object sender, EventArgs e)
		{
			try
			{
				// Same guard as in Detail_Format. Without a data source the summary text would not
				// parse.
				if(this.Fields.Count > 0)
				{
					// txtTotReceived and txtTotNotSolved are subtotals over the ghIssueRatio
					// group. Parsing their Text is how the footer gets the divisor.
					long lngTotReceived = System.Convert.ToInt64(this.txtTotReceived.Text);
					long lngTotNotSolved = System.Convert.ToInt64(this.txtTotNotSolved.Text);
					
					// Footer shares come from the summed band counts over the subtotal of received
					// issues. For example, 5 counted over 40 received gives 12.5, shown as 12.5%.
					txtTotPer30.Text = System.Convert.ToString((System.Math.Round(((float)this.lngNo30/lngTotReceived)*100,2)));
					txtTotPer2.Text = System.Convert.ToString((System.Math.Round(((float)this.lngNo2/lngTotReceived*100),2)));
					txtTotPer4.Text = System.Convert.ToString((System.Math.Round(((float)this.lngNo4/lngTotReceived*100),2)));
					txtTotPerLt24.Text = System.Convert.ToString((System.Math.Round(((float)this.lngNoLt24/lngTotReceived*100),2)));
					txtTotPerGt24.Text = System.Convert.ToString((System.Math.Round(((float)this.lngNoGt24/lngTotReceived*100),2)));
					// The not-solved share uses the subtotal, not the band sums. For example, 10
					// not solved of 40 received gives 25.
					txtTotPerNot.Text = System.Convert.ToString((System.Math.Round(((float)lngTotNotSolved/lngTotReceived)*100,2)));

					// The reset must come after the percentages above are computed, so the next
					// group starts its counts at zero.
					lngNo30 = 0;
					lngNo2 = 0;
					lngNo4 = 0;
					lngNoLt24 = 0;
					lngNoGt24 = 0;
					// The sign is appended only after rounding and conversion, so the footer shows
					// text such as 12.5%.
					txtTotPer30.Text = txtTotPer30.Text + "%";
					txtTotPer2.Text = txtTotPer2.Text + "%";
					txtTotPer4.Text = txtTotPer4.Text + "%";
					txtTotPerLt24.Text = txtTotPerLt24.Text + "%";
					txtTotPerGt24.Text = txtTotPerGt24.Text + "%";
					txtTotPerNot.Text = txtTotPerNot.Text + "%";
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region private functions
        /// <summary>
        /// Called only for non-doughnut chart types, before the data source is bound. It sets the
        /// left and bottom axis titles.
        /// </summary>
        private void LoadTitle()
        {
            // Stacked bar types 2 and 4 get no left title text, though the title is still made
            // visible.
            if (vGraphType != "2" && vGraphType != "4")
            {
                this.ultraChart1.TitleLeft.Text = "Percentage Of Issues";
            }
            this.ultraChart1.TitleLeft.HorizontalAlign = StringAlignment.Center;
            this.ultraChart1.TitleLeft.Visible = true;
            // The bottom title differs from the "Category" text that the doughnut branch sets in
            // ReportStart.
            this.ultraChart1.TitleBottom.Text = "Ratio of Solved Issues";
            this.ultraChart1.TitleBottom.HorizontalAlign = StringAlignment.Center;
            this.ultraChart1.TitleBottom.Visible = true;
        }
		#endregion
	}
}
