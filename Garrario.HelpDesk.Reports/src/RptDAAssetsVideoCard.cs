/*
 * Builds an ActiveReports subreport that lists the video cards stored for one computer.
 * ReportStart opens a data reader over a query that joins HardwareInventory to Hardware_VideoCard
 * on the computer id and on matching scan time. FetchData then advances that reader one row per
 * detail band, and detail_Format copies the current row into the text boxes. ReportEnd closes the
 * reader. Every handler uses the same reader field, so ReportStart must run before the other
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.NativeData;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
	public class RptDAAssetsVideoCard : ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblModel;
		private DataDynamics.ActiveReports.Label lblInterface;
		private DataDynamics.ActiveReports.Label lblDriver;
		private DataDynamics.ActiveReports.Label lblVideoMemory;
		private DataDynamics.ActiveReports.TextBox txtModelName;
		private DataDynamics.ActiveReports.TextBox txtInterface;
		private DataDynamics.ActiveReports.TextBox txtDriver;
		private DataDynamics.ActiveReports.TextBox txtMemory;
		private DataDynamics.ActiveReports.Label lblVideoCardInstance;
		private DataDynamics.ActiveReports.Label lblVideoCardInfo;

		private int intDAComputerID;
		private string strDAConnectionString;
        private IDataReader drDAAssetsVideoCard;
		private DbClient objDBClient;
		/// <summary>
		/// Counts the rows read by FetchData; it stays 0 until the first row arrives, so
		/// detail_Format leaves the designer text untouched.
		/// </summary>
		private int index;

        public RptDAAssetsVideoCard(string DAConnectionString, int DAComputerID)
        {
            strDAConnectionString = DAConnectionString;
            intDAComputerID = DAComputerID;
			// Runs before the handlers are attached because it creates the detail section that
			// receives the Format handler.
			InitializeComponent();
			//
			// Hook up events
			//
            this.ReportStart += new EventHandler(RptDAAssetsVideoCard_ReportStart); 
            this.ReportEnd += new EventHandler(RptDAAssetsVideoCard_ReportEnd); 
            this.FetchData += new FetchEventHandler(RptDAAssetsVideoCard_FetchData); 
            this.detail.Format +=new EventHandler(detail_Format); // Add the 'Format' event of Detail section
        }

		private void detail_Format(object sender, System.EventArgs eArgs)
		{
            if (index > 0)
			{
                // Shows the instance as an integer, so instance 2 gives "Video Card 2".
                lblVideoCardInstance.Text = "Video Card " + Convert.ToInt32(drDAAssetsVideoCard["Instance"]);
                txtModelName.Text = Convert.ToString(drDAAssetsVideoCard["ModelNumber"]);
                txtInterface.Text = Convert.ToString(drDAAssetsVideoCard["InterfaceType"]);
                txtDriver.Text = Convert.ToString(drDAAssetsVideoCard["Driver"]);
                // A database null converts to an empty string and leaves the box blank; any other
                // value is shown as a whole number.
                if (Convert.ToString(drDAAssetsVideoCard["Memory"]) != "")
                {
                    txtMemory.Text = Convert.ToInt32(drDAAssetsVideoCard["Memory"]).ToString();

                }
                else
                {
                    txtMemory.Text = "";
                }

			}
		}
		private void RptDAAssetsVideoCard_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			try
			{

                // Each successful Read exposes the next card to detail_Format; setting EOF to
                // false asks the engine for one more detail band.
                if (drDAAssetsVideoCard.Read())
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
				// Any failure while reading ends the data instead of passing the exception to the
				// report engine.
				eArgs.EOF = true;
			}
		}		

		private void RptDAAssetsVideoCard_ReportEnd(object sender, System.EventArgs eArgs)
		{
			// Closes the reader opened in ReportStart, which stayed open across every FetchData
			// call.
			drDAAssetsVideoCard.Close();
			objDBClient = null;
		}

		private void RptDAAssetsVideoCard_ReportStart(object sender, System.EventArgs eArgs)
		{
            objDBClient = new DbClient(strDAConnectionString, "microsoft sql server");
            string strSelect = "SELECT V.Instance, V.ModelNumber, V.InterfaceType, V.Driver, V.Memory " +
                " FROM HardwareInventory H INNER JOIN Hardware_VideoCard V ON ((H.ComputerIdentificationID = V.ComputerIdentificationID)  AND (H.ScanTimeLocal = V.LastDetectedLocal)) " +
                " WHERE H.ComputerIdentificationID = " + intDAComputerID;
			
			drDAAssetsVideoCard = objDBClient.GetDataReader(strSelect);
		}
		protected override void Dispose( bool disposing )
		{
			// Clean up any resources being used.
            base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
        /// <summary>
        /// Sets up a title band in the group header, label and value pairs in two columns in the
        /// detail, and an empty footer; KeepTogether keeps each card's block from being split
        /// across pages.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssetsVideoCard));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblModel = new DataDynamics.ActiveReports.Label();
			this.lblInterface = new DataDynamics.ActiveReports.Label();
			this.lblDriver = new DataDynamics.ActiveReports.Label();
			this.lblVideoMemory = new DataDynamics.ActiveReports.Label();
			this.txtModelName = new DataDynamics.ActiveReports.TextBox();
			this.txtInterface = new DataDynamics.ActiveReports.TextBox();
			this.txtDriver = new DataDynamics.ActiveReports.TextBox();
			this.txtMemory = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblVideoCardInstance = new DataDynamics.ActiveReports.Label();
			this.lblVideoCardInfo = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDriver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoMemory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDriver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoCardInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoCardInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.lblModel,
																						 this.lblInterface,
																						 this.lblDriver,
																						 this.lblVideoMemory,
																						 this.txtModelName,
																						 this.txtInterface,
																						 this.txtDriver,
																						 this.txtMemory,
																						 this.lblVideoCardInstance});
			this.detail.Height = 0.71875F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// lblModel
			// 
			this.lblModel.Border.BottomColor = System.Drawing.Color.Black;
			this.lblModel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblModel.Border.LeftColor = System.Drawing.Color.Black;
			this.lblModel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblModel.Border.RightColor = System.Drawing.Color.Black;
			this.lblModel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblModel.Border.TopColor = System.Drawing.Color.Black;
			this.lblModel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblModel.Height = 0.1875F;
			this.lblModel.HyperLink = null;
			this.lblModel.Left = 0F;
			this.lblModel.Name = "lblModel";
			this.lblModel.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblModel.Text = "Model:";
			this.lblModel.Top = 0.25F;
			this.lblModel.Width = 1.25F;
			// 
			// lblInterface
			// 
			this.lblInterface.Border.BottomColor = System.Drawing.Color.Black;
			this.lblInterface.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInterface.Border.LeftColor = System.Drawing.Color.Black;
			this.lblInterface.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInterface.Border.RightColor = System.Drawing.Color.Black;
			this.lblInterface.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInterface.Border.TopColor = System.Drawing.Color.Black;
			this.lblInterface.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInterface.Height = 0.1875F;
			this.lblInterface.HyperLink = null;
			this.lblInterface.Left = 3F;
			this.lblInterface.Name = "lblInterface";
			this.lblInterface.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblInterface.Text = "Interface:";
			this.lblInterface.Top = 0.25F;
			this.lblInterface.Width = 1.25F;
			// 
			// lblDriver
			// 
			this.lblDriver.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDriver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriver.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDriver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriver.Border.RightColor = System.Drawing.Color.Black;
			this.lblDriver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriver.Border.TopColor = System.Drawing.Color.Black;
			this.lblDriver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriver.Height = 0.1875F;
			this.lblDriver.HyperLink = null;
			this.lblDriver.Left = 0F;
			this.lblDriver.Name = "lblDriver";
			this.lblDriver.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblDriver.Text = "Driver:";
			this.lblDriver.Top = 0.5F;
			this.lblDriver.Width = 1.25F;
			// 
			// lblVideoMemory
			// 
			this.lblVideoMemory.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVideoMemory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoMemory.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVideoMemory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoMemory.Border.RightColor = System.Drawing.Color.Black;
			this.lblVideoMemory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoMemory.Border.TopColor = System.Drawing.Color.Black;
			this.lblVideoMemory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoMemory.Height = 0.1875F;
			this.lblVideoMemory.HyperLink = null;
			this.lblVideoMemory.Left = 3F;
			this.lblVideoMemory.Name = "lblVideoMemory";
			this.lblVideoMemory.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblVideoMemory.Text = "Memory:";
			this.lblVideoMemory.Top = 0.5F;
			this.lblVideoMemory.Width = 1.25F;
			// 
			// txtModelName
			// 
			this.txtModelName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtModelName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtModelName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtModelName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtModelName.Border.RightColor = System.Drawing.Color.Black;
			this.txtModelName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtModelName.Border.TopColor = System.Drawing.Color.Black;
			this.txtModelName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtModelName.Height = 0.1875F;
			this.txtModelName.Left = 0.5F;
			this.txtModelName.Name = "txtModelName";
			this.txtModelName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtModelName.Text = null;
			this.txtModelName.Top = 0.25F;
			this.txtModelName.Width = 2.3125F;
			// 
			// txtInterface
			// 
			this.txtInterface.Border.BottomColor = System.Drawing.Color.Black;
			this.txtInterface.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtInterface.Border.LeftColor = System.Drawing.Color.Black;
			this.txtInterface.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtInterface.Border.RightColor = System.Drawing.Color.Black;
			this.txtInterface.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtInterface.Border.TopColor = System.Drawing.Color.Black;
			this.txtInterface.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtInterface.Height = 0.1875F;
			this.txtInterface.Left = 3.625F;
			this.txtInterface.Name = "txtInterface";
			this.txtInterface.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtInterface.Text = null;
			this.txtInterface.Top = 0.25F;
			this.txtInterface.Width = 1F;
			// 
			// txtDriver
			// 
			this.txtDriver.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDriver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDriver.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDriver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDriver.Border.RightColor = System.Drawing.Color.Black;
			this.txtDriver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDriver.Border.TopColor = System.Drawing.Color.Black;
			this.txtDriver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDriver.Height = 0.1875F;
			this.txtDriver.Left = 0.5F;
			this.txtDriver.Name = "txtDriver";
			this.txtDriver.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtDriver.Text = null;
			this.txtDriver.Top = 0.5F;
			this.txtDriver.Width = 1.625F;
			// 
			// txtMemory
			// 
			this.txtMemory.Border.BottomColor = System.Drawing.Color.Black;
			this.txtMemory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemory.Border.LeftColor = System.Drawing.Color.Black;
			this.txtMemory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemory.Border.RightColor = System.Drawing.Color.Black;
			this.txtMemory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemory.Border.TopColor = System.Drawing.Color.Black;
			this.txtMemory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMemory.Height = 0.1875F;
			this.txtMemory.Left = 3.5625F;
			this.txtMemory.Name = "txtMemory";
			this.txtMemory.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtMemory.Text = null;
			this.txtMemory.Top = 0.5F;
			this.txtMemory.Width = 1.625F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblVideoCardInfo});
			this.groupHeader1.Height = 0.1875F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.07291666F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// lblVideoCardInstance
			// 
			this.lblVideoCardInstance.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVideoCardInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInstance.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVideoCardInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInstance.Border.RightColor = System.Drawing.Color.Black;
			this.lblVideoCardInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInstance.Border.TopColor = System.Drawing.Color.Black;
			this.lblVideoCardInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInstance.Height = 0.15F;
			this.lblVideoCardInstance.HyperLink = null;
			this.lblVideoCardInstance.Left = 0F;
			this.lblVideoCardInstance.Name = "lblVideoCardInstance";
			this.lblVideoCardInstance.Style = "color: White; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 8.25pt" +
				"; font-family: Tahoma; ";
			this.lblVideoCardInstance.Text = "Video Card instance info";
			this.lblVideoCardInstance.Top = 0F;
			this.lblVideoCardInstance.Width = 7F;
			// 
			// lblVideoCardInfo
			// 
			this.lblVideoCardInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVideoCardInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVideoCardInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblVideoCardInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblVideoCardInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoCardInfo.Height = 0.15F;
			this.lblVideoCardInfo.HyperLink = null;
			this.lblVideoCardInfo.Left = 0F;
			this.lblVideoCardInfo.Name = "lblVideoCardInfo";
			this.lblVideoCardInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fo" +
				"nt-family: Tahoma; ";
			this.lblVideoCardInfo.Text = "Video Card Information";
			this.lblVideoCardInfo.Top = 0F;
			this.lblVideoCardInfo.Width = 7F;
			// 
			// RptDAAssetsVideoCard
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.614583F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
														 "; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; fo" +
														 "nt-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDriver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoMemory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDriver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoCardInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoCardInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
