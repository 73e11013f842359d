/*
 * Builds a printable list of issue types from a MasterTable lookup and shows each row's inactive
 * flag as Active or Inactive. Callers set Inactive and LogoSrc before the report runs. ReportStart
 * then loads the logo, sets margins, reads connection settings from app config, and fetches the
 * table. It then either binds the table or switches to a "No matching records found" message.
 * FetchData rewrites the status field for each row, and PageHeader_BeforePrint builds the page
 * text from two hidden page-count boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using DataDynamics.ActiveReports;
using System.Configuration;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;


namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptMasterIssueType.
	/// </summary>
	public class RptMasterIssueType : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled in ReportStart and read again by FetchData, so both handlers work on the same
		/// result set.
		/// </summary>
		private DataTable dtIssueTypes;
		/// <summary>
		/// Stays 0 when the Inactive setter is never called.
		/// </summary>
		private int vInactive;
		/// <summary>
		/// Null or empty leaves pictLogo without an image.
		/// </summary>
		private string vLogoSrc;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.TextBox txtIssueType;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblIssueType;
		private DataDynamics.ActiveReports.Label lblStatus;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;

		public RptMasterIssueType()
		{
			//
			// Required by Designer
			//
			InitializeComponent();
			// Handlers are attached after InitializeComponent so the controls they touch already
			// exist.
			this.ReportStart += new EventHandler(RptMasterIssueType_ReportStart);
			this.FetchData+=new FetchEventHandler(RptMasterIssueType_FetchData);
		}
		/// <summary>
		/// Write-only, and ReportStart reads it once, so it must be set before the report runs.
		/// </summary>
		public int Inactive
		{ 
			set
			{
				vInactive = value;
			}
		}
		public string LogoSrc
		{ 
			set
			{
				vLogoSrc = value;
			}
		}

		private void RptMasterIssueType_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// Logo Image
				if (!string.IsNullOrEmpty(vLogoSrc)) 
				{
					// Loaded only when a path is set; a missing or unreadable file throws here and
					// stops the whole report.
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}
				//-- PageSettings
				this.PageSettings.Orientation = PageOrientation.Default;
				// Margins are in inches: 8.5 paper minus 0.1 on each side leaves 8.3, enough for
				// the 8.01 print width.
				this.PageSettings.Margins.Left = .1F;
				this.PageSettings.Margins.Right = .1F;
				this.PageSettings.Margins.Top = .4F;
				this.PageSettings.Margins.Bottom = .5F;	
				// DB Conection
				string constring = ConfigurationSettings.AppSettings["ConnectionString"];
				// Both settings go straight into the MasterTable constructor, which is built anew
				// on each report run.
				string dbtype = ConfigurationSettings.AppSettings["DbType"];
				dtIssueTypes = null;
				MasterTable bMasterTable = new MasterTable(constring, dbtype);
				// vInactive is passed through unchanged; it stays 0 unless Inactive was set before
				// the report runs.
				dtIssueTypes = bMasterTable.GetIssueTypes(vInactive);

				//---- Page Header
				txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				//-- Data Binding
				if (dtIssueTypes.Rows.Count > 0)
				{
					txtMessage.Visible = false;
					// Bound only when rows exist, since FetchData relies on these field names
					// matching the table returned by GetIssueTypes.
					this.txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";
					this.txtStatus.DataField = "ISTY_INACTIVE";
					// Once DataSource is set, the engine raises FetchData for each row of this
					// table.
					DataSource = dtIssueTypes;
				}
				else
				{
					// Empty result: the column labels, detail and report footer are hidden so only
					// the red message shows under the header.
					this.lblIssueType.Visible = false;
					this.lblStatus.Visible = false;
					this.Detail.Visible = false;
					this.ReportFooter.Visible = false;		
					txtMessage.Visible = true;
					txtMessage.Text = "No matching records found";
				}
			}
			catch (Exception ex)
			{
				// Any configuration, database or image failure in the steps above is rethrown to
				// whatever started the report.
				throw ex;
			}
		}

		/// <summary>
		/// Runs once per fetched record, before the detail section prints that record.
		/// </summary>
		private void RptMasterIssueType_FetchData(object sender, FetchEventArgs eArgs)
		{
			try
			{
				// With no rows no DataSource is assigned, so this guard keeps the handler from
				// touching Fields that were never bound.
				if (dtIssueTypes.Rows.Count > 0) 
				{
					// ISTY_INACTIVE arrives as a flag and is rewritten in place before txtStatus
					// renders, so "1" prints "Inactive" and any other value, including
					// null-to-empty, prints "Active".
					if (this.Fields["ISTY_INACTIVE"].Value.ToString() == "1")
					{
						this.Fields["ISTY_INACTIVE"].Value = "Inactive";
					} 
					else 
					{
						this.Fields["ISTY_INACTIVE"].Value = "Active";
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hooked to PageHeader.BeforePrint in InitializeComponent, so this runs each time a page
		/// header prints. txtPage keeps a running page count over the whole report.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			// txtPage and txtPageTot are hidden page-count summaries; their text is joined here,
			// giving "Page  2  of  5".
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}

		/// <summary>
		/// Designer components are released only when disposing is true, while the base report
		/// always gets the call.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region ActiveReports Designer generated code
        /// <summary>
        /// Lays out seven sections in print order: report header, page header, group header,
        /// detail, group footer, page footer and report footer. GroupHeader1 repeats on every page
        /// and holds the column labels and the message box. Control positions are read from the
        /// class's resource file.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptMasterIssueType));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.lblIssueType = new DataDynamics.ActiveReports.Label();
			this.lblStatus = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.lblDesc,
																							 this.pictLogo,
																							 this.label1,
																							 this.txtDate,
																							 this.label2,
																							 this.txtPage,
																							 this.label3,
																							 this.txtPageTot,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.7395833F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.75F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.25F, 0.5625F);
			this.lblDesc.Text = "Issue Type Table";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
			// 
			// label1
			// 
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label1.HyperLink = null;
			this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label1.Text = "Created:";
			// 
			// txtDate
			// 
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Text = null;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.HyperLink = null;
			this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label2.Text = "Page";
			this.label2.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPage.DistinctField = null;
			this.txtPage.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label3.Text = "of";
			this.label3.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Visible = false;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.Line5,
																						 this.txtIssueType,
																						 this.txtStatus});
			this.Detail.Height = 0.28125F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// Line5
			// 
			this.Line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.X1 = 0.3229166F;
			this.Line5.X2 = 8.197921F;
			this.Line5.Y1 = 0.28125F;
			this.Line5.Y2 = 0.28125F;
			// 
			// txtIssueType
			// 
			this.txtIssueType.DistinctField = null;
			this.txtIssueType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtIssueType.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueType.Location")));
			this.txtIssueType.Name = "txtIssueType";
			this.txtIssueType.OutputFormat = null;
			this.txtIssueType.Size = new System.Drawing.SizeF(1.6875F, 0.2F);
			this.txtIssueType.Text = "Issue Type Description";
			// 
			// txtStatus
			// 
			this.txtStatus.DistinctField = null;
			this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.OutputFormat = null;
			this.txtStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtStatus.Text = "Status";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.01041667F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line4});
			this.ReportFooter.Height = 0.01041667F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Line4
			// 
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.875F;
			this.Line4.Y1 = 0.0625F;
			this.Line4.Y2 = 0.0625F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage,
																							   this.lblIssueType,
																							   this.lblStatus});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2708333F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.All;
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// lblIssueType
			// 
			this.lblIssueType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblIssueType.HyperLink = null;
			this.lblIssueType.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssueType.Location")));
			this.lblIssueType.Name = "lblIssueType";
			this.lblIssueType.Size = new System.Drawing.SizeF(1.5625F, 0.1875F);
			this.lblIssueType.Text = "Issue Type Description";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblStatus.HyperLink = null;
			this.lblStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblStatus.Location")));
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
			this.lblStatus.Text = "Status";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line2});
			this.GroupFooter1.Height = 0.01041667F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line2
			// 
			this.Line2.LineWeight = 3F;
			this.Line2.Name = "Line2";
			this.Line2.X1 = 0.15625F;
			this.Line2.X2 = 8.031249F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 0F;
			// 
			// RptMasterIssueType
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.010417F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
				"t-family: Tahoma; font-size: 9pt; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
				": italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
				"-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
				"-size: 9pt; font-weight: normal; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();

		}
		#endregion
	}
}
