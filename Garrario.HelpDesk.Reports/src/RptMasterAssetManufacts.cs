/*
 * Builds a printable listing of asset manufacturers, one row per manufacturer with its name and an
 * Active or Inactive status. Callers set Inactive and LogoSrc, then run the report. ReportStart
 * loads the logo, sets the margins and creation date, fetches the rows through MasterTable, and
 * either binds them or shows a no-records message. FetchData then swaps each row's flag for a
 * word. It relies on the table field filled in ReportStart, so ReportStart must run first.
 * PageHeader_BeforePrint builds the page caption from two hidden summary boxes.
 */
namespace Garrario.HelpDesk.Reports
{
	using System;
	using System.Drawing;
	using System.Configuration;
	using System.Data;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using Garrario.HelpDeskBus;
	
	public class RptMasterAssetManufacts : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Shared between the two report events: ReportStart fills it and FetchData checks its row
		/// count for every record.
		/// </summary>
		private System.Data.DataTable dtAssetManufacts;
		/// <summary>
		/// Stays 0 if Inactive is never set, and 0 is passed on unchanged to the query.
		/// </summary>
		private int vInactive;
		private string vLogoSrc;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.TextBox txtAssetManufact;
        private DataDynamics.ActiveReports.TextBox txtStatus;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lblAssetManufact;
        private DataDynamics.ActiveReports.Label lblStatus;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtPageNo;

		public RptMasterAssetManufacts()
		{
			//
			// Required for Dynamic Reports Designer support
			//
			InitializeComponent();

			// Handlers are attached after InitializeComponent, so every control they touch already
			// exists when the report starts.
			this.ReportStart += new System.EventHandler(this.RptMasterAssetManufacts_ReportStart);
			this.FetchData += new FetchEventHandler(this.RptMasterAssetManufacts_FetchData);
		}

		/// <summary>
		/// Write-only; must be set before the report runs, since ReportStart reads it.
		/// </summary>
		public int Inactive
		{
			set { vInactive = value; }
		}

		/// <summary>
		/// Write-only path to an image file, read once when the report starts.
		/// </summary>
		public string LogoSrc
		{
			set { vLogoSrc = value; }
		}
		private void RptMasterAssetManufacts_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				// A null path, never set through LogoSrc, or an empty path skips the logo; any
				// other path reaches Image.FromFile.
				if (vLogoSrc != null && vLogoSrc != "")
				{
					// A missing or unreadable file makes Image.FromFile throw; the catch below
					// passes that exception on, so the report does not start.
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}

                // Margins are in inches; 0.5 + 0.3 leave 7.7 of the 8.5 inch page for the 7.53
                // inch print width.
                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
                this.PageSettings.Margins.Left = Convert.ToSingle(0.5);
                this.PageSettings.Margins.Right = Convert.ToSingle(0.3);
                this.PageSettings.Margins.Top = Convert.ToSingle(0.4);
                this.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);

				// The date is written as preformatted text at start, so the box's own OutputFormat
				// does not change it.
				this.txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				this.txtMessage.Visible =false;

				// Both values come from the application configuration and go straight to
				// MasterTable, which picks the database from them.
				string sConn = ConfigurationSettings.AppSettings["ConnectionString"];
				string sDbType = ConfigurationSettings.AppSettings["DbType"];
				dtAssetManufacts = null;
				Garrario.HelpDeskBus.Reports.MasterTable objAssetManufacts = new Garrario.HelpDeskBus.Reports.MasterTable(sConn, sDbType);
				// Inactive is passed through unchanged to select which manufacturers are listed.
				dtAssetManufacts = objAssetManufacts.GetAssetManufact(vInactive);

				// Columns are bound only when rows exist; otherwise the column headings, detail
				// and footer line are hidden and the red message takes their place in the group
				// header.
				if (dtAssetManufacts.Rows.Count > 0)
				{
					// These names must match the columns returned by GetAssetManufact; FetchData
					// reads AMF_INACTIVE by the same name.
					this.txtAssetManufact.DataField = "AMF_MANUF_NAME";
					this.txtStatus.DataField = "AMF_INACTIVE";

					// DataSource is set only on this branch, so an empty result leaves the report
					// unbound.
					this.DataSource = dtAssetManufacts;
				}
				else
				{
					this.lblAssetManufact.Visible = false;
                    this.lblStatus.Visible = false;
					this.Detail.Visible = false;
					this.GroupFooter1.Visible = false;
					this.txtMessage.Visible =true;
					this.txtMessage.Text = "No matching records found";
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		private void RptMasterAssetManufacts_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			try
			{
				// No rows means no DataSource was set in ReportStart, so there are no fields to
				// rewrite.
				if (dtAssetManufacts.Rows.Count > 0)
				{
					// ActiveReports hands this over before binding, so the 0/non-0 flag is
					// overwritten with a label; any value other than "0", including "1", prints as
					// "Inactive".
					if (this.Fields["AMF_INACTIVE"].Value.ToString() == "0")
					{
						this.Fields["AMF_INACTIVE"].Value = "Active";
					}
					else
					{
						this.Fields["AMF_INACTIVE"].Value = "Inactive";
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// The page and total boxes are hidden summary fields; this joins their values into one
			// centred string, e.g. "Page  2  of  5".
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// The components container is released only when disposing is true; base disposal always
		/// runs.
		/// </summary>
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
		#endregion

        /// <summary>
        /// Adds the five sections in print order: page header, group header, detail, group footer,
        /// page footer. GroupHeader1 repeats on each page, so column headings reprint. txtPage
        /// counts pages as a running summary, giving the current page, while txtPageTot, not
        /// running, gives the total. The page footer has zero height.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptMasterAssetManufacts));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtAssetManufact = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.lblAssetManufact = new DataDynamics.ActiveReports.Label();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetManufact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetManufact)).BeginInit();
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
            this.txtPageTot,
            this.label3,
            this.txtPageNo});
            this.PageHeader.Height = 0.75F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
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
            this.lblDesc.Size = new System.Drawing.SizeF(3.4375F, 0.625F);
            this.lblDesc.Text = "Asset Manufacturers Table Listing";
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.375F);
            // 
            // label1
            // 
            this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.HyperLink = null;
            this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label1.Text = "Created:";
            // 
            // txtDate
            // 
            this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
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
            this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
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
            // txtPageTot
            // 
            this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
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
            // txtPageNo
            // 
            this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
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
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtAssetManufact,
            this.txtStatus});
            this.Detail.Height = 0.2597222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtAssetManufact
            // 
            this.txtAssetManufact.DistinctField = null;
            this.txtAssetManufact.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetManufact.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssetManufact.Location")));
            this.txtAssetManufact.Name = "txtAssetManufact";
            this.txtAssetManufact.OutputFormat = null;
            this.txtAssetManufact.Size = new System.Drawing.SizeF(4.1875F, 0.2F);
            this.txtAssetManufact.Text = null;
            // 
            // txtStatus
            // 
            this.txtStatus.DistinctField = null;
            this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OutputFormat = null;
            this.txtStatus.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtStatus.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.lblAssetManufact,
            this.lblStatus});
            this.GroupHeader1.Height = 0.2909722F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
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
            this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.198F);
            this.txtMessage.Text = null;
            this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // lblAssetManufact
            // 
            this.lblAssetManufact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAssetManufact.HyperLink = null;
            this.lblAssetManufact.Location = ((System.Drawing.PointF)(resources.GetObject("lblAssetManufact.Location")));
            this.lblAssetManufact.Name = "lblAssetManufact";
            this.lblAssetManufact.Size = new System.Drawing.SizeF(2.25F, 0.1875F);
            this.lblAssetManufact.Text = "Asset Manufacturer Description";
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
            this.Line2.X2 = 7.5625F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // RptMasterAssetManufacts
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.53125F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 9pt; font-weight: normal; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetManufact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetManufact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
        }
	}
}
