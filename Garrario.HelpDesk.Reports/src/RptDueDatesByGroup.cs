/*
 * Builds a printed list of help desk tickets grouped by support group, showing each ticket's due
 * date, resolution date and the time between them. The caller sets the write-only properties, and
 * then ActiveReports raises ReportStart. ReportStart queries the tickets through
 * Garrario.HelpDeskBus.Reports.Issues and binds either the whole result or, when DueDateType is 1,
 * a filtered copy built by GetOverDueIssues. DataInitialize resets the row counter. FetchData then
 * runs per record: it looks up the product name, computes the differential and turns the numeric
 * date fields into display text. The fields index and intDueDateRowCount are shared by these
 * handlers and decide when fetching stops.
 */
using System;
using System.IO; 
using System.Web.UI;
using System.Configuration;
using System.Data;
using System.Drawing;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for RptDueDatesByGroup.
    /// </summary>
    public class RptDueDatesByGroup : DataDynamics.ActiveReports.ActiveReport3
	{
        #region Class Level Declarations
        /// <summary>
        /// One parser and one age calculator are shared by every row the report fetches.
        /// </summary>
        private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
        /// <summary>
        /// Used by FetchData to return days, hours and minutes between a due date and a resolution
        /// date through three ref arguments.
        /// </summary>
        private Garrario.HelpDeskBus.Issues.IssueAge objIssueDifferential = new Garrario.HelpDeskBus.Issues.IssueAge();
        /// <summary>
        /// Raw query result from ReportStart. GetOverDueIssues reads its columns and rows but binds
        /// a separate table.
        /// </summary>
        private DataTable dtDueDate;
        /// <summary>
        /// Zero-based position of the last fetched record. DataInitialize sets it to -1 and
        /// FetchData compares it with intDueDateRowCount.
        /// </summary>
        private int index;
        /// <summary>
        /// Zero-based index of the last row in the bound table, or -1 when that table is empty.
        /// </summary>
        private int intDueDateRowCount;
        /// <summary>
        /// Per-row scratch values for FetchData, overwritten on each fetch whose due date is not
        /// "0".
        /// </summary>
        private DateTime dtDueDateTime;
        private DateTime dtResolvedDate;
        /// <summary>
        /// Written by FetchData on every row. ReportStart reads the same settings into locals of
        /// the same name.
        /// </summary>
        private string strConnectionString;
        private string strDbType;
        /// <summary>
        /// Output values of GetIssueAge for the current row, cleared before each call.
        /// </summary>
        private int intDays;
        private int intHour;
        private int intMintues;
        /// <summary>
        /// Query inputs that reach GetDueDatebyGroup unchanged. They can only be set through the
        /// properties below.
        /// </summary>
        private string vDateFilter;
        private string vStartDate;
        private string vEndDate;
        private string vMainStatus;
        private string vQueryText;
        /// <summary>
        /// Path of the logo image, loaded in ReportStart when it is not null or empty.
        /// </summary>
        private string vLogoSrc;
        /// <summary>
        /// An int defaults to 0, so the full list is shown unless the property is set to 1.
        /// </summary>
        private int vDueDateType;
        #endregion

        #region Report Controls
        /// <summary>
        /// InitializeComponent creates and lays out these sections and controls. The handlers only
        /// change their text, visibility and data fields.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
        /// <summary>
        /// Placed in the group header, so it shows SG_GROUP_NAME once at the start of each group.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtAssignedGp;
        /// <summary>
        /// Hidden when the report starts, and shown only when BindData gets a table with no rows.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label8;
        /// <summary>
        /// Hidden page-count boxes. txtPage runs its count over all pages and txtPageTot holds a
        /// plain page count. PageHeader_BeforePrint reads both.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.TextBox txtIssueNo;
        private DataDynamics.ActiveReports.TextBox txtIssueType;
        private DataDynamics.ActiveReports.TextBox txtCategory;
        /// <summary>
        /// Bound to IS_PRODUCT_INSTANCE_ID, which FetchData replaces with the product name before
        /// the detail prints.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtPdt;
        private DataDynamics.ActiveReports.TextBox txtAssignedTech;
        private DataDynamics.ActiveReports.TextBox txtDueDate;
        private DataDynamics.ActiveReports.TextBox txtDateResolved;
        /// <summary>
        /// Not bound to a column. FetchData sets its text directly for each row.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtDifferential;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label10;
        #endregion

        /// <summary>
        /// Class Constructor
        /// </summary>
	    public RptDueDatesByGroup()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
            // The handlers are attached after InitializeComponent so that the controls they use
            // already exist.
            ReportStart += new System.EventHandler(this.RptDueDatesByGroup_ReportStart);
            // FetchData rewrites field values for each record before they reach the bound text
            // boxes.
            FetchData += new FetchEventHandler(this.RptDueDatesByGroup_FetchData);
            // DataInitialize resets index so that a new run counts records from the start.
            DataInitialize += new System.EventHandler(this.RptDueDatesByGroup_DataInitialize);
		}

        #region Public Properties
        /// <summary>
        /// Contains the date range for the report
        /// </summary>
        public string DateFilter
        {
            // The properties are write-only and are read in ReportStart, so they must be set
            // before the report runs.
            set
            {
                // Passed to GetDueDatebyGroup as given, with no format check here.
                vDateFilter = value;
            }
        }

        /// <summary>
        /// Contains the start date for the report
        /// </summary>
        public string StartDate
        {
            set
            {
                // Kept as text and handed to the query unchanged, like EndDate.
                vStartDate = value;
            }
        }

        /// <summary>
        /// Contains the End date of the report
        /// </summary>
        public string EndDate
        {
            set
            {
                vEndDate = value;
            }
        }

        /// <summary>
        /// Contains the Selected Status details for the report
        /// </summary>
        public string MainStatus
        {
            set
            {
                // Passed as the last argument of GetDueDatebyGroup.
                vMainStatus = value;
            }
        }

        /// <summary>
        /// Contains the Select query text for the report
        /// </summary>
        public string QueryText
        {
            set
            {
                // Passed as the first argument of GetDueDatebyGroup. The columns it returns must
                // include every column name that BindData and GetOverDueIssues use.
                vQueryText = value;
            }
        }

        /// <summary>
        /// Path to the branding logo image
        /// </summary>
        public string LogoSrc
        {
            set
            {
                // If this is non-empty, it must name a readable image file, or Image.FromFile
                // throws in ReportStart and the report does not run.
                vLogoSrc = value;
            }
        }

        /// <summary>
        /// Contains DueDate type, 0 for normal truing, 1 for overdue issues
        /// </summary>
        public int DueDateType
        {
            // Set to 0 to list all tickets or 1 to list only overdue ones.
            set
            {
                // Values other than 0 and 1 leave the report unbound (see ReportStart).
                vDueDateType = value;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// This event is used to call the function to get the Due Date report information fron the database 
        /// and bind the data to the report
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void RptDueDatesByGroup_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                // The logo is optional. When no path is given the picture stays empty.
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    pictLogo.Image = Image.FromFile(vLogoSrc);
                }
                // Margins are in inches. The left and right margins leave room for the 7.46 inch
                // print width on 8.5 inch paper.
                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
                this.PageSettings.Margins.Left = 0.5f;
                this.PageSettings.Margins.Right = 0.3f;
                this.PageSettings.Margins.Top = 0.4f;
                this.PageSettings.Margins.Bottom = 0.5f;
                // The report's creation time, set once per run beside the Created label rather
                // than on each page.
                this.txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                // Starts hidden and is turned on again only by BindData's empty-table branch.
                this.txtMessage.Visible = false;
                // The connection settings are read from application configuration each time the
                // report starts.
                string strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                string strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                // A new business object is built for each run from the two configuration settings.
                Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType);
                // All five filter values go to the query as given. The order of the returned rows
                // decides how the group header breaks.
                dtDueDate = objIssues.GetDueDatebyGroup(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus);
                // 0 lists every ticket returned by the query, and 1 keeps only overdue ones. Any
                // other value binds no data source.
                if (vDueDateType == 0)
                {
                    // With 3 rows this stores 2. Paired with index starting at -1, FetchData then
                    // allows exactly three fetches before it sets EOF.
                    intDueDateRowCount = dtDueDate.Rows.Count - 1;
                    BindData(dtDueDate);
                }
                else if (vDueDateType == 1)
                {
                    // GetOverDueIssues builds its own table and sets intDueDateRowCount from it,
                    // so the count is not set on this branch.
                    GetOverDueIssues();
                }
            }
            catch(Exception ex)
            {
                // Failures from loading the logo or querying the data stop report generation here.
                throw ex;
            }
        }

        /// <summary>
        /// This event is used to Fetch the data from the Data Table and bind the data to the report
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="eArgs">FetchEventArgs</param>
        private void RptDueDatesByGroup_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            try
            {
                // Holds the differential text. Every path below assigns it before it is shown.
                string strRes = "";
                // index only counts records against intDueDateRowCount so that EOF is raised after
                // the last row of whichever table was bound. An empty table gives a count of -1,
                // so the first fetch ends the report.
                if (index >= intDueDateRowCount)
                {
                    eArgs.EOF = true;
                    return;
                }
                else
                {
                    // EOF is cleared explicitly so that fetching continues for this record.
                    eArgs.EOF = false;
                }
                // Incremented after the EOF test, so index always holds the position of the record
                // now being fetched.
                index++;
                // The settings are read again and a new Issues object is created for every row,
                // just to look up one product name.
                strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType);
                // The field holds an instance id on arrival and is replaced with the product name
                // for display. This means one lookup per row.
                this.Fields["IS_PRODUCT_INSTANCE_ID"].Value = objIssues.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
                // A due date stored as "0" means none was set, so the differential is shown as
                // zero instead of being computed.
                if (this.Fields["IS_DUE_DATE"].Value.ToString() == "0")
                {
                    strRes = "0 days 0 hours 0 minutes";
                }
                else 
                {
                    // An unresolved ticket is aged up to midnight today. The overdue filter
                    // instead compares against the current time.
                    if (this.Fields["IS_RESOLVED_DATETIME"].Value == null || this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() == "0" || this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() == "")
                    {
                        dtResolvedDate = DateTime.Today;
                    }
                    else
                    {
                        // The stored number goes through GetDateFromNumber, then to text, then
                        // back to a DateTime, so the text must parse under the current culture.
                        dtResolvedDate = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)).ToString());
                    }
                    // The due date is known here to be something other than "0", so
                    // Convert.ToInt64 receives a stored numeric date.
                    dtDueDateTime = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value)).ToString());
                    // These are reset before each call so that values from the previous row are
                    // not passed back in by reference.
                    intDays = 0;
                    intHour = 0;
                    intMintues = 0;
                    // The due date is passed as a DateTime and the resolved date as text. The
                    // three counters come back by reference.
                    objIssueDifferential.GetIssueAge(dtDueDateTime, dtResolvedDate.ToString(), ref intDays, ref intHour, ref intMintues);
                    // For example, 2, 5 and 30 give "2 days 5 hours 30 minutes".
                    strRes = intDays.ToString() + " days " + intHour.ToString() + " hours " + intMintues.ToString() + " minutes";
                }
                // The differential must be computed before the two date fields below are
                // overwritten with formatted text. After that, Convert.ToInt64 on them would
                // throw.
                this.txtDifferential.Text = strRes;
                // A null field is left unchanged. Any other value becomes formatted text or blank
                // spaces.
                if (this.Fields["IS_DUE_DATE"].Value != null)
                {
                    if (this.Fields["IS_DUE_DATE"].Value.ToString() != "0")
                    {
                        // Uses the same MM/dd/yyyy hh:mm tt pattern as the Created time in the
                        // header, for example 03/04/2024 02:15 PM.
                        this.Fields["IS_DUE_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                    }
                    else
                    {
                        // Blank text replaces "0" so a missing date prints as empty, not as a
                        // number.
                        this.Fields["IS_DUE_DATE"].Value = "  ";
                    }
                }
                if (this.Fields["IS_RESOLVED_DATETIME"].Value != null)
                {
                    // Both "0" and the empty string count as not resolved, the same test used for
                    // the differential above.
                    if (this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "")
                    {
                        this.Fields["IS_RESOLVED_DATETIME"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                    }
                    else
                    {
                        this.Fields["IS_RESOLVED_DATETIME"].Value = "  ";
                    }
                }
                // The group header breaks on SG_GROUP_NAME, so blank names are given a shared
                // label and grouped together.
                if (this.Fields["SG_GROUP_NAME"].Value.ToString() == "")
                {
                    // Only the empty string is replaced, so rows with this label sort wherever the
                    // query placed them.
                    this.Fields["SG_GROUP_NAME"].Value = "No Group Specified";
                }
            }
            catch (Exception ex)
            {
                // Conversion or lookup errors for any row are rethrown to the report engine, and
                // generation stops.
                throw ex;
            }
        }

        /// <summary>
        /// This event is used to set the index initially to -1
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void RptDueDatesByGroup_DataInitialize(object sender, System.EventArgs e)
        {
            // Must start one below the first row because FetchData increments before use, so the
            // first fetch sees 0. Restarting the report resets the count here.
            index = -1;
        }

        /// <summary>
        /// This event is used to Concatenate the Page Number with Total Number of pages and display in the header.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void PageHeader_BeforePrint(object sender, System.EventArgs e)
        {
            // txtPage and txtPageTot are hidden page-count boxes. Their text is combined into this
            // one visible line.
            this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// This method is used to bind the data to the report
        /// </summary>
        /// <param name="dtDueDateReport">DataTable</param>
        private void BindData(DataTable dtDueDateReport)
        {
            // The control bindings and the data source are only set when there are rows.
            if (dtDueDateReport.Rows.Count > 0)
            {
                // Groups form from consecutive rows that share this value, so the query result is
                // expected in group order.
                GroupHeader1.DataField = "SG_GROUP_NAME";
                // Each text box reads the column with the same name from the bound table, so both
                // the query result and the filtered copy must use these names.
                this.txtAssignedGp.DataField = "SG_GROUP_NAME";
                this.txtIssueNo.DataField = "IS_ISSUE_NO";
                this.txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";
                this.txtCategory.DataField = "ICG_CATEGORY_NAME";
                this.txtPdt.DataField = "IS_PRODUCT_INSTANCE_ID";
                this.txtAssignedTech.DataField = "US_FULL_NAME";
                this.txtDueDate.DataField = "IS_DUE_DATE";
                this.txtDateResolved.DataField = "IS_RESOLVED_DATETIME";
                // The data source is assigned after the bindings. The caller sets
                // intDueDateRowCount before calling here, and FetchData needs it.
                this.DataSource = dtDueDateReport;
            }
            else
            {
                // With no rows, the detail and group footer are hidden and the message shown in
                // the group header is used instead.
                this.Detail.Visible = false;
                this.GroupFooter1.Visible = false;
                this.txtMessage.Visible = true;
                this.txtMessage.Text = "No matching records found";
            }
        }

        /// <summary>
        /// This method is used to get the Overdue issues between the given date range
        /// </summary>
        private void GetOverDueIssues()
        {
            // The result table copies the column names and types of the query result. Only the
            // eight displayed columns are filled, and any others stay null.
            DataTable dtResTab = new DataTable();
            foreach (DataColumn dcCol in dtDueDate.Columns)
            {
                dtResTab.Columns.Add(dcCol.ColumnName.ToString(), dcCol.DataType);
            }
            // Each source row is tested once. blnCond becomes true only when the row counts as
            // overdue.
            foreach (DataRow drRow in dtDueDate.Rows)
            {
                bool blnCond = false;
                // A ticket resolved after its due date counts as overdue. Tickets with no due date
                // are never included.
                if (drRow["IS_RESOLVED_DATETIME"].ToString() != "0" && drRow["IS_RESOLVED_DATETIME"].ToString() != null && drRow["IS_RESOLVED_DATETIME"].ToString() != "")
                {
                    if (drRow["IS_DUE_DATE"].ToString() != null && drRow["IS_DUE_DATE"].ToString() != "0" && drRow["IS_DUE_DATE"].ToString() != "")
                    {
                        // Both stored numbers are converted the same way before they are compared.
                        // A ticket resolved exactly at its due time is not overdue.
                        if(Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drRow["IS_RESOLVED_DATETIME"]))) > Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drRow["IS_DUE_DATE"]))))
                        {
                            blnCond = true;
                        }
                    }
                }
                else if (drRow["IS_RESOLVED_DATETIME"].ToString() == "0" || drRow["IS_RESOLVED_DATETIME"].ToString() == "" || drRow["IS_RESOLVED_DATETIME"].ToString() == null)
                {
                    // For unresolved tickets, the row counts as overdue when the current time is
                    // past the due date. For example, a due date one minute ago qualifies.
                    if (drRow["IS_DUE_DATE"].ToString() != null && drRow["IS_DUE_DATE"].ToString() != "0" && drRow["IS_DUE_DATE"].ToString() != "")
                    {
                        // Read again for each row, so rows checked at different moments may use
                        // slightly different times.
                        DateTime dtSysDate = System.DateTime.Now;
                        if (dtSysDate > Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drRow["IS_DUE_DATE"]))))
                        {
                            blnCond = true;
                        }
                    }
                }
                if (blnCond)
                {
                    DataRow drNewRow = dtResTab.NewRow();
                    drNewRow["SG_GROUP_NAME"] = drRow["SG_GROUP_NAME"];
                    drNewRow["IS_ISSUE_NO"] = drRow["IS_ISSUE_NO"];
                    drNewRow["ISTY_ISSUE_TYPE_NAME"] = drRow["ISTY_ISSUE_TYPE_NAME"];
                    drNewRow["ICG_CATEGORY_NAME"] = drRow["ICG_CATEGORY_NAME"];
                    drNewRow["IS_PRODUCT_INSTANCE_ID"] = drRow["IS_PRODUCT_INSTANCE_ID"];
                    drNewRow["US_FULL_NAME"] = drRow["US_FULL_NAME"];
                    drNewRow["IS_DUE_DATE"] = drRow["IS_DUE_DATE"];
                    drNewRow["IS_RESOLVED_DATETIME"] = drRow["IS_RESOLVED_DATETIME"];
                    // Rows keep the query order, so groups stay together in the filtered table
                    // when they were together in the source.
                    dtResTab.Rows.Add(drNewRow);
                }
            }
            // The count is taken from the filtered table, since FetchData must stop after the last
            // overdue row rather than the last queried one.
            intDueDateRowCount = dtResTab.Rows.Count - 1;
            // Binds the filtered table. When no row qualified, BindData shows the no-records
            // message instead.
            BindData(dtResTab);
        }
        #endregion

        #region ActiveReports Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when called through Dispose(true), not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases the report's own resources in both cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptDueDatesByGroup));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
            this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
            this.txtCategory = new DataDynamics.ActiveReports.TextBox();
            this.txtPdt = new DataDynamics.ActiveReports.TextBox();
            this.txtAssignedTech = new DataDynamics.ActiveReports.TextBox();
            this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
            this.txtDateResolved = new DataDynamics.ActiveReports.TextBox();
            this.txtDifferential = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtAssignedGp = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPdt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignedTech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifferential)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignedGp)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.label5,
            this.txtDate,
            this.label8,
            this.txtPage,
            this.label11,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.7291667F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(7.4375F, 0.6875F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(2.6875F, 0.375F);
            this.lblDesc.Text = "Due Dates by Group";
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(1.375F, 0.5625F);
            // 
            // label5
            // 
            this.label5.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.HyperLink = null;
            this.label5.Location = ((System.Drawing.PointF)(resources.GetObject("label5.Location")));
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label5.Text = "Created:";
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
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label8.HyperLink = null;
            this.label8.Location = ((System.Drawing.PointF)(resources.GetObject("label8.Location")));
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.label8.Text = "Page";
            this.label8.Visible = false;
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
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label11.HyperLink = null;
            this.label11.Location = ((System.Drawing.PointF)(resources.GetObject("label11.Location")));
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.label11.Text = "of";
            this.label11.Visible = false;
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
            this.txtIssueNo,
            this.txtIssueType,
            this.txtCategory,
            this.txtPdt,
            this.txtAssignedTech,
            this.txtDueDate,
            this.txtDateResolved,
            this.txtDifferential,
            this.label1,
            this.label2,
            this.label3,
            this.line1,
            this.label4,
            this.label6,
            this.label7,
            this.label9,
            this.label10});
            this.Detail.Height = 0.7604167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtIssueNo
            // 
            this.txtIssueNo.DistinctField = null;
            this.txtIssueNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
            this.txtIssueNo.Name = "txtIssueNo";
            this.txtIssueNo.OutputFormat = null;
            this.txtIssueNo.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
            this.txtIssueNo.Text = null;
            this.txtIssueNo.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // txtIssueType
            // 
            this.txtIssueType.DistinctField = null;
            this.txtIssueType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIssueType.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueType.Location")));
            this.txtIssueType.Name = "txtIssueType";
            this.txtIssueType.OutputFormat = null;
            this.txtIssueType.Size = new System.Drawing.SizeF(1.5F, 0.1875F);
            this.txtIssueType.Text = null;
            this.txtIssueType.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // txtCategory
            // 
            this.txtCategory.DistinctField = null;
            this.txtCategory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.OutputFormat = null;
            this.txtCategory.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
            this.txtCategory.Text = null;
            this.txtCategory.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // txtPdt
            // 
            this.txtPdt.DistinctField = null;
            this.txtPdt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPdt.Location = ((System.Drawing.PointF)(resources.GetObject("txtPdt.Location")));
            this.txtPdt.Name = "txtPdt";
            this.txtPdt.OutputFormat = null;
            this.txtPdt.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
            this.txtPdt.Text = null;
            this.txtPdt.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // txtAssignedTech
            // 
            this.txtAssignedTech.DistinctField = null;
            this.txtAssignedTech.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssignedTech.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssignedTech.Location")));
            this.txtAssignedTech.Name = "txtAssignedTech";
            this.txtAssignedTech.OutputFormat = null;
            this.txtAssignedTech.Size = new System.Drawing.SizeF(1.4375F, 0.1875F);
            this.txtAssignedTech.Text = null;
            this.txtAssignedTech.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // txtDueDate
            // 
            this.txtDueDate.DistinctField = null;
            this.txtDueDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDueDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDueDate.Location")));
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.OutputFormat = null;
            this.txtDueDate.Size = new System.Drawing.SizeF(1.625F, 0.1875F);
            this.txtDueDate.Text = null;
            // 
            // txtDateResolved
            // 
            this.txtDateResolved.DistinctField = null;
            this.txtDateResolved.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDateResolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateResolved.Location")));
            this.txtDateResolved.Name = "txtDateResolved";
            this.txtDateResolved.OutputFormat = null;
            this.txtDateResolved.Size = new System.Drawing.SizeF(1.625F, 0.1875F);
            this.txtDateResolved.Text = null;
            // 
            // txtDifferential
            // 
            this.txtDifferential.DistinctField = null;
            this.txtDifferential.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDifferential.Location = ((System.Drawing.PointF)(resources.GetObject("txtDifferential.Location")));
            this.txtDifferential.Name = "txtDifferential";
            this.txtDifferential.OutputFormat = null;
            this.txtDifferential.Size = new System.Drawing.SizeF(1.6875F, 0.1875F);
            this.txtDifferential.Text = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.HyperLink = null;
            this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
            this.label1.Text = "Due Date :";
            this.label1.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.HyperLink = null;
            this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.label2.Text = "Date Resolved :";
            this.label2.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.HyperLink = null;
            this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.label3.Text = "Differential :";
            this.label3.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // line1
            // 
            this.line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 0.7395833F;
            this.line1.Y2 = 0.7395833F;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.HyperLink = null;
            this.label4.Location = ((System.Drawing.PointF)(resources.GetObject("label4.Location")));
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.label4.Text = "Issue Number :";
            this.label4.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.HyperLink = null;
            this.label6.Location = ((System.Drawing.PointF)(resources.GetObject("label6.Location")));
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
            this.label6.Text = "Issue Type :";
            this.label6.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.HyperLink = null;
            this.label7.Location = ((System.Drawing.PointF)(resources.GetObject("label7.Location")));
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
            this.label7.Text = "Assigned User :";
            this.label7.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.HyperLink = null;
            this.label9.Location = ((System.Drawing.PointF)(resources.GetObject("label9.Location")));
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
            this.label9.Text = "Category :";
            this.label9.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.HyperLink = null;
            this.label10.Location = ((System.Drawing.PointF)(resources.GetObject("label10.Location")));
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
            this.label10.Text = "Product :";
            this.label10.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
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
            this.txtAssignedGp});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.3125F;
            this.GroupHeader1.Name = "GroupHeader1";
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
            // txtAssignedGp
            // 
            this.txtAssignedGp.DistinctField = null;
            this.txtAssignedGp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtAssignedGp.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssignedGp.Location")));
            this.txtAssignedGp.Name = "txtAssignedGp";
            this.txtAssignedGp.OutputFormat = null;
            this.txtAssignedGp.Size = new System.Drawing.SizeF(2.875F, 0.1875F);
            this.txtAssignedGp.Text = null;
            this.txtAssignedGp.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.BackColor = System.Drawing.Color.White;
            this.GroupFooter1.Height = 0.28125F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // RptDueDatesByGroup
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.458833F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-size: 9pt; font-weight: normal; ", "Thoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPdt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignedTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifferential)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignedGp)).EndInit();
        }
        #endregion
    }
}
