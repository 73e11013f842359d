/*
 * Lays out the knowledge base articles of one category as an ActiveReports report. When the report
 * starts, it loads the articles through KnowledgeBase, adds a numeric sort key taken from each
 * article id, binds the detail controls and feeds them a view sorted by sub-category name and then
 * that key. For each detail record, Detail_Format turns stored date numbers into text, loads
 * attachment names, merges dates into the user boxes and prefixes the main category.
 * ReLocateControlPosition then closes the gaps left by empty sections. The start handler must run
 * first, because the per-record step uses the table and KnowledgeBase object it creates.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Microsoft.VisualBasic;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using System.Data.SqlClient;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// The report state is kept in fields because ReportStart and Detail_Format share it.
	/// ReportStart runs once per run and fills dtArticles and objKnowledgeBase. Detail_Format runs
	/// once for each detail record and reads both.
	/// </summary>
	public class RptKBDetailsSub : ActiveReport3
	{
		/// <summary>
		/// This is the category key passed to GetArticles. It is set only in the constructor.
		/// </summary>
		private string CategoryID;
		/// <summary>
		/// This holds the fetched articles plus the added "ID" column. Detail_Format checks its row
		/// count to skip its work when the category has no articles.
		/// </summary>
		private DataTable dtArticles;
		/// <summary>
		/// This is replaced by a fresh GetFileList result for every detail record. It is only read
		/// inside the same Detail_Format call.
		/// </summary>
		private DataTable dtFileList;
        /// <summary>
        /// This collects the comma-separated attachment names for the record being formatted. It is
        /// emptied again at the end of each record.
        /// </summary>
        private string Filenames = "";
        /// <summary>
        /// This is created in ReportStart from the app settings. Detail_Format reuses it for the
        /// attachment query of each record.
        /// </summary>
        private Garrario.HelpDeskBus.Reports.KnowledgeBase objKnowledgeBase;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// This turns the numeric date values stored in the change, create and last-used columns
        /// into values that Convert.ToDateTime accepts.
        /// </summary>
        private DateParser objDateParser = new DateParser();
        /// <summary>
        /// This text is put in front of each record's sub-category name, separated by " &gt; ".
        /// </summary>
        private string strMainCategory;
		private System.ComponentModel.Container components = null;
        private Label lblFileList;
        private RichTextBox rchDescription;
        private Label lblArticleDesc;
        private Label lblTitle;
        private RichTextBox rchTitle;
        private TextBox txtArticleId;
        private TextBox txtChangedDate;
        private TextBox txtCreatedDate;
        private TextBox txtCreatedUser;
        private TextBox txtFile;
        private TextBox txtChangedUser;
        private TextBox txtRecentDate;
        private Label lblCause;
        private Label lblResolution;
        private TextBox txtCause;
        private TextBox txtResolution;
        private Label Label2;
        private TextBox txtSubCategory;
        private Label lblChangedUser;
        private Label lblArticle;
        private Label lblCreatedUser;
        private Label lblRecentDate;
        private Label lblAvailability;
        private TextBox txtAvailability;
        private Label lblUrls;
        private TextBox txtUrls;
        private Label lblStatus;
        private TextBox txtStatus;
        private Label lblReadCount;
        private TextBox txtReadCount;
        private TextBox txtFoundUseful;
        private Label lblFoundUseful;
        private Label lblFoundNotFul;
        private TextBox txtFoundNotUseFul;
        /// <summary>
        /// This separator line is moved at the end of every ReLocateControlPosition call. It
        /// therefore stays under the count row wherever that row lands.
        /// </summary>
        private Line line1;
	
		/// <summary>
		/// The constructor only stores the two arguments and wires events. No data is read until
		/// ReportStart fires, so building the report does not hit the database.
		/// </summary>
		public RptKBDetailsSub(string CatID,string MainCategory)
		{
			CategoryID = CatID;
            strMainCategory = MainCategory;
			InitializeComponent();
            // The handlers are attached after InitializeComponent, because Detail does not exist
            // until then.
            ReportStart +=new EventHandler(RptKBDetailsSub_ReportStart);
            FetchData +=new FetchEventHandler(RptKBDetailsSub_FetchData);
            Detail.Format += new EventHandler(Detail_Format);
        }

		/// <summary>
		/// This prepares the run: it sets the page margins, loads the category's articles, fills
		/// the numeric sort key and binds the controls. Any exception is rethrown, so a failed load
		/// stops the report.
		/// </summary>
		private void RptKBDetailsSub_ReportStart(object sender, EventArgs e)
        {
            try
            {
                // The margins are in inches, the same unit as the designer sizes.
                PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
                this.PageSettings.Margins.Left = .10F;
                this.PageSettings.Margins.Right = .10F;
                this.PageSettings.Margins.Top = .40F;
                this.PageSettings.Margins.Bottom = .50F;

                // The connection string and database type are read from app settings on every run.
                // If a key is missing, KnowledgeBase receives null.
                string strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
                string strDbType = ConfigurationSettings.AppSettings["DbType"];
                objKnowledgeBase = new KnowledgeBase(strConnectionString, strDbType);
                // Column 1 of the result is read as the article id text below. The bound names
                // such as KBA_ARTICLE_ID must also exist in this table.
                dtArticles = objKnowledgeBase.GetArticles(CategoryID);
                string strArtId;
                int intIndex=0;
                DataRow dr;
                // This adds a numeric sort key alongside the text article id. Each run adds it to
                // a freshly fetched table, so it is never added twice.
                DataColumn drColumn = new DataColumn("ID", Type.GetType("System.Int32"));
                dtArticles.Columns.Add(drColumn);
                // When the category has no articles, DataSource and the DataField bindings are
                // never set. Detail_Format also checks the same row count before it touches
                // Fields.
                if (dtArticles.Rows.Count > 0)
                {
                    for (int i = 0; i < dtArticles.Rows.Count; i++)
                    {
                        // A DBNull id turns into "" here. The inner loop then does not run, and
                        // intIndex stays 0.
                        strArtId = dtArticles.Rows[i][1].ToString();
                        intIndex = 0;
                        // This counts every non-digit character anywhere in the id, not just the
                        // ones at the front. The count is then used as the length of the prefix to
                        // strip. Ids with letters after the digits therefore lose digits instead,
                        // and if the remainder is empty or not numeric, the Int32 column will
                        // reject it.
                        for (int j = 0; j < strArtId.Length; j++)
                        {
                            // Each character is tested on its own. A digit counts as numeric, and
                            // a letter does not, so only non-digits raise intIndex.
                            if (!Microsoft.VisualBasic.Information.IsNumeric(strArtId.Substring(j, 1)))
                            {
                                intIndex = intIndex + 1;
                            }
                        }
                        dr = dtArticles.Rows[i];
                        strArtId = dr[1].ToString();
                        // Column 18 is taken to be the "ID" column added above, so this relies on
                        // GetArticles returning exactly 18 columns. The value stored here is the
                        // article id with its first intIndex characters dropped. For example,
                        // "KB0042" has 2 non-digit characters, so "0042" is stored and becomes 42
                        // when it goes into the Int32 column.
                        dr[18] = strArtId.Substring(intIndex);
                    }
                    // The sort applies to this view only. dtArticles keeps its fetched row order,
                    // which Detail_Format does not depend on.
                    DataView dv = new DataView(dtArticles);
                    // Sorting on the numeric ID rather than the text id gives numeric order within
                    // each category. With text ordering, "KB10" would sort before "KB9".
                    dv.Sort = "KBCG_CATEGORY_NAME,ID";
                    // These names are matched against the columns of the view by name. A renamed
                    // column in GetArticles would leave the matching box blank instead of failing
                    // here.
                    txtSubCategory.DataField = "KBCG_CATEGORY_NAME";
                    txtArticleId.DataField = "KBA_ARTICLE_ID";
                    txtCreatedUser.DataField = "CREATEDBY";
                    txtChangedUser.DataField = "UPDATEDBY";
                    rchDescription.DataField = "KBA_DESC";
                    rchTitle.DataField = "KBA_TITLE";
                    txtCause.DataField = "KBA_CAUSE";
                    txtResolution.DataField = "KBA_RESOLUTION";
                    // The attachment box has no bound field. Detail_Format fills it for each
                    // record from GetFileList.
                    txtFile.DataField = "";
                    txtUrls.DataField = "KBA_URLS";
                    txtStatus.DataField = "KBA_STATUS";
                    txtReadCount.DataField = "KBA_READ_COUNT";
                    txtFoundUseful.DataField = "KBA_FOUND_USEFUL_COUNT";
                    txtFoundNotUseFul.DataField = "KBA_NOT_USEFUL_COUNT";
                    // Binding to the view rather than the table makes the detail records arrive in
                    // the sorted order set above.
                    this.DataSource = dv;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// This runs once for each detail record, after the bound values are in the controls. It
        /// rewrites several boxes from Fields and from an extra query, and then rearranges the
        /// layout.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                // With no articles, the report has no data source, so this check avoids reading
                // Fields that were never bound.
                if (dtArticles.Rows.Count > 0)
                {
                    // A stored value of "0" means no date. In that case the date text is cleared,
                    // as with the last-used date below.
                    if (this.Fields["KBA_CHANGE_DATETIME"].Value.ToString() != "0")
                        txtChangedDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["KBA_CHANGE_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                    else
                        txtChangedDate.Text = "";

                    // This uses the same "0" rule and format as the change date. The result only
                    // appears through txtCreatedUser further down.
                    if (this.Fields["KBA_CREATE_DATETIME"].Value.ToString() != "0")
                        txtCreatedDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["KBA_CREATE_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                    else
                        txtCreatedDate.Text = "";

                    // The blank text is set explicitly so that a date from the previous record
                    // does not carry over.
                    if (this.Fields["KBA_LAST_USED_DATE"].Value.ToString() != "0")
                        txtRecentDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["KBA_LAST_USED_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                    else
                        txtRecentDate.Text = "  ";
                  
                    // This makes one database call per detail record. The names are joined with
                    // commas and no trailing comma. For example, three rows "a", "b" and "c" give
                    // "a,b,c".
                    dtFileList = objKnowledgeBase.GetFileList(this.Fields["KBA_RECORD_ID"].Value.ToString());
                    // Zero rows leave Filenames as "", so txtFile is empty and
                    // ReLocateControlPosition hides the attachment row.
                    for (int i = 0; i < dtFileList.Rows.Count; i++)
                    {
                        // Only the first column of each file-list row is used as the displayed
                        // name.
                        Filenames = Filenames + dtFileList.Rows[i].ItemArray.GetValue(0).ToString();
                        if (i != dtFileList.Rows.Count - 1)
                            Filenames = Filenames + ",";
                    }
                    txtFile.Text = Filenames;
                    // Filenames is a field, so it has to be cleared here. Without this, the next
                    // record would start with this record's list.
                    Filenames = "";
                    // Values other than 0 or 1 leave txtAvailability unchanged, so it can show the
                    // previous record's text.
                    if (this.Fields["KBA_INTERNAL"].Value != null)
                    {
                        // Convert.ToInt64 accepts a numeric value or a numeric string here.
                        // Anything else throws, and the catch below rethrows it.
                        if (Convert.ToInt64(this.Fields["KBA_INTERNAL"].Value) == 0)
                            txtAvailability.Text = "Internal";
                        else if (Convert.ToInt64(this.Fields["KBA_INTERNAL"].Value) == 1)
                            txtAvailability.Text = "Internal or External";
                    }
                    // The date boxes are hidden in the designer. Their text is only shown by
                    // appending it to the user boxes as "name, date". This must run after the
                    // three date assignments above.
                    txtCreatedUser.Text = txtCreatedUser.Text + ", " + txtCreatedDate.Text;
                    // At this point Text holds the bound UPDATEDBY value for this record, so the
                    // date is appended to the current user name. For example, "name" and
                    // "01/02/2020 03:04 PM" give "name, 01/02/2020 03:04 PM".
                    txtChangedUser.Text = txtChangedUser.Text + ", " + txtChangedDate.Text;
                    // This prefixes the bound sub-category name with the main category passed to
                    // the constructor, giving "Main > Sub".
                    txtSubCategory.Text = strMainCategory + " > " + txtSubCategory.Text;
                    // This must run last, because it decides visibility from the text already
                    // placed in the boxes, including txtFile.
                    ReLocateControlPosition();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This hides each empty field, and its label, and shifts the fields below it up one slot.
        /// The checks go in order: description, resolution, URLs, attachments, status. Each step
        /// copies the current Location of the slot being freed, so the order of assignments inside
        /// each block matters. A field must take its predecessor's position before that predecessor
        /// is itself moved. The audit rows (created, updated, counts, last used) always go to the
        /// current status slot, with the count row 0.2 below. Each call first puts the moved
        /// controls back at their designer positions, so the Location changes do not carry over
        /// between records. Visible is set back in the else branches.
        /// </summary>
        private void ReLocateControlPosition()
        {
            ResetControlPositions();
            // Trim makes text that is only spaces count as empty, so such a description is hidden
            // as well.
            if (rchDescription.Text.Trim() == "")
            {
                lblArticleDesc.Visible = false;
                rchDescription.Visible = false;
                // lblStatus still holds its slot from before this block, so the audit rows move up
                // into the space that status is about to leave.
                lblCreatedUser.Location = lblStatus.Location;
                // Only Y changes for the boxes in the audit rows. Their X stays at the designer
                // value, so the labels and boxes stay in their columns side by side.
                txtCreatedUser.Location = new PointF(txtCreatedUser.Location.X, lblCreatedUser.Location.Y);
                lblChangedUser.Location = new PointF(lblChangedUser.Location.X, lblCreatedUser.Location.Y);
                txtChangedUser.Location = new PointF(txtChangedUser.Location.X, lblChangedUser.Location.Y);
                // The read-count row sits 0.2 inches below the created/updated row. Every other
                // count and date control takes its Y from this row.
                lblReadCount.Location = new PointF(lblReadCount.Location.X, lblChangedUser.Location.Y + 0.2f);
                txtReadCount.Location = new PointF(txtReadCount.Location.X, lblReadCount.Location.Y);
                lblFoundUseful.Location = new PointF(lblFoundUseful.Location.X, lblReadCount.Location.Y);
                txtFoundUseful.Location = new PointF(txtFoundUseful.Location.X, txtReadCount.Location.Y);
                lblFoundNotFul.Location = new PointF(lblFoundNotFul.Location.X, lblReadCount.Location.Y);
                txtFoundNotUseFul.Location = new PointF(txtFoundNotUseFul.Location.X, txtReadCount.Location.Y);
                lblRecentDate.Location = new PointF(lblRecentDate.Location.X, lblReadCount.Location.Y);
                txtRecentDate.Location = new PointF(txtRecentDate.Location.X, lblReadCount.Location.Y);
                // This must come after the audit rows have read lblStatus.Location, because it
                // overwrites that slot.
                lblStatus.Location = lblFileList.Location;
                // Status takes the attachment slot before the attachment controls are moved at the
                // next step. The slot is therefore still the old one.
                txtStatus.Location = txtFile.Location;

                // The attachment row takes the URL slot here. URLs are moved only afterwards, so
                // their old location is still available.
                lblFileList.Location = lblUrls.Location;
                txtFile.Location = txtUrls.Location;

                lblUrls.Location = lblResolution.Location;
                txtUrls.Location = txtResolution.Location;

                // Resolution moves into the cause slot, and Cause moves next. In this chain, each
                // row copies its lower neighbour's location before that neighbour is reassigned.
                lblResolution.Location = lblCause.Location;
                txtResolution.Location = txtCause.Location;

                // Cause takes the description's old slot. The empty-description case is the only
                // one that moves Cause, and Cause itself is never hidden.
                lblCause.Location = lblArticleDesc.Location;
                txtCause.Location = rchDescription.Location;
            }
            else
            {
                lblArticleDesc.Visible = true;
                rchDescription.Visible = true;
            }

            // This block works from the slots left by the description block. If both description
            // and resolution are empty, status first moves to the attachment slot and then to the
            // old URL slot. The attachment row moves from the URL slot to the old resolution slot,
            // and URLs move from the resolution slot to the old cause slot, so each row rises two
            // places.
            if (txtResolution.Text.Trim() == "")
            {
                lblResolution.Visible = false;
                txtResolution.Visible = false;
                // The audit rows follow lblStatus as it currently stands, which may already have
                // moved in the description block.
                lblCreatedUser.Location = lblStatus.Location;
                txtCreatedUser.Location = new PointF(txtCreatedUser.Location.X, lblCreatedUser.Location.Y);
                lblChangedUser.Location = new PointF(lblChangedUser.Location.X, lblCreatedUser.Location.Y);
                txtChangedUser.Location = new PointF(txtChangedUser.Location.X, lblChangedUser.Location.Y);
                lblReadCount.Location = new PointF(lblReadCount.Location.X, lblChangedUser.Location.Y + 0.2f);
                txtReadCount.Location = new PointF(txtReadCount.Location.X, lblReadCount.Location.Y);
                lblFoundUseful.Location = new PointF(lblFoundUseful.Location.X, lblReadCount.Location.Y);
                txtFoundUseful.Location = new PointF(txtFoundUseful.Location.X, txtReadCount.Location.Y);
                lblFoundNotFul.Location = new PointF(lblFoundNotFul.Location.X, lblReadCount.Location.Y);
                txtFoundNotUseFul.Location = new PointF(txtFoundNotUseFul.Location.X, txtReadCount.Location.Y);
                lblRecentDate.Location = new PointF(lblRecentDate.Location.X, lblReadCount.Location.Y);
                txtRecentDate.Location = new PointF(txtRecentDate.Location.X, lblReadCount.Location.Y);
                lblStatus.Location = lblFileList.Location;
                txtStatus.Location = txtFile.Location;

                // Unlike the description block, this block stops at URLs. Cause and resolution sit
                // above the freed slot and stay where they are.
                lblFileList.Location = lblUrls.Location;
                txtFile.Location = txtUrls.Location;

                lblUrls.Location = lblResolution.Location;
                txtUrls.Location = txtResolution.Location;
            }
            else
            {
                lblResolution.Visible = true;
                txtResolution.Visible = true;
            }

            // Only status and the attachment row shift here, because they are the only rows below
            // the URL slot apart from the audit rows.
            if (txtUrls.Text.Trim() == "")
            {
                lblUrls.Visible = false;
                txtUrls.Visible = false;
                // As in every block, the audit rows take lblStatus's slot before status itself
                // moves down the chain.
                lblCreatedUser.Location = lblStatus.Location;
                txtCreatedUser.Location = new PointF(txtCreatedUser.Location.X, lblCreatedUser.Location.Y);
                lblChangedUser.Location = new PointF(lblChangedUser.Location.X, lblCreatedUser.Location.Y);
                txtChangedUser.Location = new PointF(txtChangedUser.Location.X, lblChangedUser.Location.Y);
                lblReadCount.Location = new PointF(lblReadCount.Location.X, lblChangedUser.Location.Y + 0.2f);
                txtReadCount.Location = new PointF(txtReadCount.Location.X, lblReadCount.Location.Y);
                lblFoundUseful.Location = new PointF(lblFoundUseful.Location.X, lblReadCount.Location.Y);
                txtFoundUseful.Location = new PointF(txtFoundUseful.Location.X, txtReadCount.Location.Y);
                lblFoundNotFul.Location = new PointF(lblFoundNotFul.Location.X, lblReadCount.Location.Y);
                txtFoundNotUseFul.Location = new PointF(txtFoundNotUseFul.Location.X, txtReadCount.Location.Y);
                lblRecentDate.Location = new PointF(lblRecentDate.Location.X, lblReadCount.Location.Y);
                txtRecentDate.Location = new PointF(txtRecentDate.Location.X, lblReadCount.Location.Y);
                lblStatus.Location = lblFileList.Location;
                txtStatus.Location = txtFile.Location;

                lblFileList.Location = lblUrls.Location;
                txtFile.Location = txtUrls.Location;
            }
            else
            {
                lblUrls.Visible = true;
                txtUrls.Visible = true;
            }

            // The hidden attachment controls are not moved. Only the rows below them take over
            // their slot.
            if (txtFile.Text.Trim() == "")
            {
                txtFile.Visible = false;
                lblFileList.Visible = false;
                // lblStatus still marks the status slot at this step, so the audit rows take it
                // before status moves into the attachment slot.
                lblCreatedUser.Location = lblStatus.Location;
                txtCreatedUser.Location = new PointF(txtCreatedUser.Location.X, lblCreatedUser.Location.Y);
                lblChangedUser.Location = new PointF(lblChangedUser.Location.X, lblCreatedUser.Location.Y);
                txtChangedUser.Location = new PointF(txtChangedUser.Location.X, lblChangedUser.Location.Y);
                lblReadCount.Location = new PointF(lblReadCount.Location.X, lblChangedUser.Location.Y + 0.2f);
                txtReadCount.Location = new PointF(txtReadCount.Location.X, lblReadCount.Location.Y);
                lblFoundUseful.Location = new PointF(lblFoundUseful.Location.X, lblReadCount.Location.Y);
                txtFoundUseful.Location = new PointF(txtFoundUseful.Location.X, txtReadCount.Location.Y);
                lblFoundNotFul.Location = new PointF(lblFoundNotFul.Location.X, lblReadCount.Location.Y);
                txtFoundNotUseFul.Location = new PointF(txtFoundNotUseFul.Location.X, txtReadCount.Location.Y);
                lblRecentDate.Location = new PointF(lblRecentDate.Location.X, lblReadCount.Location.Y);
                txtRecentDate.Location = new PointF(txtRecentDate.Location.X, lblReadCount.Location.Y);
                lblStatus.Location = lblFileList.Location;
                txtStatus.Location = txtFile.Location;
            }
            else
            {
                txtFile.Visible = true;
                lblFileList.Visible = true;
            }
            // This is the last row in the chain, so nothing below it moves apart from the audit
            // rows.
            if (txtStatus.Text.Trim() == "")
            {
                lblStatus.Visible = false;
                txtStatus.Visible = false;
                // Status is hidden, but the audit rows still take its slot, so no gap is left.
                lblCreatedUser.Location = lblStatus.Location;
                txtCreatedUser.Location = new PointF(txtCreatedUser.Location.X, lblCreatedUser.Location.Y);
                lblChangedUser.Location = new PointF(lblChangedUser.Location.X, lblCreatedUser.Location.Y);
                txtChangedUser.Location = new PointF(txtChangedUser.Location.X, lblChangedUser.Location.Y);
                lblReadCount.Location = new PointF(lblReadCount.Location.X, lblChangedUser.Location.Y + 0.2f);
                txtReadCount.Location = new PointF(txtReadCount.Location.X, lblReadCount.Location.Y);
                lblFoundUseful.Location = new PointF(lblFoundUseful.Location.X, lblReadCount.Location.Y);
                txtFoundUseful.Location = new PointF(txtFoundUseful.Location.X, txtReadCount.Location.Y);
                lblFoundNotFul.Location = new PointF(lblFoundNotFul.Location.X, lblReadCount.Location.Y);
                txtFoundNotUseFul.Location = new PointF(txtFoundNotUseFul.Location.X, txtReadCount.Location.Y);
                lblRecentDate.Location = new PointF(lblRecentDate.Location.X, lblReadCount.Location.Y);
                txtRecentDate.Location = new PointF(txtRecentDate.Location.X, lblReadCount.Location.Y);
            }
            else
            {
                lblStatus.Visible = true;
                txtStatus.Visible = true;
            }
            // The separator line is placed 0.4 below the read-count row so that it follows
            // wherever that row ends up.
            line1.Location = new PointF(0, txtReadCount.Location.Y + 0.4f);
        }

        /// <summary>
        /// This puts every control that ReLocateControlPosition may move back at the designer
        /// position stored in the report's resources. The attachment, URL and other shifts are
        /// therefore computed from the same start on every record. line1 is not listed, because it
        /// is placed again at the end of each relayout.
        /// </summary>
        private void ResetControlPositions()
        {
            // This reads the same resource set that InitializeComponent uses for the initial
            // Location values.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RptKBDetailsSub));
            // This covers all 22 movable controls. A control that is added to the shifting logic
            // but not to this array would keep its previous record's position.
            ARControl[] controls = new ARControl[] {
                lblCreatedUser, txtCreatedUser, lblChangedUser, txtChangedUser,
                lblReadCount, txtReadCount, lblFoundUseful, txtFoundUseful,
                lblFoundNotFul, txtFoundNotUseFul, lblRecentDate, txtRecentDate,
                lblStatus, txtStatus, lblFileList, txtFile, lblUrls, txtUrls,
                lblResolution, txtResolution, lblCause, txtCause };
            // The key is built from each control's Name plus ".Location". This matches because
            // InitializeComponent sets every Name to the same text as its resource key. Unboxing a
            // missing entry to PointF would throw.
            foreach (ARControl control in controls)
                control.Location = (PointF)resources.GetObject(control.Name + ".Location");
        }

		private void RptKBDetailsSub_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
        }

		#region ActiveReports Designer generated code
        /// <summary>
        /// This follows the usual Dispose pattern. The container is released only on an explicit
        /// dispose, and the base report is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a container that was never created. Without it, the call would
            // throw on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptKBDetailsSub));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.lblFileList = new DataDynamics.ActiveReports.Label();
            this.rchDescription = new DataDynamics.ActiveReports.RichTextBox();
            this.lblArticleDesc = new DataDynamics.ActiveReports.Label();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.rchTitle = new DataDynamics.ActiveReports.RichTextBox();
            this.txtArticleId = new DataDynamics.ActiveReports.TextBox();
            this.txtChangedDate = new DataDynamics.ActiveReports.TextBox();
            this.txtCreatedDate = new DataDynamics.ActiveReports.TextBox();
            this.txtCreatedUser = new DataDynamics.ActiveReports.TextBox();
            this.txtFile = new DataDynamics.ActiveReports.TextBox();
            this.txtChangedUser = new DataDynamics.ActiveReports.TextBox();
            this.txtRecentDate = new DataDynamics.ActiveReports.TextBox();
            this.lblCause = new DataDynamics.ActiveReports.Label();
            this.lblResolution = new DataDynamics.ActiveReports.Label();
            this.txtCause = new DataDynamics.ActiveReports.TextBox();
            this.txtResolution = new DataDynamics.ActiveReports.TextBox();
            this.lblAvailability = new DataDynamics.ActiveReports.Label();
            this.txtAvailability = new DataDynamics.ActiveReports.TextBox();
            this.lblUrls = new DataDynamics.ActiveReports.Label();
            this.txtUrls = new DataDynamics.ActiveReports.TextBox();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.lblReadCount = new DataDynamics.ActiveReports.Label();
            this.txtReadCount = new DataDynamics.ActiveReports.TextBox();
            this.txtFoundUseful = new DataDynamics.ActiveReports.TextBox();
            this.lblFoundUseful = new DataDynamics.ActiveReports.Label();
            this.lblFoundNotFul = new DataDynamics.ActiveReports.Label();
            this.txtFoundNotUseFul = new DataDynamics.ActiveReports.TextBox();
            this.lblArticle = new DataDynamics.ActiveReports.Label();
            this.txtSubCategory = new DataDynamics.ActiveReports.TextBox();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.lblCreatedUser = new DataDynamics.ActiveReports.Label();
            this.lblChangedUser = new DataDynamics.ActiveReports.Label();
            this.lblRecentDate = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticleDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUrls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoundUseful)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFoundUseful)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFoundNotFul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoundNotUseFul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreatedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecentDate)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFileList,
            this.rchDescription,
            this.lblArticleDesc,
            this.lblTitle,
            this.rchTitle,
            this.txtArticleId,
            this.txtChangedDate,
            this.txtCreatedDate,
            this.txtCreatedUser,
            this.txtFile,
            this.txtChangedUser,
            this.txtRecentDate,
            this.lblCause,
            this.lblResolution,
            this.txtCause,
            this.txtResolution,
            this.lblAvailability,
            this.txtAvailability,
            this.lblUrls,
            this.txtUrls,
            this.lblStatus,
            this.txtStatus,
            this.lblReadCount,
            this.txtReadCount,
            this.txtFoundUseful,
            this.lblFoundUseful,
            this.lblFoundNotFul,
            this.txtFoundNotUseFul,
            this.lblArticle,
            this.txtSubCategory,
            this.Label2,
            this.lblCreatedUser,
            this.lblChangedUser,
            this.lblRecentDate,
            this.line1});
            this.Detail.Height = 3.729167F;
            this.Detail.Name = "Detail";

            this.lblFileList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblFileList.HyperLink = null;
            this.lblFileList.Location = ((System.Drawing.PointF)(resources.GetObject("lblFileList.Location")));
            this.lblFileList.Name = "lblFileList";
            this.lblFileList.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
            this.lblFileList.Text = "List of Attachments : ";

            this.rchDescription.AutoReplaceFields = true;
            this.rchDescription.BackColor = System.Drawing.Color.Transparent;
            this.rchDescription.CanShrink = true;
            this.rchDescription.Font = new System.Drawing.Font("Arial", 10F);
            this.rchDescription.ForeColor = System.Drawing.Color.Black;
            this.rchDescription.Location = ((System.Drawing.PointF)(resources.GetObject("rchDescription.Location")));
            this.rchDescription.Name = "rchDescription";
            this.rchDescription.RTF = resources.GetString("rchDescription.RTF");
            this.rchDescription.SelectedText = "";
            this.rchDescription.SelectionAlignment = DataDynamics.ActiveReports.TextAlignment.Left;
            this.rchDescription.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchDescription.SelectionBullet = false;
            this.rchDescription.SelectionCharOffset = 0F;
            this.rchDescription.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rchDescription.SelectionFont = new System.Drawing.Font("Arial", 10F);
            this.rchDescription.SelectionHangingIndent = 0F;
            this.rchDescription.SelectionIndent = 0F;
            this.rchDescription.SelectionLength = 0;
            this.rchDescription.SelectionRightIndent = 0F;
            this.rchDescription.SelectionStart = 0;
            this.rchDescription.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);

            this.lblArticleDesc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblArticleDesc.HyperLink = null;
            this.lblArticleDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticleDesc.Location")));
            this.lblArticleDesc.Name = "lblArticleDesc";
            this.lblArticleDesc.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblArticleDesc.Text = "Description :";

            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTitle.HyperLink = null;
            this.lblTitle.Location = ((System.Drawing.PointF)(resources.GetObject("lblTitle.Location")));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.SizeF(0.6875F, 0.1875F);
            this.lblTitle.Text = "Title :";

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
            this.rchTitle.Size = new System.Drawing.SizeF(6.3125F, 0.1875F);

            this.txtArticleId.DistinctField = null;
            this.txtArticleId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtArticleId.Location = ((System.Drawing.PointF)(resources.GetObject("txtArticleId.Location")));
            this.txtArticleId.Name = "txtArticleId";
            this.txtArticleId.OutputFormat = null;
            this.txtArticleId.Size = new System.Drawing.SizeF(1.25F, 0.1875F);
            this.txtArticleId.Text = null;

            this.txtChangedDate.DistinctField = null;
            this.txtChangedDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtChangedDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtChangedDate.Location")));
            this.txtChangedDate.Name = "txtChangedDate";
            this.txtChangedDate.OutputFormat = null;
            this.txtChangedDate.Size = new System.Drawing.SizeF(1.5F, 0.188F);
            this.txtChangedDate.Text = null;
            this.txtChangedDate.Visible = false;

            this.txtCreatedDate.DistinctField = null;
            this.txtCreatedDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreatedDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtCreatedDate.Location")));
            this.txtCreatedDate.Name = "txtCreatedDate";
            this.txtCreatedDate.OutputFormat = null;
            this.txtCreatedDate.Size = new System.Drawing.SizeF(1.438F, 0.188F);
            this.txtCreatedDate.Text = null;
            this.txtCreatedDate.Visible = false;

            this.txtCreatedUser.DistinctField = null;
            this.txtCreatedUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreatedUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtCreatedUser.Location")));
            this.txtCreatedUser.Name = "txtCreatedUser";
            this.txtCreatedUser.OutputFormat = null;
            this.txtCreatedUser.Size = new System.Drawing.SizeF(2.8125F, 0.1875F);
            this.txtCreatedUser.Text = null;

            this.txtFile.CanShrink = true;
            this.txtFile.DistinctField = null;
            this.txtFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFile.Location = ((System.Drawing.PointF)(resources.GetObject("txtFile.Location")));
            this.txtFile.Name = "txtFile";
            this.txtFile.OutputFormat = null;
            this.txtFile.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);
            this.txtFile.Text = null;

            this.txtChangedUser.DistinctField = null;
            this.txtChangedUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtChangedUser.Location = ((System.Drawing.PointF)(resources.GetObject("txtChangedUser.Location")));
            this.txtChangedUser.Name = "txtChangedUser";
            this.txtChangedUser.OutputFormat = null;
            this.txtChangedUser.Size = new System.Drawing.SizeF(2.75F, 0.1875F);
            this.txtChangedUser.Text = null;

            this.txtRecentDate.DistinctField = null;
            this.txtRecentDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRecentDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtRecentDate.Location")));
            this.txtRecentDate.Name = "txtRecentDate";
            this.txtRecentDate.OutputFormat = null;
            this.txtRecentDate.Size = new System.Drawing.SizeF(1.438F, 0.188F);
            this.txtRecentDate.Text = null;

            this.lblCause.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCause.HyperLink = null;
            this.lblCause.Location = ((System.Drawing.PointF)(resources.GetObject("lblCause.Location")));
            this.lblCause.Name = "lblCause";
            this.lblCause.Size = new System.Drawing.SizeF(0.4375F, 0.1875F);
            this.lblCause.Text = "Cause :";

            this.lblResolution.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblResolution.HyperLink = null;
            this.lblResolution.Location = ((System.Drawing.PointF)(resources.GetObject("lblResolution.Location")));
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblResolution.Text = "Resolution :";

            this.txtCause.CanShrink = true;
            this.txtCause.DistinctField = null;
            this.txtCause.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCause.Location = ((System.Drawing.PointF)(resources.GetObject("txtCause.Location")));
            this.txtCause.Name = "txtCause";
            this.txtCause.OutputFormat = null;
            this.txtCause.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);
            this.txtCause.Text = null;

            this.txtResolution.CanShrink = true;
            this.txtResolution.DistinctField = null;
            this.txtResolution.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtResolution.Location = ((System.Drawing.PointF)(resources.GetObject("txtResolution.Location")));
            this.txtResolution.Name = "txtResolution";
            this.txtResolution.OutputFormat = null;
            this.txtResolution.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);
            this.txtResolution.Text = null;

            this.lblAvailability.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAvailability.HyperLink = null;
            this.lblAvailability.Location = ((System.Drawing.PointF)(resources.GetObject("lblAvailability.Location")));
            this.lblAvailability.Name = "lblAvailability";
            this.lblAvailability.Size = new System.Drawing.SizeF(0.75F, 0.2F);
            this.lblAvailability.Text = "Availability :";

            this.txtAvailability.DistinctField = null;
            this.txtAvailability.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAvailability.Location = ((System.Drawing.PointF)(resources.GetObject("txtAvailability.Location")));
            this.txtAvailability.Name = "txtAvailability";
            this.txtAvailability.OutputFormat = null;
            this.txtAvailability.Size = new System.Drawing.SizeF(1.4375F, 0.2F);
            this.txtAvailability.Text = null;

            this.lblUrls.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblUrls.HyperLink = null;
            this.lblUrls.Location = ((System.Drawing.PointF)(resources.GetObject("lblUrls.Location")));
            this.lblUrls.Name = "lblUrls";
            this.lblUrls.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblUrls.Text = "URL\'s :";

            this.txtUrls.CanShrink = true;
            this.txtUrls.DistinctField = null;
            this.txtUrls.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtUrls.Location = ((System.Drawing.PointF)(resources.GetObject("txtUrls.Location")));
            this.txtUrls.Name = "txtUrls";
            this.txtUrls.OutputFormat = null;
            this.txtUrls.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);
            this.txtUrls.Text = null;

            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStatus.HyperLink = null;
            this.lblStatus.Location = ((System.Drawing.PointF)(resources.GetObject("lblStatus.Location")));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblStatus.Text = "Status :";

            this.txtStatus.CanShrink = true;
            this.txtStatus.DistinctField = null;
            this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtStatus.Location = ((System.Drawing.PointF)(resources.GetObject("txtStatus.Location")));
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OutputFormat = null;
            this.txtStatus.Size = new System.Drawing.SizeF(6.6875F, 0.1875F);
            this.txtStatus.Text = null;

            this.lblReadCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblReadCount.HyperLink = null;
            this.lblReadCount.Location = ((System.Drawing.PointF)(resources.GetObject("lblReadCount.Location")));
            this.lblReadCount.Name = "lblReadCount";
            this.lblReadCount.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblReadCount.Text = "Read Count :";

            this.txtReadCount.CanShrink = true;
            this.txtReadCount.DistinctField = null;
            this.txtReadCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtReadCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtReadCount.Location")));
            this.txtReadCount.Name = "txtReadCount";
            this.txtReadCount.OutputFormat = null;
            this.txtReadCount.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.txtReadCount.Text = null;

            this.txtFoundUseful.DistinctField = null;
            this.txtFoundUseful.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFoundUseful.Location = ((System.Drawing.PointF)(resources.GetObject("txtFoundUseful.Location")));
            this.txtFoundUseful.Name = "txtFoundUseful";
            this.txtFoundUseful.OutputFormat = null;
            this.txtFoundUseful.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.txtFoundUseful.Text = null;

            this.lblFoundUseful.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblFoundUseful.HyperLink = null;
            this.lblFoundUseful.Location = ((System.Drawing.PointF)(resources.GetObject("lblFoundUseful.Location")));
            this.lblFoundUseful.Name = "lblFoundUseful";
            this.lblFoundUseful.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.lblFoundUseful.Text = "Found Useful :";

            this.lblFoundNotFul.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblFoundNotFul.HyperLink = null;
            this.lblFoundNotFul.Location = ((System.Drawing.PointF)(resources.GetObject("lblFoundNotFul.Location")));
            this.lblFoundNotFul.Name = "lblFoundNotFul";
            this.lblFoundNotFul.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
            this.lblFoundNotFul.Text = "Found Not Useful :";

            this.txtFoundNotUseFul.DistinctField = null;
            this.txtFoundNotUseFul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFoundNotUseFul.Location = ((System.Drawing.PointF)(resources.GetObject("txtFoundNotUseFul.Location")));
            this.txtFoundNotUseFul.Name = "txtFoundNotUseFul";
            this.txtFoundNotUseFul.OutputFormat = null;
            this.txtFoundNotUseFul.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.txtFoundNotUseFul.Text = null;

            this.lblArticle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblArticle.HyperLink = null;
            this.lblArticle.Location = ((System.Drawing.PointF)(resources.GetObject("lblArticle.Location")));
            this.lblArticle.Name = "lblArticle";
            this.lblArticle.Size = new System.Drawing.SizeF(0.625F, 0.2F);
            this.lblArticle.Text = "Article Id :";

            this.txtSubCategory.DistinctField = null;
            this.txtSubCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtSubCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtSubCategory.Location")));
            this.txtSubCategory.Name = "txtSubCategory";
            this.txtSubCategory.OutputFormat = null;
            this.txtSubCategory.Size = new System.Drawing.SizeF(2.625F, 0.1875F);
            this.txtSubCategory.Text = null;

            this.Label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Label2.HyperLink = null;
            this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.SizeF(0.6875F, 0.2F);
            this.Label2.Text = "Category  :";

            this.lblCreatedUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCreatedUser.HyperLink = null;
            this.lblCreatedUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblCreatedUser.Location")));
            this.lblCreatedUser.Name = "lblCreatedUser";
            this.lblCreatedUser.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.lblCreatedUser.Text = "Created By :";

            this.lblChangedUser.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblChangedUser.HyperLink = null;
            this.lblChangedUser.Location = ((System.Drawing.PointF)(resources.GetObject("lblChangedUser.Location")));
            this.lblChangedUser.Name = "lblChangedUser";
            this.lblChangedUser.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
            this.lblChangedUser.Text = "Updated By :";

            this.lblRecentDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblRecentDate.HyperLink = null;
            this.lblRecentDate.Location = ((System.Drawing.PointF)(resources.GetObject("lblRecentDate.Location")));
            this.lblRecentDate.Name = "lblRecentDate";
            this.lblRecentDate.Size = new System.Drawing.SizeF(1.1875F, 0.1875F);
            this.lblRecentDate.Text = "Last Used Date :";

            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.9375F;
            this.line1.Y1 = 3.5625F;
            this.line1.Y2 = 3.5625F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // RptKBDetailsSub
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.083333F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticleDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUrls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoundUseful)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFoundUseful)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFoundNotFul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoundNotUseFul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreatedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecentDate)).EndInit();

        }
		#endregion
	}
}
