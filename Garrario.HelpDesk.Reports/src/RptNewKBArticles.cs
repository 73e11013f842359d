/*
 * Builds a printable list of knowledge base articles created between two dates, grouped under one
 * header per creation date. The caller sets ActStartDate, ActEndDate and LogoSrc before the report
 * runs, because the ReportStart handler reads them. That handler loads the rows through
 * KnowledgeBase, adds a date column and a numeric ID column, sorts them with a DataView and binds
 * the view. Then Detail_Format fills each printed row, using the same KnowledgeBase object for a
 * per-article attachment query, and PageHeader_BeforePrint builds the page counter text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using Garrario.HelpDeskBus.Reports;
using System.Configuration;
using Microsoft.VisualBasic;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Reports
{
	public class RptNewKBArticles : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader ghCreatedDate;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Created in the ReportStart handler and reused by Detail_Format for attachment lookups,
        /// so it is null until the report has started.
        /// </summary>
        private Garrario.HelpDeskBus.Reports.KnowledgeBase objKnowledgeBase;
        /// <summary>
        /// Turns the numeric creation date in column 4 into a date value.
        /// </summary>
        private DateParser objDateParser = new DateParser();
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
        /// <summary>
        /// Loaded in the ReportStart handler; Detail_Format reads its row count to know whether
        /// fields are bound.
        /// </summary>
        private DataTable dtArticles;
        /// <summary>
        /// Passed unchanged to GetNewArticles, so its format is whatever that query accepts.
        /// </summary>
        private string vActStartDate;
        private string vActEndDate;
        private string vLogoSrc;
        private DataDynamics.ActiveReports.Label lblArticleDesc;
        private DataDynamics.ActiveReports.RichTextBox rchArticleDesc;
        private DataDynamics.ActiveReports.Label lblResolution;
        private DataDynamics.ActiveReports.RichTextBox rchResolution;
        private DataDynamics.ActiveReports.Label lblArticle;
        private DataDynamics.ActiveReports.TextBox txtArticle;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.RichTextBox rchTitle;
        private DataDynamics.ActiveReports.Label lblCause;
        private DataDynamics.ActiveReports.RichTextBox rchCause;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lblCreateDate;
        private DataDynamics.ActiveReports.TextBox txtCreateDate;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        /// <summary>
        /// Accumulates one article's attachment names inside Detail_Format.
        /// </summary>
        private string Filenames ="";
        /// <summary>
        /// Replaced on every detail row with that article's attachment rows.
        /// </summary>
        private DataTable dtFileList;
        private DataDynamics.ActiveReports.Label lblCreatedUser;
        private DataDynamics.ActiveReports.TextBox txtCreatedUser;
        private DataDynamics.ActiveReports.Label lblAvailability;
        private DataDynamics.ActiveReports.TextBox txtAvailability;
        private DataDynamics.ActiveReports.TextBox txtFile;
		private DataDynamics.ActiveReports.Label lblAttachments;
	

		/// <summary>
		/// The Detail and PageHeader handlers are wired inside InitializeComponent, but ReportStart
		/// is wired here.
		/// </summary>
		public RptNewKBArticles()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ReportStart += new System.EventHandler(this.RptNewKBArticles_ReportStart);
		}

		/// <summary>
		/// Write-only, and read only when the report starts, so it must be set before the report
		/// runs.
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

		public string LogoSrc
		{
			set
			{
				vLogoSrc = value;
			}
		}

		/// <summary>
		/// Runs once before any section is formatted, so the data source, group field and bindings
		/// are all in place before the first row prints.
		/// </summary>
		private void RptNewKBArticles_ReportStart(object sender, System.EventArgs e)
		{
            try
            {
                int i; 
                int k; 
                
                // Counts the non-numeric characters of one ID; i walks rows and k walks
                // characters.
                int m = 0;

                // An empty LogoSrc leaves the picture blank. Any other value is loaded as an image
                // file path.
                if (vLogoSrc != null && vLogoSrc != "")
                {
                    // A path that does not exist makes Image.FromFile throw, and the catch below
                    // passes that exception on to the caller.
                    pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
                }

                // Margins are in inches on an 8.5 by 11 page, so 0.5 left, plus 0.1 right, plus
                // the 7.59375 print width comes to 8.19375, which fits the width.
                PageSettings.Orientation = PageOrientation.Default;
                PageSettings.Margins.Left = ((float)0.50);
                PageSettings.Margins.Right = ((float)0.1);
                PageSettings.Margins.Top = ((float)0.40);
                PageSettings.Margins.Bottom = ((float)0.50);
                // Stamps the time the report was run, not any article date.
                txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                txtMessage.Visible = false;

                string strConn;
                string strDBType;
                string sItemId;
                DataRow dr;
                // These two columns are appended to the loaded table. They supply the date used
                // for grouping and the numeric ID used for sorting.
                DataColumn dcISODate = new DataColumn("CREATED DATE", Type.GetType("System.DateTime"));
                DataColumn dcSortId = new DataColumn("ID", Type.GetType("System.Int32"));
                // Both settings come from appSettings and go straight to KnowledgeBase, which
                // chooses the connection from them.
                strConn = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                strDBType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                objKnowledgeBase = new KnowledgeBase(strConn, strDBType);

                dtArticles = objKnowledgeBase.GetNewArticles(vActStartDate, vActEndDate);
                
                dtArticles.Columns.Add(dcISODate);
                dtArticles.Columns.Add(dcSortId);

                // With no rows, the data source is never set. The detail section and the date
                // fields are hidden, and only the notice is shown in the group header.
                if (dtArticles.Rows.Count > 0)
                {
                    for (i = 0; i < dtArticles.Rows.Count; i++)
                    {
                        sItemId = dtArticles.Rows[i][0].ToString();
                        // Reset for each row so counts don't carry over from the previous ID.
                        m = 0;
                        // Each character of the ID is tested on its own, and non-numeric ones are
                        // counted. Below, that count is the number of leading characters dropped.
                        // For example, "KB123" gives m = 2, leaving "123". This relies on all
                        // non-digits coming before the digits.
                        for (k = 0; k < sItemId.Length; k++)
                        {
                            if (Information.IsNumeric(sItemId.Substring(k, 1)) == false)
                            {
                                m = m + 1;
                            }
                        }

                        dr = dtArticles.Rows[i];
                        // Indexes 10 and 11 are the two columns added above, so GetNewArticles
                        // must return exactly ten columns. Column 4 holds the numeric creation
                        // date, and column 0 holds the ID.
                        dr[10] = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(dr[4]))).ToShortDateString();
                        // Re-reads the same ID as sItemId above, so m still matches it.
                        sItemId = dr[0].ToString();
                        // The remaining digits go into the Int32 "ID" column, so they must parse
                        // as a whole number that fits in an Int32.
                        dr[11] = sItemId.Substring(m);
                    }

                    DataView dvAssigned = new DataView(dtArticles);
                    // Sorting by date first makes rows with the same date sit next to each other.
                    // The date group header then breaks once per date, and "ID" orders the
                    // articles within a day.
                    dvAssigned.Sort = "CREATED DATE,ID";
                    // The group header breaks whenever this value changes between consecutive
                    // sorted rows.
                    ghCreatedDate.DataField = "CREATED DATE";
                    txtCreateDate.DataField = "CREATED DATE";

                    // These names must match the columns GetNewArticles returns, or the bound
                    // boxes print empty.
                    txtArticle.DataField = "KBA_ARTICLE_ID";
                    rchTitle.DataField = "KBA_TITLE";
                    rchArticleDesc.DataField = "KBA_DESC";
                    rchResolution.DataField = "KBA_RESOLUTION";
                    rchCause.DataField = "KBA_CAUSE";
                    txtCreatedUser.DataField = "US_FULL_NAME";

                    // Binding the sorted view rather than the table is what makes the sort order
                    // reach the report.
                    DataSource = dvAssigned;
                }
                else
                {
                    lblCreateDate.Visible = false;
                    txtCreateDate.Visible = false;
                    Detail.Visible = false;
                    txtMessage.Visible = true;
                    txtMessage.Text = "No matching records found";
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
		/// Called for each detail row before it is laid out, and fills the fields that need
		/// computing rather than plain binding.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs e)
		{
			// This guards the Fields reads, because no data source is bound when the table is
			// empty.
			if(dtArticles.Rows.Count>0)
			{
				// Only the text before the first space in the stored date value is kept. Its time
				// part is therefore midnight, so a value such as "3/5/2014 12:00:00 AM" prints as
				// "03/05/2014 12:00 AM".
				txtCreateDate.Text = Convert.ToDateTime(Fields["CREATED DATE"].Value.ToString().Substring(0,Fields["CREATED DATE"].Value.ToString().IndexOf(" "))).ToString("MM/dd/yyyy hh:mm tt");

				// A value other than 0 or 1, or a null one, leaves the text as it was set for the
				// previous row.
				if(Fields["KBA_INTERNAL"].Value != null)
				{
					// A value of 0 shows "Internal" and a value of 1 shows "Internal or External".
					if(Convert.ToInt64(Fields["KBA_INTERNAL"].Value) == 0)
					{
						txtAvailability.Text = "Internal";
					}
					else if(Convert.ToInt64(Fields["KBA_INTERNAL"].Value) == 1)
					{
						txtAvailability.Text = "Internal or External";
					}
				}
				
				// This makes one file-list query for every detail row that is printed.
				dtFileList = objKnowledgeBase.GetFileList(Fields["KBA_RECORD_ID"].Value.ToString());

				for(int i=0;i<dtFileList.Rows.Count;i++)
				{
					// Column 0 of each file-list row is taken as the name. For rows "a.doc" and
					// "b.pdf" this builds "a.doc,b.pdf".
					Filenames = Filenames + dtFileList.Rows[i].ItemArray.GetValue(0).ToString();

					if(i != dtFileList.Rows.Count-1)
					{
						Filenames = Filenames + ",";

					}

				}

				// Filenames is a field shared by all rows. It is cleared after each use so one
				// article's attachments don't carry into the next. Names are joined with commas
				// and no trailing comma, so an article with no files shows an empty text.
				txtFile.Text = Filenames;
				Filenames ="";
			}
		}

		/// <summary>
		/// Runs as each page header prints, after the page count boxes hold their values for that
		/// page.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// txtPage holds the running page count and txtPageTot the total pages. Both stay
			// hidden and are combined here into the visible "Page x of y" text.
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Releases the components container, if one was made, before the base report cleans up.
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
		/// <summary>
		/// Lays out the five sections in print order: page header, date group header, detail, group
		/// footer and page footer. ghCreatedDate and GroupFooter1 form the group pair that the
		/// ReportStart handler keys on "CREATED DATE". Control positions come from the resource
		/// file, and txtPage counts pages as they run while txtPageTot holds the total page count.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptNewKBArticles));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.lblArticleDesc = new DataDynamics.ActiveReports.Label();
            this.lblResolution = new DataDynamics.ActiveReports.Label();
            this.rchArticleDesc = new DataDynamics.ActiveReports.RichTextBox();
            this.rchResolution = new DataDynamics.ActiveReports.RichTextBox();
            this.lblArticle = new DataDynamics.ActiveReports.Label();
            this.txtArticle = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.rchTitle = new DataDynamics.ActiveReports.RichTextBox();
            this.lblCause = new DataDynamics.ActiveReports.Label();
            this.rchCause = new DataDynamics.ActiveReports.RichTextBox();
            this.lblCreateDate = new DataDynamics.ActiveReports.Label();
            this.txtCreateDate = new DataDynamics.ActiveReports.TextBox();
            this.lblCreatedUser = new DataDynamics.ActiveReports.Label();
            this.txtCreatedUser = new DataDynamics.ActiveReports.TextBox();
            this.lblAvailability = new DataDynamics.ActiveReports.Label();
            this.txtFile = new DataDynamics.ActiveReports.TextBox();
            this.lblAttachments = new DataDynamics.ActiveReports.Label();
            this.txtAvailability = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ghCreatedDate = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticleDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreatedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).BeginInit();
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
            this.txtPageTot,
            this.label4,
            this.txtPageNo});
            this.PageHeader.Height = 0.71875F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(7.5625F, 0.6875F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(3.875F, 0.4375F);
            this.lblDesc.Text = "New Knowledge Base Articles";
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
            // 
            // label2
            // 
            this.label2.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.HyperLink = null;
            this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label2.Text = "Created:";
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
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.HyperLink = null;
            this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.label3.Text = "Page";
            this.label3.Visible = false;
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label4.HyperLink = null;
            this.label4.Location = ((System.Drawing.PointF)(resources.GetObject("label4.Location")));
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.label4.Text = "of";
            this.label4.Visible = false;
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
            this.lblArticleDesc,
            this.lblResolution,
            this.rchArticleDesc,
            this.rchResolution,
            this.lblArticle,
            this.txtArticle,
            this.Line4,
            this.lblTitle,
            this.rchTitle,
            this.lblCause,
            this.rchCause,
            this.lblCreateDate,
            this.txtCreateDate,
            this.lblCreatedUser,
            this.txtCreatedUser,
            this.lblAvailability,
            this.txtFile,
            this.lblAttachments,
            this.txtAvailability});
            this.Detail.Height = 2.40625F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // lblArticleDesc
            // 
            this.lblArticleDesc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblArticleDesc.HyperLink = null;
            this.lblArticleDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticleDesc.Location")));
            this.lblArticleDesc.Name = "lblArticleDesc";
            this.lblArticleDesc.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblArticleDesc.Text = "Description :";
            // 
            // lblResolution
            // 
            this.lblResolution.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblResolution.HyperLink = null;
            this.lblResolution.Location = ((System.Drawing.PointF)(resources.GetObject("lblResolution.Location")));
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblResolution.Text = "Resolution :";
            // 
            // rchArticleDesc
            // 
            this.rchArticleDesc.AutoReplaceFields = true;
            this.rchArticleDesc.BackColor = System.Drawing.Color.Transparent;
            this.rchArticleDesc.CanShrink = true;
            this.rchArticleDesc.Font = new System.Drawing.Font("Arial", 10F);
            this.rchArticleDesc.ForeColor = System.Drawing.Color.Black;
            this.rchArticleDesc.Location = ((System.Drawing.PointF)(resources.GetObject("rchArticleDesc.Location")));
            this.rchArticleDesc.Name = "rchArticleDesc";
            this.rchArticleDesc.RTF = resources.GetString("rchArticleDesc.RTF");
            this.rchArticleDesc.SelectedText = "";
            this.rchArticleDesc.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchArticleDesc.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchArticleDesc.SelectionBullet = false;
            this.rchArticleDesc.SelectionCharOffset = 0F;
            this.rchArticleDesc.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchArticleDesc.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchArticleDesc.SelectionHangingIndent = 0F;
            this.rchArticleDesc.SelectionIndent = 0F;
            this.rchArticleDesc.SelectionLength = 0;
            this.rchArticleDesc.SelectionRightIndent = 0F;
            this.rchArticleDesc.SelectionStart = 0;
            this.rchArticleDesc.Size = new System.Drawing.SizeF(7.4375F, 0.1875F);
            // 
            // rchResolution
            // 
            this.rchResolution.AutoReplaceFields = true;
            this.rchResolution.BackColor = System.Drawing.Color.Transparent;
            this.rchResolution.CanShrink = true;
            this.rchResolution.Font = new System.Drawing.Font("Arial", 10F);
            this.rchResolution.ForeColor = System.Drawing.Color.Black;
            this.rchResolution.Location = ((System.Drawing.PointF)(resources.GetObject("rchResolution.Location")));
            this.rchResolution.Name = "rchResolution";
            this.rchResolution.RTF = resources.GetString("rchResolution.RTF");
            this.rchResolution.SelectedText = "";
            this.rchResolution.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchResolution.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchResolution.SelectionBullet = false;
            this.rchResolution.SelectionCharOffset = 0F;
            this.rchResolution.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchResolution.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchResolution.SelectionHangingIndent = 0F;
            this.rchResolution.SelectionIndent = 0F;
            this.rchResolution.SelectionLength = 0;
            this.rchResolution.SelectionRightIndent = 0F;
            this.rchResolution.SelectionStart = 0;
            this.rchResolution.Size = new System.Drawing.SizeF(7.4375F, 0.1875F);
            // 
            // lblArticle
            // 
            this.lblArticle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblArticle.HyperLink = null;
            this.lblArticle.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticle.Location")));
            this.lblArticle.Name = "lblArticle";
            this.lblArticle.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
            this.lblArticle.Text = "Article Id :";
            // 
            // txtArticle
            // 
            this.txtArticle.DistinctField = null;
            this.txtArticle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArticle.Location = ((System.Drawing.PointF)(resources.GetObject("txtArticle.Location")));
            this.txtArticle.Name = "txtArticle";
            this.txtArticle.OutputFormat = null;
            this.txtArticle.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.txtArticle.Text = null;
            // 
            // Line4
            // 
            this.Line4.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.X1 = 0F;
            this.Line4.X2 = 7.5625F;
            this.Line4.Y1 = 2.24479F;
            this.Line4.Y2 = 2.24479F;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTitle.HyperLink = null;
            this.lblTitle.Location = ((System.Drawing.PointF)(resources.GetObject("lblTitle.Location")));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
            this.lblTitle.Text = "Title :";
            // 
            // rchTitle
            // 
            this.rchTitle.AutoReplaceFields = true;
            this.rchTitle.BackColor = System.Drawing.Color.Transparent;
            this.rchTitle.CanShrink = true;
            this.rchTitle.Font = new System.Drawing.Font("Arial", 10F);
            this.rchTitle.ForeColor = System.Drawing.Color.Black;
            this.rchTitle.Location = ((System.Drawing.PointF)(resources.GetObject("rchTitle.Location")));
            this.rchTitle.Name = "rchTitle";
            this.rchTitle.RTF = resources.GetString("rchTitle.RTF");
            this.rchTitle.SelectedText = "";
            this.rchTitle.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchTitle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchTitle.SelectionBullet = false;
            this.rchTitle.SelectionCharOffset = 0F;
            this.rchTitle.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchTitle.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchTitle.SelectionHangingIndent = 0F;
            this.rchTitle.SelectionIndent = 0F;
            this.rchTitle.SelectionLength = 0;
            this.rchTitle.SelectionRightIndent = 0F;
            this.rchTitle.SelectionStart = 0;
            this.rchTitle.Size = new System.Drawing.SizeF(5.75F, 0.1875F);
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
            // rchCause
            // 
            this.rchCause.AutoReplaceFields = true;
            this.rchCause.BackColor = System.Drawing.Color.Transparent;
            this.rchCause.CanShrink = true;
            this.rchCause.Font = new System.Drawing.Font("Arial", 10F);
            this.rchCause.ForeColor = System.Drawing.Color.Black;
            this.rchCause.Location = ((System.Drawing.PointF)(resources.GetObject("rchCause.Location")));
            this.rchCause.Name = "rchCause";
            this.rchCause.RTF = resources.GetString("rchCause.RTF");
            this.rchCause.SelectedText = "";
            this.rchCause.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchCause.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchCause.SelectionBullet = false;
            this.rchCause.SelectionCharOffset = 0F;
            this.rchCause.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchCause.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchCause.SelectionHangingIndent = 0F;
            this.rchCause.SelectionIndent = 0F;
            this.rchCause.SelectionLength = 0;
            this.rchCause.SelectionRightIndent = 0F;
            this.rchCause.SelectionStart = 0;
            this.rchCause.Size = new System.Drawing.SizeF(7.4375F, 0.1875F);
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCreateDate.HyperLink = null;
            this.lblCreateDate.Location = ((System.Drawing.PointF)(resources.GetObject("lblCreateDate.Location")));
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.lblCreateDate.Text = "Created Date :";
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.DistinctField = null;
            this.txtCreateDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCreateDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtCreateDate.Location")));
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.OutputFormat = null;
            this.txtCreateDate.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
            this.txtCreateDate.Text = null;
            // 
            // lblCreatedUser
            // 
            this.lblCreatedUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCreatedUser.HyperLink = null;
            this.lblCreatedUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblCreatedUser.Location")));
            this.lblCreatedUser.Name = "lblCreatedUser";
            this.lblCreatedUser.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.lblCreatedUser.Text = "Created User :";
            // 
            // txtCreatedUser
            // 
            this.txtCreatedUser.DistinctField = null;
            this.txtCreatedUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCreatedUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtCreatedUser.Location")));
            this.txtCreatedUser.Name = "txtCreatedUser";
            this.txtCreatedUser.OutputFormat = null;
            this.txtCreatedUser.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
            this.txtCreatedUser.Text = null;
            // 
            // lblAvailability
            // 
            this.lblAvailability.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAvailability.HyperLink = null;
            this.lblAvailability.Location = ((System.Drawing.PointF)(resources.GetObject("lblAvailability.Location")));
            this.lblAvailability.Name = "lblAvailability";
            this.lblAvailability.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblAvailability.Text = "Availability :";
            // 
            // txtFile
            // 
            this.txtFile.DistinctField = null;
            this.txtFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.Location = ((System.Drawing.PointF)(resources.GetObject("txtFile.Location")));
            this.txtFile.Name = "txtFile";
            this.txtFile.OutputFormat = null;
            this.txtFile.Size = new System.Drawing.SizeF(4.875F, 0.1875F);
            this.txtFile.Text = null;
            // 
            // lblAttachments
            // 
            this.lblAttachments.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAttachments.HyperLink = null;
            this.lblAttachments.Location = ((System.Drawing.PointF)(resources.GetObject("lblAttachments.Location")));
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.SizeF(1.375F, 0.1875F);
            this.lblAttachments.Text = "List of Attachments :";
            // 
            // txtAvailability
            // 
            this.txtAvailability.DistinctField = null;
            this.txtAvailability.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAvailability.Location = ((System.Drawing.PointF)(resources.GetObject("txtAvailability.Location")));
            this.txtAvailability.Name = "txtAvailability";
            this.txtAvailability.OutputFormat = null;
            this.txtAvailability.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.txtAvailability.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ghCreatedDate
            // 
            this.ghCreatedDate.CanShrink = true;
            this.ghCreatedDate.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage});
            this.ghCreatedDate.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghCreatedDate.Height = 0.3229167F;
            this.ghCreatedDate.Name = "ghCreatedDate";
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
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // RptNewKBArticles
            // 
            this.PageSettings.PaperHeight = ((float)(11F));
            this.PageSettings.PaperWidth = ((float)(8.5F));
            this.PrintWidth = 7.59375F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghCreatedDate);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-fa" +
                        "mily: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticleDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreatedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();

		}
		#endregion
	}
}
