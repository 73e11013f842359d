/*
 * Builds a report of issue counts per user, shown as a chart, a table with a total, or both.
 * Callers set the write-only properties before the report runs. ReportStart then reads those
 * settings, queries per-user counts and filters the rows, either to chosen users above a
 * percentage share or to the top X. It renders an Infragistics chart of the result to an image
 * inside GroupHeader1 and binds the same rows to the Detail section. GraphView decides which of
 * these sections stay visible.
 */
using System;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Derives from ActiveReport3, so the work happens in the ReportStart event handler that
	/// InitializeComponent wires up, not in any public method.
	/// </summary>
	public class RptIssueByUser : DataDynamics.ActiveReports.ActiveReport3
	{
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
		private DataDynamics.ActiveReports.TextBox txtUser;
		private DataDynamics.ActiveReports.TextBox txtIssueNo;
		private DataDynamics.ActiveReports.Label lblIssueNo;
		private DataDynamics.ActiveReports.Label lblUser;
		private DataDynamics.ActiveReports.TextBox txtTotalCount;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Shape shape4;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;

		/// <summary>
		/// Per-row marker used only by the "Select" filter. It is set to 1 when the current row is
		/// kept, and must be 0 again before the next row is checked.
		/// </summary>
		private int flag;
		/// <summary>
		/// Sum of ISSUENO over rows with a positive count, taken before any filtering. It is the
		/// divisor for each user's percentage share.
		/// </summary>
		private long lngTotalIssues;
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vStatus;
		private string vGroupSelected;
		private string vSelectedItems;
		private string vGraphType;
		private string vGraphView;
		private int vTopX;
		private float vPercentage;

		/// <summary>
		/// The chart is created once per report instance and configured during ReportStart. It is
		/// never placed on the report itself, only saved as an image.
		/// </summary>
		Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new Infragistics.WebUI.UltraWebChart.UltraChart();

		public RptIssueByUser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// The order of the Sections.Add calls sets the nesting: page header, GroupHeader1 (empty
		/// here, later given the chart picture), GroupHeader2 (column headings, repeated on each
		/// page), Detail, then the footers. This method also attaches the ReportStart handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueByUser));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.txtUser = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.shape4 = new DataDynamics.ActiveReports.Shape();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line10 = new DataDynamics.ActiveReports.Line();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblIssueNo = new DataDynamics.ActiveReports.Label();
			this.lblUser = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.txtTotalCount = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.line12 = new DataDynamics.ActiveReports.Line();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.line14 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.txtTitle,
																						this.txtMessage});
			this.PageHeader.Height = 0.4895833F;
			this.PageHeader.Name = "PageHeader";
			// 
			// txtTitle
			// 
			this.txtTitle.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtTitle.CanShrink = true;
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
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																					this.shape2,
																					this.txtUser,
																					this.txtIssueNo,
																					this.line2,
																					this.line8,
																					this.shape4,
																					this.line9,
																					this.line10,
																					this.line7});
			this.Detail.Height = 0.3333333F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// shape2
			// 
			this.shape2.LineWeight = 0.5F;
			this.shape2.Location = ((System.Drawing.PointF)(resources.GetObject("shape2.Location")));
			this.shape2.Name = "shape2";
			this.shape2.Size = new System.Drawing.SizeF(4.5F, 0.3125F);
			this.shape2.Visible = false;
			// 
			// txtUser
			// 
			this.txtUser.DistinctField = null;
			this.txtUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtUser.Location")));
			this.txtUser.Name = "txtUser";
			this.txtUser.OutputFormat = null;
			this.txtUser.Size = new System.Drawing.SizeF(2.875F, 0.1875F);
			this.txtUser.Text = "User";
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtIssueNo.DistinctField = null;
			this.txtIssueNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.OutputFormat = null;
			this.txtIssueNo.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.txtIssueNo.Text = null;
			// 
			// line2
			// 
			this.line2.LineWeight = 0.5F;
			this.line2.Name = "line2";
			this.line2.X1 = 4.791655F;
			this.line2.X2 = 4.791655F;
			this.line2.Y1 = 3.104409E-10F;
			this.line2.Y2 = 0.3125F;
			// 
			// line8
			// 
			this.line8.LineWeight = 0.5F;
			this.line8.Name = "line8";
			this.line8.X1 = 1.5625F;
			this.line8.X2 = 1.5625F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0.3125F;
			// 
			// shape4
			// 
			this.shape4.LineWeight = 0.5F;
			this.shape4.Location = ((System.Drawing.PointF)(resources.GetObject("shape4.Location")));
			this.shape4.Name = "shape4";
			this.shape4.Size = new System.Drawing.SizeF(4.5F, 0.3125F);
			this.shape4.Visible = false;
			// 
			// line9
			// 
			this.line9.LineWeight = 0.5F;
			this.line9.Name = "line9";
			this.line9.X1 = 6.0625F;
			this.line9.X2 = 6.0625F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0.3125F;
			// 
			// line10
			// 
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 1.5625F;
			this.line10.X2 = 6.0625F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0F;
			// 
			// line7
			// 
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 1.5625F;
			this.line7.X2 = 6.0625F;
			this.line7.Y1 = 0.3125F;
			this.line7.Y2 = 0.3125F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.1875F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Height = 0.53125F;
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
																						  this.lblIssueNo,
																						  this.lblUser,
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
			this.shape1.LineWeight = 2F;
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(4.5F, 0.375F);
			this.shape1.Visible = false;
			// 
			// lblIssueNo
			// 
			this.lblIssueNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblIssueNo.HyperLink = null;
			this.lblIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssueNo.Location")));
			this.lblIssueNo.Name = "lblIssueNo";
			this.lblIssueNo.Size = new System.Drawing.SizeF(1.125F, 0.3125F);
			this.lblIssueNo.Text = "";
			this.lblIssueNo.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// lblUser
			// 
			this.lblUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblUser.HyperLink = null;
			this.lblUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblUser.Location")));
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.SizeF(0.4375F, 0.1875F);
			this.lblUser.Text = "User";
			this.lblUser.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// line1
			// 
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 4.791655F;
			this.line1.X2 = 4.791655F;
			this.line1.Y1 = 0.01041666F;
			this.line1.Y2 = 0.3804166F;
			// 
			// line3
			// 
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 1.5625F;
			this.line3.X2 = 1.5625F;
			this.line3.Y1 = 0.01041667F;
			this.line3.Y2 = 0.3804167F;
			// 
			// line4
			// 
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 6.0625F;
			this.line4.X2 = 6.0625F;
			this.line4.Y1 = 0.01041667F;
			this.line4.Y2 = 0.3804167F;
			// 
			// line5
			// 
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 1.5625F;
			this.line5.X2 = 6.0625F;
			this.line5.Y1 = 0.01041667F;
			this.line5.Y2 = 0.01041667F;
			// 
			// line6
			// 
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 1.5625F;
			this.line6.X2 = 6.0625F;
			this.line6.Y1 = 0.375F;
			this.line6.Y2 = 0.375F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.shape3,
																						  this.txtTotalCount,
																						  this.TextBox3,
																						  this.line11,
																						  this.line12,
																						  this.line13,
																						  this.line14});
			this.GroupFooter2.Height = 0.3229167F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// shape3
			// 
			this.shape3.LineWeight = 0.5F;
			this.shape3.Location = ((System.Drawing.PointF)(resources.GetObject("shape3.Location")));
			this.shape3.Name = "shape3";
			this.shape3.Size = new System.Drawing.SizeF(4.5F, 0.3125F);
			this.shape3.Visible = false;
			// 
			// txtTotalCount
			// 
			this.txtTotalCount.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtTotalCount.DistinctField = null;
			this.txtTotalCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtTotalCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalCount.Location")));
			this.txtTotalCount.Name = "txtTotalCount";
			this.txtTotalCount.OutputFormat = null;
			this.txtTotalCount.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
			this.txtTotalCount.Text = null;
			// 
			// TextBox3
			// 
			this.TextBox3.DistinctField = null;
			this.TextBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TextBox3.Location = ((System.Drawing.PointF)(resources.GetObject("TextBox3.Location")));
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.OutputFormat = null;
			this.TextBox3.Size = new System.Drawing.SizeF(0.4375F, 0.1875F);
			this.TextBox3.Text = "Total :";
			// 
			// line11
			// 
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 1.5625F;
			this.line11.X2 = 6.0625F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0F;
			// 
			// line12
			// 
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 1.5625F;
			this.line12.X2 = 6.0625F;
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
			this.line14.X1 = 6.0625F;
			this.line14.X2 = 6.0625F;
			this.line14.Y1 = 0F;
			this.line14.Y2 = 0.3125F;
			// 
			// RptIssueByUser
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.479167F;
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
			this.ReportStart += new System.EventHandler(this.RptIssueByUser_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
		}
		#endregion

		/// <summary>
		/// All of these properties only store values in fields. Nothing reads them until
		/// ReportStart, so they must all be set before the report is run.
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
			set{vStatus = value;}
		}
		public string GroupSelected
		{
			set{vGroupSelected = value;}
		}
		public string SelectedItems
		{
			set{vSelectedItems = value;}
		}
		/// <summary>
		/// Read only when GroupSelected is "TopX". It is the largest number of users allowed to
		/// remain.
		/// </summary>
		public int TopX
		{
			set{vTopX = value;}
		}
		/// <summary>
		/// A threshold in percent, from 0 to 100, compared with each user's share of
		/// lngTotalIssues. It is read only when GroupSelected is "Select".
		/// </summary>
		public float Percentage
		{
			set{vPercentage = value;}
		}
		/// <summary>
		/// A numeric code held as a string. "7" gives a doughnut chart, "8" a 3D pie, and "0" to
		/// "6" the axis charts. Any other value falls back to a plain column chart.
		/// </summary>
		public string GraphType
		{
			set{vGraphType = value;}
		}
		/// <summary>
		/// "0" shows the chart only, "1" shows the table only, and any other value shows both.
		/// </summary>
		public string GraphView
		{
			set{vGraphView = value;}
		}

		/// <summary>
		/// The steps run in a fixed order, each relying on the one before: set the title text, pick
		/// the chart type, query the counts and total, set section visibility, filter the rows,
		/// render the chart, then bind the table. If the query returns no rows, or filtering
		/// removes every row, the no-data message is shown instead.
		/// </summary>
		private void RptIssueByUser_ReportStart(object sender, System.EventArgs eArgs)
		{
			try
			{
				string sConnectionString;
				string sDbType;
				string sDateFilterDescription = "";
				this.PageSettings.Orientation= DataDynamics.ActiveReports.Document.PageOrientation.Default;

				this.PageSettings.Margins.Left = 0.5f;
				this.PageSettings.Margins.Right = 0.5f;
		
				// Hidden by default, and made visible only in the two no-data branches below.
				txtMessage.Visible = false;

				//------------Assigning value to the report properties of the selected by users/admins name of selected users//----------------
				if(vDateFilter == "AllDate")
				{
					txtTitle.Text = vStatus + " Issues by Users";
				}
				else
				{
					// An unrecognised filter value leaves the description empty, but the date
					// range still goes into the title.
					if(vDateFilter == "IS_RECEIVED_DATETIME")
					{
						sDateFilterDescription = "Received Date";
					}
					else if(vDateFilter == "IS_RESOLVED_DATETIME")
					{
						sDateFilterDescription = "Resolved Date";
					}
					else if(vDateFilter == "IS_DUE_DATE")
					{
						sDateFilterDescription = "Due Date";
					}
					// vStartDate and vEndDate must parse as dates here, otherwise
					// Convert.ToDateTime throws and the exception leaves the handler.
					txtTitle.Text = vStatus + " Issues by Users and having " + sDateFilterDescription 
						+ " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString() 
						+ " through  " + Convert.ToDateTime(vEndDate).ToShortDateString();
				}

				// This is the heading of the count column in GroupHeader2. For example, a Status
				// of "Open" gives "Number of Open Issues".
				lblIssueNo.Text = "Number of " +vStatus+ " Issues";

				//-----------Assigning value to the ChartRegion for graph display based on GraphType --------------//
				if(vGraphType == "7" || vGraphType =="8")
				{
					if(vGraphType == "7")
					{
						ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart;
					}
					else
					{
						ultraChart1.ChartType =  Infragistics.UltraChart.Shared.Styles.ChartType.PieChart3D;
						ultraChart1.Transform3D.XRotation = 144;
						ultraChart1.Transform3D.YRotation = 70;
						ultraChart1.Transform3D.ZRotation = 0;
					}
				}
				else
				{
					// The default used when vGraphType matches none of the cases below.
					Infragistics.UltraChart.Shared.Styles.ChartType chartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;

					switch(vGraphType)
					{
						// Only the 3D column type sets a rotation. The other 3D axis types keep
						// the chart's default view.
						case "0":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
							ultraChart1.Transform3D.XRotation = 144;
							ultraChart1.Transform3D.YRotation = 35;
							ultraChart1.Transform3D.ZRotation = 0;
							break;
						case "1":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
							break;
						case "2":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart3D;
							break;
						case "3":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart;
							break;
						case "4":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.AreaChart3D;
							break;
						case "5":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
							break;
						// Codes "5" and "6" both produce the same line chart.
						case "6":
							chartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
							break;
					}
					ultraChart1.ChartType = chartType;
					// The custom palette is set only for axis charts. Round charts keep their
					// default colours.
					ultraChart1.ColorModel.CustomPalette = new System.Drawing.Color[]{
																						  System.Drawing.Color.OrangeRed,
																						  System.Drawing.Color.BlueViolet,
																						  System.Drawing.Color.YellowGreen,
																						  System.Drawing.Color.Violet};
				}
			//-----------------------------------------------------------------------------------

				DataTable dsChart1 = new DataTable();
				DataColumn dcUser = new DataColumn("USERNAME");
				DataColumn dcIssNo = new DataColumn("ISSUENO");
				dcIssNo.DataType = Type.GetType("System.Int32");

				dsChart1.Columns.Add(dcUser);
				dsChart1.Columns.Add(dcIssNo);
			//-------------------------Getting the Data From Data Base-------------//
				sConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				sDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

				Garrario.HelpDeskBus.Reports.Issues oIssues = new Garrario.HelpDeskBus.Reports.Issues(sConnectionString,sDbType);
				Garrario.Common.DateEngine.DateParser oDateParser = new Garrario.Common.DateEngine.DateParser();
			
				// The start and end dates are converted to numbers, from the start of the first
				// day through the end of the last day, before querying.
				dsChart1 = oIssues.GetIssuesByUser(vDateFilter, oDateParser.GetNumberFromStartOfDate(vStartDate).ToString(),
					oDateParser.GetNumberFromEndOfDate(vEndDate).ToString(),vStatus);
			
				//-------Getting the Total issued From dsChart1 By Summation of Issue/s----//
				string vSum = dsChart1.Compute("Sum(ISSUENO)","ISSUENO>0").ToString();
			
				// Compute returns DBNull when no row has ISSUENO greater than 0, and that converts
				// to an empty string, so the total is taken as 0.
				if(vSum=="")
				{
					lngTotalIssues = 0;
				}
				else
				{
					lngTotalIssues = System.Convert.ToInt64(vSum);
				}

				// All sections are first made visible, so the GraphView choice below only has to
				// hide sections.
				GroupHeader2.Visible = true;
				GroupFooter2.Visible = true;

				Detail.Visible = true;
				GroupHeader1.Visible = true;
				
				// GraphView "0" shows only the chart and hides the table sections. "1" shows only
				// the table and hides the chart header. Any other value shows both.
				if(vGraphView == "0")
				{
					GroupHeader2.Visible = false;
					GroupFooter2.Visible = false;
					Detail.Visible = false;
				}
				else if(vGraphView == "1")
				{
					GroupHeader1.Visible = false;
				}

				// An empty query result skips filtering and charting and goes straight to the
				// no-data message.
				if(dsChart1.Rows.Count >0)
				{
					if(vGroupSelected == "Select")
					{
						string[] vItems = vSelectedItems.Split(',');
			
						// Rows are walked from last to first so that RemoveAt(i) does not shift
						// the rows still to be checked.
						for(int i=dsChart1.Rows.Count-1;i>=0;i--)
						{
							// The loop stops at Length-2, so the last element after splitting is
							// never compared. SelectedItems is therefore expected to end with a
							// comma, as in "a,b,". A user is kept only if it is in the list and
							// its share of the total is at least vPercentage.
							for(int j=0;j<=vItems.Length-2;j++)
							{
								// Column 0 holds the user value. It is compared with each selected
								// item as an exact, case-sensitive string match.
								if(dsChart1.Rows[i].ItemArray.GetValue(0).ToString() == vItems[j])
								{
									// Column 1 holds the issue count, which is parsed back from
									// text into a float for the percentage calculation.
									float nCount = float.Parse(dsChart1.Rows[i].ItemArray.GetValue(1).ToString());
									// The percentage is taken against the total before any
									// filtering. For example, 5 of 40 issues gives 12.5.
									float nPercentage = (nCount*100/lngTotalIssues);
									if(nPercentage>=vPercentage)
									{
										flag=1;
									}
								}
							}
							if(flag==0)
							{
								dsChart1.Rows.RemoveAt(i);
							}
							// flag is reset after every row, so each row's decision starts from 0.
							flag=0;
						}
					}
					else if(vGroupSelected == "TopX")
					{
						int MinValue;
						// vRows tracks the remaining row count separately, and the loop decrements
						// it on each removal.
						int vRows = dsChart1.Rows.Count;
						// Each pass removes rows holding the current minimum count. Ties are
						// removed together, so fewer than vTopX rows can remain.
						while (vRows > vTopX)
						{
							// The minimum is recomputed on every pass, so each pass removes the
							// smallest count still present.
							MinValue = System.Convert.ToInt32(dsChart1.Compute("min(ISSUENO)",""));
							for(int i=0;i<=dsChart1.Rows.Count-1;i++)
							{
								int vValue = System.Convert.ToInt32(dsChart1.Rows[i].ItemArray.GetValue(1).ToString());
								if(vValue==MinValue)
								{  
									dsChart1.Rows.RemoveAt(i);
									vRows--;
								}
							}
						}
					}
					//-------------------------Assigning Appropriate Values to Chart Region-------------------------------------------//
					if(dsChart1.Rows.Count>0)
					{
						// Doughnut ("7") and 3D pie ("8") charts bind the filtered rows directly,
						// with no reshaping into columns.
						if(vGraphType == "7" || vGraphType =="8")
						{
							// Pie-type charts read dsChart1 row by row, so no reshaping into
							// columns is needed.
							ultraChart1.DataSource = dsChart1;
						}
						else
						{
							DataTable dsChartData = new DataTable();
							System.Collections.ArrayList arrIssueNo = new System.Collections.ArrayList();
			
							// Builds a one-row table with one column per distinct US_FULL_NAME,
							// which is the shape the column, bar, area and line charts read. If a
							// name repeats, only the count from its first row is used.
							foreach(DataRow row in dsChart1.Rows)
							{
								// The query result must contain both a US_FULL_NAME column and an
								// ISSUENO column, because they are looked up by name here.
								if(!dsChartData.Columns.Contains(row["US_FULL_NAME"].ToString()))
								{
									dsChartData.Columns.Add(row["US_FULL_NAME"].ToString(),typeof(System.Double));
									// arrIssueNo is filled in the same order as the columns, so
									// index i lines up with column i in the loop below.
									arrIssueNo.Add(row["ISSUENO"].ToString());
								}
							}
			
							// Title must be added last, because the fill loop treats the final
							// column as the label and every earlier column as a count.
							dsChartData.Columns.Add("Title",typeof(System.String));
			
							// This single row carries every user's count in one record, which is
							// the shape the axis charts read.
							DataRow dr1 = dsChartData.NewRow();
			
							for(int i=0;i<dsChartData.Columns.Count;i++)
							{
								if(i!=dsChartData.Columns.Count-1)
								{
									// The count is stored as text in a Double column, and the
									// DataRow converts it when it is assigned.
									dr1[i] = arrIssueNo[i].ToString();
								}
								else
								{
									// The last column is the text label. It reads "Users" for the
									// plain column chart and "No Of Issues" for the other axis
									// types.
									if(vGraphType == "1")
									{
										dr1[i] = "Users";
									}
									else
									{
										dr1[i] = "No Of Issues";
									}
								}
							}
							dsChartData.Rows.Add(dr1);
				
							string vColumnMaxForValues;
							// Only rows with a count of at least 1 count toward the maximum, so an
							// all-zero table gives an empty string here.
							vColumnMaxForValues = dsChart1.Compute("max(ISSUENO)","ISSUENO >= 1").ToString();
			
							if(vColumnMaxForValues!="")
							{
								if(vGraphType == "2" || vGraphType == "4")
								{
									// The axis top is rounded down to a multiple of ten and then
									// raised by ten, so bars never touch the top edge. For
									// example, a largest count of 23 gives 23/10*10+10 = 30, and a
									// count of 30 gives 40. Types "2" and "4" put the values on
									// the Z axis, so it is scaled there and the Y2 labels are
									// hidden.
									ultraChart1.Axis.Z.RangeMax =  System.Convert.ToInt32(Math.Round(System.Convert.ToDouble(vColumnMaxForValues)))/10 * 10 + 10;
									ultraChart1.Axis.Z.RangeType =  Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									ultraChart1.Axis.Y2.Labels.Visible = false;
								}
								else
								{
									// Uses the same rounding as the Z axis branch, but on Y,
									// because the other chart types plot their values on the Y
									// axis.
									ultraChart1.Axis.Y.RangeMax =  System.Convert.ToInt32(Math.Round(System.Convert.ToDouble(vColumnMaxForValues)))/10 * 10 + 10;
									ultraChart1.Axis.Y.RangeType =  Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									ultraChart1.Axis.Z.Labels.Visible = false;
								}
							}
							else
							{
								// An empty result from the max means no user has a count of at
								// least 1, so the axis is pinned to 1 to give it a non-zero range.
								if(vGraphType == "2" || vGraphType == "4")
								{
									ultraChart1.Axis.Z.RangeMax = 1;
									ultraChart1.Axis.Z.RangeType =  Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									ultraChart1.Axis.Y2.Labels.Visible = false;
								}
								else
								{
									ultraChart1.Axis.Y.RangeMax = 1;
									ultraChart1.Axis.Y.RangeType =  Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
									ultraChart1.Axis.Z.Labels.Visible = false;
								}
							}
							ultraChart1.DataSource = dsChartData;
							// LoadTitle runs only on this axis-chart path, after the data source
							// is set.
							LoadTitle();
						}
			
						// DataBind must run before SaveTo, so that the rendered image contains the
						// filtered data.
						ultraChart1.DataBind();
			
						ultraChart1.Legend.Visible = true;
						ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
						// Width and height are fixed at 700 pixels, whatever the number of users.
						ultraChart1.Height = System.Web.UI.WebControls.Unit.Pixel(700);
						ultraChart1.Width = System.Web.UI.WebControls.Unit.Pixel(700);
			
						//----------Adding ChartRegion to the Report Section------------//
						DataDynamics.ActiveReports.Picture newPicture = new DataDynamics.ActiveReports.Picture();

						// The picture is placed at a negative offset and given a large size so the
						// 700-pixel chart image fills the GroupHeader1 area.
						newPicture.Size = new System.Drawing.SizeF(20f, 10f);
						newPicture.Location = new System.Drawing.PointF(-6.2f,-1f);

						System.IO.MemoryStream strm = new System.IO.MemoryStream();
						// The chart is rendered to an image in memory, because the report can only
						// hold it as a Picture control.
						ultraChart1.SaveTo(strm, Infragistics.UltraChart.Shared.Styles.RenderingType.Image);
						// SaveTo leaves the stream position at its end. It is rewound so that
						// Image.FromStream reads from the first byte.
						strm.Position = 0;
						newPicture.Image = System.Drawing.Image.FromStream(strm);
                        // GroupHeader1 holds no other controls, so hiding it when GraphView is "1"
                        // hides the chart.
                        this.GroupHeader1.Controls.Add(newPicture);
						//------------Assigning the DataColumns for Text Boxes which display Issue NO and User Name-------------//
						txtIssueNo.DataField = dsChart1.Columns[1].ColumnName;
						txtUser.DataField = dsChart1.Columns[0].ColumnName;
						//---------------------Dta binding---------------//
						this.DataSource = dsChart1;

						//------Calculating the Total------//
						object oSum = dsChart1.Compute("Sum(ISSUENO)","ISSUENO>0");
						// The total is recomputed after filtering, so the footer shows the sum of
						// the users that remain, not lngTotalIssues. If no row is positive, DBNull
						// gives 0.
						txtTotalCount.Text= System.Convert.ToString(oSum == DBNull.Value ? 0L : System.Convert.ToInt64(oSum));
					}
					//--------------------If No Match For Report----------------------------------//
					else
					{
						// This branch is reached when filtering removed every row, even though the
						// query itself returned data.
						txtMessage.Visible = true;
						txtMessage.Text = "No matching data for the report";
						
						//-----Assigning placeholder text for Text Boxes which display Issue NO and User Name--------//
						txtUser.Text = "-------------------------";
						// The placeholders fill the single detail row, so the table does not
						// appear blank.
						txtIssueNo.Text = "--------";
					}
				}
				else
				{
					txtMessage.Visible = true;
					txtMessage.Text = "No matching data for the report";
					
					//-------Assigning placeholder text for Text Boxes which display Issue NO and User Name-------//
					txtUser.Text = "-------------------------";
					txtIssueNo.Text = "--------";
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		private void RptIssueByUser_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			
		}

		private void GroupFooter2_Format(object sender, System.EventArgs eArgs)
		{
	
		}

		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
	
		}
        /// <summary>
        /// Axis titles are applied only to axis charts. For types "2" and "4" the left title is not
        /// set, since their values lie on the Z axis.
        /// </summary>
        private void LoadTitle()
        {

            // The left title is set only when the values lie on the Y axis. For types "2" and "4",
            // TitleLeft keeps whatever text it already had but is still made visible.
            if (vGraphType != "2" && vGraphType != "4") { ultraChart1.TitleLeft.Text = "No Of Issues"; }

            ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            ultraChart1.TitleLeft.Visible = true;

            // The bottom axis always carries the user names, whatever the chart type.
            ultraChart1.TitleBottom.Text = "Users";
            ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            ultraChart1.TitleBottom.Visible = true;
        }
	}
}
