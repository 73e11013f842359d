/*
 * Builds a summary of issues per support user. The constructor keeps the filter arguments in
 * fields and hooks the report events. When the report starts, it fetches the user rows as the data
 * source, plus five counts (open, closed, pending, suspended, total) from the business-layer
 * Issues object. Each row's user name is bound to the group header, while the five count boxes get
 * plain text set once per run. Each count is also added into a static running total shared across
 * instances.
 */
namespace Garrario.HelpDesk.Reports 
{
	#region Imports
	using System;
	using System.Drawing;
    using System.Configuration;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
    using System.Data;
	#endregion

	public class RptIssueCountSupport : DataDynamics.ActiveReports.ActiveReport3
	{
		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.Detail Detail;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtSupport;
        private DataDynamics.ActiveReports.TextBox txtOpen;
        private DataDynamics.ActiveReports.TextBox txtClosed;
        private DataDynamics.ActiveReports.TextBox txtPending;
        private DataDynamics.ActiveReports.TextBox txtSuspened;
        private DataDynamics.ActiveReports.TextBox txtTotal;

        /// <summary>
        /// Filled by IssueCountSupport in ReportStart and then set as the report's DataSource; its
        /// US_FULL_NAME column is what txtSupport shows.
        /// </summary>
        private DataTable dtIssueSupport;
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
		/// The count boxes start with their column captions as Text, and ReportStart overwrites
		/// them with numbers; the OleDB data source set here is likewise replaced there by a
		/// DataTable.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueCountSupport));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtSupport = new DataDynamics.ActiveReports.TextBox();
            this.txtOpen = new DataDynamics.ActiveReports.TextBox();
            this.txtClosed = new DataDynamics.ActiveReports.TextBox();
            this.txtPending = new DataDynamics.ActiveReports.TextBox();
            this.txtSuspened = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuspened)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSupport,
            this.txtOpen,
            this.txtClosed,
            this.txtPending,
            this.txtSuspened,
            this.txtTotal});
            this.GroupHeader2.Height = 0.2388889F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // txtSupport
            // 
            this.txtSupport.DistinctField = null;
            this.txtSupport.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSupport.Location = ((System.Drawing.PointF)(resources.GetObject("txtSupport.Location")));
            this.txtSupport.Name = "txtSupport";
            this.txtSupport.OutputFormat = null;
            this.txtSupport.Size = new System.Drawing.SizeF(2F, 0.1875F);
            this.txtSupport.Text = null;
            // 
            // txtOpen
            // 
            this.txtOpen.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtOpen.DistinctField = null;
            this.txtOpen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOpen.Location = ((System.Drawing.PointF)(resources.GetObject("txtOpen.Location")));
            this.txtOpen.Name = "txtOpen";
            this.txtOpen.OutputFormat = null;
            this.txtOpen.Size = new System.Drawing.SizeF(0.625F, 0.187F);
            this.txtOpen.Text = "Open";
            // 
            // txtClosed
            // 
            this.txtClosed.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtClosed.DistinctField = null;
            this.txtClosed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtClosed.Location = ((System.Drawing.PointF)(resources.GetObject("txtClosed.Location")));
            this.txtClosed.Name = "txtClosed";
            this.txtClosed.OutputFormat = null;
            this.txtClosed.Size = new System.Drawing.SizeF(0.625F, 0.187F);
            this.txtClosed.Text = "Closed";
            // 
            // txtPending
            // 
            this.txtPending.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtPending.DistinctField = null;
            this.txtPending.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPending.Location = ((System.Drawing.PointF)(resources.GetObject("txtPending.Location")));
            this.txtPending.Name = "txtPending";
            this.txtPending.OutputFormat = null;
            this.txtPending.Size = new System.Drawing.SizeF(0.625F, 0.187F);
            this.txtPending.Text = "Pending";
            // 
            // txtSuspened
            // 
            this.txtSuspened.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtSuspened.DistinctField = null;
            this.txtSuspened.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSuspened.Location = ((System.Drawing.PointF)(resources.GetObject("txtSuspened.Location")));
            this.txtSuspened.Name = "txtSuspened";
            this.txtSuspened.OutputFormat = null;
            this.txtSuspened.Size = new System.Drawing.SizeF(0.625F, 0.187F);
            this.txtSuspened.Text = "Suspended";
            // 
            // txtTotal
            // 
            this.txtTotal.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtTotal.DistinctField = null;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTotal.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotal.Location")));
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = null;
            this.txtTotal.Size = new System.Drawing.SizeF(0.625F, 0.187F);
            this.txtTotal.Text = "Total";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // RptIssueCountSupport
            // 
            this.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource("Info=False", "", 30);
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.489583F;
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: "
                            + "10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita"
                            + "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: T; font-size:" +
                            " 9pt; font-weight: bold; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.txtSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuspened)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();

		}

		#endregion
        /// <summary>
        /// Running sums across every RptIssueCountSupport created in the process: ReportStart only
        /// adds to them and this class never resets them, so two runs with open counts 4 and 6
        /// leave OpenTotal at 10.
        /// </summary>
        public static int OpenTotal = 0;
        public static int ClosedTotal = 0;
        public static int SuspendedTotal = 0;
        public static int PendingTotal = 0;
        public static int GrandTotal = 0;
        string AssignTo;

        string gDateFilter;
        string gStartDate;
        string gEndDate;
        string gMainStatus;
        string gQueryText;

        public RptIssueCountSupport(string DateFilter, string StartDate, 
            string EndDate, string MainStatus, string QueryText, string AssignUserId)
        {
            // The filters are copied into fields because they are only used later, when
            // ReportStart fires. The handlers are attached after InitializeComponent so they hook
            // the fully built report.
            AssignTo = AssignUserId;

            gDateFilter = DateFilter;
            gStartDate = StartDate;
            gEndDate = EndDate;
            gMainStatus = MainStatus;
            gQueryText = QueryText;

            InitializeComponent();
            ReportStart +=
                new EventHandler(RptIssueCountSupport_ReportStart);
            FetchData +=
                new FetchEventHandler(RptIssueCountSupport_FetchData);
            this.DataInitialize +=
                new System.EventHandler(this.RptIssueCountSupport_DataInitialize);
        }

        private void RptIssueCountSupport_ReportStart(object sender, EventArgs e)
        {
            try
            {
                DataTable dt;
                // Switches to landscape at run start; paper size stays the 8.5 by 11 set in
                // InitializeComponent.
                this.PageSettings.Orientation = PageOrientation.Landscape;
                this.PageSettings.Margins.Left = 0.3f;
                this.PageSettings.Margins.Right = 0.3f;

                string DataBaseName = ConfigurationSettings.AppSettings["ConnectionString"];
                string DBType = ConfigurationSettings.AppSettings["DbType"];
                Garrario.HelpDeskBus.Reports.Issues issues = new Garrario.HelpDeskBus.Reports.Issues(DataBaseName, DBType);
                dtIssueSupport = issues.IssueCountSupport(gQueryText, gDateFilter, gStartDate, 
                    gEndDate, AssignTo, gMainStatus);

                txtSupport.DataField = "US_FULL_NAME";
                // Each row of this table becomes a record the report walks through, with
                // txtSupport bound to that row's US_FULL_NAME.
                this.DataSource = dtIssueSupport;

                //issue Open Count
                dt = issues.IssueCountSupportOpen(gQueryText, gDateFilter, gStartDate, 
                    gEndDate, AssignTo, gMainStatus);
                // An empty result gets one row whose first cell is 0, so the Rows[0] reads below
                // cannot fail. For example, a filter matching no open issues shows 0 and leaves
                // OpenTotal unchanged.
                if (dt.Rows.Count == 0)
                {
                    DataRow newDR = dt.NewRow();
                    newDR[0] = 0;
                    dt.Rows.Add(newDR);
                }
                // Only the first cell of the first row is used, both as the displayed text and,
                // converted to int, as the amount added to OpenTotal.
                txtOpen.Text = dt.Rows[0][0].ToString();
                OpenTotal += Convert.ToInt32(dt.Rows[0].ItemArray.GetValue(0));

                //issue Close Count
                dt = issues.IssueCountSupportClosed(gQueryText, gDateFilter,  gStartDate,
                    gEndDate, AssignTo, gMainStatus);
                if (dt.Rows.Count == 0)
                {
                    DataRow newDR = dt.NewRow();
                    newDR[0] = 0;
                    dt.Rows.Add(newDR);
                }
                txtClosed.Text = dt.Rows[0][0].ToString();
                ClosedTotal += Convert.ToInt32(dt.Rows[0].ItemArray.GetValue(0));

                //issue Pending Count
                dt = issues.IssueCountSupportPending(gQueryText, gDateFilter, gStartDate,
                    gEndDate, AssignTo, gMainStatus);
                if (dt.Rows.Count == 0)
                {
                    DataRow newDR = dt.NewRow();
                    newDR[0] = 0;
                    dt.Rows.Add(newDR);
                }
                txtPending.Text = dt.Rows[0][0].ToString();
                PendingTotal += Convert.ToInt32(dt.Rows[0].ItemArray.GetValue(0));

                //issue Suspended Count
                dt = issues.IssueCountSupportSuspended(gQueryText, gDateFilter, gStartDate, 
                    gEndDate, AssignTo, gMainStatus);
                if (dt.Rows.Count == 0)
                {
                    DataRow newDR = dt.NewRow();
                    newDR[0] = 0;
                    dt.Rows.Add(newDR);
                }
                txtSuspened.Text = dt.Rows[0][0].ToString();
                SuspendedTotal += Convert.ToInt32(dt.Rows[0].ItemArray.GetValue(0));


                // The total comes from its own query rather than from summing the four counts
                // above, so GrandTotal follows that query's result.
                dt = issues.IssueCountSupportTotal(gQueryText, gDateFilter, gStartDate, 
                    gEndDate, AssignTo, gMainStatus);
                if (dt.Rows.Count == 0)
                {
                    DataRow newDR = dt.NewRow();
                    newDR[0] = 0;
                    dt.Rows.Add(newDR);
                }
                txtTotal.Text = dt.Rows[0][0].ToString();
                GrandTotal += Convert.ToInt32(dt.Rows[0].ItemArray.GetValue(0));
            }
            catch (Exception ex)
            {
                // Any failure from the queries or the int conversions is rethrown, so the report
                // run stops there.
                throw ex;
            }
        }
  
         private void RptIssueCountSupport_FetchData(object sender, FetchEventArgs eArgs)
         {
             
         }
        private void RptIssueCountSupport_DataInitialize(object sender, EventArgs e)
        {
        }
    }
}
