/*
 * Renders a report section listing one computer's storage devices, read from an inventory
 * database. The constructor stores the connection string and computer ID and hooks the report
 * events. ReportStart opens a DbClient and a data reader, FetchData advances that reader one row
 * per detail section, detail_Format copies the current row into the text boxes, and ReportEnd
 * closes the reader. Every handler uses the shared reader field, so ReportStart has to run before
 * any fetch or format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;
using Garrario.Common.NativeData;
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// MasterReport is set to false in InitializeComponent. The layout has one group header
	/// carrying the storage title, one detail block per device row and a short footer.
	/// </summary>
	public class RptDAAssetsStorage : DataDynamics.ActiveReports.ActiveReport3
	{
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblDeviceType;
        private DataDynamics.ActiveReports.Label lblInterface;
        private DataDynamics.ActiveReports.Label lblManufacturer;
        private DataDynamics.ActiveReports.Label lblModel;
        private DataDynamics.ActiveReports.Label lblStorageFree;
        private DataDynamics.ActiveReports.Label lblStorageUsed;
        private DataDynamics.ActiveReports.TextBox txtDeviceType;
        private DataDynamics.ActiveReports.TextBox txtInterface;
        private DataDynamics.ActiveReports.TextBox txtManufacturer;
        private DataDynamics.ActiveReports.TextBox txtModel;
        private DataDynamics.ActiveReports.TextBox txtStorageFree;
        private DataDynamics.ActiveReports.TextBox txtStorageUsed;
        private DataDynamics.ActiveReports.Label lblStorageInstance;
        private DataDynamics.ActiveReports.Label lblStorageInfo;

        private int intDAComputerID;
        private string strDAConnectionString;
        /// <summary>
        /// Opened in ReportStart and closed in ReportEnd. Each successful Read makes a new row
        /// current for detail_Format.
        /// </summary>
        private IDataReader drAssetStorage;
        private DbClient objDBClient;
        /// <summary>
        /// Counts the rows read so far and stays 0 until the first Read succeeds.
        /// </summary>
        private int index = 0;
		public RptDAAssetsStorage(string DAConnectionString , int DAComputerID )
		{
			InitializeComponent();
            this.ReportStart += new EventHandler(this.RptDAAssetsVideoCard_ReportStart);
            this.ReportEnd += new EventHandler(this.RptDAAssetsVideoCard_ReportEnd);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptDAAssetsVideoCard_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);
            // The ID is only stored here. ReportStart builds the query from it, so one report
            // object serves a single computer.
            this.intDAComputerID = DAComputerID;
            this.strDAConnectionString = DAConnectionString;
		}

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void detail_Format(object sender, System.EventArgs e)
        {
            // Skips filling while no row has been read, since the reader has no current row before
            // the first successful Read.
            if (this.index > 0)
            {
                this.txtManufacturer.Text = Convert.ToString(this.drAssetStorage["Manufacturer"]);
                // NULL columns are shown as blank text rather than being passed to Convert.
                if (this.drAssetStorage["InterfaceType"] == System.DBNull.Value)
                {
                    this.txtInterface.Text = "";
                }
                else
                {
                    this.txtInterface.Text = Convert.ToString(this.drAssetStorage["InterfaceType"]);
                }
                this.txtDeviceType.Text = Convert.ToString(this.drAssetStorage["DeviceType"]);
                // For example, an Instance of 2 gives the heading "Storage 2:".
                this.lblStorageInstance.Text = "Storage " + Convert.ToInt32(this.drAssetStorage["Instance"]).ToString() + ":";
                if (this.drAssetStorage["Model"] == System.DBNull.Value)
                {
                    this.txtModel.Text = "";
                }
                else
                {
                    this.txtModel.Text = Convert.ToString(this.drAssetStorage["Model"]);
                }
                if (this.drAssetStorage["StorageFreeMB"] == System.DBNull.Value)
                {
                    this.txtStorageFree.Text = "";
                }
                else
                {
                    // Sizes print in the default decimal format with a unit suffix, so 1024.5
                    // becomes "1024.5MB". No scaling to larger units happens.
                    this.txtStorageFree.Text = Convert.ToDecimal(this.drAssetStorage["StorageFreeMB"]).ToString() + "MB";
                }
                if (this.drAssetStorage["StorageUsedMB"] == System.DBNull.Value)
                {
                    this.txtStorageUsed.Text = "";
                }
                else
                {
                    this.txtStorageUsed.Text = Convert.ToDecimal(this.drAssetStorage["StorageUsedMB"]).ToString() + "MB";
                }
            }
        }

        private void RptDAAssetsVideoCard_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            try
            {
                // Setting EOF to false tells the engine to render another detail section for the
                // row just read. Setting EOF to true ends the data.
                if (this.drAssetStorage.Read())
                {
                    this.index++;
                    eArgs.EOF = false;
                }
                else
                {
                    eArgs.EOF = true;
                }
            }
            catch
            {
                // Any exception from the reader ends the report data instead of propagating. This
                // includes a null reader left by a failed ReportStart.
                eArgs.EOF = true;
            }
        }

        private void RptDAAssetsVideoCard_ReportEnd(object sender, System.EventArgs e)
        {
            // Closes the reader that ReportStart opened. The client is only dereferenced; nothing
            // here closes it.
            this.drAssetStorage.Close();
            this.objDBClient = null;
        }

        private void RptDAAssetsVideoCard_ReportStart(object sender, System.EventArgs e)
        {
            objDBClient = new DbClient(strDAConnectionString, "microsoft sql server");
            // Joining on ScanTimeLocal = LastDetectedLocal keeps only the storage rows detected at
            // the computer's recorded scan time. The computer ID is an int, so its text in the SQL
            // is digits only.
            string strSQLStatement = "SELECT S.Instance, S.Manufacturer, S.Model, S.StorageFreeMB, S.StorageUsedMB, S.DeviceType, S.InterfaceType  " +
                "FROM HardwareInventory H INNER JOIN Hardware_Storage S ON ((H.ComputerIdentificationID = S.ComputerIdentificationID)  " +
                "AND (H.ScanTimeLocal = S.LastDetectedLocal))  " +
                "WHERE H.ComputerIdentificationID = " + this.intDAComputerID.ToString();

            drAssetStorage = this.objDBClient.GetDataReader(strSQLStatement);
                    
        }
		 #region ActiveReports Designer generated code

        /// <summary>
        /// Places labels and text boxes in two columns, near 0 and 3 inches from the left, with
        /// rows 0.25 inches apart under the instance heading. Sections are added in the order
        /// header, detail, footer, which sets their print order.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssetsStorage));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblDeviceType = new DataDynamics.ActiveReports.Label();
            this.lblInterface = new DataDynamics.ActiveReports.Label();
            this.lblManufacturer = new DataDynamics.ActiveReports.Label();
            this.lblModel = new DataDynamics.ActiveReports.Label();
            this.lblStorageFree = new DataDynamics.ActiveReports.Label();
            this.lblStorageUsed = new DataDynamics.ActiveReports.Label();
            this.txtDeviceType = new DataDynamics.ActiveReports.TextBox();
            this.txtInterface = new DataDynamics.ActiveReports.TextBox();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtModel = new DataDynamics.ActiveReports.TextBox();
            this.txtStorageFree = new DataDynamics.ActiveReports.TextBox();
            this.txtStorageUsed = new DataDynamics.ActiveReports.TextBox();
            this.lblStorageInstance = new DataDynamics.ActiveReports.Label();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblStorageInfo = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDeviceType,
            this.lblInterface,
            this.lblManufacturer,
            this.lblModel,
            this.lblStorageFree,
            this.lblStorageUsed,
            this.txtDeviceType,
            this.txtInterface,
            this.txtManufacturer,
            this.txtModel,
            this.txtStorageFree,
            this.txtStorageUsed,
            this.lblStorageInstance});
            this.detail.Height = 0.9375F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDeviceType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDeviceType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDeviceType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDeviceType.Border.RightColor = System.Drawing.Color.Black;
            this.lblDeviceType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDeviceType.Border.TopColor = System.Drawing.Color.Black;
            this.lblDeviceType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDeviceType.Height = 0.1875F;
            this.lblDeviceType.HyperLink = null;
            this.lblDeviceType.Left = 0F;
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblDeviceType.Text = "Device Type:";
            this.lblDeviceType.Top = 0.1875F;
            this.lblDeviceType.Width = 1.0625F;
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
            this.lblInterface.Top = 0.1875F;
            this.lblInterface.Width = 1.0625F;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManufacturer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManufacturer.Border.RightColor = System.Drawing.Color.Black;
            this.lblManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManufacturer.Border.TopColor = System.Drawing.Color.Black;
            this.lblManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManufacturer.Height = 0.1875F;
            this.lblManufacturer.HyperLink = null;
            this.lblManufacturer.Left = 0F;
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblManufacturer.Text = "Manufacturer:";
            this.lblManufacturer.Top = 0.4375F;
            this.lblManufacturer.Width = 1.0625F;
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
            this.lblModel.Left = 3F;
            this.lblModel.Name = "lblModel";
            this.lblModel.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblModel.Text = "Model:";
            this.lblModel.Top = 0.4375F;
            this.lblModel.Width = 1.0625F;
            // 
            // lblStorageFree
            // 
            this.lblStorageFree.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStorageFree.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageFree.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStorageFree.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageFree.Border.RightColor = System.Drawing.Color.Black;
            this.lblStorageFree.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageFree.Border.TopColor = System.Drawing.Color.Black;
            this.lblStorageFree.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageFree.Height = 0.1875F;
            this.lblStorageFree.HyperLink = null;
            this.lblStorageFree.Left = 0F;
            this.lblStorageFree.Name = "lblStorageFree";
            this.lblStorageFree.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblStorageFree.Text = "Free Storage:";
            this.lblStorageFree.Top = 0.6875F;
            this.lblStorageFree.Width = 1.0625F;
            // 
            // lblStorageUsed
            // 
            this.lblStorageUsed.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStorageUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageUsed.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStorageUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageUsed.Border.RightColor = System.Drawing.Color.Black;
            this.lblStorageUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageUsed.Border.TopColor = System.Drawing.Color.Black;
            this.lblStorageUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageUsed.Height = 0.1875F;
            this.lblStorageUsed.HyperLink = null;
            this.lblStorageUsed.Left = 3F;
            this.lblStorageUsed.Name = "lblStorageUsed";
            this.lblStorageUsed.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblStorageUsed.Text = "Used Storage:";
            this.lblStorageUsed.Top = 0.6875F;
            this.lblStorageUsed.Width = 1.0625F;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDeviceType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDeviceType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDeviceType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDeviceType.Border.RightColor = System.Drawing.Color.Black;
            this.txtDeviceType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDeviceType.Border.TopColor = System.Drawing.Color.Black;
            this.txtDeviceType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDeviceType.Height = 0.1875F;
            this.txtDeviceType.Left = 0.875F;
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtDeviceType.Text = null;
            this.txtDeviceType.Top = 0.1875F;
            this.txtDeviceType.Width = 1.625F;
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
            this.txtInterface.Left = 3.6875F;
            this.txtInterface.Name = "txtInterface";
            this.txtInterface.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtInterface.Text = null;
            this.txtInterface.Top = 0.1875F;
            this.txtInterface.Width = 1.625F;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Border.BottomColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Border.LeftColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Border.RightColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Border.TopColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Height = 0.1875F;
            this.txtManufacturer.Left = 0.9375F;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtManufacturer.Text = null;
            this.txtManufacturer.Top = 0.4375F;
            this.txtManufacturer.Width = 1.625F;
            // 
            // txtModel
            // 
            this.txtModel.Border.BottomColor = System.Drawing.Color.Black;
            this.txtModel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Border.LeftColor = System.Drawing.Color.Black;
            this.txtModel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Border.RightColor = System.Drawing.Color.Black;
            this.txtModel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Border.TopColor = System.Drawing.Color.Black;
            this.txtModel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Height = 0.1875F;
            this.txtModel.Left = 3.4375F;
            this.txtModel.Name = "txtModel";
            this.txtModel.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtModel.Text = null;
            this.txtModel.Top = 0.4375F;
            this.txtModel.Width = 1.625F;
            // 
            // txtStorageFree
            // 
            this.txtStorageFree.Border.BottomColor = System.Drawing.Color.Black;
            this.txtStorageFree.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageFree.Border.LeftColor = System.Drawing.Color.Black;
            this.txtStorageFree.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageFree.Border.RightColor = System.Drawing.Color.Black;
            this.txtStorageFree.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageFree.Border.TopColor = System.Drawing.Color.Black;
            this.txtStorageFree.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageFree.Height = 0.1875F;
            this.txtStorageFree.Left = 0.9375F;
            this.txtStorageFree.Name = "txtStorageFree";
            this.txtStorageFree.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtStorageFree.Text = null;
            this.txtStorageFree.Top = 0.6875F;
            this.txtStorageFree.Width = 1.625F;
            // 
            // txtStorageUsed
            // 
            this.txtStorageUsed.Border.BottomColor = System.Drawing.Color.Black;
            this.txtStorageUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageUsed.Border.LeftColor = System.Drawing.Color.Black;
            this.txtStorageUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageUsed.Border.RightColor = System.Drawing.Color.Black;
            this.txtStorageUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageUsed.Border.TopColor = System.Drawing.Color.Black;
            this.txtStorageUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStorageUsed.Height = 0.1875F;
            this.txtStorageUsed.Left = 3.875F;
            this.txtStorageUsed.Name = "txtStorageUsed";
            this.txtStorageUsed.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtStorageUsed.Text = null;
            this.txtStorageUsed.Top = 0.6875F;
            this.txtStorageUsed.Width = 1.625F;
            // 
            // lblStorageInstance
            // 
            this.lblStorageInstance.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStorageInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInstance.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStorageInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInstance.Border.RightColor = System.Drawing.Color.Black;
            this.lblStorageInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInstance.Border.TopColor = System.Drawing.Color.Black;
            this.lblStorageInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInstance.Height = 0.15F;
            this.lblStorageInstance.HyperLink = null;
            this.lblStorageInstance.Left = 0F;
            this.lblStorageInstance.Name = "lblStorageInstance";
            this.lblStorageInstance.Style = "color: White; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 8.25" +
                "pt; font-family: Tahoma; ";
            this.lblStorageInstance.Text = "Storage instance info";
            this.lblStorageInstance.Top = 0F;
            this.lblStorageInstance.Width = 7F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblStorageInfo});
            this.groupHeader1.Height = 0.1875F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblStorageInfo
            // 
            this.lblStorageInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStorageInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStorageInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblStorageInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblStorageInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStorageInfo.Height = 0.15F;
            this.lblStorageInfo.HyperLink = null;
            this.lblStorageInfo.Left = 0F;
            this.lblStorageInfo.Name = "lblStorageInfo";
            this.lblStorageInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; f" +
                "ont-family: Tahoma; ";
            this.lblStorageInfo.Text = "Storage Information";
            this.lblStorageInfo.Top = 0F;
            this.lblStorageInfo.Width = 7F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.09375F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // RptDAAssetsStorage
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.197917F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStorageInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
