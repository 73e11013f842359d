/*
 * Builds a report of average issue length per user. When the report starts, it reads rows from
 * Issues and folds consecutive rows of each user into one row holding an average in days, a
 * days:hrs:min text and an issue count. It then filters that table, either by a selected user list
 * with a minimum share or by keeping the largest entries. The set-only properties must be assigned
 * before the run, since the ReportStart handler reads them all. The same result table feeds an
 * Infragistics chart, rendered to an image and placed in the first group header, and the detail
 * rows through data fields.
 */
#region Using directives
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;
using System.Data;
using Infragistics.WebUI.UltraWebChart;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Reports;
using System.Configuration;
using Infragistics.UltraChart.Shared.Styles;
using System.Drawing;
using System.Web.UI.WebControls;
using System.IO;
#endregion

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptAvgIssueLengthByUser.
	/// </summary>
	public class RptAvgIssueLengthByUser : DataDynamics.ActiveReports.ActiveReport3
	{
		public RptAvgIssueLengthByUser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region ActiveReport Designer generated code

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the chart picture, which ReportStart adds to its controls at run time; hidden when
		/// GraphView is "1".
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// Column-heading band; RepeatStyle.OnPage, set below, reprints it on every page, and it is
		/// hidden together with Detail when GraphView is "0".
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		/// <summary>
		/// Red notice that ReportStart hides at the start of each run and turns on only in the two
		/// no-data branches.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtUser;
		private DataDynamics.ActiveReports.TextBox txtTimeTaken;
		private DataDynamics.ActiveReports.TextBox txtNoOfIssues;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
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

		/// <summary>
		/// Releases the designer component container when disposing explicitly, then lets the base
		/// report release its own resources.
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
		/// Builds the fixed layout in this section order: page header, chart group header,
		/// column-heading group header, detail, then the two group footers in reverse, so the chart
		/// prints above the table. Control positions come from the resource file. The vertical
		/// lines at 1.25, 3.875, 4.979167 and 6.3125 inches use the same X values in the heading
		/// and detail sections, so the heading grid lines up with each detail row.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAvgIssueLengthByUser));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtUser = new DataDynamics.ActiveReports.TextBox();
			this.txtTimeTaken = new DataDynamics.ActiveReports.TextBox();
			this.txtNoOfIssues = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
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
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeTaken)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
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
			this.txtTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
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
				this.txtUser,
				this.txtTimeTaken,
				this.txtNoOfIssues,
				this.line3,
				this.line4,
				this.line9,
				this.line10,
				this.line11,
				this.line12});
			this.Detail.Height = 0.3333333F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(5.0625F, 0.3125F);
			this.shape2.Visible = false;
			// 
			// txtUser
			// 
			this.txtUser.DistinctField = null;
			this.txtUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtUser.Location")));
			this.txtUser.Name = "txtUser";
			this.txtUser.OutputFormat = null;
			this.txtUser.Size = new System.Drawing.SizeF(2.5F, 0.1875F);
			this.txtUser.Text = null;
			// 
			// txtTimeTaken
			// 
			this.txtTimeTaken.DistinctField = null;
			this.txtTimeTaken.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTimeTaken.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimeTaken.Location")));
			this.txtTimeTaken.Name = "txtTimeTaken";
			this.txtTimeTaken.OutputFormat = null;
			this.txtTimeTaken.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.txtTimeTaken.Text = null;
			// 
			// txtNoOfIssues
			// 
			this.txtNoOfIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtNoOfIssues.DistinctField = null;
			this.txtNoOfIssues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtNoOfIssues.Location")));
			this.txtNoOfIssues.Name = "txtNoOfIssues";
			this.txtNoOfIssues.OutputFormat = null;
			this.txtNoOfIssues.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.txtNoOfIssues.Text = null;
			// 
			// line3
			// 
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 3.875F;
			this.line3.X2 = 3.875F;
			this.line3.Y1 = 0F;
			this.line3.Y2 = 0.3125F;
			// 
			// line4
			// 
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 4.979167F;
			this.line4.X2 = 4.979167F;
			this.line4.Y1 = 0F;
			this.line4.Y2 = 0.3125F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = -0.02083333F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Height = 0.5625F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.CanShrink = true;
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.shape1,
				this.Label1,
				this.TextBox1,
				this.Label43,
				this.line1,
				this.line2,
				this.TextBox2,
				this.line5,
				this.line6,
				this.line7,
				this.line8});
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
			this.shape1.Size = new System.Drawing.SizeF(5.0625F, 0.375F);
			this.shape1.Visible = false;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.Label1.Text = "Users";
			// 
			// TextBox1
			// 
			this.TextBox1.DistinctField = null;
			this.TextBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox1.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox1.Location")));
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = null;
			this.TextBox1.Size = new System.Drawing.SizeF(1F, 0.1875F);
			this.TextBox1.Text = "Average  Length   ";
			// 
			// Label43
			// 
			this.Label43.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label43.HyperLink = null;
			this.Label43.Location = ((System.Drawing.PointF)(resources.GetObject("Label43.Location")));
			this.Label43.Name = "Label43";
			this.Label43.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label43.Text = "days:hrs:min";
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 3.875F;
			this.line1.X2 = 3.875F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0.375F;
			// 
			// line2
			// 
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 4.979167F;
			this.line2.X2 = 4.979167F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.375F;
			// 
			// TextBox2
			// 
			this.TextBox2.DistinctField = null;
			this.TextBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox2.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox2.Location")));
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = null;
			this.TextBox2.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
			this.TextBox2.Text = " Number of Issues";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line5
			// 
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 1.25F;
			this.line5.X2 = 1.25F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0.375F;
			// 
			// line6
			// 
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 6.3125F;
			this.line6.X2 = 6.3125F;
			this.line6.Y1 = 0F;
			this.line6.Y2 = 0.375F;
			// 
			// line7
			// 
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 1.25F;
			this.line7.X2 = 6.3125F;
			this.line7.Y1 = 0F;
			this.line7.Y2 = 0F;
			// 
			// line8
			// 
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.X1 = 1.25F;
			this.line8.X2 = 6.3125F;
			this.line8.Y1 = 0.3645833F;
			this.line8.Y2 = 0.3645833F;
			// 
			// line9
			// 
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 1.25F;
			this.line9.X2 = 6.3125F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0F;
			// 
			// line10
			// 
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 1.25F;
			this.line10.X2 = 6.3125F;
			this.line10.Y1 = 0.3125F;
			this.line10.Y2 = 0.3125F;
			// 
			// line11
			// 
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 1.25F;
			this.line11.X2 = 1.25F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0.3125F;
			// 
			// line12
			// 
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 6.3125F;
			this.line12.X2 = 6.3125F;
			this.line12.Y1 = 0F;
			this.line12.Y2 = 0.3125F;
			// 
			// RptAvgIssueLengthByUser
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			this.ReportStart += new System.EventHandler(this.RptAvgIssueLengthByUser_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeTaken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
		}

		#endregion

		#region Private members and Functions

		#region "Private Member Variables"

        /// <summary>
        /// Per-user result table; ReportStart adds its columns, so the handler relies on running
        /// once per instance, since adding the same column names again would throw a duplicate-name
        /// error.
        /// </summary>
        DataTable dtFinalAvgIssueLengthByUser = new DataTable();

        /// <summary>
        /// Never shown as a control; ReportStart renders it into a memory stream and places the
        /// image on the report.
        /// </summary>
        UltraChart ultraChart1 = new UltraChart();

		string vDateFilter;
		
		string vStartDate;
		
		string vEndDate;
		
		/// <summary>
		/// Filter mode: "Select" keeps listed users that reach Percentage, "TopX" keeps the largest
		/// averages, and any other value keeps all users.
		/// </summary>
		string vGroupSelected;
		
		string vSelectedItems;
        
		string vGraphView;

        /// <summary>
        /// Chart kind code: "7" and "8" are pie charts fed straight from the result table, and the
        /// other codes use a one-row table with one column per user; "2" and "4" also scale the Z
        /// axis instead of Y.
        /// </summary>
        string vGraphType;
        
        /// <summary>
        /// Row limit, used only when GroupSelected is "TopX".
        /// </summary>
        int vTopX ;

        /// <summary>
        /// Minimum share of the summed TOTALTIME, in percent, that a selected user must reach; used
        /// only when GroupSelected is "Select".
        /// </summary>
        float vPercentage;
        #endregion

        #region "Public properties"

        public string DateFilter
        {
            set
            {
                this.vDateFilter = value;
            }
        }

        public string StartDate
        {
            set
            {
                this.vStartDate = value;
            }
        }

        public string EndDate
        {
            set
            {
                this.vEndDate = value;
            }
        }

        public string GroupSelected
        {
            set
            {
                this.vGroupSelected = value;
            }
        }

        public string SelectedItems
        {
            set
            {
                this.vSelectedItems = value;
            }
        }

        public int TopX
        {
            set
            {
                this.vTopX = value;
            }
        }

        public float Percentage
        {
            set
            {
                this.vPercentage = value;
            }
        }

        public string GraphView
        {
            set
            {
                this.vGraphView = value;
            }
        }

        public string GraphType
        {
            set
            {
                this.vGraphType = value;
            }
        }

        #endregion

        #region "Private methods/functions"

		/// <summary>
		/// Does all the data work before any section formats: titles, section visibility, chart
		/// type, the query, folding into per-user rows, filtering, chart rendering and field
		/// binding. Any exception is passed on to whoever runs the report.
		/// </summary>
		private void RptAvgIssueLengthByUser_ReportStart(object sender, EventArgs eArgs)
		{
			try
			{
				
				#region Variable Declaration

                long valTime = 0;

                long lngFormatTime, cnt = 0, issCnt;

				string strUsers,strFormatTime;
				
				int Cnt =0;

				int intFound = 0;

                DataRow FuncRow;
				
				int intcounter; ;

				string strGroupName = "";

				#region decimal varibale's
				
				decimal topxCount;
				
				decimal timeCount;
				
				decimal percentage;
				
				decimal wTotalTime;
				
				#endregion

				#region Datacolumn Declartion
				
				DataColumn user = new DataColumn("USERNAME");
				
				DataColumn totalTime = new DataColumn("TOTALTIME");
				
				// The decimal type lets Compute evaluate Sum, min and max numerically; the other
				// three columns keep the default string type.
				totalTime.DataType = System.Type.GetType("System.Decimal");

                DataColumn formatTotalTime = new DataColumn("FORMATTOTALTIME");

                DataColumn issCount = new DataColumn("ISSUECOUNT");

                dtFinalAvgIssueLengthByUser.Columns.Add(user);
				
				dtFinalAvgIssueLengthByUser.Columns.Add(totalTime);

                dtFinalAvgIssueLengthByUser.Columns.Add(formatTotalTime);

                dtFinalAvgIssueLengthByUser.Columns.Add(issCount);
                #endregion
				
				DateParser objDate = new DateParser();

				#endregion

				#region Report Properties
				
				this.PageSettings.Orientation = (PageOrientation)(-1);				
				this.PageSettings.Margins.Left=(float)0.4;
				this.PageSettings.Margins.Right=(float)0.4;
				this.txtMessage.Visible = false;

                #endregion

				#region Description
				
				if (vDateFilter == "AllDate")
				{
					txtTitle.Text = "Average Issue Length by Users";
				}
				else
				{
					// An unrecognized filter leaves strGroupName empty, so the title is still
					// built but names no date field.
					if(vDateFilter == "IS_RECEIVED_DATETIME") strGroupName = "Received Date";

					else if(vDateFilter == "IS_RESOLVED_DATETIME")  strGroupName = "Resolved Date";

					else if(vDateFilter == "IS_DUE_DATE")  strGroupName = "Due Date";

					txtTitle.Text = "Average Issue Length by Users and having " + strGroupName + " in the range " + System.Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + System.Convert.ToDateTime(vEndDate).ToShortDateString();
				}

				#endregion
				
				#region Graph Hide

				this.GroupHeader2.Visible = true;

				this.Detail.Visible = true;

				this.GroupHeader1.Visible=true;

				// GraphView "0" shows only the chart band and "1" shows only the headings and
				// detail rows; any other value keeps all three visible.
				if (vGraphView == "0")
				{
					this.GroupHeader2.Visible = false;

					this.Detail.Visible = false;
				}
				else if (vGraphView == "1")
				{
					this.GroupHeader1.Visible=false;
				}

				#endregion

                #region Graph Properties
                // Define chart type
                if (vGraphType == "7" || vGraphType == "8")
                {
                    if (vGraphType == "7")
                    {
                        ultraChart1.ChartType = ChartType.PieChart3D;
                    }
                    else
                    {
                        ultraChart1.ChartType = ChartType.PieChart;
                        ultraChart1.Transform3D.XRotation = 144;
                        ultraChart1.Transform3D.YRotation = 70;
                        ultraChart1.Transform3D.ZRotation = 0;
                    }
                }
                else
                {
                    // For codes outside "0" to "6" the switch sets nothing, so chartType keeps the
                    // enum's default value; "5" and "6" both give a line chart.
                    ChartType chartType = new ChartType();

                    switch (vGraphType)
                    {
                        case "0":
                            chartType = ChartType.StackColumnChart;
                            ultraChart1.Transform3D.XRotation = 144;
                            ultraChart1.Transform3D.YRotation = 35;
                            ultraChart1.Transform3D.ZRotation = 0;
                            break;

                        case "1":
                            chartType = ChartType.ColumnChart;
                            break;

                        case "2":
                            chartType = ChartType.StackBarChart;
                            break;

                        case "3":
                            chartType = ChartType.AreaChart;
                            break;

                        case "4":
                            chartType = ChartType.StackAreaChart;
                            break;

                        case "5":
                            chartType = ChartType.LineChart;
                            break;

                        case "6":
                            chartType = ChartType.LineChart;
                            break;
                    }

                    ultraChart1.ChartType = chartType;
                    // The four-colour palette is applied only to non-pie charts.
                    ultraChart1.ColorModel.CustomPalette = new Color[4] { Color.OrangeRed, Color.BlueViolet, Color.YellowGreen, Color.Violet };
                }
                #endregion

				#region Body

				#region For DB2
				String strConnString;
				String strDatabaseType;				
				strConnString=System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strDatabaseType=System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Issues objIssues = new Issues(strConnString,strDatabaseType);
				#endregion
				
				// Start and end dates reach the query as numbers from DateParser. Each returned
				// row holds the user in column 0, a value passed on to the Issues count and time
				// calls in column 1, and a time amount in column 2.
				DataTable dtAvgIssueLengthByUser = objIssues.GetAvgIssueLengthByUser(vDateFilter, objDate.GetNumberFromDate(vStartDate).ToString(), objDate.GetNumberFromDate(vEndDate).ToString());

				if (dtAvgIssueLengthByUser.Rows.Count > 0)
				{
				// strUsers and strFormatTime track the user whose rows are being summed. A change
				// of user is detected only against the previous row, so rows must arrive grouped
				// by user; a user split across two runs yields two result rows.
				strUsers = dtAvgIssueLengthByUser.Rows[0].ItemArray.GetValue(0).ToString();
                
				strFormatTime = dtAvgIssueLengthByUser.Rows[0].ItemArray.GetValue(1).ToString();

                FuncRow = dtFinalAvgIssueLengthByUser.NewRow();

                FuncRow["USERNAME"] = dtAvgIssueLengthByUser.Rows[0].ItemArray.GetValue(0);

                // Row 0 matches strUsers, so its column-2 time is summed in the first branch and
                // not in the change branch.
                for (Cnt = 0; Cnt < dtAvgIssueLengthByUser.Rows.Count; Cnt++)
                {
                    if (strUsers == dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(0).ToString())
                    {
                        // An empty column 2 counts as zero minutes for the current user. The first
                        // row of a new user, handled below, is treated the same way.
                        if (dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(2).ToString() == "")
                        {
                            valTime = valTime + 0;
                        }
                        else
                        {
                            valTime = valTime + System.Convert.ToInt64(dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(2));
                        }

                    }

                    else
                    {
                        // Closes the previous user: strFormatTime still holds that user's column-1
                        // value here, and it is used to get the issue count and an extra time
                        // amount from Issues.
                        issCnt = objIssues.GetIssueCount("1=1 ", " ", " ", " ", strFormatTime, 1, " ");

                        lngFormatTime = valTime + objIssues.GetIssueTime(strFormatTime, 1);
                        
                        // Integer division truncates the average, so a total of 1000 over 3 issues
                        // gives 333.
                        cnt = lngFormatTime / issCnt;

                        FuncRow["FORMATTOTALTIME"] = objIssues.ConvertToDaysFormat(cnt);

                        // Converts the average to decimal days, treating cnt as minutes with 1440
                        // per day. For example, 3000 splits into 2 whole days and 120 minutes,
                        // giving 2 + round(120/60/24, 2) = 2.08; below one day, 720 gives 0.5.
                        if (cnt >= 1440)
                        {
                            strFormatTime = System.Convert.ToString(cnt / (1440));

                            cnt = cnt - System.Convert.ToInt64(strFormatTime) * 1440;
                            
                            strFormatTime = System.Convert.ToString(System.Convert.ToDecimal(strFormatTime) + Math.Round(System.Convert.ToDecimal(cnt) / 60 / 24, 2));
                        }
                        else
                        {
                            strFormatTime = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(cnt) / 60 / 24, 2));
                        }
                                                
                        FuncRow["TOTALTIME"] = System.Convert.ToDecimal(strFormatTime);

                        FuncRow["ISSUECOUNT"] = issCnt;
                        
                        dtFinalAvgIssueLengthByUser.Rows.Add(FuncRow);

                        // Reset before the next user starts; strFormatTime is then overwritten
                        // with that user's column-1 value, which the next close uses.
                        valTime = 0;

                        strUsers = dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(0).ToString();

                        strFormatTime = dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(1).ToString();

                        FuncRow = dtFinalAvgIssueLengthByUser.NewRow();

                        FuncRow["USERNAME"] = dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(0);

                        if (dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(2).ToString() != "")
                        {
                            valTime = valTime + System.Convert.ToInt64(dtAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(2));
                        }
                    }

                }

                // The last user never meets a change of name inside the loop, so it is closed here
                // with the same steps.
                issCnt = objIssues.GetIssueCount("1=1", " ", " ", " ", strFormatTime, 1, " ");

                lngFormatTime = valTime + objIssues.GetIssueTime(strFormatTime, 1);

                cnt = lngFormatTime / issCnt;

                FuncRow["FORMATTOTALTIME"] = objIssues.ConvertToDaysFormat(cnt);

                if (cnt >= 1440)
                {
                    strFormatTime = System.Convert.ToString(cnt / (1440));

                    cnt = cnt - System.Convert.ToInt64(strFormatTime) * 1440;

                    strFormatTime = System.Convert.ToString(System.Convert.ToDecimal(strFormatTime) + Math.Round(System.Convert.ToDecimal(cnt) / 60 / 24, 2));
                }
                else
                {
                    strFormatTime = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(cnt) / 60 / 24, 2));
                }

                
                FuncRow["TOTALTIME"] = System.Convert.ToDecimal(strFormatTime);

                FuncRow["ISSUECOUNT"] = issCnt;

                dtFinalAvgIssueLengthByUser.Rows.Add(FuncRow);

				// Sum of every user's TOTALTIME before filtering; shares in the Select branch are
				// measured against this full total.
				wTotalTime = System.Convert.ToDecimal(dtFinalAvgIssueLengthByUser.Compute("Sum(TOTALTIME)", "").ToString());
				
				if (vGroupSelected == "Select")
				{
					string[] strSplit = vSelectedItems.Split(',');
					
					// Walks backwards so that RemoveAt does not shift rows not yet visited.
					for (Cnt = dtFinalAvgIssueLengthByUser.Rows.Count - 1; Cnt >= 0; --Cnt)
					{
						// Stops at Length - 2, so the piece after the last comma is never
						// compared: "userA,userB," splits into userA, userB and an empty string,
						// and only the first two are checked.
						for (intcounter = 0; intcounter <= strSplit.Length - 2; ++intcounter)
						{
							if (dtFinalAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(0).ToString() == strSplit[intcounter])
							{
								// Column 1 is TOTALTIME. For example, totals of 2.08, 0.5 and 1.42
								// sum to 4.0, so the 0.5 user has a 12.5% share and is removed
								// when Percentage is 20.
								timeCount = System.Convert.ToDecimal(dtFinalAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(1).ToString());
								
								// A zero total gives every user 0%, so users then survive only
								// when Percentage is 0 or less.
								if (wTotalTime == 0)
								{
									percentage = 0;
								}
								else
								{
									percentage = (timeCount * 100) / wTotalTime;
								}
								
								if (percentage >= System.Convert.ToDecimal(vPercentage))
								{
									intFound = 1;
								}
							}
						}
						
						// A row is kept only if its user is listed and reaches the percentage;
						// intFound is cleared afterwards for the next row.
						if (intFound == 0)
						{
							dtFinalAvgIssueLengthByUser.Rows.RemoveAt(Cnt);
						}

                        intFound = 0;
					}
				}
				else if (vGroupSelected == "TopX") 
				{
					topxCount = dtFinalAvgIssueLengthByUser.Rows.Count;
					
					dtFinalAvgIssueLengthByUser.DefaultView.Sort = "TOTALTIME";
					
					// Each pass finds the smallest TOTALTIME and removes the matching rows met in
					// the scan, counting each removal, until no more than TopX rows remain. For
					// example, totals of 2.08, 0.5 and 1.42 with TopX 2 drop the 0.5 row.
					while (topxCount > vTopX)
					{
						percentage = System.Convert.ToDecimal(dtFinalAvgIssueLengthByUser.Compute("min(TOTALTIME)", ""));
						
						for (Cnt = 0; Cnt <= dtFinalAvgIssueLengthByUser.Rows.Count - 1; ++Cnt)
						{
							if (System.Convert.ToDecimal(dtFinalAvgIssueLengthByUser.Rows[Cnt].ItemArray.GetValue(1).ToString()) == percentage)
							{
								dtFinalAvgIssueLengthByUser.Rows.RemoveAt(Cnt);
								
								--topxCount;
							}
						}
					}
				}

				#endregion

				if (dtFinalAvgIssueLengthByUser.Rows.Count > 0) 
				{
					#region Graph

					if (vGraphType == "7" || vGraphType == "8") //Pie Chart
					{
                        // Pie charts bind the result table itself.
                        ultraChart1.DataSource = dtFinalAvgIssueLengthByUser;					
					}
					else //Bar & Time Chart
					{
                        #region dtGraph

                        // Builds a single-row table with one double column per distinct user,
                        // named after that user, plus a trailing string Title column. arrCol
                        // collects TOTALTIME in the same order the columns are added, so index i
                        // of arrCol fills column i.
                        DataTable dtGraph = new DataTable();

                        var arrCol = new System.Collections.ArrayList(); ;
                        foreach (DataRow dr in dtFinalAvgIssueLengthByUser.Rows)
                        {
                            if (!dtGraph.Columns.Contains(dr["USERNAME"].ToString()))
                            {
                                dtGraph.Columns.Add(dr["USERNAME"].ToString(), typeof(double));

                                arrCol.Add(dr["TOTALTIME"].ToString());
                            }
                        }

                        dtGraph.Columns.Add("Title", typeof(string));

                        DataRow dr1 = dtGraph.NewRow();

                        for (int i = 0; i < dtGraph.Columns.Count; i++)
                        {
                            // Every column except the last takes a user's TOTALTIME; the last one,
                            // Title, gets the caption.
                            if (i != dtGraph.Columns.Count - 1)
                            {
                                dr1[i] = arrCol[i].ToString();
                            }
                            else
                            {
                                if (vGraphType == "1")
                                {
                                    dr1[i] = "Users";
                                }
                                else
                                {
                                    dr1[i] = "Average Length Of Issues (In Days)";
                                }
                            }
                        }

                        dtGraph.Rows.Add(dr1);

                        #endregion                        

                        // Largest TOTALTIME among values of at least one day. When there are none,
                        // Compute yields DBNull, whose text is empty, and the axis maximum falls
                        // back to 1.
                        string maxTime = dtFinalAvgIssueLengthByUser.Compute("max(TOTALTIME)", "TOTALTIME >= 1").ToString();

                        if (maxTime != "")
                        {
                            if (vGraphType == "2" || vGraphType == "4")
                            {
                                // Rounds up to the next multiple of ten with headroom: 23.4 rounds
                                // to 23, 23/10*10 gives 20, plus 10 gives 30, while 2.08 gives 10.
                                // Codes "2" and "4" scale Z and hide the Y2 labels; the others
                                // scale Y and hide the Z labels.
                                ultraChart1.Axis.Z.RangeMax = (System.Convert.ToInt32(Math.Round(Convert.ToDouble(maxTime))) / 10) * 10 + 10;
                                ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Y2.Labels.Visible = false;
                            }
                            else
                            {
                                ultraChart1.Axis.Y.RangeMax = (System.Convert.ToInt32(Math.Round(Convert.ToDouble(maxTime))) / 10) * 10 + 10;
                                ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Z.Labels.Visible = false;
                            }
                        }
                        else
                        {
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

                        ultraChart1.DataSource = dtGraph;

						// Axis titles are set only for non-pie charts.
						this.LoadTitle();
					}
					
					ultraChart1.DataBind();
                    ultraChart1.Legend.Visible = true;
					ultraChart1.Legend.Location = LegendLocation.Bottom;
					ultraChart1.Height = Unit.Pixel(700);
					ultraChart1.Width = Unit.Pixel(700);
					
					// The picture gets its size and place first and is then added to GroupHeader1,
					// which prints above the column headings.
					Picture objPic = new Picture();
					objPic.Size = new SizeF(20,10);
					objPic.Location = new PointF((float)-6.2, -1);
					
					MemoryStream memGraph = new MemoryStream();

                    ultraChart1.SaveTo(memGraph,RenderingType.Image);

                    // Rewinds the stream after SaveTo so that Image.FromStream reads from the
                    // start of the rendered image.
                    memGraph.Position = 0;

                    objPic.Image = System.Drawing.Image.FromStream(memGraph);

                    this.GroupHeader1.Controls.Add(objPic);

                    #endregion

                    // Binds detail fields by column index: 0 is USERNAME, 2 is FORMATTOTALTIME and
                    // 3 is ISSUECOUNT. TOTALTIME, at index 1, is bound to no field.
                    this.txtUser.DataField = dtFinalAvgIssueLengthByUser.Columns[0].ColumnName;

                    this.txtTimeTaken.DataField = dtFinalAvgIssueLengthByUser.Columns[2].ColumnName;

                    this.txtNoOfIssues.DataField = dtFinalAvgIssueLengthByUser.Columns[3].ColumnName;
                                        
                    // Setting DataSource here, inside ReportStart, gives the report one detail row
                    // per remaining user.
                    this.DataSource = dtFinalAvgIssueLengthByUser;
				}
				else
				{
					
					#region Msg and blank space in fields
					// Filtering removed every row, so no DataSource is set; the header shows the
					// message and the detail fields get placeholder dashes.
					this.txtMessage.Visible=true;	
					this.txtMessage.Text = "No matching data for the report";
					this.txtTimeTaken.Text = "--------"; 
					this.txtUser.Text = "-------------------------";
					this.txtNoOfIssues.Text = "---------";
					#endregion
					
				}
				}
				else
				{
					
					#region Msg and blank space in fields
					// The query itself returned no rows; the output is the same placeholder as
					// when filtering empties the table.
					this.txtMessage.Visible=true;	
					this.txtMessage.Text = "No matching data for the report";
					this.txtTimeTaken.Text = "--------"; 
					this.txtUser.Text = "-------------------------";
					this.txtNoOfIssues.Text = "---------";
					#endregion
					
				}
			}
			catch (System.Exception Ex)
			{
				throw Ex;
			}
		}
		#endregion
		/// <summary>
		/// Wired to PageHeader.Format in InitializeComponent; it does no work.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
		
		}

		/// <summary>
		/// Sets axis titles for non-pie charts. For "2" and "4" the left title text is not set but
		/// the title is still made visible, and the bottom title always reads Users.
		/// </summary>
		private void LoadTitle() 
		{
			if (vGraphType != "2" && vGraphType != "4") 
			{
                ultraChart1.TitleLeft.Text = "Average Length Of Issues (In Days)";
			}
            ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            ultraChart1.TitleLeft.Visible = true;
            ultraChart1.TitleBottom.Text = "Users";
            ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            ultraChart1.TitleBottom.Visible = true;
            
		}
		#endregion
	}
}
