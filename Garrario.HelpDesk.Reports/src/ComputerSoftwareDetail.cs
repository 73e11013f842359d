/*
 * Lists the software installed on assets as a subreport, with a caption and column headings in the
 * group header and one detail row per application showing its name, manufacturer and version.
 * Assigning AssetID builds the SQL and stores it in the report's data source. The query joins
 * assets to the software link table and then to the software master table. It keeps only links
 * whose date-out is 0. The rows are ordered by asset, then by product name, manufacturer and
 * version.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports {
	/// <summary>
	/// Summary description for ComputerSoftwareDetail.
	/// </summary>
	public class ComputerSoftwareDetail : DataDynamics.ActiveReports.ActiveReport3 {
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblSoftwareInformation;
		private DataDynamics.ActiveReports.Label lblAppName;
		private DataDynamics.ActiveReports.Label lblAppManufacturer;
		private DataDynamics.ActiveReports.Label lblAppVersion;
		private DataDynamics.ActiveReports.TextBox txtAppName;
		private DataDynamics.ActiveReports.TextBox txtAppManufacturer;
		private DataDynamics.ActiveReports.TextBox txtAppVersion;

		public int AssetID {
			set { // Query the Software Tables
				string sql = @"
SELECT
	[AT_ASSET_DESC]
	,[APM_PRODUCT_NAME]
	,[APM_PRODUCT_MANUF]
	,[APM_PRODUCT_VERSION]
FROM
	(
					[ASSETS]
		INNER JOIN	[CI_WKS_APP_LINK]	ON	[CI_WKS_APP_LINK].[WAL_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
	)
	INNER JOIN	[CI_APP_MSTR]	ON	[CI_APP_MSTR].[APM_APP_ID]	=	[CI_WKS_APP_LINK].[WAL_APP_ID]
WHERE
		[WAL_DATE_OUT]	=	0";

				// An AssetID of 0 adds no asset filter, so every asset's current software is
				// listed.
				if ( value != 0 ) {
					sql += @"
	AND [AT_ASSET_ID]	=		" + value;
				}

				// The ORDER BY is appended after the optional filter so that it always ends the
				// statement.
				sql += @"
ORDER BY
	[AT_ASSET_DESC]
	,[APM_PRODUCT_NAME]
	,[APM_PRODUCT_MANUF]
	,[APM_PRODUCT_VERSION]";

				// DataSource must already be a SqlDBDataSource or an OleDBDataSource before
				// AssetID is set. Any other type fails the cast in the else branch.
				if ( this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource ) {
					( ( DataDynamics.ActiveReports.DataSources.SqlDBDataSource ) this.DataSource ).SQL = sql;
				} else {
					( ( DataDynamics.ActiveReports.DataSources.OleDBDataSource ) this.DataSource ).SQL = sql;
				}
			}
		}

		public ComputerSoftwareDetail() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region ActiveReports Designer generated code
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerSoftwareDetail));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtAppName = new DataDynamics.ActiveReports.TextBox();
			this.txtAppManufacturer = new DataDynamics.ActiveReports.TextBox();
			this.txtAppVersion = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSoftwareInformation = new DataDynamics.ActiveReports.Label();
			this.lblAppName = new DataDynamics.ActiveReports.Label();
			this.lblAppManufacturer = new DataDynamics.ActiveReports.Label();
			this.lblAppVersion = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtAppName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppManufacturer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSoftwareInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppManufacturer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtAppName,
																						 this.txtAppManufacturer,
																						 this.txtAppVersion});
			this.detail.Height = 0.25F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// txtAppName
			// 
			this.txtAppName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.DataField = "APM_PRODUCT_NAME";
			this.txtAppName.Height = 0.1875F;
			this.txtAppName.Left = 0.1875F;
			this.txtAppName.Name = "txtAppName";
			this.txtAppName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtAppName.Text = null;
			this.txtAppName.Top = 0F;
			this.txtAppName.Width = 2.5625F;
			// 
			// txtAppManufacturer
			// 
			this.txtAppManufacturer.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.DataField = "APM_PRODUCT_MANUF";
			this.txtAppManufacturer.Height = 0.1875F;
			this.txtAppManufacturer.Left = 2.875F;
			this.txtAppManufacturer.Name = "txtAppManufacturer";
			this.txtAppManufacturer.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtAppManufacturer.Text = null;
			this.txtAppManufacturer.Top = 0F;
			this.txtAppManufacturer.Width = 2.25F;
			// 
			// txtAppVersion
			// 
			this.txtAppVersion.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.DataField = "APM_PRODUCT_VERSION";
			this.txtAppVersion.Height = 0.1875F;
			this.txtAppVersion.Left = 5.25F;
			this.txtAppVersion.Name = "txtAppVersion";
			this.txtAppVersion.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtAppVersion.Text = null;
			this.txtAppVersion.Top = 0F;
			this.txtAppVersion.Width = 1.0625F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblSoftwareInformation,
																							   this.lblAppName,
																							   this.lblAppManufacturer,
																							   this.lblAppVersion});
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 0.4895833F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblSoftwareInformation
			// 
			this.lblSoftwareInformation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSoftwareInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSoftwareInformation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSoftwareInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSoftwareInformation.Border.RightColor = System.Drawing.Color.Black;
			this.lblSoftwareInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSoftwareInformation.Border.TopColor = System.Drawing.Color.Black;
			this.lblSoftwareInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSoftwareInformation.Height = 0.1875F;
			this.lblSoftwareInformation.HyperLink = null;
			this.lblSoftwareInformation.Left = 0F;
			this.lblSoftwareInformation.Name = "lblSoftwareInformation";
			this.lblSoftwareInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblSoftwareInformation.Text = "Installed Application Software";
			this.lblSoftwareInformation.Top = 0F;
			this.lblSoftwareInformation.Width = 2.625F;
			// 
			// lblAppName
			// 
			this.lblAppName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAppName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAppName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Border.RightColor = System.Drawing.Color.Black;
			this.lblAppName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Border.TopColor = System.Drawing.Color.Black;
			this.lblAppName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Height = 0.1875F;
			this.lblAppName.HyperLink = null;
			this.lblAppName.Left = 0.1875F;
			this.lblAppName.Name = "lblAppName";
			this.lblAppName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAppName.Text = "Application Name";
			this.lblAppName.Top = 0.25F;
			this.lblAppName.Width = 1.4375F;
			// 
			// lblAppManufacturer
			// 
			this.lblAppManufacturer.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Border.RightColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Border.TopColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Height = 0.1875F;
			this.lblAppManufacturer.HyperLink = null;
			this.lblAppManufacturer.Left = 2.875F;
			this.lblAppManufacturer.Name = "lblAppManufacturer";
			this.lblAppManufacturer.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAppManufacturer.Text = "Manufacturer";
			this.lblAppManufacturer.Top = 0.25F;
			this.lblAppManufacturer.Width = 1.125F;
			// 
			// lblAppVersion
			// 
			this.lblAppVersion.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Border.RightColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Border.TopColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Height = 0.1875F;
			this.lblAppVersion.HyperLink = null;
			this.lblAppVersion.Left = 5.25F;
			this.lblAppVersion.Name = "lblAppVersion";
			this.lblAppVersion.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAppVersion.Text = "Version";
			this.lblAppVersion.Top = 0.25F;
			this.lblAppVersion.Width = 0.9375F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ComputerSoftwareDetail
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color" +
				": Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
				"c; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtAppName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppManufacturer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSoftwareInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppManufacturer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
	}
}
