/*
 * Builds a drive-usage subreport for one workstation, with one detail band per logical drive taken
 * from that drive's latest audit. Setting AssetID writes the SQL text onto the report's existing
 * data source, so a data source must already be assigned before it is set. For each row,
 * detail_Format adds "MB" suffixes to the bound values and works out the percent used from size
 * and free space. InitializeComponent lays out a title header, a detail band of label and value
 * pairs, and an empty footer, and it wires up detail_Format.
 */
namespace Garrario.HelpDesk.Reports {
    using System;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    
    public class ComputerDriveDetail : ActiveReport3 {
        /// <summary>
        /// These controls are created and placed in InitializeComponent. Each txt box except
        /// txtPercentUsed is bound to a query column through DataField; txtPercentUsed is filled
        /// only by detail_Format.
        /// </summary>
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox txtInstance;
        private DataDynamics.ActiveReports.Label lblCapacity;
        private DataDynamics.ActiveReports.Label lblRecycled;
        private DataDynamics.ActiveReports.Label lblFree;
        private DataDynamics.ActiveReports.Label lblOverhead;
        private DataDynamics.ActiveReports.Label lblData;
        private DataDynamics.ActiveReports.Label lblPercentUsed;
        private DataDynamics.ActiveReports.TextBox txtCapacity;
        private DataDynamics.ActiveReports.TextBox txtRecycled;
        private DataDynamics.ActiveReports.TextBox txtFree;
        private DataDynamics.ActiveReports.TextBox txtData;
        private DataDynamics.ActiveReports.TextBox txtOverhead;
        private DataDynamics.ActiveReports.TextBox txtPercentUsed;
        private DataDynamics.ActiveReports.Label lblDriveInformation;
        
        /// <summary>
        /// Only builds the layout; no query exists until AssetID is set.
        /// </summary>
        public ComputerDriveDetail() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only: each set replaces the whole query text. The value is an int, so only digits
        /// reach the SQL; for example, 42 yields "WHU_WKS_ID = 42" in both places. A null
        /// DataSource fails the cast chain with a NullReferenceException when SQL is assigned.
        /// </summary>
        public int AssetID {
            set {
                System.Text.StringBuilder sqlbuilder = new System.Text.StringBuilder(@"
SELECT
	[CI_WKS_HDW_USAGE].[WHU_HDW_INSTANCE]
	,[CI_WKS_HDW_USAGE].[WHU_FREE_MB]
	,[CI_WKS_HDW_USAGE].[WHU_SIZE_MB]
	,[CI_WKS_HDW_USAGE].[WHU_FILES_MB]
	,[CI_WKS_HDW_USAGE].[WHU_OVH_MB]
	,[CI_WKS_HDW_USAGE].[WHU_RECYCLE_MB]
FROM
				[CI_WKS_HDW_USAGE]
	INNER JOIN	[CI_WKS_HDW]		ON	[CI_WKS_HDW].[WHW_HDW_ID]		=	[CI_WKS_HDW_USAGE].[WHU_HDW_ID]
								    AND	[CI_WKS_HDW].[WHW_WKS_ID]		=	[CI_WKS_HDW_USAGE].[WHU_WKS_ID]
								    AND	[CI_WKS_HDW].[WHW_HDW_INSTANCE]	=	[CI_WKS_HDW_USAGE].[WHU_HDW_INSTANCE]
WHERE
		[CI_WKS_HDW].[WHW_DATE_OUT]			=	0
	AND	[CI_WKS_HDW_USAGE].[WHU_WKS_ID]		=	");
                // The asset number is spliced into the text as an integer; the same value must be
                // appended again at the subquery.
                sqlbuilder.Append(value);
                // The subquery's WHERE on the workstation and on the correlated drive keys,
                // grouped by those keys, leaves one group, so TOP 1 MAX returns that drive's
                // single latest audit date.
                sqlbuilder.Append(@"
	AND	[CI_WKS_HDW_USAGE].[WHU_AUDIT_DATE]	=	(
									SELECT TOP 1
										MAX([WHU_AUDIT_DATE])
									FROM
										[CI_WKS_HDW_USAGE] [LATEST_USAGE]
									WHERE
										[WHU_WKS_ID]	=	");
                // The inner MAX is correlated to the outer drive, so each drive is compared
                // against its own latest audit date for this workstation.
                sqlbuilder.Append(value);
                sqlbuilder.Append(@"
										AND	[WHU_HDW_ID]	=	[CI_WKS_HDW_USAGE].[WHU_HDW_ID]
										AND	[WHU_HDW_INSTANCE]	=	[CI_WKS_HDW_USAGE].[WHU_HDW_INSTANCE]
									GROUP BY
										[WHU_HDW_ID]
										,[WHU_HDW_INSTANCE]
								)");
                // Any data source other than the SQL one is cast to the OLE DB type, so another
                // type throws here.
                if ((this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource)) {
                    ((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)(this.DataSource)).SQL = sqlbuilder.ToString();
                }
                else {
                    ((DataDynamics.ActiveReports.DataSources.OleDBDataSource)(this.DataSource)).SQL = sqlbuilder.ToString();
                }
            }
        }
        
        private void detail_Format(
                    object sender, 
                    System.EventArgs e) {
            // The suffix is appended to whatever text the field produced, so a null value shows as
            // just " MB".
            txtCapacity.Text += " MB";
            txtData.Text += " MB";
            txtFree.Text += " MB";
            txtOverhead.Text += " MB";
            txtRecycled.Text += " MB";

            // Set before the checks so a row with a null size or free value, or a size of zero or
            // less, shows 0% rather than the previous row's text.
            txtPercentUsed.Text = "0%";

            // Both null and DBNull are tested because a missing field value can arrive as either;
            // if either is missing, the row keeps the 0% set above.
            if ((null != this.Fields["WHU_SIZE_MB"].Value) && (null != this.Fields["WHU_FREE_MB"].Value) && !Convert.IsDBNull(this.Fields["WHU_SIZE_MB"].Value) && !Convert.IsDBNull(this.Fields["WHU_FREE_MB"].Value)) {
                double TotalSpace = Convert.ToDouble(this.Fields["WHU_SIZE_MB"].Value);
                // Guards the division: a zero size would give infinity or NaN.
                if (0 < TotalSpace) {
                    // Percent used is derived from free space alone, so data, recycled and
                    // overhead do not enter it. Example: size 200000 MB and free 50000 MB give 100
                    // - 25 = 75%. A free value larger than the size yields a negative figure.
                    double PercentUsed = System.Math.Round((100 - 100 * (Convert.ToDouble(this.Fields["WHU_FREE_MB"].Value) / TotalSpace)), 2);
                    // Round to 2 places and then double.ToString, which drops trailing zeros: size
                    // 3 and free 2 give 33.33%, and 200000 and 50000 give 75%.
                    txtPercentUsed.Text = PercentUsed.ToString() + "%";
                }
            }
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket all property setting. OutputFormat strings for the numeric
        /// boxes come from the class's resources. Sections are added header, detail, footer, which
        /// is the order they render in.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerDriveDetail));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtInstance = new DataDynamics.ActiveReports.TextBox();
            this.lblCapacity = new DataDynamics.ActiveReports.Label();
            this.lblRecycled = new DataDynamics.ActiveReports.Label();
            this.lblFree = new DataDynamics.ActiveReports.Label();
            this.lblPercentUsed = new DataDynamics.ActiveReports.Label();
            this.lblOverhead = new DataDynamics.ActiveReports.Label();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.txtCapacity = new DataDynamics.ActiveReports.TextBox();
            this.txtRecycled = new DataDynamics.ActiveReports.TextBox();
            this.txtFree = new DataDynamics.ActiveReports.TextBox();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtOverhead = new DataDynamics.ActiveReports.TextBox();
            this.txtPercentUsed = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblDriveInformation = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecycled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverhead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecycled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverhead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDriveInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.txtInstance,
                        this.lblCapacity,
                        this.lblRecycled,
                        this.lblFree,
                        this.lblPercentUsed,
                        this.lblOverhead,
                        this.lblData,
                        this.txtCapacity,
                        this.txtRecycled,
                        this.txtFree,
                        this.txtData,
                        this.txtOverhead,
                        this.txtPercentUsed});
            this.detail.Height = 0.9895833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtInstance
            // 
            this.txtInstance.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstance.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstance.Border.RightColor = System.Drawing.Color.Black;
            this.txtInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstance.Border.TopColor = System.Drawing.Color.Black;
            this.txtInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstance.DataField = "WHU_HDW_INSTANCE";
            this.txtInstance.Height = 0.1875F;
            this.txtInstance.Left = 0.0625F;
            this.txtInstance.Name = "txtInstance";
            this.txtInstance.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtInstance.Text = null;
            this.txtInstance.Top = 0F;
            this.txtInstance.Width = 2.375F;
            // 
            // lblCapacity
            // 
            this.lblCapacity.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCapacity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCapacity.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCapacity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCapacity.Border.RightColor = System.Drawing.Color.Black;
            this.lblCapacity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCapacity.Border.TopColor = System.Drawing.Color.Black;
            this.lblCapacity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCapacity.Height = 0.1875F;
            this.lblCapacity.HyperLink = null;
            this.lblCapacity.Left = 0.0625F;
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblCapacity.Text = "Capacity:";
            this.lblCapacity.Top = 0.25F;
            this.lblCapacity.Width = 0.6875F;
            // 
            // lblRecycled
            // 
            this.lblRecycled.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRecycled.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecycled.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRecycled.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecycled.Border.RightColor = System.Drawing.Color.Black;
            this.lblRecycled.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecycled.Border.TopColor = System.Drawing.Color.Black;
            this.lblRecycled.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecycled.Height = 0.1875F;
            this.lblRecycled.HyperLink = null;
            this.lblRecycled.Left = 0.0625F;
            this.lblRecycled.Name = "lblRecycled";
            this.lblRecycled.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblRecycled.Text = "Recycled:";
            this.lblRecycled.Top = 0.5F;
            this.lblRecycled.Width = 0.6875F;
            // 
            // lblFree
            // 
            this.lblFree.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFree.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFree.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFree.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFree.Border.RightColor = System.Drawing.Color.Black;
            this.lblFree.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFree.Border.TopColor = System.Drawing.Color.Black;
            this.lblFree.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFree.Height = 0.1875F;
            this.lblFree.HyperLink = null;
            this.lblFree.Left = 0.0625F;
            this.lblFree.Name = "lblFree";
            this.lblFree.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblFree.Text = "Free:";
            this.lblFree.Top = 0.75F;
            this.lblFree.Width = 0.6875F;
            // 
            // lblPercentUsed
            // 
            this.lblPercentUsed.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPercentUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPercentUsed.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPercentUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPercentUsed.Border.RightColor = System.Drawing.Color.Black;
            this.lblPercentUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPercentUsed.Border.TopColor = System.Drawing.Color.Black;
            this.lblPercentUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPercentUsed.Height = 0.1875F;
            this.lblPercentUsed.HyperLink = null;
            this.lblPercentUsed.Left = 3.0625F;
            this.lblPercentUsed.Name = "lblPercentUsed";
            this.lblPercentUsed.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblPercentUsed.Text = "Pct. Used:";
            this.lblPercentUsed.Top = 0.75F;
            this.lblPercentUsed.Width = 0.75F;
            // 
            // lblOverhead
            // 
            this.lblOverhead.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOverhead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOverhead.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOverhead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOverhead.Border.RightColor = System.Drawing.Color.Black;
            this.lblOverhead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOverhead.Border.TopColor = System.Drawing.Color.Black;
            this.lblOverhead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOverhead.Height = 0.1875F;
            this.lblOverhead.HyperLink = null;
            this.lblOverhead.Left = 3.0625F;
            this.lblOverhead.Name = "lblOverhead";
            this.lblOverhead.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblOverhead.Text = "Overhead:";
            this.lblOverhead.Top = 0.5F;
            this.lblOverhead.Width = 0.75F;
            // 
            // lblData
            // 
            this.lblData.Border.BottomColor = System.Drawing.Color.Black;
            this.lblData.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblData.Border.LeftColor = System.Drawing.Color.Black;
            this.lblData.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblData.Border.RightColor = System.Drawing.Color.Black;
            this.lblData.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblData.Border.TopColor = System.Drawing.Color.Black;
            this.lblData.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblData.Height = 0.1875F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 3.0625F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblData.Text = "Data:";
            this.lblData.Top = 0.25F;
            this.lblData.Width = 0.75F;
            // 
            // txtCapacity
            // 
            this.txtCapacity.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCapacity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCapacity.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCapacity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCapacity.Border.RightColor = System.Drawing.Color.Black;
            this.txtCapacity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCapacity.Border.TopColor = System.Drawing.Color.Black;
            this.txtCapacity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCapacity.DataField = "WHU_SIZE_MB";
            this.txtCapacity.Height = 0.1875F;
            this.txtCapacity.Left = 0.8125F;
            this.txtCapacity.Name = "txtCapacity";
            this.txtCapacity.OutputFormat = resources.GetString("txtCapacity.OutputFormat");
            this.txtCapacity.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtCapacity.Text = null;
            this.txtCapacity.Top = 0.25F;
            this.txtCapacity.Width = 2.1875F;
            // 
            // txtRecycled
            // 
            this.txtRecycled.Border.BottomColor = System.Drawing.Color.Black;
            this.txtRecycled.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRecycled.Border.LeftColor = System.Drawing.Color.Black;
            this.txtRecycled.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRecycled.Border.RightColor = System.Drawing.Color.Black;
            this.txtRecycled.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRecycled.Border.TopColor = System.Drawing.Color.Black;
            this.txtRecycled.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRecycled.DataField = "WHU_RECYCLE_MB";
            this.txtRecycled.Height = 0.1875F;
            this.txtRecycled.Left = 0.8125F;
            this.txtRecycled.Name = "txtRecycled";
            this.txtRecycled.OutputFormat = resources.GetString("txtRecycled.OutputFormat");
            this.txtRecycled.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtRecycled.Text = null;
            this.txtRecycled.Top = 0.5F;
            this.txtRecycled.Width = 2.1875F;
            // 
            // txtFree
            // 
            this.txtFree.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFree.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFree.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFree.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFree.Border.RightColor = System.Drawing.Color.Black;
            this.txtFree.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFree.Border.TopColor = System.Drawing.Color.Black;
            this.txtFree.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFree.DataField = "WHU_FREE_MB";
            this.txtFree.Height = 0.1875F;
            this.txtFree.Left = 0.8125F;
            this.txtFree.Name = "txtFree";
            this.txtFree.OutputFormat = resources.GetString("txtFree.OutputFormat");
            this.txtFree.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtFree.Text = null;
            this.txtFree.Top = 0.75F;
            this.txtFree.Width = 2.1875F;
            // 
            // txtData
            // 
            this.txtData.Border.BottomColor = System.Drawing.Color.Black;
            this.txtData.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtData.Border.LeftColor = System.Drawing.Color.Black;
            this.txtData.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtData.Border.RightColor = System.Drawing.Color.Black;
            this.txtData.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtData.Border.TopColor = System.Drawing.Color.Black;
            this.txtData.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtData.DataField = "WHU_FILES_MB";
            this.txtData.Height = 0.1875F;
            this.txtData.Left = 3.875F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtData.Text = null;
            this.txtData.Top = 0.25F;
            this.txtData.Width = 2.25F;
            // 
            // txtOverhead
            // 
            this.txtOverhead.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOverhead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverhead.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOverhead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverhead.Border.RightColor = System.Drawing.Color.Black;
            this.txtOverhead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverhead.Border.TopColor = System.Drawing.Color.Black;
            this.txtOverhead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverhead.DataField = "WHU_OVH_MB";
            this.txtOverhead.Height = 0.1875F;
            this.txtOverhead.Left = 3.875F;
            this.txtOverhead.Name = "txtOverhead";
            this.txtOverhead.OutputFormat = resources.GetString("txtOverhead.OutputFormat");
            this.txtOverhead.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtOverhead.Text = null;
            this.txtOverhead.Top = 0.5F;
            this.txtOverhead.Width = 2.25F;
            // 
            // txtPercentUsed
            // 
            this.txtPercentUsed.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPercentUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPercentUsed.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPercentUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPercentUsed.Border.RightColor = System.Drawing.Color.Black;
            this.txtPercentUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPercentUsed.Border.TopColor = System.Drawing.Color.Black;
            this.txtPercentUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPercentUsed.Height = 0.1875F;
            this.txtPercentUsed.Left = 3.875F;
            this.txtPercentUsed.Name = "txtPercentUsed";
            this.txtPercentUsed.OutputFormat = resources.GetString("txtPercentUsed.OutputFormat");
            this.txtPercentUsed.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtPercentUsed.Text = null;
            this.txtPercentUsed.Top = 0.75F;
            this.txtPercentUsed.Width = 2.25F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.lblDriveInformation});
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.2291667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblDriveInformation
            // 
            this.lblDriveInformation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDriveInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriveInformation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDriveInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriveInformation.Border.RightColor = System.Drawing.Color.Black;
            this.lblDriveInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriveInformation.Border.TopColor = System.Drawing.Color.Black;
            this.lblDriveInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriveInformation.Height = 0.1875F;
            this.lblDriveInformation.HyperLink = null;
            this.lblDriveInformation.Left = 0F;
            this.lblDriveInformation.Name = "lblDriveInformation";
            this.lblDriveInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblDriveInformation.Text = "Logical Fixed Drive Utilization";
            this.lblDriveInformation.Top = 0F;
            this.lblDriveInformation.Width = 2.625F;
            // 
            // ComputerDriveDetail
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecycled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverhead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecycled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverhead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDriveInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
