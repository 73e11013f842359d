/*
 * Lists the memory modules recorded for one computer as an ActiveReports subreport, with instance,
 * size in MB and bank slot per row. ReportStart opens a data reader over a join of
 * HardwareInventory and Hardware_SIMM. FetchData advances that shared reader once per detail row,
 * and detail_Format copies the current row into the three text boxes. ReportEnd closes the reader,
 * so ReportStart must run before the first fetch.
 */
namespace Garrario.HelpDesk.Reports
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Resources;
	
	/// <summary>
	/// Summary description for rptDAAssetsSIMM.
	/// </summary>
	public class RptDAAssetsSIMM : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblSIMMInstance;
		private DataDynamics.ActiveReports.Label lblSIMMSize;
		private DataDynamics.ActiveReports.Label lblBankSlot;
		private DataDynamics.ActiveReports.TextBox txtSIMMSize;
		private DataDynamics.ActiveReports.TextBox txtBankSlot;
		private DataDynamics.ActiveReports.Label lblMemoryInstance;
		private DataDynamics.ActiveReports.TextBox txtMemoryInstance;
		private int intDAComputerID;
		private string strDAConnectionString;
		private System.Data.IDataReader drDAAssetsSIMM;
		private Garrario.Common.NativeData.DbClient objDBClient;
		/// <summary>
		/// Counts rows read so far, which lets detail_Format tell whether the reader is positioned
		/// on a row.
		/// </summary>
		private int index=0;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Garrario.HelpDesk.Reports.RptDAAssetsSIMM));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtSIMMSize = new DataDynamics.ActiveReports.TextBox();
			this.txtBankSlot = new DataDynamics.ActiveReports.TextBox();
			this.txtMemoryInstance = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSIMMInstance = new DataDynamics.ActiveReports.Label();
			this.lblSIMMSize = new DataDynamics.ActiveReports.Label();
			this.lblBankSlot = new DataDynamics.ActiveReports.Label();
			this.lblMemoryInstance = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtSIMMSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemoryInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSIMMInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSIMMSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBankSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemoryInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtSIMMSize,
																						 this.txtBankSlot,
																						 this.txtMemoryInstance});
			this.detail.Height = 0.2291667F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// txtSIMMSize
			// 
			this.txtSIMMSize.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSIMMSize.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSIMMSize.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSIMMSize.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSIMMSize.Border.RightColor = System.Drawing.Color.Black;
			this.txtSIMMSize.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSIMMSize.Border.TopColor = System.Drawing.Color.Black;
			this.txtSIMMSize.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSIMMSize.Height = 0.1875F;
			this.txtSIMMSize.Left = 1.875F;
			this.txtSIMMSize.Name = "txtSIMMSize";
			this.txtSIMMSize.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtSIMMSize.Text = null;
			this.txtSIMMSize.Top = 0F;
			this.txtSIMMSize.Width = 1.3125F;
			// 
			// txtBankSlot
			// 
			this.txtBankSlot.Border.BottomColor = System.Drawing.Color.Black;
			this.txtBankSlot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBankSlot.Border.LeftColor = System.Drawing.Color.Black;
			this.txtBankSlot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBankSlot.Border.RightColor = System.Drawing.Color.Black;
			this.txtBankSlot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBankSlot.Border.TopColor = System.Drawing.Color.Black;
			this.txtBankSlot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBankSlot.Height = 0.1875F;
			this.txtBankSlot.Left = 3.75F;
			this.txtBankSlot.Name = "txtBankSlot";
			this.txtBankSlot.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtBankSlot.Text = null;
			this.txtBankSlot.Top = 0F;
			this.txtBankSlot.Width = 1.25F;
			// 
			// txtMemoryInstance
			// 
			this.txtMemoryInstance.Border.BottomColor = System.Drawing.Color.Black;
			this.txtMemoryInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemoryInstance.Border.LeftColor = System.Drawing.Color.Black;
			this.txtMemoryInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemoryInstance.Border.RightColor = System.Drawing.Color.Black;
			this.txtMemoryInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemoryInstance.Border.TopColor = System.Drawing.Color.Black;
			this.txtMemoryInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemoryInstance.Height = 0.1875F;
			this.txtMemoryInstance.Left = 0.0625F;
			this.txtMemoryInstance.Name = "txtMemoryInstance";
			this.txtMemoryInstance.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtMemoryInstance.Text = null;
			this.txtMemoryInstance.Top = 0F;
			this.txtMemoryInstance.Width = 1.3125F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblSIMMInstance,
																							   this.lblSIMMSize,
																							   this.lblBankSlot,
																							   this.lblMemoryInstance});
			this.groupHeader1.Height = 0.375F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblSIMMInstance
			// 
			this.lblSIMMInstance.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSIMMInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMInstance.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSIMMInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMInstance.Border.RightColor = System.Drawing.Color.Black;
			this.lblSIMMInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMInstance.Border.TopColor = System.Drawing.Color.Black;
			this.lblSIMMInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMInstance.Height = 0.15F;
			this.lblSIMMInstance.HyperLink = null;
			this.lblSIMMInstance.Left = 0F;
			this.lblSIMMInstance.Name = "lblSIMMInstance";
			this.lblSIMMInstance.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fon" +
				"t-family: Tahoma; ";
			this.lblSIMMInstance.Text = "SIMM Information";
			this.lblSIMMInstance.Top = 0F;
			this.lblSIMMInstance.Width = 7F;
			// 
			// lblSIMMSize
			// 
			this.lblSIMMSize.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSIMMSize.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMSize.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSIMMSize.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMSize.Border.RightColor = System.Drawing.Color.Black;
			this.lblSIMMSize.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMSize.Border.TopColor = System.Drawing.Color.Black;
			this.lblSIMMSize.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSIMMSize.Height = 0.1875F;
			this.lblSIMMSize.HyperLink = null;
			this.lblSIMMSize.Left = 1.875F;
			this.lblSIMMSize.Name = "lblSIMMSize";
			this.lblSIMMSize.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
				"ly: Tahoma; ";
			this.lblSIMMSize.Text = "Memory Size";
			this.lblSIMMSize.Top = 0.1875F;
			this.lblSIMMSize.Width = 1.25F;
			// 
			// lblBankSlot
			// 
			this.lblBankSlot.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBankSlot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBankSlot.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBankSlot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBankSlot.Border.RightColor = System.Drawing.Color.Black;
			this.lblBankSlot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBankSlot.Border.TopColor = System.Drawing.Color.Black;
			this.lblBankSlot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBankSlot.Height = 0.1875F;
			this.lblBankSlot.HyperLink = null;
			this.lblBankSlot.Left = 3.75F;
			this.lblBankSlot.Name = "lblBankSlot";
			this.lblBankSlot.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
				"ly: Tahoma; ";
			this.lblBankSlot.Text = "Bank Slot";
			this.lblBankSlot.Top = 0.1875F;
			this.lblBankSlot.Width = 1.25F;
			// 
			// lblMemoryInstance
			// 
			this.lblMemoryInstance.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMemoryInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInstance.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMemoryInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInstance.Border.RightColor = System.Drawing.Color.Black;
			this.lblMemoryInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInstance.Border.TopColor = System.Drawing.Color.Black;
			this.lblMemoryInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInstance.Height = 0.1875F;
			this.lblMemoryInstance.HyperLink = null;
			this.lblMemoryInstance.Left = 0.0625F;
			this.lblMemoryInstance.Name = "lblMemoryInstance";
			this.lblMemoryInstance.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
				"ly: Tahoma; ";
			this.lblMemoryInstance.Text = "Instance";
			this.lblMemoryInstance.Top = 0.1875F;
			this.lblMemoryInstance.Width = 1.25F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.08333334F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// RptDAAssetsSIMM
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.375F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-st" +
				"yle: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtSIMMSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemoryInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSIMMInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSIMMSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBankSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemoryInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		
		public RptDAAssetsSIMM(string DAConnectionString, int DAComputerID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ReportStart += new EventHandler(RptDAAssetsSIMM_ReportStart);
			this.ReportEnd += new EventHandler(RptDAAssetsSIMM_ReportEnd);
			// Handlers are attached after InitializeComponent because detail only exists once it
			// has run.
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(RptDAAssetsSIMM_FetchData);
			this.detail.Format += new EventHandler(detail_Format);

			// These values are read only in ReportStart, so they apply when the report next runs.
			intDAComputerID = DAComputerID;
			strDAConnectionString = DAConnectionString;
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Before the first successful Read the reader has no current row, so the text boxes
			// stay empty.
			if (index > 0)
			{
				txtMemoryInstance.Text = Convert.ToInt32(drDAAssetsSIMM["Instance"]).ToString();
				// A RAMSizeMB of 512 prints as "512MB".
				txtSIMMSize.Text = Convert.ToDecimal(drDAAssetsSIMM["RAMSizeMB"]).ToString() + "MB";
				txtBankSlot.Text = Convert.ToString(drDAAssetsSIMM["BankSlot"]);
			}
		}
		
		private void RptDAAssetsSIMM_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			// Any exception from Read is treated as end of data, which ends the detail rows
			// instead of failing the report.
			try
			{
				if (drDAAssetsSIMM.Read())
				{
					index++;
					eArgs.EOF = false;
				}
				else
				{
					eArgs.EOF = true;
				}
			}
			catch
			{
				eArgs.EOF = true;
			}
		}

		private void RptDAAssetsSIMM_ReportEnd(object sender, EventArgs e)
		{
			// Closes the reader opened in ReportStart.
			drDAAssetsSIMM.Close();
			objDBClient = null;
		}

		private void RptDAAssetsSIMM_ReportStart(object sender, EventArgs e)
		{
			objDBClient = new Garrario.Common.NativeData.DbClient(strDAConnectionString, "microsoft sql server");
			// Returns only SIMM rows whose LastDetectedLocal equals the inventory row's
			// ScanTimeLocal for the same computer.
			string strSQL = "SELECT S.Instance, S.RAMSizeMB, S.BankSlot " +
				" FROM HardwareInventory H INNER JOIN Hardware_SIMM S ON " + 
				" ((H.ComputerIdentificationID = S.ComputerIdentificationID) " +
				" AND (H.ScanTimeLocal = S.LastDetectedLocal)) " +
				" WHERE H.ComputerIdentificationID = " + this.intDAComputerID.ToString();

			this.drDAAssetsSIMM = objDBClient.GetDataReader(strSQL);
		
		}
	}
}
