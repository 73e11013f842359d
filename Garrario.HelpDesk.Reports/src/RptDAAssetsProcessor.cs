/*
 * Builds a report section listing the processor details recorded for one computer, read from a
 * database connection. The report is unbound and fed row by row. ReportStart opens a data reader.
 * FetchData advances that reader once per detail record and counts the rows in index.
 * detail_Format copies the current row into the text boxes. ReportEnd closes the reader. Because
 * the reader field is shared across these handlers, ReportStart must run before FetchData or
 * Format touch it.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptDAAssetsProcessor.
	/// </summary>
	public class RptDAAssetsProcessor : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblProcessorManufacturer;
        private DataDynamics.ActiveReports.Label lblProcessorDescription;
        private DataDynamics.ActiveReports.Label lblClockSpeed;
        private DataDynamics.ActiveReports.Label lblBusSpeed;
        private DataDynamics.ActiveReports.Label lblProcessorVersion;
        private DataDynamics.ActiveReports.Label lblL1Cache;
        private DataDynamics.ActiveReports.Label lblL2Cache;
        private DataDynamics.ActiveReports.TextBox txtManufacturer;
        private DataDynamics.ActiveReports.TextBox txtProcessorDescription;
        private DataDynamics.ActiveReports.TextBox txtClockSpeed;
        private DataDynamics.ActiveReports.TextBox txtBusSpeed;
        private DataDynamics.ActiveReports.TextBox txtProcessorVersion;
        private DataDynamics.ActiveReports.TextBox txtL1Cache;
        private DataDynamics.ActiveReports.TextBox txtL2Cache;
        private DataDynamics.ActiveReports.Label lblProcessorInstance;
        private DataDynamics.ActiveReports.Label lblProcessorInfo;

        private Garrario.Common.NativeData.DbClient objDBClient;
		
		private int intDAComputerID;
        /// <summary>
        /// Opened in ReportStart, advanced in FetchData, read in detail_Format and closed in
        /// ReportEnd.
        /// </summary>
        private IDataReader drHarwareProcessor;
		/// <summary>
		/// Rows read so far; it stays 0 until the first successful Read.
		/// </summary>
		private int index;
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssetsProcessor));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblProcessorManufacturer = new DataDynamics.ActiveReports.Label();
            this.lblProcessorDescription = new DataDynamics.ActiveReports.Label();
            this.lblClockSpeed = new DataDynamics.ActiveReports.Label();
            this.lblBusSpeed = new DataDynamics.ActiveReports.Label();
            this.lblProcessorVersion = new DataDynamics.ActiveReports.Label();
            this.lblL1Cache = new DataDynamics.ActiveReports.Label();
            this.lblL2Cache = new DataDynamics.ActiveReports.Label();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtProcessorDescription = new DataDynamics.ActiveReports.TextBox();
            this.txtClockSpeed = new DataDynamics.ActiveReports.TextBox();
            this.txtBusSpeed = new DataDynamics.ActiveReports.TextBox();
            this.txtProcessorVersion = new DataDynamics.ActiveReports.TextBox();
            this.txtL1Cache = new DataDynamics.ActiveReports.TextBox();
            this.txtL2Cache = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblProcessorInstance = new DataDynamics.ActiveReports.Label();
            this.lblProcessorInfo = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClockSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBusSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblL1Cache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblL2Cache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessorDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClockSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessorVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtL1Cache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtL2Cache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblProcessorManufacturer,
            this.lblProcessorDescription,
            this.lblClockSpeed,
            this.lblBusSpeed,
            this.lblProcessorVersion,
            this.lblL1Cache,
            this.lblL2Cache,
            this.txtManufacturer,
            this.txtProcessorDescription,
            this.txtClockSpeed,
            this.txtBusSpeed,
            this.txtProcessorVersion,
            this.txtL1Cache,
            this.txtL2Cache,
            this.lblProcessorInstance});
            this.detail.Height = 1.145833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // lblProcessorManufacturer
            // 
            this.lblProcessorManufacturer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblProcessorManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorManufacturer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblProcessorManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorManufacturer.Border.RightColor = System.Drawing.Color.Black;
            this.lblProcessorManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorManufacturer.Border.TopColor = System.Drawing.Color.Black;
            this.lblProcessorManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorManufacturer.Height = 0.1875F;
            this.lblProcessorManufacturer.HyperLink = null;
            this.lblProcessorManufacturer.Left = 0F;
            this.lblProcessorManufacturer.Name = "lblProcessorManufacturer";
            this.lblProcessorManufacturer.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblProcessorManufacturer.Text = "Manufacturer:";
            this.lblProcessorManufacturer.Top = 0.1875F;
            this.lblProcessorManufacturer.Width = 1.25F;
            // 
            // lblProcessorDescription
            // 
            this.lblProcessorDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.lblProcessorDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.lblProcessorDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorDescription.Border.RightColor = System.Drawing.Color.Black;
            this.lblProcessorDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorDescription.Border.TopColor = System.Drawing.Color.Black;
            this.lblProcessorDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorDescription.Height = 0.1875F;
            this.lblProcessorDescription.HyperLink = null;
            this.lblProcessorDescription.Left = 2.9375F;
            this.lblProcessorDescription.Name = "lblProcessorDescription";
            this.lblProcessorDescription.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblProcessorDescription.Text = "Description:";
            this.lblProcessorDescription.Top = 0.1875F;
            this.lblProcessorDescription.Width = 0.9375F;
            // 
            // lblClockSpeed
            // 
            this.lblClockSpeed.Border.BottomColor = System.Drawing.Color.Black;
            this.lblClockSpeed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClockSpeed.Border.LeftColor = System.Drawing.Color.Black;
            this.lblClockSpeed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClockSpeed.Border.RightColor = System.Drawing.Color.Black;
            this.lblClockSpeed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClockSpeed.Border.TopColor = System.Drawing.Color.Black;
            this.lblClockSpeed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClockSpeed.Height = 0.1875F;
            this.lblClockSpeed.HyperLink = null;
            this.lblClockSpeed.Left = 0F;
            this.lblClockSpeed.Name = "lblClockSpeed";
            this.lblClockSpeed.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblClockSpeed.Text = "Clock Speed:";
            this.lblClockSpeed.Top = 0.4375F;
            this.lblClockSpeed.Width = 1F;
            // 
            // lblBusSpeed
            // 
            this.lblBusSpeed.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBusSpeed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBusSpeed.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBusSpeed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBusSpeed.Border.RightColor = System.Drawing.Color.Black;
            this.lblBusSpeed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBusSpeed.Border.TopColor = System.Drawing.Color.Black;
            this.lblBusSpeed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBusSpeed.Height = 0.1875F;
            this.lblBusSpeed.HyperLink = null;
            this.lblBusSpeed.Left = 2.9375F;
            this.lblBusSpeed.Name = "lblBusSpeed";
            this.lblBusSpeed.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblBusSpeed.Text = "Bus Speed:";
            this.lblBusSpeed.Top = 0.4375F;
            this.lblBusSpeed.Width = 1F;
            // 
            // lblProcessorVersion
            // 
            this.lblProcessorVersion.Border.BottomColor = System.Drawing.Color.Black;
            this.lblProcessorVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorVersion.Border.LeftColor = System.Drawing.Color.Black;
            this.lblProcessorVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorVersion.Border.RightColor = System.Drawing.Color.Black;
            this.lblProcessorVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorVersion.Border.TopColor = System.Drawing.Color.Black;
            this.lblProcessorVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorVersion.Height = 0.1875F;
            this.lblProcessorVersion.HyperLink = null;
            this.lblProcessorVersion.Left = 0F;
            this.lblProcessorVersion.Name = "lblProcessorVersion";
            this.lblProcessorVersion.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblProcessorVersion.Text = "Version:";
            this.lblProcessorVersion.Top = 0.6875F;
            this.lblProcessorVersion.Width = 1F;
            // 
            // lblL1Cache
            // 
            this.lblL1Cache.Border.BottomColor = System.Drawing.Color.Black;
            this.lblL1Cache.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL1Cache.Border.LeftColor = System.Drawing.Color.Black;
            this.lblL1Cache.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL1Cache.Border.RightColor = System.Drawing.Color.Black;
            this.lblL1Cache.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL1Cache.Border.TopColor = System.Drawing.Color.Black;
            this.lblL1Cache.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL1Cache.Height = 0.1875F;
            this.lblL1Cache.HyperLink = null;
            this.lblL1Cache.Left = 2.9375F;
            this.lblL1Cache.Name = "lblL1Cache";
            this.lblL1Cache.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblL1Cache.Text = "Level1 Cache:";
            this.lblL1Cache.Top = 0.6875F;
            this.lblL1Cache.Width = 1F;
            // 
            // lblL2Cache
            // 
            this.lblL2Cache.Border.BottomColor = System.Drawing.Color.Black;
            this.lblL2Cache.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL2Cache.Border.LeftColor = System.Drawing.Color.Black;
            this.lblL2Cache.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL2Cache.Border.RightColor = System.Drawing.Color.Black;
            this.lblL2Cache.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL2Cache.Border.TopColor = System.Drawing.Color.Black;
            this.lblL2Cache.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblL2Cache.Height = 0.1875F;
            this.lblL2Cache.HyperLink = null;
            this.lblL2Cache.Left = 0F;
            this.lblL2Cache.Name = "lblL2Cache";
            this.lblL2Cache.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-famil" +
    "y: Tahoma; ";
            this.lblL2Cache.Text = "Level2 Cache:";
            this.lblL2Cache.Top = 0.9375F;
            this.lblL2Cache.Width = 1F;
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
            this.txtManufacturer.Left = 0.875F;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtManufacturer.Text = null;
            this.txtManufacturer.Top = 0.1875F;
            this.txtManufacturer.Width = 1.25F;
            // 
            // txtProcessorDescription
            // 
            this.txtProcessorDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.txtProcessorDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.txtProcessorDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorDescription.Border.RightColor = System.Drawing.Color.Black;
            this.txtProcessorDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorDescription.Border.TopColor = System.Drawing.Color.Black;
            this.txtProcessorDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorDescription.Height = 0.1875F;
            this.txtProcessorDescription.Left = 3.75F;
            this.txtProcessorDescription.Name = "txtProcessorDescription";
            this.txtProcessorDescription.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtProcessorDescription.Text = null;
            this.txtProcessorDescription.Top = 0.1875F;
            this.txtProcessorDescription.Width = 2.75F;
            // 
            // txtClockSpeed
            // 
            this.txtClockSpeed.Border.BottomColor = System.Drawing.Color.Black;
            this.txtClockSpeed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtClockSpeed.Border.LeftColor = System.Drawing.Color.Black;
            this.txtClockSpeed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtClockSpeed.Border.RightColor = System.Drawing.Color.Black;
            this.txtClockSpeed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtClockSpeed.Border.TopColor = System.Drawing.Color.Black;
            this.txtClockSpeed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtClockSpeed.Height = 0.1875F;
            this.txtClockSpeed.Left = 0.8125F;
            this.txtClockSpeed.Name = "txtClockSpeed";
            this.txtClockSpeed.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtClockSpeed.Text = null;
            this.txtClockSpeed.Top = 0.4375F;
            this.txtClockSpeed.Width = 1.25F;
            // 
            // txtBusSpeed
            // 
            this.txtBusSpeed.Border.BottomColor = System.Drawing.Color.Black;
            this.txtBusSpeed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBusSpeed.Border.LeftColor = System.Drawing.Color.Black;
            this.txtBusSpeed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBusSpeed.Border.RightColor = System.Drawing.Color.Black;
            this.txtBusSpeed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBusSpeed.Border.TopColor = System.Drawing.Color.Black;
            this.txtBusSpeed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBusSpeed.Height = 0.1875F;
            this.txtBusSpeed.Left = 3.6875F;
            this.txtBusSpeed.Name = "txtBusSpeed";
            this.txtBusSpeed.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtBusSpeed.Text = null;
            this.txtBusSpeed.Top = 0.4375F;
            this.txtBusSpeed.Width = 1.25F;
            // 
            // txtProcessorVersion
            // 
            this.txtProcessorVersion.Border.BottomColor = System.Drawing.Color.Black;
            this.txtProcessorVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorVersion.Border.LeftColor = System.Drawing.Color.Black;
            this.txtProcessorVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorVersion.Border.RightColor = System.Drawing.Color.Black;
            this.txtProcessorVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorVersion.Border.TopColor = System.Drawing.Color.Black;
            this.txtProcessorVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProcessorVersion.Height = 0.1875F;
            this.txtProcessorVersion.Left = 0.5625F;
            this.txtProcessorVersion.Name = "txtProcessorVersion";
            this.txtProcessorVersion.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtProcessorVersion.Text = null;
            this.txtProcessorVersion.Top = 0.6875F;
            this.txtProcessorVersion.Width = 1.25F;
            // 
            // txtL1Cache
            // 
            this.txtL1Cache.Border.BottomColor = System.Drawing.Color.Black;
            this.txtL1Cache.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL1Cache.Border.LeftColor = System.Drawing.Color.Black;
            this.txtL1Cache.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL1Cache.Border.RightColor = System.Drawing.Color.Black;
            this.txtL1Cache.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL1Cache.Border.TopColor = System.Drawing.Color.Black;
            this.txtL1Cache.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL1Cache.Height = 0.1875F;
            this.txtL1Cache.Left = 3.8125F;
            this.txtL1Cache.Name = "txtL1Cache";
            this.txtL1Cache.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtL1Cache.Text = null;
            this.txtL1Cache.Top = 0.6875F;
            this.txtL1Cache.Width = 1.25F;
            // 
            // txtL2Cache
            // 
            this.txtL2Cache.Border.BottomColor = System.Drawing.Color.Black;
            this.txtL2Cache.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL2Cache.Border.LeftColor = System.Drawing.Color.Black;
            this.txtL2Cache.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL2Cache.Border.RightColor = System.Drawing.Color.Black;
            this.txtL2Cache.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL2Cache.Border.TopColor = System.Drawing.Color.Black;
            this.txtL2Cache.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtL2Cache.Height = 0.1875F;
            this.txtL2Cache.Left = 0.875F;
            this.txtL2Cache.Name = "txtL2Cache";
            this.txtL2Cache.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtL2Cache.Text = null;
            this.txtL2Cache.Top = 0.9375F;
            this.txtL2Cache.Width = 1.25F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblProcessorInfo});
            this.groupHeader1.Height = 0.1979167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.08333334F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblProcessorInstance
            // 
            this.lblProcessorInstance.Border.BottomColor = System.Drawing.Color.Black;
            this.lblProcessorInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInstance.Border.LeftColor = System.Drawing.Color.Black;
            this.lblProcessorInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInstance.Border.RightColor = System.Drawing.Color.Black;
            this.lblProcessorInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInstance.Border.TopColor = System.Drawing.Color.Black;
            this.lblProcessorInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInstance.Height = 0.15F;
            this.lblProcessorInstance.HyperLink = null;
            this.lblProcessorInstance.Left = 0F;
            this.lblProcessorInstance.Name = "lblProcessorInstance";
            this.lblProcessorInstance.Style = "color: White; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 8.25pt" +
    "; font-family: Tahoma; ";
            this.lblProcessorInstance.Text = "Processor Instance Info";
            this.lblProcessorInstance.Top = 0F;
            this.lblProcessorInstance.Width = 7F;
            // 
            // lblProcessorInfo
            // 
            this.lblProcessorInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblProcessorInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblProcessorInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblProcessorInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblProcessorInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblProcessorInfo.Height = 0.15F;
            this.lblProcessorInfo.HyperLink = null;
            this.lblProcessorInfo.Left = 0F;
            this.lblProcessorInfo.Name = "lblProcessorInfo";
            this.lblProcessorInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fon" +
    "t-family: Tahoma; ";
            this.lblProcessorInfo.Text = "Processor Information";
            this.lblProcessorInfo.Top = 0F;
            this.lblProcessorInfo.Width = 7F;
            // 
            // RptDAAssetsProcessor
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.46925F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClockSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBusSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblL1Cache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblL2Cache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessorDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClockSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessorVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtL1Cache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtL2Cache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessorInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion

		public RptDAAssetsProcessor(string DAConnectionString, int DAComputerID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            objDBClient = new Garrario.Common.NativeData.DbClient(DAConnectionString, "microsoft sql server");
			intDAComputerID = DAComputerID;

			// Hookup events
			this.ReportStart		+= new EventHandler(RptDAAssetsProcessor_ReportStart);
			this.ReportEnd			+= new EventHandler(RptDAAssetsProcessor_ReportEnd);
			// Handling FetchData means the engine asks this class for each record instead of
			// binding a data source.
			this.FetchData			+= new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptDAAssetsProcessor_FetchData);
			this.detail.Format		+= new EventHandler(detail_Format);
		}

		private void detail_Format(object sender, EventArgs e)
		{
			// Before any row has been read there is no current record, so the controls keep their
			// designer text.
			if (index > 0)
			{
				lblProcessorInstance.Text = "Processor " + Convert.ToInt32(drHarwareProcessor["Instance"]).ToString() + ":";
				txtManufacturer.Text = Convert.ToString(drHarwareProcessor["Manufacturer"]);
				txtProcessorDescription.Text = Convert.ToString(drHarwareProcessor["Name"]);
				// A value of 2400 is shown as "2400MHZ".
				txtClockSpeed.Text = Convert.ToString(drHarwareProcessor["ClockSpeed"]) + "MHZ";
				txtBusSpeed.Text = Convert.ToString(drHarwareProcessor["FrontSideBusSpeed"]) + "MHZ";
				txtProcessorVersion.Text = Convert.ToString(drHarwareProcessor["Version"]);
				string sL1Cache = Convert.ToString(drHarwareProcessor["L1CacheSize"]);
				// Convert.ToString turns a database null into an empty string, so a missing size
				// leaves the box blank rather than showing a bare "KB"; 256 becomes "256KB".
				if (sL1Cache != "" )
				{
					txtL1Cache.Text = sL1Cache + "KB";
				}
				else
				{
					txtL1Cache.Text = "";
				}
				string sL2Cache = Convert.ToString(drHarwareProcessor["L2CacheSize"]);
				if (sL2Cache != "" )
				{
					txtL2Cache.Text = sL2Cache + "KB";
				}
				else
				{
					txtL2Cache.Text = "";
				}
			}
		}
		private void RptDAAssetsProcessor_FetchData(object sender, FetchEventArgs eArgs)
		{
			// Any exception while reading, including a null reader, ends the report as if the data
			// had run out instead of propagating.
			try
			{
				if (drHarwareProcessor.Read())
				{
					index++;
					// Each successful Read supplies exactly one detail record.
					eArgs.EOF = false;
				}
				else
				{
					//no more records, do this
					eArgs.EOF = true;
				}
			}
			catch
			{
				//something bad happened, do this
				eArgs.EOF = true;
			}
		}
		private void RptDAAssetsProcessor_ReportStart(object sender, EventArgs e)
		{
			//setup the data reader on the DB that holds the DeskAlerts data
			string sSQL = 
				"SELECT P.Instance, P.Manufacturer, P.Name, P.ClockSpeed, P.FrontSideBusSpeed, P.Version, " +
				"P.L1CacheSize, P.L2CacheSize " +
				" FROM HardwareInventory H " +
				" INNER JOIN Hardware_Processor P ON ((H.ComputerIdentificationID = P.ComputerIdentificationID) " +
				" AND (H.ScanTimeLocal = P.LastDetectedLocal)) " +
				" WHERE H.ComputerIdentificationID = " + intDAComputerID.ToString();

			// Only processor rows whose detection time equals the inventory scan time are joined,
			// and the integer ID is placed directly into the SQL text.
			this.drHarwareProcessor = objDBClient.GetDataReader(sSQL);
		}

		private void RptDAAssetsProcessor_ReportEnd(object sender, EventArgs e)
		{
			// Releases the reader opened in ReportStart once all records are rendered.
			drHarwareProcessor.Close();
		}
	}
}
