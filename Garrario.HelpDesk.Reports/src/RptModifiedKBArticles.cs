/*
 * Builds a printable report of knowledge-base articles changed between two caller-supplied dates.
 * The caller sets ActStartDate, ActEndDate and optionally LogoSrc, then runs the report.
 * ReportStart reads the connection settings and creates the KnowledgeBase object, which fetches
 * the article table. It then either binds the controls to that table or switches to a no-records
 * message. Detail_Format then runs for each bound row, reusing the same KnowledgeBase object and
 * article table, so ReportStart must have run first. PageHeader_BeforePrint builds the page-number
 * line for each page.
 */
using System;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptModifiedKBArticles.
	/// </summary>
	public class RptModifiedKBArticles : DataDynamics.ActiveReports.ActiveReport3
	{
        #region Private Declaration

        private System.Data.DataTable dtAllDetails = new System.Data.DataTable();
        /// <summary>
        /// Used only in Detail_Format, to turn the stored numeric change time into a date.
        /// </summary>
        private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
        /// <summary>
        /// Collects one article's comma-joined attachment names; it persists across rows, so
        /// Detail_Format empties it after each use.
        /// </summary>
        private string Filenames = "";

        /// <summary>
        /// Null until ReportStart runs; Detail_Format depends on this instance for its per-row
        /// attachment queries.
        /// </summary>
        private Garrario.HelpDeskBus.Reports.KnowledgeBase objKnowledgeBase;
        /// <summary>
        /// Holds the rows fetched in ReportStart; its row count decides both the binding in
        /// ReportStart and whether Detail_Format does anything.
        /// </summary>
        private System.Data.DataTable dtArticles;
        /// <summary>
        /// Stays null if the caller never sets ActStartDate, and is then passed to
        /// GetModifiedArticles as null.
        /// </summary>
        private string vActStartDate;
        private string vActEndDate;
        /// <summary>
        /// Null or empty means the header picture stays blank.
        /// </summary>
        private string vLogoSrc;
        /// <summary>
        /// Replaced for every detail row by that row's attachment query.
        /// </summary>
        private System.Data.DataTable dtFileList;

        #endregion

        #region Report Controls

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Group header whose grouping field is set only when articles exist; otherwise it prints
        /// once and carries only txtMessage.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghModified;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.TextBox txtFile;
        private DataDynamics.ActiveReports.Label lblChangedUser;
        private DataDynamics.ActiveReports.Label lblInternal;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblChangedDate;
        private DataDynamics.ActiveReports.TextBox txtChangedDate;
        private DataDynamics.ActiveReports.TextBox txtChangedUser;
        private DataDynamics.ActiveReports.TextBox txtInternal;
        private DataDynamics.ActiveReports.Label lblArticleDesc;
        private DataDynamics.ActiveReports.RichTextBox rchDescription;
        private DataDynamics.ActiveReports.Label lblFileList;
        private DataDynamics.ActiveReports.RichTextBox rchTitle;
        private DataDynamics.ActiveReports.Label lblResolution;
        private DataDynamics.ActiveReports.TextBox txtCause;
        private DataDynamics.ActiveReports.TextBox txtResolution;
        private DataDynamics.ActiveReports.Label lblCause;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lblArticle;
        private DataDynamics.ActiveReports.TextBox txtArticleId;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label3;
        /// <summary>
        /// With running summary over all pages, this page-count box yields the current page number,
        /// while txtPageTot, not running, yields the total.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox txtPageNo;

        #endregion

        #region Constructors And Destructor

        public RptModifiedKBArticles()
        {
            // Creates Detail and the other controls, so it must come before the handler wiring
            // below, which dereferences Detail.
            InitializeComponent();
            ReportStart += new System.EventHandler(this.RptModifiedKBArticles_ReportStart);
            Detail.Format += new System.EventHandler(this.Detail_Format);

        }

        /// <summary>
        /// The designer components are disposed only on an explicit Dispose. The base report is
        /// always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Write-only; the value is read once in ReportStart, so setting it after the report has
        /// started has no effect on the fetched data.
        /// </summary>
        public string ActStartDate
        {
            set
            {
                vActStartDate = value;
            }
        }

        public string ActEndDate
        {
            set
            {
                vActEndDate = value;
            }
        }

        /// <summary>
        /// Expected to be a file path, loaded with Image.FromFile in ReportStart.
        /// </summary>
        public string LogoSrc
        {
            set
            {
                vLogoSrc = value;
            }
        }
        #endregion

        #region Form Evebnts

        #region RptModifiedKBArticles_ReportStart
        private void RptModifiedKBArticles_ReportStart(object sender, System.EventArgs eArgs)
        {
            // Any failure here, including config, database or logo loading, is rethrown and stops
            // the report run.
            try
            {
                // Assign the report logo
                if (vLogoSrc != null && vLogoSrc != "")
                {
                    // A missing or unreadable image file makes FromFile throw, which aborts the
                    // whole report rather than just omitting the logo.
                    pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
                }
                                
                // Set Report Orientation
                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;

                // Set Report Margin
                this.PageSettings.Margins.Left = 0.5F;
                // The margins are in inches. 0.5 + 0.1 plus the 7.354-inch print width fits the
                // 8.5-inch paper width.
                this.PageSettings.Margins.Right = 0.1F;
                this.PageSettings.Margins.Top = 0.4F;
                this.PageSettings.Margins.Bottom = 0.5F;

                // The header date is formatted as text here, using a 12-hour clock with AM/PM.
                txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"); // Set Report Creation Date time

                // Hidden by default; only the empty-result branch below shows it.
                txtMessage.Visible = false;

                // AppSettings.Get returns null for a missing key, and that null is handed to
                // KnowledgeBase unchanged.
                string vWorkOrderCon = System.Configuration.ConfigurationSettings.AppSettings.Get("ConnectionString");
                string vDBType = System.Configuration.ConfigurationSettings.AppSettings.Get("DbType");

                // A fresh business object is created on each run and kept for Detail_Format's
                // per-row file lookups.
                objKnowledgeBase = new Garrario.HelpDeskBus.Reports.KnowledgeBase(vWorkOrderCon, vDBType);

                // The date range strings are passed through as set by the caller. ActStartDate and
                // ActEndDate have to be assigned before the report runs.
                dtArticles = objKnowledgeBase.GetModifiedArticles(vActStartDate, vActEndDate);
                
                // An empty result leaves DataSource unset. In that case, the group header carries
                // only the red notice.
                if (dtArticles.Rows.Count > 0)
                    {
                        // Grouping on the article ID gives each article its own header and footer
                        // line. GroupKeepTogether.All then keeps an article's block on one page
                        // when possible.
                        ghModified.DataField = "KBA_ARTICLE_ID";
                        // These column names must match the columns returned by
                        // GetModifiedArticles, or the bound boxes print empty.
                        txtArticleId.DataField = "KBA_ARTICLE_ID";
                        rchTitle.DataField = "KBA_TITLE";
                        rchDescription.DataField = "KBA_DESC";
                        txtChangedUser.DataField = "US_FULL_NAME";
                        txtCause.DataField = "KBA_CAUSE";
                        txtResolution.DataField = "KBA_RESOLUTION";
                        // The file list has no bound field. Detail_Format fills it in by hand for
                        // each row.
                        txtFile.DataField = "";

                        // Binding the table makes the engine format Detail once per row, which
                        // fires Detail_Format for each article.
                        this.DataSource = dtArticles;
                    }
                    else
                    {
                        lblArticle.Visible = false;
                        txtArticleId.Visible = false;
                        // Hiding the Detail section suppresses the empty article layout, so only
                        // the message is printed.
                        Detail.Visible = false;
                        // The message sits in ghModified, which has no grouping field in this
                        // branch, so it appears once near the top of the page.
                        txtMessage.Visible = true;
                        txtMessage.Text = "No matching records found";
                    }
            }          

            catch (Exception eReport)
            {
                // Rethrowing with "throw eReport" resets the stack trace to this handler.
                throw eReport;
            }
        }
        #endregion

        #region Detail_Format
        /// <summary>
        /// Runs once per detail row after the fields are bound. Every step is skipped when
        /// ReportStart found no articles, because this.Fields holds no current row then.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            try
            {
                if (dtArticles.Rows.Count > 0)
                {
                        // The change time is stored as a number and converted through DateParser
                        // before formatting. When the field is null, the text box keeps the
                        // previous row's value.
                        if (this.Fields["KBA_CHANGE_DATETIME"].Value != null)
                        {
                            // The value is converted to Int64, to a date via DateParser and then
                            // DateTime, and finally printed as "MM/dd/yyyy hh:mm tt". A
                            // non-numeric value throws, and the catch below rethrows it.
                            txtChangedDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["KBA_CHANGE_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                        }

                    // Only 0 and 1 are mapped to text. For any other value, txtInternal keeps
                    // whatever it showed for the previous article.
                    if (this.Fields["KBA_INTERNAL"].Value != null)
                    {
                        if (Convert.ToInt64(this.Fields["KBA_INTERNAL"].Value) == 0)
                        {
                            txtInternal.Text = "Internal";
                        }
                        else if (Convert.ToInt64(this.Fields["KBA_INTERNAL"].Value) == 1)
                        {
                            txtInternal.Text = "Internal or External";
                        }
                    }                 

                    // Attachments are fetched with a separate query for every printed article,
                    // keyed on KBA_RECORD_ID rather than the displayed article ID. The first
                    // column of each row is joined with commas, e.g. rows "a.doc", "b.pdf" give
                    // "a.doc,b.pdf".
                    dtFileList = objKnowledgeBase.GetFileList(this.Fields["KBA_RECORD_ID"].Value.ToString());
                    // With no attachments the loop is skipped and txtFile shows an empty string.
                    for (int i = 0; i < dtFileList.Rows.Count; i++)
                    {
                        // Only column 0 is used; a database null there becomes an empty name, so
                        // "a.doc", null, "c.txt" gives "a.doc,,c.txt".
                        Filenames += dtFileList.Rows[i].ItemArray.GetValue(0).ToString();
                        // The comma goes between names only. The last name gets none, and a single
                        // file shows no comma at all.
                        if (i != dtFileList.Rows.Count - 1)
                        {
                            Filenames += ",";
                        }
                    }
                    txtFile.Text = Filenames;
                    // Filenames is a field, so it must be cleared after each row. Without this,
                    // the next article would show its attachments appended to the previous
                    // article's list.
                    Filenames = "";    
                }
            }
            
              catch (Exception eReport)
            {
                // A failure on any single row ends the whole report, not just that article.
                throw eReport;
             }
        }
        #endregion
        
        #endregion

        #region Page Events

        /// <summary>
        /// Runs before each page header prints; on page 2 of 5 it shows "Page  2  of  5", with two
        /// spaces on each side of the numbers.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
        {
            // txtPage and txtPageTot are hidden page-count summaries. Their values are combined
            // here into a single visible "Page X of Y" string.
            txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
        }

        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Lays out every section in inches, with control positions read from the resource file.
        /// Sections are added in print order: page header, group header, detail, group footer, page
        /// footer. The page footer has zero height, so nothing prints there, and the group footer
        /// holds only the blue rule drawn under each article.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptModifiedKBArticles));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtFile = new DataDynamics.ActiveReports.TextBox();
            this.lblChangedUser = new DataDynamics.ActiveReports.Label();
            this.lblInternal = new DataDynamics.ActiveReports.Label();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.lblChangedDate = new DataDynamics.ActiveReports.Label();
            this.txtChangedDate = new DataDynamics.ActiveReports.TextBox();
            this.txtChangedUser = new DataDynamics.ActiveReports.TextBox();
            this.txtInternal = new DataDynamics.ActiveReports.TextBox();
            this.lblArticleDesc = new DataDynamics.ActiveReports.Label();
            this.rchDescription = new DataDynamics.ActiveReports.RichTextBox();
            this.lblFileList = new DataDynamics.ActiveReports.Label();
            this.rchTitle = new DataDynamics.ActiveReports.RichTextBox();
            this.lblResolution = new DataDynamics.ActiveReports.Label();
            this.txtCause = new DataDynamics.ActiveReports.TextBox();
            this.txtResolution = new DataDynamics.ActiveReports.TextBox();
            this.lblCause = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.txtArticleId = new DataDynamics.ActiveReports.TextBox();
            this.lblArticle = new DataDynamics.ActiveReports.Label();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ghModified = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticleDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.label2,
            this.txtDate,
            this.label3,
            this.txtPage,
            this.label4,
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
            this.shape1.Size = new System.Drawing.SizeF(7.3125F, 0.6875F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(2.8125F, 0.5F);
            this.lblDesc.Text = "Modified KB Articles";
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
            // 
            // label2
            // 
            this.label2.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.HyperLink = null;
            this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label2.Text = "Created:";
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
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.HyperLink = null;
            this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.label3.Text = "Page";
            this.label3.Visible = false;
            // 
            // txtPage
            // 
            this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.HyperLink = null;
            this.label4.Location = ((System.Drawing.PointF)(resources.GetObject("label4.Location")));
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.label4.Text = "of";
            this.label4.Visible = false;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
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
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtFile,
            this.lblChangedUser,
            this.lblInternal,
            this.lblTitle,
            this.lblChangedDate,
            this.txtChangedDate,
            this.txtChangedUser,
            this.txtInternal,
            this.lblArticleDesc,
            this.rchDescription,
            this.lblFileList,
            this.rchTitle,
            this.lblResolution,
            this.txtCause,
            this.txtResolution,
            this.lblCause,
            this.line1,
            this.txtArticleId,
            this.lblArticle});
            this.Detail.Height = 2.34375F;
            this.Detail.Name = "Detail";
            // 
            // txtFile
            // 
            this.txtFile.DistinctField = null;
            this.txtFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.Location = ((System.Drawing.PointF)(resources.GetObject("txtFile.Location")));
            this.txtFile.Name = "txtFile";
            this.txtFile.OutputFormat = null;
            this.txtFile.Size = new System.Drawing.SizeF(6F, 0.1875F);
            this.txtFile.Text = null;
            // 
            // lblChangedUser
            // 
            this.lblChangedUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblChangedUser.HyperLink = null;
            this.lblChangedUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblChangedUser.Location")));
            this.lblChangedUser.Name = "lblChangedUser";
            this.lblChangedUser.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.lblChangedUser.Text = "Changed User :";
            // 
            // lblInternal
            // 
            this.lblInternal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblInternal.HyperLink = null;
            this.lblInternal.Location = ((System.Drawing.PointF)(resources.GetObject("lblInternal.Location")));
            this.lblInternal.Name = "lblInternal";
            this.lblInternal.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblInternal.Text = "Availability :";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTitle.HyperLink = null;
            this.lblTitle.Location = ((System.Drawing.PointF)(resources.GetObject("lblTitle.Location")));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.SizeF(0.375F, 0.1875F);
            this.lblTitle.Text = "Title :";
            // 
            // lblChangedDate
            // 
            this.lblChangedDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblChangedDate.HyperLink = null;
            this.lblChangedDate.Location = ((System.Drawing.PointF)(resources.GetObject("lblChangedDate.Location")));
            this.lblChangedDate.Name = "lblChangedDate";
            this.lblChangedDate.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.lblChangedDate.Text = "Changed Date :";
            // 
            // txtChangedDate
            // 
            this.txtChangedDate.DistinctField = null;
            this.txtChangedDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChangedDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtChangedDate.Location")));
            this.txtChangedDate.Name = "txtChangedDate";
            this.txtChangedDate.OutputFormat = null;
            this.txtChangedDate.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
            this.txtChangedDate.Text = null;
            // 
            // txtChangedUser
            // 
            this.txtChangedUser.DistinctField = null;
            this.txtChangedUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChangedUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtChangedUser.Location")));
            this.txtChangedUser.Name = "txtChangedUser";
            this.txtChangedUser.OutputFormat = null;
            this.txtChangedUser.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.txtChangedUser.Text = null;
            // 
            // txtInternal
            // 
            this.txtInternal.DistinctField = null;
            this.txtInternal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInternal.Location = ((System.Drawing.PointF)(resources.GetObject("txtInternal.Location")));
            this.txtInternal.Name = "txtInternal";
            this.txtInternal.OutputFormat = null;
            this.txtInternal.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.txtInternal.Text = null;
            // 
            // lblArticleDesc
            // 
            this.lblArticleDesc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblArticleDesc.HyperLink = null;
            this.lblArticleDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticleDesc.Location")));
            this.lblArticleDesc.Name = "lblArticleDesc";
            this.lblArticleDesc.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
            this.lblArticleDesc.Text = "Description :";
            // 
            // rchDescription
            // 
            this.rchDescription.AutoReplaceFields = true;
            this.rchDescription.BackColor = System.Drawing.Color.Transparent;
            this.rchDescription.CanShrink = true;
            this.rchDescription.Font = new System.Drawing.Font("Tahoma", 10F);
            this.rchDescription.ForeColor = System.Drawing.Color.Black;
            this.rchDescription.Location = ((System.Drawing.PointF)(resources.GetObject("rchDescription.Location")));
            this.rchDescription.Name = "rchDescription";
            this.rchDescription.RTF = resources.GetString("rchDescription.RTF");
            this.rchDescription.SelectedText = "";
            this.rchDescription.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchDescription.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rchDescription.SelectionBullet = false;
            this.rchDescription.SelectionCharOffset = 0F;
            this.rchDescription.SelectionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rchDescription.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchDescription.SelectionHangingIndent = 0F;
            this.rchDescription.SelectionIndent = 0F;
            this.rchDescription.SelectionLength = 0;
            this.rchDescription.SelectionRightIndent = 0F;
            this.rchDescription.SelectionStart = 0;
            this.rchDescription.Size = new System.Drawing.SizeF(7.25F, 0.1875F);
            // 
            // lblFileList
            // 
            this.lblFileList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblFileList.HyperLink = null;
            this.lblFileList.Location = ((System.Drawing.PointF)(resources.GetObject("lblFileList.Location")));
            this.lblFileList.Name = "lblFileList";
            this.lblFileList.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
            this.lblFileList.Text = "List of Attachments :";
            // 
            // rchTitle
            // 
            this.rchTitle.AutoReplaceFields = true;
            this.rchTitle.BackColor = System.Drawing.Color.Transparent;
            this.rchTitle.CanShrink = true;
            this.rchTitle.Font = new System.Drawing.Font("Tahoma", 10F);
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
            this.rchTitle.Size = new System.Drawing.SizeF(5.9375F, 0.1875F);
            // 
            // lblResolution
            // 
            this.lblResolution.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblResolution.HyperLink = null;
            this.lblResolution.Location = ((System.Drawing.PointF)(resources.GetObject("lblResolution.Location")));
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.lblResolution.Text = "Resolution :";
            // 
            // txtCause
            // 
            this.txtCause.DistinctField = null;
            this.txtCause.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCause.Location = ((System.Drawing.PointF)(resources.GetObject("txtCause.Location")));
            this.txtCause.Name = "txtCause";
            this.txtCause.OutputFormat = null;
            this.txtCause.Size = new System.Drawing.SizeF(7.25F, 0.1875F);
            this.txtCause.Text = null;
            // 
            // txtResolution
            // 
            this.txtResolution.DistinctField = null;
            this.txtResolution.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResolution.Location = ((System.Drawing.PointF)(resources.GetObject("txtResolution.Location")));
            this.txtResolution.Name = "txtResolution";
            this.txtResolution.OutputFormat = null;
            this.txtResolution.Size = new System.Drawing.SizeF(7.25F, 0.1875F);
            this.txtResolution.Text = null;
            // 
            // lblCause
            // 
            this.lblCause.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCause.HyperLink = null;
            this.lblCause.Location = ((System.Drawing.PointF)(resources.GetObject("lblCause.Location")));
            this.lblCause.Name = "lblCause";
            this.lblCause.Size = new System.Drawing.SizeF(0.4375F, 0.1875F);
            this.lblCause.Text = "Cause :";
            // 
            // line1
            // 
            this.line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.309999F;
            this.line1.Y1 = 2.197917F;
            this.line1.Y2 = 2.197917F;
            // 
            // txtArticleId
            // 
            this.txtArticleId.DistinctField = null;
            this.txtArticleId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("txtArticleId.Location")));
            this.txtArticleId.Name = "txtArticleId";
            this.txtArticleId.OutputFormat = null;
            this.txtArticleId.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.txtArticleId.Text = null;
            // 
            // lblArticle
            // 
            this.lblArticle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblArticle.HyperLink = null;
            this.lblArticle.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticle.Location")));
            this.lblArticle.Name = "lblArticle";
            this.lblArticle.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
            this.lblArticle.Text = "Article Id :";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ghModified
            // 
            this.ghModified.CanShrink = true;
            this.ghModified.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage});
            this.ghModified.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghModified.Height = 0.1979167F;
            this.ghModified.Name = "ghModified";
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
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line});
            this.GroupFooter1.Height = 0.01041667F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line
            // 
            this.Line.LineColor = System.Drawing.Color.FromArgb(104, 126, 176);
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.X1 = 0F;
            this.Line.X2 = 7.4375F;
            this.Line.Y1 = 0.03125F;
            this.Line.Y2 = 0.03125F;
            // 
            // RptModifiedKBArticles
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.354167F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghModified);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticleDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
        }

        #endregion

    }
}
