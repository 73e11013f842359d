/*
 * Builds a report section listing the publisher and display name of each software item installed
 * on one computer. The constructor stores the connection string and computer ID and hooks the
 * report events. ReportStart opens a data reader for the query. FetchData then moves the reader
 * forward one row per detail band, and detail_Format copies that row into the two text boxes.
 * ReportEnd closes the reader, so these events depend on that order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
 
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptDAAssetsSoftware.
	/// </summary>
	public class RptDAAssetsSoftware : DataDynamics.ActiveReports.ActiveReport3
	{
        private int intDAComputerID;
        private string strDAConnectionString;
        private System.Data.IDataReader drDAAssetsSoftware;
        private Garrario.Common.NativeData.DbClient objDBClient;
        /// <summary>
        /// Counts the rows that Read has returned; detail_Format reads columns only once this is
        /// above zero.
        /// </summary>
        private int index = 0;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblSoftWareInfo;
		private DataDynamics.ActiveReports.Label lblPublisher;
		private DataDynamics.ActiveReports.Label lblName;
        private DataDynamics.ActiveReports.TextBox txtSoftwarePublisher;
		private DataDynamics.ActiveReports.TextBox txtSoftwareName;
        public RptDAAssetsSoftware(string DAConnectionString, int DAComputerID )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.ReportStart += new EventHandler(this.RptDAAssetsVideoCard_ReportStart);
            this.ReportEnd += new EventHandler(this.RptDAAssetsVideoCard_ReportEnd);
            this.FetchData += new ActiveReport3.FetchEventHandler(this.RptDAAssetsVideoCard_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);

            this.intDAComputerID = DAComputerID;
            this.strDAConnectionString = DAConnectionString;
		}
  
		private void detail_Format(object sender, EventArgs e)
		{
			// Skips column access until FetchData has positioned the reader on a real row.
			if (this.index > 0)
			{
                // NULL columns are shown as empty text rather than converted.
                if (this.drDAAssetsSoftware["Publisher"] == System.DBNull.Value)
				{
					this.txtSoftwarePublisher.Text = "";
				}
				else
				{
                    this.txtSoftwarePublisher.Text = System.Convert.ToString(this.drDAAssetsSoftware["Publisher"]);
				}
                if (this.drDAAssetsSoftware["DisplayName"] == System.DBNull.Value)
				{
					this.txtSoftwareName.Text = "";
				}
				else
				{
                    this.txtSoftwareName.Text = System.Convert.ToString(this.drDAAssetsSoftware["DisplayName"]);
				}
			}
		}
        private void RptDAAssetsVideoCard_FetchData(object sender, ActiveReport3.FetchEventArgs eArgs)
        {
            try
            {

                // Each successful Read adds one detail band; returning false sets EOF so the
                // engine stops.
                if (this.drDAAssetsSoftware.Read())
                {
                    this.index = this.index + 1;
                    eArgs.EOF = false;
                }
                else
                {
                    // tells the end of the recordset
                    eArgs.EOF = true;
                }
            }
            catch
            {
                // Any reader exception ends the data as if the rows had run out, so the report
                // ends early instead of failing.
                eArgs.EOF = true;
            }
        }
        private void RptDAAssetsVideoCard_ReportEnd(object sender, EventArgs e)
        {
            // Closes the reader that ReportStart opened.
            this.drDAAssetsSoftware.Close();
            this.objDBClient = null;
        }
        private void RptDAAssetsVideoCard_ReportStart(object sender, EventArgs e)
        {
            this.objDBClient = new Garrario.Common.NativeData.DbClient(this.strDAConnectionString, "microsoft sql server");
            // Lists only software rows whose LastDetectedLocal equals the hardware row's
            // ScanTimeLocal. For example, with a scan at time T, software last detected at T
            // appears, while items last seen in an earlier scan do not.
            string SQLDAAssetsVideoCard = "SELECT S.Publisher, S.DisplayName, S.InstallDate, S.InstallLocation, S.InstallSource, S.DisplayVersion " +
                                            " FROM HardwareInventory H INNER JOIN SoftwareInventory S" +
                                            " ON ((H.ComputerIdentificationID = S.ComputerIdentificationID) " +
                                            " AND (H.ScanTimeLocal = S.LastDetectedLocal)) " +
                                            " WHERE H.ComputerIdentificationID = " + this.intDAComputerID.ToString() + " ORDER BY S.Publisher ";
            this.drDAAssetsSoftware = this.objDBClient.GetDataReader(SQLDAAssetsVideoCard);
        }
 
		#region ActiveReport Designer generated code
 
		protected override void Dispose( bool disposing )
		{
			base.Dispose (disposing);
		}		

		/// <summary>
		/// The group header repeats on every page with a title bar and column labels. Each
		/// 0.25-inch detail row places the publisher at 0 inches and the name at 3 inches, matching
		/// the labels.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssetsSoftware));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblPublisher = new DataDynamics.ActiveReports.Label();
            this.lblName = new DataDynamics.ActiveReports.Label();
            this.txtSoftwarePublisher = new DataDynamics.ActiveReports.TextBox();
            this.txtSoftwareName = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblSoftWareInfo = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblPublisher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwarePublisher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoftWareInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSoftwarePublisher,
            this.txtSoftwareName});
            this.detail.Height = 0.25F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // lblPublisher
            // 
            this.lblPublisher.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPublisher.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPublisher.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPublisher.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPublisher.Border.RightColor = System.Drawing.Color.Black;
            this.lblPublisher.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPublisher.Border.TopColor = System.Drawing.Color.Black;
            this.lblPublisher.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPublisher.Height = 0.1875F;
            this.lblPublisher.HyperLink = null;
            this.lblPublisher.Left = 0F;
            this.lblPublisher.Name = "lblPublisher";
            this.lblPublisher.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblPublisher.Text = "Publisher";
            this.lblPublisher.Top = 0.1875F;
            this.lblPublisher.Width = 0.6875F;
            // 
            // lblName
            // 
            this.lblName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblName.Border.RightColor = System.Drawing.Color.Black;
            this.lblName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblName.Border.TopColor = System.Drawing.Color.Black;
            this.lblName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblName.Height = 0.1875F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 3F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblName.Text = "Display Name";
            this.lblName.Top = 0.1875F;
            this.lblName.Width = 1.1875F;
            // 
            // txtSoftwarePublisher
            // 
            this.txtSoftwarePublisher.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSoftwarePublisher.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwarePublisher.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSoftwarePublisher.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwarePublisher.Border.RightColor = System.Drawing.Color.Black;
            this.txtSoftwarePublisher.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwarePublisher.Border.TopColor = System.Drawing.Color.Black;
            this.txtSoftwarePublisher.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwarePublisher.Height = 0.1875F;
            this.txtSoftwarePublisher.Left = 0F;
            this.txtSoftwarePublisher.Name = "txtSoftwarePublisher";
            this.txtSoftwarePublisher.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtSoftwarePublisher.Text = null;
            this.txtSoftwarePublisher.Top = 0F;
            this.txtSoftwarePublisher.Width = 1.625F;
            // 
            // txtSoftwareName
            // 
            this.txtSoftwareName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSoftwareName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwareName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSoftwareName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwareName.Border.RightColor = System.Drawing.Color.Black;
            this.txtSoftwareName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwareName.Border.TopColor = System.Drawing.Color.Black;
            this.txtSoftwareName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSoftwareName.Height = 0.1875F;
            this.txtSoftwareName.Left = 3F;
            this.txtSoftwareName.Name = "txtSoftwareName";
            this.txtSoftwareName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtSoftwareName.Text = null;
            this.txtSoftwareName.Top = 0F;
            this.txtSoftwareName.Width = 4F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSoftWareInfo,
            this.lblPublisher,
            this.lblName});
            this.groupHeader1.Height = 0.40625F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // lblSoftWareInfo
            // 
            this.lblSoftWareInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSoftWareInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSoftWareInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSoftWareInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSoftWareInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblSoftWareInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSoftWareInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblSoftWareInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSoftWareInfo.Height = 0.15F;
            this.lblSoftWareInfo.HyperLink = null;
            this.lblSoftWareInfo.Left = 0F;
            this.lblSoftWareInfo.Name = "lblSoftWareInfo";
            this.lblSoftWareInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fo" +
                "nt-family: Tahoma; ";
            this.lblSoftWareInfo.Text = "Software Information";
            this.lblSoftWareInfo.Top = 0F;
            this.lblSoftWareInfo.Width = 7F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.08333334F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // RptDAAssetsSoftware
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.229167F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblPublisher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwarePublisher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoftWareInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
