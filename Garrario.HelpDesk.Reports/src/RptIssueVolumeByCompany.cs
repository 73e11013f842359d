/*
 * Builds a printable report of help-desk issue counts per company and location. When the report
 * starts, it loads an optional logo and sets the page margins. It then pulls a table from the
 * business layer using the filter values set through the write-only properties, and binds a view
 * of it sorted by issue count, highest first. With no rows, it hides the detail and total sections
 * and shows a red message instead. Record fetching keeps its own row counter, rewrites each row's
 * RECENTDATE as text, and sums ISSUECOUNT so the footer total is filled on the last row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace Garrario.HelpDesk.Reports
{
    public class RptIssueVolumeByCompany : DataDynamics.ActiveReports.ActiveReport3
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.TextBox txtIssueVol;
        private DataDynamics.ActiveReports.TextBox txtRecentDate;
        private DataDynamics.ActiveReports.TextBox txtTotal;
        private DataDynamics.ActiveReports.Label lblTotal;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.TextBox txtLocation;
        private DataDynamics.ActiveReports.Label lblLocation;
        private DataDynamics.ActiveReports.TextBox txtCompany;
        private DataDynamics.ActiveReports.Label lblCompanyrName;
        private DataDynamics.ActiveReports.Label lblNoOfIssues;
        private DataDynamics.ActiveReports.Label lblRecentDate;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        /// <summary>
        /// Table returned by GetIssueVolbyCompany; its row count decides when FetchData ends the
        /// data and when the total is written.
        /// </summary>
        private System.Data.DataTable dtIssueVolume;
        /// <summary>
        /// Zero-based position of the current record; DataInitialize sets it to -1 so the first
        /// FetchData call moves it to 0.
        /// </summary>
        private int index;
        /// <summary>
        /// Running sum of ISSUECOUNT over the fetched rows, shown in txtTotal.
        /// </summary>
        private int Total = 0;

        private string vDateFilter;
        private string vStartDate;
        private string vEndDate;
        private string vMainStatus;
        private string vQueryText;
        private Garrario.Common.DateEngine.DateParser objDateParser = new Common.DateEngine.DateParser();
        private string vLogoSrc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only layout is fixed here; the data bindings for the detail boxes and the group header
        /// are assigned in ReportStart, and only when rows come back.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueVolumeByCompany));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtIssueVol = new DataDynamics.ActiveReports.TextBox();
			this.txtRecentDate = new DataDynamics.ActiveReports.TextBox();
			this.lblCompanyrName = new DataDynamics.ActiveReports.Label();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.lblNoOfIssues = new DataDynamics.ActiveReports.Label();
			this.lblRecentDate = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.lblTotal = new DataDynamics.ActiveReports.Label();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueVol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRecentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompanyrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNoOfIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.shape1,
																							  this.pictLogo,
																							  this.lblDesc,
																							  this.label1,
																							  this.txtDate,
																							  this.label2,
																							  this.txtPage,
																							  this.label3,
																							  this.txtPageTot,
																							  this.txtPageNo});
			this.PageHeader.Height = 0.6979167F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.3125F, 0.6875F);
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.3125F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(4.25F, 0.4375F);
			this.lblDesc.Text = "  Issue Volume by Company(Top 10)";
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
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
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
			this.txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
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
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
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
			this.txtPageTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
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
																						 this.txtIssueVol,
																						 this.txtRecentDate,
																						 this.lblCompanyrName,
																						 this.txtCompany,
																						 this.lblLocation,
																						 this.txtLocation,
																						 this.lblNoOfIssues,
																						 this.lblRecentDate});
			this.Detail.Height = 0.53125F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtIssueVol
			// 
			this.txtIssueVol.DistinctField = null;
			this.txtIssueVol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIssueVol.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueVol.Location")));
			this.txtIssueVol.Name = "txtIssueVol";
			this.txtIssueVol.OutputFormat = null;
			this.txtIssueVol.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtIssueVol.Text = null;
			// 
			// txtRecentDate
			// 
			this.txtRecentDate.DistinctField = null;
			this.txtRecentDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRecentDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtRecentDate.Location")));
			this.txtRecentDate.Name = "txtRecentDate";
			this.txtRecentDate.OutputFormat = null;
			this.txtRecentDate.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.txtRecentDate.Text = null;
			// 
			// lblCompanyrName
			// 
			this.lblCompanyrName.Alignment = DataDynamics.ActiveReports.TextAlignment.Justify;
			this.lblCompanyrName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCompanyrName.HyperLink = null;
			this.lblCompanyrName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCompanyrName.Location")));
			this.lblCompanyrName.Name = "lblCompanyrName";
			this.lblCompanyrName.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.lblCompanyrName.Text = "Company :";
			// 
			// txtCompany
			// 
			this.txtCompany.DistinctField = null;
			this.txtCompany.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCompany.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompany.Location")));
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.OutputFormat = null;
			this.txtCompany.Size = new System.Drawing.SizeF(2.8125F, 0.1875F);
			this.txtCompany.Text = null;
			// 
			// lblLocation
			// 
			this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLocation.HyperLink = null;
			this.lblLocation.Location = ((System.Drawing.PointF)(resources.GetObject("lblLocation.Location")));
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.lblLocation.Text = "Location :";
			// 
			// txtLocation
			// 
			this.txtLocation.DistinctField = null;
			this.txtLocation.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtLocation.Location = ((System.Drawing.PointF)(resources.GetObject("txtLocation.Location")));
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.OutputFormat = null;
			this.txtLocation.Size = new System.Drawing.SizeF(2.5F, 0.1875F);
			this.txtLocation.Text = null;
			// 
			// lblNoOfIssues
			// 
			this.lblNoOfIssues.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblNoOfIssues.HyperLink = null;
			this.lblNoOfIssues.Location = ((System.Drawing.PointF)(resources.GetObject("lblNoOfIssues.Location")));
			this.lblNoOfIssues.Name = "lblNoOfIssues";
			this.lblNoOfIssues.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
			this.lblNoOfIssues.Text = "Number of Issues :";
			// 
			// lblRecentDate
			// 
			this.lblRecentDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblRecentDate.HyperLink = null;
			this.lblRecentDate.Location = ((System.Drawing.PointF)(resources.GetObject("lblRecentDate.Location")));
			this.lblRecentDate.Name = "lblRecentDate";
			this.lblRecentDate.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.lblRecentDate.Text = "Most Recent Received :";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtTotal,
																							   this.lblTotal,
																							   this.Line4});
			this.ReportFooter.Height = 0.3958333F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// txtTotal
			// 
			this.txtTotal.DistinctField = null;
			this.txtTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.txtTotal.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotal.Location")));
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.OutputFormat = null;
			this.txtTotal.Size = new System.Drawing.SizeF(0.563F, 0.2F);
			this.txtTotal.Text = null;
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotal.HyperLink = null;
			this.lblTotal.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotal.Location")));
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.SizeF(0.875F, 0.2F);
			this.lblTotal.Text = "Total Issues :";
			// 
			// Line4
			// 
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.5625F;
			this.Line4.Y1 = 0.0625F;
			this.Line4.Y2 = 0.0625F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtMessage});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2916667F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// RptIssueVolumeByCompany
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.4375F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
				"l; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-st" +
				"yle: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahom" +
				"a; font-size: 9pt; font-weight: bold; ", "Tahoma"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahom" +
				"a; font-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Blac" +
				"k; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueVol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRecentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompanyrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNoOfIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();

		}

        #endregion

        public RptIssueVolumeByCompany()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		    // ReportStart loads and binds the data, DataInitialize resets the counter before
		    // fetching, then FetchData runs once per record.
		    this.ReportStart += new System.EventHandler(this.RptIssueVolumeByCompany_ReportStart);
		    this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptIssueVolumeByCompany_FetchData);
            this.DataInitialize += new System.EventHandler(this.RptIssueVolumeByCompany_DataInitialize);

        }		
        /// <summary>
        /// The filter properties are write-only and are read only in ReportStart, so they must be
        /// set before the report runs; each is passed unchanged to GetIssueVolbyCompany.
        /// </summary>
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

        public string MainStatus
        {
            set
            {
                this.vMainStatus = value;
            }
        }

        public string QueryText
        {
            set
            {
                this.vQueryText = value;
            }
        }
        /// <summary>
        /// Path of the logo image file; when it is null or empty, no picture is loaded.
        /// </summary>
        public string LogoSrc
        {
            set
            {
                this.vLogoSrc = value;
            }
        }

	
        private void RptIssueVolumeByCompany_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.vLogoSrc))
                {

                    pictLogo.Image = Image.FromFile(this.vLogoSrc);
                }
                ////Setting the Paper Orientation.
                this.PageSettings.Orientation = PageOrientation.Default;

                ////Setting the Paper margins.
                this.PageSettings.Margins.Left = 0.5f;
                this.PageSettings.Margins.Right = 0.3f;
                this.PageSettings.Margins.Top = 0.4f;
                this.PageSettings.Margins.Bottom = 0.5f;

                txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                lblDesc.ForeColor = Color.Black;
                txtMessage.Visible = false;

                // Both settings are read from the application's appSettings on every run.
                string CONNECTION_STRING = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                string DBTYPE = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDeskBus.Reports.Issues NewReport = new Garrario.HelpDeskBus.Reports.Issues(CONNECTION_STRING, DBTYPE);
                dtIssueVolume = NewReport.GetIssueVolbyCompany(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus);
                if (dtIssueVolume.Rows.Count > 0)
                {
                    DataView dvIssueVolume = new DataView(dtIssueVolume);
                    // Highest counts first; for example, counts 4, 12 and 7 print as 12, 7, 4.
                    dvIssueVolume.Sort = "ISSUECOUNT DESC";
                    // The group header is bound to location, so a new group starts whenever
                    // consecutive rows in the sorted view differ in location.
                    GroupHeader1.DataField = "LC_LOCATION_NAME";
                    txtLocation.DataField = "LC_LOCATION_NAME";
                    txtIssueVol.DataField = "ISSUECOUNT";
                    txtCompany.DataField = "CO_COMPANY_NAME";
                    txtRecentDate.DataField = "RECENTDATE";
                    this.DataSource = dvIssueVolume;
                }
                else
                {
                    // No DataSource is set in this branch, so FetchData sees zero rows and ends at
                    // once; only the page header and the message print.
                    lblNoOfIssues.Visible = false;
                    lblLocation.Visible = false;
                    Detail.Visible = false;
                    ReportFooter.Visible = false;
                    txtMessage.Visible = true;                    
                    txtMessage.Text = "No matching records found";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void RptIssueVolumeByCompany_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            try
            {
                // Ends once index already sits on the last row. With 3 rows, the calls move index
                // from -1 to 0, 0 to 1 and 1 to 2, and the fourth call, with 2 >= 2, sets EOF.
                // With 0 rows, -1 >= -1 ends on the first call.
                if (index >= dtIssueVolume.Rows.Count - 1)
                {
                    eArgs.EOF = true;
                    return;
                }
                else
                {
                    eArgs.EOF = false;
                    index++;
                }

                // Empty values stay as they are; any other value must convert to Int64, or Convert
                // throws and the rethrown exception stops the report.
                if (this.Fields["RECENTDATE"].Value.ToString() != "")
                {
                    // objDateParser turns the stored number into a date, which is then written
                    // back as text in the same MM/dd/yyyy hh:mm tt form used for the creation
                    // time.
                    this.Fields["RECENTDATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["RECENTDATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                }

                Total += Convert.ToInt32(this.Fields["ISSUECOUNT"].Value);
                // The total is set only on the last row, so the report footer that follows shows
                // the full sum; counts 12, 7 and 4 give 23.
                if (index == dtIssueVolume.Rows.Count - 1)
                {
                    txtTotal.Text = Total.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }        		
        }

        /// <summary>
        /// Without this reset, index would start at the field default of 0, and with 3 rows only
        /// two calls would advance before EOF.
        /// </summary>
        private void RptIssueVolumeByCompany_DataInitialize(object sender, System.EventArgs e)
        {
            index = -1;
        }		
       
        /// <summary>
        /// txtPage uses a running page count, so it gives the current page, while txtPageTot gives
        /// the total. Both are hidden, so only this combined text prints.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, System.EventArgs e)
        {
            this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
        }
    }
}
