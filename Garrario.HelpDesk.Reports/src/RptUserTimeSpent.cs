/*
 * Builds a one-line time-spent report. The constructor loads issue numbers through
 * Issues.GetIssueNumbers, sums two counts parsed from each issue's GetTimeSpentSeparate string,
 * and writes the formatted totals into text boxes that InitializeComponent lays out. The grand
 * total is also kept in a static field, so every instance shares it and each new report overwrites
 * it. InitializeComponent must run first, because the constructor fills in the boxes it creates.
 */
#region

using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.OleDb;
using System.Data.SqlClient;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;

#endregion

namespace Garrario.HelpDesk.Reports
{
    public class RptUserTimeSpent : ActiveReport3
    {
        /// <summary>
        /// Holds the combined total from the most recent constructor run; it is static, so it does
        /// not belong to any one report.
        /// </summary>
        public static long lngTimeSpentInMin;
        private PageHeader PageHeader;
        private Detail Detail;
        private PageFooter PageFooter;
        private Container components;
        private TextBox txtTimeSpent;
        private TextBox txtIssueTime;
        private TextBox txtActivityTime;

        public RptUserTimeSpent(string DateFilter, string StartDate, string EndDate, string MainStatus, string QueryText, string Id, int flg)
        {
            InitializeComponent();
            string strUserId =  Id ;
            string strConnectionString = ConfigurationManager.AppSettings [ "ConnectionString" ];
            string dbType = ConfigurationManager.AppSettings [ "DbType" ];
            var issueDetailsInfo = new Issues(strConnectionString, dbType);
            long activitiesSeconds = 0;
            long activitiesMinutes = 0;
            long issueMinutes = 0;
            var ds = issueDetailsInfo.GetIssueNumbers (QueryText, DateFilter, StartDate, EndDate, strUserId, flg, MainStatus);

            foreach (System.Data.DataRow dsRow in ds.Rows)
            {
                string strTimeSpent = issueDetailsInfo.GetTimeSpentSeparate (dsRow [ 0 ].ToString ());
                // Each string is split at its first "#": the part before it adds to
                // activitiesMinutes and the part after it adds to activitiesSeconds, so "30#15"
                // adds 30 and 15. A string with no "#" makes IndexOf return -1, and Substring then
                // throws.
                activitiesMinutes += Convert.ToInt64 (strTimeSpent.Substring (0, strTimeSpent.IndexOf ("#")));
                activitiesSeconds += Convert.ToInt64 (strTimeSpent.Substring (strTimeSpent.IndexOf ("#") + 1));
            }
            // The two sums are added directly, so 30 and 15 give 45.
            issueMinutes = activitiesMinutes + activitiesSeconds;
            lngTimeSpentInMin = issueMinutes;
            // With flg 1, all three boxes show values; with any other flg, only txtIssueTime stays
            // visible and it holds the combined total.
            if (1 == flg)
            {
                txtIssueTime.Text = issueDetailsInfo.ConvertToDaysFormat (activitiesSeconds);
                txtActivityTime.Text = issueDetailsInfo.ConvertToDaysFormat (activitiesMinutes);
                txtTimeSpent.Text = issueDetailsInfo.ConvertToDaysFormat (issueMinutes);
            }
            else
            {
                this.txtActivityTime.Visible = false;
                this.txtTimeSpent.Visible = false;
                txtIssueTime.Text = issueDetailsInfo.ConvertToDaysFormat (issueMinutes);
            }
        }


        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (RptUserTimeSpent));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtIssueTime = new DataDynamics.ActiveReports.TextBox();
            this.txtActivityTime = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize) (this.txtTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtIssueTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtActivityTime)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new ARControl [ ] {this.txtTimeSpent, this.txtIssueTime, this.txtActivityTime});
            this.Detail.Height = 0.21875F;
            this.Detail.Name = "Detail";
            // 
            // txtTimeSpent
            // 
            this.txtTimeSpent.DistinctField = null;
            this.txtTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTimeSpent.Location =
               (( System.Drawing.PointF )(componentResourceManager.GetObject("txtTimeSpent.Location")));
            this.txtTimeSpent.Name = "txtTimeSpent";
            this.txtTimeSpent.OutputFormat = null;
            this.txtTimeSpent.Size = new System.Drawing.SizeF(0.875F, 0.2F);
            this.txtTimeSpent.Text = null;
            // 
            // txtIssueTime
            // 
            this.txtIssueTime.DistinctField = null;
            this.txtIssueTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtIssueTime.Location =
               (( System.Drawing.PointF )(componentResourceManager.GetObject("txtIssueTime.Location")));
            this.txtIssueTime.Name = "txtIssueTime";
            this.txtIssueTime.OutputFormat = null;
            this.txtIssueTime.Size = new System.Drawing.SizeF(0.875F, 0.2F);
            this.txtIssueTime.Text = null;
            // 
            // txtActivityTime
            // 
            this.txtActivityTime.DistinctField = null;
            this.txtActivityTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtActivityTime.Location =
               (( System.Drawing.PointF )(componentResourceManager.GetObject("txtActivityTime.Location")));
            this.txtActivityTime.Name = "txtActivityTime";
            this.txtActivityTime.OutputFormat = null;
            this.txtActivityTime.Size = new System.Drawing.SizeF(0.875F, 0.2F);
            this.txtActivityTime.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // RptUserTimeSpent
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            ((System.ComponentModel.ISupportInitialize) (this.txtTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtIssueTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtActivityTime)).EndInit();
        }
    }
}
