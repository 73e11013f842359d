/*
 * Builds a report that lists the logical disks recorded for one computer, one detail band per disk
 * row. ReportStart opens a DbClient and a data reader. FetchData advances that reader and counts
 * rows in index. detail_Format copies the current row into the text boxes. ReportEnd closes the
 * reader. The handlers share the reader, so they depend on the engine calling start, then a fetch
 * before each format, then end.
 */
using System;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.NativeData;
using System.Data;
namespace Garrario.HelpDesk.Reports
{
	public class RptDAAssetsLogicalDisk : DataDynamics.ActiveReports.ActiveReport3

	{
		private int intDAComputerID;
		private string strDAConnectionString;
		/// <summary>
		/// Opened in ReportStart, advanced in FetchData, read in detail_Format and closed in
		/// ReportEnd, so it is only valid between those events.
		/// </summary>
		private IDataReader drAssetLogicalDisk;		
		private DbClient objDBClient;
		/// <summary>
		/// One-based count of rows read so far; it stays 0 until the first successful Read. After
		/// the third row, for example, the banner reads "Logical Drive 3:".
		/// </summary>
		private int index;
	
		public RptDAAssetsLogicalDisk(string DAConnectionString,int DAComputerID)
		{
			InitializeComponent();

			this.ReportStart += new System.EventHandler(this.RptDAAssetsLogicalDisk_ReportStart);
			this.ReportEnd += new System.EventHandler(this.RptDAAssetsLogicalDisk_ReportEnd);
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptDAAssetsLogicalDisk_FetchData);
			this.detail.Format +=new System.EventHandler(detail_Format);
			intDAComputerID = DAComputerID;		
			strDAConnectionString=DAConnectionString;	
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Skips filling the controls while no row has been read yet.
			if(index>0)
			{
				lblLogicalDiskInstance.Text = "Logical Drive " + index + ":";
				if (drAssetLogicalDisk["DriveLetter"] == System.DBNull.Value)
					txtDriverLetter.Text = "";
				else
					txtDriverLetter.Text = Convert.ToString(drAssetLogicalDisk["DriveLetter"]);

				if (drAssetLogicalDisk["DriveLetter"] == System.DBNull.Value)
					txtFileSystem.Text = "";
				else
					txtFileSystem.Text = Convert.ToString(drAssetLogicalDisk["FileSystem"]);

				// Numeric sizes get "MB" appended, so 512 becomes "512MB"; DBNull gives an empty
				// box.
				if (drAssetLogicalDisk["SizeMB"] == System.DBNull.Value)
					txtSize.Text = "";
				else
					txtSize.Text = Convert.ToDecimal(drAssetLogicalDisk["SizeMB"]).ToString() + "MB";

				if (drAssetLogicalDisk["FreeSpaceMB"] == System.DBNull.Value)
					txtFreeSpace.Text = "";
				else
					txtFreeSpace.Text = Convert.ToDecimal(drAssetLogicalDisk["FreeSpaceMB"]).ToString() + "MB";

				if (drAssetLogicalDisk["VolumeSerialNumber"] == System.DBNull.Value)
					txtVolumeSerial.Text = "";
				else
					txtVolumeSerial.Text = Convert.ToString(drAssetLogicalDisk["VolumeSerialNumber"]);
			}
		}

		private void RptDAAssetsLogicalDisk_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			
			try
			{
				// A true Read sets EOF to false so the engine formats another detail band; false
				// ends the data.
				if(drAssetLogicalDisk.Read() )
				{
					
					index=index+1;
					
					eArgs.EOF = false;
				}
				else
				{

					eArgs.EOF = true;
					
				}
			}
			catch
			{
				// Any exception while reading, including one from a reader that was never opened,
				// ends the data as if no rows remained.
				eArgs.EOF = true;
				
			}
		}

		private void RptDAAssetsLogicalDisk_ReportEnd(object sender, System.EventArgs e)
		{
			// Closes the reader from ReportStart; ending the report twice would call Close on the
			// same reader again.
			drAssetLogicalDisk.Close();
			objDBClient = null;
		}

		private void RptDAAssetsLogicalDisk_ReportStart(object sender, System.EventArgs e)
		{
			objDBClient = new DbClient(strDAConnectionString,"microsoft sql server");
			// The join keeps only disk rows whose LastDetectedLocal equals that computer's
			// inventory ScanTimeLocal.
			string strSQL="SELECT L.DriveLetter, L.FileSystem, L.SizeMB, L.FreeSpaceMB, L.VolumeSerialNumber " + 
			    			" FROM HardwareInventory H INNER JOIN Hardware_LogicalDisk L ON ((H.ComputerIdentificationID = L.ComputerIdentificationID) " + 
			    			" AND (H.ScanTimeLocal = L.LastDetectedLocal))" + 
			    			" WHERE H.ComputerIdentificationID = " + intDAComputerID;
			    
			drAssetLogicalDisk = objDBClient.GetDataReader(strSQL);
		}

		#region ActiveReport Designer generated code
		
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }
        #region ActiveReport Designer generated code
        /// <summary>
        /// Lays out a title header, a detail band of labels and text boxes placed in inches, and an
        /// empty footer.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssetsLogicalDisk));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblDriverLetter = new DataDynamics.ActiveReports.Label();
            this.lblFileSystem = new DataDynamics.ActiveReports.Label();
            this.lblSize = new DataDynamics.ActiveReports.Label();
            this.lblFreeSpace = new DataDynamics.ActiveReports.Label();
            this.lblVolumeSerial = new DataDynamics.ActiveReports.Label();
            this.txtDriverLetter = new DataDynamics.ActiveReports.TextBox();
            this.txtFileSystem = new DataDynamics.ActiveReports.TextBox();
            this.txtSize = new DataDynamics.ActiveReports.TextBox();
            this.txtFreeSpace = new DataDynamics.ActiveReports.TextBox();
            this.txtVolumeSerial = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblLogicalDiskInstance = new DataDynamics.ActiveReports.Label();
            this.lblLogicalDrive = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblDriverLetter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFreeSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVolumeSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverLetter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVolumeSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLogicalDiskInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLogicalDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.lblDriverLetter,
																						 this.lblFileSystem,
																						 this.lblSize,
																						 this.lblFreeSpace,
																						 this.lblVolumeSerial,
																						 this.txtDriverLetter,
																						 this.txtFileSystem,
																						 this.txtSize,
																						 this.txtFreeSpace,
																						 this.txtVolumeSerial,
																						 this.lblLogicalDiskInstance});
            this.detail.Height = 0.9270833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // lblDriverLetter
            // 
            this.lblDriverLetter.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDriverLetter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriverLetter.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDriverLetter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriverLetter.Border.RightColor = System.Drawing.Color.Black;
            this.lblDriverLetter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriverLetter.Border.TopColor = System.Drawing.Color.Black;
            this.lblDriverLetter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDriverLetter.Height = 0.1875F;
            this.lblDriverLetter.HyperLink = null;
            this.lblDriverLetter.Left = 0F;
            this.lblDriverLetter.Name = "lblDriverLetter";
            this.lblDriverLetter.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblDriverLetter.Text = "Driver Letter:";
            this.lblDriverLetter.Top = 0.1875F;
            this.lblDriverLetter.Width = 1.0625F;
            // 
            // lblFileSystem
            // 
            this.lblFileSystem.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFileSystem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFileSystem.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFileSystem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFileSystem.Border.RightColor = System.Drawing.Color.Black;
            this.lblFileSystem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFileSystem.Border.TopColor = System.Drawing.Color.Black;
            this.lblFileSystem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFileSystem.Height = 0.1875F;
            this.lblFileSystem.HyperLink = null;
            this.lblFileSystem.Left = 3F;
            this.lblFileSystem.Name = "lblFileSystem";
            this.lblFileSystem.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblFileSystem.Text = "File System:";
            this.lblFileSystem.Top = 0.1875F;
            this.lblFileSystem.Width = 1.0625F;
            // 
            // lblSize
            // 
            this.lblSize.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSize.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSize.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSize.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSize.Border.RightColor = System.Drawing.Color.Black;
            this.lblSize.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSize.Border.TopColor = System.Drawing.Color.Black;
            this.lblSize.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSize.Height = 0.1875F;
            this.lblSize.HyperLink = null;
            this.lblSize.Left = 0F;
            this.lblSize.Name = "lblSize";
            this.lblSize.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblSize.Text = "Size:";
            this.lblSize.Top = 0.4375F;
            this.lblSize.Width = 1.0625F;
            // 
            // lblFreeSpace
            // 
            this.lblFreeSpace.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFreeSpace.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFreeSpace.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFreeSpace.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFreeSpace.Border.RightColor = System.Drawing.Color.Black;
            this.lblFreeSpace.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFreeSpace.Border.TopColor = System.Drawing.Color.Black;
            this.lblFreeSpace.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFreeSpace.Height = 0.1875F;
            this.lblFreeSpace.HyperLink = null;
            this.lblFreeSpace.Left = 3F;
            this.lblFreeSpace.Name = "lblFreeSpace";
            this.lblFreeSpace.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblFreeSpace.Text = "Free Space:";
            this.lblFreeSpace.Top = 0.4375F;
            this.lblFreeSpace.Width = 1.0625F;
            // 
            // lblVolumeSerial
            // 
            this.lblVolumeSerial.Border.BottomColor = System.Drawing.Color.Black;
            this.lblVolumeSerial.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVolumeSerial.Border.LeftColor = System.Drawing.Color.Black;
            this.lblVolumeSerial.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVolumeSerial.Border.RightColor = System.Drawing.Color.Black;
            this.lblVolumeSerial.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVolumeSerial.Border.TopColor = System.Drawing.Color.Black;
            this.lblVolumeSerial.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVolumeSerial.Height = 0.1875F;
            this.lblVolumeSerial.HyperLink = null;
            this.lblVolumeSerial.Left = 0F;
            this.lblVolumeSerial.Name = "lblVolumeSerial";
            this.lblVolumeSerial.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblVolumeSerial.Text = "Volume Serial Number:";
            this.lblVolumeSerial.Top = 0.6875F;
            this.lblVolumeSerial.Width = 1.375F;
            // 
            // txtDriverLetter
            // 
            this.txtDriverLetter.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDriverLetter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDriverLetter.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDriverLetter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDriverLetter.Border.RightColor = System.Drawing.Color.Black;
            this.txtDriverLetter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDriverLetter.Border.TopColor = System.Drawing.Color.Black;
            this.txtDriverLetter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDriverLetter.Height = 0.1875F;
            this.txtDriverLetter.Left = 0.875F;
            this.txtDriverLetter.Name = "txtDriverLetter";
            this.txtDriverLetter.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtDriverLetter.Text = null;
            this.txtDriverLetter.Top = 0.1875F;
            this.txtDriverLetter.Width = 1.125F;
            // 
            // txtFileSystem
            // 
            this.txtFileSystem.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFileSystem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFileSystem.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFileSystem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFileSystem.Border.RightColor = System.Drawing.Color.Black;
            this.txtFileSystem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFileSystem.Border.TopColor = System.Drawing.Color.Black;
            this.txtFileSystem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFileSystem.Height = 0.1875F;
            this.txtFileSystem.Left = 3.75F;
            this.txtFileSystem.Name = "txtFileSystem";
            this.txtFileSystem.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtFileSystem.Text = null;
            this.txtFileSystem.Top = 0.1875F;
            this.txtFileSystem.Width = 1.625F;
            // 
            // txtSize
            // 
            this.txtSize.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSize.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSize.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSize.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSize.Border.RightColor = System.Drawing.Color.Black;
            this.txtSize.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSize.Border.TopColor = System.Drawing.Color.Black;
            this.txtSize.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSize.Height = 0.1875F;
            this.txtSize.Left = 0.3125F;
            this.txtSize.Name = "txtSize";
            this.txtSize.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtSize.Text = null;
            this.txtSize.Top = 0.4375F;
            this.txtSize.Width = 1.625F;
            // 
            // txtFreeSpace
            // 
            this.txtFreeSpace.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFreeSpace.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFreeSpace.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFreeSpace.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFreeSpace.Border.RightColor = System.Drawing.Color.Black;
            this.txtFreeSpace.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFreeSpace.Border.TopColor = System.Drawing.Color.Black;
            this.txtFreeSpace.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFreeSpace.Height = 0.1875F;
            this.txtFreeSpace.Left = 3.75F;
            this.txtFreeSpace.Name = "txtFreeSpace";
            this.txtFreeSpace.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtFreeSpace.Text = null;
            this.txtFreeSpace.Top = 0.4375F;
            this.txtFreeSpace.Width = 1.625F;
            // 
            // txtVolumeSerial
            // 
            this.txtVolumeSerial.Border.BottomColor = System.Drawing.Color.Black;
            this.txtVolumeSerial.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVolumeSerial.Border.LeftColor = System.Drawing.Color.Black;
            this.txtVolumeSerial.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVolumeSerial.Border.RightColor = System.Drawing.Color.Black;
            this.txtVolumeSerial.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVolumeSerial.Border.TopColor = System.Drawing.Color.Black;
            this.txtVolumeSerial.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVolumeSerial.Height = 0.1875F;
            this.txtVolumeSerial.Left = 1.375F;
            this.txtVolumeSerial.Name = "txtVolumeSerial";
            this.txtVolumeSerial.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtVolumeSerial.Text = null;
            this.txtVolumeSerial.Top = 0.6875F;
            this.txtVolumeSerial.Width = 1.625F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblLogicalDrive});
            this.groupHeader1.Height = 0.1979167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.08333334F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblLogicalDiskInstance
            // 
            this.lblLogicalDiskInstance.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLogicalDiskInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDiskInstance.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLogicalDiskInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDiskInstance.Border.RightColor = System.Drawing.Color.Black;
            this.lblLogicalDiskInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDiskInstance.Border.TopColor = System.Drawing.Color.Black;
            this.lblLogicalDiskInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDiskInstance.Height = 0.15F;
            this.lblLogicalDiskInstance.HyperLink = null;
            this.lblLogicalDiskInstance.Left = 0F;
            this.lblLogicalDiskInstance.Name = "lblLogicalDiskInstance";
            this.lblLogicalDiskInstance.Style = "color: White; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 8.25pt" +
                "; font-family: Tahoma; ";
            this.lblLogicalDiskInstance.Text = "Logical Drive instance info";
            this.lblLogicalDiskInstance.Top = 0F;
            this.lblLogicalDiskInstance.Width = 7F;
            // 
            // lblLogicalDrive
            // 
            this.lblLogicalDrive.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLogicalDrive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDrive.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLogicalDrive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDrive.Border.RightColor = System.Drawing.Color.Black;
            this.lblLogicalDrive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDrive.Border.TopColor = System.Drawing.Color.Black;
            this.lblLogicalDrive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLogicalDrive.Height = 0.15F;
            this.lblLogicalDrive.HyperLink = null;
            this.lblLogicalDrive.Left = 0F;
            this.lblLogicalDrive.Name = "lblLogicalDrive";
            this.lblLogicalDrive.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fo" +
                "nt-family: Tahoma; ";
            this.lblLogicalDrive.Text = "Logical Drive Information";
            this.lblLogicalDrive.Top = 0F;
            this.lblLogicalDrive.Width = 7F;
            // 
            // RptDAAssetsLogicalDisk
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.40625F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDriverLetter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFreeSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVolumeSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverLetter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVolumeSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLogicalDiskInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLogicalDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

		#endregion

		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblDriverLetter;
		private DataDynamics.ActiveReports.Label lblFileSystem;
		private DataDynamics.ActiveReports.Label lblSize;
		private DataDynamics.ActiveReports.Label lblFreeSpace;
		private DataDynamics.ActiveReports.Label lblVolumeSerial;
		private DataDynamics.ActiveReports.TextBox txtDriverLetter;
		private DataDynamics.ActiveReports.TextBox txtFileSystem;
		private DataDynamics.ActiveReports.TextBox txtSize;
		private DataDynamics.ActiveReports.TextBox txtFreeSpace;
		private DataDynamics.ActiveReports.TextBox txtVolumeSerial;
		private DataDynamics.ActiveReports.Label lblLogicalDiskInstance;
		private DataDynamics.ActiveReports.Label lblLogicalDrive;
	}
}
