/*
 * Prints the network cards and IP settings recorded for one computer as an ActiveReports report.
 * The constructor stores the connection string and computer ID and wires the report events.
 * ReportStart opens a data reader over a query, each FetchData advances it one row and counts the
 * row, detail_Format copies the current row into text boxes, and ReportEnd closes the reader.
 * These handlers share the reader and the row counter, so ReportStart has to run before any fetch
 * or format.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	public class RptDAAssetsNIC : DataDynamics.ActiveReports.ActiveReport3
	{
		int  intDAComputerID;
		string  strDAConnectionString;
		/// <summary>
		/// Holds the reader that ReportStart opens; FetchData and detail_Format both read the row
		/// it is positioned on.
		/// </summary>
		System.Data.IDataReader  drDAAssetsNetwork;
		Garrario.Common.NativeData.DbClient objDBClient;
		
		/// <summary>
		/// Counts the rows read so far; it stays 0 until the first successful Read, and it numbers
		/// each card's caption.
		/// </summary>
		int index = 0;

		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblManufacturer;
		private DataDynamics.ActiveReports.Label lblModel;
		private DataDynamics.ActiveReports.Label lblMAC;
		private DataDynamics.ActiveReports.Label lblAdapterType;
		private DataDynamics.ActiveReports.Label lblInterfaceType;
		private DataDynamics.ActiveReports.TextBox txtManufacturer;
		private DataDynamics.ActiveReports.TextBox txtModel;
		private DataDynamics.ActiveReports.TextBox txtMAC;
		private DataDynamics.ActiveReports.TextBox txtAdapterType;
		private DataDynamics.ActiveReports.TextBox txtInterfaceType;
		private TextBox txtIPAddress;
		private Label lblIPAddress;
		private Label lblIPSubnet;
		private Label lblDHCP;
		private TextBox txtIPSubnet;
		private TextBox txtDHCP;
		private Label lblNICInstance;

		private Label lblNICInfo;

		/// <summary>
		/// Saves its arguments for ReportStart; no query runs until the report starts.
		/// </summary>
		public RptDAAssetsNIC( string DAConnectionString, int DAComputerID ) 
		{
			InitializeComponent();
			this.ReportStart += new System.EventHandler(this.RptDAAssetsVideoCard_ReportStart);
			this.ReportEnd += new System.EventHandler(this.RptDAAssetsVideoCard_ReportEnd);
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptDAAssetsVideoCard_FetchData);
			this.detail.Format += new System.EventHandler(this.detail_Format);
			
			intDAComputerID = DAComputerID;
			strDAConnectionString = DAConnectionString;

		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Skips filling fields while no row has been read yet, because the reader has no
			// current row to index then.
			if (index > 0)
			{
				// For example, the third row read sets index to 3 and shows "Network Interface
				// Card 3:".
				lblNICInstance.Text = "Network Interface Card " + index.ToString() + ":"; 
				// Each column follows the same rule: DBNull shows an empty string, and any other
				// value is converted to text.
				if (drDAAssetsNetwork["Manufacturer"] == System.DBNull.Value)
				{
					txtManufacturer.Text = "";
				}
				else
				{
					txtManufacturer.Text = Convert.ToString(drDAAssetsNetwork["Manufacturer"]);
				}
				if (drDAAssetsNetwork["Model"] == System.DBNull.Value)
				{
					txtModel.Text = "";
				}
				else
				{
					txtModel.Text = Convert.ToString(drDAAssetsNetwork["Model"]);
				}
				if (drDAAssetsNetwork["MAC"] == System.DBNull.Value)
				{
					txtMAC.Text = "";
				}
				else
				{
					txtMAC.Text = Convert.ToString(drDAAssetsNetwork["MAC"]);
				}
				if (drDAAssetsNetwork["AdapterType"] == System.DBNull.Value)
				{
					txtAdapterType.Text = "";
				}
				else
				{
					txtAdapterType.Text = Convert.ToString(drDAAssetsNetwork["AdapterType"]);
				}
				if (drDAAssetsNetwork["InterfaceType"] == System.DBNull.Value)
				{
					txtInterfaceType.Text = "";
				}
				else
				{
					txtInterfaceType.Text = Convert.ToString(drDAAssetsNetwork["InterfaceType"]);
				}
				if (drDAAssetsNetwork["Address"] == System.DBNull.Value)
				{
					txtIPAddress.Text = "";
				}
				else
				{
					txtIPAddress.Text = Convert.ToString(drDAAssetsNetwork["Address"]);
				}
				if (drDAAssetsNetwork["Subnet"] == System.DBNull.Value)
				{
					txtIPSubnet.Text = "";
				}
				else
				{
					txtIPSubnet.Text = Convert.ToString(drDAAssetsNetwork["Subnet"]);
				}
				if (drDAAssetsNetwork["DHCP"] == System.DBNull.Value)
				{
					txtDHCP.Text = "";
				}
				else
				{
					txtDHCP.Text = Convert.ToString(drDAAssetsNetwork["DHCP"]);
				}
			}
		}

		private void RptDAAssetsVideoCard_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
{ 
			try
			{ 
				// Moves the reader one row ahead and increments index only when a row exists,
				// which keeps the caption number in step with the row shown.
				if ( drDAAssetsNetwork.Read()) 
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
				// Any exception while reading is treated as the end of the data, so the report
				// ends instead of failing.
				eArgs.EOF = true; 
			} 
		}

		private void RptDAAssetsVideoCard_ReportEnd(object sender, System.EventArgs eArgs)
{
			drDAAssetsNetwork.Close();
			objDBClient = null;
		}

		/// <summary>
		/// The connection and reader made here stay open until ReportEnd, because FetchData reads
		/// from the reader row by row.
		/// </summary>
		private void RptDAAssetsVideoCard_ReportStart(object sender, System.EventArgs eArgs)
{
			objDBClient = new Garrario.Common.NativeData.DbClient( strDAConnectionString, "microsoft sql server" );
			
			// Returns one row per pairing of a card with an IP record that share the computer, the
			// scan time and the MAC, so a card with no matching IP record is left out.
			string strSQLStatement = "SELECT N.Manufacturer, N.Model, N.MAC, N.AdapterType, N.InterfaceType, I.Address, I.Subnet, I.DHCP "
					+ " FROM HardwareInventory H "
					+ " INNER JOIN Hardware_NIC N ON ((H.ComputerIdentificationID = N.ComputerIdentificationID) "
					+ " AND (H.ScanTimeLocal = N.LastDetectedLocal)) "
					+ " INNER JOIN Hardware_IPAddress I ON ((H.ComputerIdentificationID = I.ComputerIdentificationID) "
					+ " AND (H.ScanTimeLocal = I.LastDetectedLocal) "
					+ " AND (N.MAC = I.MAC)) "
					+ " WHERE H.ComputerIdentificationID = " + intDAComputerID.ToString();
			
			drDAAssetsNetwork = objDBClient.GetDataReader(strSQLStatement);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer layout: the header holds the "Network Information" band, each detail row stacks
		/// the caption and three lines of fields, and the sections are added in header, detail,
		/// footer order.
		/// </summary>
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssetsNIC));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblManufacturer = new DataDynamics.ActiveReports.Label();
            this.lblModel = new DataDynamics.ActiveReports.Label();
            this.lblMAC = new DataDynamics.ActiveReports.Label();
            this.lblAdapterType = new DataDynamics.ActiveReports.Label();
            this.lblInterfaceType = new DataDynamics.ActiveReports.Label();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtModel = new DataDynamics.ActiveReports.TextBox();
            this.txtMAC = new DataDynamics.ActiveReports.TextBox();
            this.txtAdapterType = new DataDynamics.ActiveReports.TextBox();
            this.txtInterfaceType = new DataDynamics.ActiveReports.TextBox();
            this.lblIPAddress = new DataDynamics.ActiveReports.Label();
            this.lblIPSubnet = new DataDynamics.ActiveReports.Label();
            this.lblDHCP = new DataDynamics.ActiveReports.Label();
            this.txtIPAddress = new DataDynamics.ActiveReports.TextBox();
            this.txtIPSubnet = new DataDynamics.ActiveReports.TextBox();
            this.txtDHCP = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblNICInstance = new DataDynamics.ActiveReports.Label();
            this.lblNICInfo = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdapterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterfaceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdapterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterfaceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIPSubnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDHCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPSubnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNICInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNICInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblManufacturer,
            this.lblModel,
            this.lblMAC,
            this.lblAdapterType,
            this.lblInterfaceType,
            this.txtManufacturer,
            this.txtModel,
            this.txtMAC,
            this.txtAdapterType,
            this.txtInterfaceType,
            this.lblIPAddress,
            this.lblIPSubnet,
            this.lblDHCP,
            this.txtIPAddress,
            this.txtIPSubnet,
            this.txtDHCP,
            this.lblNICInstance});
            this.detail.Height = 1.197917F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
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
            this.lblManufacturer.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblManufacturer.Text = "Manufacturer:";
            this.lblManufacturer.Top = 0.1875F;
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
            this.lblModel.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblModel.Text = "Model:";
            this.lblModel.Top = 0.1875F;
            this.lblModel.Width = 1.0625F;
            // 
            // lblMAC
            // 
            this.lblMAC.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMAC.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMAC.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMAC.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMAC.Border.RightColor = System.Drawing.Color.Black;
            this.lblMAC.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMAC.Border.TopColor = System.Drawing.Color.Black;
            this.lblMAC.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMAC.Height = 0.1875F;
            this.lblMAC.HyperLink = null;
            this.lblMAC.Left = 0F;
            this.lblMAC.Name = "lblMAC";
            this.lblMAC.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblMAC.Text = "MAC:";
            this.lblMAC.Top = 0.4375F;
            this.lblMAC.Width = 1.0625F;
            // 
            // lblAdapterType
            // 
            this.lblAdapterType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAdapterType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdapterType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAdapterType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdapterType.Border.RightColor = System.Drawing.Color.Black;
            this.lblAdapterType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdapterType.Border.TopColor = System.Drawing.Color.Black;
            this.lblAdapterType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdapterType.Height = 0.1875F;
            this.lblAdapterType.HyperLink = null;
            this.lblAdapterType.Left = 3F;
            this.lblAdapterType.Name = "lblAdapterType";
            this.lblAdapterType.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblAdapterType.Text = "Adapter Type:";
            this.lblAdapterType.Top = 0.4375F;
            this.lblAdapterType.Width = 1.0625F;
            // 
            // lblInterfaceType
            // 
            this.lblInterfaceType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInterfaceType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterfaceType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInterfaceType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterfaceType.Border.RightColor = System.Drawing.Color.Black;
            this.lblInterfaceType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterfaceType.Border.TopColor = System.Drawing.Color.Black;
            this.lblInterfaceType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterfaceType.Height = 0.1875F;
            this.lblInterfaceType.HyperLink = null;
            this.lblInterfaceType.Left = 0F;
            this.lblInterfaceType.Name = "lblInterfaceType";
            this.lblInterfaceType.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblInterfaceType.Text = "Interface Type:";
            this.lblInterfaceType.Top = 0.6875F;
            this.lblInterfaceType.Width = 1.375F;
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
            this.txtManufacturer.Top = 0.1875F;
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
            this.txtModel.Top = 0.1875F;
            this.txtModel.Width = 1.625F;
            // 
            // txtMAC
            // 
            this.txtMAC.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMAC.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMAC.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMAC.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMAC.Border.RightColor = System.Drawing.Color.Black;
            this.txtMAC.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMAC.Border.TopColor = System.Drawing.Color.Black;
            this.txtMAC.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMAC.Height = 0.1875F;
            this.txtMAC.Left = 0.375F;
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtMAC.Text = null;
            this.txtMAC.Top = 0.4375F;
            this.txtMAC.Width = 1.625F;
            // 
            // txtAdapterType
            // 
            this.txtAdapterType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAdapterType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAdapterType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAdapterType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAdapterType.Border.RightColor = System.Drawing.Color.Black;
            this.txtAdapterType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAdapterType.Border.TopColor = System.Drawing.Color.Black;
            this.txtAdapterType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAdapterType.Height = 0.1875F;
            this.txtAdapterType.Left = 3.875F;
            this.txtAdapterType.Name = "txtAdapterType";
            this.txtAdapterType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtAdapterType.Text = null;
            this.txtAdapterType.Top = 0.4375F;
            this.txtAdapterType.Width = 1.625F;
            // 
            // txtInterfaceType
            // 
            this.txtInterfaceType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInterfaceType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInterfaceType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInterfaceType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInterfaceType.Border.RightColor = System.Drawing.Color.Black;
            this.txtInterfaceType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInterfaceType.Border.TopColor = System.Drawing.Color.Black;
            this.txtInterfaceType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInterfaceType.Height = 0.1875F;
            this.txtInterfaceType.Left = 1F;
            this.txtInterfaceType.Name = "txtInterfaceType";
            this.txtInterfaceType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtInterfaceType.Text = null;
            this.txtInterfaceType.Top = 0.6875F;
            this.txtInterfaceType.Width = 1.625F;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Border.RightColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Border.TopColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Height = 0.1875F;
            this.lblIPAddress.HyperLink = null;
            this.lblIPAddress.Left = 3F;
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblIPAddress.Text = "IP Address:";
            this.lblIPAddress.Top = 0.6875F;
            this.lblIPAddress.Width = 1.0625F;
            // 
            // lblIPSubnet
            // 
            this.lblIPSubnet.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIPSubnet.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPSubnet.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIPSubnet.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPSubnet.Border.RightColor = System.Drawing.Color.Black;
            this.lblIPSubnet.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPSubnet.Border.TopColor = System.Drawing.Color.Black;
            this.lblIPSubnet.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPSubnet.Height = 0.1875F;
            this.lblIPSubnet.HyperLink = null;
            this.lblIPSubnet.Left = 0F;
            this.lblIPSubnet.Name = "lblIPSubnet";
            this.lblIPSubnet.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblIPSubnet.Text = "IP Subnet:";
            this.lblIPSubnet.Top = 0.9375F;
            this.lblIPSubnet.Width = 1.0625F;
            // 
            // lblDHCP
            // 
            this.lblDHCP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDHCP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDHCP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDHCP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDHCP.Border.RightColor = System.Drawing.Color.Black;
            this.lblDHCP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDHCP.Border.TopColor = System.Drawing.Color.Black;
            this.lblDHCP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDHCP.Height = 0.1875F;
            this.lblDHCP.HyperLink = null;
            this.lblDHCP.Left = 3F;
            this.lblDHCP.Name = "lblDHCP";
            this.lblDHCP.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fami" +
                "ly: Tahoma; ";
            this.lblDHCP.Text = "DHCP:";
            this.lblDHCP.Top = 0.9375F;
            this.lblDHCP.Width = 1.0625F;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Border.RightColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Border.TopColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Height = 0.1875F;
            this.txtIPAddress.Left = 3.75F;
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtIPAddress.Text = null;
            this.txtIPAddress.Top = 0.6875F;
            this.txtIPAddress.Width = 1.625F;
            // 
            // txtIPSubnet
            // 
            this.txtIPSubnet.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIPSubnet.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPSubnet.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIPSubnet.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPSubnet.Border.RightColor = System.Drawing.Color.Black;
            this.txtIPSubnet.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPSubnet.Border.TopColor = System.Drawing.Color.Black;
            this.txtIPSubnet.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPSubnet.Height = 0.1875F;
            this.txtIPSubnet.Left = 0.75F;
            this.txtIPSubnet.Name = "txtIPSubnet";
            this.txtIPSubnet.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtIPSubnet.Text = null;
            this.txtIPSubnet.Top = 0.9375F;
            this.txtIPSubnet.Width = 1.625F;
            // 
            // txtDHCP
            // 
            this.txtDHCP.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDHCP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDHCP.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDHCP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDHCP.Border.RightColor = System.Drawing.Color.Black;
            this.txtDHCP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDHCP.Border.TopColor = System.Drawing.Color.Black;
            this.txtDHCP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDHCP.Height = 0.1875F;
            this.txtDHCP.Left = 3.4375F;
            this.txtDHCP.Name = "txtDHCP";
            this.txtDHCP.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtDHCP.Text = null;
            this.txtDHCP.Top = 0.9375F;
            this.txtDHCP.Width = 1.625F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNICInfo});
            this.groupHeader1.Height = 0.1875F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.09375F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblNICInstance
            // 
            this.lblNICInstance.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNICInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInstance.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNICInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInstance.Border.RightColor = System.Drawing.Color.Black;
            this.lblNICInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInstance.Border.TopColor = System.Drawing.Color.Black;
            this.lblNICInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInstance.Height = 0.125F;
            this.lblNICInstance.HyperLink = null;
            this.lblNICInstance.Left = 0F;
            this.lblNICInstance.Name = "lblNICInstance";
            this.lblNICInstance.Style = "color: White; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 8.25p" +
                "t; font-family: Tahoma; ";
            this.lblNICInstance.Text = "Network Interface Card  instance info";
            this.lblNICInstance.Top = 0F;
            this.lblNICInstance.Width = 7F;
            // 
            // lblNICInfo
            // 
            this.lblNICInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNICInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNICInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblNICInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblNICInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICInfo.Height = 0.125F;
            this.lblNICInfo.HyperLink = null;
            this.lblNICInfo.Left = 0F;
            this.lblNICInfo.Name = "lblNICInfo";
            this.lblNICInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fo" +
                "nt-family: Tahoma; ";
            this.lblNICInfo.Text = "Network Information";
            this.lblNICInfo.Top = 0F;
            this.lblNICInfo.Width = 7F;
            // 
            // RptDAAssetsNIC
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.979167F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdapterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterfaceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdapterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterfaceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIPSubnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDHCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPSubnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNICInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNICInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
		#endregion
	}
}
