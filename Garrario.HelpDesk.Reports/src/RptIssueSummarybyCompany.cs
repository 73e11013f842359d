/*
 * Builds a paged ActiveReports listing of help-desk issues grouped by company, with per-issue
 * detail, per-company totals and a report-wide total. The caller sets the filter properties and
 * then runs the report. ReportStart loads the rows through Issues.GetIssuesSummary and binds the
 * controls. For each row, FetchData converts the stored numeric dates and works out the open-for
 * age, and Detail_Format adds that issue's time spent into running minute counters.
 * GroupFooter1_Format turns the group counter into a total and an average and then resets it, and
 * ReportFooter_Format does the same with the grand counter.
 */
#region Using Directives

using System;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;

#endregion

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for RptIssueSummarybyCompany.
    /// </summary>
    public class RptIssueSummarybyCompany : DataDynamics.ActiveReports.ActiveReport3
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        /// <summary>
        /// Converts the numeric date values stored in IS_RECEIVED_DATETIME, IS_RESOLVED_DATETIME
        /// and IS_DUE_DATE into dates in FetchData.
        /// </summary>
        private DateParser objDateParser = new DateParser();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        /// <summary>
        /// Works out the open-for age of each row in FetchData from the start and end dates.
        /// </summary>
        private IssueAge objIssueAge = new IssueAge();
        /// <summary>
        /// Output slots for GetIssueAge, which fills them by ref. They are fields, so FetchData
        /// zeroes them before each call.
        /// </summary>
        private int intDays;
        private int intHour;
        private int intMintues;
        /// <summary>
        /// The result set loaded once in ReportStart and then read by FetchData, Detail_Format and
        /// the empty-report check.
        /// </summary>
        private System.Data.DataTable dtIssueSummary;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private System.DateTime dtIssueAgeEnd;
        private System.DateTime dtIssueStart;
        /// <summary>
        /// Created in ReportStart and kept for the whole run, because Detail_Format and both
        /// footers call its time-spent and formatting methods.
        /// </summary>
        private Issues objIssues;
        private string strConnectionString;
        private string strDbType;
        private long vlngCompanyId;
        private long vlngCustomerId;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.TextBox txtIssueno;
        private DataDynamics.ActiveReports.TextBox txtDateRecRes;
        private DataDynamics.ActiveReports.TextBox txtPriority;
        private DataDynamics.ActiveReports.TextBox txtStatus;
        private DataDynamics.ActiveReports.TextBox txtCategory;
        private DataDynamics.ActiveReports.TextBox txtProduct;
        private DataDynamics.ActiveReports.TextBox txtTimespan;
        private DataDynamics.ActiveReports.Label lblOpenfor;
        private DataDynamics.ActiveReports.Label lblCustomer;
        private DataDynamics.ActiveReports.Label lblSummary;
        private DataDynamics.ActiveReports.TextBox txtOpenFor;
        private DataDynamics.ActiveReports.TextBox txtCustomer;
        private DataDynamics.ActiveReports.TextBox txtResolv;
        private DataDynamics.ActiveReports.TextBox txtSubStatus;
        private DataDynamics.ActiveReports.TextBox txtSummary;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label lblIssues1;
        private DataDynamics.ActiveReports.TextBox txtTotalIssues;
        private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent;
        private DataDynamics.ActiveReports.TextBox txtTotalAvgTime;
        private DataDynamics.ActiveReports.Label Label48;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.Label Label50;
        private DataDynamics.ActiveReports.Label Label51;

        private DataDynamics.ActiveReports.TextBox txtCompany;
        private DataDynamics.ActiveReports.Label lblCompanyName;
        
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lbltime;
        private DataDynamics.ActiveReports.Label lblIssues;
        private DataDynamics.ActiveReports.Label lblAvgTime;
        private DataDynamics.ActiveReports.TextBox txtIssues;
        private DataDynamics.ActiveReports.TextBox txtTimeSpent;
        private DataDynamics.ActiveReports.TextBox txtAvgTime;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.TextBox txtCompanyName;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.Label Label47;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblPriority;
        private DataDynamics.ActiveReports.Label lblCategory;
        private DataDynamics.ActiveReports.Label lblItem;
        private DataDynamics.ActiveReports.Label lblTimeSpent;
        private DataDynamics.ActiveReports.Label lblIssue;
        private DataDynamics.ActiveReports.Label lblRecievedDate;
        /// <summary>
        /// Count of issues formatted in Detail_Format. The report footer uses it as the divisor for
        /// the overall average.
        /// </summary>
        private int IssueCount;
        private DataDynamics.ActiveReports.Label Label2;
        /// <summary>
        /// Row cursor for FetchData. DataInitialize resets it to -1, so the first fetch moves it to
        /// row 0.
        /// </summary>
        private int index;
        /// <summary>
        /// Minutes for the current company group. GroupFooter1_Format resets it to 0 after use, so
        /// each company starts from zero.
        /// </summary>
        private Int64 lngGroupTimeSpent;
        /// <summary>
        /// Minutes over all rows. It is never reset during a run, so the report footer sees the
        /// grand sum.
        /// </summary>
        private Int64 lngTotalTimeSpent;
        private Int64 lngTimeSpentInMinutes;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label lblAssignedUser;
        private DataDynamics.ActiveReports.TextBox txtAssignedUser;
        private DataDynamics.ActiveReports.Label lblReceivedBy;
        private DataDynamics.ActiveReports.TextBox txtReceivedBy;
        private DataDynamics.ActiveReports.Label lblResolvedBy;
        private DataDynamics.ActiveReports.TextBox txtResolvedBy;
        private DataDynamics.ActiveReports.Label lblLocation;
        private DataDynamics.ActiveReports.TextBox txtLocation;
        private DataDynamics.ActiveReports.Label lblDueDate;
        private DataDynamics.ActiveReports.TextBox txtDueDate;
        private DataDynamics.ActiveReports.Label lblDept;
        private DataDynamics.ActiveReports.TextBox txtDept;
        /// <summary>
        /// Filter values passed unchanged to GetIssuesSummary. They stay null unless the matching
        /// property was set.
        /// </summary>
        private string vDateFilter;
        private string vStartDate;
        private string vEndDate;
        private string vMainStatus;
        private string vQueryText;
        private string vLogoSrc;
        private DataDynamics.ActiveReports.TextBox txtIssueType;
        private DataDynamics.ActiveReports.Label lblIssueType;
        /// <summary>
        /// Time-spent option passed to GetTimeSpentInMinutes. It is read only when rows exist and
        /// otherwise stays 0.
        /// </summary>
        private int intSystemOption=0;
        private DataDynamics.ActiveReports.Label lblAccountNumber;
        private DataDynamics.ActiveReports.TextBox txtAccountNumber;
        /// <summary>
        /// When true, the account-number label and box are shown and bound to CM_CUSTOMER_CODE.
        /// </summary>
        private bool bIsACSCustomization;

        /// <summary>
        /// InitializeComponent must run first, because Detail, GroupFooter1 and ReportFooter are
        /// created there and are null before it.
        /// </summary>
        public RptIssueSummarybyCompany()
        {
            InitializeComponent();
            this.ReportStart += new EventHandler(RptIssueSummarybyCompany_ReportStart);
            this.Detail.Format += new EventHandler(Detail_Format);
            this.FetchData += new FetchEventHandler(RptIssueSummarybyCompany_FetchData);
            this.DataInitialize += new EventHandler(RptIssueSummarybyCompany_DataInitialize);
            this.GroupFooter1.Format += new EventHandler(GroupFooter1_Format);
            this.ReportFooter.Format += new EventHandler(ReportFooter_Format);
        }
        /// <summary>
        /// Write-only inputs. They must be set before the report runs, since ReportStart reads them
        /// once to query the rows.
        /// </summary>
        public long CompanyId
        {
            set { vlngCompanyId = value; }
        }

        public long CustomerId
        {
            set { vlngCustomerId = value; }
        }
        public string DateFilter
        {
            set { vDateFilter = value; }
        }
        public string StartDate
        {
            set { vStartDate = value; }
        }
        public string EndDate
        {
            set { vEndDate = value; }
        }
        public string MainStatus
        {
            set { vMainStatus = value; }
        }
        public string QueryText
        {
            set { vQueryText = value; }
        }

        /// <summary>
        /// A null or empty path leaves the logo picture blank, and any other value is loaded from
        /// disk when the report starts.
        /// </summary>
        public string LogoSrc
        {
            set { vLogoSrc = value; }
        }

        /// <summary>
        /// Runs once before any data is fetched. It decides between binding the data and showing
        /// the empty-report message.
        /// </summary>
        private void RptIssueSummarybyCompany_ReportStart(object sender, EventArgs e)
        {
            try
            {
                if (vLogoSrc != null && vLogoSrc != "")
                {
                    pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
                }
                this.PageSettings.Orientation = PageOrientation.Default;
                this.PageSettings.Margins.Left = 0.5f;
                this.PageSettings.Margins.Right = 0.3f;
                this.PageSettings.Margins.Top = 0.4f;
                this.PageSettings.Margins.Bottom = 0.5f;

                // Stamps the creation time shown in the page header as local time with an AM/PM
                // marker.
                txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"); ;

                // Hidden by default and shown only in the no-rows branch below.
                txtMessage.Visible = false;
                strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

                // Any exception while reading or converting the system parameter leaves the
                // customization flag false, so the report still runs.
                HelpDesk.BusCommon.SysParms p = new Garrario.HelpDesk.BusCommon.SysParms();
                try
                {
                    try
                    {
                        bIsACSCustomization = Convert.ToBoolean(p.GetSystemParm("SP_ACS_customization"));
                    }
                    catch { bIsACSCustomization = false; }
                }
                finally
                { p = null; }

                // Loads every matching row at once, and the same instance is reused later for the
                // per-row time-spent lookups.
                objIssues = new Issues(strConnectionString, strDbType);
                dtIssueSummary = objIssues.GetIssuesSummary(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus, vlngCompanyId, vlngCustomerId);
                // Controls are bound to columns only when rows exist. With zero rows the sections
                // are hidden instead.
                if (dtIssueSummary.Rows.Count > 0)
                {
                    // The company name feeds both the group header and the "Total for" line in the
                    // group footer.
                    txtCompany.DataField = "CO_COMPANY_NAME";
                    txtCompanyName.DataField = "CO_COMPANY_NAME";
                    this.txtCategory.DataField = "ICG_CATEGORY_NAME";
                    this.txtDateRecRes.DataField = "IS_RECEIVED_DATETIME";
                    this.txtResolv.DataField = "IS_RESOLVED_DATETIME";
                    this.txtIssueno.DataField = "IS_ISSUE_NO";
                    this.txtIssues.DataField = "IS_ISSUE_NO";
                    this.txtPriority.DataField = "IP_PRIORITY_NAME";
                    this.txtStatus.DataField = "IS_STATUS";
                    this.txtSubStatus.DataField = "IST_NAME";
                    this.txtCustomer.DataField = "CM_FULL_NAME";

                    if (bIsACSCustomization)
                    {
                        this.txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
                        this.lblAccountNumber.Visible = true;
                        this.txtAccountNumber.Visible = true;
                    }
                    else
                    {
                        this.lblAccountNumber.Visible = false;
                        this.txtAccountNumber.Visible = false;
                    }
                    
                    this.txtSummary.DataField = "IS_SUMMARY";
                    // Grouping on the company name starts a new group whenever the value changes
                    // between consecutive rows. Rows for one company therefore need to arrive
                    // together to get one group per company.
                    this.GroupHeader1.DataField = "CO_COMPANY_NAME";
                    this.txtDept.DataField = "DP_DEPARTMENT_NAME";
                    this.txtAssignedUser.DataField = "US_FULL_NAME";
                    this.txtReceivedBy.DataField = "RECEIVEDBY";
                    this.txtResolvedBy.DataField = "RESOLVEDBY";
                    // Replaces the designer binding of this box with the due-date column, which
                    // FetchData rewrites as display text.
                    this.txtDueDate.DataField = "IS_DUE_DATE";
                    this.txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";

                    // Assigned after the DataField settings, so the bindings are in place when
                    // fetching begins.
                    DataSource = dtIssueSummary;
                    intSystemOption = objIssues.GetTimeSpentParamValue();
                }
                else
                {
                    // Empty result: only the red message stays visible in the group header, and
                    // the detail, group footer and report footer are hidden.
                    txtMessage.Visible = true;
                    lblCompanyName.Visible = false;
                    Detail.Visible = false;
                    this.GroupFooter1.Visible = false;
                    this.ReportFooter.Visible = false;
                    txtMessage.Text = "No matching records found";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Called for each detail row after FetchData has prepared it. It adds the issue's minutes
        /// to both running counters.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            try
            {
                // Skips rows with no issue number, so such rows add nothing to IssueCount or to
                // the minute counters.
                if (dtIssueSummary.Rows.Count > 0 && (Fields["IS_ISSUE_NO"].Value != null))
                {
                    IssueCount++;
                    lngTimeSpentInMinutes = objIssues.GetTimeSpentInMinutes(Fields["IS_ISSUE_NO"].Value.ToString(),intSystemOption);
                    // Per-issue time is shown in days format, while the raw minutes are kept for
                    // the group and overall sums.
                    txtTimespan.Text = objIssues.ConvertNumToDaysFormat(lngTimeSpentInMinutes);
                    lngGroupTimeSpent += lngTimeSpentInMinutes;
                    lngTotalTimeSpent += lngTimeSpentInMinutes;
                    // Joins the bound status with the hidden sub-status box into the single
                    // "Status / Sub-Status" value.
                    txtStatus.Text = txtStatus.Text + " / " + txtSubStatus.Text;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Advances the row cursor and reshapes the current row's fields before they are printed.
        /// </summary>
        private void RptIssueSummarybyCompany_FetchData(object sender, FetchEventArgs eArgs)
        {
            try
            {
                // With 3 rows, the cursor starts at -1 and moves to 0, 1 and 2. The fourth call
                // sees 2 >= 2 and ends the data. With 0 rows, the first call sees -1 >= -1 and
                // ends at once.
                if (index >= dtIssueSummary.Rows.Count - 1)
                {
                    eArgs.EOF = true;
                    return;
                }
                else
                    eArgs.EOF = false;
                index++;

                // Null, "0", "0.0" and the empty string all count as "no date". In that case the
                // age is measured from the current time.
                if (Fields["IS_RECEIVED_DATETIME"].Value != null && Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && Fields["IS_RECEIVED_DATETIME"].Value.ToString() !="0.0" && Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
                {
                    dtIssueStart = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields["IS_RECEIVED_DATETIME"].Value)));
                    // Writing a DateTime back into the field makes the bound received-date box
                    // show a date instead of the raw number.
                    Fields["IS_RECEIVED_DATETIME"].Value = dtIssueStart;
                }
                else
                {
                    dtIssueStart = System.DateTime.Now;
                }
                if (Fields["IS_RESOLVED_DATETIME"].Value != null && Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0" && Fields["IS_RESOLVED_DATETIME"].Value.ToString() !="0.0" && Fields["IS_RESOLVED_DATETIME"].Value.ToString() !="")
                {

                    dtIssueAgeEnd = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields["IS_RESOLVED_DATETIME"].Value)));
                    Fields["IS_RESOLVED_DATETIME"].Value = dtIssueAgeEnd;

                }
                
                else
                {
                    // An unresolved issue is aged up to now, and a dashed placeholder is shown in
                    // place of a resolved date.
                    dtIssueAgeEnd = System.DateTime.Now;
                    Fields["IS_RESOLVED_DATETIME"].Value = "--------------------------------";
                }

                if (Fields["IS_DUE_DATE"].Value != null && Fields["IS_DUE_DATE"].Value.ToString() != "0" && Fields["IS_DUE_DATE"].Value.ToString() != "0.0" && Fields["IS_DUE_DATE"].Value.ToString() != "")
                {
                    // The due date is stored back as formatted text, so no further formatting is
                    // applied to it.
                    Fields["IS_DUE_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt"); 
                }
                else
                {
                    Fields["IS_DUE_DATE"].Value = "--------------------------------";
                }
                intDays = 0;
                intHour = 0;
                intMintues = 0;//must reset values because global
                // The end date is passed as its string form, while the start date is passed as a
                // DateTime.
                objIssueAge.GetIssueAge(dtIssueStart, dtIssueAgeEnd.ToString(), ref intDays, ref intHour, ref intMintues);
                // For example, 2 days, 3 hours and 15 minutes prints as "2 days 3 hours 15
                // minutes".
                txtOpenFor.Text = intDays.ToString() + " days " + intHour.ToString() + " hours " + intMintues.ToString() + " minutes";

                strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

                // Builds a separate Issues instance from the configuration on every row to look up
                // the product name by product instance id.
                Issues objIssue = new Issues(strConnectionString, strDbType);
                txtProduct.Text = objIssue.GetProductName(Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the cursor before fetching starts, which the EOF test in FetchData relies on.
        /// </summary>
        private void RptIssueSummarybyCompany_DataInitialize(object sender, EventArgs e)
        {
            index = -1;
        }

        /// <summary>
        /// Shows the group's total minutes and their integer average over the group's count
        /// summary. For example, 100 minutes over 3 issues averages 33 minutes.
        /// </summary>
        private void GroupFooter1_Format(object sender, EventArgs e)
        {
            try
            {
                txtTimeSpent.Text = objIssues.ConvertToDaysFormat(lngGroupTimeSpent);
                // A count of "0" skips the average, so there is no division by zero.
                if (txtIssues.Text != "0")
                    txtAvgTime.Text = objIssues.ConvertToDaysFormat(lngGroupTimeSpent / Convert.ToInt32(txtIssues.Text));
                // The reset must follow the formatting, or the next company would include this
                // company's minutes.
                lngGroupTimeSpent = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows the grand totals. For example, 250 minutes over 4 issues gives an average of 62
        /// minutes by integer division.
        /// </summary>
        private void ReportFooter_Format(object sender, EventArgs e)
        {
            try
            {
                txtTotalIssues.Text = IssueCount.ToString();
                txtTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
                if (txtTotalIssues.Text != "0")
                    txtTotalAvgTime.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent / Convert.ToInt32(txtTotalIssues.Text));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the visible "Page X of Y" text from the two hidden page-count boxes.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs e)
        {
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;

        }
    #region ActiveReports Designer generated code
        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Creates every section and control and sets its layout and style. The binding and
        /// visibility rules in ReportStart then adjust several of these settings at run time.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(global::Garrario.HelpDesk.Reports.RptIssueSummarybyCompany));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.txtIssueno = new DataDynamics.ActiveReports.TextBox();
			this.txtDateRecRes = new DataDynamics.ActiveReports.TextBox();
			this.txtPriority = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtProduct = new DataDynamics.ActiveReports.TextBox();
			this.txtTimespan = new DataDynamics.ActiveReports.TextBox();
			this.lblOpenfor = new DataDynamics.ActiveReports.Label();
			this.lblCustomer = new DataDynamics.ActiveReports.Label();
			this.lblSummary = new DataDynamics.ActiveReports.Label();
			this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.txtResolv = new DataDynamics.ActiveReports.TextBox();
			this.txtSubStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtSummary = new DataDynamics.ActiveReports.TextBox();
			this.lblIssue = new DataDynamics.ActiveReports.Label();
			this.lblPriority = new DataDynamics.ActiveReports.Label();
			this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
			this.lblCategory = new DataDynamics.ActiveReports.Label();
			this.lblItem = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.lblAssignedUser = new DataDynamics.ActiveReports.Label();
			this.txtAssignedUser = new DataDynamics.ActiveReports.TextBox();
			this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
			this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
			this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.lblDueDate = new DataDynamics.ActiveReports.Label();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.lblDept = new DataDynamics.ActiveReports.Label();
			this.txtDept = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
			this.lblIssueType = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.lblIssues1 = new DataDynamics.ActiveReports.Label();
			this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalAvgTime = new DataDynamics.ActiveReports.TextBox();
			this.Label48 = new DataDynamics.ActiveReports.Label();
			this.Label49 = new DataDynamics.ActiveReports.Label();
			this.Label50 = new DataDynamics.ActiveReports.Label();
			this.Label51 = new DataDynamics.ActiveReports.Label();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblCompanyName = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lbltime = new DataDynamics.ActiveReports.Label();
			this.lblIssues = new DataDynamics.ActiveReports.Label();
			this.lblAvgTime = new DataDynamics.ActiveReports.Label();
			this.txtIssues = new DataDynamics.ActiveReports.TextBox();
			this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgTime = new DataDynamics.ActiveReports.TextBox();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.Label46 = new DataDynamics.ActiveReports.Label();
			this.Label47 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
			this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDept)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbltime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvgTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.label1,
            this.txtDate,
            this.label3,
            this.txtPage,
            this.label4,
            this.txtPageTot,
            this.txtPageNo});
			this.PageHeader.Height = 0.7395833F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.shape1.Border.BottomColor = System.Drawing.Color.Black;
			this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.LeftColor = System.Drawing.Color.Black;
			this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.RightColor = System.Drawing.Color.Black;
			this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.TopColor = System.Drawing.Color.Black;
			this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Height = 0.6875F;
			this.shape1.Left = 0F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 10F;
			this.shape1.Top = 0F;
			this.shape1.Width = 7.5F;
			// 
			// lblDesc
			// 
			this.lblDesc.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.RightColor = System.Drawing.Color.Black;
			this.lblDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.TopColor = System.Drawing.Color.Black;
			this.lblDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Height = 0.5F;
			this.lblDesc.HyperLink = null;
			this.lblDesc.Left = 0.125F;
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
			this.lblDesc.Text = "Issue Summary by Company";
			this.lblDesc.Top = 0.125F;
			this.lblDesc.Width = 3.25F;
			// 
			// pictLogo
			// 
			this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
			this.pictLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
			this.pictLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
			this.pictLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
			this.pictLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Height = 0.5625F;
			this.pictLogo.Image = null;
			this.pictLogo.ImageData = null;
			this.pictLogo.Left = 3.5625F;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Top = 0.0625F;
			this.pictLogo.Width = 1.5F;
			// 
			// label1
			// 
			this.label1.Border.BottomColor = System.Drawing.Color.Black;
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.LeftColor = System.Drawing.Color.Black;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.RightColor = System.Drawing.Color.Black;
			this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.TopColor = System.Drawing.Color.Black;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Height = 0.25F;
			this.label1.HyperLink = null;
			this.label1.Left = 5.395833F;
			this.label1.Name = "label1";
			this.label1.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.label1.Text = "Created:";
			this.label1.Top = 0.0625F;
			this.label1.Width = 0.5625F;
			// 
			// txtDate
			// 
			this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Height = 0.25F;
			this.txtDate.Left = 5.895833F;
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
			this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtDate.Text = null;
			this.txtDate.Top = 0.0625F;
			this.txtDate.Width = 1.453125F;
			// 
			// label3
			// 
			this.label3.Border.BottomColor = System.Drawing.Color.Black;
			this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.LeftColor = System.Drawing.Color.Black;
			this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.RightColor = System.Drawing.Color.Black;
			this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.TopColor = System.Drawing.Color.Black;
			this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Height = 0.25F;
			this.label3.HyperLink = null;
			this.label3.Left = 6.395833F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.label3.Text = "Page";
			this.label3.Top = 0.375F;
			this.label3.Visible = false;
			this.label3.Width = 0.375F;
			// 
			// txtPage
			// 
			this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.RightColor = System.Drawing.Color.Black;
			this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.TopColor = System.Drawing.Color.Black;
			this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Height = 0.25F;
			this.txtPage.Left = 6.770833F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Top = 0.375F;
			this.txtPage.Visible = false;
			this.txtPage.Width = 0.234375F;
			// 
			// label4
			// 
			this.label4.Border.BottomColor = System.Drawing.Color.Black;
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.LeftColor = System.Drawing.Color.Black;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.RightColor = System.Drawing.Color.Black;
			this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.TopColor = System.Drawing.Color.Black;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Height = 0.25F;
			this.label4.HyperLink = null;
			this.label4.Left = 7.020833F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.label4.Text = "of";
			this.label4.Top = 0.375F;
			this.label4.Visible = false;
			this.label4.Width = 0.1875F;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Height = 0.25F;
			this.txtPageTot.Left = 7.208333F;
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Top = 0.375F;
			this.txtPageTot.Visible = false;
			this.txtPageTot.Width = 0.25F;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Height = 0.1875F;
			this.txtPageNo.Left = 5.348958F;
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageNo.Text = null;
			this.txtPageNo.Top = 0.375F;
			this.txtPageNo.Width = 2F;
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line3,
            this.txtIssueno,
            this.txtDateRecRes,
            this.txtPriority,
            this.txtStatus,
            this.txtCategory,
            this.txtProduct,
            this.txtTimespan,
            this.lblOpenfor,
            this.lblCustomer,
            this.lblSummary,
            this.txtOpenFor,
            this.txtCustomer,
            this.txtResolv,
            this.txtSubStatus,
            this.txtSummary,
            this.lblIssue,
            this.lblPriority,
            this.lblTimeSpent,
            this.lblCategory,
            this.lblItem,
            this.Label2,
            this.lblRecievedDate,
            this.label5,
            this.lblAssignedUser,
            this.txtAssignedUser,
            this.lblReceivedBy,
            this.txtReceivedBy,
            this.lblResolvedBy,
            this.txtResolvedBy,
            this.lblLocation,
            this.txtLocation,
            this.lblDueDate,
            this.txtDueDate,
            this.lblDept,
            this.txtDept,
            this.txtIssueType,
            this.lblIssueType,
            this.lblAccountNumber,
            this.txtAccountNumber});
			this.Detail.Height = 2.770833F;
			this.Detail.Name = "Detail";
			// 
			// Line3
			// 
			this.Line3.Border.BottomColor = System.Drawing.Color.Black;
			this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.LeftColor = System.Drawing.Color.Black;
			this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.RightColor = System.Drawing.Color.Black;
			this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.TopColor = System.Drawing.Color.Black;
			this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Height = 0F;
			this.Line3.Left = 0.04166667F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 2.729162F;
			this.Line3.Width = 7.385417F;
			this.Line3.X1 = 0.04166667F;
			this.Line3.X2 = 7.427083F;
			this.Line3.Y1 = 2.729162F;
			this.Line3.Y2 = 2.729162F;
			// 
			// txtIssueno
			// 
			this.txtIssueno.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssueno.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueno.Height = 0.1875F;
			this.txtIssueno.Left = 1.416667F;
			this.txtIssueno.Name = "txtIssueno";
			this.txtIssueno.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueno.Text = null;
			this.txtIssueno.Top = 0.08333334F;
			this.txtIssueno.Width = 1.0625F;
			// 
			// txtDateRecRes
			// 
			this.txtDateRecRes.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Border.RightColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Border.TopColor = System.Drawing.Color.Black;
			this.txtDateRecRes.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDateRecRes.Height = 0.1875F;
			this.txtDateRecRes.Left = 5.4375F;
			this.txtDateRecRes.Name = "txtDateRecRes";
			this.txtDateRecRes.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDateRecRes.Text = null;
			this.txtDateRecRes.Top = 0.3020833F;
			this.txtDateRecRes.Width = 2F;
			// 
			// txtPriority
			// 
			this.txtPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Border.RightColor = System.Drawing.Color.Black;
			this.txtPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Border.TopColor = System.Drawing.Color.Black;
			this.txtPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPriority.Height = 0.1875F;
			this.txtPriority.Left = 1.0625F;
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtPriority.Text = null;
			this.txtPriority.Top = 0.6979167F;
			this.txtPriority.Width = 1.4375F;
			// 
			// txtStatus
			// 
			this.txtStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.txtStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.txtStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.RightColor = System.Drawing.Color.Black;
			this.txtStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.TopColor = System.Drawing.Color.Black;
			this.txtStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Height = 0.1875F;
			this.txtStatus.Left = 5.760417F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtStatus.Text = null;
			this.txtStatus.Top = 0.08333334F;
			this.txtStatus.Width = 1.6875F;
			// 
			// txtCategory
			// 
			this.txtCategory.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCategory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCategory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Border.RightColor = System.Drawing.Color.Black;
			this.txtCategory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Border.TopColor = System.Drawing.Color.Black;
			this.txtCategory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCategory.Height = 0.1875F;
			this.txtCategory.Left = 1.125F;
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtCategory.Text = null;
			this.txtCategory.Top = 1.791667F;
			this.txtCategory.Width = 2.75F;
			// 
			// txtProduct
			// 
			this.txtProduct.Border.BottomColor = System.Drawing.Color.Black;
			this.txtProduct.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Border.LeftColor = System.Drawing.Color.Black;
			this.txtProduct.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Border.RightColor = System.Drawing.Color.Black;
			this.txtProduct.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Border.TopColor = System.Drawing.Color.Black;
			this.txtProduct.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProduct.Height = 0.1875F;
			this.txtProduct.Left = 1.0625F;
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtProduct.Text = null;
			this.txtProduct.Top = 2.010417F;
			this.txtProduct.Width = 2.8125F;
			// 
			// txtTimespan
			// 
			this.txtTimespan.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Border.RightColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Border.TopColor = System.Drawing.Color.Black;
			this.txtTimespan.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimespan.Height = 0.1875F;
			this.txtTimespan.Left = 1.239583F;
			this.txtTimespan.Name = "txtTimespan";
			this.txtTimespan.OutputFormat = resources.GetString("txtTimespan.OutputFormat");
			this.txtTimespan.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtTimespan.Text = null;
			this.txtTimespan.Top = 1.135417F;
			this.txtTimespan.Width = 2F;
			// 
			// lblOpenfor
			// 
			this.lblOpenfor.Border.BottomColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Border.LeftColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Border.RightColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Border.TopColor = System.Drawing.Color.Black;
			this.lblOpenfor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOpenfor.Height = 0.1875F;
			this.lblOpenfor.HyperLink = null;
			this.lblOpenfor.Left = 4.5F;
			this.lblOpenfor.Name = "lblOpenfor";
			this.lblOpenfor.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
    "l-align: middle; ";
			this.lblOpenfor.Text = "Open For :";
			this.lblOpenfor.Top = 0.9166667F;
			this.lblOpenfor.Width = 0.6875F;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Border.RightColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Border.TopColor = System.Drawing.Color.Black;
			this.lblCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustomer.Height = 0.188F;
			this.lblCustomer.HyperLink = null;
			this.lblCustomer.Left = 0.5F;
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
    "l-align: middle; ";
			this.lblCustomer.Text = "Customer :";
			this.lblCustomer.Top = 1.354167F;
			this.lblCustomer.Width = 0.688F;
			// 
			// lblSummary
			// 
			this.lblSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Border.RightColor = System.Drawing.Color.Black;
			this.lblSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Border.TopColor = System.Drawing.Color.Black;
			this.lblSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSummary.Height = 0.188F;
			this.lblSummary.HyperLink = null;
			this.lblSummary.Left = 0.5F;
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
    "l-align: middle; ";
			this.lblSummary.Text = "Summary :";
			this.lblSummary.Top = 2.239583F;
			this.lblSummary.Width = 0.688F;
			// 
			// txtOpenFor
			// 
			this.txtOpenFor.Border.BottomColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Border.LeftColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Border.RightColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Border.TopColor = System.Drawing.Color.Black;
			this.txtOpenFor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOpenFor.Height = 0.1875F;
			this.txtOpenFor.Left = 5.135417F;
			this.txtOpenFor.Name = "txtOpenFor";
			this.txtOpenFor.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
			this.txtOpenFor.Text = null;
			this.txtOpenFor.Top = 0.9166667F;
			this.txtOpenFor.Width = 2.25F;
			// 
			// txtCustomer
			// 
			this.txtCustomer.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.RightColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.TopColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Height = 0.188F;
			this.txtCustomer.Left = 1.1875F;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
			this.txtCustomer.Text = null;
			this.txtCustomer.Top = 1.354167F;
			this.txtCustomer.Width = 2.688F;
			// 
			// txtResolv
			// 
			this.txtResolv.Border.BottomColor = System.Drawing.Color.Black;
			this.txtResolv.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Border.LeftColor = System.Drawing.Color.Black;
			this.txtResolv.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Border.RightColor = System.Drawing.Color.Black;
			this.txtResolv.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Border.TopColor = System.Drawing.Color.Black;
			this.txtResolv.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolv.Height = 0.1875F;
			this.txtResolv.Left = 5.4375F;
			this.txtResolv.Name = "txtResolv";
			this.txtResolv.Style = "color: buttontext; ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtResolv.Text = null;
			this.txtResolv.Top = 0.6979167F;
			this.txtResolv.Width = 2F;
			// 
			// txtSubStatus
			// 
			this.txtSubStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Border.RightColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Border.TopColor = System.Drawing.Color.Black;
			this.txtSubStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubStatus.Height = 0.1875F;
			this.txtSubStatus.Left = 3.5625F;
			this.txtSubStatus.Name = "txtSubStatus";
			this.txtSubStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtSubStatus.Text = null;
			this.txtSubStatus.Top = 0.08333334F;
			this.txtSubStatus.Visible = false;
			this.txtSubStatus.Width = 0.9375F;
			// 
			// txtSummary
			// 
			this.txtSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Border.RightColor = System.Drawing.Color.Black;
			this.txtSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Border.TopColor = System.Drawing.Color.Black;
			this.txtSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSummary.Height = 0.1875F;
			this.txtSummary.Left = 0.5F;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtSummary.Text = null;
			this.txtSummary.Top = 2.4375F;
			this.txtSummary.Width = 6.5F;
			// 
			// lblIssue
			// 
			this.lblIssue.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssue.Height = 0.1875F;
			this.lblIssue.HyperLink = null;
			this.lblIssue.Left = 0.5F;
			this.lblIssue.Name = "lblIssue";
			this.lblIssue.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssue.Text = "Issue Number :";
			this.lblIssue.Top = 0.08333334F;
			this.lblIssue.Width = 0.9375F;
			// 
			// lblPriority
			// 
			this.lblPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Border.RightColor = System.Drawing.Color.Black;
			this.lblPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Border.TopColor = System.Drawing.Color.Black;
			this.lblPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPriority.Height = 0.1875F;
			this.lblPriority.HyperLink = null;
			this.lblPriority.Left = 0.5F;
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblPriority.Text = "Priority :";
			this.lblPriority.Top = 0.6979167F;
			this.lblPriority.Width = 0.5625F;
			// 
			// lblTimeSpent
			// 
			this.lblTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Border.RightColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Border.TopColor = System.Drawing.Color.Black;
			this.lblTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeSpent.Height = 0.1875F;
			this.lblTimeSpent.HyperLink = null;
			this.lblTimeSpent.Left = 0.5F;
			this.lblTimeSpent.Name = "lblTimeSpent";
			this.lblTimeSpent.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblTimeSpent.Text = "Total Time :";
			this.lblTimeSpent.Top = 1.135417F;
			this.lblTimeSpent.Width = 0.875F;
			// 
			// lblCategory
			// 
			this.lblCategory.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCategory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCategory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Border.RightColor = System.Drawing.Color.Black;
			this.lblCategory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Border.TopColor = System.Drawing.Color.Black;
			this.lblCategory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCategory.Height = 0.1875F;
			this.lblCategory.HyperLink = null;
			this.lblCategory.Left = 0.5F;
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCategory.Text = "Category :";
			this.lblCategory.Top = 1.791667F;
			this.lblCategory.Width = 0.625F;
			// 
			// lblItem
			// 
			this.lblItem.Border.BottomColor = System.Drawing.Color.Black;
			this.lblItem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Border.LeftColor = System.Drawing.Color.Black;
			this.lblItem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Border.RightColor = System.Drawing.Color.Black;
			this.lblItem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Border.TopColor = System.Drawing.Color.Black;
			this.lblItem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblItem.Height = 0.1875F;
			this.lblItem.HyperLink = null;
			this.lblItem.Left = 0.5F;
			this.lblItem.Name = "lblItem";
			this.lblItem.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblItem.Text = "Product :";
			this.lblItem.Top = 2.010417F;
			this.lblItem.Width = 0.5625F;
			// 
			// Label2
			// 
			this.Label2.Border.BottomColor = System.Drawing.Color.Black;
			this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Border.LeftColor = System.Drawing.Color.Black;
			this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Border.RightColor = System.Drawing.Color.Black;
			this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Border.TopColor = System.Drawing.Color.Black;
			this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.5F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label2.Text = "Status / Sub-Status :";
			this.Label2.Top = 0.08333334F;
			this.Label2.Width = 1.25F;
			// 
			// lblRecievedDate
			// 
			this.lblRecievedDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblRecievedDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRecievedDate.Height = 0.1875F;
			this.lblRecievedDate.HyperLink = null;
			this.lblRecievedDate.Left = 4.5F;
			this.lblRecievedDate.Name = "lblRecievedDate";
			this.lblRecievedDate.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblRecievedDate.Text = "Received Date :";
			this.lblRecievedDate.Top = 0.3020833F;
			this.lblRecievedDate.Width = 1F;
			// 
			// label5
			// 
			this.label5.Border.BottomColor = System.Drawing.Color.Black;
			this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.LeftColor = System.Drawing.Color.Black;
			this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.RightColor = System.Drawing.Color.Black;
			this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.TopColor = System.Drawing.Color.Black;
			this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Height = 0.1875F;
			this.label5.HyperLink = null;
			this.label5.Left = 4.5F;
			this.label5.Name = "label5";
			this.label5.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.label5.Text = "Resolved Date :";
			this.label5.Top = 0.6979167F;
			this.label5.Width = 1F;
			// 
			// lblAssignedUser
			// 
			this.lblAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Border.RightColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Border.TopColor = System.Drawing.Color.Black;
			this.lblAssignedUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssignedUser.Height = 0.1875F;
			this.lblAssignedUser.HyperLink = null;
			this.lblAssignedUser.Left = 0.5F;
			this.lblAssignedUser.Name = "lblAssignedUser";
			this.lblAssignedUser.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblAssignedUser.Text = "Assigned To :";
			this.lblAssignedUser.Top = 0.3020833F;
			this.lblAssignedUser.Width = 0.8125F;
			// 
			// txtAssignedUser
			// 
			this.txtAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Border.RightColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Border.TopColor = System.Drawing.Color.Black;
			this.txtAssignedUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssignedUser.Height = 0.1875F;
			this.txtAssignedUser.Left = 1.3125F;
			this.txtAssignedUser.Name = "txtAssignedUser";
			this.txtAssignedUser.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAssignedUser.Text = null;
			this.txtAssignedUser.Top = 0.3020833F;
			this.txtAssignedUser.Width = 2.1875F;
			// 
			// lblReceivedBy
			// 
			this.lblReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Border.RightColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Border.TopColor = System.Drawing.Color.Black;
			this.lblReceivedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceivedBy.Height = 0.1875F;
			this.lblReceivedBy.HyperLink = null;
			this.lblReceivedBy.Left = 0.5F;
			this.lblReceivedBy.Name = "lblReceivedBy";
			this.lblReceivedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblReceivedBy.Text = "Received By :";
			this.lblReceivedBy.Top = 0.5F;
			this.lblReceivedBy.Width = 0.8125F;
			// 
			// txtReceivedBy
			// 
			this.txtReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Border.RightColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Border.TopColor = System.Drawing.Color.Black;
			this.txtReceivedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReceivedBy.Height = 0.1875F;
			this.txtReceivedBy.Left = 1.3125F;
			this.txtReceivedBy.Name = "txtReceivedBy";
			this.txtReceivedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtReceivedBy.Text = null;
			this.txtReceivedBy.Top = 0.5F;
			this.txtReceivedBy.Width = 2.1875F;
			// 
			// lblResolvedBy
			// 
			this.lblResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Border.RightColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Border.TopColor = System.Drawing.Color.Black;
			this.lblResolvedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResolvedBy.Height = 0.1875F;
			this.lblResolvedBy.HyperLink = null;
			this.lblResolvedBy.Left = 0.5F;
			this.lblResolvedBy.Name = "lblResolvedBy";
			this.lblResolvedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblResolvedBy.Text = "Resolved By :";
			this.lblResolvedBy.Top = 0.9166667F;
			this.lblResolvedBy.Width = 0.8125F;
			// 
			// txtResolvedBy
			// 
			this.txtResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Border.RightColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Border.TopColor = System.Drawing.Color.Black;
			this.txtResolvedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtResolvedBy.Height = 0.1875F;
			this.txtResolvedBy.Left = 1.3125F;
			this.txtResolvedBy.Name = "txtResolvedBy";
			this.txtResolvedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtResolvedBy.Text = null;
			this.txtResolvedBy.Top = 0.9166667F;
			this.txtResolvedBy.Width = 2.1875F;
			// 
			// lblLocation
			// 
			this.lblLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.RightColor = System.Drawing.Color.Black;
			this.lblLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.TopColor = System.Drawing.Color.Black;
			this.lblLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Height = 0.1875F;
			this.lblLocation.HyperLink = null;
			this.lblLocation.Left = 0.5F;
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblLocation.Text = "Location :";
			this.lblLocation.Top = 1.572917F;
			this.lblLocation.Width = 0.625F;
			// 
			// txtLocation
			// 
			this.txtLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.RightColor = System.Drawing.Color.Black;
			this.txtLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.TopColor = System.Drawing.Color.Black;
			this.txtLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Height = 0.1875F;
			this.txtLocation.Left = 1.125F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtLocation.Text = null;
			this.txtLocation.Top = 1.572917F;
			this.txtLocation.Width = 1.25F;
			// 
			// lblDueDate
			// 
			this.lblDueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDueDate.Height = 0.1875F;
			this.lblDueDate.HyperLink = null;
			this.lblDueDate.Left = 4.5F;
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDueDate.Text = "Due Date :";
			this.lblDueDate.Top = 0.5F;
			this.lblDueDate.Width = 0.625F;
			// 
			// txtDueDate
			// 
			this.txtDueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.DataField = "IAC_TIME_SPENT";
			this.txtDueDate.Height = 0.1875F;
			this.txtDueDate.Left = 5.135417F;
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtDueDate.Text = null;
			this.txtDueDate.Top = 0.5F;
			this.txtDueDate.Width = 1.9375F;
			// 
			// lblDept
			// 
			this.lblDept.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDept.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDept.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Border.RightColor = System.Drawing.Color.Black;
			this.lblDept.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Border.TopColor = System.Drawing.Color.Black;
			this.lblDept.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDept.Height = 0.2F;
			this.lblDept.HyperLink = null;
			this.lblDept.Left = 4.5F;
			this.lblDept.Name = "lblDept";
			this.lblDept.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDept.Text = "Department :";
			this.lblDept.Top = 1.135417F;
			this.lblDept.Width = 0.8125F;
			// 
			// txtDept
			// 
			this.txtDept.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDept.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDept.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Border.RightColor = System.Drawing.Color.Black;
			this.txtDept.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Border.TopColor = System.Drawing.Color.Black;
			this.txtDept.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDept.Height = 0.1875F;
			this.txtDept.Left = 5.3125F;
			this.txtDept.Name = "txtDept";
			this.txtDept.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDept.Text = null;
			this.txtDept.Top = 1.135417F;
			this.txtDept.Width = 2.1875F;
			// 
			// txtIssueType
			// 
			this.txtIssueType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssueType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueType.Height = 0.1875F;
			this.txtIssueType.Left = 5.25F;
			this.txtIssueType.Name = "txtIssueType";
			this.txtIssueType.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtIssueType.Text = null;
			this.txtIssueType.Top = 1.354167F;
			this.txtIssueType.Width = 2.25F;
			// 
			// lblIssueType
			// 
			this.lblIssueType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssueType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueType.Height = 0.1875F;
			this.lblIssueType.HyperLink = null;
			this.lblIssueType.Left = 4.5F;
			this.lblIssueType.Name = "lblIssueType";
			this.lblIssueType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssueType.Text = "Issue Type :";
			this.lblIssueType.Top = 1.354167F;
			this.lblIssueType.Width = 0.875F;
			// 
			// PageFooter
			// 
			this.PageFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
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
            this.Label8,
            this.lblIssues1,
            this.txtTotalIssues,
            this.txtTotalTimeSpent,
            this.txtTotalAvgTime,
            this.Label48,
            this.Label49,
            this.Label50,
            this.Label51});
			this.ReportFooter.Height = 1.050694F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Label8
			// 
			this.Label8.Border.BottomColor = System.Drawing.Color.Black;
			this.Label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label8.Border.LeftColor = System.Drawing.Color.Black;
			this.Label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label8.Border.RightColor = System.Drawing.Color.Black;
			this.Label8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label8.Border.TopColor = System.Drawing.Color.Black;
			this.Label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label8.Height = 0.1875F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 0.5F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label8.Text = "Report Total";
			this.Label8.Top = 0.0625F;
			this.Label8.Width = 1.5625F;
			// 
			// lblIssues1
			// 
			this.lblIssues1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssues1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssues1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues1.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssues1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues1.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssues1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues1.Height = 0.1875F;
			this.lblIssues1.HyperLink = null;
			this.lblIssues1.Left = 0.5F;
			this.lblIssues1.Name = "lblIssues1";
			this.lblIssues1.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssues1.Text = "Issues";
			this.lblIssues1.Top = 0.3125F;
			this.lblIssues1.Width = 0.5F;
			// 
			// txtTotalIssues
			// 
			this.txtTotalIssues.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotalIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalIssues.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotalIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalIssues.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotalIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalIssues.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotalIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalIssues.Height = 0.25F;
			this.txtTotalIssues.Left = 0.5F;
			this.txtTotalIssues.Name = "txtTotalIssues";
			this.txtTotalIssues.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtTotalIssues.Text = null;
			this.txtTotalIssues.Top = 0.6875F;
			this.txtTotalIssues.Width = 0.5F;
			// 
			// txtTotalTimeSpent
			// 
			this.txtTotalTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotalTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotalTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTimeSpent.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotalTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTimeSpent.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotalTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalTimeSpent.Height = 0.25F;
			this.txtTotalTimeSpent.Left = 1.177083F;
			this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
			this.txtTotalTimeSpent.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtTotalTimeSpent.Text = null;
			this.txtTotalTimeSpent.Top = 0.6875F;
			this.txtTotalTimeSpent.Width = 1F;
			// 
			// txtTotalAvgTime
			// 
			this.txtTotalAvgTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotalAvgTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalAvgTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotalAvgTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalAvgTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotalAvgTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalAvgTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotalAvgTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalAvgTime.Height = 0.25F;
			this.txtTotalAvgTime.Left = 2.364583F;
			this.txtTotalAvgTime.Name = "txtTotalAvgTime";
			this.txtTotalAvgTime.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtTotalAvgTime.Text = null;
			this.txtTotalAvgTime.Top = 0.6875F;
			this.txtTotalAvgTime.Width = 1.125F;
			// 
			// Label48
			// 
			this.Label48.Border.BottomColor = System.Drawing.Color.Black;
			this.Label48.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label48.Border.LeftColor = System.Drawing.Color.Black;
			this.Label48.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label48.Border.RightColor = System.Drawing.Color.Black;
			this.Label48.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label48.Border.TopColor = System.Drawing.Color.Black;
			this.Label48.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label48.Height = 0.1875F;
			this.Label48.HyperLink = null;
			this.Label48.Left = 1.177083F;
			this.Label48.Name = "Label48";
			this.Label48.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label48.Text = "Total Activity Time";
			this.Label48.Top = 0.3125F;
			this.Label48.Width = 1.25F;
			// 
			// Label49
			// 
			this.Label49.Border.BottomColor = System.Drawing.Color.Black;
			this.Label49.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label49.Border.LeftColor = System.Drawing.Color.Black;
			this.Label49.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label49.Border.RightColor = System.Drawing.Color.Black;
			this.Label49.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label49.Border.TopColor = System.Drawing.Color.Black;
			this.Label49.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label49.Height = 0.1875F;
			this.Label49.HyperLink = null;
			this.Label49.Left = 2.364583F;
			this.Label49.Name = "Label49";
			this.Label49.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.Label49.Text = "Average Time ";
			this.Label49.Top = 0.3125F;
			this.Label49.Width = 1.125F;
			// 
			// Label50
			// 
			this.Label50.Border.BottomColor = System.Drawing.Color.Black;
			this.Label50.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label50.Border.LeftColor = System.Drawing.Color.Black;
			this.Label50.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label50.Border.RightColor = System.Drawing.Color.Black;
			this.Label50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label50.Border.TopColor = System.Drawing.Color.Black;
			this.Label50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label50.Height = 0.1875F;
			this.Label50.HyperLink = null;
			this.Label50.Left = 1.177083F;
			this.Label50.Name = "Label50";
			this.Label50.Style = "font-size: 8pt; font-family: Tahoma; ";
			this.Label50.Text = "days:hrs:min";
			this.Label50.Top = 0.5F;
			this.Label50.Width = 1F;
			// 
			// Label51
			// 
			this.Label51.Border.BottomColor = System.Drawing.Color.Black;
			this.Label51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label51.Border.LeftColor = System.Drawing.Color.Black;
			this.Label51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label51.Border.RightColor = System.Drawing.Color.Black;
			this.Label51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label51.Border.TopColor = System.Drawing.Color.Black;
			this.Label51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label51.Height = 0.1875F;
			this.Label51.HyperLink = null;
			this.Label51.Left = 2.364583F;
			this.Label51.Name = "Label51";
			this.Label51.Style = "font-size: 8pt; font-family: Tahoma; ";
			this.Label51.Text = "days:hrs:min";
			this.Label51.Top = 0.5F;
			this.Label51.Width = 1.125F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.txtCompany,
            this.lblCompanyName});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2909722F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtMessage
			// 
			this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
			this.txtMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
			this.txtMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Height = 0.1875F;
			this.txtMessage.Left = 2.213542F;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-col" +
    "or: White; vertical-align: middle; ";
			this.txtMessage.Text = null;
			this.txtMessage.Top = 0.0625F;
			this.txtMessage.Width = 3.0625F;
			// 
			// txtCompany
			// 
			this.txtCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Height = 0.2F;
			this.txtCompany.Left = 2.885417F;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			this.txtCompany.Text = null;
			this.txtCompany.Top = 0.0625F;
			this.txtCompany.Width = 2.8125F;
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompanyName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompanyName.Border.RightColor = System.Drawing.Color.Black;
			this.lblCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompanyName.Border.TopColor = System.Drawing.Color.Black;
			this.lblCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompanyName.Height = 0.1875F;
			this.lblCompanyName.HyperLink = null;
			this.lblCompanyName.Left = 2.21875F;
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCompanyName.Text = "Company :";
			this.lblCompanyName.Top = 0.0625F;
			this.lblCompanyName.Width = 0.875F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lbltime,
            this.lblIssues,
            this.lblAvgTime,
            this.txtIssues,
            this.txtTimeSpent,
            this.txtAvgTime,
            this.Label9,
            this.txtCompanyName,
            this.Label46,
            this.Label47,
            this.Line1});
			this.GroupFooter1.Height = 1.009722F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// lbltime
			// 
			this.lbltime.Border.BottomColor = System.Drawing.Color.Black;
			this.lbltime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lbltime.Border.LeftColor = System.Drawing.Color.Black;
			this.lbltime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lbltime.Border.RightColor = System.Drawing.Color.Black;
			this.lbltime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lbltime.Border.TopColor = System.Drawing.Color.Black;
			this.lbltime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lbltime.Height = 0.1875F;
			this.lbltime.HyperLink = null;
			this.lbltime.Left = 1.229167F;
			this.lbltime.Name = "lbltime";
			this.lbltime.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lbltime.Text = "Total Activity Time";
			this.lbltime.Top = 0.375F;
			this.lbltime.Width = 1F;
			// 
			// lblIssues
			// 
			this.lblIssues.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssues.Height = 0.1875F;
			this.lblIssues.HyperLink = null;
			this.lblIssues.Left = 0.5F;
			this.lblIssues.Name = "lblIssues";
			this.lblIssues.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblIssues.Text = "Issues";
			this.lblIssues.Top = 0.375F;
			this.lblIssues.Width = 0.5F;
			// 
			// lblAvgTime
			// 
			this.lblAvgTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAvgTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvgTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAvgTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvgTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblAvgTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvgTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblAvgTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvgTime.Height = 0.1875F;
			this.lblAvgTime.HyperLink = null;
			this.lblAvgTime.Left = 2.416667F;
			this.lblAvgTime.Name = "lblAvgTime";
			this.lblAvgTime.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblAvgTime.Text = "Average Time ";
			this.lblAvgTime.Top = 0.375F;
			this.lblAvgTime.Width = 1.0625F;
			// 
			// txtIssues
			// 
			this.txtIssues.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssues.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssues.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssues.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssues.Height = 0.25F;
			this.txtIssues.Left = 0.5F;
			this.txtIssues.Name = "txtIssues";
			this.txtIssues.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtIssues.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Count;
			this.txtIssues.SummaryGroup = "GroupHeader1";
			this.txtIssues.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtIssues.Text = null;
			this.txtIssues.Top = 0.6875F;
			this.txtIssues.Width = 0.5F;
			// 
			// txtTimeSpent
			// 
			this.txtTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpent.Border.RightColor = System.Drawing.Color.Black;
			this.txtTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpent.Border.TopColor = System.Drawing.Color.Black;
			this.txtTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeSpent.Height = 0.25F;
			this.txtTimeSpent.Left = 1.229167F;
			this.txtTimeSpent.Name = "txtTimeSpent";
			this.txtTimeSpent.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtTimeSpent.SummaryGroup = "GroupHeader1";
			this.txtTimeSpent.Text = null;
			this.txtTimeSpent.Top = 0.6875F;
			this.txtTimeSpent.Width = 1F;
			// 
			// txtAvgTime
			// 
			this.txtAvgTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAvgTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAvgTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtAvgTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtAvgTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgTime.Height = 0.25F;
			this.txtAvgTime.Left = 2.416667F;
			this.txtAvgTime.Name = "txtAvgTime";
			this.txtAvgTime.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtAvgTime.Text = null;
			this.txtAvgTime.Top = 0.6875F;
			this.txtAvgTime.Width = 1.0625F;
			// 
			// Label9
			// 
			this.Label9.Border.BottomColor = System.Drawing.Color.Black;
			this.Label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Border.LeftColor = System.Drawing.Color.Black;
			this.Label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Border.RightColor = System.Drawing.Color.Black;
			this.Label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Border.TopColor = System.Drawing.Color.Black;
			this.Label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label9.Height = 0.1875F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0.5F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertica" +
    "l-align: middle; ";
			this.Label9.Text = "Total for :";
			this.Label9.Top = 0.0625F;
			this.Label9.Width = 0.625F;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Height = 0.1875F;
			this.txtCompanyName.Left = 1.104167F;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Style = "ddo-char-set: 0; vertical-align: middle; ";
			this.txtCompanyName.Text = null;
			this.txtCompanyName.Top = 0.0625F;
			this.txtCompanyName.Width = 5F;
			// 
			// Label46
			// 
			this.Label46.Border.BottomColor = System.Drawing.Color.Black;
			this.Label46.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label46.Border.LeftColor = System.Drawing.Color.Black;
			this.Label46.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label46.Border.RightColor = System.Drawing.Color.Black;
			this.Label46.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label46.Border.TopColor = System.Drawing.Color.Black;
			this.Label46.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label46.Height = 0.1875F;
			this.Label46.HyperLink = null;
			this.Label46.Left = 1.229167F;
			this.Label46.Name = "Label46";
			this.Label46.Style = "font-size: 8pt; font-family: Tahoma; ";
			this.Label46.Text = "days:hrs:min";
			this.Label46.Top = 0.5F;
			this.Label46.Width = 1F;
			// 
			// Label47
			// 
			this.Label47.Border.BottomColor = System.Drawing.Color.Black;
			this.Label47.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label47.Border.LeftColor = System.Drawing.Color.Black;
			this.Label47.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label47.Border.RightColor = System.Drawing.Color.Black;
			this.Label47.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label47.Border.TopColor = System.Drawing.Color.Black;
			this.Label47.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label47.Height = 0.1875F;
			this.Label47.HyperLink = null;
			this.Label47.Left = 2.416667F;
			this.Label47.Name = "Label47";
			this.Label47.Style = "font-size: 8pt; font-family: Tahoma; ";
			this.Label47.Text = "days:hrs:min";
			this.Label47.Top = 0.5F;
			this.Label47.Width = 1.0625F;
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.Black;
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.LeftColor = System.Drawing.Color.Black;
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.RightColor = System.Drawing.Color.Black;
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.TopColor = System.Drawing.Color.Black;
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 1F;
			this.Line1.Width = 7.5F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.5F;
			this.Line1.Y1 = 1F;
			this.Line1.Y2 = 1F;
			// 
			// lblAccountNumber
			// 
			this.lblAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.RightColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.TopColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Height = 0.1875F;
			this.lblAccountNumber.HyperLink = null;
			this.lblAccountNumber.Left = 4.5F;
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAccountNumber.Text = "Account Number:";
			this.lblAccountNumber.Top = 1.5625F;
			this.lblAccountNumber.Visible = false;
			this.lblAccountNumber.Width = 1.0625F;
			// 
			// txtAccountNumber
			// 
			this.txtAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.RightColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.TopColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Height = 0.1875F;
			this.txtAccountNumber.Left = 5.625F;
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAccountNumber.Top = 1.573F;
			this.txtAccountNumber.Visible = false;
			this.txtAccountNumber.Width = 0.875F;
			// 
			// RptIssueSummarybyCompany
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.520833F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font" +
                        "-size: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-f" +
                        "amily: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbltime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvgTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
#endregion
}
