/*
 * Builds a one-value report. The constructor reads the connection string and database type from
 * app settings. It asks the business-layer Issues object for an issue count under the given
 * filters. It then shows that count, centered, in the single text box of the detail section.
 */
namespace Garrario.HelpDesk.Reports 
{
	#region Imports
	using System.Drawing;
    using System.Configuration;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	#endregion

	public class RptIssueCount : DataDynamics.ActiveReports.ActiveReport3
	{
        /// <summary>
        /// Static, so all instances share it: each report built overwrites it with its own count,
        /// and the most recently constructed one wins.
        /// </summary>
        public static long IssueCount;
		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.TextBox txtIssueCount;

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

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueCount));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtIssueCount = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueCount)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtIssueCount});
            this.Detail.Height = 0.21875F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtIssueCount
            // 
            this.txtIssueCount.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtIssueCount.DistinctField = null;
            this.txtIssueCount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIssueCount.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueCount.Location")));
            this.txtIssueCount.Name = "txtIssueCount";
            this.txtIssueCount.OutputFormat = null;
            this.txtIssueCount.Size = new System.Drawing.SizeF(0.75F, 0.188F);
            this.txtIssueCount.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // RptIssueCount
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueCount)).EndInit();

		}

		#endregion

        public RptIssueCount(string DateFilter, string StartDate, 
            string EndDate, string MainStatus, string QueryText, string Id, int flg)
		{
			// Must run before the query so that txtIssueCount exists when its Text is assigned
			// below.
			InitializeComponent();

            string DataBaseName = ConfigurationManager.AppSettings["ConnectionString"];
            string DBType = ConfigurationManager.AppSettings["DbType"];
            Garrario.HelpDeskBus.Reports.Issues Issues = new Garrario.HelpDeskBus.Reports.Issues(DataBaseName, DBType);
            IssueCount = Issues.GetIssueCount(QueryText, DateFilter, StartDate, 
                        EndDate, Id, flg, MainStatus);
            txtIssueCount.Text = IssueCount.ToString();
		}
	}
}
