/*
 * Prints the issue activity types as two columns: the type text and an Active or Inactive status.
 * The Inactive and LogoSrc setters must be called before the report runs. The constructor builds
 * the layout and then hooks two handlers. ReportStart loads the label texts, the logo and the
 * margins, then queries the table once and stores it in dtIssueActivityTypes. FetchData reads that
 * same table and turns each row's inactive flag into a word, and the page header handler builds
 * the page-number line from two hidden counters.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Configuration;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Lists issue activity types. Data loads in ReportStart and is bound only when rows exist;
	/// otherwise only the no-record message prints.
	/// </summary>
	public class RptMasterIssueActivityType : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.TextBox txtIssueActivityType;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.Label lblIssueActivityType;
		private DataDynamics.ActiveReports.Label lblStatus;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label lblPage;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label lblOf;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		/// <summary>
		/// ReportStart fills this and FetchData reads it, so it stays null until ReportStart runs.
		/// </summary>
		private System.Data.DataTable dtIssueActivityTypes;

		#region ActiveReports Designer generated code

		/// <summary>
		/// Releases the designer container only when disposing and only if one was created, then
		/// lets the base report release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the bands and their controls, taking each control's position from the resource
		/// file. The order of the Sections.Add calls sets the order the bands print in.
		/// GroupHeader1 repeats on every page, so the column headings and txtMessage print at the
		/// top of each page. Line5 sits at Detail.Height, which draws a dotted rule under every
		/// row.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptMasterIssueActivityType));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.lblPage = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.lblOf = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.txtIssueActivityType = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.lblIssueActivityType = new DataDynamics.ActiveReports.Label();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueActivityType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueActivityType)).BeginInit();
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
            this.lblPage,
            this.txtPage,
            this.lblOf,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.7604167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(7.5F, 0.6875F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(3.25F, 0.625F);
            this.lblDesc.Text = "Issue Activity Type Table ";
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
            // lblPage
            // 
            this.lblPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPage.HyperLink = null;
            this.lblPage.Location = ((System.Drawing.PointF)(resources.GetObject("lblPage.Location")));
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.lblPage.Text = "Page";
            this.lblPage.Visible = false;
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
            // lblOf
            // 
            this.lblOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOf.HyperLink = null;
            this.lblOf.Location = ((System.Drawing.PointF)(resources.GetObject("lblOf.Location")));
            this.lblOf.Name = "lblOf";
            this.lblOf.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.lblOf.Text = "of";
            this.lblOf.Visible = false;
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
            this.Line5,
            this.txtIssueActivityType,
            this.txtStatus});
            this.Detail.Height = 0.2597222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // Line5
            // 
            this.Line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.X1 = 0F;
            this.Line5.X2 = 7.875F;
            this.Line5.Y1 = this.Detail.Height;
            this.Line5.Y2 = this.Detail.Height;
            // 
            // txtIssueActivityType
            // 
            this.txtIssueActivityType.DistinctField = null;
            this.txtIssueActivityType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtIssueActivityType.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueActivityType.Location")));
            this.txtIssueActivityType.Name = "txtIssueActivityType";
            this.txtIssueActivityType.OutputFormat = null;
            this.txtIssueActivityType.Size = new System.Drawing.SizeF(1.6875F, 0.2F);
            this.txtIssueActivityType.Text = "Issue Activity Type Description";
            // 
            // txtStatus
            // 
            this.txtStatus.DistinctField = null;
            this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OutputFormat = null;
            this.txtStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtStatus.Text = "Status";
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
            this.lblIssueActivityType,
            this.lblStatus});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.2708333F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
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
            // lblIssueActivityType
            // 
            this.lblIssueActivityType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblIssueActivityType.HyperLink = null;
            this.lblIssueActivityType.Location = ((System.Drawing.PointF)(resources.GetObject("lblIssueActivityType.Location")));
            this.lblIssueActivityType.Name = "lblIssueActivityType";
            this.lblIssueActivityType.Size = new System.Drawing.SizeF(2.1875F, 0.1875F);
            this.lblIssueActivityType.Text = "Issue Activity Type Description";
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
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.875F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // RptMasterIssueActivityType
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.541667F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
                        "t-size: 16pt; font-weight: bold; ", "Tahoma(16,b)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; fon" +
                        "t-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
                        "t-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueActivityType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueActivityType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();

		}

		#endregion

        /// <summary>
        /// Write-only. It is passed unchanged to GetIssueActivityTypes when the report starts, so
        /// it must be set before the report runs.
        /// </summary>
        private int vInactive = 0;
        /// <summary>
		/// Active/Inactive/All
		/// </summary>
        public int Inactive
        {
            set { vInactive = value; }
        }

        /// <summary>
        /// Empty means no logo. Otherwise the file is read from this path at report start.
        /// </summary>
        private string vLogoSrc = "";
        public string LogoSrc
        {
            set { vLogoSrc = value; }
        }


		/// <summary>
		/// The handlers are attached after InitializeComponent, so the controls they touch already
		/// exist when the report starts.
		/// </summary>
		public RptMasterIssueActivityType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.ReportStart += new EventHandler(RptMasterIssueActivityType_ReportStart);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(RptMasterIssueActivityType_FetchData);
		}

        private void RptMasterIssueActivityType_ReportStart(object sender, EventArgs e)
        {
            try
            {
                // Labels load first, so txtMessage already holds its text when the empty case
                // shows it.
                this.LoadTextFromResourceFiles();

                // Image.FromFile throws when the file cannot be read, and that exception leaves
                // ReportStart through the catch below.
                if (vLogoSrc != "")
                    this.pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);


                // This runs on every report start, so these settings replace any page settings
                // made before the run.
                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
                // Margins are in inches: 8.5 paper minus 0.4 left and 0.3 right leaves 7.8, which
                // holds the 7.541667 print width.
                this.PageSettings.Margins.Left = .4f;
                this.PageSettings.Margins.Right = .3f;
                this.PageSettings.Margins.Top = .4f;
                this.PageSettings.Margins.Bottom = .5f;


                // Both settings go straight to MasterTable. A missing key gives null here and is
                // not checked.
                string ConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
                string DatabaseTypeString = ConfigurationSettings.AppSettings["DbType"];

                // Clearing the field first means a failed query leaves no table from an earlier
                // run behind.
                dtIssueActivityTypes = null;

                MasterTable objMasterTable = new MasterTable(ConnectionString, DatabaseTypeString);
                dtIssueActivityTypes = objMasterTable.GetIssueActivityTypes(vInactive);

                // Set once per run, so every page shows the same creation time.
                this.txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

                if (dtIssueActivityTypes.Rows.Count > 0)
                {
                    this.txtMessage.Visible = false;

                    // These names must match the table's columns; FetchData rewrites IAT_INACTIVE
                    // through the same name.
                    this.txtIssueActivityType.DataField = "IAT_ACTIVITY_TYPE";
                    this.txtStatus.DataField = "IAT_INACTIVE";

                    // Binding the table is what makes FetchData run once for each row.
                    this.DataSource = dtIssueActivityTypes;
                }
                else
                {
                    // No data source is assigned here. Hiding the headings, detail and footer
                    // leaves only the red message in the group header.
                    this.lblIssueActivityType.Visible = false;
                    this.lblStatus.Visible = false;
                    this.Detail.Visible = false;
                    this.ReportFooter.Visible = false;
                    this.txtMessage.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above stops the report start and passes to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Runs for each fetched row before it prints. The row-count check keeps the status mapping
        /// away from the empty case.
        /// </summary>
        private void RptMasterIssueActivityType_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            try
            {
                if (dtIssueActivityTypes.Rows.Count > 0)
                {
                    // Only "1" reads as Inactive; every other value prints as Active.
                    if (Fields["IAT_INACTIVE"].Value.ToString() == "1")
                    {
						// The field value is replaced in place, so txtStatus, which is bound to
						// IAT_INACTIVE, prints the word instead of the raw value. For example, 1
						// prints as Inactive and 0 prints as Active.
						Fields["IAT_INACTIVE"].Value = "Inactive";
                    }
                    else
                    {
                        Fields["IAT_INACTIVE"].Value = "Active";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Replaces each designer default text with the text fetched for its key through
        /// ReportDetails. A failed lookup stops ReportStart through the rethrow.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            try
            {
                ReportDetails objReportDetails = new ReportDetails();
                // Set before any lookup, because the label texts are fetched through this object.
                objReportDetails.strGetTypeShort = this.GetType().ToString();

                this.lblDesc.Text = objReportDetails.GetDBLabelText("REPORTS.RPTMASTERISSUEACTIVITYTYPE.DESCRIPTION");
                // lblPage and lblOf stay hidden, so these looked-up texts never print. The visible
                // page line uses the literal words built in PageHeader_BeforePrint.
                this.lblPage.Text = objReportDetails.GetDBLabelText("REPORTS.RPTDEPT.PAGE");
                this.lblOf.Text = objReportDetails.GetDBLabelText("REPORTS.RPTDEPT.OF");
                this.lblIssueActivityType.Text = objReportDetails.GetDBLabelText("IAT_ACTIVITY_TYPE");
                this.lblStatus.Text = objReportDetails.GetDBLabelText("IS_STATUS");
                this.txtMessage.Text = objReportDetails.GetDBLabelText("REPORTS.RPTDEPT.MSG_REPORT_NORECORD");
                    
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InitializeComponent hooks this handler to the page header's BeforePrint event, so it
        /// runs before each page header prints.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
        {
            // txtPage runs its page count across the report, giving the current page, and
            // txtPageTot gives the total. Both are hidden, so this builds the visible text, e.g.
            // "Page  2  of  5".
            this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
        }

	}
}
