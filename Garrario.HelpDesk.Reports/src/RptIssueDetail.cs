/*
 * Builds a printable issue-detail report on ActiveReports, one detail block per issue, followed by
 * report totals of issue count, total time and average time. The caller sets the filter properties
 * before the report runs. ReportStart then reads settings and a system parameter, loads the
 * filtered and sorted issue table, and binds the text boxes to its columns. FetchData and
 * Detail_Format run once per row: FetchData turns stored numeric dates into readable values and
 * works out how long the issue has been open, and Detail_Format adds that issue's time spent to
 * the running totals. ReportFooter_Format turns those totals into the summary figures.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using Garrario.HelpDeskBus.Issues;
using System.Configuration;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for RptIssueDetail.
    /// </summary>
    public class RptIssueDetail : DataDynamics.ActiveReports.ActiveReport3
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Designer component container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.Label lblPage;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label lblOf;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.Label lblCreated;
        private DataDynamics.ActiveReports.RichTextBox rchDescription;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.TextBox txtIssueno;
        private DataDynamics.ActiveReports.TextBox txtTimespan;
        private DataDynamics.ActiveReports.TextBox txtResolv;
        private DataDynamics.ActiveReports.TextBox txtProduct;
        private DataDynamics.ActiveReports.TextBox txtCategory;
        private DataDynamics.ActiveReports.TextBox txtStatus;
        private DataDynamics.ActiveReports.TextBox txtPriority;
        private DataDynamics.ActiveReports.TextBox txtDateRecRes;
        private DataDynamics.ActiveReports.TextBox txtCustomerName;
        private DataDynamics.ActiveReports.TextBox txtOpenFor;
        private DataDynamics.ActiveReports.Label lblSummary;
        private DataDynamics.ActiveReports.Label lblCustomer;
        private DataDynamics.ActiveReports.Label lblOpenfor;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.TextBox txtSubStatus;
        private DataDynamics.ActiveReports.TextBox txtLocation;
        private DataDynamics.ActiveReports.TextBox txtDept;
        private DataDynamics.ActiveReports.RichTextBox rchSummary;
        private DataDynamics.ActiveReports.RichTextBox rchResolution;
        private DataDynamics.ActiveReports.TextBox txtDueDate;
        private DataDynamics.ActiveReports.Label lblCategory;
        private DataDynamics.ActiveReports.Label lblItem;
        private DataDynamics.ActiveReports.Label lblAssignUser;
        private DataDynamics.ActiveReports.TextBox txtAssignUser;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Shape Shape4;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label lblIssues1;
        private DataDynamics.ActiveReports.TextBox txtTotalIssues;
        private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent;
        private DataDynamics.ActiveReports.TextBox txtTotalAvgTime;
        private DataDynamics.ActiveReports.Label Label48;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.Label Label50;
        private DataDynamics.ActiveReports.Label Label51;
        private DataDynamics.ActiveReports.Label lblIssue;
        private DataDynamics.ActiveReports.Label lblRecievedDate;
        private DataDynamics.ActiveReports.Label lblTimeSpent;
        private DataDynamics.ActiveReports.Label lblDept;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lblStatus;
        private DataDynamics.ActiveReports.Label lblDueDate;
        private DataDynamics.ActiveReports.Label lblPriority;
        private DataDynamics.ActiveReports.Label lblLocation;
        private DataDynamics.ActiveReports.Label lblDateResolved;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.Label lblReceivedBy;
        private DataDynamics.ActiveReports.Label lblResolvedBy;
        private DataDynamics.ActiveReports.TextBox txtReceivedBy;
        private DataDynamics.ActiveReports.TextBox txtResolvedBy;
        private DataDynamics.ActiveReports.Label lblCompany;
        private DataDynamics.ActiveReports.TextBox txtCompany;
        private DataDynamics.ActiveReports.Label lblIssueType;
        private DataDynamics.ActiveReports.TextBox txtIssueType;
        private DataDynamics.ActiveReports.Label lblAccountNumber;
        private DataDynamics.ActiveReports.TextBox txtAccountNumber;

        /// <summary>
        /// Issue rows loaded in ReportStart. It is the bound DataSource, and FetchData and
        /// Detail_Format also use its row count to decide when the data is exhausted.
        /// </summary>
        private DataTable dtIssueDetails;
        private DateTime dtIssueAgeEnd;
        private DateTime dtIssueStart;
        /// <summary>
        /// One-based count of FetchData calls. It starts at 0, so the first call points at row 1,
        /// and the call after the last row ends the data.
        /// </summary>
        private int index;
        /// <summary>
        /// Day, hour and minute parts of the issue's open age. GetIssueAge fills them by reference
        /// for each row.
        /// </summary>
        private int intDays;
        private int intHour;
        private int intMintues;
        /// <summary>
        /// Issue count for the report total. It only grows when a detail row has a non-null issue
        /// number.
        /// </summary>
        private int IssueCount;
        private long lngGroupTimeSpent;
        /// <summary>
        /// Running sum of minutes spent across all issues, used for the total and average in the
        /// report footer.
        /// </summary>
        private long lngTotalTimeSpent;
        private long lngTimeSpentInMinutes;
        /// <summary>
        /// Business object created in ReportStart and reused by Detail_Format and
        /// ReportFooter_Format, so ReportStart must run before them.
        /// </summary>
        private Garrario.HelpDeskBus.Reports.Issues objIssues;
        private string strConnectionString;
        private string strDbType;
        private string vDateFilter;
        private string vStartDate;
        private string vEndDate;
        private string vMainStatus;
        private string vQueryText;
        private string vSortBy;

        /// <summary>
        /// Turns the numeric date values stored in the issue columns into dates in FetchData.
        /// </summary>
        Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();               
        private Garrario.HelpDeskBus.Issues.IssueAge objIssueAge = new Garrario.HelpDeskBus.Issues.IssueAge();
        
        private string vLogoSrc;
        /// <summary>
        /// Time-spent option read in ReportStart, and only when rows exist. Each
        /// GetTimeSpentInMinutes call receives it.
        /// </summary>
        private int intSystemOption;
        /// <summary>
        /// Decides whether the account number column is bound and shown. It falls back to false
        /// when the system parameter can't be read.
        /// </summary>
        private bool bIsACSCustomization;

        /// <summary>
        /// PageHeader_BeforePrint is wired inside InitializeComponent, and the other section and
        /// data events are wired here.
        /// </summary>
        public RptIssueDetail()
        {
            InitializeComponent();
            this.ReportStart += new EventHandler(RptIssueDetail_ReportStart);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(RptIssueDetail_FetchData);
            this.Detail.Format += new EventHandler(Detail_Format);
            this.GroupFooter2.Format += new EventHandler(GroupFooter2_Format);
            this.ReportFooter.Format += new EventHandler(ReportFooter_Format);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These setters are write-only and are read only once, in ReportStart. Values set after
        /// the report starts running have no effect.
        /// </summary>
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
        public string SortBy
        {
            set { vSortBy = value; }
        }
        public string LogoSrc
        {
            set { vLogoSrc = value;}
        }
        /// <summary>
        /// Runs once before any data is fetched. It sets up the page, loads the issue rows and
        /// either binds them or switches the layout to the no-records message.
        /// </summary>
        private void RptIssueDetail_ReportStart(object sender, EventArgs e)
        {
            try
            {
                // The logo is loaded only when a path was given, so without LogoSrc the picture
                // stays empty.
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    pictLogo.Image = Image.FromFile(vLogoSrc);
                }
                // Margins are in inches, like the 8.5 by 11 paper size set in InitializeComponent.
                this.PageSettings.Orientation = PageOrientation.Default;
                this.PageSettings.Margins.Left = 0.10f;
                this.PageSettings.Margins.Right = 0.10f;
                this.PageSettings.Margins.Top = 0.40f;
                this.PageSettings.Margins.Bottom = 0.50f;
                txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
             
                // The message box is hidden by default and shown again only in the empty-result
                // branch below.
                txtMessage.Visible = false;

                strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

                Garrario.HelpDesk.BusCommon.SysParms oSysParms = new Garrario.HelpDesk.BusCommon.SysParms();
                // The inner catch stops a missing or non-boolean parameter from aborting the
                // report, and treats it as false.
                try
                {
                    bIsACSCustomization = Convert.ToBoolean(oSysParms.GetSystemParm("SP_ACS_customization"));
                }
                catch
                {
                    // SP_ACS_customization is not exists
                    bIsACSCustomization = false;
                }
                finally
                {
                    oSysParms = null;
                }                
                objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType);
                
                // The query text, date filter, start and end dates, main status and sort order all
                // go to the business layer as given.
                dtIssueDetails = objIssues.GetIssueSummarySorted(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus, vSortBy);
                
                // DataField bindings and the time-spent option are set up only when there are
                // rows. An empty result instead hides the column labels, the detail section and
                // the footer.
                if (dtIssueDetails.Rows.Count > 0)
                {
                    
                    txtIssueno.DataField = "IS_ISSUE_NO";
                    txtCategory.DataField = "ICG_CATEGORY_NAME";
                    txtDateRecRes.DataField = "IS_RECEIVED_DATETIME";
                    txtResolv.DataField = "IS_RESOLVED_DATETIME";
                    txtDueDate.DataField = "IS_DUE_DATE";
                    txtIssueno.DataField = "IS_ISSUE_NO";
                    txtPriority.DataField = "IP_PRIORITY_NAME";
                    txtStatus.DataField = "IS_STATUS";
                    txtSubStatus.DataField = "IST_NAME";
                    txtCustomerName.DataField = "CM_FULL_NAME";
                    // Account number is bound from the customer code column only when the
                    // customization flag is set. Otherwise its label and box stay hidden.
                    if (bIsACSCustomization)
                    {
                        txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
                        lblAccountNumber.Visible = true;
                        txtAccountNumber.Visible = true;
                    }
                    else
                    {
                        lblAccountNumber.Visible = false;
                        txtAccountNumber.Visible = false;
                    }
                    
                    rchSummary.DataField = "IS_SUMMARY";
                    txtLocation.DataField = "LC_LOCATION_NAME";
                    txtDept.DataField = "DP_DEPARTMENT_NAME";

                    txtAssignUser.DataField = "US_FULL_NAME";
                    txtReceivedBy.DataField = "RECEIVEDBY";
                    txtResolvedBy.DataField = "RESOLVEDBY";

                    txtCompany.DataField = "CO_COMPANY_NAME";
                    txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";
                    // Setting DataSource makes the report iterate the table, while FetchData still
                    // rewrites the date fields for each record.
                    this.DataSource = dtIssueDetails;
                    intSystemOption = objIssues.GetTimeSpentParamValue();
                }
                else
                {
                    this.txtMessage.Visible = true;
                    this.lblIssue.Visible = false;
                    this.lblRecievedDate.Visible=false;
                    this.lblDueDate.Visible=false;
                    this.lblPriority.Visible=false;
                    this.lblTimeSpent.Visible=false;
                    this.lblStatus.Visible=false;
                    this.lblLocation.Visible=false;
                    this.lblDept.Visible=false;
                    Detail.Visible=false;
                    lblDateResolved.Visible=false;
                    this.ReportFooter.Visible = false;
                    // With no rows, this text in the group header is the only visible content
                    // besides the page header.
                    txtMessage.Text = "No matching records found";
                }
 } 
            catch(Exception ex) 
            {
                throw  ex;
            }
        }
        /// <summary>
        /// Runs after FetchData has prepared the current row. It adds the row's time spent to the
        /// totals and fills the text sections that come from separate lookups.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (index <= dtIssueDetails.Rows.Count)
            {
                // Only rows with an issue number are counted and timed, so IssueCount can be
                // smaller than the row count.
                if (this.Fields["IS_ISSUE_NO"].Value != null)
                {
                    IssueCount++;

                    // Minutes come back as a long and are added to both accumulators. The same
                    // value is also shown in days format on the row.
                    lngTimeSpentInMinutes = objIssues.GetTimeSpentInMinutes(this.Fields["IS_ISSUE_NO"].Value.ToString(), intSystemOption);
                    txtTimespan.Text = objIssues.ConvertNumToDaysFormat(lngTimeSpentInMinutes);
                    lngGroupTimeSpent = lngGroupTimeSpent + lngTimeSpentInMinutes;
                    lngTotalTimeSpent = lngTotalTimeSpent + lngTimeSpentInMinutes;

                }

                // The second argument picks which text is fetched: 1 fills the description box and
                // 2 fills the resolution box.
                rchDescription.Text = objIssues.GetDescResolution(this.Fields["IS_ISSUE_NO"].Value.ToString(),1).ToString();
                rchResolution.Text = objIssues.GetDescResolution(this.Fields["IS_ISSUE_NO"].Value.ToString(),2).ToString();
                 // The hidden sub-status box is bound only so its value can be joined here. For
                 // example, status "A" and sub-status "B" display as "A / B".
                 txtStatus.Text = txtStatus.Text + " / " + txtSubStatus.Text;
             }
        }
        /// <summary>
        /// Advances the manual row counter and rewrites the current record's date fields before the
        /// detail binds to them.
        /// </summary>
        private void RptIssueDetail_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            index = index + 1;
            // With 3 rows, calls 1 to 3 continue, and the 4th call sets EOF and ends the detail
            // loop.
            if (index > dtIssueDetails.Rows.Count)
            {
                eArgs.EOF = true;
                return;
            }

            eArgs.EOF = false;
            dtIssueStart = DateTime.MinValue;
            // The values "0", "0.0" and an empty string count as no received date. In that case
            // the age is measured from the current time and the field is left as it was.
            if (this.Fields["IS_RECEIVED_DATETIME"].Value != null && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
            {
                    dtIssueStart=Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RECEIVED_DATETIME"].Value)));
                    // Putting the converted DateTime back into the field makes the bound
                    // received-date box show a date instead of the raw number.
                    this.Fields["IS_RECEIVED_DATETIME"].Value = dtIssueStart;
            }
            else
            {
                dtIssueStart=System.DateTime.Now;
            }

            // A null, DBNull or zero-like resolved value means the issue is unresolved. The age is
            // then measured up to now, and the bound box shows a dashed line.
            if (this.Fields["IS_RESOLVED_DATETIME"].Value != null && this.Fields["IS_RESOLVED_DATETIME"].Value != DBNull.Value)
                if (this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0.0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "")
                {
                        dtIssueAgeEnd=Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)));
                        this.Fields["IS_RESOLVED_DATETIME"].Value =dtIssueAgeEnd;
                }
                else
                {
                    dtIssueAgeEnd = System.DateTime.Now;                    
                    this.Fields["IS_RESOLVED_DATETIME"].Value="--------------------------";
                }
            else
            {
                dtIssueAgeEnd = System.DateTime.Now; 
                this.Fields["IS_RESOLVED_DATETIME"].Value="--------------------------";
            }
         // The due date is converted and formatted as text here, and a dashed line is shown when
         // it is missing or zero-like.
         if (this.Fields["IS_DUE_DATE"].Value != null && this.Fields["IS_DUE_DATE"].Value != DBNull.Value   )
             if (this.Fields["IS_DUE_DATE"].Value.ToString() != "0" && this.Fields["IS_DUE_DATE"].Value.ToString() != "0.0" && this.Fields["IS_DUE_DATE"].Value.ToString() != "")
             {
                this.Fields["IS_DUE_DATE"].Value =Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
             }
             else
             {
                this.Fields["IS_DUE_DATE"].Value = "----------------------------";             }
         else
         {
                this.Fields["IS_DUE_DATE"].Value = "----------------------------";
         }
            // Resetting the parts for each row keeps the previous issue's age from carrying over
            // if GetIssueAge leaves them unchanged.
            intDays = 0;
            intHour = 0;
            intMintues = 0;
            // The end time is passed as a string, while the start is passed as a DateTime.
            objIssueAge.GetIssueAge(dtIssueStart, dtIssueAgeEnd.ToString(), ref intDays, ref intHour, ref intMintues);
            // Parts of 2, 3 and 15 display as "2 days 3 hours 15 minutes".
            txtOpenFor.Text = intDays.ToString() + " days " + intHour.ToString() + " hours " + intMintues.ToString() + " minutes";

            // The product name comes from a new business object built from freshly read settings
            // for every row, looked up by the row's product instance id.
            strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
            strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
            Garrario.HelpDeskBus.Reports.Issues objProductIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType);
            txtProduct.Text = objProductIssues.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
        }
        /// <summary>
        /// Fills the report totals from the counters gathered in Detail_Format.
        /// </summary>
        private void ReportFooter_Format(object sender, EventArgs e)
        {
            txtTotalIssues.Text = IssueCount.ToString();
            txtTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
            // The guard skips the average when no issue was counted, which avoids dividing by
            // zero. In that case the average box is left empty.
            if (txtTotalIssues.Text != "0")
            {
                // Long integer division drops the remainder, so 250 minutes over 3 issues averages
                // 83 minutes before formatting.
                txtTotalAvgTime.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent / Convert.ToInt32(txtTotalIssues.Text));
            }
        }
        private void GroupFooter2_Format(object sender, EventArgs e)
        {
        }
        
        
        /// <summary>
        /// Joins the two hidden page-count boxes into a single visible "Page x of y" line before
        /// the header prints.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs e)
        {
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Designer layout: it creates the controls, places them in the header, detail and footer
        /// sections, and sets the order of those sections. The hidden page, label and sub-status
        /// boxes defined here are read by the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueDetail));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.lblPage = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.lblOf = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.lblCreated = new DataDynamics.ActiveReports.Label();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.rchDescription = new DataDynamics.ActiveReports.RichTextBox();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.txtIssueno = new DataDynamics.ActiveReports.TextBox();
            this.txtTimespan = new DataDynamics.ActiveReports.TextBox();
            this.txtResolv = new DataDynamics.ActiveReports.TextBox();
            this.txtProduct = new DataDynamics.ActiveReports.TextBox();
            this.txtCategory = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.txtPriority = new DataDynamics.ActiveReports.TextBox();
            this.txtDateRecRes = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
            this.lblSummary = new DataDynamics.ActiveReports.Label();
            this.lblCustomer = new DataDynamics.ActiveReports.Label();
            this.lblOpenfor = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.txtSubStatus = new DataDynamics.ActiveReports.TextBox();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.txtDept = new DataDynamics.ActiveReports.TextBox();
            this.rchSummary = new DataDynamics.ActiveReports.RichTextBox();
            this.rchResolution = new DataDynamics.ActiveReports.RichTextBox();
            this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
            this.lblCategory = new DataDynamics.ActiveReports.Label();
            this.lblItem = new DataDynamics.ActiveReports.Label();
            this.lblAssignUser = new DataDynamics.ActiveReports.Label();
            this.txtAssignUser = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblIssue = new DataDynamics.ActiveReports.Label();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
            this.lblDateResolved = new DataDynamics.ActiveReports.Label();
            this.lblDueDate = new DataDynamics.ActiveReports.Label();
            this.lblDept = new DataDynamics.ActiveReports.Label();
            this.lblPriority = new DataDynamics.ActiveReports.Label();
            this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
            this.lblLocation = new DataDynamics.ActiveReports.Label();
            this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
            this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
            this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
            this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
            this.lblCompany = new DataDynamics.ActiveReports.Label();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.lblIssueType = new DataDynamics.ActiveReports.Label();
            this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.lblIssues1 = new DataDynamics.ActiveReports.Label();
            this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAvgTime = new DataDynamics.ActiveReports.TextBox();
            this.Label48 = new DataDynamics.ActiveReports.Label();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.Label50 = new DataDynamics.ActiveReports.Label();
            this.Label51 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssignUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateResolved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Shape,
                this.lblDesc,
                this.lblPage,
                this.txtPage,
                this.lblOf,
                this.txtDate,
                this.pictLogo,
                this.txtPageTot,
                this.lblCreated,
                this.txtPageNo});
            this.PageHeader.Height = 0.8229167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // Shape
            // 
            this.Shape.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.Shape.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Border.RightColor = System.Drawing.Color.Black;
            this.Shape.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Border.TopColor = System.Drawing.Color.Black;
            this.Shape.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape.Height = 0.688F;
            this.Shape.Left = 0.1875F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 10F;
            this.Shape.Top = 0.0625F;
            this.Shape.Width = 7.938F;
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
            this.lblDesc.Height = 0.25F;
            this.lblDesc.HyperLink = null;
            this.lblDesc.Left = 0.25F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Issue Details";
            this.lblDesc.Top = 0.125F;
            this.lblDesc.Width = 2.125F;
            // 
            // lblPage
            // 
            this.lblPage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Border.RightColor = System.Drawing.Color.Black;
            this.lblPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Border.TopColor = System.Drawing.Color.Black;
            this.lblPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Height = 0.25F;
            this.lblPage.HyperLink = null;
            this.lblPage.Left = 7.03125F;
            this.lblPage.Name = "lblPage";
            this.lblPage.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.lblPage.Text = "Page";
            this.lblPage.Top = 0.4375F;
            this.lblPage.Visible = false;
            this.lblPage.Width = 0.375F;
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
            this.txtPage.Left = 7.4375F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.4375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.234375F;
            // 
            // lblOf
            // 
            this.lblOf.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Border.RightColor = System.Drawing.Color.Black;
            this.lblOf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Border.TopColor = System.Drawing.Color.Black;
            this.lblOf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Height = 0.25F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 7.65625F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.lblOf.Text = "of";
            this.lblOf.Top = 0.4375F;
            this.lblOf.Visible = false;
            this.lblOf.Width = 0.1875F;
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
            this.txtDate.Left = 6.625F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.125F;
            this.txtDate.Width = 1.4375F;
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
            this.pictLogo.Height = 0.375F;
            this.pictLogo.Image = null;
            this.pictLogo.ImageData = null;
            this.pictLogo.Left = 3.125F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.125F;
            this.pictLogo.Width = 2.5625F;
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
            this.txtPageTot.Left = 7.84375F;
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Top = 0.4375F;
            this.txtPageTot.Visible = false;
            this.txtPageTot.Width = 0.25F;
            // 
            // lblCreated
            // 
            this.lblCreated.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCreated.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCreated.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Border.RightColor = System.Drawing.Color.Black;
            this.lblCreated.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Border.TopColor = System.Drawing.Color.Black;
            this.lblCreated.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCreated.Height = 0.25F;
            this.lblCreated.HyperLink = null;
            this.lblCreated.Left = 6.0625F;
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.lblCreated.Text = "Created:";
            this.lblCreated.Top = 0.125F;
            this.lblCreated.Width = 0.5625F;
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
            this.txtPageNo.Height = 0.25F;
            this.txtPageNo.Left = 6.0625F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.4375F;
            this.txtPageNo.Width = 2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.rchDescription,
                this.Label38,
                this.txtIssueno,
                this.txtTimespan,
                this.txtResolv,
                this.txtProduct,
                this.txtCategory,
                this.txtStatus,
                this.txtPriority,
                this.txtDateRecRes,
                this.txtCustomerName,
                this.txtOpenFor,
                this.lblSummary,
                this.lblCustomer,
                this.lblOpenfor,
                this.Label40,
                this.txtSubStatus,
                this.txtLocation,
                this.txtDept,
                this.rchSummary,
                this.rchResolution,
                this.txtDueDate,
                this.lblCategory,
                this.lblItem,
                this.lblAssignUser,
                this.txtAssignUser,
                this.Line1,
                this.lblIssue,
                this.lblStatus,
                this.lblRecievedDate,
                this.lblDateResolved,
                this.lblDueDate,
                this.lblDept,
                this.lblPriority,
                this.lblTimeSpent,
                this.lblLocation,
                this.lblReceivedBy,
                this.lblResolvedBy,
                this.txtReceivedBy,
                this.txtResolvedBy,
                this.lblCompany,
                this.txtCompany,
                this.lblIssueType,
                this.txtIssueType,
                this.lblAccountNumber,
                this.txtAccountNumber});
            this.Detail.Height = 3.760417F;
            this.Detail.Name = "Detail";
            // 
            // rchDescription
            // 
            this.rchDescription.AutoReplaceFields = true;
            this.rchDescription.BackColor = System.Drawing.Color.Transparent;
            this.rchDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.rchDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.rchDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.Border.RightColor = System.Drawing.Color.Black;
            this.rchDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.Border.TopColor = System.Drawing.Color.Black;
            this.rchDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.CanShrink = true;
            this.rchDescription.Font = new System.Drawing.Font("Arial", 10F);
            this.rchDescription.ForeColor = System.Drawing.Color.Black;
            this.rchDescription.Height = 0.1875F;
            this.rchDescription.Left = 0.4375F;
            this.rchDescription.Name = "rchDescription";
            this.rchDescription.RTF = resources.GetString("rchDescription.RTF");
            this.rchDescription.Top = 2.916667F;
            this.rchDescription.Width = 7.5625F;
            // 
            // Label38
            // 
            this.Label38.Border.BottomColor = System.Drawing.Color.Black;
            this.Label38.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Border.LeftColor = System.Drawing.Color.Black;
            this.Label38.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Border.RightColor = System.Drawing.Color.Black;
            this.Label38.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Border.TopColor = System.Drawing.Color.Black;
            this.Label38.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Height = 0.2F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 0.4375F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.Label38.Text = "Description :";
            this.Label38.Top = 2.6875F;
            this.Label38.Width = 0.84325F;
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
            this.txtIssueno.Left = 3.75F;
            this.txtIssueno.Name = "txtIssueno";
            this.txtIssueno.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueno.Text = null;
            this.txtIssueno.Top = 0.0625F;
            this.txtIssueno.Width = 0.75F;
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
            this.txtTimespan.Left = 1.15625F;
            this.txtTimespan.Name = "txtTimespan";
            this.txtTimespan.OutputFormat = resources.GetString("txtTimespan.OutputFormat");
            this.txtTimespan.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtTimespan.Text = null;
            this.txtTimespan.Top = 1.1875F;
            this.txtTimespan.Width = 2.625F;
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
            this.txtResolv.Left = 5.3125F;
            this.txtResolv.Name = "txtResolv";
            this.txtResolv.Style = "color: buttontext; font-size: 9pt; font-family: Tahoma; ";
            this.txtResolv.Text = null;
            this.txtResolv.Top = 0.9895833F;
            this.txtResolv.Width = 1.5F;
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
            this.txtProduct.Left = 1F;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtProduct.Text = null;
            this.txtProduct.Top = 2.020833F;
            this.txtProduct.Width = 2.8125F;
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
            this.txtCategory.Height = 0.2F;
            this.txtCategory.Left = 1.0625F;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCategory.Text = null;
            this.txtCategory.Top = 1.8125F;
            this.txtCategory.Width = 2.6875F;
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
            this.txtStatus.Left = 5.5625F;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtStatus.Text = null;
            this.txtStatus.Top = 0.375F;
            this.txtStatus.Width = 2.25F;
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
            this.txtPriority.Left = 1F;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtPriority.Text = null;
            this.txtPriority.Top = 0.7708333F;
            this.txtPriority.Width = 2.8125F;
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
            this.txtDateRecRes.Left = 5.3125F;
            this.txtDateRecRes.Name = "txtDateRecRes";
            this.txtDateRecRes.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDateRecRes.Text = null;
            this.txtDateRecRes.Top = 0.5729167F;
            this.txtDateRecRes.Width = 1.5F;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Height = 0.2F;
            this.txtCustomerName.Left = 1.09375F;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Style = "font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtCustomerName.Text = null;
            this.txtCustomerName.Top = 1.40625F;
            this.txtCustomerName.Width = 2.6875F;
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
            this.txtOpenFor.Height = 0.2F;
            this.txtOpenFor.Left = 5F;
            this.txtOpenFor.Name = "txtOpenFor";
            this.txtOpenFor.Style = "font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtOpenFor.Text = null;
            this.txtOpenFor.Top = 1.1875F;
            this.txtOpenFor.Width = 2.688F;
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
            this.lblSummary.Height = 0.2F;
            this.lblSummary.HyperLink = null;
            this.lblSummary.Left = 0.4375F;
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblSummary.Text = "Summary :";
            this.lblSummary.Top = 2.208333F;
            this.lblSummary.Width = 0.84325F;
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
            this.lblCustomer.Height = 0.1875F;
            this.lblCustomer.HyperLink = null;
            this.lblCustomer.Left = 0.4375F;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblCustomer.Text = "Customer :";
            this.lblCustomer.Top = 1.40625F;
            this.lblCustomer.Width = 0.75F;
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
            this.lblOpenfor.Left = 4.375F;
            this.lblOpenfor.Name = "lblOpenfor";
            this.lblOpenfor.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblOpenfor.Text = "Open For :";
            this.lblOpenfor.Top = 1.1875F;
            this.lblOpenfor.Width = 0.6875F;
            // 
            // Label40
            // 
            this.Label40.Border.BottomColor = System.Drawing.Color.Black;
            this.Label40.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Border.LeftColor = System.Drawing.Color.Black;
            this.Label40.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Border.RightColor = System.Drawing.Color.Black;
            this.Label40.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Border.TopColor = System.Drawing.Color.Black;
            this.Label40.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Height = 0.2F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 0.4375F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.Label40.Text = "Resolution :";
            this.Label40.Top = 3.145833F;
            this.Label40.Width = 0.84375F;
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
            this.txtSubStatus.Left = 6.6875F;
            this.txtSubStatus.Name = "txtSubStatus";
            this.txtSubStatus.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtSubStatus.Text = null;
            this.txtSubStatus.Top = 0.125F;
            this.txtSubStatus.Visible = false;
            this.txtSubStatus.Width = 1.125F;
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
            this.txtLocation.Left = 1.0625F;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtLocation.Text = null;
            this.txtLocation.Top = 1.59375F;
            this.txtLocation.Width = 2.75F;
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
            this.txtDept.Left = 5.1875F;
            this.txtDept.Name = "txtDept";
            this.txtDept.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDept.Text = null;
            this.txtDept.Top = 1.604167F;
            this.txtDept.Width = 2F;
            // 
            // rchSummary
            // 
            this.rchSummary.AutoReplaceFields = true;
            this.rchSummary.BackColor = System.Drawing.Color.Transparent;
            this.rchSummary.Border.BottomColor = System.Drawing.Color.Black;
            this.rchSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.Border.LeftColor = System.Drawing.Color.Black;
            this.rchSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.Border.RightColor = System.Drawing.Color.Black;
            this.rchSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.Border.TopColor = System.Drawing.Color.Black;
            this.rchSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.CanShrink = true;
            this.rchSummary.Font = new System.Drawing.Font("Arial", 10F);
            this.rchSummary.ForeColor = System.Drawing.Color.Black;
            this.rchSummary.Height = 0.1875F;
            this.rchSummary.Left = 0.4375F;
            this.rchSummary.Name = "rchSummary";
            this.rchSummary.RTF = resources.GetString("rchSummary.RTF");
            this.rchSummary.Top = 2.4375F;
            this.rchSummary.Width = 7.5625F;
            // 
            // rchResolution
            // 
            this.rchResolution.AutoReplaceFields = true;
            this.rchResolution.BackColor = System.Drawing.Color.Transparent;
            this.rchResolution.Border.BottomColor = System.Drawing.Color.Black;
            this.rchResolution.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.Border.LeftColor = System.Drawing.Color.Black;
            this.rchResolution.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.Border.RightColor = System.Drawing.Color.Black;
            this.rchResolution.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.Border.TopColor = System.Drawing.Color.Black;
            this.rchResolution.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.CanShrink = true;
            this.rchResolution.Font = new System.Drawing.Font("Arial", 10F);
            this.rchResolution.ForeColor = System.Drawing.Color.Black;
            this.rchResolution.Height = 0.1875F;
            this.rchResolution.Left = 0.4375F;
            this.rchResolution.Name = "rchResolution";
            this.rchResolution.RTF = resources.GetString("rchResolution.RTF");
            this.rchResolution.Top = 3.375F;
            this.rchResolution.Width = 7.5625F;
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
            this.txtDueDate.Height = 0.1875F;
            this.txtDueDate.Left = 5F;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Style = "color: buttontext; font-size: 9pt; font-family: Tahoma; ";
            this.txtDueDate.Text = null;
            this.txtDueDate.Top = 0.7708333F;
            this.txtDueDate.Width = 1.625F;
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
            this.lblCategory.Left = 0.4375F;
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblCategory.Text = "Category :";
            this.lblCategory.Top = 1.8125F;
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
            this.lblItem.Left = 0.4375F;
            this.lblItem.Name = "lblItem";
            this.lblItem.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblItem.Text = "Product :";
            this.lblItem.Top = 2.020833F;
            this.lblItem.Width = 0.625F;
            // 
            // lblAssignUser
            // 
            this.lblAssignUser.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAssignUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignUser.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAssignUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignUser.Border.RightColor = System.Drawing.Color.Black;
            this.lblAssignUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignUser.Border.TopColor = System.Drawing.Color.Black;
            this.lblAssignUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignUser.Height = 0.1875F;
            this.lblAssignUser.HyperLink = null;
            this.lblAssignUser.Left = 0.4375F;
            this.lblAssignUser.Name = "lblAssignUser";
            this.lblAssignUser.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblAssignUser.Text = "Assigned To :";
            this.lblAssignUser.Top = 0.375F;
            this.lblAssignUser.Width = 0.8125F;
            // 
            // txtAssignUser
            // 
            this.txtAssignUser.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAssignUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignUser.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAssignUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignUser.Border.RightColor = System.Drawing.Color.Black;
            this.txtAssignUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignUser.Border.TopColor = System.Drawing.Color.Black;
            this.txtAssignUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignUser.Height = 0.1875F;
            this.txtAssignUser.Left = 1.25F;
            this.txtAssignUser.Name = "txtAssignUser";
            this.txtAssignUser.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtAssignUser.Text = null;
            this.txtAssignUser.Top = 0.375F;
            this.txtAssignUser.Width = 2.4375F;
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
            this.Line1.Left = 0.1875F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 3.708333F;
            this.Line1.Width = 7.917166F;
            this.Line1.X1 = 0.1875F;
            this.Line1.X2 = 8.104666F;
            this.Line1.Y1 = 3.708333F;
            this.Line1.Y2 = 3.708333F;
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
            this.lblIssue.Left = 2.8125F;
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssue.Text = "Issue Number :";
            this.lblIssue.Top = 0.0625F;
            this.lblIssue.Width = 1F;
            // 
            // lblStatus
            // 
            this.lblStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStatus.Border.RightColor = System.Drawing.Color.Black;
            this.lblStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStatus.Border.TopColor = System.Drawing.Color.Black;
            this.lblStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStatus.Height = 0.1875F;
            this.lblStatus.HyperLink = null;
            this.lblStatus.Left = 4.375F;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblStatus.Text = "Status/Sub-Status :";
            this.lblStatus.Top = 0.375F;
            this.lblStatus.Width = 1.25F;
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
            this.lblRecievedDate.Left = 4.375F;
            this.lblRecievedDate.Name = "lblRecievedDate";
            this.lblRecievedDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblRecievedDate.Text = "Received Date :";
            this.lblRecievedDate.Top = 0.5729167F;
            this.lblRecievedDate.Width = 1F;
            // 
            // lblDateResolved
            // 
            this.lblDateResolved.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Border.RightColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Border.TopColor = System.Drawing.Color.Black;
            this.lblDateResolved.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateResolved.Height = 0.1875F;
            this.lblDateResolved.HyperLink = null;
            this.lblDateResolved.Left = 4.375F;
            this.lblDateResolved.Name = "lblDateResolved";
            this.lblDateResolved.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDateResolved.Text = "Resolved Date :";
            this.lblDateResolved.Top = 0.9895833F;
            this.lblDateResolved.Width = 1F;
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
            this.lblDueDate.Left = 4.375F;
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDueDate.Text = "Due Date :";
            this.lblDueDate.Top = 0.7708333F;
            this.lblDueDate.Width = 0.6875F;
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
            this.lblDept.Height = 0.1875F;
            this.lblDept.HyperLink = null;
            this.lblDept.Left = 4.375F;
            this.lblDept.Name = "lblDept";
            this.lblDept.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDept.Text = "Department :";
            this.lblDept.Top = 1.604167F;
            this.lblDept.Width = 0.875F;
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
            this.lblPriority.Left = 0.4375F;
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblPriority.Text = "Priority :";
            this.lblPriority.Top = 0.7708333F;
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
            this.lblTimeSpent.Left = 0.4375F;
            this.lblTimeSpent.Name = "lblTimeSpent";
            this.lblTimeSpent.Style = "text-align: justify; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTimeSpent.Text = "Total Time :";
            this.lblTimeSpent.Top = 1.1875F;
            this.lblTimeSpent.Width = 0.7495F;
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
            this.lblLocation.Left = 0.4375F;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblLocation.Text = "Location :";
            this.lblLocation.Top = 1.59375F;
            this.lblLocation.Width = 0.625F;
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
            this.lblReceivedBy.Left = 0.4375F;
            this.lblReceivedBy.Name = "lblReceivedBy";
            this.lblReceivedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblReceivedBy.Text = "Received By :";
            this.lblReceivedBy.Top = 0.5729167F;
            this.lblReceivedBy.Width = 0.8125F;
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
            this.lblResolvedBy.Left = 0.4375F;
            this.lblResolvedBy.Name = "lblResolvedBy";
            this.lblResolvedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblResolvedBy.Text = "Resolved By :";
            this.lblResolvedBy.Top = 0.9895833F;
            this.lblResolvedBy.Width = 0.8125F;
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
            this.txtReceivedBy.Left = 1.25F;
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtReceivedBy.Text = null;
            this.txtReceivedBy.Top = 0.5729167F;
            this.txtReceivedBy.Width = 2.4375F;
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
            this.txtResolvedBy.Left = 1.25F;
            this.txtResolvedBy.Name = "txtResolvedBy";
            this.txtResolvedBy.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtResolvedBy.Text = null;
            this.txtResolvedBy.Top = 0.9895833F;
            this.txtResolvedBy.Width = 2.4375F;
            // 
            // lblCompany
            // 
            this.lblCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.RightColor = System.Drawing.Color.Black;
            this.lblCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.TopColor = System.Drawing.Color.Black;
            this.lblCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Height = 0.1875F;
            this.lblCompany.HyperLink = null;
            this.lblCompany.Left = 4.375F;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCompany.Text = "Company :";
            this.lblCompany.Top = 1.416667F;
            this.lblCompany.Width = 0.8125F;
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
            this.txtCompany.Height = 0.1875F;
            this.txtCompany.Left = 5.052083F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 1.416667F;
            this.txtCompany.Width = 2.4375F;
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
            this.lblIssueType.Left = 4.375F;
            this.lblIssueType.Name = "lblIssueType";
            this.lblIssueType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssueType.Text = "Issue Type :";
            this.lblIssueType.Top = 1.822917F;
            this.lblIssueType.Width = 0.8125F;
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
            this.txtIssueType.Left = 5.125F;
            this.txtIssueType.Name = "txtIssueType";
            this.txtIssueType.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueType.Text = null;
            this.txtIssueType.Top = 1.822917F;
            this.txtIssueType.Width = 2.4375F;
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
            this.ReportFooter.CanShrink = true;
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Shape4,
                this.Label8,
                this.lblIssues1,
                this.txtTotalIssues,
                this.txtTotalTimeSpent,
                this.txtTotalAvgTime,
                this.Label48,
                this.Label49,
                this.Label50,
                this.Label51});
            this.ReportFooter.Height = 1.177083F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Shape4
            // 
            this.Shape4.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.RightColor = System.Drawing.Color.Black;
            this.Shape4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.TopColor = System.Drawing.Color.Black;
            this.Shape4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Height = 1.125F;
            this.Shape4.Left = 0.1875F;
            this.Shape4.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = 10F;
            this.Shape4.Top = 0F;
            this.Shape4.Width = 7.917166F;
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
            this.Label8.Height = 0.25F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.4375F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label8.Text = "Report Total";
            this.Label8.Top = 0.0625F;
            this.Label8.Width = 0.875F;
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
            this.lblIssues1.Left = 0.4375F;
            this.lblIssues1.Name = "lblIssues1";
            this.lblIssues1.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssues1.Text = "Issues";
            this.lblIssues1.Top = 0.375F;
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
            this.txtTotalIssues.Left = 0.4375F;
            this.txtTotalIssues.Name = "txtTotalIssues";
            this.txtTotalIssues.Style = "text-align: center; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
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
            this.txtTotalTimeSpent.Left = 1.125F;
            this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
            this.txtTotalTimeSpent.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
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
            this.txtTotalAvgTime.Left = 2.3125F;
            this.txtTotalAvgTime.Name = "txtTotalAvgTime";
            this.txtTotalAvgTime.Style = "font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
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
            this.Label48.Left = 1.125F;
            this.Label48.Name = "Label48";
            this.Label48.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label48.Text = "Total Time";
            this.Label48.Top = 0.375F;
            this.Label48.Width = 1F;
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
            this.Label49.Left = 2.3125F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label49.Text = "Average Time ";
            this.Label49.Top = 0.375F;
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
            this.Label50.Left = 1.125F;
            this.Label50.Name = "Label50";
            this.Label50.Style = "font-size: 9pt; font-family: Tahoma; ";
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
            this.Label51.Left = 2.3125F;
            this.Label51.Name = "Label51";
            this.Label51.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.Label51.Text = "days:hrs:min";
            this.Label51.Top = 0.5F;
            this.Label51.Width = 1.125F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.CanShrink = true;
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtMessage});
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader2.Height = 0.2708333F;
            this.GroupHeader2.Name = "GroupHeader2";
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
            this.txtMessage.Left = 2.75F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-color: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.05208333F;
            this.txtMessage.Width = 3.0625F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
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
            this.lblAccountNumber.Left = 4.375F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 2.0625F;
            this.lblAccountNumber.Visible = false;
            this.lblAccountNumber.Width = 1.3125F;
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
            this.txtAccountNumber.Height = 0.1979167F;
            this.txtAccountNumber.Left = 5.5625F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Top = 2.0625F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 1F;
            // 
            // RptIssueDetail
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.2505F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssignUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateResolved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
