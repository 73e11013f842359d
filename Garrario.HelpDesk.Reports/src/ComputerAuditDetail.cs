/*
 * Lays out a subreport that shows the last audit date and the WAD_AUDIT_RUN value for one asset or
 * for all assets, under the labels Last Audit and Times Audited, beneath an Audit Information
 * group header. A caller first sets DataSource, then sets AssetID, which writes the query into
 * that data source. While the report runs, the times-audited box fills from its DataField binding.
 * detail_Format turns the stored numeric last-audit value into text with the parser created in the
 * constructor.
 */
using System;
using Garrario.Common.DateEngine;
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for ComputerAuditDetail.
	/// </summary>
	public class ComputerAuditDetail : DataDynamics.ActiveReports.ActiveReport3
	{
		#region ------------------------ Generated Code --------------------------
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblLastAudit;
		private DataDynamics.ActiveReports.Label lblTimesAudited;
		private DataDynamics.ActiveReports.TextBox txtTimesAudited;
		private DataDynamics.ActiveReports.TextBox txtLastAudit;
		private DataDynamics.ActiveReports.Label lblAuditInformation;

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#region ActiveReport Designer generated code

		/// <summary>
		/// This also wires detail_Format to the detail section's Format event, so the date
		/// conversion happens only if this method has already run.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerAuditDetail));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblLastAudit = new DataDynamics.ActiveReports.Label();
			this.lblTimesAudited = new DataDynamics.ActiveReports.Label();
			this.txtTimesAudited = new DataDynamics.ActiveReports.TextBox();
			this.txtLastAudit = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblAuditInformation = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblLastAudit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimesAudited)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimesAudited)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastAudit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAuditInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.lblLastAudit,
																						 this.lblTimesAudited,
																						 this.txtTimesAudited,
																						 this.txtLastAudit});
			this.detail.Height = 0.25F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// lblLastAudit
			// 
			this.lblLastAudit.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLastAudit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastAudit.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLastAudit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastAudit.Border.RightColor = System.Drawing.Color.Black;
			this.lblLastAudit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastAudit.Border.TopColor = System.Drawing.Color.Black;
			this.lblLastAudit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastAudit.Height = 0.1875F;
			this.lblLastAudit.HyperLink = null;
			this.lblLastAudit.Left = 0F;
			this.lblLastAudit.Name = "lblLastAudit";
			this.lblLastAudit.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblLastAudit.Text = "Last Audit:";
			this.lblLastAudit.Top = 0F;
			this.lblLastAudit.Width = 0.75F;
			// 
			// lblTimesAudited
			// 
			this.lblTimesAudited.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTimesAudited.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimesAudited.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTimesAudited.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimesAudited.Border.RightColor = System.Drawing.Color.Black;
			this.lblTimesAudited.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimesAudited.Border.TopColor = System.Drawing.Color.Black;
			this.lblTimesAudited.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimesAudited.Height = 0.1875F;
			this.lblTimesAudited.HyperLink = null;
			this.lblTimesAudited.Left = 3.25F;
			this.lblTimesAudited.Name = "lblTimesAudited";
			this.lblTimesAudited.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblTimesAudited.Text = "Times Audited:";
			this.lblTimesAudited.Top = 0F;
			this.lblTimesAudited.Width = 1.0625F;
			// 
			// txtTimesAudited
			// 
			this.txtTimesAudited.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTimesAudited.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimesAudited.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTimesAudited.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimesAudited.Border.RightColor = System.Drawing.Color.Black;
			this.txtTimesAudited.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimesAudited.Border.TopColor = System.Drawing.Color.Black;
			this.txtTimesAudited.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimesAudited.DataField = "WAD_AUDIT_RUN";
			this.txtTimesAudited.Height = 0.1875F;
			this.txtTimesAudited.Left = 4.375F;
			this.txtTimesAudited.Name = "txtTimesAudited";
			this.txtTimesAudited.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtTimesAudited.Text = null;
			this.txtTimesAudited.Top = 0F;
			this.txtTimesAudited.Width = 2F;
			// 
			// txtLastAudit
			// 
			this.txtLastAudit.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLastAudit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastAudit.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLastAudit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastAudit.Border.RightColor = System.Drawing.Color.Black;
			this.txtLastAudit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastAudit.Border.TopColor = System.Drawing.Color.Black;
			this.txtLastAudit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastAudit.Height = 0.1875F;
			this.txtLastAudit.Left = 0.8125F;
			this.txtLastAudit.Name = "txtLastAudit";
			this.txtLastAudit.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtLastAudit.Text = null;
			this.txtLastAudit.Top = 0F;
			this.txtLastAudit.Width = 2.3125F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblAuditInformation});
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 0.2604167F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.01041667F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// lblAuditInformation
			// 
			this.lblAuditInformation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAuditInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAuditInformation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAuditInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAuditInformation.Border.RightColor = System.Drawing.Color.Black;
			this.lblAuditInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAuditInformation.Border.TopColor = System.Drawing.Color.Black;
			this.lblAuditInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAuditInformation.Height = 0.1875F;
			this.lblAuditInformation.HyperLink = null;
			this.lblAuditInformation.Left = 0F;
			this.lblAuditInformation.Name = "lblAuditInformation";
			this.lblAuditInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAuditInformation.Text = "Audit Information";
			this.lblAuditInformation.Top = 0F;
			this.lblAuditInformation.Width = 2.625F;
			// 
			// ComputerAuditDetail
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
				"nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblLastAudit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimesAudited)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimesAudited)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastAudit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAuditInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion


		#endregion

		#region -------------------------- Declarations --------------------------

		private DateParser objDateParser;

		#endregion

		#region -------------------------- Constructors --------------------------

		public ComputerAuditDetail()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// One parser is created per report and reused for every detail row.
			objDateParser = new DateParser();
		}

		#endregion

		#region --------------------------- Properties ---------------------------

		/// <summary>
		/// Builds the query that feeds the report. A value of 0 adds no asset filter, so every
		/// asset matching the type filter is listed. DataSource must already be set to an
		/// SqlDBDataSource or OleDBDataSource, or the cast fails.
		/// </summary>
		public int AssetID
		{
			// The property is write-only: nothing reads the ID back, and each set replaces the
			// previous query text.
			set
			{
                // Joining on the audit date equal to the asset's last audit keeps only the row for
                // the latest audit.
                string strSql =
                    @"
SELECT
	[AT_LAST_AUDIT]
	,[WAD_AUDIT_RUN]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
								AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
WHERE
		[AT_ASSET_TYPE_ID]	=	-1";
                
				if (value !=0) 
                {
                    strSql += "\r\n\tAND\t[AT_ASSET_ID]\t\t=\t" + value; 
                }
						
				// Any source that is not an SqlDBDataSource takes the OleDB branch, so a third
				// source type fails at that cast.
				if(this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource)
				{
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.DataSource).SQL = strSql;
				}
				else
				{
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.DataSource).SQL = strSql;
				}
			}
		}

		#endregion

		#region ------------------------- Event Handlers -------------------------

		private void detail_Format(object sender, System.EventArgs e)
		{
			// The last audit is stored as a number and shown as text produced by the date parser.
			if(this.Fields["AT_LAST_AUDIT"].Value != null)
			{
				// When the field is null, this handler leaves the text box unassigned.
				this.txtLastAudit.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["AT_LAST_AUDIT"].Value));
            
			}
		}

		#endregion
	}
}
