/*
 * Builds a printed report of related knowledge-base articles. ReportStart loads the article pairs
 * from the database named in the app settings, and each row pairs a parent record id A with a
 * related record id B. Rows are grouped by id A. The group header and detail format handlers turn
 * each record id into a displayed article id through the same KnowledgeBase object, so both rely
 * on ReportStart having set that object and the table first. When the table is empty, the report
 * prints its header and a red notice instead. The page header fills a "Page x of y" line from two
 * hidden page-count boxes.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Configuration;
using System.Data;
using Garrario.Common.DateEngine;


using Garrario.HelpDeskBus.Reports;


namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptRelatedArticles.
	/// </summary>
	public class RptRelatedArticles : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Created in ReportStart and reused by the format handlers for id lookups.
		/// </summary>
		Garrario.HelpDeskBus.Reports.KnowledgeBase objKnowledgeBase;
		DateParser objDateParser = new DateParser();
		/// <summary>
		/// Filled once in ReportStart. The format handlers test its row count before reading any
		/// bound field, since with zero rows no data source is set.
		/// </summary>
		DataTable dtArticles;
		
		/// <summary>
		/// Path of an image file for the header logo, kept exactly as given through LogoSrc.
		/// </summary>
		string vLogoSrc;

		/// <summary>
		/// The sections and controls below are created, sized and placed in InitializeComponent,
		/// with most positions read from the report's resource file.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components;
		private DataDynamics.ActiveReports.GroupHeader ghParentArticle;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtArticleId;
		private DataDynamics.ActiveReports.RichTextBox rchTitle;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtParentArticleId;
		private DataDynamics.ActiveReports.Label lblParentArticleId;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.Line line5;

		public RptRelatedArticles()
		{
			//
			// Required for ActiveReport Designer support
			//
			InitializeComponent();

			// Only the start handler is attached here; the format and print handlers are attached
			// inside InitializeComponent.
			this.ReportStart +=new EventHandler(RptRelatedArticles_ReportStart);

		}

		/// <summary>
		/// Must be set before the report runs; ReportStart reads it only once.
		/// </summary>
		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}
		#region ActiveReport Designer generated code

        /// <summary>
        /// Runs once before any section formats, so the data source, group field and empty-result
        /// layout must all be set here; setting DataSource later would leave the report bound to
        /// nothing.
        /// </summary>
        private void RptRelatedArticles_ReportStart(object sender, EventArgs eArgs)
        {
            try
            {
                // Without a path the logo picture stays empty and the header prints without it.
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    // A missing or unreadable file makes Image.FromFile throw, and the catch below
                    // passes that exception on, so the report does not run.
                    this.pictLogo.Image = Image.FromFile(vLogoSrc);
                }

                // Margins are in inches; on 8.5 inch paper, 0.5 left plus 0.1 right leaves 7.9
                // inches, just over the 7.84375 inch print width.
                this.PageSettings.Orientation = PageOrientation.ArRuntimeDefault;
                this.PageSettings.Margins.Left = (float)0.5;
                this.PageSettings.Margins.Right = (float)0.1;
                this.PageSettings.Margins.Top = (float)0.4;
                this.PageSettings.Margins.Bottom = (float)0.5;

                // The text is already formatted here, so the designer's OutputFormat on txtDate is
                // not what decides the shown date.
                this.txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                // Hidden for the normal case; only the empty-result branch below makes it visible.
                this.txtMessage.Visible = false;

                string vConnectionString, vDataSource;

                // An absent key yields null, which is passed unchecked to the KnowledgeBase
                // constructor.
                vConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                vDataSource = (string)System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                objKnowledgeBase = new KnowledgeBase(vConnectionString, vDataSource);
                // The table must hold KBRA_RECORD_ID_A, KBRA_RECORD_ID_B and KBA_TITLE, the
                // columns named by the bindings and format handlers.
                dtArticles = objKnowledgeBase.GetRelatedArticles();

                // With zero rows the report has no data source, so only the header sections print;
                // the column captions and detail are hidden and ghParentArticle shows the red
                // notice instead.
                if (dtArticles.Rows.Count > 0)
                {
                    // Grouping on record id A gives one group per parent article, with each
                    // related article B printed as a detail row under it.
                    this.groupHeader1.DataField = "KBRA_RECORD_ID_A";
                    this.rchTitle.DataField = "KBA_TITLE";
                    this.DataSource = dtArticles;
                }
                else
                {
                    // GroupHeader2 holds the three column captions and groupHeader1 holds the
                    // parent id box, so hiding these leaves the page header and the notice as the
                    // visible content.
                    this.lblParentArticleId.Visible = false;
                    this.txtParentArticleId.Visible = false;
                    this.Detail.Visible = false;
                    this.GroupHeader2.Visible = false;
                    this.GroupFooter2.Visible = false;

                    this.txtMessage.Visible = true;
                    this.txtMessage.Text = "No matching records found";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void PageHeader_BeforePrint(object sender, System.EventArgs e)
        {
            // txtPage and txtPageTot are hidden PageCount summaries; txtPage runs over the whole
            // report and so acts as the current page number, while txtPageTot gives the total.
            // Example: "Page  2  of  5".
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }

        private void groupHeader1_Format(object sender, System.EventArgs e)
        {
            // The table can hold empty or zero ids; those are skipped so Convert.ToInt64 never
            // sees an empty string, and the text box keeps its previous value.
            if (dtArticles.Rows.Count > 0)
            {
                if (Fields["KBRA_RECORD_ID_A"].Value.ToString() != "" && Fields["KBRA_RECORD_ID_A"].Value.ToString() != "0")
                {
                    // The displayed id is looked up per group through the knowledge base, so each
                    // group costs one extra call.
                    txtParentArticleId.Text = objKnowledgeBase.GetArticleIDByRecordID(Convert.ToInt64(Fields["KBRA_RECORD_ID_A"].Value));
                }
            }
        }
        /// <summary>
        /// Unlike the group header, this clears txtArticleId first. A row whose id B is empty or
        /// zero therefore prints a blank id rather than the previous row's id.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            if (dtArticles.Rows.Count > 0)
            {
                txtArticleId.Text = "";
                if (Fields["KBRA_RECORD_ID_B"].Value.ToString() != "" && Fields["KBRA_RECORD_ID_B"].Value.ToString() != "0")
                {
                    txtArticleId.Text = objKnowledgeBase.GetArticleIDByRecordID(Convert.ToInt64(Fields["KBRA_RECORD_ID_B"].Value));
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when one is present, then lets the base report release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRelatedArticles));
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
            this.txtArticleId = new DataDynamics.ActiveReports.TextBox();
            this.rchTitle = new DataDynamics.ActiveReports.RichTextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ghParentArticle = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtParentArticleId = new DataDynamics.ActiveReports.TextBox();
            this.lblParentArticleId = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.line5 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParentArticleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParentArticleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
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
            this.PageHeader.Height = 0.7291667F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(7.8125F, 0.6875F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(2.8125F, 0.375F);
            this.lblDesc.Text = "Related Articles";
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.3125F);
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
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtArticleId,
                this.rchTitle});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtArticleId
            // 
            this.txtArticleId.DistinctField = null;
            this.txtArticleId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("txtArticleId.Location")));
            this.txtArticleId.Name = "txtArticleId";
            this.txtArticleId.OutputFormat = null;
            this.txtArticleId.Size = new System.Drawing.SizeF(2.125F, 0.1875F);
            this.txtArticleId.Text = null;
            // 
            // rchTitle
            // 
            this.rchTitle.AutoReplaceFields = true;
            this.rchTitle.BackColor = System.Drawing.Color.Transparent;
            this.rchTitle.Font = new System.Drawing.Font("Arial", 10F);
            this.rchTitle.ForeColor = System.Drawing.Color.Black;
            this.rchTitle.Location = ((System.Drawing.PointF)(resources.GetObject("rchTitle.Location")));
            this.rchTitle.Name = "rchTitle";
            this.rchTitle.RTF = resources.GetString("rchTitle.RTF");
            this.rchTitle.SelectedText = "";
            this.rchTitle.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchTitle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rchTitle.SelectionBullet = false;
            this.rchTitle.SelectionCharOffset = 0F;
            this.rchTitle.SelectionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rchTitle.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchTitle.SelectionHangingIndent = 0F;
            this.rchTitle.SelectionIndent = 0F;
            this.rchTitle.SelectionLength = 0;
            this.rchTitle.SelectionRightIndent = 0F;
            this.rchTitle.SelectionStart = 0;
            this.rchTitle.Size = new System.Drawing.SizeF(3.75F, 0.1875F);
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ghParentArticle
            // 
            this.ghParentArticle.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtMessage});
            this.ghParentArticle.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghParentArticle.Height = 0.2604167F;
            this.ghParentArticle.Name = "ghParentArticle";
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
            // txtParentArticleId
            // 
            this.txtParentArticleId.DataField = "CM_FULL_NAME";
            this.txtParentArticleId.DistinctField = null;
            this.txtParentArticleId.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtParentArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("txtParentArticleId.Location")));
            this.txtParentArticleId.Name = "txtParentArticleId";
            this.txtParentArticleId.OutputFormat = null;
            this.txtParentArticleId.Size = new System.Drawing.SizeF(1.4375F, 0.1875F);
            this.txtParentArticleId.Text = null;
            // 
            // lblParentArticleId
            // 
            this.lblParentArticleId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblParentArticleId.HyperLink = null;
            this.lblParentArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("lblParentArticleId.Location")));
            this.lblParentArticleId.Name = "lblParentArticleId";
            this.lblParentArticleId.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.lblParentArticleId.Text = "Article Id";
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
                this.lblParentArticleId,
                this.Label24,
                this.lblTitle});
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader2.Height = 0.25F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // Label24
            // 
            this.Label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Label24.HyperLink = null;
            this.Label24.Location = ((System.Drawing.PointF)(resources.GetObject("Label24.Location")));
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.SizeF(1.3125F, 0.1875F);
            this.Label24.Text = "Related Article Id";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTitle.HyperLink = null;
            this.lblTitle.Location = ((System.Drawing.PointF)(resources.GetObject("lblTitle.Location")));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblTitle.Text = "Title";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0.01041667F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtParentArticleId});
            this.groupHeader1.Height = 0.21875F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.UnderlayNext = true;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.line5});
            this.groupFooter3.Height = 0.2604167F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // line5
            // 
            this.line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 0F;
            this.line5.X2 = 7.8125F;
            this.line5.Y1 = 0.1458333F;
            this.line5.Y2 = 0.1458333F;
            // 
            // RptRelatedArticles
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.84375F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghParentArticle);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 9pt; font-weight: bold; ", "Thoma(9,b)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParentArticleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParentArticleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
        }

        #endregion

	}
}
